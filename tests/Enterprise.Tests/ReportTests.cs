using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks;
using Xunit;

/// <summary>
/// Report jobs: the program fills a report and opens it in ReportViewerForm, whose viewer shows the
/// report's tables in grids.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class ReportTests
{
    readonly SqlServerFixture db;

    public ReportTests(SqlServerFixture db)
    {
        this.db = db;
        db.UseSalesStocks();
    }

    static IEnumerable<Control> AllControls(Control c)
    {
        return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(AllControls));
    }

    // A barcode run lays each label into the next of `columns` slots of a bar row (slot 1 starts a
    // new row) and opens the label sheet in the report window: 5 labels on a 3-column sheet make two
    // rows, the second holding labels 4 and 5 in slots 1 and 2.
    [Fact]
    public void BarcodeRunOpensItsLabelRowsInTheReportWindow()
    {
        var item = new SaleBill_Item { item = "Tea", price = 12.5, stock = "6221", quantity = 5 };

        new Print_Barcodes().PrintBarcode(3, 5, false, item);

        ReportViewerForm window = Application.OpenForms.OfType<ReportViewerForm>().Last();
        try
        {
            Application.DoEvents();
            DataGridView grid = AllControls(window).OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("*6221*", grid.Rows[0].Cells["barcode3"].Value);
            Assert.Equal("Tea", grid.Rows[1].Cells["sanf2"].Value);
            Assert.Equal(DBNull.Value, grid.Rows[1].Cells["sanf3"].Value);
        }
        finally
        {
            window.Close();
        }
    }

    // With notes on, the start shows an alert counting the benefits of types that are not "off"
    // ending after the 28th of next month: a benefit ending sooner, or of an "off" type, is not counted.
    [Fact]
    public void StartupAlertCountsBenefitsEndingAfterNextMonth()
    {
        db.UseStandIn();
        int before = ReportLauncher.CountRecordsNextMonth();
        db.Run("INSERT INTO BenefitsType (BenefitsTypeID, IsParaOff) VALUES (71, 0), (72, 1)");
        using (var connection = new SqlConnection(db.ConnectionString))
        {
            connection.Open();
            var insert = new SqlCommand("INSERT INTO EmployeeBenefits (EmployeeID, BenefitsTypeID, EndDate) VALUES (1, 71, @far), (2, 71, @near), (3, 72, @far)", connection);
            insert.Parameters.AddWithValue("@far", DateTime.Today.AddMonths(3));
            insert.Parameters.AddWithValue("@near", DateTime.Today.AddDays(-1));
            insert.ExecuteNonQuery();
        }

        Assert.Equal(before + 1, ReportLauncher.CountRecordsNextMonth());
    }
}
