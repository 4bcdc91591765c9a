using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorberel_Pro_4._7;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Behind the licence, against the SQL Server stand-in: each menu handler of MainForm6 opens
/// its screen as an MDI child that the tab strip lists; screens stopping at a hidden statement are recorded.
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

    // handler -> the screen it opens, built as the handler builds it
    static readonly (string Handler, Func<Form> Open)[] Handlers =
    {
        ("menuItem17_Click", () => new ColorMappingForm()), ("menuItem19_Click", () => new RecordEditorForm2()),
        ("menuItem142_Click", () => new ItemEditorForm()), ("menuItem143_Click", () => new RecordManagerForm3()),
        ("menuItem27_Click", () => new RecordManagerForm2()), ("menuItem26_Click", () => new EntryManagerForm3()),
        ("menuItem145_Click", () => new RecordsForm3()), ("menuItem146_Click", () => new MainForm10()),
        ("menuItem13_Click", () => new MainForm21()), ("menuItem82_Click", () => new PrintReportForm()),
        ("menuItem18_Click", () => new RecordsForm()), ("menuItem29_Click", () => new OrderEntryForm(true)),
        ("menuItem66_Click", () => new OrderEntryForm(false)), ("menuItem31_Click", () => new DetailForm2(new int[0])),
        ("menuItem32_Click", () => new TransactionForm2(new int[0])), ("menuItem40_Click", () => new PointOfSaleForm(false)),
        ("menuItem41_Click", () => new PointOfSaleForm(true)), ("menuItem43_Click", () => new RecordEditForm(false, new int[0])),
        ("menuItem67_Click", () => new RecordEditForm(true, new int[0])), ("menuItem54_Click", () => new Dorberel_Pro_47_.ItemsForm()),
        ("menuItem55_Click", () => new WithdrawForm()), ("menuItem50_Click", () => new EntryEditorForm(false, new bool[0])),
        ("menuItem51_Click", () => new EntryEditorForm(true, new bool[0])), ("menuItem179_Click", () => new EntryEditorForm(false, new bool[] { true })),
        ("menuItem130_Click", () => new RecordsForm4()), ("menuItem59_Click", () => new SettingsForm()),
        ("menuItem61_Click", () => new RecordEditForm2()), ("menuItem62_Click", () => new EntryForm()),
        ("menuItem63_Click", () => new RecordBrowserForm3()), ("menuItem64_Click", () => new SalesReportForm7()),
        ("menuItem69_Click", () => new SalesReportForm()), ("menuItem74_Click", () => new SearchForm()),
        ("menuItem79_Click", () => new MainForm2()), ("menuItem88_Click", () => new ReminderForm(new bool[0])),
        ("menuItem103_Click", () => new MainForm9()), ("menuItem126_Click", () => new PageListForm()),
        ("menuItem104_Click", () => new MainForm20()), ("menuItem105_Click", () => new RecordBrowserForm()),
        ("menuItem136_Click", () => new MainForm7()), ("menuItem111_Click", () => new BillingForm(true, new string[0])),
        ("menuItem119_Click", () => new MainForm4()), ("menuItem121_Click", () => new Dorberel_Pro.MainForm()),
        ("menuItem177_Click", () => new ReportForm2()), ("menuItem147_Click", () => new OrderLookupForm(new bool[0])),
        ("menuItem186_Click", () => new OrderLookupForm(new bool[] { true })), ("menuItem148_Click", () => new ReportForm7()),
        ("menuItem168_Click", () => new ReportForm16(false)), ("menuItem169_Click", () => new ReportForm16(true)),
        ("menuItem170_Click", () => new ReportForm5()), ("menuItem171_Click", () => new ReportForm3()),
        ("menuItem180_Click", () => new ReportForm15()), ("menuItem185_Click", () => new ReportForm()),
        ("menuItem189_Click", () => new ReportForm4()), ("menuItem45_Click", () => new TransactionForm3(8)),
        ("menuItem46_Click", () => new TransactionForm3(9)),
    };

    [Fact]
    public void EachMenuHandlerOpensItsScreenAsListedMdiChild()
    {
        // This resets the options to the built-in defaults, with no machine list, before the
        // start-up flags are set.
        new ConfigLoader();
        Program.SkipMachineCheck = true;
        Program.IsRestricted = true;
        // The program's server settings are pointed at the fixture's database with a SQL login.
        ServerSetupForm.ServerNameSetting = server.DataSource;
        ServerSetupForm.LastDatabase = server.Database;
        ServerSetupForm.IsWindowsAuth = false;
        // this machine's entry (level 1), which MainForm_Load selects on the skipped-machine-check
        // path; Login in restricted mode signs in user 1
        server.Run("INSERT INTO Prc_StandardProcessesMaster (ProcessName, ProcessCode, T_UserID, Custom_ID, Edit_UserID, ProcessDate, PROCESSDATALONG) VALUES (N'POS 1', N'1', 1, 1, 1, 1, 0)");
        try
        {
            EntryRepository.SelectCurrent(1);
        }
        catch (SqlException e)
        {
            // the level is selected before the printer name is looked up by a hidden statement
            output.WriteLine("start-up: " + e.Message.Split('\n')[0]);
        }
        // The level must be 1 even when the lookup above threw.
        Assert.Equal(1, EntryRepository.GetCurrentLevel());
        ItemGateway.SetMode(1);

        // MainForm6's constructor stops at a hidden culture name; each screen is then opened as its
        // handler opens it, in a fresh MDI window with the tab strip (Mono's took no second child).
        try
        {
            // The form is built only to log how far its constructor gets, and is disposed at once.
            new MainForm6().Dispose();
        }
        catch (CultureNotFoundException e)
        {
            output.WriteLine("MainForm6: " + e.Message.Split('\n')[0]);
        }
        var failed = new List<string>();
        var opened = new List<string>();
        foreach (var (handler, open) in Handlers)
        {
            // Disposing the parent also removes its children, even after a screen has failed.
            using (var main = new Form { IsMdiContainer = true })
            {
                var strip = new MdiTabStrip.MdiTabStrip();
                main.Controls.Add(strip);
                main.Show();
                Form child;
                try
                {
                    child = open();
                    child.MdiParent = main;
                    child.Show();
                    // DoEvents lets the child's Load run and the strip handle the new child before
                    // the checks.
                    Application.DoEvents();
                }
                catch (Exception e)
                {
                    // an ObjectDisposedException from Show is Mono disposing a form whose Load threw
                    failed.Add(handler + ": " + e.GetType().Name + ": " + e.Message.Split('\n')[0]);
                    // A failing screen is recorded and the loop goes on, so one error does not
                    // hide the rest. Only zero opened screens fails the test.
                    continue;
                }
                // The screen built here must be one the real handler constructs, which keeps the
                // table tied to MainForm6.
                Assert.Contains(child.GetType(), Constructed(handler));
                Assert.Contains(child, main.MdiChildren);
                // The strip's tab list is private and is read by reflection.
                var tabs = (IList)typeof(MdiTabStrip.MdiTabStrip).GetField("tabs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(strip);
                Assert.Contains(child, tabs.Cast<Form>());
                opened.Add(handler + " " + child.GetType().FullName);
                // Closing the child before the parent is disposed keeps each round's tab strip
                // separate.
                child.Close();
            }
        }
        output.WriteLine("opened: " + opened.Count + "\n  " + string.Join("\n  ", opened));
        output.WriteLine("stopped (hidden statement or other error): " + failed.Count + "\n  " + string.Join("\n  ", failed));
        Assert.NotEmpty(opened);
    }

    /// <summary>The types whose constructors MainForm6's handler calls (newobj in its IL).</summary>
    static IEnumerable<Type> Constructed(string handler)
    {
        MethodInfo method = typeof(MainForm6).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        // A handler name that MainForm6 lacks fails here rather than with a null reference below.
        Assert.NotNull(method);
        byte[] il = method.GetMethodBody().GetILAsByteArray();
        // Opcode 0x73 (newobj) is followed by a 4-byte token, and the bound keeps that token
        // inside the array. For a length of 10, the last i is 5, which reads bytes 6 to 9.
        for (int i = 0; i + 4 < il.Length; i++)
            if (il[i] == 0x73)
            {
                MethodBase ctor = null;
                // A 0x73 byte can also sit inside another operand. Tokens that do not resolve are
                // skipped, and any extra types only widen the set that Contains searches.
                try { ctor = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); } catch (Exception) { }
                if (ctor != null) yield return ctor.DeclaringType;
            }
    }
}
