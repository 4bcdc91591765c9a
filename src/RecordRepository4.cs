/*
 * Reads and writes BalanceInfo records through one shared ReportDataCommand, and builds a
 * two-table report. Each method that builds a query first clears myp's parameters, then sets
 * CommandText from a decoded query and adds its values through AddParameter. It then runs
 * ExecuteNonQuery, ExecuteReader or an adapter Fill. Readers are kept in data.myr and closed
 * before the method returns. Because the command and reader live in that one field, calls on an
 * instance must not overlap. SaveRecord picks InsertRecord or UpdateRecord by Id, and the list
 * methods build arrays one row at a time, most of them through ReadRecord.
 */
using System;
using System.Data;

internal sealed class RecordRepository4
{
	/// <summary>
	/// Holds the command myp, the reader myr and the adapter myt that every method reuses. Between
	/// calls, nothing resets it except the Parameters.Clear that each query-building method starts
	/// with.
	/// </summary>
	private ReportDataCommand data = new ReportDataCommand();

	public RecordRepository4()
	{
	}

	/// <summary>
	/// Writes the decoded name and the value into whatever data.mys currently holds and appends it
	/// to myp's parameters. Every caller here first calls myv, myy, myx or mza on data before each
	/// AddParameter.
	/// </summary>
	private void AddParameter(int nameKey, object value)
	{
		this.data.mys.ParameterName = ResourceStrings.Decode(nameKey);
		this.data.mys.Value = value;
		this.data.myp.Parameters.Add(this.data.mys);
	}

	/// <summary>
	/// Reads the reader's current row, so the caller must already have advanced it. A value that
	/// does not parse as int, double or bool throws. Note stays at its default unless withNote is
	/// true.
	/// </summary>
	private BalanceInfo ReadRecord(bool withNote)
	{
		BalanceInfo record = default(BalanceInfo);
		record.Id = int.Parse(this.data.myr[ResourceStrings.Decode(507017434)].ToString());
		record.Name = this.data.myr[ResourceStrings.Decode(507002990)].ToString();
		record.Amount = double.Parse(this.data.myr[ResourceStrings.Decode(507170901)].ToString());
		record.Quantity = int.Parse(this.data.myr[ResourceStrings.Decode(507170880)].ToString());
		record.BranchId = int.Parse(this.data.myr[ResourceStrings.Decode(507007774)].ToString());
		record.IsActive = bool.Parse(this.data.myr[ResourceStrings.Decode(507002982)].ToString());
		if (withNote)
		{
			record.Note = this.data.myr[ResourceStrings.Decode(507010106)].ToString();
		}
		return record;
	}

	public bool IsUnique(BalanceInfo record)
	{
		// Binds Name and Id to the query. Read is called before HasRows is checked, and the record
		// counts as unique only when the result has no rows, so a single matching row gives false.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507171079);
		this.data.myv();
		this.AddParameter(507171145, record.Name);
		this.data.myy();
		this.AddParameter(507028296, record.Id);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		bool unique = !this.data.myr.HasRows;
		this.data.myr.Close();
		return unique;
	}

	public void SaveRecord(BalanceInfo record)
	{
		// An Id of 0, as in a default BalanceInfo, means a new record to insert. Any other value
		// updates that record.
		if (record.Id == 0)
		{
			this.InsertRecord(record);
		}
		else
		{
			this.UpdateRecord(record);
		}
	}

	public bool IsCodeUnique(int id)
	{
		// Follows the same pattern as IsUnique but binds only the Id, so an id with any matching
		// row returns false.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507171193);
		this.data.myy();
		this.AddParameter(507028296, id);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		bool found = this.data.myr.HasRows;
		this.data.myr.Close();
		return !found;
	}

	public void SetActive(int id)
	{
		this.SetActiveState(id, true);
	}

