/*
 * Reads and writes employee rows and balance figures through one shared ReportDataCommand, turning
 * rows into BalanceResult values or filling a DataSet. Each method clears the shared command's
 * parameters, sets its SQL text, and adds parameters one at a time. For each one it calls a
 * db.SetParameter helper, then sets objParam's name and value and adds it. The command then runs
 * as a reader, a non-query, a scalar or through the shared data adapter. Because the command,
 * reader, parameter and adapter all live on one db object, a reader must be closed before the
 * command runs again; the methods that open one close it before returning normally. Advance and
 * deduction totals are netted against each other and rounded to two places.
 */
using System;

using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

/// <summary>
/// One instance holds a single ReportDataCommand, so calls on the same instance share one command
/// and must not overlap.
/// </summary>
public sealed class TotalsCalculator
{
	/// <summary>
	/// Shared data-access object whose objCmd, objDtr, objParam and objDataAdapter are reused by
	/// the methods below; parameters left by one call are removed by the next call's
	/// Parameters.Clear.
	/// </summary>
	private ReportDataCommand db=new ReportDataCommand();
	public  TotalsCalculator()
	{
	}
	
	/// <summary>
	/// Returns the largest id in employee, or 0 when there is none. MAX over an empty table still
	/// yields one row holding NULL, whose text is empty, so TryParse fails and gives 0. If no row
	/// came back at all, sql still holds the query text, which also fails to parse and gives 0.
	/// </summary>
	public int CountRecords()
	{
		db.objCmd.Parameters.Clear();
		string sql = "SELECT MAX(id) FROM employee";
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		int nextid = 0;
		db.objDtr.Read();
		if(db.objDtr.HasRows)
		sql = db.objDtr[0].ToString();
		int.TryParse(sql, out nextid);
		db.objDtr.Close();
		return nextid;
	}
	
	/// <summary>
	/// Returns true when no employee row has this name together with a timeout column equal to
	/// objdata.City; any matching row makes HasRows true and the result false.
	/// </summary>
	public bool IsUnique(BalanceResult objdata)
	{
		string sql = "SELECT * FROM employee WHERE name=@name AND timeout=@timeout";
		
		db.objCmd.Parameters.Clear();
		db.objCmd.CommandText = sql;
		
		db.SetParameterName();
		db.objParam.Value = objdata.Name;
		db.objParam.ParameterName = "@name";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.City;
		db.objParam.ParameterName = "@timeout";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		bool isexist = db.objDtr.HasRows;
		db.objDtr.Close();
		
		return !isexist;
	}
	
	/// <summary>
	/// An Id of 0 marks a new record: Add inserts it and writes the id it reads back into objdata.
	/// Any other Id updates that row in place. The return value is how the caller receives the new
	/// id.
	/// </summary>
	public int Save(BalanceResult objdata)	//return record id
	{
		if(objdata.Id==0)
		Add(ref objdata);
		else
		Update(objdata);
		
		return objdata.Id;
	}
	
	/// <summary>
	/// Sets isactive to true on the row with this id; an id with no row changes nothing and raises
	/// no error.
	/// </summary>
	public void Activate(int employeeid)
	{
		db.objCmd.Parameters.Clear();
		string sql = "UPDATE employee SET isactive=@isactive WHERE id=@employeeid";
		db.objCmd.CommandText = sql;
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value = true;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.ExecuteNonQuery();
	}
	
	/// <summary>
	/// Same statement as Activate, with isactive bound to false.
	/// </summary>
	public void Deactivate(int employeeid)
	{
		db.objCmd.Parameters.Clear();
		string sql = "UPDATE employee SET isactive=@isactive WHERE id=@employeeid";
		db.objCmd.CommandText = sql;
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value = false;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.ExecuteNonQuery();
	}
	
