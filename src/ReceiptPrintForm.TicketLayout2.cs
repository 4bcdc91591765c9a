/*
 * Draws one page of a receipt onto the print graphics: a header block, a title picked by
 * documentKind, optional item and product lines, a table of itemRows, optional notes from
 * sale.Code, an optional staff line and the print time. It reads the form fields documentKind,
 * recordTitle, sale and itemRows, so these must be set before printing starts. Every string is
 * drawn with one right-to-left StringFormat, and a running y value moves down the page after each
 * row. Text comes from ResourceStrings.Lookup and from several repository and reader lookups made
 * while the page is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

public sealed partial class ReceiptPrintForm : System.Windows.Forms.Form {
    private void OnPrintPage4(object sender, PrintPageEventArgs e) {
        // The format uses language 1 for its digit substitution, and the right-to-left flag then
        // applies to every DrawString on the page, in both the point and rectangle overloads.
        StringFormat format = new StringFormat(default(StringFormatFlags), 1);
        format.Alignment = StringAlignment.Near;
        format.LineAlignment = StringAlignment.Near;
        format.SetDigitSubstitution(1, StringDigitSubstitute.National);
        format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        string fontName = ResourceStrings.Lookup(507007745);
        // Font sizes are in millimetres, so they stay the same size on any printer, while the x
        // and y positions use the Graphics page units.
        Font regularFont = new Font(fontName, 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font boldFont = new Font(fontName, 4f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font headerFont = new Font(fontName, 5f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font headerBoldFont = new Font(fontName, 5f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Graphics graphics = e.Graphics;
        Brush brush = Brushes.Black;

        string kindTitle = string.Empty;
        if (documentKind == 1) {
            kindTitle = ResourceStrings.Lookup(507063651);
            if (ConfigLoader.Options.ShowWebsite) kindTitle = SaleRepository2.Labels[1];
        } else if (documentKind == 2) {
            kindTitle = ResourceStrings.Lookup(507063694);
            if (ConfigLoader.Options.ShowWebsite) kindTitle = ResourceStrings.Lookup(507063723);
        } else if (documentKind == 3 || documentKind == 6) {
            kindTitle = ResourceStrings.Lookup(507063790);
        } else if (documentKind == 4) {
            kindTitle = ResourceStrings.Lookup(507063790);
        } else if (documentKind == 5) {
            kindTitle = ResourceStrings.Lookup(507063333);
        }

        // y is the top of the next row. Each block adds a fixed step after it draws, for example
        // 24 for header rows and 17 after the item-mode row.
        int y = 1;
        graphics.DrawString(ResourceStrings.Lookup(507064245), headerFont, brush, 275f, y, format);
        y += 24;
        graphics.DrawString(ResourceStrings.Lookup(507063142), headerFont, brush, 275f, y, format);
        y += 24;
        graphics.DrawString(recordTitle, headerBoldFont, brush, 250f, y, format);
        y += 24;

        graphics.DrawString(sale.Id.ToString(), headerBoldFont, brush, 185f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), headerFont, brush, 200f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507010986), headerFont, brush, 280f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507063172), regularFont, brush, 75f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 80f, y, format);
        y += 24;

        graphics.DrawString(sale.TaxId.ToString(), headerBoldFont, brush, 185f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), headerFont, brush, 200f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061191), headerFont, brush, 280f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507063223), regularFont, brush, 75f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 80f, y, format);
        y += 24;

        // The same lookup goes on both sides of kindTitle to frame it.
        graphics.DrawString(ResourceStrings.Lookup(507063206) + kindTitle + ResourceStrings.Lookup(507063206), headerFont, brush, 250f, y, format);
        y += 24;

        ItemGateway gateway = new ItemGateway();
        // ItemGateway.GetMode() picks which item's name is printed in this row.
        graphics.DrawString(gateway.GetItem(ItemGateway.GetMode()).Name.ToString(), boldFont, brush, 200f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 230f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507032264), regularFont, brush, 270f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507063485), regularFont, brush, 65f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 70f, y, format);
        y += 17;

        // Only kind 4 prints the item found by sale.Hour. When RuntimeFlags.IsActive is set, a
        // product line for item.Type comes first and adds another 22 to y.
        if (documentKind == 4) {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.Hour);
            if (RuntimeFlags.IsActive) {
                ProductRepository productRepository = new ProductRepository();
                graphics.DrawString(productRepository.FindById(item.Type).Name.ToString(), boldFont, brush, 190f, y, format);
                graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, brush, 200f, y, format);
                graphics.DrawString(ResourceStrings.Lookup(507061244), regularFont, brush, 270f, y, format);
                graphics.DrawString(ResourceStrings.Lookup(507063471), regularFont, brush, 75f, y, format);
                graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 80f, y, format);
                y += 22;
            }
            graphics.DrawString(item.Name.ToString(), boldFont, brush, 190f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, brush, 200f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507061227), regularFont, brush, 270f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507013207), regularFont, brush, 75f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, brush, 80f, y, format);
            y += 22;
        }

        graphics.DrawString(ResourceStrings.Lookup(507064312), boldFont, brush, 285f, y, format);
        y += 18;
        graphics.DrawString(ResourceStrings.Lookup(507063861), regularFont, brush, 280f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507015015), regularFont, brush, 100f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507015058), regularFont, brush, 50f, y, format);
        y += 20;
        graphics.DrawString(ResourceStrings.Lookup(507063505), regularFont, brush, 280f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507063492), regularFont, brush, 100f, y, format);
        graphics.DrawString(ResourceStrings.Lookup(507063498), regularFont, brush, 50f, y, format);
        y += 20;
        graphics.DrawString(ResourceStrings.Lookup(507060477), boldFont, brush, 285f, y, format);
        y += 20;

        // itemRows is read as a two-dimensional array with three columns: text, a second value,
        // and a third drawn in the larger bold font. With zero rows the loop is skipped and the
        // closing line follows the headings at once.
        for (int row = 0; row < itemRows.GetLength(0); row++) {
            string itemText = itemRows[row, 0].ToString();
            // Height is about one 22-unit line for each 13 characters, and never less than one
            // line. For example, 30 characters gives 30/13 ≈ 2.31, which rounds to 2, so 44. Five
            // characters gives 0.38, which rounds to 0, is raised to 1, and gives 22.
            double rowHeight = Math.Round(itemText.Length / 13d, 0);
            if (rowHeight < 1d) rowHeight = 1d;
            rowHeight *= 22d;
            // The rectangle lets long text wrap inside a width of 190 starting at x 95, and its
            // height matches the amount y moves on.
            RectangleF cell = new RectangleF(95f, y, 190f, (int)rowHeight);
            graphics.DrawString(itemText, boldFont, brush, cell, format);
            graphics.DrawString(itemRows[row, 1].ToString(), boldFont, brush, 95f, y, format);
            graphics.DrawString(itemRows[row, 2].ToString(), headerBoldFont, brush, 45f, y, format);
            y += (int)rowHeight;
        }
        graphics.DrawString(ResourceStrings.Lookup(507064312), boldFont, brush, 285f, y, format);

        // The notes block is drawn only when sale.Code holds text. Both checks are needed because
        // a null Code passes the empty-string test.
        if (sale.Code != string.Empty && sale.Code != null) {
            y += 24;
            graphics.DrawString(ResourceStrings.Lookup(507063215), boldFont, brush, 175f, y, format);
            y += 18;
            graphics.DrawString(ResourceStrings.Lookup(507060477), boldFont, brush, 285f, y, format);
            y += 24;
            // Notes height adds one line per 30 characters to the count of newline-separated
            // pieces, at 20 units a line. For example, 60 characters with no newline gives 2 + 1 =
            // 3, so 60.
            double notesHeight = Math.Round(sale.Code.Length / 30d, 0);
            notesHeight += sale.Code.Split(new char[] { '\n' }).Length;
            if (notesHeight < 1d) notesHeight = 1d;
            notesHeight *= 20d;
            RectangleF notesArea = new RectangleF(0f, y, 285f, (int)notesHeight);
            graphics.DrawString(sale.Code, boldFont, brush, notesArea, format);
            y += (int)notesHeight;
            graphics.DrawString(ResourceStrings.Lookup(507060477), boldFont, brush, 285f, y, format);
        }

        // The staff line is printed only for kind 4 and only when sale.UnitId is not 0. The name
        // comes from CredentialReader.GetById.
        if (documentKind == 4 && sale.UnitId != 0) {
            y += 22;
            CredentialReader reader = new CredentialReader();
            string staffName = reader.GetById(sale.UnitId).Name;
            graphics.DrawString(ResourceStrings.Lookup(507032313), regularFont, brush, 280f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, brush, 200f, y, format);
            graphics.DrawString(staffName, boldFont, brush, 190f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507063244), regularFont, brush, 5f, y, format);
            graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, brush, 60f, y, format);
        }

        y += 24;
        // The footer shows the time of printing, formatted by the current culture, not a time
        // stored on the sale.
        graphics.DrawString(DateTime.Now.ToString(), regularFont, brush, 285f, y, format);
    }
}
