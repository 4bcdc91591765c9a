using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Password checks of the cashier screens. PassString is the password last typed ("" when the
    /// prompt was cancelled or left empty).
    /// </summary>
    class Passes
    {
        public string PassString = "";

        /// <summary>
        /// Asks for the discount password. The defined-discount password allows discounts up to
        /// MaxAllowedDiscountWithpassInCashier percent, the undefined-discount password up to 100;
        /// maxDiscount is 0 when neither matches. An empty password never matches.
        /// </summary>
        public bool checksubpass(out double maxDiscount)
        {
            maxDiscount = 0;
            PassString = AskPassword("باسورد الخصم");
            string pass = PassString;
            if (string.IsNullOrEmpty(pass)) return false;
            if (pass == GeneralSetting.Settings.PassForDefinedDiscountInCashier)
            {
                maxDiscount = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
                return true;
            }
            if (pass == GeneralSetting.Settings.PassForundefinedDiscountInCashier)
            {
                maxDiscount = 100;
                return true;
            }
            return false;
        }

        static string AskPassword(string title)
        {
            using (Form f = new Form())
            {
                TextBox t = new TextBox();
                Button ok = new Button();
                f.Text = title;
                f.RightToLeft = RightToLeft.Yes;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(240, 70);
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                t.PasswordChar = '*';
                t.SetBounds(10, 10, 220, 22);
                ok.Text = "موافق";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(80, 38, 80, 25);
                f.Controls.Add(t);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                return f.ShowDialog() == DialogResult.OK ? t.Text : "";
            }
        }
    }
}
