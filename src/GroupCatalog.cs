using System;
using System.Data.SqlClient;

/// <summary>
/// The two-level item catalog: groups (ItemGroups) and their sub-groups (SubGroups). A sub-group
/// entry carries its parent group's id and name in Group_ID and Group_Name; a group entry carries
/// its own. Like CustomerRepository, all methods share one ReportDataCommand and clear its
/// parameters before each command; the SQL is plain and takes its values as parameters.
/// </summary>
internal sealed class GroupCatalog
{
	private const string SubGroupQuery = "SELECT s.SubGroupID AS Id, s.SubGroupName AS Name, s.SubGroupType AS Type, s.SubGroupCode AS Code, s.IsActive, s.GroupID AS Group_ID, g.GroupName AS Group_Name "
		+ "FROM SubGroups s LEFT JOIN ItemGroups g ON g.GroupID = s.GroupID";

	private ReportDataCommand data = new ReportDataCommand();

	public GroupCatalog()
	{
	}

	/// <summary>
	/// The active groups, ordered by name.
	/// </summary>
	public GroupItemInfo[] GetGroups()
	{
		this.data.myp.Parameters.Clear();
		return Read("SELECT GroupID AS Id, GroupName AS Name, 0 AS Type, GroupCode AS Code, IsActive, GroupID AS Group_ID, GroupName AS Group_Name FROM ItemGroups WHERE IsActive = 1 ORDER BY GroupName");
	}

	/// <summary>
	/// The active sub-groups of one group, ordered by name.
	/// </summary>
	public GroupItemInfo[] GetGroupItems(int groupId)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@GroupID", groupId);
		return Read(SubGroupQuery + " WHERE s.GroupID = @GroupID AND s.IsActive = 1 ORDER BY s.SubGroupName");
	}

	/// <summary>
	/// One sub-group with its parent group; a default entry (id 0) when there is none.
	/// </summary>
	public GroupItemInfo GetGroupItem(int subGroupId)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@SubGroupID", subGroupId);
		GroupItemInfo[] rows = Read(SubGroupQuery + " WHERE s.SubGroupID = @SubGroupID");
		return rows.Length == 0 ? new GroupItemInfo() : rows[0];
	}

	private GroupItemInfo[] Read(string query)
	{
		GroupItemInfo[] array = new GroupItemInfo[0];
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			SqlDataReader r = this.data.myr;
			int num = array.Length;
			Array.Resize<GroupItemInfo>(ref array, num + 1);
			array[num].Id = Convert.ToInt32(r["Id"]);
			array[num].Name = r["Name"].ToString();
			array[num].Type = r["Type"] == DBNull.Value ? 0 : Convert.ToInt32(r["Type"]);
			array[num].Code = r["Code"].ToString();
			array[num].IsActive = r["IsActive"] != DBNull.Value && Convert.ToBoolean(r["IsActive"]);
			array[num].Group_ID = r["Group_ID"] == DBNull.Value ? 0 : Convert.ToInt32(r["Group_ID"]);
			array[num].Group_Name = r["Group_Name"].ToString();
		}
		this.data.myr.Close();
		return array;
	}

	private void AddInt(string name, int value)
	{
		this.data.myy();
		this.data.mys.ParameterName = name;
		this.data.mys.Value = value;
		this.data.myp.Parameters.Add(this.data.mys);
	}
}
