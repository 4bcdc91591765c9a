/*
 * Draws a receipt page inside a PrintPage handler of a partial Form, stacking every section from
 * top to bottom with a single running y coordinate. Each block draws at the current y and then
 * advances it, either by a fixed step or by a height estimated from the text's length and line
 * breaks, so changing one block's advance shifts everything below it. The documentKind value
 * chooses the title and which optional blocks appear. The sale, lineItems and isCopy members,
 * together with AppState and ConfigLoader settings, supply the content. Two StringFormat objects
 * are shared across the page, and the footer and barcode steps switch the right-to-left one to
 * centered alignment for everything drawn after them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class ReceiptPrintForm : Form
{
    /// <summary>
    /// الريسيت الحراري 8سم
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PrintReceiptPage2(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // استخدام الخط العربي
        System.Drawing.StringFormat rtlFormat = new System.Drawing.StringFormat(0, 1);
        // The DirectionRightToLeft flag is set below, so Near alignment starts each string at the
        // right and runs it leftward from the given x. That is why labels are anchored near x 280
        // and their values at smaller x.
        rtlFormat.Alignment = StringAlignment.Near;
        rtlFormat.LineAlignment = StringAlignment.Near;

        // Digits drawn with this format can take the national digit shapes for the given language
        // instead of ASCII digits. The left-to-right format below gets the same substitution, so
        // amounts in either column are shaped alike.
        rtlFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        rtlFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        // استخدام اللغة الانجليزية
        System.Drawing.StringFormat ltrFormat = new System.Drawing.StringFormat(0, 1);
        // This format has no direction flag, so strings start at the given x and run rightward. It
        // is used for the amount column anchored at x 2 to 5 and for the left-side summary rows.
        ltrFormat.Alignment = StringAlignment.Near;
        ltrFormat.LineAlignment = StringAlignment.Near;
        ltrFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);

        // All seven fonts use one family from ResourceStrings and are sized in millimetres, so
        // their printed size does not follow the Graphics page unit. fontNumbers repeats
        // fontSmall's size and style, and fontFooter repeats fontMediumBold's.
        System.Drawing.Font fontTiny = new Font(ResourceStrings.Lookup(507063940), 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
        System.Drawing.Font fontSmall = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        System.Drawing.Font fontNumbers = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
        System.Drawing.Font fontSmallBold = new Font(ResourceStrings.Lookup(507063940), 4f, FontStyle.Bold, GraphicsUnit.Millimeter);
        System.Drawing.Font fontMedium = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Regular, GraphicsUnit.Millimeter);
        System.Drawing.Font fontMediumBold = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Bold, GraphicsUnit.Millimeter);
        System.Drawing.Font fontFooter = new Font(ResourceStrings.Lookup(507063940), 5f, FontStyle.Bold, GraphicsUnit.Millimeter);


        // The title stays empty for any documentKind outside 1 to 7, yet the framed title line
        // below is still drawn. Kinds 3, 4 and 6 append Labels[3], and kind 5 uses a single fixed
        // lookup.
        string title = string.Empty;
        if (documentKind == 1)
        {
            title = ResourceStrings.Lookup(507063985);
            title += SaleRepository2.Labels[1];
            // For kind 1, ShowWebsite replaces the looked-up prefix plus label with the label
            // alone.
            if (ConfigLoader.Options.ShowWebsite)
                title = SaleRepository2.Labels[1];
        }
        else if (documentKind == 2 || documentKind == 7)
        {
            title = ResourceStrings.Lookup(507061046);
            if (ConfigLoader.Options.ShowWebsite)
                title = ResourceStrings.Lookup(507061033);
        }
        else if (documentKind == 6 || documentKind == 3 || documentKind == 4)
        {
            title = ResourceStrings.Lookup(507063985);
            title += SaleRepository2.Labels[3];
        }
        else if (documentKind == 5)
        {
            title = ResourceStrings.Lookup(507061101);
        }
        // This runs after every branch, so the copy prefix goes in front of whichever title was
        // chosen, including an empty one.
        if (isCopy)
            title = ResourceStrings.Lookup(507061134) + title;

        // أعلى الفاتورة
        int y = 1;
        // The logo block is skipped for a null or empty byte array, which leaves y at 1 before the
        // fixed 25-unit step below.
        if (AppState.Logo != null && AppState.Logo.Length > 0)
        {
            byte[] logoBytes = AppState.Logo;
            System.IO.MemoryStream logoStream = new System.IO.MemoryStream(logoBytes, true);
            logoStream.Write(logoBytes, 0, logoBytes.Length);
            logoStream.Position = 0;
            System.Drawing.Image logoImage = System.Drawing.Image.FromStream(logoStream, true);

            // Besides being printed, the decoded image becomes the form's background image. It is
            // drawn scaled into a fixed 165 by 120 box at x 60, whatever its own size, and y then
            // moves by the box height plus one, to 122.
            this.BackgroundImage = logoImage;
            e.Graphics.DrawImage(logoImage, 60, y, 165, 120);
            y += 120 + 1;
        }

        // This is a fixed gap before the header text. Without a logo the first header line lands
        // at y 26; with a logo it lands at 147.
        y += 25;

        // The header record is loaded from FormDataStore each time a page is printed.
        FormDataStore headerStore = new FormDataStore();
        FormData header = headerStore.LoadRecord();
        // Name is trimmed before the emptiness test, so a name made only of spaces is skipped.
        // Country is compared untrimmed, so a whitespace-only country still takes a 25-unit line.
        if (header.Name.Trim() != string.Empty)
        {
            e.Graphics.DrawString(header.Name, fontMediumBold, System.Drawing.Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);
            y += 25;
        }
        if (header.Country != string.Empty)
        {
            e.Graphics.DrawString(header.Country, fontMedium, System.Drawing.Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);
            y += 25;
        }

        // The title is wrapped by the same looked-up string on both sides and is anchored at x 240
        // instead of the 270 used by the header lines.
        e.Graphics.DrawString(ResourceStrings.Lookup(507063980) + title + ResourceStrings.Lookup(507063980), fontMediumBold, System.Drawing.Brushes.Black, 240f, Convert.ToSingle(y), rtlFormat);

        y += 24;
        // This row shows the moment of printing from DateTime.Now, not a date stored on the sale.
        // The string looked up by 507061177 is reused between labels and values throughout the
        // page.
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), fontSmall, Brushes.Black, 265f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(System.DateTime.Now.ToShortDateString(), fontSmall, Brushes.Black, 220f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), fontSmall, Brushes.Black, 115f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 85f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(System.DateTime.Now.ToShortTimeString(), fontSmall, Brushes.Black, 75f, Convert.ToSingle(y), rtlFormat);

        y += 17;
        // The value at x 210 and the separator at 215 both run leftward from their anchors. The
        // separator therefore sits just right of the value, and the label starting at 270 ends to
        // the right of both.
        e.Graphics.DrawString(sale.Number.ToString(), fontSmallBold, Brushes.Black, 210f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 215f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986), fontSmall, Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);

        y += 17;
        e.Graphics.DrawString(sale.Sequence.ToString(), fontSmallBold, Brushes.Black, 210f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 215f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191), fontSmall, Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);

        ItemGateway itemGateway = new ItemGateway();
        // y is not advanced before this call, so the item name shares the sequence row and sits in
        // the left half at x 115.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064019) + itemGateway.GetItem(ItemGateway.GetMode()).Name.ToString(), fontSmall, Brushes.Black, 115f, Convert.ToSingle(y), rtlFormat);

        y += 20;

        // For kinds 3, 4 and 6 the item is looked up by sale.ItemId. When RuntimeFlags.IsActive is
        // set, a row naming the product for item.Type comes first, and each row takes 22 units.
        if (documentKind == 3 || documentKind == 6 || documentKind == 4)
        {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.ItemId);

            if (RuntimeFlags.IsActive)
            {
                ProductRepository productRepository = new ProductRepository();
                e.Graphics.DrawString(productRepository.FindById(item.Type).Name.ToString(), fontSmallBold, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244), fontSmall, Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);

                y += 22;
            }

            e.Graphics.DrawString(item.Name.ToString(), fontSmallBold, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227), fontSmall, Brushes.Black, 270f, Convert.ToSingle(y), rtlFormat);

            y += 22;
        }

        // This width-2 pen draws every rule and frame until the footer replaces it.
        System.Drawing.Pen pen = new Pen(Color.Black, 2);


        string tripDescription = string.Empty;
        // account is declared outside the account block, so it keeps its default when
        // sale.AccountId is zero or negative. Every account, trip and travel-date row below is
        // drawn only for a positive id.
        ProductInfo account = default(ProductInfo);
        if (sale.AccountId > 0)
        {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);

            AccountService accountService = new AccountService();
            account = accountService.GetVisit(sale.AccountId);

            y += 4;
            // Each account row is framed by a 282 by 19 box at the current y, and the 23-unit step
            // that follows leaves a 4-unit gap between boxes.
            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(account.Name.ToString(), fontSmallBold, Brushes.Black, 220f, Convert.ToSingle(y), rtlFormat);

            y += 23;
            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507060740), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 260f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(account.Address.ToString(), fontSmallBold, Brushes.Black, 250f, Convert.ToSingle(y), rtlFormat);
            // Only one contact value goes on the address row at x 125: the phone if it is
            // non-empty, otherwise the email.
            if (account.Phone.ToString() != string.Empty)
                e.Graphics.DrawString(account.Phone.ToString(), fontSmallBold, Brushes.Black, 125f, Convert.ToSingle(y), rtlFormat);
            else if (account.Email.ToString() != string.Empty)
            {
                e.Graphics.DrawString(account.Email.ToString(), fontSmallBold, Brushes.Black, 125f, Convert.ToSingle(y), rtlFormat);
            }

            // y moves by 23 on either path. When both phone and email exist, the email is boxed at
            // the new y, and y moves past it unless the trip rows below add their own spacing.
            if (account.Phone.ToString() != string.Empty && account.Email.ToString() != string.Empty)
            {
                y += 23;
                e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
                e.Graphics.DrawString(account.Email.ToString(), fontSmallBold, Brushes.Black, 250f, Convert.ToSingle(y), rtlFormat);
                if (documentKind != 7 && documentKind != 2)
                    y += 23;
            }
            else
                y += 23;

            // Every child is scanned for the one whose Id equals sale.SubAccountId, and that child
            // is stored in Parent. With duplicate ids the last match wins; with no match, Parent
            // keeps whatever GetVisit returned, and the trip rows read that.
            int subAccountId = sale.SubAccountId;
            foreach (AccountInfo child in account.Children)
            {
                if (child.Id == subAccountId)
                {
                    account.Parent = child;
                }
            }

            // Trip rows are drawn for kinds 2 and 7 only. Each row appears only when its own
            // source value is non-empty, and all of them read from the Parent chosen above.
            if (documentKind == 7 || documentKind == 2)
            {
                // وصف الرحلة
                if (account.Parent.Level != 0)
                {
                    RecordRepository4 recordRepository = new RecordRepository4();
                    y += 22;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060749), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);

                    // Level, already checked to be non-zero, serves as the record id for the
                    // description lookup.
                    tripDescription = recordRepository.GetRecord(account.Parent.Level).Description.ToString();

                    // The estimated line count is the length divided by 25, rounded, plus the
                    // number of newline-separated segments, with a minimum of one; the height is
                    // 18 units per line. A 60-character text with one line break gives round(2.4)
                    // = 2 plus 2 segments, 4 lines, 72 high. y then moves by 72 - 16 = 56, plus
                    // the 20 added after the block.
                    double descriptionHeight = System.Math.Round(tripDescription.Length / 25d, 0);
                    descriptionHeight += tripDescription.Split('\n').Length;
                    if (descriptionHeight < 1)
                        descriptionHeight = 1;

                    descriptionHeight *= 18;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)descriptionHeight);
                    // The text rectangle spans x 0 to 220, which keeps it clear of the label at
                    // the right, while the frame spans the full 282 width.
                    System.Drawing.RectangleF descriptionRect = new RectangleF(0, y, 220, Convert.ToInt32(descriptionHeight));
                    e.Graphics.DrawString(tripDescription, fontSmallBold, Brushes.Black, descriptionRect, rtlFormat);

                    y += (int)descriptionHeight - 16;
                }

                // This is applied whether or not the description printed, so kinds 2 and 7 always
                // get this 20-unit gap before the destination row.
                y += 20;
                // وجهة الرحلة
                if (account.Parent.Name.ToString() != string.Empty)
                {

                    e.Graphics.DrawString(ResourceStrings.Lookup(507060792), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);

                    // The destination uses the same estimate with 19 units per line. Its frame
                    // gets 4 extra units of height, and y moves by the full height plus 8 instead
                    // of height minus 16. A 30-character single-line name gives round(1.2) + 1 = 2
                    // lines: 38 high, framed at 42, with y advancing 46.
                    double nameHeight = System.Math.Round(account.Parent.Name.Length / 25d, 0);
                    nameHeight += account.Parent.Name.Split('\n').Length;
                    if (nameHeight < 1)
                        nameHeight = 1;

                    nameHeight *= 19;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)nameHeight + 4);
                    System.Drawing.RectangleF nameRect = new RectangleF(0, y, 220, Convert.ToInt32(nameHeight));
                    e.Graphics.DrawString(account.Parent.Name.ToString(), fontSmallBold, Brushes.Black, nameRect, rtlFormat);

                    y += (int)nameHeight;

                    y += 8;
                }
                // وكيل الخطوط
                if (account.Parent.Code.ToString() != string.Empty)
                {
                    // These are fixed-height rows, 17 high here and 18 for the next one, each
                    // followed by a 21-unit step.
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 17);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060777), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(account.Parent.Code.ToString(),
                        fontSmallBold, Brushes.Black, 220f, Convert.ToSingle(y), rtlFormat);

                    y += 21;
                }
                // رقم اللوحة
                if (account.Parent.Description.ToString() != string.Empty)
                {
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 18);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060824), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(account.Parent.Description.ToString(),
                        fontSmallBold, Brushes.Black, 220f, Convert.ToSingle(y), rtlFormat);

                    y += 21;
                }
                //اسم السائق
                if (account.Parent.Unit.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060811), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 230f, Convert.ToSingle(y), rtlFormat);

                    // This value wraps at about 18 characters per line, 17 units each, and y moves
                    // by height - 16 + 21. A 10-character single-line value gives round(0.56) = 1
                    // plus 1 segment, 2 lines, 34 high, so y advances 39.
                    double unitHeight = System.Math.Round(account.Parent.Unit.Length / 18d, 0);
                    unitHeight += account.Parent.Unit.Split('\n').Length;
                    if (unitHeight < 1)
                        unitHeight = 1;

                    unitHeight *= 17;

                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)unitHeight);
                    System.Drawing.RectangleF unitRect = new RectangleF(0, y, 220, Convert.ToInt32(unitHeight));
                    e.Graphics.DrawString(account.Parent.Unit.ToString(), fontSmallBold, Brushes.Black, unitRect, rtlFormat);

                    y += (int)unitHeight - 16;

                    y += 21;
                }
                // موبايل السائق
                if (account.Parent.Mobile.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060860), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 225f, Convert.ToSingle(y), rtlFormat);

                    // Unlike the other estimates, this one ignores line breaks. A 9-character
                    // value gives 9/18 = 0.5, which Math.Round takes to the even 0, then clamps to
                    // 1: the box is 17 high and y advances 22.
                    double mobileHeight = System.Math.Round(account.Parent.Mobile.Length / 18d, 0);
                    if (mobileHeight < 1)
                        mobileHeight = 1;

                    mobileHeight *= 17;

                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)mobileHeight);
                    // This text rectangle is 215 wide, five less than the others, matching the
                    // separator anchored at 225 instead of 230.
                    System.Drawing.RectangleF mobileRect = new RectangleF(0, y, 215, Convert.ToInt32(mobileHeight));
                    e.Graphics.DrawString(account.Parent.Mobile.ToString(), fontSmallBold, Brushes.Black, mobileRect, rtlFormat);

                    y += (int)mobileHeight - 16;

                    y += 21;
                }
                // ملاحظة
                if (account.Parent.Size.ToString() != string.Empty)
                {
                    // This row has no label, so its text rectangle spans 280 units. The height is
                    // 20 per estimated 25-character line, with no count of line breaks, and y then
                    // advances by height - 16 + 19.
                    double sizeHeight = System.Math.Round(account.Parent.Size.Length / 25d, 0);
                    if (sizeHeight < 1)
                        sizeHeight = 1;

                    sizeHeight *= 20;

                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)sizeHeight);
                    System.Drawing.RectangleF sizeRect = new RectangleF(0, y, 280, Convert.ToInt32(sizeHeight));
                    e.Graphics.DrawString(account.Parent.Size.ToString(), fontSmallBold, Brushes.Black, sizeRect, rtlFormat);

                    y += (int)sizeHeight - 16;

                    y += 19;
                }

            }
            // This check is still inside the positive-account block, so a differing travel date
            // prints only for sales with an account. The date and time are joined by a looked-up
            // separator.
            if (sale.Date != sale.TravelDate)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060881), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.TravelDate.ToShortDateString() + ResourceStrings.Lookup(507008502) + sale.TravelDate.ToShortTimeString(), fontSmallBold, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);

                y += 22;
            }
        }

        // This is the column header row of the item table. The last header uses the left-to-right
        // format at x 3, so it lines up with the amounts drawn from x 2.
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 5;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018623), fontSmall, Brushes.Black, 284f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655), fontSmall, Brushes.Black, 140f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018673), fontSmall, Brushes.Black, 105f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507015041), fontSmall, Brushes.Black, 70f, Convert.ToSingle(y), rtlFormat);
        e.Graphics.DrawString(ResourceStrings.Lookup(507060979), fontSmall, Brushes.Black, 3f, Convert.ToSingle(y), ltrFormat);


        // These three steps add 20 in total, making the header row 20 high before the second rule.
        y += 16;
        y += 2;
        y += 2;

        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;

        for (int i = 0; i < lineItems.Length; i++)
        {
            // Item names wrap inside a 143-wide rectangle from x 140 to 283, at about 13
            // characters per line and 19 units each. A 20-character name gives round(1.54) = 2
            // lines and a 38-unit row; the numeric columns are drawn once, at the row's top y.
            double rowHeight = System.Math.Round(lineItems[i].Name.Length / 13d, 0);
            if (rowHeight < 1)
                rowHeight = 1;
            rowHeight *= 19;

            System.Drawing.RectangleF itemNameRect = new RectangleF(140, y, 143, Convert.ToInt32(rowHeight));
            e.Graphics.DrawString(lineItems[i].Name.ToString(), fontSmall, Brushes.Black, itemNameRect, rtlFormat);

            e.Graphics.DrawString(lineItems[i].Quantity.ToString(), fontSmall, Brushes.Black, 140f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(lineItems[i].Unit, fontSmallBold, Brushes.Black, 97f, Convert.ToSingle(y), rtlFormat);
            // Price and line total are rounded to two decimals only for display. The line total is
            // computed here from quantity times price and drawn left-to-right from x 2.
            e.Graphics.DrawString(System.Math.Round(lineItems[i].Price, 2).ToString(), fontNumbers, Brushes.Black, 70f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(System.Math.Round(lineItems[i].Quantity * lineItems[i].Price, 2).ToString(), fontNumbers, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

            y += (int)rowHeight;

            // The discount line is drawn below the row only when line discounts are not hidden and
            // this line's discount is positive, and it adds 19 units.
            if (AppState.Settings.HideLineDiscounts == false)
            {
                if (lineItems[i].Discount > 0)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060962) + System.Math.Round(lineItems[i].Discount, 2).ToString(), fontNumbers, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);
                    y += 19;
                }
            }
        }

        // أجرة الرجوع
        if (ConfigLoader.Options.Logo == ResourceStrings.Lookup(507060503))
        {
            // This row and the fare row in the summary test the same Options.Logo comparison in
            // opposite ways, so the fare prints in at most one of the two places. Both compare the
            // fare's string form against a looked-up string, not a number.
            if (sale.Fare.ToString() != ResourceStrings.Lookup(507010920))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060485), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), fontSmall, Brushes.Black, 140f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), fontSmallBold, Brushes.Black, 90f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.Fare.ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                y += 20;
            }
        }

        // This rule closes the item table, with 2 units of padding on each side.
        y += 2;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;

        // Kind 5 skips the whole totals section and gets only a 20-unit gap.
        if (documentKind != 5)
        {
            // هامش ربح الطلبية
            if (sale.Margin != 0)
            {
                // This figure is drawn at the right after moving down 16, but y is not advanced
                // afterwards, so the left-side rows below start on the same line. With Total 100,
                // Paid 30, Fare 10, Deposit 5 and Margin 2 it prints 57.
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202), fontSmallBold, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString((sale.Total - sale.Paid - sale.Fare - sale.Deposit + sale.Margin).ToString(), fontSmallBold, Brushes.Black, 180f, Convert.ToSingle(y), rtlFormat);

            }
            // دفعة
            if (documentKind == 7 || documentKind == 2)
            {
                // The left-side summary rows are all left-to-right: label at x 60, separator at
                // 55, and the value formatted with the looked-up format string from x 5. Each row
                // adds 20.
                e.Graphics.DrawString(ResourceStrings.Lookup(507064008), fontSmall, Brushes.Black, 60f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 55f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(sale.Paid.ToString(ResourceStrings.Lookup(507006910)), fontSmallBold, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);
                y += 20;
            }
            // أجرة الدهاب
            if (ConfigLoader.Options.Logo != ResourceStrings.Lookup(507060503))
            {
                if (sale.Fare.ToString() != ResourceStrings.Lookup(507010920))
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060513), fontSmall, Brushes.Black, 60f, Convert.ToSingle(y), ltrFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 55f, Convert.ToSingle(y), ltrFormat);
                    e.Graphics.DrawString(sale.Fare.ToString(ResourceStrings.Lookup(507006910)), fontSmallBold, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);
                    y += 20;
                }
            }
            // The margin and deposit rows are chosen by comparing each value's default string form
            // with a looked-up string, unlike the numeric test that decides the rule below.
            if (sale.Margin.ToString() != ResourceStrings.Lookup(507010920))
            {
                //هامش الربح
                e.Graphics.DrawString(ResourceStrings.Lookup(507049598), fontSmall, Brushes.Black, 60f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 55f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(sale.Margin.ToString(ResourceStrings.Lookup(507006910)), fontSmallBold, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);

                y += 20;
            }
            if (sale.Deposit.ToString() != ResourceStrings.Lookup(507010920))
            {
                // أمانة
                e.Graphics.DrawString(ResourceStrings.Lookup(507018895), fontSmall, Brushes.Black, 60f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 55f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(sale.Deposit.ToString(ResourceStrings.Lookup(507006910)), fontSmallBold, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);
                y += 20;
            }

            // The short rule from x 1 to 100 is drawn when any of margin, fare, paid or deposit is
            // non-zero, and skipped when all four are zero.
            if (!(sale.Margin == 0 && sale.Fare == 0 && sale.Paid == 0) || sale.Deposit != 0)
            {
                y += 2;
                e.Graphics.DrawLine(pen, 1, y, 100, y);
                y += 2;
            }

            // The points summary needs both the ShowPointsSummary option and a positive point
            // count. Its first row shows the total plus the points value.
            if (ConfigLoader.Options.ShowPointsSummary == true && sale.Points > 0)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202), fontSmall, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
                e.Graphics.DrawString((sale.Total + sale.PointsValue).ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                y += 15;

                e.Graphics.DrawString(ResourceStrings.Lookup(507060661), fontMedium, Brushes.Black, 240f, Convert.ToSingle(y), rtlFormat); //ألمقابل الافتراضي
                y += 20;

                e.Graphics.DrawString(ResourceStrings.Lookup(507060694), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.Points.ToString(), fontSmall, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
                y += 20;

                // The balance comes from BalanceCalculator for this account and sale, and it feeds
                // both the balance row and the closing figure.
                double balance = BalanceCalculator.CalculateTotal(sale.AccountId, sale.Id);

                e.Graphics.DrawString(ResourceStrings.Lookup(507060685), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(balance.ToString(), fontSmall, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);

                y += 20;

                // The points-value figure on the left and the redeemed row on the right share one
                // y, because y advances only after the redeemed row.
                e.Graphics.DrawString(ResourceStrings.Lookup(507060706), fontSmall, Brushes.Black, 130f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 70f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.PointsValue.ToString(), fontSmallBold, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                e.Graphics.DrawString(ResourceStrings.Lookup(507060249), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.PointsRedeemed.ToString(), fontSmall, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
                y += 20;

                e.Graphics.DrawString(ResourceStrings.Lookup(507060280), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(sale.PointsEarned.ToString(), fontSmall, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
                y += 20;

                e.Graphics.DrawString(ResourceStrings.Lookup(507060319), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                // The closing figure is balance minus redeemed plus earned: a balance of 200, 50
                // redeemed and 10 earned print 160.
                e.Graphics.DrawString((balance - sale.PointsRedeemed + sale.PointsEarned).ToString(), fontSmall, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);

                y += 20;
            }

            //مجموع الطلبات

            e.Graphics.DrawString(ResourceStrings.Lookup(507018202), fontSmallBold, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
            // The total row always prints for kinds other than 5, with the amount in the larger
            // medium font.
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
            e.Graphics.DrawString(sale.Total.ToString(ResourceStrings.Lookup(507006910)), fontMedium, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

            y += 20;


            // The review notice prints only for kinds 2 and 7 when NeedsReview is true.
            if (sale.NeedsReview == true && (documentKind == 7 || documentKind == 2))
            {
                //يرجى التدقيق
                e.Graphics.DrawString(ResourceStrings.Lookup(507060329), fontSmallBold, Brushes.Black, 5f, Convert.ToSingle(y), ltrFormat);

                y += 20;
            }

            // A null InvoiceNumber skips this block. An empty one still prints the first-amount
            // row, and the second-amount row when that amount is positive, but not the
            // invoice-number or invoice-amount rows.
            if (sale.InvoiceNumber != null)
            {
                if (documentKind == 1 || documentKind == 6)
                {
                    //فاتورة
                    RecordRepository5 accountRepository = new RecordRepository5();
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060414), fontSmall, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
                    e.Graphics.DrawString(sale.FirstAmount.ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                    var firstAccountName = string.Empty;
                    // The first account's name is fetched only for a positive FirstAccountId;
                    // otherwise an empty string is drawn at x 160. The second row does its lookup
                    // without such a guard.
                    if (sale.FirstAccountId > 0)
                        firstAccountName = accountRepository.GetRecordById(sale.FirstAccountId).Name;
                    e.Graphics.DrawString(firstAccountName, fontSmall, Brushes.Black, 160f, Convert.ToSingle(y), ltrFormat);
                    y += 20;

                    // لغاية
                    if (sale.SecondAmount > 0)
                    {
                        e.Graphics.DrawString(ResourceStrings.Lookup(507060414), fontSmall, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
                        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
                        e.Graphics.DrawString(sale.SecondAmount.ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);
                        e.Graphics.DrawString(accountRepository.GetRecordById(sale.SecondAccountId).Name, fontSmall, Brushes.Black, 160f, Convert.ToSingle(y), ltrFormat);
                        y += 20;
                    }
                    // The invoice-number row is skipped when the number equals the first amount's
                    // string form, so the same figure does not appear twice. The invoice-amount
                    // row follows either way.
                    if (sale.InvoiceNumber.Length > 0)
                    {
                        //رقم الفاتورة
                        if (sale.InvoiceNumber != sale.FirstAmount.ToString())
                        {
                            e.Graphics.DrawString(ResourceStrings.Lookup(507060399), fontSmall, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
                            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
                            e.Graphics.DrawString(sale.InvoiceNumber.ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                            y += 20;
                        }
                        e.Graphics.DrawString(ResourceStrings.Lookup(507060426), fontSmall, Brushes.Black, 100f, Convert.ToSingle(y), ltrFormat);
                        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmall, Brushes.Black, 90f, Convert.ToSingle(y), ltrFormat);
                        e.Graphics.DrawString(sale.InvoiceAmount.ToString(), fontSmall, Brushes.Black, 2f, Convert.ToSingle(y), ltrFormat);

                        y += 20;
                    }
                }

            }


        }
        else
            y += 20;

        // The empty-string comparison is true for null, and the null check then stops the block
        // before Length or Split is reached. Kind 7 never prints the note.
        if (sale.Note != string.Empty && sale.Note != null && documentKind != 7)
        {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
            // The heading at x 175 is underlined by a short rule from 120 to 180.
            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), fontSmallBold, Brushes.Black, 175f, Convert.ToSingle(y), rtlFormat);

            y += 16;
            y += 2;

            e.Graphics.DrawLine(pen, 120, y, 180, y);

            y += 2;

            // Notes wrap at about 40 characters per line across the full 285 width, 17 units each,
            // counting line breaks. Math.Round takes halves to even, so a 20-character single-line
            // note gives round(0.5) = 0 plus 1 segment, 1 line, 17 high.
            double notesHeight = System.Math.Round(sale.Note.Length / 40d, 0);
            notesHeight += sale.Note.Split('\n').Length;
            if (notesHeight < 1)
                notesHeight = 1;

            notesHeight *= 17;

            System.Drawing.RectangleF notesRect = new RectangleF(0, y, 285, Convert.ToInt32(notesHeight));
            e.Graphics.DrawString(sale.Note, fontSmallBold, Brushes.Black, notesRect, rtlFormat);

            // After the note, y moves past its height and a closing rule, then 24 more units
            // before the user rows.
            y += (int)notesHeight;

            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 22;

            y += 2;
        }

        string userName = string.Empty;

        // Kind 7 shows the user in sale.CreatedBy, and kind 4 shows the user in sale.ApprovedBy
        // only when that id is non-zero. Both reuse userName and the same 22-unit row.
        if (documentKind == 7)
        {
            CredentialReader credentialReader = new CredentialReader();
            userName = credentialReader.GetById(sale.CreatedBy).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507064073), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
            e.Graphics.DrawString(userName, fontSmallBold, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
            y += 22;
        }
        if (documentKind == 4)
        {
            if (sale.ApprovedBy != 0)
            {
                CredentialReader approverReader = new CredentialReader();
                userName = approverReader.GetById(sale.ApprovedBy).Name;
                e.Graphics.DrawString(ResourceStrings.Lookup(507032313), fontSmall, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), fontSmallBold, Brushes.Black, 200f, Convert.ToSingle(y), rtlFormat);
                e.Graphics.DrawString(userName, fontSmallBold, Brushes.Black, 190f, Convert.ToSingle(y), rtlFormat);
                y += 22;
            }
        }
        #region
        // This pulls the footer 15 units back up into the space left by the previous row's
        // advance.
        y -= 15;
        if (AppState.Settings.PrintNumberAsText)
        {
            // When PrintNumberAsText is set, the sale Id is printed as text in the tiny font on a
            // 12-unit line.
            e.Graphics.DrawString(ResourceStrings.Lookup(507064135) + sale.Id.ToString(), fontTiny, Brushes.Black, 280f, Convert.ToSingle(y), rtlFormat);
            y += 12;
        }
        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            // A thinner pen replaces the width-2 one for the footer rules.
            pen = new Pen(Color.Black, 1);
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;

            // Length / 40 is integer division done before the conversion to float, so fractions
            // are dropped, not rounded. A 79-character footer with no line breaks gives 1 + 1 = 2
            // lines and a 40-unit rectangle, while 80 characters give 3 lines.
            float footerHeight = AppState.Settings.FooterText.ToString().Length / 40;
            footerHeight += AppState.Settings.FooterText.Split('\n').Length;
            if (footerHeight < 1)
                footerHeight = 1;

            footerHeight *= 20;

            System.Drawing.RectangleF footerRect = new RectangleF(0, y, 285, footerHeight);
            // This changes the shared right-to-left format for the rest of the page, so anything
            // drawn with it afterwards is centered in its rectangle.
            rtlFormat.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(AppState.Settings.FooterText, fontFooter, Brushes.Black, footerRect, rtlFormat);

            y += (int)footerHeight;
            y += 4;
            e.Graphics.DrawLine(pen, 1, y, 285, y);

            y += 2;
        }
        // The barcode and the invoice-number text at 619 are exclusive. Exactly one of them
        // prints, depending on PrintNumberAsText.
        if (AppState.Settings.PrintNumberAsText == false)
        {
            // The barcode content is the sale's Id, not the InvoiceNumber printed in the totals.
            string invoiceNumber = sale.Id.ToString(); // رقم الفاتورة

            System.Drawing.RectangleF barcodeRect = new RectangleF(3, y, 280, 16);

            System.Drawing.Image barcodeImage;
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            int parsedNumber = 0;
            // An Id that parses as an int and is 8 characters long is encoded as EAN-8 at 150 by
            // 50, and a 13-character one as EAN-13. Every other Id is encoded as CODE39 at 150 by
            // 25.
            if (int.TryParse(invoiceNumber, out parsedNumber))
            {
                if (invoiceNumber.Length == 8 || invoiceNumber.Length == 13)
                {
                    if (invoiceNumber.Length == 8)
                        barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN8, invoiceNumber.Trim(),
                            Color.Black, Color.White, 150, 50);
                    else
                        barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN13, invoiceNumber.Trim(),
                       Color.Black, Color.White, 150, 50);
                }
                else
                    barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE39, invoiceNumber.Trim(),
                        Color.Black, Color.White, 150, 25);
            }
            else
                barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE39, invoiceNumber.Trim(), Color.Black, Color.White, 150, 25);

            // The encoded image is scaled into a 280 by 16 rectangle whatever pixel size was
            // requested from the encoder.
            e.Graphics.DrawImage(barcodeImage, barcodeRect);

            y += 16;

            System.Drawing.RectangleF numberRect = new RectangleF(3, y, 280, 16);
            // Centering is set again here because the footer step that also sets it runs only when
            // footer text exists.
            rtlFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(invoiceNumber, fontTiny, Brushes.Black, numberRect, rtlFormat);
            y += 12;
        }


        // The final tiny line is drawn left-to-right at x 0, below either the barcode or the
        // printed number.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064045), fontTiny, Brushes.Black, 0, Convert.ToSingle(y), ltrFormat);

        #endregion
    }
}
