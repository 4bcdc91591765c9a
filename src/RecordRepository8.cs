/*
 * Reads and writes employee rows through one shared ReportDataCommand, whose command myp,
 * parameter mys and reader myr every method reuses. Each method first clears the command's
 * parameters. It then either binds values as named parameters or joins integers into the command
 * text, runs the command, and closes the reader if it opened one. SaveRecord sends items with
 * TransactionId 0 to InsertRecord and all others to UpdateRecord. Because every call rewrites the
 * same command state, calls on one instance must run one at a time.
 */
using System;
using System.Data.SqlClient;


internal sealed class RecordRepository8
{
    /// <summary>
    /// Sole data-access state, shared and changed by every method.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();
	public RecordRepository8()	{}

	public bool IsRecordMissing(RecordItem myEmployee)
	{
		// Clearing is required because the shared command still carries the previous call's
		// parameters, which would otherwise be sent with this query.
		dataCommand.myp.Parameters.Clear();
		string str=ResourceStrings.Lookup(506996705);
		dataCommand.myv();
		dataCommand.mys.ParameterName="@UserName";
		dataCommand.mys.Value=myEmployee.Description;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@EmpNo";
		dataCommand.mys.Value=myEmployee.TransactionId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		bool unique=!dataCommand.myr.HasRows;
		dataCommand.myr.Close();
		
		return unique;
		
	}
	/// <summary>
	/// Example: an item with TransactionId 0 is inserted, and the id from InsertRecord is written
	/// back and returned. An item with TransactionId 57 is updated, and 57 is returned.
	/// </summary>
	public int SaveRecord(RecordItem myEmployee)
	{
		if (myEmployee.TransactionId==0)
		{
			myEmployee.TransactionId=InsertRecord(myEmployee);
		}else{
			UpdateRecord(myEmployee);
		}
		return myEmployee.TransactionId;
	}
	public bool RecordExists(int myEmpNo)
	{
		dataCommand.myp.Parameters.Clear();
		string str=@"Select * from Users WHERE ([EmpNo]=@EmpNo)";
		dataCommand.myy();
		dataCommand.mys.ParameterName="@EmpNo";
		dataCommand.mys.Value=myEmpNo;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		bool exists=dataCommand.myr.HasRows;
		dataCommand.myr.Close();
		if (exists) return true; else return false;
	}
	/// <summary>
	/// The affected row count is not checked, so an unknown empNo leaves the table unchanged and
	/// returns normally.
	/// </summary>
	public void DeleteRecord(int empNo)
	{
		dataCommand.myp.Parameters.Clear();
		string str=@"DELETE from Employees WHERE ([EmpNo]=@EmpNo)";
		dataCommand.myy();
		dataCommand.mys.ParameterName="@EmpNo";
		dataCommand.mys.Value=empNo;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myp.ExecuteNonQuery();
	}
	
