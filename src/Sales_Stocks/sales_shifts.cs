/*
 * Builds SQL reports over shifts, orders, employees, stations, branches and delivery areas, and
 * returns each result as a DataSet or, in one case, shows it in a report viewer. Every method runs
 * its query through the single command object cmd1 held by the cn field, setting new command text
 * on each call, and most clear its parameters first. Methods that take a date range first turn it
 * into shift serials: GetShiftsInPeroid here looks up the lowest and highest serials itself, while
 * the others ask report.GetShiftsInPeroid and turn the result into a BETWEEN or IN clause on
 * orders.shiftsn.
 */
using System;
using System.Collections.Generic;
using System.Data;



namespace Sales_Stocks
{
    class sales_shifts
    {
        /// <summary>
        /// Shared by every method of the instance; because all of them reuse the same command, a
        /// call's parameters and text replace those of the previous call.
        /// </summary>
        con cn = new con();
        

        /// <summary>
        /// Returns one row per shift, newest serial first, and sets sumshifts to the rounded total
        /// of credit+bank2debit over processid 5 orders in those shifts. With OnlyOpended the dates
        /// are ignored and only shifts whose closed flag is false are listed; otherwise the shifts
        /// run from the first serial opened on or after d1 to the last opened on or before d2. A
        /// brachid of 0 means all branches.
        /// </summary>
        public System.Data.DataSet GetShiftsInPeroid(bool OnlyOpended,int brachid, DateTime d1, DateTime d2, out double sumshifts)
        {
            string q = "";
            string where = "";

            System.Data.DataSet ds = new System.Data.DataSet();
            double x;
            if (!OnlyOpended)
            {
                cn.cmd1.Parameters.Clear();
                int se=0;
                int ee=0;
                // The optional branch filter ends in "and" so that the date test can follow it
                // after the trailing "where".
                q = "select min(shiftserial) from shiftslog  inner join stations on stations.stationid=shiftslog.openstationid where";
                if (brachid != 0)
                    q += " stations.branchid=" + brachid + " and ";
                q += " (opendate >=@d1 )";
                cn.pa_date();
                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);

  
                cn.cmd1.CommandText = q;
                // MIN over no rows yields NULL, which becomes an empty string here, so TryParse
                // fails and se stays 0.
                q = cn.cmd1.ExecuteScalar().ToString();
                Int32.TryParse(q, out se);

                    cn.cmd1.Parameters.Clear();
                    // Upper bound: the highest serial of a shift opened on or before d2, in the
                    // same branch scope as the lower bound.
                    q = "SELECT max(shiftserial) from shiftslog  inner join stations on stations.stationid=shiftslog.openstationid   where ";
                    if (brachid != 0)
                        q += " stations.branchid=" + brachid + " and ";
                    q += "  opendate  <=@d2 ";

                    cn.pa_date();
                    cn.pa.Value = d1;
                    cn.pa.ParameterName = "@d1";
                    cn.cmd1.Parameters.Add(cn.pa);

                    cn.pa_date();
                    cn.pa.Value = d2;
                    cn.pa.ParameterName = "@d2";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = q;
                    q = cn.cmd1.ExecuteScalar().ToString();
                    Int32.TryParse(q, out ee);
                        // Neither bound was found, so the DataSet is returned with no tables at
                        // all.
                        if (se == 0 && ee == 0)
                        {
                            sumshifts = 0;
                            return ds;
                        }
                        // The two bounds come from separate queries, so they can arrive reversed;
                        // that means no shift opened within the period, so the empty DataSet is
                        // returned with a zero total.
                        if (se > ee)
                        {
                            sumshifts = 0;
                            return ds;
                        }
                        // No shift opened on or after d1 but one opened before d2, so the range
                        // collapses to that last shift; for example, se 0 and ee 40 gives the
                        // single serial 40.
                        if (se == 0)
                        {
                            se = ee;
                        }

                        // @i and @endshift must stay attached after the listing query, because the
                        // total query at the end of the method reads them again from the same
                        // command.
                        cn.cmd1.Parameters.Clear();
                        cn.pa_int();
                        cn.pa.Value = se;
                        cn.pa.ParameterName = "@i";
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int();
                        cn.pa.Value = ee;
                        cn.pa.ParameterName = "@endshift";
                        cn.cmd1.Parameters.Add(cn.pa);
                        where = " (shiftslog.shiftserial >=@i and  shiftslog.shiftserial<=@endshift) ";

            }
            else
            {
                // The open-shift branch needs no parameters; its filter reads the closed flag
                // directly.
                cn.cmd1.Parameters.Clear();
                where = "(shiftslog.closed='false')";
            }
            // Here the branch is matched through the station that opened the shift, after either
            // the serial range or the closed test.
            if (brachid != 0)
                where += " and branchs.branchid = " + brachid;

