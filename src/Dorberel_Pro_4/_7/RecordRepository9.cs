/*
 * Reads and writes BookEntry records through one shared ReportDataCommand. Every method follows
 * the same sequence: it clears the command's parameters, loads the query text from ResourceStrings
 * by number, binds named parameters, then runs ExecuteReader or ExecuteNonQuery and closes the
 * reader. Save sends an entry to the private Insert or Update. ToggleRecord runs two existence
 * queries and then either sets the flag or deletes the row. The command, its current Parameter and
 * its Reader live in one field. Calls must therefore run one after another, and each reader must
 * be closed before the next query starts.
 */
using System;
using System.Data.SqlClient;

namespace Dorberel_Pro_4._7
{
    //Communication between program and database...
    sealed class RecordRepository9
    {
        /// <summary>
        /// The one command object every method reuses. Its Parameters, Parameter and Reader are
        /// overwritten on each call.
        /// </summary>
        ReportDataCommand dataCommand = new ReportDataCommand();

        //Count rows in table...
        public int GetRecordCount()
        {
	        // Clearing first stops parameters left over from the previous method from being sent
	        // with this query.
	        dataCommand.Command.Parameters.Clear();

	        //Define variables...
	        string query = ResourceStrings.Lookup(507164625);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        // The reader is stored on the shared command, so it has to be closed below before any
	        // other method can execute.
	        dataCommand.Reader = dataCommand.Command.ExecuteReader();

	        //Get count...
	        int count = 0;
	        // The return value of Read is not checked. HasRows on the next line decides whether a
	        // value is taken.
	        dataCommand.Reader.Read();
	        // The query variable is reused to hold the first column's text. With no rows it still
	        // holds the query text, so TryParse fails and count stays 0.
	        if (dataCommand.Reader.HasRows)
		        query = dataCommand.Reader[0].ToString();

	        // A first column of "42" gives 42. Text that is not an integer, or a null column read
	        // as an empty string, gives 0.
	        int.TryParse(query, out count);

	        dataCommand.Reader.Close();

            return count;
        }

        /// <summary>
        /// Binds Name and Code and returns true only when the query returns no rows. Any returned
        /// row makes the result false.
        /// </summary>
        public bool IsUnique(BookEntry entry)
        {
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507164666);