	public void Delete(int employeeid)
	{
		db.objCmd.Parameters.Clear();
		string sql = "DELETE FROM employee WHERE id=@employeename";
		db.objCmd.CommandText = sql;
		db.SetParameterID();
		db.objParam.ParameterName = "@employeename";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		db.objCmd.ExecuteNonQuery();
	}
	
	/// <summary>
	/// Returns false only when a row exists with this id and isactive false; an unknown id, or a
	/// row whose isactive is not false, gives true.
	/// </summary>
	public bool IsNotRegistered(int employeeid)
	{
		string sql = "SELECT * FROM employee WHERE isactive=@falsevalue AND id=@employeeid";
		
		db.objCmd.Parameters.Clear();
		db.objCmd.CommandText = sql;
		
		db.SetParameterBool();
		db.objParam.ParameterName = "@falsevalue";
		db.objParam.Value = false;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		bool isexist = db.objDtr.HasRows;
		db.objDtr.Close();
		
		return !isexist;
	}
	
	/// <summary>
	/// Loads the first row with this id into a new BalanceResult. Read's result is not checked, so
	/// an id with no row makes the first column access throw. int.Parse and bool.Parse also throw
	/// when a column is empty or holds text they can't read.
	/// </summary>
	public BalanceResult Find(int employeeid)
	{
		db.objCmd.Parameters.Clear();
		string sql = "SELECT * FROM employee WHERE id =@employeeid";
		db.objCmd.CommandText = sql;
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objDtr = db.objCmd.ExecuteReader();
		BalanceResult objdata;
		objdata = new BalanceResult();
		
		db.objDtr.Read();
		// Column mapping repeated in ListAll and Search: isactive goes to Count, tel to Code,
		// salary to Phone, timein to Email, timeout to City, contract to Country, isemployee to
		// IsActive and istemporary to IsTaxable. Add and Update write the same pairs back.
		objdata.Id = int.Parse(db.objDtr["id"].ToString());
		objdata.Count = int.Parse(db.objDtr["isactive"].ToString());
		objdata.Name = db.objDtr["name"].ToString();
		objdata.Address = db.objDtr["address"].ToString();
		objdata.Code = db.objDtr["tel"].ToString();
		objdata.Phone = db.objDtr["salary"].ToString();
		objdata.Email = db.objDtr["timein"].ToString();
		objdata.City = db.objDtr["timeout"].ToString();
		objdata.Country = db.objDtr["contract"].ToString();
		objdata.IsActive = bool.Parse(db.objDtr["isemployee"].ToString());
		objdata.IsTaxable = bool.Parse(db.objDtr["istemporary"].ToString());
		db.objDtr.Close();
		
		return objdata;
	}
	
	/// <summary>
	/// Returns only the name column of the row with this id; as in Find, an id with no row makes
	/// the column read throw.
	/// </summary>
	public string GetName(int employeeid)
	{
		db.objCmd.Parameters.Clear();
		string sql = "SELECT * FROM employee WHERE id =@employeeid";
		db.objCmd.CommandText = sql;
	
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		
		string name = db.objDtr["name"].ToString();
		db.objDtr.Close();
		
		return name;
	}
	
	/// <summary>
	/// Find loads the row, then ApplyTotals fills Height, Width, Weight and Depth using the loaded
	/// Id, so the id must exist or Find throws first.
	/// </summary>
	public BalanceResult LoadWithTotals(int employeeid)
	{
		BalanceResult objdata = Find(employeeid);
		ApplyTotals(ref objdata);
		return objdata;
	}
	
