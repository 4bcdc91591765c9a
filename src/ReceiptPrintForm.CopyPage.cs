using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class ReceiptPrintForm : Form
{
    /// <summary>
    /// Draws one receipt page, moving a running y down after each row. The StringFormat and fonts
    /// are built on every call, so changes made to them here do not carry over to the next page.
    /// </summary>
    private void OnPrintPage2(object sender, PrintPageEventArgs e)
    {
        // With DirectionRightToLeft and Near alignment, the x given is the right end of the text.
        // Labels therefore sit at large x values, and their values are drawn further left on the
        // same row.
        StringFormat rightToLeftFormat = new StringFormat(0, 1) { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };

        rightToLeftFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        // Assigning FormatFlags replaces the flags given to the constructor instead of adding to
        // them.
        rightToLeftFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        // A 4 mm line is about 15.7 page units tall and the 5 mm title about 19.7, which is why
        // rows step by 16 to 18 and the title by 24.
        Font smallFont = new Font(ResourceStrings.Lookup(507007745), 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font regularFont = new Font(ResourceStrings.Lookup(507007745), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font boldFont = new Font(ResourceStrings.Lookup(507007745), 4f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font titleFont = new Font(ResourceStrings.Lookup(507007745), 5f, FontStyle.Regular, GraphicsUnit.Millimeter);
        // A documentKind that matches no branch keeps an empty title, so only the prefix added
        // after the branches is printed. Kinds 1, 2 and 7 swap in another title when ShowWebsite
        // is set.
        string title = string.Empty;
        if (documentKind == 1)
        {
            title = ResourceStrings.Lookup(507061481);
            if (ConfigLoader.Options.ShowWebsite)
            {
                title = SaleRepository2.Labels[1];
            }

        }
        else if ((documentKind == 2) || (documentKind == 7))
        {
            title = ResourceStrings.Lookup(507061046);
            if (ConfigLoader.Options.ShowWebsite)
            {
                title = ResourceStrings.Lookup(507061033);
            }

        }
        else if (((documentKind == 6) || (documentKind == 3)) || (documentKind == 4))
        {
            title = ResourceStrings.Lookup(507061110);
        }
        else if (documentKind == 5)
        {
            title = ResourceStrings.Lookup(507061101);
        }

        title = ResourceStrings.Lookup(507061134) + title;
        int y = 3;
        e.Graphics.DrawString(ResourceStrings.Lookup(507061202) + title + ResourceStrings.Lookup(507061202), titleFont, Brushes.Black, 270f, y, rightToLeftFormat);
        y += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), regularFont, Brushes.Black, 265f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, Brushes.Black, 230f, y, rightToLeftFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(), regularFont, Brushes.Black, 220f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), regularFont, Brushes.Black, 115f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, Brushes.Black, 85f, y, rightToLeftFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), regularFont, Brushes.Black, 75f, y, rightToLeftFormat);
        y += 17;
        e.Graphics.DrawString(System.Convert.ToString(sale.Id), boldFont, Brushes.Black, 180f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, Brushes.Black, 200f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986), regularFont, Brushes.Black, 270f, y, rightToLeftFormat);
        y += 17;
        e.Graphics.DrawString(System.Convert.ToString(sale.TaxId), boldFont, Brushes.Black, 180f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), regularFont, Brushes.Black, 200f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191), regularFont, Brushes.Black, 270f, y, rightToLeftFormat);
        // Kinds 3, 4 and 6 look up an item by sale.Hour. When RuntimeFlags.IsActive, a
        // product-type row goes above the item name. In this block y moves before each row is
        // drawn.
        if (((documentKind == 3) || (documentKind == 6)) || (documentKind == 4))
        {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.Hour);
            if (RuntimeFlags.IsActive)
            {
                ProductRepository productRepository = new ProductRepository();
                y += 22;
                e.Graphics.DrawString(System.Convert.ToString(productRepository.FindById(item.Type).Name), boldFont, Brushes.Black, 190f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 200f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244), regularFont, Brushes.Black, 270f, y, rightToLeftFormat);
            }

            y += 22;
            e.Graphics.DrawString(System.Convert.ToString(item.Name), boldFont, Brushes.Black, 190f, y, rightToLeftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 200f, y, rightToLeftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227), regularFont, Brushes.Black, 270f, y, rightToLeftFormat);
        }

        string recordText = string.Empty;
        ProductInfo info = default(ProductInfo);
        // Kinds 2 and 7 print the account block. The two 16 steps leave 32 units between the last
        // row and the string drawn at x 285.
        if ((documentKind == 7) || (documentKind == 2))
        {
            y += 16;
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507013240), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
            AccountService accountService = new AccountService();
            info = accountService.GetVisit(sale.BranchId);
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
            e.Graphics.DrawString(System.Convert.ToString(info.Name), boldFont, Brushes.Black, 220f, y, rightToLeftFormat);
            y += 18;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060740), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 260f, y, rightToLeftFormat);
            e.Graphics.DrawString(System.Convert.ToString(info.Address), boldFont, Brushes.Black, 250f, y, rightToLeftFormat);
            // The phone takes the right-hand slot on the address row. Without a phone the email
            // takes that slot, and with both the email moves to a row of its own.
            if (!System.Convert.ToString(info.Phone).Equals(string.Empty))
            {
                e.Graphics.DrawString(System.Convert.ToString(info.Phone), boldFont, Brushes.Black, 125f, y, rightToLeftFormat);
            }
            else if (!System.Convert.ToString(info.Email).Equals(string.Empty))
            {
                e.Graphics.DrawString(System.Convert.ToString(info.Email), boldFont, Brushes.Black, 125f, y, rightToLeftFormat);
            }

            if (!System.Convert.ToString(info.Phone).Equals(string.Empty) && (!System.Convert.ToString(info.Email).Equals(string.Empty)))
            {
                y += 18;
                e.Graphics.DrawString(System.Convert.ToString(info.Email), boldFont, Brushes.Black, 250f, y, rightToLeftFormat);
            }

            // When several children share the customer id, the last one wins. When none matches,
            // Parent keeps what GetVisit returned.
            int customerId = sale.CustomerId;
            foreach (AccountInfo account in info.Children)
            {
                if (account.Id == customerId)
                {
                    info.Parent = account;
                }

            }

            if (info.Parent.Level != 0L)
            {
                RecordRepository4 recordRepository = new RecordRepository4();
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060749), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
                recordText = System.Convert.ToString(recordRepository.GetRecord(info.Parent.Level).Details);
                // Height estimate is about 30 characters per line plus one line per newline, times
                // 20. Math.Round rounds halves to even, so 75 characters with one newline gives
                // round(2.5)=2, plus 2 lines, which is 4 × 20 = 80. Split always yields at least
                // one piece, so empty text still gets one line.
                double recordHeight = System.Math.Round(System.Convert.ToString(recordText).Length / 30d, 0);
                recordHeight += System.Convert.ToString(recordText).Split(new char[] { '\n' }).Length;
                if (recordHeight < 1.0)
                {
                    recordHeight = 1.0;
                }

                recordHeight *= 20.0;
                // The box spans x 0 to 220, left of the separator at 230, and the text wraps
                // inside it.
                RectangleF recordBounds = new RectangleF(0f, y, 220f, (float)((int)System.Math.Round(recordHeight)));
                e.Graphics.DrawString(recordText, boldFont, Brushes.Black, (recordBounds), rightToLeftFormat);
                // The 16 taken off here plus the 18 added below moves y by the height plus 2.
                y += (int)System.Math.Round(recordHeight - 16.0);
            }

            y += 18;
            if (!System.Convert.ToString(info.Parent.Name).Equals(string.Empty))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060792), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
                // Same estimate at 20 characters per line. Here y moves by the full height, so the
                // next row starts right below the wrapped name.
                double nameHeight = System.Math.Round(System.Convert.ToString(info.Parent.Name).Length / 20d, 0);
                nameHeight += System.Convert.ToString(info.Parent.Name).Split(new char[] { '\n' }).Length;
                if (nameHeight < 1.0)
                {
                    nameHeight = 1.0;
                }

                nameHeight *= 20.0;
                RectangleF nameBounds = new RectangleF(0f, y, 220f, (float)((int)System.Math.Round(nameHeight)));
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Name), boldFont, Brushes.Black, (nameBounds), rightToLeftFormat);
                y += (int)System.Math.Round(nameHeight);
            }

            if (!System.Convert.ToString(info.Parent.Code).Equals(string.Empty))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060777), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Code), boldFont, Brushes.Black, 220f, y, rightToLeftFormat);
                y += 16;
            }

            if (!System.Convert.ToString(info.Parent.Description).Equals(string.Empty))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060824), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Description), boldFont, Brushes.Black, 220f, y, rightToLeftFormat);
                y += 16;
            }

            if (!System.Convert.ToString(info.Parent.Unit).Equals(string.Empty))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060811), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 230f, y, rightToLeftFormat);
                double unitHeight = System.Math.Round(System.Convert.ToString(info.Parent.Unit).Length / 20d, 0);
                unitHeight += System.Convert.ToString(info.Parent.Unit).Split(new char[] { '\n' }).Length;
                if (unitHeight < 1.0)
                {
                    unitHeight = 1.0;
                }

                unitHeight *= 20.0;
                RectangleF unitBounds = new RectangleF(0f, y, 220f, (float)((int)System.Math.Round(unitHeight)));
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Unit), boldFont, Brushes.Black, (unitBounds), rightToLeftFormat);
                // The 16 taken off here is put back because every path that follows adds at least
                // 16 before the next row is drawn.
                y += (int)System.Math.Round(unitHeight - 16.0);
            }

            if (!System.Convert.ToString(info.Parent.Remarks).Equals(string.Empty))
            {
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060860), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 200f, y, rightToLeftFormat);
                double remarksHeight = System.Math.Round(System.Convert.ToString(info.Parent.Remarks).Length / 20d, 0);
                remarksHeight += System.Convert.ToString(info.Parent.Remarks).Split(new char[] { '\n' }).Length;
                if (remarksHeight < 1.0)
                {
                    remarksHeight = 1.0;
                }

                remarksHeight *= 20.0;
                // This box is only 190 wide because the separator on this row sits at 200.
                RectangleF remarksBounds = new RectangleF(0f, y, 190f, (float)((int)System.Math.Round(remarksHeight)));
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Remarks), boldFont, Brushes.Black, (remarksBounds), rightToLeftFormat);
                y += (int)System.Math.Round(remarksHeight - 16.0);
            }

            if (!System.Convert.ToString(info.Parent.Size).Equals(string.Empty))
            {
                // The Size text has no label and uses the full 280 width at 25 characters per
                // line. The extra 10 leaves a gap above it.
                y += 10;
                y += 16;
                double sizeHeight = System.Math.Round(System.Convert.ToString(info.Parent.Size).Length / 25d, 0);
                sizeHeight += System.Convert.ToString(info.Parent.Size).Split(new char[] { '\n' }).Length;
                if (sizeHeight < 1.0)
                {
                    sizeHeight = 1.0;
                }

                sizeHeight *= 20.0;
                RectangleF sizeBounds = new RectangleF(0f, y, 280f, (float)((int)System.Math.Round(sizeHeight)));
                e.Graphics.DrawString(System.Convert.ToString(info.Parent.Size), boldFont, Brushes.Black, (sizeBounds), rightToLeftFormat);
                y += (int)System.Math.Round(sizeHeight - 16.0);
            }

            y += 16;
            // This row is printed only when the two dates differ.
            if (sale.EndDate != sale.Date)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060881), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 200f, y, rightToLeftFormat);
                e.Graphics.DrawString(sale.Date.ToShortDateString() + ResourceStrings.Lookup(507008502) + sale.Date.ToShortTimeString(), boldFont, Brushes.Black, 190f, y, rightToLeftFormat);
                y += 16;
            }

            e.Graphics.DrawString(ResourceStrings.Lookup(507013240), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
        }

        // The item table header row sits between two draws of the same string at x 285.
        y += 22;
        e.Graphics.DrawString(ResourceStrings.Lookup(507060918), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
        y += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018623), regularFont, Brushes.Black, 283f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655), regularFont, Brushes.Black, 110f, y, rightToLeftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018673), regularFont, Brushes.Black, 55f, y, rightToLeftFormat);
        y += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013240), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
        y += 16;
        for (int i = 0; i < lineItems.Length; ++i)
        {
            // Each row is sized from the Barcode text only, at about 13 characters per line and 22
            // units per line, with no newline term. For example, 30 characters gives
            // round(2.31)=2, which is 44. Cost and Sku stay on the row's first line.
            double rowHeight = System.Math.Round(System.Convert.ToString(lineItems[i].Barcode).Length / 13d, 0);
            if (rowHeight < 1.0)
            {
                rowHeight = 1.0;
            }

            rowHeight *= 22.0;
            RectangleF rowBounds = new RectangleF(100f, y, 185f, (float)((int)System.Math.Round(rowHeight)));
            e.Graphics.DrawString(System.Convert.ToString(lineItems[i].Barcode), regularFont, Brushes.Black, (rowBounds), rightToLeftFormat);
            e.Graphics.DrawString(System.Convert.ToString(lineItems[i].Cost), regularFont, Brushes.Black, 110f, y, rightToLeftFormat);
            e.Graphics.DrawString(lineItems[i].Sku, boldFont, Brushes.Black, 55f, y, rightToLeftFormat);
            y += (int)System.Math.Round(rowHeight);
        }

        e.Graphics.DrawString(ResourceStrings.Lookup(507013283), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
        y += 24;
        // The note is skipped for documentKind 7 and when Code is null or empty. The string !=
        // operator handles null, so comparing with string.Empty first does not throw.
        if ((sale.Code != string.Empty) && ((object)sale.Code != null) && (documentKind != 7))
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
            y += 24;
            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), boldFont, Brushes.Black, 175f, y, rightToLeftFormat);
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
            y += 24;
            // About 25 characters per line plus one line per newline, times 20, across the full
            // 285 width. Afterwards y moves by the whole height.
            double codeHeight = System.Math.Round(sale.Code.Length / 25d, 0);
            codeHeight += sale.Code.Split(new char[] { '\n' }).Length;
            if (codeHeight < 1.0)
            {
                codeHeight = 1.0;
            }

            codeHeight *= 20.0;
            RectangleF codeBounds = new RectangleF(0f, y, 285f, (float)((int)System.Math.Round(codeHeight)));
            e.Graphics.DrawString(sale.Code, boldFont, Brushes.Black, (codeBounds), rightToLeftFormat);
            y += (int)System.Math.Round(codeHeight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477), regularFont, Brushes.Black, 285f, y, rightToLeftFormat);
            y += 24;
        }

        string unitName = string.Empty;
        // Only kind 4 with a nonzero UnitId prints the unit row.
        if ((documentKind == 4) && sale.UnitId != 0L)
        {
            CredentialReader credentialReader = new CredentialReader();
            unitName = credentialReader.GetById(sale.UnitId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507032313), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, Brushes.Black, 200f, y, rightToLeftFormat);
            e.Graphics.DrawString(unitName, boldFont, Brushes.Black, 190f, y, rightToLeftFormat);
            y += 24;
        }

        // This row is printed for every documentKind.
        ItemGateway gateway = new ItemGateway();
        e.Graphics.DrawString(ResourceStrings.Lookup(507064106) + System.Convert.ToString(gateway.GetItem(ItemGateway.GetMode()).Name), regularFont, Brushes.Black, 280f, y, rightToLeftFormat);
        y += 24;
        // Exactly one of this block and the next runs. The number is printed either as plain text
        // or as a barcode with the number beneath it.
        if (AppState.Settings.PrintNumberAsText)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507064135) + System.Convert.ToString(sale.Number), smallFont, Brushes.Black, 280f, y, rightToLeftFormat);
            y += 12;
        }

        if (!AppState.Settings.PrintNumberAsText)
        {
            string number = System.Convert.ToString(sale.Number);
            // The encoded image is scaled into this 280 × 16 box, whatever pixel size it was
            // encoded at.
            RectangleF barcodeBounds = new RectangleF(3f, y, 280f, 16f);
            Image barcodeImage;
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode { Alignment = BarcodeLib.AlignmentPositions.CENTER };
            long parsed = 0;
            // EAN is used only for a number that parses as a long and is 8 or 13 characters long.
            // Everything else is encoded as Code 39 at half the bar height.
            if (long.TryParse(number, out parsed) && ((number.Length == 8) || (number.Length == 13)))
            {
                if (number.Length == 8)
                {
                    barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN8, number.Trim(), Color.Black, Color.White, 150, 50);
                }
                else
                {
                    barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN13, number.Trim(), Color.Black, Color.White, 150, 50);
                }
            }
            else
            {
                barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE39, number.Trim(), Color.Black, Color.White, 150, 25);
            }

            e.Graphics.DrawImage(barcodeImage, barcodeBounds);
            y += 16;
            RectangleF numberBounds = new RectangleF(3f, y, 280f, 16f);
            // Centring changes the shared format, but this is the last text drawn with it in this
            // call, and a new format is built on the next call.
            rightToLeftFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(number, smallFont, Brushes.Black, (numberBounds), rightToLeftFormat);
            y += 12;
        }

    }

}
