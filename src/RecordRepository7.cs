/*
 * Reads and writes Record2 rows through one shared ReportDataCommand, whose query texts and column
 * and parameter names all come from ResourceStrings.Lookup. Each method clears the command's
 * parameter list, adds typed parameters one at a time, sets the command text, then either runs a
 * reader or a non-query. Readers are closed before each method returns so the same command can run
 * again. Save picks between the private Insert and Update, and Remove chooses between two
 * statements depending on what a first query finds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
internal sealed class RecordRepository7
{
    /// <summary>
    /// Every method reuses this one instance, so its Parameters collection, its current Parameter
    /// and its Reader are shared state; calls on one repository must not overlap.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public RecordRepository7()
    {
    }

    public bool IsUnique(Record2 record)
    {
        // Clearing first drops parameters left over from the previous call on the shared command.
        command.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507263863);
        // Prepare*Parameter readies command.Parameter, which is then named, given a value and
        // added; this order repeats for every parameter in the class.
        command.PrepareStringParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507263904);
        command.Parameter.Value = record.Name;
        command.Command.Parameters.Add(command.Parameter);
        command.PrepareIntParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
        command.Parameter.Value = record.Id;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader();
        command.Reader.Read();
        // The record counts as unique only when the query returns no row at all; both the name and
        // the id are passed to it.
        bool result = !command.Reader.HasRows;
        command.Reader.Close();
        return result;
    }

    public void Save(Record2 record)
    {
        // An Id of 0 marks a record not yet stored: Id 0 goes to Insert, which sends only the
        // name, while Id 5 goes to Update with both name and id.
        if (record.Id == 0)
        {
            Insert(record);
        }
        else
        {
            Update(record);
        }
    }

    public void Remove(int id)
    {
        string sql = ResourceStrings.Lookup(507263952);
        command.PrepareIntParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507263510);
        command.Parameter.Value = id;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        // This first query only decides which statement runs next; its reader must be closed
        // before the shared command executes again.
        command.Reader = command.Command.ExecuteReader();
        command.Reader.Read();
        bool exists = command.Reader.HasRows;
        command.Reader.Close();
        // When the query finds a row, the same statement Restore runs is sent with the flag set to
        // true; otherwise a different statement taking only the id is sent.
        if (exists)
        {
            command.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507263495);
            command.PrepareBooleanParameter();
            command.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
            command.Parameter.Value = new bool?(true);
            command.Command.Parameters.Add(command.Parameter);
            command.PrepareIntParameter();
            command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
            command.Parameter.Value = id;
            command.Command.Parameters.Add(command.Parameter);
            command.Command.CommandText = sql;
            command.Command.ExecuteNonQuery();
        }
        else
        {
            command.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507263577);
            command.PrepareIntParameter();
            command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
            command.Parameter.Value = id;
            command.Command.Parameters.Add(command.Parameter);
            command.Command.CommandText = sql;
            command.Command.ExecuteNonQuery();
        }
    }

    public void Restore(int id)
    {
        command.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507263495);
        command.PrepareBooleanParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        // Uses the same statement and flag parameter name as the row-found branch of Remove, but
        // with false.
        command.Parameter.Value = new bool?(false);
        command.Command.Parameters.Add(command.Parameter);
        command.PrepareIntParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
        command.Parameter.Value = id;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Command.ExecuteNonQuery();
    }

    public Record2 FindById(int id)
    {
        command.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507263646);
        command.PrepareIntParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
        command.Parameter.Value = id;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader();
        // When no row matches, this default value is returned unchanged, with no error raised.
        Record2 record = default(Record2);
        if (command.Reader.Read())
        {
            // Each column goes through ToString and then int.Parse or bool.Parse, so a value whose
            // text is not a plain number or boolean throws a FormatException and leaves the reader
            // open.
            record.Id = int.Parse(command.Reader[ResourceStrings.Lookup(507250274)].ToString());
            record.Name = command.Reader[ResourceStrings.Lookup(507229218)].ToString();
            record.MakeDefault = bool.Parse(command.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        command.Reader.Close();
        return record;
    }

    public Record2[] GetActive()
    {
        var records = new Record2[0];
        command.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507263698);
        command.PrepareBooleanParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        // Passes false under the same flag parameter name that Remove and Restore set.
        command.Parameter.Value = new bool?(false);
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader();
        while (command.Reader.Read())
        {
            var index = records.Length;
            // The array grows by one slot per row read, so three rows cause three resizes; an
            // empty result returns a zero-length array rather than null.
            Array.Resize(ref records, index + 1);
            records[index].Id = int.Parse(command.Reader[ResourceStrings.Lookup(507250274)].ToString());
            records[index].Name = command.Reader[ResourceStrings.Lookup(507229218)].ToString();
            records[index].MakeDefault = bool.Parse(command.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        command.Reader.Close();
        return records;
    }

    public Record2[] GetAll()
    {
        var records = new Record2[0];
        command.Command.Parameters.Clear();
        // Unlike GetActive, no parameter is added, so every row the query returns is read.
        string sql = ResourceStrings.Lookup(507263254);
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader();
        while (command.Reader.Read())
        {
            var index = records.Length;
            Array.Resize(ref records, index + 1);
            records[index].Id = int.Parse(command.Reader[ResourceStrings.Lookup(507250274)].ToString());
            records[index].Name = command.Reader[ResourceStrings.Lookup(507229218)].ToString();
            records[index].MakeDefault = bool.Parse(command.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        command.Reader.Close();
        return records;
    }

    private void Insert(Record2 record)
    {
        command.Command.Parameters.Clear();
        // Only the name is sent; the id is not passed here.
        string sql = ResourceStrings.Lookup(507263270);
        command.PrepareStringParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507263904);
        command.Parameter.Value = record.Name;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Command.ExecuteNonQuery();
    }

    private void Update(Record2 record)
    {
        command.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507263359);
        command.PrepareStringParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507263904);
        command.Parameter.Value = record.Name;
        command.Command.Parameters.Add(command.Parameter);
        // The id is added after the name, matching the order used in IsUnique.
        command.PrepareIntParameter();
        command.Parameter.ParameterName = ResourceStrings.Lookup(507254967);
        command.Parameter.Value = record.Id;
        command.Command.Parameters.Add(command.Parameter);
        command.Command.CommandText = sql;
        command.Command.ExecuteNonQuery();
    }
}
