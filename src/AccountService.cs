/*
 * Reads and writes contact-style records (name, phone, address, email, note, active flag) and
 * their child item rows through one shared command object, and builds search result sets and a
 * printed report from them. Each public method first clears the shared command's parameter list,
 * then sets command text from ResourceStrings.Lookup and binds values one at a time, so two calls
 * on one instance must not overlap. SaveVisit and SaveItem choose between insert and update by
 * whether an id is zero, and send item writes through InsertFollowUp or UpdateItem. Readers opened
 * on the shared command are closed before the reading methods return, and DataSet results are
 * filled through myt.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.Windows.Forms;
using MdiTabStrip;


public sealed class AccountService
{
    /// <summary>
    /// Single command holder shared by every method, so parameters, command text and the open
    /// reader all carry over from one call to the next. That is why each method clears Parameters
    /// before binding its own values.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public AccountService()
    {
    }

    /// <summary>
    /// Saves a record and returns its id. An id of zero means the record is new; any other id means
    /// update. Child item work only happens when visit.Parent.Level is above zero.
    /// </summary>
    public int SaveVisit(ProductInfo visit)
    {
        if (visit.Id == 0)
        {
            // The new id must be written back before InsertFollowUp runs, because InsertFollowUp
            // binds visit.Id as the owning record's key.
            visit.Id = InsertVisit(visit);
            // The id that InsertFollowUp returns is not stored here, so visit.Parent.Id keeps its
            // previous value on this path.
            if (visit.Parent.Level > 0) InsertFollowUp(visit);
            // With the option on, a modal VisitDialog opens for the new id, and SaveVisit does not
            // return until it is closed.
            if (ConfigLoader.Options.ShowHeaderLine)
            {
                VisitDialog visitForm = new VisitDialog(visit.Id);
                visitForm.ShowDialog();
            }
        }
        else
        {
            UpdateVisit(visit);
            // For an existing record, a parent with id zero has never been written and is
            // inserted; otherwise its row is updated. Example: Level 2 and Parent.Id 0 lead to
            // InsertFollowUp; Level 2 and Parent.Id 7 lead to UpdateItem.
            if (visit.Parent.Level > 0)
                if (visit.Parent.Id == 0)
                {
                    InsertFollowUp(visit);
                }
                else
                {
                    UpdateItem(visit);
                }
        }
        return visit.Id;
    }

    /// <summary>
    /// Saves only the child item and returns its id. A Parent.Id of zero leads to an insert whose
    /// new id is stored back into Parent.Id. Any other value leads to an update, and the existing
    /// id is returned.
    /// </summary>
    public int SaveItem(ProductInfo visit)
    {
        if (visit.Parent.Id == 0)
        {
            visit.Parent.Id = InsertFollowUp(visit);
        }
        else
        {
            UpdateItem(visit);
        }
        return visit.Parent.Id;
    }

    /// <summary>
    /// Sets the active flag to true for the row identified by code. It differs from Deactivate only
    /// in the bound boolean value.
    /// </summary>
    public void Activate(int code)
    {
        // Each parameter is built in the same order: call myx, myy or myv, then set the name, then
        // the value, then add it. myx comes before boolean values, myy before integers and myv
        // before strings.
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129657);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = true;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Mirror of Activate with the flag bound as false, using the same command text and parameter
    /// names.
    /// </summary>
    public void Deactivate(int code)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129657);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns true when the lookup query, bound with the given name and code, yields at least one
    /// row. HasRows reports this whether or not the single Read succeeded.
    /// </summary>
    public bool ExistsByName(int code, string name)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129723);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507014781);
        command.mys.Value = name;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        bool test = command.myr.HasRows;
        command.myr.Close();
        return test;
    }

    /// <summary>
    /// Reads the boolean flag column of the record with this code. The code expects a row to exist,
    /// because the result of Read is not checked before the column is indexed.
    /// </summary>
    public bool GetFlag(int code)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129801);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        // The column value goes through its string form into bool.Parse, so it must read as "True"
        // or "False" in any letter case. An empty string from a DBNull value would make bool.Parse
        // throw.
        bool flag = bool.Parse(command.myr[ResourceStrings.Lookup(507002982)].ToString());
        command.myr.Close();
        return flag;
    }

    /// <summary>
    /// Loads one record by code with the same query GetFlag uses, then runs a second query that
    /// reuses the code parameter still bound on the command to collect the child rows.
    /// </summary>
    public ProductInfo GetVisit(int code)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129801);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myr = command.myp.ExecuteReader();
        ProductInfo visit = new ProductInfo();
        command.myr.Read();
        // All fields are read through their string forms. The id and the active flag must parse,
        // while the text fields take whatever the column holds, including an empty string for
        // DBNull.
        visit.Id = int.Parse(command.myr[ResourceStrings.Lookup(507002910)].ToString());
        visit.Name = command.myr[ResourceStrings.Lookup(507010121)].ToString();
        visit.Phone = command.myr[ResourceStrings.Lookup(507010229)].ToString();
        visit.Address = command.myr[ResourceStrings.Lookup(507010199)].ToString();
        visit.Email = command.myr[ResourceStrings.Lookup(507010259)].ToString();
        visit.Note = command.myr[ResourceStrings.Lookup(507007886)].ToString();
        visit.IsActive = bool.Parse(command.myr[ResourceStrings.Lookup(507002982)].ToString());
        command.myr.Close();
        // Parameters are not cleared here on purpose: the child query runs against the same bound
        // code value as the first query.
        command.myp.CommandText = ResourceStrings.Lookup(507129357);
        command.myr = command.myp.ExecuteReader();
        // Starts with an empty array so a record with no child rows returns Children with length
        // zero instead of null.
        visit.Children = new AccountInfo[0];
        while (command.myr.Read())
        {
            // Grows the array by one slot per row read. Three rows resize it to 1, 2 and then 3
            // elements, and each row is written into the last slot.
            Array.Resize(ref visit.Children, visit.Children.Length + 1);
            int i = visit.Children.Length - 1;
            visit.Children[i].Id = int.Parse(command.myr[ResourceStrings.Lookup(507096868)].ToString());
            visit.Children[i].Level = int.Parse(command.myr[ResourceStrings.Lookup(507129411)].ToString());
            visit.Children[i].Name = command.myr[ResourceStrings.Lookup(507003013)].ToString();
            visit.Children[i].Code = command.myr[ResourceStrings.Lookup(507129462)].ToString();
            visit.Children[i].Description = command.myr[ResourceStrings.Lookup(507129464)].ToString();
            visit.Children[i].Unit = command.myr[ResourceStrings.Lookup(507129452)].ToString();
            visit.Children[i].Description = command.myr[ResourceStrings.Lookup(507017303)].ToString();
            visit.Children[i].Size = command.myr[ResourceStrings.Lookup(507007886)].ToString();
        }
        command.myr.Close();
        return visit;
    }

    /// <summary>
    /// Loads a single child item by its own id, using a different parameter name than the record
    /// lookups. A throwaway ProductInfo is used only as a place to hold a one-element array.
    /// </summary>
    public AccountInfo GetItem(int code)
    {
        command.myp.Parameters.Clear();
        ProductInfo visit = new ProductInfo();
        command.myp.CommandText = ResourceStrings.Lookup(507129491);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507129567);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myr = command.myp.ExecuteReader();
        visit.Children = new AccountInfo[1];
        // Every row writes into slot 0, so if several rows come back the last one read is
        // returned. With no rows, the element stays as the array created it.
        while (command.myr.Read())
        {
            int i = 0;
            visit.Children[i].Id = int.Parse(command.myr[ResourceStrings.Lookup(507096868)].ToString());
            visit.Children[i].Level = int.Parse(command.myr[ResourceStrings.Lookup(507129411)].ToString());
            visit.Children[i].Name = command.myr[ResourceStrings.Lookup(507003013)].ToString();
            visit.Children[i].Code = command.myr[ResourceStrings.Lookup(507129462)].ToString();
            visit.Children[i].Description = command.myr[ResourceStrings.Lookup(507129464)].ToString();
            visit.Children[i].Unit = command.myr[ResourceStrings.Lookup(507129452)].ToString();
            visit.Children[i].Description = command.myr[ResourceStrings.Lookup(507017303)].ToString();
            visit.Children[i].Size = command.myr[ResourceStrings.Lookup(507007886)].ToString();
        }
        command.myr.Close();
        return visit.Children[0];
    }

    /// <summary>
    /// Returns every record whose active flag matches false, as a DataSet filled by myt from the
    /// command with that single boolean parameter bound.
    /// </summary>
    public DataSet GetAllVisits()
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129546);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        DataSet result = new DataSet();
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Fills a DataSet from a query with no parameters. Clearing first stops values left on the
    /// shared command from an earlier call being sent along.
    /// </summary>
    public DataSet GetLookupData()
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507129112);
        DataSet result = new DataSet();
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Builds the search SQL piece by piece. The fixed head depends on matchSecond, an optional
    /// filter comes from steps, then exactly one match clause is chosen, then optional date bounds
    /// are added. Only the search text is bound as a parameter.
    /// </summary>
    public DataSet SearchVisits(string searchText, bool matchFirst, bool matchSecond, bool matchThird, int dateFrom, int dateTo, int[] steps)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507129123);
        if (matchSecond) sql += ResourceStrings.Lookup(507129274);
        else sql += ResourceStrings.Lookup(507129296);
        sql += ResourceStrings.Lookup(507129338);
        // Only the first element of steps is used, and only when it is above zero. An empty array
        // skips the filter, while a null array throws on Length.
        if (steps.Length != 0 && steps[0] > 0) sql += ResourceStrings.Lookup(507128858) + steps[0];
        sql += ResourceStrings.Lookup(507128989);
        sql += ResourceStrings.Lookup(507128587);
        // The flags are tested in the order first, third, second. If several are set, the earliest
        // one in that order wins. Example: matchFirst and matchSecond both true pick the first
        // clause, although matchSecond has already chosen the head text above.
        if (matchFirst)
        {
            sql += ResourceStrings.Lookup(507128636);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            // The search text is wrapped on both sides with the same looked-up string before
            // binding, so the clause receives the wrapped value rather than the raw input.
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        else if (matchThird)
        {
            sql += ResourceStrings.Lookup(507128659);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        else if (matchSecond)
        {
            sql += ResourceStrings.Lookup(507128681);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        else
        {
            // With no flag set, the text is bound as an integer instead. int.TryParse leaves
            // number at 0 on failure, so "42" binds 42 and "abc" binds 0.
            sql += ResourceStrings.Lookup(507128763);
            command.myy();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            int number = 0;
            int.TryParse(searchText, out number);
            command.mys.Value = number;
            command.myp.Parameters.Add(command.mys);
        }
        // A zero date means that bound is left open. Non-zero values are appended to the SQL text
        // as digits, not bound. Example: dateFrom 20230101 and dateTo 0 add only the lower bound.
        if (dateFrom != 0) sql += ResourceStrings.Lookup(507128782) + dateFrom;
        if (dateTo != 0) sql += ResourceStrings.Lookup(507128827) + dateTo;
        command.myp.CommandText = sql;
        DataSet result = new DataSet();
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Builds a three-table report and shows it. Two tables come from bound queries and one from a
    /// text query assembled with ReportQueries.EscapeLiteral. Each is filled into one DataSet under
    /// a looked-up table name and attached to the report table of the same name.
    /// </summary>
    public void PrintVisitReport(string searchText, bool matchFirst, bool matchSecond, bool matchThird, int dateFrom, string columnText, int dateTo, string filterText)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507128340);
        sql += ResourceStrings.Lookup(507128379);
        sql += ResourceStrings.Lookup(507129338);
        sql += ResourceStrings.Lookup(507128391);
        // Same flag order as SearchVisits, but with no fallback branch. When no flag is set, no
        // match clause and no parameter are added.
        if (matchFirst)
        {
            sql += ResourceStrings.Lookup(507128636);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        else if (matchThird)
        {
            sql += ResourceStrings.Lookup(507128659);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        else if (matchSecond)
        {
            sql += ResourceStrings.Lookup(507128681);
            command.myv();
            command.mys.ParameterName = ResourceStrings.Lookup(507014781);
            command.mys.Value = ResourceStrings.Lookup(506994226) + searchText + ResourceStrings.Lookup(506994226);
            command.myp.Parameters.Add(command.mys);
        }
        if (dateFrom != 0) sql += ResourceStrings.Lookup(507128782) + dateFrom;
        if (dateTo != 0) sql += ResourceStrings.Lookup(507128827) + dateTo;
        command.myp.CommandText = sql;
        DataSet result = new DataSet();
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result, ResourceStrings.Lookup(507128574));
        // Cleared before the second fill so the search parameter bound above is not sent with a
        // query that has no parameters.
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507128554);
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result, ResourceStrings.Lookup(507128078));
        ReportDocumentZeta report = new ReportDocumentZeta();
        report.Database.Tables[ResourceStrings.Lookup(507128574)].SetDataSource(result.Tables[ResourceStrings.Lookup(507128574)]);
        report.Database.Tables[ResourceStrings.Lookup(507128078)].SetDataSource(result.Tables[ResourceStrings.Lookup(507128078)]);
        command.myp.Parameters.Clear();
        // This third query is plain text with no bound parameters. columnText, filterText and,
        // when present, searchText are passed through ReportQueries.EscapeLiteral before being
        // joined with the same separator string.
        sql = ResourceStrings.Lookup(507011205);
        sql = sql + ResourceStrings.Lookup(507128112) + ReportQueries.EscapeLiteral(columnText);
        sql += ResourceStrings.Lookup(507008510);
        sql += ReportQueries.EscapeLiteral(filterText);
        // The match label and the search text are appended only for a non-empty search. The label
        // again follows the first, third, second order, and no label is added when no flag is set.
        if (searchText != string.Empty)
        {
            sql += ResourceStrings.Lookup(507008510);
            if (matchFirst) sql += ResourceStrings.Lookup(507003818);
            else if (matchThird) sql += ResourceStrings.Lookup(507128111);
            else if (matchSecond) sql += ResourceStrings.Lookup(507128180);
            sql += ResourceStrings.Lookup(507008510);
            sql += ReportQueries.EscapeLiteral(searchText);
        }
        sql += ResourceStrings.Lookup(507011252);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(result.Tables[ResourceStrings.Lookup(507008219)]);
        // The viewer is shown non-modally, so this method returns while the report is still open.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }

    /// <summary>
    /// Looks up an id and a name from a wrapped code string. It returns 0 and an empty name when no
    /// row matches.
    /// </summary>
    public int GetIdByCode(string code, out string name)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507128215);
        sql += ResourceStrings.Lookup(507128235);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507014781);
        command.mys.Value = ResourceStrings.Lookup(506994226) + code + ResourceStrings.Lookup(506994226);
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        int id = 0;
        command.myr = command.myp.ExecuteReader();
        if (command.myr.Read())
        {
            // The sql variable is reused to hold the id text. If no row is read it still holds the
            // query text, so the TryParse below fails and the method returns 0.
            sql = command.myr[ResourceStrings.Lookup(507002910)].ToString();
            name = command.myr[ResourceStrings.Lookup(507010121)].ToString();
        }
        else name = string.Empty;
        command.myr.Close();
        int.TryParse(sql, out id);
        return id;
    }

    /// <summary>
    /// Inserts a new record from the visit's fields, then runs a second looked-up query on the same
    /// command to fetch the new id. It returns 0 when that result does not parse as an integer.
    /// </summary>
    private int InsertVisit(ProductInfo visit)
    {
        command.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507128290);
        sql += ResourceStrings.Lookup(507127895);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127928);
        command.mys.Value = visit.Name;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127912);
        command.mys.Value = visit.Address;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127964);
        command.mys.Value = visit.Phone;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127936);
        command.mys.Value = visit.Email;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = visit.Note;
        command.myp.Parameters.Add(command.mys);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = visit.IsActive;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
        // The insert parameters are still bound when the id query runs, because they are not
        // cleared between the two statements.
        sql = ResourceStrings.Lookup(507127988);
        command.myp.CommandText = sql;
        // ExecuteScalar returning DBNull becomes an empty string and then id 0. A null result
        // would make ToString throw.
        sql = command.myp.ExecuteScalar().ToString();
        int id = 0;
        int.TryParse(sql, out id);
        return id;
    }

    /// <summary>
    /// Inserts a child item row tied to visit.Id, binding the parent's level, name, code,
    /// description, unit and size, then reads back its id the same way InsertVisit does.
    /// </summary>
    private int InsertFollowUp(ProductInfo visit)
    {
        command.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507172668);
        sql += ResourceStrings.Lookup(507172753);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        // visit.Id must already hold the saved record's id. SaveVisit assigns it from InsertVisit
        // before calling this.
        command.mys.Value = visit.Id;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507172830);
        command.mys.Value = visit.Parent.Level;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172802);
        command.mys.Value = visit.Parent.Name;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172853);
        command.mys.Value = visit.Parent.Code;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172836);
        command.mys.Value = visit.Parent.Description;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172841);
        command.mys.Value = visit.Parent.Unit;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172381);
        command.mys.Value = visit.Parent.Description;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = visit.Parent.Size;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
        // Fetches the new item id with the insert parameters still bound. DBNull ends up as 0
        // through TryParse.
        sql = ResourceStrings.Lookup(507172353);
        sql += ResourceStrings.Lookup(507172561);
        command.myp.CommandText = sql;
        sql = command.myp.ExecuteScalar().ToString();
        int id = 0;
        int.TryParse(sql, out id);
        return id;
    }

    /// <summary>
    /// Writes the visit's fields back to the record with visit.Id. It binds the same names and
    /// values as InsertVisit, plus the id used as the key.
    /// </summary>
    private void UpdateVisit(ProductInfo visit)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507172597);
        sql += ResourceStrings.Lookup(507172135);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127928);
        command.mys.Value = visit.Name;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127912);
        command.mys.Value = visit.Address;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127964);
        command.mys.Value = visit.Phone;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127936);
        command.mys.Value = visit.Email;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = visit.Note;
        command.myp.Parameters.Add(command.mys);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = visit.IsActive;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = visit.Id;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Updates an existing child item from visit.Parent. It binds both the owning record's id and
    /// the item's own Parent.Id, so both must be set before the call.
    /// </summary>
    public void UpdateItem(ProductInfo visit)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507172220);
        sql += ResourceStrings.Lookup(507172348);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507172830);
        command.mys.Value = visit.Parent.Level;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172802);
        command.mys.Value = visit.Parent.Name;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172853);
        command.mys.Value = visit.Parent.Code;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172836);
        command.mys.Value = visit.Parent.Description;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172841);
        command.mys.Value = visit.Parent.Unit;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507172381);
        command.mys.Value = visit.Parent.Description;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = visit.Parent.Size;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507045789);
        command.mys.Value = visit.Id;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507129567);
        command.mys.Value = visit.Parent.Id;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns true when the check query, bound with this item code, finds no rows. It is the
    /// negation of the HasRows test in ExistsByName.
    /// </summary>
    public bool IsNotReferenced(int code)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507171893);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507129567);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        bool test = command.myr.HasRows;
        command.myr.Close();
        return !test;
    }

    /// <summary>
    /// Runs the delete query for this code, bound under the same parameter name that GetItem and
    /// IsNotReferenced use. Nothing is returned, so a code that matches no row passes silently.
    /// </summary>
    public void DeleteVisit(int code)
    {
        command.myp.Parameters.Clear();
        command.myp.CommandText = ResourceStrings.Lookup(507171953);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507129567);
        command.mys.Value = code;
        command.myp.Parameters.Add(command.mys);
        command.myp.ExecuteNonQuery();
    }
}
