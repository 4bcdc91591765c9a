/*
 * Keeps call-center orders in the database through their whole life. It creates and edits orders
 * with their items, moves each order's orderstatus between states, and writes an audit row to
 * custsdatalogs for most changes. It also queues messages for a branch in notificationslogs. Every
 * method reuses the one cmd1 command reached through cn, so methods clear cmd1.Parameters before
 * building new ones and close any reader before returning, and calls on one instance must not
 * interleave. Status setters overwrite orderstatus without reading it, so any state check comes
 * from the Is... queries first. Pollers read notices one row at a time and mark them with
 * SetNotified or SetPrinted, while run_truning applies the automatic reserved and under-edit
 * transitions each time it is called.
 */
using System;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Derives from orders, whose MaxOrderkNo, SaveItems, Undo_old_bill_items, NewBillNO,
    /// SaveOrderSequence and GetKitchensInOrder are called here with the order ids, bill numbers
    /// and item arrays this class works out.
    /// </summary>
    class CallCenterOrders : orders
    {
        /// <summary>
        /// Held for the life of the object and shared by every method below. A parameter left on
        /// cmd1 or a reader left open by one method would carry into the next, which is why the
        /// methods clear Parameters and close readers.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// SendOrder pastes this value straight into its notificationslogs insert between single
        /// quotes, so it must not contain a quote character. The automatic Trun... methods write
        /// the same text as a literal, so changing this field does not change their notes.
        /// </summary>
        public String newOrderString = " تم استقبال اوردر جديد ";
        /// <summary>
        /// Inserts a new order row, saves its items and returns the new order id. The row starts
        /// with billno -1, which ReceiveRequest later replaces through NewBillNO. processid is
        /// fixed at 5 and edate is today's date with no time part. For OrderStatus 7 the worthdate
        /// is written in a second update and no notification is queued. For any other status a
        /// notificationslogs row with printed=1 is added.
        /// </summary>
        public int SendOrder(order bill, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            // The column list has 18 entries. billno takes the literal -1 and the other 17 take
            // the parameters added below, so a column added here needs both a placeholder and a
            // matching parameter block.
            string s = "insert into orders (billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,notes,empid,stationid,OrderType,orderStatus,tableno,mndobid,branchid,checknote) ";
            s += " values(-1,@custid,@deliveryaddressid,@pid,@edate,@servicecost,@substracted,@added,@debit,@notes,@empid,@stationid,@OrderType,@orderStatus,@tableno,@mndobid,@branchid,@checknote)";
            // Every parameter block follows the same pattern: a pa_ call for the type, then a
            // name, a value and an Add to cmd1.Parameters. The edate block sets Value before
            // ParameterName, which ends in the same parameter.
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = bill.DeliveryAddressID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            // processid is the constant 5 for every order created here. It is not taken from bill.
            cn.pa.Value = 5;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            // DateTime.Now.Date drops the time of day, so edate holds midnight of the client
            // machine's date rather than the database server's.
            cn.pa.Value = DateTime.Now.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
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
            // debit takes bill.billsum. The list queries later rebuild cost as debit - (added +
            // servicecost) + substracted, so these four amounts have to agree with each other.
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            // The note defaults to one fixed text and is replaced by another only when OrderStatus
            // is 1. Every other status, 7 included, keeps the default.
            cn.pa.Value = "حجز الاوردر";
            if (bill.OrderStatus == 1)
                cn.pa.Value = "ارسال الطلب";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            // empid and stationid come from the static users.EmpId and Stationdata.StationID of
            // the running session, not from bill.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@OrderType";
            cn.pa.Value = bill.OrderType;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderstatus";
            cn.pa.Value = bill.OrderStatus;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = bill.tableno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            // The insert must run before the items are saved, because SaveItems is given the id
            // that MaxOrderkNo reads back afterwards.
            cn.cmd1.ExecuteNonQuery();

            // The new id is read with a separate call instead of being returned by the insert. It
            // therefore depends on no other order row being added between the insert and this
            // call.
            int orderid = MaxOrderkNo();
            SaveItems(orderid, d);
            // Only for status 7 is bill.worthdatetime stored in worthdate. The TrunReserved...
            // methods compare that column against GETDATE() to decide when the order moves to
            // Waiting.
            if (bill.OrderStatus == 7) // reservation
            {
                // The 17 insert parameters are still attached to cmd1, so they are cleared before
                // the two-parameter update is built.
                cn.cmd1.Parameters.Clear();
                s = "update orders set worthdate=@worthdate where orderid=@orderid";
                cn.pa_date();
                cn.pa.ParameterName = "@worthdate";
                cn.pa.Value = bill.worthdatetime;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }

            //message
            cn.cmd1.Parameters.Clear();
            // newOrderString goes into the SQL text itself, while the ids travel as parameters.
            // printed is written as 1, so GetNotificationsPrinting never returns this row, and
            // notified is left to the column default.
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,'" + newOrderString + "')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            // Reservations skip this notice. TrunReservedDeliveryToWaitingResquests or
            // TrunReservedResturantToWaitingResquests writes it later, when they switch the order
            // to Waiting.
            if (!(bill.OrderStatus == 7))
                cn.cmd1.ExecuteNonQuery();
            return orderid;
        }

        /// <summary>
        /// Rewrites an existing order from bill and replaces its items. billno is reset to -1, so
        /// the next ReceiveRequest assigns a fresh number through NewBillNO. Unlike SendOrder it
        /// leaves orderstatus, notes, empid, stationid, processid, edate and mndobid alone and
        /// queues no notification. worthdate is rewritten only for status 7, so for any other
        /// status a previously stored worthdate stays in place.
        /// </summary>
        public int SendEditedOrder(order bill, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            // The update is keyed on bill.orderid. If that id matches no row nothing is updated
            // here, but the item calls below still run for that id.
            string s = "update orders set billno=-1,OrderType=@OrderType, custid=@custid,deliveryaddressid=@deliveryaddressid,servicecost=@servicecost,substracted=@substracted,added=@added,debit=@debit";
            s += ",tableno=@tableno,branchid=@branchid,checknote=@checknote where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@OrderType";
            cn.pa.Value = bill.OrderType;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = bill.DeliveryAddressID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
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

            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = bill.tableno;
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
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // Undo_old_bill_items runs before SaveItems for the same id. ReceiveRequest and
            // SendEditedInprogressOrder use the same pairing when they replace items.
            Undo_old_bill_items(bill.orderid);
            SaveItems(bill.orderid, d);
            if (bill.OrderStatus == 7) // reservation
            {
                cn.cmd1.Parameters.Clear();
                s = "update orders set worthdate=@worthdate where orderid=@orderid";
                cn.pa_date();
                cn.pa.ParameterName = "@worthdate";
                cn.pa.Value = bill.worthdatetime;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = bill.orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            return bill.orderid;
        }
        /// <summary>
        /// Returns the Reserved orders of one branch ordered by OrderID. The columns are the type
        /// name, worthdate twice (as worthdate and worthtime), customer name, address text,
        /// employee name and the money fields. The inner joins to employees, ordertypes and
        /// Delivery_customers drop orders whose empid, type or custid has no match, while the
        /// address and area are left joins.
        /// </summary>
        public DataSet Get_Reservations(int branchid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            // cost is debit minus added and servicecost, plus substracted: debit 120, added 10,
            // servicecost 15 and substracted 5 give 120 - 25 + 5 = 100. areaname joins the area
            // name, address and bulidno with ' _ '. Under SQL Server's default null handling, a
            // missing address or area makes the whole text NULL.
            string s = "SELECT orders.OrderID,orders.billno,ordertypes.ordertype,orders.worthdate, orders.worthdate as worthtime,  custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            s += " orders.substracted, orders.debit , employees.empname   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            // branchid is written into the text as a number, and the status is the OrderStatus
            // enum cast to int, so renumbering that enum changes which rows match.
            s += " ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area WHERE (orders.branchid = " + branchid + ") and orderstatus=" + (int)OrderStatus.Reserved + "  ORDER BY orders.OrderID";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Same columns and joins as Get_Reservations, but for status Waiting and with Ordertime in
        /// place of the two worthdate columns. Rows are ordered by OrderID, oldest first.
        /// </summary>
        public DataSet GetWaitingResquests(int branchid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.OrderID,orders.billno,ordertypes.ordertype,orders.Ordertime,  custname,  areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            s += " orders.substracted, orders.debit , employees.empname   FROM orders  inner JOIN employees ON employees.empid = orders.EmpID  inner join";
            s += " ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area WHERE (orders.branchid = " + branchid + ") and orderstatus=" + (int)OrderStatus.Waiting + "  ORDER BY orders.OrderID";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Reads orderstatus for one order. A NULL value comes back as DBNull, whose ToString is
        /// empty, so TryParse fails and status stays 0. A missing order makes ExecuteScalar return
        /// null, and ToString then throws.
        /// </summary>
        public int GetOrderStatus(int orderid)
        {
            int status = 0;
            cn.cmd1.Parameters.Clear();
            string s = "select OrderStatus from orders where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            s = cn.cmd1.ExecuteScalar().ToString();
            int.TryParse(s, out status);
            return status;
        }
        /// <summary>
        /// True only when the order exists and is Waiting. Read moves to the first row and HasRows
        /// reports whether the result had any, so a missing order and an order in another state
        /// both give false. The reader is closed before returning because the next call reuses
        /// cmd1.
        /// </summary>
        public bool IsWaiting(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)OrderStatus.Waiting;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Same reader check as IsWaiting, with UnderEditing, the status GoUnderEditing and
        /// ReGoUnderEditing set.
        /// </summary>
        public bool IsUnderEdit(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)OrderStatus.UnderEditing;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Matches either In_Progress or Ready, so an order that is already ready still counts.
        /// For_Delivery and WaitingCustomer do not.
        /// </summary>
        public bool IsInprogressOrDone(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus in (" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Ready + ")";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Same reader check for For_Delivery. The parentheses around the value do not change the
        /// comparison.
        /// </summary>
        public bool IsForDelivery(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus = (" + (int)OrderStatus.For_Delivery + ")";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Same reader check for WaitingCustomer, the status ReceiveRequest sets when it is given a
        /// table number above 0.
        /// </summary>
        public bool IsWaitingCustomer(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus = (" + (int)OrderStatus.WaitingCustomer + ")";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Same reader check for Reserved, the status GoReserved and
        /// TrunUnderEditToReservedResquests set.
        /// </summary>
        public bool IsReserved(int orderid)
        {
            bool done = false;
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)OrderStatus.Reserved;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;
        }
        /// <summary>
        /// Sets the status to UnderEditing and logs a fixed note. TrunUnderEditToReservedResquests
        /// searches for exactly this note text to time the edit, so changing it would stop delivery
        /// orders from being returned to Reserved after eight minutes.
        /// </summary>
        public void GoUnderEditing(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.UnderEditing + " where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تحت التعديل')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Makes the same status change as GoUnderEditing but logs a different note.
        /// TrunUnderEditToReservedResquests matches only the GoUnderEditing note, so a repeat edit
        /// does not restart its eight-minute clock.
        /// </summary>
        public void ReGoUnderEditing(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.UnderEditing + " where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تحت التعديل مكرر')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Only writes a log row and leaves orderstatus as it is. Moving the order out of
        /// UnderEditing takes a separate call such as GoWaiting, GoReserved or GoInProgress.
        /// </summary>
        public void CancelEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء التعديل')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Also writes a log row only. Neither the status nor any order field changes.
        /// </summary>
        public void FinishEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' تعديل الشيك' )";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets Waiting and logs the change. The current status is not read, so whatever state the
        /// order was in is overwritten.
        /// </summary>
        public void GoWaiting(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Waiting + " where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للانتظار')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets Reserved and logs the change. Once Reserved, the order is again subject to the
        /// timed move to Waiting in run_truning, based on its stored worthdate.
        /// </summary>
        public void GoReserved(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Reserved + " where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للحجز')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets In_Progress and logs the change. Like the other Go... methods, it does not touch
        /// billno, items or recieveTime.
        /// </summary>
        public void GoInProgress(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.In_Progress + " where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للمطبخ')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Cancels an order. Its items go through Undo_old_bill_items first. The row is then set to
        /// Cancelled with all money fields and tableno zeroed and sequenceid raised by one. Two log
        /// rows follow: a fixed cancel note, then the given Reason, with a null Reason stored as an
        /// empty string. No branch or kitchen notice is queued, unlike CancelInprogressOrder.
        /// </summary>
        public void CancelOrder(int orderid, String Reason)
        {
            Undo_old_bill_items(orderid);
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Cancelled;
            // With debit, servicecost, added and substracted all 0, the list queries show cost 0
            // for the cancelled order. sequenceid+1 reads the stored value, so 3 becomes 4.
            s += ",servicecost=0,substracted=0,added=0,debit=0,tableno=0,sequenceid=sequenceid+1 where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء الاوردر')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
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
            cn.pa.ParameterName = "@notes";
            // A null Reason becomes an empty string, so the notes column never receives a null
            // from this call.
            cn.pa.Value = (object)Reason ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists one order's detail rows joined to items and units. It adds constant discount 0,
        /// stockid 0, empty stockname, expirecode 0 and empty expiredate, giving the same set of
        /// column names as GetOrdershow. sumi is outquantity times price, for example 3 × 20 = 60.
        /// The join matches orderDetail.compoundid to items.itemcode, and detail rows with no
        /// matching item or unit are left out.
        /// </summary>
        public DataSet GetResquestItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT items.itemcode,items.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity,  units.unitname, orderDetail.price,orderDetail.outquantity * orderDetail.price as sumi,orderDetail.unitnetprice,   ";
            s += " orderDetail.netprice,0 as discount,0 as stockid,'' as stockname,0 as expirecode,''as expiredate FROM items INNER JOIN  orderDetail on orderDetail.compoundid = items.itemcode   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet d = new DataSet();
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Loads one order's detail rows into a SaleBill_Item array. compoundid is filled from
        /// items.itemcode, which in this join equals orderDetail.compoundid. The selected sumi
        /// column is not read.
        /// </summary>
        public SaleBill_Item[] GetResquestItemsForedit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT items.itemcode, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity,units.unitname,    orderDetail.price,orderDetail.outquantity *orderDetail.price as sumi,   ";
            s += " orderDetail.netprice FROM items INNER JOIN  orderDetail on orderDetail.compoundid = items.itemcode   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            // Starts empty, so an order with no detail rows returns a zero-length array rather
            // than null.
            SaleBill_Item[] d = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // Each row grows the array by one slot, and i is the index of that new last slot.
                // Values are parsed from ToString, so a NULL quantity, price or netprice makes
                // double.Parse throw.
                Array.Resize(ref d, d.Length + 1);
                int i = d.Length - 1;
                d[i].compoundid = int.Parse(cn.rd["itemcode"].ToString());
                d[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                d[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                d[i].price = double.Parse(cn.rd["price"].ToString());
                d[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                d[i].item = cn.rd["itemname"].ToString();
                d[i].unit = cn.rd["unitname"].ToString();
            }
            cn.rd.Close();
            return d;
        }
        /// <summary>
        /// Same reading loop as GetResquestItemsForedit, but the join goes through compoundsdata.
        /// orderDetail.compoundid matches compoundsdata.compoundid and items.itemcode comes from
        /// compoundsdata.itemcode. The compoundid written into each element therefore holds the
        /// item code, and a compound with several compoundsdata rows yields one element per row.
        /// </summary>
        public SaleBill_Item[] GetResquestItemsForInprogressEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT items.itemcode, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname,   orderDetail.price,orderDetail.outquantity *orderDetail.price as sumi,   ";
            s += " orderDetail.netprice FROM  compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN  orderDetail   ON compoundsdata.compoundid = orderDetail.compoundid   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] d = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref d, d.Length + 1);
                int i = d.Length - 1;
                d[i].compoundid = int.Parse(cn.rd["itemcode"].ToString());
                d[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                d[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                d[i].price = double.Parse(cn.rd["price"].ToString());
                d[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                d[i].item = cn.rd["itemname"].ToString();
                d[i].unit = cn.rd["unitname"].ToString();
            }
            cn.rd.Close();
            return d;
        }
        /// <summary>
        /// Returns the full detail of order x with stock and expiry. itemcode is the constant 0,
        /// compoundid comes from orderDetail, and sumi applies discount as a percentage: quantity
        /// 2, price 50 and a discount stored as 10.0 give 2 × 50 × 0.9 = 90. stocks is an inner
        /// join, so a line with no matching stock is left out. expires is a left join, so a line
        /// without one has a NULL expiredate.
        /// </summary>
        public DataSet GetOrdershow(int x)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT 0 as itemcode, orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
            s += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";
            s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            s += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Takes an order into preparation. With tableno above 0 the status becomes WaitingCustomer
        /// and tableno is stored; otherwise the status becomes In_Progress and the stored tableno
        /// is kept. recieveTime comes from the database server clock. The items are then undone and
        /// saved again from d, and SaveOrderSequence runs last.
        /// </summary>
        public void ReceiveRequest(int orderid, int billno, int tableno, int ordertype, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set recieveTime=GETDATE(), orderstatus=" + (int)OrderStatus.In_Progress + " where orderid=" + orderid;
            // Any tableno of 0 or below keeps the In_Progress statement built above.
            if (tableno > 0)
                s = "update orders set  recieveTime=GETDATE(),  orderstatus=" + (int)OrderStatus.WaitingCustomer + "  where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            // Only the -1 marker that SendOrder and SendEditedOrder write triggers numbering. An
            // order that already has a bill number keeps it on a repeat receive, for example after
            // SendEditedInprogressOrder, which leaves billno untouched.
            if (billno == -1)
            {
                cn.cmd1.Parameters.Clear();
                // The number comes from NewBillNO for the given ordertype, so numbering follows
                // the type passed in by the caller, not the type stored on the order.
                billno = NewBillNO(ordertype);
                s = "update orders set billno=" + billno + "  where orderid=" + orderid;
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            if (tableno > 0)
            {
                cn.cmd1.Parameters.Clear();
                s = "update orders set   tableno=" + tableno + " where orderid=" + orderid;
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            // deliveryfollowup.PreparingString is pasted into the text between single quotes,
            // while the ids go in as parameters.
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'" + deliveryfollowup.PreparingString + "')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // The items are rewritten only after the status and bill number are set, and
            // SaveOrderSequence is called after SaveItems.
            Undo_old_bill_items(orderid);
            SaveItems(orderid, d);
            SaveOrderSequence(orderid);
        }
        /// <summary>
        /// Lists a customer's orders in seven open states: Waiting, In_Progress, Ready,
        /// For_Delivery, Reserved, WaitingCustomer and UnderEditing, ordered by OrderID. It
        /// includes the status name, an area name and the same cost formula as Get_Reservations.
        /// Cancelled and Refused orders are not in the list.
        /// </summary>
        public DataSet GetCustActiveOrders(int custid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            // The area subquery gives NULL when the order has no address row. It must find at most
            // one area per areacode, or SQL Server rejects the subquery.
            string s = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            s += " orders.substracted, orders.debit FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            s += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + custid + ") and orderstatus in(";
            // Each line appends one enum value and a comma, and the last line closes the list, so
            // a new state goes on a line before UnderEditing.
            s += "" + (int)OrderStatus.Waiting + ",";
            s += "" + (int)OrderStatus.In_Progress + ",";
            s += "" + (int)OrderStatus.Ready + ",";
            s += "" + (int)OrderStatus.For_Delivery + ",";
            s += "" + (int)OrderStatus.Reserved + ",";
            s += "" + (int)OrderStatus.WaitingCustomer + ",";
            s += "" + (int)OrderStatus.UnderEditing + ")";
            s += " ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Lists every order of the customer in any state, newest OrderID first, with the same
        /// columns as GetCustActiveOrders.
        /// </summary>
        public DataSet GetCustOrders(int custid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            s += " orders.substracted, orders.debit   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            s += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + custid + ") ORDER BY orders.OrderID desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }

        /// <summary>
        /// Like GetCustActiveOrders but without the money columns and without WaitingCustomer in
        /// the state list. Orders received with a table number and waiting for the customer are
        /// therefore not shown.
        /// </summary>
        public DataSet Get_Cust_ActiveOrders(int custid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname , (select areaname from areas where areacode=area) as areaname  ";
            s += "  FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            s += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + custid + ") and orderstatus in(";
            s += "" + (int)OrderStatus.Waiting + ",";
            s += "" + (int)OrderStatus.In_Progress + ",";
            s += "" + (int)OrderStatus.Ready + ",";
            s += "" + (int)OrderStatus.For_Delivery + ",";
            s += "" + (int)OrderStatus.Reserved + ",";
            s += "" + (int)OrderStatus.UnderEditing + ")";
            s += " ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Lists every order of the customer in any state, newest first, with the short column set
        /// of Get_Cust_ActiveOrders.
        /// </summary>
        public DataSet Get_Cust_Orders(int custid)
        {
            DataSet d = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname  ";
            s += "     FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            s += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + custid + ") ORDER BY orders.OrderID desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d);
            return d;
        }
        /// <summary>
        /// Queues a branch notice that the order's address is being changed. The branch is read
        /// from the order. The text starts with the bill label, which is billno as text, a space
        /// and the order type name, so bill 42 gives "42 " followed by the type name. This row sets
        /// neither printed nor notified, so both flags keep the column default.
        /// </summary>
        public void NotifyEditInprogressOrderAddress(int orderid) // Edit delivery
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            // A missing order makes ExecuteScalar return null and ToString throw before anything
            // is written. A NULL branchid gives an empty string, and TryParse leaves branch at 0.
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            // If billno or the type name is NULL, the + concatenation yields NULL, ExecuteScalar
            // returns DBNull and the label becomes empty.
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            // s held the label and now becomes the insert text, with the label pasted in after a
            // space and followed by a newline and a fixed note.
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,' " + s + "\n جارى تغير عنوان الاوردر')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes the delivery address and the delivery charge of an order already in preparation.
        /// It then logs the change and queues a printed=1 notice for the branch. In the update,
        /// servicecost on the right-hand side is the value before the update, so debit = old debit
        /// - old servicecost + cost. Debit 100 with servicecost 10 and a new cost 15 becomes 105,
        /// and servicecost becomes 15.
        /// </summary>
        public void EditInprogressOrderAddress(int orderid, int addresscode, double cost) // Edit delivery
        {
            cn.cmd1.Parameters.Clear();
            // cost is used twice: pasted into the text for the debit sum, and as the @servicecost
            // parameter.
            string s = "update orders set  deliveryaddressid=@deliveryaddressid,servicecost=@servicecost ,debit=debit-servicecost+" + cost;
            s += " where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = cost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير العنوان')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            // notification
            cn.cmd1.Parameters.Clear();
            // The branch and label are read after the update and log, from the stored row, so they
            // reflect the order as saved.
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            // printed=1 keeps this row out of GetNotificationsPrinting, so only GetNotifications
            // returns it.
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + s + "\n تم تغير عنوان الاوردر')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Logs an item edit, then queues one notice per kitchen returned by GetKitchensInOrder and
        /// one general notice for the branch. Kitchen rows are written with notified=1 and a
        /// printer name from GetKitchenPrinterNotifictions(k, branch), so only
        /// GetNotificationsPrinting returns them. The general row has printed=1, so only
        /// GetNotifications returns it. An order with no kitchens writes just the log and the
        /// general notice.
        /// </summary>
        public void NotifyEditInprogressOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            // Sets CommandText directly instead of building it in s; s is first assigned by the
            // branch query below.
            cn.cmd1.CommandText = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تعديل اصناف الاوردر')";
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
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string billno = cn.cmd1.ExecuteScalar().ToString();
            // Fresh orders and kitchensPrinters objects are created here instead of using this
            // instance, and GetKitchensInOrder is asked about this orderid.
            orders o = new orders();
            kitchensPrinters k_p = new kitchensPrinters();
            int[] ices = o.GetKitchensInOrder(orderid);
            foreach (int k in ices)
            {
                cn.cmd1.Parameters.Clear();
                // Both the bill label and the printer name are pasted into the text inside single
                // quotes, so neither may contain a quote.
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n جارى تغير اصناف الاوردر سيتم اعادة ارسال الاصناف بعد التعديل مرة اخرى','" + k_p.GetKitchenPrinterNotifictions(k, branch) + "')";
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

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branch;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n جارى تغير اصناف الاوردر ... يرجى التاكد من اعادة استقبال الاورد فور الاشعار')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Saves an edit of an order already in preparation. Only the money fields and checknote
        /// are updated, so status, billno, customer, address, type and table stay as stored. The
        /// items are replaced with the same undo-then-save pairing as SendEditedOrder, and
        /// NotifyEndEditInprogressOrderItems then queues the branch notice. bill.orderid is
        /// returned unchanged.
        /// </summary>
        public int SendEditedInprogressOrder(order bill, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            // debit again takes bill.billsum, so the caller's total must already include the
            // service cost and the added and subtracted amounts.
            string s = "update orders set  servicecost=@servicecost,substracted=@substracted,added=@added,debit=@debit,checknote=@checknote  where orderid=@orderid";
            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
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
            cn.pa_Varchar();
            cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            Undo_old_bill_items(bill.orderid);
            SaveItems(bill.orderid, d);
            NotifyEndEditInprogressOrderItems(bill.orderid);
            return bill.orderid;
        }
        /// <summary>
        /// Queues one printed=1 notice for the branch carrying the bill label. No kitchen rows and
        /// no log row are written.
        /// </summary>
        public void NotifyEndEditInprogressOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string billno = cn.cmd1.ExecuteScalar().ToString();

            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n  يرجى استقبال الاوردر حالاً من الانتظار ')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Handles an abandoned edit with the same steps as NotifyEditInprogressOrderItems. Kitchen
        /// rows get notified=1 and a printer name, then a printed=1 branch notice follows. It
        /// writes no log row and changes no status, so the status change is a separate call.
        /// </summary>
        public void NotifyCancelEditInprogressOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string billno = cn.cmd1.ExecuteScalar().ToString();
            orders o = new orders();
            kitchensPrinters k_p = new kitchensPrinters();
            int[] ices = o.GetKitchensInOrder(orderid);
            foreach (int k in ices)
            {
                cn.cmd1.Parameters.Clear();
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n  تم الغاء تعديل الاوردر يرجى اكمال التحضير','" + k_p.GetKitchenPrinterNotifictions(k, branch) + "')";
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

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branch;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n تم الغاء تعديل الاوردر يرجى متابعة التحضير')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Same shape as NotifyEndEditInprogressOrderItems with a different fixed text. Only the
        /// single printed=1 branch notice is written.
        /// </summary>
        public void NotifyEndEditInprogressOrderItems_cashier(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string billno = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n  تم انهاء تعديل الاوردر .... يرجى مراجعة التحضير ')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes kitchen rows as in NotifyEditInprogressOrderItems, then a branch notice that sets
        /// neither printed nor notified. That last row is left to the column defaults, so it can
        /// appear in both polling queries when those defaults are 0.
        /// </summary>
        public void NotifyCancelInprogressOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string billno = cn.cmd1.ExecuteScalar().ToString();
            orders o = new orders();
            kitchensPrinters k_p = new kitchensPrinters();
            int[] ices = o.GetKitchensInOrder(orderid);
            foreach (int k in ices)
            {
                cn.cmd1.Parameters.Clear();
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + billno + "\n تم الغاء الاوردر','" + k_p.GetKitchenPrinterNotifictions(k, branch) + "')";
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

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branch;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,' " + billno + "\n تم الغاء الاوردر')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Notifies the kitchens and branch first, while the order row still has its bill number,
        /// items and status. It then undoes the items, zeroes the money fields and tableno, sets
        /// Cancelled, raises sequenceid by one and logs the cancel. Unlike CancelOrder, no reason
        /// row is written; RecordCancelReason writes one separately.
        /// </summary>
        public void CancelInprogressOrder(int orderid)
        {
            NotifyCancelInprogressOrderItems(orderid);
            Undo_old_bill_items(orderid);
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Cancelled;
            s += ",servicecost=0,substracted=0,added=0,debit=0,tableno=0,sequenceid=sequenceid+1 where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء الاوردر')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Undoes the items, sets Refused with the money fields and tableno zeroed, and logs the
        /// change. sequenceid is not raised here, unlike both cancel methods, and no notice is
        /// queued.
        /// </summary>
        public void RefuseForDeliveryOrder(int orderid)
        {
            Undo_old_bill_items(orderid);
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Refused + ",servicecost=0,substracted=0,added=0,debit=0,tableno=0 where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' ارتجاع الاوردر')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes a single log row with the given text, turning a null Reason into an empty string.
        /// It is the same insert CancelOrder performs for its reason.
        /// </summary>
        public void RecordCancelReason(int orderid, String Reason)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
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
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = (object)Reason ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Applies the same debit rule as EditInprogressOrderAddress but leaves the address alone.
        /// Debit 80 with servicecost 20 and a new cost 5 becomes 65. Only a log row follows, with
        /// no notice.
        /// </summary>
        public void EditInprogressOrderServicecost(int orderid, double cost)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set  servicecost=@servicecost ,debit=debit-servicecost+" + cost;
            s += " where orderid=@orderid";
            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = cost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير قيمة الديلفرى')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Takes an order back from delivery. The status returns to Ready and DeliverierID becomes
        /// 0. A log row is written, then a branch notice without printed or notified flags is
        /// queued. Its fixed text carries no bill label, unlike the other branch notices.
        /// </summary>
        public void Cancel_ForDelivery_Order(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set orderstatus=" + (int)OrderStatus.Ready + ",DeliverierID=0 where orderid=" + orderid;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء خروج الاوردر للتوصيل')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            //notification
            cn.cmd1.Parameters.Clear();

            // The parameters were cleared before this query, which uses none, so the four added
            // below are the only ones on the insert.
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,'تم الغاء خروج الاوردر للتوصيل')";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Polls one pending on-screen notice for a branch. top 1 with notified=0 means the array
        /// holds zero or one element, and with no ORDER BY the database decides which row comes
        /// first. Calling SetNotified with the returned notifyid moves the poll on; without it the
        /// same row can come back on every call.
        /// </summary>
        public notification[] GetNotifications(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT top 1 * from notificationslogs  WHERE (branchid = @branchid) and notified=0";
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            notification[] ns = new notification[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref ns, ns.Length + 1);
                int i = ns.Length - 1;
                // notifyid and orderid are parsed from text, so a NULL orderid in a notice row
                // makes int.Parse throw.
                ns[i].notifyid = int.Parse(cn.rd["notifyid"].ToString());
                ns[i].orderid = int.Parse(cn.rd["orderid"].ToString());
                ns[i].note = cn.rd["notes"].ToString();
            }
            cn.rd.Close();
            return ns;
        }
        /// <summary>
        /// Same one-row poll on printed=0. It also reads printern, the printer name that the
        /// kitchen notices store. SetPrinted moves this poll on.
        /// </summary>
        public notification[] GetNotificationsPrinting(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT top 1 * from notificationslogs  WHERE (branchid = @branchid) and printed=0";
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            notification[] ns = new notification[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref ns, ns.Length + 1);
                int i = ns.Length - 1;
                ns[i].notifyid = int.Parse(cn.rd["notifyid"].ToString());
                ns[i].orderid = int.Parse(cn.rd["orderid"].ToString());
                ns[i].printername = cn.rd["printern"].ToString();
                ns[i].note = cn.rd["notes"].ToString();
            }
            cn.rd.Close();
            return ns;
        }
        /// <summary>
        /// Marks one notice as shown. An id that matches no row updates nothing, and the notice
        /// stays pending.
        /// </summary>
        public void SetNotified(int notifyId)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update notificationslogs set notified=1 where notifyid=" + notifyId;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Marks one notice as printed. An id that matches no row updates nothing.
        /// </summary>
        public void SetPrinted(int notifyId)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update notificationslogs set printed=1 where notifyid=" + notifyId;
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sends free text about an order. The branch notice gets a space, the bill label, a space
        /// and the note, so label "42 X" and note "call first" give " 42 X call first". The log row
        /// gets the note alone. Here both texts travel as parameters, so quotes in note are stored
        /// as typed, and a null note becomes empty in both rows.
        /// </summary>
        public void SendNoteOnOrder(int orderid, String note)
        {
            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branch = 0;
            int.TryParse(s, out branch);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            string notifyNote = " " + s + " " + note;
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,@notes)";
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

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branch;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = notifyNote;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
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
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = (object)note ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the three automatic transitions in a fixed order. The under-edit step runs first,
        /// so an order it returns to Reserved can be picked up by the reserved-delivery step in the
        /// same call if its worthdate is already within range.
        /// </summary>
        public void run_truning()
        {
            TrunUnderEditToReservedResquests();
            TrunReservedDeliveryToWaitingResquests();
            TrunReservedResturantToWaitingResquests();
        }

        /// <summary>
        /// Moves reserved delivery orders to Waiting once their worthdate is within the area's
        /// deliverytimem plus 60 minutes. DATEDIFF(minute, GETDATE(), worthdate) is the minutes
        /// left and turns negative once the time has passed, so an overdue reservation qualifies
        /// whenever a limit exists. For deliverytimem 30 the limit is 90: an order due in 85
        /// minutes moves, one due in 95 waits. A missing address or area gives a NULL limit and the
        /// order is not moved. Returns the count moved.
        /// </summary>
        private int TrunReservedDeliveryToWaitingResquests()
        {
            int[] ids = new int[0];
            cn.cmd1.Parameters.Clear();
            string s = "select OrderID from (SELECT orders.OrderID,(select deliverytimem from areas where areacode=area) +60 as areadeliverytime,worthdate";
            s += " FROM orders left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE  orderstatus=" + (int)OrderStatus.Reserved + " and orders.OrderType=  " + (int)OrderType.delivery;
            s += " ) c where DATEDIFF(minute,GETDATE(),worthdate)<=   areadeliverytime ";
            cn.cmd1.CommandText = s;
            // The ids are collected and the reader closed before any update, because the updates
            // run on the same cmd1.
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int sj = ids.Length;
                Array.Resize(ref ids, ids.Length + 1);
                ids[sj] = int.Parse(cn.rd[0].ToString());
            }
            cn.rd.Close();
            foreach (int id in ids)
            {
                cn.cmd1.Parameters.Clear();
                s = "update orders set orderstatus=" + (int)OrderStatus.Waiting + " where orderid=" + id;
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();

                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'بدء انتظار تلقائى')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = id;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                // The automatic log row uses empid 1, while the notice below uses users.EmpId.
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select branchid from orders where orderid=" + id;
                s = cn.cmd1.ExecuteScalar().ToString();
                int branch = 0;
                int.TryParse(s, out branch);

                // This is the new-order notice that SendOrder skips for reservations. It uses the
                // same text as newOrderString but written as a literal, with printed=1.
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' تم استقبال اوردر جديد ')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = id;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branch;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            return ids.Length;
        }

        /// <summary>
        /// Same as the delivery step, but for reserved restaurant orders, with a fixed limit of 60
        /// minutes and no address join, so the limit is never NULL. An order due in 45 minutes, or
        /// already overdue, moves to Waiting; one due in 70 stays Reserved.
        /// </summary>
        private int TrunReservedResturantToWaitingResquests()
        {
            int[] ids = new int[0];
            cn.cmd1.Parameters.Clear();
            string s = "select OrderID from (SELECT orders.OrderID, 60 as prepareTime,worthdate";
            s += " FROM orders  WHERE  orderstatus=" + (int)OrderStatus.Reserved + " and orders.OrderType=  " + (int)OrderType.resturant;
            s += " ) c where DATEDIFF(minute,GETDATE(),worthdate)<=   prepareTime ";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int sj = ids.Length;
                Array.Resize(ref ids, ids.Length + 1);
                ids[sj] = int.Parse(cn.rd[0].ToString());
            }
            cn.rd.Close();
            foreach (int id in ids)
            {
                cn.cmd1.Parameters.Clear();
                s = "update orders set orderstatus=" + (int)OrderStatus.Waiting + " where orderid=" + id;
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();

                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'بدء انتظار تلقائى')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = id;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select branchid from orders where orderid=" + id;
                s = cn.cmd1.ExecuteScalar().ToString();
                int branch = 0;
                int.TryParse(s, out branch);

                s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' تم استقبال اوردر جديد ')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = id;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branch;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            return ids.Length;
        }
        /// <summary>
        /// Returns delivery orders that have been UnderEditing for 8 minutes or more to Reserved.
        /// edittime is the newest log time whose note equals the one GoUnderEditing writes. An
        /// order with no such log row gets a NULL edittime and is never released. The status
        /// becomes Reserved whatever it was before the edit, and only a log row is written, no
        /// notice.
        /// </summary>
        private int TrunUnderEditToReservedResquests()
        {
            int[] ids = new int[0];
            cn.cmd1.Parameters.Clear();
            // top 1 ordered by ordertime descending takes the latest matching log row, so the
            // clock starts at the most recent GoUnderEditing call.
            string s = "select OrderID from (SELECT orders.OrderID, (select top 1 OrderTime from custsdatalogs where orderid=orders.OrderID and notes='تحت التعديل' order by ordertime desc)  as edittime ";
            // DATEDIFF with minute counts minute boundaries crossed, not elapsed time. An edit
            // logged at 10:00:59 therefore reaches 8 at 10:08:00, only 7 minutes and 1 second
            // later.
            s += " FROM orders  WHERE  orderstatus=" + (int)OrderStatus.UnderEditing + " and orders.OrderType=" + (int)OrderType.delivery + " )c where DATEDIFF(minute,edittime,GETDATE())>=  " + 8;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int sj = ids.Length;
                Array.Resize(ref ids, ids.Length + 1);
                ids[sj] = int.Parse(cn.rd[0].ToString());
            }
            cn.rd.Close();
            foreach (int id in ids)
            {
                cn.cmd1.Parameters.Clear();
                // Setting Reserved here lets the next step in run_truning move the order on to
                // Waiting in the same run when its worthdate is near enough.
                s = "update orders set orderstatus=" + (int)OrderStatus.Reserved + " where orderid=" + id;
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'الغاء تعديل تلقائى')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = id;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            return ids.Length;
        }
    }
}
