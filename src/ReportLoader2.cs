/*
 * Runs the database work for reports and for ItemCategory rows. ReportLoader2 inserts report
 * records, returns filtered and sorted report data as a DataSet, and opens a report viewer.
 * RecordRepository3 checks, saves, activates, deactivates and lists ItemCategory rows. SQL
 * fragments and parameter names all come from ResourceStrings.Lookup. Each class owns one
 * ReportDataCommand whose Command, Parameter, Reader and Adapter are reused by every method. A
 * method clears the parameter list, adds parameters one at a time through the shared Parameter
 * slot, sets CommandText, and then executes, reads or fills; methods that open a reader close it
 * before returning.
 */
using System;
using System.Windows.Forms;
using System.Data;

/// <summary>
/// Inserts report records and builds report queries from a report type, an optional date range, an
/// optional filter id and a sort choice. QueryReportData and ShowReport assemble the query with
/// identical steps, so a change to one must be mirrored in the other.
/// </summary>
internal sealed class ReportLoader2 {
   /// <summary>
   /// One command object is shared by all methods of this instance, so calls on the same instance
   /// must not overlap; each method resets its parameters before use.
   /// </summary>
   private ReportDataCommand data = new ReportDataCommand();

    /// <summary>
    /// Parallel to sortCaptions: sortIndex picks the clause appended at the end of the query and
    /// the caption added to the title. Both arrays must keep the same length and order. Any
    /// sortIndex other than 0 or 1 throws IndexOutOfRangeException.
    /// </summary>
    private string[] sortClauses = new string[] {
        ResourceStrings.Lookup(507035511),
        ResourceStrings.Lookup(507030691)
    };

    /// <summary>
    /// Captions shown in the report title for the matching sortClauses entry.
    /// </summary>
    private string[] sortCaptions = new string[] {
        ResourceStrings.Lookup(507030741),
        ResourceStrings.Lookup(507030780)
    };

   public ReportLoader2() {}
   /// <summary>
   /// Writes one row from the record's six fields plus two values fetched at call time. The ItemId
   /// and GroupId parameters are used under the same names by RecordRepository3.
   /// </summary>
   public void InsertRecord(ReportRecord record) {
      // Parameters left over from an earlier call on the shared command would otherwise be sent
      // with this statement.
      data.Command.Parameters.Clear();

      // The statement text is split across two lookups, and the second is appended to the first.
      data.Command.CommandText = ResourceStrings.Lookup(507028558);
      data.Command.CommandText += ResourceStrings.Lookup(507028695);

      // Each parameter follows the same steps: create it in the shared Parameter slot, name it,
      // set its value, then add it. If the provider binds parameters by position, the order of
      // these additions must match the statement.
      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
      data.Parameter.Value = record.ItemId;

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028268);
      data.Parameter.Value = record.GroupId;

      data.Command.Parameters.Add(data.Parameter);