	/// <summary>
	/// Totals come from the first matching row of each table only. If othistory has no row, Height
	/// and Width keep whatever values the caller passed in; likewise Weight and Depth with no
	/// cashadvances row.
	/// </summary>
	public void ApplyTotals(ref BalanceResult objdata)
	{
		// First query: the othistory row for this employee with isactive false supplies othours
		// into Height and otpesos into Width.
		db.objCmd.Parameters.Clear();
		string sql = "SELECT * FROM othistory WHERE isactive=false AND employeeid=@employeeid";
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value=objdata.Id;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		
		db.objDtr.Read();
		if(db.objDtr.HasRows)
		{
			sql = db.objDtr["othours"].ToString();
			// If the row exists but the column is null or not numeric, TryParse sets the field to
			// 0 rather than keeping the caller's value.
			double.TryParse(sql, out objdata.Height);
			sql = db.objDtr["otpesos"].ToString();
			double.TryParse(sql, out objdata.Width);
		}
		db.objDtr.Close();
		
		// Rounding runs whether or not a row was found, so caller-supplied values get rounded too;
		// Math.Round to two digits uses its default to-even rule at exact midpoints.
		objdata.Height = Math.Round(objdata.Height, 2);
		objdata.Width = Math.Round(objdata.Width, 2);
		
		db.objCmd.Parameters.Clear();
		// Second query reads the Advance and Deduction columns of cashadvances into Weight and
		// Depth.
		sql = "SELECT * FROM cashadvances WHERE employeeid=@employeeid AND isactive=false";
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value=objdata.Id;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		
		db.objDtr.Read();
		if(db.objDtr.HasRows)
		{
			sql = db.objDtr["Advance"].ToString();
			double.TryParse(sql, out objdata.Weight);
			sql = db.objDtr["Deduction"].ToString();
			double.TryParse(sql, out objdata.Depth);
		}
		db.objDtr.Close();
		
		// Netting takes the smaller value off the larger and sets the smaller to 0: Weight 150.5
		// and Depth 40.25 give Weight 110.25 and Depth 0, while Weight 30 and Depth 50 give Weight
		// 0 and Depth 20.
		if(objdata.Weight==objdata.Depth)		//if both are equal, devolve both to zero
		{
			objdata.Weight = 0;
			objdata.Depth = 0;
		}
		else if(objdata.Weight> objdata.Depth)	//advance greater, devolve deduction To zero
		{
			objdata.Weight = objdata.Weight - objdata.Depth;
			objdata.Depth = 0;
		}
		else if(objdata.Weight< objdata.Depth)	//deduction greater, devolve advance to zero
		{
			objdata.Depth = objdata.Depth - objdata.Weight;
			objdata.Weight = 0;
		}
		
		// Rounding comes after netting, so the difference of the unrounded values is what gets
		// rounded.
		objdata.Weight = Math.Round(objdata.Weight, 2);
		objdata.Depth = Math.Round(objdata.Depth, 2);
	}
	
	/// <summary>
	/// Returns one BalanceResult per employee row in reader order, or an empty array rather than
	/// null when no row comes back.
	/// </summary>
	public BalanceResult[] ListAll()
	{
		db.objCmd.Parameters.Clear();
		db.objCmd.CommandText = "SELECT * FROM employee";
		db.objDtr = db.objCmd.ExecuteReader();
		BalanceResult[] objdata = new BalanceResult[0]; 
		
		while(db.objDtr.Read())
		{
			int arrsize = objdata.Length;			 //get the current size of the array
			// Array.Resize copies into a new array on each pass, so n rows cost n copies growing
			// from 1 to n elements.
			Array.Resize(ref objdata, arrsize +1);	//increment the array
			objdata[arrsize].Id =int.Parse(db.objDtr["id"].ToString()); 
			objdata[arrsize].Count = int.Parse(db.objDtr["isactive"].ToString());
			objdata[arrsize].Name = db.objDtr["name"].ToString();
			objdata[arrsize].Address = db.objDtr["address"].ToString();
			objdata[arrsize].Code = db.objDtr["tel"].ToString();
			objdata[arrsize].Phone = db.objDtr["salary"].ToString();
			objdata[arrsize].Email = db.objDtr["timein"].ToString();
			objdata[arrsize].City = db.objDtr["timeout"].ToString();
			objdata[arrsize].Country = db.objDtr["contract"].ToString();
			objdata[arrsize].IsActive = bool.Parse(db.objDtr["isemployee"].ToString());
			objdata[arrsize].IsTaxable = bool.Parse(db.objDtr["istemporary"].ToString());
		
		}
		db.objDtr.Close();
		return objdata;
	}
	
