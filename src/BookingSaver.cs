/*
 * Prints receipts for a booking through three PrintDocument objects, each drawing one fixed layout
 * in its own PrintPage handler, with the Form acting as their host. PrintInvoice stores the bill,
 * its line items and the debit flag in fields and prints pd1 with the note blanked. After
 * printing, it copies each item's barcode, cost, SKU and name into the voc table that
 * pd2_PrintPage reads. PrintSlip stores only the bill and prints pd3. Each handler keeps its own
 * running vertical position, rowCounter, and moves it down by fixed steps or by heights estimated
 * from text length. Both public methods clear BackgroundImage once Print returns, since the pd1
 * and pd3 handlers put the logo there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using Dorberel_Pro_4._7;

/// <summary>
/// Callers hand data to the form through PrintInvoice or PrintSlip, which fill the fields below and
/// then start a print; the PrintPage handlers read only those fields and app-wide settings.
/// </summary>
public sealed class BookingSaver : Form
{

    /// <summary>
    /// Bill being printed; set by both public methods and read by every PrintPage handler, so a
    /// handler can only draw correctly after one of them has assigned it.
    /// </summary>
    HeaderRecord bill;
    /// <summary>
    /// Line items drawn by pd1_PrintPage; only PrintInvoice assigns this, so the pd3 slip never
    /// uses it.
    /// </summary>
    LineItem[] details;
    /// <summary>
    /// Invoice layout, drawn by pd1_PrintPage and printed by PrintInvoice.
    /// </summary>
    PrintDocument pd1;
    /// <summary>
    /// Layout drawn by pd2_PrintPage from voc rather than from details; its document name is set in
    /// InitializeComponent.
    /// </summary>
    PrintDocument pd2;
    /// <summary>
    /// Slip layout, drawn by pd3_PrintPage and printed by PrintSlip.
    /// </summary>
    PrintDocument pd3;
    /// <summary>
    /// One row per line item, with column 0 the barcode, 1 the cost as text, 2 the SKU and 3 the
    /// name. It starts as 0 by 0, so pd2_PrintPage draws no item rows until PrintInvoice has filled
    /// it.
    /// </summary>
    string[,] voc = new string[0, 0];
    /// <summary>
    /// Passed in by PrintInvoice; together with the AskPayment setting and a Status of 0 it makes
    /// pd1_PrintPage ask for the amount paid.
    /// </summary>
    bool isDebit;
    IContainer components = null;
    public BookingSaver()
    {

        // Creates pd1, pd2 and pd3 and wires their handlers; both public methods use pd1 or pd3 at
        // once, so this must run first.
        InitializeComponent();
    }
    /// <summary>
    /// Returns true on every path that completes; a printing problem can only show up as an
    /// exception from Print.
    /// </summary>
    public bool PrintInvoice(bool isDebit, HeaderRecord bill, LineItem[] details)
    {
        this.isDebit = isDebit;
        this.bill = bill;
        this.details = details;

        // Print raises the PrintPage events before it returns, so the note is blank only while pd1
        // draws and is put back right after; the pd1 note section is skipped when it sees an empty
        // note.
        string note = bill.Note;
        bill.Note = string.Empty;

        // The printer name is set again here, not only in BookingSaver_Load, so the print goes to
        // the receipt printer even if the form never loaded.
        pd1.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        pd1.Print();

        bill.Note = note;

        // voc is rebuilt after the pd1 print with one row per item; GetLength(0) equals Length for
        // this one-dimensional array, and Cost is stored as text in the current culture.
        voc = new string[details.Length, 4];
        for (int i = 0; i < details.GetLength(0); i++)
        {
            voc[i, 0] = details[i].Barcode;
            voc[i, 1] = details[i].Cost.ToString();
            voc[i, 2] = details[i].Sku;
            voc[i, 3] = details[i].Name;
        }
        // The pd1 handler may have put the logo into BackgroundImage; it is cleared once printing
        // is done.
        this.BackgroundImage = null;

        return true;

    }
    /// <summary>
    /// Draws the whole invoice on one page from top to bottom, with rowCounter as the y position in
    /// page units. HasMorePages is never set here, so content is not carried on to a second page.
    /// </summary>
    private void pd1_PrintPage(object sender, PrintPageEventArgs e)
    {

        // Starting gap from the top edge; the later sections add fixed steps, mostly 16 to 26
        // units per line.
        int rowCounter = 3;

        // drawFormat1 lays text out right to left and is used for nearly every string. drawFormat2
        // is the same without that flag and is used only for the left-most column at x 3.
        StringFormat drawFormat1 = new StringFormat(0, 1);
        drawFormat1.Alignment = StringAlignment.Near;
        drawFormat1.LineAlignment = StringAlignment.Near;

        drawFormat1.SetDigitSubstitution
            (1, StringDigitSubstitute.National);
        drawFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        StringFormat drawFormat2 = new StringFormat(0, 1);
        drawFormat2.Alignment = StringAlignment.Near;
        drawFormat2.LineAlignment = StringAlignment.Near;
        drawFormat2.SetDigitSubstitution
            (1, StringDigitSubstitute.National);

        // Font sizes are given in millimetres, so the printed text size does not depend on the
        // printer's resolution.
        Font cairo7M = new Font("Cairo", 2, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo8SR = new Font("Cairo", 3, FontStyle.Regular, GraphicsUnit.Millimeter);

        Font cairo8MR = new Font("Cairo", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo8MB = new Font("Cairo", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo9MR = new Font("Cairo", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo9MB = new Font("Cairo", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo10MR = new Font("Cairo", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo10MB = new Font("Cairo", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo11MR = new Font("Cairo", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo11MB = new Font("Cairo", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

        // With a logo, the image fills y 5 to 125 and rowCounter moves 130 down. Without one, the
        // stored business name, address and phone line take its place.
        byte[] imageBytes = AppState.Logo;
        if (imageBytes != null && imageBytes.Length > 0)
        {
            // The stream is filled from the same array it wraps, then rewound so Image.FromStream
            // reads from the first byte; Image.FromStream needs its stream to stay open for the
            // life of the image.
            MemoryStream ms = new MemoryStream(imageBytes, true);
            ms.Write(imageBytes, 0, imageBytes.Length);
            ms.Position = 0;
            Image image = Image.FromStream(ms, true);
            // Keeping the image on the form leaves it referenced until PrintInvoice clears
            // BackgroundImage after printing.
            this.BackgroundImage = image;
            e.Graphics.DrawImage(image, 60, 5, 165, 120);
            rowCounter += 130;
        }
        else
        {
            FormDataStore g = new FormDataStore();
            FormData y = g.LoadRecord();
            // The name, address and phone block prints only when a name is stored; with an empty
            // name the title follows straight after the 3-unit top gap.
            if (y.Name != string.Empty)
            {
                e.Graphics.DrawString(y.Name, cairo8MB, Brushes.Black, 270, rowCounter, drawFormat1);
                rowCounter += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060740), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 265, rowCounter, drawFormat1);
                e.Graphics.DrawString(y.Address, cairo8MR, Brushes.Black, 255, rowCounter, drawFormat1);

                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), cairo8MR, Brushes.Black, 160, rowCounter, drawFormat1);
                e.Graphics.DrawString(y.Phone, cairo8MR, Brushes.Black, 150, rowCounter, drawFormat1);
                rowCounter += 25;
            }
        }


        // The title is one of four resource strings. ShippingId 7 or 4 selects one pair and any
        // other value selects the other; Status 0 picks the first string of the pair.
        string title = string.Empty;
        if (bill.ShippingId == 7 || bill.ShippingId == 4)
        {
            if (bill.Status == 0)
                title = ResourceStrings.Lookup(507094071);
            else title = ResourceStrings.Lookup(507094086);
        }
        else
        {
            if (bill.Status == 0)
                title = ResourceStrings.Lookup(507094121);
            else title = ResourceStrings.Lookup(507094202);
        }

        e.Graphics.DrawString(title, cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
        rowCounter += 24;

        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), cairo8MR, Brushes.Black, 265, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 230, rowCounter, drawFormat1);
        e.Graphics.DrawString(bill.OrderDate.ToShortDateString(), cairo8MR, Brushes.Black, 220, rowCounter, drawFormat1);//SHORT DATE

        rowCounter += 24;

        e.Graphics.DrawString(bill.CustomerId.ToString(), cairo8MB, Brushes.Black, 170, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 180, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507011981), cairo8MR, Brushes.Black, 270, rowCounter, drawFormat1);

        // A positive Status adds a line with the name TotalsCalculator gives for that status. For
        // ShippingId other than 7 or 4 it adds a second line chosen by IsPaid. With Status 0 none
        // of this is drawn and only the 22-unit step below applies.
        if (bill.Status > 0)
        {
            rowCounter += 24;
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), cairo8MR, Brushes.Black, 270, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 220, rowCounter, drawFormat1);
            TotalsCalculator n = new TotalsCalculator();
            e.Graphics.DrawString(n.GetName(bill.Status), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
            rowCounter += 24;
            if (bill.ShippingId == 7 || bill.ShippingId == 4)
            { }
            else
            {
                if (bill.IsPaid)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507094223), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
                }
                else
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507094252), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
                }
            }
        }
        rowCounter += 22;

        // The first horizontal rule sits 10 units below the current row; its y is kept in
        // rowCounterLineendex as the top end of the vertical column lines drawn after the items.
        Pen blackPen = new Pen(Color.Black, 1);
        e.Graphics.DrawLine(blackPen, 1, rowCounter + 10, 283, rowCounter + 10);
        int rowCounterLineendex = rowCounter + 10;

        rowCounter += 16;

        // Header labels sit at x 283, 150, 110, 73 and the left-aligned 3, roughly over the item
        // cells drawn in the loop below.
        e.Graphics.DrawString(ResourceStrings.Lookup(507018623), cairo8MR, Brushes.Black, 283, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655), cairo8MR, Brushes.Black, 150, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018673), cairo8MR, Brushes.Black, 110, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015041), cairo8MR, Brushes.Black, 73, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507060979), cairo8MR, Brushes.Black, 3, rowCounter, drawFormat2);

        rowCounter += 16;

        e.Graphics.DrawLine(blackPen, 1, rowCounter + 10, 283, rowCounter + 10);

        rowCounter += 16;

        // Each item row is drawn and then closed by a rule one unit below it, and rowCounter moves
        // one more unit past the rule.
        for (int i = 0; i < details.Length; i++)
        {
            // Barcode height is Length/14 rounded half to even, at least 1, times 15. SKU height
            // is Length/12 rounded the same way, at least 1, times 22. A 21-character barcode
            // gives 1.5, rounded to 2, so 30; a 10-character SKU gives 0.83, rounded to 1, so 22.
            double temp = Math.Round((double)details[i].Barcode.Length / 14, 0);//14 the count of character in cart
            if (temp < 1)
                temp = 1;
            temp = temp * 15;


            RectangleF layoutRectangle1 = new RectangleF(144, rowCounter, 140, (int)temp);
            e.Graphics.DrawString(details[i].Barcode.ToString(), cairo8SR, Brushes.Black, layoutRectangle1, drawFormat1);

            // Cost is drawn at a point, not in a rectangle, so it does not wrap and adds nothing
            // to the row height.
            e.Graphics.DrawString(details[i].Cost.ToString(), cairo8SR, Brushes.Black, 150, rowCounter, drawFormat1);

            double t = Math.Round((double)details[i].Sku.Length / 12, 0);
            if (t < 1)
                t = 1;
            t = t * 22;

            RectangleF layoutRectangle2 = new RectangleF(68, rowCounter, 40, (int)t);
            e.Graphics.DrawString(details[i].Sku.ToString(), cairo8SR, Brushes.Black, layoutRectangle2, drawFormat1);
            // Price and the row total Cost × Price are rounded to 2 places before printing. For
            // Cost 3 and Price 2.499, the total 7.497 prints as 7.5 because ToString drops the
            // trailing zero.
            e.Graphics.DrawString(Math.Round(details[i].Price, 2).ToString(), cairo8SR, Brushes.Black, 70, rowCounter, drawFormat1);
            e.Graphics.DrawString(Math.Round(details[i].Cost * details[i].Price, 2).ToString(), cairo8SR, Brushes.Black, 3, rowCounter, drawFormat2);
            // The row moves down by the taller of the two computed heights; on a tie the SKU
            // height is used, which is the same value.
            if (temp > t)
                rowCounter += (int)temp;
            else rowCounter += (int)t;
            e.Graphics.DrawLine(blackPen, 1, rowCounter + 1, 283, rowCounter + 1);
            rowCounter++;
        }




        // Vertical lines at x 283, 151, 111, 71, 38 and 2 run from the first rule down to the last
        // row and form the column borders of the item table.
        e.Graphics.DrawLine(blackPen, 283, rowCounterLineendex, 283, rowCounter);
        e.Graphics.DrawLine(blackPen, 151, rowCounterLineendex, 151, rowCounter);
        e.Graphics.DrawLine(blackPen, 111, rowCounterLineendex, 111, rowCounter);
        e.Graphics.DrawLine(blackPen, 71, rowCounterLineendex, 71, rowCounter);
        e.Graphics.DrawLine(blackPen, 38, rowCounterLineendex, 38, rowCounter);
        e.Graphics.DrawLine(blackPen, 2, rowCounterLineendex, 2, rowCounter);
        // Optional line with the sum of each item's Cost times the amount RecordRepository returns
        // for its UnitId, using one GetAmount call per item. Costs 2 and 1 with amounts 3 and 5
        // print 11.
        if (ConfigLoader.Options.ShowCostTotal)
        {
            rowCounter += 20;
            RecordRepository repository = new RecordRepository();
            e.Graphics.DrawString(ResourceStrings.Lookup(507093771), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 200, rowCounter, drawFormat1);
            double total = 0;
            for (int i = 0; i < details.Length; i++)
            {
                total += ((details[i].Cost) * repository.GetAmount(details[i].UnitId));
            }
            e.Graphics.DrawString(total.ToString(), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);

        }
        // These checks compare the printed text with "0", so a zero value skips the line. The
        // figure shown is Total - Discount + Subtotal. For example, Total 95, Discount 10 and
        // Subtotal 5 print 90.
        if (bill.Discount.ToString() != "0" || bill.Subtotal.ToString() != "0")
        {
            rowCounter += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(507093792), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
            e.Graphics.DrawString((bill.Total - bill.Discount + bill.Subtotal).ToString(), cairo8MB, Brushes.Black, 170, rowCounter, drawFormat1);
        }
        // The Discount and Subtotal lines each print only when their own text is not "0",
        // independently of each other.
        if (bill.Discount.ToString() != "0")
        {
            rowCounter += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(506992768), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 200, rowCounter, drawFormat1);
            e.Graphics.DrawString(bill.Discount.ToString(), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
        }
        if (bill.Subtotal.ToString() != "0")
        {
            rowCounter += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(507049598), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 200, rowCounter, drawFormat1);
            e.Graphics.DrawString(bill.Subtotal.ToString(), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
        }

        // The grand total prints in every case, in the larger 5 mm fonts.
        rowCounter += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018202), cairo9MR, Brushes.Black, 280, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo9MB, Brushes.Black, 200, rowCounter, drawFormat1);
        e.Graphics.DrawString(bill.Total.ToString(), cairo9MB, Brushes.Black, 180, rowCounter, drawFormat1);
        rowCounter += 26;

        // When the setting is on, the invoice is a debit and Status is 0, a modal dialog opens in
        // the middle of drawing the page, and printing waits until it closes. The static
        // ChipSelectionForm.Result is taken as the amount paid; -1 means none and counts as 0.
        if (AppState.Settings.AskPayment && isDebit && bill.Status == 0)
        {
            double m = 0;
            double n = 0;

            ChipSelectionForm payment = new ChipSelectionForm(bill.Total);
            payment.ShowDialog();

            if (ChipSelectionForm.Result != -1)
                m = ChipSelectionForm.Result;
            else m = 0;

            // The second figure is the amount paid minus the total, rounded to 2 places. Total 100
            // with 120 paid gives -(100 - 120) = 20; with no amount given it is -100.
            n = Math.Round(bill.Total - m, 2);
            n *= -1;

            e.Graphics.DrawString(ResourceStrings.Lookup(507093825), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);

            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
            e.Graphics.DrawString(m.ToString(), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
            rowCounter += 20;

            e.Graphics.DrawString(ResourceStrings.Lookup(506987647), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
            e.Graphics.DrawString(n.ToString(), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
            rowCounter += 20;
        }
        // For a nonzero status, CalculateBalance is keyed by OrderId, and the first printed figure
        // is oldTax - oldTotal.
        if (bill.Status != 0)
        {
            double oldTotal = 0;
            double oldTax = 0;

            TotalsCalculator p = new TotalsCalculator();
            p.CalculateBalance(bill.Status, bill.OrderId, out oldTotal, out oldTax);

            e.Graphics.DrawString(ResourceStrings.Lookup(507100696), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
            e.Graphics.DrawString((oldTax - oldTotal).ToString(), cairo8MB, Brushes.Black, 160, rowCounter, drawFormat1);
            rowCounter += 20;

            e.Graphics.DrawString(ResourceStrings.Lookup(507100721), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
            // The second figure starts from that difference. A paid bill keeps it as is; otherwise
            // ShippingId 4 subtracts bill.Total and any other value adds it. A difference of 300
            // with Total 50 gives 300, 250 or 350.
            double t = 0;
            if (bill.IsPaid)
            {// was paid directly
                t = (oldTax - oldTotal);
            }
            else
            {
                //we need to add new total payment to new total bill
                if (bill.ShippingId == 4)
                {
                    t = (oldTax - oldTotal) - bill.Total;
                }
                else t = (oldTax - oldTotal) + bill.Total;

            }

            e.Graphics.DrawString((t).ToString(), cairo8MB, Brushes.Black, 160, rowCounter, drawFormat1);


            rowCounter += 20;

        }

        // The note sits between two copies of the same resource line, with a heading above it.
        if (bill.Note != string.Empty && bill.Note != null)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MR, Brushes.Black, 285, rowCounter, drawFormat1);

            rowCounter += 24;

            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), cairo8MB, Brushes.Black, 175, rowCounter, drawFormat1);

            rowCounter += 16;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MR, Brushes.Black, 285, rowCounter, drawFormat1);
            rowCounter += 24;



            // Length / 30 is integer division done before the result becomes a float; the line
            // count from Split('\n') is added and the sum is multiplied by 20. A 65-character note
            // with one line break gives 2 + 2 = 4, so 80 units. Split always returns at least one
            // part, so nn is at least 1 before the multiply.
            float nn = bill.Note.Length / 30;
            nn += bill.Note.Split('\n').Length;

            if (nn < 1)
                nn = 1;

            nn *= 20;
            RectangleF layoutRectangle3 = new RectangleF(0, rowCounter, 285, nn);
            e.Graphics.DrawString(bill.Note, cairo8MB, Brushes.Black, layoutRectangle3, drawFormat1);

            rowCounter += (int)nn;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MR, Brushes.Black, 285, rowCounter, drawFormat1);
            rowCounter += 24;

        }




        // The footer shows the current date and time, then a label followed by the Name of the
        // item ItemGateway returns for its current mode.
        ItemGateway v = new ItemGateway();

        rowCounter += 3;
        e.Graphics.DrawString(DateTime.Now.ToString(), cairo7M, Brushes.Black, 280, rowCounter, drawFormat1);
        rowCounter += 18;
        e.Graphics.DrawString(ResourceStrings.Lookup(507064106) + v.GetItem(ItemGateway.GetMode()).Name.ToString(), cairo8SR, Brushes.Black, 280, rowCounter, drawFormat1);
        // Footer text from the settings is wrapped in a box 245 wide. Its height is Length/20
        // (integer) plus the line count, times 32; 45 characters on one line give (2 + 1) × 32 =
        // 96.
        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            rowCounter += 22;


            float nn = AppState.Settings.FooterText.Length / 20;
            nn += AppState.Settings.FooterText.Split('\n').Length;

            if (nn < 1)
                nn = 1;

            nn *= 32;

            RectangleF layoutRectangle3 = new RectangleF(0, rowCounter, 245, nn);
            e.Graphics.DrawString(AppState.Settings.FooterText, cairo8MB, Brushes.Black, layoutRectangle3, drawFormat1);
            rowCounter += (int)nn;
        }


    }
    /// <summary>
    /// Draws a list of item rows taken from voc under a header with the current date and time, the
    /// customer ID and, for a positive status, the status name. It has no logo, prices or totals,
    /// and it ends with the note and a footer.
    /// </summary>
    private void pd2_PrintPage(object sender, PrintPageEventArgs e)
    {
        StringFormat drawFormat1 = new StringFormat(0, 1);
        drawFormat1.Alignment = StringAlignment.Near;
        drawFormat1.LineAlignment = StringAlignment.Near;

        drawFormat1.SetDigitSubstitution
            (1, StringDigitSubstitute.National);
        drawFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        Font cairo8MR = new Font("Cairo", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo8MB = new Font("Cairo", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo9MR = new Font("Cairo", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo9MB = new Font("Cairo", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo10MR = new Font("Cairo", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo10MB = new Font("Cairo", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo11MR = new Font("Cairo", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo11MB = new Font("Cairo", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

        // Starts 2 units from the top, with a title in the 5 mm font.
        int rowCounter = 2;


        e.Graphics.DrawString(ResourceStrings.Lookup(507093882), cairo9MR, Brushes.Black, 235, rowCounter, drawFormat1);

        rowCounter += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), cairo8MR, Brushes.Black, 265, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 230, rowCounter, drawFormat1);
        // The list shows today's date and time, not bill.OrderDate.
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(), cairo8MR, Brushes.Black, 220, rowCounter, drawFormat1);//SHORT DATE

        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), cairo8MR, Brushes.Black, 115, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 85, rowCounter, drawFormat1);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), cairo8MR, Brushes.Black, 75, rowCounter, drawFormat1);

        rowCounter += 24;

        e.Graphics.DrawString(bill.CustomerId.ToString(), cairo8MB, Brushes.Black, 170, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 180, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507011981), cairo8MR, Brushes.Black, 270, rowCounter, drawFormat1);

        // The same status line as in pd1, without the IsPaid line.
        if (bill.Status > 0)
        {
            rowCounter += 24;
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), cairo8MR, Brushes.Black, 270, rowCounter, drawFormat1);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MR, Brushes.Black, 220, rowCounter, drawFormat1);
            TotalsCalculator n = new TotalsCalculator();
            e.Graphics.DrawString(n.GetName(bill.Status), cairo8MR, Brushes.Black, 200, rowCounter, drawFormat1);
            rowCounter += 24;
        }






        rowCounter += 20;

        e.Graphics.DrawString(ResourceStrings.Lookup(507064312), cairo8MB, Brushes.Black, 285, rowCounter, drawFormat1);

        rowCounter += 18;

        // Headings at x 280, 120 and 60 head the three voc cells drawn in the loop: column 0 in a
        // box from x 120, column 1 at 115 and column 2 in a box from x 0.
        e.Graphics.DrawString(ResourceStrings.Lookup(507063861), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015015), cairo8MR, Brushes.Black, 120, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015058), cairo8MR, Brushes.Black, 60, rowCounter, drawFormat1);

        rowCounter += 20;

        e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MB, Brushes.Black, 285, rowCounter, drawFormat1);

        rowCounter += 20;

        // Rows come only from voc, so the list holds the items of the most recent PrintInvoice
        // call.
        for (int i = 0; i < voc.GetLength(0); i++)
        {

            // Column 0 height is Length/20 rounded half to even, at least 1, times 22; column 2
            // uses Length/8 the same way. An 18-character barcode gives 0.9, so 1 and 22; a
            // 12-character SKU gives 1.5, so 2 and 44. That row moves down 44.
            double temp = Math.Round((double)voc[i, 0].ToString().Length / 20, 0);
            if (temp < 1)
                temp = 1;
            temp = temp * 22;


            RectangleF layoutRectangle1 = new RectangleF(120, rowCounter, 165, (int)temp);
            e.Graphics.DrawString(voc[i, 0].ToString(), cairo8MR, Brushes.Black, layoutRectangle1, drawFormat1);

            e.Graphics.DrawString(voc[i, 1].ToString(), cairo8MR, Brushes.Black, 115, rowCounter, drawFormat1);

            double t = Math.Round((double)voc[i, 2].ToString().Length / 8, 0);
            if (t < 1)
                t = 1;
            t = t * 22;

            RectangleF layoutRectangle2 = new RectangleF(0, rowCounter, 60, (int)t);
            e.Graphics.DrawString(voc[i, 2].ToString(), cairo8MR, Brushes.Black, layoutRectangle2, drawFormat1);

            if (temp > t)
                rowCounter += (int)temp;
            else rowCounter += (int)t;


            // A non-empty name in column 3 gets its own line under the row, adding 18 more units.
            if (voc[i, 3] != null && voc[i, 3] != string.Empty)
            {

                e.Graphics.DrawString(voc[i, 3].ToString(), cairo8MR, Brushes.Black, 115, rowCounter, drawFormat1);
                rowCounter += 18;
            }



        }


        // The same bold resource line opens and closes the item list.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064312), cairo8MB, Brushes.Black, 285, rowCounter, drawFormat1);

        if (bill.Note != string.Empty && bill.Note != null)
        {
            rowCounter += 24;

            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), cairo8MB, Brushes.Black, 175, rowCounter, drawFormat1);

            rowCounter += 18;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MB, Brushes.Black, 285, rowCounter, drawFormat1);

            rowCounter += 24;



            // Same note sizing as in pd1 but with 35 characters per line: a 70-character
            // single-line note gives (2 + 1) × 20 = 60.
            float nn = bill.Note.Length / 35;
            nn += bill.Note.Split('\n').Length;

            if (nn < 1)
                nn = 1;

            nn *= 20;
            RectangleF layoutRectangle3 = new RectangleF(0, rowCounter, 285, nn);
            e.Graphics.DrawString(bill.Note, cairo8MB, Brushes.Black, layoutRectangle3, drawFormat1);

            rowCounter += (int)nn;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8MB, Brushes.Black, 285, rowCounter, drawFormat1);

        }




        rowCounter += 24;





        // The current date and time, then a label with the ItemGateway item name, close the list.
        e.Graphics.DrawString(DateTime.Now.ToString(), cairo8MR, Brushes.Black, 285, rowCounter, drawFormat1);

        rowCounter += 20;

        ItemGateway bll = new ItemGateway();
        e.Graphics.DrawString(ResourceStrings.Lookup(507063894) + bll.GetItem(ItemGateway.GetMode()).Name.ToString(), cairo8MR, Brushes.Black, 285, rowCounter, drawFormat1);


    }


    /// <summary>
    /// Prints the pd3 slip for bill and replaces the bill field; details and voc keep their
    /// previous contents. Returns true whenever Print returns without throwing.
    /// </summary>
    public bool PrintSlip(HeaderRecord bill)
    {
        this.bill = bill;

        pd3.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        pd3.Print();
        this.BackgroundImage = null;

        return true;
    }

    /// <summary>
    /// Draws a balance slip: an optional logo, the stored name, a title chosen by ShippingId, the
    /// date, the customer ID and the status name. Then come three figures built from
    /// TotalsCalculator results and bill.Total, an optional note and the footer.
    /// </summary>
    private void pd3_PrintPage(object sender, PrintPageEventArgs e)
    {


        // Same logo placement as in pd1: the image fills y 5 to 125 and the first text line starts
        // at 133.
        int rowCounter = 3;


        byte[] imageBytes = AppState.Logo;
        if (imageBytes != null && imageBytes.Length > 0)
        {
            MemoryStream ms = new MemoryStream(imageBytes, true);
            ms.Write(imageBytes, 0, imageBytes.Length);
            ms.Position = 0;
            Image image = Image.FromStream(ms, true);
            this.BackgroundImage = image;
            e.Graphics.DrawImage(image, 60, 5, 165, 120);
            rowCounter += 130;
        }

        StringFormat drawFormat1 = new StringFormat(0, 1);
        drawFormat1.Alignment = StringAlignment.Near;
        drawFormat1.LineAlignment = StringAlignment.Near;

        drawFormat1.SetDigitSubstitution
            (1, StringDigitSubstitute.National);
        drawFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        StringFormat drawFormat2 = new StringFormat(0, 1);
        drawFormat2.Alignment = StringAlignment.Near;
        drawFormat2.LineAlignment = StringAlignment.Near;
        drawFormat2.SetDigitSubstitution
            (1, StringDigitSubstitute.National);

        // Here cairo8MR is the 3 mm font used only for the timestamp, and cairo8M is the 4 mm
        // regular body font.
        Font cairo8MR = new Font("Cairo", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo8M = new Font("Cairo", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo8MB = new Font("Cairo", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo9MR = new Font("Cairo", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo9MB = new Font("Cairo", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo10MR = new Font("Cairo", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo10MB = new Font("Cairo", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

        Font cairo11MR = new Font("Cairo", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font cairo11MB = new Font("Cairo", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

        FormDataStore g = new FormDataStore();
        // Unlike pd1, the stored name prints whether or not a logo was drawn, below any logo, with
        // a 35-unit step after it.
        string title = g.LoadRecord().Name;
        if (title != string.Empty)
        {
            e.Graphics.DrawString(title, cairo8MB, Brushes.Black, 270, rowCounter, drawFormat1);
            rowCounter += 35;
        }

        // ShippingId 14, 18 and 17 each select their own title; any other value gets a default
        // title.
        if (bill.ShippingId == 14)
            e.Graphics.DrawString(ResourceStrings.Lookup(507093899), cairo8M, Brushes.Black, 200, rowCounter, drawFormat1);
        else if (bill.ShippingId == 18)
            e.Graphics.DrawString(ResourceStrings.Lookup(507093958), cairo8M, Brushes.Black, 200, rowCounter, drawFormat1);
        else if (bill.ShippingId == 17)
            e.Graphics.DrawString(ResourceStrings.Lookup(507094015), cairo8M, Brushes.Black, 200, rowCounter, drawFormat1);
        else
            e.Graphics.DrawString(ResourceStrings.Lookup(507093520), cairo8M, Brushes.Black, 200, rowCounter, drawFormat1);

        rowCounter += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), cairo8M, Brushes.Black, 265, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8M, Brushes.Black, 230, rowCounter, drawFormat1);
        e.Graphics.DrawString(bill.OrderDate.ToShortDateString(), cairo8M, Brushes.Black, 220, rowCounter, drawFormat1);//SHORT DATE

        rowCounter += 24;

        e.Graphics.DrawString(bill.CustomerId.ToString(), cairo8MB, Brushes.Black, 170, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8M, Brushes.Black, 180, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507093543), cairo8M, Brushes.Black, 270, rowCounter, drawFormat1);

        rowCounter += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(507010168), cairo8M, Brushes.Black, 270, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8M, Brushes.Black, 220, rowCounter, drawFormat1);
        // The status name is printed for every status here, including 0, unlike the invoice, which
        // shows it only for a positive status.
        TotalsCalculator n = new TotalsCalculator();
        e.Graphics.DrawString(n.GetName(bill.Status), cairo8M, Brushes.Black, 200, rowCounter, drawFormat1);

        rowCounter += 26;

        TotalsCalculator calculator = new TotalsCalculator();

        // CalculateBalance writes its two results straight into bill.Paid and bill.Balance. It is
        // keyed by CustomerId for ShippingId 18 or 17 and by OrderId otherwise.
        if (bill.ShippingId == 18 || bill.ShippingId == 17)
            calculator.CalculateBalance(bill.Status, bill.CustomerId, out bill.Paid, out bill.Balance);
        else calculator.CalculateBalance(bill.Status, bill.OrderId, out bill.Paid, out bill.Balance);


        e.Graphics.DrawString(ResourceStrings.Lookup(507100696), cairo8M, Brushes.Black, 280, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
        // The first figure is Balance minus Paid; with Balance 500 and Paid 200 it prints 300.
        e.Graphics.DrawString((bill.Balance - bill.Paid).ToString(), cairo8MB, Brushes.Black, 160, rowCounter, drawFormat1);
        rowCounter += 20;

        // The label of the amount line depends on ShippingId 18 or 17, but the amount is
        // bill.Total in both cases.
        if (bill.ShippingId == 18 || bill.ShippingId == 17)
            e.Graphics.DrawString(ResourceStrings.Lookup(507060979), cairo8MB, Brushes.Black, 280, rowCounter, drawFormat1);
        else
            e.Graphics.DrawString(ResourceStrings.Lookup(507060414), cairo8MB, Brushes.Black, 280, rowCounter, drawFormat1);

        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
        e.Graphics.DrawString(bill.Total.ToString(), cairo8MB, Brushes.Black, 160, rowCounter, drawFormat1);




        rowCounter += 20;


        e.Graphics.DrawString(ResourceStrings.Lookup(507100721), cairo8M, Brushes.Black, 280, rowCounter, drawFormat1);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), cairo8MB, Brushes.Black, 180, rowCounter, drawFormat1);
        // The last figure adds Total for ShippingId 14 or 17 and subtracts it for any other value.
        // Balance 500, Paid 200 and Total 50 give 350 or 250.
        double t = 0;
        if (bill.ShippingId == 14 || bill.ShippingId == 17)
            t = (bill.Balance - bill.Paid) + bill.Total;
        else t = (bill.Balance - bill.Paid) - bill.Total;

        e.Graphics.DrawString((t).ToString(), cairo8MB, Brushes.Black, 160, rowCounter, drawFormat1);

        rowCounter += 20;

        if (bill.Note != string.Empty && bill.Note != null)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8M, Brushes.Black, 285, rowCounter, drawFormat1);

            rowCounter += 24;

            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), cairo8MB, Brushes.Black, 175, rowCounter, drawFormat1);

            rowCounter += 16;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8M, Brushes.Black, 285, rowCounter, drawFormat1);
            rowCounter += 24;



            // Same note height rule as in pd1: Length/30 as an integer plus the line count, times
            // 20.
            float nn = bill.Note.Length / 30;
            nn += bill.Note.Split('\n').Length;

            if (nn < 1)
                nn = 1;

            nn *= 20;
            RectangleF layoutRectangle3 = new RectangleF(0, rowCounter, 285, nn);
            e.Graphics.DrawString(bill.Note, cairo8MB, Brushes.Black, layoutRectangle3, drawFormat1);

            rowCounter += (int)nn;

            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), cairo8M, Brushes.Black, 285, rowCounter, drawFormat1);
            rowCounter += 24;

        }




        ItemGateway v = new ItemGateway();

        // The timestamp uses the 3 mm font; the label and item name follow one 18-unit step lower.
        e.Graphics.DrawString(DateTime.Now.ToString(), cairo8MR, Brushes.Black, 280, rowCounter, drawFormat1);
        rowCounter += 18;
        e.Graphics.DrawString(ResourceStrings.Lookup(507064106) + v.GetItem(ItemGateway.GetMode()).Name.ToString(), cairo8M, Brushes.Black, 280, rowCounter, drawFormat1);
        // Same footer sizing as in pd1, but it starts 32 units lower instead of 22.
        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            rowCounter += 32;


            float nn = AppState.Settings.FooterText.Length / 20;
            nn += AppState.Settings.FooterText.Split('\n').Length;

            if (nn < 1)
                nn = 1;

            nn *= 32;

            RectangleF layoutRectangle3 = new RectangleF(0, rowCounter, 245, nn);
            e.Graphics.DrawString(AppState.Settings.FooterText, cairo8MB, Brushes.Black, layoutRectangle3, drawFormat1);
            rowCounter += (int)nn;

        }



    }
    /// <summary>
    /// Releases the designer container when disposing, then lets Form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }




    /// <summary>
    /// Creates the three print documents and connects each PrintPage event to its handler; only pd2
    /// gets a document name here.
    /// </summary>
    private void InitializeComponent()
    {
        this.pd1 = new System.Drawing.Printing.PrintDocument();
        this.pd2 = new System.Drawing.Printing.PrintDocument();
        this.pd3 = new System.Drawing.Printing.PrintDocument();
        this.SuspendLayout();
        // 
        // pd1
        // 
        this.pd1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd1_PrintPage);

        // 
        // pd2
        // 
        this.pd2.DocumentName = ResourceStrings.Lookup(507062847);

        this.pd2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd2_PrintPage);
        // 
        // pd3
        // 
        this.pd3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd3_PrintPage);

        // 
        // BookingSaver
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 262);
        this.Name = ResourceStrings.Lookup(507093592);
        this.Text = ResourceStrings.Lookup(507093592);

        this.Load += new System.EventHandler(this.BookingSaver_Load);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// All three documents get the receipt printer name on load. pd2 gets it only here, while
    /// PrintInvoice and PrintSlip set it again on pd1 and pd3 before each print.
    /// </summary>
    private void BookingSaver_Load(object sender, EventArgs e)
    {
        pd2.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        pd1.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;

        pd3.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
    }







}
