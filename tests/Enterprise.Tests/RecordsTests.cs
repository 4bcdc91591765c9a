using Xunit;

/// <summary>
/// Totals that the record classes compute from rows the test writes, through the program's own
/// classes and the SQL Server stand-in.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class RecordsTests
{
    readonly SqlServerFixture server;

    public RecordsTests(SqlServerFixture server)
    {
        this.server = server;
    }

    [Fact]
    public void EmployeeTotalsNetTheAdvanceAgainstTheDeduction()
    {
        server.UseStandIn();
        server.Run("INSERT INTO othistory (othours, otpesos, isactive, EmployeeID) VALUES (7.5, 312.756, 0, 41)");
        server.Run("INSERT INTO cashadvances (advance, deduction, EmployeeID, isactive) VALUES ('150.50', '40.25', 41, 0)");

        // ReportDataService4 and RecordEditorForm (LoadWithTotals) fill the employee's totals so.
        BalanceResult employee = new BalanceResult();
        employee.Id = 41;
        new TotalsCalculator().ApplyTotals(ref employee);

        Assert.Equal(7.5, employee.Height);
        Assert.Equal(312.76, employee.Width);
        Assert.Equal(110.25, employee.Weight);
        Assert.Equal(0, employee.Depth);
    }

    [Fact]
    public void EmployeeTotalsLoadForAnEmployeeWithNoCashAdvances()
    {
        server.UseStandIn();
        server.Run("INSERT INTO othistory (othours, otpesos, isactive, EmployeeID) VALUES (4, 90, 0, 43)");

        BalanceResult employee = new BalanceResult();
        employee.Id = 43;
        new TotalsCalculator().ApplyTotals(ref employee);

        Assert.Equal(4, employee.Height);
        Assert.Equal(90, employee.Width);
        Assert.Equal(0, employee.Weight);
        Assert.Equal(0, employee.Depth);
    }

    [Fact]
    public void BarrelTotalCountsTheYardsBarcodesOfThatBarrel()
    {
        server.UseStandIn();
        server.Run("INSERT INTO Barcodes (Vehicle, BirdYardNo, BarrelNo, BarcodeAlias) VALUES ('A', 12, 1, 'x1')");
        server.Run("INSERT INTO Barcodes (Vehicle, BirdYardNo, BarrelNo, BarcodeAlias) VALUES ('A', 12, 1, 'x2')");
        server.Run("INSERT INTO Barcodes (Vehicle, BirdYardNo, BarrelNo, BarcodeAlias) VALUES ('A', 12, 2, 'x3')");
        server.Run("INSERT INTO Barcodes (Vehicle, BirdYardNo, BarrelNo, BarcodeAlias) VALUES ('B', 13, 1, 'x4')");

        // ReceiptPrintForm prints this figure for the sale's branch and number.
        Assert.Equal(2, BalanceCalculator.CalculateTotal(12, 1));
        Assert.Equal(0, BalanceCalculator.CalculateTotal(12, 3));
    }

    [Fact]
    public void EntryNameIsTakenOnlyByAnActiveRowOfTheSameUserAndLevel()
    {
        server.UseStandIn();
        server.Run("DELETE FROM Prc_StandardProcessesMaster WHERE ProcessName LIKE N'till%'");
        server.Run("INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, IsDeleted, T_UserID, Custom_ID) VALUES (N'till A', N'71', 0, 5, 2)");
        server.Run("INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, IsDeleted, T_UserID, Custom_ID) VALUES (N'till B', N'72', 1, 5, 2)");
        server.Run("INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, IsDeleted, T_UserID, Custom_ID) VALUES (N'till C', N'73', 0, 6, 2)");

        // RecordsForm4 saves a record only when HasNoRecord finds none like it.
        EntryRepository entries = new EntryRepository();
        Assert.False(entries.HasNoRecord(new Record3 { Name = "till A", Code = "74", Year = 5, Day = 2 }));
        Assert.True(entries.HasNoRecord(new Record3 { Name = "till B", Code = "74", Year = 5, Day = 2 }));
        Assert.True(entries.HasNoRecord(new Record3 { Name = "till C", Code = "74", Year = 5, Day = 2 }));
    }

    [Fact]
    public void EntryLoadedAndSavedAgainKeepsEveryColumn()
    {
        server.UseStandIn();
        server.Run("DELETE FROM Prc_StandardProcessesMaster WHERE ProcessName = N'till R'");
        server.Run("INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, IsDeleted, T_UserID, Custom_ID, Edit_UserID, ProcessDate, PROCESSDATALONG) VALUES (N'till R', N'81', 0, 3, 4, 5, 6, 1)");
        int id = server.Scalar("SELECT processid FROM Prc_StandardProcessesMaster WHERE ProcessName = N'till R'");

        // RecordsForm4 loads a record with GetRecord and stores it again with SaveRecord.
        EntryRepository entries = new EntryRepository();
        Record3 record = entries.GetRecord(id);
        Assert.Equal(id, record.Id);
        entries.SaveRecord(record);
        Assert.Equal(1, server.Scalar("SELECT COUNT(*) FROM Prc_StandardProcessesMaster WHERE processid = " + id + " AND T_UserID = 3 AND Custom_ID = 4 AND Edit_UserID = 5 AND ProcessDate = 6 AND PROCESSDATALONG = 1"));
    }

    [Fact]
    public void EmployeeWithNoRowLoadsEmptyAndTheRepositoryStaysUsable()
    {
        server.UseStandIn();
        server.Run("DELETE FROM Employees WHERE EmpNo = 9901");

        // BalanceCalculator and RecordsForm6 load an employee by number.
        RecordRepository8 employees = new RecordRepository8();
        Assert.Equal(0, employees.LoadRecord(9901).TransactionId);
        Assert.False(employees.RecordExists(9901));
    }
}
