using System;
using System.Collections.Generic;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Data access for items, their units (itemsunits rows: prices and barcode of one unit of one
    /// item) and their expiry batches (expires rows: batch code, date text and barcode). Every
    /// method shares the one cmd1 command, clears its parameters first and closes its reader.
    /// </summary>
    class items
    {
        con cn = new con();

        DataSet Fill(string sql)
        {
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "items");
            return ds;
        }

        /// <summary>
        /// Items for sale whose name contains txt ("" gives all), by name.
        /// </summary>
        public DataSet GetSearchedItemsDS(string txt)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@txt"; cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            return Fill("SELECT itemcode, itemname FROM items WHERE (i = 0) AND (itemname LIKE @txt) ORDER BY itemname");
        }

        /// <summary>
        /// The one item of this code, in the same columns as GetSearchedItemsDS.
        /// </summary>
        public DataSet GetSearchedItemDS(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            return Fill("SELECT itemcode, itemname FROM items WHERE (itemcode = @itemcode)");
        }

        /// <summary>
        /// Items of a group and/or a department; 0 leaves that filter out.
        /// </summary>
        public DataSet GetGroupItemsDS(int groupcode, int departid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT itemcode, itemname FROM items WHERE (i = 0)";
            if (groupcode != 0)
            {
                sql += " AND (groupcode = @groupcode)";
                cn.pa_int();
                cn.pa.ParameterName = "@groupcode"; cn.pa.Value = groupcode; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (departid != 0)
            {
                sql += " AND (departid = @departid)";
                cn.pa_int();
                cn.pa.ParameterName = "@departid"; cn.pa.Value = departid; cn.cmd1.Parameters.Add(cn.pa);
            }
            return Fill(sql + " ORDER BY itemname");
        }

        /// <summary>
        /// The item with its units in unit order. An unknown code gives an item with code 0 and no
        /// units.
        /// </summary>
        public item GetItem(int itemcode)
        {
            item it = new item();
            it.units = new itemunit[0];
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT itemcode, itemname, unitstype, dunitid, expiring FROM items WHERE (itemcode = @itemcode)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                it.itemcode = int.Parse(cn.rd["itemcode"].ToString());
                it.itemname = cn.rd["itemname"].ToString();
                int.TryParse(cn.rd["unitstype"].ToString(), out it.unitstype);
                int.TryParse(cn.rd["dunitid"].ToString(), out it.dunitid);
                bool.TryParse(cn.rd["expiring"].ToString(), out it.expiring);
            }
            cn.rd.Close();
            if (it.itemcode == 0) return it;

            cn.cmd1.CommandText = "SELECT itemsunits.unitcode, itemsunits.unitid, units.unitname, itemsunits.custprice, itemsunits.price, itemsunits.hprice, itemsunits.tprice, itemsunits.minprice, itemsunits.barcode FROM itemsunits INNER JOIN units ON itemsunits.unitid = units.unitid WHERE (itemsunits.itemcode = @itemcode) ORDER BY itemsunits.unitcode";
            cn.rd = cn.cmd1.ExecuteReader();
            List<itemunit> us = new List<itemunit>();
            while (cn.rd.Read())
            {
                itemunit u = new itemunit();
                u.unitcode = int.Parse(cn.rd["unitcode"].ToString());
                u.unitid = int.Parse(cn.rd["unitid"].ToString());
                u.unitname = cn.rd["unitname"].ToString();
                double.TryParse(cn.rd["custprice"].ToString(), out u.custprice);
                double.TryParse(cn.rd["price"].ToString(), out u.price);
                double.TryParse(cn.rd["hprice"].ToString(), out u.hprice);
                double.TryParse(cn.rd["tprice"].ToString(), out u.tprice);
                double.TryParse(cn.rd["minprice"].ToString(), out u.Minprice);
                u.barcode = cn.rd["barcode"].ToString();
                us.Add(u);
            }
            cn.rd.Close();
            it.units = us.ToArray();
            return it;
        }

        public string GetItemName(int itemcode)
        {
            return GetItem(itemcode).itemname;
        }

        /// <summary>
        /// Looks the barcode up first among the item units, then among the expiry batches. Returns
        /// the item code, or 0 when the barcode is unknown. barcode comes back as the unit id of a
        /// unit barcode ("0" otherwise), expirecode as the batch of a batch barcode (0 otherwise),
        /// and unitbarcode as the matched unit's own barcode.
        /// </summary>
        public int GetBarcodeItemCode(ref string barcode, out int expirecode, out string unitbarcode)
        {
            expirecode = 0;
            unitbarcode = "";
            int itemcode = 0;
            string code = barcode;
            barcode = "0";
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode"; cn.pa.Value = code; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT itemcode, unitid, barcode FROM itemsunits WHERE (barcode = @barcode)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                itemcode = int.Parse(cn.rd["itemcode"].ToString());
                barcode = cn.rd["unitid"].ToString();
                unitbarcode = cn.rd["barcode"].ToString();
            }
            cn.rd.Close();
            if (itemcode != 0) return itemcode;

            cn.cmd1.CommandText = "SELECT itemcode, expirecode FROM expires WHERE (barcode = @barcode)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                itemcode = int.Parse(cn.rd["itemcode"].ToString());
                expirecode = int.Parse(cn.rd["expirecode"].ToString());
            }
            cn.rd.Close();
            return itemcode;
        }

        /// <summary>
        /// The barcodes of one unit of one item.
        /// </summary>
        public string[] GetUnitbarcodes(int unitid, int itemcode)
        {
            List<string> r = new List<string>();
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@unitid"; cn.pa.Value = unitid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT barcode FROM itemsunits WHERE (unitid = @unitid) AND (itemcode = @itemcode) AND (barcode <> '')";
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
                r.Add(cn.rd["barcode"].ToString());
            cn.rd.Close();
            return r.ToArray();
        }

        /// <summary>
        /// The expiry batches of the item, oldest date first: expirecode and str_expiredate (the
        /// stored date text) of each.
        /// </summary>
        public SaleBill_Item[] GetItem_Stock_ExpireDates(int itemcode)
        {
            List<SaleBill_Item> r = new List<SaleBill_Item>();
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT expirecode, expiredate FROM expires WHERE (itemcode = @itemcode) ORDER BY expiredate";
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                SaleBill_Item x = new SaleBill_Item();
                x.expirecode = int.Parse(cn.rd["expirecode"].ToString());
                x.str_expiredate = cn.rd["expiredate"].ToString();
                r.Add(x);
            }
            cn.rd.Close();
            return r.ToArray();
        }

        public string GetExpirebarcode(int expirecode)
        {
            return ExpireField(expirecode, "barcode");
        }

        public string GetExpireDate(int expirecode)
        {
            return ExpireField(expirecode, "expiredate");
        }

        /// <summary>
        /// The item of an expiry batch, 0 for an unknown batch.
        /// </summary>
        public int Get_Itemcode(int expirecode)
        {
            int r = 0;
            int.TryParse(ExpireField(expirecode, "itemcode"), out r);
            return r;
        }

        string ExpireField(int expirecode, string field)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode"; cn.pa.Value = expirecode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT " + field + " FROM expires WHERE (expirecode = @expirecode)";
            object o = cn.cmd1.ExecuteScalar();
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// The batch of this item with this date text, 0 when there is none.
        /// </summary>
        public int GetExpireCode(int itemcode, string expiredate)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expiredate"; cn.pa.Value = expiredate ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT expirecode FROM expires WHERE (itemcode = @itemcode) AND (expiredate = @expiredate)";
            object o = cn.cmd1.ExecuteScalar();
            int r = 0;
            if (o != null) int.TryParse(o.ToString(), out r);
            return r;
        }

        /// <summary>
        /// As GetExpireCode, but a date the item has no batch for is added as a new batch first.
        /// </summary>
        public int GetSetExpireCode(int itemcode, string expiredate)
        {
            int r = GetExpireCode(itemcode, expiredate);
            if (r != 0) return r;
            cn.cmd1.CommandText = "INSERT INTO expires (itemcode, expiredate, barcode) VALUES (@itemcode, @expiredate, '')";
            cn.cmd1.ExecuteNonQuery();
            return GetExpireCode(itemcode, expiredate);
        }

        /// <summary>
        /// Records the cost of one base unit of the item in the branch (itemsnetprice), from a bill
        /// line: its price divided by the unit's quantity.
        /// </summary>
        public void setnetprice(BillItem x, int branchid)
        {
            units u = new units();
            double q = u.GetUnitQ(x.unitid);
            double netprice = q == 0 ? x.price : x.price / q;
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = x.itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@netprice"; cn.pa.Value = netprice; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "DELETE FROM itemsnetprice WHERE (itemcode = @itemcode) AND (branchid = @branchid)";
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.CommandText = "INSERT INTO itemsnetprice (itemcode, branchid, netprice) VALUES (@itemcode, @branchid, @netprice)";
            cn.cmd1.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// A line of a stock bill as industry builds it: item, unit, quantity and price.
    /// </summary>
    public struct BillItem
    {
        public int itemcode;
        public int unitid;
        public double quantity;
        public double price;
    }

    /// <summary>
    /// A unit row: quantity is the count of base units it holds, classid its unitstypes kind.
    /// </summary>
    public struct unit
    {
        public string unitname;
        public double quantity;
        public int classid;
    }

    /// <summary>
    /// Data access for units.
    /// </summary>
    class units
    {
        /// <summary>
        /// Labels of the unitstypes kinds, by their value (none, count, weight, length, area).
        /// </summary>
        public static string[] unitstypes = { "", "عدد", "وزن", "طول", "مساحة" };

        con cn = new con();

        /// <summary>
        /// The unit; an unknown id gives an empty unit (quantity 0, classid 0).
        /// </summary>
        public unit getunit(int unitid)
        {
            unit u = new unit();
            u.unitname = "";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@unitid"; cn.pa.Value = unitid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT unitname, quantity, classid FROM units WHERE (unitid = @unitid)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                u.unitname = cn.rd["unitname"].ToString();
                double.TryParse(cn.rd["quantity"].ToString(), out u.quantity);
                int.TryParse(cn.rd["classid"].ToString(), out u.classid);
            }
            cn.rd.Close();
            return u;
        }

        public double GetUnitQ(int unitid)
        {
            return getunit(unitid).quantity;
        }
    }

    /// <summary>
    /// Data access for item groups.
    /// </summary>
    class groups
    {
        con cn = new con();

        public group[] GetGroups()
        {
            cn.cmd1.Parameters.Clear();
            return Read("SELECT groups.groupcode, groups.groupname, groups.departid, departs.departname, groups.i FROM groups LEFT OUTER JOIN departs ON groups.departid = departs.departid WHERE (groups.i = 0) ORDER BY groups.groupname");
        }

        public group[] GetDepartGroups(int departid)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@departid"; cn.pa.Value = departid; cn.cmd1.Parameters.Add(cn.pa);
            return Read("SELECT groups.groupcode, groups.groupname, groups.departid, departs.departname, groups.i FROM groups LEFT OUTER JOIN departs ON groups.departid = departs.departid WHERE (groups.i = 0) AND (groups.departid = @departid) ORDER BY groups.groupname");
        }

        group[] Read(string sql)
        {
            List<group> r = new List<group>();
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                group g = new group();
                g.groupcode = int.Parse(cn.rd["groupcode"].ToString());
                g.groupname = cn.rd["groupname"].ToString();
                int.TryParse(cn.rd["departid"].ToString(), out g.departid);
                g.departname = cn.rd["departname"].ToString();
                bool.TryParse(cn.rd["i"].ToString(), out g.i);
                r.Add(g);
            }
            cn.rd.Close();
            return r.ToArray();
        }
    }

    /// <summary>
    /// Data access for departments.
    /// </summary>
    class departs
    {
        con cn = new con();

        public Department[] GetDeparts()
        {
            List<Department> r = new List<Department>();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT departid, departname, notes, i FROM departs WHERE (i = 0) ORDER BY departname";
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Department d = new Department();
                d.departid = int.Parse(cn.rd["departid"].ToString());
                d.departname = cn.rd["departname"].ToString();
                d.notes = cn.rd["notes"].ToString();
                bool.TryParse(cn.rd["i"].ToString(), out d.i);
                r.Add(d);
            }
            cn.rd.Close();
            return r.ToArray();
        }
    }

    /// <summary>
    /// The company data printed on stickers and bills (companyinfo, one row).
    /// </summary>
    class setsinfo
    {
        con cn = new con();

        public companyinfo getinfo()
        {
            companyinfo c = new companyinfo();
            c.companyname = "";
            c.tel1 = "";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT TOP 1 companyname, tel1, tel2, tel3, site, taxRecord FROM companyinfo";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                c.companyname = cn.rd["companyname"].ToString();
                c.tel1 = cn.rd["tel1"].ToString();
                c.tel2 = cn.rd["tel2"].ToString();
                c.tel3 = cn.rd["tel3"].ToString();
                c.site = cn.rd["site"].ToString();
                c.taxRecord = cn.rd["taxRecord"].ToString();
            }
            cn.rd.Close();
            return c;
        }
    }
}
