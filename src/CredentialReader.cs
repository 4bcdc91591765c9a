using System;
using System.Data.SqlClient;

/// <summary>
/// The parties (customers, suppliers, staff, safes ...) kept as Customer records: Level is the
/// party type (1 to 5, see RecordManagerForm2), Priority the branch, IsDefault marks a deleted
/// record that can be restored. Screens list the parties of one branch and type, and the receipts
/// print a party's name by id. Like CustomerRepository, all methods share one ReportDataCommand
/// and clear its parameters before each command; the SQL is plain and takes its values as
/// parameters. The table is Parties (db/schema.sql).
/// </summary>
internal sealed class CredentialReader
{
	/// <summary>
	/// Text of each party type, indexed by its code 0 to 5. The program's texts are hidden
	/// strings, so each entry is its code's own digits, as ResourceStrings gives hidden strings.
	/// </summary>
	public static string[] PriceLineNames = new string[] { "0", "1", "2", "3", "4", "5" };

	/// <summary>
	/// The party type code as it is put into a query's text, indexed by the type.
	/// </summary>
	public static string[] CategoryTitles = new string[] { "0", "1", "2", "3", "4", "5" };

	private const string Columns = "PartyID, Name, Address, City, Region, Phone, StartDate, Fax, EndDate, Rate, Email, IsActive, Website, PartyType, BranchID, Notes, IsDeleted";

	private ReportDataCommand data = new ReportDataCommand();

	public CredentialReader()
	{
	}