            // A derived table groups processid 5 orders by shift. Within it, bank and reverse sum
            // credit+bank2debit over all of that shift's orders, the first with ordertype<>0 and
            // the second with reverseno>0. Holding is debit minus paid on the processid 5 rows,
            // rounded to 2 places, and avgchk is the average non-zero paid amount. The outer bank
            // takes reverse off when positive, so bank 500 and reverse 50 show as 450. The RIGHT
            // OUTER JOIN keeps shifts that have no such orders, with null totals.
            q = "SELECT shiftslog.shiftserial,branchs.branchname,stations.stationname, shiftslog.shiftname, shiftslog.opendate, shiftslog.opentime, employees.empname, ";
            q += " case when (reverse>0) then orders.bank - reverse else orders.bank end as bank, orders.holding,round(avgchk,2) as avgchk,reverse, case when (shiftslog.closed=1) then shiftslog.closedate else null end as closedate,";
            // Close date, time and employee only carry values when closed is 1; open shifts show
            // nulls.
            q += " case when (shiftslog.closed=1) then shiftslog.closetime else null end  as closetime,  employees_1.empname AS closeemp, ";
            q += " shiftslog.closed FROM ((((SELECT shiftsn, (SELECT SUM(ods.credit+ods.bank2debit) FROM orders ods  where  ods.ordertype<>0 and (ods.shiftsn=orders_1.shiftsn)) AS bank ,round(SUM(debit)-SUM(credit+bank2debit),2) AS holding ,";
            q += " (SELECT SUM(ods.credit+ods.bank2debit) FROM orders ods  where  ods.reverseno>0 and (ods.shiftsn=orders_1.shiftsn))  AS reverse ,";
            q += " (SELECT Avg(ods.credit+bank2debit) FROM orders ods  where ods.credit+ods.bank2debit<>0 and ods.ordertype<>0 and (ods.shiftsn=orders_1.shiftsn)) as avgchk FROM orders orders_1 WHERE (processid = 5) ";
            q += " GROUP BY shiftsn) orders RIGHT OUTER JOIN shiftslog ON orders.shiftsn = shiftslog.shiftserial) LEFT OUTER JOIN employees ON shiftslog.openempid = employees.empid) LEFT OUTER JOIN ";
            q += " employees employees_1 ON shiftslog.closeempid = employees_1.empid) inner join stations on stations.stationid=shiftslog.openstationid inner join branchs on branchs.branchid=stations.branchid  WHERE " + where + " ORDER BY shiftslog.shiftserial DESC";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);

            // The total must cover the same shifts as the listing, so it reuses either the
            // open-shift test or the @i/@endshift range still attached to the command.
            if (OnlyOpended)
            {
                where = "(shiftsn in (Select shiftserial from shiftslog where closed  ='false'))";
            }
            else
            {
                where = " shiftsn BETWEEN @i AND @endshift";

            }

            q = " SELECT  SUM(credit+bank2debit) AS bank   FROM orders   WHERE (processid = 5) And " + where + "";
            // This total filters on orders.branchid, whereas the listing matched the branch
            // through the opening station.
            if (brachid != 0)
                q += " and branchid=" + brachid;

