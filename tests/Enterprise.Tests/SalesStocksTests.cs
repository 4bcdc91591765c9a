using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sales_Stocks;
using Xunit;

/// <summary>
/// Sales_Stocks jobs against the SQL Server stand-in, reached through the connection dialog's
/// settings (ConnectionForm.FinalServerName / DatabaseName) as the con helper reads them.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class SalesStocksTests
{
    readonly SqlServerFixture db;

    public SalesStocksTests(SqlServerFixture db)
    {
        this.db = db;
        db.UseSalesStocks();
        db.Run("DELETE FROM branchs WHERE branchid = 1");
        db.Run("INSERT INTO branchs (branchid, branchname) VALUES (1, N'الفرع الرئيسى')");
    }

    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

    static string[] GridNames(DataGridView g) =>
        g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToArray();

    [Fact]
    public void WarehouseScreenAddsEditsAndLists()
    {
        using (var form = new stocksdata())
        {
            form.Show();
            var grid = Field<DataGridView>(form, "dataGridView1");
            var name = Field<TextBox>(form, "name");
            var branch = Field<ComboBox>(form, "branch");

            Call(form, "add_Click", form, EventArgs.Empty);
            name.Text = "مخزن الاختبار";
            branch.SelectedIndex = 0;
            Call(form, "save_Click", form, EventArgs.Empty);
            int row = Array.IndexOf(GridNames(grid), "مخزن الاختبار");
            Assert.True(row >= 0);
            Assert.Equal("الفرع الرئيسى", grid.Rows[row].Cells[1].Value);

            // the edit button of the row loads it into the fields; saving keeps its id
            object id = grid.Rows[row].Cells[0].Value;
            Call(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(4, row));
            name.Text = "مخزن الاختبار 2";
            Call(form, "save_Click", form, EventArgs.Empty);
            Assert.DoesNotContain("مخزن الاختبار", GridNames(grid));
            row = Array.IndexOf(GridNames(grid), "مخزن الاختبار 2");
            Assert.Equal(id, grid.Rows[row].Cells[0].Value);
        }
    }

    [Fact]
    public void DeletingAWarehouseHidesItWhenItHasMovesElseRemovesIt()
    {
        var stocks = new stocks();
        stocks.Sendstock(new stock { stockname = "مخزن بحركة", branchid = 1, notes = "" });
        stocks.Sendstock(new stock { stockname = "مخزن بلا حركة", branchid = 1, notes = "" });
        int moved = stocks.GetAllstocks().Single(s => s.stockname == "مخزن بحركة").stockid;
        int unmoved = stocks.GetAllstocks().Single(s => s.stockname == "مخزن بلا حركة").stockid;
        db.Run("INSERT INTO orderDetail (orderid, stockid) VALUES (1, " + moved + ")");
        Assert.False(stocks.Astock(new stock { stockname = "مخزن بحركة" }));

        stocks.Deletestock(moved);
        stocks.Deletestock(unmoved);

        Assert.True(stocks.Getstock(moved).i);
        Assert.DoesNotContain(stocks.GetAllstocks(), s => s.stockid == unmoved);
    }

    [Fact]
    public void BranchSettingsSavedByPositionAreReadBackByNameAndShownByTheirScreen()
    {
        var sets = new GeneralSetting();
        string[] s = new string[GeneralSetting.SETS.Length];
        s[0] = "True";
        s[45] = "15";
        s[47] = "123";
        sets.SetSets(2, s);

        GeneralSets read = sets.GetSets(2);
        Assert.True(read.MinceStockALlowed);
        Assert.Equal(15, read.MaxAllowedDiscountWithpassInCashier);
        Assert.Equal("123", read.PassForDefinedDiscountInCashier);
        Assert.False(read.showItemCodeInMainProcesses);

        // the settings screen of the branch shows what was saved
        using (var form = new GeneralSettings(2))
        {
            form.Show();
            Assert.True(Field<CheckBox>(form, "allowStockMince").Checked);
            Assert.Equal(15m, Field<NumericUpDown>(form, "MaxAllowedDiscountWithpassInCashier").Value);
            Assert.Equal("123", Field<TextBox>(form, "PassForDefinedDiscountInCashier").Text);
        }
    }

    [Fact]
    public void DeletingAMissingVoucherKeepsTheEarlierDeletionLog()
    {
        db.Run("DELETE FROM custsdatalogs");
        db.Run("INSERT INTO custsdatalogs (orderid, notes) VALUES (0, N'5 تم حذف شيك رقم')");

        new custcashes().DelCheck(987654);

        Assert.Equal(2, db.Scalar("SELECT COUNT(*) FROM custsdatalogs WHERE orderid = 0"));
    }

    [Fact]
    public void MaintenanceNoteOfAFileWithNoMaintenanceOrderIsEmpty()
    {
        Assert.Equal("", new machines().getMaintenceNote(1, 987654));
    }

    [Fact]
    public void PriceListFiltersByGroupAndDepartmentTogether()
    {
        var data = new Pricing().items_data(1, true, 1, 1, 0, false, false, 0);
        Assert.Single(data.Tables);
    }

    [Fact]
    public void CustomerSalesForAPeriodLeaveOutOrdersOfTypeZero()
    {
        db.Run("DELETE FROM delivery_customers WHERE custid = 901");
        db.Run("DELETE FROM orders WHERE custid = 901");
        db.Run("INSERT INTO delivery_customers (custid, custname, tel1) VALUES (901, N'عميل الفترة', '1')");
        db.Run("INSERT INTO orders (custid, ordertype, debit, edate) VALUES (901, 1, 10, '2020-01-05'), (901, 0, 100, '2020-01-05')");

        var table = new statics().GetCustSaleStatic(0, new DateTime(2020, 1, 1), new DateTime(2020, 1, 31), true, 0).Tables[0];

        var row = table.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["custname"] == "عميل الفترة");
        Assert.Equal(10.0, Convert.ToDouble(row["tot"]));
    }

    [Fact]
    public void DamagedGoodsStatisticsOfABranchLeaveOutOtherBranches()
    {
        db.Run("DELETE FROM taswyaDetail WHERE itemcode = 9901");
        db.Run("DELETE FROM items WHERE itemcode = 9901");
        db.Run("DELETE FROM units WHERE unitid = 9901");
        db.Run("INSERT INTO units (unitid, unitname, quantity) VALUES (9901, N'قطعة', 1)");
        db.Run("INSERT INTO items (itemcode, itemname, dunitid) VALUES (9901, N'صنف التالف', 9901)");
        db.Run("INSERT INTO stocks (stockname, branchid) VALUES (N'مخزن فرع 1', 1)");
        int stock1 = db.Scalar("SELECT MAX(stockid) FROM stocks");
        db.Run("INSERT INTO stocks (stockname, branchid) VALUES (N'مخزن فرع 2', 2)");
        int stock2 = db.Scalar("SELECT MAX(stockid) FROM stocks");
        db.Run("INSERT INTO taswya (processid, edate) VALUES (9, '2020-01-05')");
        int processno = db.Scalar("SELECT MAX(processno) FROM taswya");
        db.Run("INSERT INTO taswyaDetail (processno, itemcode, stockid, unitid, outquantity, inquantity, price) VALUES (" + processno + ", 9901, " + stock1 + ", 9901, 1, 0, 10), (" + processno + ", 9901, " + stock2 + ", 9901, 1, 0, 30)");

        var statics = new taswya_talf_statics();
        statics.GetStaticSum(1, 0, 0, "9901", DateTime.Today, DateTime.Today, false, true, out double damaged, out double surplus);
        var row = statics.GetStatic(damaged, surplus, 1, 0, 0, "9901", DateTime.Today, DateTime.Today, false, true, false, true).Tables[0].Rows.Cast<System.Data.DataRow>().Single();

        Assert.Equal(10.0, damaged);
        Assert.Equal(10.0, Convert.ToDouble(row["tot"]));
    }

    [Fact]
    public void SaleSumOfChosenItemsTakesAddsFromTheirLinesOnly()
    {
        db.Run("DELETE FROM orderDetail WHERE compoundid IN (9911, 9912)");
        db.Run("DELETE FROM compoundsdata WHERE itemcode IN (9911, 9912)");
        db.Run("DELETE FROM items WHERE itemcode IN (9911, 9912)");
        db.Run("DELETE FROM units WHERE unitid = 9911");
        db.Run("DELETE FROM orders WHERE edate = '2018-07-05'");
        db.Run("INSERT INTO units (unitid, unitname, quantity) VALUES (9911, N'قطعة', 1)");
        db.Run("INSERT INTO items (itemcode, itemname, dunitid) VALUES (9911, N'صنف أ', 9911), (9912, N'صنف ب', 9911)");
        db.Run("INSERT INTO compoundsdata (itemcode, compoundid) VALUES (9911, 9911), (9912, 9912)");
        db.Run("INSERT INTO stocks (stockname, branchid) VALUES (N'مخزن المبيعات', 1)");
        int stock = db.Scalar("SELECT MAX(stockid) FROM stocks");
        db.Run("INSERT INTO orders (billno, ordertype, edate, servicecost, added, substracted) VALUES (1, 1, '2018-07-05', 40, 10, 7)");
        int order = db.Scalar("SELECT MAX(orderid) FROM orders");
        db.Run("INSERT INTO orderDetail (orderid, compoundid, unitid, stockid, outquantity, price, discount, netprice, unitnetprice) VALUES ("
            + order + ", 9911, 9911, " + stock + ", 1, 100, 0, 110, 50), (" + order + ", 9912, 9911, " + stock + ", 1, 100, 0, 130, 50)");

        new statics().GetSaleStaticSum(0, 0, 0, "9911", new DateTime(2018, 7, 1), new DateTime(2018, 7, 31), true, 0, false,
            out double cost, out double earn, out double adds, out double subs, out double hostcost);

        Assert.Equal(10.0, adds);
        Assert.Equal(0.0, subs);

        // the returns sum of the same items, from a returned order of the same lines
        db.Run("INSERT INTO orders (billno, ordertype, edate, servicecost, added, substracted, reverseno) VALUES (2, 1, '2018-07-05', 40, 10, 7, 1)");
        order = db.Scalar("SELECT MAX(orderid) FROM orders");
        db.Run("INSERT INTO orderDetail (orderid, compoundid, unitid, stockid, inquantity, price, discount, netprice, unitnetprice) VALUES ("
            + order + ", 9911, 9911, " + stock + ", 1, 100, 0, 110, 50), (" + order + ", 9912, 9911, " + stock + ", 1, 100, 0, 130, 50)");
        new salesRetrunstatics().GetSaleStaticSum(0, 0, 0, "9911", new DateTime(2018, 7, 1), new DateTime(2018, 7, 31), true, 0, false,
            out cost, out earn, out adds, out subs, out hostcost);
        Assert.Equal(10.0, adds);
    }
}