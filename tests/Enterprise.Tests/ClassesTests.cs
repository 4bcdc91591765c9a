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
        server.UseStandIn();
        server.Run("DELETE FROM ItemGroups");
        server.Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (1, N'zeta', N'26', 1)");
        server.Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (2, N'alpha', N'1', 0)");
        server.Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (3, N'beta', N'2', 1)");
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
        server.UseStandIn();
        server.Run("DELETE FROM Parties");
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
        Assert.Equal(60d, EntryDialog.PaidAmount);
        Assert.Equal(100d, EntryDialog.ResultInvoice.Total);
        Assert.Equal(40d, EntryDialog.ResultInvoice.Remaining);
        Assert.Equal(15d, EntryDialog.ResultInvoice.Debit);

        WhenShown<EntryDialog>(d => Click(d, "cancelButton"));
        new EntryDialog(invoice).ShowDialog();
        Assert.Equal(-1d, EntryDialog.PaidAmount);
    }

    [Fact]
    public void LibraryThatIsNotEmbeddedLeavesTheResolverEmptyHanded()
    {
        AssemblyLoader.Load("507427032", "507427054");
        Assert.Null(AssemblyLoader.Load("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
    }

    [Fact]
    public void StockReminderListsRowsAtOrBelowReorderLevelInChosenWarehouses()
    {
        server.UseStandIn();
        server.Run("DELETE FROM barcode");
        server.Run("INSERT INTO barcode VALUES (1, N'tea', 3, 0, 0, 1, 2, 5, 0)");
        server.Run("INSERT INTO barcode VALUES (2, N'sugar', 3, 0, 0, 2, 9, 5, 0)");
        server.Run("INSERT INTO barcode VALUES (3, N'rice', 3, 0, 0, 2, 4, 5, 0)");
        server.Run("INSERT INTO barcode VALUES (4, N'delivery', 3, 0, 0, 2, 0, 5, 1)");
        ReportBuilder3 reminder = new ReportBuilder3();

        System.Data.DataTable low = reminder.BuildReport(out double total, 1, 3, 0, false, true, false, new[] { 2 }).Tables[0];
        Assert.Single(low.Rows);
        Assert.Equal("rice", low.Rows[0]["fld_ItemName"]);
        Assert.Equal(4d, total);

        System.Data.DataTable all = reminder.BuildReport(out total, 0, 0, 0, true, false, false, new int[0]).Tables[0];
        Assert.Equal(4, all.Rows.Count);
        Assert.Equal(15d, total);
    }

    [Fact]
    public void SubGroupsCarryTheirGroupAndOnlyActiveOnesAreListed()
    {
        server.UseStandIn();
        server.Run("DELETE FROM ItemGroups");
        server.Run("DELETE FROM SubGroups");
        server.Run("INSERT INTO ItemGroups (GroupID, GroupName, GroupCode, IsActive) VALUES (7, N'drinks', N'7', 1)");
        server.Run("INSERT INTO SubGroups VALUES (70, N'juice', 1, N'J', 1, 7)");
        server.Run("INSERT INTO SubGroups VALUES (71, N'soda', 1, N'S', 0, 7)");
        GroupCatalog catalog = new GroupCatalog();

        GroupItemInfo[] subGroups = catalog.GetGroupItems(7);
        Assert.Single(subGroups);
        Assert.Equal("juice", subGroups[0].Name);
        GroupItemInfo soda = catalog.GetGroupItem(71);
        Assert.Equal(7, soda.Group_ID);
        Assert.Equal("drinks", soda.Group_Name);
    }

    [Fact]
    public void SafePickerReturnsTheChosenSafeOrMinusOne()
    {
        server.UseStandIn();
        server.Run("DELETE FROM Parties");
        CredentialReader parties = new CredentialReader();
        parties.Save(new Customer { Name = "main safe", Level = 1, Priority = EntryRepository.GetCurrentLevel(), StartDate = DateTime.Today, EndDate = DateTime.Today });
        int id = parties.GetCustomers(EntryRepository.GetCurrentLevel(), 1)[0].Id;

        WhenShown<SelectionDialog2>(d => { ((ComboBox)d.Controls["nameComboBox"]).SelectedIndex = 0; Click(d, "okButton"); });
        new SelectionDialog2().ShowDialog();
        Assert.Equal(id, SelectionDialog2.SelectedId);

        WhenShown<SelectionDialog2>(d => Click(d, "cancelButton"));
        new SelectionDialog2().ShowDialog();
        Assert.Equal(-1, SelectionDialog2.SelectedId);
    }

    [Fact]
    public void ItemPriceBoxTakesPricesAbove100()
    {
        new ConfigLoader();
        using (ItemEditorForm form = new ItemEditorForm())
        {
            NumericUpDown price = (NumericUpDown)typeof(ItemEditorForm).GetField("numPrice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            price.Value = 150.5m;
            Assert.Equal(150.5m, price.Value);
        }
    }
}
