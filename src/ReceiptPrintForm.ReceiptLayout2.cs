/*
 * Draws one receipt page onto the print surface in response to a PrintPage event. It stacks
 * sections from top to bottom using a single running y coordinate, which every block reads and
 * then advances by its own height. The form's documentKind and isCopy fields decide which sections
 * appear. Content comes from the form's sale and lineItems fields, plus records fetched on the
 * spot through store, repository, gateway and reader objects. Most text uses a right-to-left
 * format anchored near the right edge of a page about 285 units wide, while a left-to-right format
 * places amounts and mirror labels near the left edge. The order is header, customer block, item
 * table, totals, note, staff name, footer, then either a barcode or the number as text.
 */
using BarcodeLib;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Windows.Forms;

#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0168
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0649

public sealed partial class ReceiptPrintForm : Form
{
    /// <summary>
    /// Handles a single page, and y only ever grows, so any new section must add its own height to
    /// y or it will overlap whatever is drawn next. HasMorePages is never set here, so all content
    /// is drawn onto this one page.
    /// </summary>
    private void DrawReceiptPage(object sender, PrintPageEventArgs e)
    {
        // Starts with no format flags, then gets DirectionRightToLeft below, so text reads right
        // to left and Near alignment anchors each string's leading, right-hand edge at the given
        // x.
        StringFormat rightFormat = new StringFormat(0, 1);
        rightFormat.Alignment = StringAlignment.Near;
        rightFormat.LineAlignment = StringAlignment.Near;
        // National digit substitution shapes digits by the language passed to
        // SetDigitSubstitution, so numbers drawn with this format may not appear as ASCII digits.
        rightFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rightFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        // Same settings as rightFormat except the right-to-left flag; it is used for the left-hand
        // labels and for amounts anchored at small x values.
        StringFormat leftFormat = new StringFormat(0, 1);
        leftFormat.Alignment = StringAlignment.Near;
        leftFormat.LineAlignment = StringAlignment.Near;
        leftFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        // All fonts share one family lookup, and their sizes are in millimetres, so glyph height
        // stays physical whatever the printer resolution; a new set is created for every page
        // printed.
        Font tinyFont = new Font(ResourceStrings.Lookup(507063940), 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font smallFont = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font amountFont = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font smallBoldFont = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font mediumFont = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font mediumBoldFont = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font footerFont = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font largeFont = new Font(ResourceStrings.Lookup(507063940), 6f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font largeBoldFont = new Font(ResourceStrings.Lookup(507063940), 6f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font extraLargeFont = new Font(ResourceStrings.Lookup(507063940), 7f, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font extraLargeBoldFont = new Font(ResourceStrings.Lookup(507063940), 7f, FontStyle.Bold, GraphicsUnit.Millimeter);
        string title = string.Empty;
        // The title depends on documentKind: 1, then 2 or 7, then 3, 4 or 6, then 5. Any other
        // value leaves the title empty, but the title row is still drawn and still takes its
        // height.
        if (documentKind == 1)
        {
            title = ResourceStrings.Lookup(507063651);
            // ShowWebsite swaps in an alternative title only for kind 1, taking it from
            // SaleRepository2.Labels, and for kinds 2 and 7; kinds 3 to 6 ignore it.
            if (ConfigLoader.Options.ShowWebsite)
                title = SaleRepository2.Labels[1];
        }
        else if (documentKind == 2 || documentKind == 7)
        {
            title = ResourceStrings.Lookup(507063694);
            if (ConfigLoader.Options.ShowWebsite)
                title = ResourceStrings.Lookup(507063723);
        }
        else if (documentKind == 3 || documentKind == 6 || documentKind == 4)
        {
            title = ResourceStrings.Lookup(507063790);
        }
        else if (documentKind == 5)
        {
            title = ResourceStrings.Lookup(507063333);
        }

        // A copy gets a prefix lookup in front of the title, and the same flag adds an extra 24
        // units below the title row further down.
        if (isCopy)
            title = ResourceStrings.Lookup(507063414) + title;
        // Page units start at 1; every later coordinate is relative to what was drawn before, not
        // to fixed page positions.
        int y = 1;
        byte[] logoBytes = AppState.Logo;
        // The logo is drawn only when the bytes are non-null and non-empty, and always into a
        // fixed 165×120 box at x 60 regardless of the image's own aspect ratio; y then moves past
        // the box by 121.
        if (logoBytes != null && logoBytes.Length > 0)
        {
            MemoryStream logoStream = new MemoryStream(logoBytes, writable: true);
            logoStream.Write(logoBytes, 0, logoBytes.Length);
            logoStream.Position = 0;
            Image logoImage = Image.FromStream(logoStream, useEmbeddedColorManagement: true);
            // Besides printing, the decoded logo is assigned to the form's BackgroundImage, so
            // drawing a page also changes the form.
            BackgroundImage = logoImage;
            e.Graphics.DrawImage(logoImage, 60, y, 165, 120);
            y += 121;
        }

        // The header record is reloaded for every page printed, through a new FormDataStore
        // instance.
        FormDataStore formDataStore = new FormDataStore();
        FormData formData = formDataStore.LoadRecord();
        // The name is trimmed before the test, so a whitespace-only name is skipped. The country
        // is compared untrimmed, so whitespace alone still prints a row and advances 25.
        if (formData.Name.Trim() != string.Empty)
        {
            e.Graphics.DrawString(formData.Name, mediumBoldFont, Brushes.Black, 270f, y, rightFormat);
            y += 25;
        }

        if (formData.Country != string.Empty)
        {
            e.Graphics.DrawString(formData.Country, mediumFont, Brushes.Black, 270f, y, rightFormat);
            y += 25;
        }

        // The title sits between two copies of the same lookup and is drawn bold at x 240.
        e.Graphics.DrawString(ResourceStrings.Lookup(506994589) + title + ResourceStrings.Lookup(506994589), mediumBoldFont, Brushes.Black, 240f, y, rightFormat);
        y += 24;
        if (isCopy)
            y += 24;
        // Each header row places a right-side label at 265 or 270, a separator lookup and a value,
        // plus a second label at x 5 with its own separator nearer the left; rows are 17 apart.
        // The date and time come from DateTime.Now, so a reprint shows the time of printing rather
        // than the sale time.
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), smallFont, Brushes.Black, 265f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 230f, y, rightFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(), smallFont, Brushes.Black, 220f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507013211), smallFont, Brushes.Black, 5f, y, leftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 50f, y, rightFormat);
        y += 17;
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), smallFont, Brushes.Black, 265f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 230f, y, rightFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), smallFont, Brushes.Black, 220f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507013198), smallFont, Brushes.Black, 5f, y, leftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 50f, y, rightFormat);
        y += 17;
        // The order number and daily number values are right-anchored at x 160, in bold.
        e.Graphics.DrawString(sale.OrderNumber.ToString(), smallBoldFont, Brushes.Black, 160f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 200f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986), smallFont, Brushes.Black, 270f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063453), smallFont, Brushes.Black, 5f, y, leftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 80f, y, rightFormat);
        y += 17;
        e.Graphics.DrawString(sale.DailyNumber.ToString(), smallBoldFont, Brushes.Black, 160f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 200f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191), smallFont, Brushes.Black, 270f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063437), smallFont, Brushes.Black, 5f, y, leftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 80f, y, rightFormat);
        y += 17;
        ItemGateway itemGateway = new ItemGateway();
        // The printed name comes from the item that GetItem returns for the value of
        // ItemGateway.GetMode().
        e.Graphics.DrawString(itemGateway.GetItem(ItemGateway.GetMode()).Name.ToString(), smallBoldFont, Brushes.Black, 160f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 200f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507032264), smallFont, Brushes.Black, 270f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063485), smallFont, Brushes.Black, 5f, y, leftFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 70f, y, rightFormat);
        y += 17;
        // Kinds 3, 4 and 6 add a row for the item found by sale.TableId. Rows in this block are 22
        // apart, not 17.
        if (documentKind == 3 || documentKind == 6 || documentKind == 4)
        {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.TableId);
            // When RuntimeFlags.IsActive is set, one extra row shows the title of the product
            // found by the item's Type, drawn before the item's own name.
            if (RuntimeFlags.IsActive)
            {
                ProductRepository productRepository = new ProductRepository();
                e.Graphics.DrawString(productRepository.FindById(item.Type).Title.ToString(), smallBoldFont, Brushes.Black, 190f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 200f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244), smallFont, Brushes.Black, 270f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507063471), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 80f, y, rightFormat);
                y += 22;
            }

            e.Graphics.DrawString(item.Name, smallBoldFont, Brushes.Black, 190f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 200f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227), smallFont, Brushes.Black, 270f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507013207), smallFont, Brushes.Black, 5f, y, leftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 80f, y, rightFormat);
            y += 22;
        }

        // This 2-unit pen draws every rule and box until the footer replaces it with a 1-unit pen.
        Pen pen = new Pen(Color.Black, 2f);
        string recordText = string.Empty;
        ProductInfo customer = default(ProductInfo);
        // The customer block appears only for a positive CustomerId. It opens with a full-width
        // rule, followed by boxed rows 282 wide and 19 high, spaced 23 apart.
        if (sale.CustomerId > 0)
        {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            AccountService accountService = new AccountService();
            customer = accountService.GetVisit(sale.CustomerId);
            y += 4;
            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), smallFont, Brushes.Black, 280f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
            e.Graphics.DrawString(customer.Name, smallBoldFont, Brushes.Black, 220f, y, rightFormat);
            y += 23;
            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507060740), smallFont, Brushes.Black, 280f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 260f, y, rightFormat);
            e.Graphics.DrawString(customer.Address, smallBoldFont, Brushes.Black, 250f, y, rightFormat);
            // The address row shows the phone at x 125 when one exists, or else the email. Only
            // when both exist does the email get its own boxed row below.
            if (customer.Phone != string.Empty)
                e.Graphics.DrawString(customer.Phone, smallBoldFont, Brushes.Black, 125f, y, rightFormat);
            else if (customer.Email != string.Empty)
            {
                e.Graphics.DrawString(customer.Email, smallBoldFont, Brushes.Black, 125f, y, rightFormat);
            }

            if (customer.Phone != string.Empty && customer.Email != string.Empty)
            {
                y += 23;
                e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
                e.Graphics.DrawString(customer.Email, smallBoldFont, Brushes.Black, 250f, y, rightFormat);
            }

            // The delivery address is chosen by scanning the customer's children for an Id equal
            // to sale.AddressId. With no match, Parent keeps whatever GetVisit returned; with
            // duplicate Ids, the last match wins.
            int addressId = sale.AddressId;
            foreach (AccountInfo account in customer.Children)
            {
                if (account.Id == addressId)
                {
                    customer.Parent = account;
                }
            }

            // Only kinds 2 and 7 print the address detail fields, and each non-empty field gets
            // its own box.
            if (documentKind == 7 || documentKind == 2)
            {
                if (customer.Parent.Level != 0)
                {
                    RecordRepository4 recordRepository = new RecordRepository4();
                    y += 22;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060749), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
                    recordText = recordRepository.GetRecord(customer.Parent.Level).Text;
                    // Row height is estimated rather than measured: characters divided by 25,
                    // rounded to even on .5, plus the number of newline-separated lines, with a
                    // minimum of 1, times 18. For example, 60 characters with no newline gives
                    // round(2.4) = 2, plus 1 = 3, so 54 units.
                    double recordHeight = Math.Round(recordText.Length / 25d, 0);
                    recordHeight += recordText.Split(new char[] { '\n' }).Length;
                    if (recordHeight < 1d)
                        recordHeight = 1d;
                    recordHeight *= 18d;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)recordHeight);
                    RectangleF recordRect = new RectangleF(0f, y, 220f, (int)recordHeight);
                    e.Graphics.DrawString(recordText, smallBoldFont, Brushes.Black, recordRect, rightFormat);
                    // The 22 already added before this row is offset by subtracting 16, so the
                    // 54-unit example moves y by 38 here.
                    y += (int)recordHeight - 16;
                }

                y += 20;
                if (customer.Parent.Name != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060792), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
                    // This uses the same estimate at 19 units per line, and the box is drawn 4
                    // units taller than the text area. A 10-character name gives round(0.4) = 0,
                    // plus 1 line = 19, a 23-unit box, and y then grows by 19 + 8 = 27.
                    double nameHeight = Math.Round(customer.Parent.Name.Length / 25d, 0);
                    nameHeight += customer.Parent.Name.Split(new char[] { '\n' }).Length;
                    if (nameHeight < 1d)
                        nameHeight = 1d;
                    nameHeight *= 19d;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)nameHeight + 4);
                    RectangleF nameRect = new RectangleF(0f, y, 220f, (int)nameHeight);
                    e.Graphics.DrawString(customer.Parent.Name, smallBoldFont, Brushes.Black, nameRect, rightFormat);
                    y += (int)nameHeight;
                    y += 8;
                }

                // Code and description rows use fixed 17- and 18-unit boxes, and each advances y
                // by 21.
                if (customer.Parent.Code != string.Empty)
                {
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 17);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060777), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
                    e.Graphics.DrawString(customer.Parent.Code, smallBoldFont, Brushes.Black, 220f, y, rightFormat);
                    y += 21;
                }

                if (customer.Parent.Description != string.Empty)
                {
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 18);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060824), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
                    e.Graphics.DrawString(customer.Parent.Description, smallBoldFont, Brushes.Black, 220f, y, rightFormat);
                    y += 21;
                }

                if (customer.Parent.Unit != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060811), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 230f, y, rightFormat);
                    // The Unit estimate wraps at 18 characters and uses 17 units per line. For 40
                    // characters on one line: round(2.22) = 2, plus 1 = 3, so 51 units; y then
                    // grows by 51 − 16 + 21 = 56.
                    double unitHeight = Math.Round(customer.Parent.Unit.Length / 18d, 0);
                    unitHeight += customer.Parent.Unit.Split(new char[] { '\n' }).Length;
                    if (unitHeight < 1d)
                        unitHeight = 1d;
                    unitHeight *= 17d;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)unitHeight);
                    RectangleF unitRect = new RectangleF(0f, y, 220f, (int)unitHeight);
                    e.Graphics.DrawString(customer.Parent.Unit, smallBoldFont, Brushes.Black, unitRect, rightFormat);
                    y += (int)unitHeight - 16;
                    y += 21;
                }

                if (customer.Parent.Remarks != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060860), smallFont, Brushes.Black, 280f, y, rightFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 225f, y, rightFormat);
                    // Unlike the fields above, Remarks adds no term for newlines, so explicit line
                    // breaks do not enlarge its box. Its text area is also narrower, at 215 units.
                    double remarksHeight = Math.Round(customer.Parent.Remarks.Length / 18d, 0);
                    if (remarksHeight < 1d)
                        remarksHeight = 1d;
                    remarksHeight *= 17d;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)remarksHeight);
                    RectangleF remarksRect = new RectangleF(0f, y, 215f, (int)remarksHeight);
                    e.Graphics.DrawString(customer.Parent.Remarks, smallBoldFont, Brushes.Black, remarksRect, rightFormat);
                    y += (int)remarksHeight - 16;
                    y += 21;
                }

                // Size has no label. It is drawn across a 280-unit text area at 25 characters and
                // 20 units per estimated line.
                if (customer.Parent.Size.ToString() != string.Empty)
                {
                    double sizeHeight = Math.Round(customer.Parent.Size.Length / 25d, 0);
                    if (sizeHeight < 1d)
                        sizeHeight = 1d;
                    sizeHeight *= 20d;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)sizeHeight);
                    RectangleF sizeRect = new RectangleF(0f, y, 280f, (int)sizeHeight);
                    e.Graphics.DrawString(customer.Parent.Size, smallBoldFont, Brushes.Black, sizeRect, rightFormat);
                    y += (int)sizeHeight - 16;
                    y += 19;
                }
            }

            // The delivery time row appears only inside the customer block, and only when
            // DeliveryTime differs from the sale's Date. It shows the short date, a separator
            // lookup and the short time.
            if (sale.Date != sale.DeliveryTime)
            {
                y += 22;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060881), smallFont, Brushes.Black, 280f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 200f, y, rightFormat);
                e.Graphics.DrawString(sale.DeliveryTime.ToShortDateString() + ResourceStrings.Lookup(507008502) + sale.DeliveryTime.ToShortTimeString(), smallBoldFont, Brushes.Black, 190f, y, rightFormat);
            }
        }

        // A full-width rule is followed by two header rows for the item table. Each has five
        // columns, at x near 284, 140, 100 to 105 and 70 to 74 right-to-left, plus one near x 3
        // left-to-right, and each row is 20 units tall.
        y += 18;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 5;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018623), smallFont, Brushes.Black, 284f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655), smallFont, Brushes.Black, 140f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018673), smallFont, Brushes.Black, 100f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015041), smallFont, Brushes.Black, 70f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507060979), smallFont, Brushes.Black, 3f, y, leftFormat);
        y += 16;
        y += 2;
        y += 2;
        e.Graphics.DrawString(ResourceStrings.Lookup(507063505), smallFont, Brushes.Black, 284f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063492), smallFont, Brushes.Black, 140f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063498), smallFont, Brushes.Black, 105f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063537), smallFont, Brushes.Black, 74f, y, rightFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507063525), smallFont, Brushes.Black, 2f, y, leftFormat);
        y += 16;
        y += 2;
        y += 2;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;
        // The item name wraps inside a 143-wide area from x 140. Row height is round(length / 13)
        // with a minimum of 1, times 19, so 30 characters gives round(2.31) = 2, or 38 units, and
        // 5 characters gives 0, clamped to 1, or 19 units. The other columns are drawn only at the
        // row's top line.
        for (int i = 0; i < lineItems.Length; i++)
        {
            double rowHeight = Math.Round(lineItems[i].ItemName.Length / 13d, 0);
            if (rowHeight < 1d)
                rowHeight = 1d;
            rowHeight *= 19d;
            RectangleF itemNameRect = new RectangleF(140f, y, 143f, (int)rowHeight);
            e.Graphics.DrawString(lineItems[i].ItemName, smallFont, Brushes.Black, itemNameRect, rightFormat);
            e.Graphics.DrawString(lineItems[i].Quantity.ToString(), smallFont, Brushes.Black, 140f, y, rightFormat);
            e.Graphics.DrawString(lineItems[i].UnitName, smallBoldFont, Brushes.Black, 95f, y, rightFormat);
            // Price and line total are rounded to two decimals and shown with default ToString,
            // unlike the totals below, which use a format-string lookup.
            e.Graphics.DrawString(Math.Round(lineItems[i].Price, 2).ToString(), amountFont, Brushes.Black, 68f, y, rightFormat);
            e.Graphics.DrawString(Math.Round(lineItems[i].Quantity * lineItems[i].Price, 2).ToString(), amountFont, Brushes.Black, 2f, y, leftFormat);
            y += (int)rowHeight;
            // A discount line adds 19 units, but only when the setting does not hide line
            // discounts and the item's discount is positive.
            if (!AppState.Settings.HideLineDiscounts)
                if (lineItems[i].Discount > 0d)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060962) + Math.Round(lineItems[i].Discount, 2).ToString(), amountFont, Brushes.Black, 5f, y, leftFormat);
                    y += 19;
                }
        }

        // The service charge prints either here, among the items, or in the totals block below,
        // depending on Logo. The two conditions are exact opposites, so it never
        // prints twice. The zero test compares ToString() output with a resource string, so its
        // result depends on the current culture's number format.
        if (ConfigLoader.Options.Logo == ResourceStrings.Lookup(507060503))
            if (sale.ServiceCharge.ToString() != ResourceStrings.Lookup(507010920))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060485), smallFont, Brushes.Black, 280f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), smallFont, Brushes.Black, 140f, y, rightFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), smallBoldFont, Brushes.Black, 90f, y, rightFormat);
                e.Graphics.DrawString(sale.ServiceCharge.ToString(), smallFont, Brushes.Black, 2f, y, leftFormat);
                y += 20;
            }

        // A full-width rule closes the item table before the totals.
        y += 2;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;
        // Kind 5 skips the whole totals block. The else branch below adds only a 20-unit gap.
        if (!(documentKind == 5))
        {
            // The subtotal row appears only when Discount is nonzero, and it rebuilds the
            // pre-adjustment amount. For example, Total 100, delivery 6, service 4, tax 5 and
            // discount 10 gives 100 − 6 − 4 − 5 + 10 = 95.
            if (!(sale.Discount == 0.0))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202), smallFont, Brushes.Black, 160f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 150f, y, rightFormat);
                e.Graphics.DrawString((sale.Total - sale.DeliveryCharge - sale.ServiceCharge - sale.Tax + sale.Discount).ToString(), smallBoldFont, Brushes.Black, 65f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507063531), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 60f, y, leftFormat);
                y += 16;
            }

            // Kinds 2 and 7 always print the delivery charge row, even when it is zero.
            if (documentKind == 7 || documentKind == 2)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507064008), smallFont, Brushes.Black, 60f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 55f, y, leftFormat);
                e.Graphics.DrawString(sale.DeliveryCharge.ToString(ResourceStrings.Lookup(507006910)), smallBoldFont, Brushes.Black, 5f, y, leftFormat);
                y += 20;
            }

            if (ConfigLoader.Options.Logo != ResourceStrings.Lookup(507060503))
                if (sale.ServiceCharge.ToString() != ResourceStrings.Lookup(507010920))
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060513), smallFont, Brushes.Black, 160f, y, leftFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 155f, y, leftFormat);
                    e.Graphics.DrawString(sale.ServiceCharge.ToString(ResourceStrings.Lookup(507006910)), smallBoldFont, Brushes.Black, 65f, y, leftFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507063071), smallFont, Brushes.Black, 5f, y, leftFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 60f, y, leftFormat);
                    y += 20;
                }

            // The discount row uses the culture-dependent text test, while the subtotal row above
            // uses a numeric test, so each decides on its own whether Discount is present.
            if (sale.Discount.ToString() != ResourceStrings.Lookup(507010920))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507049598), smallFont, Brushes.Black, 160f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 155f, y, leftFormat);
                e.Graphics.DrawString(sale.Discount.ToString(ResourceStrings.Lookup(507006910)), smallBoldFont, Brushes.Black, 85f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507063041), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 80f, y, leftFormat);
                y += 20;
            }

            // The tax row follows the same text test and layout as the discount row, with the
            // value at x 85.
            if (sale.Tax.ToString() != ResourceStrings.Lookup(507010920))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060560), smallFont, Brushes.Black, 160f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 155f, y, leftFormat);
                e.Graphics.DrawString(sale.Tax.ToString(ResourceStrings.Lookup(507006910)), smallBoldFont, Brushes.Black, 85f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(506991755), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 80f, y, leftFormat);
                y += 20;
            }

            // The condition reduces to "any of discount, service charge, delivery charge or tax is
            // nonzero". When it holds, a short rule is drawn across only the left 100 units, above
            // the total.
            if (!(sale.Discount == 0.0 && sale.ServiceCharge == 0.0 && sale.DeliveryCharge == 0.0) || !(sale.Tax == 0.0))
            {
                y += 2;
                e.Graphics.DrawLine(pen, 1, y, 100, y);
                y += 2;
            }

            // The total is the one amount drawn in mediumFont, formatted with the same
            // format-string lookup as the other totals.
            e.Graphics.DrawString(ResourceStrings.Lookup(507060348), smallBoldFont, Brushes.Black, 160f, y, leftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 155f, y, leftFormat);
            e.Graphics.DrawString(sale.Total.ToString(ResourceStrings.Lookup(507006910)), mediumFont, Brushes.Black, 85f, y, leftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507017013), smallBoldFont, Brushes.Black, 5f, y, leftFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 80f, y, leftFormat);
            y += 20;
            // A paid marker is added only for kinds 2 and 7 when the sale is flagged as paid.
            if (sale.IsPaid && (documentKind == 7 || documentKind == 2))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060329), smallBoldFont, Brushes.Black, 5f, y, leftFormat);
                y += 20;
            }

            // Paid and change rows print for kinds 1 and 6 when Paid is not null, and both use
            // default ToString with no format string.
            if (sale.Paid != null)
            if (documentKind == 1 || documentKind == 6)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060414), smallFont, Brushes.Black, 160f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 155f, y, leftFormat);
                e.Graphics.DrawString(sale.Paid.ToString(), smallFont, Brushes.Black, 65f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507063089), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 60f, y, leftFormat);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060426), smallFont, Brushes.Black, 160f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, Brushes.Black, 155f, y, leftFormat);
                e.Graphics.DrawString(sale.ChangeAmount.ToString(), smallFont, Brushes.Black, 65f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507063076), smallFont, Brushes.Black, 5f, y, leftFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 60f, y, leftFormat);
                y += 20;
            }
        }
        else
            y += 20;

        // Testing against the empty string does not throw when Note is null; a null Note simply
        // fails the second test. Kind 7 never prints the note section.
        if (sale.Note != string.Empty && sale.Note != null && !(documentKind == 7))
        {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
            e.Graphics.DrawString(ResourceStrings.Lookup(507063081), smallBoldFont, Brushes.Black, 175f, y, rightFormat);
            y += 16;
            y += 2;
            e.Graphics.DrawLine(pen, 120, y, 180, y);
            y += 2;
            // The note estimate wraps at 40 characters, plus newline-separated lines, at 17 units
            // each. For example, 100 characters over two lines gives round(2.5) = 2 (rounded to
            // even), plus 2 = 4 lines, or 68 units.
            double notesHeight = Math.Round(sale.Note.Length / 40d, 0);
            notesHeight += sale.Note.Split(new char[] { '\n' }).Length;
            if (notesHeight < 1d)
                notesHeight = 1d;
            notesHeight *= 17d;
            RectangleF notesRect = new RectangleF(0f, y, 285f, (int)notesHeight);
            e.Graphics.DrawString(sale.Note, smallBoldFont, Brushes.Black, notesRect, rightFormat);
            y += (int)notesHeight;
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 2853, y);
            y += 2;
        }

        string userName = string.Empty;
        // Kind 7 prints the name found by sale.DriverId, and kind 4 prints the name found by
        // WaiterId when it is nonzero. Both fill userName and advance y by 22.
        if (documentKind == 7)
        {
            CredentialReader credentialReader = new CredentialReader();
            userName = credentialReader.GetById(sale.DriverId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507064073), smallFont, Brushes.Black, 280f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 200f, y, rightFormat);
            e.Graphics.DrawString(userName, smallBoldFont, Brushes.Black, 190f, y, rightFormat);
            y += 22;
        }

        if (documentKind == 4 && sale.WaiterId != 0)
        {
            CredentialReader credentialReader = new CredentialReader();
            userName = credentialReader.GetById(sale.WaiterId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507032313), smallFont, Brushes.Black, 280f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallBoldFont, Brushes.Black, 200f, y, rightFormat);
            e.Graphics.DrawString(userName, smallBoldFont, Brushes.Black, 190f, y, rightFormat);
            y += 22;
        }

        // PrintNumberAsText selects the tiny text line here, and its negation selects the barcode
        // further down, so exactly one of the two ever prints.
        if (AppState.Settings.PrintNumberAsText)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507064135) + sale.InvoiceNumber.ToString(), tinyFont, Brushes.Black, 280f, y, rightFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507063158), tinyFont, Brushes.Black, 5f, y, leftFormat);
            y += 12;
        }

        // The footer switches to a 1-unit pen for its rules, and that thinner pen stays in effect
        // for the rest of the method.
        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            pen = new Pen(Color.Black, 1f);
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
            // Length / 40 is integer division, done before the conversion to float. So 90
            // characters on one line gives 2, plus 1 = 3, times 20 = 60 units.
            float footerHeight = AppState.Settings.FooterText.ToString().Length / 40;
            footerHeight += AppState.Settings.FooterText.Split(new char[] { '\n' }).Length;
            if (footerHeight < 1f)
                footerHeight = 1f;
            footerHeight *= 20f;
            RectangleF footerRect = new RectangleF(0f, y, 285f, footerHeight);
            // Changing Alignment mutates the shared rightFormat, so this string and any later use
            // of rightFormat are centred within their rectangle rather than anchored at one edge.
            rightFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(AppState.Settings.FooterText, footerFont, Brushes.Black, footerRect, rightFormat);
            y += (int)footerHeight;
            y += 4;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
        }

        if (!AppState.Settings.PrintNumberAsText)
        {
            // The encoded value is the invoice number's default string form, trimmed before
            // encoding.
            string code = sale.InvoiceNumber.ToString();
            RectangleF barcodeRect = new RectangleF(3f, y, 280f, 16f);
            Image barcodeImage;
            Barcode barcode = new Barcode();
            barcode.Alignment = AlignmentPositions.CENTER;
            long parsedCode = 0;
            // EAN-8 or EAN-13 is chosen only when the whole string parses as a long and is 8 or 13
            // characters long. Everything else becomes CODE39 at half the
            // image height. Either image is then scaled into the 280×16 rectangle.
            if (long.TryParse(code, out parsedCode) && (code.Length == 8 || code.Length == 13))
            {
                if (code.Length == 8)
                    barcodeImage = barcode.Encode(TYPE.EAN8, code.Trim(), Color.Black, Color.White, 150, 50);
                else
                    barcodeImage = barcode.Encode(TYPE.EAN13, code.Trim(), Color.Black, Color.White, 150, 50);
            }
            else
            {
                barcodeImage = barcode.Encode(TYPE.CODE39, code.Trim(), Color.Black, Color.White, 150, 25);
            }

            // The barcode image is scaled into the 280×16 rectangle whatever size it was encoded
            // at. The number is then printed centred in tiny text beneath it.
            e.Graphics.DrawImage(barcodeImage, barcodeRect);
            y += 16;
            RectangleF codeRect = new RectangleF(3f, y, 280f, 16f);
            rightFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(code, tinyFont, Brushes.Black, codeRect, rightFormat);
            y += 12;
        }
        // The last line is drawn in tiny text at x 0, left-to-right, at the final y; nothing is
        // drawn after it.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064190), tinyFont, Brushes.Black, 0f, y, leftFormat);
    }
}