      data.NewStringParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
      data.Parameter.Value = record.Notes;

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
      data.Parameter.Value = record.FirstValue;

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028312);
      data.Parameter.Value = record.SecondValue;

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028296);
      data.Parameter.Value = record.ThirdValue;

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028344);
      // The mode is not part of the record; it is read from ItemGateway when the insert runs.
      data.Parameter.Value = ItemGateway.GetMode();

      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
      // The current entry id also comes from outside the record, from EntryRepository at insert
      // time.
      data.Parameter.Value = EntryRepository.GetCurrentId();

      data.Command.Parameters.Add(data.Parameter);

      // Executes the insert and ignores the affected row count.
      data.Command.ExecuteNonQuery();
   }
   /// <summary>
   /// Returns the rows for one report type in a new DataSet, in a table with the adapter's default
   /// name. filterId 0 means no id filter. fromDate and toDate are used only when filterByDate is
   /// true.
   /// </summary>
   public DataSet QueryReportData(int filterId, DateTime fromDate, DateTime toDate, bool filterByDate, int reportType, int sortIndex) {
      data.Command.Parameters.Clear();
      string where = string.Empty;
      // A date filter starts the where text and adds two date parameters. Otherwise where stays
      // empty and no parameters are added.
      if (filterByDate) {
         where = ResourceStrings.Lookup(507009945);
         data.NewDateParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
         data.Parameter.Value = fromDate;
         data.Command.Parameters.Add(data.Parameter);

         data.NewDateParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
         data.Parameter.Value = toDate;
         data.Command.Parameters.Add(data.Parameter);
      }
      // The id is appended as literal text, not as a parameter. A filterId of 0 adds nothing.
      if (filterId != 0) {
         // The connector depends on whether a date filter was written first. For example,
         // filterByDate false with filterId 7 gives Lookup(507009567) + Lookup(507009589) + "7";
         // with filterByDate true the date fragment is followed by Lookup(507009537) +
         // Lookup(507009589) + "7".
         if (where == string.Empty) where = ResourceStrings.Lookup(507009567); else where += ResourceStrings.Lookup(507009537);
         where = where + ResourceStrings.Lookup(507009589) + filterId;
      }
      string query = string.Empty;

      // Each report type 0 to 5 has its own head and middle fragments around the shared where
      // text, followed by the sort clause. Any other reportType leaves query empty.
      if (reportType == 0) query = ResourceStrings.Lookup(507028333) + where + ResourceStrings.Lookup(507028462) + sortClauses[sortIndex];
      else if (reportType == 1) query = ResourceStrings.Lookup(507027980) + where + ResourceStrings.Lookup(507028106) + sortClauses[sortIndex];
      else if (reportType == 2) query = ResourceStrings.Lookup(507028183) + where + ResourceStrings.Lookup(507027755) + sortClauses[sortIndex];
      else if (reportType == 3) query = ResourceStrings.Lookup(507027830) + where + ResourceStrings.Lookup(507027950) + sortClauses[sortIndex];
      else if (reportType == 4) query = ResourceStrings.Lookup(507027511) + where + ResourceStrings.Lookup(507027649) + sortClauses[sortIndex];
      else if (reportType == 5) query = ResourceStrings.Lookup(507031304) + where + ResourceStrings.Lookup(507031075) + sortClauses[sortIndex];

      data.Command.CommandText = query;

      // The adapter reuses the same command, together with the date parameters added above.
      data.Adapter.SelectCommand = data.Command;

      DataSet dataSet = new DataSet();
      data.Adapter.Fill(dataSet);

      return dataSet;
   }
   /// <summary>
   /// Builds the same query as QueryReportData and a matching title. It fills two tables into one
   /// DataSet, binds them to a new ReportDocumentTwo and opens a viewer. The title parameter is
   /// extended locally and the caller's string is unchanged.
   /// </summary>
   public void ShowReport(int filterId, DateTime fromDate, DateTime toDate, bool filterByDate, int reportType, int sortIndex, string title) {
      data.Command.Parameters.Clear();
      string where = string.Empty;
      if (filterByDate) {
         where = ResourceStrings.Lookup(507009945);
         data.NewDateParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
         data.Parameter.Value = fromDate;
         data.Command.Parameters.Add(data.Parameter);

         data.NewDateParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
         data.Parameter.Value = toDate;
         data.Command.Parameters.Add(data.Parameter);
      }
      if (filterId != 0) {
         if (where == string.Empty) where = ResourceStrings.Lookup(507009567); else where += ResourceStrings.Lookup(507009537);
         where = where + ResourceStrings.Lookup(507009589) + filterId;
      }
      string query = string.Empty;

      // Each branch sets both the query and the report-type suffix of the title, so a new report
      // type needs both.
      if (reportType == 0) {
         query = ResourceStrings.Lookup(507028333) + where + ResourceStrings.Lookup(507028462) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507031187);
      } else if (reportType == 1) {
         query = ResourceStrings.Lookup(507027980) + where + ResourceStrings.Lookup(507028106) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507031234);
      } else if (reportType == 2) {
         query = ResourceStrings.Lookup(507028183) + where + ResourceStrings.Lookup(507027755) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507030793);
      } else if (reportType == 3) {
         query = ResourceStrings.Lookup(507027830) + where + ResourceStrings.Lookup(507027950) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507030904);
      } else if (reportType == 4) {
         query = ResourceStrings.Lookup(507027511) + where + ResourceStrings.Lookup(507027649) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507030989);
      } else if (reportType == 5) {
         query = ResourceStrings.Lookup(507031304) + where + ResourceStrings.Lookup(507031075) + sortClauses[sortIndex];
         title += ResourceStrings.Lookup(507030608);
      }
      // The separator from Lookup(507004003) comes before the sort caption and again before the
      // date range.
      title = title + ResourceStrings.Lookup(507004003) + sortCaptions[sortIndex];
      if (filterByDate) {
         title += ResourceStrings.Lookup(507004003);
         // Year, month and day are appended as plain integers, so month 3 appears as "3" and not
         // "03".
         title = title + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day
            + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
      }
      data.Command.CommandText = query;
      data.Adapter.SelectCommand = data.Command;

      ReportDocumentTwo report = new ReportDocumentTwo();
      DataSet dataSet = new DataSet();
      // The report data goes into a named table, and the report table with the same name takes it
      // as its data source.
      data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
      report.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);

      // The date parameters from the first query are removed; the title query uses none.
      data.Command.Parameters.Clear();
      query = ResourceStrings.Lookup(507004111);
      // Doubling single quotes keeps an apostrophe inside the quoted literal built from the two
      // lookups; for example, it's becomes it''s.
      query += title.Replace("'", "''");
      query += ResourceStrings.Lookup(507004159);
      data.Command.CommandText = query;
      data.Adapter.SelectCommand = data.Command;
      // Filling the same DataSet adds a second named table next to the report data.
      data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
      report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);

      // The viewer receives the report, false and an empty string array.
      ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
      // Show returns at once, and the form stays open after this method ends.
      viewer.Show();
   }
}
/// <summary>
/// Reads and writes ItemCategory rows. Save sends Id 0 to Insert and any other Id to Update. The
/// readers differ in which columns they map and where they put them.
/// </summary>
internal sealed class RecordRepository3 {
   /// <summary>
   /// Shared by every method in the same way as in ReportLoader2, so calls on one instance must not
   /// overlap.
   /// </summary>
   private ReportDataCommand data = new ReportDataCommand();