	/// <summary>
	/// Only the first row is read. If nothing matches, a new RecordItem with default field values
	/// is returned.
	/// </summary>
	public RecordItem LoadRecord(int myEmpNo)
	{
		dataCommand.myp.Parameters.Clear();
		string str=@"SELECT * from Employees WHERE ([EmpNo]=@EmpNo)";
		dataCommand.myy();
		dataCommand.mys.ParameterName="@EmpNo";
		dataCommand.mys.Value=myEmpNo;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		RecordItem myEmployee=new RecordItem();
		dataCommand.myr.Read();
		if (dataCommand.myr.HasRows)
		{
			// Maps columns to fields: UserName to Description, DepartmentId to Type,
			// PasswordExpiryDate to Timestamp and ChangePasswordOnNextLogOn to IsReversed. A NULL
			// column turns into an empty string through ToString, and the Parse calls then throw.
			myEmployee.TransactionId=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014807)].ToString()));
			myEmployee.Description=(dataCommand.myr["UserName"].ToString());
			myEmployee.Type=(int.Parse(dataCommand.myr["DepartmentId"].ToString()));
			myEmployee.ReferenceId=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014754)].ToString()));
			myEmployee.Timestamp=(DateTime.Parse(dataCommand.myr["PasswordExpiryDate"].ToString()));
			myEmployee.IsReversed=(bool.Parse(dataCommand.myr["ChangePasswordOnNextLogOn"].ToString()));
		}
		dataCommand.myr.Close();
		return myEmployee;
	}
	
	public int GetRecordValue(int myEmpNo)
	{
		dataCommand.myp.Parameters.Clear();
		// ISNULL(SUM(...),0) yields exactly one row even with no timesheets, so the single Read
		// finds a value of 0. The id is joined as text, e.g. 42 gives "...WHERE UserId=42".
		string str=@"SELECT ISNULL(SUM(Hours),0) AS LoggedTime FROM TimeSheets WHERE UserId="+myEmpNo;
		dataCommand.myp.CommandText=str;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		int loggedTime=0;
		dataCommand.myr.Read();
		loggedTime=int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014580)].ToString());
		dataCommand.myr.Close();
		return loggedTime;
	}
	
	public int GetScalarValue(int myEmpNo)
	{
		dataCommand.myp.Parameters.Clear();
		string str=ResourceStrings.Lookup(506996204)+myEmpNo;
		dataCommand.myp.CommandText=str;
		// ExecuteScalar returns null when the query yields no row, so ToString then throws. A
		// non-integer result makes TryParse leave tempNo at 0.
		str=dataCommand.myp.ExecuteScalar().ToString();
		int tempNo=0;
		int.TryParse(str,out tempNo);
		// The null-conditional call also works when no reader has ever been assigned.
		dataCommand.myr?.Close();
		return tempNo;
	}

	public void UpdateLinkedValue(int myEmpNo,int DepartmentId)
	{
		dataCommand.myp.Parameters.Clear();
		// DepartmentId and myEmpNo are placed as text between two looked-up fragments, with no
		// parameters bound.
		string str=ResourceStrings.Lookup(506995755)+DepartmentId+ResourceStrings.Lookup(506995839)+myEmpNo;
		dataCommand.myp.CommandText=str;
		dataCommand.myp.ExecuteNonQuery();
	
	}

	/// <summary>
	/// Rows come back ordered by EmpNo. The array grows by one per row, e.g. three rows give
	/// lengths 1, 2 and 3, with each item stored at the old length. With no matches, an empty array
	/// is returned.
	/// </summary>
	public RecordItem[] LoadRecordsByParent(int DepartmentId)
	{
		RecordItem[] myEmployeeList=new RecordItem[0];
		dataCommand.myp.Parameters.Clear();
		string str=@"SELECT * FROM [Employees] WHERE DepartmentId="+DepartmentId
		+@"	ORDER BY EmpNo";
		dataCommand.myp.CommandText=str;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		RecordItem myEmployee;
	
		while(dataCommand.myr.Read())
		{
			int myArrayLen=myEmployeeList.Length;
			Array.Resize<RecordItem>(ref myEmployeeList, myArrayLen+1);
			myEmployee=new RecordItem();

			myEmployee.TransactionId=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014807)].ToString()));
			myEmployee.Description=(dataCommand.myr["UserName"].ToString());
			myEmployee.Type=(int.Parse(dataCommand.myr["DepartmentId"].ToString()));
			myEmployee.ReferenceId=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014754)].ToString()));
			myEmployee.Timestamp=(DateTime.Parse(dataCommand.myr["PasswordExpiryDate"].ToString()));
			myEmployee.IsReversed=(bool.Parse(dataCommand.myr["ChangePasswordOnNextLogOn"].ToString()));
			
			myEmployeeList[myArrayLen]=myEmployee;
		}
		
		dataCommand.myr.Close();
		return myEmployeeList;			
	}
	private int InsertRecord(RecordItem myEmployee)
	{
		dataCommand.myp.Parameters.Clear();
		string str=ResourceStrings.Lookup(506995909);
		dataCommand.myv();
		dataCommand.mys.ParameterName="@UserName";
		dataCommand.mys.Value=myEmployee.Description;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@DepartmentId";
		dataCommand.mys.Value=myEmployee.Type;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@RoleId";
		dataCommand.mys.Value=myEmployee.ReferenceId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myz();
		dataCommand.mys.ParameterName="@PasswordExpiryDate";
		dataCommand.mys.Value=myEmployee.Timestamp;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myx();
		dataCommand.mys.ParameterName="@ChangePassword";
		dataCommand.mys.Value=myEmployee.IsReversed;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myp.ExecuteNonQuery();
		// Clearing stops the five insert parameters from being sent with the follow-up query.
		dataCommand.myp.Parameters.Clear();
		str=ResourceStrings.Lookup(506995664);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@RoleId";
		dataCommand.mys.Value=myEmployee.ReferenceId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		str=dataCommand.myp.ExecuteScalar().ToString();
		int tempNo=0;
		int.TryParse(str,out tempNo);
		return tempNo;
	}
	private void UpdateRecord(RecordItem myEmployee)
	{
		dataCommand.myp.Parameters.Clear();
		string str=ResourceStrings.Lookup(506995204);
		dataCommand.myv();
		dataCommand.mys.ParameterName="@UserName";
		dataCommand.mys.Value=myEmployee.Description;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@DepartmentId";
		dataCommand.mys.Value=myEmployee.Type;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@RoleId";
		dataCommand.mys.Value=myEmployee.ReferenceId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myz();
		dataCommand.mys.ParameterName="@PasswordExpiryDate";
		dataCommand.mys.Value=myEmployee.Timestamp;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myx();
		dataCommand.mys.ParameterName="@ChangePassword";
		dataCommand.mys.Value=myEmployee.IsReversed;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myy();
		dataCommand.mys.ParameterName="@EmpNo";
		dataCommand.mys.Value=myEmployee.TransactionId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText=str;
		dataCommand.myp.ExecuteNonQuery();
	}
}