	/// <summary>
	/// With isactive true, the query keeps rows whose isactive is false, adds an id filter if
	/// criteria parses to a positive integer, and orders by name. Criteria "42" gives "SELECT *
	/// FROM employee WHERE isactive=false AND id=42 ORDER BY name", while "Ann" parses to 0 and
	/// adds no id filter. Otherwise criteria is matched anywhere within name or contract.
	/// </summary>
	public BalanceResult[] Search(string criteria, bool isactive)
	{
		db.objCmd.Parameters.Clear();
		string sql = "SELECT * FROM employee ";
		db.SetParameterBool();
	
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		if(isactive)
		{
			sql = sql + "WHERE isactive=false ";
			int number=0;
			int.TryParse(criteria, out number);
			if(number>0)
			sql=sql+"AND id="+number+" ";
				
			sql=sql+"ORDER BY name";
			db.SetParameterName();
			db.objParam.ParameterName = "@criteria";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
		}
		else
		{
			// Parameters are cleared again here, so only the two LIKE values remain; criteria "an"
			// is bound as "%an%" to both placeholders.
			sql=sql+"WHERE name LIKE @criteria OR contract LIKE @contract";
				db.objCmd.Parameters.Clear();
				db.SetParameterName();
				db.objParam.ParameterName = "@criteria";
				db.objParam.Value=("%"+criteria+"%");
				db.objCmd.Parameters.Add(db.objParam);
				
				db.SetParameterName();
				db.objParam.ParameterName = "@contract";
				db.objParam.Value=("%"+criteria+"%");
				db.objCmd.Parameters.Add(db.objParam);
		}
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		BalanceResult[] objdata = new BalanceResult[0]; 
		
		while(db.objDtr.Read())
		{
			int arrsize = objdata.Length;			 //get the current size of the array
			Array.Resize(ref objdata, arrsize +1);	//increment the array
			objdata[arrsize].Id =int.Parse(db.objDtr["id"].ToString()); 
			objdata[arrsize].Count = int.Parse(db.objDtr["isactive"].ToString());
			objdata[arrsize].Name = db.objDtr["name"].ToString();
			objdata[arrsize].Address = db.objDtr["address"].ToString();
			objdata[arrsize].Code = db.objDtr["tel"].ToString();
			objdata[arrsize].Phone = db.objDtr["salary"].ToString();
			objdata[arrsize].Email = db.objDtr["timein"].ToString();
			objdata[arrsize].City = db.objDtr["timeout"].ToString();
			objdata[arrsize].Country = db.objDtr["contract"].ToString();
			objdata[arrsize].IsActive = bool.Parse(db.objDtr["isemployee"].ToString());
			objdata[arrsize].IsTaxable = bool.Parse(db.objDtr["istemporary"].ToString());
			
		}
		db.objDtr.Close();
		return objdata;
	}
	
	/// <summary>
	/// Fills a new DataSet with every employee row through the shared adapter, which is pointed at
	/// the shared command so it runs the SQL set just above.
	/// </summary>
	public System.Data.DataSet ExportAll()
	{
		db.objCmd.Parameters.Clear();
		db.objCmd.CommandText = "SELECT * FROM employee";
		
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		System.Data.DataSet  objdataset = new System.Data.DataSet();

		db.objDataAdapter.SelectCommand=db.objCmd;
		db.objDataAdapter.Fill(objdataset);
		return objdataset;
	}
	
