/*
 * Builds SQL Server statistics queries over orders, order lines, customers, areas, branches and
 * employees. Each returns the rows as a DataSet or loads them into a Crystal report shown in a
 * ReportViewerForm. Most reports come as a pair: a Get method returning rows, and a Print method
 * that repeats the same filters with column aliases (ee, tot, cc and similar) matching the
 * report's tables, then adds a one-row title table. Every public method shares the single con
 * instance cn and its cmd1, da, pa and rd, so each starts by clearing cmd1's parameters. Filters
 * are gathered into a where-fragment string ww; dates and item codes go in as parameters, while
 * ids and enum values are written as literals. GetSaleStaticSum feeds printSaleStatic and must run
 * after that method's main fill, because it clears and reuses cmd1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Sales_Stocks.Reports;
using Sales_Stocks.Reports.statics_reports;
using System.Data.SqlClient;
using CrystalDecisions.Shared;

namespace Sales_Stocks
{
    class statics
    {
        /// <summary>
        /// Shared by every method. A method's parameters and CommandText on cmd1 stay valid only
        /// until the next method on this instance starts building its own query.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Rows are indexed by the ordering argument of the customer reports: column 0 is a TOP
        /// prefix placed right after select, column 1 is the order-by text. Row 0 lists every
        /// customer by total descending, and row 2 gives the 50 largest totals. Rows 6 and 7 pair
        /// "top 1 with ties" with the per-order query to find the largest or smallest single order,
        /// keeping ties. An index outside 0 to 7 throws IndexOutOfRangeException.
        /// </summary>
        string[,] Cust_ordering = new string[,] { {"", " tot desc" }, { "", " cc desc" }, {" top 50 " ," tot desc" }, {" top 50 " ," cc desc" }
            , {" top 50 "," tot asc" }, {" top 50 "," cc asc" }, {" top 1 with ties " ," tot desc" }, {" top 1  with ties " ," tot asc" }
        };

        private string ItemCodesParams(string itemscodes)
        {
            List<string> names = new List<string>();
            foreach (string code in itemscodes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = "@ic" + names.Count;
                // Each value is trimmed, so spaces after the commas never reach the comparison.
                cn.cmd1.Parameters.AddWithValue(name, code.Trim());
                names.Add(name);
            }
            return string.Join(",", names);
        }
    

        /// <summary>
        /// Per-customer sales over orders whose type is not 0: the rounded sum of debit (tot), the
        /// order count (cc) and the name of an area from one of the customer's delivery addresses.
        /// ordering picks a row of Cust_ordering, and 6 and 7 switch to a per-order query. branchid
        /// 0 means all branches, and peroid false ignores str and end.
        /// </summary>
        public DataSet GetCustSaleStatic(int branchid,  DateTime str, DateTime end, bool peroid, int ordering)
        {
            // Cleared first because cmd1 still holds whatever parameters the previous method on
            // this instance added.
            cn.cmd1.Parameters.Clear();

            // Orders of type 0 are left out here. In the period statistics below, type 0 counts
            // with a negative sign instead.
            string ww = " where ordertype <> 0 ";
            if (peroid)
            {
                // The placeholders are filled by the @d1 and @d2 parameters bound next; between
                // includes both ends.
                ww += "   and orders.edate between @d1 and @d2 ";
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
            {
                // The branch id is written into the SQL text as a literal, not bound as a
                // parameter.
                ww += " and orders.branchid=" + branchid;
            }
            // Example with ordering 2: the text reads "select top 50 custname,... order by tot
            // desc", giving the 50 customers with the largest rounded totals. The area subquery
            // takes top 1 of the customer's addresses with no order by, so with several addresses
            // the query does not fix which area appears.
            string sql = "select " + Cust_ordering[ordering, 0] + " custname,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as areaname, tot, cc" +
                 " from ( select custname,tel1, delivery_customers.custid,  round(sum(debit),2)  as tot,count(*) as cc" +
                " from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + ww +
                "   group by custname,tel1,delivery_customers.custid )xx order by " + Cust_ordering[ordering, 1];
            // For 6 and 7, each order is its own row: tot is that order's debit, cc is null and
            // zero-value orders are dropped. "top 1 with ties" ordered by tot desc or asc then
            // returns the customer or customers behind the largest or smallest single order.
            if (ordering == 6 || ordering == 7)
            {
                sql = "select " + Cust_ordering[ordering, 0] + " custname,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as  areaname,tot, cc from ( select custname,tel1, delivery_customers.custid, round(debit,2)  as tot,null as cc" +
                " from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + ww +
                "  )xx where tot <> 0 order by " + Cust_ordering[ordering, 1];

            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            // With no table name, Fill puts the rows into the DataSet's first table, which the
            // adapter names Table.
            cn.da.Fill(dsx);
            return dsx;
        }

        /// <summary>
        /// Runs the same customer query as GetCustSaleStatic, with custname renamed ee, and shows
        /// it in the cust_statics report. The title joins a fixed heading, brnachname, Title and,
        /// for a period, the date range.
        /// </summary>
        public void PrintCustSaleStatic(int branchid,string brnachname   ,DateTime str, DateTime end, bool peroid, int ordering,string Title)
        {
            cn.cmd1.Parameters.Clear();
            string ww = " where ordertype <> 0 ";
            if (peroid)
            {
                ww = "   and orders.edate between @d1 and @d2 ";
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
            {
                ww += " and orders.branchid=" + branchid;
            }
            // custname comes back as ee, the column name carried by the cust_static table handed
            // to the report.
            string sql = "select " + Cust_ordering[ordering, 0] + " custname as ee,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as areaname, tot, cc" +
                " from ( select custname,tel1, delivery_customers.custid,  round(sum(debit),2)  as tot,count(*) as cc" +
                " from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + ww +
                "   group by custname,tel1,delivery_customers.custid )xx order by " + Cust_ordering[ordering, 1];
            if (ordering == 6 || ordering == 7 )
            {
                sql = "select " + Cust_ordering[ordering, 0] + " custname as ee,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as  areaname,tot, cc from ( select custname,tel1, delivery_customers.custid, round(debit,2)  as tot,null as cc" +
                " from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + ww +
                "  )xx where tot <> 0 order by " + Cust_ordering[ordering, 1];

            }
            // The title is one string with " \n " between its parts, and it reaches the report as
            // a SQL literal, not as a parameter.
            string mainrpttitle = "احصائية مبيعات العملاء";
            mainrpttitle += " \n ";
            mainrpttitle += brnachname;
            mainrpttitle += " \n ";

            mainrpttitle += Title;
            if (peroid)
            {
                mainrpttitle += " \n ";
                // Dates are written as year/month/day from the DateTime parts, with no zero
                // padding.
                mainrpttitle += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cust_statics cr = new cust_statics();
            DataSet ds = new DataSet();
            // The table name given to Fill must match the report table looked up by name on the
            // next line.
            cn.da.Fill(ds, "cust_static");
            cr.Database.Tables["cust_static"].SetDataSource(ds.Tables["cust_static"]);
            // The title query needs no parameters, so the date parameters are cleared before it
            // runs.
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            // The title becomes a string literal in a one-row select, and doubling each single
            // quote keeps it one literal. Example: a title containing it's is sent as 'it''s' and
            // comes back as it's.
            sql += mainrpttitle.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
           
            // Adds the one-row title table to the same DataSet, beside cust_static.
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            // Show opens the form modeless, so this method returns while the report stays open.
            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();
           
        }
        /// <summary>
        /// Order-by suffixes indexed by the Ordering argument of the period and area statistics: 0
        /// sorts by the label ee, 1 by value descending, 2 by order count descending.
        /// </summary>
        string[] ordering = new string[] { "ee", "tot desc", "cc desc" };
        /// <summary>
        /// Captions that match ordering index for index. The print methods append the chosen one to
        /// the title, so both arrays must keep the same length and order.
        /// </summary>
        string[] ordering2 = new string[] { "ترتيب حسب البيان", "ترتيب حسب قيمة الاوردرات", "ترتيب حسب عدد الاوردرات" };
        /// <summary>
        /// Sales grouped by one dimension chosen by datatype: 0 month of edate, 1 weekday name, 2
        /// hour of OrderTime, 3 order type name, 4 delivery area, 5 branch, 6 cancelled orders per
        /// branch, 7 orders with status Delivered per branch, 8 delivery service cost per area.
        /// Each query uses WITH CUBE to add a grand-total row, which the outer select labels and
        /// sorts last.
        /// </summary>
        public DataSet GetPeroidSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, int datatype, int Ordering)
        {
            cn.cmd1.Parameters.Clear();

            string ww = "";
            if (peroid)
            {
                // Unlike the customer queries, ww starts empty here, so every later condition
                // checks whether a where has been written yet.
                ww = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value =end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                // Example: with no period and branch 3, ww becomes a where on the branch alone.
                // With a period, the branch condition follows the date range after an and.
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                ww += "  orders.branchid= " + branchid;
            }
            string sql = "";
            // tot multiplies debit by -1 for ordertype 0, so those orders lower the total while
            // still adding to cc. Example: orders of 100 (type 1) and 30 (type 0) in one month
            // give tot 70 and cc 2. grouping() is 1 only on the cube's total row, where ee is
            // null. ee is a fixed Arabic word plus the month number, so the same month in
            // different years falls in one row.
            if (datatype == 0)
                sql =  "select 'شهر '+   CONVERT(varchar,month(edate)) as ee,grouping(month(edate)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + ww + " group by month(edate)  with cube ";
            else if (datatype == 2)
                  sql = "select convert(datetime,  convert(varchar, DATEPART(HOUR,OrderTime))+':00',108) as ee,grouping(DATEPART(HOUR,OrderTime)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders " + ww +
                "  group by  DATEPART(HOUR,OrderTime) with cube ";
            else if (datatype == 1)
                sql =  "select datename(dw,edate) as ee,grouping(datename(dw,edate)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + ww + " group by datename(dw,edate) with cube";
            else if (datatype == 3)
                  sql = "select ordertypes.ordertype as ee,grouping(ordertypes.ordertype) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  inner join ordertypes on orders.ordertype=ordertypes.ordertypeid  " + ww + " group by ordertypes.ordertype with cube";
            else if (datatype == 4)
                   sql = @"select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww  + "group by areas.areaname with cube";
            else if (datatype == 5)
                sql = "select branchname  as ee,grouping(branchname) as total,round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2) as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + ww + " group by branchname with cube ";
            else if (datatype == 6)
            {
                // The status condition needs its own where or and, since ww is still empty when
                // neither a period nor a branch was given.
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                // Status rows only report counts, so tot is fixed at 0. The status goes in as the
                // integer value of the OrderStatus member.
                sql = @"select branchname  as ee,grouping(branchname) as total,0 as tot,count(*) as cc  from orders inner join branchs on orders.branchid=branchs.branchid " + ww + "  orderstatus= " + (int)OrderStatus.Cancelled + " group by branchname with cube  ";
            }
            else if (datatype == 7)
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                sql = "select branchname  as ee,grouping(branchname) as total,0 as tot,count(*) as cc  from orders inner join branchs on orders.branchid=branchs.branchid " + ww + "  orderstatus= " + (int)OrderStatus.Delivered + " group by branchname with cube ";
            }
            else if (datatype == 8)
            {
                // Same area join as datatype 4, but tot sums servicecost instead of debit.
                sql = @"select areas.areaname as ee,grouping(areaname) as total, round( sum(servicecost),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww + "group by areas.areaname with cube";
            }
            // Ordering by total first puts the detail rows (0) before the cube's total row (1),
            // and the chosen ordering applies within the details. ISNULL turns the total row's
            // null label into a fixed Arabic total label. For datatype 2, ee is a datetime, so the
            // text label is not applied and the total row keeps a null ee.
            if (datatype != 2)
                sql = "select ISNULL(ee,'الاجمالى')  as ee,tot,cc    from ("+sql+") xx order by total, " + ordering[Ordering];
            else
                sql = " select  ee,tot,cc    from (" + sql + ") xx order by total," + ordering[Ordering];
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }
        /// <summary>
        /// Print form of GetPeroidSaleStatic. It offers the same datatype choices without the cube,
        /// and each choice adds its own subtitle to title. Then come the ordering caption and the
        /// period, and finally peroid_static and title are filled for the peroid_statics report.
        /// </summary>
        public void PrintPeroidSaleStatic(int branchid,DateTime str, DateTime end, bool peroid, int datatype, int Ordering,string title)
        {
            cn.cmd1.Parameters.Clear();
            
            string ww = "";
            if (peroid)
            {
                ww = " where orders.edate between @d1 and @d2 ";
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
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                ww += "  orders.branchid= " + branchid;
            }
            string sql = "";
            if (datatype == 0)
            {
                // With no cube there is no total row, so the order by comes straight from the
                // ordering suffix.
                sql = "select 'شهر '+   CONVERT(varchar,month(edate)) as ee, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc" +
                     " from orders  " + ww + " group by month(edate) order by " + ordering[Ordering];
               title += " \n مقارنة حركة المبيعات فى شهور السنة";
        }
            else if (datatype == 2)
            { 
                // Here the hour label is converted to time rather than datetime.
                sql = "select convert(time,  convert(varchar, DATEPART(HOUR,OrderTime))+':00',108) as ee," +
                " round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc" +
                " from orders " + ww +
                "  group by  DATEPART(HOUR,OrderTime)  order by " + ordering[Ordering];
                title += " \n مقارنة حركة المبيعات فى ساعات اليوم";
            }
            else if (datatype == 1)
            {
                sql = "select datename(dw,edate) as ee," +
                " round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc" +
                " from orders  " + ww + " group by datename(dw,edate) order by " + ordering[Ordering];
                title += " \n مقارنة حركة المبيعات فى أيام الاسبوع";
            }
            else if (datatype == 3)
            {
                sql = "select ordertypes.ordertype as ee," +
                " round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc" +
                " from orders  inner join ordertypes on orders.ordertype=ordertypes.ordertypeid  " + ww + 
                " group by ordertypes.ordertype order by " + ordering[Ordering];
                title += " \n مقارنة حركة المبيعات حسب نوع الاوردرات";
            }
            else if (datatype == 4)
            {
                sql = "select areas.areaname as ee," +
                " round( sum(debit),2)  as tot,count(*) as cc" +
                " from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww +
                "group by areas.areaname order by " + ordering[Ordering];
                title += " \n مقارنة حركة المبيعات فى مناطق الخدمة";
            }
            else if (datatype == 5)
            {
                sql =  "select branchname as ee," +
                "round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2) as tot,count(*) as cc" +
                " from orders inner join branchs on orders.branchid=branchs.branchid " + ww + " group by branchname order by " + ordering[Ordering];
                title += " \n مقارنة حركة المبيعات فى الفروع";
            }
            else if (datatype == 6)
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                // As in GetPeroidSaleStatic, status rows carry a zero tot and only the order
                // count.
                sql = @"select branchname  as ee,0 as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + ww + "  orderstatus= " + (int)OrderStatus.Cancelled + " group by branchname order by " + ordering[Ordering];
                title += " \n تقرير الاوردرات الملغاة";
           }
            else if (datatype == 7)
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                sql = "select branchname  as ee,0 as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + ww  +"  orderstatus= "+(int)OrderStatus.Delivered + " group by branchname order by " + ordering[Ordering];
                title += " \n تقرير الاوردرات المرتجعة";
           }
            else if (datatype == 8)
            {
                sql = @"select areas.areaname as ee," +
                " round( sum(servicecost),2)  as tot,count(*) as cc" +
                " from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww +
                "group by areas.areaname order by " + ordering[Ordering];
                title += " \n قيمة خدمة الديلفرى فى مناطق الخدمة";
      }

            // The caption uses the same index as the order-by suffix, so the title names the sort
            // actually applied.
            title = title + " \n " + ordering2[Ordering];

            if (peroid)
            {
                title += " \n ";
                title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            peroid_statics cr = new peroid_statics();
            DataSet ds = new DataSet();
            // The data goes into peroid_static first. The title query runs after the parameters
            // are cleared, because it needs none.
            cn.da.Fill(ds, "peroid_static");
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            sql += title.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();
            
        }




        /// <summary>
        /// Sales per delivery area, filtered by shift numbers rather than dates; the shift
        /// condition applies only when peroid is true. The shifts are the ones
        /// rep.GetShiftsInPeroid returns for branchid, str and end. tit hands back the shift text:
        /// the shift list and, for exactly two shifts, the start of the first and the end of the
        /// last. The query matches datatype 4 of GetPeroidSaleStatic, including the cube total row
        /// labelled through ISNULL.
        /// </summary>
        public DataSet GetDeliveryAreaSaleStatic(int branchid, DateTime str, DateTime end, bool peroid,out string tit, int Ordering)
        {
            cn.cmd1.Parameters.Clear();

            string ww = "";
            string tt = "";

            report rep = new report();
            // Shifts found in the period drive the filter in place of dates. With exactly two
            // shifts, the numbers form a range "between a and b". With any other count, they form an
            // explicit IN list, such as "in (4,7,9)".
            int[] shifts = rep.GetShiftsInPeroid(branchid, str, end);
            string ssplit = "";

            string ssplitname = "";
            if (shifts.Length == 2)
            {
                ssplitname = " شفتات من ";
                ssplitname += shifts[0];
                ssplitname += " : ";
                ssplitname += shifts[1];
                ssplit = " between " + shifts[0] + @" and " + shifts[1];
            }
            else
            {
                string ss2 = "";
                if (shifts.Length > 0)
                {
                    foreach (int sh in shifts)
                        ss2 += sh + ",";
                    // Removes the trailing comma the loop leaves. Example: a single shift 8 gives
                    // "8," and then "8".
                    ss2 = ss2.Remove(ss2.Length - 1);
                }
                ssplitname = " شفتات : " + ss2;
                // With no shifts the list becomes "in (null)", which no shiftsn value matches, so
                // no order qualifies.
                ssplit = @" in (" + (ss2 == "" ? "null" : ss2) + ")";
            }
            if (peroid)
            {
                tt += ssplitname;
                if (shifts.Length == 2)
                {
                    tt += Environment.NewLine;
                    tt += " من ";
                    tt += rep.getshiftstart(shifts[0]);
                    tt += Environment.NewLine;
                    tt += " إلى ";
                    tt += rep.getshiftend(shifts[1]);
                }
                // The shift condition takes the place of a date range; no date parameters are
                // bound in this method.
                ww = @"  AND orders.shiftsn " + ssplit;

            }
            if (branchid != 0)
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                ww += "  orders.branchid= " + branchid;
            }
            // tit is set before the query runs, and it stays empty when peroid is false.
            tit = tt;
            string sql = "";

            sql = @"select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww + "group by areas.areaname with cube";

            sql = "select ISNULL(ee,'الاجمالى')  as ee,tot,cc    from (" + sql + ") xx order by total, " + ordering[Ordering];

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }
        

        /// <summary>
        /// Print form of GetDeliveryAreaSaleStatic with the same shift filter and no cube. The
        /// shift text goes into the report title after the period line, rather than through an out
        /// argument.
        /// </summary>
        public void PrintDeliveryAreaSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, int Ordering,string title)
        {
            cn.cmd1.Parameters.Clear();

            string ww = "";
            string tt = "";
            report rep = new report();
            int[] shifts=rep.GetShiftsInPeroid(branchid, str, end);
            string ssplit="";
            string ssplitname = "";
            if (shifts.Length == 2)
            {
                ssplitname = " شفتات من ";
                ssplitname += shifts[0];
                ssplitname += " : ";
                ssplitname += shifts[1];
                ssplit = " between " + shifts[0] + @" and " + shifts[1];
            }
            else
            {
                string ss2 = "";
                if (shifts.Length > 0)
                {
                    foreach (int sh in shifts)
                        ss2 += sh + ",";
                    ss2 = ss2.Remove(ss2.Length - 1);
                }
                ssplitname = " شفتات : " + ss2;
                ssplit = @" in (" + (ss2 == "" ? "null" : ss2) + ")";
            }
            if (peroid)
            {
                tt += ssplitname;
                if (shifts.Length == 2)
                {
                    tt += Environment.NewLine;
                    tt += " من ";
                    tt += rep.getshiftstart(shifts[0]);
                    tt += " إلى ";
                    tt += rep.getshiftend(shifts[1]);
                }
                ww = @"  AND orders.shiftsn " + ssplit;

            }
            
            if (branchid != 0)
            {
                if (ww == "")
                    ww = " where ";
                else ww += " and ";
                ww += "  orders.branchid= " + branchid;
            }

            string sql = "";

            sql = @"select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + ww + "group by areas.areaname order by " + ordering[Ordering];
            // The area heading follows the caller's title, then come the ordering caption, the
            // period and the shift text.
            title += " \n  تقرير المبيعات فى مناطق الخدمة";
            title = title + " \n " + ordering2[Ordering];

            if (peroid)
            {
                title += " \n ";
                title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                title += " \n ";
                title += tt;
            }


            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            peroid_statics cr = new peroid_statics();
            DataSet ds = new DataSet();
            cn.da.Fill(ds, "peroid_static");
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            sql += title.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();
        }
        /// <summary>
        /// Lists orders with the given orderstatus in one of four shapes chosen by show: 0 gives
        /// one row per order, 1 counts per customer, 2 counts per reason, and any other value gives
        /// the item lines of the matching orders. Shapes 0 to 2 keep the columns custname, reason,
        /// orderid and agent, with orderid holding the count in 1 and 2, so one grid layout fits
        /// all three.
        /// </summary>
        public DataSet GetUncompletedOrdersStatic(int branchid, DateTime str, DateTime end, bool peroid, int orderstatus,int show)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                // Conditions start with and because every query below already has "where
                // orderstatus=...".
                ww = "  and orders.edate between @d1 and @d2 ";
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
            {
                ww += " and  branchid= " + branchid;
            }
            string sql = "";
            if (show == 0)
            {
                // reason is the note of the order's newest custsdatalogs row, by orderdate then
                // ordertime. An order with no log row gets a null reason.
                sql = "select (select custname from delivery_customers where custid=orders.custid) as custname" +
                    ",(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason" +
                    ",orderid ";
                // agent is the employee name of the log row that comes first when sorted by
                // orderdate descending and ordertime ascending.
                sql += ",(select top 1 empname from custsdatalogs inner join employees on employees.empid=custsdatalogs.empid where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime asc) as agent" +
                "  from orders where orderstatus= " + orderstatus + ww;

            
            }
            else if (show == 1)
            {
                // Groups by custid and counts the orders per customer into the orderid column,
                // most frequent first; reason and agent stay empty.
                sql = "select  " +
                    "(select custname from delivery_customers where custid=orders.custid) as custname" +
                    ",'' as reason" +
                    ",count(*) as orderid" +
                    " ,'' as agent" +
                    " from orders where orderstatus= " + orderstatus + ww + " group by custid order by orderid desc";
            }
            else if (show == 2)
            {
                // The inner query gives each order its newest note, and the outer query groups
                // equal notes and counts them. custname is an empty constant, so it adds no split
                // to the grouping.
                sql = "select custname,reason," +
                    "count(*) as orderid" +
                    ",'' as agent" +
                    " from (select  '' as custname,(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason" +
                          "  from orders where orderstatus= " + orderstatus + ww + ")vv group by reason,custname order by orderid desc";
            }
            else
            {
                // Item lines of the matching orders. sumi is quantity times price, reduced by the
                // discount percent. Example: 2 at 50 with discount 10 gives 2 × 50 × 0.9 = 90.
                sql = "SELECT ordersequences.orderid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price, ";
                sql += " ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi  ";
                sql += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
                // Only lines whose sequenceid is one less than the order's current sequenceid are
                // listed. The correlated condition inside the IN ties each line to its own order.
                sql += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)" +
                        "WHERE (ordersequences.orderid in ( select orderid from orders where orderstatus=" + orderstatus + ww + " and ordersequences.sequenceid= orders.sequenceid-1)) order by orderid";
            
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }
        /// <summary>
        /// Print form of GetUncompletedOrdersStatic, with columns renamed to ee, tot and cc. The
        /// report class depends on show: cancelordersCustsAgents for 0, cancelled_orders_statics
        /// for 1 and 2, and canceledItems for any other value. The item report reads table
        /// sale_static, the others read peroid_static.
        /// </summary>
        public void Print_UncompletedOrdersStatic(int branchid, DateTime str, DateTime end, bool peroid, int orderstatus, int show,string title)
        {
            cn.cmd1.Parameters.Clear();
            CrystalDecisions.CrystalReports.Engine.ReportClass cr=new Sales_Stocks.Reports.statics_reports.cancelled_orders_statics();
            string ww = "";
            if (peroid)
            {
                ww = "  and orders.edate between @d1 and @d2 ";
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
            {
                ww += " and  branchid= " + branchid;
            }
            string sql = "";
            title += " \n ";
            title += "تقارير الادوردرات";
            // Any status other than OrderStatus.Cancelled gets the second wording, so the title
            // takes only these two forms.
            if (orderstatus == (int)OrderStatus.Cancelled)
                title += " الملغاة ";
            else
                title += " المرتجعة ";
            title += " \n ";

            if (show == 0)
            {
                // Per order: the customer name as ee, the newest note as tot and the agent as cc,
                // which are the names filled into peroid_static.
                sql = "select  (select custname from delivery_customers where custid=orders.custid) as ee" +
                    ",(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as tot";
                sql += ",(select top 1 empname from custsdatalogs inner join employees on employees.empid=custsdatalogs.empid where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime  ) as cc" +
                "  from orders where orderstatus= " + orderstatus + ww;
                title += " عرض كل الاوردرات ";
                cr = new Sales_Stocks.Reports.statics_reports.cancelordersCustsAgents();
            }
            else if (show == 1)
            {
                // The count comes back as varchar, so the report receives cc as text.
                sql = "select  convert(varchar,count(*)) as cc" +
                    ",(select custname from delivery_customers where custid=orders.custid) as ee" +
                    "    from orders where orderstatus= " + orderstatus + ww + " group by custid order by cc desc";
                title += " تكرار العميل ";
            }
            else if (show == 2)
            {
                sql = "select convert(varchar,count(*)) as cc" +
                    ",reason as ee" +
                " from ( select (select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                sql += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason" +
              "  from orders where orderstatus= " + orderstatus + ww + ")vv group by reason"+
                "  order by cc desc";
                title += " تكرار السبب ";
            }
            else
            {
            // Same line query as the item shape of GetUncompletedOrdersStatic, with orderid
            // renamed countall, quantity renamed q and the line value renamed tot.
            sql = "SELECT ordersequences.orderid as countall, items.itemname, ordersequences.outquantity AS q, units.unitname, ordersequences.price, ";
            sql += " ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as tot  ";
            sql += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
            sql += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)" +
                   "WHERE (ordersequences.orderid in ( select orderid from orders where orderstatus=" + orderstatus + ww + " and ordersequences.sequenceid= orders.sequenceid-1)) order by orderid";
            cr = new Sales_Stocks.Reports.statics_reports.canceledItems();
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            if (peroid)
            {
                title += " \n ";
                title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            cn.cmd1.CommandText = sql; 
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            // The table name must follow the report class chosen above: sale_static for
            // canceledItems, peroid_static for the rest.
            if (show == 3)
            {
                cn.da.Fill(ds, "sale_static");
                cr.Database.Tables["sale_static"].SetDataSource(ds.Tables["sale_static"]);
            }
            else
            {
                cn.da.Fill(ds, "peroid_static");
                cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            }
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            sql += title.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();

        }
        /// <summary>
        /// Per customer name over the optional period: the rounded sum of debit and the order
        /// count, sorted by name. Grouping is by custname only, so customers with the same name
        /// share one row.
        /// </summary>
        public DataSet GetExecutingTimeStatics(DateTime str, DateTime end, bool peroid,int ordering)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                ww = @" where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            string sql = "select   custname, tot, cc from ( select custname,  round(sum(debit),2)  as tot,count(*) as cc"+
                " from orders inner join delivery_customers on orders.custid=delivery_customers.custid "+ww+" group by custname )xx order by custname";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }

        /// <summary>
        /// Item sales under the given filters, one row per item, expiry date and unit, and per
        /// stock when all_stocks is set. tot is the grand total used for percnt, the item's share
        /// rounded to 2 places: an item tot of 250 against a tot of 1000 gives 25. The division
        /// runs in SQL, so tot must not be zero. itemscodes is either empty or a comma-separated
        /// code list.
        /// </summary>
        public DataSet GetSaleStatic(double tot, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks,bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                // Conditions start with and because they follow "WHERE (orders.billno > 0)", so
                // only orders with a bill number above zero count.
                ww = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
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
                // cust true limits rows to customerid = custid; when cust is false, custid is
                // ignored.
                ww += " and customerid=" + custid;
            }
            if (branchid != 0)
                ww += " and orders.branchid=" + branchid;

            if (groupid > 0)
            {
                ww += " and groupcode =" + groupid;
            }

            // The depart filter follows the program setting. With groups separated from departs,
            // the item's own departid is compared; otherwise the depart is reached through the
            // groups table.
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    ww += " and departid=" + departid;
                else
                    ww += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            // Item codes become @ic parameters on cmd1, added after the date parameters and used
            // by the same command.
            if (itemscodes != "")
                ww += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
       
            string sql = "";

            // unitsdetais true keeps each sold unit as its own row, with quantities in that unit.
            // False converts every line to the item's default unit (items.dunitid) and groups by
            // that unit.
            if (unitsdetais)
            {
                sql = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    sql += ",stockname";
                else
                    sql += ",'' as stockname";
                sql += "  ,countall,round(tot / " + tot + @" * 100,2) as percnt from" +
                    @" (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, ";
                sql += @" ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                // cost multiplies unitnetprice by units.quantity, so unitnetprice is per base unit
                // while outquantity is in the sold unit. Example: 3 of a unit holding 12, at
                // unitnetprice 2, give a cost of 72.
                sql += @" ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";

                // adds and subs compare the discounted list price with netprice on each line.
                // Example: price 100 with discount 10 gives 90. With netprice 95 and outquantity
                // 2, adds grows by 2 × 5 = 10; with netprice 80, subs grows by 2 × 10 = 20; when
                // the two are equal, neither changes.
                sql += @"  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                sql += @" round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                // earn is the net price less the base-unit cost, times the quantity.
                sql += @" ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += " ,count(*) AS countall";
                sql += @" FROM orders INNER JOIN
                        orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN
                        stocks ON orderDetail.stockid = stocks.stockid INNER JOIN
                        units ON orderDetail.unitid = units.unitid INNER JOIN
                        compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid 
                        INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
         // The left join keeps lines with no expiry code; they get a null expiredate.
         sql +=@" LEFT OUTER JOIN
                        expires ON orderDetail.expirecode = expires.expirecode";
                // Grouping by expiredate splits one item into a row for each expiry date.
                sql += " WHERE (orders.billno > 0) " + ww + @" GROUP BY expires.expiredate, items.itemname,  units.unitname";
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += ")xx";
            }
            else
            {
                sql = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    sql += ",stockname";
                else
                    sql += ",'' as stockname";
                sql += "  ,countall,round(tot / " + tot + @" * 100,2) as percnt from" +
                    @" (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                sql += @" ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                sql += @" ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";

                sql += @"  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                sql += @" round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                sql += @" ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn"; 
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += " ,count(*) AS countall";
                sql += @" FROM orders INNER JOIN
                        orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN
                        stocks ON orderDetail.stockid = stocks.stockid INNER JOIN
                        units ON orderDetail.unitid = units.unitid INNER JOIN
                        compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid 
                        INNER JOIN
                        items on items.itemcode=compoundsdata.itemcode INNER JOIN
                        units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN
                        expires ON orderDetail.expirecode = expires.expirecode";
                // units_1.quantity is in the group by because the converted quantity divides by it
                // outside the SUM.
                sql += " WHERE (orders.billno > 0) " + ww + @" GROUP BY expires.expiredate, items.itemname, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += ")xx";
            }


            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }
        /// <summary>
        /// Print form of GetSaleStatic for a report class chosen by the program setting. It also
        /// loads the adds and subs from GetSaleStaticSum into a one-row peroid_static table, then
        /// the title, then departs and groups rows narrowed by the same filters. The main fill must
        /// come before GetSaleStaticSum, because that call clears cmd1's parameters and replaces
        /// its command text.
        /// </summary>
        public void printSaleStatic(string Title, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks, bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                ww = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value =end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                ww += " and customerid=" + custid;
            }
            if (branchid != 0)
                ww += " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                ww += " and groupcode =" + groupid;
            }

            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    ww += " and departid=" + departid;
                else
                    ww += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                ww += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string sql = "";

            if (unitsdetais)
            {
                sql = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    sql += ",stockname";
                else
                    sql += ",'' as stockname";
                // groupcode, and departid in the default-unit branch, are carried on every row for
                // the report's grouping; percnt is not computed here.
                sql += "  ,countall ,groupcode from (SELECT items.itemname,items.groupcode, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, " +
                    " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                sql += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";

                sql += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                sql += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
                sql += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += " ,count(*) AS countall";
                sql += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode " +
                        " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate, items.itemname,items.groupcode,  units.unitname";
                if (all_stocks)
                    sql += ", stocks.stockname";

                sql += ")xx";
            }
            else
            {
                sql = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    sql += ",stockname";
                else
                    sql += ",'' as stockname";
                sql += "  ,countall ,groupcode ,departid from (SELECT items.itemname,items.groupcode,items.departid, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                sql += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                sql += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";

                sql += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                sql += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                sql += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn"; 
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += " ,count(*) AS countall";
                sql += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN" +
                        " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate, items.itemname,items.groupcode,items.departid, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    sql += ", stocks.stockname";
                sql += ")xx";
            }


            
            string mainrpttitle = "احصائية مبيعات الاصناف";
            mainrpttitle += " \n ";
            mainrpttitle += Title;
            if (peroid)
            {
                // The period text follows Title directly, with no line break.
                mainrpttitle += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            CrystalDecisions.CrystalReports.Engine.ReportClass cr;
            // The report class follows the same program setting that decides how the depart filter
            // is written.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
              cr = new Sales_Stocks.Reports.statics_reports.sale_statics_groups_seprated();
            else
                cr = new Sales_Stocks.Reports.statics_reports.sale_statics();

            DataSet ds = new DataSet();
            cn.da.Fill(ds, "sale_static");
            cr.Database.Tables["sale_static"].SetDataSource(ds.Tables["sale_static"]);

            // Only adds and subs from these sums go into the report.
            double cost=0, earn=0, adds=0, subs=0,hostcost=0;
            GetSaleStaticSum(branchid, departid, groupid, itemscodes, str, end, peroid, custid, cust,out cost,out earn, out adds, out subs,out hostcost);
            // A one-row table in which tot carries adds as a quoted string, cc carries subs as a
            // number and ee is empty. Example: adds of 12.346 becomes '12.35'.
            sql = " select '' as ee,'"+Math.Round(adds,2)+"'  as tot, "+Math.Round(subs,2)+" as cc";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            sql += mainrpttitle.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();

            // departs rows are all departs, or only the chosen one. When groups belong to departs,
            // they are also narrowed to the depart owning the chosen group. Example: departid 2
            // and groupid 5 give "where departid =2 and departid in (select departid from groups
            // where groupcode=5)".
            sql = "select * from departs";
            if (departid > 0)
            {
                sql += " where departid =" + departid;
            }
            if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                sql += (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode="+groupid+")";
            }
            cn.cmd1.CommandText = sql;
             cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            cr.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            // groups rows are narrowed to the chosen depart only when groups belong to departs,
            // and to the chosen group when one is given; the joining word depends on whether the
            // first condition was written.
            sql = "select * from groups";
            if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                sql += " where departid ="+departid;
            }
            if (groupid > 0)
            {
                sql += (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs ? " and" : " where") + " groupcode=" + groupid;
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            cr.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);


            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();
        }

        /// <summary>
        /// Totals under the same filters as GetSaleStatic, without grouping: returns the total
        /// sales value and sets earn, cost, adds, subs and hostcost. Date, customer and branch
        /// conditions go into ww, and item-level conditions go into ww4. That way the order-level
        /// query, which joins no item tables, can use ww alone.
        /// </summary>
        public double GetSaleStaticSum(int branchid, int departid,int groupid,string itemscodes,DateTime str, DateTime end, bool peroid,int custid,bool cust ,out double cost,out double earn, out double adds, out double subs,out double hostcost)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                ww = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (cust)
            {
                ww += " and customerid=" + custid;
            }
            if (branchid != 0)
                ww += " and orders.branchid=" + branchid;

            string ww4 = "";
            if (groupid > 0)
            {
                ww4 += " and groupcode =" + groupid;
            }

            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    ww4 += " and departid=" + departid;
                else
                    ww4 += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                ww4 += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";

            #region
            string sql = @"SELECT  ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, 
                        ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn,
                        ROUND(SUM(orderDetail.outquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost ";
                sql += "  ,round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, " +
                "round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs" +
                " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN " +
                " stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN " +
                " compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN " +
                " items ON compoundsdata.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid " +
                " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode" +
                " WHERE (orders.billno > 0) " + ww + ww4 + " ";
            #endregion

                cn.cmd1.CommandText = sql;
            // An aggregate with no group by always returns exactly one row, so Read is called once
            // without checking its result.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double tot = 0;
            // TryParse sets its out value to 0 when parsing fails, so a DBNull sum, whose text is
            // empty, becomes 0.
            double.TryParse(cn.rd["tot"].ToString(), out tot);
            double earnx = 0;
            double.TryParse(cn.rd["earn"].ToString(), out earnx);
            double costx = 0;
            double.TryParse(cn.rd["cost"].ToString(), out costx);
            earn = earnx;
            cost = costx;
            // Line-level adds and subs are only used when a department, group or item filter narrows
            // the items. For an unfiltered total, they are replaced below by the order-level columns
            // servicecost+added and substracted, so whole-order charges and discounts are
            // included.
            if (departid > 0 || groupid > 0 || itemscodes != "")
            {
                double.TryParse(cn.rd["adds"].ToString(), out adds);
                double.TryParse(cn.rd["subs"].ToString(), out subs);
            }
            else
            {
                adds = 0;
                subs = 0;
            }

                    // The reader is closed before cmd1 runs again; by default ADO.NET allows only
                    // one open reader per connection.
                    cn.rd.Close();

                    // In the unfiltered case, adds is servicecost plus added and subs is
                    // substracted, summed over orders rather than lines. Example: an order with
                    // servicecost 10 and added 5 contributes 15 to adds.
                    if (departid == 0 && groupid == 0 && itemscodes == "")
                    {
                        sql = "select sum(servicecost+added) as adds ,sum(substracted) as subs from orders ";
                        sql += " WHERE (orders.billno > 0) " + ww + " ";
                        cn.cmd1.CommandText = sql;
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        double.TryParse(cn.rd["adds"].ToString(), out adds);
                        double.TryParse(cn.rd["subs"].ToString(), out subs);
                        cn.rd.Close();
                    }

                    // hostcost repeats the cost sum, limited to orders whose ordertype is
                    // OrderType.hosting and keeping every condition from ww and ww4.
                    sql = "SELECT ROUND(SUM(orderDetail.outquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost" +
                  " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN " +
                  " stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN " +
                  " compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN " +
                  " items ON compoundsdata.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid " +
                  " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode" +

                  " WHERE (orders.billno > 0)  and ordertype="+(int)OrderType.hosting+" " + ww + ww4;

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double hostcostx = 0;
            double.TryParse(cn.rd["cost"].ToString(), out hostcostx);
            cn.rd.Close();
            hostcost = hostcostx;
            // Only tot is returned. The cost set above covers every matching order, hosting
            // included.
            return tot;
        }
        /// <summary>
        /// Items with a nonzero stock balance that had no sale. The balance is the sum of q per
        /// itemcode over instock, outstock, taswyastock, transinstock and transoutstock. The left
        /// join to the distinct itemcodes sold in the period keeps only items with no match. The
        /// other columns are empty strings, so the rows carry the same column names as
        /// GetSaleStatic. Without a period, any item ever sold is left out.
        /// </summary>
        public DataSet GetUNSaleItems(DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                ww = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            string sql = "SELECT items.itemname"+
                ",'' as expiredate,'' as q,'' as unitname,'' as tot,''as cost,''as adds,''as subs,''as earn,'' as stockname,'' as countall ,'' as percnt "+
                        " FROM items LEFT OUTER JOIN " +
                         "(SELECT DISTINCT compoundsdata.itemcode AS compoundid FROM orderDetail INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN" +
                        " orders ON orderDetail.orderid = orders.OrderID " + ww + ") AS s ON items.itemcode = s.compoundid INNER JOIN (SELECT itemcode" +
                        " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL " +
                        "SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock" +
                        " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid" +
                        " FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0)) AS derivedtbl_1 ON derivedtbl_1.itemcode" +
                        " = items.itemcode WHERE (s.compoundid IS NULL)";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }
        /// <summary>
        /// Item sales per employee. DefinedEmp true limits rows to the employee empid; false takes
        /// every employee whose jobid equals emptype. For the miter job, the employee comes from
        /// orders.miterid, otherwise from orders.empid, both in the filter and in the join that
        /// supplies empname.
        /// </summary>
        public DataSet GetEmpsSaleStatic(bool DefinedEmp,int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int empid,int emptype, bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string ww = "";
            if (peroid)
            {
                ww = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value =end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (!DefinedEmp)
            {
                // emptype is used directly as the jobid value, so it must equal the job's id.
                if (emptype == (int)employees.Jobs_Names.miter)
                    ww += " and miterid in (Select empid from employees where jobid=" + emptype + ")";
                else
            ww += " and orders.empid in (Select empid from employees where jobid=" + emptype + ")";
            }
            else
            {
                if (emptype == (int)employees.Jobs_Names.miter)
                    ww += " and miterid=" + empid;
                else
                    ww += " and orders.empid=" + empid;
            }

            if (branchid != 0)
                ww += " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                ww += " and groupcode =" + groupid;
            }

            // Here the depart is always reached through groups, whatever the program setting.
            if (departid > 0)
            {
                ww += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                ww += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string sql = "";
            if (unitsdetais)
            {
                sql = "select empname, itemname, expiredate,q, unitname,tot";
                sql += "  ,countall" +
                    @" from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, 
                    ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot ";
                sql += " , count(*) AS countall";
                // The employee join column must match the filter column above, so both use the
                // same miter test.
                sql += ",empname FROM orders inner join employees on employees.empid=orders."+((emptype == (int)employees.Jobs_Names.miter) ? "miterid" : "empid") +" INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode " +
                        " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                // Grouping is by empname, so two employees with the same name share rows.
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate,empname, items.itemname,  units.unitname";
                sql += ")xx";
            }
            else
            {
                sql = "select empname, itemname, expiredate,q, unitname,tot";
                sql += "  ,countall" +
                    @" from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, 
                    ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot ";
                sql += " , count(*) AS countall";
                sql += ",empname FROM orders inner join employees on employees.empid=orders." + ((emptype == (int)employees.Jobs_Names.miter) ? "miterid " : "empid ") + " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN" +
                        " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate, empname,items.itemname, units_1.quantity, units_1.unitname";
                sql += ")xx";
            }            

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsx = new DataSet();
            cn.da.Fill(dsx);
            return dsx;
        }

        /// <summary>
        /// Print form of GetEmpsSaleStatic for the emps_sale_statics report. It adds groupcode to
        /// each row and puts the job name from employees.Jobs[emptype] into the title, so emptype
        /// must be a valid index into employees.Jobs.
        /// </summary>
        public void printEmpsSaleStatic(string Title, bool DefinedEmp, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int empid,int emptype, bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string mainrpttitle = "تقرير مبيعات العاملين للاصناف";
            mainrpttitle += " \n ";
            mainrpttitle += Title;
            string ww = "";
            if (peroid)
            {
                mainrpttitle += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                mainrpttitle +=  " \n ";
                ww = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value =str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value =end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (!DefinedEmp)
            {
                // For all employees of a job, a fixed prefix goes before the job name; for one
                // employee, only the job name is added.
                mainrpttitle += "كل ال" + employees.Jobs[emptype];
                if (emptype == (int)employees.Jobs_Names.miter)
                    ww += " and miterid in (Select empid from employees where jobid=" + emptype + ")";
                else
                    ww += " and orders.empid in (Select empid from employees where jobid=" + emptype + ")";
            }
            else
            {
                mainrpttitle += employees.Jobs[emptype];
                if (emptype == (int)employees.Jobs_Names.miter)
                    ww += " and miterid=" + empid;
                else
                    ww += " and orders.empid=" + empid;
            }

            if (branchid != 0)
                ww += " and orders.branchid=" + branchid;

            if (groupid > 0)
            {
                ww += " and groupcode =" + groupid;
            }

            if (departid > 0)
            {
                ww += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                ww += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string sql = "";
            if (unitsdetais)
            {
                sql = "select empname,groupcode, itemname, expiredate,q, unitname,tot";
                sql += "  ,countall" +
                    @" from (SELECT groupcode,items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, 
                    ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot ";
                sql += " , count(*) AS countall";
                sql += ",empname FROM orders inner join employees on employees.empid=orders." + ((emptype == (int)employees.Jobs_Names.miter) ? "miterid" : "empid") + " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode " +
                        " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate,empname, items.itemname,groupcode,  units.unitname";
                sql += ")xx";
            }
            else
            {
                sql = "select empname, groupcode,itemname, expiredate,q, unitname,tot";
                sql += "  ,countall" +
                    @" from (SELECT groupcode, items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, 
                    ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot ";
                sql += " , count(*) AS countall";
                sql += ",empname FROM orders inner join employees on employees.empid=orders." + ((emptype == (int)employees.Jobs_Names.miter) ? "miterid " : "empid ") + " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN" +
                        " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid " +
                        " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN" +
                        " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
                sql += " WHERE (orders.billno > 0) " + ww + " GROUP BY expires.expiredate, empname,items.itemname,groupcode, units_1.quantity, units_1.unitname";
                sql += ")xx";
            }            
          
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            emps_sale_statics cr = new emps_sale_statics();
            DataSet ds = new DataSet();
            cn.da.Fill(ds, "empssalesStatics");
            // The rows are filled into a DataSet table named empssalesStatics but handed to the
            // report's sale_static table.
            cr.Database.Tables["sale_static"].SetDataSource(ds.Tables["empssalesStatics"]);
           
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  '";
            sql += mainrpttitle.Replace("'", "''");
            sql += "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();

            // departs and groups are loaded whole here, without the depart and group filters that
            // printSaleStatic applies.
            cn.cmd1.CommandText = "select * from departs";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            cr.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            cn.cmd1.CommandText = "select * from groups";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            cr.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            ReportViewerForm rv = new ReportViewerForm(cr);
            rv.Show();
        }
    }
}
