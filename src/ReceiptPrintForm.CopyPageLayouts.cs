/*
 * Draws one page of a sale receipt: a title chosen by documentKind, the print date and time, sale
 * and tax identifiers, optional item and account blocks, a table of line items, an optional code
 * block, an optional unit name, and finally the sale number as text or as a barcode. A single
 * running y coordinate carries the vertical position through every section, so each section's
 * increments decide where the next one starts. Text of unknown length goes into rectangles whose
 * height is estimated from its character count and newlines. The method reads the fields
 * documentKind, sale and lineItems along with several settings, and draws everything in one call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class ReceiptPrintForm : Form
{
    /// <summary>
    /// Handles one PrintPage event and never sets e.HasMorePages, so the whole receipt must fit on
    /// a single page; anything drawn below the page bounds does not print.
    /// </summary>
    private void OnPrintPage3(object sender, PrintPageEventArgs e)
    {
        Graphics g = e.Graphics;

        // This format and leftToRight are set up the same way, except that this one also gets
        // DirectionRightToLeft; nearly every string below uses it, so its x coordinates act as
        // right-side anchors, and a larger x puts a column further right.
        StringFormat rightToLeft = new StringFormat(0, 1);
        rightToLeft.Alignment = StringAlignment.Near;
        rightToLeft.LineAlignment = StringAlignment.Near;
        rightToLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rightToLeft.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        // Only the footer at the end of the method uses this format.
        StringFormat leftToRight = new StringFormat(0, 1);
        leftToRight.Alignment = StringAlignment.Near;
        leftToRight.LineAlignment = StringAlignment.Near;
        leftToRight.SetDigitSubstitution(1, StringDigitSubstitute.National);

        string fontName = ResourceStrings.Lookup(507063940);
        // Font sizes are given in millimetres, so text height does not depend on the coordinate
        // units used for x and y.
        Font small = new Font(fontName, 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font normal = new Font(fontName, 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font bold = new Font(fontName, 4f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font large = new Font(fontName, 5f, FontStyle.Regular, GraphicsUnit.Millimeter);

        string separator = ResourceStrings.Lookup(507061177);

        // Kind 1, kinds 2 and 7, kinds 3, 4 and 6, and kind 5 each get their own title, and
        // ShowWebsite swaps in other texts for kinds 1, 2 and 7; any other kind leaves the title
        // empty, but the prefix added afterwards still applies.
        string title = string.Empty;
        if (documentKind == 1)
        {
            title = ResourceStrings.Lookup(507061481);
            if (ConfigLoader.Options.ShowWebsite) title = SaleRepository2.Labels[1];
        }
        else if (documentKind == 2 || documentKind == 7)
        {
            title = ResourceStrings.Lookup(507061046);
            if (ConfigLoader.Options.ShowWebsite) title = ResourceStrings.Lookup(507061033);
        }
        else if (documentKind == 6 || documentKind == 3 || documentKind == 4)
        {
            title = ResourceStrings.Lookup(507061110);
        }
        else if (documentKind == 5)
        {
            title = ResourceStrings.Lookup(507061101);
        }
        title = ResourceStrings.Lookup(507061134) + title;

        int y = 1;
        // The same resource string is placed on both sides of the title.
        g.DrawString(ResourceStrings.Lookup(507061202) + title + ResourceStrings.Lookup(507061202), large, Brushes.Black, 230f, y, rightToLeft);
        y += 24;

        g.DrawString(ResourceStrings.Lookup(507049946), normal, Brushes.Black, 265f, y, rightToLeft);
        g.DrawString(separator, normal, Brushes.Black, 230f, y, rightToLeft);
        // Date and time come from the clock when printing happens, not from the sale.
        g.DrawString(DateTime.Now.ToShortDateString(), normal, Brushes.Black, 220f, y, rightToLeft);
        g.DrawString(ResourceStrings.Lookup(507061153), normal, Brushes.Black, 115f, y, rightToLeft);
        g.DrawString(separator, normal, Brushes.Black, 85f, y, rightToLeft);
        g.DrawString(DateTime.Now.ToShortTimeString(), normal, Brushes.Black, 75f, y, rightToLeft);
        y += 17;

        g.DrawString(sale.Id.ToString(), bold, Brushes.Black, 180f, y, rightToLeft);
        g.DrawString(separator, normal, Brushes.Black, 230f, y, rightToLeft);
        g.DrawString(ResourceStrings.Lookup(507010986), normal, Brushes.Black, 270f, y, rightToLeft);
        y += 17;

        g.DrawString(sale.TaxId.ToString(), bold, Brushes.Black, 180f, y, rightToLeft);
        g.DrawString(separator, normal, Brushes.Black, 230f, y, rightToLeft);
        g.DrawString(ResourceStrings.Lookup(507061191), normal, Brushes.Black, 270f, y, rightToLeft);
        ItemGateway gateway = new ItemGateway();
        // The code printed here belongs to the item that GetItem returns for the mode
        // ItemGateway.GetMode reports.
        g.DrawString(ResourceStrings.Lookup(507064019) + gateway.GetItem(ItemGateway.GetMode()).Code.ToString(), normal, Brushes.Black, 115f, y, rightToLeft);
        y += 17;

        // For kinds 3, 4 and 6, sale.Hour is used as the item id; when RuntimeFlags.IsActive, a
        // product row taken from item.Type is drawn above the item row, and each row moves y down
        // by 22.
        if (documentKind == 3 || documentKind == 6 || documentKind == 4)
        {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.Hour);
            if (RuntimeFlags.IsActive)
            {
                ProductRepository productRepository = new ProductRepository();
                g.DrawString(productRepository.FindById(item.Type).Name.ToString(), bold, Brushes.Black, 190f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 200f, y, rightToLeft);
                g.DrawString(ResourceStrings.Lookup(507061244), normal, Brushes.Black, 270f, y, rightToLeft);
                y += 22;
            }
            g.DrawString(item.Name.ToString(), bold, Brushes.Black, 190f, y, rightToLeft);
            g.DrawString(separator, bold, Brushes.Black, 200f, y, rightToLeft);
            g.DrawString(ResourceStrings.Lookup(507061227), normal, Brushes.Black, 270f, y, rightToLeft);
            y += 22;
        }

        Pen pen = new Pen(Color.Black, 2f);

        // Kinds 2 and 7 add an account block fetched through sale.BranchId, set off from the
        // header by a rule.
        if (documentKind == 7 || documentKind == 2)
        {
            y += 2;
            g.DrawLine(pen, 1, y, 285, y);
            AccountService accountService = new AccountService();
            ProductInfo info = accountService.GetVisit(sale.BranchId);
            y += 2;

            g.DrawString(ResourceStrings.Lookup(507010168), normal, Brushes.Black, 280f, y, rightToLeft);
            g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
            g.DrawString(info.Name.ToString(), bold, Brushes.Black, 220f, y, rightToLeft);
            y += 18;

            g.DrawString(ResourceStrings.Lookup(507060740), normal, Brushes.Black, 280f, y, rightToLeft);
            g.DrawString(separator, bold, Brushes.Black, 260f, y, rightToLeft);
            g.DrawString(info.Address.ToString(), bold, Brushes.Black, 250f, y, rightToLeft);
            // Phone takes the right-hand slot on the address row and Email is the fallback; when
            // both exist, Email moves to a row of its own.
            if (info.Phone.ToString() != string.Empty)
            {
                g.DrawString(info.Phone.ToString(), bold, Brushes.Black, 125f, y, rightToLeft);
            }
            else if (info.Email.ToString() != string.Empty)
            {
                g.DrawString(info.Email.ToString(), bold, Brushes.Black, 125f, y, rightToLeft);
            }
            if (info.Phone.ToString() != string.Empty && info.Email.ToString() != string.Empty)
            {
                y += 18;
                g.DrawString(info.Email.ToString(), bold, Brushes.Black, 250f, y, rightToLeft);
            }

            // Keeps the last child whose Id equals sale.CustomerId in info.Parent; if none
            // matches, info.Parent keeps whatever GetVisit returned, and every later field read
            // comes from it.
            int customerId = sale.CustomerId;
            foreach (AccountInfo account in info.Children)
            {
                if (account.Id == customerId)
                {
                    info.Parent = account;
                }
            }

            // A Level of 0 skips the record text entirely.
            if (info.Parent.Level != 0)
            {
                RecordRepository4 recordRepository = new RecordRepository4();
                y += 16;
                g.DrawString(ResourceStrings.Lookup(507060749), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
                string recordText = recordRepository.GetRecord(info.Parent.Level).Text.ToString();
                // Estimates lines as the length divided by 30, rounded, plus the count of
                // newline-separated segments. For example, 75 characters with no newline give
                // Math.Round(2.5) = 2 (ties round to even) plus 1, so 3 lines, or 51 units; y then
                // advances 35 here and 17 more below, 52 in total.
                double height = Math.Round(recordText.Length / 30d, 0);
                height += recordText.Split(new char[] { '\n' }).Length;
                if (height < 1d) height = 1d;
                height *= 17d;
                RectangleF area = new RectangleF(0f, y, 220f, (int)height);
                g.DrawString(recordText, bold, Brushes.Black, area, rightToLeft);
                y += (int)height - 16;
            }
            y += 17;

            if (info.Parent.Name.ToString() != string.Empty)
            {
                g.DrawString(ResourceStrings.Lookup(507060792), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
                // Allows 40 characters per line at 16 units each; 100 characters give
                // Math.Round(2.5) = 2 lines, 32 units, and an empty string never reaches this
                // point.
                double height = Math.Round(info.Parent.Name.Length / 40d, 0);
                if (height < 1d) height = 1d;
                height *= 16d;
                RectangleF area = new RectangleF(0f, y, 220f, (int)height);
                g.DrawString(info.Parent.Name.ToString(), bold, Brushes.Black, area, rightToLeft);
                y += (int)height;
            }

            if (info.Parent.Code.ToString() != string.Empty)
            {
                g.DrawString(ResourceStrings.Lookup(507060777), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
                g.DrawString(info.Parent.Code.ToString(), bold, Brushes.Black, 220f, y, rightToLeft);
                y += 16;
            }

            if (info.Parent.Description.ToString() != string.Empty)
            {
                g.DrawString(ResourceStrings.Lookup(507060824), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
                g.DrawString(info.Parent.Description.ToString(), bold, Brushes.Black, 220f, y, rightToLeft);
                y += 16;
            }

            if (info.Parent.Unit.ToString() != string.Empty)
            {
                g.DrawString(ResourceStrings.Lookup(507060811), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 230f, y, rightToLeft);
                // Allows 20 characters per line; subtracting 16 and adding it back leaves y
                // advanced by exactly the estimated height.
                double height = Math.Round(info.Parent.Unit.Length / 20d, 0);
                if (height < 1d) height = 1d;
                height *= 17d;
                RectangleF area = new RectangleF(0f, y, 220f, (int)height);
                g.DrawString(info.Parent.Unit.ToString(), bold, Brushes.Black, area, rightToLeft);
                y += (int)height - 16;
                y += 16;
            }

            if (info.Parent.Note.ToString() != string.Empty)
            {
                g.DrawString(ResourceStrings.Lookup(507060860), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 225f, y, rightToLeft);
                // The note box is 215 wide rather than 220, with the separator moved to 225 to
                // match.
                double height = Math.Round(info.Parent.Note.Length / 30d, 0);
                if (height < 1d) height = 1d;
                height *= 17d;
                RectangleF area = new RectangleF(0f, y, 215f, (int)height);
                g.DrawString(info.Parent.Note.ToString(), bold, Brushes.Black, area, rightToLeft);
                y += (int)height - 16;
                y += 16;
            }

            if (info.Parent.Size.ToString() != string.Empty)
            {
                // Size has no label and uses the full 280 width at 20 units per line, 40
                // characters per line.
                double height = Math.Round(info.Parent.Size.Length / 40d, 0);
                if (height < 1d) height = 1d;
                height *= 20d;
                RectangleF area = new RectangleF(0f, y, 280f, (int)height);
                g.DrawString(info.Parent.Size.ToString(), bold, Brushes.Black, area, rightToLeft);
                y += (int)height - 16;
                y += 16;
            }

            // Printed only when EndDate differs from Date; the value shown is Date's date and
            // time, joined by a resource string.
            if (sale.EndDate != sale.Date)
            {
                g.DrawString(ResourceStrings.Lookup(507060881), normal, Brushes.Black, 280f, y, rightToLeft);
                g.DrawString(separator, bold, Brushes.Black, 200f, y, rightToLeft);
                g.DrawString(sale.Date.ToShortDateString() + ResourceStrings.Lookup(507008502) + sale.Date.ToShortTimeString(), bold, Brushes.Black, 190f, y, rightToLeft);
                y += 16;
            }
        }

        // The table header sits between two rules, and its x positions 283, 90 and 50 line up with
        // the barcode, cost and sku columns of the rows below.
        y += 2;
        g.DrawLine(pen, 1, y, 285, y);
        y += 2;
        g.DrawString(ResourceStrings.Lookup(507018623), normal, Brushes.Black, 283f, y, rightToLeft);
        g.DrawString(ResourceStrings.Lookup(507018655), normal, Brushes.Black, 90f, y, rightToLeft);
        g.DrawString(ResourceStrings.Lookup(507018673), normal, Brushes.Black, 50f, y, rightToLeft);
        y += 16;
        y += 2;
        g.DrawLine(pen, 1, y, 285, y);
        y += 2;

        for (int i = 0; i < lineItems.Length; i++)
        {
            // Row height comes from the Barcode text alone, at 13 characters per line: 30
            // characters give Math.Round(2.31) = 2 lines, 34 units, and an empty barcode still
            // takes one 17-unit line. Cost and sku print at the top of each row.
            double height = Math.Round(lineItems[i].Barcode.Length / 13d, 0);
            if (height < 1d) height = 1d;
            height *= 17d;
            // The box runs from x 120 to 285, so long barcode text wraps inside it instead of
            // running into the cost column.
            RectangleF area = new RectangleF(120f, y, 165f, (int)height);
            g.DrawString(lineItems[i].Barcode.ToString(), normal, Brushes.Black, area, rightToLeft);
            g.DrawString(lineItems[i].Cost.ToString(), normal, Brushes.Black, 90f, y, rightToLeft);
            g.DrawString(lineItems[i].Sku, bold, Brushes.Black, 50f, y, rightToLeft);
            y += (int)height;
        }

        y += 2;
        g.DrawLine(pen, 1, y, 285, y);
        y += 2;

        // Skipped for kind 7 and for a null or empty code; its height uses 40 characters per line
        // plus newline segments, the same way as the record text.
        if (sale.Code != string.Empty && sale.Code != null && documentKind != 7)
        {
            y += 2;
            g.DrawLine(pen, 1, y, 285, y);
            y += 2;
            g.DrawString(ResourceStrings.Lookup(507007908), bold, Brushes.Black, 175f, y, rightToLeft);
            y += 16;
            y += 2;
            // A short rule under the heading, spanning only x 120 to 180.
            g.DrawLine(pen, 120, y, 180, y);
            y += 2;
            double height = Math.Round(sale.Code.Length / 40d, 0);
            height += sale.Code.Split(new char[] { '\n' }).Length;
            if (height < 1d) height = 1d;
            height *= 17d;
            RectangleF area = new RectangleF(0f, y, 285f, (int)height);
            g.DrawString(sale.Code, bold, Brushes.Black, area, rightToLeft);
            y += (int)height;
            y += 2;
            g.DrawLine(pen, 1, y, 285, y);
            y += 2;
        }

        // Only kind 4 with a nonzero UnitId prints the unit name looked up through
        // CredentialReader.
        if (documentKind == 4 && sale.UnitId != 0)
        {
            CredentialReader reader = new CredentialReader();
            string unitName = reader.GetById(sale.UnitId).Name;
            g.DrawString(ResourceStrings.Lookup(507032313), normal, Brushes.Black, 280f, y, rightToLeft);
            g.DrawString(separator, bold, Brushes.Black, 200f, y, rightToLeft);
            g.DrawString(unitName, bold, Brushes.Black, 190f, y, rightToLeft);
            y += 22;
        }

        // The two blocks test PrintNumberAsText with opposite conditions, so the number is printed
        // either as plain text or as a barcode with its digits beneath.
        if (AppState.Settings.PrintNumberAsText)
        {
            g.DrawString(ResourceStrings.Lookup(507064135) + sale.Number.ToString(), small, Brushes.Black, 280f, y, rightToLeft);
            y += 12;
        }

        if (!AppState.Settings.PrintNumberAsText)
        {
            string number = sale.Number.ToString();
            RectangleF barcodeArea = new RectangleF(3f, y, 280f, 16f);
            Image barcodeImage;
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            long parsed = 0;
            // A numeric string of 8 or 13 characters is encoded as EAN-8 or EAN-13; anything else
            // falls back to Code 39 with a shorter requested height.
            if (long.TryParse(number, out parsed) && (number.Length == 8 || number.Length == 13))
            {
                if (number.Length == 8)
                    barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN8, number.Trim(), Color.Black, Color.White, 150, 50);
                else
                    barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN13, number.Trim(), Color.Black, Color.White, 150, 50);
            }
            else
            {
                barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE39, number.Trim(), Color.Black, Color.White, 150, 25);
            }
            // The encoded image is scaled into a strip 280 by 16, whatever size Encode produced,
            // and y advances only by the strip height.
            g.DrawImage(barcodeImage, barcodeArea);
            y += 16;
            RectangleF numberArea = new RectangleF(3f, y, 280f, 16f);
            // This changes the shared format's alignment; it comes after every other right-to-left
            // string has been drawn, so only the number below is centred.
            rightToLeft.Alignment = StringAlignment.Center;
            g.DrawString(number, small, Brushes.Black, numberArea, rightToLeft);
            y += 12;
        }

        // The footer is the only left-to-right text, anchored at x 0 below the number.
        g.DrawString(ResourceStrings.Lookup(507063598), small, Brushes.Black, 0f, y, leftToRight);
    }
}
