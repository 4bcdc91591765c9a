/*
 * Reads and writes item records through one shared ReportDataCommand. Each method clears the
 * command's parameter list, adds freshly built typed parameters, sets the command text and then
 * runs a reader, a scalar or a non-query. Because the command and its Reader slot are shared,
 * calls must not overlap, and each reader is closed before the command is executed again. Save
 * sends a record to SaveNew or Edit depending on its Id, and SaveNew calls GetAllItems to learn
 * the new row's Id. DeleteIfUnreferenced and Deactivate set the same flag that GetActiveItems
 * filters on.
 */
using System;

internal sealed class ItemRepository2
{
    /// <summary>
    /// Shared by every method in the class; each method resets Parameters and CommandText before
    /// use, so leftovers from an earlier call do not reach the next query.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();

    public ItemRepository2()
    {
    }

    /// <summary>
    /// Returns true when the query yields no row for this Name and Id pair; the Name and Id
    /// parameter names match the ones SaveNew and Edit send.
    /// </summary>
    public bool IsNameAvailable(ItemRecord2 X)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507156551);
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507156658);
        dataCommand.Parameter.Value = X.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507078055);
        dataCommand.Parameter.Value = X.Id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        // HasRows reports whether the result set has any row, independent of the Read call above,
        // so one matching row gives HasRows true and a result of false.
        bool result = (!dataCommand.Reader.HasRows);
        dataCommand.Reader.Close();
        return result;
    }

    /// <summary>
    /// An Id of 0 marks a record not yet stored; any other value, including a negative one, goes to
    /// Edit.
    /// </summary>
    public void Save(ItemRecord2 X)
    {
        if (X.Id == 0)
        {
            SaveNew(X);
        }
        else
        {
            Edit(X);
        }
    }

    /// <summary>
    /// Runs a parameterless scalar query and converts its text form to an int.
    /// </summary>
    public int CountItems()
    {
        dataCommand.Command.Parameters.Clear();
        dataCommand.Command.CommandText = ResourceStrings.Decode(507156640);
        string diastring = dataCommand.Command.ExecuteScalar().ToString();
        int iD = 0;

        // TryParse leaves 0 when the text is not an integer: "42" gives 42, while an empty or
        // non-numeric result gives 0.
        int.TryParse(diastring, out iD);

        return iD;
    }

    /// <summary>
    /// Runs five lookup queries, all with the same single id parameter, and records for each
    /// whether it returned any row. If any did, only the flag column is set to true, as in
    /// Deactivate; if none did, two other commands run instead. The return value is true exactly
    /// when the flag path was taken.
    /// </summary>
    public bool DeleteIfUnreferenced(int idd)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507156687);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        // The reader is closed after every lookup before the shared command is rebuilt for the
        // next one.
        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool flag = dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();

        dataCommand.Command.Parameters.Clear();
        cmdText = ResourceStrings.Decode(507152136);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool flag1 = dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();

        dataCommand.Command.Parameters.Clear();
        cmdText = ResourceStrings.Decode(507152203);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool flag2 = dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();

        dataCommand.Command.Parameters.Clear();
        cmdText = ResourceStrings.Decode(507152258);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool flag3 = dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();

        dataCommand.Command.Parameters.Clear();
        cmdText = ResourceStrings.Decode(507152349);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool result = dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();

        // One row from any of the five lookups is enough to choose the flag update over the
        // two-command path.
        if ((((flag || flag1) || flag2) || flag3) || result)
        {
            dataCommand.Command.Parameters.Clear();
            // Same command text and parameters as Deactivate, so this branch has the same effect
            // as calling it.
            cmdText = ResourceStrings.Decode(507151894);
            dataCommand.NewBoolParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507030077);
            dataCommand.Parameter.Value = true;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.NewIntParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
            dataCommand.Parameter.Value = idd;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.Command.CommandText = cmdText;
            dataCommand.Command.ExecuteNonQuery();
        }
        else
        {
            // The two commands run in this order with the same id; the second is issued only after
            // the first completes.
            dataCommand.Command.Parameters.Clear();
            cmdText = ResourceStrings.Decode(507151919);
            dataCommand.NewIntParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
            dataCommand.Parameter.Value = idd;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.Command.CommandText = cmdText;
            dataCommand.Command.ExecuteNonQuery();

            dataCommand.Command.Parameters.Clear();
            cmdText = ResourceStrings.Decode(507151995);
            dataCommand.NewIntParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
            dataCommand.Parameter.Value = idd;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.Command.CommandText = cmdText;
            dataCommand.Command.ExecuteNonQuery();
        }
        // Recomputes the same condition used for the branch above, so callers learn which path
        // ran.
        return (((((flag || flag1) || flag2) || flag3) || result));
    }

    /// <summary>
    /// Writes true to the same flag column that DeleteIfUnreferenced sets to true. GetActiveItems
    /// selects rows where this column is false.
    /// </summary>
    public void Deactivate(int idd)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507151894);
        dataCommand.NewBoolParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        dataCommand.Parameter.Value = true;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads only the first row the query returns and maps four columns onto a new record.
    /// </summary>
    public ItemRecord2 GetById(int idd)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507152049);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507152155);
        dataCommand.Parameter.Value = idd;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Reader = dataCommand.Command.ExecuteReader();

        ItemRecord2 result = new ItemRecord2();

        try
        {
            // With no row, reading a column fails and the exception propagates, but the finally
            // block still closes the reader first.
            dataCommand.Reader.Read();
            result.Id = int.Parse(dataCommand.Reader[ResourceStrings.Decode(507007774)].ToString());
            result.Name = dataCommand.Reader[ResourceStrings.Decode(507010106)].ToString();
            result.Notes = dataCommand.Reader[ResourceStrings.Decode(507007886)].ToString();
            // bool.Parse accepts the "True"/"False" text that ToString gives for a boolean column
            // value.
            result.IsInactive = bool.Parse(dataCommand.Reader[ResourceStrings.Decode(507002982)].ToString());
        }
        finally
        {
            dataCommand.Reader.Close();
        }
        return result;
    }

    /// <summary>
    /// Passes false for the flag parameter, so rows that Deactivate or DeleteIfUnreferenced marked
    /// true are left out of the result.
    /// </summary>
    public ItemRecord2[] GetActiveItems()
    {
        // Starts empty, so a query with no rows returns a zero-length array rather than null.
        ItemRecord2[] result = new ItemRecord2[0];

        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507152072);
        dataCommand.NewBoolParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        dataCommand.Parameter.Value = false;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Reader = dataCommand.Command.ExecuteReader();

        while (dataCommand.Reader.Read())
        {
            int idx = result.Length;
            // The array grows by one slot per row, so n rows cause n resizes, each copying the
            // existing elements.
            Array.Resize(ref result, idx + 1);
            result[idx].Id = int.Parse(dataCommand.Reader[ResourceStrings.Decode(507007774)].ToString());
            result[idx].Name = dataCommand.Reader[ResourceStrings.Decode(507010106)].ToString();
            result[idx].Notes = dataCommand.Reader[ResourceStrings.Decode(507007886)].ToString();
            result[idx].IsInactive = bool.Parse(dataCommand.Reader[ResourceStrings.Decode(507002982)].ToString());
        }

        dataCommand.Reader.Close();
        return result;
    }

    /// <summary>
    /// Fills only Id and Name; Notes and IsInactive keep their default values.
    /// </summary>
    public ItemRecord2[] GetItemSummaries()
    {
        ItemRecord2[] result = new ItemRecord2[0];

        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507151628);

        // The command text is built by joining two pieces before it is assigned.
        cmdText += ResourceStrings.Decode(507151792);
        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();

        while (dataCommand.Reader.Read())
        {
            int idx = result.Length;
            Array.Resize(ref result, idx + 1);
            result[idx].Id = int.Parse(dataCommand.Reader[ResourceStrings.Decode(507007774)].ToString());
            result[idx].Name = dataCommand.Reader[ResourceStrings.Decode(507010106)].ToString();
        }

        dataCommand.Reader.Close();
        return result;
    }

    /// <summary>
    /// Same four-column mapping as GetActiveItems, but with no parameters, so flagged rows are
    /// included.
    /// </summary>
    public ItemRecord2[] GetAllItems()
    {
        ItemRecord2[] result = new ItemRecord2[0];

        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507151397);

        dataCommand.Command.CommandText = cmdText;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();

        while (dataCommand.Reader.Read())
        {
            int idx = result.Length;
            Array.Resize(ref result, idx + 1);
            result[idx].Id = int.Parse(dataCommand.Reader[ResourceStrings.Decode(507007774)].ToString());
            result[idx].Name = dataCommand.Reader[ResourceStrings.Decode(507010106)].ToString();
            result[idx].Notes = dataCommand.Reader[ResourceStrings.Decode(507007886)].ToString();
            result[idx].IsInactive = bool.Parse(dataCommand.Reader[ResourceStrings.Decode(507002982)].ToString());
        }

        dataCommand.Reader.Close();
        return result;
    }

    /// <summary>
    /// Inserts Name and Notes, then finds the new row's Id by scanning every stored item and
    /// keeping the highest Id whose Name matches.
    /// </summary>
    private void SaveNew(ItemRecord2 X)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507151477);
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507156658);
        dataCommand.Parameter.Value = X.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(506998615);
        dataCommand.Parameter.Value = X.Notes;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Command.ExecuteNonQuery();

        // A null Name is compared as an empty string; string.Equals still treats a stored null
        // name as different from it.
        string savedName = X.Name ?? string.Empty;
        int newId = 0;
        foreach (ItemRecord2 item in GetAllItems())
        {
            // Example: stored rows (3, "Pen") and (7, "Pen") with savedName "Pen" give newId 7.
            // With no match, newId stays 0.
            if (item.Id > newId && string.Equals(item.Name, savedName))
            {
                newId = item.Id;
            }
        }
        // Setting the Id here changes the caller's record, so a later Save on it goes to Edit.
        X.Id = newId;

        dataCommand.Command.Parameters.Clear();
        // The integer Id is concatenated into the command text between two fixed pieces instead of
        // being sent as a parameter; GetAllItems has already cleared the parameter list.
        cmdText = ResourceStrings.Decode(507151605) + X.Id + ResourceStrings.Decode(507151166);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Updates Name and Notes for the row identified by Id, using the same parameter names as
    /// IsNameAvailable and SaveNew.
    /// </summary>
    private void Edit(ItemRecord2 X)
    {
        dataCommand.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507151151);
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507156658);
        dataCommand.Parameter.Value = X.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(506998615);
        dataCommand.Parameter.Value = X.Notes;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Decode(507078055);
        dataCommand.Parameter.Value = X.Id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = cmdText;
        dataCommand.Command.ExecuteNonQuery();
    }
}