	/// <summary>
	/// Returns id, name, contract, othours and otpesos for employee rows whose isactive equals
	/// false; this method reads no other columns. othours and otpesos go to Height and Width, and a
	/// null or non-numeric value becomes 0 through TryParse.
	/// </summary>
	public BalanceResult[] ListWithTotals()
	{
		db.objCmd.Parameters.Clear();
		
		string sql="SELECT *";
		sql=sql+" FROM employee";
		sql=sql+" WHERE isactive=@isactive";
		
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		
		BalanceResult[] objdata = new BalanceResult[0]; 
		
		while(db.objDtr.Read())
		{
			int arrsize = objdata.Length;			 //get the current size of the array
			Array.Resize(ref objdata, arrsize +1);	//increment the array
			objdata[arrsize].Id =int.Parse(db.objDtr["id"].ToString()); 
			objdata[arrsize].Name = db.objDtr["name"].ToString();
			objdata[arrsize].Country = db.objDtr["contract"].ToString();
			double.TryParse(db.objDtr["othours"].ToString(), out objdata[arrsize].Height);
			double.TryParse(db.objDtr["otpesos"].ToString(), out objdata[arrsize].Width);
			
		}
		db.objDtr.Close();
		
		return objdata;
	}
	
	public BalanceResult[] SearchWithTotals(string criteria, bool isactive)
	{
		db.objCmd.Parameters.Clear();
		
		string sql="SELECT *";
		sql=sql+" FROM employee";
		sql=sql+" WHERE isactive=@isactive";
		
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		if(isactive)
		{
			sql = sql + " AND isactive=false";
			int number=0;
			int.TryParse(criteria, out number);
			if(number>0)
			sql=sql+" AND id="+number;
			
			sql=sql+" ORDER BY name";
			db.SetParameterName();
			db.objParam.ParameterName = "@criteria";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
		}
		
		else
		{
			sql=sql+" AND contract LIKE @contract";
			
			db.SetParameterName();
			db.objParam.ParameterName = "@criteria";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterName();
			db.objParam.ParameterName = "@contract";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
		}
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		
		BalanceResult[] objdata = new BalanceResult[0]; 
		
		while(db.objDtr.Read())
		{
			int arrsize = objdata.Length;			 //get the current size of the array
			Array.Resize(ref objdata, arrsize +1);	//increment the array
			objdata[arrsize].Id =int.Parse(db.objDtr["id"].ToString()); 
			objdata[arrsize].Name = db.objDtr["name"].ToString();
			objdata[arrsize].Country = db.objDtr["contract"].ToString();
			double.TryParse(db.objDtr["othours"].ToString(), out objdata[arrsize].Height);
			double.TryParse(db.objDtr["otpesos"].ToString(), out objdata[arrsize].Width);
			
		}
		db.objDtr.Close();
		
		return objdata;
	}
	
	/// <summary>
	/// Builds the same SQL and parameters as Search but fills a DataSet through the shared adapter
	/// instead of mapping rows to BalanceResult.
	/// </summary>
	public DataSet SearchTable(string criteria, bool isactive)
	{
		db.objCmd.Parameters.Clear();
		string sql = "SELECT * FROM employee ";
		db.SetParameterBool();
		
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		if(isactive)
		{
			sql = sql + "WHERE isactive=false ";
			int number=0;
			int.TryParse(criteria, out number);
			if(number>0)
			sql=sql+"AND id="+number+" ";
			
			sql=sql+"ORDER BY name";
			db.SetParameterName();
			db.objParam.ParameterName = "@criteria";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
		}
		else
		{
			sql=sql+"WHERE name LIKE @criteria OR contract LIKE @contract";
			db.objCmd.Parameters.Clear();
			db.SetParameterName();
			db.objParam.ParameterName = "@criteria";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterName();
			db.objParam.ParameterName = "@contract";
			db.objParam.Value=("%"+criteria+"%");
			db.objCmd.Parameters.Add(db.objParam);
		}
		db.objCmd.CommandText = sql;
		DataSet objdataset = new DataSet();
		db.objDataAdapter.SelectCommand=db.objCmd;
		db.objDataAdapter.Fill(objdataset);
		
		return objdataset;
	}
	
