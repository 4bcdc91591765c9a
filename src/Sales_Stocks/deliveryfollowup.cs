/*
 * Reads and updates a branch's delivery and table orders through one shared con instance, whose
 * command, parameter, adapter and reader members every method reuses. The Get methods build a
 * SELECT by string concatenation, add date parameters when a period is asked for, and fill a new
 * DataSet through the shared adapter. The Is methods run a query and report only whether any row
 * came back. SendForDelivery, ReSendForDelivery and FinshDelivery change an order's status or
 * deliverer, then insert custsdatalogs rows. Because cmd1 is shared, each operation clears its
 * parameters before adding new ones.
 */
using System;
using System.Linq;
using System.Data;
namespace Sales_Stocks
{
    /// <summary>
    /// Calls on one instance must not overlap, since they all rewrite the same cmd1 text and
    /// parameters.
    /// </summary>
    class deliveryfollowup
    {

        /// <summary>
        /// Shared by every method; its cmd1, pa, da and rd members carry state from one call to the
        /// next, which is why each method begins by clearing cmd1.Parameters.
        /// </summary>
        con cn = new con();
        public deliveryfollowup() { }
       /// <summary>
       /// Written as a custsdatalogs note by SendForDelivery and ReSendForDelivery; it sits inside
       /// single quotes in the SQL text, so it must not contain an apostrophe.
       /// </summary>
       public static string fordeliveryString = "خروج للتوصيل";
       public static string PreparingString = "استقبال وبدء التنفيذ";
       /// <summary>
       /// this  method for filling orders for employee that used for Mendop, Delevrier,Motocycle
       /// </summary>
       public DataSet GetOrders_forEmp(bool rightNow, int branchid, int empid, int emptypeID, DateTime d1, DateTime d2, int shiftserial)
       {
           DataSet ds = new DataSet();
           // Removes parameters left by an earlier call, so @d1 and @d2 can be added again without
           // a duplicate name.
           cn.cmd1.Parameters.Clear();
           // cost takes the additions and service charge off the total and adds back the
           // deduction: debit 100, added 10, servicecost 5, substracted 3 gives 100 - 15 + 3 = 88.
           // The area name comes from a subquery on area rather than a join.
           string cmdstr = "SELECT orders.OrderID,orders.Ordertime, orderstatus.statusname, custname,(select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
             cmdstr += " orders.substracted, orders.debit , employees.empname "+
            "  FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN "+
            "  orderstatus ON orders.orderstatus = orderstatus.statuscode left join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid ";

                // For type 4 the branch filter is skipped and the final else below opens the WHERE
                // clause itself, so emptypeID 4 with empid 7 gives "where orders.empid =7" across
                // all branches.
                if (emptypeID!=4)
                   cmdstr+=" WHERE (orders.branchid = "+branchid+") "+
                   "";
                // Types -1, 1, 2 and 3 append an AND after the branch clause, matching empid
                // against mndobid, deliverierid, miterid or orders.empid in that order.
                if (emptypeID == -1)
                   cmdstr+= "and mndobid =" + empid+
                   ""; 
               else if (emptypeID == 1)
                   cmdstr += "and deliverierid =" + empid+
                   "";
               else if (emptypeID == 2)
                   cmdstr += "and miterid =" + empid+
                   "";
               else if (emptypeID == 3)
                   cmdstr+= "and orders.empid =" + empid+
                   "";
               
               else
                   cmdstr+=" where orders.empid =" + empid+
                   "";

                // When rightNow is false the rows are limited to a period: shiftserial 0 means
                // edate from d1 to d2, both ends included by BETWEEN, and any other value keeps
                // that one shift. When true, the rows are status 4 orders plus ordertype 3 orders
                // whose credit plus bank2debit differs from debit.
                if (!rightNow)
                {
                    //condition for period

                    if (shiftserial == 0)
                    {
                        cmdstr += " and edate between @d1" +
                        "  and" +
                        "  @d2";
                        cn.pa_date();
                        cn.pa.Value = d1;
                        cn.pa.ParameterName = "@d1";
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_date();
                        cn.pa.Value = d2;
                        cn.pa.ParameterName = "@d2";
                        cn.cmd1.Parameters.Add(cn.pa);
                    }

                    else
                        cmdstr += " and orders.shiftsn=" + shiftserial;
                }
                else
               cmdstr+= " and ( orders.orderstatus=4 or (credit+bank2debit<>debit and ordertype=" + 3 + ")) ";
               cmdstr += " ORDER BY orders.OrderID ";
           cn.cmd1.CommandText = cmdstr;
           cn.da.SelectCommand = cn.cmd1;
           cn.da.Fill(ds);
           return ds;
        }


