using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
// designer half of the global ReceiptPrintForm (ReceiptPrintForm*.cs hold its fields and print-page handlers)
	public sealed partial class ReceiptPrintForm:Form
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only on explicit disposal, and only when components is
			// non-null.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			PrintDocumentOne = new PrintDocument();
			PrintDocumentTwo = new PrintDocument();
			PrintDocumentThree = new PrintDocument();
			PrintDocumentFour = new PrintDocument();
			PrintDocumentFive = new PrintDocument();
			PrintDocumentSix = new PrintDocument();
			PrintDocumentSeven = new PrintDocument();
			PrintDocumentEight = new PrintDocument();
			PrintDocumentNine = new PrintDocument();
			PrintDocumentTen = new PrintDocument();
			PrintDocumentEleven = new PrintDocument();
			this.SuspendLayout();
			//
			// PrintDocumentOne
			//
			PrintDocumentOne.DocumentName = ResourceStrings.Lookup(507062847);
			PrintDocumentOne.PrintPage += PrintReceiptPage;
			//
			// PrintDocumentTwo
			//
			PrintDocumentTwo.PrintPage += OnPrintPage;
			//
			// PrintDocumentThree
			//
			PrintDocumentThree.PrintPage += PrintSummaryPage;
			//
			// PrintDocumentFour
			//
			PrintDocumentFour.PrintPage += PrintInvoicePage;
			//
			// PrintDocumentFive
			//
			PrintDocumentFive.PrintPage += OnPrintPage2;
			//
			// PrintDocumentSix
			//
			PrintDocumentSix.PrintPage += PrintReceiptPage2;
			//
			// PrintDocumentSeven
			//
			PrintDocumentSeven.PrintPage += PrintPage;
			//
			// PrintDocumentEight
			//
			PrintDocumentEight.PrintPage += OnPrintPage3;
			//
			// PrintDocumentNine
			//
			PrintDocumentNine.PrintPage += DrawReceiptPage;
			//
			// PrintDocumentTen
			//
			PrintDocumentTen.DocumentName = ResourceStrings.Lookup(507062828);
			PrintDocumentTen.PrintPage += OnPrintPage4;
			//
			// PrintDocumentEleven
			//
			PrintDocumentEleven.PrintPage += DrawReceipt;
			//
			// ReceiptPrintForm
			//
			this.AutoScaleDimensions = new SizeF(6f,13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(587,262);
			this.Name = ResourceStrings.Lookup(507062877);
			this.Text = ResourceStrings.Lookup(507062877);
			this.Load += ApplyPrinterNames;
			this.ResumeLayout(false);
		}
	}
