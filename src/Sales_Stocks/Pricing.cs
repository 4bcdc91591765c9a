/*
 * Builds and runs dynamic SQL that lists items with their stock on hand, unit prices and a cost
 * figure, and that rewrites each unit's minimum selling price from that cost. Both public methods
 * build the same filters: a group or department restriction, an optional name search bound as a
 * parameter, and a join to the net price table for one branch. The cost is either the stored net
 * price or the latest purchase price, scaled to the unit. A new minimum is that cost raised by a
 * percentage or by a fixed amount. items_data returns the figures in a DataSet, and
 * set_itemsunits_minprice writes them back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sales_Stocks
{
    class Pricing
    {
        /// <summary>
        /// Each Pricing object holds one instance, so every call reuses its command and parameter
        /// list; each method therefore clears the parameters before building its query.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns one row per item and unit, sorted by item name. pq is the quantity summed over
        /// the five stock movement tables and divided by the unit's quantity, so 24 base units with
        /// a 12-piece unit give a pq of 2. Only searchitem[0] is used.
        /// </summary>
        public System.Data.DataSet items_data(int branchid, bool netPrice_else_LastPurchasePrice, int departid, int groupid, int stockid, bool showNewMinium, bool Bypercent, double val, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            System.Data.DataSet d = new System.Data.DataSet();
            string filter = "", filter2 = "";
            // Group and department filters are joined with and when both are positive; zero or a
            // negative value leaves that filter out. Here filter holds only the where clause, and
            // the variable is reused for the query text further down.
            if (groupid > 0) { filter += " where groupcode =" + groupid; }
            if (departid > 0) { filter += (filter == "" ? " where" : " and") + " groupcode in (select groupcode from groups where departid =" + departid + ")"; }
            filter2 = filter;
            // The term is matched anywhere in the name, so pen becomes %pen% and also matches
            // open.
            if (searchitem.Length > 0)
            {
                if (filter2 == "") filter2 += " where "; else filter2 += " and";
                filter2 += " itemname like @itm ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm"; cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }

            filter = " select itemcode,unitid,itemname,pq,unitname ,price,hprice,tprice,custprice,";
            // With showNewMinium, minprice is a proposed value computed from net instead of the
            // stored one. With Bypercent and val 10 the multiplier is 1.1, so a net of 20 gives
            // 22.00. Without Bypercent the same val gives 30.00.
            if (showNewMinium)
            {
                filter += " round(net ";
                if (Bypercent) filter += "* " + (1 + val / 100);
                else filter += "+" + val;
                filter += ",2)";
            }
            else
                filter += "minprice";
            filter += " as minprice ,net from ";
            filter += " ( SELECT items.itemcode,units.unitid, items.itemname, unitcode, SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,";
            filter += " groupcode,units.quantity,round( ";
            // net is the cost of one unit, rounded to three places. It is either netprice times
            // the unit's quantity, or the latest purchase, ordered by edate and then order id,
            // divided by the purchased unit's quantity and multiplied by this unit's quantity.
            if (netPrice_else_LastPurchasePrice) filter += " netprice*units.quantity ";
            else filter += " (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc)*quantity ";
            filter += " ,3) as net  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            filter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            filter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            // The stock condition sits in the join to the movement rows, so items with no movement
            // in that stock still appear, with no quantity.
            if (stockid != 0) filter += " and jard.stockid=" + stockid;
            filter += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            // This inner join drops items that have no net price row for the branch.
            filter += " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= "+branchid;
            // The group, department and name filters go after the joins and before GROUP BY.
            filter += filter2;
            filter += " GROUP BY items.itemcode, items.itemname,price,hprice,tprice,custprice,minprice,units.quantity,items.groupcode,unitcode, units.unitid,netprice, units.unitname) xxx";
            filter += " order by itemname ";
            cn.cmd1.CommandText = filter;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);

            return d;
        }

        /// <summary>
        /// Writes the new minimum for every matching unit in one UPDATE. It uses the same cost
        /// choice, percentage or offset and filters as items_data, but rounds the result straight
        /// to two places.
        /// </summary>
        public void set_itemsunits_minprice(int branchid, bool netPrice_else_LastPurchasePrice, int departid, int groupid, int stockid, bool showNewMinium, bool Bypercent, double val, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            string filter = "";
            string filter2 = "";
            if (groupid > 0) { filter += " where groupcode =" + groupid; }
            if (departid > 0) { filter += (filter == "" ? " where" : " and") + " groupcode in (select groupcode from groups where departid =" + departid + ")"; }
            filter2 = filter;
            if (searchitem.Length > 0)
            {
                if (filter2 == "") filter2 += " where "; else filter2 += " and";
                filter2 += " itemname like @itm ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm"; cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }


            // The correlated subquery computes the cost for every unit joined to the branch's net
            // prices and keeps the row whose unitcode matches the row being updated.
            filter = "update itemsunits set minprice=";
            filter += "  (select net from ( SELECT unitcode, round( ";
            if (netPrice_else_LastPurchasePrice) filter += " netprice*units.quantity ";
            else filter += " (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc)*quantity ";
            // Example: val 5 with Bypercent gives a multiplier of 1.05, so a cost of 40 becomes
            // 42.00; without Bypercent it becomes 45.00.
            if (Bypercent) filter += "* " + (1 + val / 100);
            else filter += "+" + val;
            filter += ",2)  as net  FROM items ";
            filter += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            filter += " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= " + branchid;
            // The outer where limits the update to unitcodes that pass the group, department and
            // name filters.
            filter += " ) xx where   xx.unitcode= itemsunits.unitcode ) where unitcode in (";
            filter += "   SELECT unitcode  FROM items ";
            filter += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            filter += " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= " + branchid;
            filter += filter2;
            // The chosen cost must be above zero, so units with a zero cost, or no matching
            // purchase, keep their old minimum.
            if (netPrice_else_LastPurchasePrice) filter += " and netprice*units.quantity ";
            else filter += " and (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc) ";
            filter += "     >0   )";
            cn.cmd1.CommandText = filter;
            // The count of changed rows is not returned.
            cn.cmd1.ExecuteNonQuery();
        }

    }
}