	/// <summary>
	/// The party with this id, deleted or not; a default Customer (id 0) when there is none.
	/// </summary>
	public Customer GetById(int id)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@PartyID", id);
		Customer[] rows = Read("SELECT " + Columns + " FROM Parties WHERE PartyID = @PartyID");
		return rows.Length == 0 ? new Customer() : rows[0];
	}

	/// <summary>
	/// The parties of a branch that are not deleted and have this type, ordered by name.
	/// </summary>
	public Customer[] GetCustomers(int branchId, int partyType)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@BranchID", branchId);
		AddInt("@PartyType", partyType);
		return Read("SELECT " + Columns + " FROM Parties WHERE IsDeleted = 0 AND BranchID = @BranchID AND PartyType = @PartyType ORDER BY Name");
	}

	/// <summary>
	/// Every party, deleted ones included so they can be restored; branch 0 means every branch.
	/// </summary>
	public Customer[] GetAll(int branchId)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@BranchID", branchId);
		return Read("SELECT " + Columns + " FROM Parties WHERE (@BranchID = 0 OR BranchID = @BranchID) ORDER BY PartyID");
	}

	/// <summary>
	/// Like GetAll, limited to the parties whose name contains text.
	/// </summary>
	public Customer[] Search(int branchId, string text)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@BranchID", branchId);
		AddString("@Name", "%" + text + "%");
		return Read("SELECT " + Columns + " FROM Parties WHERE (@BranchID = 0 OR BranchID = @BranchID) AND Name LIKE @Name ORDER BY PartyID");
	}

	/// <summary>
	/// True when no other party (another id) has the same name.
	/// </summary>
	public bool IsUnique(Customer party)
	{
		this.data.myp.Parameters.Clear();
		AddString("@Name", party.Name);
		AddInt("@PartyID", party.Id);
		this.data.myp.CommandText = "SELECT PartyID FROM Parties WHERE Name = @Name AND PartyID <> @PartyID";
		this.data.myr = this.data.myp.ExecuteReader();
		bool result = !this.data.myr.HasRows;
		this.data.myr.Close();
		return result;
	}

	/// <summary>
	/// Id 0 adds the party as a new, not deleted record; any other id rewrites that record's fields.
	/// </summary>
	public void Save(Customer party)
	{
		this.data.myp.Parameters.Clear();
		AddString("@Name", party.Name);
		AddString("@Address", party.Address);
		AddString("@City", party.City);
		AddString("@Region", party.Region);
		AddString("@Phone", party.Phone);
		AddDate("@StartDate", party.StartDate);
		AddString("@Fax", party.Fax);
		AddDate("@EndDate", party.EndDate);
		this.data.mza();
		this.data.mys.ParameterName = "@Rate";
		this.data.mys.Value = party.Rate;
		this.data.myp.Parameters.Add(this.data.mys);
		AddString("@Email", party.Email);
		AddInt("@IsActive", party.IsActive ? 1 : 0);
		AddString("@Website", party.Website);
		AddInt("@PartyType", party.Level);
		AddInt("@BranchID", party.Priority);
		AddString("@Notes", party.Notes);
		if (party.Id == 0)
		{
			this.data.myp.CommandText = "INSERT INTO Parties (Name, Address, City, Region, Phone, StartDate, Fax, EndDate, Rate, Email, IsActive, Website, PartyType, BranchID, Notes, IsDeleted) "
				+ "VALUES (@Name, @Address, @City, @Region, @Phone, @StartDate, @Fax, @EndDate, @Rate, @Email, @IsActive, @Website, @PartyType, @BranchID, @Notes, 0)";
		}
		else
		{
			AddInt("@PartyID", party.Id);
			this.data.myp.CommandText = "UPDATE Parties SET Name = @Name, Address = @Address, City = @City, Region = @Region, Phone = @Phone, StartDate = @StartDate, Fax = @Fax, "
				+ "EndDate = @EndDate, Rate = @Rate, Email = @Email, IsActive = @IsActive, Website = @Website, PartyType = @PartyType, BranchID = @BranchID, Notes = @Notes WHERE PartyID = @PartyID";
		}
		this.data.myp.ExecuteNonQuery();
	}

	/// <summary>
	/// Marks the party deleted; it stays listed by GetAll and can be restored.
	/// </summary>
	public void Delete(int id)
	{
		SetDeleted(id, 1);
	}

	public void Restore(int id)
	{
		SetDeleted(id, 0);
	}

	private void SetDeleted(int id, int deleted)
	{
		this.data.myp.Parameters.Clear();
		AddInt("@IsDeleted", deleted);
		AddInt("@PartyID", id);
		this.data.myp.CommandText = "UPDATE Parties SET IsDeleted = @IsDeleted WHERE PartyID = @PartyID";
		this.data.myp.ExecuteNonQuery();
	}

	private Customer[] Read(string query)
	{
		Customer[] array = new Customer[0];
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		while (this.data.myr.Read())
		{
			SqlDataReader r = this.data.myr;
			int num = array.Length;
			Array.Resize<Customer>(ref array, num + 1);
			array[num].Id = Convert.ToInt32(r["PartyID"]);
			array[num].Name = r["Name"].ToString();
			array[num].Address = r["Address"].ToString();
			array[num].City = r["City"].ToString();
			array[num].Region = r["Region"].ToString();
			array[num].Phone = r["Phone"].ToString();
			array[num].StartDate = r["StartDate"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["StartDate"]);
			array[num].Fax = r["Fax"].ToString();
			array[num].EndDate = r["EndDate"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["EndDate"]);
			array[num].Rate = r["Rate"] == DBNull.Value ? 0 : Convert.ToDouble(r["Rate"]);
			array[num].Email = r["Email"].ToString();
			array[num].IsActive = r["IsActive"] != DBNull.Value && Convert.ToBoolean(r["IsActive"]);
			array[num].Website = r["Website"].ToString();
			array[num].Level = r["PartyType"] == DBNull.Value ? 0 : Convert.ToInt32(r["PartyType"]);
			array[num].Priority = r["BranchID"] == DBNull.Value ? 0 : Convert.ToInt32(r["BranchID"]);
			array[num].Notes = r["Notes"].ToString();
			array[num].IsDefault = r["IsDeleted"] != DBNull.Value && Convert.ToBoolean(r["IsDeleted"]);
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

	private void AddString(string name, string value)
	{
		this.data.myv();
		this.data.mys.ParameterName = name;
		this.data.mys.Value = (object)value ?? DBNull.Value;
		this.data.myp.Parameters.Add(this.data.mys);
	}

	private void AddDate(string name, DateTime value)
	{
		this.data.myz();
		this.data.mys.ParameterName = name;
		this.data.mys.Value = value;
		this.data.myp.Parameters.Add(this.data.mys);
	}
}
