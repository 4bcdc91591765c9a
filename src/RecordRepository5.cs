/*
 * Reads and writes records that carry Id, Name, Type, Note and IsActive fields, plus summary
 * rates, amount entries and totals, by running SQL texts fetched from ResourceStrings through one
 * shared command object. Every method follows the same sequence: clear the command's parameters,
 * look up the query text, build parameters, execute, and for reads walk myr and close it.
 * SaveRecord picks insert or update by Id, and SetRemovedStatus calls ExistsInAnyTable before
 * choosing its statement. The total methods assemble long queries from fragments and can append a
 * numeric filter.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

internal sealed class RecordRepository5
{
    /// <summary>
    /// Every method in the class reuses this one object. Each method therefore clears
    /// myp.Parameters before adding its own, so values from the previous call are not sent again.
    /// Each method that opens myr closes it before returning normally.
    /// </summary>
    ReportDataCommand dataCommand = new ReportDataCommand();

    public RecordRepository5()
    {

    }

    /// <summary>
    /// Runs a parameterless query and turns the first column of its first row into an int. If the
    /// text is "42" the result is 42. No row, an empty value or non-numeric text all give 0.
    /// </summary>
    public int GetRecordCount()
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507273359);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        int jml = 0;
        dataCommand.myr.Read();
        // With no row, sql still holds the query text, so the TryParse below fails and leaves jml
        // at 0.
        if (dataCommand.myr.HasRows) sql = dataCommand.myr[0].ToString();
        int.TryParse(sql, out jml);
        dataCommand.myr.Close();
        return jml;
    }

    /// <summary>
    /// Binds the record's Name and Id and returns true only when the query finds no row. A single
    /// matching row makes the result false.
    /// </summary>
    public bool IsNameAvailable(CategoryInfo m)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507273389);
        // Parameters are always built the same way. One of myv, myy, myx, myz or mza is called,
        // then mys gets a name and a value and is added to myp.Parameters. Here myv comes before a
        // string value and myy before an int value.
        dataCommand.myv();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277074);
        dataCommand.mys.Value = m.Name;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507114337);
        dataCommand.mys.Value = m.Id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        // The result is inverted, so true means no row came back.
        bool ada = !dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        return ada;
    }

    /// <summary>
    /// The only branch is on Id. Exactly 0 goes to InsertRecord, and any other value, negative ones
    /// included, goes to UpdateRecord.
    /// </summary>
    public void SaveRecord(CategoryInfo m)
    {
        if (m.Id == 0)
        {
            InsertRecord(m);
        }
        else
        {
            UpdateRecord(m);
        }
    }

    /// <summary>
    /// Runs up to seven lookup queries in a fixed order, each bound to bar_id, and returns true as
    /// soon as one of them yields a row. Later queries are skipped after a hit. False comes back
    /// only when all seven return no rows. Every step clears the parameters and closes the reader
    /// before the next query reuses the command.
    /// </summary>
    public bool ExistsInAnyTable(int bar_id)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507277058);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        bool ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507277129);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507277184);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507277263);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507276802);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507276888);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        // This last query binds bar_id twice, under two different parameter names, so its text
        // expects both.
        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507276959);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277044);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        ada = dataCommand.myr.HasRows;
        dataCommand.myr.Close();
        if (ada) return true;

        // Reached only when none of the seven queries produced a row.
        return false;
    }

    /// <summary>
    /// Chooses between two statements using ExistsInAnyTable. When bar_id is found, the statement
    /// also run by ClearRemovedStatus is executed with its flag set to true. Otherwise a different
    /// statement is run that binds only bar_id.
    /// </summary>
    public void SetRemovedStatus(int bar_id)
    {
        // ExistsInAnyTable clears the parameters and closes its reader itself, so the command is
        // ready for the statement that follows.
        if (ExistsInAnyTable(bar_id))
        {
            dataCommand.myp.Parameters.Clear();
            string sql = ResourceStrings.Lookup(507277028);
            dataCommand.myx();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
            dataCommand.mys.Value = true;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
            dataCommand.mys.Value = bar_id;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myp.CommandText = sql;
            dataCommand.myp.ExecuteNonQuery();
        }
        else
        {
            // This branch binds only the id and sends no flag value.
            dataCommand.myp.Parameters.Clear();
            string sql = ResourceStrings.Lookup(507276595);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
            dataCommand.mys.Value = bar_id;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myp.CommandText = sql;
            dataCommand.myp.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Runs the same statement as the first branch of SetRemovedStatus, but with the flag set to
    /// false. It does not check ExistsInAnyTable first.
    /// </summary>
    public void ClearRemovedStatus(int bar_id)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507277028);
        dataCommand.myx();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.mys.Value = false;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns a freshly built CategoryInfo. If no row matches bar_id, the fields keep their
    /// default values, so an Id of 0 signals that nothing was found.
    /// </summary>
    public CategoryInfo GetRecordById(int bar_id)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276613);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277126);
        dataCommand.mys.Value = bar_id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        CategoryInfo m = new CategoryInfo();
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows)
        {
            // Each column is converted to text and parsed. A null column gives an empty string,
            // which int.Parse and bool.Parse reject with a FormatException.
            m.Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            m.Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            m.Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            m.Note = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            // bool.Parse accepts "True" or "False" in any letter case, which is what a boolean
            // column value gives from ToString.
            m.IsActive =bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();
        return m;
    }

    /// <summary>
    /// Places pp directly into the query text between two fragments instead of binding it as a
    /// parameter. The loop fills only Id, Name, Note and IsActive, so Type keeps its default.
    /// </summary>
    public CategoryInfo[] FindRecordsByName(string pp)
    {
        CategoryInfo[] items = new CategoryInfo[0];
        dataCommand.myp.Parameters.Clear();
        // An empty search string is replaced by a fixed lookup value before it goes into the
        // query.
        if (pp == string.Empty) pp = ResourceStrings.Lookup(507014391);
        // Doubles each single quote so the value stays inside a quoted SQL literal, for example
        // O'Brien becomes O''Brien. A null pp skips this step, and concatenating null below adds
        // nothing.
        if (pp != null) pp = pp.Replace("'", "''");
        string sql = ResourceStrings.Lookup(507276690) + pp + ResourceStrings.Lookup(507276710);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read())
        {
            int i = items.Length;
            // Grows the array by one slot per row, so its final length equals the number of rows
            // read. With no rows, the empty array created above is returned.
            Array.Resize(ref items, i + 1);
            items[i].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            items[i].Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            items[i].Note = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            items[i].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();
        return items;
    }

    /// <summary>
    /// bag_id is written into the query as decimal text between two fragments, so 7 becomes the
    /// characters "7". All five fields are filled for each row.
    /// </summary>
    public CategoryInfo[] GetRecordsByParent(int bag_id)
    {
        CategoryInfo[] items = new CategoryInfo[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276764) + bag_id + ResourceStrings.Lookup(507276771);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read())
        {
            int i = items.Length;
            Array.Resize(ref items, i + 1);
            items[i].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            items[i].Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            items[i].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            items[i].Note = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            items[i].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();
        return items;
    }

    /// <summary>
    /// Same row mapping as GetRecordsByParent, but it uses a fixed query with no filter or
    /// parameters.
    /// </summary>
    public CategoryInfo[] GetAllRecords()
    {
        CategoryInfo[] items = new CategoryInfo[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276312);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read())
        {
            int i = items.Length;
            Array.Resize(ref items, i + 1);
            items[i].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            items[i].Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            items[i].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            items[i].Note = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            items[i].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();
        return items;
    }

    /// <summary>
    /// Binds Name, Type and Note, in that order, but no Id. The Id value for the new record is not
    /// read back, so the caller's object keeps Id 0.
    /// </summary>
    private void InsertRecord(CategoryInfo m)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276332);
        dataCommand.myv();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277074);
        dataCommand.mys.Value = m.Name;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507078055);
        dataCommand.mys.Value = m.Type;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myv();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.mys.Value = m.Note;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds the same three values as InsertRecord plus Id, under the same Id parameter name that
    /// IsNameAvailable uses.
    /// </summary>
    private void UpdateRecord(CategoryInfo m)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276441);
        dataCommand.myv();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507277074);
        dataCommand.mys.Value = m.Name;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507078055);
        dataCommand.mys.Value = m.Type;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myv();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.mys.Value = m.Note;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        // Id is added last. It is the value that picks which record the statement touches.
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507114337);
        dataCommand.mys.Value = m.Id;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// The query is made of two fragments joined directly. Only Id, Name and Rate are filled for
    /// each row.
    /// </summary>
    public CategoryInfo[] GetRecordSummaries()
    {
        CategoryInfo[] items = new CategoryInfo[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276516);
        sql += ResourceStrings.Lookup(507276159);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read())
        {
            int i = items.Length;
            Array.Resize(ref items, i + 1);
            items[i].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            items[i].Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            // TryParse sets Rate to 0 when the column is null, empty or not numeric, instead of
            // throwing.
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507218117)].ToString(), out items[i].Rate);
        }
        dataCommand.myr.Close();
        return items;
    }

    /// <summary>
    /// Uses the same first fragment as GetRecordSummaries, followed by a filter built by
    /// concatenating id. With no row, the returned object keeps its defaults.
    /// </summary>
    public CategoryInfo GetRecordSummaryById(int id)
    {
        CategoryInfo m = new CategoryInfo();
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507276516);
        // The id is written into the text as a decimal number between two fragments rather than
        // bound as a parameter.
        sql += ResourceStrings.Lookup(507276277) + id + ResourceStrings.Lookup(507070927);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows)
        {
            m.Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007030)].ToString());
            m.Name = dataCommand.myr[ResourceStrings.Lookup(507006812)].ToString();
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507218117)].ToString(), out m.Rate);
        }
        dataCommand.myr.Close();
        return m;
    }

    /// <summary>
    /// Branches on qty. A qty of exactly 0 runs a single statement bound to bar_id and a second int
    /// parameter fixed at 0. Any other qty first checks for an existing row using those same two
    /// values. It then runs one of two statements that share five trailing parameters.
    /// </summary>
    public void SaveAmountEntry(int bar_id, double qty)
    {
        // This is an exact floating-point comparison, so a tiny value such as 0.0001 takes the
        // non-zero path.
        if (qty == 0)
        {
            dataCommand.myp.Parameters.Clear();
            string sql = ResourceStrings.Lookup(507275840);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507114337);
            dataCommand.mys.Value = bar_id;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507224786);
            dataCommand.mys.Value = 0;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myp.CommandText = sql;
            dataCommand.myp.ExecuteNonQuery();
        }
        else
        {
            // check
            dataCommand.myp.Parameters.Clear();
            // Parameters are cleared again after this check so its two values are not sent along
            // with the write that follows.
            string sql = ResourceStrings.Lookup(507275959);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507114337);
            dataCommand.mys.Value = bar_id;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507224786);
            dataCommand.mys.Value = 0;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myp.CommandText = sql;
            dataCommand.myr = dataCommand.myp.ExecuteReader();
            dataCommand.myr.Read();
            bool ada = dataCommand.myr.HasRows;
            dataCommand.myr.Close();
            // end check
            dataCommand.myp.Parameters.Clear();
            // When the check found a row, the chosen statement also receives today's date and a
            // time string. Otherwise a different statement is used that has no date or time
            // parameters.
            if (ada)
            {
                sql = ResourceStrings.Lookup(507276024);
                dataCommand.myz();
                dataCommand.mys.Value = DateTime.Now.Date;
                dataCommand.mys.ParameterName = ResourceStrings.Lookup(507146287);
                dataCommand.myp.Parameters.Add(dataCommand.mys);
                dataCommand.myz();
                // Combines the hour, a lookup separator and the minute as an unpadded string. For
                // example, hour 14 and minute 7 give "14", then the separator, then "7", not "07".
                dataCommand.mys.Value = DateTime.Now.Hour + ResourceStrings.Lookup(507061177) + DateTime.Now.Minute;
                dataCommand.mys.ParameterName = ResourceStrings.Lookup(507146332);
                dataCommand.myp.Parameters.Add(dataCommand.mys);
            }
            else
            {
                sql = ResourceStrings.Lookup(507275673);
            }
            // These five parameters are added for both statements, after any date and time ones.
            // mza is called only before the double qty.
            dataCommand.mza();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507228320);
            dataCommand.mys.Value = qty;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050309);
            // The mode and current id come from static calls on other classes, read at the moment
            // the entry is saved.
            dataCommand.mys.Value = ItemGateway.GetMode();
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
            dataCommand.mys.Value = EntryRepository.GetCurrentId();
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507114337);
            dataCommand.mys.Value = bar_id;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507224786);
            dataCommand.mys.Value = 0;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myp.CommandText = sql;
            dataCommand.myp.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Builds the query from 13 fixed fragments. When btg_id is non-zero, a filter fragment
    /// followed by the id is appended. A btg_id of 0 adds no filter.
    /// </summary>
    public double GetTotalAmount(int btg_id)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507275276);
        sql += ResourceStrings.Lookup(507275309);
        sql += ResourceStrings.Lookup(507275405);
        sql += ResourceStrings.Lookup(507254531);
        sql += ResourceStrings.Lookup(507254656);
        sql += ResourceStrings.Lookup(507254297);
        sql += ResourceStrings.Lookup(507254403);
        sql += ResourceStrings.Lookup(507254511);
        sql += ResourceStrings.Lookup(507254139);
        sql += ResourceStrings.Lookup(507254259);
        sql += ResourceStrings.Lookup(507253839);
        sql += ResourceStrings.Lookup(507253922);
        sql += ResourceStrings.Lookup(507253535);
        if (btg_id != 0) sql += ResourceStrings.Lookup(507253517) + btg_id;
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        double stk = 0;
        dataCommand.myr.Read();
        // With no row, a null value or unparsable text, stk stays 0.
        if (dataCommand.myr.HasRows) double.TryParse(dataCommand.myr[0].ToString(), out stk);
        dataCommand.myr.Close();
        // Rounds to two decimals, so 12.3456 is returned as 12.35.
        return Math.Round(stk, 2);
    }

    /// <summary>
    /// Shares its first, last and filter fragments with GetTotalAmount but uses a different middle
    /// section. It also binds a date parameter.
    /// </summary>
    public double GetTotalAmountOnDate(int btg_id, DateTime tgl)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507275276);
        sql += ResourceStrings.Lookup(507253550);
        sql += ResourceStrings.Lookup(507253702);
        sql += ResourceStrings.Lookup(507253316);
        sql += ResourceStrings.Lookup(507253490);
        sql += ResourceStrings.Lookup(507253094);
        sql += ResourceStrings.Lookup(507252765);
        sql += ResourceStrings.Lookup(507252887);
        sql += ResourceStrings.Lookup(507256593);
        sql += ResourceStrings.Lookup(507256710);
        sql += ResourceStrings.Lookup(507256322);
        sql += ResourceStrings.Lookup(507256468);
        sql += ResourceStrings.Lookup(507253535);
        if (btg_id != 0) sql += ResourceStrings.Lookup(507253517) + btg_id;
        dataCommand.myz();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        // Only the date part is bound, so a time of 15:30 is dropped to midnight of the same day.
        dataCommand.mys.Value = tgl.Date;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        double stk = 0;
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows) double.TryParse(dataCommand.myr[0].ToString(), out stk);
        dataCommand.myr.Close();
        return Math.Round(stk, 2);
    }

    /// <summary>
    /// Returns two totals from the first and second columns of one query row. The btg_id filter
    /// works the same way as in GetTotalAmount.
    /// </summary>
    public void GetAmountRange(int btg_id, out double in_tdkbyr, out double out_tdkbyr)
    {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507256572);
        sql += ResourceStrings.Lookup(507256126);
        sql += ResourceStrings.Lookup(507256245);
        sql += ResourceStrings.Lookup(507255859);
        sql += ResourceStrings.Lookup(507255968);
        sql += ResourceStrings.Lookup(507255600);
        sql += ResourceStrings.Lookup(507255728);
        sql += ResourceStrings.Lookup(507255346);
        sql += ResourceStrings.Lookup(507255477);
        sql += ResourceStrings.Lookup(507255059);
        sql += ResourceStrings.Lookup(507253535);
        if (btg_id != 0) sql += ResourceStrings.Lookup(507253517) + btg_id;
        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        // Both outputs are set to 0 before reading, so each one has a value even when no row or no
        // parsable number comes back.
        in_tdkbyr = 0;
        out_tdkbyr = 0;
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows)
        {
            // Each column is parsed separately. An unparsable first column leaves in_tdkbyr at 0
            // and does not affect out_tdkbyr.
            double.TryParse(dataCommand.myr[0].ToString(), out in_tdkbyr);
            double.TryParse(dataCommand.myr[1].ToString(), out out_tdkbyr);
        }
        dataCommand.myr.Close();
    }
}
