/// <summary>
/// Reads and writes one kind of record, plus its derived balances, through one shared command
/// object, Con. Every SQL text, column name and parameter name comes from ResourceStrings.Lookup by
/// number. Each method follows the same steps: clear the shared parameter collection, set
/// CommandText, bind parameters, execute, then copy reader columns into AmountTotals values and
/// close the reader. Because the command and reader are shared, a call must finish and close its
/// reader before the next one starts. SaveRecord sends new records to InsertRecord and existing
/// ones to UpdateRecord. ComputeTotals and GetBalanceDifference both net two summed amounts so that
/// at most one stays non-zero.
/// </summary>
public sealed class ItemSearch {
	/// <summary>
	/// The single command/reader holder that every method reuses; parameters bound by one call
	/// persist until the next call clears them.
	/// </summary>
	private ReportDataCommand Con = new ReportDataCommand ();
	public ItemSearch() {
	}
	/// <summary>
	/// Returns the integer in the first column of the first row, or 0 when there is no row or the
	/// value does not parse.
	/// </summary>
	public int CountRecords() {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507284061);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		int Ret = 0;
		Con.Dr.Read();
		// With no row, SQL still holds the query text, which cannot parse as an int, so Ret ends
		// up 0; a DBNull value gives an empty string and also 0.
		if (Con.Dr.HasRows) SQL = Con.Dr[0].ToString();
		int.TryParse(SQL, out Ret);
		Con.Dr.Close();
		return Ret;
	}
	/// <summary>
	/// Returns true when the lookup, keyed by the record's Name and Id, yields no row, so any match
	/// means the code is taken.
	/// </summary>
	public bool IsCodeAvailable(AmountTotals rec) {
		string SQL = ResourceStrings.Lookup(507284071);
		Con.Cmd.Parameters.Clear();
		Con.Cmd.CommandText = SQL;
		// Each SQLDB_..._PARAMETER call prepares Con.PA, which is then valued, named and added;
		// the same steps repeat for every parameter in this class.
		Con.SQLDB_STRING_PARAMETER();
		Con.PA.Value = rec.Name;
		Con.PA.ParameterName = ResourceStrings.Lookup(507284128);
		Con.Cmd.Parameters.Add(Con.PA);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.Value = rec.Id;
		Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Dr = Con.Cmd.ExecuteReader();
		Con.Dr.Read();
		bool Ret = Con.Dr.HasRows;
		Con.Dr.Close();
		// Inverted because HasRows reports a conflict, while the caller wants availability.
		return !Ret;
	}
	/// <summary>
	/// Id 0 marks a record that is not yet stored; any other Id is updated in place. The returned
	/// Id is the one read back after an insert.
	/// </summary>
	public int SaveRecord(AmountTotals rec) {
		if (rec.Id == 0) {
			// Passed by ref so the Id that InsertRecord reads back reaches the return statement.
			InsertRecord(ref rec);
		} else {
			UpdateRecord(rec);
		}
		return rec.Id;
	}
	/// <summary>
	/// Uses the same command text key as MarkInactive; only the bit value differs (true here).
	/// </summary>
	public void MarkActive(int id) {
		Con.Cmd.Parameters.Clear();
		Con.Cmd.CommandText = ResourceStrings.Lookup(507284182);
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = true;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.ExecuteNonQuery();
	}
	/// <summary>
	/// Same statement and parameter keys as MarkActive, binding false instead of true.
	/// </summary>
	public void MarkInactive(int id) {
		Con.Cmd.Parameters.Clear();
		Con.Cmd.CommandText = ResourceStrings.Lookup(507284182);
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = false;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.ExecuteNonQuery();
	}
	/// <summary>
	/// Runs a non-query bound only to the id under the same parameter key that FindRecord uses.
	/// </summary>
	public void DeleteRecord(int id) {
		Con.Cmd.Parameters.Clear();
		Con.Cmd.CommandText = ResourceStrings.Lookup(507283733);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.ExecuteNonQuery();
	}
	/// <summary>
	/// True when the query bound to id returns no row. It shares parameter key 507014781 with
	/// IsCodeAvailable.
	/// </summary>
	public bool IsIdUnused(int id) {
		string SQL = ResourceStrings.Lookup(507283747);
		Con.Cmd.Parameters.Clear();
		Con.Cmd.CommandText = SQL;
		Con.SQLDB_INT_PARAMETER();
		Con.PA.Value = id;
		Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Dr = Con.Cmd.ExecuteReader();
		Con.Dr.Read();
		bool Ret = Con.Dr.HasRows;
		Con.Dr.Close();
		return !Ret;
	}
	/// <summary>
	/// Loads a single record by id. Only the first row is read; Id and IsActive are parsed
	/// strictly, the other fields are taken as text.
	/// </summary>
	public AmountTotals FindRecord(int id) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283833);
		Con.Cmd.CommandText = SQL;
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals Record = new AmountTotals();
		try {
			Con.Dr.Read();
			Record.Id = int.Parse(Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Record.Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			Record.Address = Con.Dr [ResourceStrings.Lookup(507139794)].ToString ();
			Record.Code = Con.Dr [ResourceStrings.Lookup(507080886)].ToString ();
			Record.Phone = Con.Dr [ResourceStrings.Lookup(507139773)].ToString ();
			Record.Email = Con.Dr [ResourceStrings.Lookup(507003013)].ToString ();
			Record.City = Con.Dr [ResourceStrings.Lookup(507139716)].ToString ();
			Record.Country = Con.Dr [ResourceStrings.Lookup(507007886)].ToString ();
			// bool.Parse accepts the "True"/"False" text that a bit value produces through
			// ToString; any other text throws.
			Record.IsActive = bool.Parse(Con.Dr [ResourceStrings.Lookup(507002982)].ToString());
		} finally {
			// Runs even when a column read or parse throws, so the shared reader is never left
			// open for the next call.
			Con.Dr.Close();
		}
		return Record;
	}
	/// <summary>
	/// FindRecord must run first because ComputeTotals uses the loaded Id to query both totals.
	/// </summary>
	public AmountTotals LoadRecordWithTotals(int id) {
		AmountTotals Record = FindRecord(id);
		ComputeTotals(ref Record);
		return Record;
	}
	/// <summary>
	/// Fills Height and Width from one query and Volume and Weight from a second, rounding each to
	/// two decimals. Volume and Weight are then netted against each other.
	/// </summary>
	public void ComputeTotals(ref AmountTotals rec) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283892);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = rec.Id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
		// The second integer parameter is always bound to 0 here.
		Con.PA.Value = 0;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		Con.Dr.Read();
		bool found = Con.Dr.HasRows;
		// When no row comes back, Height and Width keep whatever values the caller passed in; a
		// present but unparseable value becomes 0 through TryParse.
		if (found) {
			SQL = Con.Dr [ResourceStrings.Lookup(506987910)].ToString();
			double.TryParse(SQL, out rec.Height);
			SQL = Con.Dr [ResourceStrings.Lookup(507012012)].ToString();
			double.TryParse(SQL, out rec.Width);
		}
		Con.Dr.Close();
		rec.Height = System.Math.Round(rec.Height,2);
		rec.Width = System.Math.Round(rec.Width,2);
		Con.Cmd.Parameters.Clear();
		SQL = ResourceStrings.Lookup(507283940);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = rec.Id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		Con.Dr.Read();
		SQL = Con.Dr [ResourceStrings.Lookup(507193685)].ToString();
		double.TryParse(SQL, out rec.Volume);
		SQL = Con.Dr [ResourceStrings.Lookup(507193645)].ToString();
		double.TryParse(SQL, out rec.Weight);
		Con.Dr.Close();
		// Only the excess of the larger amount is kept. For example, Volume 150.5 and Weight
		// 100.25 become Volume 50.25 and Weight 0, and equal values give 0 and 0.
		if (rec.Volume == rec.Weight) {
			rec.Volume = 0;
			rec.Weight = 0;
		} else if (rec.Volume > rec.Weight) {
			rec.Volume = rec.Volume - rec.Weight;
			rec.Weight = 0;
		} else if (rec.Volume < rec.Weight) {
			rec.Weight = rec.Weight - rec.Volume;
			rec.Volume = 0;
		}
		rec.Volume = System.Math.Round( rec.Volume,2);
		rec.Weight = System.Math.Round( rec.Weight,2);
	}
	/// <summary>
	/// Returns every row with all fields filled. An empty result gives a zero-length array, never
	/// null.
	/// </summary>
	public AmountTotals[] GetAllRecords() {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283544);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals[] Records = new AmountTotals[0];
		while (Con.Dr.Read()) {
			int i = Records.Length;
			// The array grows by one slot per row, and the new last slot is filled in place.
			System.Array.Resize(ref Records, i + 1);
			Records [i].Id = int.Parse(Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Records [i].Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			Records [i].Address = Con.Dr [ResourceStrings.Lookup(507139794)].ToString ();
			Records [i].Code = Con.Dr [ResourceStrings.Lookup(507080886)].ToString ();
			Records [i].Phone = Con.Dr [ResourceStrings.Lookup(507139773)].ToString ();
			Records [i].Email = Con.Dr [ResourceStrings.Lookup(507003013)].ToString ();
			Records [i].City = Con.Dr [ResourceStrings.Lookup(507139716)].ToString ();
			Records [i].Country = Con.Dr [ResourceStrings.Lookup(507007886)].ToString ();
			Records [i].IsActive = bool.Parse(Con.Dr [ResourceStrings.Lookup(507002982)].ToString());
		}
		Con.Dr.Close();
		return Records;
	}
	/// <summary>
	/// Same column mapping as GetAllRecords, but the query is filtered through a bit parameter
	/// bound to false.
	/// </summary>
	public AmountTotals[] GetActiveRecords() {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283565);
		Con.Cmd.CommandText = SQL;
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = false;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals[] Records = new AmountTotals[0];
		while (Con.Dr.Read()) {
			int i = Records.Length;
			System.Array.Resize(ref Records, i + 1);
			Records [i].Id = int.Parse(Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Records [i].Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			Records [i].Address = Con.Dr [ResourceStrings.Lookup(507139794)].ToString ();
			Records [i].Code = Con.Dr [ResourceStrings.Lookup(507080886)].ToString ();
			Records [i].Phone = Con.Dr [ResourceStrings.Lookup(507139773)].ToString ();
			Records [i].Email = Con.Dr [ResourceStrings.Lookup(507003013)].ToString ();
			Records [i].City = Con.Dr [ResourceStrings.Lookup(507139716)].ToString ();
			Records [i].Country = Con.Dr [ResourceStrings.Lookup(507007886)].ToString ();
			Records [i].IsActive = bool.Parse(Con.Dr [ResourceStrings.Lookup(507002982)].ToString());
		}
		Con.Dr.Close();
		return Records;
	}
	/// <summary>
	/// Returns summary rows with only Id, Name, Height and Width set; every other field keeps its
	/// default.
	/// </summary>
	public AmountTotals[] GetRecordSummaries() {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283621);
		// The query is built from three fragments; SearchRecordSummaries shares the first two and
		// differs in the third.
		SQL += ResourceStrings.Lookup(507295512);
		SQL += ResourceStrings.Lookup(507295604);
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = false;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals[] Records = new AmountTotals[0];
		while (Con.Dr.Read()) {
			int i = Records.Length;
			System.Array.Resize(ref Records, i + 1);
			Records [i].Id = int.Parse(Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Records [i].Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			double.TryParse(Con.Dr [ResourceStrings.Lookup(506987910)].ToString (), out Records [i].Height);
			double.TryParse(Con.Dr [ResourceStrings.Lookup(507012012)].ToString (), out Records [i].Width);
		}
		Con.Dr.Close();
		return Records;
	}
	/// <summary>
	/// Filters the summary query by item. byId selects the id branch; otherwise item is matched
	/// through two parameters. Rows are mapped like GetRecordSummaries.
	/// </summary>
	public AmountTotals[] SearchRecordSummaries(string item,bool byId) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507283621);
		SQL += ResourceStrings.Lookup(507295512);
		SQL += ResourceStrings.Lookup(507295741);
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = false;
		Con.Cmd.Parameters.Add(Con.PA);
		if (byId) {
			SQL += ResourceStrings.Lookup(507295340);
			int d = 0;
			int.TryParse(item,out d);
			// Only a positive integer is written into the SQL text, between two fragments. For
			// example, item "42" gives d = 42, while "abc" or "0" leaves d at 0 and adds only the
			// closing fragment.
			if ( d > 0)
				SQL = SQL + ResourceStrings.Lookup(507295362) + d + ResourceStrings.Lookup(507000367);
			else
				SQL += ResourceStrings.Lookup(507000367);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
			// item is wrapped on both sides with the same looked-up fragment before binding, and
			// the same is done for every text-match parameter below.
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
		} else {
			// The non-id branch binds the same wrapped value under two different parameter names.
			SQL += ResourceStrings.Lookup(507295408);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507110488);
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
		}
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals[] Records = new AmountTotals[0];
		while (Con.Dr.Read()) {
			int i = Records.Length;
			System.Array.Resize(ref Records, i + 1);
			Records [i].Id = int.Parse(Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Records [i].Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			double.TryParse(Con.Dr [ResourceStrings.Lookup(506987910)].ToString (), out Records [i].Height);
			double.TryParse(Con.Dr [ResourceStrings.Lookup(507012012)].ToString (), out Records [i].Width);
		}
		Con.Dr.Close();
		return Records;
	}
	/// <summary>
	/// Same filtering scheme as SearchRecordSummaries, but with a different base query, and it
	/// returns fully populated rows.
	/// </summary>
	public AmountTotals[] SearchRecords(string item,bool byId) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507295449);
		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = false;
		Con.Cmd.Parameters.Add(Con.PA);
		if (byId) {
			SQL += ResourceStrings.Lookup(507295340);
			int d = 0;
			int.TryParse(item,out d);
			if ( d > 0)
				SQL = SQL + ResourceStrings.Lookup(507295362) + d + ResourceStrings.Lookup(507000367);
			else
				SQL += ResourceStrings.Lookup(507000367);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
		} else {
			// This fragment differs from the one in SearchRecordSummaries; the parameter bindings
			// are identical.
			SQL += ResourceStrings.Lookup(507295004);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507014781);
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_STRING_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507110488);
			Con.PA.Value = ResourceStrings.Lookup(506994226) + item + ResourceStrings.Lookup(506994226);
			Con.Cmd.Parameters.Add(Con.PA);
		}
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		AmountTotals[] Records = new AmountTotals[0];
		while (Con.Dr.Read()) {
			int i = Records.Length;
			System.Array.Resize(ref Records, i + 1);
			Records [i].Id = int.Parse (Con.Dr [ResourceStrings.Lookup(507207729)].ToString ());
			Records [i].Name = Con.Dr [ResourceStrings.Lookup(507011883)].ToString ();
			Records [i].Address = Con.Dr [ResourceStrings.Lookup(507139794)].ToString ();
			Records [i].Code = Con.Dr [ResourceStrings.Lookup(507080886)].ToString ();
			Records [i].Phone = Con.Dr [ResourceStrings.Lookup(507139773)].ToString ();
			Records [i].Email = Con.Dr [ResourceStrings.Lookup(507003013)].ToString ();
			Records [i].City = Con.Dr [ResourceStrings.Lookup(507139716)].ToString ();
			Records [i].Country = Con.Dr [ResourceStrings.Lookup(507007886)].ToString ();
			Records [i].IsActive = bool.Parse (Con.Dr [ResourceStrings.Lookup(507002982)].ToString ());
		}
		Con.Dr.Close();
		return Records;
	}
	/// <summary>
	/// Inserts the record's eight data fields, then reads back the new Id into rec, which the
	/// caller sees because it is passed by ref.
	/// </summary>
	private void InsertRecord(ref AmountTotals rec) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507295013);
		SQL += ResourceStrings.Lookup(507295123);
		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295189);
		Con.PA.Value = rec.Name;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295173);
		Con.PA.Value = rec.Address;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295223);
		Con.PA.Value = rec.Code;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295227);
		Con.PA.Value = rec.Phone;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507172802);
		Con.PA.Value = rec.Email;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295214);
		Con.PA.Value = rec.City;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(506998615);
		Con.PA.Value = rec.Country;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = rec.IsActive;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.Cmd.CommandText = SQL;
		Con.Cmd.ExecuteNonQuery();
		// Cleared so that only the Name parameter is bound for the Id lookup.
		Con.Cmd.Parameters.Clear();

		// The new Id is fetched with a scalar query keyed by Name, not by anything the insert
		// returns.
		SQL = ResourceStrings.Lookup(507294739);
		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295189);
		Con.PA.Value = rec.Name;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		SQL = Con.Cmd.ExecuteScalar().ToString();
		// If the scalar text does not parse, rec.Id becomes 0.
		int.TryParse(SQL,out rec.Id);
	}
	/// <summary>
	/// Binds the same eight field parameters as InsertRecord, followed by the id under the key
	/// FindRecord uses.
	/// </summary>
	private void UpdateRecord(AmountTotals rec) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507294800);
		SQL += ResourceStrings.Lookup(507294872);
		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295189);
		Con.PA.Value = rec.Name;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295173);
		Con.PA.Value = rec.Address;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295223);
		Con.PA.Value = rec.Code;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295227);
		Con.PA.Value = rec.Phone;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507172802);
		Con.PA.Value = rec.Email;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507295214);
		Con.PA.Value = rec.City;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_STRING_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(506998615);
		Con.PA.Value = rec.Country;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_BIT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507030077);
		Con.PA.Value = rec.IsActive;
		Con.Cmd.Parameters.Add(Con.PA);

		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = rec.Id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		Con.Cmd.ExecuteNonQuery();
	}
	/// <summary>
	/// Stores Height and Width for the record. When both are zero it runs a single statement;
	/// otherwise it checks for an existing row and picks one of two statements.
	/// </summary>
	public void SaveBalances(AmountTotals rec) {
		// Exact zero comparison, so a value such as 0.001 takes the other branch.
		if (rec.Height == 0 && rec.Width == 0) {
			Con.Cmd.Parameters.Clear();
			string SQL = ResourceStrings.Lookup(507294965);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
			Con.PA.Value = rec.Id;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507224786);
			Con.PA.Value = 0;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.Cmd.CommandText = SQL;
			Con.Cmd.ExecuteNonQuery();
		} else {
			Con.Cmd.Parameters.Clear();
			string SQL = ResourceStrings.Lookup(507294511);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
			Con.PA.Value = rec.Id;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507224786);
			Con.PA.Value = 0;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.Cmd.CommandText = SQL;
			// This read only tests whether a row exists for this id and the second parameter fixed
			// at 0.
			Con.Dr = Con.Cmd.ExecuteReader();
			Con.Dr.Read();
			bool check = Con.Dr.HasRows;
			Con.Dr.Close();
			Con.Cmd.Parameters.Clear();
			// check chooses between the two statement keys; both take the same four parameters.
			if (check) {
				SQL = ResourceStrings.Lookup(507294599);
			} else {
				SQL = ResourceStrings.Lookup(507294228);
			}
			// Height and Width are bound as float parameters, followed by the id and 0 under the
			// same keys used in the check.
			Con.SQLDB_FLOAT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507076000);
			Con.PA.Value = rec.Height;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_FLOAT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507050243);
			Con.PA.Value = rec.Width;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
			Con.PA.Value = rec.Id;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.SQLDB_INT_PARAMETER();
			Con.PA.ParameterName = ResourceStrings.Lookup(507224786);
			Con.PA.Value = 0;
			Con.Cmd.Parameters.Add(Con.PA);
			Con.Cmd.CommandText = SQL;
			Con.Cmd.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Reads two summed amounts for id and cash and nets them the same way ComputeTotals nets
	/// Volume and Weight. Results return through total and total_pr.
	/// </summary>
	public void GetBalanceDifference(int id,int cash,out double total,out double total_pr) {
		Con.Cmd.Parameters.Clear();
		string SQL = ResourceStrings.Lookup(507294307);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507284195);
		Con.PA.Value = id;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.SQLDB_INT_PARAMETER();
		Con.PA.ParameterName = ResourceStrings.Lookup(507038675);
		Con.PA.Value = cash;
		Con.Cmd.Parameters.Add(Con.PA);
		Con.Cmd.CommandText = SQL;
		Con.Dr = Con.Cmd.ExecuteReader();
		Con.Dr.Read();
		// Same column keys as the second query in ComputeTotals. A value that does not parse
		// leaves the out parameter at 0.
		SQL = Con.Dr[ResourceStrings.Lookup(507193685)].ToString();
		double.TryParse(SQL, out total);
		SQL = Con.Dr[ResourceStrings.Lookup(507193645)].ToString();
		double.TryParse(SQL, out total_pr);
		Con.Dr.Close();
		// For example, total 80 and total_pr 120 give total 0 and total_pr 40.
		if (total == total_pr) {
			total = 0;
			total_pr = 0;
		} else if (total > total_pr) {
			total = total - total_pr;
			total_pr = 0;
		} else if (total < total_pr) {
			total_pr = total_pr - total;
			total = 0;
		}
		// Rounding happens after netting, so the difference is computed from the unrounded values.
		total = System.Math.Round(total,2);
		total_pr = System.Math.Round(total_pr,2);
	}
}