   public RecordRepository3() {}
   /// <summary>
   /// Sends the name and id and treats an empty result as unique. The row content is never read.
   /// </summary>
   public bool IsUnique(ItemCategory item) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507030285);

      data.NewStringParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030417);
      data.Parameter.Value = item.Name;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
      data.Parameter.Value = item.Id;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      // HasRows reflects whether the result has any row at all, whatever Read returned.
      data.Reader.Read();

      bool unique = !data.Reader.HasRows;
      data.Reader.Close();
      return unique;
   }
   public void Save(ItemCategory item) {
      // Id 0 marks a category not yet stored.
      if (item.Id == 0) Insert(item); else Update(item);
   }
   /// <summary>
   /// First checks whether a row exists for id. If it does, it runs the statement that Deactivate
   /// also uses, with the flag set to true. Otherwise it runs a separate statement that takes only
   /// the id.
   /// </summary>
   public void SaveStatus(int id) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507030411);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
      data.Parameter.Value = id;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      data.Reader.Read();

      bool exists = data.Reader.HasRows;
      // The reader must be closed before the same command runs the next statement.
      data.Reader.Close();
      if (exists) {
         data.Command.Parameters.Clear();
         query = ResourceStrings.Lookup(507030517);

         data.NewBoolParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
         data.Parameter.Value = true;
         data.Command.Parameters.Add(data.Parameter);

         data.NewIntParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
         data.Parameter.Value = id;
         data.Command.Parameters.Add(data.Parameter);
         data.Command.CommandText = query;
         data.Command.ExecuteNonQuery();
      } else {
         // Runs when the lookup returned no row for id.
         data.Command.Parameters.Clear();
         query = ResourceStrings.Lookup(507030050);

         data.NewIntParameter();
         data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
         data.Parameter.Value = id;
         data.Command.Parameters.Add(data.Parameter);
         data.Command.CommandText = query;
         data.Command.ExecuteNonQuery();
      }
   }
   /// <summary>
   /// Uses the same statement and parameters as the existing-row branch of SaveStatus, with the
   /// flag set to false.
   /// </summary>
   public void Deactivate(int id) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507030517);

      data.NewBoolParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
      data.Parameter.Value = false;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
      data.Parameter.Value = id;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Command.ExecuteNonQuery();
   }
   /// <summary>
   /// Binds id under the parameter name Lookup(507014781) rather than the name the other id-based
   /// statements use. Code is not read, so it stays null.
   /// </summary>
   public ItemCategory GetById(int id) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507030124);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
      data.Parameter.Value = id;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();

      // Relies on ItemCategory being a value type, since fields are set on default(ItemCategory)
      // directly. Precondition: a row with this id exists. The result of Read is not checked, so a
      // missing row makes the column access throw.
      ItemCategory item = default(ItemCategory);
      data.Reader.Read();

      // Each column is turned into text and parsed again. A DBNull value gives an empty string,
      // and int.Parse throws FormatException on it.
      item.Id = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
      item.Name = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
      item.Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030219)].ToString());
      // bool.Parse accepts only "True" or "False", ignoring case. A boolean column gives "True"
      // through ToString, which parses to true.
      item.IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
      data.Reader.Close();
      return item;
   }
   /// <summary>
   /// Reads every row of its query into full ItemCategory values, including Code. For example,
   /// three rows make the array grow to lengths 1, 2 and 3.
   /// </summary>
   public ItemCategory[] GetAll() {
      ItemCategory[] items = new ItemCategory[0];

      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507030246);

      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         // The array grows by one element per row. New elements start at default, and their fields
         // are written in place, which needs ItemCategory to be a value type. With no rows the result
         // is an empty array, never null.
         Array.Resize<ItemCategory>(ref items, index + 1);
         items[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].Name = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030219)].ToString());
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
         items[index].Code = data.Reader[ResourceStrings.Lookup(507029901)].ToString();
      }
      data.Reader.Close();
      return items;
   }
   /// <summary>
   /// Same column mapping as GetAll, but filled from a different query.
   /// </summary>
   public ItemCategory[] GetList() {
      ItemCategory[] items = new ItemCategory[0];
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507029926);

      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         Array.Resize<ItemCategory>(ref items, index + 1);
         items[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].Name = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030219)].ToString());
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
         items[index].Code = data.Reader[ResourceStrings.Lookup(507029901)].ToString();
      }
      data.Reader.Close();
      return items;
   }
   /// <summary>
   /// Passes false as the active flag and the group id under the parameter name used by GetById.
   /// </summary>
   public ItemCategory[] GetInactiveByGroup(int groupId) {
      ItemCategory[] items = new ItemCategory[0];

      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507029575);

      data.NewBoolParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
      data.Parameter.Value = false;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
      data.Parameter.Value = groupId;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         Array.Resize<ItemCategory>(ref items, index + 1);
         items[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].Name = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030219)].ToString());
         // Code (the group name) is not read here and stays null.
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
      }
      data.Reader.Close();
      return items;
   }
   /// <summary>
   /// Filters by group only, with no active flag, and reads Code as well.
   /// </summary>
   public ItemCategory[] GetByGroup(int groupId) {
      ItemCategory[] items = new ItemCategory[0];

      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507029694);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
      data.Parameter.Value = groupId;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         Array.Resize<ItemCategory>(ref items, index + 1);
         items[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].Name = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030219)].ToString());
         items[index].Code = data.Reader[ResourceStrings.Lookup(507029901)].ToString();
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
      }
      data.Reader.Close();
      return items;
   }
   /// <summary>
   /// Called only through Save when Id is 0. It sends Name and Type, and Type is bound under the
   /// GroupId parameter name used by InsertRecord.
   /// </summary>
   private void Insert(ItemCategory item) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507074376);

      data.NewStringParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030417);
      data.Parameter.Value = item.Name;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028268);
      data.Parameter.Value = item.Type;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Command.ExecuteNonQuery();
   }
   /// <summary>
   /// Called through Save for a nonzero Id. It sends Name and Type like Insert, plus the Id.
   /// </summary>
   private void Update(ItemCategory item) {
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507074519);

      data.NewStringParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030417);
      data.Parameter.Value = item.Name;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028268);
      data.Parameter.Value = item.Type;
      data.Command.Parameters.Add(data.Parameter);

      data.NewIntParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507028274);
      data.Parameter.Value = item.Id;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Command.ExecuteNonQuery();
   }
   /// <summary>
   /// Returns one entry per row, using the column mapping described inside the loop.
   /// </summary>
   public ItemCategory[] GetAllSummaries() {
      ItemCategory[] items = new ItemCategory[0];
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507074091);

      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         Array.Resize<ItemCategory>(ref items, index + 1);
         // Summaries store the name and id columns as Code and Type. Id stays 0 and Name
         // stays null.
         items[index].Code = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
      }
      data.Reader.Close();
      return items;
   }
   /// <summary>
   /// Uses the same mapping as GetAllSummaries, with false bound as the active flag.
   /// </summary>
   public ItemCategory[] GetInactiveSummaries() {
      ItemCategory[] items = new ItemCategory[0];
      data.Command.Parameters.Clear();
      string query = ResourceStrings.Lookup(507074204);

      data.NewBoolParameter();
      data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
      data.Parameter.Value = false;
      data.Command.Parameters.Add(data.Parameter);
      data.Command.CommandText = query;
      data.Reader = data.Command.ExecuteReader();
      while (data.Reader.Read()) {
         int index = items.Length;
         Array.Resize<ItemCategory>(ref items, index + 1);
         items[index].Code = data.Reader[ResourceStrings.Lookup(507030238)].ToString();
         items[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507030181)].ToString());
         items[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
      }
      data.Reader.Close();
      return items;
   }
}
