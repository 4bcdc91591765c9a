/// <summary>
/// Reads and writes records through one shared ReportDataCommand, whose Command, Parameter, Reader
/// and Adapter are reused by every method. Each method builds its SQL from ResourceStrings.Lookup
/// texts. The record and owner ids are appended straight into that text, and other values go in as
/// named parameters. Each query method closes its reader before returning, because the next call
/// reuses the same command. Since all state is shared, one call must finish before another starts
/// on the same instance.
/// </summary>
internal sealed class PageRepository
{
    /// <summary>
    /// Its Parameter property holds only the parameter last created by a New...Parameter call, so
    /// each one is named, valued and added to the command before the next is created.
    /// </summary>
    ReportDataCommand data= new ReportDataCommand();

    public PageRepository()
    {
    }

    public ItemInfo[] SelectPages(int recordId, int ownerId)
    {
        // Starts empty and grows one slot per row, so a query with no rows returns a zero-length
        // array, not null.
        ItemInfo[] items= new ItemInfo[0];
        // Clearing first drops parameters left by any earlier call on the shared command.
        data.Command.Parameters.Clear();
        string sql= ResourceStrings.Lookup(507452512);
        sql=sql + ResourceStrings.Lookup(507392467) + ownerId + ResourceStrings.Lookup(507070927);
        sql=sql + ResourceStrings.Lookup(507394923);
        // Parameter order is two booleans, true then false, then the integer record id.
        data.NewBooleanParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507395063);
        data.Parameter.Value= true;
        data.Command.Parameters.Add(data.Parameter);
        data.NewBooleanParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507030077);
        data.Parameter.Value= false;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntegerParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507014781);
        data.Parameter.Value= recordId;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText= sql;
        data.Reader= data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index= items.Length;
            // Resize copies into a new array on every row. For example, the third row grows the
            // array from 2 to 3 and fills index 2.
            System.Array.Resize(ref items, index + 1);
            // Each column is turned to text and parsed, so a value that int.Parse or bool.Parse
            // rejects throws a FormatException and the reader is left open.
            items[index].Id= int.Parse(data.Reader[ResourceStrings.Lookup(507018536)].ToString());
            items[index].ItemNumber= data.Reader[ResourceStrings.Lookup(507018572)].ToString();
            items[index].Adult= bool.Parse(data.Reader[ResourceStrings.Lookup(507452664)].ToString());
        }
        // Closing here frees the shared command for the next call.
        data.Reader.Close();
        return items;
    }

    /// <summary>
    /// Runs the same query as the overload above, but with a different closing clause and a text
    /// parameter in place of the record id.
    /// </summary>
    public ItemInfo[] SelectPages(string document, int ownerId)
    {
        ItemInfo[] items= new ItemInfo[0];
        data.Command.Parameters.Clear();
        string sql= ResourceStrings.Lookup(507452512);
        sql=sql + ResourceStrings.Lookup(507392467) + ownerId + ResourceStrings.Lookup(507070927);
        sql=sql + ResourceStrings.Lookup(507452654);
        data.NewBooleanParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507395063);
        data.Parameter.Value= true;
        data.Command.Parameters.Add(data.Parameter);
        data.NewBooleanParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507030077);
        data.Parameter.Value= false;
        data.Command.Parameters.Add(data.Parameter);
        data.NewTextParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507395158);
        // The document value is wrapped on both sides by the same looked-up text before binding.
        data.Parameter.Value= ResourceStrings.Lookup(506994226) + document + ResourceStrings.Lookup(506994226);
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText= sql;
        data.Reader= data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index= items.Length;
            System.Array.Resize(ref items, index + 1);
            items[index].Id= int.Parse(data.Reader[ResourceStrings.Lookup(507018536)].ToString());
            items[index].ItemNumber= data.Reader[ResourceStrings.Lookup(507018572)].ToString();
            items[index].Adult= bool.Parse(data.Reader[ResourceStrings.Lookup(507452664)].ToString());
        }
        data.Reader.Close();
        return items;
    }

    public void UpsertRecord(int recordId, int ownerId)
    {
        // The first statement takes no parameters and runs before the parameterised second one.
        string sql= ResourceStrings.Lookup(507452235) + recordId + ResourceStrings.Lookup(507128782) + ownerId;
        data.Command.Parameters.Clear();
        data.Command.CommandText= sql;
        data.Command.ExecuteNonQuery();
        // Cleared again so the second statement gets only the mode and current id.
        data.Command.Parameters.Clear();
        sql= ResourceStrings.Lookup(507452294) + recordId + ResourceStrings.Lookup(506989385) + ownerId + ResourceStrings.Lookup(507452412);
        data.NewIntegerParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507050309);
        // Mode and current id come from other classes at call time, so each execution binds their
        // values as they are at that moment.
        data.Parameter.Value= ItemGateway.GetMode();
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntegerParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507050926);
        data.Parameter.Value= EntryRepository.GetCurrentId();
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText= sql;
        data.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Follows the same two-step order as UpsertRecord, with a different first statement and a
    /// different ending on the second.
    /// </summary>
    public void RefreshRecord(int recordId, int ownerId)
    {
        string sql= ResourceStrings.Lookup(507451955) + recordId + ResourceStrings.Lookup(506989385) + ownerId + ResourceStrings.Lookup(507000367);
        data.Command.Parameters.Clear();
        data.Command.CommandText= sql;
        data.Command.ExecuteNonQuery();
        data.Command.Parameters.Clear();
        sql= ResourceStrings.Lookup(507452294) + recordId + ResourceStrings.Lookup(506989385) + ownerId + ResourceStrings.Lookup(507452016);
        data.NewIntegerParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507050309);
        data.Parameter.Value= ItemGateway.GetMode();
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntegerParameter();
        data.Parameter.ParameterName= ResourceStrings.Lookup(507050926);
        data.Parameter.Value= EntryRepository.GetCurrentId();
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText= sql;
        data.Command.ExecuteNonQuery();
    }

    public bool IsRecordMissing(int recordId, int ownerId)
    {
        string sql= ResourceStrings.Lookup(507452095) + recordId + ResourceStrings.Lookup(507128782) + ownerId;
        data.Command.Parameters.Clear();
        data.Command.CommandText= sql;
        data.Reader= data.Command.ExecuteReader();
        // HasRows is read after one Read. A query returning no rows gives false, so the method
        // returns true.
        data.Reader.Read();
        bool hasRows= data.Reader.HasRows;
        data.Reader.Close();
        return !hasRows;
    }

    public System.Data.DataSet FetchTable(int recordId, int ownerId)
    {
        data.Command.Parameters.Clear();
        string sql= ResourceStrings.Lookup(507452104);
        sql=sql + ResourceStrings.Lookup(507451752) + recordId + ResourceStrings.Lookup(507451405) + ownerId + ResourceStrings.Lookup(507451475);
        data.Command.CommandText= sql;
        // The adapter runs the shared command as its select command, so the SQL set just above is
        // what fills the new DataSet.
        data.Adapter.SelectCommand= data.Command;
        System.Data.DataSet table= new System.Data.DataSet();
        data.Adapter.Fill(table);
        return table;
    }

}
