/*
 * Reads and reports supplier account movements in the suppliersaccounts table and the purchase
 * lines linked to them. Every method works through one shared con object: it clears cmd1's
 * parameters, builds the SQL text, adds values through cn.pa, and then either reads with cn.rd or
 * fills a DataSet through cn.da. Because cmd1 and rd are reused, the reader-based methods close rd
 * before returning so that the next call can run a command again. printAcc chains several of these
 * queries to feed a Crystal report and shows it in a viewer form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Sales_Stocks
{
    class suppaccs
    {
        /// <summary>
        /// Shared helper whose cmd1, pa, rd and da are used by every method, so calls on one
        /// suppaccs instance must run one at a time.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns true when at least one suppliersaccounts row has this orderid; HasRows reflects
        /// the whole result, so the preceding Read only advances the reader.
        /// </summary>
        public bool A_orderid(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string st = "select * from suppliersaccounts where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            cn.rd.Close();

            return x;
        }

        /// <summary>
        /// Collects every reverseno whose reversebillno equals billno into one display string, or
        /// returns an empty string when there is none.
        /// </summary>
        public string GetBillReverseNos(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string q1 = "select reverseno from suppliersaccounts where  reversebillno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q1;
            cn.rd = cn.cmd1.ExecuteReader();
            string s = "";
            while (cn.rd.Read())
            {
                // Each value is appended as " value ,", so the string always ends in a comma that
                // is removed below.
                s = s + " " + cn.rd[0].ToString() + " ,";

            }
            cn.rd.Close();
            // For reversenos 5 and 7, s is " 5 , 7 ," and the trimmed result is " 5 , 7 ".
            if (s != "")
                return s.Remove(s.Length - 1);
            else
                return s;
        }

        /// <summary>
        /// Lists a supplier's account entries with their process name, newest orderid first and
        /// then newest edate, limited to str..end (inclusive) only when peroid is true.
        /// </summary>
        public DataSet GetSuppAcc_Peroid(int x, DateTime str, DateTime end,bool peroid)
        {
            
            DataSet data = new DataSet();

            string q = "SELECT suppliersaccounts.orderid, suppliersaccounts.processid, suppliersaccounts.edate, processes.process ";
            q += " FROM (suppliersaccounts INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            q += " where suppliersaccounts.supplierid=@suppid ";
            // The date filter text and its two parameters are both added only when peroid is true,
            // so the placeholders and the parameters always match.
            if (peroid)
            {
                q +=" and suppliersaccounts.edate between @d1 and @d2 ";
            }
            q+=" ORDER BY suppliersaccounts.orderid desc,suppliersaccounts.edate desc";
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = q;
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // Fill with no table name puts the rows in the DataSet's default first table.
            cn.da.Fill(data);
            return data;
        }


        /// <summary>
        /// Gives a supplier's balance before str and up to end, each split into a credit part and a
        /// debit part, with at most one of the two nonzero.
        /// </summary>
        public void GetSuppStr_val(int suppid, DateTime str, DateTime end, out double str_credit, out double str_debit,out double endcredit,out double end_debit)
        {
            // minb sums credit minus debit over rows dated before @d1, and rows with processid 0
            // are counted whatever their date.
            string q = "SELECT round( (SELECT SUM(credit) - SUM(debit) AS z FROM suppliersaccounts AS od WHERE(supplierid = custse.suppid AND edate < @d1) or (supplierid = custse.suppid and processid=0)) ,2) AS minb,";
            // maxb uses the same rule but includes rows up to and including @d2.
            q += " round((SELECT SUM(credit) - SUM(debit) AS z FROM suppliersaccounts AS od WHERE (supplierid = custse.suppid AND edate <=@d2) or (supplierid = custse.suppid and processid=0)),2) AS maxb"; 
            // The outer query yields no row when the supplier id does not exist, and in that case
            // both balances stay 0.
            q += " FROM (select * from suppliers where suppliers.suppid=@suppid)custse   ";
            cn.cmd1.Parameters.Clear();          
            cn.cmd1.CommandText = q;
           
                cn.pa_int();
                cn.pa.ParameterName = "@suppid";
                cn.pa.Value = suppid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            
            cn.rd = cn.cmd1.ExecuteReader();
            double strdata = 0, enddata = 0;
            cn.rd.Read();
            // SUM over no matching rows yields NULL, whose text is empty, so TryParse fails and
            // the balance stays 0.
            if (cn.rd.HasRows)
            {
                double.TryParse(cn.rd["minb"].ToString(), out strdata);
              double.TryParse(cn.rd["maxb"].ToString(), out enddata);
            }
            cn.rd.Close();



            // A positive net is reported as credit and a negative one as debit, both as positive
            // magnitudes: minb -150.5 gives str_debit 150.5 and str_credit 0.
            if (strdata == 0)
            {
                str_credit = 0;
                str_debit = 0;
            }
            else
                if (strdata > 0)
                {

                    str_credit = Math.Abs(strdata);
                    str_debit = 0;
                }
                else
                {

                    str_debit = Math.Abs(strdata);
                    str_credit = 0;
                }
            // The end balance is split the same way; every branch assigns both out values, as C#
            // requires.
            if (enddata == 0)
            {
                endcredit = 0;
                end_debit = 0;
            }
            else
                if (enddata > 0)
                {
                    endcredit = Math.Abs(enddata);
                    end_debit = 0;
                }
                else
                {
                    end_debit = Math.Abs(enddata);
                    endcredit = 0;
                }



        }

        /// <summary>
        /// Returns the received lines (inquantity) of one purchase order together with their item,
        /// unit and stock names and their expiry date.
        /// </summary>
        public DataSet GetPurchaseItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            // sumi is inquantity times price times (1 - discount/100).
            string q = "SELECT purchases.itemcode, purchases.unitid, items.itemname, purchases.inquantity AS quantity, units.unitname, purchases.price, purchases.discount,purchases.inquantity *purchases.price*(1-( purchases.discount/100))as sumi, stocks.stockname, ";
            q += " purchases.netprice, purchases.stockid,  purchases.expirecode ,expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN units ON";
            // The expires table is left-joined, so lines without an expirecode are still returned
            // with a null expiredate; the inner joins drop lines whose item, unit or stock row is
            // missing.
            q += " purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet data = new DataSet();
            cn.da.Fill(data);
            return data;
        }
        /// <summary>
        /// Same lookup as GetPurchaseItems, but the quantity and sumi come from outquantity, the
        /// returned amount on each line.
        /// </summary>
        public DataSet GetPurchaseRetrunItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT purchases.itemcode, purchases.unitid, items.itemname, purchases.outquantity AS quantity, units.unitname, purchases.price, purchases.discount,purchases.outquantity *purchases.price*(1-( purchases.discount/100))as sumi, stocks.stockname, ";
            q += " purchases.stockid, purchases.netprice, purchases.expirecode, expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN ";
            q += " units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet data = new DataSet();
            cn.da.Fill(data);
            return data;
        }

        /// <summary>
        /// Loads the first suppliersaccounts row for orderid into a SuppProcess.
        /// </summary>
        public SuppProcess GetAcc(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "select * from suppliersaccounts where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            SuppProcess aa = new SuppProcess();
            // If no row exists, or a read column is null, the indexer or a Parse call throws; the
            // finally block still closes rd so the shared command stays usable.
            try
            {
            cn.rd.Read();
            aa.orderid = int.Parse(cn.rd["orderid"].ToString());
            aa.suppid = int.Parse(cn.rd["supplierid"].ToString());
            aa.edate = DateTime.Parse(cn.rd["edate"].ToString());
            aa.processid = int.Parse(cn.rd["processid"].ToString());

            // Processno is taken from the column that matches the process type: billno for 1,
            // reverseno for 2, checkno for 11 or 12.
            if (aa.processid == 1)//for bill
            {
                aa.Processno = int.Parse(cn.rd["Billno"].ToString());
            }
            else
                if (aa.processid == 2)//for bill return
                {
                    aa.Processno = int.Parse(cn.rd["reverseno"].ToString());

                }
                else
                    if (aa.processid == 11 || aa.processid == 12)//for check
                    {
                        aa.Processno = int.Parse(cn.rd["checkno"].ToString());

                    }
                    else
                    {
                        // Any other processid uses the orderid itself as its number.
                        aa.Processno = aa.orderid;
                    }
            aa.notes = cn.rd["notes"].ToString();
            aa.substracted = double.Parse(cn.rd["substracted"].ToString());
            aa.added = double.Parse(cn.rd["added"].ToString());
            aa.credit = double.Parse(cn.rd["credit"].ToString());
            aa.reversebillno = int.Parse(cn.rd["reversebillno"].ToString());
            aa.debit = double.Parse(cn.rd["debit"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return aa;
        }
        /// <summary>
        /// Returns who touched an order and when: rows logged in suppsdatalogs followed by the
        /// creating entry in suppliersaccounts itself, each with employee and station names.
        /// </summary>
        public DataSet GetLog(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT suppsdatalogs.OrderDate, suppsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((suppsdatalogs INNER JOIN ";
            // UNION ALL keeps duplicates, so identical log entries each appear.
            q += " employees ON suppsdatalogs.EmpID = employees.empid) INNER JOIN stations ON suppsdatalogs.stationid = stations.stationid) WHERE (suppsdatalogs.orderid = @orderid) UNION ALL ";
            q += " SELECT suppliersaccounts.OrderDate, suppliersaccounts.OrderTime, employees_1.empname, stations.stationname FROM ((suppliersaccounts INNER JOIN ";
            q += " employees employees_1 ON suppliersaccounts.EmpID = employees_1.empid) INNER JOIN stations ON suppliersaccounts.stationid = stations.stationid) WHERE (suppliersaccounts.orderid = @orderid2)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            // The second half of the union uses its own placeholder, so the same orderid is added
            // a second time under @orderid2.
            cn.pa_int();
            cn.pa.ParameterName = "@orderid2";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet data = new DataSet();
            cn.da.Fill(data);
            return data;
        }

        /// <summary>
        /// Builds and shows a supplier statement report from three named tables: agentacc
        /// (movements), agentdata (name, opening balance and period caption) and agentbills
        /// (purchase lines).
        /// </summary>
        public void printAcc(int suppid, DateTime str, DateTime end, bool peroid, bool detailed)
        {
          
            cn.cmd1.Parameters.Clear();
            string q = " SELECT suppliersaccounts.edate, processes.process, suppliersaccounts.checkno, suppliersaccounts.billno, suppliersaccounts.reverseno, suppliersaccounts.orderid, ";
            q += "  suppliersaccounts.credit, suppliersaccounts.debit, suppliersaccounts.notes, processes.proessid,suppliersaccounts.substracted,suppliersaccounts.added ";
            q += " FROM (suppliersaccounts INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) where suppliersaccounts.supplierid=@suppid";
            // Rows with processid 0 are left out of the movement list; they enter only the opening
            // balance below.
            q += " and suppliersaccounts.processid <>0";
            if (peroid)
            {
                q += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = suppid;
            cn.cmd1.Parameters.Add(cn.pa);

            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            CrystalDecisions.CrystalReports.Engine.ReportClass report;
            // detailed chooses the agentacc3 layout and also decides below whether agentbills is
            // filled for this supplier.
            if (detailed)
                report = new Sales_Stocks.Reports.Summary_reports.agentacc3();
            else
                report = new Sales_Stocks.Reports.Summary_reports.agentacc();

            DataSet data = new DataSet();

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            // The table names given to Fill must match the report's table names, since
            // SetDataSource looks them up by name.
            cn.da.Fill(data, "agentacc");
            report.Database.Tables["agentacc"].SetDataSource(data.Tables["agentacc"]);

            double val_credit = 0, val_debit = 0;
            #region str_acc
            // For a period, the opening balance is the net of rows before str plus every processid
            // 0 row, as in GetSuppStr_val.
            if (peroid)
            {
                cn.cmd1.Parameters.Clear();
                // Parameters were cleared above, so @suppid and @d1 are added again for this
                // query.
                q = "SELECT  round(SUM(credit) - SUM(debit),2) AS minb FROM suppliersaccounts AS od WHERE (supplierid =@suppid AND edate < @d1 ) or (supplierid =@suppid AND processid=0)";
                cn.cmd1.CommandText = q;

                cn.pa_int();
                cn.pa.ParameterName = "@suppid";
                cn.pa.Value = suppid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);




                cn.rd = cn.cmd1.ExecuteReader();
                double minb = 0;
                cn.rd.Read();
                if (cn.rd.HasRows)
                {
                    double.TryParse(cn.rd["minb"].ToString(), out minb);
                }
                cn.rd.Close();

                if (minb == 0)
                {
                    val_credit = 0;
                    val_debit = 0;
                }
                else
                    if (minb > 0)
                    {
                        val_credit = minb;
                        val_debit = 0;
                    }
                    else
                        if (minb < 0)
                        {
                            val_debit = minb;
                            val_credit = 0;
                        }
            }
            else
            {
                // Without a period, the credit and debit that supp_str_end_acc leaves on s become
                // the opening values.
                supplier s = new supplier();
                s.suppid = suppid;
                suppliers x = new suppliers();
                x.supp_str_end_acc(ref s);
                val_credit = s.credit;
                val_debit = s.debit;
            }
            #endregion

            cn.cmd1.Parameters.Clear();
            // The opening credit and debit are placed in the SQL text as string literals, so
            // agentdata returns them as constant text columns next to suppname.
            q = "SELECT suppname, '" + val_credit + "' AS precredit, '" + val_debit + "' AS predebit ,'";
            if (peroid)
            {
                // The period caption writes each date as Year/Month/Day without zero padding, and
                // stays empty when peroid is false.
                q += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            q += "' as peroid FROM suppliers WHERE (suppid = @suppid)";

            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = suppid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(data, "agentdata");
            report.Database.Tables["agentdata"].SetDataSource(data.Tables["agentdata"]);


            cn.cmd1.Parameters.Clear();
            q = "SELECT items.itemname, convert(varchar,  purchases.inquantity)  AS quantity,convert(varchar, purchases.outquantity )  AS quantity2, units.unitname, purchases.price, purchases.discount, (purchases.inquantity*purchases.price)*(1-purchases.discount/100) AS sumi, stocks.stockname, purchases.netprice, expires.expiredate, suppliersaccounts.orderid "; 
            q+="  ,(purchases.outquantity*purchases.price)*(1-purchases.discount/100) AS sumii ";
            q+=" FROM suppliersaccounts INNER JOIN ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT JOIN expires ON purchases.expirecode = expires.expirecode) "; 
            // The purchase lines are tied to the supplier through the account row sharing their
            // orderid.
            q+=" ON suppliersaccounts.orderid = purchases.orderid  where suppliersaccounts.supplierid=";
            if(detailed)
            {
                q+="@suppid";
                cn.pa_int();
                cn.pa.ParameterName = "@suppid";
                cn.pa.Value = suppid;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                // With detailed false, only rows with supplierid -1 are matched, so agentbills is
                // filled only with those lines while still giving the report its columns.
                q+="-1";
            }
             if (peroid)
            {
                q += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            // All three tables go into the same DataSet, each under its own name.
            cn.da.Fill(data, "agentbills");
            report.Database.Tables["agentbills"].SetDataSource(data.Tables["agentbills"]);

            // The viewer is opened with Show rather than ShowDialog, so printAcc returns while the
            // report stays open.
            ReportViewerForm gg = new ReportViewerForm(report, false, new string[0]);
            gg.Show();
        }

    }
}
