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
        Assert.False(entries.HasNoRecord(new Record3 { Name = "till A", Code = "74", Id = 5, Day = 2 }));
        Assert.True(entries.HasNoRecord(new Record3 { Name = "till B", Code = "74", Id = 5, Day = 2 }));
        Assert.True(entries.HasNoRecord(new Record3 { Name = "till C", Code = "74", Id = 5, Day = 2 }));
    }
}
