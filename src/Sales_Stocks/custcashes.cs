/*
 * Records customer cash receipts and payments as rows in the orders table, keyed by a check
 * number, and prints a receipt for each one. Send_Check is the entry point: a zero Processno
 * inserts a new row through AddCheck, which takes the next check number, reads back the new
 * orderid and then re-checks the number for duplicates; a nonzero Processno updates the row by
 * check number and logs the edit. Bills are processid 3 rows, and payments against them are
 * processid 4 or 13 rows linked by checkbillno or reversebillno, so an outstanding amount is the
 * bill's debit minus its linked credits. Every method shares one con object with its command,
 * parameter and reader, so calls run one after another, and each clears the parameters and closes
 * the reader before the next query.
 */
using System;
using System.Linq;
using System.Data;
using Sales_Stocks;
using Sales_Stocks.Reports;

namespace Sales_Stocks
{
    class custcashes
    {
        /// <summary>
        /// Single connection helper shared by every method here. All queries reuse cn.cmd1, the
        /// cn.pa parameter slot and cn.rd, which is why each method clears Parameters first and
        /// closes the reader before issuing another command.
        /// </summary>
        con cn = new con();
        //-----get available check no---------------//
        public int NewCheckNo()
        {
            // The next check number is the highest checkno in orders plus one, across all
            // stations. On an empty table max returns null, the string is empty, TryParse leaves r
            // at 0, and the result is 1. Two stations calling this at the same moment can get the
            // same number, which Validcheckno later settles.
            cn.cmd1.Parameters.Clear();
            string xx = "select max(checkno) from orders";
            cn.cmd1.CommandText = xx;
            xx = cn.cmd1.ExecuteScalar().ToString();
            int r = 0; int.TryParse(xx, out r);
            r++;
            return r;

        }
        //--------------------getmaxorderid-----------------//
        int MaxOrderkNo()
        {
            // Reads back the orderid of the row just inserted by AddCheck by taking the highest
            // orderid for this station, so it relies on no other insert from the same station
            // landing in between.
            cn.cmd1.Parameters.Clear();
            string xx = "select max(orderid) from orders where stationid=@stationid";
            cn.cmd1.CommandText = xx;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            xx = cn.cmd1.ExecuteScalar().ToString();
            int r = 0; int.TryParse(xx, out r);
            return r;

        }
        //--------------------check during save---------------//
        int Validcheckno(int orderid, int checkno)
        {
            // Returns a check number that no other order uses. If a row other than orderid already
            // holds checkno, this row gets a fresh NewCheckNo and the test repeats, so the loop
            // ends once the number is unique.
            cn.cmd1.Parameters.Clear();
            string xx = "select * from orders where checkno=@checkno and orderid <>@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = checkno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reports whether the query matched any row, which is all this test needs.
            bool hasR = cn.rd.HasRows;
            cn.rd.Close();

            if (hasR)//------------double record---------------//
            {
                cn.cmd1.Parameters.Clear();
                xx = "update orders set checkno=@checkno where orderid=@orderid";
                // The new number is taken before the update, so it is the current maximum plus one
                // and lies past the clashing value; e.g. if 40 clashes and the highest is 41, this
                // row becomes 42.
                checkno = this.NewCheckNo();
                cn.pa_int();
                cn.pa.ParameterName = "@checkno"; cn.pa.Value = checkno; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = xx;
                cn.cmd1.ExecuteNonQuery();
                // The recursion re-checks the new number, since another station may have taken it
                // between NewCheckNo and the update.
                return Validcheckno(orderid, checkno);

            }
            else
            {   return checkno; }
        }