	public void DeleteRecord(int id)
	{
		// The affected-row count from ExecuteNonQuery is ignored, so an id with no row returns
		// without error.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507171316);
		this.data.myy();
		this.AddParameter(507028296, id);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	public void SetInactive(int id)
	{
		this.SetActiveState(id, false);
	}

	private void SetActiveState(int id, bool active)
	{
		// Serves both SetActive and SetInactive, which differ only in the bool. The flag parameter
		// is added before the id.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507171258);
		this.data.myx();
		this.AddParameter(507030077, active);
		this.data.myy();
		this.AddParameter(507028296, id);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	public BalanceInfo GetRecord(int id)
	{
		this.data.myp.Parameters.Clear();
		// Passes false to ReadRecord, so Note stays at its default even when a row exists.
		string query = ResourceStrings.Decode(507170816);
		this.data.myy();
		this.AddParameter(507014781, id);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		// An id with no row gives a default BalanceInfo.
		BalanceInfo record = this.data.myr.HasRows ? this.ReadRecord(false) : default(BalanceInfo);
		this.data.myr.Close();
		return record;
	}

	public BalanceInfo[] FindByName(string name)
	{
		// No matching rows returns an empty array, never null. The array grows by one per row, and
		// only Id and Name are filled.
		BalanceInfo[] records = new BalanceInfo[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507170940);
		this.data.myp.CommandText = query;
		this.data.myv();
		// Binds name wrapped on both sides by the same decoded text. A null name is concatenated
		// as an empty string.
		this.AddParameter(507014781, ResourceStrings.Decode(506994226) + name + ResourceStrings.Decode(506994226));
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int index = records.Length;
			Array.Resize<BalanceInfo>(ref records, index + 1);
			records[index].Id = int.Parse(this.data.myr[ResourceStrings.Decode(507017434)].ToString());
			records[index].Name = this.data.myr[ResourceStrings.Decode(507002990)].ToString();
		}
		this.data.myr.Close();
		return records;
	}

	public BalanceInfo[] SearchRecords(string name, bool includeInactive)
	{
		BalanceInfo[] records = new BalanceInfo[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507170985);
		if (!includeInactive)
		{
			// Added only when inactive records are excluded. The fragment appended next is added
			// in both cases, so the query ends the same way either way.
			query += ResourceStrings.Decode(507174696);
		}
		query += ResourceStrings.Decode(507174725);
		this.data.myp.CommandText = query;
		this.data.myv();
		this.AddParameter(507014781, ResourceStrings.Decode(506994226) + name + ResourceStrings.Decode(506994226));
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int index = records.Length;
			Array.Resize<BalanceInfo>(ref records, index + 1);
			// Unlike FindByName, this fills every field of the record, Note included.
			records[index] = this.ReadRecord(true);
		}
		this.data.myr.Close();
		return records;
	}

