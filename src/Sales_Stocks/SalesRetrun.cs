/*
 * Records, edits, deletes, reads and prints sales-return orders in the orders and orderDetail
 * tables, and works out how much of an original sale can still be returned. All the methods here
 * share one con instance, reusing its command cmd1, parameter slot pa, reader rd and adapter da,
 * so each query clears parameters first and closes the reader before the next one runs.
 * Send_SaleRetrun is the entry point for saving: a zero Processno leads to AddSaleRetrun, which
 * inserts the header, recovers the new orderid, settles a unique reverse number and writes the
 * lines. Any other Processno leads to EditSaleRetrun, which rewrites the header, logs the edit and
 * replaces every line. The Retrunable family nets the quantities sold on a bill against the
 * quantities already returned against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
namespace Sales_Stocks
{
    /// <summary>
    /// Each instance owns its own con and its own retry counter w, so a newly created instance
    /// starts orderno with a fresh retry budget.
    /// </summary>
    class SalesRetrun
    {
        /// <summary>
        /// One connection wrapper serves every method; cmd1 is reused for every query, so a reader
        /// left open on cn.rd must be closed before cmd1 runs anything else.
        /// </summary>
        private con cn = new con();
        /// <summary>
        /// Counts the delayed retries orderno has made on this instance; orderno stops retrying
        /// once the count reaches 2.
        /// </summary>
        int w = 0;
        /// <summary>
        /// Proposes the next reverse number as the highest reverseno in orders plus one, across all
        /// stations. When no row has a reverseno, MAX returns NULL, TryParse fails, n stays 0 and
        /// the result is 1. Example: a current maximum of 41 gives 42.
        /// </summary>
        public int NewReverseNo()
        {
            // cmd1 is shared, so parameters left over from the previous query are removed before
            // this one runs.
            cn.cmd1.Parameters.Clear();
            string sql = "select max(reverseno) from orders";
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            int n = 0;
            int.TryParse(sql, out n);
            n++;
            return n;
        }
        /// <summary>
        /// Returns the highest orderid for the current station, or 0 if the station has none.
        /// AddSaleRetrun calls it straight after its insert and takes the result as the id of the
        /// row it just wrote; the station filter keeps inserts made by other stations out of that
        /// maximum.
        /// </summary>
        private int MaxOrderkNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(orderid) from orders where stationid=@stationid";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            sql = cn.cmd1.ExecuteScalar().ToString();
            int n = 0;
            int.TryParse(sql, out n);
            return n;
        }
        /// <summary>
        /// Ensures no order other than orderid holds reverseno. On a clash, a fresh number from
        /// NewReverseNo is written onto this order and the check repeats with that number until no
        /// other row shares it; the final number is returned. Example: order 500 was inserted with
        /// 42, but order 498 also holds 42; the maximum is 42, so order 500 is updated to 43, and
        /// the second check finds no other row and returns 43.
        /// </summary>
        private int ValidReverseNo(int orderid, int reverseno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where reverseno=@reverseno   and orderid <>@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            // Read is called before HasRows, but only HasRows decides the result, so one matching
            // row is enough to count as a clash.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool res = cn.rd.HasRows;
            // The reader must be closed here because the update below runs on the same cmd1.
            cn.rd.Close();
            if (res)
            {
                cn.cmd1.Parameters.Clear();
                sql = "update orders set reverseno=@reverseno where orderid=@orderid";
                // The replacement number is drawn after the clash is found, so it is one above the
                // current maximum, which already includes this order's own number.
                reverseno = NewReverseNo();
                cn.pa_int();
                cn.pa.ParameterName = "@reverseno";
                cn.pa.Value = reverseno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
                // The recursion checks the new number as well, so a number taken by another
                // station in the meantime is also replaced.
                return ValidReverseNo(orderid, reverseno);
            }
            else return reverseno;
        }
        /// <summary>
        /// Saves a return and optionally prints it, then returns bill.Processno. CustProcess is a
        /// value type here: GetRetrun fills a default instance field by field. The ref calls below
        /// are what let the orderid and Processno set by the helpers reach the printing code and
        /// the return value. For processid 29 the value returned is the orderid and not a reverse
        /// number.
        /// </summary>
        public int Send_SaleRetrun(CustProcess bill, SaleBill_Item[] billitems, int printMode)
        {
            // A Processno of 0 marks a new return; any other value is treated as an existing one
            // to be rewritten.
            if (bill.Processno == 0)
            {
                AddSaleRetrun(ref bill, billitems);
            }
            else
            {
                EditSaleRetrun(ref bill, billitems);
            }
            // The receipt printer is used when MarketCashInsteadOfCashier is on or printMode is 4.
            // Otherwise any nonzero printMode opens the report through printbill, and a printMode
            // of 0 prints nothing.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier || printMode == 4)
            {
                reciept_print rp = new reciept_print();
                rp.print(false, bill, billitems);
            }
            else if (printMode != 0)
                printbill(bill.orderid, bill.Custid);
            return bill.Processno;
        }
        /// <summary>
        /// Maps a reverse number to its orderid, taking the first row the reader returns. When no
        /// row is found it waits 200 ms and tries again, as long as w is below 2; because w is an
        /// instance field, those two retries are shared by all calls on the same object. Returns 0
        /// if the order is still not found.
        /// </summary>
        public int orderno(int reverseno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string orderid = "";
            if (cn.rd.Read())
            {
                orderid = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int n = 0;
            // A missing row leaves orderid unparsable, so n stays 0, which triggers the retry
            // below.
            int.TryParse(orderid, out n);

            if (n == 0 && w < 2)
            {
                w++;
                Thread.Sleep(200);
                n = orderno(reverseno);
            }


            return n;
        }
        /// <summary>
        /// Inserts the header, recovers its orderid, settles the reverse number and writes the
        /// lines. The order of steps is required: MaxOrderkNo only identifies the new row after the
        /// insert, ValidReverseNo needs that orderid, and SaveItems needs the orderid to attach the
        /// lines.
        /// </summary>
        private void AddSaleRetrun(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            // For processid 29 no reverse number is drawn: the header goes in with reverseno 0,
            // and Processno is later set to the new orderid.
            if (bill.processid != 29)
                bill.Processno = NewReverseNo();
            else bill.Processno = 0;
            cn.cmd1.Parameters.Clear();
            string sql = "insert into orders (customerid,reverseno,reversebillno,processid,edate,substracted,added,credit,debit,mndobid,notes,empid,bankid,stationid,branchid,shiftsn)";
            // BranchID and ShiftSN come from static session state and are written into the VALUES
            // list as literal numbers; every other column is bound as a parameter.
            sql += " values (@customerid,@reverseno,@reversebillno,@pid,@edate,@substracted,@added,@credit,@debit,@mndobid,@notes,@empid,@bankid,@stationid," + Stationdata.BranchID + "," + logs.ShiftSN + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = bill.reversebillno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Only the date part is stored, so the time of day in bill.edate is dropped.
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            // credit holds the bill total for every return; debit below holds the same total only
            // for cash returns. GetRetrun later reads equal credit and debit back as a cash
            // return. Example: a cash return of 150 stores 150/150, and a credit return stores
            // 150/0.
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.billsum;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            // The employee recorded is the logged-in user from users.EmpId, not a value carried on
            // the bill.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            // The bank is recorded only for cash returns; credit returns store bank 0, just as
            // they store debit 0.
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            // Takes the newest orderid for this station as the row just inserted; this must run
            // before anything else inserts orders for the same station.
            bill.orderid = MaxOrderkNo();
            // Normal returns have their reverse number checked for uniqueness against the new
            // orderid; processid 29 uses the orderid itself as Processno.
            if (bill.processid != 29)
                bill.Processno = ValidReverseNo(bill.orderid, bill.Processno);
            else bill.Processno = bill.orderid;
            // reversebillno is passed on because it decides how SaveItems looks up expiry codes.
            SaveItems(bill.orderid, billitems,bill.reversebillno);
        }
        /// <summary>
        /// Inserts one orderDetail row per item, with the quantity in inquantity. The Retrunable
        /// queries show sale lines use outquantity, so returns and sales can be netted against each
        /// other. An empty array writes no lines.
        /// </summary>
        private void SaveItems(int orderid, SaleBill_Item[] billitems,int rvb)
        {
            foreach (SaleBill_Item ch in billitems)
            {
                int expirecode = 0;
                // Expiring items get an expiry code from the items class; items without expiry
                // store 0, which every reader in this class treats as no expiry.
                if (ch.expiring)
                {
                    items ii = new items();
                    // GetSetExpireCode is used only when the return is tied to no bill (rvb 0) and
                    // the CustRetrunBillNo setting is off. A return made against a bill, or any
                    // return when that setting is on, uses GetExpireCode instead.
                    if (rvb == 0 && !GeneralSetting.Settings.CustRetrunBillNo)
                    {
                        expirecode = ii.GetSetExpireCode(ch.compoundid, ch.expiredate);
                    }
                    else
                    {
                        expirecode = ii.GetExpireCode(ch.compoundid, ch.expiredate);
                    }
                }
                else
                {
                    expirecode = 0;
                }
                cn.cmd1.Parameters.Clear();
                string sql = "insert into orderDetail (orderid,compoundid,stockid,inquantity,unitid,price,discount,netprice,expirecode,unitnetprice)values(@orderid,@compoundid,@stockid,@inquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice)";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = ch.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = ch.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@inquantity";
                cn.pa.Value = ch.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = ch.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = ch.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                // The discount column receives the percentage from discountprcnt; printbill later
                // applies it as a percentage when it computes the line sum.
                cn.pa.Value = ch.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = ch.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = ch.unitnetprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rewrites an existing return header in place, adds an edit log row, then replaces all of
        /// its lines. The update leaves processid, reverseno, empid, stationid, branchid and
        /// shiftsn as they were.
        /// </summary>
        private void EditSaleRetrun(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            // For normal returns the orderid is looked up again from the reverse number, so the
            // caller's bill.orderid is overwritten. For processid 29, Processno already holds the
            // orderid, and the orderid carried on the bill is used as given.
            if (bill.processid != 29)
                bill.orderid = orderno(bill.Processno);
            cn.cmd1.Parameters.Clear();
            string sql = "update orders set customerid =@custid,edate=@edate,reversebillno=@reversebillno,substracted=@substracted,added=@added,";
            sql += "credit=@credit,debit=@debit,mndobid=@mndobid,notes=@notes,bankid=@bankid where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = bill.reversebillno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.billsum;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            // Every edit adds a custsdatalogs row holding the order, the editing employee and the
            // station; DelSaleRetrun removes these rows when the return is deleted.
            sql = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            EditRetrunItems(bill.orderid, billitems, bill.reversebillno);
        }
        /// <summary>
        /// Replaces the lines as a whole: the old ones are deleted first, so lines removed from
        /// billitems disappear and unchanged lines are not duplicated when they are saved again.
        /// </summary>
        private void EditRetrunItems(int orderid, SaleBill_Item[] billitems,int rvb)
        {
            Undo_old_retrun_items(orderid);
            SaveItems(orderid, billitems,rvb);
        }
        /// <summary>
        /// Deletes every detail line of the order; the header row is untouched.
        /// </summary>
        private void Undo_old_retrun_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from orderDetail   where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes a return by reverse number together with its edit logs and lines, then logs the
        /// deletion. The orderid is fetched first because once the header row is gone, orderno can
        /// no longer find it, and that id is needed to remove the logs and the detail lines.
        /// </summary>
        public void DelSaleRetrun(int reverseno)
        {
            int orderid = orderno(reverseno);
            cn.cmd1.Parameters.Clear();
            string sql = "delete from  orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            // The deletion log row carries orderid 0, since the order it refers to no longer
            // exists; the reverse number is kept in the note text instead.
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@nts";
            cn.pa.Value = reverseno + " تم حذف فاتورة مردوات مبيعات رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            // The detail lines are removed last, using the orderid captured before the header was
            // deleted.
            Undo_old_retrun_items(orderid);
        }
        /// <summary>
        /// Loads a return header by reverse number into bill and returns its lines. If no order has
        /// that number, bill stays at its default, with orderid 0, and an empty array is returned.
        /// </summary>
        public SaleBill_Item[] GetRetrun(int reverseno, out CustProcess bill)
        {
            cn.cmd1.Parameters.Clear();
            // The CASE yields the string 'true' when credit equals debit, which matches how
            // AddSaleRetrun and EditSaleRetrun store cash returns; bool.Parse turns it back into
            // cash_sale_or_retrun.
            string sql = "select *,case when credit=debit then 'true' else 'false' end as cash from orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess b;
            b = default(CustProcess);
            if (!cn.rd.Read())
            {
                cn.rd.Close();
                bill = b;
                return new SaleBill_Item[0];
            }
            // Each column goes through ToString and then a strict Parse, so a NULL in any of these
            // columns throws instead of defaulting.
            b.orderid = int.Parse(cn.rd["orderid"].ToString());
            b.edate = DateTime.Parse(cn.rd["edate"].ToString());
            b.processid = int.Parse(cn.rd["processid"].ToString());
            b.Processno = int.Parse(cn.rd["reverseno"].ToString());
            b.reversebillno = int.Parse(cn.rd["reversebillno"].ToString());
            b.Custid = int.Parse(cn.rd["customerid"].ToString());
            b.MndobId = int.Parse(cn.rd["MndobId"].ToString());
            b.bankid = int.Parse(cn.rd["bankid"].ToString());
            b.notes = cn.rd["notes"].ToString();
            b.substracted = double.Parse(cn.rd["substracted"].ToString());
            b.added = double.Parse(cn.rd["added"].ToString());
            b.billsum = double.Parse(cn.rd["credit"].ToString());
            b.cash_sale_or_retrun = bool.Parse(cn.rd["cash"].ToString());
            b.branchid = int.Parse(cn.rd["branchid"].ToString());
            b.shiftsn = int.Parse(cn.rd["shiftsn"].ToString());
            cn.rd.Close();
            bill = b;
            // The reader is closed before the lines are fetched, because GetSaleRetrunItems runs
            // its own reader on the same command.
            return GetSaleRetrunItems(b.orderid);
        }
        /// <summary>
        /// Returns a return's lines with item, unit and stock names joined in. expires is
        /// left-joined, so lines without an expiry still come back, with expirecode 0. Under
        /// cost_control the compoundid field receives items.itemcode and itemcompoundid receives
        /// the line's own compoundid.
        /// </summary>
        public SaleBill_Item[] GetSaleRetrunItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT ";
            if(Versions.ProgramVersion.cost_control)
                sql += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
            else
                sql += "orderDetail.compoundid,";
            sql += " orderDetail.unitid, items.itemname, orderDetail.inquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            sql += "  orderDetail.discount, stocks.stockname, orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate  ";
            sql += " FROM orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata on orderDetail.compoundid=compoundsdata.compoundid inner join  items ON items.itemcode =compoundsdata.itemcode INNER JOIN  ";
            sql += " stocks ON orderDetail.stockid = stocks.stockid  LEFT OUTER JOIN ";
            // The orderid is written into the WHERE clause as a literal number.
            sql += " expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid = " + orderid + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();

            SaleBill_Item[] b = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // The array grows by one slot per row read, in whatever order the reader returns,
                // since the query has no ORDER BY.
                Array.Resize<SaleBill_Item>(ref b, b.Length + 1);
                int n = b.Length - 1;
                b[n].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                if(Versions.ProgramVersion.cost_control)
                    b[n].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                b[n].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                b[n].unitid = int.Parse(cn.rd["unitid"].ToString());
                b[n].stockid = int.Parse(cn.rd["stockid"].ToString());
                b[n].quantity = double.Parse(cn.rd["quantity"].ToString());
                b[n].price = double.Parse(cn.rd["price"].ToString());
                b[n].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                b[n].netprice = double.Parse(cn.rd["netprice"].ToString());
                b[n].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                // expiredate is read only for nonzero codes, so lines without expiry leave the
                // field at its default.
                if (b[n].expirecode != 0)
                {
                    b[n].expiring = true;
                    b[n].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    b[n].expiring = false;
                }
                b[n].item = cn.rd["itemname"].ToString();
                b[n].unit = cn.rd["unitname"].ToString();
                b[n].stock = cn.rd["stockname"].ToString();
            }

            cn.rd.Close();
            return b;
        }
        /// <summary>
        /// Returns the customerid of the first order carrying that billno, or 0 when none matches.
        /// </summary>
        public int getcustidbybillno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int res = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                res = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return res;
        }
        /// <summary>
        /// Returns the customerid of the given order, or 0 if the order does not exist.
        /// </summary>
        public int getcustidbyorderid(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int res = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                res = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return res;
        }
        /// <summary>
        /// Returns the reverse number stored on the given order, or 0 if the order does not exist.
        /// </summary>
        public int getReverseNoByorderid(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int res = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                res = int.Parse(cn.rd["reverseno"].ToString());
            cn.rd.Close();
            return res;
        }
        /// <summary>
        /// For one bill, nets the base-unit quantity sold against the quantity already returned,
        /// per compound and expiry code, and per unit when units_separated is on. Multiplying by
        /// units.quantity puts every line in base units. Example: 3 boxes of 12 sold and 10 single
        /// pieces returned give 36 − 10 = 26. Rows whose net is zero or negative are kept in the
        /// result.
        /// </summary>
        public SaleBill_Item[] Retrunable(int billno, params int[] reverseno)
        {
            string parr = "";
            // With MarketCashInsteadOfCashier the number passed in is matched against orderid;
            // otherwise it is matched against billno. Returns are always found through
            // reversebillno equal to the same number.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                parr = "orderid";
            else
                parr = "billno";
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(orderDetail.outquantity * units.quantity) - SUM(orderDetail.inquantity * units.quantity) AS q, orderDetail.compoundid, orderDetail.expirecode, ";
            if (Versions.ProgramVersion.units_separated)
                sql += " units.unitid,";
            sql += " expires.expiredate, items.itemname  FROM  (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN (SELECT OrderID ";
            sql += " FROM orders WHERE (" + parr + " = @billno) OR (reversebillno = @reversebillno)";
            // Only the first value of reverseno is used, to leave that one return out of the
            // count, for example while it is being edited. Because AND binds tighter than OR in
            // SQL, the exclusion applies only to the reversebillno branch, so the bill's own sale
            // orders are never excluded.
            if (reverseno.Length != 0)
            {
                sql += " AND (reverseno <> @reverseno) ";
            }
            sql += ") sps ON orderDetail.orderid = sps.OrderID) INNER JOIN compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode= items.itemcode ) ";
            sql += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname ";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            // @reversebillno is bound to the same billno, so one number finds both the sale and
            // the returns made against it.
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            if (reverseno.Length != 0)
            {
                cn.pa_int();
                cn.pa.ParameterName = "@reverseno";
                cn.pa.Value = reverseno[0];
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] b = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize<SaleBill_Item>(ref b, b.Length + 1);
                int n = b.Length - 1;
                b[n].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                b[n].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (b[n].expirecode != 0)
                {
                    b[n].expiring = true;
                    b[n].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    b[n].expiring = false;
                }
                b[n].quantity = double.Parse(cn.rd["q"].ToString());
                b[n].item = cn.rd["itemname"].ToString();
                if (Versions.ProgramVersion.units_separated)
                    b[n].unitid = int.Parse(cn.rd["unitid"].ToString());
            }
            cn.rd.Close();
            return b;
        }
        /// <summary>
        /// Works like Retrunable, but divides the net base quantity by the quantity of a display
        /// unit and keeps only rows with a positive result. The display unit is the line's own unit
        /// when units_separated is on, otherwise the item's dunitid. Example: a net of 26 pieces
        /// with a display unit of 12 gives 2.167 once rounded to three places.
        /// </summary>
        public SaleBill_Item[] RetrunableItems(int billno, params int[] reverseno)
        {
            string parr = "";
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                parr = "orderid";
            else
                parr = "billno";
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT (SUM(orderDetail.outquantity * units.quantity) - SUM(orderDetail.inquantity * units.quantity)) / units_1.quantity AS q, orderDetail.compoundid, ";
            sql += " orderDetail.expirecode, expires.expiredate, items.itemname,units_1.unitname FROM ((units INNER JOIN (((orderDetail INNER JOIN (SELECT OrderID FROM orders ";
            sql += " WHERE (" + parr + " = @billno) OR (reversebillno = @reversebillno) ";
            if (reverseno.Length != 0)
            {
                sql += " AND (reverseno <> @reverseno) ";
            }
            sql += " ) sps ON orderDetail.orderid = sps.OrderID) INNER JOIN compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode = items.itemcode) INNER JOIN units units_1 ON";
            if (Versions.ProgramVersion.units_separated)
                sql += " orderDetail.unitid=";
            else
                sql += " items.dunitid = ";
            sql += "units_1.unitid) ON units.unitid = orderDetail.unitid) LEFT OUTER JOIN  expires ON orderDetail.expirecode = expires.expirecode) GROUP BY";
            sql += " orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname, units_1.unitname, units_1.quantity ";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            if (reverseno.Length != 0)
            {
                cn.pa_int();
                cn.pa.ParameterName = "@reverseno";
                cn.pa.Value = reverseno[0];
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] b = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // Rounding to three places before the > 0 test drops tiny floating-point
                // leftovers, so a fully returned item whose net comes out as 0.0001 is skipped.
                if (Math.Round(double.Parse(cn.rd["q"].ToString()), 3) > 0)
                {
                    Array.Resize<SaleBill_Item>(ref b, b.Length + 1);
                    int n = b.Length - 1;
                    b[n].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                    b[n].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                    if (b[n].expirecode != 0)
                    {
                        b[n].expiring = true;
                        b[n].expiredate = cn.rd["expiredate"].ToString();
                    }
                    else
                    {
                        b[n].expiring = false;
                    }
                    b[n].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
                    b[n].item = cn.rd["itemname"].ToString();
                    b[n].unit = cn.rd["unitname"].ToString();
                }
            }
            cn.rd.Close();
            return b;
        }
        /// <summary>
        /// Builds the returnable list for a bill, with a unit and price for each row. When
        /// s.retrunedfrom_billno(billno) is false, the bill's own lines from Sales.GetBillItems are
        /// returned unchanged. Otherwise the quantities are netted against earlier returns in SQL,
        /// by one of two query shapes chosen below.
        /// </summary>
        public SaleBill_Item[] Retrunable_Items_select(int billno, params int[] reverseno)
        {
            string parr = "";
            bool cost = false;
            Sales s = new Sales();
            if (s.retrunedfrom_billno(billno))
            {
                string parr2 = "";
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    parr2 = "orderid";
                else
                    parr2 = "billno";
                cn.cmd1.Parameters.Clear();
                // cost becomes true when some compoundid appears on more than one detail line of
                // the bill's orders. It selects the multi-step grouping branch, and it also
                // controls how the cost_control ids are read back.
                cn.cmd1.CommandText = " select compoundid,count( compoundid) as q from orderDetail  where orderid in (SELECT OrderID FROM orders  WHERE (" + parr2 + " = " + billno + ")) group by compoundid having count( compoundid) >1";
                cn.rd = cn.cmd1.ExecuteReader();
                cost = cn.rd.HasRows;
                cn.rd.Close();
                if (!cost)
                {
                    // This branch produces one row per sale line. q is the net base quantity (sold
                    // minus returned) for that line's compound and expiry, divided by the line's
                    // unit quantity. Example: 2 boxes of 12 sold and 5 pieces returned give (24 −
                    // 5) / 12 = 1.583. price is the line's netprice.
                    cn.cmd1.Parameters.Clear();
                    parr = " SELECT  ";
                    if (Versions.ProgramVersion.cost_control)
                        parr += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
                    else
                        parr += "orderDetail.compoundid,";
                    parr += " itemname, orderdetail.unitid ,unitname,  orderDetail.netprice  as price,orderdetail.expirecode ,expiredate , ";
                    parr += " (select  q from (select compoundid,sum(q) as q,expirecode from (";
                    parr += " select compoundid,(orderDetail.outquantity * units.quantity) as q,orderDetail.expirecode from orderDetail ";
                    parr += " inner join units on units.unitid=orderDetail.unitid  where orderid in (SELECT OrderID FROM orders  WHERE (" + parr2 + " = @billno) )";
                    parr += " union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q,orderDetail.expirecode from orderDetail";
                    parr += " inner join units on units.unitid=orderDetail.unitid   where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =@billno)";
                    if (reverseno.Length != 0)
                    {
                        parr += " AND (reverseno <> @reverseno) ";
                    }
                    parr += ")";
                    parr += ") xx  group by compoundid,expirecode";
                    parr += ")dd     where dd.compoundid=orderdetail.compoundid and dd.expirecode =orderdetail.expirecode)/vvvv.quantity  as q";
                    parr += " from orderdetail  inner join units vvvv on orderdetail.unitid =vvvv.unitid inner join  compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode= items.itemcode ";
                    parr += " left join  expires ON orderdetail.expirecode = expires.expirecode where orderid  in (SELECT OrderID FROM orders  WHERE (" + parr2 + " =@billno))  ";
                }
                else
                {
                    cn.cmd1.Parameters.Clear();
                    // Collects the compounds that appear on exactly one detail line of the bill;
                    // their quantity can be netted by compound and expiry alone.
                    parr = "   select compoundid from ";
                    parr += " (select compoundid ,count(*) as f from orderdetail where orderid  in (SELECT OrderID FROM orders WHERE (" + parr2 + " =" + billno + "))";
                    parr += " group by compoundid having count(*)=1) xxxxxxx ";
                    cn.cmd1.CommandText = parr;
                    cn.rd = cn.cmd1.ExecuteReader();
                    // The list starts with a placeholder entry so the IN list stays valid when no
                    // rows come back. Example: reading 5 and 7 builds '','5','7',' and the Remove
                    // below cuts the final two characters, leaving '','5','7'.
                    string items = "'','";
                    while (cn.rd.Read())
                    {
                        items += cn.rd[0].ToString() + "','";
                    }
                    cn.rd.Close();
                    items = items.Remove(items.Length - 2);
                    cn.cmd1.Parameters.Clear();
                    // items2 collects compoundid_expirecode_netprice2 keys, where netprice2 is
                    // netprice divided by unit quantity, for combinations that occur in more than
                    // one line group. Example: netprice 120 on a unit of 12 and netprice 10 on a
                    // unit of 1 both give 10, so the two lines share one key.
                    string q = "select xxx from (select convert(varchar,compoundid)+'_'+convert(varchar,expirecode)+'_'+convert(varchar,netprice2) as xxx,count(*) as xc  from (";
                    q += "select count(*) xx, compoundid,expirecode,netprice2 from (";
                    q += "SELECT orderid ,orderdetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode,netprice/units.quantity as netprice2 ,count (*) as x";
                    q += " from orderdetail inner join units on units.unitid=orderdetail.unitid where orderid  in (SELECT OrderID FROM orders  WHERE (" + parr2 + " =" + billno + "))  ";
                    q += " group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,  orderDetail.netprice ,orderdetail.expirecode,units.quantity )xx group by compoundid,expirecode,netprice2 having count(*) >1   )xx ";
                    q += " group by expirecode,compoundid,netprice2 )vvvvvv";
                    cn.cmd1.CommandText = q;
                    cn.rd = cn.cmd1.ExecuteReader();
                    string items2 = "'','";
                    while (cn.rd.Read())
                    {
                        items2 += cn.rd[0].ToString() + "','";
                    }
                    cn.rd.Close();
                    items2 = items2.Remove(items2.Length - 2);
                    cn.cmd1.Parameters.Clear();

                    // items3 collects the compounds, among those on several lines, whose lines all
                    // collapse into a single compound, expiry and netprice2 group. Like the items
                    // list, such compounds are netted by compound and expiry only.
                    parr = " select compoundid,count(compoundid) from (select count(*) xx, compoundid,expirecode,netprice2 from ";
                    parr += " (SELECT orderid ,orderdetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode,";
                    parr += " netprice/units.quantity as netprice2 ,count (*) as x from orderdetail inner join units on units.unitid=orderdetail.unitid ";
                    parr += " where orderid  in (SELECT OrderID FROM orders  WHERE (" + parr2 + " =" + billno + "))   group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,";
                    parr += " orderDetail.netprice ,orderdetail.expirecode,units.quantity )xx group by compoundid,expirecode,netprice2 )xxx ";
                    parr += "where convert(varchar,compoundid) not in (" + items + ") group by compoundid having count(compoundid)=1 ";
                    cn.cmd1.CommandText = parr;
                    cn.rd = cn.cmd1.ExecuteReader();
                    string items3 = "'','";
                    while (cn.rd.Read())
                    {
                        items3 += cn.rd[0].ToString() + "','";
                    }
                    cn.rd.Close();
                    items3 = items3.Remove(items3.Length - 2);
                    cn.cmd1.Parameters.Clear();
                    parr = " select distinct * from ( select kkk.* , ";
                    // Compounds in items or items3 get their net quantity from compound and expiry
                    // alone. Every other compound is netted only against rows whose per-base-unit
                    // price, rounded to one decimal, matches the line's netprice2, so lines sold
                    // at different prices are counted apart.
                    parr += " CASE WHEN convert(varchar,compoundid) in (" + items + ") or  convert(varchar,compoundid) in (" + items3 + ") THEN ";
                    parr += " (select  q from (select compoundid,sum(q) as q,expirecode from ( ";
                    parr += "  select compoundid,(orderDetail.outquantity * units.quantity) as q,orderDetail.expirecode from orderDetail  ";
                    parr += "   inner join units on units.unitid=orderDetail.unitid  where orderid in (SELECT OrderID FROM orders  WHERE (" + parr2 + " = " + billno + ") ) ";
                    parr += "  union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q,orderDetail.expirecode from orderDetail ";
                    parr += "  inner join units on units.unitid=orderDetail.unitid   where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =" + billno + ")";
                    if (reverseno.Length != 0)
                    {
                        parr += " AND (reverseno <> @reverseno) ";
                    }
                    parr += " )  ) xx ";
                    // The net base quantity is divided by uq, the unit quantity chosen for the
                    // row, so q is expressed in the unit shown on that row.
                    parr += "   group by compoundid,expirecode    )dd     where dd.compoundid=kkk.compoundid and dd.expirecode =kkk.expirecode)/uq";
                    parr += " ELSE ";
                    parr += "  (select  q from ( select compoundid,sum(q) as q,expirecode,price as price  from ( select compoundid,(orderDetail.outquantity * units.quantity) as q,";
                    parr += "  orderDetail.expirecode,orderDetail.netprice/(units.quantity) as price from orderDetail  inner join units on units.unitid=orderDetail.unitid ";
                    parr += "  where orderid in (SELECT OrderID FROM orders  WHERE (" + parr2 + " = " + billno + ") ) union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q, ";
                    parr += " orderDetail.expirecode, orderDetail.price/ units.quantity as price from orderDetail inner join units on units.unitid=orderDetail.unitid ";
                    parr += "  where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =" + billno + ")";
                    if (reverseno.Length != 0)
                    {
                        parr += " AND (reverseno <> @reverseno) ";
                    }
                    parr += "  )) xx  group by compoundid,expirecode,price)dd    ";
                    parr += "    where dd.compoundid=kkk.compoundid  and (round(dd.price,1)=round(kkk.netprice2,1) ) and dd.expirecode =kkk.expirecode  )/uq  ";
                    parr += " END ";
                    parr += " as q ";
                    parr += "  from (SELECT ";
                    if (Versions.ProgramVersion.cost_control)
                        parr += " items.itemcode as itemcompoundid,";
                    // Keys found in items2 are shown in the item's default unit: unitid, unitname
                    // and uq come from dunits, and the price is scaled to that unit. Example:
                    // netprice2 10 with a default unit of 12 gives a price of 120. Other lines
                    // keep their own unit and netprice.
                    parr += "orderdetail.compoundid,itemname, CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + items2 + ") THEN ";
                    parr += "   dunits.unitid ELSE orderdetail.unitid END as unitid,";
                    parr += " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + items2 + ") THEN ";
                    parr += " dunits.unitname ELSE vvvv.unitname END as unitname , ";
                    parr += " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + items2 + ") THEN ";
                    parr += " orderdetail.netprice /vvvv.quantity * dunits.quantity ELSE  orderDetail.netprice END as price,orderdetail.expirecode ,expiredate, ";
                    parr += " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + items2 + ") THEN ";
                    parr += " dunits.quantity  ELSE vvvv.quantity END as uq ";
                    parr += " ,orderdetail.netprice /vvvv.quantity as netprice2  from";
                    parr += " (";
                    // The derived orderdetail table groups the bill's lines by order, compound,
                    // unit, netprice and expiry, so identical lines are merged before the outer
                    // select DISTINCT removes duplicate rows.
                    parr += " SELECT orderid ,orderDetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode ,count (*) as x";
                    parr += " from orderdetail where orderid  in (SELECT OrderID FROM orders  WHERE (" + parr2 + " =" + billno + "))  ";
                    parr += " group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,  orderDetail.netprice ,orderdetail.expirecode ";
                    parr += " )";
                    parr += "  orderdetail  inner join units vvvv on orderdetail.unitid =vvvv.unitid inner join compoundsdata on compoundsdata.compoundid =orderdetail.compoundid inner join items on compoundsdata.itemcode=items.itemcode";
                    parr += "       inner join units dunits on dunits.unitid=items.dunitid  left join  expires ON orderdetail.expirecode = expires.expirecode  ";
                    parr += " where orderid  in (SELECT OrderID FROM orders  WHERE (" + parr2 + " =@billno))  )kkk )nnnnn  ";
                }
                // @billno is bound for both branches; the grouping branch uses it only in its
                // final WHERE clause and writes the number directly into its other clauses.
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);
                if (reverseno.Length != 0)
                {
                    cn.pa_int();
                    cn.pa.ParameterName = "@reverseno";
                    cn.pa.Value = reverseno[0];
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                cn.cmd1.CommandText = parr;
                cn.rd = cn.cmd1.ExecuteReader();
                SaleBill_Item[] b = new SaleBill_Item[0];
                while (cn.rd.Read())
                {
                    if (Math.Round(double.Parse(cn.rd["q"].ToString()), 3) > 0)
                    {
                        Array.Resize<SaleBill_Item>(ref b, b.Length + 1);
                        int n = b.Length - 1;
                        b[n].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                        // Under cost_control the two branches alias the columns in opposite ways.
                        // The grouping branch swaps them while reading, so in both branches
                        // compoundid ends up holding items.itemcode and itemcompoundid holds the
                        // line's own compoundid.
                        if(Versions.ProgramVersion.cost_control)
                            if (!cost)
                            {
                                b[n].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                            }
                            else
                            {
                                b[n].itemcompoundid = int.Parse(cn.rd["compoundid"].ToString());
                                b[n].compoundid = int.Parse(cn.rd["itemcompoundid"].ToString());    
 
                            }
                        b[n].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                        if (b[n].expirecode != 0)
                        {
                            b[n].expiring = true;
                            b[n].expiredate = cn.rd["expiredate"].ToString();
                        }
                        else
                        {
                            b[n].expiring = false;
                        }
                        b[n].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
                        // The price read here is whatever the chosen branch computed: the line
                        // netprice, or for items2 keys the price scaled to the default unit.
                        b[n].netprice = double.Parse(cn.rd["price"].ToString());
                        b[n].item = cn.rd["itemname"].ToString();
                        b[n].unitid = int.Parse(cn.rd["unitid"].ToString());
                        b[n].unit = cn.rd["unitname"].ToString();
                    }
                }
                cn.rd.Close();
                return b;
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                int orderid = 0;
                // With MarketCashInsteadOfCashier the number passed in is already an orderid;
                // otherwise Sales.orderno resolves it from the bill number.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    orderid = billno;
                else
                    orderid = s.orderno(billno);
                return s.GetBillItems(orderid);
            }


           
        }
        /// <summary>
        /// Totals the base-unit quantity returned under one reverse number, per compound, expiry
        /// code and stock, and per unit when units_separated is on. Unlike Retrunable, it neither
        /// subtracts sales nor drops rows.
        /// </summary>
        public SaleBill_Item[] sumedRetrun(int ReverseNo)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(orderDetail.inquantity * units.quantity) AS q,orderDetail.compoundid,orderDetail.expirecode,expires.expiredate,items.itemname,orderDetail.stockid";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            sql += " FROM  (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN (SELECT OrderID ";
            sql += " FROM orders WHERE (ReverseNo = @ReverseNo) ) sps ON orderDetail.orderid = sps.OrderID)  inner join compoundsdata on compoundsdata.compoundid =orderdetail.compoundid inner join items on compoundsdata.itemcode=items.itemcode) ";
            sql += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname,orderDetail.stockid ";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            cn.pa_int();
            cn.pa.ParameterName = "@ReverseNo";
            cn.pa.Value = ReverseNo;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] b = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize<SaleBill_Item>(ref b, b.Length + 1);
                int n = b.Length - 1;
                b[n].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                b[n].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (b[n].expirecode != 0)
                {
                    b[n].expiring = true;
                    b[n].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    b[n].expiring = false;
                }
                b[n].stockid = int.Parse(cn.rd["stockid"].ToString());
                b[n].quantity = double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                    b[n].unitid = int.Parse(cn.rd["unitid"].ToString());
                b[n].item = cn.rd["itemname"].ToString();
            }
            cn.rd.Close();
            return b;
        }
        /// <summary>
        /// Fills a DataSet for the chosen Crystal report and shows it in a ReportViewerForm.
        /// billitems holds the lines, billdetail the header with the customer's earlier balances,
        /// and title a single row; the Jbs report also gets items_compontents. Each table name must
        /// match the report's own table, since the data source is bound by name.
        /// </summary>
        public void printbill(int orderid, int Custid)
        {
            cn.cmd1.Parameters.Clear();
            #region print
            DataSet ds = new DataSet();
            string sql = "SELECT items.itemname,";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                sql += " itemplace ,";
            // sumi is quantity × price less the discount percentage. Example: 4 × 25 with a 10%
            // discount gives 100 × 0.9 = 90.
            sql += " convert(varchar, orderDetail.inquantity)   AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity * orderDetail.price) ";
            sql += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
            sql += " FROM orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata on orderDetail.compoundid=compoundsdata.compoundid inner join  items ON items.itemcode =compoundsdata.itemcode INNER JOIN  ";
            sql += " stocks ON orderDetail.stockid = stocks.stockid  LEFT OUTER JOIN ";
            sql += " expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid = " + orderid + ")";
            CrystalDecisions.CrystalReports.Engine.ReportClass cr;
            if (Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill)
            {
                cr = new Sales_Stocks.Reports.bill_reports.Jbs_Bill();
                sql = "SELECT orderdetail.compoundid, items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    sql += " itemplace ,";
                sql += " convert(varchar,orderDetail.inquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity * orderDetail.price) ";
                // compq gives the line's base quantity in terms of the compound's reference
                // quantity: (inquantity × unit quantity) / (rq × reference unit quantity).
                // Example: 24 single pieces with rq 2 and a reference unit of 12 give 24 / 24 = 1.
                sql += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,(orderdetail.inquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";
                sql += " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
                sql += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN ";
                sql += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid + ")";

                String ss = "";
                ss = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode ";
                ss += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";
                // Loads the component rows of every compound on this order into items_compontents,
                // which only the Jbs report reads.
                ss += "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid + ")";
                cn.cmd1.CommandText = ss;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ds, "items_compontents");
                cr.Database.Tables["items_compontents"].SetDataSource(ds.Tables["items_compontents"]);
            }
            else
            {
                if (Versions.ProgramVersion.CarsSystem)
                {
                    cr = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire_nounits();
                }
                else
                    if ((Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts) || !Sale_Stock.NO_Control_Items)
                    {
                        if (GeneralSetting.Settings.Sales_PrintItemNote)
                            cr = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire();
                        else
                        {
                            if (Versions.ProgramVersion.units_system)
                                cr = new Sales_Stocks.Reports.bill_reports.billexpirunit();
                            else
                                cr = new Sales_Stocks.Reports.bill_reports.billColored();
                        }
                    }
                    else
                    {
                        if (GeneralSetting.Settings.Sales_PrintItemNote)
                            cr = new Sales_Stocks.Reports.bill_reports.bill_itemnote();
                        else
                            cr = new Sales_Stocks.Reports.bill_reports.bill();
                    }
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billitems");
            cr.Database.Tables["billitems"].SetDataSource(ds.Tables["billitems"]);
            customers c = new customers();
            double pre_acc = 0;
            double pre_debit = 0;
            // The customer's earlier balances come from customers.GetCustPreAcc and are written
            // into the header query as literal columns precredit and predebit.
            c.GetCustPreAcc(Custid, orderid, out pre_acc, out pre_debit);
            cn.cmd1.Parameters.Clear();
            sql = "SELECT customers.custname AS agent, processes.process,processes.proessid, orders.reverseno AS numb, orders.substracted, orders.added, ";
            sql += " orders.credit AS billsum, orders.edate, orders.notes  ," + pre_acc + " AS precredit, " + pre_debit + " AS predebit ";
            sql += " ,(select empname from employees where empid=orders.mndobid )as mndobname ";
            sql += " FROM ((orders INNER JOIN customers ON  ";
            sql += " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid + ")";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billdetail");
            cr.Database.Tables["billdetail"].SetDataSource(ds.Tables["billdetail"]);
            cn.cmd1.Parameters.Clear();
            // A one-row title table is filled so the report's title table has data.
            cn.cmd1.CommandText = "select '' as title ";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            // Show opens the viewer without blocking, so printbill returns while the report is
            // still on screen.
            ReportViewerForm r = new ReportViewerForm(cr, false);
            r.Show();
            #endregion
        }

    }
}
