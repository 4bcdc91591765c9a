using System;
using System.Collections.Generic;

namespace Sales_Stocks
{
    /// <summary>
    /// A branch (branchs row).
    /// </summary>
    public struct Branch
    {
        public int Branchid;
        public string Branchtname;
    }

    /// <summary>
    /// Data access for branches.
    /// </summary>
    class barnchs
    {
        con cn = new con();

        /// <summary>
        /// All branches by id.
        /// </summary>
        public Branch[] GetAllBranchs()
        {
            List<Branch> r = new List<Branch>();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT branchid, branchname FROM branchs ORDER BY branchid";
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Branch b = new Branch();
                b.Branchid = int.Parse(cn.rd["branchid"].ToString());
                b.Branchtname = cn.rd["branchname"].ToString();
                r.Add(b);
            }
            cn.rd.Close();
            return r.ToArray();
        }

        /// <summary>
        /// The branch with this id; an unknown id gives a branch with id 0 and an empty name.
        /// </summary>
        public Branch GetBranch(int branchid)
        {
            Branch b = new Branch();
            b.Branchtname = "";
            foreach (Branch x in GetAllBranchs())
                if (x.Branchid == branchid) b = x;
            return b;
        }
    }

    /// <summary>
    /// A receipt printer of the stations (cashierprinters row): PrinterDevice is the Windows
    /// printer name.
    /// </summary>
    public struct CashierPrinter
    {
        public string PrinterDevice;
    }

    /// <summary>
    /// Data access for receipt printers.
    /// </summary>
    class CashierPrinters
    {
        con cn = new con();

        /// <summary>
        /// The printer with this code; an unknown code gives an empty device name, which the
        /// callers read as "use the default printer".
        /// </summary>
        public CashierPrinter GetCashierPrinter(int printercode)
        {
            CashierPrinter p = new CashierPrinter();
            p.PrinterDevice = "";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@printercode"; cn.pa.Value = printercode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT printerdevice FROM cashierprinters WHERE (printercode = @printercode)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                p.PrinterDevice = cn.rd["printerdevice"].ToString();
            }
            cn.rd.Close();
            return p;
        }
    }

    /// <summary>
    /// Which receipt printer each kitchen of a branch prints to (kitchensprinters).
    /// </summary>
    class kitchensPrinters
    {
        con cn = new con();

        /// <summary>
        /// The printer device of the kitchen in the branch, "" when none is set.
        /// </summary>
        public string GetKitchenPrinterNotifictions(int kitchenid, int branchid)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid"; cn.pa.Value = kitchenid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT cashierprinters.printerdevice FROM kitchensprinters INNER JOIN cashierprinters ON kitchensprinters.printercode = cashierprinters.printercode WHERE (kitchensprinters.kitchenid = @kitchenid) AND (kitchensprinters.branchid = @branchid)";
            object o = cn.cmd1.ExecuteScalar();
            return o == null ? "" : o.ToString();
        }
    }

    /// <summary>
    /// Which kitchen prepares each item (kitchenitems).
    /// </summary>
    class kitchen_items
    {
        con cn = new con();

        /// <summary>
        /// The kitchen of the item of this compound (compoundsdata row), 0 for none.
        /// </summary>
        public int ItsKitchenID(int compoundid)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT kitchenitems.kitchenid FROM kitchenitems INNER JOIN compoundsdata ON compoundsdata.itemcode = kitchenitems.itemcode WHERE (compoundsdata.compoundid = @compoundid)";
            object o = cn.cmd1.ExecuteScalar();
            int r = 0;
            if (o != null) int.TryParse(o.ToString(), out r);
            return r;
        }
    }

    /// <summary>
    /// Customer accounts.
    /// </summary>
    class custaccs
    {
        con cn = new con();

        /// <summary>
        /// The numbers of the return bills that reverse this bill, as suppaccs.GetBillReverseNos
        /// gives them for suppliers: each preceded by a space and followed by " ,", the last comma
        /// removed; "" when there are none.
        /// </summary>
        public string GetBillReverseNos(int billno)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@billno"; cn.pa.Value = billno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "select reverseno from orders where reversebillno=@billno and reverseno > 0";
            cn.rd = cn.cmd1.ExecuteReader();
            string s = "";
            while (cn.rd.Read())
                s = s + " " + cn.rd[0].ToString() + " ,";
            cn.rd.Close();
            if (s != "")
                return s.Remove(s.Length - 1);
            return s;
        }
    }

    /// <summary>
    /// Restaurant sections.
    /// </summary>
    class sections
    {
        con cn = new con();

        /// <summary>
        /// The section with this id; an unknown id gives a section with no service percent.
        /// </summary>
        public section GetSection(int sectionid)
        {
            section s = new section();
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@sectionid"; cn.pa.Value = sectionid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT sectionid, sectionname, servicepercent, branchid, notes, i FROM sections WHERE (sectionid = @sectionid)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                s.sectionid = int.Parse(cn.rd["sectionid"].ToString());
                s.sectionname = cn.rd["sectionname"].ToString();
                double.TryParse(cn.rd["servicepercent"].ToString(), out s.servicepercent);
                int.TryParse(cn.rd["branchid"].ToString(), out s.branchid);
                s.notes = cn.rd["notes"].ToString();
                bool.TryParse(cn.rd["i"].ToString(), out s.i);
            }
            cn.rd.Close();
            return s;
        }
    }

    /// <summary>
    /// Restaurant tables.
    /// </summary>
    class tables
    {
        con cn = new con();

        /// <summary>
        /// The table with this id; an unknown id gives a table of section 0.
        /// </summary>
        public table GetTable(int tableid)
        {
            table t = new table();
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@tableid"; cn.pa.Value = tableid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT tableid, tablename, sectionid, chairs, i FROM tables WHERE (tableid = @tableid)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                t.tableid = int.Parse(cn.rd["tableid"].ToString());
                t.tablename = cn.rd["tablename"].ToString();
                int.TryParse(cn.rd["sectionid"].ToString(), out t.sectionid);
                int.TryParse(cn.rd["chairs"].ToString(), out t.chairs);
                bool.TryParse(cn.rd["i"].ToString(), out t.i);
            }
            cn.rd.Close();
            return t;
        }
    }
}