	/// <summary>
	/// AND binds tighter than OR, so the filter reads as (isactive=false AND id=0) OR
	/// contract=totalcontract. Totalcontract 3 appends "contract=3" and keeps every row with that
	/// contract regardless of isactive.
	/// </summary>
	public DataSet GetDetailTable(int totalcontract)
	{
		db.objCmd.Parameters.Clear();
		string sqlcmd = "SELECT * FROM employee WHERE isactive=false AND id=0 OR contract="+totalcontract;
		db.SetParameterBool();
		db.objParam.ParameterName = "@isactive";
		db.objParam.Value=false;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sqlcmd;
		DataSet objdataset = new DataSet();
		db.objDataAdapter.SelectCommand=db.objCmd;
		db.objDataAdapter.Fill(objdataset);
		
		return objdataset;
	}
	
	/// <summary>
	/// Stores Height and Width for objdata.Id using statement texts fetched from ResourceStrings.
	/// When both are exactly 0, it runs one statement with the employee id and a second id-typed
	/// parameter set to 0. Otherwise it first runs a query with those same two parameters, and
	/// whether that query returns a row decides which of two other statements runs next.
	/// </summary>
	public void UpdateBalance(BalanceResult objdata)
	{
		string sql;
		bool isexist;
		if(objdata.Width==0 && objdata.Height==0)
		{
			db.objCmd.Parameters.Clear();
			string deletesql = ResourceStrings.Lookup(507417804);
			db.SetParameterID();
			db.objParam.ParameterName = "@employeeid";
			db.objParam.Value = objdata.Id;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterID();
			db.objParam.ParameterName = ResourceStrings.Lookup(507224786);
			db.objParam.Value = 0;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.objCmd.CommandText = deletesql;
			db.objCmd.ExecuteNonQuery();
		}
		else
		{
			db.objCmd.Parameters.Clear();
			sql = ResourceStrings.Lookup(507417395);
			db.SetParameterID();
			db.objParam.ParameterName = "@employeeid";
			db.objParam.Value = objdata.Id;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterID();
			db.objParam.ParameterName = ResourceStrings.Lookup(507224786);
			db.objParam.Value = 0;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.objCmd.CommandText = sql;
			db.objDtr = db.objCmd.ExecuteReader();
			db.objDtr.Read();
			isexist = db.objDtr.HasRows;
			db.objDtr.Close();
			
			db.objCmd.Parameters.Clear();
			if(isexist)
			sql = ResourceStrings.Lookup(507417444);
			else
			sql = ResourceStrings.Lookup(507417587);
			
			// Whichever statement text was chosen, it receives the same parameters in this order:
			// Height, Width, the employee id, the 0-valued parameter, and Country as @contract.
			db.SetParameterFLOAT();
			db.objParam.ParameterName = ResourceStrings.Lookup(507076000);
			db.objParam.Value = objdata.Height;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterFLOAT();
			db.objParam.ParameterName = ResourceStrings.Lookup(507050243);
			db.objParam.Value = objdata.Width;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterID();
			db.objParam.ParameterName = "@employeeid";
			db.objParam.Value = objdata.Id;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterID();
			db.objParam.ParameterName = ResourceStrings.Lookup(507224786);
			db.objParam.Value = 0;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.SetParameterName();
			db.objParam.ParameterName = "@contract";
			db.objParam.Value = objdata.Country;
			db.objCmd.Parameters.Add(db.objParam);
			
			db.objCmd.CommandText = sql;
			db.objCmd.ExecuteNonQuery();
		}
	}
	
	/// <summary>
	/// Reads Advance and Deduction from the first row of a ResourceStrings query bound to the
	/// employee id and typeid, then nets and rounds them as ApplyTotals does. Advance 80 and
	/// Deduction 100 come out as advance 0 and deduction 20. A null or non-numeric column gives 0
	/// through TryParse, and a query with no row makes the column read throw.
	/// </summary>
	public void CalculateBalance(int employeeid, int typeid, out double advance, out double deduction)
	{
		db.objCmd.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507417164);
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.ParameterName = ResourceStrings.Lookup(507038675);
		db.objParam.Value = typeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		sql = db.objDtr["Advance"].ToString();
		double.TryParse(sql, out advance);
		sql = db.objDtr["Deduction"].ToString();
		double.TryParse(sql, out deduction);
		db.objDtr.Close();
		
