/*
 * Builds sales and income reports from order data by composing SQL text and binding the results to
 * Crystal Reports documents, which are shown in a ReportViewerForm. Each print method first turns
 * either one shift or a date range into a shift-serial predicate, using GetShiftsInPeroid for
 * ranges. It then fills named DataSet tables, builds a title from the getshift* helpers and calls
 * GetDetails for a column of summary figures. GetDetails and the Get*InOrders helpers return plain
 * string arrays that callers pair up by index. Every statement runs through the one cn.cmd1
 * command, so each step clears its parameters and closes its reader before the next statement is
 * issued.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Sales_Stocks.CashierReports;
namespace Sales_Stocks
{
    /// <summary>
    /// Holds no state apart from cn. Because every method drives that same command, calls must run
    /// one after another and never overlap.
    /// </summary>
    class report
    {
        /// <summary>
        /// Shared by every method here. Each query clears cn.cmd1.Parameters, sets its CommandText
        /// and closes any reader it opened before the next statement, because all of them go
        /// through this one command.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Doubles every single quote so the text can sit between single quotes as a SQL string
        /// literal; for example, O'Neil becomes O''Neil. A null input yields an empty string.
        /// </summary>
        static string sqlText(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Lists sold items for the shifts matched by d, which is the SQL tail appended after
        /// orders.shiftsn, such as " = 5" or " between 3 and 7". Each row holds the item name, the
        /// quantity in the item's default unit, that unit's name and the sales value. The total
        /// sales value goes to v. A branchid or departid of 0 applies no filter. A t of -1 keeps
        /// every nonzero type, 0 also drops type 4, and any other value keeps only that type.
        /// </summary>
        public string[,] GetgroupeditemsInOrders(out double v, int branchid, string d, int departid, int t)
        {
            cn.cmd1.Parameters.Clear();

            // Base quantity is outquantity times the quantity of the unit the line was sold in,
            // and qq divides it by the default unit's quantity. For example, 3 boxes of 12 plus 2
            // singles make 38 base units, and a default unit of 12 gives a qq of about 3.17.
            string q = "SELECT items.itemname, SUM(orderDetail.outquantity * units.quantity) AS q, SUM(orderDetail.price * orderDetail.outquantity) AS c, items.itemcode, items.dunitid, ";
            q += " units_1.unitname, SUM(orderDetail.outquantity * units.quantity) / units_1.quantity AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
            q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN ";
            // units is the unit on the detail line and units_1 is the item's default unit, taken
            // from dunitid. The same table is joined twice under two names.
            q+= " units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ON items.dunitid = units_1.unitid) WHERE(orders.shiftsn " + d + ")";
            // Type 0 orders are always excluded here; GetReturnGroupeditemsInOrders selects only
            // them.
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (t != -1)
            {
                if (t == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + t + ")";
            }
            // Keeps only orders whose credit plus bank2debit equals debit. The total query below
            // does not apply this condition.
            q += " and (orders.credit+orders.bank2debit = orders.debit)";
            if (departid != 0)
                q += " AND (departs.departid = " + departid + ")";
            // Grouping also by units_1.unitname and units_1.quantity lets the SELECT use them
            // outside an aggregate. The result is still one row per item, since each item has a
            // single dunitid.
            q += " GROUP BY items.itemcode, items.itemname, items.dunitid, units_1.unitname, units_1.quantity";


            cn.cmd1.CommandText = q;
            // The first pass only counts rows so the two-dimensional array can be sized; the same
            // statement is then executed again to fill it.
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            while (cn.rd.Read())
            {
                i++;
            }
            cn.rd.Close();
            // Columns are 0 for item name, 1 for qq, 2 for default unit name and 3 for sales value
            // c. The values are the provider's ToString text, not formatted numbers.
            string[,] r = new string[i, 4];
            cn.rd = cn.cmd1.ExecuteReader();
            // i is reset and reused as the row index for the second pass.
            i = 0;
            while (cn.rd.Read())
            {
                r[i, 0] = cn.rd["itemname"].ToString();
                r[i, 1] = cn.rd["qq"].ToString();
                r[i, 2] = cn.rd["unitname"].ToString();
                r[i, 3] = cn.rd["c"].ToString();
                i++;
            }
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
           // The total is a separate query without the units joins and without the
           // credit-plus-bank2debit condition, so v need not equal the sum of column 3.
           q = "SELECT   SUM(orderDetail.price * orderDetail.outquantity) AS c ";
           q += " FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
           q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid)  ";
            q += " ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orders.shiftsn  " + d + ")";
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (t != -1)
            {
                if (t == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + t + ")";
            }
            if (departid != 0)
                q += " AND (departs.departid = " + departid + ")";

            cn.cmd1.CommandText = q;

            // With no matching rows SUM returns DBNull, whose ToString is empty, so TryParse fails
            // and v is 0.
            string y = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(y, out v);

            return r;
        }
        /// <summary>
        /// Works like GetgroupeditemsInOrders but for type 0 orders, summing inquantity instead of
        /// outquantity. The row layout, the two-pass read and the separate total in v are the same.
        /// </summary>
        public string[,] GetReturnGroupeditemsInOrders(out double v, int branchid, string d, int departid,int t)
        {
            cn.cmd1.Parameters.Clear();

            string q = "SELECT items.itemname, SUM(orderDetail.inquantity * units.quantity) AS q, SUM(orderDetail.price * orderDetail.inquantity) AS c, items.itemcode, items.dunitid, ";
            q += " units_1.unitname, SUM(orderDetail.inquantity * units.quantity) / units_1.quantity AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
            q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN ";
            q+= " units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ON items.dunitid = units_1.unitid) WHERE(orders.shiftsn " + d + ")";
            q += " and (orders.ordertype=" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (t != -1)
            {
                if (t == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + t + ")";
            }
            q += " and (orders.credit+orders.bank2debit = orders.debit)";
            if (departid != 0)
                q += " AND (departs.departid = " + departid + ")";
            q += " GROUP BY items.itemcode, items.itemname, items.dunitid, units_1.unitname, units_1.quantity";

            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            while (cn.rd.Read())
            {
                i++;
            }
            cn.rd.Close();
            string[,] r = new string[i, 4];
            cn.rd = cn.cmd1.ExecuteReader();
            i = 0;
            while (cn.rd.Read())
            {
                r[i, 0] = cn.rd["itemname"].ToString();
                r[i, 1] = cn.rd["qq"].ToString();
                r[i, 2] = cn.rd["unitname"].ToString();
                r[i, 3] = cn.rd["c"].ToString();
                i++;
            }
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
             q = "SELECT   SUM(orderDetail.price * orderDetail.inquantity) AS c ";
             q += " FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
             q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid)  ";
             q += " ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orders.shiftsn  " + d + ")";
             q += " and (orders.ordertype=" + 0 + ")";
             if (branchid != 0) q += " and orders.branchid=" + branchid;
             if (t != -1)
             {
                 if (t ==0) q += " and (orders.ordertype<>" + 4 + ")";
                 else q += " and (orders.ordertype =" + t + ")";
             }
            if (departid != 0)
                q += " AND (departs.departid = " + departid + ")";

            cn.cmd1.CommandText = q;

            string y = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(y, out v);

            return r;
        }

        /// <summary>
        /// Returns the distinct departid of each department that has detail lines in orders of the
        /// matched shifts. It uses the same branch and t filters as the item lists but no
        /// payment-balance condition. An empty array means no department matched, and a value that
        /// fails to parse becomes 0.
        /// </summary>
        public int[] GetDepartsInShifts(int branchid, string d,int t)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT DISTINCT departs.departid FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN ";
            q += " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
            q += " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE  (orders.shiftsn " + d + ")";
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (t != -1) { 
                if(t==0)q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + t + ")";
            }
            // Closes the IN subquery and the WHERE parenthesis. The GROUP BY repeats what DISTINCT
            // already does and leaves the result unchanged.
            q += ")) GROUP BY departs.departid";

            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] ids = new int[0];
            while (cn.rd.Read())
            {
                // The array grows by one slot per row, so n rows cause n resizes and copies.
                Array.Resize(ref ids, ids.Length + 1);
                int id = 0;
                int.TryParse(cn.rd["departid"].ToString(), out id);
                ids[ids.Length - 1] = id;

            }
            cn.rd.Close();
            return ids;
        }
        /// <summary>
        /// Same as GetDepartsInShifts, but limited to type 0 orders.
        /// </summary>
        public int[] GetReturnDepartsInShifts(int branchid, string d,int t)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT DISTINCT departs.departid FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN ";
            q += " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
            q += " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE  (orders.shiftsn " + d + ")";
            q += " and (orders.ordertype=" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (t != -1)
            {
                if (t == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + t + ")";
            }
            q += ")) GROUP BY departs.departid";

            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] ids = new int[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref ids, ids.Length + 1);
                int id = 0;
                int.TryParse(cn.rd["departid"].ToString(), out id);
                ids[ids.Length - 1] = id;

            }
            cn.rd.Close();
            return ids;
        }
        /// <summary>
        /// Turns a date range into shift serials. For a given branch it returns [first, last] as
        /// two elements, or an empty array. For branchid 0 it walks every branch and appends every
        /// serial in each branch's range in the order read, so the result can have any length.
        /// </summary>
        public int[] GetShiftsInPeroid(int branchid, DateTime d1, DateTime d2)
        {
            // Swaps reversed dates so d1 is never after d2.
            if (d2 < d1)
            {
                DateTime tt11 = d2;
                d2 = d1;
                d1 = tt11;
            }
            // Widens the range to whole days. For example, d1 on the 3rd at 14:00 and d2 on the
            // 5th at 09:00 become the 3rd at 00:00:00 and the 5th at 23:59:59.
            d1 = d1.Date;
            DateTime tdt = d2.Date;
            tdt = tdt.AddDays(1);
            d2 = tdt.AddSeconds(-1);
            if (branchid != 0)
            {
                int[] shifts = new int[2];
                cn.cmd1.Parameters.Clear();
                // Finds the lowest serial among this branch's shifts opened at or after d1. The
                // branch is taken from the station the shift was opened on.
                string q = "select min(shiftserial) from shiftslog ";
                q += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid + "  ";
                q += " where opendate >=@d1  ";
                cn.pa_date(); cn.pa.Value = d1; cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                q = cn.cmd1.ExecuteScalar().ToString();
                // MIN over no rows is NULL, whose text does not parse, so the start stays 0.
                int.TryParse(q, out shifts[0]);


                cn.cmd1.Parameters.Clear();
                // Finds the highest serial opened at or before d2. The caller treats the two
                // values as an inclusive range.
                q = "SELECT max(shiftserial) from shiftslog   ";
                if (branchid != 0)
                {
                    q += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid + "  ";
                }
                q += " where  opendate  <=@d22 ";

                cn.pa_date(); cn.pa.Value = d2; cn.pa.ParameterName = "@d22";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                q = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(q, out shifts[1]);
                // When no shift opens inside the range, the min can exceed the max; then no serial
                // is returned.
                if (shifts[0] > shifts[1])
                {
                    return new int[0];
                }
                // A zero start means no shift opened after d1 while one opened before d2. The
                // range then collapses to the last serial alone, so [0, 9] becomes [9, 9].
                if (shifts[0] == 0) shifts[0] = shifts[1];
                return shifts;
            }
            int[] r = new int[0];
            int[] shifts1 = new int[2];
            // All-branches path: each branch's range is computed separately, and its serials are
            // appended to r.
            barnchs b = new barnchs();
            Branch[] branchs1 = b.GetAllBranchs();
            foreach (Branch bb2 in branchs1)
            {
                branchid = bb2.Branchid;

                shifts1 = new int[2];
                cn.cmd1.Parameters.Clear();
                string q = "select min(shiftserial) from shiftslog ";
                if (branchid != 0)
                {
                    q += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid + "  ";
                }
                q += " where opendate >=@d1  ";
                cn.pa_date(); cn.pa.Value = d1; cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                q = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(q, out shifts1[0]);


                cn.cmd1.Parameters.Clear();
                q = "SELECT max(shiftserial) from shiftslog   ";
                if (branchid != 0)
                {
                    q += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid + "  ";
                }
                q += " where  opendate  <=@d22 ";

                cn.pa_date(); cn.pa.Value = d2; cn.pa.ParameterName = "@d22";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                q = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(q, out shifts1[1]);
                // A branch with no shift in range is skipped instead of ending the whole call.
                if (shifts1[0] > shifts1[1])
                {
                    continue;
                }
                if (shifts1[0] == 0) shifts1[0] = shifts1[1];



                cn.cmd1.Parameters.Clear();
                // Lists only the serials in the computed range that belong to this branch, because
                // a between range alone would also take in other branches' shifts.
                q = "SELECT shiftserial from shiftslog     inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid + "  ";
                q += " where  shiftserial between " + shifts1[0] + " and " + shifts1[1];

                cn.cmd1.CommandText = q;
                cn.rd = cn.cmd1.ExecuteReader();
                while (cn.rd.Read())
                {

                    Array.Resize(ref r, r.Length + 1);
                    // int.Parse throws on a value that is not an integer, unlike the TryParse
                    // calls above.
                    r[r.Length - 1] = int.Parse(cn.rd[0].ToString());

                }
                cn.rd.Close();

            }
            return r;
        }

        /// <summary>
        /// Builds the summary column for a report. It returns the labels and, through s, the
        /// matching values; both arrays always have equal length, so entry i of one pairs with
        /// entry i of the other. sd is the shift predicate tail, and t selects order types: -1 all,
        /// 0 all but type 4, any other value that one type. Separator rows carry dashes or equals
        /// signs with an empty or equals-sign value.
        /// </summary>
        public string[] GetDetails(out string[] s, int branchid, string sd, bool AddDistToTypes, bool AddDistToDeparts, int t)
        {
            string[] headers = new string[0];
            s = new string[0];
            string q = "";
            double sal = 0;
            // A t of -1 or 4 takes this branch; 0 and other values take the two branches below.
            if (t == -1 || t == 4)
            {

                // Only under ProgramVersion.hosting are two gross totals and a separator placed
                // first.
                if (Versions.ProgramVersion.hosting)
                {
                    cn.cmd1.Parameters.Clear();
                    // Gross total of price times outquantity for orders with billno above 0. Only
                    // the shift and branch filters apply here, not t.
                    q = "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                    q += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                    q += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)   and (shiftsn " + sd + " )";
                    if (branchid != 0) q += " and orders.branchid=" + branchid;


                    cn.cmd1.CommandText = q;

                    double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
                    sal = Math.Round(sal, 2);

                    Array.Resize(ref s, s.Length + 1);
                    Array.Resize(ref headers, headers.Length + 1);
                    s[s.Length - 1] = sal.ToString();
                    headers[headers.Length - 1] = MainForm6.GetLocalizedText("totalSales");


                    cn.cmd1.Parameters.Clear();
                    q = "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                    q += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                    // The same gross total, limited to type 4 orders.
                    q += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)  and ordertype=" + 4 + "  and (shiftsn  " + sd + "  )";
                    if (branchid != 0) q += " and orders.branchid=" + branchid;


                    cn.cmd1.CommandText = q;
                    double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
                    sal = Math.Round(sal, 2);

                    Array.Resize(ref s, s.Length + 1);
                    Array.Resize(ref headers, headers.Length + 1);
                    s[s.Length - 1] = sal.ToString();
                    headers[headers.Length - 1] = MainForm6.GetLocalizedText("totalHost");

                    Array.Resize(ref s, s.Length + 1);
                    Array.Resize(ref headers, headers.Length + 1);
                    s[s.Length - 1] = "=========";
                    headers[headers.Length - 1] = "================";
                }

                cn.cmd1.Parameters.Clear();
                // Net figure per order is
                // debit+substracted-added-servicecost+discountforpoints-Total_VAT; for example,
                // 100+10-5-8+2-14 gives 85.
                q = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT) from orders where (OrderType" + (t == 4 ? "=" : "<>") + "@oo)  and ordertype <>" + 0 + " and (shiftsn " + sd + ")  ";

                // @oo is bound to 4, so for t of -1 this clause drops type 4 orders, and for t of 4
                // it keeps only them. The literal clause always excludes type 0.
                cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = 4; cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (t == 0)
            {
                cn.cmd1.Parameters.Clear();
                // For a t of 0 this is the same as for -1: both type 4 and type 0 orders are left
                // out.
                q = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT) from orders where (OrderType<>@oo) and ordertype <>" + 0 + " and(shiftsn  " + sd + "  )  ";
                cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = 4; cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                // Any other t keeps only orders of that type.
                q = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT)  from orders where ( OrderType =@oo)and( shiftsn  " + sd + " ) ";
  
                 cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = t; cn.cmd1.Parameters.Add(cn.pa);
            }
            // The branch filter is appended after whichever branch built q.
            if (branchid != 0) q += " and orders.branchid=" + branchid;


            cn.cmd1.CommandText = q;
            // DBNull from an empty SUM gives an empty string, so the row shows 0.
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
            sal = Math.Round(sal, 2);

            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = sal.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("netSales");

            // With MarketCashInsteadOfCashier set and a t of -1, the debit total of type 0 orders
            // is added as its own row.
            if (t == -1 &&Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                 cn.cmd1.Parameters.Clear();
                q = "select sum(debit)  from orders where ( OrderType =@oo)and( shiftsn  " + sd + " ) ";
                cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
                if (branchid != 0) q += " and orders.branchid=" + branchid;


                cn.cmd1.CommandText = q;
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
                sal = Math.Round(sal, 2);

                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = sal.ToString();
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("salesRetrun");

            }

            cn.cmd1.Parameters.Clear();
            if (t == -1 || t == 0)
            {
                // Reads one row of five sums once, and every optional row below takes its column
                // from it before the reader closes. For a t of -1 or 0 this query has no type
                // filter at all.
                q = "SELECT SUM(added) AS ad, SUM(substracted) AS sb,SUM(servicecost) AS srv,sum(discountforpoints) as pd,sum(Total_VAT) as tvat  FROM orders  where ( shiftsn  " + sd + " )";

            }
            else
            {
                q = "SELECT SUM(added) AS ad, SUM(substracted) AS sb,SUM(servicecost) AS srv,sum(discountforpoints) as pd,sum(Total_VAT) as tvat  FROM orders where ordertype=@oo and ( shiftsn  " + sd + "  )";
 
        
                cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = t; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) q += " and orders.branchid=" + branchid;

            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            // SUM without GROUP BY returns one row even when nothing matches, so Read succeeds and
            // each NULL column parses to 0.
            cn.rd.Read();


            double sb = 0;
            // The sb and ad rows are always added, while srv, pd and tvat depend on flags. The
            // number and position of all later rows therefore vary with configuration.
            double.TryParse(cn.rd["sb"].ToString(), out sb);
            sb = Math.Round(sb, 2);
            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = sb.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("totalSubs");

            double ad = 0;
            double.TryParse(cn.rd["ad"].ToString(), out ad);
            ad = Math.Round(ad, 2);
            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = ad.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("totalAdd");

            // Adds the delivery fee row only when Sale_Stock.DeliverySystem is on and t is -1, 0
            // or 2.
            if ((t == -1 || t == 0 || t == 2) && Sale_Stock.DeliverySystem)
            {
                double srv = 0;
                double.TryParse(cn.rd["srv"].ToString(), out srv);
                srv = Math.Round(srv, 2);
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = srv.ToString();
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("deliveryFee");
            }
            // The loyalty and VAT rows use fixed Arabic labels rather than GetLocalizedText.
            if (Versions.ProgramVersion.Loyality_Cards)
            {
                double pd = 0;
                double.TryParse(cn.rd["pd"].ToString(), out pd);
                pd = Math.Round(pd, 2);
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = pd.ToString();
                headers[headers.Length - 1] = "خصم النقاط";
            }
            if (Versions.ProgramVersion.VAT)
            {
                double tvat = 0;
                double.TryParse(cn.rd["tvat"].ToString(), out tvat);
                tvat = Math.Round(tvat, 2);
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = tvat.ToString();
                headers[headers.Length - 1] = "القيمة المضافة";
            }
            // The reader must close before the next statement runs on cn.cmd1.
            cn.rd.Close();
            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = "=========";
            headers[headers.Length - 1] = "================";
            cn.cmd1.Parameters.Clear();
            if (t == -1 || t==0)
            {
                // Cash total with type 0 debits negated; a 200 order of another type and a 30 type
                // 0 order give 170.
                q = "SELECT SUM(debit * case when (orders.ordertype=" + 0 + ") then -1 else 1 end)as sc FROM orders where ( shiftsn  " + sd + "  )  ";
 
            }
            else
            {
                q = "SELECT SUM(debit)as sc FROM orders where ordertype=@oo and ( shiftsn  " + sd + "  )";
      

                cn.pa_int(); cn.pa.ParameterName = "@oo"; cn.pa.Value = t; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) q += " and orders.branchid=" + branchid;


            cn.cmd1.CommandText = q;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
            sal = Math.Round(sal, 2);

            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = sal.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("netCash");

            // Heading row with an empty value; the per-bank rows follow it.
            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = "";
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("cashDistOnBanks");


            cn.cmd1.Parameters.Clear();
            // Sums each bank's credit through bankid and its bank2debit through bank2id in the
            // derived table xx, then adds them per bank name. A bank used both ways therefore
            // yields one row; 50 of credit and 20 of bank2debit at the same bank give 70. Type 0
            // amounts are negated and type 4 orders are excluded.
            q = "select d,sum(s) as s from (select sum(credit * case when (orders.ordertype=" + 0 + ") then -1 else 1 end) as s,banks.bankname as d from orders inner join banks on banks.bankid=orders.bankid where ";
            q+= "( shiftsn  " + sd + "  ) ";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            q += " and (orders.ordertype <>" + 4 + ")";

            q += " group by  banks.bankname ";
            q += " union all select sum(bank2debit * case when (orders.ordertype=" + 0 + ") then -1 else 1 end) as s,banks.bankname as d from orders inner join banks on banks.bankid=orders.bank2id where ";
            q += "( shiftsn  " + sd + "  ) ";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            q += " and (orders.ordertype <>" + 4 + ")";

            q += " group by  banks.bankname)xx group by d";

            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                // Both arrays were just resized to the same length, so indexing one by the other's
                // length addresses the same slot.
                headers[s.Length - 1] = cn.rd["d"].ToString();
                double.TryParse(cn.rd["s"].ToString(), out sal);
                sal = Math.Round(sal, 2);
                s[headers.Length - 1] = sal.ToString();
            }
            cn.rd.Close();

            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = "";
            // Separator row after the bank split.
            headers[headers.Length - 1] = "----------------------------------------------------------------";






            cn.cmd1.Parameters.Clear();
            // The count and average ignore zero-debit orders and type 0 orders. They are limited
            // to branchid when it is not 0.
            q = "SELECT Count(*)as sc FROM orders where ( shiftsn  " + sd + "  ) and debit<>0 and ordertype <>" + 0 + "";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            cn.cmd1.CommandText = q;

            // COUNT always returns a number, so with no orders this row shows 0 rather than
            // nothing.
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
            sal = Math.Round(sal, 2);

            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = sal.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("sheeksCount");


            cn.cmd1.Parameters.Clear();
            // AVG over no rows is NULL, which gives 0 here.
            q = "SELECT Avg(debit)as sc FROM orders where (shiftsn  " + sd + " ) and debit<>0 and ordertype <>" + 0 + "";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            cn.cmd1.CommandText = q;

            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
            sal = Math.Round(sal, 2);

            Array.Resize(ref s, s.Length + 1);
            Array.Resize(ref headers, headers.Length + 1);
            s[s.Length - 1] = sal.ToString();
            headers[headers.Length - 1] = MainForm6.GetLocalizedText("orderAvg");

            cn.cmd1.Parameters.Clear();
            // Counts the shifts matching sd. The cashier row is added only when exactly one shift
            // matches, as with a " = 12" predicate.
            cn.cmd1.CommandText = "select count(*) from shiftslog where shiftserial " + sd;

            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sal);
            if (sal == 1)
            {

                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "";
                headers[headers.Length - 1] = "----------------------------------------------------------------";
                cn.cmd1.Parameters.Clear();
                // Looks up the employee who opened the earliest matched shift. When no row comes
                // back, ToString on the null result throws, and the catch turns that into an empty
                // name.
                q = "select empname from employees where empid=(select top 1 openempid from shiftslog where shiftserial " + sd + "  order by shiftserial)";
                cn.cmd1.CommandText = q;
                try
                {
                    q = cn.cmd1.ExecuteScalar().ToString();
                }
                catch { q = ""; }

                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = q.ToString();
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("cashier") + " :";

            }

            // AddDistToTypes adds the debit total per order type name, with type 0 negated and
            // type 4 left out, as in the bank split.
            if (AddDistToTypes)
            {
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "";
                headers[headers.Length - 1] = "----------------------------------------------------------------";


                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "";
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("cashDistOnTypes");

                cn.cmd1.Parameters.Clear();
                q = "select sum(debit * case when (orders.ordertype=" + 0 + ") then -1 else 1 end) as s,ordertypes.ordertype as d from orders inner join ordertypes on ordertypes.ordertypeid=orders.ordertype where ";
                q+= "( shiftsn  " + sd + "  ) ";
                if (branchid != 0) q += " and orders.branchid=" + branchid;
                q += " and (orders.ordertype <>" + 4 + ")";
                q += " group by  ordertypes.ordertype";
                cn.cmd1.CommandText = q;
                cn.rd = cn.cmd1.ExecuteReader();

                while (cn.rd.Read())
                {
                    Array.Resize(ref s, s.Length + 1);
                    Array.Resize(ref headers, headers.Length + 1);
                    headers[s.Length - 1] = cn.rd["d"].ToString();
                    double.TryParse(cn.rd["s"].ToString(), out sal);
                    sal = Math.Round(sal, 2);
                    s[headers.Length - 1] = sal.ToString();
                }
                cn.rd.Close();
            }
            // Both the resturant_depart flag and AddDistToDeparts must be true.
            if (Versions.ProgramVersion.resturant_depart & AddDistToDeparts)
            {
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "";
                headers[headers.Length - 1] = "----------------------------------------------------------------";

                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "";
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("tablesDistOnSections");
                cn.cmd1.Parameters.Clear();
                // Sums debit per section for orders linked to a table. Orders whose tableno
                // matches no table drop out of the inner join.
                q = "SELECT SUM(orders.debit) AS s, sections.sectionname AS d  FROM ((tables INNER JOIN sections ";
                q += " ON tables.sectionid = sections.sectionid) INNER JOIN orders ON tables.[tableid] = orders.tableno)";
                q += " where( shiftsn  " + sd + " )";
                if (branchid != 0) q += " and orders.branchid=" + branchid;
                q += " group by sections.sectionname";
                cn.cmd1.CommandText = q;
                cn.rd = cn.cmd1.ExecuteReader();
                while (cn.rd.Read())
                {
                    Array.Resize(ref s, s.Length + 1);
                    Array.Resize(ref headers, headers.Length + 1);
                    headers[s.Length - 1] = cn.rd["d"].ToString();
                    double.TryParse(cn.rd["s"].ToString(), out sal);
                    sal = Math.Round(sal, 2);
                    s[headers.Length - 1] = sal.ToString();
                }
                cn.rd.Close();


                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                s[s.Length - 1] = "=====";
                headers[headers.Length - 1] = "==========";
                cn.cmd1.Parameters.Clear();
                // The closing total is the debit sum of type 3 orders only.
                q = "select sum(debit) as s from  orders  where ordertype=@oo and( shiftsn  " + sd + "  )";
                if (branchid != 0) q += " and orders.branchid=" + branchid;
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = 3;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = q;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                Array.Resize(ref s, s.Length + 1);
                Array.Resize(ref headers, headers.Length + 1);
                // Unlike the other rows, this value is neither parsed nor rounded, so a NULL sum
                // appears as empty text.
                s[s.Length - 1] = cn.rd["s"].ToString();
                headers[headers.Length - 1] = MainForm6.GetLocalizedText("total");
                cn.rd.Close();
            }
            // Returns the labels; the values were passed out through s.
            return headers;

        }
        /// <summary>
        /// Returns the shift's name, or an empty string for serial 0 or an unknown serial. The
        /// first query only checks that a row exists; the second reads the name with ExecuteScalar.
        /// </summary>
        public string getshiftname(int ShiftSerial)
        {
            if (ShiftSerial == 0) return "";
            cn.cmd1.Parameters.Clear();
            string QQ = "select shiftname from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = QQ;
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Close();
            cn.cmd1.Parameters.Clear();

            QQ = "select shiftname from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = QQ;
            string aa = cn.cmd1.ExecuteScalar().ToString();
            return aa;
        }
        /// <summary>
        /// Serial 0 is read as serial 1. Returns the open date and open time joined by a dash, in
        /// the current culture's short formats, or an empty string when no row matches.
        /// DateTime.Parse throws on stored text it cannot read.
        /// </summary>
        public string getshiftstart(int ShiftSerial)
        {
            if (ShiftSerial == 0) ShiftSerial = 1;
            cn.cmd1.Parameters.Clear();
            string QQ = "select * from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = QQ;
            string x = "";
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Read();
            x += DateTime.Parse(cn.rd["opendate"].ToString()).ToShortDateString(); x += "-";
            x += DateTime.Parse(cn.rd["opentime"].ToString()).ToShortTimeString();

            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// For a closed shift, returns the close date and time formatted like getshiftstart. For an
        /// open shift it returns a fixed Arabic text, and for serial 0 or an unknown serial an
        /// empty string. closed is read with bool.TryParse, so a value that does not parse counts
        /// as open.
        /// </summary>
        public string getshiftend(int ShiftSerial)
        {
            if (ShiftSerial == 0) return "";
            string qq = "";
            bool c = false;
            string aa = "";
            cn.cmd1.Parameters.Clear();
            qq = "select * from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qq;
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Read();
            bool.TryParse(cn.rd["closed"].ToString(), out c);
            if (c)
            {
                aa += DateTime.Parse(cn.rd["closedate"].ToString()).ToShortDateString(); aa += "-";
                aa += DateTime.Parse(cn.rd["closetime"].ToString()).ToShortTimeString();
                cn.rd.Close();
            }
            else
            {
                cn.rd.Close();
                aa = "حتى الان";
            }
            return aa;
        }
        /// <summary>
        /// Builds and shows the cashier_sales report. It fills item sales, departments and groups
        /// for non-type-0 orders, the same three tables for type 0 orders, then a title row and the
        /// GetDetails summary. unitsdetais switches item rows from default-unit totals to one row
        /// per sold unit.
        /// </summary>
        public void printSalesReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2, bool AddDistToTypes, bool AddDistToDeparts, int ordertype, string orderType,bool unitsdetais)
        {

          
            DataSet ds = new DataSet();
            
            int si1 = 0;
            int si2 = 0;
            string sts = "";
            int[] shiftslist = new int[0];
            // sts is the predicate tail every query appends after shiftsn. It is " = 12" for one
            // shift, " between 3 and 9" for a two-element result, or " in (4,7,9)" for any other
            // list.
            if (shift)
            {
                si1 = shiftno;
                si2 = shiftno;
                sts = " = " + shiftno;
            }
            else
            {
                // A two-element result is taken as the inclusive first and last serial.
                shiftslist = GetShiftsInPeroid(branchid, d1, d2);
                if (shiftslist.Length == 2)
                {
                    sts = " between " + shiftslist[0] + " and " + shiftslist[1];
                    si1 = shiftslist[0];
                    si2 = shiftslist[1];
                }
                else
                {

                    string s = "";
                    // For a length of 0, s stays empty, which yields " in (null)" and matches no
                    // shift.
                    if (shiftslist.Length > 0)
                    {
                        foreach (int i in shiftslist) s += i + ",";
                        // Drops the trailing comma left by the loop.
                        s = s.Remove(s.Length - 1);
                    }
                    sts = " in (" + (s == "" ? "null" : s) + ")";
                }
            }
            cn.cmd1.Parameters.Clear();
            string q = "";
            if (!unitsdetais)
            { 
            // Default-unit totals as in GetgroupeditemsInOrders, grouped also by groupcode so the
            // report can place items under their groups.
            q = "SELECT items.groupcode, items.itemname, SUM(orderDetail.outquantity * units.quantity)/units_1.quantity AS q, SUM(orderDetail.price * orderDetail.outquantity)";
            q += " AS c, items.itemcode, items.dunitid, units_1.unitname, SUM(orderDetail.outquantity * units.quantity) / units_1.quantity AS qq FROM ";
            q += " ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
            q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ";
            q += " ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN  units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ";
            q += " ON items.dunitid = units_1.unitid) WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (ordertype != -1)
            {
                if (ordertype == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + ordertype + ")";
            }

            q += " and (orders.credit +orders.bank2debit= orders.debit)";

            q += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units_1.unitname, units_1.quantity";
             }
            else
            {
                // Per-unit variant: quantities stay in the unit sold and rows are grouped by
                // units.unitname, so an item sold in two units gives two rows. Rows are sorted by
                // item name.
                q = "SELECT items.groupcode, items.itemname, SUM(orderDetail.outquantity ) AS q, SUM(orderDetail.price * orderDetail.outquantity) AS c, items.itemcode,";
                q += " items.dunitid, units.unitname, SUM(orderDetail.outquantity ) AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) ";
                q += " INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
                q += " (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN ";
                q+= " units ON orderDetail.unitid = units.unitid) ) WHERE (orders.shiftsn " + sts + ")";
                q += " and (orders.ordertype<>" + 0 + ")";
                if (branchid != 0) q += " and orders.branchid=" + branchid;
                if (ordertype != -1)
                {
                    if (ordertype == 0) q += " and (orders.ordertype<>" + 4 + ")";
                    else q += " and (orders.ordertype =" + ordertype + ")";
                }
                 q += " and (orders.credit +orders.bank2debit= orders.debit)";
                q += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units.unitname";
                q += " order by itemname ";
            }
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            // Each DataSet table name must match the report table given to SetDataSource.
            cn.da.Fill(ds, "items_sales");

           cashier_sales  cr = new cashier_sales ();

            cr.Database.Tables["items_sales"].SetDataSource(ds.Tables["items_sales"]);



            cn.cmd1.Parameters.Clear();
            // Lists departments from orders matching the same shift, branch and type filters,
            // without the payment-balance condition.
            q = "SELECT DISTINCT departs.* FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN ";
            q += " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
            q += " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (ordertype != -1)
            {
                if (ordertype == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + ordertype + ")";
            }
             q += ")) ";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");

            cr.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);


            cn.cmd1.Parameters.Clear();
            // Groups are listed the same way as departments, using the same order filters.
            q = "SELECT DISTINCT groups.* FROM  groups INNER JOIN items ON groups.groupcode = items.groupcode ";
            q+= "  INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode  INNER JOIN ";
            q+= " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid  WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype<>" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
            if (ordertype != -1)
            {
                if (ordertype == 0) q += " and (orders.ordertype<>" + 4 + ")";
                else q += " and (orders.ordertype =" + ordertype + ")";
            }
            q += "))";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");

            cr.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);





            if (!unitsdetais)
            { 

            // Second set of tables, for type 0 orders and built from inquantity. Unlike the first
            // set, the ordertype argument adds no filter here.
            q = "SELECT items.groupcode, items.itemname, SUM(orderDetail.inquantity * units.quantity)/units_1.quantity AS q, SUM(orderDetail.price * orderDetail.inquantity)";
            q += " AS c, items.itemcode, items.dunitid, units_1.unitname, SUM(orderDetail.inquantity * units.quantity) / units_1.quantity AS qq FROM ";
            q += " ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN ";
            q += " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ";
            q += " ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN  units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ";
            q += " ON items.dunitid = units_1.unitid) WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype=" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;
          
            q += " and (orders.credit +orders.bank2debit= orders.debit)";

            q += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units_1.unitname, units_1.quantity";
            }
            else
            {
                q = "SELECT items.groupcode, items.itemname, SUM(orderDetail.inquantity ) AS q, SUM(orderDetail.price * orderDetail.inquantity) AS c, items.itemcode,";
                // In the per-unit variant, both q and qq sum inquantity.
                q += " items.dunitid, units.unitname, SUM(orderDetail.inquantity ) AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) ";
                q += " INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
                q += " (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN ";
                q+= " units ON orderDetail.unitid = units.unitid) ) WHERE (orders.shiftsn " + sts + ")";
                q += " and (orders.ordertype=" + 0 + ")";
                if (branchid != 0) q += " and orders.branchid=" + branchid;
                q += " and (orders.credit+orders.bank2debit = orders.debit)";

                q += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units.unitname";
                q += " order by itemname ";
            }
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "items_sales2");

            cr.Database.Tables["items_sales2"].SetDataSource(ds.Tables["items_sales2"]);



            cn.cmd1.Parameters.Clear();
            q = "SELECT DISTINCT departs.* FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN ";
            q += " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN ";
            q += " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype=" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;


            q += ")) ";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs2");

            cr.Database.Tables["departs2"].SetDataSource(ds.Tables["departs2"]);



            cn.cmd1.Parameters.Clear();
            q = "SELECT DISTINCT groups.* FROM  groups INNER JOIN items ON groups.groupcode = items.groupcode ";
            q += "  INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode  INNER JOIN ";
            q += " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid  WHERE (orderDetail.orderid IN (SELECT OrderID ";
            q += " FROM orders WHERE (orders.shiftsn " + sts + ")";
            q += " and (orders.ordertype=" + 0 + ")";
            if (branchid != 0) q += " and orders.branchid=" + branchid;

            q += "))";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups2");

            cr.Database.Tables["groups2"].SetDataSource(ds.Tables["groups2"]);

            string title = "";
            cn.cmd1.Parameters.Clear();
            // The shift title holds a heading, the shift number and name, the open and close
            // times, and the orderType caption. The period title shows the dates and, for a
            // two-element range, the first shift's start and the last shift's end.
            if (shift)
            {
                title += "تقرير اجمالى المبيعات فى شفت";
                // getshiftname and the other helpers run their own statements on cn.cmd1, so
                // CommandText is set for the title query only after they return.
                title += shiftno.ToString(); title += " "; title += getshiftname(shiftno).ToString(); title += "\n";
                title += " من "; title += getshiftstart(shiftno); title += " إلى ";
                title += getshiftend(shiftno); title += "\n"; title += orderType;

            }
            else {
                title += "تقرير اجمالى المبيعات فى فترة";
                title += "\n";
                title += " من "; title += cashier.formatdate(d1); title += " إلى ";
                title += cashier.formatdate(d2);
                if (shiftslist.Length == 2)
                {
                    title += "\n";
                    title += " شفتات من "; title += si1; title += " إلى "; title += si2; title += "\n";
                    title += " من "; title += getshiftstart(si1); title += " إلى ";
                    title += getshiftend(si2);
                }
                title += "\n"; title += orderType;

            }
            // The title travels as a one-row, one-column SELECT so the report receives it as a
            // table. sqlText keeps any quote in a shift name from ending the literal.
            q = "select '" + sqlText(title) + "' as title";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);



            string[] static_header = new string[0];
            string[] static_header2 = new string[0];
            // GetDetails returns the labels and passes out the values, with both arrays of equal
            // length.
            static_header2 = GetDetails(out static_header, branchid, sts, true, true, ordertype);
            
            q= " select ";

            // Builds one SELECT per label joined by union all. Labels A,B with values 10,20 give
            // select 'A' as ee,'10' as tot,0 as cc union all select 'B' as ee,'20' as tot,0 as cc.
            // GetDetails always returns rows, so the loop runs at least once.
            for ( int i = 0; i < static_header2.Length; i++)
            {
                q += "'" + sqlText(static_header2[i]) + "' as ee ,";
                q += "'" + sqlText(static_header[i]) + "' as tot , 0 as cc ";
                if (i + 1 < static_header2.Length) q += " union all select ";
            }
            cn.cmd1.CommandText =q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
 
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            ReportViewerForm o = new ReportViewerForm(cr, false, new string[0]);
                o.Show();


        }
        /// <summary>
        /// Uses the same shift selection, title and GetDetails summary as printSalesReport. It
        /// fills only the title and peroid_static tables of cashier_income, with no item,
        /// department or group lists. GetDetails always receives true for both distribution flags,
        /// whatever AddDistToTypes and AddDistToDeparts hold.
        /// </summary>
        public void printIncomeReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2, bool AddDistToTypes, bool AddDistToDeparts, int ordertype, string orderType)
        {
      
            int si1 = 0;
            int si2 = 0;
            string sts = "";
            int[] shiftslist = new int[0];
            if (shift)
            {
                si1 = shiftno;
                si2 = shiftno;
                sts = " = " + shiftno;
            }
            else
            {
                // sts is formed exactly as in printSalesReport.
                shiftslist = GetShiftsInPeroid(branchid, d1, d2);
                if (shiftslist.Length == 2)
                {
                    sts = " between " + shiftslist[0] + " and " + shiftslist[1];
                    si1 = shiftslist[0];
                    si2 = shiftslist[1];
                }
                else
                {

                    string s = "";
                    if (shiftslist.Length > 0)
                    {
                        foreach (int i in shiftslist) s += i + ",";
                        s = s.Remove(s.Length - 1);
                    }
                    sts = " in (" + (s == "" ? "null" : s) + ")";
                }
            }
            string q = "";
            DataSet ds = new DataSet();
            
       

            cashier_income cr = new cashier_income();

            string title = "";
            cn.cmd1.Parameters.Clear();
            if (shift)
            {
                title += "تقرير اجمالى الايـــرادات فى شفت";
                title += shiftno.ToString(); title += " "; title += getshiftname(shiftno).ToString(); title += "\n";
                title += " من "; title += getshiftstart(shiftno); title += " إلى ";
                title += getshiftend(shiftno); title += "\n"; title += orderType;
            }
            else
            {
                title += "تقرير اجمالى الايــرادات فى فترة";
                title += "\n";
                title += " من "; title += cashier.formatdate(d1); title += " إلى ";
                title += cashier.formatdate(d2);
                if (shiftslist.Length == 2)
                {
                    title += "\n";
                    title += " شفتات من "; title += si1; title += " إلى "; title += si2; title += "\n";
                    title += " من "; title += getshiftstart(si1); title += " إلى ";
                    title += getshiftend(si2);
                }
                title += "\n"; title += orderType;

            }
            cn.cmd1.Parameters.Clear();
            q = "select '" + sqlText(title) + "' as title";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");

               cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);



               cn.cmd1.Parameters.Clear();
               string[] static_header = new string[0];
               string[] static_header2 = new string[0];
               static_header2 = GetDetails(out static_header, branchid, sts, true, true, ordertype);

               q = " select ";

               for (int i = 0; i < static_header2.Length; i++)
               {
                   q += "'" + sqlText(static_header2[i]) + "' as ee ,";
                   q += "'" + sqlText(static_header[i]) + "' as tot , 0 as cc ";
                   if (i + 1 < static_header2.Length) q += " union all select ";
               }
               cn.cmd1.CommandText = q;
               cn.da.SelectCommand = cn.cmd1;
               cn.da.Fill(ds, "peroid_static");


               cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
               ReportViewerForm o = new ReportViewerForm(cr, false, new string[0]);
               o.Show();


        }
        /// <summary>
        /// Shows detailed_income with debit totals and order counts by order type, and also per
        /// branch when branchid is 0. branch is display text only: it heads the title and, for a
        /// single branch, fills the branchname column.
        /// </summary>
        public void printDetailedIncomeReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2,string branch)
        {

            int si1 = 0;
            int si2 = 0;
            string sts = "";
            int[] shiftslist = new int[0];
            if (shift)
            {
                si1 = shiftno;
                si2 = shiftno;
                sts = " = " + shiftno;
            }
            else
            {
                shiftslist = GetShiftsInPeroid(branchid, d1, d2);
                if (shiftslist.Length == 2)
                {
                    sts = " between " + shiftslist[0] + " and " + shiftslist[1];
                    si1 = shiftslist[0];
                    si2 = shiftslist[1];
                }
                else
                {

                    string s = "";
                    if (shiftslist.Length > 0)
                    {
                        foreach (int i in shiftslist) s += i + ",";
                        s = s.Remove(s.Length - 1);
                    }
                    sts = " in (" + (s == "" ? "null" : s) + ")";
                }
            }
            string q = "";
            DataSet ds = new DataSet();



            detailed_income cr = new detailed_income();

            string title = "";
            cn.cmd1.Parameters.Clear();
            if (shift)
            {
                // The branch text leads the title, and unlike the other reports no orderType line
                // is added.
                title += branch; title += "\n";
                title += "تقرير شامل عن الايـرادات فى شفت";
                title += shiftno.ToString(); title += " "; title += getshiftname(shiftno).ToString(); title += "\n";
                title += " من "; title += getshiftstart(shiftno); title += " إلى ";
                title += getshiftend(shiftno);
            }
            else
            {
                title += branch; title += "\n";
                title += "تقرير شامل عن الايـرادات فى فترة";
                title += "\n";
                title += " من "; title += cashier.formatdate(d1); title += " إلى ";
                title += cashier.formatdate(d2);
                title += "\n";
                if (shiftslist.Length == 2)
                {
                    title += " شفتات من "; title += si1; title += " إلى "; title += si2; title += "\n";
                    title += " من "; title += getshiftstart(si1); title += " إلى ";
                    title += getshiftend(si2);
                }
         
                
            }
            cn.cmd1.Parameters.Clear();
            q = "select '" + sqlText(title) + "' as title";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");

            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            cn.cmd1.Parameters.Clear();

            // This single-branch filter uses the si1..si2 range rather than sts. Both values stay
            // 0 unless shift is set or the period gives a two-element result.
            string cls = " where orders.shiftsn between " + si1+ " and "+si2+"";

            if (branchid != 0)
            {
                if (cls == "") cls = " where "; else cls += " and ";
                cls += "  orders.branchid= " + branchid;
            }
            if (branchid != 0)
            {
                // WITH CUBE on one column adds a grand-total row where
                // grouping(ordertypes.ordertype) is 1. Ordering by ot puts the per-type rows first
                // and that total last. Type 0 debits are negated, and sums are rounded to 2
                // places.
                q = " select '" + sqlText(branch) + "' as branchname ,0 as branch, ordertypes.ordertype as ee, grouping(ordertypes.ordertype) as ot,round( sum(debit* case when (orders.ordertype=" + 0 + ") then -1 else 1 end),2)  as tot,count(*) as cc from orders  ";
                q += " inner join ordertypes on orders.ordertype=ordertypes.ordertypeid   " + cls + "  group by ordertypes.ordertype with cube  order by ot,ordertypes.ordertype";
            }
            else
            {
                // For all branches, the cube over branchname and type yields per-branch-per-type
                // rows, per-branch totals, per-type totals and a grand total, each marked by the
                // grouping flags. The union then adds rows with branch 2 that give each branch's
                // total plus their own overall total. ORDER BY branch places them after the cube
                // rows.
                q = " select  branchname ,grouping(branchname) as branch, ordertypes.ordertype as ee, grouping(ordertypes.ordertype) as ot, ";
                q += " round( sum(debit* case when (orders.ordertype=" + 0 + ") then -1 else 1 end),2)  as tot,count(*) as cc from orders   inner join branchs on orders.branchid=branchs.branchid ";
                q += " inner join ordertypes on orders.ordertype=ordertypes.ordertypeid    where orders.shiftsn" + sts + "  group by branchname,ordertypes.ordertype with cube";
                q += "   union all  select 'اجمالى الفروع' as branchname,2 as branch , branchname  as ee,grouping(branchname) as ot,round( sum(debit* case when (orders.ordertype=" + 0 + ") then -1 else 1 end),2) as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid ";
                q += " where orders.shiftsn " + sts + "  group by branchname with cube   order by branch,branchname,ot ";
            }

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "detailedincome");

            cr.Database.Tables["detailedincome"].SetDataSource(ds.Tables["detailedincome"]);

            ReportViewerForm o = new ReportViewerForm(cr, false, new string[0]);
            o.Show();


        }
        /// <summary>
        /// Shows one order in sheek_report, filling four tables by OrderID: the order header, its
        /// detail lines, its log entries and its sequence lines.
        /// </summary>
        public void OrderReport(int OrderID)
        {
            DataSet ds = new DataSet();    
         sheek_report cr = new sheek_report();
            cn.cmd1.Parameters.Clear();
            // Left joins keep the order when the delivery man, miter, customer, address, area,
            // table or section is absent. The DeliverierID <> 0 and miterid <> 0 conditions stop
            // an id of 0 from matching an employee. ordertypes, branchs and orderstatus use inner
            // joins, so an order missing any of them yields no header row.
            string q = "SELECT orders.* ,custname,tel1,tel2,tel3,delivery_customers.notes as custnotes,Delivery_address.address,bulidno,floor,flat,mark,Delivery_address.notes as adressnote,areaname,tablename,sectionname,ordertypes.ordertype as order_type,branchname,employees.empname as deliveryman,miter.empname as MiterMAn ,statusname ";
            q += " FROM  orders  left JOIN employees ON employees.empid = orders.DeliverierID and orders.DeliverierID <>0 left JOIN employees miter ON miter.empid = orders.miterid and orders.miterid <>0 INNER JOIN ";
            q += " ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid";
            q += " left JOIN areas on areas.areacode=area  left JOIN tables ON orders.tableno = tables.tableid left join sections on sections.sectionid=tables.sectionid inner join branchs on branchs.branchid=orders.branchid inner JOIN orderstatus on orderstatus.statuscode=orders.orderstatus WHERE (orders.orderid = " + OrderID + ")";

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheek");


            cr.Database.Tables["sheek"].SetDataSource(ds.Tables["sheek"]);


            // quantity shows outquantity when it is positive and inquantity otherwise. sumi is
            // outquantity times price times (1 minus discount/100), so 3 at 10 with a discount of
            // 20 gives 24, and lines with zero outquantity get 0.
            q = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname,case when ( orderDetail.outquantity>0 ) then  orderDetail.outquantity else  orderDetail.inquantity end AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
            q += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";
            q += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            // The left outer join on expires keeps lines whose expirecode has no match.
            q += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = " + OrderID + ")";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekDetail");

            cr.Database.Tables["sheekDetail"].SetDataSource(ds.Tables["sheekDetail"]);


            // Merges log rows from custsdatalogs with one row for the order itself using union
            // all, sorted by ORDERTIME.
            q = "SELECT custsdatalogs.notes,custsdatalogs.OrderDate, custsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((custsdatalogs INNER JOIN ";
            q += " employees ON custsdatalogs.EmpID = employees.empid) INNER JOIN stations ON custsdatalogs.stationid = stations.stationid)WHERE (custsdatalogs.orderid = " + OrderID + ") UNION ALL ";
            q += " SELECT orders.notes,orders.OrderDate, orders.OrderTime, employees_1.empname, stations.stationname FROM ((orders INNER JOIN ";
            q += " employees employees_1 ON orders.EmpID = employees_1.empid) INNER JOIN stations ON orders.stationid = stations.stationid) WHERE (orders.orderid =" + OrderID + ") ORDER BY ORDERTIME";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekLog");

            cr.Database.Tables["sheekLog"].SetDataSource(ds.Tables["sheekLog"]);



            // Sequence lines use a left join to stocks, unlike the detail query, so lines with no
            // matching stock still appear.
            q = "SELECT sequenceid,ordersequences.compoundid, ordersequences.unitid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price,ordersequences.unitnetprice, ordersequences.discount, ";
            q += " stocks.stockname, ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi,ordersequences.stockid, ordersequences.netprice, ordersequences.expirecode, expires.expiredate";
            q += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
            q += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid = " + OrderID + " )";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekSequences");

            cr.Database.Tables["sheekSequences"].SetDataSource(ds.Tables["sheekSequences"]);


            ReportViewerForm o = new ReportViewerForm(cr, false, new string[0]);
            o.Show();

        }
       
    }
}
