/*
 * Builds SQL text for item movement, stock, cost and consumption reports, and runs it through the
 * shared cn instance. Each method sets cn.cmd1's CommandText, adding @d1 and @d2 when a period is
 * asked for, and then does one of three things: loads a new DataSet, reads a single value with
 * ExecuteScalar, or reads one row through ExecuteReader. The print methods load several named
 * tables into one DataSet, hand each to the report table of the same name, and show a
 * ReportViewerForm. Quantities are multiplied by units.quantity so that lines recorded in
 * different units add up on one scale. A branchid of 0 adds no branch condition anywhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks.ItemsReports;

namespace Sales_Stocks
{
    /// <summary>
    /// The class holds no state of its own beyond cn. Each call rewrites cmd1's query text before
    /// running it.
    /// </summary>
    class item_moves
    {
        /// <summary>
        /// Every method here runs its query through this one instance. Each method sets cmd1's
        /// CommandText afresh, and each reader opened through ExecuteReader is closed before its
        /// method returns, so one call's query does not carry over into the next.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns one row per purchase line of itemcode, newest edate first, taken from
        /// suppliersaccounts headers whose processid is 0 or 1. When peroid is false, str and end
        /// are ignored. q is inquantity in the line's own unit, and tot is the discounted line
        /// value: inquantity 3, price 10 and discount 20 give 3 * (10 * (1 - 20/100)) = 24.
        /// expiredate is null for lines whose expirecode has no expires row, because that join is
        /// LEFT OUTER.
        /// </summary>
        public System.Data.DataSet GetPurchaseMove(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            // cmd1 is shared, so parameters left by an earlier call (such as @d1, @d2 or @i) are
            // removed first. This query adds only its own date parameters, and only when peroid is
            // true.
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                // wer begins with ' and' so it can be spliced straight after the itemcode test.
                // BETWEEN includes both ends, so a line dated exactly end is kept.
                wer = " and suppliersaccounts.edate between @d1 and @d2 ";
                // The same four steps repeat for @d2: pa_date(), set the name, set the value, Add.
                // The names given here must match the placeholders written into wer.
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            // The branch test goes through stocks, which is joined on purchases.stockid, so the
            // filter follows the stock each line was booked into.
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            
            string  txt = @"SELECT suppliers.suppname, suppliersaccounts.edate, suppliersaccounts.billno,stocks.stockname,purchases.inquantity AS q, ";
            txt += @" units.unitname, purchases.price, purchases.discount, purchases.inquantity * (purchases.price * (1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            // processid 0 and 1 both count as purchases here, while GetPurchaseRetrunMove reads
            // processid 2 from the same tables. The descending edate order puts the latest bill
            // first.
            txt += @" where purchases.itemcode=" + itemcode + wer + " and suppliersaccounts.processid in (0,1) order by suppliersaccounts.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Has the same shape as GetPurchaseMove but reads processid 2 headers. It selects
        /// outquantity instead of inquantity and reverseno instead of billno; the joins and the tot
        /// formula are otherwise identical. Returning 2 units at price 15 with discount 0 gives tot
        /// 30.
        /// </summary>
        public System.Data.DataSet GetPurchaseRetrunMove(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and suppliersaccounts.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT suppliers.suppname, suppliersaccounts.edate, suppliersaccounts.reverseno,stocks.stockname,purchases.outquantity AS q, ";
            txt += @" units.unitname, purchases.price, purchases.discount, purchases.outquantity * (purchases.price * (1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            // processid=2 is the only condition that separates these rows from the purchase rows.
            // The period and branch conditions in wer are the same as in GetPurchaseMove.
            txt += @" where purchases.itemcode=" + itemcode + wer + " and suppliersaccounts.processid=2 order by suppliersaccounts.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Returns sale lines for itemcode with two cost columns added. orderdetail stores
        /// compoundid, so a line is tied to the item through compoundsdata, and only compoundsdata
        /// rows whose itemcode matches are kept. Only orders with billno &gt; 0 count. The range is
        /// written with &gt;= and &lt;=, which is inclusive at both ends just as BETWEEN is.
        /// </summary>
        public System.Data.DataSet GetSaleMove2(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            // Sales use orders.branchid for the branch test, whereas the purchase queries go
            // through stocks.
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            string txt = @"SELECT customers.custname, orders.edate, orders.billno,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            // cost is outquantity * units.quantity * unitnetprice, rounded to 2 places. Selling 2
            // of a unit whose quantity is 6, at unitnetprice 1.25, gives cost 15. netprice is
            // returned as stored.
            txt += @" orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot,round( orderdetail.outquantity * units.quantity*unitnetprice,2) AS cost,netprice, expires.expiredate ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            txt += @" inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + wer + " and orders.billno >0 order by orders.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Returns the same sale lines as GetSaleMove2 without the cost columns, and changes its
        /// text when Versions.ProgramVersion.Cashier_System is set. In that build, the billno
        /// column is filled from orders.orderid and customers come from delivery_customers through
        /// a LEFT JOIN, so orders with no matching customer still appear with a null custname.
        /// Otherwise the customers table is joined with INNER JOIN, and rows without a customer are
        /// left out.
        /// </summary>
        public System.Data.DataSet GetSaleMove(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            // The alias custs lets the rest of the select list stay the same whichever customer
            // table is joined below.
            string txt = @"SELECT custs.custname, orders.edate, ";
            if (Versions.ProgramVersion.Cashier_System)
                txt += " orders.orderid as billno";
            else
                txt += " orders.billno";
            // The leading comma continues the select list after whichever billno column was
            // chosen. Without it, the two column names would run together.
            txt += @" ,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            txt += @" orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM  orderdetail INNER JOIN orders ON orders.orderid = orderdetail.orderid ";
            if (Versions.ProgramVersion.Cashier_System)
                txt += " left JOIN delivery_customers custs ON orders.custid = custs.custid ";
            else
                txt += " INNER JOIN customers custs ON orders.customerid = custs.custid ";
            txt += @" INNER JOIN  stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            // The billno > 0 test still reads orders.billno, even in the cashier build, where the
            // displayed billno column is orderid.
            txt += @" inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + wer + "  and orders.billno >0 order by orders.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }


        /// <summary>
        /// Lists sale lines across all items whose discounted price is below the tprice of the unit
        /// they were sold in; there is no itemcode argument. Items are reached through orderdetail,
        /// then compoundsdata, then items. itemsunits is matched on both unitid and itemcode.
        /// Example: price 50 with discount 10 gives 45, which is listed when tprice is 48 and left
        /// out when tprice is 45.
        /// </summary>
        public System.Data.DataSet GetItemsSaleLessTotal(int branchid, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            string txt = @"SELECT custs.custname, orders.edate, ";
            if (Versions.ProgramVersion.Cashier_System)
                txt += " orders.orderid as billno";
            else
                txt += " orders.billno";
            // itemname and tprice are added to the GetSaleMove columns, so each row shows which
            // item it is and which reference price it fell below.
            txt += @" ,stocks.stockname,itemname, orderdetail.outquantity AS q, units.unitname, ";
            txt += @" orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            txt += @",tprice FROM  orderdetail INNER JOIN orders ON orders.orderid = orderdetail.orderid ";
            if (Versions.ProgramVersion.Cashier_System)
                txt += " left JOIN delivery_customers custs ON orders.custid = custs.custid ";
            else
                txt += " INNER JOIN customers custs ON orders.customerid = custs.custid ";
            txt += @" INNER JOIN  stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            txt += @" inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid inner join items on items.itemcode=compoundsdata.itemcode ";
            txt += "  inner join itemsunits on orderdetail.unitid=itemsunits.unitid and itemsunits.itemcode=items.itemcode";
            // wer follows the price comparison here rather than an itemcode test, which is why it
            // still begins with ' and'.
            txt += @" where    orders.billno >0 and orderdetail.price *( 1 - orderdetail.discount / 100)<itemsunits.tprice " + wer + " order by orders.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }
        /// <summary>
        /// Returns sale-return lines for itemcode: orders with reverseno &gt; 0, showing inquantity
        /// as q and reverseno in place of billno. tot is inquantity * price * (1 - discount/100),
        /// so 4 at price 25 with discount 10 gives 90. Customers are joined with INNER JOIN in
        /// every build.
        /// </summary>
        public System.Data.DataSet GetSaleRetrunMove(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            string txt = @"SELECT customers.custname, orders.edate, orders.reverseno,stocks.stockname, orderDetail.inquantity AS q, units.unitname, ";
            txt += @" orderdetail.price, orderdetail.discount, orderDetail.inquantity *orderDetail.price*(1-( orderDetail.discount/100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            // The item is matched through an IN subquery on compoundsdata rather than a join. wer
            // is spliced inside that subquery's parentheses, so its date and branch conditions
            // refer to the outer orders row from within the subquery.
            txt += @" where orderdetail.compoundid in (select compoundid from compoundsdata where itemcode=" + itemcode + wer + ")  and orders.reverseno >0 order by orders.edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Sums the purchased quantity of itemcode over processid 0 and 1 lines. Each line is
        /// scaled by units.quantity, so 3 boxes of quantity 12 plus 5 singles of quantity 1 give
        /// 41. The filters match GetPurchaseMove, so this total covers the same rows as that list.
        /// </summary>
        public double GetPurchaseQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and suppliersaccounts.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT  sum(purchases.inquantity*units.quantity) AS q ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            txt += @" where purchases.itemcode=" + itemcode + wer + " and suppliersaccounts.processid in (0,1) ";
            cn.cmd1.CommandText = txt;

            // ExecuteScalar reads the single SUM cell. When no line matches, SUM yields NULL,
            // whose string form is empty and does not parse. TryParse then leaves qq at 0, and the
            // method returns 0 instead of failing.
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Returns the scaled total of outquantity over processid 2 lines, the counterpart of
        /// GetPurchaseRetrunMove. When nothing matches it returns 0, in the same way as
        /// GetPurchaseQuntity.
        /// </summary>
        public double GetPurchaseRetrunQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and suppliersaccounts.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT sum(purchases.outquantity*units.quantity) AS q ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            txt += @" where purchases.itemcode=" + itemcode + wer + " and suppliersaccounts.processid=2  ";
            cn.cmd1.CommandText = txt;

            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Sums outquantity * units.quantity over sale lines whose compound maps to itemcode and
        /// whose order has billno &gt; 0. Here the branch test uses stocks.branchid, not
        /// orders.branchid as GetSaleMove does. The customers join is always INNER.
        /// </summary>
        public double GetSaleQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and  stocks.branchid=" + branchid + " ";
            string txt = @"SELECT sum(orderdetail.outquantity*units.quantity) AS q ";
            txt += @" FROM  orderdetail  INNER JOIN orders ON orders.orderid = orderdetail.orderid  INNER JOIN customers ON orders.customerid = customers.custid INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            txt += @"  INNER JOIN compoundsdata on  orderdetail.compoundid = compoundsdata.compoundid  ";
            txt += @" where compoundsdata.itemcode=" + itemcode + wer + "  and orders.billno >0  ";
            cn.cmd1.CommandText = txt;

            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Returns the scaled total of inquantity over orders with reverseno &gt; 0. Unlike
        /// GetSaleRetrunMove, it joins compoundsdata directly. wer sits inside the parenthesis with
        /// the itemcode test, which gives the same result as chaining the conditions with AND.
        /// </summary>
        public double GetSaleRetrunQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and  stocks.branchid=" + branchid;
            string txt = @"SELECT sum( orderDetail.inquantity*units.quantity) AS q ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            txt += @" inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid";
            txt += @" where  ( compoundsdata.itemcode=" + itemcode + wer + ")  and orders.reverseno >0 ";
            cn.cmd1.CommandText = txt;

            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Finds the newest processid 1 purchase line of the item and returns its netprice divided
        /// by the quantity of its unit; the supplier id comes back through suppid. netprice 60 on a
        /// unit whose GetUnitQ is 12 gives 5. The query has no TOP, so many rows may match, but
        /// only the first is read.
        /// </summary>
        public double Get_last_purchase_NetPrice_suppid_ByDate(int itemode, out int suppid)
        {

            // Ordering by edate desc and then orderid desc makes the first row the latest
            // purchase. Ties on the same date go to the higher orderid.
            string sql = @"SELECT purchases.netprice,unitid,suppliersaccounts.supplierid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid where itemcode=" + itemode + " and suppliersaccounts.processid=1 order by edate desc,suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();


            cn.cmd1.CommandText = sql;
            // The reader is advanced once, its three columns are copied out as text, and it is
            // closed before units is used below.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            string val = "";
            double num = 0;
            double unitno = 0;
            // Each column read sits in its own try with an empty catch. If a read throws, val
            // stays empty, TryParse gives 0, and the method carries on with that value.
            try
            {
                val = cn.rd["netprice"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out num);
            // val is reset between columns, so a failed read of unitid or supplierid cannot reuse
            // the text of the previous column.
            val = "";
            try
            {
                val = cn.rd["unitid"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out unitno);
            val = "";
            try
            {
                val = cn.rd["supplierid"].ToString();
            }
            catch
            {
            }
            // int.TryParse writes 0 when parsing fails, so suppid is always assigned, as an out
            // parameter must be.
            int.TryParse(val, out suppid);
            cn.rd.Close();
            units un = new units();
            // GetUnitQ turns the unit id into that unit's quantity. The returned price is
            // therefore per single step of the units.quantity scale.
            unitno = un.GetUnitQ((int)unitno);
            return (double)num / unitno;
        }

        /// <summary>
        /// Does the same lookup as the suppid variant without returning the supplier, and uses TOP
        /// 1 so only the newest row comes back. The result is netprice / GetUnitQ(unitid): 48 on a
        /// unit of quantity 4 gives 12.
        /// </summary>
        public double Get_last_purchase_NetPrice_ByDate(int itemode)
        {

            string sql = @"SELECT top 1 purchases.netprice,unitid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid ";
            sql += " where itemcode=" + itemode + " and suppliersaccounts.processid=1 order by edate desc,suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            string val = "";
            double num = 0;
            double unitno = 0;
            try
            {
                val = cn.rd["netprice"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out num);
            try
            {
                val = cn.rd["unitid"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out unitno);
            cn.rd.Close();
            units un = new units();
            unitno = un.GetUnitQ((int)unitno);
            return (double)num / unitno;
        }

        /// <summary>
        /// Picks the latest purchase line by orderid alone and ignores edate. A purchase entered
        /// last but dated earlier therefore wins here but not in the ByDate versions. The price is
        /// divided by GetUnitQ of its unitid, as in those methods.
        /// </summary>
        public double Get_last_purchase_NetPrice_ByRecording(int itemode)
        {

            string sql = @"SELECT purchases.netprice,unitid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid where itemcode=" + itemode + " and processid=1 order by suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            string val = "";
            double num = 0;
            double unitno = 0;
            try
            {
                val = cn.rd["netprice"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out num);
            try
            {
                val = cn.rd["unitid"].ToString();
            }
            catch
            {
            }
            double.TryParse(val, out unitno);
            cn.rd.Close();
            units un = new units();
            unitno = un.GetUnitQ((int)unitno);
            return (double)num / unitno;
        }

        /// <summary>
        /// Builds one movement list for an item from five SELECTs joined by UNION ALL. They cover
        /// purchases (processid 0 or 1), purchase returns (processid 2), sales (billno &gt; 0),
        /// sales returns (reverseno &gt; 0), and taswya rows with processid 8 or 9. Each SELECT
        /// returns the same eleven columns in the same order, with a literal label in process. When
        /// expiring is true, every SELECT is also limited to the one expirecode that
        /// items.GetExpireCode returns for itemcode and expiredate.
        /// </summary>
        public System.Data.DataSet GetFullMove(int branchid, int itemcode, DateTime str, DateTime end, bool peroid, string expiredate, bool expiring)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            string wer2 = "";
            string wer0 = "";
            string wer3 = "";
            string wer4 = "";
            string e1 = "";
            string e2 = "";
            string e3 = "";
            // e1, e2 and e3 end with ' and ' because they go directly after WHERE and before the
            // itemcode test; left empty, they add nothing. Three strings are needed because each
            // SELECT names the expirecode column on its own table.
            if (expiring)
            {
                items i = new items();
                int expcode = i.GetExpireCode(itemcode, expiredate);
                e1 = " purchases.expirecode=" + expcode + " and ";
                e2 = " orderdetail.expirecode=" + expcode + " and ";
                e3 = " taswyaDetail.expirecode=" + expcode + " and ";

            }
            // All five date strings use the same @d1 and @d2, so adding the two parameters once
            // serves every SELECT. Purchases filter on suppliersaccounts.edate, sales on
            // orders.edate, and the last SELECT on taswya.edate.
            if (peroid)
            {
                wer = " and suppliersaccounts.edate between @d1 and @d2 ";
                wer2 = " and suppliersaccounts.edate between @d1 and @d2 ";
                wer0 = " and orders.edate between @d1 and @d2 ";
                wer3 = " and orders.edate between @d1 and @d2 ";
                wer4 = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            string txt = @"SELECT 'مشتريات' as process,suppliers.suppname as agent, suppliersaccounts.edate, suppliersaccounts.billno,stocks.stockname,purchases.inquantity AS q, ";
            txt += @" units.unitname, purchases.price, purchases.discount, purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            txt += @" where " + e1 + " purchases.itemcode=" + itemcode + wer + " and suppliersaccounts.processid in(0,1)  ";
            // The branch test is appended to each SELECT's own WHERE before the next UNION ALL. A
            // condition written once after the last SELECT would apply only to that SELECT.
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;

            // UNION ALL keeps duplicate rows. A plain UNION would merge two identical lines, such
            // as two equal purchase lines on one bill.
            txt += @" union all ";

            // The whole result takes its column names from the first SELECT, so reverseno here
            // appears under billno.
            txt += @"SELECT 'مردودات مشتريات' as process,suppliers.suppname as agent, suppliersaccounts.edate, suppliersaccounts.reverseno,stocks.stockname,purchases.outquantity AS q, ";
            txt += @" units.unitname, purchases.price, purchases.discount, purchases.outquantity * (purchases.price *( 1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            txt += @" stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            txt += @" where " + e1 + " purchases.itemcode=" + itemcode + wer2 + " and suppliersaccounts.processid=2 ";
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;

            txt += @" union all ";
            txt += @"SELECT 'مبيعات' as process,customers.custname as agent, orders.edate, orders.billno,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            txt += @" orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            txt += @" inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid ";
            txt += @" where " + e2 + "  ( compoundsdata.itemcode=" + itemcode + ")" + wer0 + " and orders.billno>0  ";
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;


            txt += @" union all ";
            txt += @"SELECT 'مردودات مبيعات' as process,customers.custname as agent, orders.edate, orders.reverseno,stocks.stockname, orderDetail.inquantity AS q, units.unitname, ";
            txt += @" orderdetail.price, orderdetail.discount, orderDetail.inquantity *orderDetail.price*(1-( orderDetail.discount/100)) AS tot, expires.expiredate ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            txt += @" inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid ";
            txt += @" where " + e2 + "  (compoundsdata.itemcode=" + itemcode + ") " + wer3 + " and orders.reverseno >0 ";
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;

            txt += @" union all ";
            // The label is chosen per row. processid 9 gets one label; for processid 8 rows, an
            // outquantity of 0 picks one label and a nonzero outquantity picks the other. q and
            // tot follow the same test: outquantity 0, inquantity 5 and price 3 give q 5 and tot
            // 15. discount is fixed at 0 and agent is empty.
            txt += @" SELECT CASE WHEN taswya.processid = 9 THEN 'تالف' ELSE CASE WHEN outquantity = 0 THEN 'زيادة' ELSE 'عجز' END END AS process, '' AS agent, taswya.edate, ";
            txt += @" taswya.Processno, stocks.stockname, CASE WHEN outquantity = 0 THEN inquantity ELSE outquantity END AS q, units.unitname,  ";
            txt += @" taswyaDetail.price, 0 AS discount, CASE WHEN outquantity = 0 THEN price * inquantity ELSE price * outquantity END AS tot, expires.expiredate ";
            txt += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            txt += @" units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            txt += @" where " + e3 + " taswyaDetail.itemcode=" + itemcode + wer4 + " and processid in (8,9) ";
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;

            // The ORDER BY after the last SELECT sorts the entire union, and edate resolves to the
            // column named in the first SELECT.
            txt += @"  order by edate desc";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Sums outquantity * units.quantity over processid 8 taswya lines with outquantity &gt; 0.
        /// This splits processid 8 rows by which quantity is filled, the same test GetFullMove uses
        /// to pick its label. With no match, the result is 0.
        /// </summary>
        public double GetAjazQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT   sum( outquantity * units.quantity ) ";
            txt += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            txt += @" units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            txt += @"     where taswyaDetail.itemcode=" + itemcode + wer + " and outquantity>0 and processid=8";
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// The counterpart of GetAjazQuntity: it sums inquantity * units.quantity over processid 8
        /// lines with inquantity &gt; 0. For example, 3 units of quantity 10 add 30.
        /// </summary>
        public double GetZydaQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT   sum( inquantity * units.quantity ) ";
            txt += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            txt += @" units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            txt += @"     where taswyaDetail.itemcode=" + itemcode + wer + " and inquantity>0 and processid=8";
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Sums outquantity * units.quantity over every processid 9 taswya line of the item, with
        /// no test on inquantity or outquantity.
        /// </summary>
        public double GetTalfQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT   sum( outquantity * units.quantity ) ";
            txt += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            txt += @" units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            txt += @"     where taswyaDetail.itemcode=" + itemcode + wer + " and   processid=9";
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Returns the scaled total of transfereDetail.quantity for the item. stocks is joined on
        /// instockid, so with a branch set it keeps transfers whose receiving stock is in that
        /// branch. GetTransferOutQuntity joins on outstockid instead. Without a branch, both totals
        /// count every line whose two stock ids both match a stocks row.
        /// </summary>
        public double GetTransferInQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and transfer.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT   sum( transfereDetail.quantity * units.quantity ) ";
            txt += @" FROM transfer INNER JOIN transfereDetail ON transfer.Processno = transfereDetail.Processno INNER JOIN stocks ON transfereDetail.instockid = stocks.stockid INNER JOIN ";
            txt += @" units ON transfereDetail.unitid = units.unitid LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            txt += @"     where transfereDetail.itemcode=" + itemcode + wer;
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Joins stocks on outstockid, so with a branch set it counts transfers leaving stocks of
        /// that branch.
        /// </summary>
        public double GetTransferOutQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and transfer.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT   sum( transfereDetail.quantity * units.quantity ) ";
            txt += @" FROM transfer INNER JOIN transfereDetail ON transfer.Processno = transfereDetail.Processno INNER JOIN stocks ON transfereDetail.outstockid = stocks.stockid INNER JOIN ";
            txt += @" units ON transfereDetail.unitid = units.unitid LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            txt += @"     where transfereDetail.itemcode=" + itemcode + wer;
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Totals how much of itemcode was used by compounds that were sold. Each sale line with
        /// billno &gt; 0 is joined to every compoundcompontents row of its compoundid, and
        /// outquantity * units.quantity * compoundcompontents.quantity is summed. Selling 4 of a
        /// unit with quantity 1, whose compound uses 0.25 of the item, adds 1. Dates use BETWEEN on
        /// orders.edate, and the branch test uses orders.branchid.
        /// </summary>
        public double GetSaleConsumingQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            string txt = @"SELECT SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) AS q";
            txt += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            txt += @" compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid ";
            txt += @"  WHERE (orders.billno > 0) AND itemcode=" + itemcode + wer;
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Applies the same idea to taswya lines under processes.industry. A taswya line's itemcode
        /// is matched to compoundcompontents.compoundid, and for component itemcode it sums the
        /// line's outquantity * units.quantity * component quantity. Branch and period filters go
        /// through stocks and taswya.
        /// </summary>
        public double GetSynthesisConsumingQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT SUM(taswyadetail.outquantity * units.quantity * compoundcompontents.quantity) AS q";
            txt += @" FROM taswya INNER JOIN taswyadetail ON taswya.processno = taswyadetail.processno INNER JOIN stocks ON taswyadetail.stockid = stocks.stockid INNER JOIN units ON taswyadetail.unitid = units.unitid INNER JOIN ";
            txt += @" compoundcompontents ON taswyadetail.itemcode = compoundcompontents.compoundid ";
            // Casting processes.industry to int writes the enum member's numeric value into the
            // text, so the query follows whatever value that member has.
            txt += @"  WHERE (taswya.processid =" + (int)processes.industry + ") AND compoundcompontents.itemcode=" + itemcode + wer;
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// The inquantity counterpart of GetSynthesisConsumingQuntity: it sums inquantity *
        /// units.quantity of the item's own taswya lines under processes.industry.
        /// </summary>
        public double GetSynthesisQuntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
                wer += " and stocks.branchid=" + branchid;
            string txt = @"SELECT SUM(taswyadetail.inquantity * units.quantity ) AS q";
            txt += @" FROM taswya INNER JOIN taswyadetail ON taswya.processno = taswyadetail.processno INNER JOIN stocks ON taswyadetail.stockid = stocks.stockid INNER JOIN units ON taswyadetail.unitid = units.unitid ";
            txt += @"  WHERE (taswya.processid =" + (int)processes.industry + ") AND itemcode=" + itemcode + wer;
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        public double GetItem_Stock_sum(int branchid, int itemcode)
        {

            cn.cmd1.Parameters.Clear();
            // Merging the sources into one derived table lets a single join to stocks and a single
            // WHERE on jard.itemcode cover rows from all five.
            string txt = @" SELECT SUM(jard.q) AS tq FROM ((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            txt += @" FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            txt += @" FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard inner join stocks on stocks.stockid=jard.stockid LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode) ";
            txt += @" WHERE (jard.itemcode = @i)";
            if (branchid != 0)
                txt += " and stocks.branchid=" + branchid;


            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = txt;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;



        }

        /// <summary>
        /// Lists each sale line, newest first, that used component itemcode, with q in the
        /// component's default unit. q is outquantity * units.quantity *
        /// compoundcompontents.quantity divided by the quantity of the unit named by items.dunitid.
        /// Selling 2 of a unit with quantity 6, of a compound using 0.5, gives 6, shown as 2 when
        /// the default unit has quantity 3. itemname is the sold compound's name, reached through
        /// compoundsdata.
        /// </summary>
        public System.Data.DataSet Get_Sale_Compontents_Move(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {

                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;

            string sql = @"SELECT orders.edate, orders.billno, stocks.stockname, orderDetail.outquantity * units.quantity * compoundcompontents.quantity/(select quantity from units where unitid = (select dunitid from items where itemcode=" + itemcode + ")) AS q, ";
            sql += @" (select unitname from units where unitid = (select dunitid from items where itemcode=" + itemcode + ")) as unitname, expires.expiredate, items.itemname ";
            sql += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN ";
            sql += @" units ON orderDetail.unitid = units.unitid INNER JOIN compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN ";
            // wer sits inside the parenthesis opened before the component test and is closed after
            // it, so the period and branch conditions join that test with AND.
            sql += @" items ON compoundsdata.itemcode = items.itemcode  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0) AND (compoundcompontents.itemcode = " + itemcode + wer + ") ORDER BY orders.edate DESC";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Works the other way from Get_Sale_Compontents_Move. For sales of compound itemcode, it
        /// totals every component used, grouped by stock, component name, default unit and expiry.
        /// Each group's sum is divided by that component's default unit quantity, so 12 on the
        /// scaled sum shows as 1 when the default unit's quantity is 12.
        /// </summary>
        public System.Data.DataSet GetSale_Compontents(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";

            if (peroid)
            {

                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;

            string sql = @"SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            sql += @" compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            // units_1.quantity is in the GROUP BY so it can divide the aggregate outside SUM.
            sql += @" expires ON orderDetail.expirecode = expires.expirecode  INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid  WHERE (orders.billno > 0) and compoundsdata.itemcode = " + itemcode + wer
                + @" GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Sums outquantity * units.quantity * compoundcompontents.quantity for component itemcode
        /// over sales with billno &gt; 0. The result is not divided by any default unit, so it
        /// stays on the units.quantity scale.
        /// </summary>
        public double Get_Sale_Compontents_Quntity(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";

            if (peroid)
            {

                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;

            string sql = @"SELECT SUM( orderDetail.outquantity * units.quantity * compoundcompontents.quantity) ";
            sql += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN ";
            sql += @" units ON orderDetail.unitid = units.unitid INNER JOIN compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid LEFT OUTER JOIN";
            sql += @" expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0) AND (compoundcompontents.itemcode = " + itemcode + wer
                + @")  ";
            cn.cmd1.CommandText = sql;
            string qu = cn.cmd1.ExecuteScalar().ToString();
            double qq = 0;
            double.TryParse(qu, out qq);
            return qq;

        }

        /// <summary>
        /// Reads one aggregate row over the item's sale lines (billno &gt; 0). It returns the
        /// discounted sales total and hands back cost, earn, adds and subs through out parameters.
        /// cost sums outquantity * unitnetprice * units.quantity. earn sums outquantity * (netprice
        /// - unitnetprice * units.quantity), rounded to 2 places. With no matching lines, every
        /// value comes back 0.
        /// </summary>
        public double GetSaleSumEarn(int branchid, int itemcode, DateTime str, DateTime end, bool peroid, out double cost, out double earn,out double adds,out double subs)
        {

            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0)
                wer += " and orders.branchid=" + branchid;
            string txt = @"SELECT sum( orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100))) AS tot, sum(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity) as cost ,";
         // Each line's discounted price is price/100*(100-discount). When it is below netprice,
         // outquantity times the shortfall goes into adds. Example: price 100 and discount 10 give
         // 90; with netprice 95 and outquantity 3, adds gains 15.
         txt+="  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
         // This is the mirror case: a discounted price above netprice adds outquantity times the
         // excess to subs. Price 100, discount 0, netprice 95 and outquantity 2 add 10. A line
         // whose discounted price equals netprice adds to neither.
         txt+=" round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
            txt += @" ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)), 2) AS earn  ";
            txt += @" FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            txt += @" stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            txt += @" inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + wer + " and orders.billno >0 ";
            cn.cmd1.CommandText = txt;
            // An aggregate query without GROUP BY returns exactly one row, so Read is called once.
            // Each NULL column becomes empty text, which TryParse turns into 0.
            cn.rd = cn.cmd1.ExecuteReader();
            double qq = 0;

            cn.rd.Read();

            double.TryParse(cn.rd["tot"].ToString(), out qq);
            double.TryParse(cn.rd["cost"].ToString(), out cost);
            double.TryParse(cn.rd["earn"].ToString(), out earn);
            
            double.TryParse(cn.rd["adds"].ToString(), out adds);
            double.TryParse(cn.rd["subs"].ToString(), out subs);
            // Closing the reader here releases it before any later use of cn.
            cn.rd.Close();
            return qq;

        }

        /// <summary>
        /// Lists each transfer line of itemcode with both stocks: stocks is the receiving side
        /// (instockid) and stocks_1 the sending side (outstockid). quantity is in the line's own
        /// unit. With a branch set, a line is kept when either its receiving or its sending stock
        /// belongs to that branch.
        /// </summary>
        public System.Data.DataSet GetTransfer_Move(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";
            string sql = @"SELECT  transfer.edate, transfereDetail.Processno, stocks_1.stockname AS outstock,units.unitname, transfereDetail.quantity, expires.expiredate , stocks.stockname AS instock";
            // The ON for stocks comes after the joins to units and stocks_1. This is the
            // nested-join form: those joins are formed first, and their result is then joined to
            // stocks on instockid.
            sql += @" FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            sql += @" ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            // No ORDER BY is added, so the row order is left to the database.
            sql += @" WHERE (transfereDetail.itemcode = " + itemcode + wer + ")";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Totals the item's transfers per sending stock, receiving stock and expiry, in the item's
        /// default unit, as SUM(quantity * units.quantity) / units_1.quantity. Moving 3 boxes of
        /// quantity 12 plus 12 singles between the same two stocks gives 48, shown as 4 when the
        /// default unit's quantity is 12.
        /// </summary>
        public System.Data.DataSet GetTransfer_Sum(int branchid, int itemcode, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";
            string sql = @"SELECT stocks_1.stockname AS outstock, SUM(transfereDetail.quantity * units.quantity) / units_1.quantity AS q, units_1.unitname, expires.expiredate, stocks.stockname AS instock ";
            sql += @" FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            sql += @" ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno INNER JOIN  items ON transfereDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON transfereDetail.expirecode = expires.expirecode WHERE (transfereDetail.itemcode = " + itemcode + wer + ") GROUP BY stocks.stockname, expires.expiredate, stocks_1.stockname, units_1.unitname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Uses the same grouping as GetTransfer_Sum across all items, with itemname added. WHERE
        /// (1=1 ...) gives the ' and'-prefixed conditions in wer something to follow when there is
        /// no itemcode test; with neither a period nor a branch, it matches every row.
        /// </summary>
        public System.Data.DataSet GetTransfer_Statics(int branchid, DateTime str, DateTime end, bool peroid)
        {


            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);




            }
            if (branchid != 0)
                wer += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";
            string sql = @"SELECT items.itemname, stocks_1.stockname AS outstock, SUM(transfereDetail.quantity * units.quantity) / units_1.quantity AS q, units_1.unitname, expires.expiredate, stocks.stockname AS instock ";
            sql += @" FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            sql += @" ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno INNER JOIN  items ON transfereDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON transfereDetail.expirecode = expires.expirecode WHERE (1=1  " + wer + ") GROUP BY items.itemname,stocks.stockname, expires.expiredate, stocks_1.stockname, units_1.unitname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;


        }

        /// <summary>
        /// Prints a price list as a Crystal report. It picks the report class, loads the items,
        /// itemsunits, units, groups, departs and title tables into one DataSet, gives each to the
        /// report table of the same name, and shows a ReportViewerForm. Departs_groups holds group
        /// codes when groups is true and depart ids when departs is true.
        /// </summary>
        public void PrintPriceList(int Columns, int priceMode, bool DefalutUnits, bool departs, bool groups, bool noUnstockedItems, params int[] Departs_groups)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass rpc;
            // Columns 0 picks the 2col report classes; any other value picks the full ones.
            // priceMode 0 to 3 uses a single-price layout and every other mode a two-price layout.
            // In the 2col case, the two-price layout also depends on
            // Versions.ProgramVersion.units_system.
            if (Columns == 0)
            {

                if (priceMode == 2 || priceMode == 1 || priceMode == 0 || priceMode == 3)
                {
                    rpc = new SignlePriceList2col();
                }
                else
                {

                    if (Versions.ProgramVersion.units_system)
                        rpc = new TwoPriceList2col();
                    else rpc = new TwoPriceList2colNoUnits();
                }

            }
            else
            {

                if (priceMode == 2 || priceMode == 1 || priceMode == 0 || priceMode == 3)
                {
                    rpc = new SinglePriceList();
                }
                else
                {
                    rpc = new TwoPriceList();
                }
            }
            // Each mode aliases one column as price while still selecting all the named prices.
            // Modes 0 and 4 use price, 1 and 5 use hprice, 2 and 6 use tprice, and 3 uses
            // custprice. A priceMode outside 0 to 6 leaves sql empty.
            string sql ="";
            if (priceMode == 2)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid,tprice as price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 1)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid,hprice as price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 0)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid, price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 3)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid,custprice as price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 4)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid, price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 5)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid,hprice as price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            else if (priceMode == 6)
            {
                sql = @"SELECT unitcode, itemsunits.itemcode, unitid,tprice as price, hprice, tprice, custprice, minprice FROM itemsunits";
            }
            // With DefalutUnits set, the join keeps only the itemsunits row whose unitid is the
            // item's dunitid, so each item appears once, in its default unit.
            if (DefalutUnits)
            {

                sql += " inner join items on itemsunits.itemcode=items.itemcode and unitid=dunitid";
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            string s = "";
            // The items query starts from i=0, so every filter after it can begin with ' and'.
            s = "SELECT * from items where i=0";

            if (noUnstockedItems == true)
            {
                // noUnstockedItems limits the items to those whose summed q over the five stock
                // sources is above 0. An item with no rows in any source forms no group, so it is
                // left out as well.
                s += " and itemcode " + " in ( select itemcode from " +
                    " (  SELECT jard.itemcode, SUM(jard.q)   as q " +
                    " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock " +
                    " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock " +
                    " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard  group by itemcode having SUM(jard.q)>0)xx)";
            }
            // The list is built by writing 'id,' for each value and then removing the final comma,
            // so ids 3 and 7 give ' and groupcode in ( 3,7)'. The Length check means the list is
            // never empty. If groups and departs are both true, the same ids are applied both as
            // group codes and as depart ids.
            if (groups && Departs_groups.Length != 0)
            {
                s += " and groupcode in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {

                s += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            // Each table is looked up in ds by the name given when loading it and passed to the
            // report table of that name, so the two names must stay identical.
            cn.da.Fill(ds, "items");
            rpc.Database.Tables["items"].SetDataSource(ds.Tables["items"]);
            s = sql;

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "itemsunits");
            rpc.Database.Tables["itemsunits"].SetDataSource(ds.Tables["itemsunits"]);

            s = "SELECT * from units ";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "units");
            rpc.Database.Tables["units"].SetDataSource(ds.Tables["units"]);

            s = "SELECT * from groups ";
            // groups is narrowed with the same id list, either by groupcode or by departid,
            // matching the item filter above.
            if (groups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "groups");
            rpc.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            s = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // For a list of group codes, departs is narrowed through a subquery to the departs
            // that own those groups.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int i in Departs_groups)
                {
                    s += i.ToString() + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "departs");
            rpc.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);


            // The title is a one-row SELECT of a literal taken from Sale_Stock.pricemodetitle, so
            // priceMode must also be a valid index into that array.
            cn.cmd1.Parameters.Clear();
            s = @"SELECT  '";
            s += Sales_Stocks.Sale_Stock.pricemodetitle[priceMode];
            s += @"' as title ";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);




            // Show() returns at once, so the method ends while the report window stays open.
            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();
        }


        /// <summary>
        /// Returns one row per item with i = 0, giving its stock pq in the default unit and its
        /// five prices from the default unit's itemsunits row. pq is the sum of q over the five
        /// stock sources divided by the default unit's quantity: 36 shows as 3 when that quantity
        /// is 12. The RIGHT JOIN keeps items with no stock rows, whose pq is then null.
        /// </summary>
        public System.Data.DataSet items_data(int departid, int groupid, int stockid, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet ds = new System.Data.DataSet();
            string s = "";
            string w = "";
            // A groupid or departid of 0 or below adds no filter. Each filter begins with its own
            // ' where'.
            if (groupid > 0)
            {
                s += " where groupcode =" + groupid;

            }
            if (departid > 0)
            {
                s += " where groupcode in (select groupcode from groups where departid =" + departid + ")";

            }
            w = s;
            // Only searchitem[0] is used, wrapped in % on both sides, so 'oil' becomes '%oil%' and
            // matches any itemname containing it. w gets ' where' when there is no group or depart
            // filter, and ' and' otherwise.
            if (searchitem.Length != 0)
            {
                if (w == "")
                    w += " where ";
                else w += " and";
                w += " itemname like @itm ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm";
                cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            s = @" select itemcode,itemname,pq,unitname ,price,hprice,tprice,custprice,minprice  ";
        s += @"  from ( SELECT items.itemcode, items.itemname,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,groupcode ";
            s += @"  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
        s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
        s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            // The stock filter sits in the join's ON clause rather than in WHERE. Items with no
            // movement in that stock therefore still come through the RIGHT JOIN, with a null pq.
            if (stockid != 0)
                s += " and jard.stockid=" + stockid;

            s += @"  INNER JOIN units ON items.dunitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=items.dunitid ";
            s += w;
        // The grouped query is wrapped as xxx so the ORDER BY on itemname applies to the outer
        // select.
        s += @" GROUP BY items.itemcode, items.itemname,price,hprice,tprice,custprice,minprice,quantity,items.groupcode,  units.unitname) xxx";
            s += " order by itemname ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);

            return ds;

        }




        /// <summary>
        /// Returns stock rows grouped per item, unit, expiry and purchase, using each stock row's
        /// own unit instead of the default unit. Purchase cost, date and supplier come from
        /// purchase lines with the same expirecode, and expensing amounts for that expirecode are
        /// added to the cost. cost and count return the sums of tot and pq over rows with pq &gt;
        /// 0.
        /// </summary>
        public System.Data.DataSet Cars_data(out double cost, out double count, int departid, int groupid, int stockid, bool show_items_withStockOnly, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet ds = new System.Data.DataSet();
            string s = "";
            string w = "";
            if (groupid > 0)
            {
                s += " where groupcode =" + groupid;

            }
            // Here the depart filter tests departid directly and joins the group filter with '
            // and', so the two can be combined.
            if (departid > 0)
            {
                if (s == "")
                    s += " where ";
                else s += " and";
                s += "   departid=" + departid;
                

            }
            w = s;
            if (searchitem.Length != 0)
            {
                if (w == "")
                    w += " where ";
                else w += " and";
                // One search value is matched against itemname with % on both sides. Two or more
                // values switch to matching expiredate against the first value as given, with no %
                // added, so LIKE then needs the exact text unless the caller supplies wildcards.
                if (searchitem.Length == 1)
                {
                    w += " itemname like @itm ";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@itm";
                    cn.pa.Value = "%" + searchitem[0] + "%";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                else
                {
                    w += " expiredate like @itm ";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@itm";
                    cn.pa.Value = searchitem[0];
                    cn.cmd1.Parameters.Add(cn.pa);
                }
            }
            // tot adds expn to cost only when expn is above 0: cost 1000 with expn 150 gives 1150.
            // When there is no expensing, expn is null and tot equals cost.
            s = @" select itemcode,itemname,itemplace, pq,unitname ,price ,expiredate,edate,suppname,cost,expn,case when expn >0 then expn +cost else cost end as tot ";
        s += @"  from ( SELECT items.itemcode, items.itemname,itemplace,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,expiredate,pur.netprice as cost,pur.edate,pur.suppname, expn,groupcode ";
            s += @"  FROM (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
        s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transinstock";
        s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            if (stockid != 0)
                s += " and jard.stockid=" + stockid;

            s += @"  INNER JOIN units ON jard.unitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=jard.unitid ";
            s+=" left join expires on expires.expirecode=jard.expirecode";
            // The pur subquery keeps purchase lines with expirecode > 0 and links them by
            // expirecode. Stock rows without an expirecode therefore get null cost, edate and
            // suppname.
            s += " left join (select expirecode,netprice,edate ,suppname from purchases inner join suppliersaccounts on suppliersaccounts.orderid=purchases.orderid inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid where expirecode>0) pur on pur.expirecode=jard.expirecode";
            // Expensing amounts are summed per item_ExpireCode before the join, so each stock row
            // receives one expn total rather than one row per expense.
            s += " left join (select item_ExpireCode,sum(amount) as expn from expensing where item_ExpireCode>0  group by item_ExpireCode) exp on exp.item_ExpireCode=jard.expirecode";
            s += w;
            s += @" GROUP BY items.itemcode, items.itemname,itemplace,price,expiredate,quantity,items.groupcode,edate,suppname,  units.unitname,netprice,expn) xxx";
            // This filter applies only to the returned rows. The totals below filter on pq > 0
            // themselves in every case.
            if(show_items_withStockOnly)
                s += @" where pq > 0 ";

            // s2 wraps the query as a derived table and sums tot and pq over rows with pq > 0. The
            // ORDER BY is appended only afterwards, because an ORDER BY cannot sit inside such a
            // derived table without TOP.
            string s2="select sum (tot) as x, sum (pq) as z from (" + s + @")xx where pq > 0";
            cn.cmd1.CommandText = s2;
            // cost and count start at 0, so they stay 0 when a column read throws and is
            // swallowed. s2 is then reused to hold each column's text.
            s2 = "0";
            cost = 0;
            count=0;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            try
            {
                s2 = cn.rd["x"].ToString();
                double.TryParse(s2, out cost);
                          
             }
            catch
            {
            }
            try
            {
                s2 = cn.rd["z"].ToString();
                double.TryParse(s2, out count);

            }
            catch
            {
            }
            cn.rd.Close();
            // The same cmd1, still holding @itm when a search was given, now runs the full row
            // query for the returned DataSet.
            s += " order by itemname ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);

            return ds;

        }

        /// <summary>
        /// Prints Cars_data-style rows for a group, depart and stock through the items_data_data
        /// report. It always keeps only rows with pq &gt; 0 and adds groupcode and departid to the
        /// columns. The cars_data, departs, groups and title tables match the report's tables by
        /// name. No search text is taken here.
        /// </summary>
        public void print_cars_data(int departid, int groupid, int stockid, string tit)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string s = "";
            string w = "";
            if (groupid > 0)
            {
                s += " where groupcode =" + groupid;

            }
            if (departid > 0)
            {
                if (s == "")
                    s += " where ";
                else s += " and";
                s += "   departid=" + departid;

            }
            w = s;
          
            s = @" select itemcode,itemname,itemplace, pq,unitname ,price ,expiredate,edate,suppname,cost,expn,case when expn >0 then expn +cost else cost end as tot,groupcode,departid ";
            s += @"  from ( SELECT items.itemcode, items.itemname,itemplace,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,expiredate,pur.netprice as cost,pur.edate,pur.suppname, expn,groupcode,departid ";
            s += @"  FROM (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transinstock";
            s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            if (stockid != 0)
                s += " and jard.stockid=" + stockid;

            s += @"  INNER JOIN units ON jard.unitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=jard.unitid ";
            s += " left join expires on expires.expirecode=jard.expirecode";
            s += " left join (select expirecode,netprice,edate ,suppname from purchases inner join suppliersaccounts on suppliersaccounts.orderid=purchases.orderid inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid where expirecode>0) pur on pur.expirecode=jard.expirecode";
            s += " left join (select item_ExpireCode,sum(amount) as expn from expensing where item_ExpireCode>0  group by item_ExpireCode) exp on exp.item_ExpireCode=jard.expirecode";
            s += w;
            s += @" GROUP BY items.itemcode, items.itemname,itemplace,price,expiredate,quantity,items.groupcode,edate,suppname,departid,  units.unitname,netprice,expn) xxx";
            // Here the pq > 0 filter is fixed, whereas in Cars_data it depends on
            // show_items_withStockOnly.
            s += @" where pq > 0 ";

     
            s += " order by itemname ";
            ds = new System.Data.DataSet();
            items_data_data rpc = new items_data_data();
            string s2 = "";
            // This query uses no parameters, so any @itm or date parameter left by an earlier call
            // is removed first.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "cars_data");
            rpc.Database.Tables["cars_data"].SetDataSource(ds.Tables["cars_data"]);

            s2 = "select * from departs ";
            // departs and groups are each narrowed only by their own id. With a group chosen and
            // no depart, departs still lists every depart.
            if (departid > 0)
            {
                s2 += " where departid   =" + departid;

            }
            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            rpc.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            s2 = "select * from groups ";
            if (groupid > 0)
            {
                s2 += " where groupcode =" + groupid;

            }
            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rpc.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);




            cn.cmd1.Parameters.Clear();
            s2 = "SELECT  '";
            // The title goes inside a quoted SQL literal, so single quotes are doubled: it's
            // becomes it''s. A null title becomes empty.
            s2 += (tit ?? "").Replace("'", "''");
            s2 += @"' as title ";

            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);




            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();


        }


        /// <summary>
        /// Prints the items_data rows for a group, depart and stock through the itemsdata report,
        /// adding groupcode to the columns. There is no name search here.
        /// </summary>
        public void print_items_data(int departid, int groupid, int stockid, string tit)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string s = "";
            string w = "";
            if (groupid > 0)
            {
                s += " where groupcode =" + groupid;

            }
            if (departid > 0)
            {
                s += " where groupcode in (select groupcode from groups where departid =" + departid + ")";

            }
            w = s;
            s = @" select itemcode,itemname,pq,unitname ,price,hprice,tprice,custprice,minprice,groupcode ";
            s += @"  from ( SELECT items.itemcode, items.itemname,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,groupcode ";
            s += @"  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            s += @"  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            if (stockid != 0)
                s += " and jard.stockid=" + stockid;

            s += @"  INNER JOIN units ON items.dunitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode  and itemsunits.unitid=items.dunitid ";
            s += w;
            s += @" GROUP BY items.itemcode, items.itemname,price,hprice,tprice,custprice,minprice,quantity,items.groupcode, units.unitname) xxx";
            s += " order by itemname ";
            ds = new System.Data.DataSet();
            itemsdata rpc = new itemsdata();
            string s2 = "";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "itemsdata");
            rpc.Database.Tables["itemsdata"].SetDataSource(ds.Tables["itemsdata"]);

            s2 = "select * from departs ";
            if (departid > 0)
            {
                s2 += " where departid   =" + departid;

            }
            // With a group chosen, departs is narrowed through a subquery to the depart owning
            // that group. groups is narrowed by depart or by group code.
            if (groupid > 0)
            {
                s2 += " where departid in (select departid from groups where groupcode =" + groupid + ")";

            }
            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            rpc.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            s2 = "select * from groups ";
            if (departid > 0)
            {
                s2 += " where  departid =" + departid;

            }
            if (groupid > 0)
            {
                s2 += " where groupcode =" + groupid;

            }
            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rpc.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);




            cn.cmd1.Parameters.Clear();
            s2 = "SELECT  '";
            s2 += (tit ?? "").Replace("'", "''");
            s2 += @"' as title ";

            cn.cmd1.CommandText = s2;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);




            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();


        }

        public System.Data.DataSet GetConsumedItems(int branchid, DateTime str, DateTime end, bool peroid, int custid, bool cust, int groupid, bool group, out string shifts)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            string info = "";

            if (Versions.ProgramVersion.Cashier_System)
            {
                report r = new report();
                int[] sh = r.GetShiftsInPeroid(branchid, str, end);

                string shh = "";
                string shh2 = "";
                // Exactly two shift numbers are treated as an inclusive range: {4, 9} gives '
                // between 4 and 9'. Any other count becomes an IN list: {4, 5, 9} gives ' in
                // (4,5,9)'. An empty array gives ' in (null)', which no shiftsn satisfies, so no
                // rows return.
                if (sh.Length == 2)
                {

                    shh2 =  " شفتات من ";
                    shh2 += sh[0];
                    shh2 += " : ";
                    shh2 += sh[1];
                    shh = " between " + sh[0] + " and " + sh[1];

                }
                else
                {
                    string shhh = "";
                    if(sh.Length >0)
                    {
                        foreach (int s in sh)
                            shhh += s + ",";
                        shhh = shhh.Remove(shhh.Length - 1);
                    }
                    shh2 = " شفتات : " + shhh ;
                    shh = " in (" + (shhh == "" ? "null" : shhh) + ")";
                }

                // In the cashier build, the shift filter and its text apply only when peroid is
                // true. Shift start and end times are added to the text only for the two-number
                // range.
                if (peroid)
                {

                    info += shh2 ;
                    if (sh.Length == 2)
                    {
                        info += Environment.NewLine;
                        info += " من ";
                        info += r.getshiftstart(sh[0]);
                        info += " إلى ";
                        info += r.getshiftend(sh[1]);

                    }
                    wer = " AND orders.shiftsn " + shh ;
                }
            }
            else
            {
                if (peroid)
                {

                    wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                    cn.pa_date();
                    cn.pa.ParameterName = "@d1";
                    cn.pa.Value = str;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date();
                    cn.pa.ParameterName = "@d2";
                    cn.pa.Value = end;
                    cn.cmd1.Parameters.Add(cn.pa);

                    info += "\n";
                    info += " فى فترة";
                    info += "\n";
                    info += " من ";
                    info += cashier.formatdate(str);
                    info += " إلى ";
                    info += cashier.formatdate(end);

                }
            }
            if (branchid != 0)
                wer += " and orders.branchid =" + branchid;
            // A customer group takes precedence: when group is true, cust and custid are ignored.
            if (group)
            {
                wer += " and orders.customerid in (select  custid from customers where cust_groupid=" + groupid + ")";

            }
            else if (cust)
            {
                wer += " and orders.customerid=" + custid;
            }
            // shifts is assigned before the query runs, so the out parameter holds the period text
            // whatever the query returns.
            shifts = info;

            string sql = @"SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            sql += @" compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0)  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Prints the GetConsumedItems totals through the consumed_items report. Its multi-line
        /// title is built from branch, the period, and the customer or group name passed in cutit.
        /// The rows go to the consumed_items table, and the title to a one-row title table.
        /// </summary>
        public void printConsumedItems(int branchid, DateTime str, DateTime end, bool peroid,string branch,int custid,bool cust,int groupid,bool group,string cutit)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet ds = new System.Data.DataSet();
            consumed_items rpc = new consumed_items();
            string wer = "";
            string title = "";
            if (branch != "")
            {
                title += branch;
                title += "\n";

            }
            title += "تقرير استهلاك الخامات  ";
            if (Versions.ProgramVersion.Cashier_System)
            {
                report r = new report();
                int[] sh = r.GetShiftsInPeroid(branchid, str, end);

                string shh = "";
                string shh2 = "";
                if (sh.Length == 2)
                {

                    shh2 = " شفتات من ";
                    shh2 += sh[0];
                    shh2 += " : ";
                    shh2 += sh[1];
                    shh = " between " + sh[0] + " and " + sh[1];

                }
                else
                {
                    string shhh = "";
                    if (sh.Length > 0)
                    {
                        foreach (int s in sh)
                            shhh += s + ",";
                        shhh = shhh.Remove(shhh.Length - 1);
                    }
                    shh2 = " شفتات : " + shhh;
                    shh = " in (" + (shhh == "" ? "null" : shhh) + ")";
                }

                if (peroid)
                {

                    title += " فى فترة";
                    title += "\n";
                    title += " من ";
                    title +=  cashier.formatdate(str);
                    title += " إلى ";
                    title +=  cashier.formatdate(end);
                    title += "\n";
                    title += shh2;
                    if (sh.Length == 2)
                    {
                        title += "\n";
                        title += " من ";
                        title += r.getshiftstart(sh[0]);
                        title += " إلى ";
                        title += r.getshiftend(sh[1]);

                    }
                    wer = " and  orders.shiftsn " + shh;
                }
            }
            else
            {
                // Outside the cashier build, the date range and its title lines are added without
                // testing peroid, so str and end always limit the rows here.
                wer = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                title += "\n";
                title += " فى فترة";
                title += "\n";
                title += " من ";
                title += cashier.formatdate(str);
                title += " إلى ";
                title += cashier.formatdate(end);
            }
            if (branchid != 0)
                wer += " and orders.branchid =" + branchid;
            if (group)
            {
                wer += " and orders.customerid in (select  custid from customers where cust_groupid=" + groupid + ")";
                title += "\n";
                title += " مجموعة عملاء : " + cutit; 

            }
            else if (cust)
            {
                wer += " and orders.customerid=" + custid;
                title += "\n";
                title += " عميل : " + cutit; 

            }
            string sql = @"SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            sql += @" compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0)  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
 
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
 
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "consumed_items");
            rpc.Database.Tables["consumed_items"].SetDataSource(ds.Tables["consumed_items"]);


            cn.cmd1.Parameters.Clear();
            // Quotes in the title are doubled before it is wrapped in a SQL literal, so a branch
            // name or cutit containing ' still yields valid text.
            sql = "select '" + title.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);



            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();




        }


        /// <summary>
        /// Totals components used on taswya lines of processes.industry with outquantity &gt; 0.
        /// Each line's itemcode is matched to compoundcompontents.compoundid. Each group's sum of
        /// outquantity * units.quantity * component quantity is divided by the component's default
        /// unit quantity. The branch test uses stocks.branchid.
        /// </summary>
        public System.Data.DataSet GetSynthesisConsumedItems(int branchid, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
                wer += " and stocks.branchid =" + branchid;
            // The outquantity > 0 condition is added in every case, even with no period or branch.
            wer += " and taswyaDetail.outquantity >0 ";
            string sql = @"SELECT items.itemname,  SUM(taswyaDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid INNER JOIN ";
            sql += @" compoundcompontents ON taswyaDetail.itemcode = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + (int)processes.industry + ")  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Prints the GetSynthesisConsumedItems totals through the consumed_items report. The title
        /// is made of branch, a fixed heading, and, when peroid is true, the formatted date range.
        /// </summary>
        public void printSynthesisConsumedItems(int branchid, DateTime str, DateTime end, bool peroid, string branch)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet ds = new System.Data.DataSet();
            consumed_items rpc = new consumed_items();
            string wer = "";
            string title = "";
            if (branch != "")
            {
                title += branch;
                title += "\n";

            }
            title += "تقرير استهلاك الخامات فى التصنيع  ";
            if (peroid)
            {
                wer = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                title += "\n";
                title += " فى فترة";
                title += "\n";
                title += " من ";
                title += cashier.formatdate(str);
                title += " إلى ";
                title += cashier.formatdate(end);
            }
            if (branchid != 0)
                wer += " and stocks.branchid =" + branchid;
            wer += " and taswyaDetail.outquantity >0 ";

            string sql = @"SELECT items.itemname,  SUM(taswyaDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid INNER JOIN ";
            sql += @" compoundcompontents ON taswyaDetail.itemcode = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + (int)processes.industry + ")  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "consumed_items");
            rpc.Database.Tables["consumed_items"].SetDataSource(ds.Tables["consumed_items"]);


            cn.cmd1.Parameters.Clear();
            sql = "select '" + title.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);



            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();


        }

        /// <summary>
        /// Totals the items made on taswya lines of processes.industry with inquantity &gt; 0, per
        /// item, stock, default unit and expiry, in the item's default unit. 10 made in a unit of
        /// quantity 6 show as 5 when the default unit's quantity is 12.
        /// </summary>
        public System.Data.DataSet GetSynthesisItems(int branchid, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string wer = "";
            if (peroid)
            {
                wer = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
                wer += " and stocks.branchid =" + branchid;
            wer += " and taswyaDetail.inquantity >0 ";
            string sql = @"SELECT items.itemname,  SUM(taswyaDetail.inquantity * units.quantity ) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid  ";
            sql += "  INNER JOIN items ON taswyaDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + (int)processes.industry + ")  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Prints the GetSynthesisItems totals through the consumed_items report. That works
        /// because the columns are the same as in the consumption report: itemname, q, unitname,
        /// expiredate and stockname.
        /// </summary>
        public void printSynthesisItems(int branchid, DateTime str, DateTime end, bool peroid, string branch)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet ds = new System.Data.DataSet();
            consumed_items rpc = new consumed_items();
            string wer = "";
            string title = "";
            if (branch != "")
            {
                title += branch;
                title += "\n";

            }
            title += "تقرير اجمالى الاصناف المصنعة";
            if (peroid)
            {
                wer = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                title += "\n";
                title += " فى فترة";
                title += "\n";
                title += " من ";
                title += cashier.formatdate(str);
                title += " إلى ";
                title += cashier.formatdate(end);
            }
            if (branchid != 0)
                wer += " and stocks.branchid =" + branchid;
            wer += " and taswyaDetail.inquantity >0 ";

            string sql = @"SELECT items.itemname,  SUM(taswyaDetail.inquantity * units.quantity ) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            sql += @" FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid  ";
            sql += "  INNER JOIN items ON taswyaDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            sql += @" expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + (int)processes.industry + ")  " + wer + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "consumed_items");
            rpc.Database.Tables["consumed_items"].SetDataSource(ds.Tables["consumed_items"]);


            cn.cmd1.Parameters.Clear();
            sql = "select '" + title.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpc.Database.Tables["title"].SetDataSource(ds.Tables["title"]);



            ReportViewerForm rv = new ReportViewerForm(rpc, false);
            rv.Show();


        }


        /// <summary>
        /// Finds an order from either an expiry or a bill_order_NoTxt number, then returns its
        /// account rows: process name, date, customer, check details, credit, debit and bank. A
        /// non-empty expiredate takes precedence over BillOrderNo. orderid is always assigned, and
        /// is 0 when no order is found.
        /// </summary>
        public System.Data.DataSet GetCarSaleMoves(int BillOrderNo, int itemcode, string expiredate ,out int orderid)
        {
            int billno = 0;
            if (expiredate != "")
            {
                items i = new items();
                
                // GetExpireCode maps the item and expiry text to an expirecode. ExecuteScalar then
                // returns the orderid of the first orderdetail row with that code.
                string s = @"select orderid from orderdetail where expirecode=" +i.GetExpireCode(itemcode,expiredate) ;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = s;
                // If no row matches, ExecuteScalar returns null and ToString throws. The empty
                // catch leaves s holding the SQL text, which does not parse, so orderid becomes 0.
                try
                {
                    s = cn.cmd1.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(s,out orderid);
                if (orderid != 0)
                {
                    s = @"select bill_order_NoTxt from orders where orderid=" + orderid;
                    cn.cmd1.Parameters.Clear();
                    cn.cmd1.CommandText = s;
                    try
                    {
                        s = cn.cmd1.ExecuteScalar().ToString();
                    }
                    catch
                    {
                    }
                    // BillOrderNo is overwritten with the order's bill_order_NoTxt, or with 0 when
                    // that lookup fails.
                    int.TryParse(s,out BillOrderNo);
                }
            }
            else if (BillOrderNo != 0)
            {

                string s = @"select orderid from orders where bill_order_NoTxt=" + BillOrderNo;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = s;
                try
                {
                    s = cn.cmd1.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(s,out orderid);
            }
            else orderid=0;
            // billno comes from Sales.billNo. With no order found, BillOrderNo becomes -1, so the
            // WHERE below takes the orderid form and asks for orderid 0.
            if (orderid != 0)
            {
                Sales s = new Sales();
                billno = s.billNo(orderid);
            }
            else BillOrderNo = -1;

            cn.cmd1.Parameters.Clear();
            string txt = @" SELECT processes.process, orders.edate,customers.custname,checknote, bill_order_NoTxt, orders.billno,orders.checkno,credit,debit,banks.bankname ";
            txt += @" FROM  Orders INNER JOIN customers ON orders.customerid = customers.custid inner join processes on orders.processid=processes.proessid";
            txt += @" left JOIN banks on banks.bankid=orders.bankid ";
            // When both values are set, the query returns rows with that bill_order_NoTxt or
            // citing it as checkbillno. A positive billno also adds rows whose reversebillno
            // equals it. The OR clauses are not grouped, so each one selects rows on its own.
            if (orderid != 0 && BillOrderNo != 0)
                txt += " where bill_order_NoTxt=" + BillOrderNo + " or checkbillno=" + BillOrderNo + "";
            else
                txt += " where orderid=" + orderid;
            if (billno > 0 )
                txt += " or reversebillno=" + billno + "";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;


        }

        /// <summary>
        /// Resolves the order exactly as GetCarSaleMoves does, then prints it through the
        /// custs_Process report. Three tables feed the report: agentacc for the account rows,
        /// agentsdata for the customer, and agentbills for the order's lines. The account rows are
        /// sorted by edate.
        /// </summary>
        public void PrintCarSaleMoves(int BillOrderNo, int itemcode, string expiredate)
        {
            int billno = 0;
            int custid = 0;
            int orderid = 0;
            if (expiredate != "")
            {
                items i = new items();
                
                string s = @"select orderid from orderdetail where expirecode=" +i.GetExpireCode(itemcode,expiredate) ;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = s;
                try
                {
                    s = cn.cmd1.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(s,out orderid);
                if (orderid != 0)
                {
                    s = @"select bill_order_NoTxt from orders where orderid=" + orderid;
                    cn.cmd1.Parameters.Clear();
                    cn.cmd1.CommandText = s;
                    try
                    {
                        s = cn.cmd1.ExecuteScalar().ToString();
                    }
                    catch
                    {
                    }
                    int.TryParse(s,out BillOrderNo);
                }
            }
            else if (BillOrderNo != 0)
            {

                string s = @"select orderid from orders where bill_order_NoTxt=" + BillOrderNo;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = s;
                try
                {
                    s = cn.cmd1.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(s,out orderid);
            }
            else orderid=0;
            if (orderid != 0)
            {
                Sales s = new Sales();
                billno = s.billNo(orderid);
            }
            else BillOrderNo = -1;

            // The customer is read from the resolved order. When orderid is 0 or the lookup fails,
            // custid stays 0 and agentsdata asks for customer 0.
            string s2 = @"select customerid from orders where orderid=" + orderid;
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s2;
            try
            {
                s2 = cn.cmd1.ExecuteScalar().ToString();
            }
            catch
            {
            }
            int.TryParse(s2,out custid);
            System.Data.DataSet ds = new System.Data.DataSet();
            Sales_Stocks.Reports.Summary_reports.custs_Process rpc = new Sales_Stocks.Reports.Summary_reports.custs_Process();
            cn.cmd1.Parameters.Clear();
            string txt = @" SELECT orders.customerid as agentid, orders.edate, processes.process, orders.";
            txt += "checkno,orders.billno, orders.reverseno, orders.orderid,checkbillno,  ";
            // When bill_order_NoTxt is positive and another order has it as checkbillno with a
            // nonzero orderid, the column shows the number, then '##', then that order's edate;
            // otherwise it shows just the number. If no such order exists, the comparison is on
            // NULL and the number alone is used.
            txt += "  case when bill_order_NoTxt>0  and   (select top 1 orderid from orders hu where checkbillno=orders.bill_order_NoTxt ) <> 0 then convert(varchar,bill_order_NoTxt) +'##'+convert(varchar,(select top 1 edate from orders hu where checkbillno=orders.bill_order_NoTxt )) else convert(varchar,bill_order_NoTxt) end as bill_order_NoTxt ";
            txt += ",  orders.credit, orders.debit,";
            txt += "checknote as ";
            txt += "notes, processes.proessid ,orders.substracted,orders.added ";
            txt += " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) inner join customers ON orders.customerid = customers.custid";
            if (orderid != 0 && BillOrderNo != 0)
                txt += " where bill_order_NoTxt=" + BillOrderNo + " or checkbillno=" + BillOrderNo + "";
            else
                txt += " where orderid=" + orderid;
            if (billno > 0 )
                txt += " or reversebillno=" + billno + "";
            txt += " order by orders.edate ";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentacc");
            rpc.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);


            cn.cmd1.Parameters.Clear();
            txt = "SELECT custid as agentid, custname as suppname, '' as peroid FROM customers where custid=" + custid;
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentsdata");
            rpc.Database.Tables["agentsdata"].SetDataSource(ds.Tables["agentsdata"]);

            cn.cmd1.Parameters.Clear();
            // Each line shows inquantity and outquantity as text, plus both discounted sums.
            // inquantity 2 at price 50 with discount 10 gives sumi 90, and sumii is computed the
            // same way from outquantity. Items are reached through compoundsdata.
            txt = @"SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
            txt += "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, ";
            // GeneralSetting.Settings.unPrint_expiredateInCusts blanks the expiredate values but
            // keeps the column, so the table keeps the shape the report expects.
            if (GeneralSetting.Settings.unPrint_expiredateInCusts)
                txt += " '' as expiredate, ";
            else
                txt += " expires.expiredate, ";
            txt += " orderDetail.orderid FROM orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode  INNER JOIN units ON orderDetail.unitid = units.unitid   ";
            txt += "  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode  ";
            txt += " where orderid = " + orderid;
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            rpc.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);
            ReportViewerForm mod = new ReportViewerForm(rpc, false);

            // Show() returns at once, so the method ends with the report still open.
            mod.Show();
        }
    }
}
