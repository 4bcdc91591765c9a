using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    /// <summary>
    /// Prints sale bills and cash vouchers on the station's receipt printer
    /// (Sale_Stock.default_Cashier_bill_printer, the default printer when it is ""), between the
    /// receipt header and footer of the branch settings.
    /// </summary>
    class reciept_print
    {
        List<string> lines = new List<string>();

        /// <summary>
        /// Prints a bill: its number and date, one line per item (name, quantity x price, net),
        /// then the additions, deductions, VAT and total. cashSale marks a new bill without a
        /// customer, which is printed as a cash sale.
        /// </summary>
        public void print(bool cashSale, CustProcess bill, SaleBill_Item[] billitems)
        {
            lines.Clear();
            lines.Add((cashSale ? "فاتورة نقدية" : "فاتورة") + " رقم " + bill.Processno);
            lines.Add(bill.edate.ToString("yyyy/MM/dd HH:mm"));
            if (!cashSale && !string.IsNullOrEmpty(bill.CustClitentName))
                lines.Add(bill.CustClitentName);
            lines.Add("----------------------------------------");
            foreach (SaleBill_Item i in billitems)
            {
                lines.Add(i.item + " " + i.unit);
                lines.Add("   " + i.quantity + " x " + i.price + " = " + Math.Round(i.netprice, 2));
            }
            lines.Add("----------------------------------------");
            if (bill.added != 0) lines.Add("اضافة : " + bill.added);
            if (bill.substracted != 0) lines.Add("خصم : " + bill.substracted);
            if (bill.Total_VAT != 0) lines.Add("ضريبة : " + bill.Total_VAT);
            lines.Add("الاجمالى : " + Math.Round(bill.billsum, 2));
            if (!string.IsNullOrEmpty(bill.notes)) lines.Add(bill.notes);
            Print();
        }

        /// <summary>
        /// Prints a cash voucher (esal): its number, date, customer and amount (billsum).
        /// </summary>
        public void print_esal(CustProcess check)
        {
            lines.Clear();
            lines.Add("ايصال رقم " + check.Processno);
            lines.Add(check.edate.ToString("yyyy/MM/dd HH:mm"));
            if (!string.IsNullOrEmpty(check.CustClitentName)) lines.Add(check.CustClitentName);
            lines.Add("المبلغ : " + Math.Round(check.billsum, 2));
            if (!string.IsNullOrEmpty(check.notes)) lines.Add(check.notes);
            Print();
        }

        void Print()
        {
            GeneralSets sets = GeneralSetting.Settings;
            if (!string.IsNullOrEmpty(sets.sheekHeader)) lines.Insert(0, sets.sheekHeader);
            if (!string.IsNullOrEmpty(sets.sheekFooter)) lines.Add(sets.sheekFooter);
            PrintDocument doc = new PrintDocument();
            if (!string.IsNullOrEmpty(Sale_Stock.default_Cashier_bill_printer))
                doc.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
            doc.Print();
        }

        void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font f = new Font("Tahoma", 9))
            {
                StringFormat rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                float y = 5;
                float w = e.PageBounds.Width - 10;
                foreach (string l in lines)
                {
                    SizeF size = e.Graphics.MeasureString(l, f, (int)w, rtl);
                    e.Graphics.DrawString(l, f, Brushes.Black, new RectangleF(5, y, w, size.Height), rtl);
                    y += size.Height + 2;
                }
            }
            e.HasMorePages = false;
        }
    }
}
