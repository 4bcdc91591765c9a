/*
 * Builds settlement statistics from taswya headers and taswyaDetail rows: outgoing quantities
 * under one label and, unless Talf is set, incoming quantities under another, each with its value
 * and its share of a total. GetStaticSum computes the two totals, GetStatic returns the detail
 * rows as a DataSet, and printStatic combines both into a Crystal report together with title,
 * department and group tables. All three build the same filter text and share cn.cmd1, so each
 * clears the parameters first. ItemCodesParams must run after that clear because it adds its
 * parameters straight to the command.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Sales_Stocks
{
    class taswya_talf_statics
    {
        con cn = new con();

        private string ItemCodesParams(string itemscodes)
        {
            string[] codes = itemscodes.Split(',');
            string[] names = new string[codes.Length];
            for (int i = 0; i < codes.Length; i++)
            {
                names[i] = "@ic" + i;
                cn.cmd1.Parameters.AddWithValue(names[i], codes[i].Trim().Trim('\''));
            }
            return string.Join(",", names);
        }
        /// <summary>
        /// Returns one table of rows per item. totajaz and totzyda are the bases for the percnt
        /// column of the outgoing and incoming halves, so a row with tot 50 over a base of 200 gets
        /// percnt 25.
        /// </summary>
        public DataSet GetStatic(double totajaz, double totzyda, int branchid, int departid, int groupid, string itemscodes,
            DateTime str, DateTime end, bool peroid, bool Talf, bool all_stocks, bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            
            // xx collects filter conditions that each start with " and" and are appended after a
            // fixed first condition in every WHERE below. The same text and parameters serve both
            // halves of the union.
            string xx = "";

            if (peroid)
            {
                xx = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                
            }
            // processid is always filtered: 9 when Talf is set, otherwise 8.
            xx += " and processid=" + (Talf ? 9:8);
            if (branchid > 0)
            {
                xx += " and stocks.branchid=@branchid";
                // The branch id goes in as a parameter, while the group and department ids are
                // written into the text as integers; a value of 0 or less adds no filter.
                cn.cmd1.Parameters.AddWithValue("@branchid", branchid);
            }
            if (groupid > 0)
            {
                xx += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {

                // When groups are separate from departments, the row's departid is compared
                // directly; otherwise groupcode must be one of the groups whose departid matches.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    xx += " and departid=" + departid;
                else
                    xx += " and groupcode in (select groupcode from groups where departid =" + departid  + ")";
            }

            // An empty string means all items; otherwise only the listed codes are kept.
            if (itemscodes != "")
                xx = xx + " and taswyaDetail.itemcode in (" + ItemCodesParams(itemscodes) + ")";
           

            string cc = "";

            // unitsdetais keeps quantities in each detail row's own unit and groups by that unit's
            // name, so one item and expiry can give several rows.
            if (unitsdetais)
            {
                cc = "select  etype,itemname, expiredate,q, unitname,tot";

                // Without all_stocks an empty stockname column is still selected, so the column
                // list is the same either way and the union halves line up.
                if (all_stocks)
                    cc += ",stockname";
                else cc += ",'' as stockname";

                // The double is written into the SQL as text with the invariant culture's format.
                // For example, tot 250 over totajaz 1000 gives percnt 25.00.
                cc += "  ,countall,round(tot / " + totajaz.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (select ";

                if(!Talf)
                    cc += "'عجز' " ;
                else
                    cc += "'تالف'";

                cc += " as etype,";
                // q is the summed quantity rounded to 3 places, tot the summed quantity times
                // price rounded to 2 places, and countall counts the detail rows in each group.
                cc += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity ),3) as q, units.unitname, ";
                cc += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";

                if (all_stocks)
                    cc += " stocks.stockname,";

                cc += " count(*) AS countall";
                cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                cc += " units ON taswyaDetail.unitid = units.unitid ";
                cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                // The outgoing half takes only rows with outquantity above 0, and the incoming
                // half only rows with inquantity above 0.
                cc += " WHERE (taswyaDetail.outquantity > 0) " + xx;
                cc += " GROUP BY items.itemname,  expires.expiredate,  units.unitname";
                if (all_stocks)
                    cc += ", stocks.stockname";
                
                cc += ")xx";

                // Only the non-Talf statistic adds the incoming half, and its percnt uses totzyda
                // instead of totajaz.
                if (!Talf)
                {
                    cc += " union all ";

                    cc += "select  etype,itemname, expiredate,q, unitname,tot";

                    if (all_stocks)
                        cc += ",stockname";
                    else cc += ",'' as stockname";

                    cc += "  ,countall,round(tot / " + totzyda.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (SELECT  'زيادة'  etype,";
                    cc += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity ) ,3) AS q, units.unitname, ";
                    cc += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, "; 
                    
                    if (all_stocks)
                        cc += " stocks.stockname,";

                    cc += " count(*) AS countall";
                    cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    cc += " units ON taswyaDetail.unitid = units.unitid ";
                    cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                    cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    cc += " WHERE (taswyaDetail.inquantity > 0) " + xx;
                    cc += " GROUP BY items.itemname,  expires.expiredate,  units.unitname";
                    if (all_stocks)
                        cc += ", stocks.stockname";
                    
                    cc += ")xxg";
                }
            }
            else
            {
                cc = "select  etype,itemname, expiredate,q, unitname,tot";

                if (all_stocks)
                    cc += ",stockname";
                else cc += ",'' as stockname";

                cc += "  ,countall,round(tot / " + totajaz.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (select ";

                if(!Talf)
                    cc += "'عجز' " ;
                else
                    cc += "'تالف'";

                cc += " as etype,";
                // q is converted to the item's default unit: units is the detail row's unit and
                // units_1 the unit named by items.dunitid. For example, 3 of a unit with quantity
                // 12, where the default unit has quantity 6, gives 3 * 12 / 6 = 6.
                cc += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cc += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";

                if (all_stocks)
                    cc += " stocks.stockname,";

                cc += " count(*) AS countall";
                cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                cc += " units ON taswyaDetail.unitid = units.unitid ";
                cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                cc += " WHERE (taswyaDetail.outquantity > 0) " + xx;
                // units_1.quantity must be in the GROUP BY because it is used outside the SUM in
                // q.
                cc += " GROUP BY items.itemname,  expires.expiredate, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    cc += ", stocks.stockname";
                
                cc += ")xx";

                if (!Talf)
                {
                    cc += " union all ";

                    cc += "select  etype,itemname, expiredate,q, unitname,tot";

                    if (all_stocks)
                        cc += ",stockname";
                    else cc += ",'' as stockname";

                    cc += "  ,countall,round(tot / " + totzyda.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (SELECT  'زيادة'  etype,";
                    cc += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                    cc += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, "; 
                    
                    if (all_stocks)
                        cc += " stocks.stockname,";

                    cc += " count(*) AS countall";
                    cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    cc += " units ON taswyaDetail.unitid = units.unitid ";
                    cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                    cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    cc += " WHERE (taswyaDetail.inquantity  > 0) " + xx;
                    cc += " GROUP BY items.itemname,  expires.expiredate,units_1.quantity,  units_1.unitname";
                    if (all_stocks)
                        cc += ", stocks.stockname";
                    
                    cc += ")xx";
                }
            }
            // The adapter fills a new DataSet through cn.cmd1, so the parameters added above
            // travel with the query.
            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds and shows the report. GetStaticSum runs first because it clears and refills
        /// cn.cmd1's parameters, and the filter parameters are added again afterwards for the
        /// detail query. Unlike GetStatic there is no all_stocks choice: each half's label goes
        /// into the stockname column.
        /// </summary>
        public void printStatic(string Title, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, bool Talf, bool unitsdetais)
        {
            double totajaz = 0;
            double totzyda = 0;
            GetStaticSum(branchid, departid, groupid, itemscodes, str, end, peroid, Talf, out totajaz, out totzyda);

            cn.cmd1.Parameters.Clear();
            string xx = "";

            if (peroid)
            {
                xx = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            xx += " and processid=" + (Talf ? 9 : 8);
            if (branchid > 0)
            {
                xx += " and stocks.branchid=@branchid";
                cn.cmd1.Parameters.AddWithValue("@branchid", branchid);
            }
            if (groupid > 0)
            {
                xx += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {

                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    xx += " and departid=" + departid;
                else
                    xx += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }

            if (itemscodes != "")
                xx = xx + " and taswyaDetail.itemcode in (" + ItemCodesParams(itemscodes) + ")";


            string cc = "";

            // groupcode and departid are added to the select and the grouping, so each row is per
            // group and department as well as per item, expiry and unit.
            if (unitsdetais)
            {
                cc = "select  groupcode,departid,itemname, expiredate,q, unitname,tot,stockname";
                cc += "  ,countall,round(tot / " + totajaz.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (select ";

                if (!Talf)
                    cc += "'عجز' ";
                else
                    cc += "'تالف'";

                cc += " as stockname,";
                cc += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity ),3) as q, units.unitname, ";
                cc += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                cc += " count(*) AS countall";
                cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                cc += " units ON taswyaDetail.unitid = units.unitid ";
                cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                cc += " WHERE (taswyaDetail.outquantity > 0) " + xx;
                cc += " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,  units.unitname";
                cc += ")xx";
                
                if (!Talf)
                {
                    cc += " union all ";

                    cc += "select  groupcode,departid,itemname, expiredate,q, unitname,tot,stockname";
                    cc += "  ,countall,round(tot / " + totzyda.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (SELECT  'زيادة' as stockname ,";
                    cc += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity ) ,3) AS q, units.unitname, ";
                    cc += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                    cc += " count(*) AS countall";
                    cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    cc += " units ON taswyaDetail.unitid = units.unitid ";
                    cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                    cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    cc += " WHERE (taswyaDetail.inquantity > 0) " + xx;
                    cc += " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,  units.unitname";
                    
                    cc += ")xxg";
                }
            }
            else
            {
                cc = "select  stockname,groupcode,departid,itemname, expiredate,q, unitname,tot";

                cc += "  ,countall,round(tot / " + totajaz.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (select ";

                if (!Talf)
                    cc += "'عجز' ";
                else
                    cc += "'تالف'";

                cc += " as stockname,";
                // As in GetStatic, q is converted here to the item's default unit through units_1.
                cc += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cc += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                cc += " count(*) AS countall";
                cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                cc += " units ON taswyaDetail.unitid = units.unitid ";
                cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                cc += " WHERE (taswyaDetail.outquantity > 0) " + xx;
                cc += " GROUP BY groupcode,departid,items.itemname,  expires.expiredate, units_1.quantity, units_1.unitname";
               
                cc += ")xx";

                if (!Talf)
                {
                    cc += " union all ";
                    cc += "select  stockname,groupcode,departid,itemname, expiredate,q, unitname,tot";
                    cc += "  ,countall,round(tot / " + totzyda.ToString(CultureInfo.InvariantCulture) + " * 100,2) as percnt from (SELECT  'زيادة'  as stockname,";
                    cc += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                    cc += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                    cc += " count(*) AS countall";
                    cc += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    cc += " units ON taswyaDetail.unitid = units.unitid ";
                    cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                    cc += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    cc += " WHERE (taswyaDetail.inquantity  > 0) " + xx;
                    cc += " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,units_1.quantity,  units_1.unitname";
                    
                    cc += ")xx";
                }
            }

            // Title2 starts with a label chosen by Talf, then a line break and the caller's Title.
            // When a period is used, the range is added as year/month/day with no zero padding.
            string Title2 = "";
            if (Talf)
                Title2 += "احصائية الاصناف التالفة";
            else
                Title2 += "احصائية تسوية الاصناف";

            Title2 += " \n ";
            Title2 += Title;

            if (peroid)
            {
                Title2 += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            CrystalDecisions.CrystalReports.Engine.ReportClass r1;

            // The report class is chosen by groups_Separated_from_Departs, the same flag that
            // decided how departid was filtered above.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                r1 = new Sales_Stocks.Items_statics.items_taswya_statics_groups_seprated();
            else
                r1 = new Sales_Stocks.Items_statics.items_taswya_statics();

            DataSet ds = new DataSet();
            // The detail rows go into the table named sale_static, and the report's table of the
            // same name is pointed at it.
            cn.da.Fill(ds, "sale_static");
            r1.Database.Tables["sale_static"].SetDataSource(ds.Tables["sale_static"]);


            // peroid_static is a one-row table built from literals: the label, totajaz rounded to
            // 2 places as a quoted text value, and totzyda rounded as a number. It reads no table,
            // so the filter parameters still on the command go unused.
            cc = " select '";
            if (Talf)
                cc += "قيمة التالف";
            else
                cc += "قيمة العجز";
            cc += "' as ee,'" + Math.Round(totajaz, 2) + "'  as tot, " + Math.Round(totzyda, 2) + " as cc";

            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            r1.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);

            // Without this clear, the @d1, @d2, @branchid and @ic parameters from the earlier
            // queries would remain on the command alongside @title.
            cn.cmd1.Parameters.Clear();
            cc = "SELECT  @title as title ";
            cn.cmd1.Parameters.AddWithValue("@title", Title2);

            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            r1.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            cn.cmd1.Parameters.Clear();

            // When both departid and groupid are set, the second condition is joined with AND.
            cc = "select * from departs";
            // With no department filter, all departments are loaded. When groups are separate,
            // groupid does not narrow this table.
            if (departid > 0)
            {
                cc += " where departid =" + departid;
            }
            if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cc += (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode=" + groupid + ")";
            }
            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            r1.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            cc = "select * from groups";
            // Groups are filtered by departid only when groups belong to departments. The keyword
            // for the groupid condition follows the same test, so exactly one WHERE is written.
            if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cc += " where departid =" + departid;
            }
            if (groupid > 0)
            {
                cc += (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs ? " and" : " where") + " groupcode=" + groupid;
            }

            cn.cmd1.CommandText = cc;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            r1.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            ReportViewerForm rv1 = new ReportViewerForm(r1, false, new string[0]);
            rv1.Show();
        }

        /// <summary>
        /// Returns, through totajaz and totZyda, the summed value (quantity times price) of the
        /// outgoing and incoming rows that pass the same filters as the detail queries. No unit
        /// join is needed here, since the value does not depend on the unit.
        /// </summary>
        public void GetStaticSum(int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, bool Talf,
            out double totajaz, out double totZyda)
        {
            cn.cmd1.Parameters.Clear();
            string xx = "";


            if (peroid)
            {
                xx = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            xx += " and processid=" + (Talf ? 9 : 8);

            string x1 = "";
            if (branchid > 0)
            {
                // There is no stocks join here, so the branch is matched through the row's stock.
                x1 += " and taswyaDetail.stockid in (select stockid from stocks where branchid=@branchid)";
                cn.cmd1.Parameters.AddWithValue("@branchid", branchid);
            }
            if (groupid > 0)
            {
                x1 += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {

                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    x1 += " and departid=" + departid;
                else
                    x1 += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }

            if (itemscodes != "")
                x1 = x1 + " and taswyaDetail.itemcode in (" + ItemCodesParams(itemscodes) + ")";


            string cc = "SELECT SUM(taswyaDetail.outquantity * taswyaDetail.price) AS outq, SUM(taswyaDetail.inquantity * taswyaDetail.price) AS inq ";
            cc += "  FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno ";
            cc += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
            // processno > 0 is the fixed first condition that the " and" fragments from xx and x1
            // attach to.
            cc += "  WHERE (taswya.processno > 0) " + xx + x1 + " ";
            cn.cmd1.CommandText = cc;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // SUM over no rows gives NULL, whose string form does not parse, so TryParse sets that
            // total to 0.
            double.TryParse(cn.rd["outq"].ToString(), out totajaz);
            double.TryParse(cn.rd["inq"].ToString(), out totZyda);
            cn.rd.Close();
        }
    }
}
