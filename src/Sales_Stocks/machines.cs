/*
 * Stores and maintains customer machine files, each either rented or sold, together with the
 * orders attached to them: the delivery bill, subscription payments, process orders such as
 * closing or maintenance requests, and machine restores. An order is tied to a file by a row in
 * rentorders that holds its orderid and fileid, and the history, count and report queries find a
 * file's orders through that row. Billing and stock printing go through inherited Sales members
 * such as Send_bill and printStockOrder. The Machinesfiles row keeps the latest paid end date,
 * copy counter and delivery order id. Every query written in this class goes through the single cn
 * field, which shares one command, parameter slot, reader and adapter, so each statement first
 * clears cmd1's parameters and the reader is closed before the next command runs.
 */
using System;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Extends Sales with machine-file handling and reuses its bill, bill-number and order-number
    /// members; all SQL here runs through the private cn instance declared at the bottom of the
    /// class.
    /// </summary>
    class machines : Sales
    {

        #region machineFiles


        /// <summary>
        /// Saves a machine file together with its bill and returns the file id. For a new file the
        /// bill is created first, then the file row, then the rentorders link; for an existing file
        /// the bill is resent and the row is rewritten. In both cases a renting file finally has
        /// its link row stamped with the paid end date and copy counter.
        /// </summary>
        public int Send_file(Machine_File file)
        {
            // i holds the value returned by Send_bill; the non-renting branch turns it into an
            // order id through orderno before it is used to link the file.
            int i = 0;
            // A file number of 0 means none was chosen, so the customer's next number is taken
            // from newfileno.
            if (file.fileno == 0) file.fileno = this.newfileno(file.CustID);
            // A fileID of 0 marks a file not yet stored. The bill is created before AddFile so
            // that CustProcess.orderid already exists when AddFile writes it into itemOrderID.
            if (file.fileID == 0)
            {
                if (file.Renting)
                {
                    // Renting files get a stock order on paper 0, and Send_bill's result is used
                    // directly as the order id before the order is printed.
                    i = Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                    file.CustProcess.orderid = i;
                    printStockOrder(i);
                }
                else
                {
                    // Sold files are billed on the default sale-bill paper. Here the returned
                    // value goes through orderno to obtain the order id, which is stored on
                    // CustProcess and reused as i for the link row.
                    i = Send_bill(file.CustProcess, file.SaleBill_Item, GeneralSetting.Settings.default_sale_bill_paper);
                    file.CustProcess.orderid = orderno(i);
                    i = file.CustProcess.orderid;
                }
                

                // AddFile must run before the link insert below, because it fills file.fileID from
                // the newly inserted row.
                AddFile(ref file);
                // insert the update in matching table
                MatchMachine_Delivery_Restore_close_with_OrderID(file.fileID, i);
            }
            else
            {
                // An existing renting file resends its bill for the order already on CustProcess,
                // with Processno set to 1 before the call.
                if (file.Renting == true)
                {
                    file.CustProcess.Processno = 1;
                    Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                    printStockOrder(file.CustProcess.orderid);
                }
                else
                {
                    // A sold file whose bill has no number yet receives one here. NewBillNO
                    // supplies it, it is written to orders.billno, and the value ValidBillNo
                    // returns for this order and number then replaces it.
                    if (file.CustProcess.Processno == 0)
                    {
                        this.cn.cmd1.Parameters.Clear();
                        this.cn.cmd1.CommandText = "update orders set billno=@billno where orderid=@orderid";
                        file.CustProcess.Processno = NewBillNO();

                        cn.pa_int();
                        this.cn.pa.ParameterName = "@billno";
                        this.cn.pa.Value = file.CustProcess.Processno;
                        this.cn.cmd1.Parameters.Add(this.cn.pa);
                        cn.pa_int();
                        this.cn.pa.ParameterName = "@orderid";
                        this.cn.pa.Value = file.CustProcess.orderid;
                        this.cn.cmd1.Parameters.Add(this.cn.pa);
                        this.cn.cmd1.ExecuteNonQuery();
                        file.CustProcess.Processno = ValidBillNo(file.CustProcess.orderid, file.CustProcess.Processno);
                    }
                    // The bill is then resent on the default paper with the numbered CustProcess.
                    Send_bill(file.CustProcess, file.SaleBill_Item, GeneralSetting.Settings.default_sale_bill_paper);
                }
                // EditFile rewrites the stored row, including itemOrderID taken from
                // CustProcess.orderid.
                EditFile(ref file);
            }
            // For renting files the link row of this order receives the paid end date (date part
            // only) and the copy counter. For a new file this updates the row just inserted by
            // MatchMachine_Delivery_Restore_close_with_OrderID, which is why that insert has to
            // come first.
            if (file.Renting == true)
            {
                this.cn.cmd1.Parameters.Clear();
                this.cn.cmd1.CommandText = "update rentorders set Payed_Enddate=@d,lastCopiesCount=" + file.lastCopiesCount + " where orderid=" + file.CustProcess.orderid;
                cn.pa_date();
                this.cn.pa.Value = file.LastPayedDate.Date;
                this.cn.pa.ParameterName = "@d";
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.ExecuteNonQuery();
            }
            // For a new file this is the id that AddFile read back from the table.
            return file.fileID;
        }

        /// <summary>
        /// Returns one more than the customer's highest file number. With no files, max yields
        /// NULL, ToString gives an empty string, TryParse leaves 0, and the result is 1. With
        /// existing numbers 1, 2 and 5 the result is 6.
        /// </summary>
        private int newfileno(int custid)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "select max(fileno) from Machinesfiles where custid=" + custid;
            string s = this.cn.cmd1.ExecuteScalar().ToString();
            int c = 0;
            int.TryParse(s,out c);
            c++;
            return c;
        }
        /// <summary>
        /// Returns true when no other file of this customer uses the number. Rows with the given
        /// fileid are excluded, so an edited file does not clash with itself. HasRows reports
        /// whether any row matched, regardless of what Read returned.
        /// </summary>
        public bool Checkfileno(int fileno, int custid,int fileid)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "select * from Machinesfiles where custid="+custid+" and fileno=" + fileno+" and fileid<>"+fileid;
            cn.rd = this.cn.cmd1.ExecuteReader();
            bool found = false;
            cn.rd.Read();
            found = cn.rd.HasRows;
            cn.rd.Close();
            return !found;
        }
        /// <summary>
        /// Runs the same uniqueness test as Checkfileno but for the file name, which is passed as a
        /// parameter instead of being joined into the SQL text.
        /// </summary>
        public bool CheckfileName(string filename, int custid, int fileid)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "select * from Machinesfiles where custid=" + custid + " and filename=@file_name  and fileid<>" + fileid;
            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@file_name";
            this.cn.pa.Value = filename;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            cn.rd = this.cn.cmd1.ExecuteReader();
            bool found = false;
            cn.rd.Read();
            found = cn.rd.HasRows;
            cn.rd.Close();
            return !found;
        }

        /// <summary>
        /// Inserts the file row and then looks up its id. The column list and the values list are
        /// grown in step, and the rent-only columns appear in both only for renting files, which
        /// keeps names and placeholders paired. itemOrderID is taken from CustProcess.orderid, so
        /// the bill must already exist.
        /// </summary>
        private void AddFile(ref Machine_File file)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmd = "insert into  Machinesfiles (custid,fileNO,filename,fileCode,Renting,";
            if(file.Renting)
                cmd += " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            cmd+="notes,itemOrderID)";
            cmd += " values(@custid,@fileNO,@filename,@fileCode,@Renting,";
            if(file.Renting)
            {
                cmd+= " @startDate,@peroid,@cost,@inculdeFixing,@lastPayDate,@allowedCopies,@additionalCopyCost,@lastCopiesCount,";
            }
            cmd+= "@notes,@itemOrderID)";


            // Parameters are added in the same order as their placeholders; each one is prepared
            // through a typed pa_* call on cn before its name and value are set.
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = file.CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@fileNO";
            this.cn.pa.Value = file.fileno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@filename";
            this.cn.pa.Value = file.fileName;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@fileCode";
            this.cn.pa.Value = file.fileCode;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_bool();
            this.cn.pa.ParameterName = "@Renting";
            this.cn.pa.Value = file.Renting;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            if (file.Renting)
            {
                cn.pa_date();
                this.cn.pa.Value = file.RentStartDate.Date;
                this.cn.pa.ParameterName = "@startDate";
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@peroid";
                this.cn.pa.Value = file.peroidByMonth;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@cost";
                this.cn.pa.Value = file.PeroidCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_bool();
                this.cn.pa.ParameterName = "@inculdeFixing";
                this.cn.pa.Value = file.InculdingMaintence;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_date();
                this.cn.pa.Value = file.LastPayedDate.Date;
                this.cn.pa.ParameterName = "@lastPayDate";
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@allowedCopies";
                this.cn.pa.Value = file.allowedCopies;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@additionalCopyCost";
                this.cn.pa.Value = file.additionalCopyCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@lastCopiesCount";
                this.cn.pa.Value = file.lastCopiesCount;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = file.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@itemOrderID";
            this.cn.pa.Value = file.CustProcess.orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = cmd;
            this.cn.cmd1.ExecuteNonQuery();

            // The new row is found again by customer, number and name together. If several rows
            // match, ExecuteScalar returns the fileid of the first one.
            this.cn.cmd1.Parameters.Clear();
            cmd = " select fileid from machinesfiles where custid=@custid and fileno=@fileNO and filename=@filename ";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = file.CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@fileNO";
            this.cn.pa.Value = file.fileno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@filename";
            this.cn.pa.Value = file.fileName;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = cmd;
            cmd = this.cn.cmd1.ExecuteScalar().ToString();
            // The scalar's text is parsed straight into file.fileID, and through ref that id
            // reaches Send_file.
            int.TryParse(cmd,out file.fileID);
        }
        /// <summary>
        /// Overwrites the file row identified by fileID with the same column set AddFile writes.
        /// For a non-renting file the rent columns are not named, so their stored values stay as
        /// they are.
        /// </summary>
        private void EditFile(ref Machine_File file)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmd = "update Machinesfiles set custid=@custid,fileNO=@fileNO,filename=@filename,fileCode=@fileCode,Renting=@Renting,";
            if (file.Renting)
                cmd += " startDate=@startDate,peroid=@peroid,cost=@cost,inculdeFixing=@inculdeFixing,lastPayDate=@lastPayDate,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,lastCopiesCount=@lastCopiesCount,";
            // Only fileID is joined into the text; every other value is bound as a parameter
            // below.
            cmd += "notes=@notes,itemOrderID=@itemOrderID where fileId=" + file.fileID;


            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = file.CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@fileNO";
            this.cn.pa.Value = file.fileno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@filename";
            this.cn.pa.Value = file.fileName;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@fileCode";
            this.cn.pa.Value = file.fileCode;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_bool();
            this.cn.pa.ParameterName = "@Renting";
            this.cn.pa.Value = file.Renting;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            if (file.Renting)
            {
                cn.pa_date();
                this.cn.pa.Value = file.RentStartDate.Date;
                this.cn.pa.ParameterName = "@startDate";
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@peroid";
                this.cn.pa.Value = file.peroidByMonth;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@cost";
                this.cn.pa.Value = file.PeroidCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_bool();
                this.cn.pa.ParameterName = "@inculdeFixing";
                this.cn.pa.Value = file.InculdingMaintence;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_date();
                this.cn.pa.Value = file.LastPayedDate.Date;
                this.cn.pa.ParameterName = "@lastPayDate";
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@allowedCopies";
                this.cn.pa.Value = file.allowedCopies;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@additionalCopyCost";
                this.cn.pa.Value = file.additionalCopyCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@lastCopiesCount";
                this.cn.pa.Value = file.lastCopiesCount;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = file.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@itemOrderID";
            this.cn.pa.Value = file.CustProcess.orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = cmd;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Edits the descriptive data of an existing file and keeps the previous version. The
        /// current row is copied into Machinesfilesdatalog first, using the same rent-dependent
        /// column list on both sides of the insert-select, so the log holds the values from before
        /// the update.
        /// </summary>
        public void Edit_file_data(Machine_File file)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmd = "insert into  Machinesfilesdatalog (fileid,custid,fileNO,filename,fileCode,Renting,";
            if(file.Renting)
                cmd += " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            cmd+="notes,itemOrderID)";
            cmd+="  select fileid,custid,fileNO,filename,fileCode,Renting,";
            if(file.Renting)
                cmd += " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            cmd += "notes,itemOrderID from Machinesfiles where fileid=" + file.fileID;
            this.cn.cmd1.CommandText = cmd;
            this.cn.cmd1.ExecuteNonQuery();

            this.cn.cmd1.Parameters.Clear();
            // Unlike EditFile, this update leaves lastPayDate, lastCopiesCount and itemOrderID
            // untouched. Within this class those columns are set by SetEndDate,
            // setMachineItemOrderID and the save paths.
            cmd="update Machinesfiles set custid=@custid,fileNO=@fileNO,filename=@filename,fileCode=@fileCode,Renting=@Renting,";
            if (file.Renting)
                cmd += " startDate=@startDate,peroid=@peroid,cost=@cost,inculdeFixing=@inculdeFixing,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,";
            cmd += "notes=@notes  where fileId=" + file.fileID;


            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = file.CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@fileNO";
            this.cn.pa.Value = file.fileno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@filename";
            this.cn.pa.Value = file.fileName;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@fileCode";
            this.cn.pa.Value = file.fileCode;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.pa_bool();
            this.cn.pa.ParameterName = "@Renting";
            this.cn.pa.Value = file.Renting;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            if (file.Renting)
            {
                cn.pa_date();
                this.cn.pa.Value = file.RentStartDate.Date;
                this.cn.pa.ParameterName = "@startDate";
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@peroid";
                this.cn.pa.Value = file.peroidByMonth;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@cost";
                this.cn.pa.Value = file.PeroidCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_bool();
                this.cn.pa.ParameterName = "@inculdeFixing";
                this.cn.pa.Value = file.InculdingMaintence;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_int();
                this.cn.pa.ParameterName = "@allowedCopies";
                this.cn.pa.Value = file.allowedCopies;
                this.cn.cmd1.Parameters.Add(this.cn.pa);

                this.cn.pa_float();
                this.cn.pa.ParameterName = "@additionalCopyCost";
                this.cn.pa.Value = file.additionalCopyCost;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }

            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = file.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = cmd;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one file by id and, when it has a linked item order, the bill behind it. Boolean
        /// columns are parsed from their text form, True or False, and the rent columns are read
        /// only for renting files.
        /// </summary>
        public Machine_File getFile(int FileID)
        {
            this.cn.cmd1.Parameters.Clear();
            Machine_File result = new Machine_File();
            string commandText = "select * from Machinesfiles where fileid=" + FileID;
            this.cn.cmd1.CommandText = commandText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            // Precondition: a row with this id must exist, because the fields are read without
            // checking what Read returned, and Parse throws on an empty column value.
            this.cn.rd.Read();
            result.fileID = FileID;
            result.fileno = int.Parse(this.cn.rd["fileno"].ToString());
            result.fileName = this.cn.rd["filename"].ToString();
            result.fileCode = this.cn.rd["fileCode"].ToString();
            result.Renting = bool.Parse(this.cn.rd["renting"].ToString());
            result.CustID = int.Parse(this.cn.rd["CustID"].ToString());
            result.itemOrderID = int.Parse(this.cn.rd["itemOrderID"].ToString());
            result.notes = this.cn.rd["notes"].ToString();
            result.MaintanenceRequested = bool.Parse(this.cn.rd["maintenanceRequired"].ToString());
            result.Closed = bool.Parse(this.cn.rd["closed"].ToString());
            if (result.Renting)
            {
                result.RentStartDate = DateTime.Parse(this.cn.rd["startDate"].ToString());
                result.peroidByMonth = int.Parse(this.cn.rd["peroid"].ToString());
                result.PeroidCost = double.Parse(this.cn.rd["cost"].ToString());
                result.InculdingMaintence = bool.Parse(this.cn.rd["inculdeFixing"].ToString());
                result.LastPayedDate = DateTime.Parse(this.cn.rd["lastPayDate"].ToString());
                result.allowedCopies = int.Parse(this.cn.rd["allowedCopies"].ToString());
                result.additionalCopyCost = double.Parse(this.cn.rd["additionalCopyCost"].ToString());
                result.lastCopiesCount = int.Parse(this.cn.rd["lastCopiesCount"].ToString());
                // The reader is closed before GetBill_rent because that call reuses cn.cmd1 and
                // cn.rd.
                this.cn.rd.Close();
                // An itemOrderID of 0 means no delivery order is linked, so SaleBill_Item and
                // CustProcess keep their default values.
                if (result.itemOrderID != 0)
                    result.SaleBill_Item = this.GetBill_rent(result.itemOrderID, out result.CustProcess);
            }
            else
            {
                this.cn.rd.Close();
                if (result.itemOrderID != 0)
                {
                    // Sold files fetch their bill through the bill number that billNo finds for
                    // the order id, and ProcessDate is taken from that bill's edate.
                    result.SaleBill_Item = this.GetBill(this.billNo(result.itemOrderID), out result.CustProcess);
                    result.ProcessDate = result.CustProcess.edate;
                }
            }
           
            return result;
        }


        /// <summary>
        /// Reads the header of an order by its id into a new CustProcess, returns that header
        /// through bill, and returns the order lines from GetBillItems.
        /// </summary>
        public SaleBill_Item[] GetBill_rent(int orderid, out CustProcess bill)
        {
            this.cn.cmd1.Parameters.Clear();
            string commandText = "select * from  orders where orderid=@orderid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            CustProcess result = new CustProcess();
            this.cn.rd.Read();
            result.orderid = int.Parse(this.cn.rd["orderid"].ToString());
            result.edate = DateTime.Parse(this.cn.rd["edate"].ToString());
            result.worth_date = DateTime.Parse(this.cn.rd["worthdate"].ToString());
            // The Billno column fills Processno, and the debit column fills billsum.
            result.Processno = int.Parse(this.cn.rd["Billno"].ToString());
            result.processid = int.Parse(this.cn.rd["processid"].ToString());
            result.Custid = int.Parse(this.cn.rd["customerid"].ToString());
            result.bankid = int.Parse(this.cn.rd["bankid"].ToString());
            result.MndobId = int.Parse(this.cn.rd["MndobId"].ToString());
            result.notes = this.cn.rd["notes"].ToString();
            result.substracted = double.Parse(this.cn.rd["substracted"].ToString());
            result.added = double.Parse(this.cn.rd["added"].ToString());
            result.billsum = double.Parse(this.cn.rd["debit"].ToString());
            // The reader is closed first so that the shared reader is free for the command
            // GetBillItems runs.
            this.cn.rd.Close();
            bill = result;
            return this.GetBillItems(result.orderid);
        }
        /// <summary>
        /// Returns the lines of a sale-return order through a new SalesRetrun object.
        /// </summary>
        public SaleBill_Item[] GetResoteItem(int orderid)
        {
            SalesRetrun SalesRetrunData = new SalesRetrun();
            return SalesRetrunData.GetSaleRetrunItems(orderid);
        }

        //sub
        public int Pay_Subscription(Process x)
        {
            // An OrderID of 0 marks a new payment. AddingPay_Subscription fills X.OrderID through
            // ref, so SetEndDate, the printout and the return value all see the new id. In both
            // branches the file's lastPayDate becomes Payed_Enddate and its lastCopiesCount
            // becomes this payment's CurrentCopiesCount, so the next payment starts from the
            // counter recorded now.
            if (x.OrderID == 0)
            {
                AddingPay_Subscription(ref x);
                SetEndDate(x.fileid, x.CurrentCopiesCount, x.Payed_Enddate);
            }
            else
            {
                EditPay_Subscription(x);
                SetEndDate(x.fileid,x.CurrentCopiesCount,x.Payed_Enddate);
            }
            // The receipt is printed after saving, because its query reads the stored orders and
            // rentorders rows.
            printSubscriptionPayment(x.OrderID, x.CustomerID);
            return x.OrderID;
        }
        //Adding Process
        private void AddingPay_Subscription(ref Process X)
        {
            // Writes the payment as an orders row carrying its amounts, the logged-in employee and
            // the station, then writes a rentorders row that links the payment to the file and
            // stores the period and copy figures.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "insert into  orders (CustomerID,ProcessID,edate,substracted,added,debit,credit,bankid,notes,empid,stationid )";
            commandText = commandText + "values(@CustomerID,@ProcessID,@edate,@substracted,@added,@debit,@credit,@bankid,@notes,@empid,@stationid)";



            cn.pa_int();
            this.cn.pa.ParameterName = "@CustomerID";
            this.cn.pa.Value = X.CustomerID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            cn.pa_int();
            this.cn.pa.ParameterName = "@ProcessID";
            this.cn.pa.Value = X.ProcessID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@substracted";
            this.cn.pa.Value = X.subs;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@added";
            this.cn.pa.Value = X.adds;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@debit";
            this.cn.pa.Value = X.debit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@credit";
            this.cn.pa.Value = X.credit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@bankid";
            this.cn.pa.Value = X.BankID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = X.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
            // The new order id comes from MaxOrderkNo immediately after the insert; it is the key
            // of the rentorders row written next.
            X.OrderID = this.MaxOrderkNo();
            this.cn.cmd1.Parameters.Clear();
            commandText = "insert into  rentorders (OrderID,fileid,Payed_date,Payed_Enddate,Subscriptions,change,pre_balance,lastCopiesCount,CurrentCopiesCount,allowedCopies,additionalCopyCost,itemorderid)";
            commandText = commandText + " values(@OrderID,@fileid,@Payed_date,@Payed_Enddate,@Subscriptions,@change,@pre_balance,@lastCopiesCount,@CurrentCopiesCount,@allowedCopies,@additionalCopyCost,@itemorderid)";


            cn.pa_int();
            this.cn.pa.ParameterName = "@OrderID";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@fileid";
            this.cn.pa.Value = X.fileid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Payed_date.Date;
            this.cn.pa.ParameterName = "@Payed_date";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            // The end date is stored as the last second of its day: any time on a given day
            // becomes 23:59:59 of that same day.
            this.cn.pa.Value = X.Payed_Enddate.Date.AddDays(1).AddSeconds(-1);
            this.cn.pa.ParameterName = "@Payed_Enddate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@Subscriptions";
            // peroids_count is a double and is bound as a float parameter.
            this.cn.pa.Value = X.peroids_count;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_bool();
            this.cn.pa.ParameterName = "@change";
            this.cn.pa.Value = X.change;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_bool();
            this.cn.pa.ParameterName = "@pre_balance";
            this.cn.pa.Value = X.pre_balance;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@lastCopiesCount";
            this.cn.pa.Value = X.lastCopiesCount;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            
            cn.pa_int();
            this.cn.pa.ParameterName = "@CurrentCopiesCount";
            this.cn.pa.Value = X.CurrentCopiesCount;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@allowedCopies";
            this.cn.pa.Value = X.allowedCopies;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@additionalCopyCost";
            this.cn.pa.Value = X.additionalCopyCost;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@itemorderid";
            this.cn.pa.Value = X.ItemOrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        //editProcess
        private void EditPay_Subscription(Process X)
        {
            // Rewrites the orders and rentorders rows of an existing payment with the same fields
            // the insert uses, except that empid and stationid keep their first values; the
            // current employee and station are written to custsdatalogs at the end instead.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "update orders set CustomerID=@CustomerID,ProcessID=@ProcessID,edate=@edate,substracted=@substracted,added=@added,debit=@debit,credit=@credit,bankid=@bankid,notes=@notes";
            commandText = commandText + " where orderid=@orderid";

            cn.pa_int();
            this.cn.pa.ParameterName = "@CustomerID";
            this.cn.pa.Value = X.CustomerID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@ProcessID";
            this.cn.pa.Value = X.ProcessID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@substracted";
            this.cn.pa.Value = X.subs;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@added";
            this.cn.pa.Value = X.adds;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@debit";
            this.cn.pa.Value = X.debit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            

            cn.pa_float();
            this.cn.pa.ParameterName = "@credit";
            this.cn.pa.Value = X.credit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);


            cn.pa_int();
            this.cn.pa.ParameterName = "@bankid";
            this.cn.pa.Value = X.BankID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);


            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = X.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();


            this.cn.cmd1.Parameters.Clear();
            commandText = "update rentorders set  fileid=@fileid,Payed_date=@Payed_date,Payed_Enddate=@Payed_Enddate,Subscriptions=@Subscriptions,change=@change,pre_balance=@pre_balance ";
            commandText = commandText + " ,lastCopiesCount=@lastCopiesCount,CurrentCopiesCount=@CurrentCopiesCount,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,itemorderid=@itemorderid  where OrderID=@OrderID ";


            cn.pa_int();
            this.cn.pa.ParameterName = "@fileid";
            this.cn.pa.Value = X.fileid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Payed_date.Date;
            this.cn.pa.ParameterName = "@Payed_date";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            // The end date gets the same end-of-day conversion as on insert.
            this.cn.pa.Value = X.Payed_Enddate.Date.AddDays(1).AddSeconds(-1);
            this.cn.pa.ParameterName = "@Payed_Enddate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@Subscriptions";
            this.cn.pa.Value = X.peroids_count;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_bool();
            this.cn.pa.ParameterName = "@change";
            this.cn.pa.Value = X.change;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_bool();
            this.cn.pa.ParameterName = "@pre_balance";
            this.cn.pa.Value = X.pre_balance;
            this.cn.cmd1.Parameters.Add(this.cn.pa);


            cn.pa_int();
            this.cn.pa.ParameterName = "@lastCopiesCount";
            this.cn.pa.Value = X.lastCopiesCount;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@CurrentCopiesCount";
            this.cn.pa.Value = X.CurrentCopiesCount;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@allowedCopies";
            this.cn.pa.Value = X.allowedCopies;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_float();
            this.cn.pa.ParameterName = "@additionalCopyCost";
            this.cn.pa.Value = X.additionalCopyCost;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@itemorderid";
            this.cn.pa.Value = X.ItemOrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@OrderID";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();

            this.cn.cmd1.Parameters.Clear();
            commandText = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value =Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        //del order
        public void DelProcess(int orderid, int processid)
        {
            // Removes the order from orders, its detail lines, its rentorders link and its own log
            // rows, then writes one log row describing the deletion.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "delete from orders where orderid=@orderid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();

            this.cn.cmd1.Parameters.Clear();
            commandText = "delete from orderdetail where orderid=@orderid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();

            
            this.cn.cmd1.Parameters.Clear();
            commandText = "delete from rentorders where orderid=@orderid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();            

            this.cn.cmd1.Parameters.Clear();
            commandText = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();

            this.cn.cmd1.Parameters.Clear();
            // The deletion log uses orderid 0, so it is not tied to the removed order and a later
            // delete by that order id does not reach it.
            commandText = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = 0;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@nts";
            // The note joins the order id, a fixed phrase and the process name looked up in
            // Sale_Stock.process by processid, so processid must be a valid index there.
            this.cn.pa.Value = orderid.ToString() + " تم حذف " + Sale_Stock.process[processid] + " رقم";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes only the Machinesfiles row; orders and rentorders rows that reference this
        /// fileid are left in place.
        /// </summary>
        public void DelMachineFile(int fileid)
        {
            this.cn.cmd1.Parameters.Clear();
            string commandText = "delete from machinesfiles where fileid=@fileid";
            cn.pa_int();
            this.cn.pa.ParameterName = "@fileid";
            this.cn.pa.Value = fileid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the paid end date and the copy counter on the file row. The end date is written
        /// with its time part, unlike the date-only or end-of-day values written to rentorders.
        /// </summary>
        public void SetEndDate(int fileid, int lastCopiesCount, DateTime endDate)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmd = "update Machinesfiles set lastPayDate=@endDate ,lastCopiesCount=" + lastCopiesCount + " where  fileid=@fileid";

            this.cn.pa_date();
            this.cn.pa.ParameterName = "@endDate";
            this.cn.pa.Value =endDate;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@fileid";
            this.cn.pa.Value = fileid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = cmd;
            this.cn.cmd1.ExecuteNonQuery();
        }

        //retreive process
        public Process GetProcess(int orderid)
        {
            // Loads an order as a Process. Which extra fields are filled depends on ProcessID, and
            // ids without a branch below leave the rent fields at their defaults.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "select * from  orders where orderid=@orderid";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = commandText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            Process result = new Process();
            this.cn.rd.Read();
            result.OrderID = int.Parse(this.cn.rd["orderid"].ToString());
            result.Edate = DateTime.Parse(this.cn.rd["edate"].ToString());
            result.ProcessID = int.Parse(this.cn.rd["processid"].ToString());
            result.CustomerID = int.Parse(this.cn.rd["CustomerID"].ToString());
            // billno is read only for process id 3; for every other id ProcessNo keeps its
            // default.
            if (result.ProcessID == 3)
                result.ProcessNo = int.Parse(this.cn.rd["billno"].ToString());
            result.BankID = int.Parse(this.cn.rd["bankid"].ToString());
            result.credit = double.Parse(this.cn.rd["credit"].ToString());
            result.debit = double.Parse(this.cn.rd["debit"].ToString());
            result.adds = double.Parse(this.cn.rd["added"].ToString());
            result.subs = double.Parse(this.cn.rd["substracted"].ToString());
            result.notes = this.cn.rd["notes"].ToString();
            // The reader is closed before either rentorders query reuses cmd1 and rd.
            this.cn.rd.Close();
            // Process id 28 loads every payment field from its rentorders row, including the
            // period, the flags, the copy figures and the linked item order.
            if (result.ProcessID == 28 )
            {
                this.cn.cmd1.Parameters.Clear();
                commandText = "select * from  rentorders where orderid=@orderid";
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@orderid";
                this.cn.pa.Value = orderid;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = commandText;
                this.cn.rd = this.cn.cmd1.ExecuteReader();
                this.cn.rd.Read();
                result.Payed_date = DateTime.Parse(this.cn.rd["Payed_date"].ToString());
                result.Payed_Enddate = DateTime.Parse(this.cn.rd["Payed_Enddate"].ToString());
                result.peroids_count = double.Parse(this.cn.rd["Subscriptions"].ToString());
                result.change = bool.Parse(this.cn.rd["change"].ToString());
                result.pre_balance =bool.Parse(this.cn.rd["pre_balance"].ToString());

                result.additionalCopyCost = double.Parse(this.cn.rd["additionalCopyCost"].ToString());
                result.allowedCopies = int.Parse(this.cn.rd["allowedCopies"].ToString());
                result.CurrentCopiesCount = int.Parse(this.cn.rd["CurrentCopiesCount"].ToString());
                result.lastCopiesCount = int.Parse(this.cn.rd["lastCopiesCount"].ToString());
                result.ItemOrderID = int.Parse(this.cn.rd["itemorderid"].ToString());

                this.cn.rd.Close();
            }

            // Process id 27 reads only the end date and copy counter from rentorders.
            if (result.ProcessID == 27)
            {
                this.cn.cmd1.Parameters.Clear();
                commandText = "select * from  rentorders where orderid=@orderid";
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@orderid";
                this.cn.pa.Value = orderid;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = commandText;
                this.cn.rd = this.cn.cmd1.ExecuteReader();
                this.cn.rd.Read();
                result.Payed_Enddate = DateTime.Parse(this.cn.rd["Payed_Enddate"].ToString());
                result.lastCopiesCount = int.Parse(this.cn.rd["lastCopiesCount"].ToString());
                this.cn.rd.Close();
            }
            return result;
        }

        //print subscription
        public void printSubscriptionPayment(int Orderid, int CustID)
        {
            // Builds the payment receipt report from a single joined query and shows it.
            Sales_Stocks.Reports.rent.SubscriptionPayment rpt = new Sales_Stocks.Reports.rent.SubscriptionPayment();
            DataSet ds = new DataSet();
            customers c = new customers();
            double x = 0, y = 0;
            // The customer's balance is computed first, with this order id passed to
            // GetCustFinalAcc, and its text is placed into the SQL as a literal.
            string bal_ = c.GetCustFinalAcc(CustID, out x, out y, new int[] { Orderid}).ToString();
            this.cn.cmd1.Parameters.Clear();
            string query2 = "select custname ,filename,fileno,orders.Customerid,ProcessID,edate,substracted,added,debit,credit,bankid,orders.notes,orders.OrderID,rentorders.fileid,Payed_date,Payed_Enddate,Subscriptions,change,pre_balance,rentorders.lastCopiesCount,CurrentCopiesCount,rentorders.allowedCopies,rentorders.additionalCopyCost,rentorders.itemorderid ";
            // prebalance shows that balance only when pre_balance is 1, and 0 otherwise. The item
            // lines come from the delivery order named in rentorders.itemorderid. Because those
            // are inner joins, a payment whose item order has no lines returns no rows, while a
            // missing expiry only leaves expiredate empty.
            query2 += " ,itemname,unitname,outquantity,expiredate ,case when pre_balance=1 then " + bal_ + " else 0 end as prebalance  from orders inner join rentorders on orders.orderid=rentorders.orderid inner join orderdetail on orderdetail.orderid=rentorders.itemorderid inner join customers on customers.CustID=orders.Customerid ";
            query2+=" inner join machinesfiles on machinesfiles.fileid=rentorders.fileid inner join items on items.itemcode=orderdetail.compoundid inner join units on units.unitid=orderdetail.unitid ";
            query2 += " left join expires on orderdetail.expirecode=expires.expirecode WHERE (orders.orderid = " + Orderid + ")";
            this.cn.cmd1.CommandText =query2;
            this.cn.da.SelectCommand = this.cn.cmd1;
            // The table name passed to Fill must match the report table SubscriptionPayment for
            // SetDataSource to bind it.
            this.cn.da.Fill(ds, "SubscriptionPayment");
            rpt.Database.Tables["SubscriptionPayment"].SetDataSource(ds.Tables["SubscriptionPayment"]);
            // The viewer is opened with Show, so this method returns while the report is still
            // open.
            ReportViewerForm form = new ReportViewerForm(rpt,false);
            form.Show();
        }

        public void printProcess(int Orderid)
        {
            // Shows the machineProcess report for one order, with the process name from processes
            // and the customer and file found through the rentorders link. An order without a
            // rentorders row gives an empty report.
            Sales_Stocks.Reports.rent.machineProcess rpt = new Sales_Stocks.Reports.rent.machineProcess();
            this.cn.cmd1.Parameters.Clear();
            DataSet ds = new DataSet();
            string query2 = "";
            query2 = "select custname ,filename,fileno,orders.Customerid,Process,edate,debit,credit,bankid,orders.notes,orders.OrderID from orders inner join rentorders on orders.orderid=rentorders.orderid " +
                " inner join processes on orders.processid=processes.ProessID inner join customers on customers.CustID=orders.Customerid " +
                " inner join machinesfiles on machinesfiles.fileid=rentorders.fileid " +
                " WHERE (orders.orderid = " + Orderid + ")";
            this.cn.cmd1.CommandText = query2;
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.da.Fill(ds, "machineProcess");
            rpt.Database.Tables["machineProcess"].SetDataSource(ds.Tables["machineProcess"]);
            ReportViewerForm form = new ReportViewerForm(rpt,false);
            form.Show();
        }

        //machine process
        public int Send_MachineFileProcess(Process x)
        {
            // A new process order is inserted and then linked to the file in rentorders. An edited
            // order already has its link, so only its orders row is updated and logged.
            if (x.OrderID == 0)
            {
                AddingMachineFileProcess(ref x);
                MatchMachine_Delivery_Restore_close_with_OrderID(x.fileid, x.OrderID);
            }
            else
            {
                EditMachineFileProcess(x);
            }
            // The close and maintenance flags are set after saving in both the new and the edited
            // case, so an edit writes the same flag value again.
            if (x.ProcessID == 32)
            {
                //// close file
                CloseFile(x.fileid);
            }
            else if (x.ProcessID == 30)
            {
                //// maintenance
                RequestMachineMaintence(x.fileid);
            }
            // The report joins through rentorders, and by this point the link exists in both
            // branches.
            printProcess(x.OrderID);
            return x.OrderID;
        }
        //Adding Process
        private void AddingMachineFileProcess(ref Process X)
        {
            // A process order carries no amounts. Only customer, process, date, notes, employee
            // and station are written, and the new id is set on X from MaxOrderkNo through ref.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "insert into  orders (CustomerID,ProcessID,edate,notes,empid,stationid )";
            commandText = commandText + "values(@CustomerID,@ProcessID,@edate,@notes,@empid,@stationid)";

            cn.pa_int();
            this.cn.pa.ParameterName = "@CustomerID";
            this.cn.pa.Value = X.CustomerID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            cn.pa_int();
            this.cn.pa.ParameterName = "@ProcessID";
            this.cn.pa.Value = X.ProcessID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = X.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
            X.OrderID = this.MaxOrderkNo();
        }
        //editProcess
        private void EditMachineFileProcess(Process X)
        {
            // Updates the order's header fields, then adds a custsdatalogs row for the current
            // employee and station.
            this.cn.cmd1.Parameters.Clear();
            string commandText = "update orders set CustomerID=@CustomerID,ProcessID=@ProcessID,edate=@edate,notes=@notes";
            commandText = commandText + " where orderid=@orderid";

            cn.pa_int();
            this.cn.pa.ParameterName = "@CustomerID";
            this.cn.pa.Value = X.CustomerID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@ProcessID";
            this.cn.pa.Value = X.ProcessID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_date();
            this.cn.pa.Value = X.Edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);


            cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = X.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
            this.cn.cmd1.Parameters.Clear();
            commandText = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = X.OrderID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);

            cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);


            this.cn.cmd1.CommandText = commandText;
            this.cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Marks the file closed by writing the text 'True' into the column; Search_customers_files
        /// then leaves the file out.
        /// </summary>
        public void CloseFile(int fileid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set closed='True' where fileid=" +fileid ;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Reopens the file by setting closed to false through a boolean parameter.
        /// </summary>
        public void UndoCloseFile(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set closed=@x where fileid=" +fileid ;
            cn.pa_bool();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Raises the maintenance flag that getFile reads into MaintanenceRequested.
        /// </summary>
        public void RequestMachineMaintence(int fileid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set maintenanceRequired='True' where fileid=" +fileid ;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Clears the maintenance flag with a boolean false parameter.
        /// </summary>
        public void FinishRequestMachineMaintence(int fileid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set maintenanceRequired=@x where fileid=" +fileid ;
            cn.pa_bool();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the notes of this customer's latest process-30 order for the file, the order
        /// kind handled by the maintenance branch of Send_MachineFileProcess. If there is no such
        /// order the id is 0, and when the select then finds nothing, Convert.ToString turns the
        /// null scalar into an empty string.
        /// </summary>
        public string getMaintenceNote(int custid, int fileid )
        {
            
            int istt = GetCustlastProcess_orderid(custid, 30, fileid);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select notes from orders where orderid=" + istt;
            return Convert.ToString(cn.cmd1.ExecuteScalar());

        }
        /// <summary>
        /// Records handing a machine to the customer as a stock order on paper 0. The first call
        /// creates the order, stores its id in the file's itemorderid, and adds a rentorders row
        /// holding the copy counter and paid end date. Later calls resend the bill for the same
        /// order with Processno 1 and update that row.
        /// </summary>
        public int Send_MachineDelivery(Machine_File file)
        {
            int i = 0;
            if (file.CustProcess.orderid == 0)
            {
                i = Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                file.CustProcess.orderid = i;
                printStockOrder(i);
                setMachineItemOrderID(file.fileID, i);

                this.cn.cmd1.Parameters.Clear();
                // The order id, file id and copy counter are joined into the SQL text, while the
                // end date is bound as @d with only its date part.
                this.cn.cmd1.CommandText = "insert into rentorders (orderid,fileid,lastCopiesCount,Payed_Enddate) values (" + i + "," + file.fileID + "," + file.lastCopiesCount+",@d)";
                cn.pa_date();
                this.cn.pa.Value = file.LastPayedDate.Date;
                this.cn.pa.ParameterName = "@d";
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                file.CustProcess.Processno = 1;
                Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                printStockOrder(file.CustProcess.orderid);

                this.cn.cmd1.Parameters.Clear();
                this.cn.cmd1.CommandText = "update rentorders set Payed_Enddate=@d,lastCopiesCount=" + file.lastCopiesCount + " where orderid=" + file.CustProcess.orderid;
                cn.pa_date();
                this.cn.pa.Value = file.LastPayedDate.Date;
                this.cn.pa.ParameterName = "@d";
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.ExecuteNonQuery();
            }

            // The file row then gets the same end date and counter, this time with the time part
            // kept.
            this.SetEndDate(file.fileID,file.lastCopiesCount,file.LastPayedDate);

            return file.fileID;
        }
         /// <summary>
         /// save item order id to machine table
         /// </summary>
         /// <param name="fileid"></param>
         /// <param name="itemorderid"></param>
        public void setMachineItemOrderID(int fileid,int itemorderid)
        {
            // Passing 0 unlinks the delivery order, as Send_RestoreMachine does; getFile then
            // loads no bill for the file.
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "update machinesfiles set itemorderid="+itemorderid+" where fileid="+fileid;
            this.cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts a bare link between an order and a file without setting the other rentorders
        /// columns. For renting files, Send_file fills the end date and counter of this row
        /// afterwards.
        /// </summary>
        public void MatchMachine_Delivery_Restore_close_with_OrderID(int fileid, int orderid)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "insert into rentorders (orderid,fileid) values (" + orderid + " ," + fileid + ")";
            this.cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Takes a machine back through a sale-return order built by SalesRetrun. The first save
        /// links the return to the file and sets the file's itemorderid to 0, so the file no longer
        /// points at its delivery order. Later saves resend the return with Processno 1 and leave
        /// the links as they are.
        /// </summary>
        public int Send_RestoreMachine(Machine_File file)
        {
            SalesRetrun srdata = new SalesRetrun();
            int i = 0;

            if (file.CustProcess.orderid == 0)
            {
                i = srdata.Send_SaleRetrun(file.CustProcess, file.SaleBill_Item, 0);
                file.CustProcess.orderid =  i;
                printStockOrder(i);
                MatchMachine_Delivery_Restore_close_with_OrderID(file.fileID, i);
                setMachineItemOrderID(file.fileID, 0);
            }
            else
            {
                file.CustProcess.Processno = 1;
                srdata.Send_SaleRetrun(file.CustProcess, file.SaleBill_Item, 0);
                printStockOrder(file.CustProcess.orderid);
            }
            return file.fileID;
        }

        public DataSet Search_customers_files(string txt,bool cust,int files_types)
        {
            this.cn.cmd1.Parameters.Clear();
            // Finds open files of active customers by text. Each optional condition ends in 'and',
            // so the required search clause appended last completes the WHERE.
            string cmd = "select customers.custid,fileid,custname,fileno,filename from customers inner join machinesfiles on customers.custid=machinesfiles.custid where machinesfiles.closed=@i and customers.custid>0 and ";
            // closed and customers.i share the single parameter @i, and both are compared with
            // false.
            cmd += " customers.i=@i and ";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            // files_types 0 searches all files and 1 adds renting='True'. Any other value gives
            // (files_types==1).ToString(), which is 'False', so 2 selects sold files.
            if (files_types != 0)
                cmd += "  machinesfiles.renting='" + (files_types==1).ToString()+"' and  " ;

            if(cust)
            {
                // Name and phone are matched against @x and mobile against @x2, both holding the
                // same %txt% pattern. An empty txt gives %%, which matches every non-null value.
                cmd +=  "( custname like @x or (tel like @x or mobile like @x2 ))" ;
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                // Otherwise the text is matched against the file number, name and code.
                cmd += "(fileno like @x or filename like @x or filecode like @x) " ;
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }



            this.cn.cmd1.CommandText = cmd;
            this.cn.da.SelectCommand = this.cn.cmd1;
            DataSet ds = new DataSet();
            // Fill without a table name puts the rows into the DataSet's default table.
            this.cn.da.Fill(ds);
            return ds;

        }
        public DataSet Search_customers_having_files(string txt,bool cust,int files_types)
        {
            this.cn.cmd1.Parameters.Clear();
            // Lists each customer with at least one matching file once, using distinct. Unlike
            // Search_customers_files, it has no closed or customers.i filter and does not search
            // filecode.
            string cmd = "select distinct customers.custid,custname from customers inner join machinesfiles on customers.custid=machinesfiles.custid where customers.custid>0 and ";
            if (files_types != 0)
                cmd += "  machinesfiles.renting='" + (files_types == 1).ToString() + "' and  ";

            if (cust)
            {
                cmd += "( custname like @x or (tel like @x or mobile like @x2 ))";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                cmd += "(fileno like @x or filename like @x) ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            this.cn.cmd1.CommandText = cmd;
            this.cn.da.SelectCommand = this.cn.cmd1;
            DataSet ds = new DataSet();
            this.cn.da.Fill(ds);
            return ds;
        }

        public Machine_File[] GetCustfiles(int custid)
        {
            // Returns the customer's files with only fileID, fileName, notes and fileno set. A
            // customer with no files gets an empty array.
            Machine_File[] Allfiles = new Machine_File[0];
            this.cn.cmd1.Parameters.Clear();
            string sql = "select * from Machinesfiles where custid=@i ";
            cn.pa_int();
            this.cn.pa.ParameterName = "@i";
            this.cn.pa.Value = custid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = sql;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            while (this.cn.rd.Read())
            {
                int idx = Allfiles.Length;
                // The array grows by one element per row through Array.Resize, and the fields are
                // then written in place on the new last element.
                Array.Resize(ref Allfiles, idx + 1);
                Allfiles[idx].fileID = int.Parse(this.cn.rd["fileID"].ToString());
                Allfiles[idx].fileName = this.cn.rd["fileName"].ToString();
                Allfiles[idx].notes = this.cn.rd["notes"].ToString();
                Allfiles[idx].fileno = int.Parse(this.cn.rd["fileno"].ToString());
            }
            this.cn.rd.Close();
            return Allfiles;
        }


        public DataSet GetCustAcc_Peroid(int fileid, DateTime str, DateTime end, bool peroid)
        {
            // Lists the orders linked to the file through rentorders, highest order id first, with
            // the process name from processes. When peroid is true, only orders whose edate lies
            // between str and end, both inclusive, are returned.
            DataSet acc_ = new DataSet();
            string query2 = "SELECT orders.orderid, orders.processid, orders.edate, processes.process ";
            query2 = query2 + " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) ";
            query2 += "where orderid in (select orderid from rentorders where fileid=@x) ";

            if (peroid)
            {
                query2 = query2 + " and orders.edate between @d1 and @d2 ";
            }
            query2 = query2 + " ORDER BY orders.orderid desc ,orders.edate  desc";

            this.cn.cmd1.Parameters.Clear();
            // The adapter is handed cmd1 before its text and parameters are set. It holds that
            // same command object, so the later changes still apply when Fill runs.
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.cmd1.CommandText = query2;
            cn.pa_int();
            this.cn.pa.ParameterName = "@x";
            this.cn.pa.Value = fileid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            if (peroid)
            {
                cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value =    str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            this.cn.da.Fill(acc_);
            return acc_;
        }

        public int GetCustlastProcess_orderid(int CustID, int processid, int fileID)
        {
            // Returns the highest order id of the given process for this customer and file. With
            // no match, max yields NULL, the text is empty, TryParse fails and 0 is returned;
            // getMaintenceNote receives that 0 as is.
            this.cn.cmd1.Parameters.Clear();
            string result = "select max(orderid) from orders where  CustomerID=@CustID"; 

            result = result + " and processid=" + processid + " and orderid in (select orderid from rentorders where fileid=" + fileID + ")";
            cn.pa_int();
            this.cn.pa.ParameterName = "@CustID";
            this.cn.pa.Value = CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = result;
            result = this.cn.cmd1.ExecuteScalar().ToString();
            int i = 0;
            int.TryParse(result,out i);
            return i;
        }
        public int GetCustFilesOrdersCount(int CustID, int fileID)
        {
            // Counts the customer's orders that are linked to this file through rentorders.
            this.cn.cmd1.Parameters.Clear();
            string sql = "select count(orderid) from orders where  CustomerID=@CustID";
            sql = sql + " and orderid in (select orderid from rentorders where fileid=" + fileID + ")";
            cn.pa_int();
            this.cn.pa.ParameterName = "@CustID";
            this.cn.pa.Value = CustID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = sql;
            sql = this.cn.cmd1.ExecuteScalar().ToString();
            int i = 0;
            int.TryParse(sql, out i);
            return i;
        }
        public bool CheckSaleBillForFile(int orderid)
        {
            // Returns true when the order id appears in rentorders, meaning the order is linked to
            // some machine file.
            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = "select * from rentorders where orderid=" + orderid;
            cn.rd = cn.cmd1.ExecuteReader();
            bool return_to_=false;
            cn.rd.Read();
                return_to_ = cn.rd.HasRows;
                cn.rd.Close();
            return return_to_;
        }
        public void printFileArchive(int custid, int fileid, DateTime str, DateTime end, bool peroid)
        {
            // Fills three tables of the fileArchive report and shows it: filearchive with the
            // file's orders, filedata with the customer and file row plus a title, and agentbills
            // with order lines. Parameters are cleared between queries, so the period parameters
            // are added again wherever the period filter is used.
            this.cn.cmd1.Parameters.Clear();
            string cmd = " SELECT orders.edate, processes.process, orders.checkno, orders.billno, orders.reverseno,  ";
                    cmd+="  orders.credit, orders.debit, orders.notes, processes.proessid ,orders.substracted,orders.added,rentorders.* " ;
                    cmd+=" FROM  orders INNER JOIN processes ON orders.processid = processes.proessid inner join rentorders on rentorders.orderid=orders.orderid where orders.customerid="+custid ;
                    // Orders with process id 0 are left out, and only orders linked to this file
                    // in rentorders are listed, oldest first.
                    cmd+=" and processes.proessid <>0  and fileid="+fileid;
            if (peroid)
            {
               cmd+= " and orders.edate between @d1 and @d2 ";
               cn.pa_date();
               cn.pa.ParameterName = "@d1";
               cn.pa.Value = str;
               cn.cmd1.Parameters.Add(cn.pa);
               cn.pa_date();
               cn.pa.ParameterName = "@d2";
               cn.pa.Value = end;
               cn.cmd1.Parameters.Add(cn.pa);
            }
                cmd+= " order by orders.edate ";


            Sales_Stocks.Reports.rent.fileArchive rpt = new Sales_Stocks.Reports.rent.fileArchive();
            DataSet DS = new DataSet();
            this.cn.cmd1.CommandText = cmd;
            this.cn.da.SelectCommand = this.cn.cmd1;
            // The names given to Fill must match the report's table names for each SetDataSource
            // call.
            this.cn.da.Fill(DS, "filearchive");
            rpt.Database.Tables["filearchive"].SetDataSource(DS.Tables["filearchive"]);

            //file data
                this.cn.cmd1.Parameters.Clear();
                // The title column is a SQL string literal. With a period it holds a fixed phrase
                // and the two dates as year/month/day without zero padding, so the seventh day
                // appears as 7; otherwise it is empty.
                cmd = "SELECT custname , machinesfiles.* ,'";
                if (peroid)
                {
                    cmd += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                }

                cmd += "' as title FROM customers inner join machinesfiles on machinesfiles.custid=customers.custid WHERE (fileid = "+fileid+")";
                this.cn.cmd1.CommandText = cmd;
                this.cn.da.SelectCommand = this.cn.cmd1;
                this.cn.da.Fill(DS, "filedata");
                rpt.Database.Tables["filedata"].SetDataSource(DS.Tables["filedata"]);

                //file deatils
                this.cn.cmd1.Parameters.Clear();
                // sumi and sumii are the line totals for the in and out quantities after the
                // percent discount. For example, 4 units at 25 with discount 10 give 100 × 0.9 =
                // 90.
                cmd = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
                cmd+="(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, "  ;
                // When unPrint_expiredateInCusts is set, expiredate is replaced by an empty string
                // so the report prints no expiry.
                if (GeneralSetting.Settings.unPrint_expiredateInCusts)
                    cmd += " '' as expiredate, ";
                else
                    cmd += " expires.expiredate, ";
                cmd += " orders.orderid FROM orders INNER JOIN ((((orderDetail INNER JOIN items ON orderDetail.compoundid = items.itemcode) INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN stocks ON orderDetail.stockid = stocks.stockid) LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode) ";
                // These lines are selected by customer and the optional period only, not by file.
                cmd += " ON orders.orderid = orderDetail.orderid  where orders.customerid=" + custid;
                if (peroid)
                {
                    cmd += " and orders.edate between @d1 and @d2 ";
                    cn.pa_date();
                    cn.pa.ParameterName = "@d1";
                    cn.pa.Value = str;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date();
                    cn.pa.ParameterName = "@d2";
                    cn.pa.Value = end;
                    cn.cmd1.Parameters.Add(cn.pa);
                }

                this.cn.cmd1.CommandText = cmd;
                this.cn.da.SelectCommand = this.cn.cmd1;
                this.cn.da.Fill(DS, "agentbills");
                rpt.Database.Tables["agentbills"].SetDataSource(DS.Tables["agentbills"]);
            
            // The form is opened with Show, and this method does not wait for it to close.
            ReportViewerForm form = new ReportViewerForm(rpt, false);
            form.Show();
        }

        #endregion

        /// <summary>
        /// The one connection helper behind every query in this class. Methods build commands on
        /// its cmd1 and pa and read through its rd and da, so two calls on the same machines object
        /// must not overlap.
        /// </summary>
        private con cn = new con();

    }
}
