/*
 * Draws one sale document onto a print page as a single top-to-bottom layout, tracked by a running
 * vertical offset y that each row moves down. The instance fields documentKind, isCopy, sale and
 * lineItems must hold their values before the print event fires. documentKind picks the title and
 * which blocks appear. AppState, ConfigLoader and several repositories, all queried while drawing,
 * supply the settings, header, customer and lookup data. Labels are drawn right to left near the
 * right margin with their values further left, item amounts sit at the left edge, and the page
 * ends with footer text, a barcode or number text, and a closing line.
 */
#pragma warning disable 108
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BarcodeLib;
using System.IO;
using System.Resources;

public sealed partial class ReceiptPrintForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Every draw call goes through e.Graphics, and nothing here sets e.HasMorePages, so the whole
    /// document is laid out on one page. Rows whose y passes the bottom of the printable area are
    /// not carried over to a further page.
    /// </summary>
    private void OnPrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // With the right-to-left flag and Near alignment, a string drawn at a point ends at that x
        // and grows leftward. That is why labels sit at x 265–285 and their values at smaller x on
        // the same row. Both formats request national digit substitution, so digits may render in
        // the locale's native shapes.
        StringFormat FormatRight = new StringFormat(0, 1);
        FormatRight.Alignment = StringAlignment.Near;
        FormatRight.LineAlignment = StringAlignment.Near;
        FormatRight.SetDigitSubstitution(1, StringDigitSubstitute.National);
        FormatRight.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        // FormatLeft drops the right-to-left flag, so text starts at x and grows rightward. It is
        // used only for strings pinned near the left edge (x 0 to 50), such as the item amounts
        // and rate titles.
        StringFormat FormatLeft = new StringFormat(0, 1);
        FormatLeft.Alignment = StringAlignment.Near;
        FormatLeft.LineAlignment = StringAlignment.Near;
        FormatLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);

        // All nine fonts use one face from the same lookup and are sized in millimetres, so their
        // printed size does not follow the unit used for positions. Each name pairs a size (3, 4,
        // 5, 6 or 7 mm) with a regular or bold style.
        Font Fmin = new Font(ResourceStrings.Lookup(507007745), 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font Fsmall = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font Fsb = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font Fb = new Font(ResourceStrings.Lookup(507007745), 5, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font Fbb = new Font(ResourceStrings.Lookup(507007745), 5, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font Fis = new Font(ResourceStrings.Lookup(507007745), 6, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font Fisb = new Font(ResourceStrings.Lookup(507007745), 6, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font Fol = new Font(ResourceStrings.Lookup(507007745), 7, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font Folb = new Font(ResourceStrings.Lookup(507007745), 7, FontStyle.Bold, GraphicsUnit.Millimeter);
        // The title stays empty for any documentKind outside 1 to 7. In that case the title row
        // prints only the lookups that wrap it.
        string title = string.Empty;

        // Kinds 1, 2 and 7 have a second title chosen when ShowWebsite is on. Kind 1 takes it from
        // SaleRepository2.Labels[1], while kinds 2 and 7 use another lookup. Kinds 3, 4 and 6
        // share one title and kind 5 has its own.
        if (documentKind == 1)
        {
            title = ResourceStrings.Lookup(507061481);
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
            title = ResourceStrings.Lookup(507061110);
        }
        else if (documentKind == 5)
        {
            title = ResourceStrings.Lookup(507061101);
        }
        // The copy prefix is prepended after the kind has chosen the title, so it applies to every
        // kind, including one whose title is empty.
        if (isCopy == true)
            title = ResourceStrings.Lookup(507061134) + title;
        //*************************
        int y = 3;

        byte[] logo = AppState.Logo;
        // The logo appears only when the stored bytes are non-null and non-empty. It is stretched
        // into a fixed 165×120 box at x 60 whatever its aspect ratio. y then moves 130, which
        // leaves a gap of 10 below the image.
        if (logo != null && logo.Length > 0)
        {
            MemoryStream logoStream = new MemoryStream(logo, true);
            logoStream.Write(logo, 0, logo.Length);
            // Write leaves the stream position at the end of the buffer, and Image.FromStream
            // reads from the current position. Resetting Position to 0 is what lets the image
            // decode.
            logoStream.Position = 0;
            Image logoImage = Image.FromStream(logoStream, true);
            // Besides being printed, the decoded logo becomes the form's BackgroundImage, so
            // printing changes how the form looks as a side effect.
            this.BackgroundImage = logoImage;
            e.Graphics.DrawImage(logoImage,
                60,
                y,
                165,
                120);
            y += 130;
        }

        // The header record is loaded afresh on every page print. Its name and country are each
        // drawn only when not equal to string.Empty, and each takes 25 units, so a missing field
        // closes the gap instead of leaving a blank row.
        FormDataStore headerStore = new FormDataStore();
        FormData header = headerStore.LoadRecord();
        if (header.Name != string.Empty)
        {
            e.Graphics.DrawString(header.Name,
                Fbb,
                Brushes.Black,
                270,
                y,
                FormatRight);
            y += 25;
        }
        if (header.Country != string.Empty)
        {
            e.Graphics.DrawString(header.Country,
                Fb,
                Brushes.Black,
                270,
                y,
                FormatRight);
            y += 25;
        }
        // التاريخ
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946),
            Fsmall,
            Brushes.Black,
            265,
            y,
            FormatRight);
        // Date and time share one row. The date group spans x 265 to 220 and the time group x 115
        // to 75, with lookup 507061177 between each label and its value. Both values come from the
        // clock at print time, not from the sale, so a reprint shows when it was printed.
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
            Fsmall,
            Brushes.Black,
            230,
            y,
            FormatRight);
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(),
            Fsmall,
            Brushes.Black,
            220,
            y,
            FormatRight);

        // الوقت 
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153),
            Fsmall,
            Brushes.Black,
            115,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
            Fsmall,
            Brushes.Black,
            85,
            y,
            FormatRight);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(),
            Fsmall,
            Brushes.Black,
            75,
            y,
            FormatRight);
        // فاتورة 
        y += 17;
        // The title, including any copy prefix, is wrapped on both sides by the same lookup and
        // drawn in the 5 mm font. The date row is only 17 units tall because it uses the 4 mm
        // font.
        e.Graphics.DrawString(ResourceStrings.Lookup(507061202) + title + ResourceStrings.Lookup(507061202),
            Fb,
            Brushes.Black,
            270,
            y,
            FormatRight);

        y += 24;
        // The Id row and the TaxId row below it use the same columns: value ending at 180, lookup
        // at 200, label at 270. Each row takes 24 units.
        e.Graphics.DrawString(sale.Id.ToString(),
            Fsb,
            Brushes.Black,
            180,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
            Fsmall,
            Brushes.Black,
            200,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507010986),
            Fsmall,
            Brushes.Black,
            270,
            y,
            FormatRight);
        y += 24;
        e.Graphics.DrawString(sale.TaxId.ToString(),
            Fsb,
            Brushes.Black,
            180,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
            Fsmall,
            Brushes.Black,
            200,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061191),
            Fsmall,
            Brushes.Black,
            270,
            y,
            FormatRight);

        // Kinds 3, 4 and 6 add an item block. The item is fetched through ItemRepository3 by
        // sale.Hour, and its Type and Name feed the rows below.
        if (documentKind == 3 || documentKind == 6 || documentKind == 4)
        {
            ItemRepository3 itemRepository = new ItemRepository3();
            Item item = itemRepository.GetById(sale.Hour);
            // The balance row appears only while RuntimeFlags.IsActive. It reads Balance from the
            // product found by item.Type, and each row in this block, including the name row after
            // it, takes 22 units.
            if (RuntimeFlags.IsActive)
            {
                ProductRepository productRepository = new ProductRepository();
                y += 22;
                e.Graphics.DrawString(productRepository.FindById(item.Type).Balance.ToString(),
                    Fsb,
                    Brushes.Black,
                    190,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244),
                    Fsmall,
                    Brushes.Black,
                    270,
                    y,
                    FormatRight);
            }

            y += 22;
            e.Graphics.DrawString(item.Name.ToString(),
                Fsb,
                Brushes.Black,
                190,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fsb,
                Brushes.Black,
                200,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227),
                Fsmall,
                Brushes.Black,
                270,
                y,
                FormatRight);
        }

        // Both locals are declared outside the branch, but only code inside the BranchId branch
        // reads them. When BranchId is 0, info stays at its default and is never used.
        string recordText = string.Empty;
        ProductInfo info = default(ProductInfo);
        // The customer block appears only when BranchId is positive. It opens with a 32-unit gap
        // and lookup 507013240 at the right margin. The same lookup closes the block at its end
        // and recurs under the item-table header, so it brackets sections.
        if (sale.BranchId > 0)
        {
            y += 16;
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507013240),
                Fsmall,
                Brushes.Black,
                285,
                y,
                FormatRight);
            AccountService accountService = new AccountService();
            // The name, address and contact rows all come from the record that
            // AccountService.GetVisit returns for BranchId. Name and address are drawn on every
            // pass through this branch.
            info = accountService.GetVisit(sale.BranchId);
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168),
                Fsmall,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fsb,
                Brushes.Black,
                230,
                y,
                FormatRight);
            e.Graphics.DrawString(info.Name.ToString(),
                Fsb,
                Brushes.Black,
                220,
                y,
                FormatRight);
            y += 18;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060740),
                Fsmall,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fsb,
                Brushes.Black,
                260,
                y,
                FormatRight);
            e.Graphics.DrawString(info.Address.ToString(),
                Fsb,
                Brushes.Black,
                250,
                y,
                FormatRight);
            // Phone takes the slot at x 125 on the address row, and Email is drawn there only when
            // Phone is empty. When both are present, the check below gives Email its own row at x
            // 250, so it still prints.
            if (info.Phone.ToString() != string.Empty)
            {
                e.Graphics.DrawString(info.Phone.ToString(),
                    Fsb,
                    Brushes.Black,
                    125,
                    y,
                    FormatRight);
            }
            else if (info.Email.ToString() != string.Empty)
            {
                e.Graphics.DrawString(info.Email.ToString(),
                    Fsb,
                    Brushes.Black,
                    125,
                    y,
                    FormatRight);
            }
            if (info.Phone.ToString() != string.Empty && info.Email.ToString() != string.Empty)
            {
                y += 18;
                e.Graphics.DrawString(info.Email.ToString(),
                    Fsb,
                    Brushes.Black,
                    250,
                    y,
                    FormatRight);
            }

            // The loop stores into info.Parent the child whose Id equals sale.CustomerId. With
            // several matches the last one wins. With none, info.Parent keeps the value GetVisit
            // gave it, and the block below reads that value.
            int customerId = sale.CustomerId;
            foreach (AccountInfo account in info.Children)
            {
                if (account.Id == customerId)
                {
                    info.Parent = account;
                }
            }
            // Kinds 2 and 7 print the selected parent's details. Each optional field appears only
            // when its text is not empty.
            if (documentKind == 7 || documentKind == 2)
            {
                // A non-zero Level selects a record from RecordRepository4, whose text fills a
                // wrapped box whose right edge, x 220, lines up with the value column of
                // single-line rows.
                if (info.Parent.Level != 0)
                {
                    RecordRepository4 recordRepository = new RecordRepository4();
                    y += 16;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060749),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    recordText = recordRepository.GetRecord(info.Parent.Level).Text.ToString();
                    // The height is estimated as Round(length/30) plus the number of
                    // newline-separated segments, at least 1, times 20. For 75 characters with no
                    // newline, Math.Round(2.5) rounds to even, giving 2; add 1 segment for 3, so
                    // the height is 60. y then moves 60 − 16 = 44 because 16 was already added for
                    // this row.
                    double lines = Math.Round(recordText.Length / 30d, 0);
                    lines += recordText.Split('\n').Length;
                    if (lines < 1) lines = 1;
                    lines *= 20;
                    RectangleF rect = new RectangleF(0, y, 220, (int)lines);
                    e.Graphics.DrawString(recordText,
                        Fsb,
                        Brushes.Black,
                        rect,
                        FormatRight);
                    y += (int)lines - 16;
                }

                y += 18;
                // Name uses the same estimate but divides by 20, since the wrap is narrower, and y
                // moves the full height with nothing taken off. For 45 characters: Round(2.25) is
                // 2, plus 1 gives 3, times 20 gives 60.
                if (info.Parent.Name.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060792),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    double lines = Math.Round(info.Parent.Name.Length / 20d, 0);
                    lines += info.Parent.Name.Split('\n').Length;
                    if (lines < 1) lines = 1;
                    lines *= 20;
                    RectangleF rect = new RectangleF(0, y, 220, (int)lines);
                    e.Graphics.DrawString(info.Parent.Name.ToString(),
                        Fsb,
                        Brushes.Black,
                        rect,
                        FormatRight);
                    y += (int)lines;
                }
                // Code and Description are single-line rows with the same label, lookup and value
                // columns, and each takes 16 units when present.
                if (info.Parent.Code.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060777),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(info.Parent.Code.ToString(),
                        Fsb,
                        Brushes.Black,
                        220,
                        y,
                        FormatRight);
                    y += 16;
                }
                if (info.Parent.Description.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060824),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(info.Parent.Description.ToString(),
                        Fsb,
                        Brushes.Black,
                        220,
                        y,
                        FormatRight);
                    y += 16;
                }
                // Unit wraps like Name but moves y by height − 16. For 10 characters, Round(0.5)
                // rounds to even, giving 0; add 1 segment for 20, so y moves only 4.
                if (info.Parent.Unit.ToString() != string.Empty)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060811),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    double lines = Math.Round(info.Parent.Unit.Length / 20d, 0);
                    lines += info.Parent.Unit.Split('\n').Length;
                    if (lines < 1) lines = 1;
                    lines *= 20;
                    RectangleF rect = new RectangleF(0, y, 220, (int)lines);
                    e.Graphics.DrawString(info.Parent.Unit.ToString(),
                        Fsb,
                        Brushes.Black,
                        rect,
                        FormatRight);
                    y += (int)lines - 16;
                }
                // Note moves down 16 first, then wraps in a narrower 190-wide box, with the lookup
                // moved to x 200 so it sits clear of the text.
                if (info.Parent.Note.ToString() != string.Empty)
                {
                    y += 16;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060860),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsb,
                        Brushes.Black,
                        200,
                        y,
                        FormatRight);
                    double lines = Math.Round(info.Parent.Note.Length / 20d, 0);
                    lines += info.Parent.Note.Split('\n').Length;
                    if (lines < 1) lines = 1;
                    lines *= 20;
                    RectangleF rect = new RectangleF(0, y, 190, (int)lines);
                    e.Graphics.DrawString(info.Parent.Note.ToString(),
                        Fsb,
                        Brushes.Black,
                        rect,
                        FormatRight);
                    y += (int)lines - 16;
                }
                // Size has no label. It follows a 26-unit gap and wraps across the full 280 width
                // with a divisor of 25, then moves y by height − 16.
                if (info.Parent.Size.ToString() != string.Empty)
                {
                    y += 10;
                    y += 16;
                    double lines = Math.Round(info.Parent.Size.Length / 25d, 0);
                    lines += info.Parent.Size.Split('\n').Length;
                    if (lines < 1) lines = 1;
                    lines *= 20;
                    RectangleF rect = new RectangleF(0, y, 280, (int)lines);
                    e.Graphics.DrawString(info.Parent.Size.ToString(),
                        Fsb,
                        Brushes.Black,
                        rect,
                        FormatRight);
                    y += (int)lines - 16;
                }
            }

            // This row appears only when EndDate differs from Date. It prints sale.Date's date and
            // time joined by lookup 507008502, not EndDate.
            if (sale.EndDate != sale.Date)
            {
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060881),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Date.ToShortDateString() +
                    ResourceStrings.Lookup(507008502) +
                    sale.Date.ToShortTimeString(),
                    Fsb,
                    Brushes.Black,
                    190,
                    y,
                    FormatRight);
            }
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507013240),
                Fsmall,
                Brushes.Black,
                285,
                y,
                FormatRight);
        }

        // The item-table header puts column labels at x 283, 130 and 90, right to left, and one at
        // x 5, left aligned. They line up with the data below: the barcode text box ending at 285,
        // Cost at 120, Sku at 85 and the amount from x 3.
        y += 22;
        e.Graphics.DrawString(ResourceStrings.Lookup(507060918),
            Fsmall,
            Brushes.Black,
            285,
            y,
            FormatRight);
        y += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507018623),
            Fsmall,
            Brushes.Black,
            283,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655),
            Fsmall,
            Brushes.Black,
            130,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018673),
            Fsmall,
            Brushes.Black,
            90,
            y,
            FormatRight);
        e.Graphics.DrawString(ResourceStrings.Lookup(507060979),
            Fsmall,
            Brushes.Black,
            5,
            y,
            FormatLeft);
        y += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013240),
            Fsmall,
            Brushes.Black,
            285,
            y,
            FormatRight);
        y += 16;

        // Each row's height comes from Barcode's length divided by 13, at least 1, times 22, with
        // no newline term. A 30-character barcode gives Round(2.31) = 2, so 44 units. A
        // 5-character one gives 0, raised to 1, so 22 units. The text wraps within x 120 to 285.
        for (int i = 0; i < lineItems.Length; i++)
        {
            double lines = Math.Round(lineItems[i].Barcode.Length / 13d, 0);
            if (lines < 1) lines = 1;
            lines *= 22;
            RectangleF rect = new RectangleF(120, y, 165, (int)lines);
            e.Graphics.DrawString(lineItems[i].Barcode.ToString(),
                Fsmall,
                Brushes.Black,
                rect,
                FormatRight);
            e.Graphics.DrawString(lineItems[i].Cost.ToString(),
                Fsmall,
                Brushes.Black,
                120,
                y,
                FormatRight);
            e.Graphics.DrawString(lineItems[i].Sku,
                Fsb,
                Brushes.Black,
                85,
                y,
                FormatRight);
            // The amount column shows Cost × Price rounded to one decimal with the default
            // round-to-even rule. For example, Cost 3 and Price 2.25 give 6.75, which prints as
            // 6.8.
            e.Graphics.DrawString(Math.Round(lineItems[i].Cost * lineItems[i].Price, 1).ToString(),
                Fsmall,
                Brushes.Black,
                3,
                y,
                FormatLeft);
            // y moves by the barcode-based height before the optional discount row, so that row
            // starts below all of the wrapped text.
            y += (int)lines;
            // The extra row shows a lookup followed by Width rounded to two decimals, left
            // aligned. It is drawn only when line discounts are not hidden and Width is positive,
            // and it adds 22.
            if (!AppState.Settings.HideLineDiscounts && lineItems[i].Width > 0)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060962) + Math.Round(lineItems[i].Width, 2).ToString(),
                    Fsmall,
                    Brushes.Black,
                    5,
                    y,
                    FormatLeft);
                y += 22;
            }
        }

        // Debit prints in one of two places. Here it is an extra item-table row when Options.Logo
        // equals lookup 507060503; otherwise it goes in the summary below. Either way it prints
        // only when Debit's text differs from lookup 507010920. In this row, lookup 507008825
        // fills the cost and sku columns.
        if (ConfigLoader.Options.Logo == ResourceStrings.Lookup(507060503) &&
            sale.Debit.ToString() != ResourceStrings.Lookup(507010920))
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060485),
                Fsmall,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507008825),
                Fsmall,
                Brushes.Black,
                120,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507008825),
                Fsb,
                Brushes.Black,
                85,
                y,
                FormatRight);
            e.Graphics.DrawString(sale.Debit.ToString(),
                Fsmall,
                Brushes.Black,
                3,
                y,
                FormatLeft);
            y += 20;
        }
        // The item table ends with this lookup at the right margin without moving y. The block
        // that follows adds its own gap first.
        e.Graphics.DrawString(ResourceStrings.Lookup(507013283),
            Fsmall,
            Brushes.Black,
            285,
            y,
            FormatRight);

        // Kind 5 skips the whole summary, including the totals, installments and rate rows, and
        // only moves y by 24 in the else branch.
        if (documentKind != 5)
        {
            // With a non-zero Credit, this row shows Balance − Opening − Debit − Closing + Credit.
            // For example, Balance 100, Opening 10, Debit 5, Closing 0 and Credit 15 give 100.
            if (sale.Credit != 0)
            {
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202),
                    Fsb,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString((sale.Balance - sale.Opening - sale.Debit - sale.Closing + sale.Credit).ToString(),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
            }
            // Opening appears only for kinds 2 and 7, and it prints even when it is zero.
            if (documentKind == 7 || documentKind == 2)
            {
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060530),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Opening.ToString(),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
            }
            if (ConfigLoader.Options.Logo != ResourceStrings.Lookup(507060503) &&
                sale.Debit.ToString() != ResourceStrings.Lookup(507010920))
            {
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060513),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Debit.ToString(),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
            }
            // Credit and Closing rows appear only when their formatted text differs from lookup
            // 507010920. The test compares strings, so it depends on how the current culture
            // formats the number.
            if (sale.Credit.ToString() != ResourceStrings.Lookup(507010920))
            {
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507049598),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Credit.ToString(),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
            }
            if (sale.Closing.ToString() != ResourceStrings.Lookup(507010920))
            {
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060560),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Closing.ToString(),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
            }
            // This is true when any one of Credit, Debit, Opening or Closing is non-zero. It then
            // draws lookup 507060599 at the right margin, 20 units down.
            if (!(sale.Credit == 0 && sale.Debit == 0 && sale.Opening == 0) || sale.Closing != 0)
            {
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060599),
                    Fsmall,
                    Brushes.Black,
                    285,
                    y,
                    FormatRight);
            }
            y += 16;
            // The installment block needs ShowInstallments on and a positive Status. Its first row
            // reuses the label of the Credit row with Balance + Remaining; for example, 100 and 40
            // print 140.
            if (ConfigLoader.Options.ShowInstallments && sale.Status > 0)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString((sale.Balance + sale.Remaining).ToString(),
                    Fsmall,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
                y += 15;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060661),
                    Fsb,
                    Brushes.Black,
                    120,
                    y,
                    FormatRight);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060694),
                    Fsmall,
                    Brushes.Black,
                    160,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    85,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Status.ToString(),
                    Fsmall,
                    Brushes.Black,
                    75,
                    y,
                    FormatRight);
                y += 20;
                // BalanceCalculator.CalculateTotal is called once with BranchId and Number. Its
                // result is printed on the row below and used again in the final row of this
                // block.
                double amount = BalanceCalculator.CalculateTotal(sale.BranchId, sale.Number);
                e.Graphics.DrawString(ResourceStrings.Lookup(507060685),
                    Fsmall,
                    Brushes.Black,
                    160,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    85,
                    y,
                    FormatRight);
                e.Graphics.DrawString(amount.ToString(),
                    Fsmall,
                    Brushes.Black,
                    80,
                    y,
                    FormatRight);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060706),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    205,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Remaining.ToString(),
                    Fsb,
                    Brushes.Black,
                    200,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507060249),
                    Fsmall,
                    Brushes.Black,
                    165,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    65,
                    y,
                    FormatRight);
                // Remaining and Paid share one row: Remaining's group spans x 280 to 200 and
                // Paid's group x 165 to 60.
                e.Graphics.DrawString(sale.Paid.ToString(),
                    Fsmall,
                    Brushes.Black,
                    60,
                    y,
                    FormatRight);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060280),
                    Fsmall,
                    Brushes.Black,
                    160,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    80,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Total.ToString(),
                    Fsmall,
                    Brushes.Black,
                    70,
                    y,
                    FormatRight);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060319),
                    Fsmall,
                    Brushes.Black,
                    165,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    75,
                    y,
                    FormatRight);
                // The last installment row prints amount − Paid + Total. For example, an amount of
                // 500, Paid 200 and Total 50 print 350.
                e.Graphics.DrawString((amount - sale.Paid + sale.Total).ToString(),
                    Fsmall,
                    Brushes.Black,
                    70,
                    y,
                    FormatRight);
                y += 20;
            }
            // Balance is printed in the 5 mm fonts, which are larger than the rows above, and its
            // row takes 26 units.
            e.Graphics.DrawString(ResourceStrings.Lookup(507060348),
                Fb,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fbb,
                Brushes.Black,
                200,
                y,
                FormatRight);
            e.Graphics.DrawString(sale.Balance.ToString(),
                Fbb,
                Brushes.Black,
                180,
                y,
                FormatRight);
            y += 26;
            // Only closed sales of kind 2 or 7 get this extra lookup row.
            if (sale.IsClosed && (documentKind == 7 || documentKind == 2))
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060329),
                    Fsb,
                    Brushes.Black,
                    180,
                    y,
                    FormatRight);
                y += 20;
            }
            // Kinds 1 and 6 print rate details whenever Description is non-null, even when it is
            // empty. The rate row shows Rate and a title from RecordRepository5. The title is
            // looked up only for a positive Level; otherwise an empty string is drawn.
            if (sale.Description != null && (documentKind == 1 || documentKind == 6))
            {
                RecordRepository5 rateRepository = new RecordRepository5();
                e.Graphics.DrawString(ResourceStrings.Lookup(507060414),
                    Fsmall,
                    Brushes.Black,
                    280,
                    y,
                    FormatRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                    Fsmall,
                    Brushes.Black,
                    240,
                    y,
                    FormatRight);
                e.Graphics.DrawString(sale.Rate.ToString(),
                    Fsmall,
                    Brushes.Black,
                    230,
                    y,
                    FormatRight);
                string rateTitle = string.Empty;
                if (sale.Level > 0)
                    rateTitle = rateRepository.GetRecordById(sale.Level).Title;
                e.Graphics.DrawString(rateTitle,
                    Fsmall,
                    Brushes.Black,
                    50,
                    y,
                    FormatLeft);
                y += 20;
                // A positive Discount adds a second row with the same label lookup, showing
                // Discount and the title of the record found by Priority.
                if (sale.Discount > 0)
                {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060414),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsmall,
                        Brushes.Black,
                        240,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(sale.Discount.ToString(),
                        Fsmall,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(rateRepository.GetRecordById(sale.Priority).Title,
                        Fsmall,
                        Brushes.Black,
                        50,
                        y,
                        FormatLeft);
                    y += 20;
                }
                // An empty Description skips both rows below. A Description equal to Rate's text
                // skips its own row but still prints the Note row.
                if (sale.Description.Length > 0)
                {
                    if (sale.Description != sale.Rate.ToString())
                    {
                        e.Graphics.DrawString(ResourceStrings.Lookup(507060399),
                            Fsmall,
                            Brushes.Black,
                            280,
                            y,
                            FormatRight);
                        e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                            Fsmall,
                            Brushes.Black,
                            170,
                            y,
                            FormatRight);
                        e.Graphics.DrawString(sale.Description.ToString(),
                            Fsmall,
                            Brushes.Black,
                            160,
                            y,
                            FormatRight);
                        y += 20;
                    }
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060426),
                        Fsmall,
                        Brushes.Black,
                        280,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                        Fsmall,
                        Brushes.Black,
                        240,
                        y,
                        FormatRight);
                    e.Graphics.DrawString(sale.Note.ToString(),
                        Fsmall,
                        Brushes.Black,
                        230,
                        y,
                        FormatRight);
                    y += 20;
                }
            }
        }
        else
        {
            y += 24;
        }

        // Code is compared with string.Empty first; that comparison does not throw for null, and
        // the null check then excludes it. Kind 7 never prints this block. The text is framed by
        // lookup 507060477 above and below and placed under a heading at x 175.
        if (sale.Code != string.Empty && sale.Code != null && documentKind != 7)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477),
                Fsmall,
                Brushes.Black,
                285,
                y,
                FormatRight);
            y += 24;
            e.Graphics.DrawString(ResourceStrings.Lookup(507007908),
                Fsb,
                Brushes.Black,
                175,
                y,
                FormatRight);
            y += 16;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477),
                Fsmall,
                Brushes.Black,
                285,
                y,
                FormatRight);
            y += 24;
            // The code text wraps in a 285-wide box using a divisor of 25, and y moves its full
            // height. For 30 characters: Round(1.2) is 1, plus 1 segment gives 2, times 20 gives
            // 40.
            double lines = Math.Round(sale.Code.Length / 25d, 0);
            lines += sale.Code.Split('\n').Length;
            if (lines < 1) lines = 1;
            lines *= 20;
            RectangleF rect = new RectangleF(0, y, 285, (int)lines);
            e.Graphics.DrawString(sale.Code,
                Fsb,
                Brushes.Black,
                rect,
                FormatRight);
            y += (int)lines;
            e.Graphics.DrawString(ResourceStrings.Lookup(507060477),
                Fsmall,
                Brushes.Black,
                285,
                y,
                FormatRight);
            y += 24;
        }

        string userName = string.Empty;
        // Kind 7 adds a name row resolved through CredentialReader from SupplierId.
        if (documentKind == 7)
        {
            CredentialReader credentialReader = new CredentialReader();
            userName = credentialReader.GetById(sale.SupplierId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507064073),
                Fsmall,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fsb,
                Brushes.Black,
                200,
                y,
                FormatRight);
            e.Graphics.DrawString(userName,
                Fsb,
                Brushes.Black,
                190,
                y,
                FormatRight);

            y += 24;
        }

        // A non-zero UnitId adds another name row through a new reader and reuses userName. A kind
        // 7 sale can therefore show both rows, each 24 units tall.
        if (sale.UnitId != 0)
        {
            CredentialReader credentialReader = new CredentialReader();
            userName = credentialReader.GetById(sale.UnitId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507032313),
                Fsmall,
                Brushes.Black,
                280,
                y,
                FormatRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177),
                Fsb,
                Brushes.Black,
                200,
                y,
                FormatRight);
            e.Graphics.DrawString(userName,
                Fsb,
                Brushes.Black,
                190,
                y,
                FormatRight);
            y += 24;
        }

        // This row prints for every kind. ItemGateway.GetMode() chooses which item's Name follows
        // the lookup.
        ItemGateway itemGateway = new ItemGateway();
        e.Graphics.DrawString(ResourceStrings.Lookup(507064106) +
            itemGateway.GetItem(ItemGateway.GetMode()).Name.ToString(),
            Fsmall,
            Brushes.Black,
            280,
            y,
            FormatRight);
        y += 24;

        // PrintNumberAsText and the barcode are exclusive. With the setting on, the number prints
        // as small text and no barcode is drawn.
        if (AppState.Settings.PrintNumberAsText)
        {
            // With the setting on, the number is drawn in the 3 mm font and takes 12 units.
            e.Graphics.DrawString(ResourceStrings.Lookup(507064135) +
                sale.Number.ToString(),
                Fmin,
                Brushes.Black,
                280,
                y,
                FormatRight);
            y += 12;
        }

        if (AppState.Settings.FooterText.ToString().Length != 0)
        {
            // Length / 20 is integer division done before the result becomes a float. A
            // 45-character footer with no newline gives 2, plus 1 segment for 3, times 35 for 105
            // units. The text is drawn in the 6 mm font within a 245-wide box.
            float footerLines = AppState.Settings.FooterText.ToString().Length / 20;
            footerLines += AppState.Settings.FooterText.Split('\n').Length;
            if (footerLines < 1)
                footerLines = 1;
            footerLines *= 35;
            RectangleF footerRect = new RectangleF(0, y, 245, footerLines);
            e.Graphics.DrawString(AppState.Settings.FooterText,
                Fis,
                Brushes.Black,
                footerRect,
                FormatRight);
            y += (int)footerLines;
        }

        // الباركود
        if (!AppState.Settings.PrintNumberAsText)
        {
            string barcodeText = sale.Number.ToString();
            // The barcode image is made at 150×50, or 150×25 for Code 39, and then scaled into a
            // 280×16 box starting at x 3, so its printed size does not follow the encoded size.
            RectangleF barcodeRect = new RectangleF(3, y, 280, 16);
            Image barcodeImage;
            Barcode barcode = new Barcode();
            barcode.Alignment = AlignmentPositions.CENTER;
            long parsedNumber = 0;
            // The EAN branches need text that both parses as a long and is 8 or 13 characters
            // long. Any other text, including text that fails the parse, is encoded as Code 39 at
            // half the image height.
            if (long.TryParse(barcodeText, out parsedNumber) && (barcodeText.Length == 8 || barcodeText.Length == 13))
            {
                // For example, a Number of 12345678 has 8 digits and gives EAN-8, a 13-digit
                // Number gives EAN-13, and 1234 falls through to Code 39.
                if (barcodeText.Length == 8)
                    barcodeImage = barcode.Encode(TYPE.EAN8, barcodeText.Trim(), Color.Black, Color.White, 150, 50);
                else
                    barcodeImage = barcode.Encode(TYPE.EAN13, barcodeText.Trim(), Color.Black, Color.White, 150, 50);
            }
            else
            {
                barcodeImage = barcode.Encode(TYPE.CODE39, barcodeText.Trim(), Color.Black, Color.White, 150, 25);
            }
            e.Graphics.DrawImage(barcodeImage, barcodeRect);

            y += 16;
            RectangleF barcodeTextRect = new RectangleF(3, y, 280, 16);
            // Switching FormatRight to Center centres the number text in its rectangle below the
            // barcode. The change lasts for the rest of this call. Later draws here use
            // FormatLeft, but any FormatRight draw added after this point would also be centred.
            FormatRight.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(barcodeText,
                Fmin,
                Brushes.Black,
                barcodeTextRect,
                FormatRight);

            y += 12;
        }

        // The closing line is drawn in the 3 mm font at the left edge, directly below the barcode
        // text or the number text.
        e.Graphics.DrawString(ResourceStrings.Lookup(507064190),
            Fmin,
            Brushes.Black,
            0,
            y,
            FormatLeft);
    }
}
