/*
 * Reads and writes item records through one shared command wrapper held in a field, whose SQL text
 * and parameter and column names all come from ResourceStrings.Decode. Every method first clears
 * the command's parameters and then builds new ones. Each parameter is created with a
 * New...Parameter call, then given its value and name, then added to the command. Save sends
 * records with Id 0 to Insert and all others to Update. Find, GetAll and Exists store their reader
 * on the wrapper and close it before returning, so each call leaves the command free for the next.
 */
using System;

internal sealed class ItemRepository
{
    /// <summary>
    /// One instance is reused by every method, so its Command, Parameter and Reader are state
    /// shared across calls on this repository.
    /// </summary>
    ReportDataCommand Objconnsql = new ReportDataCommand();

    public ItemRepository()
    {


    }

    public void Save(ItemRecord item)
    {
        // Id 0 marks a record not yet stored. Any other value, negative ones included, is treated
        // as existing and updated.
        if (item.Id == 0)
        {
            Insert(item);

        }
        else
        {
            Update(item);

        }

    }

    public void Enable(int id)
    {
        // Without clearing, parameters left from the previous call on the shared command would be
        // sent again with this one.
        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        // Disable uses the same decoded command text and parameter names. The two methods differ
        // only in the boolean value bound below.
        strSql = ResourceStrings.Decode(507349071);

        // The new parameter is filled in through the wrapper's Parameter property before being
        // added. Each value therefore needs its own New...Parameter call first.
        Objconnsql.NewBooleanParameter();


        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        // Enable binds true here, where Disable binds false.
        Objconnsql.Parameter.Value = true;
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();

        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507349145);
        Objconnsql.Parameter.Value = id;
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        


        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Command.ExecuteNonQuery();



    }

    public void Disable(int id)
    {
        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        strSql = ResourceStrings.Decode(507349071);

        Objconnsql.NewBooleanParameter();


        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        Objconnsql.Parameter.Value = false;
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();

        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507349145);
        Objconnsql.Parameter.Value = id;
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);




        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Command.ExecuteNonQuery();



    }

    public ItemRecord Find(int id)
    {

        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        strSql = ResourceStrings.Decode(507349129);

        Objconnsql.NewIntParameter();

        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507349145);
        Objconnsql.Parameter.Value = id;
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);


        Objconnsql.Command.CommandText = strSql;
        // The reader is kept on the shared wrapper, and the finally block below closes it.
        Objconnsql.Reader = Objconnsql.Command.ExecuteReader();

        // Returned unchanged when the query yields no row, so callers get default(ItemRecord) for
        // an unknown id.
        ItemRecord item = default(ItemRecord);

        try
        {
            // Only the first row is read, and any further rows are ignored.
            if (!Objconnsql.Reader.Read())
                return item;
            // Values are converted through their text. Text that is not a number makes int.Parse
            // throw FormatException, and the finally block still closes the reader.
            item.Id = int.Parse(Objconnsql.Reader[ResourceStrings.Decode(507205891)].ToString());
            item.Name = Objconnsql.Reader[ResourceStrings.Decode(507097024)].ToString();
            item.CategoryId = int.Parse(Objconnsql.Reader[ResourceStrings.Decode(507349189)].ToString());
            item.Code = Objconnsql.Reader[ResourceStrings.Decode(507349234)].ToString();
            item.Unit = Objconnsql.Reader[ResourceStrings.Decode(507349221)].ToString();
            item.Description = Objconnsql.Reader[ResourceStrings.Decode(507007886)].ToString();
            // bool.Parse accepts True or False in any letter case and throws on other text.
            item.IsActive = bool.Parse(Objconnsql.Reader[ResourceStrings.Decode(507002982)].ToString());


        }
        finally
        {
            Objconnsql.Reader.Close();
        }


        return item;
    }

    public ItemRecord[] GetAll()
    {

        // Starting from an empty array means a query with no rows returns a zero-length array
        // rather than null.
        ItemRecord[] items = new ItemRecord[0];

        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        strSql = ResourceStrings.Decode(507361045);


        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Reader = Objconnsql.Command.ExecuteReader();
        while (Objconnsql.Reader.Read())
        {
            int count = items.Length;
            // The array grows by one slot per row. For example, three rows give lengths 1, 2 and
            // 3, with each resize copying the earlier elements.
            System.Array.Resize(ref items, count + 1);

            items[count].Id = int.Parse(Objconnsql.Reader[ResourceStrings.Decode(507205891)].ToString());
            items[count].Name = Objconnsql.Reader[ResourceStrings.Decode(507097024)].ToString();
            items[count].CategoryId = int.Parse(Objconnsql.Reader[ResourceStrings.Decode(507349189)].ToString());
            items[count].Code = Objconnsql.Reader[ResourceStrings.Decode(507349234)].ToString();
            items[count].Unit = Objconnsql.Reader[ResourceStrings.Decode(507349221)].ToString();
            items[count].Description = Objconnsql.Reader[ResourceStrings.Decode(507007886)].ToString();
            items[count].IsActive = bool.Parse(Objconnsql.Reader[ResourceStrings.Decode(507002982)].ToString());

        }


        // The reader is closed before returning, so the shared command can execute again on the
        // next call.
        Objconnsql.Reader.Close();


        return items;
    }

    private void Insert(ItemRecord item)
    {

        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        // Only five values are bound: name, category, code, unit and description. Id and IsActive
        // are not passed from the record.
        strSql = ResourceStrings.Decode(507361032);

        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Name;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507206111);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();


        Objconnsql.Parameter.Value = item.CategoryId;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361207);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Code;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361189);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Unit;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361237);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);


        Objconnsql.NewStringParameter();

        Objconnsql.Parameter.Value = item.Description;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(506998615);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);


        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Command.ExecuteNonQuery();

    }

    private void Update(ItemRecord item)
    {
        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;


        // The same five parameter names as Insert are used here. A sixth parameter, added last,
        // carries the record's Id under a decoded name different from the id parameter used by
        // Enable, Disable and Find.
        strSql = ResourceStrings.Decode(507361218);


        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Name;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507206111);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();


        Objconnsql.Parameter.Value = item.CategoryId;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361207);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Code;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361189);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = item.Unit;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507361237);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewStringParameter();

        Objconnsql.Parameter.Value = item.Description;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(506998615);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();


        Objconnsql.Parameter.Value = item.Id;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507206060);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);


        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Command.ExecuteNonQuery();

    }


    public Boolean Exists(int categoryId, int itemId, string name)
    {

        Objconnsql.Command.Parameters.Clear();


        string strSql = string.Empty;

        // The name, item id and category id are all bound to this query. Whether any row comes
        // back is the whole answer.
        strSql = ResourceStrings.Decode(507360882);


        Objconnsql.NewStringParameter();


        Objconnsql.Parameter.Value = name;
        // Parameters are added in the order name, itemId, categoryId, which differs from the order
        // of the method's arguments.
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507360936);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();


        Objconnsql.Parameter.Value = itemId;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507360988);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);

        Objconnsql.NewIntParameter();


        Objconnsql.Parameter.Value = categoryId;
        Objconnsql.Parameter.ParameterName = ResourceStrings.Decode(507360961);
        Objconnsql.Command.Parameters.Add(Objconnsql.Parameter);


        Objconnsql.Command.CommandText = strSql;
        Objconnsql.Reader = Objconnsql.Command.ExecuteReader();

        // The result of Read is discarded. HasRows alone decides the answer, so any returned row,
        // whatever its content, yields true.
        Objconnsql.Reader.Read();

        Boolean exists = Objconnsql.Reader.HasRows;

        // The reader is closed before returning so the shared command is free for the next method.
        Objconnsql.Reader.Close();

        return exists;




    }


}
