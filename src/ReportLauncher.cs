/*
 * Builds employee benefit reports by assembling SQL text, filling one DataSet per call and opening
 * a Crystal Reports viewer. Each of the four Show methods creates its own ReportDataCommand and
 * joins the caller's filter and optional ID-list conditions to a fixed employee and benefit
 * select. It then reuses the same command to fill the "Employee", "Unit" and "PayrollUnit" tables,
 * binds each one to the report table of that name, and shows a ReportViewerForm without blocking.
 * The month variants add date conditions derived from the given month, and the name variants bind
 * the caller's user ID to @UserID. CountRecordsNextMonth returns a single scalar count instead of
 * opening a report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Drawing.Design;

/// <summary>
/// Has only static methods and no fields, so calls share no state; each call builds its own
/// command, DataSet and report object.
/// </summary>
internal sealed class ReportLauncher
{

#region Public methods

	//-------------------------------------------------------------
	//* ShowReportByNameAndMonth (With OffCct And start date)	   
	//-------------------------------------------------------------
	public static void ShowReportByNameAndMonth(bool salesReport, string filter, bool detailed, int userId, bool byEmployeeNo, bool byUnit, bool byPayrollUnit, bool fromMonth, System.DateTime monthDate, int[] ids)
	{
		//Create And open a connection
		ReportDataCommand command = new ReportDataCommand();
		// Clears any parameters already on the command, so @UserID, added just before the first
		// fill, is the only one bound. The caller's filter should be empty or a SQL condition with
		// no leading AND. A non-empty filter gets " AND " appended so the next condition joins it.
		command.myp.Parameters.Clear();

		//--------
		//filter *
		//--------
		//if has where
		if (filter != "") filter += " AND ";
		//add start date 
		if (fromMonth)
		{
			// When fromMonth is set, only benefit types whose IsParaOff is 0 stay in the result.
			filter += "BenefitsType.IsParaOff=0 ";
			filter += " AND ";
			filter = filter + monthDate.Year + "-" + monthDate.Month + "'";
			filter += " AND ";
		}
		//where

		string sql = ("SELECT distinct " +
			"Employee.EmployeeID,Employee.EmployeeNo,Employee.EmployeeName,Employee.EmployeeEName,Employee.TerminationDate, " +
			"Department.DepartmentNo AS Department,Job.JobNo,OrganizationUnit.OrganizationNo,Division.DivisionNo AS Division, " +
			"Section.SectionNo AS Section,EmploymentType.EmploymentTypeNo AS EmploymentType " +
			",Employee.IDNo" +
			",City.CityNo AS Citizenship,Nationality.NationalityNo AS Nationality " +
			",Employee.Gender,Employee.HireDate,Employee.LengthOfService " +
			",Employee.RejoinDate,Employee.StartDate,Employee.ExchangeRate " +
			",BenefitsType.BenefitTypeNo,BenefitsType.BenefitTypeName " +
			",EmployeeBenefits.Amount " +
			",EmployeeBenefits.PaidStartDate " +
			",EmployeeBenefits.PaidEndDate " +
			",EmployeeBenefits.Remarks " + //Remarks
			",BenefitsType.Election, BenefitsType.IsDeduction " + //To HideIfNull And the color
			"FROM Employee " +
			"inner JOIN EmployeeBenefits ON Employee.EmployeeID=EmployeeBenefits.EmployeeID " +
			"INNER JOIN BenefitsType ON BenefitsType.BenefitsTypeID=EmployeeBenefits.BenefitsTypeID " +
			"LEFT OUTER JOIN Department ON Employee.DepartmentID=Department.DepartmentID "+
			"LEFT OUTER JOIN Job ON Employee.JobID=Job.JobID " +
            "LEFT OUTER JOIN OrganizationUnit ON Employee.OrganizationID=OrganizationUnit.OrganizationID " +
			"LEFT OUTER JOIN Division ON Employee.DivisionID = Division.DivisionID " +
			"LEFT outer JOIN Section ON Employee.SectionID=Section.SectionID " +
			"LEFT OUTER JOIN EmploymentType ON Employee.EmploymentTypeID=EmploymentType.EmploymentTypeID " +
			"LEFT outer join NationalityLocalization as Nationality on Nationality.NationalityID=Employee.NationalityID " +
			"LEFT outer join CityLocalization as City on City.CityID=Employee.CitizenshipID " +
			" WHERE ") + filter + ResourceStrings.lsu(507259240);

		//filter - for Employees
		sql += (" AND Employee.EmployeeID IN (" +
				"SELECT EmployeeGroup.EmployeeID " +
				"FROM EmployeeGroup " +
				"INNER JOIN UserGroup ON UserGroup.UserGroupID=EmployeeGroup.UserGroupID " +
				"WHERE UserID=@UserID ");
		if (fromMonth) sql += ResourceStrings.lsu(507303664);
		//add start date 
		if (fromMonth)
		{
            // AddDays(28 - Day) moves monthDate to the 28th of its own month: day 15 adds 13 and
            // day 31 adds -3. Only group memberships whose EndDate is later than that day, written
            // as a quoted yyyy-MM-dd literal, still match.
            sql = sql + "AND EmployeeGroup.EndDate >'" + monthDate.AddDays(28 - monthDate.Day).ToString("yyyy-MM-dd") + "'";
		}
		// The three flags are tested independently, and each one that is set adds its own AND
		// condition. Each ID is written with a trailing comma, and Remove drops the last
		// character, so ids {4, 9} give "UnitID IN (4,9) ". The Length check ensures at least one
		// comma exists to remove.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";

			// This correlated subquery matches an employee when one of their EmployeeWorkExp rows
			// has the latest StartDate among that employee's rows in the listed payroll units.
			sql += " AND EmployeeID IN (SELECT EmployeeID FROM EmployeeWorkExp as WorkExp_ " +
				"WHERE WorkExp_.EmployeeID=Employee.EmployeeID " +
				"AND StartDate=(SELECT MAX(StartDate) FROM EmployeeWorkExp WHERE EmployeeID=WorkExp_.EmployeeID AND PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			// The three parentheses close the PayrollUnitID list, the MAX subquery and the
			// EmployeeID IN subquery, in that order.
			sql += "))) ";
		}
		// Here the IDs are compared with EmployeeNo values and written as bare numbers, in the
		// same comma-then-Remove pattern as the unit list.
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " and ";
			sql += "EmployeeNo IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		// Closes the EmployeeGroup subquery. The unit, payroll and employee-number conditions
		// above therefore sit inside it, not in the outer employee query.
		sql += ") ";

		// The report is sorted by EmployeeName when RuntimeFlags.UsesArabicNames() returns true,
		// otherwise by EmployeeEName. The COLLATE clause appended next applies to whichever column
		// was chosen.
		if (RuntimeFlags.UsesArabicNames()) sql += " ORDER BY Employee.EmployeeName ";
		else sql += " ORDER BY Employee.EmployeeEName ";
		sql += " COLLATE SQL_Latin1_General_CP1_CI_AS";

		// myy is called before mys is set up. mys then gets the @UserID name and the userId value
		// and is added to myp's Parameters, which binds the placeholder in the group subquery.
		command.myy();
		command.mys.ParameterName = "@UserID";
		command.mys.Value = userId;
		command.myp.Parameters.Add(command.mys);

		// Fill on myt runs whatever command sits in SelectCommand, so CommandText and
		// SelectCommand are set before every Fill. The same myp object carries all three queries
		// in turn.
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		System.Data.DataSet dataSet = new System.Data.DataSet();

		// salesReport takes precedence over detailed; otherwise detailed picks the detail layout
		// and false picks the standard one. With ConfigLoader.Options.ShowQrCode on, the detail or
		// standard report is replaced by its Alternate counterpart. The sales report is never
		// swapped.
		ReportClass report;
		if (salesReport)
			report = new SalesReport();
		else if (detailed)
		{
			report = new DetailReport();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateDetailReport();
		}
		else
		{
			report = new ReportDocumentEcho();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateStandardReport();
		}
		// Fill creates the DataSet table "Employee" from the query. The report table of the same
		// name is then pointed at it, so these names must match the table names the report
		// defines.
		command.myt.Fill(dataSet, "Employee");
		report.Database.Tables["Employee"].SetDataSource(dataSet.Tables["Employee"]);

		//filter
		sql = " SELECT Unit.UnitNo,Unit.UnitName FROM Unit ";
		// When none of the three flags is set, or ids is empty, no WHERE is added and every Unit
		// row is read.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		// This second Fill adds a "Unit" table next to "Employee" in the same DataSet, which then
		// feeds the report's Unit table.
		command.myt.Fill(dataSet, "Unit");
		report.Database.Tables["Unit"].SetDataSource(dataSet.Tables["Unit"]);

		//filter
		sql = " SELECT PayrollUnit.PayrollUnitNo,PayrollUnit.PayrollUnitName FROM PayrollUnit ";
		// Same rule for the payroll-unit list: with no flag set or an empty ids array, every
		// PayrollUnit row is read.
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			// Only this unit branch adds an ORDER BY on PayrollUnitNo; the other branches leave
			// row order to the database.
			sql += ") ORDER BY PayrollUnit.PayrollUnitNo COLLATE SQL_Latin1_General_CP1_CI_AS ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "PayrollUnit");
		report.Database.Tables["PayrollUnit"].SetDataSource(dataSet.Tables["PayrollUnit"]);

		// The viewer receives the filled report, false and an empty string array. Show is
		// non-modal, so the method returns while the window stays open.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	//-------------------------------------------------------------
	//* ShowReportByName (Without OffCct)	   
	//-------------------------------------------------------------
	public static void ShowReportByName(bool salesReport, string filter, bool detailed, int userId, bool byEmployeeNo, bool byUnit, bool byPayrollUnit, int[] ids)
	{
		//Create And open a connection
		ReportDataCommand command = new ReportDataCommand();
		// Follows the same path as ShowReportByNameAndMonth but has no month conditions: no
		// DISTINCT, no IsParaOff or EndDate filter and no ORDER BY on the employee query. Earlier
		// parameters are cleared so only @UserID is bound.
		command.myp.Parameters.Clear();

		//--------
		//filter *
		//--------
		//if has where
		if (filter != "") filter += " AND ";

		//where
		string sql = ("SELECT " +
				"Employee.EmployeeID,Employee.EmployeeNo,Employee.EmployeeName,Employee.EmployeeEName,Employee.TerminationDate, " +
				"Department.DepartmentNo AS Department,Job.JobNo,OrganizationUnit.OrganizationNo,Division.DivisionNo AS Division, " +
				"Section.SectionNo AS Section,EmploymentType.EmploymentTypeNo AS EmploymentType " +
			",Employee.IDNo,City.CityNo AS Citizenship,Nationality.NationalityNo AS Nationality " +
			",Employee.Gender,Employee.HireDate,Employee.LengthOfService " +
			",Employee.RejoinDate,Employee.StartDate,Employee.ExchangeRate " +
			",BenefitsType.BenefitTypeNo,BenefitsType.BenefitTypeName " +
			",EmployeeBenefits.Amount " +
			",EmployeeBenefits.PaidStartDate " +
			",EmployeeBenefits.PaidEndDate " +
			",EmployeeBenefits.Remarks " + //Remarks
			",BenefitsType.Election, BenefitsType.IsDeduction " + //To HideIfNull And the color
			"FROM Employee " +
			"INNER JOIN EmployeeBenefits ON Employee.EmployeeID=EmployeeBenefits.EmployeeID " +
			"INNER JOIN BenefitsType ON BenefitsType.BenefitsTypeID=EmployeeBenefits.BenefitsTypeID " +
			"LEFT OUTER JOIN Department ON Employee.DepartmentID=Department.DepartmentID "+
			"LEFT OUTER JOIN Job ON Employee.JobID=Job.JobID " +
            "LEFT OUTER JOIN OrganizationUnit ON Employee.OrganizationID=OrganizationUnit.OrganizationID " +
			"LEFT OUTER JOIN Division ON Employee.DivisionID = Division.DivisionID " +
			"LEFT outer JOIN Section ON Employee.SectionID=Section.SectionID " +
			"LEFT OUTER JOIN EmploymentType ON Employee.EmploymentTypeID=EmploymentType.EmploymentTypeID " +
			"LEFT outer join NationalityLocalization as Nationality on Nationality.NationalityID=Employee.NationalityID " +
			"LEFT outer join CityLocalization as City on City.CityID=Employee.CitizenshipID " +
			" WHERE ") + filter + ResourceStrings.lsu(507303027);

		// COLLATE is appended straight after the filter and the ResourceStrings fragment, so it
		// attaches to whatever expression that text ends with.
		sql += " COLLATE SQL_Latin1_General_CP1_CI_AS ";

		//filter - for Employees
		sql += (" " +
				"SELECT EmployeeGroup.EmployeeGroupID " +
				"FROM EmployeeGroup " +
				"INNER JOIN UserGroup ON UserGroup.UserGroupID=EmployeeGroup.UserGroupID " +
				"WHERE UserID=@UserID ");
		// The unit, payroll and employee-number conditions are appended right after the UserID
		// condition of the EmployeeGroup select, using the same comma-then-Remove list building.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";

			sql += " AND EmployeeID IN (SELECT EmployeeID FROM EmployeeWorkExp as WorkExp_ " +
				"WHERE WorkExp_.EmployeeID=Employee.EmployeeID " +
				"AND StartDate=(SELECT MAX(StartDate) FROM EmployeeWorkExp WHERE EmployeeID=WorkExp_.EmployeeID AND PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += "))) ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " and ";
			sql += "EmployeeNo IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}

		// Binds userId to @UserID the same way as the month variant; this parameter stays on the
		// command for the later Unit and PayrollUnit queries.
		command.myy();
		command.mys.ParameterName = "@UserID";
		command.mys.Value = userId;
		command.myp.Parameters.Add(command.mys);

		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		System.Data.DataSet dataSet = new System.Data.DataSet();

		// Report choice matches the month variant: salesReport first, then detailed, and
		// ShowQrCode swaps in the Alternate layouts.
		ReportClass report;
		if (salesReport)
			report = new SalesReport();
		else if (detailed)
		{
			report = new DetailReport();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateDetailReport();
		}
		else
		{
			report = new ReportDocumentEcho();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateStandardReport();
		}
		// The employee rows are read only after the report object exists, and are then bound to
		// its "Employee" table.
		command.myt.Fill(dataSet, "Employee");
		report.Database.Tables["Employee"].SetDataSource(dataSet.Tables["Employee"]);

		//filter
		sql = " SELECT Unit.UnitNo,Unit.UnitName FROM Unit ";
		// The Unit list follows the same flag rules as in ShowReportByNameAndMonth; with no flag
		// set or no IDs it returns every unit.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "Unit");
		report.Database.Tables["Unit"].SetDataSource(dataSet.Tables["Unit"]);

		//filter
		sql = " SELECT PayrollUnit.PayrollUnitNo,PayrollUnit.PayrollUnitName FROM PayrollUnit ";
		// The PayrollUnit list is built and bound exactly as in the month variant, with ORDER BY
		// only in the unit branch.
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ORDER BY PayrollUnit.PayrollUnitNo COLLATE SQL_Latin1_General_CP1_CI_AS ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "PayrollUnit");
		report.Database.Tables["PayrollUnit"].SetDataSource(dataSet.Tables["PayrollUnit"]);

		// Opens the viewer without blocking; the method returns as soon as the window is shown.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	//-------------------------------------------------------------
	//* ShowReportByCodeAndMonth (With OffCct And start date)	   
	//-------------------------------------------------------------
	public static void ShowReportByCodeAndMonth(bool salesReport, int benefitTypeId, string filter, bool detailed, bool byEmployeeNo, bool byUnit, bool byPayrollUnit, bool fromMonth, System.DateTime monthDate, int[] ids)
	{
		//Create And open a connection
		ReportDataCommand command = new ReportDataCommand();
		// Follows the same path as ShowReportByNameAndMonth, but rows can be limited to one
		// benefit type. The employee query selects Employee.Terminated and Employee.Remarks, and
		// omits EmployeeID and EmployeeBenefits.Remarks.
		command.myp.Parameters.Clear();

		//--------
		//filter *
		//--------
		//if has where
		if (filter != "") filter += " AND ";
		// Only non-terminated employees are listed: Terminated=0 is added to the caller's filter,
		// and the fixed WHERE also tests Terminated='0'.
		filter += "Employee.Terminated=0 ";
		//add start date 
		if (fromMonth)
		{
			// The filter now always ends with the Terminated condition, so the month conditions
			// begin with their own AND.
			filter += " AND ";
			filter += "BenefitsType.IsParaOff=0 ";
			filter += " AND ";
			filter = filter + monthDate.Year + "-" + monthDate.Month + "'";
		}
		//where

		string sql = ("SELECT distinct " +
			"Employee.EmployeeNo,Employee.EmployeeName,Employee.EmployeeEName," +
			"Department.DepartmentNo AS Department,Job.JobNo,OrganizationUnit.OrganizationNo,Division.DivisionNo AS Division, " +
			"Section.SectionNo AS Section,EmploymentType.EmploymentTypeNo AS EmploymentType " +
			",Employee.IDNo" +
			",City.CityNo AS Citizenship,Nationality.NationalityNo AS Nationality " +
			",Employee.Gender,Employee.HireDate,Employee.LengthOfService " +
			",Employee.RejoinDate,Employee.StartDate,Employee.ExchangeRate " +
			",BenefitsType.BenefitTypeNo,BenefitsType.BenefitTypeName " +
			",EmployeeBenefits.Amount " +
			",EmployeeBenefits.PaidStartDate " +
			",EmployeeBenefits.PaidEndDate " +
			",Employee.Terminated,Employee.TerminationDate " +
			",Employee.Remarks " + //Remarks
			",BenefitsType.Election, BenefitsType.IsDeduction " + //To HideIfNull And the color
			"FROM Employee " +
			"inner JOIN EmployeeBenefits ON Employee.EmployeeID=EmployeeBenefits.EmployeeID " +
			"INNER JOIN BenefitsType ON BenefitsType.BenefitsTypeID=EmployeeBenefits.BenefitsTypeID " +
			"LEFT OUTER JOIN Department ON Employee.DepartmentID=Department.DepartmentID "+
			"LEFT OUTER JOIN Job ON Employee.JobID=Job.JobID " +
            "LEFT OUTER JOIN OrganizationUnit ON Employee.OrganizationID=OrganizationUnit.OrganizationID " +
			"LEFT OUTER JOIN Division ON Employee.DivisionID = Division.DivisionID " +
			"LEFT outer JOIN Section ON Employee.SectionID=Section.SectionID " +
			"LEFT OUTER JOIN EmploymentType ON Employee.EmploymentTypeID=EmploymentType.EmploymentTypeID " +
			"LEFT outer join NationalityLocalization as Nationality on Nationality.NationalityID=Employee.NationalityID " +
			"LEFT outer join CityLocalization as City on City.CityID=Employee.CitizenshipID " +
			"WHERE Employee.Terminated='0' " +
			" and ") + filter;

		//filter - by benefit type
		sql += " and Employee.EmployeeID IN (SELECT EmployeeID FROM EmployeeBenefits " +
			"WHERE Employee.EmployeeID=EmployeeBenefits.EmployeeID ";
		// A benefitTypeId of 0 leaves the benefit subquery unrestricted, so any employee with at
		// least one EmployeeBenefits row passes. A non-zero ID such as 12 appends "AND
		// EmployeeBenefits.BenefitsTypeID=12".
		if (benefitTypeId != 0)
		{
			sql = sql + "AND EmployeeBenefits.BenefitsTypeID=" + benefitTypeId;
		}
		if (fromMonth) sql += ResourceStrings.lsu(507303664);
		// Closes the EmployeeBenefits subquery before the user-group subquery starts.
		sql += ") ";
		//filter - for Employees
		sql += (" and Employee.EmployeeID IN " +
			"(SELECT EmployeeID FROM EmployeeGroup " +
			"WHERE UserGroupID IN " +
			"(SELECT UserGroupID FROM UserGroup WHERE UserID=@UserID) ");
		//add start date 
		if (fromMonth)
		{
            // Same day-28 rule as the name variant: the month's 28th, formatted yyyy-MM-dd, is the
            // lower bound for EmployeeGroup.EndDate.
            sql = sql + "AND EmployeeGroup.EndDate >'" + monthDate.AddDays(28 - monthDate.Day).ToString("yyyy-MM-dd") + "'";
		}
		// These ID conditions are appended inside the EmployeeGroup subquery, which is closed only
		// after the employee-number branch.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";

			sql += " AND EmployeeID IN (SELECT EmployeeID FROM EmployeeWorkExp as WorkExp_ " +
				"WHERE WorkExp_.EmployeeID=Employee.EmployeeID " +
				"AND StartDate=(SELECT MAX(StartDate) FROM EmployeeWorkExp WHERE EmployeeID=WorkExp_.EmployeeID AND PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += "))) ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " and ";
			sql += "EmployeeNo IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		// Closes the EmployeeGroup subquery; the ORDER BY and COLLATE that follow belong to the
		// outer query.
		sql += ") ";

		if (RuntimeFlags.UsesArabicNames()) sql += " ORDER BY Employee.EmployeeName ";
		else sql += " ORDER BY Employee.EmployeeEName ";
		sql += " COLLATE SQL_Latin1_General_CP1_CI_AS";

		// The employee query text is installed as the adapter's select command before the report
		// type is chosen and Fill runs.
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		System.Data.DataSet dataSet = new System.Data.DataSet();

		// The same layout choice as the name variants: salesReport first, then detailed, with
		// ShowQrCode picking the Alternate versions.
		ReportClass report;
		if (salesReport)
			report = new SalesReport();
		else if (detailed)
		{
			report = new DetailReport();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateDetailReport();
		}
		else
		{
			report = new ReportDocumentEcho();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateStandardReport();
		}
		command.myt.Fill(dataSet, "Employee");
		report.Database.Tables["Employee"].SetDataSource(dataSet.Tables["Employee"]);

		//filter
		sql = " SELECT Unit.UnitNo,Unit.UnitName FROM Unit ";
		// The Unit and PayrollUnit lists below repeat the name variants' flag rules, each
		// returning every row when no flag is set or ids is empty.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "Unit");
		report.Database.Tables["Unit"].SetDataSource(dataSet.Tables["Unit"]);

		//filter
		sql = " SELECT PayrollUnit.PayrollUnitNo,PayrollUnit.PayrollUnitName FROM PayrollUnit ";
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ORDER BY PayrollUnit.PayrollUnitNo COLLATE SQL_Latin1_General_CP1_CI_AS ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "PayrollUnit");
		report.Database.Tables["PayrollUnit"].SetDataSource(dataSet.Tables["PayrollUnit"]);

		// Shows the bound report without blocking the caller.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	//-------------------------------------------------------------
	//* ShowReportByCode (Without OffCct)	   
	//-------------------------------------------------------------
	public static void ShowReportByCode(bool salesReport, int benefitTypeId, string filter, bool detailed, bool byEmployeeNo, bool byUnit, bool byPayrollUnit, int[] ids)
	{
		//Create And open a connection
		ReportDataCommand command = new ReportDataCommand();
		// Matches ShowReportByCodeAndMonth without the month conditions and without an ORDER BY on
		// the employee query.
		command.myp.Parameters.Clear();

		//--------
		//filter *
		//--------
		//if has where
		if (filter != "") filter += " AND ";
		// Non-terminated employees only; this condition is followed by the same Terminated='0'
		// test in the fixed WHERE text.
		filter += "Employee.Terminated=0 ";

		//where
		string sql = ("SELECT " +
				"Employee.EmployeeNo,Employee.EmployeeName,Employee.EmployeeEName," +
				"Department.DepartmentNo AS Department,Job.JobNo,OrganizationUnit.OrganizationNo,Division.DivisionNo AS Division, " +
				"Section.SectionNo AS Section,EmploymentType.EmploymentTypeNo AS EmploymentType " +
			",Employee.IDNo,City.CityNo AS Citizenship,Nationality.NationalityNo AS Nationality " +
			",Employee.Gender,Employee.HireDate,Employee.LengthOfService " +
			",Employee.RejoinDate,Employee.StartDate,Employee.ExchangeRate " +
			",BenefitsType.BenefitTypeNo,BenefitsType.BenefitTypeName " +
			",EmployeeBenefits.Amount " +
			",EmployeeBenefits.PaidStartDate " +
			",EmployeeBenefits.PaidEndDate " +
			",Employee.Terminated,Employee.TerminationDate " +
			",Employee.Remarks " + //Remarks
			",BenefitsType.Election, BenefitsType.IsDeduction " + //To HideIfNull And the color
			"FROM Employee " +
			"INNER JOIN EmployeeBenefits ON Employee.EmployeeID=EmployeeBenefits.EmployeeID " +
			"INNER JOIN BenefitsType ON BenefitsType.BenefitsTypeID=EmployeeBenefits.BenefitsTypeID " +
			"LEFT OUTER JOIN Department ON Employee.DepartmentID=Department.DepartmentID "+
			"LEFT OUTER JOIN Job ON Employee.JobID=Job.JobID " +
            "LEFT OUTER JOIN OrganizationUnit ON Employee.OrganizationID=OrganizationUnit.OrganizationID " +
			"LEFT OUTER JOIN Division ON Employee.DivisionID = Division.DivisionID " +
			"LEFT outer JOIN Section ON Employee.SectionID=Section.SectionID " +
			"LEFT OUTER JOIN EmploymentType ON Employee.EmploymentTypeID=EmploymentType.EmploymentTypeID " +
			"LEFT outer join NationalityLocalization as Nationality on Nationality.NationalityID=Employee.NationalityID " +
			"LEFT outer join CityLocalization as City on City.CityID=Employee.CitizenshipID " +
			"WHERE Employee.Terminated='0' " +
			" and ") + filter;

		// COLLATE attaches to the last expression in the caller's filter text, which here is
		// always the Terminated condition.
		sql += " COLLATE SQL_Latin1_General_CP1_CI_AS ";

		//filter - by benefit type
		sql += " and Employee.EmployeeID IN (SELECT EmployeeID FROM EmployeeBenefits " +
			"WHERE Employee.EmployeeID=EmployeeBenefits.EmployeeID ";
		// With benefitTypeId 0, any employee holding any benefit row passes; otherwise only
		// holders of that benefit type pass.
		if (benefitTypeId != 0)
		{
			sql = sql + "AND EmployeeBenefits.BenefitsTypeID=" + benefitTypeId;
		}
		sql += ") ";
		//filter - for Employees
		sql += (" and Employee.EmployeeID IN " +
			"(SELECT EmployeeID FROM EmployeeGroup " +
			"WHERE UserGroupID IN " +
			"(SELECT UserGroupID FROM UserGroup WHERE UserID=@UserID)) ");
		// The group subquery is already closed by the preceding text, so these ID conditions apply
		// to the outer employee query, not inside EmployeeGroup as in the month variant.
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " and ";
			sql += "UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";

			sql += " AND EmployeeID IN (SELECT EmployeeID FROM EmployeeWorkExp as WorkExp_ " +
				"WHERE WorkExp_.EmployeeID=Employee.EmployeeID " +
				"AND StartDate=(SELECT MAX(StartDate) FROM EmployeeWorkExp WHERE EmployeeID=WorkExp_.EmployeeID AND PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += "))) ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " and ";
			sql += "EmployeeNo IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}

		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		System.Data.DataSet dataSet = new System.Data.DataSet();

		ReportClass report;
		if (salesReport)
			report = new SalesReport();
		else if (detailed)
		{
			report = new DetailReport();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateDetailReport();
		}
		else
		{
			report = new ReportDocumentEcho();
			if (ConfigLoader.Options.ShowQrCode) report = new AlternateStandardReport();
		}
		// Fills and binds the employee rows once the report layout has been picked.
		command.myt.Fill(dataSet, "Employee");
		report.Database.Tables["Employee"].SetDataSource(dataSet.Tables["Employee"]);

		//filter
		sql = " SELECT Unit.UnitNo,Unit.UnitName FROM Unit ";
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE UnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE UnitID IN (";
			for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "Unit");
		report.Database.Tables["Unit"].SetDataSource(dataSet.Tables["Unit"]);

		//filter
		sql = " SELECT PayrollUnit.PayrollUnitNo,PayrollUnit.PayrollUnitName FROM PayrollUnit ";
		if (byEmployeeNo && ids.Length != 0)//employee no
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byPayrollUnit && ids.Length != 0)//payroll unit
		{
			sql += " WHERE PayrollUnitID IN (";
			for (int i = 0; i < ids[ids.Length - 1]; i++)
			{
				sql = sql + ids[i].ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ";
		}
		if (byUnit && ids.Length != 0)//unit
		{
			sql += " WHERE PayrollUnitID IN (";
			foreach (int i in ids)
			{
				sql = sql + i.ToString() + ",";
			}
			sql = sql.Remove(sql.Length - 1);
			sql += ") ORDER BY PayrollUnit.PayrollUnitNo COLLATE SQL_Latin1_General_CP1_CI_AS ";
		}
		command.myp.CommandText = sql;
		command.myt.SelectCommand = command.myp;
		command.myt.Fill(dataSet, "PayrollUnit");
		report.Database.Tables["PayrollUnit"].SetDataSource(dataSet.Tables["PayrollUnit"]);

		// Opens the viewer without blocking; the report stays bound to the DataSet filled above.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}


	//-------------------------------------------------------------
	//* CountRecordsNextMonth	   
	//-------------------------------------------------------------
	//counts non-OFF benefits that end after next month
   public static int CountRecordsNextMonth()
	{
		//Create And open a connection
		ReportDataCommand command = new ReportDataCommand();
		// Runs one scalar query through myp's ExecuteScalar rather than a data adapter. No user or
		// employee filter applies, so the count covers every employee's non-OFF benefits.
		command.myp.Parameters.Clear();

		//where
		string sql = ("SELECT COUNT(EmployeeBenefits.EmployeeID) " +
				"FROM EmployeeBenefits " +
				"INNER JOIN BenefitsType ON BenefitsType.BenefitsTypeID=EmployeeBenefits.BenefitsTypeID " +
				"WHERE BenefitsType.IsParaOff=0 ");
		string dateFilter = " AND ";
		// DATEADD(hh, DATEDIFF(hh, 0, EndDate), 0) truncates EndDate to the whole hour before it
		// is compared with the cutoff date.
		dateFilter += "DATEADD(hh, DATEDIFF(hh, 0, EndDate), 0) >'";
		System.DateTime date = System.DateTime.Now;
        // Moving to day 28 first means AddMonths never has to clamp a day the next month lacks.
        // Today being the 10th gives the 28th of this month, and the next line gives the 28th of
        // next month.
        date = date.AddDays(28 - System.DateTime.Now.Day);
		date = date.AddMonths(1);
		// The cutoff is written as a quoted yyyy-MM-dd literal, so the time of day from Now is
		// dropped.
		command.myp.CommandText = sql + dateFilter + date.ToString("yyyy-MM-dd") + "'";

		int count = 0;
		// COUNT always yields one value. If its text does not parse, TryParse sets count to 0, and
		// that is returned.
		int.TryParse(command.myp.ExecuteScalar().ToString(), out count);
		return count;
	}

#endregion
}
