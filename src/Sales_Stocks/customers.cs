using System;

namespace Sales_Stocks
{
    /// <summary>
    /// Customer account balances, read from the customer's orders rows (customerid) the way
    /// suppaccs reads suppliers' accounts: the balance is SUM(credit) - SUM(debit), the opening
    /// row (processid 0) included; a positive balance is shown as credit, a negative one as
    /// debit.
    /// </summary>
    class customers
    {
        con cn = new con();

        double Balance(int custid, params int[] excluded)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
            string q = "SELECT round(SUM(credit) - SUM(debit), 2) FROM orders WHERE (customerid = @custid)";
            for (int i = 0; i < excluded.Length; i++)
            {
                cn.pa_int();
                cn.pa.ParameterName = "@x" + i; cn.pa.Value = excluded[i]; cn.cmd1.Parameters.Add(cn.pa);
                q += " AND (orderid <> @x" + i + ")";
            }
            cn.cmd1.CommandText = q;
            object o = cn.cmd1.ExecuteScalar();
            double r = 0;
            if (o != null) double.TryParse(o.ToString(), out r);
            return r;
        }

        internal static void Split(double balance, out double credit, out double debit)
        {
            credit = balance > 0 ? Math.Abs(balance) : 0;
            debit = balance < 0 ? Math.Abs(balance) : 0;
        }

        /// <summary>
        /// The customer's balance over all orders.
        /// </summary>
        public double GetCustBalance(int custid)
        {
            return Balance(custid);
        }

        /// <summary>
        /// The customer's balance before the order (orders with a lower id and the opening row).
        /// </summary>
        public void GetCustPreAcc(int custid, int orderid, out double credit, out double debit)
        {
            Split(BalanceBefore(custid, orderid), out credit, out debit);
        }

        double BalanceBefore(int custid, int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT round(SUM(credit) - SUM(debit), 2) FROM orders WHERE (customerid = @custid) AND ((orderid < @orderid) OR (processid = 0))";
            object o = cn.cmd1.ExecuteScalar();
            double r = 0;
            if (o != null) double.TryParse(o.ToString(), out r);
            return r;
        }

        /// <summary>
        /// The customer's balance over all orders but the excluded ones; credit and debit give it
        /// split as in GetCustPreAcc.
        /// </summary>
        public double GetCustFinalAcc(int custid, out double credit, out double debit, params int[] excludedOrders)
        {
            double b = Balance(custid, excludedOrders);
            Split(b, out credit, out debit);
            return b;
        }
    }

    /// <summary>
    /// Supplier account balances (suppliersaccounts).
    /// </summary>
    class suppliers
    {
        con cn = new con();

        /// <summary>
        /// Sets the supplier's credit and debit to its final balance: SUM(credit) - SUM(debit) of
        /// its account rows, positive as credit and negative as debit.
        /// </summary>
        public void supp_str_end_acc(ref supplier s)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@suppid"; cn.pa.Value = s.suppid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT round(SUM(credit) - SUM(debit), 2) FROM suppliersaccounts WHERE (supplierid = @suppid)";
            object o = cn.cmd1.ExecuteScalar();
            double b = 0;
            if (o != null) double.TryParse(o.ToString(), out b);
            customers.Split(b, out s.credit, out s.debit);
        }
    }
}
