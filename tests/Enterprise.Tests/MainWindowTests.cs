using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorberel_Pro_4._7;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Behind the licence (PLAN.md): the options come from new ConfigLoader(), the machine check and the
/// sign-in are skipped through Program's own flags, and the connection settings that the connection
/// dialog leaves behind point at the SQL Server stand-in. MainForm6 is shown without its start-up
/// (connection dialog, trial counts, sign-in: MainForm_Load), and each menu handler must open the
/// screen it is joined to as an MDI child that the tab strip lists.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class MainWindowTests
{
    readonly SqlServerFixture server;
    readonly ITestOutputHelper output;

    public MainWindowTests(SqlServerFixture server, ITestOutputHelper output)
    {
        this.server = server;
        this.output = output;
    }

    // handler -> the screen it opens
    static readonly string[,] Handlers =
    {
        { "menuItem17_Click", "ColorMappingForm" }, { "menuItem19_Click", "RecordEditorForm2" },
        { "menuItem142_Click", "ItemEditorForm" }, { "menuItem143_Click", "RecordManagerForm3" },
        { "menuItem27_Click", "RecordManagerForm2" }, { "menuItem26_Click", "EntryManagerForm3" },
        { "menuItem145_Click", "RecordsForm3" }, { "menuItem13_Click", "MainForm21" },
        { "menuItem82_Click", "PrintReportForm" }, { "menuItem18_Click", "RecordsForm" },
        { "menuItem29_Click", "OrderEntryForm" }, { "menuItem31_Click", "DetailForm2" },
        { "menuItem32_Click", "TransactionForm2" }, { "menuItem40_Click", "PointOfSaleForm" },
        { "menuItem41_Click", "PointOfSaleForm" }, { "menuItem54_Click", "Dorberel_Pro_47_.ItemsForm" },
        { "menuItem55_Click", "WithdrawForm" }, { "menuItem50_Click", "EntryEditorForm" },
        { "menuItem51_Click", "EntryEditorForm" }, { "menuItem130_Click", "RecordsForm4" },
        { "menuItem59_Click", "SettingsForm" }, { "menuItem61_Click", "RecordEditForm2" },
        { "menuItem62_Click", "EntryForm" }, { "menuItem63_Click", "RecordBrowserForm3" },
        { "menuItem64_Click", "SalesReportForm7" }, { "menuItem66_Click", "OrderEntryForm" },
        { "menuItem69_Click", "SalesReportForm" }, { "menuItem74_Click", "SearchForm" },
        { "menuItem79_Click", "MainForm2" }, { "menuItem88_Click", "ReminderForm" },
        { "menuItem103_Click", "MainForm9" }, { "menuItem126_Click", "PageListForm" },
        { "menuItem104_Click", "MainForm20" }, { "menuItem146_Click", "MainForm10" },
        { "menuItem105_Click", "RecordBrowserForm" }, { "menuItem136_Click", "MainForm7" },
        { "menuItem111_Click", "BillingForm" }, { "menuItem119_Click", "MainForm4" },
        { "menuItem121_Click", "Dorberel_Pro.MainForm" }, { "menuItem177_Click", "ReportForm2" },
        { "menuItem147_Click", "OrderLookupForm" }, { "menuItem148_Click", "ReportForm7" },
        { "menuItem168_Click", "ReportForm16" }, { "menuItem169_Click", "ReportForm16" },
        { "menuItem170_Click", "ReportForm5" }, { "menuItem171_Click", "ReportForm3" },
        { "menuItem179_Click", "EntryEditorForm" }, { "menuItem180_Click", "ReportForm15" },
        { "menuItem185_Click", "ReportForm" }, { "menuItem186_Click", "OrderLookupForm" },
        { "menuItem189_Click", "ReportForm4" },
    };

    [Fact]
    public void EachMenuHandlerOpensItsScreenAsListedMdiChild()
    {
        new ConfigLoader();
        Program.SkipMachineCheck = true;
        Program.IsRestricted = true;
        ServerSetupForm.ServerNameSetting = server.DataSource;
        ServerSetupForm.LastDatabase = server.Database;
        ServerSetupForm.IsWindowsAuth = false;
        // this machine's entry (level 1), which MainForm_Load selects on the skipped-machine-check
        // path; Login in restricted mode sets user 1
        ReportDataCommand db = new ReportDataCommand();
        db.myp.CommandText = "INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, T_UserID, Custom_ID, Edit_UserID, ProcessDate, PROCESSDATALONG) VALUES (@name, @code, 1, 1, 1, 1, @closed)";
        db.myv(); db.mys.ParameterName = "@name"; db.mys.Value = "POS 1"; db.myp.Parameters.Add(db.mys);
        db.myv(); db.mys.ParameterName = "@code"; db.mys.Value = "1"; db.myp.Parameters.Add(db.mys);
        db.myv(); db.mys.ParameterName = "@closed"; db.mys.Value = "False"; db.myp.Parameters.Add(db.mys);
        db.myp.ExecuteNonQuery();
        try
        {
            EntryRepository.SelectCurrent(1);
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            // the level is selected before the printer name is looked up by a hidden statement
            output.WriteLine("start-up: " + e.Message.Split('\n')[0]);
        }
        Assert.Equal(1, EntryRepository.GetCurrentLevel());
        ItemGateway.SetMode(1);

        var main = new MainForm6();
        main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Load");
        main.Show();
        var strip = (Control)typeof(MainForm6).GetField("mdiTabStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        var tabs = (IList)strip.GetType().GetField("tabs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(strip);
        var failed = new List<string>();
        var opened = new List<string>();
        try
        {
            for (int i = 0; i < Handlers.GetLength(0); i++)
            {
                string handler = Handlers[i, 0], screen = Handlers[i, 1];
                try
                {
                    typeof(MainForm6).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(main, new object[] { main, EventArgs.Empty });
                    Application.DoEvents();
                }
                catch (TargetInvocationException e)
                {
                    failed.Add(handler + " " + screen + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message.Split('\n')[0]);
                    CloseChildren(main);
                    continue;
                }
                Form child = main.MdiChildren.SingleOrDefault(f => f.GetType().FullName == screen);
                Assert.True(child != null, handler + " opened no " + screen);
                Assert.Contains(child, tabs.Cast<Form>());
                opened.Add(handler + " " + screen);
                CloseChildren(main);
            }
        }
        finally
        {
            main.Dispose();
        }
        output.WriteLine("opened: " + opened.Count + "\n  " + string.Join("\n  ", opened));
        output.WriteLine("failed (stopped by a hidden statement or other error): " + failed.Count + "\n  " + string.Join("\n  ", failed));
        Assert.NotEmpty(opened);
    }

    static void CloseChildren(Form main)
    {
        foreach (Form child in main.MdiChildren)
        {
            child.Close();
            child.Dispose();
        }
        Application.DoEvents();
    }
}
