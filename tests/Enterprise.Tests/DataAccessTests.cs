using System.Data;
using System.Data.SqlClient;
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
        // The product row must exist before saving, since the listing reads PRName from
        // tb_Products.
        server.Run("INSERT INTO tb_Products (PRId, PRName) VALUES (501, N'شاي')");

        favourites.SaveRecord(501, 77);
        Assert.True(favourites.RecordExists(501, 77));

        DataTable list = favourites.GetRecordSetByKey(77).Tables[0];
        Assert.Equal(1, list.Rows.Count);
        Assert.Equal(501, System.Convert.ToInt32(list.Rows[0]["PRId"]));
        Assert.Equal("شاي", list.Rows[0]["PRName"]);
        // GetRecordSet looks up by the product id, while GetRecordSetByKey looks up by 77.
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
        // A statement the server cannot parse reaches the caller as a SqlException from
        // ExecuteNonQuery.
        db.myp.CommandText = "SELECT FROM WHERE tb_customer_fav";
        Assert.Throws<SqlException>(() => db.myp.ExecuteNonQuery());
    }
}
