public sealed partial class ReceiptPrintForm : System.Windows.Forms.Form {
    /// <summary>
    /// Draws one complete receipt onto the print page from the form's documentKind, isCopy, sale
    /// and lineItems fields, working from top to bottom. A single running offset y sets each
    /// block's position, and each block advances y by the height it used. Most blocks print only
    /// when their data is present, so both the order of the blocks and each y step decide where
    /// everything below them lands. Changing one increment shifts the rest of the page. Horizontal
    /// positions are fixed numbers on a strip about 285 units wide.
    /// </summary>
    private void DrawReceipt(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
        // The two formats are set up alike, except that only this one carries
        // DirectionRightToLeft. With that flag, Near alignment anchors text at its right end. So
        // every x passed with rightToLeft marks where the text ends, and the text grows leftwards:
        // labels sit at 280 and values nearer the middle.
        System.Drawing.StringFormat rightToLeft = new System.Drawing.StringFormat(0, 1);
        rightToLeft.Alignment = System.Drawing.StringAlignment.Near;
        rightToLeft.LineAlignment = System.Drawing.StringAlignment.Near;
        // Digit substitution is set on both formats, so numbers drawn with either may take the
        // national digit shapes of the format's language rather than ASCII digits.
        rightToLeft.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);
        // Assigning FormatFlags replaces any flags given to the constructor, which leaves
        // DirectionRightToLeft as the only flag.
        rightToLeft.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;

