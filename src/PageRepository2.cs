/*
 * Wraps one shared ReportDataCommand to read and write page records by name and id. Each method
 * clears the command's parameters, binds new ones, takes its command text from ResourceStrings,
 * and runs it as a reader or a non-query. Save routes to Insert or Update by id, and the last
 * three methods are built from IsAvailable, Save, GetActive and Deactivate. The command and its
 * reader live in one field, so calls must run one at a time, and each method closes its reader
 * before returning so the next command can run.
 */
using System;
internal sealed class PageRepository2
{
    /// <summary>
    /// The single command reused by every method; its Parameters collection and Reader property are
    /// overwritten on each call, so two overlapping calls on one instance would share and overwrite
    /// them.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();
    //0000  مرجع عنصر قاعدة البيانات
    public PageRepository2()
    {
    }
    //0001 فحص وجود عنصر في القاعدة
    public bool IsAvailable(PageRecord record)
    {
        // Cleared first because parameters from the previous call are still attached to the shared
        // command.
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507207017);
        // Each Create*Parameter call replaces data.Parameter, so it must be named, given a value
        // and added before the next one is created.
        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507207155);
        data.Parameter.Value = record.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507207151);
        data.Parameter.Value = record.Id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        data.Reader.Read();
        // Only whether any row came back matters: no rows gives true, one or more gives false, and
        // no column values are read.
        bool result = !data.Reader.HasRows;
        data.Reader.Close();
        return result;
    }
    //0002 إضافة عنصر في القاعدة
    public void Save(PageRecord record)
    {
        // Id 0 marks a record not yet stored; any other value, negatives included, goes to Update.
        if (record.Id == 0)
        {
            Insert(record);
        }
        else
        {
            Update(record);
        }
    }
    //0003 فحص وجود عنصر في القاعدة
    public bool TryAdd(int id)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206681);
        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507206726);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        data.Reader.Read();
        bool result = data.Reader.HasRows;
        data.Reader.Close();
        // If the lookup returned no rows, the second statement runs with the same id and the
        // method returns true; if a row existed, nothing is written and it returns false.
        if (!result)
        {
            data.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507206768);
            data.CreateIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507206726);
            data.Parameter.Value = id;
            data.Command.Parameters.Add(data.Parameter);
            data.Command.CommandText = sql;
            data.Command.ExecuteNonQuery();
        }
        return !result;
    }
    //0004 تعطيل عنصر في القاعدة
    public void Deactivate(int id)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206847);
        data.CreateBoolParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        // Binds false under the same parameter name and value that GetActive binds for its query.
        data.Parameter.Value = false;
        data.Command.Parameters.Add(data.Parameter);
        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507206726);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }
    //0006 قراءة ععصر معين من القاعدة
    public PageRecord FindById(int id)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206887);
        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507206726);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        PageRecord result;
        result = default(PageRecord);
        // The finally closes the reader even when a column value fails int.Parse, so the shared
        // command can still open a reader on the next call.
        try
        {
            data.Reader.Read();
            // Columns are read by name and turned into text first, so Id is parsed from its string
            // form.
            result.Id = int.Parse(data.Reader[ResourceStrings.Lookup(507206446)].ToString());
            result.Name = data.Reader[ResourceStrings.Lookup(507206490)].ToString();
        }
        finally
        {
            data.Reader.Close();
        }
        return result;
    }
    //0007 قراءة جميمع عناصر القاعدة
    public PageRecord[] GetActive()
    {
        PageRecord[] records = new PageRecord[0];
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206472);
        data.CreateBoolParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        data.Parameter.Value = false;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index = records.Length;
            // The array grows by one slot per row: three rows mean three resizes and end with
            // Length 3, while no rows return the empty array from above.
            Array.Resize(ref records, index + 1);
            records[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(507206446)].ToString());
            records[index].Name = data.Reader[ResourceStrings.Lookup(507206490)].ToString();
        }
        data.Reader.Close();
        return records;
    }
    //0011 إضافة عنصر جديد إلى القاعدة
    private void Insert(PageRecord record)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206531);
        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507207155);
        data.Parameter.Value = record.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }
    //0012 تعديل عنصر في القاعدة
    private void Update(PageRecord record)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507206607);
        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507207155);
        data.Parameter.Value = record.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507207151);
        data.Parameter.Value = record.Id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }
    //0008 حفظ عنصر بعد فحص وجوده
    /// <summary>
    /// Saves the record only when IsAvailable finds no other row with its name and id; returns
    /// whether the save ran.
    /// </summary>
    public bool InsertOrUpdateUnitUOMMasterData(PageRecord record)
    {
        // A false result from IsAvailable stops here, before Save chooses between Insert and
        // Update.
        if (!IsAvailable(record))
        {
            return false;
        }
        Save(record);
        return true;
    }
    //0009 تعطيل العناصر المكررة
    /// <summary>
    /// Deactivates every other active record that carries the same name as record.
    /// </summary>
    public void DeleteRepeatedUnitUOMMasterData(PageRecord record)
    {
        // GetActive fills its array and closes its reader before the loop starts, which lets
        // Deactivate reuse the shared command inside the loop; the passed record itself is skipped
        // by comparing ids.
        foreach (PageRecord other in GetActive())
        {
            if (other.Id != record.Id && other.Name == record.Name)
            {
                Deactivate(other.Id);
            }
        }
    }
    //0010 حذف عنصر
    /// <summary>
    /// Deactivates the record and returns true when it no longer appears among the active ones.
    /// </summary>
    public bool DeletUnitUOMMasterData(int id)
    {
        Deactivate(id);
        // The active set is read again after deactivating; finding the id there returns false at
        // once, and an empty set returns true.
        foreach (PageRecord other in GetActive())
        {
            if (other.Id == id)
            {
                return false;
            }
        }
        return true;
    }
}
