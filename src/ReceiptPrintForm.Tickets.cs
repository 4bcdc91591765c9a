/*
 * Draws right-to-left printed pages with GDI+ from the sale held in `this.sale`: a ticket with
 * item rows and an optional code block, a summary page with an optional logo, a large sale number
 * and footer text, and an account page with customer and balance details. `PrintSale` stores the
 * invoice and then starts one of two print documents, chosen by `AppState.Settings.PrinterMode`.
 * The page handlers read the sale from that field, so it has to be set before printing starts.
 * Each handler builds its own formats and fonts, then moves down the page with a running `y`
 * value. Wrapped blocks get a height estimated from their character and newline counts before they
 * are drawn into a bounded rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

public sealed partial class ReceiptPrintForm : Form
{
    // Methods
    private void PrintReceiptPage(object sender, PrintPageEventArgs e)
    {
        // Every string on this page uses this format. `DirectionRightToLeft` lays text out right
        // to left from each x given, so labels sit at larger x values than the values they
        // describe.
        StringFormat rightToLeft = new StringFormat(0, 1);
        rightToLeft.Alignment = StringAlignment.Near;
        rightToLeft.LineAlignment = StringAlignment.Near;
        rightToLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rightToLeft.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        // All four fonts share one looked-up family name and are sized in millimetres, so their
        // printed size does not depend on the graphics page unit.
        Font regular4 = new Font(ResourceStrings.Lookup(507007745), 4F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold4 = new Font(ResourceStrings.Lookup(507007745), 4F, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font regular5 = new Font(ResourceStrings.Lookup(507007745), 5F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold5 = new Font(ResourceStrings.Lookup(507007745), 5F, FontStyle.Bold, GraphicsUnit.Millimeter);
        string title = string.Empty;
        // The title depends on `documentKind`. Kinds 3, 4 and 6 share one title string, and any
        // kind outside 1 to 6 leaves the title empty.
        if (this.documentKind == 1)
        {
            title = ResourceStrings.Lookup(507061481);
            // For kind 1 only, this option replaces the looked-up title with the second entry of
            // `SaleRepository2.Labels`.
            if (ConfigLoader.Options.ShowWebsite)
            {
                title = SaleRepository2.Labels[1];
            }
        }
        else if (this.documentKind == 2)
        {
            title = ResourceStrings.Lookup(507061046);
        }
        else if ((this.documentKind == 3) || (this.documentKind == 6))
        {
            title = ResourceStrings.Lookup(507061110);
        }
        else if (this.documentKind == 4)
        {
            title = ResourceStrings.Lookup(507061110);
        }
        else if (this.documentKind == 5)
        {
            title = ResourceStrings.Lookup(507061101);
        }
        // `y` is the top of the next line. Each later step adds that line's height, so reordering
        // blocks means moving their `y` increments along with them.
        int y = 2;
        e.Graphics.DrawString(ResourceStrings.Lookup(507064245), regular5, Brushes.Black, 275F, y, rightToLeft);
        y += 24;
        e.Graphics.DrawString(this.recordTitle, bold5, Brushes.Black, 250F, y, rightToLeft);
        y += 24;
        e.Graphics.DrawString(this.sale.Id.ToString(), bold5, Brushes.Black, 140F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular5, Brushes.Black, 150F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986), regular5, Brushes.Black, 250F, y, rightToLeft);
        y += 24;
        e.Graphics.DrawString(this.sale.TaxId.ToString(), bold5, Brushes.Black, 140F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular5, Brushes.Black, 150F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191), regular5, Brushes.Black, 250F, y, rightToLeft);
        y += 24;
        // The title is printed between two copies of the same looked-up string.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064308) + title + ResourceStrings.Lookup(507064308), regular5, Brushes.Black, 250F, y, rightToLeft);
        y += 10;
        ItemGateway gateway;
        // Kind 4 adds an item line. The item is fetched by `sale.Hour`, and a product title line
        // is printed above it when `RuntimeFlags.IsActive` is set.
        if (this.documentKind == 4)
        {
            ItemRepository3 items = new ItemRepository3();
            Item item = items.GetById(this.sale.Hour);
            if (RuntimeFlags.IsActive)
            {
                ProductRepository products = new ProductRepository();
                y += 22;
                // The product is found through the item's `Type`, so this line depends on the item
                // lookup just above.
                e.Graphics.DrawString(products.FindById(item.Type).Title.ToString(), bold4, Brushes.Black, 190F, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244), regular4, Brushes.Black, 270F, y, rightToLeft);
            }
            y += 22;
            e.Graphics.DrawString(item.Name.ToString(), bold4, Brushes.Black, 190F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227), regular4, Brushes.Black, 270F, y, rightToLeft);
        }
        y += 20;
        e.Graphics.DrawString(ResourceStrings.Lookup(507064312), bold4, Brushes.Black, 285F, y, rightToLeft);
        y += 18;
        e.Graphics.DrawString(ResourceStrings.Lookup(507063861), regular4, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015015), regular4, Brushes.Black, 100F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015058), regular4, Brushes.Black, 50F, y, rightToLeft);
        y += 20;
        e.Graphics.DrawString(ResourceStrings.Lookup(507060477), bold4, Brushes.Black, 285F, y, rightToLeft);
        y += 20;
        // Each row of `itemRows` has three columns: column 0 is drawn into a wrapping rectangle,
        // and columns 1 and 2 are drawn at fixed points further left. An array with no rows prints
        // no item lines.
        for (int row = 0; row < this.itemRows.GetLength(0); row++)
        {
            // Estimates the wrapped height as about 13 characters per line, with `Math.Round` to
            // nearest even. For example, 30 characters give 30/13 ≈ 2.31, which rounds to 2, so
            // the height is 44. Five characters round to 0, are raised to 1, and give 22.
            double rowHeight = Math.Round(this.itemRows[row, 0].ToString().Length / 13.0, 0);
            if (rowHeight < 1.0)
            {
                rowHeight = 1.0;
            }
            rowHeight *= 22.0;
            // The rectangle is 190 wide and starts at x 95, so column 0 wraps within it and stays
            // clear of columns 1 and 2, which are drawn further left.
            RectangleF rowBounds = new RectangleF(95F, y, 190F, (int) rowHeight);
            e.Graphics.DrawString(this.itemRows[row, 0].ToString(), bold4, Brushes.Black, rowBounds, rightToLeft);
            e.Graphics.DrawString(this.itemRows[row, 1].ToString(), bold4, Brushes.Black, 95F, y, rightToLeft);
            e.Graphics.DrawString(this.itemRows[row, 2].ToString(), bold5, Brushes.Black, 45F, y, rightToLeft);
            // The row height is cast to int before it is added, so `y` stays whole. Each row moves
            // down by the full estimated height.
            y += (int) rowHeight;
        }
        e.Graphics.DrawString(ResourceStrings.Lookup(507064312), bold4, Brushes.Black, 285F, y, rightToLeft);
        // The code block is printed only when `sale.Code` is neither null nor empty.
        if ((this.sale.Code != string.Empty) && (this.sale.Code != null))
        {
            y += 24;
            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), bold4, Brushes.Black, 175F, y, rightToLeft);
            y += 18;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), bold4, Brushes.Black, 285F, y, rightToLeft);
            y += 24;
            // Height is the rounded count of 30-character chunks plus the number of
            // newline-separated pieces. For example, 45 characters with one newline give 1.5,
            // which rounds to 2, plus 2 pieces, making 4 units and a height of 80.
            double codeHeight = Math.Round(this.sale.Code.Length / 30.0, 0);
            codeHeight += this.sale.Code.Split(new char[] { '\n' }).Length;
            if (codeHeight < 1.0)
            {
                codeHeight = 1.0;
            }
            codeHeight *= 20.0;
            // The code block spans the full 285-unit width, which is wider than the item-name
            // column.
            RectangleF codeBounds = new RectangleF(0F, y, 285F, (int) codeHeight);
            e.Graphics.DrawString(this.sale.Code, bold4, Brushes.Black, codeBounds, rightToLeft);
            y += (int) codeHeight;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), bold4, Brushes.Black, 285F, y, rightToLeft);
        }
        // For kind 4 with a nonzero `UnitId`, the name found by `CredentialReader` for that id is
        // printed.
        if ((this.documentKind == 4) && (this.sale.UnitId != 0))
        {
            y += 22;
            CredentialReader reader = new CredentialReader();
            string unitUser = reader.GetById(this.sale.UnitId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507032313), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
            e.Graphics.DrawString(unitUser, bold4, Brushes.Black, 190F, y, rightToLeft);
        }
        y += 24;
        // The print time is taken from `DateTime.Now` at the moment the page is drawn, not from
        // the sale.
        e.Graphics.DrawString(DateTime.Now.ToString(), regular4, Brushes.Black, 285F, y, rightToLeft);
        y += 20;
        gateway = new ItemGateway();
        // The last line joins a looked-up prefix with the name of the item that `ItemGateway`
        // returns for the current mode.
        e.Graphics.DrawString(ResourceStrings.Lookup(507063894) + gateway.GetItem(ItemGateway.GetMode()).Name.ToString(), regular4, Brushes.Black, 285F, y, rightToLeft);
    }

    private void PrintSummaryPage(object sender, PrintPageEventArgs e)
    {
        // Two formats are built here. The right-to-left one is used for most text, and the
        // left-to-right one is used only for the final line.
        StringFormat rightToLeft = new StringFormat(0, 1);
        rightToLeft.Alignment = StringAlignment.Near;
        rightToLeft.LineAlignment = StringAlignment.Near;
        rightToLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rightToLeft.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        StringFormat leftToRight = new StringFormat(0, 1);
        leftToRight.Alignment = StringAlignment.Near;
        leftToRight.LineAlignment = StringAlignment.Near;
        leftToRight.SetDigitSubstitution(1, StringDigitSubstitute.National);
        Font regular3 = new Font(ResourceStrings.Lookup(507007745), 3F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font regular4 = new Font(ResourceStrings.Lookup(507007745), 4F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font regular5 = new Font(ResourceStrings.Lookup(507007745), 5F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold6 = new Font(ResourceStrings.Lookup(507007745), 6F, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font bold18 = new Font(ResourceStrings.Lookup(507007745), 18F, FontStyle.Bold, GraphicsUnit.Millimeter);
        string title = ResourceStrings.Lookup(507061481);
        int y = 3;
        byte[] logo = AppState.Logo;
        Pen pen;
        RectangleF numberBounds;
        // The logo is drawn only when `AppState.Logo` holds bytes. It is 165 by 120 at x 60, and
        // `y` then moves down 130 to leave a 10-unit gap below it.
        if ((logo != null) && (logo.Length != 0))
        {
            MemoryStream stream = new MemoryStream(logo, true);
            // Writing moves the stream position to its end, so the position is reset to 0 before
            // `Image.FromStream` reads the image.
            stream.Write(logo, 0, logo.Length);
            stream.Position = 0;
            Image image = Image.FromStream(stream, true);
            // The decoded logo also becomes the form's background image, in addition to being
            // printed.
            this.BackgroundImage = image;
            e.Graphics.DrawImage(image, 60, y, 165, 120);
            y += 130;
        }
        // The title is printed between two copies of the same looked-up string.
        e.Graphics.DrawString(ResourceStrings.Lookup(507061202) + title + ResourceStrings.Lookup(507061202), regular5, Brushes.Black, 240F, y, rightToLeft);
        y += 24;
        pen = Pens.Black;
        e.Graphics.DrawLine(pen, 285, y, 0, y);
        y += 5;
        // The sale number is printed in the 18 mm bold font, centred in a box that is 285 wide and
        // 77 high. `y` then moves past that box.
        numberBounds = new RectangleF(0F, y, 285F, 77F);
        // Centring is switched on only for the sale number and switched back to `Near` right
        // after, because every later string reuses this format object.
        rightToLeft.Alignment = StringAlignment.Center;
        rightToLeft.LineAlignment = StringAlignment.Center;
        e.Graphics.DrawString(this.sale.Id.ToString(), bold18, Brushes.Black, numberBounds, rightToLeft);
        y += 77;
        rightToLeft.Alignment = StringAlignment.Near;
        rightToLeft.LineAlignment = StringAlignment.Near;
        // The footer block, with its separator line, is printed only when `FooterText` is not
        // empty.
        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            e.Graphics.DrawLine(pen, 285, y, 0, y);
            y += 5;
            // `Length / 20` is integer division before the float conversion. For example, 45
            // characters give 2, plus 3 newline-separated pieces, making 5 units and a height of
            // 160.
            float footerHeight = AppState.Settings.FooterText.ToString().Length / 20;
            footerHeight += AppState.Settings.FooterText.Split(new char[] { '\n' }).Length;
            if (footerHeight < 1F)
            {
                footerHeight = 1F;
            }
            footerHeight *= 32F;
            // The footer box is 245 wide, narrower than the 285-unit separator lines.
            RectangleF footerBounds = new RectangleF(0F, y, 245F, footerHeight);
            e.Graphics.DrawString(AppState.Settings.FooterText, bold6, Brushes.Black, footerBounds, rightToLeft);
            y += (int) footerHeight;
        }
        e.Graphics.DrawLine(pen, 285, y, 0, y);
        y += 5;
        e.Graphics.DrawString(DateTime.Now.ToString(), regular4, Brushes.Black, 280F, y, rightToLeft);
        y += 16;
        // This is the only string on the page that uses the left-to-right format, starting at x 0.
        e.Graphics.DrawString(ResourceStrings.Lookup(507063887), regular3, Brushes.Black, 0F, y, leftToRight);
    }

    /// <summary>
    /// The sale is stored first, because the print documents' page handlers read it from the field.
    /// A `PrinterMode` above 0 selects `PrintDocumentSeven`, and any other value selects
    /// `PrintDocumentFour`. The method returns true whatever happens during printing.
    /// </summary>
    public bool PrintSale(Invoice invoice)
    {
        this.sale = invoice;
        if (AppState.Settings.PrinterMode > 0)
        {
            this.PrintDocumentSeven.Print();
        }
        else
        {
            this.PrintDocumentFour.Print();
        }
        return true;
    }

    private void PrintInvoicePage(object sender, PrintPageEventArgs e)
    {
        StringFormat rightToLeft = new StringFormat(0, 1);
        rightToLeft.Alignment = StringAlignment.Near;
        rightToLeft.LineAlignment = StringAlignment.Near;
        rightToLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rightToLeft.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        Font regular4 = new Font(ResourceStrings.Lookup(507007745), 4F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold4 = new Font(ResourceStrings.Lookup(507007745), 4F, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font regular5 = new Font(ResourceStrings.Lookup(507007745), 5F, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold5 = new Font(ResourceStrings.Lookup(507007745), 5F, FontStyle.Bold, GraphicsUnit.Millimeter);
        int y = 3;
        ProductInfo info = default(ProductInfo);
        // Loads the info for the sale's branch, then points `info.Parent` at the child account
        // whose `Id` equals the sale's customer. If several children match, the last one wins. If
        // none match, `Parent` keeps whatever `GetVisit` returned.
        AccountService service = new AccountService();
        info = service.GetVisit(this.sale.BranchId);
        int customerId = this.sale.CustomerId;
        foreach (AccountInfo account in info.Children)
        {
            if (account.Id == customerId)
            {
                info.Parent = account;
            }
        }
        string details = string.Empty;
        RecordRepository4 records = new RecordRepository4();
        // `details` comes from the record at the chosen parent account's `Level`, so it must be
        // read after the loop above.
        details = records.GetRecord(info.Parent.Level).Details.ToString();
        y += 10;
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), regular4, Brushes.Black, 265F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular4, Brushes.Black, 230F, y, rightToLeft);
        // The date and time on the first line both come from the clock at print time.
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(), regular4, Brushes.Black, 220F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), regular4, Brushes.Black, 115F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular4, Brushes.Black, 85F, y, rightToLeft);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), regular4, Brushes.Black, 75F, y, rightToLeft);
        y += 20;
        e.Graphics.DrawString(this.sale.Id.ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular4, Brushes.Black, 200F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986), regular4, Brushes.Black, 270F, y, rightToLeft);
        y += 20;
        e.Graphics.DrawString(this.sale.TaxId.ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regular4, Brushes.Black, 200F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191), regular4, Brushes.Black, 270F, y, rightToLeft);
        y += 26;
        e.Graphics.DrawString(ResourceStrings.Lookup(507010168), regular4, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
        e.Graphics.DrawString(info.Name.ToString(), bold4, Brushes.Black, 220F, y, rightToLeft);
        y += 18;
        e.Graphics.DrawString(ResourceStrings.Lookup(507060740), regular4, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 260F, y, rightToLeft);
        e.Graphics.DrawString(info.Address.ToString(), bold4, Brushes.Black, 250F, y, rightToLeft);
        if (info.Phone.ToString() != string.Empty)
        {
            e.Graphics.DrawString(info.Phone.ToString(), bold4, Brushes.Black, 125F, y, rightToLeft);
        }
        else
        {
            if (info.Email.ToString() != string.Empty)
            {
                e.Graphics.DrawString(info.Email.ToString(), bold4, Brushes.Black, 125F, y, rightToLeft);
            }
        }
        if ((info.Phone.ToString() != string.Empty) && (info.Email.ToString() != string.Empty))
        {
            y += 18;
            e.Graphics.DrawString(info.Email.ToString(), bold4, Brushes.Black, 250F, y, rightToLeft);
        }
        if (details != string.Empty)
        {
            y += 18;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060749), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
            // Height is the rounded count of 20-character chunks plus the number of newline
            // pieces, with ties rounding to even. For example, 10 characters round from 0.5 down
            // to 0, and with 1 piece give 1 unit, or 20 in height.
            double detailsHeight = Math.Round(details.Length / 20.0, 0);
            detailsHeight += details.Split(new char[] { '\n' }).Length;
            if (detailsHeight < 1.0)
            {
                detailsHeight = 1.0;
            }
            detailsHeight *= 20.0;
            RectangleF detailsBounds = new RectangleF(0F, y, 220F, (int) detailsHeight);
            e.Graphics.DrawString(details, bold4, Brushes.Black, detailsBounds, rightToLeft);
            // Subtracting 16 here, followed by the 18 added just after, moves `y` down by the
            // block height plus 2.
            y += ((int) detailsHeight) - 16;
        }
        y += 18;
        // The parent name, code, description and unit each print only when not empty. Name and
        // unit are wrapped into 220-wide boxes, while code and description are single lines.
        if (info.Parent.Name.ToString() != string.Empty)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060792), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
            double nameHeight = Math.Round(info.Parent.Name.Length / 20.0, 0);
            nameHeight += info.Parent.Name.Split(new char[] { '\n' }).Length;
            if (nameHeight < 1.0)
            {
                nameHeight = 1.0;
            }
            nameHeight *= 20.0;
            RectangleF nameBounds = new RectangleF(0F, y, 220F, (int) nameHeight);
            e.Graphics.DrawString(info.Parent.Name.ToString(), bold4, Brushes.Black, nameBounds, rightToLeft);
            y += (int) nameHeight;
        }
        if (info.Parent.Code.ToString() != string.Empty)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060777), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
            e.Graphics.DrawString(info.Parent.Code.ToString(), bold4, Brushes.Black, 220F, y, rightToLeft);
            y += 18;
        }
        if (info.Parent.Description.ToString() != string.Empty)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060824), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
            e.Graphics.DrawString(info.Parent.Description.ToString(), bold4, Brushes.Black, 220F, y, rightToLeft);
            y += 16;
        }
        if (info.Parent.Unit.ToString() != string.Empty)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060811), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 230F, y, rightToLeft);
            double unitHeight = Math.Round(info.Parent.Unit.Length / 20.0, 0);
            unitHeight += info.Parent.Unit.Split(new char[] { '\n' }).Length;
            if (unitHeight < 1.0)
            {
                unitHeight = 1.0;
            }
            unitHeight *= 20.0;
            RectangleF unitBounds = new RectangleF(0F, y, 220F, (int) unitHeight);
            e.Graphics.DrawString(info.Parent.Unit.ToString(), bold4, Brushes.Black, unitBounds, rightToLeft);
            y += (int) unitHeight;
        }
        e.Graphics.DrawString(ResourceStrings.Lookup(507060599), regular4, Brushes.Black, 285F, y, rightToLeft);
        // The previous balance is derived as `Balance - Opening - Debit + Credit`. For example,
        // 100 - 20 - 30 + 10 gives 60. It is printed only when credit, debit or opening is
        // nonzero.
        if (((this.sale.Credit != 0.0) || (this.sale.Debit != 0.0)) || (this.sale.Opening != 0.0))
        {
            y += 18;
            e.Graphics.DrawString(ResourceStrings.Lookup(507011007), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
            e.Graphics.DrawString((((this.sale.Balance - this.sale.Opening) - this.sale.Debit) + this.sale.Credit).ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        }
        y += 20;
        e.Graphics.DrawString(ResourceStrings.Lookup(507060530), regular4, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
        e.Graphics.DrawString(this.sale.Opening.ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        // The debit and credit lines are compared by their text form with a looked-up string, and
        // each prints only when its text differs from that string.
        if (this.sale.Debit.ToString() != ResourceStrings.Lookup(507010920))
        {
            y += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060513), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
            e.Graphics.DrawString(this.sale.Debit.ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        }
        if (this.sale.Credit.ToString() != ResourceStrings.Lookup(507010920))
        {
            y += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(507049598), regular4, Brushes.Black, 280F, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
            e.Graphics.DrawString(this.sale.Credit.ToString(), bold4, Brushes.Black, 180F, y, rightToLeft);
        }
        y += 20;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013240), regular4, Brushes.Black, 285F, y, rightToLeft);
        y += 20;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018202), regular5, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold5, Brushes.Black, 200F, y, rightToLeft);
        // The balance uses the 5 mm fonts, larger than the 4 mm lines above it.
        e.Graphics.DrawString(this.sale.Balance.ToString(), bold5, Brushes.Black, 180F, y, rightToLeft);
        y += 22;
        // Closed sales get one extra line, and `y` moves down only when that line is printed.
        if (this.sale.IsClosed)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060329), bold4, Brushes.Black, 180F, y, rightToLeft);
            y += 20;
        }
        string cashier = string.Empty;
        CredentialReader reader = new CredentialReader();
        // The name printed in the last line is looked up by `sale.SupplierId` through
        // `CredentialReader`.
        cashier = reader.GetById(this.sale.SupplierId).Name;
        e.Graphics.DrawString(ResourceStrings.Lookup(507064073), regular4, Brushes.Black, 280F, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), bold4, Brushes.Black, 200F, y, rightToLeft);
        e.Graphics.DrawString(cashier, bold4, Brushes.Black, 190F, y, rightToLeft);
        y += 22;
    }
}
