/*
 * Draws one receipt page onto the print Graphics by moving a vertical cursor, yaxis, down the
 * page. The steps are a title picked by documentKind, date and time, sale and tax ids, an
 * item/branch block for kinds 3, 4 and 6, a customer block for kinds 2 and 7, the money totals
 * (every kind except 5), a supplier line for kind 7, and finally the sale number as text or as a
 * barcode. Each section's height depends on which sale and account fields are non-empty, so every
 * row adds its own height to yaxis before the next row is placed. Labels come from
 * ResourceStrings.Decode, and data comes from the form's sale and documentKind plus several
 * repositories created on the spot.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BarcodeLib;
using System.Drawing.Printing;

public sealed partial class ReceiptPrintForm : System.Windows.Forms.Form
{
	private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
	{
		/////////////////Strings
		StringFormat rg = new StringFormat(0, 1);
		rg.Alignment = StringAlignment.Near;
		rg.LineAlignment = StringAlignment.Near;
		rg.SetDigitSubstitution(1, StringDigitSubstitute.National);
		rg.FormatFlags = StringFormatFlags.DirectionRightToLeft;

		// Left-to-right twin of rg, used by the totals block where x is the left edge of the text.
		StringFormat ltr = new StringFormat(0, 1);
		ltr.Alignment = StringAlignment.Near;
		ltr.LineAlignment = StringAlignment.Near;
		ltr.SetDigitSubstitution(1, StringDigitSubstitute.National);

		// Font sizes are given in millimetres, so glyph height stays the same whatever the
		// printer's resolution.
		Font font_No = new Font(ResourceStrings.Decode(507063940), 3f, FontStyle.Regular, GraphicsUnit.Millimeter);


		Font font_N = new Font(ResourceStrings.Decode(507063940), 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
		Font fnB_N = new Font(ResourceStrings.Decode(507063940), 4f, FontStyle.Bold, GraphicsUnit.Millimeter);

		Font fnt = new Font(ResourceStrings.Decode(507063940), 5f, FontStyle.Regular, GraphicsUnit.Millimeter);
		Font font_B = new Font(ResourceStrings.Decode(507063940), 5f, FontStyle.Bold, GraphicsUnit.Millimeter);

		Font font4 = new Font(ResourceStrings.Decode(507063940), 6f, FontStyle.Regular, GraphicsUnit.Millimeter);
		Font font_4B = new Font(ResourceStrings.Decode(507063940), 6f, FontStyle.Bold, GraphicsUnit.Millimeter);

		Font font5 = new Font(ResourceStrings.Decode(507063940), 7f, FontStyle.Regular, GraphicsUnit.Millimeter);
		
		Font font_5B = new Font(ResourceStrings.Decode(507063940), 7f, FontStyle.Bold, GraphicsUnit.Millimeter);
		
		// Title text: kinds 1, 2 and 7 switch to a return label when TranReturn is set, and a
		// documentKind outside 1–7 leaves the title empty.
		string rTxt = string.Empty;
		if (documentKind == 1)
		{
			rTxt = ResourceStrings.Decode(507061481);
			if (ConfigLoader.Options.TranReturn)
			{
				rTxt = SaleRepository2.Labels[1];
			}
			
		}
		else if (documentKind == 2 || documentKind == 7)
		{
			rTxt = ResourceStrings.Decode(507061046);
			if (ConfigLoader.Options.TranReturn)
			{
				rTxt = ResourceStrings.Decode(507061033);
			}
		}
		else if (documentKind == 6 || documentKind == 3 || documentKind == 4)
		{
			rTxt = ResourceStrings.Decode(507061110);
		}
		else if (documentKind == 5)
		{
			rTxt = ResourceStrings.Decode(507061101);
		}

		// Cursor starts near the top; after the 5 mm title it moves 24 units, while ordinary 4 mm
		// rows take 17.
		int yaxis = 1;
		ev.Graphics.DrawString(ResourceStrings.Decode(507061202) + rTxt + ResourceStrings.Decode(507061202), fnt, Brushes.Black, 200, yaxis, rg);
		yaxis = yaxis + 24;

		// Date row: label, separator and value sit on the right half (x 265/230/220), and the time
		// uses the same pattern on the left half (x 115/85/75).
		ev.Graphics.DrawString(ResourceStrings.Decode(507049946), font_N, Brushes.Black, 265, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 230, yaxis, rg);
		ev.Graphics.DrawString(DateTime.Now.ToShortDateString(), font_N, Brushes.Black, 220, yaxis, rg);

		ev.Graphics.DrawString(ResourceStrings.Decode(507061153), font_N, Brushes.Black, 115, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 85, yaxis, rg);
		ev.Graphics.DrawString(DateTime.Now.ToShortTimeString(), font_N, Brushes.Black, 75, yaxis, rg);

		yaxis = yaxis + 17;

		ev.Graphics.DrawString(sale.Id.ToString(), fnB_N, Brushes.Black, 180, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 230, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507010986), font_N, Brushes.Black, 270, yaxis, rg);

		yaxis = yaxis + 17;


		ev.Graphics.DrawString(sale.TaxId.ToString(), fnB_N, Brushes.Black, 180, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 230, yaxis, rg);
		ev.Graphics.DrawString(ResourceStrings.Decode(507061191), font_N, Brushes.Black, 270, yaxis, rg);


		// Shares the tax-id row, drawn on its left half; the name comes from looking up the item
		// for ItemGateway.GetMode().
		ItemGateway vu = new ItemGateway();
		ev.Graphics.DrawString(ResourceStrings.Decode(507064019) + vu.GetItem(ItemGateway.GetMode()).Name.ToString(), font_N, Brushes.Black, 115, yaxis, rg);


		yaxis = yaxis + 17;
	
		// Kinds 3, 4 and 6 print the item found by sale.Hour, preceded by a branch row (via
		// gd.Type) only when RuntimeFlags.IsActive; each row is 22 units tall.
		if (documentKind == 3 || documentKind == 6 || documentKind == 4)
		{
			ItemRepository3 cg = new ItemRepository3();
			Item gd = cg.GetById(sale.Hour);
			if (RuntimeFlags.IsActive)
			{
				ProductRepository im = new ProductRepository();
				ev.Graphics.DrawString(im.FindById(gd.Type).BranchName.ToString(), fnB_N, Brushes.Black, 190, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 200, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061244), font_N, Brushes.Black, 270, yaxis, rg);
				yaxis = yaxis + 22;
			}
			ev.Graphics.DrawString(gd.Name.ToString(), fnB_N, Brushes.Black, 190, yaxis, rg);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 200, yaxis, rg);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061227), font_N, Brushes.Black, 270, yaxis, rg);
			yaxis = yaxis + 22;
		}

		// Two-unit pen for the separator rules, which span x 1 to 285 at full width.
		Pen penLine = new Pen(Color.Black, 2);
		String FProCode = string.Empty;
		ProductInfo fund = default(ProductInfo);
		
		if (documentKind == 7 || documentKind == 2)
		{
			yaxis = yaxis + 2;
			ev.Graphics.DrawLine(penLine, 1, yaxis, 285, yaxis);
			AccountService im = new AccountService();
			// Account info for the customer block is looked up by sale.BranchId.
			fund = im.GetVisit(sale.BranchId);
			yaxis = yaxis + 2;
			ev.Graphics.DrawString(ResourceStrings.Decode(507010168), font_N, Brushes.Black, 280, yaxis, rg);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);
			ev.Graphics.DrawString(fund.Name.ToString(), fnB_N, Brushes.Black, 220, yaxis, rg);

			yaxis = yaxis + 18;

			ev.Graphics.DrawString(ResourceStrings.Decode(507060740), font_N, Brushes.Black, 280, yaxis, rg);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 260, yaxis, rg);
			ev.Graphics.DrawString(fund.Address.ToString(), fnB_N, Brushes.Black, 250, yaxis, rg);

			// Phone takes the right-hand slot, with email used there only when phone is empty;
			// when both exist, email also gets its own row 18 units lower.
			if (fund.Phone.ToString() != string.Empty)
				ev.Graphics.DrawString(fund.Phone.ToString(), fnB_N, Brushes.Black, 125, yaxis, rg);
			else if (fund.Email.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(fund.Email.ToString(), fnB_N, Brushes.Black, 125, yaxis, rg);
			}

			if (fund.Phone.ToString() != string.Empty && fund.Email.ToString() != string.Empty)
			{
				yaxis = yaxis + 18;
				ev.Graphics.DrawString(fund.Email.ToString(), fnB_N, Brushes.Black, 250, yaxis, rg);
				
			}

			// Picks the child account whose Id equals sale.CustomerId into fund.Parent; with
			// several matches the last wins, and with none Parent keeps what GetVisit returned.
			int CsTranSaleNoTest = sale.CustomerId;
			foreach (AccountInfo dtlcstd in fund.Children)
			{
				if (dtlcstd.Id == CsTranSaleNoTest)
				{
					fund.Parent = dtlcstd;
				}
			}
			// A non-zero Level adds a wrapped description row taken from RecordRepository4.
			if (fund.Parent.Level != 0)
			{
				RecordRepository4 CsOption = new RecordRepository4();
				yaxis = yaxis + 16;
				ev.Graphics.DrawString(ResourceStrings.Decode(507060749), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);
				FProCode = CsOption.GetRecord(fund.Parent.Level).Description.ToString();
				// Estimates line count as length/30 (banker's rounding) plus one per
				// newline-separated part; e.g. 75 characters with no newline gives Round(2.5)=2,
				// plus 1 = 3 lines, which is 51 units.
				double numlines = Math.Round(FProCode.Length / 30.00, 0);
				numlines = numlines + FProCode.Split('\n').Length;
				if (numlines < 1)
					numlines = 1;
				numlines = numlines * 17;
				// Wraps the text inside a 220-wide box whose height is the estimate, so overflow
				// past the estimate is clipped.
				RectangleF RegionLoc = new RectangleF(0f, yaxis, 220, (int)numlines);
				ev.Graphics.DrawString(FProCode, fnB_N, Brushes.Black, RegionLoc, rg);

				// Advances by the box height minus 16; together with the 17 added below, the block
				// moves numlines + 1 in total.
				yaxis = yaxis + (int)numlines - 16;
			}


			yaxis = yaxis + 17;
			if (fund.Parent.Name.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060792), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);
				// Name allows 40 characters per line at 16 units each, e.g. 100 characters gives
				// Round(2.5)=2 lines, which is 32 units.
				double numlines = Math.Round(fund.Parent.Name.Length / 40.00, 0);
				if (numlines < 1)
					numlines = 1;
				numlines = numlines * 16;
				RectangleF ld_C = new RectangleF(0f, yaxis, 220, (int)numlines);
				ev.Graphics.DrawString(fund.Parent.Name.ToString(), fnB_N, Brushes.Black, ld_C, rg);

				yaxis = yaxis + (int)numlines;
			}

			// Code, and the Description below it, are printed single-line, each 16 units tall.
			if (fund.Parent.Code.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060777), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);

				ev.Graphics.DrawString(fund.Parent.Code.ToString(), fnB_N, Brushes.Black, 220, yaxis, rg);

				yaxis = yaxis + 16;
			}
			if (fund.Parent.Description.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060824), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);
				ev.Graphics.DrawString(fund.Parent.Description.ToString(), fnB_N, Brushes.Black, 220, yaxis, rg);
				yaxis = yaxis + 16;
			}


			if (fund.Parent.Unit.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060811), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 230, yaxis, rg);
				// Unit allows 20 characters per line at 17 units; the -16 and +16 that follow
				// cancel out, so the cursor advances exactly the box height.
				double numlines = Math.Round(fund.Parent.Unit.Length / 20.00, 0);
				if (numlines < 1)
					numlines = 1;
				numlines = numlines * 17;
				RectangleF ld_C = new RectangleF(0f, yaxis, 220, (int)numlines);
				ev.Graphics.DrawString(fund.Parent.Unit.ToString(), fnB_N, Brushes.Black, ld_C, rg);

				yaxis = yaxis + (int)numlines - 16;
				yaxis = yaxis + 16;
			}

			if (fund.Parent.Details.ToString() != string.Empty)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060860), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 225, yaxis, rg);
				// Details wraps at 30 characters per line in a slightly narrower 215-wide box.
				double numlines = Math.Round(fund.Parent.Details.Length / 30.00, 0);
				if (numlines < 1)
					numlines = 1;
				numlines = numlines * 17;
				RectangleF ld_C = new RectangleF(0f, yaxis, 215, (int)numlines);
				ev.Graphics.DrawString(fund.Parent.Details.ToString(), fnB_N, Brushes.Black, ld_C, rg);

				yaxis = yaxis + (int)numlines - 16;
				yaxis = yaxis + 16;
			}
			
			if (fund.Parent.Size.ToString() != string.Empty)
			{
				// Size has no label and uses the full 280 width, at 40 characters and 20 units per
				// line.
				double numlines = Math.Round(fund.Parent.Size.Length / 40.00, 0);
				if (numlines < 1)
					numlines = 1;
				numlines = numlines * 20;
				RectangleF ld_C = new RectangleF(0f, yaxis, 280, (int)numlines);
				ev.Graphics.DrawString(fund.Parent.Size.ToString(), fnB_N, Brushes.Black, ld_C, rg);

				yaxis = yaxis + (int)numlines - 16;
				yaxis = yaxis + 16;
			}
			// A row is added only when EndDate differs from Date; it prints Date's date and time
			// joined by a decoded separator.
			if (sale.EndDate != sale.Date)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060881), font_N, Brushes.Black, 280, yaxis, rg);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 200, yaxis, rg);
				ev.Graphics.DrawString(sale.Date.ToShortDateString() + ResourceStrings.Decode(507008502) + sale.Date.ToShortTimeString(), fnB_N, Brushes.Black, 190, yaxis, rg);
				yaxis = yaxis + 16;
			}
		}
		// Full-width rule closing the header for every kind, with 2 units of padding on each side.
		yaxis = yaxis + 2;
		ev.Graphics.DrawLine(penLine, 1, yaxis, 285, yaxis);
		yaxis = yaxis + 2;

		// Kind 5 skips all money rows and only leaves a 20-unit gap.
		if (!(documentKind == 5))
		{
			// True when any of Credit, Debit or Opening is non-zero. The row shows the amount
			// before this sale, Balance − Opening − Debit + Credit; e.g. Balance 100, Opening 10,
			// Debit 30, Credit 5 gives 65.
			if (!(sale.Credit == 0 && sale.Debit == 0) || !(sale.Opening == 0))
			{
				// Money rows: label at x 60, separator at 55, and value starting at x 5, all drawn
				// left-to-right with ltr.
				ev.Graphics.DrawString(ResourceStrings.Decode(507011007), font_N, Brushes.Black, 60, yaxis, ltr);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 55, yaxis, ltr);
				ev.Graphics.DrawString((sale.Balance - sale.Opening - sale.Debit + sale.Credit).ToString(ResourceStrings.Decode(507006910)), fnB_N, Brushes.Black, 5, yaxis, ltr);
				yaxis = yaxis + 16;
			}
			if (documentKind == 7 || documentKind == 2)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060530), font_N, Brushes.Black, 60, yaxis, ltr);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 55, yaxis, ltr);
				ev.Graphics.DrawString(sale.Opening.ToString(ResourceStrings.Decode(507006910)), fnB_N, Brushes.Black, 5, yaxis, ltr);
				yaxis = yaxis + 20;
			}
			// Debit is skipped when its default string form equals the decoded resource string;
			// Credit below uses the same test.
			if (sale.Debit.ToString() != ResourceStrings.Decode(507010920))
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060513), font_N, Brushes.Black, 60, yaxis, ltr);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 55, yaxis, ltr);
				ev.Graphics.DrawString(sale.Debit.ToString(ResourceStrings.Decode(507006910)), fnB_N, Brushes.Black, 5, yaxis, ltr);
				yaxis = yaxis + 20;
			}
			if (sale.Credit.ToString() != ResourceStrings.Decode(507010920))
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507049598), font_N, Brushes.Black, 60, yaxis, ltr);
				ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 55, yaxis, ltr);
				ev.Graphics.DrawString(sale.Credit.ToString(ResourceStrings.Decode(507006910)), fnB_N, Brushes.Black, 5, yaxis, ltr);
				yaxis = yaxis + 20;
			}
			// Same condition as the first money row; draws a short rule (x 1–100) under the
			// amounts before the balance.
			if (!(sale.Credit == 0 && sale.Debit == 0) || !(sale.Opening == 0))
			{
				yaxis = yaxis + 2;
				ev.Graphics.DrawLine(penLine, 1, yaxis, 100, yaxis);
				yaxis = yaxis + 2;
			}
			// Balance row is always printed for these kinds, in the larger 5 mm fonts.
			ev.Graphics.DrawString(ResourceStrings.Decode(507018202), fnt, Brushes.Black, 60, yaxis, ltr);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_B, Brushes.Black, 55, yaxis, ltr);
			ev.Graphics.DrawString(sale.Balance.ToString(ResourceStrings.Decode(507006910)), font_B, Brushes.Black, 5, yaxis, ltr);
			yaxis = yaxis + 20;

			// Closed marker appears only on closed kind-7 documents.
			if (sale.IsClosed && documentKind == 7)
			{
				ev.Graphics.DrawString(ResourceStrings.Decode(507060329), fnB_N, Brushes.Black, 5, yaxis, ltr);
				yaxis = yaxis + 20;
			}

			// Description and Note rows are printed only for kinds 1 and 6, and only when
			// Description is non-null; Note is read without its own null check.
			if (sale.Description != null)
			{
				if (documentKind == 1 || documentKind == 6)
				{
					ev.Graphics.DrawString(ResourceStrings.Decode(507060414), font_N, Brushes.Black, 60, yaxis, ltr);
					ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 55, yaxis, ltr);
					ev.Graphics.DrawString(sale.Description.ToString(), font_N, Brushes.Black, 5, yaxis, ltr);
					yaxis = yaxis + 20;
					ev.Graphics.DrawString(ResourceStrings.Decode(507060426), font_N, Brushes.Black, 60, yaxis, ltr);
					ev.Graphics.DrawString(ResourceStrings.Decode(507061177), font_N, Brushes.Black, 55, yaxis, ltr);
					ev.Graphics.DrawString(sale.Note.ToString(), font_N, Brushes.Black, 5, yaxis, ltr);
					yaxis = yaxis + 20;
				}
			}
		}
		else
		{
			yaxis = yaxis + 20;
		}


		
		
		string shpNmee = string.Empty;
		// Kind 7 adds the supplier name looked up by sale.SupplierId, on a 22-unit row.
		if (documentKind == 7)
		{
			CredentialReader mvs = new CredentialReader();
			shpNmee = mvs.GetById(sale.SupplierId).Name;

			ev.Graphics.DrawString(ResourceStrings.Decode(507064073), font_N, Brushes.Black, 280, yaxis, rg);
			ev.Graphics.DrawString(ResourceStrings.Decode(507061177), fnB_N, Brushes.Black, 200, yaxis, rg);
			ev.Graphics.DrawString(shpNmee, fnB_N, Brushes.Black, 190, yaxis, rg);

			yaxis = yaxis + 22;
		}
		// Setting chooses between a small 3 mm text line and a barcode with a caption for the sale
		// number.
		if (AppState.Settings.PrintNumberAsText)
		{
			ev.Graphics.DrawString(ResourceStrings.Decode(507064135) + sale.Number.ToString(), font_No, Brushes.Black, 280, yaxis, rg);
			yaxis = yaxis + 12;
		}
		else
		{
			String strlDepotCode = sale.Number.ToString();
			
			// Barcode image is stretched into a 280×16 box at x 3, so the 150-wide bitmap from
			// Encode is scaled to fit.
			RectangleF BarcodeRec = new RectangleF(3, yaxis, 280, 16);
			System.Drawing.Image imgBarCode;
			BarcodeLib.Barcode BarCodeBC = new BarcodeLib.Barcode();
			BarCodeBC.Alignment = BarcodeLib.AlignmentPositions.CENTER;
			long BarcodeNumber = 0;
			// EAN-8 or EAN-13 is used only when the number parses as a long and has 8 or 13
			// characters; every other number is encoded as Code 39.
			if (long.TryParse(strlDepotCode, out BarcodeNumber) && (strlDepotCode.Length == 8 || strlDepotCode.Length == 13))
			{
				// E.g. "12345678" becomes EAN-8, a 13-digit number becomes EAN-13, and "A123" or a
				// 10-digit number becomes Code 39 with half the bitmap height.
				if (strlDepotCode.Length == 8)
					imgBarCode = BarCodeBC.Encode(BarcodeLib.TYPE.EAN8, strlDepotCode.Trim(), Color.Black, Color.White, 150, 50);
				else
					imgBarCode = BarCodeBC.Encode(BarcodeLib.TYPE.EAN13, strlDepotCode.Trim(), Color.Black, Color.White, 150, 50);
			}
			else
				imgBarCode = BarCodeBC.Encode(BarcodeLib.TYPE.CODE39, strlDepotCode.Trim(), Color.Black, Color.White, 150, 25);
			ev.Graphics.DrawImage(imgBarCode, BarcodeRec);
			yaxis = yaxis + 16;

			RectangleF BarcodeTextRec = new RectangleF(3, yaxis, 280, 16);
			// Centres the caption under the barcode; rg is local, so the change only lasts for the
			// rest of this call.
			rg.Alignment = StringAlignment.Center;
			// Caption repeats the untrimmed number text in the 3 mm font.
			ev.Graphics.DrawString(strlDepotCode, font_No, Brushes.Black, BarcodeTextRec, rg);
			yaxis = yaxis + 12;
		}
	}

}
