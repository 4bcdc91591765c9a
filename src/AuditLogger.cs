using System;
using System.Drawing;
using System.Drawing.Printing;

/// <summary>
/// Detailed printing of a saved document straight to the receipt printer (RuntimeFlags.ReceiptPrinterName),
/// used instead of the report when UseDetailedPrint or Option05 is set: one text line per header
/// value, then one line per item (name, quantity, price, quantity times price), then the total.
/// </summary>
internal sealed class AuditLogger
{
	private string[] pageLines = new string[0];

	public AuditLogger()
	{
	}

	/// <summary>
	/// Prints a document with its item lines.
	/// </summary>
	public void Print(Batch header, Holding[] lines)
	{
		string[] text = HeaderLines(header);
		int start = text.Length;
		Array.Resize(ref text, start + lines.Length + 1);
		double total = 0;
		for (int i = 0; i < lines.Length; i++)
		{
			double amount = Math.Round(lines[i].Quantity * lines[i].Price, 2);
			total += amount;
			text[start + i] = lines[i].Name + "   " + lines[i].Quantity + " x " + lines[i].Price + " = " + amount;
		}
		text[text.Length - 1] = Math.Round(total, 2).ToString();
		Send(text);
	}

	/// <summary>
	/// Prints a document that has no item lines (a voucher): its header and amount.
	/// </summary>
	public void Print(Batch record)
	{
		Send(HeaderLines(record));
	}

	private static string[] HeaderLines(Batch header)
	{
		return new string[]
		{
			header.InvoiceId.ToString(),
			header.InvoiceDate.ToString(),
			header.Note ?? string.Empty,
			header.ActAmount.ToString(),
			header.Total.ToString()
		};
	}

	private void Send(string[] text)
	{
		pageLines = text;
		PrintDocument document = new PrintDocument();
		document.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
		document.PrintPage += DrawPage;
		document.Print();
	}

	private void DrawPage(object sender, PrintPageEventArgs e)
	{
		Font font = new Font("Tahoma", 9f);
		StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
		float y = 10;
		foreach (string line in pageLines)
		{
			e.Graphics.DrawString(line, font, Brushes.Black, new RectangleF(0, y, e.PageBounds.Width - 10, 18), format);
			y += 18;
		}
		e.HasMorePages = false;
	}
}
