using System;
using System.Data;

/// <summary>
/// Derives from SaleRepository2, whose NextDocumentNumber, InsertLines, DeleteById, ArchiveRecord
/// and NextSequence are called unqualified below. Those base members cannot see the private
/// _dataRepository field of this class, so they do not share this class's command object through
/// it.
/// </summary>
internal sealed class ApprovalService : SaleRepository2
{
    // مجموعة من الخصائص المساعدة لتنفيذ الاستعلامات في كل التوابع
    ReportDataCommand _dataRepository = new ReportDataCommand();
    /// <summary>
    /// This field is decoded once per instance when the field initialisers run. InsertRecord places
    /// it between two decoded fragments to build its log command text. It is a public mutable
    /// field, so assigning it changes the log text for later inserts on that instance.
    /// </summary>
    public string TableName = ResourceStrings.Decode(507065709);
    /// <summary>
    /// The constructor has no body. By the time it runs, the field initialisers have already
    /// created the shared ReportDataCommand and decoded TableName.
    /// </summary>
    public ApprovalService()
    {
    }

    /// <summary>
    /// أضافة فاتورة مبيعات جديدة
    /// </summary>
    /// <param name="sal"></param>
    /// <param name="items"></param>
    /// <returns></returns>
    public int InsertRecord(Invoice sal, LineItem[] items)
    {
        //مسح المعلمات الموجودة
        _dataRepository.com.Parameters.Clear();
        //استعلام ادخال بيانات
        string strSql = ResourceStrings.Decode(507078582);
        // InsertRecord runs the insert, takes a new id from NextDocumentNumber, writes the lines
        // for that id, and then either runs a date update (Month 7) or a log command (any other
        // month), returning the id. The insert text is joined from two decoded fragments.
        // Parameters are added by decoded name, so if the provider binds by position instead, the
        // order of the Add calls below must follow the placeholders in this text.
        strSql += ResourceStrings.Decode(507078217);
        // Every value goes through the same four steps: an Init call prepares objParameter, then
        // its name and value are set, and it is added to com.Parameters. The Init variant picks
        // the type: plain InitParameter for ids, InitIntParameter for the four amount fields,
        // InitDateParameter for the date, and InitDoubleParameter for two values further down.
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507045789);
        _dataRepository.objParameter.Value = sal.BranchId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077902);
        _dataRepository.objParameter.Value = sal.CustomerId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507076029);
        // This parameter always receives the literal 5, whatever invoice is passed in.
        _dataRepository.objParameter.Value = 5;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        //تاريخ الفاتورة
        _dataRepository.InitDateParameter();
        // This binds today's date with the time cut off; for example, a call at 14:30 binds
        // midnight of that day. The invoice's own Date is used only by the later update that runs
        // when Month is 7.
        _dataRepository.objParameter.Value = DateTime.Now.Date;
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050750);
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077927);
        _dataRepository.objParameter.Value = sal.Opening;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050723);
        _dataRepository.objParameter.Value = sal.Credit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050270);
        _dataRepository.objParameter.Value = sal.Debit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050243);
        _dataRepository.objParameter.Value = sal.Balance;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitDoubleParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(506998615);
        _dataRepository.objParameter.Value = ResourceStrings.Decode(507077970);
        // The decoded value bound here depends only on sal.Month. Month 1 replaces the default
        // decoded text with a second one, and every other month, 7 included, keeps the default.
        if (sal.Month == 1) _dataRepository.objParameter.Value = ResourceStrings.Decode(507078007);
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        // ItemGateway.GetMode() and EntryRepository.GetCurrentId() are read at bind time. The same
        // pair is bound again for the log command at the end of this method and in most of the
        // other write methods.
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077992);
        _dataRepository.objParameter.Value = sal.Year;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078041);
        _dataRepository.objParameter.Value = sal.Month;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078068);
        _dataRepository.objParameter.Value = sal.Hour;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050292);
        _dataRepository.objParameter.Value = sal.Sequence;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = sal.Day;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitDoubleParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050279);
        _dataRepository.objParameter.Value = sal.Code;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        //تنفيذ الاستعلام
        _dataRepository.com.CommandText = strSql;
        // The insert executes before any id is read. NextDocumentNumber is called only afterwards,
        // and its result becomes the number used for the item lines, the date update and the log.
        _dataRepository.com.ExecuteNonQuery();
        // The id used for every later step, and returned to the caller, comes from the inherited
        // NextDocumentNumber. The row count that ExecuteNonQuery returned above is discarded.
        int intSaleID = NextDocumentNumber();
        InsertLines(intSaleID, items);
        // Month 7 triggers an extra update that binds the invoice's own Date, under the decoded
        // date name, alongside the new id. Any other month skips it. The same block appears in
        // UpdateRecord, keyed by sal.Number there.
        if (sal.Month == 7)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507078103);
            _dataRepository.InitDateParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077651);
            _dataRepository.objParameter.Value = sal.Date;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = intSaleID;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }

        //تسجيل العملية
        _dataRepository.com.Parameters.Clear();
        // The log text is a decoded prefix, then the TableName field, then a decoded suffix. Its
        // four parameters bind the new id, the mode, the current id and sal.Day.
        strSql = ResourceStrings.Decode(507077632) + this.TableName + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleID;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = sal.Day;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        // The log command is fully prepared for every month but executed only when Month is not 7.
        // For example, Month 3 gives insert, lines and log, while Month 7 gives insert, lines and
        // the date update, with no log.
        if (!(sal.Month == 7))
        _dataRepository.com.ExecuteNonQuery();

        // This returns the id from NextDocumentNumber; neither month branch above changes it.
        return intSaleID;
    }
    /// <summary>
    /// UpdateRecord rewrites the record identified by sal.Number. It binds Year, BranchId,
    /// CustomerId, the four amounts, Hour, Day, Code and Number under the same decoded names
    /// InsertRecord uses. It leaves out the literal 5, today's date, the Month-dependent value,
    /// Month, Sequence, the mode and the current id. Unlike InsertRecord, it writes no log command,
    /// and it returns sal.Number unchanged.
    /// </summary>
    public int UpdateRecord(Invoice sal, LineItem[] items)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507077811);
        strSql +=ResourceStrings.Decode(507077451);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077992);
        _dataRepository.objParameter.Value = sal.Year;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507045789);
        _dataRepository.objParameter.Value = sal.BranchId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077902);
        _dataRepository.objParameter.Value = sal.CustomerId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077927);
        _dataRepository.objParameter.Value = sal.Opening;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050723);
        _dataRepository.objParameter.Value = sal.Credit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050270);
        _dataRepository.objParameter.Value = sal.Debit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050243);
        _dataRepository.objParameter.Value = sal.Balance;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078068);
        _dataRepository.objParameter.Value = sal.Hour;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = sal.Day ;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitDoubleParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050279);
        _dataRepository.objParameter.Value = sal.Code;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = sal.Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        // DeleteById and InsertLines receive the same record number, in this order.
        // InsertRecordSimple and SaveRecordItems use the same pairing.
        DeleteById(sal.Number);
        InsertLines(sal.Number, items);
        // This is the same Month 7 date update as in InsertRecord, here bound to sal.Number rather
        // than a freshly fetched id.
        if (sal.Month == 7)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507078103);
            _dataRepository.InitDateParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077651);
            _dataRepository.objParameter.Value = sal.Date;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = sal.Number;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        return sal.Number;
    }
    /// <summary>
    /// Fills a new DataSet through the shared adapter from text built out of three decoded
    /// fragments, with Active and the literal 7 concatenated in. For Active 3, the tail reads:
    /// decoded text, 3, decoded text, 7, decoded text. No parameters are bound, so both numbers
    /// travel inside the text.
    /// </summary>
    public DataSet LoadRecordSet(int Active)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507077538);
        strSql += ResourceStrings.Decode(507077280);
        strSql += ResourceStrings.Decode(507076947) + Active + ResourceStrings.Decode(507076620) + 7 + ResourceStrings.Decode(507076645);
        _dataRepository.com.CommandText = strSql;
        // The adapter's SelectCommand is pointed at the shared command, so Fill uses whatever text
        // and parameters that command holds at the moment of the call.
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }

    /// <summary>
    /// This has the same shape as LoadRecordSet, with different leading fragments and the literal 1
    /// in place of 7.
    /// </summary>
    public DataSet LoadSummarySet(int Active)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507076674);
        strSql += ResourceStrings.Decode(507080561);
        strSql += ResourceStrings.Decode(507076947) + Active + ResourceStrings.Decode(507076620) + 1 + ResourceStrings.Decode(507076645);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Runs a scalar command whose text ends with CurrentItemNo and converts the result through its
    /// string form. A result of 42 returns 42. A result that is not a whole number, such as 12.5,
    /// fails int.TryParse and the method returns 0.
    /// </summary>
    public int CountItems(int CurrentItemNo)
    {
        int TotalAmount = 0;

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080675) + CurrentItemNo;
        _dataRepository.com.CommandText = strSql;
        strSql = _dataRepository.com.ExecuteScalar().ToString();
        int.TryParse(strSql, out TotalAmount);
        return TotalAmount;

    }
    /// <summary>
    /// Reports whether the reader over the built text yields at least one row; HasRows answers this
    /// whatever Read returned. The literal 1 follows the record number in the text. The reader is
    /// closed before returning, because the connection stays busy while a reader is open and the
    /// next call reuses the same command.
    /// </summary>
    public bool HasActiveRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080261) + 1;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// This is the same check as HasActiveRows with the literal 8 appended instead of 1.
    /// </summary>
    public bool HasClosedRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080261) + 8;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// The tail differs from HasActiveRows: the record number, a decoded fragment, 3, the separator
    /// fragment that LoadRecordDetails also puts between its numbers, 2, and a closing fragment.
    /// That puts two literals into one condition.
    /// </summary>
    public bool HasFlaggedRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080317) + 3 + ResourceStrings.Decode(506989385) + 2 + ResourceStrings.Decode(507000367);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// Appends the literal 4 between the fragment pair that HasArchivedRows uses around 9.
    /// </summary>
    public bool HasPendingRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080337) + 4 + ResourceStrings.Decode(507000367);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// This is the same as HasPendingRows with 9 in place of 4.
    /// </summary>
    public bool HasArchivedRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080337) + 9 + ResourceStrings.Decode(507000367);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// This is the same as HasActiveRows with 7 appended instead of 1.
    /// </summary>
    public bool HasFinalRows(int intSaleNo)
    {
        bool blnResult = false;

        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080255) + intSaleNo + ResourceStrings.Decode(507080261) + 7;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        _dataRepository.dr.Read();
        blnResult = _dataRepository.dr.HasRows;
        _dataRepository.dr.Close();

        #endregion
        return blnResult;
    }
    /// <summary>
    /// Runs two commands in order. The first splices the literal 8 and the record number into
    /// decoded text with no parameters. The second binds the number, the mode and the current id.
    /// CloseRecord runs the very same first command and differs only in the second text.
    /// </summary>
    public void ReleaseRecord(int pintSaleeNo)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 8 + ResourceStrings.Decode(507080401) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507080395);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// The first command is identical to ReleaseRecord's, with 8. The second is a different decoded
    /// text bound to the same three values.
    /// </summary>
    public void CloseRecord(int pintSaleeNo)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 8 + ResourceStrings.Decode(507080401) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507080108);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs a single parameterised command binding the record number, the mode and the current id.
    /// Unlike the status methods around it, it splices no number into the text.
    /// </summary>
    public void ReopenRecord(int intNoPin)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507079830);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion
    }
    /// <summary>
    /// Uses the same three bindings as ReopenRecord with a different decoded command text.
    /// </summary>
    public void ApproveRecord(int intNoPin)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507079508);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion
    }
    /// <summary>
    /// The first command writes the literal 1 with the number spliced into the text, and a
    /// parameterised command follows. ActivatePendingGroups and ActivateFlaggedGroups repeat this
    /// same first command for each id they read, but use a different second command.
    /// </summary>
    public void ActivateRecord(int intNoPin)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 1 + ResourceStrings.Decode(507080401) + intNoPin;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507079221);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Uses the same two-step shape with the literal 7 in the first command. ArchiveGroupRecords
    /// issues that same first command per id. This method is separate from the inherited
    /// ArchiveRecord that SaveRecordItems calls.
    /// </summary>
    public void ArchiveRecord2(int intNoPin)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 7 + ResourceStrings.Decode(507080401) + intNoPin;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507078930);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Uses the same two-step shape with the literal 2 in the first command.
    /// </summary>
    public void SuspendRecord(int pintSaleeNo)
    {
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 2 + ResourceStrings.Decode(507080401) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507079113);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs four steps in order. First, the inherited DeleteById on the number. Second, a command
    /// with the literal 6 and a suffix that differs from the other status methods. Third, a
    /// parameterised command. Fourth, a command whose text has pstrNote spliced between two decoded
    /// fragments. DeleteRecord2 repeats the first three steps after ResetRecordLinks but writes no
    /// note.
    /// </summary>
    public void RenameRecord(int pintSaleeNo, string pstrNote)
    {
        //حذف العمليات عن الفاتورة
        DeleteById(pintSaleeNo);
        #region المبيعات

        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 6 + ResourceStrings.Decode(507078826) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507057974);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        //تسجيل العمليات من جديد
        _dataRepository.com.Parameters.Clear();
        // pstrNote is placed into the command text itself, not bound as a parameter, between the
        // same fragments that SetRecordNote uses. The only bound values are the number, the mode
        // and the current id.
        strSql = ResourceStrings.Decode(507058164) + pstrNote + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Unlike the record-set loaders above, this binds Number as a parameter instead of splicing it
    /// into the text, then fills a new DataSet through the shared adapter.
    /// </summary>
    public DataSet LoadRecordSummary(int Number)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507057745);
        strSql += ResourceStrings.Decode(507057428);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        DataSet ds = new DataSet();
        _dataRepository.DA.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Reads the lines for Number into a LineItem array that grows by one slot per row through
    /// Array.Resize. The length therefore always equals the number of rows read, and is zero when
    /// none match. Fields are set directly on the new slot without constructing an element, which
    /// only works when LineItem is a value type. int.Parse and double.Parse (the latter under the
    /// current culture) throw FormatException on column text that does not parse.
    /// </summary>
    public LineItem[] GetItemRows(int Number)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507057656);
        strSql += ResourceStrings.Decode(507057287);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        LineItem[] arrItems = new LineItem[0];
        while (_dataRepository.dr.Read())
        {
            Array.Resize(ref arrItems, arrItems.Length + 1);
            int intIndex = arrItems.Length - 1;
            arrItems[intIndex].ProductId = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507018536)].ToString());
            arrItems[intIndex].UnitId = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507018587)].ToString());
            arrItems[intIndex].Cost = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507018604)].ToString());
            arrItems[intIndex].Price = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507018656)].ToString());
            arrItems[intIndex].RetailPrice = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507016783)].ToString());
            arrItems[intIndex].Barcode = _dataRepository.dr[ResourceStrings.Decode(507018572)].ToString();
            arrItems[intIndex].Sku = _dataRepository.dr[ResourceStrings.Decode(507018638)].ToString();
        }
        _dataRepository.dr.Close();
        return arrItems;
    }
    /// <summary>
    /// The row mapping is identical to GetItemRows; only the decoded query text differs.
    /// </summary>
    public LineItem[] GetItemRowsByOwner(int Number)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507056973);
        strSql += ResourceStrings.Decode(507057128);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        LineItem[] arrItems = new LineItem[0];
        while (_dataRepository.dr.Read())
        {
            Array.Resize(ref arrItems, arrItems.Length + 1);
            int intIndex = arrItems.Length - 1;
            arrItems[intIndex].ProductId = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507018536)].ToString());
            arrItems[intIndex].UnitId = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507018587)].ToString());
            arrItems[intIndex].Cost = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507018604)].ToString());
            arrItems[intIndex].Price = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507018656)].ToString());
            arrItems[intIndex].RetailPrice = double.Parse(_dataRepository.dr[ResourceStrings.Decode(507016783)].ToString());
            arrItems[intIndex].Barcode = _dataRepository.dr[ResourceStrings.Decode(507018572)].ToString();
            arrItems[intIndex].Sku = _dataRepository.dr[ResourceStrings.Decode(507018638)].ToString();
        }
        _dataRepository.dr.Close();
        return arrItems;
    }
    /// <summary>
    /// The text comes from four decoded fragments, with Number bound as a parameter. The shared
    /// adapter fills a new DataSet.
    /// </summary>
    public DataSet LoadItemSet(int Number)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507056848);
        strSql += ResourceStrings.Decode(507056484);
        strSql += ResourceStrings.Decode(507056129);
        strSql += ResourceStrings.Decode(507056346);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }

    /// <summary>
    /// اضافة تفاصيل فاتورة مبيعات
    /// </summary>
    /// <param name="intSaleNo">رقم الفاتورة</param>
    /// <param name="aSales">أصناف الفاتورة</param>
    public void SaveRecordItems(int intSaleNo, int intScript, int intKind, int intCompany, LineItem[] aSales)
    {
        // The first command depends on intKind. A value of 0 or less splices the literal 2 and
        // intSaleNo between two decoded fragments. Any positive kind switches to another fragment
        // pair carrying the literal 9.
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507060073) + 2 + ResourceStrings.Decode(507080401) + intSaleNo;
        if (intKind > 0)
            strSql = ResourceStrings.Decode(507060141) + 9 + ResourceStrings.Decode(507060207) + intSaleNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        #region حذف التسلسات
        // Only intScript equal to -1 triggers this step. NextSequence(intCompany) supplies the
        // value, which is spliced with intSaleNo into an extra command. Any other intScript, 0
        // included, skips the step and is not used anywhere else in the method.
        if (intScript == -1)
        {
            _dataRepository.com.Parameters.Clear();
            intScript = NextSequence(intCompany);
            strSql = ResourceStrings.Decode(507059718) + intScript + ResourceStrings.Decode(507060207) + intSaleNo;
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        // A positive intKind is also written by its own command. For example, intKind 3 with sale
        // 40 splices 3 and then 40 into the decoded text.
        if (intKind > 0)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507059750) + intKind + ResourceStrings.Decode(507080401) + intSaleNo;
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        #endregion

        _dataRepository.com.Parameters.Clear();
        // The log text places RecordRepository10.ReferenceTableName between the same fragments
        // RenameRecord puts its note in. It is bound to the sale number, the mode and the current
        // id.
        strSql = ResourceStrings.Decode(507058164) + RecordRepository10.ReferenceTableName + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        // After the log, the lines are replaced with DeleteById and then InsertLines, and the
        // inherited ArchiveRecord runs last on the same number. For example, intScript -1 with
        // intKind 0 runs the 2-variant command, the sequence command, the log and then the three
        // inherited calls. intScript 5 with intKind 3 runs the 9-variant command and the kind
        // command instead.
        DeleteById(intSaleNo);
        InsertLines(intSaleNo, aSales);
        ArchiveRecord(intSaleNo);
    }
    public DataSet LoadRecordDetails(int Number)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507059781);
        strSql += ResourceStrings.Decode(507059538);
        // Number is spliced in, followed by the literals 1, 3, 2, 4, 7, 9 and 8, each separated by
        // the same decoded fragment and closed by another one. Each += of an int appends its
        // digits to the string.
        strSql += ResourceStrings.Decode(507059627) + Number + ResourceStrings.Decode(507059310);
        strSql += 1;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 3;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 2;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 4;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 7;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 9;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 8;
        strSql += ResourceStrings.Decode(507059330);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        DataSet ds = new DataSet();
        _dataRepository.DA.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Splices Number between decoded fragments, with a closing fragment that LoadRecordHistory
    /// also uses. There is no number list here.
    /// </summary>
    public DataSet LoadRecordHeader(int Number)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507059781);
        strSql += ResourceStrings.Decode(507059360);
        strSql += ResourceStrings.Decode(507059627) + Number + ResourceStrings.Decode(507058983);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Uses the same number list as LoadRecordDetails but without 9, giving six literals: 1, 3, 2,
    /// 4, 7 and 8.
    /// </summary>
    public DataSet LoadRecordStatusDetails(int Number)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507059008);
        strSql += ResourceStrings.Decode(507058708);
        strSql += ResourceStrings.Decode(507059627) + Number + ResourceStrings.Decode(507059310);
        strSql += 1;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 3;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 2;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 4;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 7;
        strSql += ResourceStrings.Decode(506989385);
        strSql += 8;
        strSql += ResourceStrings.Decode(507059330);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Number is spliced into the text, and a fresh DataSet is filled through the shared adapter.
    /// </summary>
    public DataSet LoadRecordHistory(int Number)
    {
        DataSet ds = new DataSet();
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507058765);
        strSql += ResourceStrings.Decode(507058918);
        strSql += ResourceStrings.Decode(507059627) + Number + ResourceStrings.Decode(507058983);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.DA.SelectCommand = _dataRepository.com;
        _dataRepository.DA.Fill(ds);
        return ds;
    }

    /// <summary>
    /// Two scalar reads keyed by intNoPin feed one command. The first result is parsed to an int (0
    /// when it is not a whole number) and bound under the decoded name InsertRecord uses for
    /// sal.Day. The second result is inserted verbatim into the command text between two decoded
    /// fragments. Several methods below open with the same pair of reads.
    /// </summary>
    public void RefreshRecordCounter(int intNoPin)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intNoPin;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        int intType = 0;
        int.TryParse(strResult, out intType);


        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intNoPin;
        strResult = _dataRepository.com.ExecuteScalar().ToString();

        _dataRepository.com.Parameters.Clear();
        // strResult changes meaning here: it held the second scalar value and now holds the full
        // command text built around it.
        strResult = ResourceStrings.Decode(507058226) + strResult + ResourceStrings.Decode(507058359);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intType;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strResult;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs three commands in order. The first puts pdblDiscount into both the text and a
    /// parameter, and binds intKind under the name InsertRecord uses for CustomerId. The second
    /// binds the number, the mode and the current id. The third follows RefreshRecordCounter's
    /// two-scalar pattern with different fragments.
    /// </summary>
    public void SaveRecordAmount(int intNoPin, int intKind, double pdblDiscount)
    {
        _dataRepository.com.Parameters.Clear();
        // Concatenating a double uses the current culture's number format, so 2.5 appears as 2.5
        // or as 2,5 depending on the machine's culture. The same amount is also bound below
        // through InitIntParameter.
        string strSql = ResourceStrings.Decode(507058376) + pdblDiscount;
        strSql += ResourceStrings.Decode(507053913);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077902);
        _dataRepository.objParameter.Value = intKind;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        //مبلغ الخصم
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077927);
        _dataRepository.objParameter.Value = pdblDiscount;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        #region تعديل الصافي
        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507053947);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion تعديل الصافي

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intNoPin;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strResult, out intCustomerNo);


        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intNoPin;
        strResult = _dataRepository.com.ExecuteScalar().ToString();

        _dataRepository.com.Parameters.Clear();
        strResult = ResourceStrings.Decode(507053658) + strResult + ResourceStrings.Decode(507053765);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strResult;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs a parameterised command first, then reads the two scalars. Next it asks a fresh
    /// SaleRepository2 for ids through LoadIds(pintSaleId) and issues one command per id, followed
    /// by a closing command. An empty id array skips the loop, but the closing command still runs.
    /// </summary>
    public void RebuildRecordLinks(int pintSaleId)
    {
        _dataRepository.com.Parameters.Clear();
        // CommandText is set before the parameters are added. That order works because the
        // parameters are only read when ExecuteNonQuery runs.
        _dataRepository.com.CommandText = ResourceStrings.Decode(507053338);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.ExecuteNonQuery();
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + pintSaleId;
        string strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + pintSaleId;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        SaleRepository2 saleRepository = new SaleRepository2();
        PageSqlStore pageSqlStore = new PageSqlStore();

        int[] arrSaleId = saleRepository.LoadIds(pintSaleId);

        foreach (int itm in arrSaleId)
        {
            //تسجيل العمليات من جديد
            _dataRepository.com.Parameters.Clear();
            // Inside the loop, itm reaches the command only through GetPrinterName(itm,
            // intCustomerNo), whose result is spliced into the text. The bound record number stays
            // pintSaleId on every pass. For example, ids 11 and 12 give two commands that differ
            // only in that spliced name.
            strSql = ResourceStrings.Decode(507053519) + strResult + ResourceStrings.Decode(507053180) + pageSqlStore.GetPrinterName(itm, intCustomerNo) + ResourceStrings.Decode(507077770);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = pintSaleId;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = ItemGateway.GetMode();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
            _dataRepository.objParameter.Value = intCustomerNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }

        _dataRepository.com.Parameters.Clear();
        // The closing command uses the same prefix as SaveRecordAmount's third step, with its own
        // suffix, and binds the same four values as the loop.
        strSql = ResourceStrings.Decode(507053658) + strResult + ResourceStrings.Decode(507052819);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }

    /// <summary>
    /// Works on the existing number sal.Number instead of obtaining one from NextDocumentNumber as
    /// InsertRecord does. It binds the four amounts, Code and Number to a single decoded text,
    /// replaces the lines through DeleteById and InsertLines, then calls UpdateRecordCode and
    /// returns sal.Number.
    /// </summary>
    public int InsertRecordSimple(Invoice sal, LineItem[] items)
    {
        //مسح المعلمات الموجودة
        _dataRepository.com.Parameters.Clear();
        //استعلام ادخال بيانات
        string strSql = ResourceStrings.Decode(507052988);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077927);
        _dataRepository.objParameter.Value = sal.Opening;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050723);
        _dataRepository.objParameter.Value = sal.Credit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050270);
        _dataRepository.objParameter.Value = sal.Debit;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050243);
        _dataRepository.objParameter.Value = sal.Balance;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitDoubleParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050279);
        _dataRepository.objParameter.Value = sal.Code;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = sal.Number;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        //تنفيذ الاستعلام
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        DeleteById(sal.Number);
        InsertLines(sal.Number, items);
        // UpdateRecordCode is called last, after the line calls. It clears the shared parameter
        // list itself, so nothing bound above carries into it.
        UpdateRecordCode(sal.Number);
        return sal.Number;
    }
    /// <summary>
    /// Reads the two scalars for intSaleNo and runs one command. The second scalar is spliced into
    /// the text, and the first, parsed to an int, is bound together with the number, the mode and
    /// the current id.
    /// </summary>
    public void UpdateRecordCode(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intSaleNo;
        string strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intSaleNo;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        #region تعديل الصافي
        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507053658) + strResult + ResourceStrings.Decode(507052586);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
        #endregion تعديل الصافي
    }
    /// <summary>
    /// Follows the same flow as RebuildRecordLinks without its opening command: two scalars, one
    /// command per id from LoadIds with GetPrinterName spliced in, then a closing command. Only the
    /// decoded fragments differ.
    /// </summary>
    public void ResetRecordSteps(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intSaleNo;
        string strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intSaleNo;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        SaleRepository2 saleRepository = new SaleRepository2();
        PageSqlStore pageSqlStore = new PageSqlStore();

        // LoadIds runs on a new SaleRepository2 instance, not through this instance's inherited
        // members.
        int[] arrSaleId = saleRepository.LoadIds(intSaleNo);

        foreach (int itm in arrSaleId)
        {
            //تسجيل العمليات من جديد
            _dataRepository.com.Parameters.Clear();
            // As in RebuildRecordLinks, the loop id only affects the spliced printer name; the
            // bound number is intSaleNo on every pass.
            strSql = ResourceStrings.Decode(507053519) + strResult + ResourceStrings.Decode(507052685) + pageSqlStore.GetPrinterName(itm, intCustomerNo) + ResourceStrings.Decode(507077770);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = intSaleNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = ItemGateway.GetMode();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
            _dataRepository.objParameter.Value = intCustomerNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507053658) + strResult + ResourceStrings.Decode(507052310);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Uses the same single-command flow as UpdateRecordCode with another decoded suffix.
    /// </summary>
    public void UpdateRecordTotal(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intSaleNo;
        string strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intSaleNo;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507053658) + strResult + ResourceStrings.Decode(507052405);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs the same loop as ResetRecordSteps with its own middle fragment. DeleteRecord2 calls it
    /// first, so its commands run before that record's lines are deleted and its status command
    /// runs.
    /// </summary>
    public void ResetRecordLinks(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intSaleNo;
        string strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intSaleNo;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        SaleRepository2 saleRepository = new SaleRepository2();
        PageSqlStore pageSqlStore = new PageSqlStore();

        int[] arrSaleId = saleRepository.LoadIds(intSaleNo);

        foreach (int itm in arrSaleId)
        {
            //تسجيل العمليات من جديد
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507053519) + strResult + ResourceStrings.Decode(507052482) + pageSqlStore.GetPrinterName(itm, intCustomerNo) + ResourceStrings.Decode(507077770);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = intSaleNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = ItemGateway.GetMode();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
            _dataRepository.objParameter.Value = intCustomerNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }

        _dataRepository.com.Parameters.Clear();
        // Unlike the other closing commands, this one starts with the prefix RefreshRecordCounter
        // uses rather than the one shared by UpdateRecordCode and RebuildRecordLinks.
        strSql = ResourceStrings.Decode(507058226) + strResult + ResourceStrings.Decode(507052051);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intSaleNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs ResetRecordLinks, DeleteById, the literal 6 status command and a parameterised command,
    /// in that order. Each step starts from a cleared parameter list on the shared command, so no
    /// binding carries over between them.
    /// </summary>
    public void DeleteRecord2(int pintSaleeNo)
    {
        ResetRecordLinks(pintSaleeNo);
        DeleteById(pintSaleeNo);
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 6 + ResourceStrings.Decode(507078826) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507057974);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// This resembles DeleteRecord2 without the ResetRecordLinks step. Its status command uses the
    /// literal 10 with another suffix, and its second command text differs.
    /// </summary>
    public void PurgeRecord(int pintSaleeNo)
    {
        DeleteById(pintSaleeNo);
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 10 + ResourceStrings.Decode(507052066) + pintSaleeNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507052182);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleeNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs a single command with pstrSaleId spliced as text between the same fragments
    /// RenameRecord puts its note in, bound to the number, the mode and the current id.
    /// </summary>
    public void SetRecordNote(int intNoPin,string pstrSaleId)
    {
        _dataRepository.com.Parameters.Clear();
        string strResult = ResourceStrings.Decode(507058164) + pstrSaleId + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strResult;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Has the same shape as the first two commands of SaveRecordAmount, with a different first
    /// prefix and no intKind parameter. pdblValue goes into the text in current-culture form and is
    /// also bound.
    /// </summary>
    public void SetRecordValue(int intNoPin, double pdblValue)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507055954) + pdblValue;
        strSql += ResourceStrings.Decode(507053913);

        _dataRepository.InitIntParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507077927);
        _dataRepository.objParameter.Value = pdblValue;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507056006);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs three commands. The first splices the literal 3 and the id into text. The second is a
    /// parameterised command. The third binds the first scalar parsed to an int. Unlike the other
    /// scalar users, this method never reads the second scalar.
    /// </summary>
    public void RecalculateRecord(int pintSaleId)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507080372) + 3 + ResourceStrings.Decode(507055693) + pintSaleId;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        strSql = ResourceStrings.Decode(507055766);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        // This second Clear changes nothing, since the list was already emptied on the line above.
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + pintSaleId;
        strSql = _dataRepository.com.ExecuteScalar().ToString();

        int intCustomerNo = 0;
        int.TryParse(strSql, out intCustomerNo);

        // The parameters below go onto the list that was emptied before the scalar read, which
        // itself added none.
        strSql = ResourceStrings.Decode(507055450);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = pintSaleId;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intCustomerNo;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Binds intOwner under the name InsertRecord uses for sal.Day. Each row maps to a
    /// MonthlyBudget slot, with Month and Year read through int.Parse and Name as text. The array
    /// grows one slot per row as in GetItemRows, which again requires a value type for direct field
    /// assignment.
    /// </summary>
    public MonthlyBudget[] GetChildRows(int intOwner)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507055167);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intOwner;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        MonthlyBudget[] arrRows = new MonthlyBudget[0];
        while (_dataRepository.dr.Read())
        {
            Array.Resize(ref arrRows, arrRows.Length + 1);
            int intIndex = arrRows.Length - 1;
            arrRows[intIndex].Month = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507055252)].ToString());
            arrRows[intIndex].Year = int.Parse(_dataRepository.dr[ResourceStrings.Decode(506993176)].ToString());
            arrRows[intIndex].Name = _dataRepository.dr[ResourceStrings.Decode(507007886)].ToString();
        }
        _dataRepository.dr.Close();
        return arrRows;
    }
    /// <summary>
    /// This is the same as GetChildRows, with a Code column read as text in addition.
    /// </summary>
    public MonthlyBudget[] GetChildRowsDetailed(int intOwner)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507055239);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intOwner;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        MonthlyBudget[] arrRows = new MonthlyBudget[0];
        while (_dataRepository.dr.Read())
        {
            Array.Resize(ref arrRows, arrRows.Length + 1);
            int intIndex = arrRows.Length - 1;
            arrRows[intIndex].Month = int.Parse(_dataRepository.dr[ResourceStrings.Decode(507055252)].ToString());
            arrRows[intIndex].Year = int.Parse(_dataRepository.dr[ResourceStrings.Decode(506993176)].ToString());
            arrRows[intIndex].Code = _dataRepository.dr[ResourceStrings.Decode(507055359)].ToString();
            arrRows[intIndex].Name = _dataRepository.dr[ResourceStrings.Decode(507007886)].ToString();
        }
        _dataRepository.dr.Close();
        return arrRows;
    }
    /// <summary>
    /// Runs one command with intSaleNo appended to decoded text, with no parameters and no
    /// follow-up log.
    /// </summary>
    public void RemoveRecordLines(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507055342) + intSaleNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// This is the same single-command shape as RemoveRecordLines with a different decoded prefix.
    /// </summary>
    public void RemoveRecordNotes(int intSaleNo)
    {
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507054880) + intSaleNo;
        _dataRepository.com.CommandText = strSql;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs two commands. The first follows RefreshRecordCounter's shape but also splices pstrText
    /// after the second scalar. The second is exactly the command SetRecordNote(intNoPin, pstrText)
    /// would run.
    /// </summary>
    public void AppendRecordText(int intNoPin, string pstrText)
    {
        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + intNoPin;
        string strResult = _dataRepository.com.ExecuteScalar().ToString();

        int intType = 0;
        int.TryParse(strResult, out intType);

        _dataRepository.com.Parameters.Clear();
        _dataRepository.com.CommandText = ResourceStrings.Decode(507058539) + intNoPin;
        strResult = _dataRepository.com.ExecuteScalar().ToString();

        _dataRepository.com.Parameters.Clear();
        strResult = ResourceStrings.Decode(507058226) + strResult + ResourceStrings.Decode(507008502) + pstrText + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
        _dataRepository.objParameter.Value = intType;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strResult;
        _dataRepository.com.ExecuteNonQuery();

        _dataRepository.com.Parameters.Clear();
        // This builds the same text and bindings that SetRecordNote builds for the same number and
        // text.
        strResult = ResourceStrings.Decode(507058164) + pstrText + ResourceStrings.Decode(507077770);

        //رقم الفاتورة
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
        _dataRepository.objParameter.Value = intNoPin;
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
        _dataRepository.objParameter.Value = ItemGateway.GetMode();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
        _dataRepository.InitParameter();
        _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
        _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
        _dataRepository.com.Parameters.Add(_dataRepository.objParameter);

        _dataRepository.com.CommandText = strResult;
        _dataRepository.com.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs the three batch passes in a fixed order and discards the counts they return.
    /// ArchiveGroupRecords writes the literal 7 in its updates, and both later passes include 7 in
    /// their selection text.
    /// </summary>
    public void RebuildAll()
    {
        ArchiveGroupRecords();
        ActivatePendingGroups();
        ActivateFlaggedGroups();
    }
    /// <summary>
    /// Reads the ids matching text built with the literals 7 and 2, collecting column 0 of each
    /// row. It closes the reader before any update, since the connection stays busy while a reader
    /// is open. For each id it runs the 1-status command, a command binding the mode as the literal
    /// 1, and a scalar-fed command that uses ItemGateway.GetMode(). It returns the number of ids
    /// processed.
    /// </summary>
    private int ActivatePendingGroups()
    {
        int[] itmCodes = new int[0];
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507054949);
        // The two literals are concatenated into the selection text, so they travel as text rather
        // than as parameters.
        strSql += ResourceStrings.Decode(507055082) + 7 + ResourceStrings.Decode(507054689) + 2;
        strSql += ResourceStrings.Decode(507054720);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        while (_dataRepository.dr.Read())
        {
            int intCount = itmCodes.Length;
            Array.Resize(ref itmCodes, itmCodes.Length + 1);
            // int.Parse throws if column 0 is not integer text. The array grows by one per row, so
            // three rows give length 3 and a matching return value.
            itmCodes[intCount] = int.Parse(_dataRepository.dr[0].ToString());
        }
        _dataRepository.dr.Close();
        foreach (int itm in itmCodes)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507080372) + 1 + ResourceStrings.Decode(507080401) + itm;
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();

            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507054836);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = itm;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = 1;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();

            _dataRepository.com.Parameters.Clear();
            _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + itm;
            strSql = _dataRepository.com.ExecuteScalar().ToString();
            int intCustomerNo = 0;
            int.TryParse(strSql, out intCustomerNo);
            strSql = ResourceStrings.Decode(507054524);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = itm;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = ItemGateway.GetMode();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
            _dataRepository.objParameter.Value = intCustomerNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        return itmCodes.Length;
    }
    /// <summary>
    /// Uses the same per-id steps as ActivatePendingGroups. Its selection uses other decoded
    /// fragments, with 7 and 3 instead of 7 and 2.
    /// </summary>
    private int ActivateFlaggedGroups()
    {
        int[] itmCodes = new int[0];
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507054225);
        strSql += ResourceStrings.Decode(507054275) + 7 + ResourceStrings.Decode(507054689) + 3;
        strSql += ResourceStrings.Decode(507054315);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        while (_dataRepository.dr.Read())
        {
            int intCount = itmCodes.Length;
            Array.Resize(ref itmCodes, itmCodes.Length + 1);
            itmCodes[intCount] = int.Parse(_dataRepository.dr[0].ToString());
        }
        _dataRepository.dr.Close();
        foreach (int itm in itmCodes)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507080372) + 1 + ResourceStrings.Decode(507080401) + itm;
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();

            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507054836);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = itm;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = 1;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();

            _dataRepository.com.Parameters.Clear();
            _dataRepository.com.CommandText = ResourceStrings.Decode(507058522) + itm;
            strSql = _dataRepository.com.ExecuteScalar().ToString();
            int intCustomerNo = 0;
            int.TryParse(strSql, out intCustomerNo);
            strSql = ResourceStrings.Decode(507054524);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = itm;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            _dataRepository.objParameter.Value = ItemGateway.GetMode();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507078055);
            _dataRepository.objParameter.Value = intCustomerNo;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        return itmCodes.Length;
    }
    /// <summary>
    /// Selects ids with 8 and 2 in the text. For each id it writes the literal 7 through the same
    /// first command as ArchiveRecord2, then runs a second command with the mode bound as 1. It has
    /// no scalar step, and it returns the number of ids.
    /// </summary>
    private int ArchiveGroupRecords()
    {
        int[] itmCodes = new int[0];
        _dataRepository.com.Parameters.Clear();
        string strSql = ResourceStrings.Decode(507066194);
        // The selection text takes 8 and 2 as concatenated literals, and column 0 of each returned
        // row is read as the id.
        strSql += ResourceStrings.Decode(507054275) + 8 + ResourceStrings.Decode(507065932) + 2 + ResourceStrings.Decode(507065953);
        _dataRepository.com.CommandText = strSql;
        _dataRepository.dr = _dataRepository.com.ExecuteReader();
        while (_dataRepository.dr.Read())
        {
            int intCount = itmCodes.Length;
            Array.Resize(ref itmCodes, itmCodes.Length + 1);
            itmCodes[intCount] = int.Parse(_dataRepository.dr[0].ToString());
        }
        _dataRepository.dr.Close();
        foreach (int itm in itmCodes)
        {
            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507080372) + 7 + ResourceStrings.Decode(507080401) + itm;
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();

            _dataRepository.com.Parameters.Clear();
            strSql = ResourceStrings.Decode(507066022);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507038675);
            _dataRepository.objParameter.Value = itm;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050309);
            // The mode is bound as the literal 1 here, not taken from ItemGateway.GetMode() as the
            // single-record methods do.
            _dataRepository.objParameter.Value = 1;
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.InitParameter();
            _dataRepository.objParameter.ParameterName = ResourceStrings.Decode(507050926);
            _dataRepository.objParameter.Value = EntryRepository.GetCurrentId();
            _dataRepository.com.Parameters.Add(_dataRepository.objParameter);
            _dataRepository.com.CommandText = strSql;
            _dataRepository.com.ExecuteNonQuery();
        }
        return itmCodes.Length;
    }
}