        // The left-to-right twin is used for amounts drawn from the left edge (x 2 to 5) and for
        // the short labels at x 55 to 160.
        System.Drawing.StringFormat leftToRight = new System.Drawing.StringFormat(0, 1);
        leftToRight.Alignment = System.Drawing.StringAlignment.Near;
        leftToRight.LineAlignment = System.Drawing.StringAlignment.Near;
        leftToRight.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);

        // All fonts share one family name from the lookup and are sized in millimetres, so their
        // printed size does not depend on printer resolution. itemFont has the same settings as
        // smallFont, and footerFont has the same settings as mediumBoldFont.
        System.Drawing.Font tinyFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 3f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font smallFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 4f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font itemFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 4f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font boldFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 4f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font mediumFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font mediumBoldFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font footerFont = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);

        // The heading depends on documentKind. Kind 1 gets a lookup text plus Labels[1], or
        // Labels[1] alone when ShowWebsite is on. Kinds 2 and 7 get one of two lookup texts
        // depending on ShowWebsite. Kinds 3, 4 and 6 get the same prefix as kind 1 plus Labels[3].
        // Kind 5 gets its own text, and any other kind leaves the title empty.
        string title = string.Empty;
        if (documentKind == 1) {
            title = ResourceStrings.Lookup(507063280);
            title += SaleRepository2.Labels[1];
            if (ConfigLoader.Options.ShowWebsite) title = SaleRepository2.Labels[1];
        }
        else if (documentKind == 2 || documentKind == 7) {
            title = ResourceStrings.Lookup(507063267);
            if (ConfigLoader.Options.ShowWebsite) title = ResourceStrings.Lookup(507061033);
        }
        else if (documentKind == 3 || documentKind == 6 || documentKind == 4) {
            title = ResourceStrings.Lookup(507063280);
            title += SaleRepository2.Labels[3];
        }
        else if (documentKind == 5) title = ResourceStrings.Lookup(507062790);

        // The copy prefix is added after the kind is resolved, so a copy of an unrecognised kind
        // prints only the prefix.
        if (isCopy) title = ResourceStrings.Lookup(507061134) + title;

        // y starts one unit below the top edge. With no logo, the gap below puts the first text
        // row at 26.
        int y = 1;
        byte[] logo = AppState.Logo;
        // The logo is drawn only when bytes exist. A null or empty array skips both the image and
        // its 121-unit step.
        if (logo != null && logo.Length > 0) {
            System.IO.MemoryStream logoStream = new System.IO.MemoryStream(logo, true);
            logoStream.Write(logo, 0, logo.Length);
            // Image.FromStream reads from the stream's current position, and the write left the
            // position at the end, so it is rewound to 0.
            logoStream.Position = 0;
            System.Drawing.Image logoImage = System.Drawing.Image.FromStream(logoStream, true);
            // Besides being printed, the decoded logo also becomes the form's background image.
            this.BackgroundImage = logoImage;
            // The logo is scaled into a 165 by 120 box starting at x 60, whatever its own size. y
            // then moves one unit past the box.
            e.Graphics.DrawImage(logoImage, 60, y, 165, 120);
            y += 121;
        }

        // This fixed gap is added whether or not a logo was drawn.
        y += 25;

        // The shop header comes from the record returned by LoadRecord. Each header line prints
        // only when it has text, and y moves only for the lines actually printed.
        FormDataStore store = new FormDataStore();
        FormData header = store.LoadRecord();

        // The name is trimmed before the test, so a name made only of spaces prints nothing.
        // Country, in the next test, is compared untrimmed and prints even when it holds only
        // spaces.
        if (header.Name.Trim() != string.Empty) {
            e.Graphics.DrawString(header.Name, mediumBoldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
            y += 25;
        }
        if (header.Country != string.Empty) {
            e.Graphics.DrawString(header.Country, mediumFont, System.Drawing.Brushes.Black, 270, y, rightToLeft);
            y += 25;
        }

        // The heading uses the larger bold font and is framed by the same lookup text on both
        // sides.
        e.Graphics.DrawString(ResourceStrings.Lookup(507063980) + title + ResourceStrings.Lookup(507063980), mediumBoldFont, System.Drawing.Brushes.Black, 240, y, rightToLeft);
        y += 24;

        // Date and time come from the clock at printing time, not from the sale, so a reprint
        // shows the moment of the reprint. The lookup 507061177 drawn here recurs between nearly
        // every label and its value in the rest of the method.
        e.Graphics.DrawString(ResourceStrings.Lookup(507049946), smallFont, System.Drawing.Brushes.Black, 265, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);
        e.Graphics.DrawString(System.DateTime.Now.ToShortDateString(), smallFont, System.Drawing.Brushes.Black, 220, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061153), smallFont, System.Drawing.Brushes.Black, 115, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 85, y, rightToLeft);
        e.Graphics.DrawString(System.DateTime.Now.ToShortTimeString(), smallFont, System.Drawing.Brushes.Black, 75, y, rightToLeft);
        y += 17;
        // This is the sale id row. The value at x 200 ends just left of the label pair drawn
        // further right at 215 and 270.
        e.Graphics.DrawString(sale.Id.ToString(), mediumFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 215, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507011981), smallFont, System.Drawing.Brushes.Black, 270, y, rightToLeft);
        y += 20;

        // Kinds 3, 4 and 6 show the item found by sale.Hour. When RuntimeFlags.IsActive is set, a
        // product row comes first. Each of these rows takes 22 units.
        if (documentKind == 3 || documentKind == 6 || documentKind == 4) {
            ItemRepository3 items = new ItemRepository3();
            Item item = items.GetById(sale.Hour);

            if (RuntimeFlags.IsActive) {
                ProductRepository products = new ProductRepository();
                // The product name comes from the product whose id is the item's Type.
                e.Graphics.DrawString(products.FindById(item.Type).Name.ToString(), boldFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061244), smallFont, System.Drawing.Brushes.Black, 270, y, rightToLeft);
                y += 22;
            }

            e.Graphics.DrawString(item.Name.ToString(), boldFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061227), smallFont, System.Drawing.Brushes.Black, 270, y, rightToLeft);
            y += 22;
        }

        // This width 2 pen draws every rule and box until the footer replaces it with a width 1
        // pen.
        System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
        string linkedText = string.Empty;
        // The customer block prints only when sale.BranchId is positive, and its record comes from
        // GetVisit with that id. Every boxed row below is 282 wide, with its label at x 280 and
        // its value ending near 220.
        if (sale.BranchId > 0) {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);

            AccountService accounts = new AccountService();
            ProductInfo customer = accounts.GetVisit(sale.BranchId);
            y += 4;

            // Each boxed row draws a 19-high rectangle and then moves y by 23, which leaves a
            // 4-unit gap between boxes.
            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507010168), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);
            e.Graphics.DrawString(customer.Name.ToString(), boldFont, System.Drawing.Brushes.Black, 220, y, rightToLeft);
            y += 23;

            e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
            e.Graphics.DrawString(ResourceStrings.Lookup(507060740), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 260, y, rightToLeft);
            e.Graphics.DrawString(customer.Address.ToString(), boldFont, System.Drawing.Brushes.Black, 250, y, rightToLeft);
            // A phone is printed on the address row in preference to an email. The email appears
            // on this row only when there is no phone.
            if (customer.Phone.ToString() != string.Empty) e.Graphics.DrawString(customer.Phone.ToString(), boldFont, System.Drawing.Brushes.Black, 125, y, rightToLeft);
            else if (customer.Email.ToString() != string.Empty) {
                e.Graphics.DrawString(customer.Email.ToString(), boldFont, System.Drawing.Brushes.Black, 125, y, rightToLeft);
            }
            // When both phone and email exist, the email gets its own boxed row, and y moves past
            // it unless the rows for kinds 2 and 7 below add their own spacing.
            if (customer.Phone.ToString() != string.Empty && customer.Email.ToString() != string.Empty) {
                y += 23;
                e.Graphics.DrawRectangle(pen, 1, y, 282, 19);
                e.Graphics.DrawString(customer.Email.ToString(), boldFont, System.Drawing.Brushes.Black, 250, y, rightToLeft);
                if (documentKind != 7 && documentKind != 2) y += 23;
            }
            else y += 23;

            // Scans all child accounts and stores the one whose Id equals sale.CustomerId as
            // customer.Parent. When ids repeat, the last match wins; when nothing matches, Parent
            // keeps the value GetVisit gave it. Everything from here down to the date row reads
            // this Parent.
            int customerId = sale.CustomerId;
            foreach (AccountInfo account in customer.Children) {
                if (account.Id == customerId) {
                    customer.Parent = account;
                }
            }
            // Kinds 7 and 2 add rows taken from the selected Parent account. Each row prints only
            // when its field is non-empty, or, for the first row, when Level is non-zero.
            if (documentKind == 7 || documentKind == 2) {
                if (customer.Parent.Level != 0) {
                    RecordRepository4 records = new RecordRepository4();
                    // This 22-unit step is taken only when the linked record is printed, and it
                    // comes on top of the unconditional 20 after the block.
                    y += 22;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060749), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);
                    linkedText = records.GetRecord(customer.Parent.Level).Name.ToString();

                    // The box height is an estimate that assumes about 25 characters per line.
                    // length/25 is rounded, the count of newline-separated lines is added, a
                    // minimum of 1 is applied, and the result is multiplied by 18. For 30
                    // characters on one line: Round(1.2) = 1, plus 1 line = 2, times 18 = 36.
                    double linkedHeight = System.Math.Round(linkedText.Length / 25.0d, 0);
                    linkedHeight += linkedText.Split('\n').Length;

                    if (linkedHeight < 1) linkedHeight = 1;
                    linkedHeight *= 18;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)linkedHeight);
                    // The text rectangle spans x 0 to 220, and right-to-left Near alignment pushes
                    // the text to the rectangle's right edge. This keeps it clear of the label and
                    // separator drawn at 280 and 230.
                    System.Drawing.RectangleF linkedArea = new System.Drawing.RectangleF(0, y, 220, (int)linkedHeight);
                    e.Graphics.DrawString(linkedText, boldFont, System.Drawing.Brushes.Black, linkedArea, rightToLeft);

                    // y moves 16 less than the box height here. Together with the unconditional 20
                    // below, the net step is the height plus 4, so a 36-high box moves y by 40.
                    y += (int)linkedHeight - 16;
                }
                y += 20;

                if (customer.Parent.Name.ToString() != string.Empty) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060792), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);

                    // This uses the same estimate as the linked record but with 19 units per line,
                    // and the box is drawn 4 units taller than the text area. y then moves by the
                    // height plus 8. A 10-character, one-line name gives Round(0.4) = 0, plus 1 =
                    // 1, so a height of 19, a 23-high box and a y move of 27.
                    double nameHeight = System.Math.Round(customer.Parent.Name.Length / 25.0d, 0);
                    nameHeight += customer.Parent.Name.Split('\n').Length;

                    if (nameHeight < 1) nameHeight = 1;
                    nameHeight *= 19;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)nameHeight + 4);
                    System.Drawing.RectangleF nameArea = new System.Drawing.RectangleF(0, y, 220, (int)nameHeight);
                    e.Graphics.DrawString(customer.Parent.Name.ToString(), boldFont, System.Drawing.Brushes.Black, nameArea, rightToLeft);

                    y += (int)nameHeight;
                    y += 8;
                }

                // Code and Description are single boxed rows of fixed height (17 and 18), and each
                // moves y by 21. Their values are drawn at a point, not in a wrapping rectangle.
                if (customer.Parent.Code.ToString() != string.Empty) {
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 17);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060777), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);
                    e.Graphics.DrawString(customer.Parent.Code.ToString(), boldFont, System.Drawing.Brushes.Black, 220, y, rightToLeft);
                    y += 21;
                }

                if (customer.Parent.Description.ToString() != string.Empty) {
                    e.Graphics.DrawRectangle(pen, 1, y, 282, 18);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060824), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);
                    e.Graphics.DrawString(customer.Parent.Description.ToString(), boldFont, System.Drawing.Brushes.Black, 220, y, rightToLeft);
                    y += 21;
                }

                if (customer.Parent.Unit.ToString() != string.Empty) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060811), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 230, y, rightToLeft);

                    // Unit assumes about 18 characters per line at 17 units per line. y then moves
                    // by the height minus 16 plus 21, which is the height plus 5. For 40
                    // characters on one line: Round(2.22) = 2, plus 1 = 3, times 17 = 51, so y
                    // moves 56.
                    double unitHeight = System.Math.Round(customer.Parent.Unit.Length / 18.0d, 0);
                    unitHeight += customer.Parent.Unit.Split('\n').Length;

                    if (unitHeight < 1) unitHeight = 1;
                    unitHeight *= 17;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)unitHeight);
                    System.Drawing.RectangleF unitArea = new System.Drawing.RectangleF(0, y, 220, (int)unitHeight);
                    e.Graphics.DrawString(customer.Parent.Unit.ToString(), boldFont, System.Drawing.Brushes.Black, unitArea, rightToLeft);

                    y += (int)unitHeight - 16;
                    y += 21;
                }

                if (customer.Parent.Note.ToString() != string.Empty) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060860), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 225, y, rightToLeft);

                    // Unlike the rows above, the note estimate does not add the newline count, so
                    // embedded line breaks do not enlarge the box. Its text area is 215 wide
                    // because the separator for this row sits at 225.
                    double notesHeight = System.Math.Round(customer.Parent.Note.Length / 18.0d, 0);
                    if (notesHeight < 1) notesHeight = 1;
                    notesHeight *= 17;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)notesHeight);
                    System.Drawing.RectangleF notesArea = new System.Drawing.RectangleF(0, y, 215, (int)notesHeight);
                    e.Graphics.DrawString(customer.Parent.Note.ToString(), boldFont, System.Drawing.Brushes.Black, notesArea, rightToLeft);

                    y += (int)notesHeight - 16;
                    y += 21;
                }

                if (customer.Parent.Size.ToString() != string.Empty) {
                    // The size value has no label, so its text area spans 280 units, almost the
                    // whole strip. The estimate assumes 25 characters per line at 20 units per
                    // line, and y moves by the height plus 3.
                    double sizeHeight = System.Math.Round(customer.Parent.Size.Length / 25.0d, 0);
                    if (sizeHeight < 1) sizeHeight = 1;
                    sizeHeight *= 20;
                    e.Graphics.DrawRectangle(pen, 1, y, 282, (int)sizeHeight);
                    System.Drawing.RectangleF sizeArea = new System.Drawing.RectangleF(0, y, 280, (int)sizeHeight);
                    e.Graphics.DrawString(customer.Parent.Size.ToString(), boldFont, System.Drawing.Brushes.Black, sizeArea, rightToLeft);

                    y += (int)sizeHeight - 16;
                    y += 19;
                }
            }
            // When the sale's end date differs from its date, the date and time of sale.Date are
            // printed, joined by a lookup text. This row belongs to the customer block, so it also
            // needs a positive BranchId.
            if (sale.EndDate != sale.Date) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060881), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(sale.Date.ToShortDateString() + ResourceStrings.Lookup(507008502) + sale.Date.ToShortTimeString(), boldFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 22;
            }
        }

        // This is the column header row: two right-to-left labels ending at 284 and 85, and one
        // left-to-right label starting at x 3 above the amount column.
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 5;

        e.Graphics.DrawString(ResourceStrings.Lookup(507018623), smallFont, System.Drawing.Brushes.Black, 284, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507018655), smallFont, System.Drawing.Brushes.Black, 85, y, rightToLeft);
        e.Graphics.DrawString(ResourceStrings.Lookup(507060979), smallFont, System.Drawing.Brushes.Black, 3, y, leftToRight);
        y += 16;

        y += 2;
        y += 2;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;

        // Prints one row per entry of lineItems, in array order; an empty array prints no rows.
        // The Barcode text wraps in a box from x 85 to 278, Cost ends at x 85, and the line amount
        // starts at x 2. Row height assumes 13 characters per line at 19 units per line, without
        // counting newlines. For example, 30 characters give Round(2.31) = 2, so a 38-unit row.
        for (int index = 0; index < lineItems.Length; index++) {
            double rowHeight = System.Math.Round(lineItems[index].Barcode.Length / 13d, 0);
            if (rowHeight < 1) rowHeight = 1;
            rowHeight *= 19;
            System.Drawing.RectangleF rowArea = new System.Drawing.RectangleF(85, y, 193, (int)rowHeight);
            e.Graphics.DrawString(lineItems[index].Barcode.ToString(), smallFont, System.Drawing.Brushes.Black, rowArea, rightToLeft);
            e.Graphics.DrawString(lineItems[index].Cost.ToString(), smallFont, System.Drawing.Brushes.Black, 85, y, rightToLeft);
            // The line amount is Cost times Price rounded to two decimals. For example, 3 × 2.499
            // = 7.497 becomes 7.5.
            e.Graphics.DrawString(System.Math.Round(lineItems[index].Cost * lineItems[index].Price, 2).ToString(), itemFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
            y += (int)rowHeight;
            // The Width row appears only when line discounts are not hidden and Width is positive.
            // It adds 19 units below that item.
            if (!AppState.Settings.HideLineDiscounts) {
                if (lineItems[index].Width > 0) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060962) + System.Math.Round(lineItems[index].Width, 2).ToString(), itemFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                    y += 19;
                }
            }
        }

        // Where Debit goes depends on Options.Logo. When Logo equals this lookup text, Debit is
        // printed here under the items; otherwise it goes to the totals column further down.
        if (ConfigLoader.Options.Logo == ResourceStrings.Lookup(507060503)) {
            // These amount tests compare the value's text form against a lookup string. They
            // therefore depend on how ToString formats the number, not on a numeric comparison.
            if (sale.Debit.ToString() != ResourceStrings.Lookup(507010920)) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060485), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), smallFont, System.Drawing.Brushes.Black, 140, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507008825), boldFont, System.Drawing.Brushes.Black, 90, y, rightToLeft);
                e.Graphics.DrawString(sale.Debit.ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                y += 20;
            }
        }

        y += 2;
        e.Graphics.DrawLine(pen, 1, y, 285, y);
        y += 2;

        // Kind 5 skips all the totals, payment and balance rows and only moves y by 20.
        if (documentKind != 5) {
            // The computed figure is drawn 16 units down on the right side, and y is not advanced
            // afterwards. So it shares its line with the first left-column row that follows. With
            // Balance 100, Opening 10, Debit 5, Closing 0 and Credit 3, it shows 100 − 10 − 5 − 0
            // + 3 = 88.
            if (sale.Credit != 0) {
                y += 16;
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202), boldFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString((sale.Balance - sale.Opening - sale.Debit - sale.Closing + sale.Credit).ToString(), boldFont, System.Drawing.Brushes.Black, 180, y, rightToLeft);
            }
            // Opening is printed for kinds 7 and 2 even when it is zero. Debit, Credit and Closing
            // are each tested before they print.
            if (documentKind == 7 || documentKind == 2) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507064008), smallFont, System.Drawing.Brushes.Black, 60, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 55, y, leftToRight);
                // The left-column amounts here are formatted with the lookup format string, while
                // the statement block below uses plain ToString.
                e.Graphics.DrawString(sale.Opening.ToString(ResourceStrings.Lookup(507006910)), boldFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                y += 20;
            }
            // This is the exact opposite of the Logo test above, so Debit is printed in at most
            // one of the two places.
            if (ConfigLoader.Options.Logo != ResourceStrings.Lookup(507060503)) {
                if (sale.Debit.ToString() != ResourceStrings.Lookup(507010920)) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060513), smallFont, System.Drawing.Brushes.Black, 60, y, leftToRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 55, y, leftToRight);
                    e.Graphics.DrawString(sale.Debit.ToString(ResourceStrings.Lookup(507006910)), boldFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                    y += 20;
                }
            }
            // Each left-column row is 20 units tall and starts at the y the previous row left.
            if (sale.Credit.ToString() != ResourceStrings.Lookup(507010920)) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507049598), smallFont, System.Drawing.Brushes.Black, 60, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 55, y, leftToRight);
                e.Graphics.DrawString(sale.Credit.ToString(ResourceStrings.Lookup(507006910)), boldFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                y += 20;
            }
            if (sale.Closing.ToString() != ResourceStrings.Lookup(507010920)) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507018895), smallFont, System.Drawing.Brushes.Black, 60, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 55, y, leftToRight);
                e.Graphics.DrawString(sale.Closing.ToString(ResourceStrings.Lookup(507006910)), boldFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                y += 20;
            }

            // A short rule under the left column appears only when at least one of the four
            // amounts is non-zero.
            if (sale.Credit != 0 || sale.Debit != 0 || sale.Opening != 0 || sale.Closing != 0) {
                y += 2;
                e.Graphics.DrawLine(pen, 1, y, 100, y);
                y += 2;
            }

            // The account statement appears only when ShowAccountStatement is on and Status is
            // positive. It prints Balance plus Remaining, then the status, then the previous
            // balance for this branch and sale number. Next come Remaining and Paid sharing one
            // row, then Total, and finally previous balance minus Paid plus Total. With 200, 50
            // and 80, that last figure is 230.
            if (ConfigLoader.Options.ShowAccountStatement && sale.Status > 0) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507018202), smallFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
                e.Graphics.DrawString((sale.Balance + sale.Remaining).ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                y += 15;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060661), mediumFont, System.Drawing.Brushes.Black, 240, y, rightToLeft);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060694), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(sale.Status.ToString(), smallFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 20;
                // The previous balance is fetched once and reused for the final figure at the end
                // of this block.
                double previousBalance = BalanceCalculator.CalculateTotal(sale.BranchId, sale.Number);
                e.Graphics.DrawString(ResourceStrings.Lookup(507060685), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(previousBalance.ToString(), smallFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060706), smallFont, System.Drawing.Brushes.Black, 130, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 70, y, rightToLeft);
                e.Graphics.DrawString(sale.Remaining.ToString(), boldFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507060249), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(sale.Paid.ToString(), smallFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060280), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString(sale.Total.ToString(), smallFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 20;
                e.Graphics.DrawString(ResourceStrings.Lookup(507060319), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
                e.Graphics.DrawString((previousBalance - sale.Paid + sale.Total).ToString(), smallFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
                y += 20;
            }

            // The Balance row is printed for every kind except 5, whatever the amounts above.
            e.Graphics.DrawString(ResourceStrings.Lookup(507018202), boldFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
            e.Graphics.DrawString(sale.Balance.ToString(ResourceStrings.Lookup(507006910)), mediumFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
            y += 20;

            // For kinds 7 and 2, a closed-marker text is added when the sale is closed.
            if (sale.IsClosed && (documentKind == 7 || documentKind == 2)) {
                e.Graphics.DrawString(ResourceStrings.Lookup(507060329), boldFont, System.Drawing.Brushes.Black, 5, y, leftToRight);
                y += 20;
            }

            // Payment rows need a non-null Description and kind 1 or 6. The first row shows Rate
            // with the name of the record whose id is sale.Level; when Level is not positive, no
            // name is shown. One RecordRepository5 instance serves both name lookups.
            if (sale.Description != null) if (documentKind == 1 || documentKind == 6) {
                RecordRepository5 payments = new RecordRepository5();
                e.Graphics.DrawString(ResourceStrings.Lookup(507060414), smallFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
                e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
                e.Graphics.DrawString(sale.Rate.ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                string paymentName = string.Empty;
                if (sale.Level > 0) paymentName = payments.GetRecordById(sale.Level).Name;
                e.Graphics.DrawString(paymentName, smallFont, System.Drawing.Brushes.Black, 160, y, leftToRight);
                y += 20;
                // A second payment row appears only for a positive Discount, and its name is
                // looked up by sale.Priority.
                if (sale.Discount > 0) {
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060414), smallFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
                    e.Graphics.DrawString(sale.Discount.ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                    e.Graphics.DrawString(payments.GetRecordById(sale.Priority).Name, smallFont, System.Drawing.Brushes.Black, 160, y, leftToRight);
                    y += 20;
                }

                // When Description is empty, neither the Description row nor the Note row prints.
                // The Description row is also skipped when its text equals Rate's text, but the
                // Note row still follows after a 10-unit gap.
                if (sale.Description.Length > 0) {
                    if (sale.Description != sale.Rate.ToString()) {
                        e.Graphics.DrawString(ResourceStrings.Lookup(507060399), smallFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
                        e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
                        e.Graphics.DrawString(sale.Description.ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                        y += 20;
                    }

                    y += 10;
                    e.Graphics.DrawString(ResourceStrings.Lookup(507060426), smallFont, System.Drawing.Brushes.Black, 100, y, leftToRight);
                    e.Graphics.DrawString(ResourceStrings.Lookup(507061177), smallFont, System.Drawing.Brushes.Black, 90, y, leftToRight);
                    e.Graphics.DrawString(sale.Note.ToString(), smallFont, System.Drawing.Brushes.Black, 2, y, leftToRight);
                    y += 20;
                }
            }
        }
        else y += 20;

        // The Code section is skipped for kind 7 and whenever Code is empty or null. It sits
        // between full-width rules, has a short rule under its heading, and wraps its text across
        // the whole 285-unit width.
        if (sale.Code != string.Empty && sale.Code != null && documentKind != 7) {
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
            e.Graphics.DrawString(ResourceStrings.Lookup(507007908), boldFont, System.Drawing.Brushes.Black, 175, y, rightToLeft);
            y += 16;
            y += 2;
            e.Graphics.DrawLine(pen, 120, y, 180, y);
            y += 2;
            // Height is Round(length/40) plus the line count, times 17. For 100 characters on 2
            // lines, Round(2.5) gives 2 because halves round to even; adding 2 lines gives 4, so
            // 68 units.
            double codeHeight = System.Math.Round(sale.Code.Length / 40d, 0);
            codeHeight += sale.Code.Split('\n').Length;
            if (codeHeight < 1) codeHeight = 1;
            codeHeight *= 17d;
            System.Drawing.RectangleF codeArea = new System.Drawing.RectangleF(0, y, 285, (int)codeHeight);
            e.Graphics.DrawString(sale.Code, boldFont, System.Drawing.Brushes.Black, codeArea, rightToLeft);
            y += (int)codeHeight;
            y += 2;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 22;
            y += 2;
        }

        // The user name line reads a different id depending on kind: SupplierId for kind 7, and
        // UnitId for kind 4 only when it is non-zero. Other kinds print no user line.
        string userName = string.Empty;
        if (documentKind == 7) {
            CredentialReader supplierUsers = new CredentialReader();
            userName = supplierUsers.GetById(sale.SupplierId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507064073), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
            e.Graphics.DrawString(userName, boldFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
            y += 22;
        }
        if (documentKind == 4 && sale.UnitId != 0) {
            CredentialReader unitUsers = new CredentialReader();
            userName = unitUsers.GetById(sale.UnitId).Name;
            e.Graphics.DrawString(ResourceStrings.Lookup(507032313), smallFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
            e.Graphics.DrawString(ResourceStrings.Lookup(507061177), boldFont, System.Drawing.Brushes.Black, 200, y, rightToLeft);
            e.Graphics.DrawString(userName, boldFont, System.Drawing.Brushes.Black, 190, y, rightToLeft);
            y += 22;
        }

        // Pulls the footer 10 units up into the space left below the previous row.
        y -= 10;

        // PrintNumberAsText chooses between this text line and the barcode at the end, so exactly
        // one of the two is printed.
        if (AppState.Settings.PrintNumberAsText) {
            e.Graphics.DrawString(ResourceStrings.Lookup(507064135) + sale.Number.ToString(), tinyFont, System.Drawing.Brushes.Black, 280, y, rightToLeft);
            y += 12;
        }
        // The footer prints only when FooterText is non-empty. It is framed by thin rules drawn
        // with the width 1 pen that replaces the earlier pen.
        if (AppState.Settings.FooterText.ToString().Length != 0) {
            pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            y += 8;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
            // Both operands are integers, so Length / 40 truncates before being stored as float,
            // unlike the rounded estimates above. For 85 characters on one line: 85 / 40 = 2, plus
            // 1 = 3, times 20 = 60.
            float footerHeight = AppState.Settings.FooterText.ToString().Length / 40;
            footerHeight += AppState.Settings.FooterText.Split('\n').Length;
            if (footerHeight < 1) footerHeight = 1;
            footerHeight *= 20;
            System.Drawing.RectangleF footerArea = new System.Drawing.RectangleF(0, y, 285, footerHeight);
            // Centering is set on the shared right-to-left format and stays in effect for the rest
            // of the method.
            rightToLeft.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(AppState.Settings.FooterText, footerFont, System.Drawing.Brushes.Black, footerArea, rightToLeft);
            y += (int)footerHeight;
            y += 4;
            e.Graphics.DrawLine(pen, 1, y, 285, y);
            y += 2;
        }
        // Without PrintNumberAsText, sale.Number is drawn as a barcode squeezed into a 280 by 16
        // box, with the number centred beneath it in tinyFont.
        if (!AppState.Settings.PrintNumberAsText) {
            string number = sale.Number.ToString();
            System.Drawing.RectangleF barcodeArea = new System.Drawing.RectangleF(3, y, 280, 16);
            System.Drawing.Image barcodeImage;
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            int parsedNumber = 0;
            // An EAN symbology is chosen only when the text parses as an int and is 8 or 13
            // characters long, with EAN-8 used for 8. Every other value is encoded as Code 39 at
            // half the height.
            if (int.TryParse(number, out parsedNumber) && (number.Length == 8 || number.Length == 13)) {
                if (number.Length == 8) barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN8, number.Trim(), System.Drawing.Color.Black, System.Drawing.Color.White, 150, 50);
                else barcodeImage = barcode.Encode(BarcodeLib.TYPE.EAN13, number.Trim(), System.Drawing.Color.Black, System.Drawing.Color.White, 150, 50);
            }
            else barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE39, number.Trim(), System.Drawing.Color.Black, System.Drawing.Color.White, 150, 25);
            // DrawImage with a rectangle scales the 150-wide encoded image to fit the box, so the
            // image's own size only sets the proportions it is stretched from.
            e.Graphics.DrawImage(barcodeImage, barcodeArea);
            y += 16;
            System.Drawing.RectangleF numberArea = new System.Drawing.RectangleF(3, y, 280, 16);
            rightToLeft.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(number, tinyFont, System.Drawing.Brushes.Black, numberArea, rightToLeft);
            y += 12;
        }
    }
}
