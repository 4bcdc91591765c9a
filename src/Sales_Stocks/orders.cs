/*
 * Stores and reads point-of-sale orders in the orders table and their item rows in orderDetail,
 * all through one shared con object whose command, parameter and reader fields are reused call
 * after call. Saving a bill inserts the header, finds its id with MaxOrderkNo, settles a unique
 * bill number with NewBillNO and ValidBillNo, writes items, then copies them into ordersequences
 * as a numbered snapshot; edits and table top-ups follow the same items-then-snapshot order. Most
 * changes also log a custsdatalogs line with the current employee and station, and kitchen helpers
 * group an order's items by kitchen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class orders
    {
        /// <summary>
        /// Shared connection helper. Its cmd1 command, pa parameter slot, rd reader and da adapter
        /// are reused by every method here. Methods therefore clear cmd1.Parameters before adding
        /// their own, and close rd before sending another command on the same connection.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Display names for order types, indexed by the numeric type code. The constructor can
        /// overwrite entries 1 to 3. Because the array is static, that change is seen by every
        /// instance and every later reader.
        /// </summary>
        public static string[] Order_Type = { "مرتجعات نقدية", "تيك اوى", "ديلفرى", "صالة", "ضيافة" };
        /// <summary>
        /// Display names for order statuses, indexed by status code. Index 0 is an empty string, so
        /// a zero status shows blank.
        /// </summary>
        public static string[] Order_Status = { "", "انتظار", "تحت التحضير", "جاهز", "تحت التوصيل", "تم التوصيل", "تم الالغاء", "محجوز", "تحت التعديل", "انتظار العميل", "تم ارتجاع الاوردر" };
        /// <summary>
        /// Each construction checks the two version flags again. When NoTextLanguageBillReports is
        /// 1 and market-cash mode is off, it replaces the names of types 1, 2 and 3 in the shared
        /// static array with alternative wording.
        /// </summary>
        public orders()
        {
            if (Versions.ProgramVersion.NoTextLanguageBillReports == 1)
            {
                if (!Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {
                    Order_Type[1] = "سفرى";
                    Order_Type[2] = "توصيل";
                    Order_Type[3] = "محلى";
                }
            }
        }
        /// <summary>
        /// Static, so a value set through CustID on one instance is read back by all instances.
        /// </summary>
        static int custid=0;
        public int CustID
        {
            get { return custid; }
            set { custid = value; }
        }
        /// <summary>
        /// Cash taken in the current shift. It sums credit plus bank2debit over every order whose
        /// shiftsn equals logs.ShiftSN, whatever its type or branch.
        /// </summary>
        public double CashIn
        {
            get
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select sum(credit+bank2debit) from orders where shiftsn=@ShiftSN";
                cn.pa_int();
                cn.pa.ParameterName = "@ShiftSN";
                cn.pa.Value = logs.ShiftSN;
                cn.cmd1.Parameters.Add(cn.pa);
                double x = 0;
                // With no matching orders SUM yields NULL and ExecuteScalar returns DBNull, whose
                // text is empty. TryParse then fails and 0 is returned.
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out x);
                return x;
            }
        }
        /// <summary>
        /// Next bill number for an order type: the highest billno inside the current numbering
        /// window, plus one. Each enabled counting setting appends a filter, so the settings decide
        /// whether numbering restarts after a manual reset, per order type and per shift.
        /// </summary>
        public int NewBillNO(int ordertype)
        {
            cn.cmd1.Parameters.Clear();
            // Default window: cashier-bill orders of this branch.
            string mq = "select max(billno) from  orders where processid=" + (int)processes.CashierBill 
                + " and branchid=" + Stationdata.BranchID;
            // Manual counting replaces the default query rather than extending it. It drops the
            // processid filter, skips billno -1 and only looks at orders created after the latest
            // billno 0 marker row written by NewOrdering. With no marker the subquery yields NULL,
            // no row passes the comparison and the result becomes 1.
            if (GeneralSetting.Settings.Separted_count_Manual)
            {
                mq = "select max(billno) from  orders where billno<>-1 and branchid=" + Stationdata.BranchID;
                mq += " and orderid> (select top 1 orderid from orders where billno=0 order by orderid desc)";
            }
            // Per-type counting; for example ordertype 2 appends ' and ordertype=2'.
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                mq += " and ordertype=" + ordertype;
            }
            // Per-shift counting keeps current-shift orders and, in most cases, orders still on
            // shift 0. Example with ShiftSN 12 and per-type counting on: resturant and delivery
            // get ' and ( shiftsn=12 or shiftsn=0 )', other types get ' and ( shiftsn=12)'. With
            // per-type counting off, every type gets the shift 0 branch.
            if (GeneralSetting.Settings.Separted_count_Shift)
            {
                mq +=" and ( shiftsn=" + logs.ShiftSN;
                if (GeneralSetting.Settings.Separted_count_OrderType)
                {
                    if (ordertype == (int)OrderType.resturant || ordertype == (int)OrderType.delivery)
                    mq += " or shiftsn=0 ";
                }
                else
                    mq += " or shiftsn=0 ";
                // Closes the parenthesis opened above. This keeps the OR inside the shift
                // condition instead of letting it override the branch and type filters.
                mq += ")";
            }
            cn.cmd1.CommandText = mq;
            // MAX over no rows gives NULL, which reads as an empty string. TryParse leaves 0, so
            // the first bill in a window is 1; a max of 41 yields 42.
            mq=cn.cmd1.ExecuteScalar().ToString();
            int newno=0;
            int.TryParse(mq, out newno);
            newno++;
            return newno;
        }
        /// <summary>
        /// Starts a new manual numbering period. It inserts billno 0 marker rows, which the Manual
        /// setting in NewBillNO and ValidBillNo uses as the lower bound of the window. It then
        /// moves pending orders to new ids after the markers.
        /// </summary>
        public void NewOrdering()
        {
            cn.cmd1.Parameters.Clear();
            string mq = "";
            // With per-type counting, one marker is written for each type 1 to 4. Otherwise a
            // single marker without a type is written.
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                // A marker row carries only billno 0, this branch and a type.
                mq = "insert into orders (billno,branchid,ordertype) values (0,"+Stationdata.BranchID +",1)";
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                mq = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID + ",2)";
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                mq = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID + ",3)";
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                mq = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID + ",4)";
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();

            }
            else
            {
                 mq = "insert into orders (billno,branchid) values (0," + Stationdata.BranchID + ")";
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
            }
             // Collects all ids and closes the reader before the loop. The loop sends further
             // commands on the same cmd1 and connection, which cannot run while that reader is
             // still open.
             int[] x = { };
            cn.cmd1.Parameters.Clear();
            // Pending orders are those in this branch with billno -1 and status 1, 7 or 8.
            mq = "select OrderID from orders  where billno=-1 and orderStatus in (1,7,8)  and branchid=" + Stationdata.BranchID;
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int L = x.Length;
                // Grows the array by one per row, storing each id at the old length; three rows
                // give lengths 1, 2 and 3.
                Array.Resize(ref x, x.Length + 1);
                x[L] = int.Parse(cn.rd[0].ToString());
            }
            cn.rd.Close();
            // Each pending order moves to a new identity: copy the row, read the new id, delete
            // the old row, then repoint every child table from old id y to new id i. The copy must
            // exist before its id can be read, and children are repointed only once the new id is
            // known.
            foreach (int y in x)
            {
                cn.cmd1.Parameters.Clear();
                // Copies the listed columns of the old row into a new one. orderid is omitted, so
                // the table assigns a fresh, higher identity.
                mq = "insert into orders (billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,credit,bank2debit,notes,empid,stationid,OrderType,orderStatus,tableno,branchid,checknote,orderdate,ordertime,worthdate,Total_VAT,shiftsn,miterid,DeliverierID,mndobid,bankid,Bank2id,CardID,newPoints,usedPoints,DiscountForPoints,sequenceid)";
                mq +=" select billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,credit,bank2debit,notes,empid,stationid,OrderType,orderStatus,tableno,branchid,checknote,orderdate,ordertime,worthdate,Total_VAT,shiftsn,miterid,DeliverierID,mndobid,bankid,Bank2id,CardID,newPoints,usedPoints,DiscountForPoints,sequenceid from orders where orderid=" + y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                // IDENT_CURRENT returns the last identity generated for the orders table, used
                // here as the id of the copy just inserted.
                mq = " select  Ident_current('orders') ";
                cn.cmd1.CommandText = mq;
                mq = cn.cmd1.ExecuteScalar().ToString();
                int i = int.Parse(mq);
                cn.cmd1.Parameters.Clear();
                mq = "delete from orders where orderid=" + y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                // Items, the notes log, notifications and sequence snapshots follow the order to
                // its new id, so none of them still point at the deleted row.
                mq="update orderDetail set orderid="+i+" where orderid="+y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                mq = "update custsdatalogs set orderid=" + i + " where orderid=" + y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                mq = "update notificationslogs set orderid=" + i + " where orderid=" + y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                mq = "update ordersequences set orderid=" + i + " where orderid=" + y;
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                // Logs the renumbering on the new id with the fixed Arabic note text and employee
                // id 1, not the signed-in user.
                mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'إعادة ترقيم المسلسل')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = i;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
            }
        }       
        /// <summary>
        /// Highest order id saved as a cashier bill from this station, or 0 when the station has
        /// none. Saveorder calls it right after its insert to get the new row's id.
        /// </summary>
        public int MaxOrderkNo()
        {
            cn.cmd1.Parameters.Clear();
            string mq= "select max(orderid) from orders where stationid=@stationid and processid=" + Convert.ToInt16(processes.CashierBill) + "";
            cn.cmd1.CommandText = mq;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            mq = cn.cmd1.ExecuteScalar().ToString();
            int n=0;
            int.TryParse(mq, out n);
            return n;
        }
        /// <summary>
        /// Makes sure billno is unique within the same window NewBillNO uses, and returns the
        /// number that ends up on the order. If another order already holds the number, it takes a
        /// fresh one from NewBillNO, writes it to this order and checks again until there is no
        /// clash.
        /// </summary>
        public int ValidBillNo(int orderid, int billno, int OrderType)
        {
            cn.cmd1.Parameters.Clear();
            // Counts other cashier bills in this branch with the same number, excluding the order
            // itself.
            string mq = "select count(*) from orders where billno=@billno   and orderid<>@orderid and processid=" + Convert.ToInt16(processes.CashierBill) + "";
            mq += " and branchid=" + Stationdata.BranchID;
            if (GeneralSetting.Settings.Separted_count_Manual)
            {
                mq += " and orderid> (select top 1 orderid from orders where billno=0 order by orderid desc)";
            }
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                mq += " and ordertype=" + OrderType;
            }
            // The shift filter here covers only the current shift, without the shift 0 alternative
            // that NewBillNO adds.
            if (GeneralSetting.Settings.Separted_count_Shift)
            {
                mq += " and shiftsn="+logs.ShiftSN;
            }
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value =orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            int n = 0;
            int.TryParse(cn.cmd1.ExecuteScalar().ToString(), out n);
            // Example: order 101 got 57 but order 100 already has 57, so the count is 1. NewBillNO
            // sees max 57 and returns 58, order 101 is updated, and the recursive call finds no
            // clash and returns 58.
            if (n > 0)
            {
                 cn.cmd1.Parameters.Clear();
                 mq = "update orders set billno=@billno where orderid=@orderid";
                 // NewBillNO clears and reuses cmd1. The parameters and command text are therefore
                 // added after it returns, so its call does not wipe them.
                 billno = NewBillNO(OrderType);
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
                 return ValidBillNo(orderid, billno,OrderType);
            }

            return billno;
        }

        /// <summary>
        /// Deletes every item row of the order. The edit and finish paths call it before SaveItems
        /// so the item list is replaced, not appended to.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "delete from orderDetail where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Appends one orderDetail row per item, in array order; an empty array writes nothing.
        /// Existing rows are kept, so callers that replace items call Undo_old_bill_items first.
        /// </summary>
        public void SaveItems(int orderid, SaleBill_Item[] billitems)
        {
            int i = 0;
            foreach (SaleBill_Item x in billitems)
            {
                cn.cmd1.Parameters.Clear();
                string mq = "insert into orderDetail (orderid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice,VAT,VAT_Value)";
                  mq += "values(@orderid,@compoundid,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice,@VAT,@VAT_Value)";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = x.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = x.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@outquantity";
                cn.pa.Value = x.quantity; 
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = x.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = x.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                // The item's discount percentage is stored in the discount column.
                cn.pa.Value = x.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = x.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                // expirecode comes from i, which this loop leaves at 0, so each row is stored with
                // expirecode 0. GetOrderItems reads 0 as not expiring.
                cn.pa.Value = i;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = x.unitnetprice;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_float();
                cn.pa.ParameterName = "@VAT";
                cn.pa.Value = x.VAT;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@VAT_Value";
                cn.pa.Value = x.VAT_Value;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a new cashier-bill order with its items, returns its order id and sets processno
        /// to the bill number finally kept. Steps run in order: insert the header, fetch its id
        /// with MaxOrderkNo, settle the number with ValidBillNo, save items and take the first
        /// snapshot. Delivery orders then also get the preparing note logged.
        /// </summary>
        public int Saveorder(out int processno, order bill, params SaleBill_Item[] d)
        {
            
                cn.cmd1.Parameters.Clear();
                string mq = "insert into  orders (custid,deliveryaddressid,billno,processid,edate,substracted,servicecost,added,debit,credit,notes,empid,";
                mq += " bankid,Bank2id,Bank2debit,CardID,newPoints,usedPoints,DiscountForPoints,";
                mq += "stationid,OrderType,shiftsn,tableno,DeliverierID,miterid,orderStatus,branchid,checknote,mndobid,Total_VAT) ";
                mq += " values(@custid,@deliveryaddressid,@billno,@pid,@edate,@substracted,@servicecost,@added,@debit,@credit,@notes,@empid,";
                // These payment and loyalty values are written into the SQL text directly; the
                // other columns go through parameters.
                mq +="@bankid,"+bill.Bank2id+","+bill.Bank2Paid +","+bill.CardID +","+bill.newPoints+","+bill.usedPoints+","+bill.DiscountForPoints+",";
                mq +="@stationid,@OrderType,@shiftsn,@tableno,@DeliverierID,@miterid,@orderStatus,@branchid,@checknote,@mndobid,@Total_VAT)";
                // A provisional number from the current window; ValidBillNo may replace it after
                // the insert.
                bill.Processno = NewBillNO(bill.OrderType);
                cn.pa_int();
                cn.pa.ParameterName = "@custid";
                cn.pa.Value = bill.DeliveryCustID;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@deliveryaddressid";
                cn.pa.Value = bill.DeliveryAddressID;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = bill.Processno;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_int();
                cn.pa.ParameterName = "@pid";
                cn.pa.Value = (int)processes.CashierBill;
                cn.cmd1.Parameters.Add(cn.pa);


                // edate is today's date without a time part.
                cn.pa_date();
                cn.pa.Value =DateTime.Now.Date;
                cn.pa.ParameterName = "@edate";
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_float();
                cn.pa.ParameterName = "@substracted";
                cn.pa.Value=bill.substracted;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_float();
                cn.pa.ParameterName = "@servicecost";
                cn.pa.Value=bill.servicecost;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_float();
                cn.pa.ParameterName = "@added";
                cn.pa.Value= bill.added;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_float();
                cn.pa.ParameterName = "@debit";
                cn.pa.Value= bill.billsum ;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_float();
                cn.pa.ParameterName = "@credit";
                cn.pa.Value=bill.Bank1paid ;
                cn.cmd1.Parameters.Add(cn.pa);


                // Restaurant orders get a fixed Arabic opening note; all others get an empty note.
                cn.pa_Varchar();
                cn.pa.ParameterName = "@notes";
                cn.pa.Value="";
                if (bill.OrderType == (int)OrderType.resturant)
                    cn.pa.Value = "فتح الطاولة";
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value=users.EmpId ;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_int();
                cn.pa.ParameterName = "@bankid";
                cn.pa.Value=bill.Bankid ;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);

                
                cn.pa_int();
                cn.pa.ParameterName = "@OrderType";
                cn.pa.Value = bill.OrderType;
                cn.cmd1.Parameters.Add(cn.pa);

                // shiftsn comes from the order object, not from logs.ShiftSN.
                cn.pa_int();
                cn.pa.ParameterName = "@shiftsn";
                cn.pa.Value = bill.ShiftSn;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@tableno";
                cn.pa.Value = bill.tableno;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@DeliverierID";
                cn.pa.Value = bill.DeliverierID;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@miterid";
                cn.pa.Value = bill.MiterId;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@orderstatus";
                cn.pa.Value = bill.OrderStatus;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = bill.Branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_Varchar();
                cn.pa.ParameterName = "@checknote";
                cn.pa.Value = bill.check_notes;
                cn.cmd1.Parameters.Add(cn.pa);

                
                cn.pa_int();
                cn.pa.ParameterName = "@mndobid";
                cn.pa.Value = bill.MndobID;
                cn.cmd1.Parameters.Add(cn.pa);

                
                cn.pa_float();
                cn.pa.Value = bill.Total_VAT;
                cn.pa.ParameterName = "@Total_VAT";
                cn.cmd1.Parameters.Add(cn.pa);

                
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
              
            // Taken as the highest cashier-bill id for this station, which is the row inserted
            // just above.
            int orderid=MaxOrderkNo();
            // processno receives the settled number, which may differ from bill.Processno.
            processno = ValidBillNo(orderid,bill.Processno,bill.OrderType);
            SaveItems(orderid, d);
            // Must come after SaveItems, because the snapshot copies the orderDetail rows that
            // exist at that moment.
            SaveOrderSequence(orderid);
            if (bill.OrderType == (int)OrderType.delivery)
            {
                cn.cmd1.Parameters.Clear();
                // The note text is deliveryfollowup.PreparingString, concatenated into the SQL.
                mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'" + deliveryfollowup.PreparingString + "')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = mq;
                cn.cmd1.ExecuteNonQuery();
            }
            return orderid;
        }
        /// <summary>
        /// Copies the order's current items into ordersequences under the next sequence number,
        /// logs that number and stamps it in orders.sequenceid. With snapshots 1 and 2 stored, the
        /// new one is 3. With none, MAX gives NULL, parsing leaves 0 and the first is 1.
        /// </summary>
        public void SaveOrderSequence(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select max(sequenceid) from ordersequences where  orderid=" + orderid;
            cn.cmd1.CommandText = mq;
            mq = cn.cmd1.ExecuteScalar().ToString();
            int maxsequenceid = 0;
            int.TryParse(mq, out maxsequenceid);
            maxsequenceid++;
            mq = " insert into ordersequences (orderid,sequenceid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice)";
            mq += " select orderid," + maxsequenceid + ",compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice from  orderDetail where  orderid=" + orderid;
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
            // The log note is fixed Arabic text followed by the new sequence number.
            mq = "تسجيل الشيك رقم : " + maxsequenceid;
            Record_noteOnOrder(orderid, mq);
            // Updating orders.sequenceid last is what lets OrderSequenceChanged detect that a
            // newer snapshot exists.
            mq = " update orders set sequenceid =" + maxsequenceid + " where  orderid=" + orderid;
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// True when the order's stored sequenceid differs from the one the caller loaded, meaning
        /// another save has taken a newer snapshot since. A missing order or a NULL sequenceid
        /// reads as 0.
        /// </summary>
        public bool OrderSequenceChanged(int orderid, int sequenceid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select sequenceid from orders where  orderid=" + orderid;
            cn.cmd1.CommandText = mq;
            mq = cn.cmd1.ExecuteScalar().ToString();
            int xsequenceid = 0;
            int.TryParse(mq, out xsequenceid);
            if (xsequenceid != sequenceid)
                return true;
            return false;
        }
        /// <summary>
        /// Saves items to a table. If the table has no open order, Saveorder creates one. Otherwise
        /// the items are added to the open order, its debit is recalculated from all items and a
        /// new snapshot is taken. Either way recordUpsaleing logs the items and the order id is
        /// returned.
        /// </summary>
        public int Save2table(out int processno, order o, params SaleBill_Item[] d)
        {
            int orderid = GetTableOrderId(o.tableno);
            if (orderid == 0)
            {
                // New table order: the items are logged, but without the upsale header line.
                orderid=Saveorder(out processno,o, d);
                recordUpsaleing(orderid, false,d);
            }
            else
            {
                // Undo_old_bill_items is not called here, so these items are added to those
                // already on the table.
                SaveItems(orderid, d);
                recordUpsaleing(orderid, true, d);
                cn.cmd1.Parameters.Clear();
                string mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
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
                cn.pa.ParameterName = "@note";
                // A null note is sent as DBNull.
                cn.pa.Value = (object)o.check_notes ?? DBNull.Value;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = mq;
                // The note is logged only when it is not an empty string. A null note still passes
                // this test and is logged as NULL.
                if(o.check_notes != "")
                cn.cmd1.ExecuteNonQuery();
                // A waiter id of 0 leaves the order's current miterid unchanged.
                if (o.MiterId != 0)
                {
                    cn.cmd1.Parameters.Clear();
                    mq="update orders set miterid=@miterid where orderid=@orderid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@miterid";
                    cn.pa.Value = o.MiterId;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = orderid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = mq;
                    cn.cmd1.ExecuteNonQuery();
                }
                // After the addition, debit becomes the plain sum of quantity times price over all
                // items.
                recalc_tableorder(orderid);
                // processno is the bill number already stored on the open order; no new number is
                // issued.
                processno = GetOrder(orderid).Processno;
                //////////////اضافة الطلب لشيت النسخة
                SaveOrderSequence(orderid);
            }
            return orderid;
        }
        /// <summary>
        /// Writes the item list to custsdatalogs for the order. The fixed Arabic header line is
        /// written only when upsaleing is true; each item always gets its own line.
        /// </summary>
        void recordUpsaleing(int orderid, bool upsaleing, params SaleBill_Item[] billitems)
        {
                cn.cmd1.Parameters.Clear();
                string mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'زيادة المبيعات')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = mq;
                // The header command is built even when not run; the loop below clears and
                // replaces it.
                if (upsaleing)
                    cn.cmd1.ExecuteNonQuery();
                foreach (SaleBill_Item x in billitems)
                {
                    cn.cmd1.Parameters.Clear();
                    mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = orderid;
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
                    cn.pa.ParameterName = "@note";
                    // Quantity, unit and item name are joined by spaces; quantity 2, unit kg and
                    // item Rice give '2 kg Rice'.
                    cn.pa.Value = x.quantity + " " + x.unit + " " + x.item;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = mq;
                    cn.cmd1.ExecuteNonQuery();
                }

        }
        /// <summary>
        /// Moves an order to another table by changing its tableno. It then logs the move as fixed
        /// Arabic text followed by oldtable_name.
        /// </summary>
        public void movetableacc(int orderid, int newtableno, string oldtable_name)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "update orders set tableno=@newtableno where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@newtableno";
            cn.pa.Value = newtableno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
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
            cn.pa.ParameterName = "@note";
            cn.pa.Value = "منقول من " + oldtable_name;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Recomputes debit as the sum of outquantity times price over the order's item rows,
        /// rounded to 2 decimals, then stores and returns it. Discounts and VAT are left out; 3 ×
        /// 2.5 plus 1 × 4 gives 11.5. With no items SUM is NULL, the text is empty and 0 is
        /// written.
        /// </summary>
        public double recalc_tableorder(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select sum(outquantity*price) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            double x = 0;
            // An aggregate query returns one row even with no matches, so HasRows is true and the
            // value read is the possibly empty sum text.
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                mq = cn.rd[0].ToString();
            }
            cn.rd.Close();
            double.TryParse(mq, out x);
            x = Math.Round(x, 2);
            cn.cmd1.Parameters.Clear();
            mq = "update orders set debit=@x  where orderid=@orderno";
            cn.pa_float();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
            return x;
        }
        /// <summary>
        /// Same sum and rounding as recalc_tableorder, but the value is only returned, not written
        /// to the order.
        /// </summary>
        public double calc_tableorder(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select sum(outquantity*price) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            double x = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                mq=cn.rd[0].ToString();
            }
            cn.rd.Close();
            double.TryParse(mq, out x);
            x = Math.Round(x, 2);
            return x;
        }
        /// <summary>
        /// Moves the order into the current shift, logs.ShiftSN.
        /// </summary>
        public void setOrderShiftBythis(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "update orders set shiftsn=" + logs.ShiftSN + "  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Generic log helper: one custsdatalogs row for the order with the given note, the
        /// signed-in employee and this station.
        /// </summary>
        public void Record_noteOnOrder(int orderid, string note)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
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
            cn.pa.ParameterName = "@note";
            cn.pa.Value = note;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Settles a restaurant order with its final payment. It stores totals, payments, loyalty
        /// values, VAT, station, bank and the current shift, logs the finish, then replaces the
        /// items and takes a new snapshot.
        /// </summary>
        public void FinishResturantOrder(order o, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
  string mq = "update orders set credit=" + o.Bank1paid + ",debit=" + o.billsum + ",added=" + o.added + ",substracted=" + o.substracted;
  mq += ",Bank2id=" + o.Bank2id +",bank2debit=" +o.Bank2Paid  + ",CardID=" + o.CardID + ",newPoints=" + o.newPoints + ",usedPoints=" + o.usedPoints + ",DiscountForPoints=" + o.DiscountForPoints;
  mq += ",stationid=@stationid,bankid=@bankid";
  mq += ", shiftsn=" + logs.ShiftSN;
            // A customer id of 0 leaves the order's stored customer unchanged.
            if (o.DeliveryCustID != 0)
                mq += " ,custid=" + o.DeliveryCustID;
            mq += ",Total_VAT=" + o.Total_VAT;
            mq += " where orderid=" + o.orderid;
             
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = o.Bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'إنهاء الشيك')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = o.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
            // Items are deleted and saved again from d, so d must hold the whole final item list.
            Undo_old_bill_items(o.orderid);
            SaveItems(o.orderid, d);
            //////////////اضافة الطلب لشيت النسخة
            SaveOrderSequence(o.orderid);
        }
        
        /// <summary>
        /// Turns a reservation into an active order by setting its status to In_Progress, then logs
        /// it with fixed Arabic text.
        /// </summary>
        public void ActiviteResturantReservation(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "update orders set  orderstatus=" + (int)OrderStatus.In_Progress + " where orderid=";
            mq += orderid;
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'استقبال العميل')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }
        
        /// <summary>
        /// True when table x has an open order of type 3. Open means no payment yet (credit plus
        /// bank2debit is 0), a non-zero debit and status In_Progress or Reserved. A table whose
        /// order still has a zero debit counts as free.
        /// </summary>
        public bool checkabusytable(int x)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select orderid from orders where tableno=@tableno and credit+bank2debit=0 and debit <> 0 and ordertype=@i and orderstatus in(" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Reserved + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = 3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            bool v = false;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            v = cn.rd.HasRows;
            cn.rd.Close();
            return v;
        }
        /// <summary>
        /// Lists every table of section x with its open restaurant order, if any. Here an order
        /// counts as open when its payments differ from its debit.
        /// </summary>
        public tableorderAccs[] getsectiontables(int x)
        {
            cn.cmd1.Parameters.Clear();
            tableorderAccs[] Tableorders = { };
            // The order conditions sit in the LEFT JOIN's ON clause, not in WHERE. Tables without
            // an open order therefore still appear with a NULL OrderID, which TryParse turns into
            // orderid 0. A table with two matching orders appears twice.
            string mq = "select tables.tableid,tables.tablename, orders.OrderID,case when orderstatus="+(int)OrderStatus.Reserved + " then 'true' else 'false' end as reserved from tables left join orders on orders.tableno=tables.tableid ";
            mq += " and  (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = " + (int)OrderType.resturant + ") and orders.orderstatus in(" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Reserved + ") where tables.sectionid=" + x + " order by tablename";
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize(ref Tableorders, Tableorders.Length + 1);
                tableorderAccs tor = new tableorderAccs();            
                tor.tableno = int.Parse(cn.rd["tableid"].ToString());
                // The CASE yields the text 'true' or 'false', which bool.Parse accepts; a table
                // with no joined order gets 'false'.
                tor.reserved = bool.Parse(cn.rd["reserved"].ToString());
                int.TryParse(cn.rd["orderid"].ToString(), out tor.orderid);
                tor.tablename = cn.rd["tablename"].ToString();
                Tableorders[Tableorders.Length - 1] = tor;
            }
            cn.rd.Close();
            return Tableorders;
        }
        /// <summary>
        /// Returns the entry for table id x with its open restaurant order, waiter and sequence
        /// number when present; only the first joined row is returned. If no tables row has id x,
        /// the array stays empty and indexing [0] throws IndexOutOfRangeException.
        /// </summary>
        public tableorderAccs gettableAcc(int x)
        {
            cn.cmd1.Parameters.Clear();
            tableorderAccs[] Tableorders = { };
            string mq = "select tables.tableid,tables.tablename, sequenceid,orders.OrderID,miterid,case when orderstatus=" + (int)OrderStatus.Reserved + " then 'true' else 'false' end as reserved from tables left join orders on orders.tableno=tables.tableid ";
            mq += " and  (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = @ot) and orders.orderstatus in(" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Reserved + ") where tables.tableid=@x order by tablename";
            cn.pa_int();
            cn.pa.Value = (int)OrderType.resturant;
            cn.pa.ParameterName = "@ot";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = x;
            cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize(ref Tableorders, Tableorders.Length + 1);
                tableorderAccs tor = new tableorderAccs();
                tor.tableno = int.Parse(cn.rd["tableid"].ToString());
                tor.reserved = bool.Parse(cn.rd["reserved"].ToString());
                int.TryParse(cn.rd["orderid"].ToString(), out tor.orderid);
                int.TryParse(cn.rd["miterid"].ToString(), out tor.miterid);
                int.TryParse(cn.rd["sequenceid"].ToString(), out tor.sequenceid);
                tor.tablename = cn.rd["tablename"].ToString();
                Tableorders[Tableorders.Length - 1] = tor;
            }
            cn.rd.Close();
            return Tableorders[0];
        }
        /// <summary>
        /// Lists this branch's unpaid restaurant orders with table, date, time and debit. The inner
        /// joins keep only tables that have such an order and belong to an existing section.
        /// </summary>
        public tableorderAccs[] Follow_Tables()
        {
            cn.cmd1.Parameters.Clear();
            tableorderAccs[] Tableorders = { };
            string mq = "SELECT tables.tablename, tables.[tableid], orders.OrderID,orders.OrderDate,orders.OrderTime, orders.debit FROM ((tables INNER JOIN ";
            mq += " orders ON tables.[tableid] = orders.tableno) INNER JOIN sections ON tables.sectionid = sections.sectionid) ";
            // Unpaid means payments differ from debit; the type is written as 3 in the text.
            mq += " WHERE (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = 3) and orders.branchid=" +Stationdata.BranchID+" ORDER BY tables.tablename";
            cn.pa_int();
            cn.pa.Value = (int)OrderType.resturant;
            cn.pa.ParameterName = "@ot";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize(ref Tableorders, Tableorders.Length + 1);
                tableorderAccs tor = new tableorderAccs();
                tor.tableno = int.Parse(cn.rd["tableid"].ToString());
                int.TryParse(cn.rd["OrderID"].ToString(), out tor.orderid);
                double.TryParse(cn.rd["debit"].ToString(), out tor.cost);
                tor.tablename = cn.rd["tablename"].ToString();
                // OrderDate and OrderTime are parsed from their text, so a NULL in either makes
                // DateTime.Parse throw.
                tor.odate =DateTime.Parse( cn.rd["OrderDate"].ToString());
                tor.otime = DateTime.Parse(cn.rd["OrderTime"].ToString());
                Tableorders[Tableorders.Length - 1] = tor;
            }
            cn.rd.Close();
            return Tableorders;
        }
        /// <summary>
        /// Id of the open order on table x under the same test as checkabusytable, or 0 when there
        /// is none. If several orders match, the first row read is used.
        /// </summary>
        public int GetTableOrderId(int x)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select orderid from orders where tableno=@tableno and credit+bank2debit=0 and debit<>0 and ordertype=@i and orderstatus in (" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Reserved + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = 3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            int v = 0;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            if (cn.rd.HasRows)
            {
                mq = cn.rd["orderid"].ToString();
                int.TryParse(mq, out v);
            }
            else
            {
                v = 0;
            }

            cn.rd.Close();
            return v;
        }
        public int[] getbusydeliveryid()
        {
            int[] x = { };
            return x;
        }
        /// <summary>
        /// Returns an order's bill number, or 0 when the order does not exist. The orderid
        /// parameter is reused to hold the result; a NULL billno fails TryParse, which sets it to
        /// 0.
        /// </summary>
        public int GetBillNo_OrderId(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select billno from orders where orderid=" + orderid;
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                mq = cn.rd["billno"].ToString();
                int.TryParse(mq, out orderid);
            }
            else
            {
                orderid = 0;
            }
            cn.rd.Close();
            return orderid;
        }
        /// <summary>
        /// True when an orders row with this id exists.
        /// </summary>
        public bool A_orderid(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// True only when the order exists, a hall order is fully paid, and its shift is not
        /// closed. If the order is missing, shift stays 0. When the shiftslog lookup returns no
        /// row, the shift is treated as not closed.
        /// </summary>
        public bool availdorderid(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            int shift = 0;
            if (x)
            {
                shift = int.Parse(cn.rd["shiftsn"].ToString());
                if (int.Parse(cn.rd["OrderType"].ToString()) == (int)OrderType.resturant)
                {
                    // Fully paid means credit plus bank2debit equals debit exactly. 30 + 20
                    // against 50 passes; 30 + 19.99 against 50 does not.
                    if (!(double.Parse(cn.rd["credit"].ToString()) + double.Parse(cn.rd["bank2debit"].ToString()) == double.Parse(cn.rd["debit"].ToString())))
                    {
                        x = false;
                    }
                }
            }
            cn.rd.Close();
            cn.cmd1.Parameters.Clear();
            // Runs even when the order is missing, in which case it looks up shift 0.
            mq = "select * from shiftslog where shiftserial=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = shift;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            // Read is checked first, so closed is only read when a row exists. A bit column reads
            // as True or False, which bool.Parse accepts.
            if (cn.rd.Read() && bool.Parse(cn.rd["closed"].ToString()))
            {
                x = false;
            }
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// True when the order exists and either has shift 0 or belongs to a shift with a shiftslog
        /// row whose closed is false. Unlike availdorderid, a non-zero shift with no shiftslog row
        /// gives false.
        /// </summary>
        public bool available_orderForEdit_Print(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            int shift = 0;
            if (x)
            {
                shift = int.Parse(cn.rd["shiftsn"].ToString());
                // Closed here because the shift query below reuses cmd1 and rd.
                cn.rd.Close();
                if (shift != 0)
                {
                    cn.cmd1.Parameters.Clear();
                    mq = "select * from shiftslog where shiftslog.closed=@i ";
                    mq += "  and shiftserial=" + shift;
                    cn.pa_bool();
                    cn.pa.ParameterName = "@i";
                    cn.pa.Value = false;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = mq;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    // x now says whether the order's shift has an open shiftslog row.
                    x = cn.rd.HasRows;
                    cn.rd.Close();
                    return x;
                }
            }
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// Says whether an order may be edited and returns its type through OrderTypeid (0 when the
        /// order is missing). Restaurant orders qualify only when fully paid, delivery orders only
        /// in the listed statuses, and any other type whenever it exists.
        /// </summary>
        public bool availableorderForEdit(int orderno, out int OrderTypeid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            int ot = 0;
            if (x)
            {
                ot = int.Parse(cn.rd["OrderType"].ToString());
                if (ot == (int)OrderType.resturant)
                {
                    if (!(double.Parse(cn.rd["credit"].ToString()) + double.Parse(cn.rd["bank2debit"].ToString()) == double.Parse(cn.rd["debit"].ToString())))
                    {
                        x = false;
                    }
                }
                else if (ot == (int)OrderType.delivery)
                {

                    // Delivery orders are editable in status 2, 3, 4, 8 or Reserved; any other
                    // status gives false.
                    switch (int.Parse(cn.rd["Orderstatus"].ToString()))
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 8:
                        case (int)OrderStatus.Reserved:
                            {

                            } break;
                        default:
                            x = false;
                            break;
                    }
                }
            }

            cn.rd.Close();
            OrderTypeid = ot;
            return x;
        }
        /// <summary>
        /// Loads an order like GetOrder, but takes VAT from the sum of the items' VAT_Value. It
        /// also rebuilds billsum from the item total and the stored added, substracted and
        /// servicecost amounts instead of using the stored debit. The orders row is not changed,
        /// and paid is judged against the rebuilt sum.
        /// </summary>
        public order GetRecalcedOrder(int orderno)
        {
            double x = 0;
            cn.cmd1.Parameters.Clear();
            // The item total is quantity times price rounded to 2 decimals, as in
            // recalc_tableorder.
            string mq = "select sum(outquantity*price) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                mq = cn.rd[0].ToString();
            }
            cn.rd.Close();
            double.TryParse(mq, out x);
            x=Math.Round(x, 2);
            double VAt = 0;
            cn.cmd1.Parameters.Clear();
            // VAT is the rounded sum of the items' VAT_Value; an order with no items gives 0.
            mq = "select sum(VAT_Value) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                mq = cn.rd[0].ToString();
            }
            cn.rd.Close();
            double.TryParse(mq, out VAt);
            VAt = Math.Round(VAt, 2);
          
            cn.cmd1.Parameters.Clear();
            mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            order o = new order();
            cn.rd.Read();
            // An id with no row makes this first column read throw, because Read found nothing.
            o.orderid = int.Parse(cn.rd["OrderID"].ToString());
            o.Processno = int.Parse(cn.rd["billno"].ToString());
            o.Branchid = int.Parse(cn.rd["branchid"].ToString());
            o.servicecost = double.Parse(cn.rd["servicecost"].ToString());
            o.added = double.Parse(cn.rd["added"].ToString());
            o.substracted = double.Parse(cn.rd["substracted"].ToString());
            o.billsum = double.Parse(cn.rd["debit"].ToString());
            o.Bank1paid = double.Parse(cn.rd["credit"].ToString());
            o.Total_VAT = VAt;
            o.billsum = x + o.added - o.substracted + o.servicecost + o.tableno;
            o.OrderType = int.Parse(cn.rd["OrderType"].ToString());
            o.OrderStatus = int.Parse(cn.rd["OrderStatus"].ToString());
            o.tableno = int.Parse(cn.rd["tableno"].ToString());
            o.EmpID = int.Parse(cn.rd["EmpID"].ToString());
            o.Bankid = int.Parse(cn.rd["Bankid"].ToString());
            o.sequenceid = int.Parse(cn.rd["sequenceid"].ToString());
            int.TryParse(cn.rd["CustID"].ToString(), out o.DeliveryCustID);
            int.TryParse(cn.rd["DeliveryAddressID"].ToString(), out o.DeliveryAddressID);
            o.worthdatetime = DateTime.Parse(cn.rd["worthdate"].ToString());
            o.OrderTime = DateTime.Parse(cn.rd["OrderTime"].ToString());
            int.TryParse(cn.rd["DeliverierID"].ToString(), out o.DeliverierID);
            o.MiterId = int.Parse(cn.rd["MiterId"].ToString());
            o.MndobID = int.Parse(cn.rd["MndobID"].ToString());
            int.TryParse(cn.rd["Shiftsn"].ToString(), out o.ShiftSn);
            o.check_notes = cn.rd["checknote"].ToString();
            o.Bank2id = int.Parse(cn.rd["Bank2id"].ToString());
            o.Bank2Paid = double.Parse(cn.rd["bank2debit"].ToString());
            o.CardID = int.Parse(cn.rd["CardID"].ToString());
            o.newPoints = double.Parse(cn.rd["newPoints"].ToString());
            o.usedPoints = double.Parse(cn.rd["usedPoints"].ToString());
            o.DiscountForPoints = double.Parse(cn.rd["DiscountForPoints"].ToString());
            o.paid = true;
            // paid compares billsum against both payments with exact double equality.
            if (o.billsum != o.Bank1paid+o.Bank2Paid)
                o.paid = false;
            cn.rd.Close();
            return o;
        }
        /// <summary>
        /// Reads one order row into an order object, taking billsum and VAT as stored. In
        /// market-cash mode it then appends return information to check_notes. If the id has no
        /// row, the first column read throws because Read returned false.
        /// </summary>
        public order GetOrder(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            order o = new order();
            cn.rd.Read();
            o.orderid = int.Parse(cn.rd["OrderID"].ToString());
            o.Processno = int.Parse(cn.rd["billno"].ToString());
            o.Branchid = int.Parse(cn.rd["branchid"].ToString());
            o.servicecost = double.Parse(cn.rd["servicecost"].ToString());
            o.added = double.Parse(cn.rd["added"].ToString());
            o.substracted = double.Parse(cn.rd["substracted"].ToString());
            o.billsum = double.Parse(cn.rd["debit"].ToString());
            o.Bank1paid = double.Parse(cn.rd["credit"].ToString());
            o.OrderType = int.Parse(cn.rd["OrderType"].ToString());
            o.OrderStatus = int.Parse(cn.rd["OrderStatus"].ToString());
            o.tableno = int.Parse(cn.rd["tableno"].ToString());
            o.EmpID = int.Parse(cn.rd["EmpID"].ToString());
            o.Bankid = int.Parse(cn.rd["Bankid"].ToString());
            o.sequenceid = int.Parse(cn.rd["sequenceid"].ToString());
            // Customer, address, deliverer and shift use TryParse, so a NULL there becomes 0. The
            // columns read with Parse throw on NULL.
            int.TryParse(cn.rd["CustID"].ToString(), out o.DeliveryCustID);
            int.TryParse(cn.rd["DeliveryAddressID"].ToString(), out o.DeliveryAddressID);
            o.worthdatetime = DateTime.Parse(cn.rd["worthdate"].ToString());
            o.OrderTime = DateTime.Parse(cn.rd["OrderTime"].ToString());
            int.TryParse(cn.rd["DeliverierID"].ToString(), out o.DeliverierID);
            o.MiterId =int.Parse( cn.rd["MiterId"].ToString());
            o.MndobID =int.Parse( cn.rd["MndobID"].ToString());
            int.TryParse(cn.rd["Shiftsn"].ToString(), out o.ShiftSn);
            o.check_notes = cn.rd["checknote"].ToString();
            o.Bank2id = int.Parse(cn.rd["Bank2id"].ToString());
            o.Bank2Paid = double.Parse(cn.rd["bank2debit"].ToString());
            o.CardID = int.Parse(cn.rd["CardID"].ToString());
            o.newPoints = double.Parse(cn.rd["newPoints"].ToString());
            o.usedPoints = double.Parse(cn.rd["usedPoints"].ToString());
            o.DiscountForPoints = double.Parse(cn.rd["DiscountForPoints"].ToString());
            o.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
            // Example: debit 50 with credit 30 and bank2debit 20 gives paid true; any difference,
            // however small, gives false.
            o.paid = true;
            if (o.billsum != o.Bank1paid + o.Bank2Paid)
                o.paid = false;
            // Read before the reader is closed, since it is needed afterwards.
            string reversecode = cn.rd["reversebillno"].ToString();
            cn.rd.Close();
            // Appends return information to check_notes, adding a newline first only when the
            // existing note is not blank. A return order gets its source serial from
            // reversebillno. Other orders get the list from custaccs.GetBillReverseNos when that
            // list is not empty.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                if (o.OrderType == (int)OrderType.MarketRetrun)
                {
                    if (o.check_notes.Trim().Length > 0)
                        o.check_notes += "\n";
                    o.check_notes += "مرتجع من اوردر مسلسل : "+reversecode;
                }
                else
                {
                    custaccs cc = new custaccs();
                    // This lookup is keyed by the bill number (Processno), not the order id.
                    reversecode = cc.GetBillReverseNos(o.Processno);
                    if (reversecode != "")
                    {
                        if (o.check_notes.Trim().Length > 0)
                            o.check_notes += "\n";
                        o.check_notes += " فواتير الارتجاع :" + reversecode;
                    }
                }
            }
            return o;
        }
        /// <summary>
        /// Saves an edited order. It overwrites totals, payments, loyalty values, table, customer,
        /// address, check note, mndobid and VAT, logs the edit, then replaces the items and takes a
        /// new snapshot. Bill number, shift, station and status are left as they are.
        /// </summary>
        public void Saveeditorderorder(order o, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "update orders set debit=" + o.billsum + ",added=" + o.added + ",substracted=" + o.substracted + ",servicecost=" + o.servicecost;
            mq += ",credit="+o.Bank1paid;
            mq += ",Bank2id=" + o.Bank2id + ",bank2debit=" + o.Bank2Paid + ",CardID=" + o.CardID + ",newPoints=" + o.newPoints + ",usedPoints=" + o.usedPoints + ",DiscountForPoints=" + o.DiscountForPoints;
            mq += ",tableno=@tableno";
            mq += ", custid =@custid";
            mq += ", DeliveryAddressID =" + o.DeliveryAddressID;
            mq += ", checknote =@check_notes,mndobid=@mndbid ,Total_VAT=" + o.Total_VAT;
            mq += " where orderid=" + o.orderid;
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = o.tableno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = o.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@check_notes";
            cn.pa.Value = o.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndbid";
            cn.pa.Value = o.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تعديل الشيك')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = o.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();


            Undo_old_bill_items(o.orderid);
            SaveItems(o.orderid, d);
            //////////////اضافة الطلب لشيت النسخة
            SaveOrderSequence(o.orderid);
        }
        /// <summary>
        /// Logs a reprint of the order with fixed Arabic text.
        /// </summary>
        public void record_reprint(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إعادة طباعة الشيك')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the order's live item rows together with their item, unit and stock names. The
        /// inner joins drop item rows whose compound, item, unit or stock has no match; expiry data
        /// is optional through the outer join.
        /// </summary>
        public SaleBill_Item[] GetOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
           mq += " stocks.stockname, orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate,orderDetail.vat,orderDetail.Vat_Value";
           mq += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
mq += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] itemsofbill = { };
            while (cn.rd.Read())
            {
                // Fields are assigned directly on itemsofbill[i] without creating an element. This
                // relies on SaleBill_Item being a value type whose default slot can be filled in
                // place.
                Array.Resize(ref itemsofbill, itemsofbill.Length + 1);
                int i = itemsofbill.Length - 1;
                itemsofbill[i].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                itemsofbill[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                itemsofbill[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                itemsofbill[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                itemsofbill[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                itemsofbill[i].price = double.Parse(cn.rd["price"].ToString());
                itemsofbill[i].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                itemsofbill[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                itemsofbill[i].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                itemsofbill[i].VAT = double.Parse(cn.rd["VAT"].ToString());
                itemsofbill[i].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                // expirecode 0 means no expiry; otherwise the expiry date is taken as text from
                // the joined expires row.
                if (itemsofbill[i].expirecode != 0)
                {
                    itemsofbill[i].expiring = true;
                    itemsofbill[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    itemsofbill[i].expiring = false;
                }
                itemsofbill[i].item = cn.rd["itemname"].ToString();
                itemsofbill[i].unit = cn.rd["unitname"].ToString();
                itemsofbill[i].stock = cn.rd["stockname"].ToString();
            }
            cn.rd.Close();
            return itemsofbill;
        }
        /// <summary>
        /// Returns the items saved under one sequence number of the order, as a DataSet, as
        /// SaveOrderSequence stored them. Earlier checks can thus be shown as they were at that
        /// save.
        /// </summary>
        public DataSet GetOrderItems(int orderid,int sequenceid)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
           string mq = "SELECT ordersequences.compoundid, ordersequences.unitid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price,ordersequences.unitnetprice, ordersequences.discount, ";
           // sumi is the discounted line total: quantity × price × (1 - discount/100). For
           // example, 2 × 10 with discount 15 gives 17.
           mq += " stocks.stockname, ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi,ordersequences.stockid, ordersequences.netprice, ordersequences.expirecode, expires.expiredate";
           // Stocks is a left join here, so snapshot rows whose stock is missing still appear with
           // a NULL stockname.
           mq += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
           mq += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid = @orderid and sequenceid=" + sequenceid + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mq;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Finds the order id for a cashier bill number and reports whether exactly one order
        /// matched. shiftsn above 0 limits the search to that shift, also admitting shift 0 when
        /// currentShift is true; ordertype above 0 limits the type.
        /// </summary>
        public bool getOrderID(int shiftsn, bool currentShift,int ordertype, int billno, out int orderid)
        {
            bool found = false;
            orderid=0;
            int de = 0;
            cn.cmd1.Parameters.Clear();
            string mq = "select orderid from orders where processid=" + (int)processes.CashierBill;
            if (shiftsn > 0)
            {
                mq += " and ( shiftsn=" + shiftsn;
                if (currentShift)
                    mq += " or shiftsn=0";
                mq += ")";
            }
            if (ordertype > 0)
                mq += " and ordertype=" + ordertype;
            mq += " and billno=" + billno;
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                de++;
                // With several matches orderid keeps the last id read while found stays false;
                // with none, orderid stays 0.
                int.TryParse(cn.rd[0].ToString(), out orderid);
            }
            cn.rd.Close();
            if (de == 1)
                found = true;
            return found;
        }
        /// <summary>
        /// Distinct kitchen ids used by the order's item rows. The right join keeps compounds with
        /// no kitchen, and their NULL id parses as 0, so 0 in the result stands for items without a
        /// kitchen.
        /// </summary>
        public int[] GetKitchensInOrder(int ordernumber)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "SELECT DISTINCT (kitchenitems.kitchenid) FROM " +
                " kitchenitems right JOIN " +
                " compoundsdata ON compoundsdata.itemcode = kitchenitems.itemcode " +
                " INNER JOIN orderDetail ON compoundsdata.compoundid = orderDetail.compoundid " +
                " WHERE orderDetail.OrderID =" + ordernumber;
            cn.cmd1.CommandText = mq;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] kichens = { };
            while (cn.rd.Read())
            {
                Array.Resize(ref kichens, kichens.Length + 1);
                int id = 0;
                int.TryParse(cn.rd[0].ToString(), out id);
                kichens[kichens.Length - 1] = id;
            }
            cn.rd.Close();
            return kichens;
        }
        /// <summary>
        /// Rows of item name, quantity and unit name for the order's items that belong to
        /// Kitchenid; kitchen 0 selects items with no kitchen.
        /// </summary>
        public string[,] GetKitchenitemsInOrder(int ordernumber, int Kitchenid)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "";
             mq = "select * from (" +
                 "SELECT itemname,orderDetail.outquantity,unitname,  case when kitchenitems.kitchenid>0 then kitchenid else 0 end as kitchenid " +
              " FROM  " +
                 " kitchenitems right JOIN " +
                 " compoundsdata ON " +
                 " compoundsdata.itemcode = kitchenitems.itemcode " +
                 " inner join items on items.itemcode=compoundsdata.itemcode " +
                 " INNER JOIN orderDetail ON compoundsdata.compoundid = orderDetail.compoundid " +
                 " inner join units on units.unitid=orderdetail.unitid " +
                 " WHERE orderDetail.OrderID =" + ordernumber + ") cc";
            // Filtering on the derived cc.kitchenid lets the CASE's 0 be matched when Kitchenid is
            // 0.
            mq += " where cc.kitchenid="+Kitchenid;
            cn.cmd1.CommandText = mq;
            // The query runs twice: the first pass only counts rows to size the 2D array, and the
            // second pass fills it.
            cn.rd = cn.cmd1.ExecuteReader();
            int zzz = 0;
         while (cn.rd.Read())
            {
                  zzz++;
                    
            }
            cn.rd.Close();
            string[,] items = new string[zzz,3];
            cn.rd = cn.cmd1.ExecuteReader();
             zzz = 0;
         while (cn.rd.Read())
            {
             items[zzz, 0] = cn.rd["itemname"].ToString();
             items[zzz, 1] = cn.rd["outquantity"].ToString();
             items[zzz, 2] = cn.rd["unitname"].ToString();
             zzz++;
                    
            }
           
            cn.rd.Close();
           
            return items;
        }
        /// <summary>
        /// Distinct kitchen ids for items that are not yet saved, looked up by their compound ids;
        /// NULL kitchens parse as 0.
        /// </summary>
        public int[] GetKitchensInTableOrder(SaleBill_Item[] items)
        {
            cn.cmd1.Parameters.Clear();
            string mq = "SELECT DISTINCT (kitchenitems.kitchenid) FROM " +
                " kitchenitems right JOIN " +
                " compoundsdata ON compoundsdata.itemcode = kitchenitems.itemcode " +
                " where compoundsdata.compoundid in (";
            string s = "";
            if (items.Length != 0)
            {
                foreach (SaleBill_Item n in items)
                {
                    s += n.compoundid + ",";
                }
                // Drops the trailing comma and closes the list; compound ids 5, 8 and 12 give
                // '5,8,12)'. With an empty array nothing is added after 'in ('.
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            cn.cmd1.CommandText = mq+s;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] kichens = { };
            while (cn.rd.Read())
            {
                Array.Resize(ref kichens, kichens.Length + 1);
                int id = 0;
                int.TryParse(cn.rd["kitchenid"].ToString(), out id);
                kichens[kichens.Length - 1] = id;
            }
            cn.rd.Close();
            return kichens;
        }
        /// <summary>
        /// Builds one row per item with its kitchen id from kitchen_items.ItsKitchenID, name,
        /// quantity and unit. It works straight from the given items, without filtering by kitchen.
        /// </summary>
        public string[,] GetkitchenitemsInTableOrder(SaleBill_Item[] items)
        {
            string[,] values = new string[items.Length, 4];
            kitchen_items ki=new kitchen_items();
            for (int i = 0; i < items.Length;i++ )
            {
                values[i, 0] = ki.ItsKitchenID(items[i].compoundid).ToString();
                values[i, 1] = items[i].item;
                values[i, 2] = items[i].quantity.ToString();
                values[i, 3] = items[i].unit.ToString();
            }
            return values;
        } 
    }
}