        public DataSet GetOrdersDelivery(int branchid,int status,bool peroid, DateTime d1,DateTime d2)
       {
           DataSet ds = new DataSet();
           cn.cmd1.Parameters.Clear();
         // The customer join is inner here, so orders with no Delivery_customers row are left out.
         // areaname joins area name, address and building number with " _ ".
         string   cmdstr = "SELECT orders.OrderID,billno,orders.Ordertime, orderstatus.statusname, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
             cmdstr += " orders.substracted, orders.debit , employees.empname "+
            "  FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN "+
            "  orderstatus ON orders.orderstatus = orderstatus.statuscode inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area " +
                " WHERE (orders.branchid = "+branchid+") ";
                // status 0 means every status; any other value keeps only that one.
                if(status !=0)
                cmdstr += "and orderstatus in(" + status + ")" ;
                // peroid true limits edate to d1..d2 inclusive; false returns the branch's orders
                // of every date.
                if ( peroid==true)
                {

                    cmdstr += " and edate between @d1" +
                    "  and" +
                    "  @d2";
                    cn.pa_date();
                    cn.pa.Value = d1;
                    cn.pa.ParameterName = "@d1";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date();
                    cn.pa.Value = d2;
                    cn.pa.ParameterName = "@d2";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                 cmdstr += " ORDER BY orders.OrderID ";
           cn.cmd1.CommandText = cmdstr;
           cn.da.SelectCommand = cn.cmd1;
           cn.da.Fill(ds);
           return ds;
        }

        public DataSet GetPreparingOrders(int branchid, bool ready, bool inprogress)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            // recieveTime is aliased as ordertime so the column has the same name as in the other
            // order lists.
            string cmdstr = "SELECT orders.OrderID,orders.billno,recieveTime as ordertime , ";
            cmdstr += " orderstatus.statusname, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost,";
            cmdstr +=" orders.servicecost,orders.added,  orders.substracted, orders.debit , employees.empname  FROM "+
            "(employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN "+
            "  orderstatus ON orders.orderstatus = orderstatus.statuscode inner join Delivery_customers on delivery_customers.custid=orders.custid"+
            " left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area ";

                cmdstr +=" WHERE (orders.branchid = " +branchid+") ";
            // ready adds status 3 and inprogress adds status 2, joined by OR when both are set; at
            // least one must be true for the parentheses to hold a condition. Rows come back
            // ordered by bill number.
            cmdstr+="and (";
                if (ready)
                    cmdstr += " orderstatus =" + 3;
                if (inprogress&&ready)
                    cmdstr += " or ";
                if (inprogress)
                    cmdstr += " orderstatus =" + 2;
            cmdstr+=") ORDER BY billno ";
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
        public bool IsForDelivery(int orderid)
        {
            bool found=false;
            cn.cmd1.Parameters.Clear();
            // Accepts the same two statuses GetPreparingOrders lists; the selected columns do not
            // matter because only the presence of a row is read.
            string cmdstr = "select * from orders where orderid="+orderid+" and orderstatus in ("+3+"," +2 +")";
           cn.cmd1.CommandText = cmdstr;
           cn.rd=cn.cmd1.ExecuteReader();
           // HasRows answers without calling Read; the reader is closed before returning so the
           // shared command can run its next statement.
           found=cn.rd.HasRows;
           cn.rd.Close();
            return found;
        }

        /// <summary> 
        /// for sending to delivery with his man
        /// </summary>
       public void SendForDelivery(int orderid, int deliveryerid, string deliverman)
       {
             
           // Sets status 4, the status GetForDeliveryOrders and IsIndelivery look for, stamps
           // OutTime with the server clock and records the deliverer. Two log rows follow, one
           // naming the deliverer and one with fordeliveryString.
           cn.cmd1.Parameters.Clear();
           string cmdstr = "update orders set  OutTime=GETDATE(), orderstatus=" +4 +" ,deliverierid="+deliveryerid;
           cmdstr += " where orderid="+orderid;
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();

           cn.cmd1.Parameters.Clear();
            cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'طيار ديلفرى :'+@deliverman)";
            cn.pa_int();
           cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value =users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value=Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            // A null name is replaced by an empty string so the parameter always carries a value.
            cn.cmd1.Parameters.AddWithValue("@deliverman", deliverman ?? "");
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();

           // Cleared again because the second insert adds the same three parameter names and has
           // no use for @deliverman.
           cn.cmd1.Parameters.Clear();
            cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'"+fordeliveryString+"')";
            cn.pa_int();
           cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value =users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value=Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();
       }

