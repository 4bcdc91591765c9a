/*
 * Reads and toggles per-branch item availability and records each toggle in a log table. An item
 * counts as unavailable in a branch exactly when itemsavailablity holds a row for that itemcode
 * and branchid; no row means available. The list and check methods read that marker,
 * SetUnAvaliable inserts it and SetAvaliable deletes it. Both setters then append a log row
 * stamped with the current employee and station. Every method works through the single cn field
 * and its cmd1, clearing the parameters first.
 */
using System;

namespace Sales_Stocks
{
    class unavaliableitems
    {
        /// <summary>
        /// One instance per unavaliableitems object, and every method below reuses its cmd1, so
        /// parameters left from one call are cleared at the start of the next.
        /// </summary>
        con cn=new con();

        public item[] GetGroupCahierItemsAvaliablity(int groupcode, int branchid)
        {
            item[] items = new item[0];
            cn.cmd1.Parameters.Clear();
            // The branch condition sits in the ON clause of the LEFT JOIN, so items with no marker
            // row for this branch still appear, with NULL marker columns. The CASE then yields
            // 'false' for a marked item and 'true' otherwise, because a NULL comparison falls to
            // ELSE; bool.Parse later reads that text.
            string query = "SELECT items.itemcode, items.itemname, CASE WHEN itemsavailablity.itemcode>0 THEN 'false' ELSE 'true' END as avl ";
            query +=" FROM (items left JOIN itemsavailablity ON items.itemcode = itemsavailablity.itemcode and itemsavailablity.branchid=@branchid) ";
            query+=" WHERE (items.sales = @s) AND (items.i = @i)and (items.groupcode=@x) ORDER BY items.itemname ";
            //parameter

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@s"; cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);

             cn.pa_int();
            cn.pa.ParameterName = "@x"; cn.pa.Value = groupcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;           
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {

                // The result grows by one element per row, so no rows gives an empty array, not
                // null.
                int index = items.Length;
                Array.Resize(ref items, index + 1);
                items[index].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                items[index].itemname = cn.rd["itemname"].ToString();
                items[index].available = bool.Parse(cn.rd["avl"].ToString());
            }
            // Closed before returning because the next call reuses the same cmd1.
            cn.rd.Close();
            return items;
        }

        /// <summary>
        /// Same query and mapping as GetGroupCahierItemsAvaliablity, but filters by name instead of
        /// group.
        /// </summary>
        public item[] SearchCahierItemsAvaliablity(string txt, int branchid)
        {
            item[] items = new item[0];
            cn.cmd1.Parameters.Clear();
             string query = "SELECT items.itemcode, items.itemname, CASE WHEN itemsavailablity.itemcode>0 THEN 'false' ELSE 'true' END as avl ";
             query += " FROM (items left JOIN itemsavailablity ON items.itemcode = itemsavailablity.itemcode and itemsavailablity.branchid=@branchid) ";
             query += " WHERE (items.sales = @s) AND (items.i = @i)and (itemname like @txt)  ORDER BY items.itemname ";
            //parameter

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@s"; cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            // Wrapped in % on both sides for a contains match: txt "tea" becomes "%tea%" and
            // matches "green tea". An empty txt gives "%%", which matches every name that passes
            // the other filters. A % or _ typed in txt also acts as a wildcard.
            cn.pa.ParameterName = "@txt"; cn.pa.Value ="%"+ txt+"%";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query ;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {

                int index = items.Length;
                Array.Resize(ref items, index + 1);
                items[index].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                items[index].itemname = cn.rd["itemname"].ToString();
                items[index].available = bool.Parse(cn.rd["avl"].ToString());
            }
            cn.rd.Close();
            return items;
        }

        /// <summary>
        /// Removes every marker row for the pair, then logs the change with the literal note for
        /// available. The log row is written even when no marker existed, because the delete's
        /// affected-row count is not checked.
        /// </summary>
        public void SetAvaliable(int itemcode,int brachid)
        {
            string query = "delete from itemsavailablity where itemcode=@itemcode and branchid=@branchid";
            cn.cmd1.Parameters.Clear();

            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            query = "insert into itemsavailablitylogs (itemcode,branchid,empid,stationid,notes) values (@itemcode,@branchid,@empid,@stationid,'متاح')";
            //parameter
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            // Employee and station come from static values read at call time, not from arguments.
            cn.pa.ParameterName = "@empid"; cn.pa.Value =users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value =Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
             
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
        }
       
        /// <summary>
        /// Inserts a marker row and logs it. Nothing here checks for an existing row, and
        /// SetAvaliable's delete removes all rows for the pair together.
        /// </summary>
        public void SetUnAvaliable(int itemcode, int brachid)
        {
            string query = "insert into itemsavailablity (itemcode, branchid) values (@itemcode,@branchid)";
            cn.cmd1.Parameters.Clear();

            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            query = "insert into itemsavailablitylogs (itemcode,branchid,empid,stationid,notes) values (@itemcode,@branchid,@empid,@stationid,'غير متاح')";
            //parameter
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
             
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true when no marker row exists for the pair. HasRows reports whether the query
        /// produced any row, so an existing marker makes the result false.
        /// </summary>
        public bool IsAvaliable(int itemcode, int brachid)
        {
            string query ="select * from itemsavailablity where itemcode=@itemcode and branchid=@branchid";
            cn.cmd1.Parameters.Clear();

            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool hr = cn.rd.HasRows;
            cn.rd.Close();
            return !hr;
        }

        /// <summary>
        /// Returns the toggle history for one item in one branch, ordered by itemsavailablecode.
        /// The inner joins drop log rows whose EmpID or stationid has no match in employees or
        /// stations.
        /// </summary>
        public System.Data.DataSet GetLog(int itemcode, int brachid)
        {
            cn.cmd1.Parameters.Clear();
            string query ="SELECT itemsavailablitylogs.notes,itemsavailablitylogs.OrderDate, itemsavailablitylogs.OrderTime, employees.empname, stations.stationname FROM ((itemsavailablitylogs INNER JOIN ";
                   query += " employees ON itemsavailablitylogs.EmpID = employees.empid) INNER JOIN stations ON itemsavailablitylogs.stationid = stations.stationid)";
                   query += "WHERE itemcode=@itemcode and itemsavailablitylogs.branchid=@branchid ORDER BY itemsavailablecode";

            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;
        }


    }
}
