using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Dorberel_Pro_4._7;
using Xunit;

/// <summary>
/// DataAccessLayer and ReportDataCommand through Mono's SqlClient and the SQL Server stand-in, with
/// the program's options pointed at the stand-in by their custom connection string.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class DataAccessTests
{
    readonly SqlServerFixture server;

    public DataAccessTests(SqlServerFixture server)
    {
        this.server = server;
    }

    [Fact]
    public void CustomerFavouriteIsAddedFoundListedAndDeleted()
    {
        server.UseStandIn();
        DataAccessLayer favourites = new DataAccessLayer();
        Assert.False(favourites.RecordExists(501, 77));
        server.Run("INSERT INTO tb_Products (PRId, PRName) VALUES (501, N'شاي')");

        favourites.SaveRecord(501, 77);
        Assert.True(favourites.RecordExists(501, 77));

        DataTable list = favourites.GetRecordSetByKey(77).Tables[0];
        Assert.Equal(1, list.Rows.Count);
        Assert.Equal(501, System.Convert.ToInt32(list.Rows[0]["PRId"]));
        Assert.Equal("شاي", list.Rows[0]["PRName"]);
        Assert.Equal(1, favourites.GetRecordSet(501).Tables[0].Rows.Count);

        favourites.DeleteRecord(501, 77);
        Assert.False(favourites.RecordExists(501, 77));
        Assert.Equal(0, favourites.GetRecordSetByKey(77).Tables[0].Rows.Count);
    }

    [Fact]
    public void MalformedStatementComesBackAsSqlException()
    {
        server.UseStandIn();
        ReportDataCommand db = new ReportDataCommand();
        db.myp.CommandText = "SELECT FROM WHERE tb_customer_fav";
        Assert.Throws<SqlException>(() => db.myp.ExecuteNonQuery());
    }

    [Fact]
    public void SaleHeaderIsInsertedAndUpdated()
    {
        server.UseStandIn();
        SaleRepository sales = new SaleRepository();
        SaleHeader sale = new SaleHeader { Date = new System.DateTime(2020, 1, 5), Note = "new sale", Amount = 10.5, Discount = 5, Tax = 95, Count = 2, CustomerId = 7 };
        object[] args = { sale, new LineItem[0] };
        // SaveSale's insert and update steps (it goes on to hidden SQL after them)
        const BindingFlags step = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(SaleRepository).GetMethod("InsertSale", step).Invoke(sales, args);
        Assert.Equal(1, server.Scalar("SELECT COUNT(*) FROM clz_Storage_operation WHERE notes = 'new sale' AND total = 95"));
        // the customer goes in store_ID, where UpdateSale and LoadSale keep it, as a type-0 voucher PrintReceipt reads
        Assert.Equal(1, server.Scalar("SELECT COUNT(*) FROM clz_Storage_operation WHERE notes = 'new sale' AND store_ID = 7 AND storage_type = 0"));

        // the new row's id comes back through the header InsertSale takes by ref
        sale = (SaleHeader)args[0];
        Assert.Equal(server.Scalar("SELECT MAX(storage_ID) FROM clz_Storage_operation"), sale.Id);
        sale.Note = "edited sale";
        args[0] = sale;
        typeof(SaleRepository).GetMethod("UpdateSale", step).Invoke(sales, args);
        Assert.Equal(1, server.Scalar("SELECT COUNT(*) FROM clz_Storage_operation WHERE notes = 'edited sale'"));

        SaleHeader loaded;
        sales.LoadSale(sale.Id, out loaded);
        Assert.Equal(new[] { 10.5, 5, 95 }, new[] { loaded.Amount, loaded.Discount, loaded.Tax });
        Assert.Equal(2, loaded.Count);
    }

    [Fact]
    public void GroupNamesAreListedForTheCurrentDepartment()
    {
        server.UseStandIn();
        int department = EntryRepository.GetCurrentLevel();
        server.Run("INSERT INTO TblDepartment (ID_Department) VALUES (" + department + ")");
        server.Run("INSERT INTO TblGroups (GroupName, ID_Department, ID_Group) VALUES (N'cashiers', " + department + ", 5)");
        Assert.Equal(new[] { "cashiers" }, new ItemGateway().GetAllNames());
    }
}