       public void ReSendForDelivery(int orderid, int deliveryerid, string deliverman)
       {
           
           cn.cmd1.Parameters.Clear();
           // Only the deliverer and OutTime change; orderstatus is not touched, so the order keeps
           // the status it already has.
           string cmdstr = "update orders set   OutTime=GETDATE(),deliverierid=" + deliveryerid;
           cmdstr += " where orderid=" + orderid;
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();

           cn.cmd1.Parameters.Clear();
           cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير رجل التوصيل')";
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
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();

            // Parameters are not cleared here: this insert reuses @orderid, @empid and @stationid
            // from the insert above and adds only @deliverman.
            cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'طيار ديلفرى :'+@deliverman)";
            cn.cmd1.Parameters.AddWithValue("@deliverman", deliverman ?? "");
            cn.cmd1.CommandText = cmdstr;
            cn.cmd1.ExecuteNonQuery();

           // Cleared before the last insert, which rebuilds the three shared parameters without
           // @deliverman.
           cn.cmd1.Parameters.Clear();
           cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'" + fordeliveryString + "')";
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
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();
       }
       public DataSet GetForDeliveryOrders(int branchid)
       {
           DataSet ds = new DataSet();
           cn.cmd1.Parameters.Clear();
           // employees joins on deliverierid, so empname is the deliverer stored by
           // SendForDelivery and the time shown is OutTime; the order type name takes the place of
           // the status name.
           string cmdstr = "SELECT orders.OrderID,orders.billno, OutTime as ordertime , ordertypes.ordertype, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, ";
             cmdstr += " orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
             cmdstr += " orders.substracted, orders.debit , employees.empname "+
            "  FROM orders inner JOIN employees  ON employees.empid = orders.deliverierid "+
            "  INNER JOIN ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid"+
            " left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area ";

                // Only status 4 rows, the status SendForDelivery sets, ordered by bill number.
                cmdstr +=" WHERE (orders.branchid = " +branchid+") and orderstatus ="+4;

                 cmdstr += "  ORDER BY orders.billno ";

           cn.cmd1.CommandText = cmdstr;
           cn.da.SelectCommand = cn.cmd1;
           cn.da.Fill(ds);
           return ds;
        }

        public DataSet GetWaitingReservedTablesOrders(int branchid)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            // Lists ordertype 3 orders at status 9 with the customer's phones and the table and
            // section names; the inner joins drop orders with no table, section or customer row.
            string cmdstr = "SELECT orders.OrderID,billno,worthdate ,   custname,tel1,tel2,tel3,sectionname ,tablename , ";
            cmdstr += " orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost  FROM   orders INNER JOIN tables ON orders.tableno = tables.tableid  ";
            cmdstr += "  inner join sections on sections.sectionid=tables.sectionid inner join Delivery_customers on delivery_customers.custid=orders.custid";
            cmdstr += "  WHERE (orders.branchid = " + branchid + ") and ordertype="+3+" and orderstatus =" + 9 + "  ORDER BY orders.OrderID ";

            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
        public bool IsIndelivery(int orderid)
        {
            bool found = false;
            cn.cmd1.Parameters.Clear();
            string cmdstr = "select * from orders where orderid=" + orderid + " and orderstatus=" + 4;
            cn.cmd1.CommandText = cmdstr;
            cn.rd = cn.cmd1.ExecuteReader();
            // Read moves to the first row but does not change HasRows, which alone decides the
            // result.
            cn.rd.Read();
            found = cn.rd.HasRows;
            cn.rd.Close();
            return found;
        }

        public bool IsWatingCustomer(int orderid)
        {
            bool found = false;
            cn.cmd1.Parameters.Clear();
            // Status 9 is the status GetWaitingReservedTablesOrders lists.
            string cmdstr = "select * from orders where orderid=" + orderid + " and orderstatus="+9 ;
            cn.cmd1.CommandText = cmdstr;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            found = cn.rd.HasRows;
            cn.rd.Close();
            return found;
        }
        public void FinshDelivery(int orderid, int bankid, bool paid)
        {
            cn.cmd1.Parameters.Clear();
            // Status 5 is always set. When paid is false the order is also settled: credit becomes
            // debit, and bankid and the current logs.ShiftSN are stored. When paid is true those
            // columns keep their values.
            string cmdstr="update orders set  orderstatus="+5;
            if ( !paid)
            {
                cmdstr += ",credit=debit,shiftsn=@ShiftSN ,bankid=" + bankid;
                cn.pa_int();
                cn.pa.ParameterName = "@ShiftSN";
                cn.pa.Value = logs.ShiftSN;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cmdstr += " where orderid="+orderid;
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();
           // Cleared so @ShiftSN from the update does not carry over to the log insert.
           cn.cmd1.Parameters.Clear();
           cmdstr = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تم التوصيل')";
            cn.pa_int();
           cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value =users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value=Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
           cn.cmd1.CommandText = cmdstr;
           cn.cmd1.ExecuteNonQuery();
       }
       
        
        
        
    }
}
