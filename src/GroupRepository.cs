using System;
using System.Data.SqlClient;

/// <summary>
/// The item groups (id, name, code, active flag) that the screens list in their group combo boxes
/// and print by id. Like CustomerRepository, all methods share one ReportDataCommand and clear its
/// parameters before each command. The SQL is plain and takes its values as parameters; the table
/// is ItemGroups (db/schema.sql).
/// </summary>
internal sealed class GroupRepository
{
	private ReportDataCommand data = new ReportDataCommand();

	public GroupRepository()
	{
	}

	/// <summary>
	/// All groups ordered by name. Only whether activeOnly is empty matters, not its values: any
	/// nonempty array leaves out the inactive groups.
	/// </summary>
	public GroupInfo[] GetGroups(params bool[] activeOnly)
	{
		GroupInfo[] array = new GroupInfo[0];
		this.data.myp.Parameters.Clear();
		string query = "SELECT GroupID, GroupName, GroupCode, IsActive FROM ItemGroups";
		if (activeOnly.Length != 0)
		{
			query += " WHERE IsActive = 1";
		}
		query += " ORDER BY GroupName";
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			int num = array.Length;
			Array.Resize<GroupInfo>(ref array, num + 1);
			array[num] = ReadGroup(this.data.myr);
		}
		this.data.myr.Close();
		return array;
	}

	/// <summary>
	/// The group with this id; a default GroupInfo (id 0, null name) when there is none.
	/// </summary>
	public GroupInfo GetById(int id)
	{
		GroupInfo group = new GroupInfo();
		this.data.myp.Parameters.Clear();
		this.data.myy();
		this.data.mys.ParameterName = "@GroupID";
		this.data.mys.Value = id;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = "SELECT GroupID, GroupName, GroupCode, IsActive FROM ItemGroups WHERE GroupID = @GroupID";
		this.data.myr = this.data.myp.ExecuteReader();
		if (this.data.myr.Read())
		{
			group = ReadGroup(this.data.myr);
		}
		this.data.myr.Close();
		return group;
	}

	private static GroupInfo ReadGroup(SqlDataReader reader)
	{
		GroupInfo group = new GroupInfo();
		group.Id = int.Parse(reader["GroupID"].ToString());
		group.Name = reader["GroupName"].ToString();
		group.Code = reader["GroupCode"].ToString();
		group.IsActive = reader["IsActive"] != DBNull.Value && Convert.ToBoolean(reader["IsActive"]);
		return group;
	}
}
