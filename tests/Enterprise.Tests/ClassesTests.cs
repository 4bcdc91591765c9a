using System;
using System.Windows.Forms;
using Dorberel_Pro_4._7;
using Xunit;

/// <summary>
/// The classes written for names the program used without defining: the group and party
/// repositories against the SQL Server stand-in, and the passphrase and payment dialogs as their
/// callers open them (modal, answered from the dialog's own message loop).
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class ClassesTests
{
    readonly SqlServerFixture server;

    public ClassesTests(SqlServerFixture server)
    {
        this.server = server;
    }

    void UseStandIn()
    {
        new ConfigLoader();
        ConfigLoader.Options.ShowHeader = true;
        ConfigLoader.Options.Footer = server.ConnectionString;
    }

    static void Run(string sql)
    {
        ReportDataCommand db = new ReportDataCommand();
        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();
    }

    /// <summary>Answers the next modal dialog of type T from inside its message loop.</summary>
    static void WhenShown<T>(Action<T> answer) where T : Form
    {
        EventHandler idle = null;
        idle = (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f is T t && t.Visible)
                {
                    Application.Idle -= idle;
                    answer(t);
                    return;
                }
        };
        Application.Idle += idle;
    }

    static void Click(Form f, string button) => ((Button)f.Controls[button]).PerformClick();

    [Fact]
    public void GroupCombosListActiveGroupsByNameAndPrintOneById()
    {
        UseStandIn();
        Run("DELETE FROM ItemGroups");
        Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (1, N'zeta', N'26', 1)");
        Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (2, N'alpha', N'1', 0)");
        Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (3, N'beta', N'2', 1)");
        GroupRepository groups = new GroupRepository();

        GroupInfo[] all = groups.GetGroups(new bool[0]);
        Assert.Equal(new[] { "alpha", "beta", "zeta" }, Array.ConvertAll(all, g => g.Name));
        GroupInfo[] active = groups.GetGroups(new bool[] { true });
        Assert.Equal(new[] { 3, 1 }, Array.ConvertAll(active, g => g.Id));
        Assert.Equal("beta", groups.GetById(3).Name);
        Assert.Null(groups.GetById(99).Name);
    }

    [Fact]
    public void PartyIsSavedRefusedTwiceDeletedAndRestored()
    {
        UseStandIn();
        Run("DELETE FROM Parties");
        CredentialReader parties = new CredentialReader();
        Customer party = new Customer { Name = "Salem", City = "Cairo", Level = 1, Priority = 4, StartDate = DateTime.Today, EndDate = DateTime.Today };
        Assert.True(parties.IsUnique(party));
        parties.Save(party);
        Assert.False(parties.IsUnique(party));

        Customer[] listed = parties.GetCustomers(4, 1);
        Assert.Single(listed);
        Assert.Equal("Cairo", listed[0].City);
        Assert.Empty(parties.GetCustomers(4, 2));
        Assert.Equal("Salem", parties.GetById(listed[0].Id).Name);

        parties.Delete(listed[0].Id);
        Assert.Empty(parties.GetCustomers(4, 1));
        Assert.True(parties.GetAll(0)[0].IsDefault);
        parties.Restore(listed[0].Id);
        Assert.Single(parties.GetCustomers(4, 1));
    }

    [Fact]
    public void PassphraseFromTheDialogIsCheckedAndCancelFailsTheCheck()
    {
        ActivationChecker checker = new ActivationChecker();
        WhenShown<ActivationDialog>(d => { d.Controls["passphraseBox"].Text = "1234"; Click(d, "okButton"); });
        Assert.True(checker.CheckPassphrase("1234"));

        WhenShown<ActivationDialog>(d => { d.Controls["passphraseBox"].Text = "1234"; Click(d, "cancelButton"); });
        Assert.False(checker.CheckPassphrase("1234"));
    }

    [Fact]
    public void PaymentDialogReturnsTotalsOrMinusOneWhenCancelled()
    {
        Invoice invoice = new Invoice { Balance = 110 };
        WhenShown<EntryDialog>(d =>
        {
            d.Controls["creditBox"].Text = "5";
            d.Controls["debitBox"].Text = "15";
            d.Controls["paidBox"].Text = "60";
            Click(d, "okButton");
        });
        new EntryDialog(invoice).ShowDialog();
        Assert.Equal(60d, EntryDialog.adf);
        Assert.Equal(100d, EntryDialog.ade.Total);
        Assert.Equal(40d, EntryDialog.ade.Remaining);
        Assert.Equal(15d, EntryDialog.ade.Debit);

        WhenShown<EntryDialog>(d => Click(d, "cancelButton"));
        new EntryDialog(invoice).ShowDialog();
        Assert.Equal(-1d, EntryDialog.adf);
    }

    [Fact]
    public void LibraryThatIsNotEmbeddedLeavesTheResolverEmptyHanded()
    {
        AssemblyLoader.Load("507427032", "507427054");
        Assert.Null(AssemblyLoader.Load("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
    }
}
