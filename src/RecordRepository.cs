/*
 * Reads and writes CurrencyRate rows through one ReportDataCommand per instance, whose command,
 * parameter and reader objects every method reuses. Each method clears the command's parameters
 * and builds each one with a NewXParameter call, filling the shared sqlPara and adding it. It then
 * sets the command text from ResourceStrings and executes, closing any reader before returning.
 * Because every call shares one command and reader, calls on the same instance must not overlap or
 * nest. Save sends a record to insert or update by RentId. The IsAvailable overloads return true
 * only when their queries find no rows.
 */
using System;
using System.Data;

internal sealed class RecordRepository
{
	/// <summary>
	/// Shared by every method; each call rebinds its own parameters and command text, so state left
	/// by one call is cleared at the start of the next.
	/// </summary>
	private ReportDataCommand oSqlConn = new ReportDataCommand();
	/// <summary>
	/// Five strings looked up once, when the type is first used; indexes 0 to 4 are valid.
	/// </summary>
	public static string[] StatusMessages = new string[]
	{
		ResourceStrings.Lookup(507473466),
		ResourceStrings.Lookup(507473489),
		ResourceStrings.Lookup(507473522),
		ResourceStrings.Lookup(507473511),
		ResourceStrings.Lookup(507473512)
	};
	public RecordRepository()
	{
	}
	/// <summary>
	/// Returns true when the query bound to the rate's Name and RentId finds no row, and false when
	/// it finds any. HasRows reports whether the result has rows whatever Read returned, so one
	/// Read is enough.
	/// </summary>
	public bool IsAvailable(CurrencyRate rate)
	{
		this.oSqlConn.sqlCmd.Parameters.Clear();
		// The text is fetched here but assigned only after the parameters are added; nothing runs
		// until ExecuteReader, so this order does not change the result.
		string text = ResourceStrings.Lookup(507470594);
		this.oSqlConn.NewStringParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507470667);
		this.oSqlConn.sqlPara.Value = rate.Name;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507434355);
		this.oSqlConn.sqlPara.Value = rate.RentId;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		bool result = !this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		return result;
	}
	/// <summary>
	/// Runs nine queries in turn, each bound to ID, and returns false as soon as one yields any
	/// row, so later queries are skipped. It returns true only when all nine come back empty. Each
	/// step clears the parameter list before binding, because the shared command would otherwise
	/// carry the previous step's parameter into the next query.
	/// </summary>
	public bool IsAvailable(int ID)
	{
		string cmdTxt = ResourceStrings.Lookup(507470717);
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		// This first query binds ID under a different parameter name from the later ones; each
		// name must match what its own command text expects.
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507470735);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		bool hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		cmdTxt = ResourceStrings.Lookup(507470768);
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470797);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470341);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470426);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		// This query takes ID twice, under two names, so both parameters are added before it
		// executes.
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507470464);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470515);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470543);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470105);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		cmdTxt = ResourceStrings.Lookup(507470160);
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = ID;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		hasRows = this.oSqlConn.sqlReader.HasRows;
		this.oSqlConn.sqlReader.Close();
		if (hasRows)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Appends soft to the command text as its decimal string rather than binding it, and adds an
	/// extra clause when showDeletedItems is set. Parameters are cleared even though none are
	/// added, so no stale parameter reaches this command. The adapter fills a new DataSet on each
	/// call.
	/// </summary>
	public DataSet GetDataSet(int soft)
	{
		string cmdTxt = ResourceStrings.Lookup(507470230) + soft;
		this.oSqlConn.sqlCmd.Parameters.Clear();
		if (ConfigLoader.Options.showDeletedItems)
		{
			cmdTxt += ResourceStrings.Lookup(507469886);
		}
		this.oSqlConn.sqlCmd.CommandText = cmdTxt;
		this.oSqlConn.sqlAdap.SelectCommand = this.oSqlConn.sqlCmd;
		DataSet dataSet = new DataSet();
		this.oSqlConn.sqlAdap.Fill(dataSet);
		return dataSet;
	}
	/// <summary>
	/// Returns an empty array, not null, when no rows match. Each row grows the array by one and is
	/// written into the new last slot. After three rows the length has gone 1, 2, 3 and the rows
	/// sit at indexes 0 to 2, in reader order.
	/// </summary>
	public CurrencyRate[] GetRecords(int soft)
	{
		CurrencyRate[] array = new CurrencyRate[0];
		string text = ResourceStrings.Lookup(507469908);
		if (ConfigLoader.Options.showDeletedItems)
		{
			text += ResourceStrings.Lookup(507469944);
		}
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507360961);
		this.oSqlConn.sqlPara.Value = soft;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		int num = 0;
		while (this.oSqlConn.sqlReader.Read())
		{
			num = array.Length + 1;
			Array.Resize<CurrencyRate>(ref array, num);
			num = array.Length - 1;
			// Every column goes through ToString and then Parse. A DBNull, which becomes an empty
			// string, or text that does not parse in the current culture throws a FormatException
			// out of the method.
			array[num].RentId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018587)].ToString());
			array[num].Name = this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018638)].ToString();
			array[num].Kind = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469971)].ToString());
			array[num].Amount = double.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018604)].ToString());
			array[num].RefId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469957)].ToString());
		}
		this.oSqlConn.sqlReader.Close();
		return array;
	}
	/// <summary>
	/// Same row mapping as GetRecords, but with a different query and no showDeletedItems clause.
	/// </summary>
	public CurrencyRate[] GetRecordSet(int soft)
	{
		CurrencyRate[] array = new CurrencyRate[0];
		string text = ResourceStrings.Lookup(507469961);
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507360961);
		this.oSqlConn.sqlPara.Value = soft;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		int num = 0;
		while (this.oSqlConn.sqlReader.Read())
		{
			num = array.Length + 1;
			Array.Resize<CurrencyRate>(ref array, num);
			num = array.Length - 1;
			array[num].RentId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018587)].ToString());
			array[num].Name = this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018638)].ToString();
			array[num].Kind = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469971)].ToString());
			array[num].Amount = double.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018604)].ToString());
			array[num].RefId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469957)].ToString());
		}
		this.oSqlConn.sqlReader.Close();
		return array;
	}
	/// <summary>
	/// Reads only the first row returned for RecNo. There is no fallback to the default value: the
	/// columns are read whatever Read returned.
	/// </summary>
	public CurrencyRate GetRecord(int RecNo)
	{
		CurrencyRate result = default(CurrencyRate);
		string text = ResourceStrings.Lookup(507470028);
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507360961);
		this.oSqlConn.sqlPara.Value = RecNo;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		result.RentId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018587)].ToString());
		result.Name = this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018638)].ToString();
		result.Kind = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469971)].ToString());
		result.Amount = double.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018604)].ToString());
		result.RefId = int.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507469957)].ToString());
		this.oSqlConn.sqlReader.Close();
		return result;
	}
	/// <summary>
	/// Runs the same query as GetRecord but parses only the Amount column, with the same
	/// double.Parse rule, so an empty value throws.
	/// </summary>
	public double GetAmount(int RecNo)
	{
		string text = ResourceStrings.Lookup(507470028);
		this.oSqlConn.sqlCmd.Parameters.Clear();
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507360961);
		this.oSqlConn.sqlPara.Value = RecNo;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlReader = this.oSqlConn.sqlCmd.ExecuteReader();
		this.oSqlConn.sqlReader.Read();
		double result = double.Parse(this.oSqlConn.sqlReader[ResourceStrings.Lookup(507018604)].ToString());
		this.oSqlConn.sqlReader.Close();
		return result;
	}
	/// <summary>
	/// A RentId of 0 marks a record to insert. Any other value, negatives included, is treated as
	/// the key of a row to update.
	/// </summary>
	public void Save(CurrencyRate rate)
	{
		if (rate.RentId == 0)
		{
			this.InsertRecord(rate);
		}
		else
		{
			this.UpdateRecord(rate);
		}
	}
	/// <summary>
	/// Binds Name, Kind, Amount and RefId in that order, and RentId is not bound. Providers that
	/// bind by position need this order to match the command text.
	/// </summary>
	private void InsertRecord(CurrencyRate rate)
	{
		this.oSqlConn.sqlCmd.Parameters.Clear();
		string text = ResourceStrings.Lookup(507473683);
		this.oSqlConn.NewStringParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507473789);
		this.oSqlConn.sqlPara.Value = rate.Name;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507473773);
		this.oSqlConn.sqlPara.Value = rate.Kind;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewDoubleParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050054);
		this.oSqlConn.sqlPara.Value = rate.Amount;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507470735);
		this.oSqlConn.sqlPara.Value = rate.RefId;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlCmd.ExecuteNonQuery();
	}
	/// <summary>
	/// Binds the same four values as InsertRecord, plus RentId as the fifth parameter. The
	/// affected-row count from ExecuteNonQuery is discarded.
	/// </summary>
	private void UpdateRecord(CurrencyRate rate)
	{
		this.oSqlConn.sqlCmd.Parameters.Clear();
		string text = ResourceStrings.Lookup(507473820);
		this.oSqlConn.NewStringParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507473789);
		this.oSqlConn.sqlPara.Value = rate.Name;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507473773);
		this.oSqlConn.sqlPara.Value = rate.Kind;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewDoubleParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050054);
		this.oSqlConn.sqlPara.Value = rate.Amount;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507470735);
		this.oSqlConn.sqlPara.Value = rate.RefId;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507050102);
		this.oSqlConn.sqlPara.Value = rate.RentId;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlCmd.ExecuteNonQuery();
	}
	/// <summary>
	/// Binds id under the same parameter name that IsAvailable(CurrencyRate) uses for RentId, and
	/// discards the affected-row count.
	/// </summary>
	public void DeleteRecord(int id)
	{
		this.oSqlConn.sqlCmd.Parameters.Clear();
		string text = ResourceStrings.Lookup(507473897);
		this.oSqlConn.NewIntParameter();
		this.oSqlConn.sqlPara.ParameterName = ResourceStrings.Lookup(507434355);
		this.oSqlConn.sqlPara.Value = id;
		this.oSqlConn.sqlCmd.Parameters.Add(this.oSqlConn.sqlPara);
		this.oSqlConn.sqlCmd.CommandText = text;
		this.oSqlConn.sqlCmd.ExecuteNonQuery();
	}
}