        //------send info-----//
        public void Send_Check(CustProcess Check)
        {
            // A zero Processno marks a check that has not been saved yet. AddCheck then fills
            // Processno and orderid, and EditCheck fills orderid, before printing uses them.
            if (Check.Processno == 0)
            {
                AddCheck(ref Check);
            }
            else
            {
                EditCheck(ref Check);
            }


            // Paper setting 4 prints through reciept_print.print_esal, which receives the amount
            // in billsum: the credit for processid 13 and the debit for any other process. Other
            // settings go to the report viewer in printreceipt.
            if (GeneralSetting.Settings.default_sale_bill_paper == 4)
            {
                reciept_print rp = new reciept_print();
            
               if (Check.processid == 13)
                   Check.billsum = Check.credit;
                else
                   Check.billsum = Check.debit;

                rp.print_esal(Check);
            }
            else
            {
                printreceipt(Check);
            }

        }
        //--------------------get orderno from checkno---------------------//
        public int orderno(int Checkno)
        {
            // Maps a check number to its orderid, giving 0 when no row matches.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from orders where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = Checkno; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string r = "";
            if (cn.rd.Read())
            {
                r = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int rr = 0;
            int.TryParse(r, out rr);
            // A zero result is retried after a 200 ms pause while w is below 2. Because w is an
            // instance field that only grows, at most two retries happen over the life of this
            // object, not two per call.
            if (rr == 0 && w < 2)
            {
                System.Threading.Thread.Sleep(200);
                w++;
                rr = orderno(Checkno);

            }

            return rr;
        }
        //---------get unpaid bills ---------//
        public string[] GetUnpaidBills(int custid)
        {
            // Bill numbers are read from bill_order_NoTxt in the cars system and from billno
            // otherwise. reversebillno is always compared with billno.
            string billnoField = "billno";
            if (Versions.ProgramVersion.CarsSystem) billnoField = "bill_order_NoTxt";
            cn.cmd1.Parameters.Clear();
            // For each processid 3 bill of the customer, cr sums the credits of processid 4 and 13
            // rows that point at it through checkbillno or reversebillno. tot is debit minus cr,
            // or the full debit when nothing is paid, and only bills with tot above zero are kept.
            string X = "select * from (select   customerid, "+billnoField+",case when cr is null then debit else debit-cr end as tot from (";
            X += " select customerid, "+billnoField+",debit ,";
            X += " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid and ( checkbillno = orders2."+billnoField+" or reversebillno = orders2.billno )) as cr";
            X += "  from orders orders2  where processid in (3) and customerid=@custid ";
            X += "  ) xx)dd where tot>0";

            cn.pa_int();
            cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = X;

            cn.rd = cn.cmd1.ExecuteReader();
            
            // The result always starts with the entry "0", followed by each unpaid bill number;
            // e.g. bills 5 (debit 100, paid 100) and 7 (debit 50, paid 20) give {"0","7"}.
            string[] r = new string[1];
            r[0] = "0";
            while (cn.rd.Read())
            {
                // The array grows by one element for each row read.
                Array.Resize(ref r, r.Length + 1);
                r[r.Length - 1] = cn.rd[billnoField].ToString();
            }
            cn.rd.Close();
            return r;


        }
        /// <summary>
        /// Returns the amount left unpaid, rounded to two places. bill_no 0 asks for the part of
        /// the customer balance not covered by unpaid bills; any other bill_no asks for that one
        /// bill's outstanding amount.
        /// </summary>
        public double GetUnpaidBillCost(int custid, int bill_no,params int[] before_orderid)
        {
            string billnoField = "billno";
            if (Versions.ProgramVersion.CarsSystem) billnoField = "bill_order_NoTxt";
            cn.cmd1.Parameters.Clear();
            if (bill_no == 0)
            {
                // Uses the same per-bill outstanding query as GetUnpaidBills, summed over all
                // unpaid bills. The customer id is written into the text instead of being passed
                // as a parameter.
                string X = "select sum (tot) as x from (select case when cr is null then debit else debit-cr end as tot from (";
                X += " select customerid, "+billnoField+",debit ,";
                X += " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid and ( checkbillno = orders2."+billnoField+" or reversebillno = orders2.billno )) as cr";
                X += "  from orders orders2  where processid in (3) and customerid=" + custid;
                X += "  ) xx )hhh where tot > 0";

                cn.cmd1.CommandText = X;
                cn.rd = cn.cmd1.ExecuteReader();


                double r = 0;
                X = "0";
                if (cn.rd.Read()) X = cn.rd[0].ToString();
                cn.rd.Close();
                // A null sum (no unpaid bills) reads as an empty string, so TryParse leaves r at
                // 0.
                double.TryParse(X, out r);
                customers custcash = new customers();
                // The balance is negated and the unpaid total subtracted; e.g. a balance of -300
                // with 250 outstanding gives 300 - 250 = 50. Any result of zero or below returns
                // 0.
                double cusbal = custcash.GetCustBalance(custid) * -1;
                r = cusbal - r;

                if (r > 0) return Math.Round(r, 2);
                else
                    return 0;
            }
            else
            {
                string X = "select case when cr is null then debit else debit-cr end as tot from (";
                X += " select customerid, "+billnoField+",debit ,";
                X += " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid";
                // Only the first before_orderid is used. It limits the payments to those with a
                // smaller orderid, so a receipt shows what was owed before its own payment.
                if (before_orderid.Length > 0)
                    X += " and orderid<" + before_orderid[0];
                X += " and ( checkbillno = orders2."+billnoField+" or reversebillno = orders2.billno )) as cr";
                X += "  from orders orders2  where processid in (3) and customerid=@custid and "+billnoField+"=@billno ";
                X += "  ) xx ";

                cn.pa_int();
                cn.pa.ParameterName = "@custid"; cn.pa.Value = custid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@billno"; cn.pa.Value = bill_no; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = X;
                cn.rd = cn.cmd1.ExecuteReader();
                double r = 0;
                X = "0";
                // No matching bill leaves X as "0", and a null tot reads as an empty string that
                // TryParse turns into 0, so both cases return 0.
                if (cn.rd.Read()) X = cn.rd["tot"].ToString();
                cn.rd.Close();
                double.TryParse(X, out r);
                r = Math.Round(r, 2);
                return r;
            }
        }

        //----------------------add new-----------------//
        void AddCheck(ref CustProcess Check)
        {
            cn.cmd1.Parameters.Clear();
            string xx = "insert into orders (customerid,checkno,processid,edate,checkbillno,credit,debit,mndobid,notes,bankid,empid,stationid)values(@customerid,@checkno,@pid,@edate,@checkbillno,@credit,@debit,@mndobid,@notes,@bankid,@empid,@stationid)";
            // The check number is claimed before the insert so the new row carries it.
            // Validcheckno below settles any clash.
            Check.Processno = this.NewCheckNo();
            cn.pa_int();
            cn.pa.ParameterName = "@customerid"; cn.pa.Value = Check.Custid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = Check.Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid"; cn.pa.Value = Check.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Check.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkbillno"; cn.pa.Value = Check.checkbillno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit"; cn.pa.Value = Check.credit; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit"; cn.pa.Value = Check.debit; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = Check.MndobId; cn.pa.ParameterName = "@mndobid"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = Check.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid"; cn.pa.Value = Check.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();
            // orderid must be known before Validcheckno runs, because that method excludes this
            // row by orderid when it looks for duplicates.
            Check.orderid = MaxOrderkNo();
            Check.Processno = Validcheckno(Check.orderid, Check.Processno);

        }
        //----------------------edit-----------------//
        void EditCheck(ref CustProcess Check)
        {
            cn.cmd1.Parameters.Clear();
            // Rows are matched by check number. processid, empid and stationid keep the values
            // stored when the row was added.
            string xx = "update orders set customerid =@customerid,edate=@edate,checkbillno=@checkbillno,credit=@credit,debit=@debit,bankid=@bankid,mndobid=@mndobid,notes=@notes where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid"; cn.pa.Value = Check.Custid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Check.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkbillno"; cn.pa.Value = Check.checkbillno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit"; cn.pa.Value = Check.credit; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit"; cn.pa.Value = Check.debit; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid"; cn.pa.Value = Check.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = Check.MndobId; cn.pa.ParameterName = "@mndobid"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = Check.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = Check.Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();
            // orderid is read back from the check number so the log row below points at the edited
            // order.
            Check.orderid =orderno( Check.Processno);

            cn.cmd1.Parameters.Clear();
            // Each edit adds one custsdatalogs row naming the order and the current employee and
            // station.
            xx = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = Check.orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();
        }
        //--------Delete process---------//
        public void DelCheck(int Check)
        {
            // The orderid is read before the delete, because orderno finds it through the orders
            // row that is about to be removed.
            int orderid=orderno(Check);

            cn.cmd1.Parameters.Clear();
            string xx = "delete from  orders where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = Check; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            // Earlier log rows for the order are removed. orderid<>0 protects the deletion notes,
            // which use orderid 0, when the lookup returned 0.
            xx = "delete from  custsdatalogs where orderid=@orderid and orderid<>0";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            xx = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            // The deletion itself is logged with orderid 0 and a note holding the check number,
            // since the order no longer exists.
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@nts" ; cn.pa.Value = Check.ToString()+" تم حذف شيك رقم"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.cmd1.ExecuteNonQuery();
        }
        //------get check data ----------------//
        public CustProcess GetCheck(int Checkno)
        {
            // Loads one check by its number. The Read result is not checked, and fields are parsed
            // with int.Parse and DateTime.Parse, so a missing row or a null column such as MndobId
            // or bankid ends in an exception.
            cn.cmd1.Parameters.Clear();
            string xx = "select * from orders where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno"; cn.pa.Value = Checkno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = xx;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess z = new CustProcess();
            cn.rd.Read();
            z.orderid = int.Parse(cn.rd["orderid"].ToString());
            z.edate = DateTime.Parse(cn.rd["edate"].ToString());
            z.Processno = int.Parse(cn.rd["checkno"].ToString());
            z.checkbillno = int.Parse(cn.rd["checkbillno"].ToString());
            z.Custid = int.Parse(cn.rd["customerid"].ToString());
            z.MndobId = int.Parse(cn.rd["MndobId"].ToString());
            z.bankid = int.Parse(cn.rd["bankid"].ToString());
            z.processid = int.Parse(cn.rd["processid"].ToString());
            z.notes = cn.rd["notes"].ToString();
            // billsum holds the receipt amount: the credit for processid 13 and the debit
            // otherwise, the same rule Send_Check uses.
            if (z.processid == 13)
            {
                z.billsum = double.Parse(cn.rd["credit"].ToString());
            }
            else
            {
                z.billsum = double.Parse(cn.rd["debit"].ToString());
            }
            cn.rd.Close();
            customers CustCash=new customers();
            // credit and debit are then replaced by the customer's prior account figures for this
            // order from GetCustPreAcc, so after this call they no longer hold the row's own
            // amounts.
            CustCash.GetCustPreAcc(z.Custid, z.orderid,out z.credit,out z.debit);

            return z;
        }

        //--------------------print receipt-------------//
        public void printreceipt(CustProcess i)
        {

            string receipt = "";
            // receipt names the orders column shown as receiptcost, using the same processid 13
            // rule as billsum.
            if (i.processid == 13)
            {
                receipt = "credit";
            }
            else
            {
                receipt = "debit";
            }
            string checkbillno = "";
            // For a payment tied to a bill, credit is set to 0 and debit becomes the bill's
            // outstanding amount before this payment, with orderid passed as before_orderid.
            if (i.checkbillno > 0)
            {

                i.credit = 0;

                i.debit = GetUnpaidBillCost(i.Custid, i.checkbillno, i.orderid);
                checkbillno = i.checkbillno.ToString();
            }
            else
            {
                // Without a bill, the prior figures come from GetCustPreAcc, and checkbillno
                // becomes the SQL literal null, so that column comes back empty.
                customers CustCash = new customers();
                CustCash.GetCustPreAcc(i.Custid, i.orderid, out i.credit, out i.debit);
                checkbillno = "null";

            }

            cn.cmd1.Parameters.Clear();
            // The amounts and ids are concatenated straight into the SQL text. The double values
            // are formatted with the invariant culture.
            string xx = "SELECT " + i.credit.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AS precredit, " + i.debit.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AS predebit,customers.custname";
            // In the cars system, '##' and the bill's checknote, looked up by bill_order_NoTxt,
            // are appended to the customer name.
            if (Versions.ProgramVersion.CarsSystem&&i.checkbillno>0) xx += "+'##'+(select checknote from orders where bill_order_NoTxt="+i.checkbillno+")";
            xx +=" AS agent, processes.process,processes.proessid,";
            xx += " orders.checkno AS num,orders."+receipt+" AS receiptcost, orders.edate,  orders.notes,(select empname from employees where empid=orders.mndobid )as mndobname ";
            xx += ",(select bankname from banks where banks.bankid=orders.bankid) as bankname ," + checkbillno + " as checkbillno  FROM ((orders INNER JOIN customers ON  ";
            xx += " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = "+i.orderid+")";
            CrystalDecisions.CrystalReports.Engine.ReportClass  rp; 
           
            // Paper setting 2 uses the A5 layout. Any other value that reaches this method uses
            // the standard receipt report.
            if(GeneralSetting.Settings.default_sale_bill_paper == 2){
                rp = new Sales_Stocks.Reports.receipt_A5();           
            }else{
                 rp = new Sales_Stocks.Reports.receipt(); 
            }
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = xx;
            cn.da.SelectCommand = cn.cmd1;
            // The table name receiptdetail must match the report's table, because the data source
            // is bound to it by that name.
            cn.da.Fill(ds, "receiptdetail");
            rp.Database.Tables["receiptdetail"].SetDataSource(ds.Tables["receiptdetail"]);
            // The viewer is shown non-modally, so this method returns while the receipt is still
            // open.
            ReportViewerForm vr = new ReportViewerForm(rp,false);
            vr.Show();
        }
        /// <summary>
        /// Retry counter for orderno, shared by all of its calls on this instance.
        /// </summary>
        int w = 0;
    }
}
