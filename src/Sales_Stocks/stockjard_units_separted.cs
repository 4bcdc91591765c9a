/*
 * Builds and shows stock-count reports whose quantities are net sums over five stock-movement
 * tables, with one row per item, unit and (in two of the four methods) expiry code. Each public
 * method follows the same path: build a SELECT string with optional expiry and group/department
 * filters, bind the stock id (where used) and a header caption as parameters, and pick one of
 * several Crystal report classes. It then loads three result tables named stockjardrpt, groups and
 * departs into one DataSet, attaches each to the report table of the same name, and hands the
 * report to a ReportViewerForm. Every filter takes its ids from the same params array, which the
 * flags interpret differently.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    /// <summary>
    /// Holds four static report builders; it keeps no state between calls, since each call creates
    /// its own connection helper and DataSet.
    /// </summary>
    class stockjard_units_separted
    {
        /// <summary>
        /// Counts one stock (stockid), split by unit and expiry code, optionally limited to items
        /// expiring by the month of endExpiredate and to the group or department ids in
        /// Departs_groups. The flags groups, departs and MixedDepartsGroups each select how
        /// Departs_groups is read; itemorder and smallprint select the report layout.
        /// </summary>
        public static void Stock_jard(bool itemorder,string branchname, bool smallprint, int stockid, bool departs, bool groups, bool MixedDepartsGroups, bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            // A fresh helper per call, with its parameter list cleared, so the @i and @branchname
            // added later are the only parameters on the command.
            con kk = new con();
            kk.cmd1.Parameters.Clear();
            string s;
            // branchname becomes the report header; a non-empty name is followed by a newline so
            // the captions and stock name added later start on their own line.
            if (branchname != "") branchname += "\n"; 
            if (expires)
            {
                branchname += " الاصناف الذى تنتهى صلاحيتها حتى ";
                branchname += "\n"; 
                // The day is always printed as 28, matching the day that is appended to stored
                // expiry dates and used in the comparison further down.
                branchname += endExpiredate.Year + "/" + endExpiredate.Month + "/28";
                branchname += "\n"; 
            }
            
            // The inner query divides the summed movement quantity by the unit's quantity, rounds
            // to three places and returns it as text. For example, a sum of 24 with a unit
            // quantity of 12 gives 2. The @branchname value is prefixed to every stock name, so
            // the header reaches the report through each row.
            s = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode,departid from ( SELECT jard.itemcode, jard.stockid, @branchname + stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            // When Sale_Stock.Expiring_Items is set, an extra column expiredate2 is built by
            // appending '/28' to the stored expiry date. The outer expiry filter below compares
            // against this column.
            if (Sale_Stock.Expiring_Items)
            {
                s += " expires.expiredate,expires.expiredate+'/28'  as expiredate2 ";
            }
            else
            {
              s = s + "expires.expiredate";
            }
            // The five movement tables are stacked with UNION ALL into one derived table named
            // jard, so every movement of an item contributes to its sum regardless of the table it
            // came from.
            s += ", items.itemname,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            s += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            s += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
            s += " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON jard.unitid = units.unitid) LEFT OUTER JOIN";
            // The stock id is bound as parameter @i rather than concatenated into the text.
            s += " expires ON jard.expirecode = expires.expirecode  ) WHERE  (jard.stockid = @i) ";
            // When listing expiring items, rows with expiry code 0 are left out.
            if (expires) s += " and jard.expirecode<>0";
            // Grouping by unit name and unit quantity as well as by item yields a separate row per
            // unit the item moved in, and grouping by expiry code yields a separate row per expiry
            // batch.
            s += " GROUP BY items.itemname,jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid";
            // Items whose movements net to zero are dropped before any outer filter runs.
            s += " having Sum(jard.q)<>0 )  cx";
            if (expires)
            {
                // The end date is moved to the 28th of its month and compared as a yyyy/MM/dd
                // string. For example, the 15th gets 13 days added and the 31st gets 3 days taken
                // away, both landing on the 28th.
                s += " where cx.expiredate2 <='" + endExpiredate.AddDays(28 - endExpiredate.Day).ToString("yyyy/MM/dd")+"'";
            }

            // In groups mode every element of Departs_groups is a group code. The clause opens
            // with "and" when the expiry WHERE already exists, and with "where" otherwise.
            if (groups && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "  groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                // Removes the comma left after the last id in the list.
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // In mixed mode the last array element is a count n. The first n elements are
            // department ids, and the elements from index n up to the one before last are group
            // codes. For example, {3, 5, 10, 11, 2} gives departments 3 and 5 and groups 10 and
            // 11.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "  groupcode in ( ";
                // Walks from index n (the value of the last element) to the element before last,
                // so it picks only the group codes.
                for (int i=Departs_groups[Departs_groups.Length-1];i<Departs_groups.Length-1;i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
                s += " and departid in ( ";
                // Walks the first n elements, which are the department ids.
                for (int i=0;i<Departs_groups[Departs_groups.Length-1];i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            // In departs mode every element of Departs_groups is a department id.
            if (departs && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "    departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // The parameters are added only after the SQL text is complete. The text refers to
            // them by name as @i and @branchname.
            kk.pa_int();
            kk.pa.ParameterName = "@i";
            kk.pa.Value = stockid;
            kk.cmd1.Parameters.Add(kk.pa);
            kk.cmd1.Parameters.AddWithValue("@branchname", branchname);
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            DataSet ds = new DataSet();
            ReportClass report1;
            // itemorder takes priority over smallprint. For the other two layouts,
            // Versions.ProgramVersion.groups_Separated_from_Departs swaps in the SeparatedGroups
            // variant, while the item-code layout has no such variant.
            if (itemorder)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col_SeparatedGroups();
            }
            else
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep_SeparatedGroups();
            }
            // The DataSet table names must equal the report's table names, because each
            // SetDataSource call looks the report table up by that name.
            kk.da.Fill(ds, "stockjardrpt");
            report1.Database.Tables["stockjardrpt"].SetDataSource(ds.Tables["stockjardrpt"]);
            // The groups lookup uses the same id list as the main query, so the report only
            // receives the groups that were filtered on. With no filter it receives every group.
            s = "SELECT * from groups ";
            if (groups && Departs_groups.Length != 0)
            {
               s += " where groupcode in ( ";
               foreach (int x in Departs_groups)
               {
                   s += x + ",";
               }
               s = s.Remove(s.Length - 1);
               s += ")";
            }
            // In mixed mode only the group-code part of the array (index n up to the element
            // before last) limits this table.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                for (int i=Departs_groups[Departs_groups.Length-1];i<Departs_groups.Length-1;i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // In departs mode the array holds department ids, and groups are limited to the ones
            // belonging to those departments.
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // The same command object is reused for each lookup. Its earlier parameters stay
            // attached, but these queries do not reference them.
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "groups");
            report1.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            // The departments table is filtered to match the mode the main query used.
            s = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                // In mixed mode only the first n elements, the department ids, limit this table.
                s += " where departid in ( ";
                for (int i=0;i<Departs_groups[Departs_groups.Length-1];i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // In groups mode the array holds group codes, so departments are kept only if some
            // chosen group belongs to them, through a subquery on groups.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "departs");
            report1.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
            // All three tables are attached by this point, so the report is complete when it
            // reaches the viewer.
            ReportViewerForm rep = new ReportViewerForm(report1, false);
            rep.Show();
        }



        /// <summary>
        /// Same as Stock_jard for one stock, but without the expiry split or expiry filter, so all
        /// batches of an item in a unit merge into one row.
        /// </summary>
        public static void Stock_jard_totaly(bool itemorder, string branchname,bool smallprint, int stockid, bool departs, bool groups, bool MixedDepartsGroups, params int[] Departs_groups)
        {
            con kk = new con();
            kk.cmd1.Parameters.Clear();
            if (branchname!="") branchname += "\n";
                // No expiry code or expiry date is selected, so this query returns fewer columns
                // than the expiry-aware query fills into stockjardrpt.
                string s = " SELECT jard.itemcode, jard.stockid, @branchname + stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname ";
            s += ", items.itemname ,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid FROM outstock";
            s += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            s += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
            s += " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON jard.unitid = units.unitid) ";
            // The expiry table is not joined here and the expiry code is not grouped on, so
            // quantities from different expiry codes add up together.
            s += " ) WHERE (jard.stockid = @i) GROUP BY items.itemname,jard.itemcode, jard.stockid, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid ";
            // Filters are appended to this HAVING clause, which is why each one below starts with
            // "and". groupcode and departid are grouping columns, so HAVING may test them.
            s += " having Sum(jard.q)<>0 ";
            if (groups && Departs_groups.Length != 0)
            {
                s += " and ";
                s += "  groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " and ";
                s += "  groupcode in ( ";
                // Uses the same mixed-array layout as in Stock_jard: the last element n splits
                // department ids (first n) from group codes (index n up to the element before
                // last).
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
                s += " and departid in ( ";
                for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                s += " and ";
                s += "    departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            // The stock id is bound as @i, and @branchname carries the header into each stock
            // name.
            kk.pa_int();
            kk.pa.ParameterName = "@i";
            kk.pa.Value = stockid;
            kk.cmd1.Parameters.Add(kk.pa);
            kk.cmd1.Parameters.AddWithValue("@branchname", branchname);
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            DataSet ds = new DataSet();
            ReportClass report1;
            // Report layout selection is identical to Stock_jard, so both methods feed the same
            // report classes.
            if (itemorder)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col_SeparatedGroups();
            }
            else
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep_SeparatedGroups();
            }
            
            // The main result must be loaded and attached first. The command text is then replaced
            // for the lookup queries.
            kk.da.Fill(ds, "stockjardrpt");
            report1.Database.Tables["stockjardrpt"].SetDataSource(ds.Tables["stockjardrpt"]);
            s = "SELECT * from groups ";
            if (groups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // Mixed mode limits the groups table to the group-code part of the array only.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "groups");
            report1.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            s = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // Departments are kept when one of the chosen groups belongs to them.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "departs");
            report1.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
            ReportViewerForm rep = new ReportViewerForm(report1, false);
            rep.Show();
        }

        /// <summary>
        /// Counts all stocks together, or only the stocks of branchid when it is not 0, with the
        /// same expiry and group/department options as Stock_jard.
        /// </summary>
        public static void Stock_jard_All(bool itemorder,int branchid,string branchname, bool smallprint, bool departs, bool groups, bool MixedDepartsGroups, bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            con kk = new con();
            kk.cmd1.Parameters.Clear();
            string s;
            if (branchname != "") branchname += "\n";
            // A fixed caption is always appended to the header. In this method the header replaces
            // the stock name, since rows no longer belong to one stock.
            branchname += "جرد كل المخازن";
            if (expires)
            {
                branchname += "\n";
                branchname += " الاصناف الذى تنتهى صلاحيتها حتى ";
                branchname += "\n";
                branchname += endExpiredate.Year + "/" + endExpiredate.Month + "/28";
            }
             
            // Every row gets stock id 0 and the header text as its stock name, so the report
            // treats all stocks as one.
            s = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode ,departid from ( SELECT jard.itemcode, 0 as stockid, @branchname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            if (Sale_Stock.Expiring_Items)
            {
                s += " expires.expiredate,expires.expiredate+'/28' as expiredate2 ";
            }
            else
            {
                s = s + "expires.expiredate";
            }
            s += ", items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            s += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            s += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
            s += " stocks ON jard.stockid = stocks.stockid ";
            s += "   INNER JOIN items ON jard.itemcode = items.itemcode INNER JOIN units ON jard.unitid = units.unitid  LEFT OUTER JOIN";
            s += " expires ON jard.expirecode = expires.expirecode  ";
            // branchid is an int concatenated into the text; 0 means no branch filter.
            if (branchid!=0) s+=" where stocks.branchid=" + branchid;
            // The expiry-code condition is joined with "and" when the branch WHERE was already
            // written, and with "where" otherwise.
            if (expires) s += (branchid != 0 ? " and" : " where") + " jard.expirecode<>0";
            // The stock id is not grouped on here, so an item's quantities from all matching
            // stocks add into one row per unit and expiry code.
            s +="  GROUP BY items.itemname,jard.itemcode, jard.expirecode, expires.expiredate,units.unitname, units.quantity ,items.groupcode,items.departid";
            s += " having Sum(jard.q)<>0 )  cx";
            if (expires)
            {
                // Same 28th-of-month string comparison as in Stock_jard.
                s += " where cx.expiredate2 <='" + endExpiredate.AddDays(28 - endExpiredate.Day).ToString("yyyy/MM/dd") + "'";
            }

            if (groups && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "  groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // Mixed mode here reads the same array layout: the last element n, department ids
            // first, group codes after them.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "  groupcode in ( ";
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
                s += " and departid in ( ";
                for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                if (expires)
                    s += " and ";
                else
                    s += " where";
                s += "    departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // Only @branchname is bound, because this query has no stock-id parameter.
            kk.cmd1.Parameters.AddWithValue("@branchname", branchname);
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            DataSet ds = new DataSet();
            ReportClass report1;
            if (itemorder)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col_SeparatedGroups();
            }
            else
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep_SeparatedGroups();
            }
            // The main result is loaded into stockjardrpt before the lookups replace the command
            // text.
            kk.da.Fill(ds, "stockjardrpt");
            report1.Database.Tables["stockjardrpt"].SetDataSource(ds.Tables["stockjardrpt"]);
            s = "SELECT * from groups ";
            if (groups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // The groups table gets the group-code part of the mixed array.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "groups");
            report1.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            s = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // As in the other methods, groups mode keeps only the departments that own a chosen
            // group.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "departs");
            report1.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
            ReportViewerForm rep = new ReportViewerForm(report1, false);
            rep.Show();
        }


        /// <summary>
        /// Counts all stocks, or those of branchid when it is not 0, without the expiry split,
        /// giving one row per item and unit.
        /// </summary>
        public static void Stock_jard_All_totaly(bool itemorder,int branchid,string branchname, bool smallprint, bool departs, bool groups, bool MixedDepartsGroups, params int[] Departs_groups)
        {
            con kk = new con();
            kk.cmd1.Parameters.Clear();
            if (branchname != "") branchname += "\n";
            branchname += "جرد كل المخازن";
              
                // Every row gets stock id 0 and the header as its stock name, as in
                // Stock_jard_All.
                string s = "  SELECT jard.itemcode, 0 as stockid, @branchname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname,  ";
                s += "items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
                s += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
                s += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard  ";
                s += " iNNER JOIN stocks ON jard.stockid = stocks.stockid  ";
                s += " INNER JOIN items ON jard.itemcode = items.itemcode  INNER JOIN units ON jard.unitid = units.unitid    ";
                // A non-zero branchid limits the joined stocks to that branch before grouping.
                if (branchid!=0) s+=" where stocks.branchid=" + branchid;
                // Neither stock nor expiry code is grouped on, so this is the coarsest total: one
                // row per item, unit and its group and department.
                s += " GROUP BY items.itemname,jard.itemcode, units.unitname, units.quantity ,items.groupcode,items.departid"; 
	            s += " having Sum(jard.q)<>0  "; 
                // Filters are added to the HAVING clause with "and", as in Stock_jard_totaly.
                if (groups && Departs_groups.Length != 0)
                {
                    s += " and ";
                    s += "  groupcode in ( ";
                    foreach (int x in Departs_groups)
                    {
                        s += x + ",";
                    }
                    s = s.Remove(s.Length - 1);
                    s += ")";
                }
                // Mixed array: the last element n gives department ids at indices below n and
                // group codes from n up to the element before last.
                if (MixedDepartsGroups && Departs_groups.Length != 0)
                {
                    s += " and ";
                    s += "  groupcode in ( ";
                    for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                    {
                        s += Departs_groups[i] + ",";
                    }
                    s = s.Remove(s.Length - 1);
                    s += ")";
                    s += " and departid in ( ";
                    for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                    {
                        s += Departs_groups[i] + ",";
                    }
                    s = s.Remove(s.Length - 1);
                    s += ")";
                }

                if (departs && Departs_groups.Length != 0)
                {
                    s += " and ";
                    s += "    departid in ( ";
                    foreach (int x in Departs_groups)
                    {
                        s += x + ",";
                    }
                    s = s.Remove(s.Length - 1);
                    s += ")";
                }
            // Only the header parameter is needed here.
            kk.cmd1.Parameters.AddWithValue("@branchname", branchname);
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            DataSet ds = new DataSet();
            ReportClass report1;
            if (itemorder)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep3col_SeparatedGroups();
            }
            else
            {
                report1 = new Sales_Stocks.Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    report1 = new Sales_Stocks.Reports.stocks.stockjard_rep_SeparatedGroups();
            }
            
            // Loading stockjardrpt first keeps the report's main table filled before the lookup
            // queries reuse the command.
            kk.da.Fill(ds, "stockjardrpt");
            report1.Database.Tables["stockjardrpt"].SetDataSource(ds.Tables["stockjardrpt"]);
            s = "SELECT * from groups ";
            if (groups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < Departs_groups.Length - 1; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "groups");
            report1.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            s = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // The departs table gets only the department-id part of the mixed array.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                for (int i = 0; i < Departs_groups[Departs_groups.Length - 1]; i++)
                {
                    s += Departs_groups[i] + ",";
                }
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            // Departments are kept when one of the chosen groups belongs to them.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int x in Departs_groups)
                {
                    s += x + ",";
                }
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            kk.cmd1.CommandText = s;
            kk.da.SelectCommand = kk.cmd1;
            kk.da.Fill(ds, "departs");
            report1.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
            // The finished report is passed to the viewer, with the same second argument of false
            // as the other three methods.
            ReportViewerForm rep = new ReportViewerForm(report1, false);
            rep.Show();
        }


    }
}