	public BalanceInfo[] GetFilteredRecords(bool[] filters)
	{
		BalanceInfo[] records = new BalanceInfo[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507174778);
		// Reads only filters[0], and only when the array has at least two entries. For example,
		// {true} adds nothing, while {true, false} adds the extra fragment. No parameters are
		// bound, so the query runs with the cleared collection.
		if (filters.Length > 1 && filters[0])
		{
			query += ResourceStrings.Decode(507174851);
		}
		query += ResourceStrings.Decode(507174907);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int index = records.Length;
			Array.Resize<BalanceInfo>(ref records, index + 1);
			records[index] = this.ReadRecord(true);
		}
		this.data.myr.Close();
		return records;
	}

	public BalanceInfo[] GetRecordsByParent(int parentId)
	{
		BalanceInfo[] records = new BalanceInfo[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507174419);
		this.data.myx();
		// Binds false as the flag and parentId as the second value. Rows are read without Note.
		this.AddParameter(507030077, false);
		this.data.myy();
		this.AddParameter(507014781, parentId);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int index = records.Length;
			Array.Resize<BalanceInfo>(ref records, index + 1);
			records[index] = this.ReadRecord(false);
		}
		this.data.myr.Close();
		return records;
	}

	public BalanceInfo[] GetRecordsByCategory(int categoryId, bool includeInactive)
	{
		BalanceInfo[] records = new BalanceInfo[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507174491);
		// Uses the same optional fragment and trailing text as SearchRecords, but binds categoryId
		// instead of a name.
		if (!includeInactive)
		{
			query += ResourceStrings.Decode(507174696);
		}
		query += ResourceStrings.Decode(507174725);
		this.data.myy();
		this.AddParameter(507014781, categoryId);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int index = records.Length;
			Array.Resize<BalanceInfo>(ref records, index + 1);
			records[index] = this.ReadRecord(true);
		}
		this.data.myr.Close();
		return records;
	}

	private void InsertRecord(BalanceInfo record)
	{
		this.data.myp.Parameters.Clear();
		// Binds Name, Amount, Quantity and BranchId in that order. Id, IsActive and Note are not
		// sent.
		string query = ResourceStrings.Decode(507174616);
		this.data.myv();
		this.AddParameter(507171145, record.Name);
		this.data.mza();
		this.AddParameter(507174233, record.Amount);
		this.data.myy();
		this.AddParameter(507174261, record.Quantity);
		this.data.myy();
		this.AddParameter(507078055, record.BranchId);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	private void UpdateRecord(BalanceInfo record)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507174254);
		this.data.myv();
		this.AddParameter(507171145, record.Name);
		this.data.mza();
		this.AddParameter(507174233, record.Amount);
		this.data.myy();
		this.AddParameter(507174261, record.Quantity);
		this.data.myy();
		this.AddParameter(507078055, record.BranchId);
		this.data.myy();
		// Id is added last, after the four fields shared with InsertRecord. The insert has no Id
		// parameter.
		this.AddParameter(507028296, record.Id);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	public void PrintReport(int categoryId, bool includeInactive, string categoryName)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Decode(507174778);
		string filter = string.Empty;
		// A categoryId of 0 means no category clause. Because the id is an int, concatenating it
		// puts only digits and a possible minus sign into the query text.
		if (categoryId != 0)
		{
			filter = ResourceStrings.Decode(507173905) + categoryId;
		}
		if (!includeInactive)
		{
			// The joining text depends on whether a category clause came first. With categoryId 5
			// and includeInactive false, filter is the category clause, then the joiner from the
			// else branch, then the active clause. With categoryId 0 and includeInactive true,
			// filter stays empty and the base query runs unchanged.
			if (filter == string.Empty)
			{
				filter += ResourceStrings.Decode(507009567);
			}
			else
			{
				filter += ResourceStrings.Decode(507009537);
			}
			filter += ResourceStrings.Decode(507173938);
		}
		query += filter;
		string title = ResourceStrings.Decode(507173920);
		if (categoryId != 0)
		{
			title += ResourceStrings.Decode(507004003);
			// A null categoryName counts as empty. Each single quote is doubled, as SQL string
			// literals require, because the title is pasted into query text below.
			title += (categoryName ?? string.Empty).Replace("'", "''");
		}
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		SectionReport report = new SectionReport();
		DataSet dataSet = new DataSet();
		// Both fills go into the same DataSet under two table names, and each report table is
		// bound to the DataSet table with the same name.
		this.data.myt.Fill(dataSet, ResourceStrings.Decode(507173989));
		report.Database.Tables[ResourceStrings.Decode(507173989)].SetDataSource(dataSet.Tables[ResourceStrings.Decode(507173989)]);
		this.data.myp.Parameters.Clear();
		// The second query reuses myp and myt. Its text is two decoded pieces with the escaped
		// title placed between them.
		query = ResourceStrings.Decode(507004111);
		query += title;
		query += ResourceStrings.Decode(507004159);
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		this.data.myt.Fill(dataSet, ResourceStrings.Decode(507008219));
		report.Database.Tables[ResourceStrings.Decode(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Decode(507008219)]);
		// The report reaches the viewer already holding both filled tables.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