            cn.cmd1.CommandText = q;
            // An empty SUM becomes an empty string, so TryParse fails and the total falls back to
            // 0.
            q = cn.cmd1.ExecuteScalar().ToString();
            x = 0;
            Double.TryParse(q,out x) ;
            // Rounded to three places, so 1234.56789 becomes 1234.568.
            sumshifts= System.Math.Round(x, 3); ;
            return ds;
        
        }

        /// <summary>
        /// Lists shift x's orders, newest first, with type name and taker name. Cost removes added,
        /// servicecost and Total_VAT from debit and adds back substracted and discountforpoints.
        /// For example, debit 115, service 10, VAT 5 and no other adjustments give 100. Paid is
        /// 'true' only when debit equals credit plus BANK2DEBIT. Orders whose EmpID or OrderType
        /// has no match are left out by the inner joins.
        /// </summary>
        public System.Data.DataSet GetShiftOrders(int x)
        {
            string q = "SELECT orders.OrderID,orders.billno,orders.OrderType as od_type,CustID,DeliveryAddressID,DeliverierID,tableno, ordertypes.ordertype, orders.debit - (orders.added+orders.servicecost+orders.Total_VAT) + orders.substracted+orders.discountforpoints AS cost,servicecost,orders.Total_VAT, orders.added, ";
            q += " orders.substracted,orders.discountforpoints, orders.debit , employees.empname , CASE WHEN debit=(credit+BANK2DEBIT) THEN 'true' ELSE 'false' END as paid  FROM  employees inner JOIN orders ON employees.empid = orders.EmpID INNER JOIN ";
            q += " ordertypes ON orders.OrderType = ordertypes.ordertypeid WHERE (orders.shiftsn = " + x + ") ORDER BY orders.OrderID DESC";


            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Returns the lines of one order with item, unit and stock names. Sumi is quantity times
        /// price reduced by discount read as a percentage. The left join to expires keeps lines
        /// that have no expiry code, with a null expiredate.
        /// </summary>
        public System.Data.DataSet GetOrderItems(int x)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            cn.cmd1.Parameters.Clear();

            string q = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
            q += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.VAT,orderDetail.VAT_Value,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";
            q += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            q += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Counts shift x's orders per table name; tables without orders in the shift are absent,
        /// and tables sharing a name are counted together.
        /// </summary>
        public System.Data.DataSet GetTables_ordersCount(int x)
        {
            string q = "SELECT tables.tablename, COUNT(tables.tablename) AS num FROM tables INNER JOIN orders ON tables.tableid = orders.tableno where (orders.shiftsn =" + x + ") GROUP BY tables.tablename";
            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Per deliverer in shift x: tot is debit without service cost, ser is the service cost
        /// alone and cost is the full debit.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost(int x)
        {
            string q = "SELECT employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost FROM employees INNER JOIN orders ON employees.empid = orders.DeliverierID where (orders.shiftsn =" + x + ") GROUP BY employees.empname";

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Gives an order's history: its log entries from custsdatalogs followed by the order row
        /// itself, merged and sorted by time of day only. The same id is bound twice because each
        /// half of the UNION ALL has its own parameter.
        /// </summary>
        public System.Data.DataSet GetLog(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q; q = "SELECT custsdatalogs.notes,custsdatalogs.OrderDate, custsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((custsdatalogs INNER JOIN ";
            q += " employees ON custsdatalogs.EmpID = employees.empid) INNER JOIN stations ON custsdatalogs.stationid = stations.stationid)WHERE (custsdatalogs.orderid = @orderid) UNION ALL ";
            q += " SELECT orders.notes,orders.OrderDate, orders.OrderTime, employees_1.empname, stations.stationname FROM ((orders INNER JOIN ";
            q += " employees employees_1 ON orders.EmpID = employees_1.empid) INNER JOIN stations ON orders.stationid = stations.stationid) WHERE (orders.orderid = @orderid2) ORDER BY ORDERTIME";


            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid2";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;


            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Like Getdelivery_ordersCost but adds empid and an order count, and groups by id as well,
        /// so deliverers sharing a name stay separate.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_statics(int x)
        {
            string q = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.DeliverierID where (orders.shiftsn =" + x + ") GROUP BY employees.empid,employees.empname";

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Per-area totals and counts for one deliverer in one shift; orders whose address area has
        /// no match in areas drop out through the inner join.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_statics(int x,int deliverierid)
        {
            string q = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
            q += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where orders.shiftsn =" + x + " and  deliverierid=" + deliverierid + " group by areas.areaname ";

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Date-range form of the deliverer totals. A two-element serial array is always read as a
        /// range, so {12,30} becomes "between 12 and 30". Any other length becomes a list, so
        /// {3,5,9} becomes "in (3,5,9)". The shifts out value receives a caption built from the
        /// same serials.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_statics(DateTime d1, DateTime d2, int branchid,out string shifts)
        {
            report r = new report();
            int[] s = r.GetShiftsInPeroid(branchid, d1, d2);
            string where="";
            shifts ="";
            if (s.Length == 2)
            {
                shifts = " شفتات من ";
                shifts += s[0];
                shifts += " : ";
                shifts += s[1];
                where = " between " + s[0] + " and " + s[1];
            }
            else
            {
                string hold="";
                // With no serials, hold stays empty and the clause becomes "in (null)", which matches no shift.
                if (s.Length > 0)
                {
                    foreach (int iid in s)
                        hold += iid + ",";
                    // Drops the trailing comma left by the loop, so "3,5,9," becomes "3,5,9".
                    hold = hold.Remove(hold.Length - 1);
                }
                shifts = " شفتات : " + hold;
                where =" in (" + (hold == "" ? "null" : hold) + ")";
            }
            string q = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            // The branch test is applied even when branchid is 0, so only orders stored with
            // branch 0 would match then.
            q += " INNER JOIN orders ON employees.empid = orders.DeliverierID where orders.shiftsn " + where + "  and branchid=" + branchid + "  GROUP BY employees.empid,employees.empname"; ;

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Per-area totals for one deliverer across the shifts of a date range, using the same
        /// range-or-list rule as the overload above.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_statics(DateTime d1, DateTime d2, int branchid,int deliverierid)
        {
            report r = new report();
            int[] s = r.GetShiftsInPeroid(branchid, d1, d2);
            string where = "";
            if (s.Length == 2)
            {
                
                where = " orders.shiftsn between " + s[0] + " and " + s[1];
            }
            else
            {
                string hold = "";
                if (s.Length > 0)
                {
                    foreach (int iid in s)
                        hold += iid + ",";
                    hold = hold.Remove(hold.Length - 1);
                }
               
                where = " orders.shiftsn in (" + (hold == "" ? "null" : hold) + ")";
            }
            string q = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
            q += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where  orders.branchid=" + branchid + " and  deliverierid=" + deliverierid + " and " + where + " group by areas.areaname ";

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Deliverer totals for orders with orderstatus 4 in the branch, in any shift.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_holded(int branchid)
        {
            
            string q = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.DeliverierID where orderstatus=4 and branchid=" + branchid + " GROUP BY employees.empid,employees.empname"; ;

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Per-area breakdown for one deliverer over orders with orderstatus 4 in the branch, in
        /// any shift.
        /// </summary>
        public System.Data.DataSet Getdelivery_ordersCost_holded(int branchid,int deliverierid)
        {
            string q = "";

            q = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
            q += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where orderstatus=4 and branchid=" + branchid + " and  deliverierid=" + deliverierid + " group by areas.areaname ";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Per-area delivery totals with a grand total row. Serials for the range are always looked
        /// up, but they are applied only when peroid is true. A branchid of 0 skips the branch
        /// filter, so with peroid false and branchid 0 the whole orders table is summed.
        /// </summary>
        public System.Data.DataSet GetDeliveryAreaSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, bool holded ,int Ordering)
        {
            cn.cmd1.Parameters.Clear();
            string w = "";
            
            report hol = new report();
            int[] s = hol.GetShiftsInPeroid(branchid, str, end);
            string where = "";
            if (s.Length == 2)
            {

                where = " between " + s[0] + " and " + s[1];
            }
            else
            {
                string hold = "";
                if (s.Length > 0)
                {
                    foreach (int iid in s)
                        hold += iid + ",";
                    hold = hold.Remove(hold.Length - 1);
                }

                where = " in (" + (hold == "" ? "null" : hold) + ")";
            }

            if (peroid)
            {
                w = " where orders.shiftsn " + where;
            }
            if (branchid != 0)
            {
                // Only the first condition opens with "where"; later ones are joined with "and".
                // For example, peroid false and branch 3 give " where orders.branchid= 3".
                if (w == "")
                    w = " where ";
                else
                    w += " and ";
                w += "  orders.branchid= " + branchid;
            }

            string q = "";
            // WITH CUBE adds a row for all areas together, where areaname is null and the grouping
            // column total is 1, which tells that row apart from an area that is itself null.
            q = "select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
            q += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + w + " group by areas.areaname with cube";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        
        }

        /// <summary>
        /// Per miterid employee for one shift, counting only orders whose payments equal debit; tot
        /// is debit without added, and ser is added.
        /// </summary>
        public System.Data.DataSet GetMiter_ordersCost_statics(int shiftno)
        {
            string q = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.miterid where (orders.shiftsn =" + shiftno + ") and credit+bank2debit=debit GROUP BY employees.empname";

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Date-range form of the miter totals, with the same serial rule and caption as the
        /// deliverer overload.
        /// </summary>
        public System.Data.DataSet GetMiter_ordersCost_statics(DateTime d1, DateTime d2,int branchid,out string shifts)
        {
            report r = new report();
            int[] s = r.GetShiftsInPeroid(branchid, d1, d2);
            string where="";
            shifts = "";
            if (s.Length == 2)
            {
                shifts = " شفتات من ";
                shifts += s[0];
                shifts += " : ";
                shifts += s[1];
                where = " between " + s[0] + " and " + s[1];
            }
            else
            {
                string hold="";
                if (s.Length > 0)
                {
                    foreach (int iid in s)
                        hold += iid + ",";
                    hold = hold.Remove(hold.Length - 1);
                }
                shifts = " شفتات : " + hold;
                where = " in (" + (hold == "" ? "null" : hold) + ")";
            }

            string q = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.miterid where orders.shiftsn " + where + " and credit+bank2debit=debit  and branchid=" + branchid + "  GROUP BY employees.empname"; ;

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Miter totals over the branch's orders whose payments do not equal debit, in any shift.
        /// </summary>
        public System.Data.DataSet GetMiter_ordersCost_holded(int branchid)
        {
            string q = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.miterid where credit+bank2debit<>debit and branchid=" + branchid + " GROUP BY employees.empname"; ;

            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }

        
        /// <summary>
        /// Totals per employee who entered the order, with edate between d1 and d2. A nonzero
        /// branchid filters by the branch of the order's station when callcenter is set, or by
        /// orders.branchid otherwise; the else belongs to the inner if. A branchid of 0 adds no
        /// filter.
        /// </summary>
        public System.Data.DataSet GetAgent_ordersCost_statics(DateTime d1, DateTime d2, int branchid,bool callcenter)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT employees.empname, sum(orders.debit) as cost,count(*) as co FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.empid where orders.edate between @d1 and @d2  ";
            if (branchid != 0)
                if (callcenter)
                    q += " and stationid in (select stationid from stations where branchid=" + branchid + ")";
                else
                q += " and branchid=" + branchid;
            q += "  GROUP BY employees.empname";
            

            DataSet ds = new DataSet();

            cn.cmd1.CommandText = q;

            cn.pa_date();
            cn.pa.Value = d1;
            cn.pa.ParameterName = "@d1";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = d2;
            cn.pa.ParameterName = "@d2";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Runs the same query as GetAgent_ordersCost_statics but with columns ee, tot and cc, then
        /// fills a one-row "title" table, binds both tables to a peroid_statics report and shows
        /// it. The table names must match those the report expects.
        /// </summary>
        public void PrintAgent_ordersCost_statics(DateTime d1, DateTime d2, int branchid,bool callcenter,string title)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT employees.empname as ee, sum(orders.debit) as tot,count(*) as cc FROM employees";
            q += " INNER JOIN orders ON employees.empid = orders.empid where  orders.edate between @d1 and @d2  ";
            if (branchid != 0)
                if (callcenter)
                    q += " and stationid in (select stationid from stations where branchid=" + branchid + ")";
                else
                    q += " and branchid=" + branchid;
            q += "  GROUP BY employees.empname";

            DataSet ds = new DataSet();

            cn.cmd1.CommandText = q;

            cn.pa_date();
            cn.pa.Value = d1;
            cn.pa.ParameterName = "@d1";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = d2;
            cn.pa.ParameterName = "@d2";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.da.SelectCommand = cn.cmd1;
            Sales_Stocks.Reports.statics_reports.peroid_statics rp = new Sales_Stocks.Reports.statics_reports.peroid_statics();

            cn.da.Fill(ds, "peroid_static");
            rp.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            
            // Cleared so that only @title is attached when the command runs again for the caption.
            cn.cmd1.Parameters.Clear();
            q = "SELECT  @title as title ";
            // The ?? keeps a null title from becoming a null parameter value.
            cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rp.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            // Show opens the viewer without waiting, so the method returns while the report is
            // still on screen.
            ReportViewerForm v = new ReportViewerForm(rp, false, new string[0]);
            v.Show();

            

        }
        
    }
}
