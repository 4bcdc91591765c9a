/*
 * Builds statistics over order detail lines of orders with a positive reverseno, either as a
 * DataSet or as a Crystal report. The query methods share one con instance. Each clears cmd1's
 * parameters, adds optional date parameters and builds a filter string from period, customer,
 * branch, group, department and item codes, with item codes bound through ItemCodesParameters.
 * printSaleStatic fills several named report tables and calls GetSaleStaticSum for the totals row,
 * which replaces the command's parameters midway. GetUNSaleItems separately lists items with stock
 * on hand that no order line touched in the period.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data;
namespace Sales_Stocks
{
   internal class salesRetrunstatics 
    {
       /// <summary>
       /// All methods reuse this helper's cmd1 command, so parameters added by one query stay on it
       /// until the next Clear.
       /// </summary>
       con cn = new con();
        public salesRetrunstatics()
        {
        }
       private string ItemCodesParameters(string itemscodes)
       {
           string[] codes = itemscodes.Split(',');
           string names = "";
           for (int i = 0; i < codes.Length; i++)
           {
               string code = codes[i].Trim();
               // Length > 1 stops a lone quote from counting as both opening and closing quote,
               // where Substring(1, -1) would throw.
               if (code.Length > 1 && code.StartsWith("'") && code.EndsWith("'"))
                   code = code.Substring(1, code.Length - 2).Replace("''", "'");
               string name = "@ic" + i;
               cn.cmd1.Parameters.AddWithValue(name, code);
               names += (i > 0 ? "," : "") + name;
           }
           return names;
       }
       /// <summary>
       /// Returns one row per item, expiry date and unit, and per stock when all_stocks is set.
       /// Each row carries quantity, sales value, cost, price additions and reductions, profit,
       /// line count and its share of tot as a percentage.
       /// </summary>
       public DataSet GetSaleStatic(double tot, int branchid, int departid ,int groupid,
                  string itemscodes,
           System.DateTime str, System.DateTime end, bool peroid
           , int custid, bool cust,bool all_stocks,bool unitsdetais)
        {
            // Clearing first matters because cmd1 is shared and still holds the previous query's
            // parameters.
            cn.cmd1.Parameters.Clear();
            string r = "";
            if (peroid)
            {
                // Both ends are inclusive and the DateTimes are bound as given, so an end at
                // midnight leaves out later times on that day.
                r = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                r += " and customerid=" + custid;
            }
            // Any non-zero branchid filters; zero means all branches.
            if (branchid != 0) r += " and orders.branchid="+branchid;
            if(groupid >0)
            {
                r += " and groupcode ="+groupid;
            }  
            if(departid >0)
            {
                // With groups separated from departments, the department is matched on a departid
                // column in the joined rows; otherwise it is matched through the groups that
                // belong to it.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    r += " and departid="+departid;
                else
                r += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            // Item codes are bound as parameters rather than inlined, and an empty string skips
            // the item filter.
            if (itemscodes != "")
                r += " and compoundsdata.itemcode in (" + ItemCodesParameters(itemscodes) + ")";

            string comm = "";

           


            // unitsdetais groups by the unit each line was sold in; otherwise quantities are
            // converted to the item's default unit (items.dunitid).
            if (unitsdetais)
            {
                comm = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                // Without all_stocks an empty stockname keeps the outer column list the same, and
                // stocks stay out of the GROUP BY so all stocks merge into one row.
                if (all_stocks) comm += ",stockname";
                else comm += ",'' as stockname";
                 // percnt divides each row's tot by the tot argument, which is inlined as a
                 // number: a row total of 250 with tot 1000 gives 25.00.
                 comm += "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,"
                + " ROUND( SUM(orderDetail.inquantity ) ,3) AS q, units.unitname, ";
                // Sales value applies the line discount as a percentage: 2 units at price 50 with
                // discount 10 give 2 × 45 = 90.
                comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                comm += " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                // adds sums the amount by which netprice exceeds the discounted price, and subs
                // sums the amount by which it falls short. With price 100, discount 10 and
                // netprice 95 the discounted price is 90, so 3 units add 15 to adds and nothing to
                // subs.
                comm += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                comm += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
                // earn is netprice less cost, where unitnetprice is scaled by the sold unit's
                // quantity factor.
                comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks) comm += ", stocks.stockname";
                comm += " ,count(*) AS countall";
                comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid "
                + " INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
                // The left join keeps lines with no expiry; their expiredate is null and they
                // group together.
                comm += " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                // reverseno > 0 limits every row to orders with a positive reverseno; r's
                // conditions follow, each opening with and.
                comm += " WHERE (orders.reverseno > 0) " + r + " GROUP BY expires.expiredate, items.itemname,  units.unitname";
                if (all_stocks) comm += ", stocks.stockname";
                comm += ")xx";
            }
            else
            {
                comm = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks) comm += ",stockname";
                else comm += ",'' as stockname";
                comm += "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,"
                 + " ROUND( SUM(orderDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                comm += " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                comm += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                comm += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
                comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks) comm += ", stocks.stockname";
                comm += " ,count(*) AS countall";
                comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid "
                + " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
                comm += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                // units_1.quantity is grouped so it can divide the aggregate in the select list.
                comm += " WHERE (orders.reverseno > 0) " + r + " GROUP BY expires.expiredate, items.itemname, units_1.quantity, units_1.unitname";
                if (all_stocks) comm += ", stocks.stockname";
                comm += ")xx";
            }
            cn.cmd1.CommandText = comm;
                cn.da.SelectCommand = cn.cmd1;
                DataSet ds = new DataSet();
                cn.da.Fill(ds);
                return ds;
        }
       /// <summary>
       /// Builds the same filters and item query as GetSaleStatic, without percnt but with
       /// groupcode (and departid in the default-unit branch) for report grouping. It then fills
       /// the sale_static, peroid_static, title, departs and groups tables of the chosen report and
       /// shows it.
       /// </summary>
       public void printSaleStatic(string Title, int branchid, int departid ,int groupid,
      string itemscodes,
           System.DateTime str, System.DateTime end, bool peroid
           , int custid, bool cust, bool all_stocks, bool unitsdetais)
{
    cn.cmd1.Parameters.Clear();
    string r = "";
    if (peroid)
    {
        r = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
        cn.pa_date();
        cn.pa.ParameterName = "@d1";
        cn.pa.Value = str;
        cn.cmd1.Parameters.Add(cn.pa);
        cn.pa_date();
        cn.pa.ParameterName = "@d2";
        cn.pa.Value = end;
        cn.cmd1.Parameters.Add(cn.pa);
    }
    if (cust)
    {
        r += " and customerid=" + custid;
    }
    if (branchid != 0) r += " and orders.branchid=" + branchid;
    if (groupid > 0)
    {
        r += " and groupcode =" + groupid;
    }
    if (departid > 0)
    {
        if (Versions.ProgramVersion.groups_Separated_from_Departs)
            r += " and departid=" + departid;
        else
            r += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
    }
    if (itemscodes != "")
        r += " and compoundsdata.itemcode in (" + ItemCodesParameters(itemscodes) + ")";
    string comm = "";
    
    if (unitsdetais)
    {
        comm = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
        if (all_stocks) comm += ",stockname";
        else comm += ",'' as stockname";
        comm += "  ,countall ,groupcode from (SELECT items.itemname,items.groupcode, expires.expiredate,"
        + " ROUND( SUM(orderDetail.inquantity ) ,3) AS q, units.unitname, ";
        comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
        comm += " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
        comm += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
        comm += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
        comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
        if (all_stocks) comm += ", stocks.stockname";
        comm += " ,count(*) AS countall";
        comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
        comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid "
        + " INNER JOIN items on items.itemcode=compoundsdata.itemcode ";
        comm += "  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
        comm += " WHERE (orders.reverseno > 0) " + r + " GROUP BY expires.expiredate, items.itemname,items.groupcode,  units.unitname";
        if (all_stocks) comm += ", stocks.stockname";
        comm += ")xx";
    }
    else
    {
        comm = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
        if (all_stocks) comm += ",stockname";
        else comm += ",'' as stockname";
        comm += "  ,countall ,groupcode ,departid from (SELECT items.itemname,items.groupcode,items.departid, expires.expiredate,"
         + " ROUND( SUM(orderDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
        comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
        comm += " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
        comm += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
        comm += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
        comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
        if (all_stocks) comm += ", stocks.stockname";
        comm += " ,count(*) AS countall";
        comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
        comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid "
        + " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
        comm += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
        comm += " WHERE (orders.reverseno > 0) " + r + " GROUP BY expires.expiredate, items.itemname,items.groupcode,items.departid, units_1.quantity, units_1.unitname";
        if (all_stocks) comm += ", stocks.stockname";
        comm += ")xx";
    }
        // The Title argument becomes the second line; the period is appended only when peroid is
        // set, as year/month/day without padding.
        string title = "احصائية مردودات مبيعات الاصناف";
        title += " \n ";
        title += Title;
        if (peroid)
        {
            title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
        }


        cn.cmd1.CommandText = comm;
        cn.da.SelectCommand = cn.cmd1;
        CrystalDecisions.CrystalReports.Engine.ReportClass rpt;
        // The report class follows the same version flag that decides how departments are
        // filtered.
        if (Versions.ProgramVersion.groups_Separated_from_Departs)
            rpt = new Sales_Stocks.Reports.statics_reports.sale_statics_groups_seprated();
        else
            rpt = new Sales_Stocks.Reports.statics_reports.sale_statics();
        DataSet ds = new DataSet();
        // sale_static must be filled before GetSaleStaticSum runs, because that call clears and
        // replaces cmd1's parameters, including the date and item-code ones this query needs.
        cn.da.Fill(ds, "sale_static");
        rpt.Database.Tables["sale_static"].SetDataSource(ds.Tables["sale_static"]);
        double sum = 0, earn = 0, added = 0, subd = 0,cost=0;
        // Out arguments bind by position to cost, earn, adds, subs and hostcost. So sum receives
        // the cost total, cost receives adds, added receives subs and subd receives hostcost, and
        // the returned sales total is not kept.
        GetSaleStaticSum(branchid, departid,groupid, itemscodes, str, end, peroid, custid, cust,out sum,out earn,out cost,out added,out subd);
        // The one-row peroid_static table carries those rounded values as literal columns tot and
        // cc.
        comm = " select '' as ee,'"+Math.Round(cost,2)+"'  as tot, "+Math.Round(added,2)+" as cc";
        cn.cmd1.CommandText = comm;
        cn.da.SelectCommand = cn.cmd1;
        cn.da.Fill(ds, "peroid_static");
        rpt.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
        ///title
        cn.cmd1.Parameters.Clear();
        // The title is bound as a parameter, so its text, quotes included, reaches the row
        // unchanged.
        comm = "SELECT  @title";
        cn.cmd1.Parameters.AddWithValue("@title", title);
        comm += " as title ";
        cn.cmd1.CommandText = comm;
        cn.da.SelectCommand = cn.cmd1;
        cn.da.Fill(ds, "title");
        rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
        cn.cmd1.Parameters.Clear();
        comm = "select * from departs";
         if (departid > 0)
                {
                    comm += " where departid =" + departid;
                }
       if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    // When departments contain groups, a chosen group limits departs to the one
                    // owning it. With departid 4 and groupid 9 the query ends where departid =4
                    // and departid in (select departid from groups where groupcode=9).
                    comm += (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode="+groupid+")";
                }
       cn.cmd1.CommandText = comm;
       cn.da.SelectCommand = cn.cmd1;
       cn.da.Fill(ds, "departs");
       rpt.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
        
       comm = "select * from groups";
       // With separated groups, groups are not filtered by department, so the group filter then
       // opens the where clause itself.
       if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
       {
           comm += " where departid =" + departid;
       }
       if (groupid > 0)
       {
           comm += (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs ? " and" : " where") + " groupcode="+groupid;
       }
       cn.cmd1.CommandText = comm;
       cn.da.SelectCommand = cn.cmd1;
       cn.da.Fill(ds, "groups");
       rpt.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

        ReportViewerForm rv = new ReportViewerForm(rpt
        ,false
        );
        rv.Show();
    }
       /// <summary>
       /// Returns the sales value of the filtered lines. Cost, earn, price additions and
       /// reductions, and the cost of lines on MarketRetrun orders come back through the out
       /// parameters. The filters are split: r holds order-level conditions and r2 item-level ones,
       /// so r can also be applied to the orders table alone.
       /// </summary>
       public double GetSaleStaticSum(int branchid, int departid ,int groupid,
           string itemscodes,
           System.DateTime str, System.DateTime end, bool peroid
           , int custid, bool cust, out double cost, out double earn, out double adds, out double subs,out double hostcost)
        {
            cn.cmd1.Parameters.Clear();
            string r = "";
            if (peroid)
            {
                r = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                r += " and customerid=" + custid;
            }
            if (branchid != 0) r += " and orders.branchid=" + branchid;
            string r2 = "";
            // r2 mirrors GetSaleStatic's group, department and item-code conditions, but stays
            // apart from r.
            if (groupid > 0)
            {
                r2 += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    r2 += " and departid=" + departid;
                else
                    r2 += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                r2 += " and compoundsdata.itemcode in (" + ItemCodesParameters(itemscodes) + ")";

            string comm = "SELECT  ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn,";
            comm += " ROUND(SUM(orderDetail.inquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";
            comm += "  ,round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            comm += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs";
            comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
            comm += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            // An aggregate without GROUP BY always yields one row, so Read succeeds even when
            // nothing matches; null sums then fail TryParse and leave 0.
            comm += " WHERE (orders.reverseno > 0) " + r+r2+" ";
            cn.cmd1.CommandText = comm;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double sum = 0;
            double.TryParse(cn.rd["tot"].ToString(), out sum);
            double e = 0;
            double.TryParse(cn.rd["earn"].ToString(), out e);
                    double ce = 0;
                    double.TryParse(cn.rd["cost"].ToString(), out ce);
                    earn = e;
                    cost = ce;
                    // With a department, group or item filter, adds and subs come from the line price
                    // gaps. Without one, they are replaced by the order-level totals below.
                    if (departid > 0 || groupid >0 || itemscodes != "")
                    {
                        double.TryParse(cn.rd["adds"].ToString(), out adds);
                        double.TryParse(cn.rd["subs"].ToString(), out subs);
                    }
                    else
                    {
                        adds = 0;
                        subs = 0;
                    }
                    // The reader is closed before any further command runs on cmd1.
                    cn.rd.Close();

                    if (departid == 0 && groupid == 0 && itemscodes == "")
                    {

                        // Order-level adds combine servicecost and added, and subs use
                        // substracted. Both are summed over the same orders without item joins, so
                        // only r applies.
                        comm = "select sum(servicecost+added) as adds ,sum(substracted) as subs from orders ";
                        comm += " WHERE (orders.reverseno > 0) " + r +" ";
                        cn.cmd1.CommandText = comm;
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();

                        double.TryParse(cn.rd["adds"].ToString(), out adds);
                        double.TryParse(cn.rd["subs"].ToString(), out subs);
                        cn.rd.Close();

                    }

                    //hostcost
                    comm = "SELECT ROUND(SUM(orderDetail.inquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";
                    comm += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                    comm += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
                    comm += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                    // hostcost repeats the cost sum for orders of type MarketRetrun only, with
                    // both order and item filters.
                    comm += " WHERE (orders.reverseno > 0)  and ordertype="+(int)OrderType.MarketRetrun+" "+ r + r2 + "";
            cn.cmd1.CommandText = comm;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double hcost = 0;
            double.TryParse(cn.rd["cost"].ToString(), out hcost);
            cn.rd.Close();
            hostcost = hcost;
            return sum;
        }

        /// <summary>
        /// Lists items whose combined stock movements net to non-zero yet appear on no order line
        /// within the period; without peroid, any order line at all excludes the item. The other
        /// columns are empty strings named like GetSaleStatic's output.
        /// </summary>
        public DataSet GetUNSaleItems( 
             System.DateTime str, System.DateTime end, bool peroid
            )
        {
            cn.cmd1.Parameters.Clear();
            string r = "";
            if (peroid)
            {
                // Here the condition opens with where because it stands alone in the subquery on
                // orders. No reverseno test applies, so orders of every kind count.
                r = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }


            string comm = "";

            comm = "SELECT items.itemname,'' as expiredate,'' as q,'' as unitname,'' as tot,''as cost,''as adds,''as subs,''as earn,'' as stockname,'' as countall ,'' as percnt ";
                comm += " FROM items LEFT OUTER JOIN (SELECT DISTINCT compoundsdata.itemcode FROM orderDetail INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN ";
                // The left join followed by s.itemcode IS NULL keeps only items that matched no
                // order line. The match is on itemcode, reached from each line through compoundsdata.
                comm += " orders ON orderDetail.orderid = orders.OrderID "+r+") AS s ON items.itemcode = s.itemcode INNER JOIN (SELECT itemcode ";
                comm += " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL ";
                comm += " SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock ";
                // Stock per item is the sum of q over the five movement tables; only items whose
                // sum is non-zero join in.
                comm += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0))";
                comm += " AS derivedtbl_1 ON derivedtbl_1.itemcode = items.itemcode WHERE (s.itemcode IS NULL)";
            
           
            cn.cmd1.CommandText = comm;
                cn.da.SelectCommand = cn.cmd1;
                DataSet ds = new DataSet();
                cn.da.Fill(ds);
                return ds;
        }
    }
}
