/*
 * Builds SQL summaries and activity logs of orders grouped by mndobid, and either returns them as
 * DataSets or binds them to Crystal Reports shown in a ReportViewerForm. Each method clears the
 * parameters of the shared cn.cmd1, adds @d1/@d2 date parameters when a period applies, and writes
 * the remaining filters (branch, mndobid, customer, customer group) straight into the SQL text
 * before filling through cn.da. The Get methods add a UNION ALL totals row to their result. The
 * Print methods instead fill named tables, whose names must match the report's database tables,
 * then run a title query into the same DataSet. The log report also runs a third query for bill
 * details.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using static Sales_Stocks.Versions;
using static Sales_Stocks.GeneralSetting;

namespace Sales_Stocks
{
    /// <summary>
    /// Holds one cn field for its whole life, so every query here runs through the same cmd1 and
    /// da.
    /// </summary>
    class mndobinsRpts
{
    /// <summary>
    /// Shared by all methods; each method clears cmd1.Parameters first so parameters from a
    /// previous call cannot leak into the next query.
    /// </summary>
    con cn = new con();
      /// <summary>
      /// Returns one row per mndobid that has orders between str and end, with processid 5 debit
      /// sums and counts and processid 7 credit sums and counts, followed by a totals row; a
      /// mndobid or branchid of 0 means no filter.
      /// </summary>
      public DataSet GetCashierMndobinMoves(DateTime str, DateTime end, int mndobid,int branchid)
      {
          cn.cmd1.Parameters.Clear();
          string whr = "";
          // This fragment is pasted into every correlated subquery, so the @d1/@d2 parameters
          // added below are shared by all of them.
          whr = "  and sl.edate between @d1 and @d2 ";
          cn.pa_date();
          cn.pa.ParameterName = "@d1";
          cn.pa.Value = str;
          cn.cmd1.Parameters.Add(cn.pa);
          cn.pa_date();
          cn.pa.ParameterName = "@d2";
          cn.pa.Value = end;
          cn.cmd1.Parameters.Add(cn.pa);
          // The branch filter only reaches the sum and count subqueries, not the distinct list at
          // the FROM clause. A mndobid with orders in the range but none in that branch still gets
          // a row, with null sums and zero counts.
          if (branchid != 0)
          {
              whr = whr + " and  branchid= " + branchid;
          }
          string mysql = " SELECT mndobins.mndobid,mndobname,";
          mysql += "  round((select SUM(debit) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + whr + " ),2) as sales,";
          mysql += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + whr + " ),2) as salescount,";
          mysql += "  round((select SUM(credit) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + whr + " ),2) as backedsales,";
          mysql += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + whr + " ),2) as backedsalescount";
          // The list of mndobids comes from orders in the date range only; the inner join to
          // mndobins then drops any id that has no mndobins row.
          mysql += "  FROM (select distinct (mndobid) from orders  where edate between @d1 and @d2";
          if (mndobid != 0) mysql += " and mndobid=" + mndobid;
          mysql += " )custse inner join mndobins on custse.mndobid=mndobins.mndobid ";
          // mysql is read here before the assignment finishes, so the totals row wraps the
          // complete per-mndobid query as subquery c. SUM skips nulls, so rows with null sums
          // still add correctly. The totals row uses mndobid 0 and a fixed label; for example, two
          // rows with sales 100.5 and 200 give a totals row with 300.5.
          mysql += " union all SELECT 0 as mndobid,'الاجمالى' as mndobname,round(sum(sales),2),sum(salescount),round(sum(backedsales),2),sum(backedsalescount) from ("+mysql+")c";
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          DataSet ds = new DataSet();
          cn.da.Fill(ds);
          return ds;
      }

      /// <summary>
      /// Prints the same per-mndobid totals without the summary row, choosing the report class and
      /// column set from ProgramVersion.MarketCashInsteadOfCashier, and adds a title row that
      /// includes tit and the date range.
      /// </summary>
      public void PrintCashiermndobinMoves(DateTime str, DateTime end, int mndobid, int branchid,  string tit)
      {
          cn.cmd1.Parameters.Clear();
          string whr = "";
          whr = "  and sl.edate between @d1 and @d2 ";
          cn.pa_date();
          cn.pa.ParameterName = "@d1";
          cn.pa.Value = str;
          cn.cmd1.Parameters.Add(cn.pa);
          cn.pa_date();
          cn.pa.ParameterName = "@d2";
          cn.pa.Value = end;
          cn.cmd1.Parameters.Add(cn.pa);
          if (branchid != 0)
          {
              whr = whr + " and  branchid= " + branchid;
          }
          string mysql = " SELECT mndobname as ee,";
          mysql += "  round((select SUM(debit) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + whr + " ),2) as tot,";
          mysql += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + whr + " ),2) as cc";
          // The return columns are only selected for the market report; the leading comma in the
          // next string joins them to cc.
          if (ProgramVersion.MarketCashInsteadOfCashier)
          {
              mysql += "  ,round((select SUM(credit) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + whr + " ),2) as retruntot,";
              mysql += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + whr + " ),2) as retruntcc";
          }
          mysql += "  FROM (select distinct (mndobid) from orders  where edate between @d1 and @d2";
          if (mndobid != 0) mysql += " and mndobid=" + mndobid;
          mysql += " )custse inner join mndobins on custse.mndobid=mndobins.mndobid ";
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          DataSet ds = new DataSet();

          // The table is named market_mndobin in both branches below; only the report table it is
          // bound to differs.
          cn.da.Fill(ds, "market_mndobin");

          
          CrystalDecisions.CrystalReports.Engine.ReportClass Report;
          if (ProgramVersion.MarketCashInsteadOfCashier)
          {
              Report = new Sales_Stocks.mndobin.market_mndobin();
              Report.Database.Tables["market_mndobin"].SetDataSource(ds.Tables["market_mndobin"]);

          }
          else
          {
              // This report reads its data table as peroid_static, so the market_mndobin DataTable
              // is bound to it by explicit name.
              Report = new Sales_Stocks.Reports.statics_reports.peroid_statics();
              Report.Database.Tables["peroid_static"].SetDataSource(ds.Tables["market_mndobin"]);
          }


        


          // Clearing drops @d1/@d2 so that only @tit belongs to the title query; a null tit
          // becomes an empty string.
          cn.cmd1.Parameters.Clear();
          cn.cmd1.Parameters.AddWithValue("@tit", tit ?? "");
          mysql = "SELECT  '";
          mysql += "تقرير اجمالى اوردرات الوسطاء";
          mysql += "\n";
          mysql += "' + @tit + '";
          mysql += "\n";
          // Dates are written as year/month/day from the DateTime parts, with no zero padding,
          // inside the SQL string literal that SQL Server returns as the single title column.
          mysql += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
          mysql += "' as title ";
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;

          // Adds a second table, title, to the same DataSet, next to the data table already
          // filled.
          cn.da.Fill(ds, "title");
          Report.Database.Tables["title"].SetDataSource(ds.Tables["title"]);


          ReportViewerForm w = new ReportViewerForm(Report, false);
          w.Show();

      }

      

      /// <summary>
      /// Returns per-customer totals for customers that have at least one order with this mndobid
      /// in the range, plus a totals row. Each sum covers all of that customer's orders in the
      /// range, because the correlated subqueries filter by customerid and date but not by mndobid.
      /// </summary>
      public DataSet GetMndobinMoves(DateTime str, DateTime end, int mndobid, int custid, bool cust, int groupid, bool group)
      {
          cn.cmd1.Parameters.Clear();
         string whr ="";
          whr = " and sl.edate between @d1 and @d2 ";
          cn.pa_date();
          cn.pa.ParameterName = "@d1";
          cn.pa.Value = str;
          cn.cmd1.Parameters.Add(cn.pa);
          cn.pa_date();
          cn.pa.ParameterName = "@d2";
          cn.pa.Value = end;
          cn.cmd1.Parameters.Add(cn.pa);

          string mysql = " SELECT customerS.custid,custname,";
          // Process ids may appear in more than one column: a processid 6 row adds its debit to
          // sales and its credit to paid, and a processid 7 row adds its credit to backedsales and
          // its debit to backedpay.
          mysql += "  round((select SUM(debit) from orders as sl where (sl.customerid = custse.customerid) AND sl.processid in (3,6) " + whr + " ),2) as sales,";
          mysql += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (6,13) " + whr + " ),2) as paid,";
          mysql += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (4,7) " + whr + " ),2) as backedsales,";
          mysql += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid in (7,14) " + whr + " ),2) as backedpay,";
          mysql += "  round((select SUM(credit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =18 " + whr + " ),2) as subed,";
          mysql += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =17  " + whr + " ),2) as added";
          mysql += "  FROM (select distinct (customerid) from orders  where mndobid="+mndobid+" and edate between @d1 and @d2)custse inner join customers on custid=customerid ";

          // group takes precedence over cust; when both flags are false every customer found for
          // the mndobid is kept.
          if (group) mysql += " where customers.cust_groupid=" + groupid;
          else if (cust) mysql += " where customers.custid=" + custid;
          // In UNION ALL the column names come from the first SELECT, so the suppid/suppname
          // aliases do not rename anything; the totals row gets custid 0.
          mysql += " union all SELECT 0 as suppid,'الاجمالى' as suppname,round(sum(sales),2),round(sum(paid),2),round(sum(backedsales),2),round(sum(backedpay),2),round(sum(subed),2),round(sum(added),2) from (" + mysql + ")c";

          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          DataSet ds = new DataSet();
          cn.da.Fill(ds);
          return ds;
      }

      /// <summary>
      /// Prints the same per-customer query as GetMndobinMoves, without the totals row, into the
      /// mndobinmoves report table custmoves, then adds a title built from tit and the period.
      /// </summary>
      public void PrintmndobinMoves(DateTime str, DateTime end, int mndobid, int custid, bool cust, int groupid, bool group, string tit)
      {
          cn.cmd1.Parameters.Clear();
          string whr ="";
          whr = " and sl.edate between @d1 and @d2 ";
          cn.pa_date();
          cn.pa.ParameterName = "@d1";
          cn.pa.Value = str;
          cn.cmd1.Parameters.Add(cn.pa);
          cn.pa_date();
          cn.pa.ParameterName = "@d2";
          cn.pa.Value = end;
          cn.cmd1.Parameters.Add(cn.pa);
          string mysql = " SELECT customerS.custid,custname,";
          mysql += "  round((select SUM(debit) from orders as sl where (sl.customerid = custse.customerid) AND sl.processid in (3,6) " + whr + " ),2) as sales,";
          mysql += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (6,13) " + whr + " ),2) as paid,";
          mysql += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (4,7) " + whr + " ),2) as backedsales,";
          mysql += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid in (7,14) " + whr + " ),2) as backedpay,";
          mysql += "  round((select SUM(credit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =18 " + whr + " ),2) as subed,";
          mysql += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =17  " + whr + " ),2) as added";
          mysql += "  FROM (select distinct (customerid) from orders  where mndobid=" + mndobid + " and edate between @d1 and @d2)custse inner join customers on custid=customerid ";

          if (group) mysql += " where customers.cust_groupid=" + groupid;
          else if (cust) mysql += " where customers.custid=" + custid;

          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          DataSet ds = new DataSet();

          // The table name custmoves must match the report's table name used on the SetDataSource
          // call below.
          cn.da.Fill(ds, "custmoves");
          CrystalDecisions.CrystalReports.Engine.ReportDocument Report;
          Report = new Sales_Stocks.Reports.Summary_reports.mndobinmoves();
          Report.Database.Tables["custmoves"].SetDataSource(ds.Tables["custmoves"]);


          cn.cmd1.Parameters.Clear();
          cn.cmd1.Parameters.AddWithValue("@tit", tit ?? "");
          // Unlike the cashier report title, this title starts directly with @tit, followed by a
          // newline and the period text.
          mysql = "SELECT  '";
          mysql += "' + @tit + '";
          mysql += "\n";
          mysql += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day ;
          mysql += "' as title ";
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;

          cn.da.Fill(ds, "title");
          Report.Database.Tables["title"].SetDataSource(ds.Tables["title"]);


          ReportViewerForm w = new ReportViewerForm(Report, false);
          w.Show();

      }

      /// <summary>
      /// Lists every order of one mndobid, joined to its process and customer and ordered by edate,
      /// optionally restricted to the period and to a customer group or single customer.
      /// </summary>
      public DataSet GetMndobinlogs(DateTime str, DateTime end, bool peroid,int mndobid, int custid, bool cust, int groupid, bool group)
      {
          cn.cmd1.Parameters.Clear();
          // whr starts with the mndobid condition, so it is never empty below and the " and "
          // branches are the ones taken.
          string whr = " where mndobid="+mndobid;
          if (peroid)
          {

              whr += "   and   orders.edate between @d1 and @d2 ";
              cn.pa_date();
              cn.pa.ParameterName = "@d1";
              cn.pa.Value = str;
              cn.cmd1.Parameters.Add(cn.pa);
              cn.pa_date();
              cn.pa.ParameterName = "@d2";
              cn.pa.Value = end;
              cn.cmd1.Parameters.Add(cn.pa);
          }
          if (group)
          {
              if (whr == "") whr += " where "; else whr += " and ";
              whr += "   customers.cust_groupid=" + groupid;
          }
          else if (cust)
          {
              if (whr == "") whr += " where "; else whr += " and ";
              whr += "   customers.custid=" + custid;
          }
          // Rows whose process id is 0 are always excluded from the log.
          if (whr == "") whr += " where  processes.proessid <>0 "; else whr += " and  processes.proessid <>0";
          // The inner join to processes drops orders whose processid has no processes row; the
          // inner join to customers drops orders with no matching customer.
          cn.cmd1.CommandText = "SELECT customers.custid,customers.custname,process, orders.orderid,orders.edate,orders.debit ,credit  FROM orders" +
              " inner join processes on processes.proessid=orders.processid inner join " +
              " customers ON orders.customerid = customers.custid  " + whr + "  order by edate";
          DataSet ds = new DataSet();
          cn.da.SelectCommand = cn.cmd1;
          cn.da.Fill(ds);
          return ds;
      }
      /// <summary>
      /// Fills three tables of the mndobin_records report from one DataSet: agentacc with the
      /// mndobid's order lines, agentsdata with customer rows carrying the title text, and
      /// agentbills with item lines of those orders. The report is then shown.
      /// </summary>
      public void Printmndobinlogs(bool billDetail,DateTime str, DateTime end, bool peroid, int mndobid,string mndobName, int custid,string custname,  bool cust, int groupid,string groupname, bool group)
      {
          cn.cmd1.Parameters.Clear();
          string whr = " where mndobid=" + mndobid;
          cn.cmd1.Parameters.Clear();
          string mysql = " SELECT orders.customerid as agentid, orders.edate, processes.process, orders.checkno, orders.billno,orders.reverseno, orders.orderid, ";
          mysql += "  orders.credit, orders.debit, orders.notes, processes.proessid ,orders.substracted,orders.added ";
          mysql += " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) inner join customers ON orders.customerid = customers.custid";  

          // The filters are added in the order group or customer, then period, then process id;
          // each one starts with " and " because whr already holds the mndobid condition.
          if (group)
          {
              whr += " and ";
              whr += "   customers.cust_groupid=" + groupid;
          }
          else if (cust)
          {
              whr += " and ";
              whr += "   orders.customerid=" + custid;
          }
          if (peroid)
          {
              whr += " and ";
              whr += "   orders.edate between @d1 and @d2 ";
              cn.pa_date();
              cn.pa.ParameterName = "@d1";
              cn.pa.Value = str;
              cn.cmd1.Parameters.Add(cn.pa);
              cn.pa_date();
              cn.pa.ParameterName = "@d2";
              cn.pa.Value = end;
              cn.cmd1.Parameters.Add(cn.pa);
          }
          whr += " and  processes.proessid <>0";
          mysql += whr;
          mysql += " order by orders.edate ";

          Sales_Stocks.Reports.Summary_reports.mndobin_records Report = new Sales_Stocks.Reports.Summary_reports.mndobin_records();

          DataSet ds = new DataSet();
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          // The table names agentacc, agentsdata and agentbills are the names the report's tables
          // are looked up by.
          cn.da.Fill(ds, "agentacc");
          Report.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);

          cn.cmd1.Parameters.Clear();
          cn.cmd1.Parameters.AddWithValue("@mndobname", mndobName ?? "");
          cn.cmd1.Parameters.AddWithValue("@groupname", groupname ?? "");
          cn.cmd1.Parameters.AddWithValue("@custname", custname ?? "");
          // Each customer row repeats the same text in its peroid column: the mndob name, then a
          // group or customer line, then the period line only when peroid is set.
          mysql = "SELECT custid as agentid, custname as suppname, '";
          mysql += "' + @mndobname + '";
          mysql += "\n";
          if (group)
          {

              mysql = mysql + "مجموعة عملاء : " + "' + @groupname + '";
          }
          else if (cust)
          {

              mysql = mysql + "عميل : " + "' + @custname + '";
          }
          if (peroid)
          {
              mysql += "\n";
              mysql += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
          }
          mysql += "' as peroid FROM customers ";
          // With neither group nor cust set there is no WHERE, so every row of customers is
          // returned.
          if (group)
          {
              mysql += " where  customers.cust_groupid=" + groupid;
          }
          else if (cust)
          {
              mysql += "where  custid=" + custid;
          }
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          cn.da.Fill(ds, "agentsdata");
          Report.Database.Tables["agentsdata"].SetDataSource(ds.Tables["agentsdata"]);
          cn.cmd1.Parameters.Clear();
          // whr is rebuilt from empty because this subquery filters orders itself and needs its
          // own join for the group case.
          whr = "";
          mysql = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
          mysql += "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, ";
          // With the setting on, an empty expiredate column is still returned, so the report keeps
          // the same columns either way.
          if (GeneralSetting.Settings.unPrint_expiredateInCusts) mysql += " '' as expiredate, "; else mysql += " expires.expiredate, ";
          
          mysql += " orderDetail.orderid FROM orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode  INNER JOIN units ON orderDetail.unitid = units.unitid   ";
          mysql += "  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode  ";
         mysql += " where orderid in (select orderid from   orders  ";
          if (group)
          {
              // Only the group case joins customers; the customer case filters on
              // orders.customerid, which needs no join.
              whr = " inner join customers on orders.customerid=customers.custid ";
              whr += " where ";
              whr += "   customers.cust_groupid=" + groupid;
          }
          else if (cust)
          {
              whr += " where ";
              whr += "   orders.customerid=" + custid;
          }

          if (billDetail)
          {
              if (whr == "") whr += " where mndobid=" + mndobid; else whr += " and mndobid="+ mndobid;
          }
          else
          {//بس يجيب الحركات بس الحركات دى مش لها اوردرات بس عشان يجيب الجدول صالح للريبورت 
              // Filtering on mndobid -1 leaves only orders whose mndobid is -1, so without
              // billDetail agentbills normally comes back with its columns and no rows.
              if (whr == "") whr += " where mndobid=" + -1; else whr += " and mndobid=" + -1;
          }

          
          if (peroid)
          {
              whr += " and ";
              whr += "   orders.edate between @d1 and @d2 ";
              cn.pa_date();
              cn.pa.ParameterName = "@d1";
              cn.pa.Value = str;
              cn.cmd1.Parameters.Add(cn.pa);
              cn.pa_date();
              cn.pa.ParameterName = "@d2";
              cn.pa.Value = end;
              cn.cmd1.Parameters.Add(cn.pa);
          }
          // The process id filter sits inside the subquery, and the closing parenthesis appended
          // next ends the "orderid in (" clause.
          whr += " and  orders.processid <>0";
          
          mysql += whr+ ")";


          // This query reuses any @d1/@d2 added just above, which were added again after the clear
          // because the earlier ones were removed.
          cn.cmd1.CommandText = mysql;
          cn.da.SelectCommand = cn.cmd1;
          cn.da.Fill(ds, "agentbills");
          Report.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);


          ReportViewerForm w = new ReportViewerForm(Report, false);
          w.Show();

      }
 }

}