		if(advance==deduction)		//if both are equal, devolve both to zero
		{
			advance = 0;
			deduction = 0;
		}
		else if(advance> deduction)	//advance greater, devolve deduction To zero
		{
			advance = advance - deduction;
			deduction = 0;
		}
		else if(advance< deduction)	//deduction greater, devolve advance to zero
		{
			deduction = deduction - advance;
			advance = 0;
		}
		
		advance = Math.Round(advance, 2);
		deduction = Math.Round(deduction, 2);
	}
	
	/// <summary>
	/// Nets like CalculateBalance, but the query is bound only to the employee id. A non-empty
	/// filter appends a ResourceStrings fragment followed by filter[0] as text; later elements are
	/// ignored, and a null filter throws on Length.
	/// </summary>
	public double CalculateBalanceRange(int employeeid, out double advance, out double deduction, int[] filter)
	{
		db.objCmd.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507417302);
		if(filter.Length!=0)
		sql = sql + ResourceStrings.Lookup(507416836) + filter[0];
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		sql = db.objDtr["Advance"].ToString();
		double.TryParse(sql, out advance);
		sql = db.objDtr["Deduction"].ToString();
		double.TryParse(sql, out deduction);
		db.objDtr.Close();
		
		if(advance==deduction)		//if both are equal, devolve both to zero
		{
			advance = 0;
			deduction = 0;
		}
		else if(advance> deduction)	//advance greater, devolve deduction To zero
		{
			advance = advance - deduction;
			deduction = 0;
		}
		else if(advance< deduction)	//deduction greater, devolve advance to zero
		{
			deduction = deduction - advance;
			advance = 0;
		}
		
		advance = Math.Round(advance, 2);
		deduction = Math.Round(deduction, 2);
		
		// After netting one side is 0, so the result is the remaining amount: positive for an
		// advance, negative for a deduction. Advance 80 and Deduction 100 return -20.
		return Math.Round(advance - deduction, 2);
	}
	
	/// <summary>
	/// Uses the same base query as CalculateBalanceRange with a fragment looked up under a
	/// different key before filter[0]. It skips netting and returns the rounded difference
	/// directly: Advance 80 and Deduction 100 return -20, the same figure netting would give.
	/// </summary>
	public double GetNetBalance(int employeeid, int[] filter)
	{
		db.objCmd.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507417302);
		if(filter.Length!=0)
		sql = sql + ResourceStrings.Lookup(507416894) + filter[0];
		
		db.SetParameterID();
		db.objParam.ParameterName = "@employeeid";
		db.objParam.Value = employeeid;
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objDtr = db.objCmd.ExecuteReader();
		db.objDtr.Read();
		double advance = 0;
		double deduction = 0;
		sql = db.objDtr["Advance"].ToString();
		double.TryParse(sql, out advance);
		sql = db.objDtr["Deduction"].ToString();
		double.TryParse(sql, out deduction);
		db.objDtr.Close();
		
		return Math.Round(advance - deduction, 2);
	}
	

	//--------------------private procedures--------------------
	private void Add(ref BalanceResult objdata)
	{
		// Inserts the ten columns from objdata using the same column pairs Find reads, then reads
		// back the id of the new row.
		db.objCmd.Parameters.Clear();
		string sql = "INSERT INTO employee (name, address, tel, salary, timein, isactive, timeout, contract, isemployee, istemporary)";
		sql = sql + " VALUES (@name, @address, @tel, @salary, @timein, @isactive, @timeout, @contract, @isemployee, @istemporary)";

		db.SetParameterName();
		db.objParam.Value = objdata.Name;
		db.objParam.ParameterName = "@name";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Address;
		db.objParam.ParameterName = "@address";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Code;
		db.objParam.ParameterName = "@tel";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Phone;
		db.objParam.ParameterName = "@salary";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Email;
		db.objParam.ParameterName = "@timein";
		db.objCmd.Parameters.Add(db.objParam);
		
		// isactive is bound from Count through the id-typed helper, while isemployee and
		// istemporary use the boolean helper.
		db.SetParameterID();
		db.objParam.Value = objdata.Count;
		db.objParam.ParameterName = "@isactive";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.City;
		db.objParam.ParameterName = "@timeout";
		db.objCmd.Parameters.Add(db.objParam);

		db.SetParameterName();
		db.objParam.Value = objdata.Country;
		db.objParam.ParameterName = "@contract";
		db.objCmd.Parameters.Add(db.objParam);
			
		db.SetParameterBool();
		db.objParam.Value = objdata.IsActive;
		db.objParam.ParameterName = "@isemployee";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterBool();
		db.objParam.Value =  objdata.IsTaxable;
		db.objParam.ParameterName = "@istemporary";
		db.objCmd.Parameters.Add(db.objParam);
			
		db.objCmd.CommandText = sql;
		db.objCmd.ExecuteNonQuery();
		
		//select the id of recently added record
		db.objCmd.Parameters.Clear();
		// The new id is taken as the largest id among rows with this name, so when two employees
		// share a name it returns whichever has the higher id. The scalar's text goes through
		// TryParse, which sets Id to 0 if it can't be read.
		sql = "SELECT MAX(id) FROM employee WHERE name=@name";
		
		db.SetParameterName();
		db.objParam.Value = objdata.Name;
		db.objParam.ParameterName = "@name";
		db.objCmd.Parameters.Add(db.objParam);

		db.objCmd.CommandText = sql;
		sql = db.objCmd.ExecuteScalar().ToString();
		int.TryParse(sql, out objdata.Id);
	}
	
	private void Update(BalanceResult objdata)
	{
		// Rewrites all ten columns of the row whose id is objdata.Id; @employeeid is added last,
		// matching its place at the end of the SQL text.
		db.objCmd.Parameters.Clear();
		string sql = "UPDATE employee ";
		sql = sql + "SET name=@name, address=@address, tel=@tel, salary=@salary, timein=@timein, isactive=@isactive, timeout=@timeout, contract=@contract, isemployee=@isemployee, istemporary=@istemporary ";
		sql = sql + "WHERE id=@employeeid";

		db.SetParameterName();
		db.objParam.Value = objdata.Name;
		db.objParam.ParameterName = "@name";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Address;
		db.objParam.ParameterName = "@address";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Code;
		db.objParam.ParameterName = "@tel";
		db.objCmd.Parameters.Add(db.objParam);

		db.SetParameterName();
		db.objParam.Value =   objdata.Phone;
		db.objParam.ParameterName = "@salary";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.Email;
		db.objParam.ParameterName = "@timein";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.Value = objdata.Count;
		db.objParam.ParameterName = "@isactive";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterName();
		db.objParam.Value = objdata.City;
		db.objParam.ParameterName = "@timeout";
		db.objCmd.Parameters.Add(db.objParam);

		db.SetParameterName();
		db.objParam.Value =  objdata.Country;
		db.objParam.ParameterName = "@contract";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterBool();
		db.objParam.Value =  objdata.IsActive;
		db.objParam.ParameterName = "@isemployee";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterBool();
		db.objParam.Value =   objdata.IsTaxable;
		db.objParam.ParameterName = "@istemporary";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.SetParameterID();
		db.objParam.Value = objdata.Id;
		db.objParam.ParameterName = "@employeeid";
		db.objCmd.Parameters.Add(db.objParam);
		
		db.objCmd.CommandText = sql;
		db.objCmd.ExecuteNonQuery();
	}
}