            //Parameters...
            dataCommand.NewStringParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164242);
	        dataCommand.Parameter.Value = entry.Name;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            // For an entry that has not been saved yet, Code is 0, and 0 is what gets bound here.
            dataCommand.NewIntegerParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507154261);
	        dataCommand.Parameter.Value = entry.Code;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        dataCommand.Reader = dataCommand.Command.ExecuteReader();

	        dataCommand.Reader.Read();
	        bool isUnique = !dataCommand.Reader.HasRows;

	        dataCommand.Reader.Close();

	        return isUnique;
        }

        //Create or edit a record...
        public void Save(BookEntry entry)
        {
	        // A Code of 0 means Insert, which binds no code. Any other value, including a negative
	        // one, goes to Update.
	        if (entry.Code == 0)
		        Insert(entry);
	        else
		        Update(entry);
        }

        //Archive a record if it is still in use, otherwise delete it...
        public bool ToggleRecord(int code)
        {
	        // Runs two separate queries with the same code parameter and records whether each
	        // returns any row.
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507164225);

            //Parameters...
            dataCommand.NewIntegerParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
	        dataCommand.Parameter.Value = code;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        dataCommand.Reader = dataCommand.Command.ExecuteReader();

	        dataCommand.Reader.Read();
	        bool usedFirst = dataCommand.Reader.HasRows;

	        dataCommand.Reader.Close();
	        // Cleared again before the second query, so the same parameter name is not added to
	        // the collection twice.
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            query = ResourceStrings.Lookup(507164348);

            //Parameters...
            dataCommand.NewIntegerParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
	        dataCommand.Parameter.Value = code;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        dataCommand.Reader = dataCommand.Command.ExecuteReader();

	        dataCommand.Reader.Read();
	        bool usedSecond = dataCommand.Reader.HasRows;

	        dataCommand.Reader.Close();

	        // The non-short-circuit OR makes no difference here, because both flags are already
	        // computed. If either query returned a row, the flag is set to true using the query
	        // Deactivate also uses. Otherwise the row is deleted.
	        if (usedFirst | usedSecond)
	        {
                //Change its flag to "True"...
		        dataCommand.Command.Parameters.Clear();

                //Define variables...
                query = ResourceStrings.Lookup(507164401);

                //Parameters...
                dataCommand.NewBooleanParameter();
		        // Same parameter name and query as Deactivate, but the value here is true.
		        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
		        dataCommand.Parameter.Value = true;
		        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

                dataCommand.NewIntegerParameter();
		        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
		        dataCommand.Parameter.Value = code;
		        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

                //Execute query...
		        dataCommand.Command.CommandText = query;
		        dataCommand.Command.ExecuteNonQuery();
	        }
	        else
	        {
		        //Delete it...
		        dataCommand.Command.Parameters.Clear();

                //Define variables...
                query = ResourceStrings.Lookup(507163957);

                //Parameters...
                dataCommand.NewIntegerParameter();
		        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
		        dataCommand.Parameter.Value = code;
		        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

                //Execute query...
		        dataCommand.Command.CommandText = query;
		        dataCommand.Command.ExecuteNonQuery();
	        }

	        // True means the record was flagged and kept. False means it was deleted.
	        return usedFirst | usedSecond;
        }

        //Change the flag of a record to "False"...
        public void Deactivate(int code)
        {
	        // Runs the same update query as ToggleRecord's flag branch, with false in place of
	        // true. The number of affected rows is ignored.
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507164401);

            //Parameters...
            dataCommand.NewBooleanParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
	        dataCommand.Parameter.Value = false;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            dataCommand.NewIntegerParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
	        dataCommand.Parameter.Value = code;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        dataCommand.Command.ExecuteNonQuery();
        }

        //Get a record data from table...
        public BookEntry GetById(int code)
        {
	        // Returns one entry by code. No validation is done on the code before it is bound.
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507163980);

            dataCommand.NewIntegerParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164302);
	        dataCommand.Parameter.Value = code;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
	        dataCommand.Reader = dataCommand.Command.ExecuteReader();

	        BookEntry entry;
	        entry = new BookEntry();

	        // The finally block closes the reader even when reading a column throws. The exception
	        // still reaches the caller.
	        try
	        {
	        // When no row matches, Read returns false and the column reads below throw
	        // InvalidOperationException instead of returning an empty entry.
	        dataCommand.Reader.Read();
	        // The value is parsed from its text form, so a null column gives an empty string and
	        // int.Parse throws FormatException.
	        entry.Code = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507153930)].ToString());
	        entry.Name = dataCommand.Reader[ResourceStrings.Lookup(507153191)].ToString();
	        entry.Group = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
	        // bool.Parse accepts only "True" or "False", ignoring case and surrounding white
	        // space. Any other text throws.
	        entry.IsArchived = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());
	        }
	        finally
	        {
	        dataCommand.Reader.Close();
	        }

	        return entry;
        }

        //Get all active records and their data from table...
        public BookEntry[] GetActive()
        {
	        // Starting from an empty array means a query with no rows returns a zero-length array,
	        // not null.
	        BookEntry[] entries = new BookEntry[0];
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507164034);

	        // Binds false under the same flag parameter name that ToggleRecord and Deactivate use.
	        dataCommand.NewBooleanParameter();
	        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
	        dataCommand.Parameter.Value = false;
	        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
	        dataCommand.Command.CommandText = query;
            dataCommand.Reader = dataCommand.Command.ExecuteReader();

            while (dataCommand.Reader.Read())
            {
                // The array grows by one slot per row. After three rows its length is 3, and each
                // resize copies every earlier element.
                int index = entries.Length;
                Array.Resize(ref entries, index + 1);

                // The fields are written straight into the slot Array.Resize just added, which
                // starts as the default BookEntry.
                entries[index].Code = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507153930)].ToString());
                entries[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507153191)].ToString();
                entries[index].Group = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
                entries[index].IsArchived = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());
            }

            // This close runs only after the loop finishes. A parse failure inside the loop leaves
            // the method before this line.
            dataCommand.Reader.Close();

            return entries;
        }

        //Get minimal data for all records...
        public BookEntry[] GetSummaries()
        {
	        BookEntry[] entries = new BookEntry[0];
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507164100);
	        // The full query text is made by joining two looked-up strings. No parameters are
	        // bound.
	        query += ResourceStrings.Lookup(507163760);

            //Execute query...
	        dataCommand.Command.CommandText = query;
            dataCommand.Reader = dataCommand.Command.ExecuteReader();

            while (dataCommand.Reader.Read())
            {
                int index = entries.Length;
                Array.Resize(ref entries, index + 1);

                // Only Code and Name are filled. Group and IsArchived keep their default values.
                entries[index].Code = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507153930)].ToString());
                entries[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507153191)].ToString();
            }

            dataCommand.Reader.Close();

            return entries;
        }

        //Get all records data...
        public BookEntry[] GetAll()
        {
	        // No parameters are bound. Every row the query returns is read into the array in
	        // reader order.
	        BookEntry[] entries = new BookEntry[0];
	        dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507163872);

            //Execute query...
	        dataCommand.Command.CommandText = query;
            dataCommand.Reader = dataCommand.Command.ExecuteReader();

            while (dataCommand.Reader.Read())
            {
                int index = entries.Length;
                Array.Resize(ref entries, index + 1);

                entries[index].Code = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507153930)].ToString());
                entries[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507153191)].ToString();
                entries[index].Group = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
                entries[index].IsArchived = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());
            }

            dataCommand.Reader.Close();

            return entries;
        }

        //Create a new record...
        private void Insert(BookEntry entry)
        {
            // Binds only Name and Group. Code is not sent, so the entry passed in is not given a
            // code by this method.
            dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507163454);

            //Parameters...
            dataCommand.NewStringParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164242);
            dataCommand.Parameter.Value = entry.Name;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            dataCommand.NewStringParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
            dataCommand.Parameter.Value = entry.Group;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
            dataCommand.Command.CommandText = query;
            // The number of affected rows is ignored, so an insert that changes nothing returns
            // silently.
            dataCommand.Command.ExecuteNonQuery();
        }

        //Modify a record data...
        private void Update(BookEntry entry)
        {
            // Binds Code under the same parameter name IsUnique uses, together with Name and
            // Group.
            dataCommand.Command.Parameters.Clear();

            //Define variables...
            string query = ResourceStrings.Lookup(507163491);

            //Parameters...
            dataCommand.NewStringParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507164242);
            dataCommand.Parameter.Value = entry.Name;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            dataCommand.NewStringParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
            dataCommand.Parameter.Value = entry.Group;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            dataCommand.NewIntegerParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507154261);
            dataCommand.Parameter.Value = entry.Code;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            //Execute query...
            dataCommand.Command.CommandText = query;
            // An update whose code matches no row affects nothing, and this method does not report
            // that.
            dataCommand.Command.ExecuteNonQuery();
        }
    }
}
