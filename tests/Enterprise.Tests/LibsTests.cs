using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading;
using Sales_Stocks;
using Xunit;
using ZXing;

/// <summary>
/// The sticker screen's barcode, drawn by its own print-page handler, read back with ZXing's reader.
/// </summary>
[Collection(SqlServerFixture.Collection)]
public class LibsBarcodeTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public LibsBarcodeTests(SqlServerFixture db)
    {
        db.UseSalesStocks();
    }

    // A numeric code of 8 digits is drawn as EAN-8 and one of 13 digits as EAN-13. Either way the
    // 5x2.5 cm sticker carries bars that read back as the code.
    [Theory]
    [InlineData("96385074", BarcodeFormat.EAN_8)]
    [InlineData("6291041500213", BarcodeFormat.EAN_13)]
    public void StickerBarcodeReadsBackAsItsCode(string code, BarcodeFormat format)
    {
        using (print_barcode form = new print_barcode())
        {
            SaleBill_Item sticker = new SaleBill_Item { item = "صنف", unit = "قطعة", unitid = 1, stock = code, price = 5, quantity = 1 };
            typeof(print_barcode).GetField("zebra_bone", Private).SetValue(form, sticker);
            PrintDocument document = (PrintDocument)typeof(print_barcode).GetField("print_bone5_25", Private).GetValue(form);
            // 50 x 25 mm at 600 dpi, as a label printer would get it.
            using (Bitmap page = new Bitmap(1181, 591))
            {
                page.SetResolution(600, 600);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Rectangle bounds = new Rectangle(0, 0, 197, 98);
                    typeof(PrintDocument).GetMethod("OnPrintPage", Private)
                        .Invoke(document, new object[] { new PrintPageEventArgs(g, bounds, bounds, null) });
                }
                Result read = new BarcodeReader().Decode(page);
                Assert.NotNull(read);
                Assert.Equal(format, read.BarcodeFormat);
                Assert.Equal(code, read.Text);
            }
        }
    }
}

/// <summary>
/// The billing screen's call handling against the PBX stand-in on this machine.
/// </summary>
public class LibsCallerIdTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static object WaitFor(object o, string name, Func<object, bool> done)
    {
        FieldInfo field = o.GetType().GetField(name, Private);
        Stopwatch watch = Stopwatch.StartNew();
        object value = field.GetValue(o);
        while (!done(value) && watch.ElapsedMilliseconds < 5000)
        {
            Thread.Sleep(20);
            value = field.GetValue(o);
        }
        return value;
    }

    // The screen logs in to the PBX its telephony settings name. A call queued from a number and rung on
    // the watched agent channel leaves that number as the caller the screen opens next; a call rung on
    // another agent's channel does not.
    [Fact]
    public void CallerIdFromThePbxReachesTheBillingScreen()
    {
        using (Pbx.PbxServer pbx = new Pbx.PbxServer(0, "agent", "secret"))
        {
            pbx.Start();
            ReportSettings settings = AppState.Settings;
            settings.Text20 = "127.0.0.1";
            settings.Text21 = pbx.Port.ToString();
            settings.Text22 = "agent";
            settings.Text23 = "secret";
            settings.Text24 = "SIP/6301";
            AppState.Settings = settings;

            BillingForm form = new BillingForm(true);
            // What the screen's Load does when it is opened for calls, after filling its lists.
            typeof(BillingForm).GetMethod("ConnectToPbx", Private).Invoke(form, null);
            try
            {
                // The caller's Leave, the last packet of a ring, empties the screen's queue into a new one.
                object queue = typeof(BillingForm).GetField("pendingEvents", Private).GetValue(form);
                string before = (string)typeof(BillingForm).GetField("serverAddress", Private).GetValue(form);
                Assert.Equal(1, pbx.Ring("01001234567", "SIP/6302"));
                Assert.NotSame(queue, WaitFor(form, "pendingEvents", q => q != queue));
                Assert.Equal(before, typeof(BillingForm).GetField("serverAddress", Private).GetValue(form));

                Assert.Equal(1, pbx.Ring("01007654321", "SIP/6301"));
                Assert.Equal("01007654321", WaitFor(form, "serverAddress", a => (string)a == "01007654321"));
            }
            finally
            {
                typeof(BillingForm).GetMethod("DisconnectFromPbx", Private).Invoke(form, null);
                form.Dispose();
            }
        }
    }
}
