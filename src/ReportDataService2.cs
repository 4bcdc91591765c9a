/*
 * Runs the database work for BudgetRecord entries and their reports: it reads counts and ids,
 * inserts, updates, deletes and fetches single records, and builds filtered queries. The results
 * either come back as DataSets or are bound to Crystal Reports documents and shown in a
 * ReportViewerForm. Every database call goes through the one ReportDataCommand in the field below,
 * reusing its Command, Parameter, Reader and Adapter. Because that state is shared, nearly every
 * step clears the command's parameters before setting new text and parameters. SQL text comes from
 * ResourceStrings lookups; some values are passed as parameters and others are concatenated into
 * the text.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

sealed class ReportDataService2
{
	/// <summary>
	/// The single command wrapper shared by every method. A method that runs several statements, or
	/// calls another method mid-build, must finish with one command's text and parameters before
	/// setting the next.
	/// </summary>
	ReportDataCommand ac = new ReportDataCommand();
	public ReportDataService2()
	{
	}
	/// <summary>
	/// Returns the first column of the first row as an int. If no row comes back, tStr still holds
	/// the command text, so the result stays 0 unless that text itself parses as an integer.
	/// </summary>
	public int ReadCount()
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507248747);
		ac.Command.CommandText = tStr;
		ac.Reader = ac.Command.ExecuteReader();
		int rCount = 0;
		ac.Reader.Read();
		if (ac.Reader.HasRows)
			tStr = ac.Reader[0].ToString();
		int.TryParse(tStr, out rCount);
		// The reader is closed here so that later calls can open a new one on the same shared
		// command.
		ac.Reader.Close();
		return rCount;
	}
	/// <summary>
	/// Returns the scalar result plus one. For example, a scalar of "41" gives 42, and a
	/// non-numeric scalar fails TryParse, leaves 0 and gives 1.
	/// </summary>
	public int CountRecords()
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507248821);
		ac.Command.CommandText = tStr;
		tStr = ac.Command.ExecuteScalar().ToString();
		int rTrnId = 0;
		int.TryParse(tStr, out rTrnId);
		rTrnId++;
		return rTrnId;
	}
	/// <summary>
	/// Fetches an id filtered by EntryRepository.GetCurrentId(). InsertRecord calls this right
	/// after its insert to learn the new record's Id, and a non-numeric scalar yields 0.
	/// </summary>
	int GetLastId()
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507248856);
		ac.Command.CommandText = tStr;
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		ac.Parameter.Value = EntryRepository.GetCurrentId();
		ac.Command.Parameters.Add(ac.Parameter);
		tStr = ac.Command.ExecuteScalar().ToString();
		int rLogId = 0;
		int.TryParse(tStr, out rLogId);
		return rLogId;
	}
	/// <summary>
	/// An Id of 0 marks a new record. For example, with Id 0, InsertRecord sets Id to the value
	/// from GetLastId, say 57, and ShowReport(57, iAction) then shows that record; otherwise the
	/// existing Id is updated and shown.
	/// </summary>
	public void SaveRecord(BudgetRecord iTrnArray, string iAction)
	{
		if (iTrnArray.Id == 0)
			InsertRecord(ref iTrnArray);
		else
			UpdateRecord(iTrnArray);
		ShowReport(iTrnArray.Id, iAction);
	}

	/// <summary>
	/// The ref lets the Id assigned at the end show up in SaveRecord's iTrnArray whether
	/// BudgetRecord is a class or a struct.
	/// </summary>
	void InsertRecord(ref BudgetRecord iTrnArray)
	{
		ac.Command.Parameters.Clear();
		// LinkedId is concatenated into the command text, while the other fields go in as
		// parameters.
		string tStr = ResourceStrings.Lookup(507252482) + iTrnArray.LinkedId + ResourceStrings.Lookup(507000367);
		// Each parameter is built the same way: a New…Parameter call, then the name and value,
		// then Add. The order here (AccountId, VoucherNo, Date, …) differs from UpdateRecord's, so
		// keep each order with its own command text.
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507252703);
		ac.Parameter.Value = iTrnArray.AccountId;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
		ac.Parameter.Value = iTrnArray.VoucherNo;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewDateParameter();
		// .Date drops the time of day, so an entry made at 14:30 is stored at midnight of the same
		// day.
		ac.Parameter.Value = iTrnArray.Date.Date;
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewDoubleParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507228320);
		ac.Parameter.Value = iTrnArray.Amount;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507254949);
		ac.Parameter.Value = iTrnArray.EnteredBy;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
		ac.Parameter.Value = iTrnArray.Narration;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		ac.Parameter.Value = ItemGateway.GetMode();
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		ac.Parameter.Value = EntryRepository.GetCurrentId();
		ac.Command.Parameters.Add(ac.Parameter);
		// The text is assigned only after all parameters are in place, and the insert must finish
		// before GetLastId reuses the command.
		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();
		iTrnArray.Id = GetLastId();
	}

	/// <summary>
	/// Runs two statements in turn: first the field update with Id as the last parameter, then a
	/// second command that takes the Id, the mode, the current id and an empty string.
	/// </summary>
	void UpdateRecord(BudgetRecord iTrnArray)
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507252684) + iTrnArray.LinkedId + ResourceStrings.Lookup(507252341);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507252703);
		ac.Parameter.Value = iTrnArray.AccountId;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewDateParameter();
		ac.Parameter.Value = iTrnArray.Date.Date;
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewDoubleParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507228320);
		ac.Parameter.Value = iTrnArray.Amount;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
		ac.Parameter.Value = iTrnArray.VoucherNo;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507254949);
		ac.Parameter.Value = iTrnArray.EnteredBy;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
		ac.Parameter.Value = iTrnArray.Narration;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnArray.Id;
		ac.Command.Parameters.Add(ac.Parameter);

		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();

		// Clearing here drops the seven update parameters so that the second statement gets only
		// its own four.
		ac.Command.Parameters.Clear();
		tStr = ResourceStrings.Lookup(507252368);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnArray.Id;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		ac.Parameter.Value = ItemGateway.GetMode();
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		ac.Parameter.Value = EntryRepository.GetCurrentId();
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
		// The delete path passes the same four parameter names, but there the string carries the
		// deleted id and the Id parameter is 0.
		ac.Parameter.Value = string.Empty;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();

	}
	/// <summary>
	/// Runs three commands in order: two that each take the record Id, then one built like
	/// UpdateRecord's second command.
	/// </summary>
	public void DeleteRecord(int iTrnId)
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507252448);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnId;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();
		ac.Command.Parameters.Clear();
		tStr = ResourceStrings.Lookup(507252024);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnId;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();
		ac.Command.Parameters.Clear();
		tStr = ResourceStrings.Lookup(507252091);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		// Unlike in UpdateRecord, the Id parameter here is 0, and the deleted id travels in the
		// string parameter instead.
		ac.Parameter.Value = 0;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		ac.Parameter.Value = ItemGateway.GetMode();
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		ac.Parameter.Value = EntryRepository.GetCurrentId();
		ac.Command.Parameters.Add(ac.Parameter);
		ac.NewStringParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
		// For example, an iTrnId of 12 gives "12" followed by the lookup text.
		ac.Parameter.Value = iTrnId.ToString() + ResourceStrings.Lookup(507231715);
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = tStr;
		ac.Command.ExecuteNonQuery();
	}
	/// <summary>
	/// Loads one record by Id, parsing each column from its string form. DateTime.Parse and
	/// double.Parse use the current culture, so stored text must match it.
	/// </summary>
	public BudgetRecord FindRecord(int iTrnId)
	{
		ac.Command.Parameters.Clear();
		string tStr = ResourceStrings.Lookup(507252168);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnId;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = tStr;
		ac.Reader = ac.Command.ExecuteReader();
		BudgetRecord rTrn = new BudgetRecord();
		try
		{
		// Only the first row is read, and its return value is not checked.
		ac.Reader.Read();
		rTrn.Date = DateTime.Parse(ac.Reader[ResourceStrings.Lookup(507007819)].ToString());
		rTrn.Id = int.Parse(ac.Reader[ResourceStrings.Lookup(507008801)].ToString());
		rTrn.VoucherNo = int.Parse(ac.Reader[ResourceStrings.Lookup(507007030)].ToString());
		rTrn.AccountId = int.Parse(ac.Reader[ResourceStrings.Lookup(507212809)].ToString());
		rTrn.EnteredBy = ac.Reader[ResourceStrings.Lookup(507066482)].ToString();
		rTrn.Narration = ac.Reader[ResourceStrings.Lookup(507007886)].ToString();
		rTrn.Amount = double.Parse(ac.Reader[ResourceStrings.Lookup(507007128)].ToString());
		rTrn.LinkedId = int.Parse(ac.Reader[ResourceStrings.Lookup(507251713)].ToString());
		}
		finally
		{
			// The finally closes the shared reader even when a parse throws, so the next
			// ExecuteReader on ac.Command can run.
			ac.Reader.Close();
		}
		// When the record has a LinkedId, the Narration is extended with separator text, the
		// linked string value and a code. The code is looked up from the int value fetched for
		// LinkedId, not from LinkedId itself.
		if (rTrn.LinkedId != 0)
		{
			PriceCalculator NameSpling = new PriceCalculator();
			int NmSpLn = NameSpling.GetIntValueById(rTrn.LinkedId);
			rTrn.Narration += ResourceStrings.Lookup(507251771);
			rTrn.Narration = rTrn.Narration + ResourceStrings.Lookup(507251745) + NameSpling.GetStringValueById(rTrn.LinkedId);
			rTrn.Narration += ResourceStrings.Lookup(507251771);
			rTrn.Narration += NameSpling.GetCodeForId(NmSpLn);
		}
		return rTrn;
	}
	/// <summary>
	/// Builds two datasets for ReportTemplate3 and shows it. The first is filtered by a
	/// parameterised iTrnId; the second is built from the Binded text.
	/// </summary>
	public void ShowReport(int iTrnId, string Binded)
	{
		string SQLString = ResourceStrings.Lookup(507251790);
		if (ConfigLoader.Options.ExtendedMode)
			SQLString = SQLString + ResourceStrings.Lookup(507086956) + FindRecord(iTrnId).Narration.Replace("'", "''") + ResourceStrings.Lookup(507251854);
		SQLString += ResourceStrings.Lookup(507251890);
		SQLString += ResourceStrings.Lookup(507251535);
		ac.Command.Parameters.Clear();
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = iTrnId;
		ac.Command.Parameters.Add(ac.Parameter);
		ReportTemplate3 ReportDoc = new ReportTemplate3();
		DataSet VoucherDataSet = new DataSet();
		ac.Command.CommandText = SQLString;
		ac.Adapter.SelectCommand = ac.Command;
		// Both fills go into the same DataSet under different table names, and each table is bound
		// to the report table of the same name.
		ac.Adapter.Fill(VoucherDataSet, ResourceStrings.Lookup(507229302));
		ReportDoc.Database.Tables[ResourceStrings.Lookup(507229302)].SetDataSource(VoucherDataSet.Tables[ResourceStrings.Lookup(507229302)]);
		// The second query carries no parameters; Binded is joined straight into its text.
		ac.Command.Parameters.Clear();
		SQLString = ResourceStrings.Lookup(507004111);
		SQLString += Binded;
		SQLString += ResourceStrings.Lookup(507004159);
		ac.Command.CommandText = SQLString;
		ac.Adapter.SelectCommand = ac.Command;
		ac.Adapter.Fill(VoucherDataSet, ResourceStrings.Lookup(507008219));
		ReportDoc.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(VoucherDataSet.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm CRV = new ReportViewerForm(ReportDoc, false, new string[0]);
		CRV.Show();
	}

	/// <summary>
	/// Builds a query from the filter flags and fills a DataSet. It also runs a wrapped form of the
	/// same query as a scalar, rounded into TrialBalance.
	/// </summary>
	public DataSet QueryReportData(int Acc_Id, bool During_Check, bool Range_Check,
		int During_Rdo_Selected, DateTime FromDate,DateTime ToDate,bool DateCheck,out double TrialBalance,
		int[] Position)
	{
		ac.Command.Parameters.Clear();
		string RetQry = ResourceStrings.Lookup(507251565);
		RetQry += ResourceStrings.Lookup(507251206);
		if (Range_Check)
			RetQry += ResourceStrings.Lookup(507251326) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507251345);
		if (During_Check)
			RetQry += ResourceStrings.Lookup(507251401) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507000367);
		// Filter clauses are chained: the first one gets the 507009567 prefix and each later one
		// the 507009537 joiner. For example, with DateCheck off and Acc_Id 5, the account clause
		// takes the first prefix; with DateCheck on, it takes the joiner.
		string WhereString = string.Empty;
		if (DateCheck)
		{
			WhereString += ResourceStrings.Lookup(507250964);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			ac.Parameter.Value = FromDate;
			ac.Command.Parameters.Add(ac.Parameter);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			ac.Parameter.Value = ToDate;
			ac.Command.Parameters.Add(ac.Parameter);
		}
		if (Acc_Id != 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			WhereString += ResourceStrings.Lookup(507250978) + Acc_Id + ResourceStrings.Lookup(507000367);
		}
		// Position[0] picks the clause: 1 and 2 add fixed text, and 3 adds text plus Position[1],
		// so a 3 needs a second element.
		if (ConfigLoader.Options.ExtendedMode && Position.Length != 0 && Position[0] > 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			if(Position[0]==1)
				WhereString += ResourceStrings.Lookup(507251053);
			else if(Position[0]==2)
				WhereString += ResourceStrings.Lookup(507251081);
			else if(Position[0]==3)
				WhereString += ResourceStrings.Lookup(507251157) + Position[1];
		}
		RetQry += WhereString;
		// RetQry2 is built before the suffix on the next line is appended, so the scalar query
		// wraps the text without it.
		string RetQry2 = ResourceStrings.Lookup(507251184) + RetQry
			+ ResourceStrings.Lookup(507250718);
		RetQry += ResourceStrings.Lookup(507249523);
		ac.Command.CommandText = RetQry;
		ac.Adapter.SelectCommand = ac.Command;
		DataSet QaloucherDataset = new DataSet();
		ac.Adapter.Fill(QaloucherDataset);
		// The date parameters stay on the command, since nothing clears them between the Fill and
		// this ExecuteScalar.
		ac.Command.CommandText = RetQry2;
		double ret = 0;
		// A DBNull scalar becomes an empty string, which TryParse rejects, giving 0. Rounding to
		// two places turns 1234.567 into 1234.57.
		double.TryParse(ac.Command.ExecuteScalar().ToString(), out ret);
		TrialBalance = Math.Round(ret, 2);
		return QaloucherDataset;
	}

	/// <summary>
	/// Joins four fixed text pieces with one Id parameter and fills a single unnamed table.
	/// </summary>
	public DataSet LoadDataSet(int Trn_Id)
	{
		ac.Command.Parameters.Clear();
		string RetQry = ResourceStrings.Lookup(507250700);
		RetQry += ResourceStrings.Lookup(507250794);
		RetQry += ResourceStrings.Lookup(507262781);
		RetQry += ResourceStrings.Lookup(507262943);
		ac.NewIntParameter();
		ac.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
		ac.Parameter.Value = Trn_Id;
		ac.Command.Parameters.Add(ac.Parameter);
		ac.Command.CommandText = RetQry;
		ac.Adapter.SelectCommand = ac.Command;
		DataSet QaloucherDataSet = new DataSet();
		ac.Adapter.Fill(QaloucherDataSet);
		return QaloucherDataSet;
	}
	/// <summary>
	/// Builds the same filtered query as QueryReportData, but binds the result to a StandardReport
	/// together with a second dataset built from TrnTbl, and shows it instead of returning it.
	/// </summary>
	public void ShowReportPreview(int Acc_Id,bool During_Check, bool Range_Check,
		int During_Rdo_Selected,DateTime FromDate,DateTime ToDate,bool DateCheck,string TrnTbl,
		int[] Position)
	{
		ac.Command.Parameters.Clear();
		string RetQry = ResourceStrings.Lookup(507251565);
		RetQry += ResourceStrings.Lookup(507251206);
		if (Range_Check)
			RetQry += ResourceStrings.Lookup(507251326) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507251345);
		if (During_Check)
			RetQry += ResourceStrings.Lookup(507251401) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507000367);
		string WhereString = string.Empty;
		if (DateCheck)
		{
			WhereString += ResourceStrings.Lookup(507250964);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			ac.Parameter.Value = FromDate;
			ac.Command.Parameters.Add(ac.Parameter);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			ac.Parameter.Value = ToDate;
			ac.Command.Parameters.Add(ac.Parameter);
		}
		if (Acc_Id != 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			WhereString += ResourceStrings.Lookup(507250978) + Acc_Id + ResourceStrings.Lookup(507000367);
		}
		if (ConfigLoader.Options.ExtendedMode && Position.Length != 0 && Position[0] > 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			if(Position[0]==1)
				WhereString += ResourceStrings.Lookup(507251053);
			else if(Position[0]==2)
				WhereString += ResourceStrings.Lookup(507251081);
			else if(Position[0]==3)
				WhereString += ResourceStrings.Lookup(507251157) + Position[1];
		}
		RetQry += WhereString;
		ac.Command.CommandText = RetQry;
		ac.Adapter.SelectCommand = ac.Command;
		DataSet QaloucherDataSet = new DataSet();
		ac.Adapter.Fill(QaloucherDataSet, ResourceStrings.Lookup(507248766));
		StandardReport ReportDoc = new StandardReport();
		ReportDoc.Database.Tables[ResourceStrings.Lookup(507248766)].SetDataSource(QaloucherDataSet.Tables[ResourceStrings.Lookup(507248766)]);
		// The second query takes no parameters. Its dates are written into the text as plain year,
		// month and day numbers, so March 5 appears as 3 and 5, not 03 and 05.
		ac.Command.Parameters.Clear();
		RetQry = ResourceStrings.Lookup(507004111);
		RetQry += TrnTbl;
		if (DateCheck)
		{
			// The 507008510 joiner is added only when TrnTbl already contributed text, so an empty
			// TrnTbl starts directly with the date clause.
			if (TrnTbl != string.Empty)
				RetQry += ResourceStrings.Lookup(507008510);
			RetQry += ResourceStrings.Lookup(507004009) + FromDate.Year + ResourceStrings.Lookup(507004084) + FromDate.Month + ResourceStrings.Lookup(507004084) + FromDate.Day + ResourceStrings.Lookup(507004092)
							+ ToDate.Year + ResourceStrings.Lookup(507004084) + ToDate.Month + ResourceStrings.Lookup(507004084) + ToDate.Day;
		}
		RetQry += ResourceStrings.Lookup(507004159);
		ac.Command.CommandText = RetQry;
		ac.Adapter.SelectCommand = ac.Command;
		ac.Adapter.Fill(QaloucherDataSet, ResourceStrings.Lookup(507008219));
		ReportDoc.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(QaloucherDataSet.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm Crv = new ReportViewerForm(ReportDoc, false, new string[0]);
		Crv.Show();
	}

	/// <summary>
	/// Builds a statement query whose shape depends on DataType: 2 takes one branch, 0 adds extra
	/// segments and a tail, and any other value uses the base form. When gbBalBfrStmt is set it
	/// also shows a SecondaryReportDocument2. It always finishes with a separate balance scalar.
	/// </summary>
	public DataSet QueryReportRows(int Acc_Id, bool During_Check, bool Range_Check,
			int During_Rdo_Selected, DateTime FromDate, DateTime ToDate, bool DateCheck,string TFlt, int DataType,out double BalAcc,
			bool gbBalBfrStmt,int[] Position)
	{
		ac.Command.Parameters.Clear();
		string RetQry = string.Empty;
		if (DataType == 2)
		{
			RetQry = ResourceStrings.Lookup(507262567);
			if (gbBalBfrStmt)
				RetQry += ResourceStrings.Lookup(507262598);
			else
				RetQry += ResourceStrings.Lookup(507262644);
			RetQry += ResourceStrings.Lookup(507262633);
			if (!gbBalBfrStmt)
				RetQry += ResourceStrings.Lookup(507262665);
			else
				RetQry += ResourceStrings.Lookup(507262230);
			RetQry += ResourceStrings.Lookup(507120394);
			if (Range_Check)
				RetQry += ResourceStrings.Lookup(507262215) + During_Rdo_Selected;
			if (During_Check)
			{
				RetQry += ResourceStrings.Lookup(507262245);
				RetQry += ResourceStrings.Lookup(507251401) + During_Rdo_Selected;
			}
		}
		else
		{
			RetQry = ResourceStrings.Lookup(507262417);
			if (!gbBalBfrStmt)
				RetQry += ResourceStrings.Lookup(507262456);
			RetQry += ResourceStrings.Lookup(506989385);
			if (DataType == 0)
			{
				RetQry += ResourceStrings.Lookup(507261963);
				if (!gbBalBfrStmt)
					RetQry += ResourceStrings.Lookup(507261984);
				RetQry += ResourceStrings.Lookup(506989385);
			}
			RetQry += ResourceStrings.Lookup(507262067);
			if (!gbBalBfrStmt)
				RetQry += ResourceStrings.Lookup(507262098);
			else
				RetQry += ResourceStrings.Lookup(507262230);
			RetQry += ResourceStrings.Lookup(507262133);
			if (Range_Check)
				RetQry += ResourceStrings.Lookup(507251326) + During_Rdo_Selected;
			RetQry += ResourceStrings.Lookup(507251345);
			if (During_Check)
				RetQry += ResourceStrings.Lookup(507251401) + During_Rdo_Selected;
			RetQry += ResourceStrings.Lookup(507000367);
		}
		string WhereString = string.Empty;
		if (DateCheck)
		{
			// For DataType 2 with Range_Check, even the first clause uses the 507009537 joiner,
			// because Range_Check's text is already in the query.
			if (Range_Check && DataType == 2)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			WhereString += ResourceStrings.Lookup(507262186);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			ac.Parameter.Value = FromDate;
			ac.Command.Parameters.Add(ac.Parameter);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			ac.Parameter.Value = ToDate;
			ac.Command.Parameters.Add(ac.Parameter);
		}
		if (Acc_Id != 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
			{
				if (Range_Check && DataType == 2)
					WhereString += ResourceStrings.Lookup(507009537);
				else
					WhereString += ResourceStrings.Lookup(507009567);
			}
			WhereString += ResourceStrings.Lookup(507250978) + Acc_Id + ResourceStrings.Lookup(507000367);
		}
		if (ConfigLoader.Options.ExtendedMode && Position.Length != 0 && Position[0] > 0)
		{
			if (WhereString != string.Empty)
				WhereString += ResourceStrings.Lookup(507009537);
			else
				WhereString += ResourceStrings.Lookup(507009567);
			if (Position[0] == 1)
				WhereString += ResourceStrings.Lookup(507251053);
			else if (Position[0] == 2)
				WhereString += ResourceStrings.Lookup(507251081);
			else if (Position[0] == 3)
				WhereString += ResourceStrings.Lookup(507251157) + Position[1];
		}
		RetQry += WhereString;
		if (DataType == 2)
		{
			RetQry += ResourceStrings.Lookup(507261759);
		}
		else
		{
			RetQry += ResourceStrings.Lookup(507261782);
			if (DataType == 0)
				RetQry += ResourceStrings.Lookup(507261823);
		}
		ac.Command.CommandText = RetQry;
		ac.Adapter.SelectCommand = ac.Command;
		DataSet AccStmtDataset = new DataSet();
		ac.Adapter.Fill(AccStmtDataset);
		// This second Fill reuses the statement command, which still holds RetQry and the date
		// parameters, until the clear below replaces them. AccStmtDataset was filled first and is
		// returned whether or not this report is shown.
		if (gbBalBfrStmt)
		{
			DataSet ReportDataSet = new DataSet();
			ac.Adapter.Fill(ReportDataSet, ResourceStrings.Lookup(507248766));
			SecondaryReportDocument2 AccStmt = new SecondaryReportDocument2();
			AccStmt.Database.Tables[ResourceStrings.Lookup(507248766)].SetDataSource(ReportDataSet.Tables[ResourceStrings.Lookup(507248766)]);
			ac.Command.Parameters.Clear();
			RetQry = ResourceStrings.Lookup(507004111);
			RetQry += TFlt;
			if (DateCheck)
			{
				if (TFlt != string.Empty)
					RetQry += ResourceStrings.Lookup(507008510);
				RetQry += ResourceStrings.Lookup(507004009) + FromDate.Year + ResourceStrings.Lookup(507004084) + FromDate.Month + ResourceStrings.Lookup(507004084) + FromDate.Day + ResourceStrings.Lookup(507004092)
								+ ToDate.Year + ResourceStrings.Lookup(507004084) + ToDate.Month + ResourceStrings.Lookup(507004084) + ToDate.Day;
			}
			RetQry += ResourceStrings.Lookup(507004159);
			ac.Command.CommandText = RetQry;
			ac.Adapter.SelectCommand = ac.Command;
			ac.Adapter.Fill(ReportDataSet, ResourceStrings.Lookup(507008219));
			AccStmt.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(ReportDataSet.Tables[ResourceStrings.Lookup(507008219)]);
			ReportViewerForm Crv = new ReportViewerForm(AccStmt, false, new string[0]);
			Crv.Show();
		}
		// The balance query starts fresh, repeats the Range/During pieces and re-adds the date
		// parameters, because they were cleared above when gbBalBfrStmt was set.
		ac.Command.Parameters.Clear();
		RetQry = ResourceStrings.Lookup(507261844);
		if (Range_Check)
			RetQry += ResourceStrings.Lookup(507251326) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507251345);
		if (During_Check)
			RetQry += ResourceStrings.Lookup(507251401) + During_Rdo_Selected;
		RetQry += ResourceStrings.Lookup(507000367);
		if (DateCheck)
		{
			// Here the date clause is always prefixed with 507250964 and does not use the joiner
			// rule of the statement query.
			RetQry += ResourceStrings.Lookup(507250964);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			ac.Parameter.Value = FromDate;
			ac.Command.Parameters.Add(ac.Parameter);
			ac.NewDateParameter();
			ac.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			ac.Parameter.Value = ToDate;
			ac.Command.Parameters.Add(ac.Parameter);
		}
		ac.Command.CommandText = RetQry;
		double ret = 0;
		double.TryParse(ac.Command.ExecuteScalar().ToString(), out ret);
		// A DBNull or non-numeric scalar gives 0, and the result is rounded to two places as in
		// QueryReportData.
		BalAcc = Math.Round(ret, 2);
		return AccStmtDataset;
	}
}
