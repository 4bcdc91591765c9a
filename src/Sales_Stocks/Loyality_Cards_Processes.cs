using System;

namespace Sales_Stocks
{
    /// <summary>
    /// Loyalty points of the cashier payment screen. A customer's points are those the orders paid
    /// with one of the customer's cards earned (newPoints) less those they spent (usedPoints).
    /// Spent points give a discount of one cash unit per GeneralSets.Loyality_PointsToOneCash
    /// points; a bill earns one point per whole cash unit paid after that discount, plus
    /// GeneralSets.addationalCardPoints.
    /// </summary>
    class Loyality_Cards_Processes
    {
        con cn = new con();

        /// <summary>
        /// Finds the card by its number. Gives its customer, its id and the customer's points, or
        /// false with errMSG set when no card has this number.
        /// </summary>
        public bool ReadCard(string cardNo, out int custid, out int cardid, out double points, out string errMSG)
        {
            custid = 0;
            cardid = 0;
            points = 0;
            errMSG = "";
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@no"; cn.pa.Value = cardNo.Trim(); cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT LoyalityCardid, CustID FROM LoyalityCards WHERE (LoyalityCardNo = @no)";
            cn.rd = cn.cmd1.ExecuteReader();
            bool found = cn.rd.Read();
            if (found)
            {
                cardid = int.Parse(cn.rd["LoyalityCardid"].ToString());
                custid = int.Parse(cn.rd["CustID"].ToString());
            }
            cn.rd.Close();
            if (!found)
            {
                errMSG = "رقم الكارت غير مسجل";
                return false;
            }
            points = getCustPointsBalancePreOrder(custid, 0);
            return true;
        }

        /// <summary>
        /// The customer's points from the orders before this one (all orders when orderid is 0).
        /// </summary>
        public static double getCustPointsBalancePreOrder(int custid, int orderid)
        {
            con cn = new con();
            cn.pa_int();
            cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT SUM(newPoints - usedPoints) FROM orders WHERE (custid = @custid) AND (CardID > 0) AND (@orderid = 0 OR orderid < @orderid)";
            object o = cn.cmd1.ExecuteScalar();
            cn.cnn.Close();
            double r = 0;
            if (o != null) double.TryParse(o.ToString(), out r);
            return r;
        }

        /// <summary>
        /// Works out the points of a bill of the order orderids[0] (0 or none for a new order):
        /// with use, as many of the customer's points as the bill can take are spent, and
        /// DiscountForPoints is their value; NewPoints are the points the bill earns. Returns the
        /// points spent, or -1 when the orders after this one have spent more points than would
        /// be left.
        /// </summary>
        public double PointToUse(bool use, int cardid, int custid, double bill, out double DiscountForPoints, out double NewPoints, params int[] orderids)
        {
            int orderid = orderids.Length > 0 ? orderids[0] : 0;
            double ratio = GeneralSetting.Settings.Loyality_PointsToOneCash;
            double balance = getCustPointsBalancePreOrder(custid, orderid);
            double used = 0;
            DiscountForPoints = 0;
            if (use && ratio > 0 && balance > 0)
            {
                used = Math.Min(balance, Math.Floor(bill * ratio));
                DiscountForPoints = Math.Round(used / ratio, 2);
            }
            NewPoints = Math.Floor(bill - DiscountForPoints) + GeneralSetting.Settings.addationalCardPoints;

            if (orderid > 0)
            {
                cn.cmd1.Parameters.Clear();
                cn.pa_int();
                cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = "SELECT SUM(usedPoints) FROM orders WHERE (custid = @custid) AND (CardID > 0) AND (orderid > @orderid)";
                object o = cn.cmd1.ExecuteScalar();
                double later = 0;
                if (o != null) double.TryParse(o.ToString(), out later);
                if (balance - used + NewPoints < later)
                    return -1;
            }
            return used;
        }
    }
}
