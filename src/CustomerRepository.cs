/*
 * Reads and writes customer catalog entries through one shared ReportDataCommand, using query
 * texts and parameter names fetched from ResourceStrings by number. Each operation clears the
 * command's parameter list, adds parameters one at a time through data.mys, sets the command text
 * and then executes it. It either reads rows through data.myr or runs the statement without
 * results. Loaders turn each row into a CatalogEntry by parsing the text of its columns.
 */
using System;
using System.Data.SqlClient;

internal sealed class CustomerRepository
{
	/// <summary>
	/// Every method clears and refills this one command object and closes any reader it opened
	/// before returning. Calls on one instance therefore have to run one at a time, or their
	/// parameter lists would mix.
	/// </summary>
	private ReportDataCommand data = new ReportDataCommand();

	public CustomerRepository()
	{
	}

	/// <summary>
	/// Binds both the code Name and the entry's own id Id, and returns true when the query yields
	/// no row.
	/// </summary>
	public bool IsCodeUnique(CatalogEntry entry)
	{
		// Clearing first drops the parameters left by whichever method used data last.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138916);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507139023);
		this.data.mys.Value = entry.Name;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507139065);
		this.data.mys.Value = entry.Id;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		// The result depends only on HasRows: one matching row or many both give false, and no row
		// gives true.
		bool result = !this.data.myr.HasRows;
		this.data.myr.Close();
		return result;
	}

	/// <summary>
	/// CatalogEntry is a value type, so after an insert the caller's copy keeps Id 0; the stored
	/// id is not read back. Neither insert nor update writes IsActive, so the active state changes only
	/// through SetActiveState and Deactivate.
	/// </summary>
	public void SaveCustomer(CatalogEntry entry)
	{
		// An Id of 0 marks an entry not yet stored; any other value, including a negative one,
		// goes to UpdateCustomer.
		if (entry.Id == 0)
		{
			this.InsertCustomer(entry);
		}

		else
		{
			this.UpdateCustomer(entry);
		}
	}

	/// <summary>
	/// Looks up customerId first and branches on whether a row comes back. With a row, it runs the
	/// same statement text as Deactivate but binds true; without one, it runs a different statement
	/// that binds only the id.
	/// </summary>
	public void SetActiveState(int customerId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138581);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507014781);
		this.data.mys.Value = customerId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		bool hasRows = this.data.myr.HasRows;
		// The reader is closed before the next statement runs on the same command object.
		this.data.myr.Close();
		if (hasRows)
		{
			this.data.myp.Parameters.Clear();
			query = ResourceStrings.Lookup(507138593);
			this.data.myx();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507030077);
			this.data.mys.Value = true;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507014781);
			this.data.mys.Value = customerId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myp.CommandText = query;
			this.data.myp.ExecuteNonQuery();
		}
		else
		{
			this.data.myp.Parameters.Clear();
			query = ResourceStrings.Lookup(507138662);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507014781);
			this.data.mys.Value = customerId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myp.CommandText = query;
			this.data.myp.ExecuteNonQuery();
		}
	}


	/// <summary>
	/// Binds false to the flag parameter along with the id, sharing its statement text with the
	/// row-found branch of SetActiveState.
	/// </summary>
	public void Deactivate(int customerId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138593);
		this.data.myx();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507030077);
		this.data.mys.Value = false;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507014781);
		this.data.mys.Value = customerId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	/// <summary>
	/// Reads only the first row, so the id must exist: the column reads follow Read without
	/// checking its result. Id and IsActive are parsed from the column text, so a value that does
	/// not parse throws.
	/// </summary>
	public CatalogEntry LoadCustomer(int customerId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138738);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507014781);
		this.data.mys.Value = customerId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		CatalogEntry result;
		result = default(CatalogEntry);
		this.data.myr.Read();
		result.Id = int.Parse(this.data.myr[ResourceStrings.Lookup(507049645)].ToString());
		result.Name = this.data.myr[ResourceStrings.Lookup(507138765)].ToString();
		result.Code = this.data.myr[ResourceStrings.Lookup(507007886)].ToString();
		result.IsActive = bool.Parse(this.data.myr[ResourceStrings.Lookup(507002982)].ToString());
		this.data.myr.Close();
		return result;
	}

	/// <summary>
	/// Binds false to the same flag parameter that Deactivate and SetActiveState write. It then
	/// grows the result by one element per row in reader order, so no rows gives an empty array,
	/// not null.
	/// </summary>
	public CatalogEntry[] LoadAllCustomers()
	{
		CatalogEntry[] array = new CatalogEntry[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138790);
		this.data.myx();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507030077);
		this.data.mys.Value = false;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int num = array.Length;
			Array.Resize<CatalogEntry>(ref array, num + 1);
			array[num].Id = int.Parse(this.data.myr[ResourceStrings.Lookup(507049645)].ToString());
			array[num].Name = this.data.myr[ResourceStrings.Lookup(507138765)].ToString();
			array[num].Code = this.data.myr[ResourceStrings.Lookup(507007886)].ToString();
			array[num].IsActive = bool.Parse(this.data.myr[ResourceStrings.Lookup(507002982)].ToString());
		}
		this.data.myr.Close();
		return array;
	}

	/// <summary>
	/// Only the length of filters matters: a nonempty array appends one more query fragment, its
	/// values are never read, and no parameter is bound. Rows are mapped exactly as in
	/// LoadAllCustomers.
	/// </summary>
	public CatalogEntry[] LoadFilteredCustomers(bool[] filters)
	{
		CatalogEntry[] array = new CatalogEntry[0];
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138338);
		if (filters.Length != 0)
		{
			query += ResourceStrings.Lookup(507138371);
		}
		query += ResourceStrings.Lookup(507138402);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int num = array.Length;
			Array.Resize<CatalogEntry>(ref array, num + 1);
			array[num].Id = int.Parse(this.data.myr[ResourceStrings.Lookup(507049645)].ToString());
			array[num].Name = this.data.myr[ResourceStrings.Lookup(507138765)].ToString();
			array[num].Code = this.data.myr[ResourceStrings.Lookup(507007886)].ToString();
			array[num].IsActive = bool.Parse(this.data.myr[ResourceStrings.Lookup(507002982)].ToString());
		}
		this.data.myr.Close();
		return array;
	}


	/// <summary>
	/// Binds only Name and Code; the entry's Id is not sent.
	/// </summary>
	private void InsertCustomer(CatalogEntry entry)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138437);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507139023);
		this.data.mys.Value = entry.Name;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.mys.Value = entry.Code;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	/// <summary>
	/// Binds Name and Code under the same parameter names as InsertCustomer, plus Id, which
	/// IsCodeUnique also binds under the same name.
	/// </summary>
	private void UpdateCustomer(CatalogEntry entry)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507138559);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507139023);
		this.data.mys.Value = entry.Name;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.mys.Value = entry.Code;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507139065);
		this.data.mys.Value = entry.Id;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}
}
