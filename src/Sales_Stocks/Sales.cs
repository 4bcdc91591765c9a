/*
 * Saves, edits, deletes, reads back and prints sales bills, which live as rows in the orders table
 * with their lines in orderDetail. Every method works through one con object and reuses its cmd1
 * command, its pa parameter and its rd reader, so each method clears the parameters first and
 * closes its reader before another query runs. Send_bill is the entry point: a bill with no number
 * goes to AddBill and any other bill goes to EditBill, and both end in SaveItems. Send_bill then
 * prints either through printbill, which builds a Crystal report, or through reciept_print.
 * Several lookups by billno skip rows whose processid equals enProcess.صنف_خامة.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks;

namespace Sales_Stocks
{
    class Sales
    {
        /// <summary>
        /// Shared by every method. The code calls a pa_* method once for each parameter, sets pa's
        /// name and value, and then adds pa to cmd1.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Counts orders whose processid is not 0. count(*) always returns one row, so the value
        /// comes from that row's first column as text, and TryParse turns it into the result.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from orders where processid<>0 ";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int X = 0;
            cn.rd.Read();
            // If the reader had no row, sql would still hold the query text, TryParse would fail
            // and the method would return 0.
            if (cn.rd.HasRows) sql = cn.rd[0].ToString();
            int.TryParse(sql, out X);
            cn.rd.Close();
            return X;
        }
        /// <summary>
        /// Returns one more than the highest billno among orders whose processid is not صنف_خامة,
        /// with no filter by station. On an empty table max() gives NULL, ToString gives "",
        /// TryParse leaves 0, and the method returns 1. If the highest billno is 41, it returns 42.
        /// </summary>
        public int NewBillNO()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(billno) from  orders where processid <>" + (int)enProcess.صنف_خامة;
            cn.cmd1.CommandText = sql;
            object obj = cn.cmd1.ExecuteScalar();
            sql = obj.ToString();
            int X = 0;
            int.TryParse(sql, out X);
            X++;
            return X;
        }
        /// <summary>
        /// Returns the highest orderid stored for the current Stationdata.StationID, or 0 when
        /// there is none. AddBill calls it right after its insert and treats the result as the id
        /// of the row it just wrote.
        /// </summary>
        public int MaxOrderkNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(orderid) from orders  where stationid=@stationid and processid <>" + (int)enProcess.صنف_خامة;
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            object obj = cn.cmd1.ExecuteScalar();
            sql = obj.ToString();
            int X = 0;
            int.TryParse(sql, out X);
            return X;
        }

        /// <summary>
        /// Retry counter for orderno. It is never reset, so orderno waits and retries at most twice
        /// over the life of this Sales object.
        /// </summary>
        int w=0;
        /// <summary>
        /// Makes billno unique for the order orderid and returns the number the order ends up with.
        /// If another non-صنف_خامة order already holds billno, this order gets NewBillNO() written
        /// to its billno, and the method checks the new number again by recursion. For example, if
        /// two orders hold 42 and 42 is the maximum, this order gets 43. The recheck finds no other
        /// 43, so the method returns 43.
        /// </summary>
        public int ValidBillNo(int orderid,int billno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where billno=@billno   and orderid <>@orderid and processid <>" + (int)enProcess.صنف_خامة;
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool X = cn.rd.HasRows;
            // The reader has to be closed before the update below, because a connection with an
            // open DataReader cannot run another command.
            cn.rd.Close();
            if (X)
            {
                cn.cmd1.Parameters.Clear();
                sql = "update orders set billno=@billno where orderid=@orderid";
                // NewBillNO clears cmd1's parameters itself. It must therefore run before the two
                // parameters below are added.
                billno = NewBillNO();
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
                return ValidBillNo(orderid,billno);
            }
            else return billno;
        }

        /// <summary>
        /// Returns true if some other non-صنف_خامة order already uses bill_order_NoTxt. The order
        /// to exclude is found through orderno(billno). When billno is 0, id stays 0, so only
        /// orderid 0 is excluded and every existing order is compared.
        /// </summary>
        public bool aRepeatedBillOrderNO(int billno,int bill_order_NoTxt)
        {
            int id=0 ;
            if (billno != 0)  id = orderno(billno);

            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where bill_order_NoTxt=@bill_order_NoTxt and orderid<>@orderid and processid <>" + (int)enProcess.صنف_خامة;
            cn.pa_int();
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.pa.Value = bill_order_NoTxt;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = id;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool X = cn.rd.HasRows;
            cn.rd.Close();
            return X;
        }

        /// <summary>
        /// Processno 0 marks a new bill. AddBill and EditBill take bill by ref, so the orderid and
        /// Processno they set are the values printed and returned. printMode 4 prints a receipt,
        /// and its first argument is true only for a new bill with Custid 0. Any other mode goes to
        /// printbill, which does nothing for mode 0. The method returns the final bill number.
        /// </summary>
        public int  Send_bill(CustProcess bill, SaleBill_Item[] billitems, int printMode)
        {
            bool newBill = false;
            
            if (bill.Processno == 0)
            {
                AddBill(ref bill, billitems);
                newBill = true;
            }
            else
            {
                EditBill(ref bill, billitems);
            }
            if (printMode != 4)
                printbill(bill.orderid, bill.Custid, printMode);
            else
            {
                reciept_print _rep = new reciept_print();
                _rep.print(bill.Custid==0  && newBill, bill, billitems);
            }
            return bill.Processno;
        }

        /// <summary>
        /// Maps an orderid to its billno. It returns 0 when no row matches or the column is NULL,
        /// because id stays "" and TryParse leaves 0.
        /// </summary>
        public int billNo(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select billno from  orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.rd = cn.cmd1.ExecuteReader();
            string id = "";
            if (cn.rd.Read())
            {

                id = cn.rd[0].ToString();

            }
            cn.rd.Close();
            int x = 0;
            int.TryParse(id, out x);
            return x;
        }
        /// <summary>
        /// Maps a billno to the orderid of a non-صنف_خامة order and takes the first row read. When
        /// nothing is found it sleeps 200 ms and calls itself again, but only while the field w is
        /// below 2. If both retries also find nothing, it returns 0.
        /// </summary>
        public int orderno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from  orders where billno=@billno and processid <>" + (int)enProcess.صنف_خامة;
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.rd = cn.cmd1.ExecuteReader();
            string id = "";
            if (cn.rd.Read())
            {

                id = cn.rd[0].ToString();

            }
            cn.rd.Close();
            int x = 0;
            int.TryParse(id, out x);
            if (x == 0 && w<2)
            {
                System.Threading.Thread.Sleep(200);
                w++;
                x = orderno(billno);
            }
            return x;
        }
        /// <summary>
        /// A new bill of process خاسرة is inserted with billno 0 and afterwards takes its own
        /// orderid as Processno. Any other bill is inserted with NewBillNO(), and after the insert
        /// ValidBillNo moves it to a free number if another order took the same one in the
        /// meantime. The order of steps is insert, then MaxOrderkNo to find the new orderid, then
        /// number validation, then SaveItems.
        /// </summary>
        private void AddBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            if(bill.processid!=(int)enProcess.خاسرة)
                bill.Processno = NewBillNO();
                else
                bill.Processno =0;

            cn.cmd1.Parameters.Clear();
            string sql = "insert into  orders (customerid,billno,processid,edate,substracted,added,debit,credit,mndobid,notes,empid,bankid,worthdate,stationid,checknote,bill_order_NoTxt,NotDelivered,Total_VAT)";
            sql += "values(@customerid,@billno,@pid,@edate,@substracted,@added,@debit,@credit,@mndobid,@notes,@empid,@bankid,@worthdate,@stationid,@checknote,@bill_order_NoTxt,@NotDelivered,@Total_VAT)";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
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
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            // credit equals the bill total for a cash bill and is 0 otherwise. GetBill later
            // rebuilds the cash flag by testing credit = debit. A cash bill of 150 is stored with
            // debit 150 and credit 150.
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
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            // bankid is stored only for cash bills. Other bills get 0.
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;

            }
            else
            {
                cn.pa.Value = 0;

            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = bill.worth_date.Date;
            cn.pa.ParameterName = "@worthdate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            // A null or empty client name becomes "", so the @checknote parameter always carries a
            // value. printbill shows checknote as the buyer's name when customerid is 0.
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = bill.bill_order_NoTxt;
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.Value = bill.NotDelivered;
            cn.pa.ParameterName = "@NotDelivered";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            // The orderid found here depends on the insert above having stored
            // Stationdata.StationID, and on this station's newest order being the one just
            // written.
            bill.orderid = MaxOrderkNo();
            if (bill.processid != (int)enProcess.خاسرة)
                bill.Processno = ValidBillNo(bill.orderid, bill.Processno);
            else
                bill.Processno = bill.orderid;
            SaveItems(bill.orderid, billitems);
            
        }
        /// <summary>
        /// Inserts one orderDetail row for each item in billitems. It then snapshots all of the
        /// order's current orderDetail rows into ordersequences under the next sequence number and
        /// writes that number to orders.sequenceid. For example, if the order already has snapshots
        /// 1 and 2, this call copies the lines as 3. VAT and VAT_Value are not copied into the
        /// snapshot. An empty billitems array inserts no lines, but the snapshot and the update
        /// still run.
        /// </summary>
        public void SaveItems(int orderid, SaleBill_Item[] billitems)
        {
            int expirecode = 0;
            foreach (SaleBill_Item i in billitems)
            {
                // Reset for each item, so an item without expiry that follows one with expiry
                // still stores 0.
                expirecode = 0;
                if (i.expiring)
                {
                    items it = new items();
                    if (i.expiring)
                    {
                        // An expiring item gets the expirecode that items.GetExpireCode returns
                        // for its compound and expiry date.
                        expirecode = it.GetExpireCode(i.compoundid, i.expiredate);
                    }
                    else
                    {
                        expirecode = 0;
                    }
                }
                cn.cmd1.Parameters.Clear();
                string sql = "insert into orderDetail (orderid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice,VAT,VAT_Value";
                sql = sql + " )values(@orderid,@compoundid,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice,@VAT,@VAT_Value)";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = i.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = i.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@outquantity";
                cn.pa.Value = i.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = i.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = i.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                cn.pa.Value = i.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = i.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = i.unitnetprice;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@VAT";
                cn.pa.Value = i.VAT;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@VAT_Value";
                cn.pa.Value = i.VAT_Value;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            // Finds the highest snapshot number for this order. NULL on the first save becomes "",
            // TryParse leaves 0, and the increment gives 1.
            string sql2 = "select max(sequenceid) from ordersequences where  orderid=" + orderid;
            cn.cmd1.CommandText = sql2;
            sql2 = cn.cmd1.ExecuteScalar().ToString();
            int x = 0;
            int.TryParse(sql2, out x);
            x++;

            sql2 = " insert into ordersequences (orderid,sequenceid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice)";
            // The sequence number x goes into the SELECT as a constant, so every copied line of
            // this save shares it.
            sql2 += " select orderid," + x + ",compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice from  orderDetail where  orderid=" + orderid;
            cn.cmd1.CommandText = sql2;
            cn.cmd1.ExecuteNonQuery();

            sql2 = " update orders set sequenceid =" + x + " where  orderid=" + orderid;
            cn.cmd1.CommandText = sql2;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// For a خاسرة bill, Processno is set to 0 and the orderid passed in by the caller is kept.
        /// Any other bill finds its orderid again from Processno through orderno. The method then
        /// overwrites the order's header, adds a custsdatalogs row with the employee and station,
        /// and replaces the lines through EditBillItems.
        /// </summary>
        private void EditBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            if (bill.processid == (int)enProcess.خاسرة)
                bill.Processno = 0;
            else
                bill.orderid = orderno(bill.Processno);
            
            cn.cmd1.Parameters.Clear();
            string sql = "update orders set customerid=@custid,billno=@billno,processid=@pid,edate=@edate,substracted=@substracted,added=@added,";
            sql += " debit =@debit,credit=@credit,mndobid=@mndobid,notes=@notes,bankid=@bankid,worthdate=@worthdate,checknote=@checknote,bill_order_NoTxt=@bill_order_NoTxt,";
            // Every header column is rewritten from bill. empid and stationid are not in this
            // update, so they keep their values from the insert.
            sql += " NotDelivered =@NotDelivered,Total_VAT=@Total_VAT where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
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
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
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

            cn.pa_date();
            cn.pa.Value = bill.worth_date.Date;
            cn.pa.ParameterName = "@worthdate";
            cn.cmd1.Parameters.Add(cn.pa);

                 cn.pa_Varchar();
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = bill.bill_order_NoTxt;
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.Value = bill.NotDelivered;
            cn.pa.ParameterName = "@NotDelivered";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            // Adds one log row for each edit, tying the order to the current users.EmpId and
            // Stationdata.StationID.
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
            EditBillItems(bill.orderid, billitems);
        }
        /// <summary>
        /// Lines are replaced, not merged: the old orderDetail rows are deleted and the new set is
        /// inserted. Earlier ordersequences snapshots stay, and SaveItems adds a new one.
        /// </summary>
        private void EditBillItems(int orderid, SaleBill_Item[] billitems)
        {
            Undo_old_bill_items(orderid);
            SaveItems(orderid, billitems);
            
        }

        /// <summary>
        /// Deletes only orderDetail rows. ordersequences and the orders row are left as they are.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
             
            cn.cmd1.Parameters.Clear();
            string sql = "delete from orderDetail where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

           

        }
        /// <summary>
        /// Finds the orderid from billno, deletes the orders row and its custsdatalogs rows, and
        /// writes one new log row. That row has orderid 0, because the order no longer exists, and
        /// a note holding the bill number. Finally it deletes the lines. If orderno returns 0, the
        /// deletes target orderid 0.
        /// </summary>
        public void DelBill(int billno)
        {
            int orderid = orderno(billno);
            cn.cmd1.Parameters.Clear();
            string sql = "delete from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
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
            // The note puts the bill number in front of a fixed text, so the number deleted stays
            // readable in the log.
            cn.pa.Value = billno.ToString() + " تم حذف فاتورة مبيعات رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            Undo_old_bill_items(orderid);
            
        }


        /// <summary>
        /// Loads the first orders row with this billno, with no processid filter, into a new
        /// CustProcess returned through bill. It then returns that order's lines from GetBillItems.
        /// The billno must exist: the result of Read is not checked, and reading a field when there
        /// is no current row throws.
        /// </summary>
        public SaleBill_Item[] GetBill(int billno, out CustProcess bill) 
        {
            cn.cmd1.Parameters.Clear();
            // The CASE returns the text 'true' or 'false', which is the form bool.Parse accepts
            // when cash_sale_or_retrun is set below.
            string sql = "select *,case when credit=debit then 'true' else 'false' end as cash from  orders where billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess _bill = new CustProcess(); 
            cn.rd.Read();
            _bill.orderid = int.Parse(cn.rd["orderid"].ToString());
            _bill.edate = DateTime.Parse( cn.rd["edate"].ToString());
            _bill.worth_date = DateTime.Parse (cn.rd["worthdate"].ToString());
            _bill.Processno = int.Parse ( cn.rd["Billno"].ToString());
            _bill.processid = int.Parse(cn.rd["processid"].ToString());
            _bill.Custid =int.Parse( cn.rd["customerid"].ToString());
              _bill.bankid = int.Parse(cn.rd["bankid"].ToString());
              _bill.MndobId =int.Parse( cn.rd["MndobId"].ToString());
              _bill.notes = cn.rd["notes"].ToString();
              _bill.CustClitentName = cn.rd["checknote"].ToString();
              _bill.bill_order_NoTxt =int.Parse( cn.rd["bill_order_NoTxt"].ToString());
              _bill.substracted =double.Parse( cn.rd["substracted"].ToString());
              _bill.added = double.Parse(cn.rd["added"].ToString());
              _bill.billsum= double.Parse(cn.rd["debit"].ToString());
              _bill.Total_VAT=double.Parse(cn.rd["Total_VAT"].ToString());
              _bill.cash_sale_or_retrun=bool.Parse(cn.rd["cash"].ToString());
              _bill.NotDelivered = bool.Parse(cn.rd["NotDelivered"].ToString());
              // The reader closes only after every field is copied. It must be closed before
              // GetBillItems runs its own query.
              cn.rd.Close();
              bill = _bill;
              return GetBillItems(_bill.orderid);
        }
       /// <summary>
       /// Returns an order's lines with their item, unit and stock names, and returns an empty
       /// array when the order has none. With cost_control on, the compoundid field holds
       /// items.itemcode and the real orderDetail.compoundid goes into itemcompoundid. The inner
       /// joins drop any line without matching items, compoundsdata, units or stocks rows. The left
       /// join to expires keeps lines that have no expiry.
       /// </summary>
       public  SaleBill_Item[] GetBillItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT ";
            if (Versions.ProgramVersion.cost_control)
                sql += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
            else
                sql += "orderDetail.compoundid,";
            sql += " orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            sql += " orderDetail.discount, stocks.stockname, orderDetail.stockid,orderDetail.vat,orderDetail.VAT_Value, orderDetail.netprice, orderDetail.expirecode, expires.expiredate ";
            sql += " FROM ((items  INNER JOIN compoundsdata ON compoundsdata.itemcode = items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN stocks ON orderDetail.stockid = stocks.stockid) ";
            sql += " ON compoundsdata.compoundid  = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] items = new SaleBill_Item[0]; 
            while (cn.rd.Read()) 
            {

                // The array grows by one slot for each row read, so its length always equals the
                // number of rows.
                Array.Resize<SaleBill_Item>(ref items, items.Length + 1); 
                int X = items.Length - 1; 
                items[X].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                if (Versions.ProgramVersion.cost_control)
                    items[X].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                items[X].expirecode= int.Parse(cn.rd["expirecode"].ToString());
                items[X].unitid = int.Parse(cn.rd["unitid"].ToString());
                items[X].stockid = int.Parse(cn.rd["stockid"].ToString());
                items[X].quantity = double.Parse(cn.rd["quantity"].ToString());
                items[X].price = double.Parse(cn.rd["price"].ToString());
                items[X].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                items[X].netprice = double.Parse(cn.rd["netprice"].ToString());
                items[X].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                items[X].VAT = double.Parse(cn.rd["VAT"].ToString());
                items[X].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                // expirecode 0 means the line has no expiry date, so expiredate is read only for
                // non-zero codes.
                if (items[X].expirecode != 0)
                {
                    items[X].expiring = true;
                    items[X].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    items[X].expiring = false;
                }
                items[X].item = cn.rd["itemname"].ToString();
                items[X].unit= cn.rd["unitname"].ToString(); 
                items[X].stock= cn.rd["stockname"].ToString();
            }

            cn.rd.Close();
            return items;
        }
        /// <summary>
        /// Returns the customerid of the first order with this billno, with no processid filter, or
        /// 0 when none exists.
        /// </summary>
        public int getCustidbybillno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from  orders where billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int X = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                X = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return X;
        }
        /// <summary>
        /// Returns true when some non-صنف_خامة order holds billno in its reversebillno column.
        /// GetMustSaled reads the lines of those same orders.
        /// </summary>
        public bool retrunedfrom_billno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string fil = "select * from  orders where reversebillno=@billno and processid <>" + (int)enProcess.صنف_خامة ?? "";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value=billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = fil;
            cn.rd = cn.cmd1.ExecuteReader();
            bool X = false;
            cn.rd.Read();
            X = cn.rd.HasRows;
            cn.rd.Close();
            return X;
        }
        /// <summary>
        /// Returns true when some non-صنف_خامة order has checkbillno equal to the number looked up.
        /// Under CarsSystem that number is first replaced by the bill's bill_order_NoTxt. If there
        /// is no such row or the value is 0, the method returns false at once, because
        /// Convert.ToString(null) gives "" and TryParse then leaves 0.
        /// </summary>
        public bool payedfrom_billno(int billno)
        {
            if (Versions.ProgramVersion.CarsSystem)
            {
                cn.cmd1.Parameters.Clear();
                string sql = "select bill_order_NoTxt from orders where billno=" + billno;
                cn.cmd1.CommandText = sql;
                sql = Convert.ToString(cn.cmd1.ExecuteScalar());
                int.TryParse(sql, out billno);
                if (billno == 0) return false;
            }

            cn.cmd1.Parameters.Clear();
            string fil = "select * from  orders where checkbillno=@billno and processid <>" + (int)enProcess.صنف_خامة ?? "";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = fil;
            cn.rd = cn.cmd1.ExecuteReader();
            bool X = false;
            cn.rd.Read();
            X = cn.rd.HasRows;
            cn.rd.Close();
            return X;
        }
        
        /// <summary>
        /// Sums the lines of every order whose reversebillno equals billno, grouped by compound and
        /// expiry, and also by unit when units_separated is on. Each quantity is inquantity ×
        /// units.quantity, so the sums are in base units. For example, two lines of 3 units with
        /// units.quantity 12 give 3×12 + 3×12 = 72.
        /// </summary>
        public SaleBill_Item[] GetMustSaled(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string com = "SELECT SUM(orderDetail.inquantity * units.quantity) AS q, orderDetail.compoundid, orderDetail.expirecode, items.itemname, expires.expiredate ";
            if (Versions.ProgramVersion.units_separated)
                com+= " ,units.unitid";
            com += " FROM (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN    units ON orderDetail.unitid = units.unitid) INNER JOIN  (SELECT OrderID ";
            com += " FROM orders WHERE (reversebillno = @reversebillno)) sps ON orderDetail.orderid = sps.OrderID)  INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid  INNER JOIN items ON compoundsdata.itemcode = items.itemcode) ";
            com += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, items.itemname, expires.expiredate";
            if (Versions.ProgramVersion.units_separated)
                com += ", units.unitid";
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = com;
            cn.rd = cn.cmd1.ExecuteReader();
            
            SaleBill_Item [] items = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize<SaleBill_Item>(ref items, items.Length + 1);
                int X = items.Length - 1; 
                
                items[X].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                items[X].expirecode= int.Parse(cn.rd["expirecode"].ToString());
                if (items[X].expirecode != 0)
                {
                    items[X].expiring = true;
                    items[X].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    items[X].expiring = false;
                }
                
                items[X].quantity = double.Parse(cn.rd["q"].ToString());
                items[X].item = cn.rd["itemname"].ToString();
                if (Versions.ProgramVersion.units_separated)
                    items[X].unitid = int.Parse(cn.rd["unitid"].ToString());
            }
            cn.rd.Close(); 
            return items;
        }

        /// <summary>
        /// Sums this bill's own lines in base units, outquantity × units.quantity, grouped by
        /// compound, item code, expiry and stock, and by unit when units_separated is on. With
        /// cost_control on, compoundid carries items.itemcode. The orderid comes from orderno,
        /// which may sleep and retry.
        /// </summary>
        public SaleBill_Item[] Sumedbill(int billno)
        {
            int orderid=orderno(billno);
             cn.cmd1.Parameters.Clear();
            string com = "SELECT SUM(orderDetail.outquantity * units.quantity) AS q,";
            if (Versions.ProgramVersion.cost_control)
                com += " items.itemcode as compoundid,";
            else
                com += "orderDetail.compoundid,";
             com+= " orderDetail.expirecode,orderDetail.stockid, ";
            if (Versions.ProgramVersion.units_separated)
                com += " units.unitid,";
            com+= " expires.expiredate, items.itemname"; 
            
            com += "  FROM  (expires RIGHT OUTER JOIN ((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN compoundsdata ON ";
            com += " orderDetail.compoundid = compoundsdata.compoundid INNER JOIN  items ON compoundsdata.itemcode = items.itemcode ) ";
             com+=" ON expires.expirecode = orderDetail.expirecode) where orderdetail.orderid="+orderid+" GROUP BY orderDetail.compoundid,items.itemcode, orderDetail.expirecode, expires.expiredate, items.itemname,orderDetail.stockid "; 
            if (Versions.ProgramVersion.units_separated)
                com+=" ,units.unitid";
            cn.cmd1.CommandText = com;
            cn.rd = cn.cmd1.ExecuteReader();

            SaleBill_Item[] items = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize<SaleBill_Item>(ref items, items.Length + 1);
                int X = items.Length - 1;

                items[X].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                items[X].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (items[X].expirecode != 0)
                {
                    items[X].expiring = true;
                    items[X].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    items[X].expiring = false;
                }
                items[X].stockid = int.Parse(cn.rd["stockid"].ToString());
                items[X].quantity = double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                    items[X].unitid = int.Parse(cn.rd["unitid"].ToString());
                items[X].item = cn.rd["itemname"].ToString();
            }
            cn.rd.Close();
            return items;
        }




        /// <summary>
        /// Prints nothing for printMode 0. Otherwise it picks a report class in this order of
        /// precedence: the Saudia_Allaria_units_compoundsBill flag, CarsSystem, printMode 2,
        /// printMode 3, and then the settings-based choices. It fills the report's billitems,
        /// billdetail and title tables (plus items_compontents on the first path), shows the
        /// viewer, and prints the stock order when printStockDeliveryPermission is on.
        /// </summary>
        public void printbill(int orderid,int Custid,int printMode)
        {
            if (printMode == 0) return;

            string com = "SELECT items.itemname, ";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                com += " itemplace ,";
            // sumi is the line total after discount, outquantity × price × (1 − discount/100). For
            // example, 4 × 25 at 10 percent gives 100 × 0.9 = 90.
            com += " convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
            com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate  ,orderDetail.VAT,orderDetail.VAT_Value";
           com+= " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
           com += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN ";
                com += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid + ")";
            DataSet ds = new DataSet();
           CrystalDecisions.CrystalReports.Engine.ReportClass rpt ; 
                
            if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill)
            {
                rpt = new Reports.bill_reports.Allaria_Bill();


                com = "SELECT orderdetail.compoundid, items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    com += " itemplace ,";
                com += " convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
                // compq expresses the quantity in compound units: (outquantity × units.quantity) /
                // (compoundsdata.rq × units2.quantity), where units2 is the compound's runitid
                // unit. Six units of quantity 1, with rq 2 and runit quantity 3, give 6/6 = 1.
                com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,(orderdetail.outquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";
                com += " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
                com += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN ";
                com += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid + ")";

                string scmd = "";
                // Loads the components of every compound on this order into items_compontents for
                // the Saudia_Allaria_units_compoundsBill report.
                scmd = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode ";
                scmd += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";
                scmd += "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid + ")";
                cn.cmd1.CommandText = scmd;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ds, "items_compontents");
                rpt.Database.Tables["items_compontents"].SetDataSource(ds.Tables["items_compontents"]);

            }
                
            else if (Versions.ProgramVersion.CarsSystem)
                rpt = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire_nounits();
            else if (printMode ==2)
            {
                rpt = new Reports.bill_reports.A5_bill();
                // The A5 layout is swapped for its expiry version when items can expire and
                // printing expiry dates for customers is not turned off.
                if (Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts)
                 rpt = new Reports.bill_reports.bill_a5_expire();
              
            }
            else if (printMode ==3 )
            { 
                        if (!Sale_Stock.NoUnits)
                            rpt = new Reports.bill_reports.ESAl_bill();
                            else rpt = new Reports.bill_reports.ESAl_bill_nonUnits();
            }
            else 
            {
                if (GeneralSetting.Settings.sumDiscountOnBillEnd)
                    {
                        rpt = new Reports.bill_reports.billesumsub();
                    }
                else if ((Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts) || !Sale_Stock.NO_Control_Items)
                {
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        rpt = new Reports.bill_reports.bill_itemnote_expire();
                    else
                    {
                        if (Versions.ProgramVersion.units_system)
                            rpt = new Reports.bill_reports.billexpirunit();
                        else
                        { 
                        
                         
                            // The answer decides the layout. Yes selects billColored with a
                            // grouped query that blanks expiredate and sums quantity and
                            // VAT_Value. Because outquantity is itself a GROUP BY column, only
                            // lines with equal quantities merge. No selects billexpirColored with
                            // the default query.
                            DialogResult r = MessageBox.Show("هل تريد الطباعة بدون سريال ؟", "تحديد الطباعة", MessageBoxButtons.YesNo);
                            if (r == DialogResult.Yes)
                            {
                                rpt = new Reports.bill_reports.billColored();
                                 com = "SELECT items.itemname, ";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                com += " itemplace ,";
            com += " convert(varchar,sum(orderDetail.outquantity))  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (sum(orderDetail.outquantity) * orderDetail.price) ";
            com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, '' as expiredate ,orderDetail.VAT,SUM(orderDetail.VAT_Value) AS VAT_Value ";
           com+= " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
           com += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid)  ";
                com += "  ) WHERE (orderDetail.orderid = " + orderid + ")  group by itemname,unitname,price,discount,stockname,netprice,outquantity,orderDetail.VAT ";
                            }
                            else
                            {
                                rpt = new Reports.bill_reports.billexpirColored();
                            }
                        
                        }
                        
                    }
                    
                    
                }
                else if(!GeneralSetting.Settings.PrintItemdiscountprcntInSaleBill  && !GeneralSetting.Settings.Sales_PrintItemNote)
                    rpt = new Reports.bill_reports.bill_eout_percent();
                else
                {
                    
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        rpt = new Reports.bill_reports.bill_itemnote();
                    else
                        rpt = new Reports.bill_reports.bill(); 
                }
            }
        
            // com now holds whichever query the chosen branch left in place: the default line
            // query, the Saudia_Allaria_units_compoundsBill query, or the grouped query.
            cn.cmd1.CommandText = com;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billitems");
            
                        rpt.Database.Tables["billitems"].SetDataSource(ds.Tables["billitems"]);


                        // When print_preAcc_inBills is on and the bill has a customer,
                        // GetCustPreAcc supplies the customer's earlier credit and debit. Their
                        // text is placed straight into the SQL below as literals. Otherwise the
                        // literal null is used, and both report columns come out NULL.
                        double precredit = 0;
                       double predebit = 0;
                       string prcre = "";
                       string prdeb = "";
                       if (Custid != 0 && GeneralSetting.Settings.print_preAcc_inBills)
                       {
                           customers c = new customers();
                           c.GetCustPreAcc(Custid, orderid, out precredit, out predebit);
                           prcre = precredit.ToString();
                           prdeb = predebit.ToString();
                       }
                       else
                       {
                           prcre = "null";
                           prdeb = "null";

                       }
             cn.cmd1.Parameters.Clear();
             // agent shows checknote instead of the customer name when customerid is 0 and
             // checknote is not empty. The INNER JOIN needs a customers row whose custid equals
             // the order's customerid, including 0; without one, billdetail comes out empty.
             com = "SELECT case when( orders.customerid = 0 and len(checknote)>0) then checknote   else customers.custname end AS agent, processes.process,processes.proessid, orders.billno AS numb, orders.substracted, orders.added, ";
             com += " orders.debit AS billsum, orders.edate, orders.notes  ,orders.Total_VAT ," + prcre + " AS precredit, " + prdeb + " AS predebit ";
            // mndobname packs two values joined by '##'. Under CarsSystem these are
            // bill_order_NoTxt and checknote. Otherwise they are the mndob name when Mndobin is
            // on, or an empty string, followed by checknote.
            if (Versions.ProgramVersion.CarsSystem)
                com += " ,convert(varchar,bill_order_NoTxt)+'##'+convert(varchar,checknote) as mndobname ";
            else
            {
                com += " ,";
                if (Versions.ProgramVersion.Mndobin)
                    com += "(select mndobname from mndobins where mndobins.mndobid=orders.mndobid )";
                else
                    com += "''";
                com += "+'##'+convert(varchar,checknote) as mndobname ";
            }
            com += " FROM ((orders INNER JOIN customers ON  ";
            com += " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid + ")";
            cn.cmd1.CommandText = com;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billdetail");
        
                       rpt.Database.Tables["billdetail"].SetDataSource(ds.Tables["billdetail"]);
                       cn.cmd1.Parameters.Clear();
                       // A one-row SELECT of a parameter turns GeneralSetting.SaleBillFooter into
                       // a table, so the report can bind it as title.
                       cn.cmd1.CommandText = "select @tit as title ";
                       
                       cn.da.SelectCommand = cn.cmd1;
                       cn.pa_Varchar();
                       cn.pa.ParameterName = "@tit";
                       cn.pa.Value = GeneralSetting.SaleBillFooter;
                       cn.cmd1.Parameters.Add(cn.pa);
                       cn.da.Fill(ds, "title");
                       rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            // The viewer caption holds the bill number, looked up again from orderid through
            // billNo.
            ReportViewerForm v = new ReportViewerForm(rpt, false, new string[] { "فاتورة مبيعات رقم " + billNo(orderid) });
            v.Show();
            if (GeneralSetting.Settings.printStockDeliveryPermission)
            {
                printStockOrder(orderid,printMode);
            }
        }


        /// <summary>
        /// printMode is optional. The A5 layout is chosen when the first mode given is 2 or when
        /// default_sale_bill_paper is 2, because &amp;&amp; binds tighter than ||. A call with no
        /// mode and the paper setting at 2 therefore prints A5.
        /// </summary>
        public void printStockOrder(int orderid, params int[] printMode)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass rpt = new Reports.bill_reports.stock_bill();
            if (printMode.Length != 0 && printMode[0] == 2 || GeneralSetting.Settings.default_sale_bill_paper==2)
                rpt = new Reports.bill_reports.stock_bill_a5();
            DataSet ds = new DataSet();
            string com = "SELECT items.itemname, ";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                com += " itemplace ,";
            com += " convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
            com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
            com += " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
            com += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN ";
            com += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid + ")";

            // Shows quantities in the item's default unit (items.dunitid): outquantity ×
            // units2.quantity / units.quantity, where units2 is the line's own unit. For example,
            // 24 pieces of quantity 1 with a default box of 12 give 24 × 1 / 12 = 2.
            if (GeneralSetting.Settings.printStockDeliveryPermissionWithDefualtUnits)
            {
                com = "SELECT items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    com += " itemplace ,";
                com += " convert(varchar,(orderDetail.outquantity*units2.quantity) /units.quantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
                com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
                com += " FROM orderDetail  INNER JOIN compoundsdata on compoundsdata.compoundid = orderDetail.compoundid INNER JOIN  items  ON compoundsdata.itemcode=items.itemcode INNER JOIN units ON items.dunitid = units.unitid   ";
                com += " INNER JOIN units units2 ON orderDetail.unitid = units2.unitid  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid    LEFT OUTER JOIN ";
                com += " expires ON orderDetail.expirecode = expires.expirecode  WHERE (orderDetail.orderid = " + orderid + ")";

            }
            ReportViewerForm v;
            // This branch replaces both the report and the query, including a default-unit query
            // set just above, and also loads the compound components.
            if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill)
            {
                rpt = new Reports.bill_reports.stock_bill_allaria();

                com = "SELECT orderdetail.compoundid, items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    com += " itemplace ,";
                com += " convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
                com += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,(orderdetail.outquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";
                com += " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
                com += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN ";
                com += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid + ")";
               
                string scmd = "";
                scmd = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode ";
                scmd += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";
                scmd += "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid + ")";
                cn.cmd1.CommandText = scmd;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ds, "items_compontents");
                rpt.Database.Tables["items_compontents"].SetDataSource(ds.Tables["items_compontents"]);

            }
            cn.cmd1.CommandText = com;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billitems");
            rpt.Database.Tables["billitems"].SetDataSource(ds.Tables["billitems"]);


        cn.cmd1.Parameters.Clear();
            // numb is the billno for processid 3 or 6 and the orderid for any other process. The
            // previous-account columns are fixed at 0 here.
            com = "SELECT customers.custname AS agent, processes.process,processes.proessid, case when orders.processid in (3,6) then  orders.billno else orderid end AS numb, orders.substracted, orders.added, ";
            com += " orders.debit AS billsum, orders.edate, orders.notes  ,0 AS precredit, 0 AS predebit";
            if (Versions.ProgramVersion.CarsSystem  )
                com += " ,convert(varchar,bill_order_NoTxt)+'##'+convert(varchar,checknote) as mndobname ";
            else
            {
                com += " ,";
                if (Versions.ProgramVersion.Mndobin)
                    com += "(select mndobname from mndobins where mndobins.mndobid=orders.mndobid )";
                else
                    com += "''";
                com += "+'##'+convert(varchar,checknote) as mndobname ";
            }
            com += " FROM ((orders INNER JOIN customers ON  ";
            com += " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid + ")";
            cn.cmd1.CommandText = com;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "billdetail");
            rpt.Database.Tables["billdetail"].SetDataSource(ds.Tables["billdetail"]);
         // Unlike printbill, this viewer is opened without a caption array.
         v = new ReportViewerForm(rpt,false);
            v.Show();
        }

    }
}
