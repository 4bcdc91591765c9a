/*
 * Records money moves per bank in banksmoves, logs edits and deletions in banksmoveslogs, and
 * builds statements for one bank. The statements combine banksmoves rows with transfers, orders,
 * supplier accounts, expenses and incoming rows in one UNION ALL query. Send_move is the save
 * path: it routes a move to JardBank, AddMove or EditMove, then calls printMove to show the saved
 * row. Every method goes through the single cn field and clears cn.cmd1's parameters before
 * building its own command, so calls must not overlap. The statement methods come in pairs: the
 * Get versions return a DataSet, and the Print versions bind the same kind of query to a report
 * with an extra title table and an opening-total table.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace Sales_Stocks
{
    class bankmoves
    {
        /// <summary>
        /// One instance is shared by every method. Each method clears cn.cmd1.Parameters before
        /// adding its own, because parameters left from the previous command would otherwise still
        /// be attached when CommandText changes.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Counts every row in banksmoves across all banks and stations. COUNT(*) returns one row,
        /// and its text is parsed into cnt. If HasRows were false, x would still hold the SQL text,
        /// TryParse would fail and 0 would be returned.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string x = "select count(*) from banksmoves ";
            cn.cmd1.CommandText = x;
            cn.rd = cn.cmd1.ExecuteReader();
            int cnt = 0; cn.rd.Read();
            if (cn.rd.HasRows) x = cn.rd[0].ToString();
            int.TryParse(x, out cnt);
            // The reader is closed before returning, because every other method reuses cn.cmd1 and
            // reassigns cn.rd.
            cn.rd.Close();
            return cnt;
        }
        /// <summary>
        /// Returns one more than the highest processno over all stations. Example: a maximum of 41
        /// becomes "41" and then 42. On an empty table MAX gives NULL, ExecuteScalar returns
        /// DBNull.Value, its ToString is an empty string, TryParse leaves 0, and the result is 1.
        /// </summary>
        public int NewProcesskNo()
        {
            cn.cmd1.Parameters.Clear();
            string x = "select max(processno) from banksmoves";
            cn.cmd1.CommandText = x;
            x = cn.cmd1.ExecuteScalar().ToString();
            int MaxNo = 0;
            int.TryParse(x, out MaxNo);
            MaxNo += 1;
            return MaxNo;
        }
        /// <summary>
        /// Returns the highest processno among rows of the current station, without adding 1, or 0
        /// through the same DBNull path when the station has none. AddMove and JardBank call it
        /// right after their insert, which leaves processno out of its column list, to learn the
        /// new row's number. The value is the station's maximum at the moment of the call.
        /// </summary>
        private int MAxProcesskNo()
        {
            cn.cmd1.Parameters.Clear();
            string x = "select max(processno) from banksmoves where stationid=@stationid";
            cn.cmd1.CommandText = x;
            // The station filter makes this maximum per station, unlike the global maximum in
            // NewProcesskNo.
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            x = cn.cmd1.ExecuteScalar().ToString();
            int MaxNo = 0;
            int.TryParse(x, out MaxNo);
            return MaxNo;
        }
        /// <summary>
        /// Saves one move and then opens its printout. A processno of 0 marks an unsaved move:
        /// process id 34 goes to JardBank and any other id goes to AddMove. A non-zero processno is
        /// updated in place by EditMove. The add paths take x by ref and write the new processno
        /// into it, which is how printMove receives the saved number.
        /// </summary>
        public void Send_move(BankProcess x, string tit)
        {
            if (x.processno == 0)
            {
                if (x.processid == 34) JardBank(ref x);
                else                   AddMove(ref x);
            }
            else { EditMove(x); }
            // For a new move, processno here is the value MAxProcesskNo read back after the
            // insert. tit is passed through unchanged as the report title.
            printMove(x.processno, x.processid, tit);
        }
        /// <summary>
        /// Inserts a process 34 row. Its in and out amounts are the gap between the bank's current
        /// balance, from banks.GetBankBalance, and the counted Move.amount, and Move.amount itself
        /// goes into the balance column. Example: a balance of 1000 with an amount of 900 gives os
        /// 100 and inF 0; an amount of 1200 gives inF 200 and os 0; an amount of 1000 leaves both
        /// at 0.
        /// </summary>
        private void JardBank(ref BankProcess Move)
        {
            banks bs = new banks();
            double ba = 0, os = 0, inF = 0;
            ba = bs.GetBankBalance(Move.bankid);
            // Equal figures leave both gaps at 0, so the row carries no in or out amount. The
            // assignment keeps the id 34 that Send_move already routed on.
            if (ba == Move.amount) { Move.processid = 34; }
            else if (Move.amount > ba)
            {
                // The counted amount is above the balance, so the surplus is stored as inamount.
                inF = Move.amount - ba;
            }
            else
            {
                // The counted amount is below the balance, so the shortage is stored as outamount.
                os = ba - Move.amount;
            }
            cn.cmd1.Parameters.Clear();
            // Unlike AddMove, this insert also fills balance and shiftSN. processno is not in the
            // column list.
            string x = "insert into banksmoves (processid,bankid,edate,inamount,outamount,notes,empid,stationid,balance,shiftSN)";
            x += " values (@processid,@bankid,@edate,@inamount,@outamount,@notes,@empid,@stationid,@balance,@shiftSN)";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount"; cn.pa.Value = inF; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount"; cn.pa.Value = os; cn.cmd1.Parameters.Add(cn.pa);
            // The if guards only the newline. The Arabic label with Move.amount is always
            // appended, so existing notes get it on a new line and empty notes start with it.
            if (Move.notes != "") Move.notes += "\n"; Move.notes += "جرد الخزينة رصيد (" + Move.amount + ") ";
            // At most one gap phrase is added, because os and inF cannot both be positive. With
            // equal figures neither phrase is added.
            if(os>0)
                Move.notes += " عجز الرصيد (" + os + ")";
            else if(inF>0)
                Move.notes += " زيادة الرصيد (" + inF + ")";
            // A shiftSN above 0 appends a phrase with the shift serial, choosing one of two words
            // by Move.shiftStart. A value of 0 or below adds nothing.
            if (Move.shiftSN > 0) {
                Move.notes += " فى ";
                if (Move.shiftStart) Move.notes += "بداية";
                else Move.notes += "نهاية";
                Move.notes += " شفت مسلسل (" + Move.shiftSN + ")"; }
            // @notes is bound only after all the generated text has been appended, so the stored
            // notes include it. The same text also stays in the caller's move through ref.
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            // The employee and station come from the static users.EmpId and Stationdata.StationID,
            // not from Move. AddMove stamps rows the same way.
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@balance"; cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@shiftsn"; cn.pa.Value = Move.shiftSN; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();
            // This must run after ExecuteNonQuery so that the new row is counted in the station
            // maximum.
            Move.processno = MAxProcesskNo();
            
        }
        /// <summary>
        /// Inserts a new move without balance or shiftSN and puts Move.amount into exactly one
        /// column by process id. Ids 19 and 22 store it as inamount with outamount 0; every other
        /// id stores it as outamount with inamount 0. Example: processid 22 with amount 250 stores
        /// in 250 and out 0; processid 10 with amount 250 stores in 0 and out 250.
        /// </summary>
        private void AddMove(ref BankProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            string x = "insert into banksmoves (processid,bankid,edate,inamount,outamount,notes,empid,stationid) values (@processid,@bankid,@edate,@inamount,@outamount,@notes,@empid,@stationid)";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            // Only the date part of Move.edate is stored; any time of day is dropped. The same
            // applies in JardBank and EditMove.
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount";
            // This 19/22 test must stay the same as the tests in EditMove, GetMove and printMove,
            // which read the amount back from the same column.
            if (Move.processid == 19 || Move.processid==22)
            {
                cn.pa.Value = Move.amount;
            }
            else {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount";
            if (Move.processid == 19 || Move.processid == 22)
            {
                cn.pa.Value = 0;
            }
            else
            {
                cn.pa.Value = Move.amount;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();
            // Sets processno on the caller's move through ref so that Send_move can print it.
            Move.processno = MAxProcesskNo();
        }

        /// <summary>
        /// Rewrites processid, date, amounts, bank and notes of the row matching Move.processno,
        /// then adds a log row. empid, stationid, balance and shiftSN are not touched, so the row
        /// keeps its creator and the editor appears only in banksmoveslogs. The amount goes through
        /// the same 19/22 split as AddMove, and a process 34 move follows that split too.
        /// </summary>
        private void EditMove(BankProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            string x = "update banksmoves set processid =@processid,edate=@edate,inamount=@inamount,outamount=@outamount,bankid=@bankid,notes=@notes  where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount";
            if (Move.processid == 19 || Move.processid == 22)
            {
                cn.pa.Value = Move.amount;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount"; 
            if (Move.processid == 19 || Move.processid == 22)
            {
                cn.pa.Value = 0;
            }
            else
            {
                cn.pa.Value = Move.amount;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            // processno is the only key. A number with no matching row updates nothing, and the
            // log row below is still written.
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();

            // Each edit adds one log row with empty notes, linking the current employee and
            // station to the processno. GetLog returns these rows.
            cn.cmd1.Parameters.Clear();
            x = "insert into banksmoveslogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the move, then its log rows, then writes a new log row for the deletion. The
        /// order matters: the deletion record is inserted after the cleanup and is stored under
        /// processno 0, so it is not removed by that cleanup. GetLog for the deleted number no
        /// longer returns anything from banksmoveslogs.
        /// </summary>
        public void DelMove(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string x = "delete from  banksmoves where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            x = "delete from  banksmoveslogs where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            x = "insert into banksmoveslogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            // processno 0 is used because the move is gone; the deleted number survives only
            // inside the notes text.
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            // The notes hold the deleted number followed by a fixed Arabic phrase.
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = processno.ToString() + " تم حذف عملية رقم"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one move into a new BankProcess and expects a matching row to exist, since the
        /// result of Read is not checked. Each column goes through ToString and then Parse. A NULL
        /// column therefore gives an empty string, and int.Parse or double.Parse throws a
        /// FormatException. DateTime.Parse follows the current culture.
        /// </summary>
        public BankProcess GetMove(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string x = "select * from banksmoves where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.rd = cn.cmd1.ExecuteReader();
            BankProcess p; p = new BankProcess();
            cn.rd.Read();
            // balance and shiftSN are parsed for every process id, so rows written by AddMove need
            // numbers in those columns for this method to return.
            p.edate = DateTime.Parse(cn.rd["edate"].ToString());
            p.processno = int.Parse(cn.rd["processno"].ToString());
            p.bankid = int.Parse(cn.rd["bankid"].ToString());
            p.processid = int.Parse(cn.rd["processid"].ToString());
            p.balance = double.Parse(cn.rd["balance"].ToString());
            p.shiftSN = int.Parse(cn.rd["shiftSN"].ToString());
            p.notes = cn.rd["notes"].ToString();
            // amount is read from the column the saving methods wrote it to: inamount for 19 or
            // 22, otherwise outamount. A process 34 row therefore returns its outamount, the
            // shortage from JardBank, as amount; the counted figure sits in balance.
            if (p.processid == 19 || p.processid == 22)
            {
                p.amount = double.Parse(cn.rd["inamount"].ToString());
            }
            else
            {
                p.amount = double.Parse(cn.rd["outamount"].ToString());
            }
            cn.rd.Close();
            return p;
        }
        /// <summary>
        /// Shows one move in the bank_process report with tit as its title. The column shown as
        /// amount depends on processid: 34 shows balance, 22 or 19 show inamount, and any other id
        /// shows outamount, matching where the figure was saved. Example: a process 34 move saved
        /// with amount 900 shows 900 from balance, not its gap.
        /// </summary>
        public void printMove(int processno, int processid,string tit)
        {
            string qty = "";
            if (processid == 34)
            {
                qty = "balance";
            }
            else if(processid == 22 || processid == 19)
            {
                qty = "inamount";
            }
            else
            {
                qty = "outamount";
            }
            cn.cmd1.Parameters.Clear();
            // Inner joins to banks and processes mean a move whose bank or process id has no
            // matching row returns nothing, and the report is then empty.
            string x = "SELECT processes.process, banksmoves.processno, banksmoves.edate, banks.bankname,  ";
            // qty is one of the three fixed column names chosen above, aliased to amount so the
            // report reads one field name.
            x +=" banksmoves." + qty + " as amount, banksmoves.notes ";
            x += " FROM (banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid)INNER JOIN processes ON banksmoves.processid = processes.proessid ";
            x +=" WHERE (banksmoves.processno = " + processno + ")";

            Reports.bank_process cry = new Reports.bank_process();
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            // The DataSet table name must be the same as the report table name bound on the next
            // line.
            cn.da.Fill(ds, "bank_move");
            cry.Database.Tables["bank_move"].SetDataSource(ds.Tables["bank_move"]);


            cn.cmd1.Parameters.Clear();
            // A one-row, one-column query that only carries the title text into the report's title
            // table. A null tit becomes an empty string.
            x = "SELECT  @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title"; cn.pa.Value = tit ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cry.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            ReportViewerForm rp = new ReportViewerForm(cry, false, new string[0]);
            rp.Show();
        }

        /// <summary>
        /// Returns who has touched a move. It gives one row from banksmoves itself (pDate, pTime,
        /// employee name, station name) and one row per banksmoveslogs entry for that number, that
        /// is, one per EditMove call. Inner joins drop rows whose employee or station is missing.
        /// Column names come from the first SELECT, and no ORDER BY is given.
        /// </summary>
        public DataSet GetLog(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string x = "SELECT banksmoves.pDate, banksmoves.pTime, employees_1.empname, stations.stationname FROM ((banksmoves INNER JOIN ";
            x += " employees employees_1 ON banksmoves.EmpID = employees_1.empid) INNER JOIN stations ON banksmoves.stationid = stations.stationid) WHERE (banksmoves.processno = @processno)";
            x += " union all SELECT banksmoveslogs.OrderDate, banksmoveslogs.OrderTime, employees_1.empname, stations.stationname FROM ((banksmoveslogs INNER JOIN ";
            x += " employees employees_1 ON banksmoveslogs.EmpID = employees_1.empid) INNER JOIN stations ON banksmoveslogs.stationid = stations.stationid) WHERE (banksmoveslogs.processno = @processno)";
            cn.pa_int();
            cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds a summary statement for one bank as a single UNION ALL over nine row sources and
        /// returns it unbound. Every branch yields processno, bankname, edate, process, inamount,
        /// outamount, balance and processid, and the outer SELECT adds an empty notes column. Only
        /// banksmoves rows carry a real balance; every other branch supplies 0. When peroid is
        /// false, every date filter is left out and all history is returned.
        /// </summary>
        public DataSet GetBankMoves_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            // Every transfer row gets processid 23 as a literal in both transfer branches.
            int banktransfer = 23;
            string tst = Sale_Stock.process[banktransfer];
            DataSet ds = new DataSet();
            string x = "select *,'' as notes from (";
            // Column names for the whole union come from this first SELECT. Each later branch must
            // list the same number of columns in the same order, so a new column must be added to
            // all nine branches and to the inner grouped query.
            x += "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount,balance, banksmoves.processid ";
            x += " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            x += " where banksmoves.bankid=@bankid ";
            // Each date filter is appended only when peroid is true, and @d1 and @d2 are bound
            // only then. The two must stay in step, or the query refers to parameters that were
            // never added.
            if (peroid)
            {
                x += " and banksmoves.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            // Incoming transfers count as inamount only once recieved is 1.
            x += " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount,0 as balance, " + banktransfer + " AS processid ";
            x += " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            x += " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                x += " and bankstransfers.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            // Outgoing transfers count as outamount whether or not they have been received; the
            // CASE changes only the label.
            x += " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount,0 as balance," + banktransfer + " AS processid ";
            x += " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            x += " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                x += " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            // Order money paid into this bank is summed per processid and day and then merged with
            // second-bank amounts. Example: two processid 5 orders on one day with credits of 100
            // and 50 give an inner row of 150. A processid 5 order that day with a bank2debit of
            // 30 into this bank gives an inner row of 30. The outer GROUP BY merges them into one
            // row of 180, since processno, outamount and balance are 0 in both.
            x += " UNION ALL SELECT  processno, bankname, edate, process,SUM( inamount), outamount,   balance,processid from ";
            x += "( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.credit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            // Any order with a non-zero checkno qualifies here whatever its processid, alongside
            // ids 5, 28 and 6.
            x += "  WHERE (orders.processid = 5  OR orders.processid = 28 or((orders.processid = 6) OR (orders.checkno <> 0))) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            // HAVING keeps only days whose summed credit is above 0.
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";
            // The same shape applies to orders whose Bank2ID is this bank, using bank2debit as the
            // amount; only processid 5 qualifies.
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.bank2debit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            x += "  WHERE orders.processid =5  and orders.bank2id= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            x += ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process,processno ,outamount,   balance ";
            // Money paid out through orders: processid 7, or any order with a check number, summed
            // per processid and day.
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount, SUM(orders.debit) AS outamount,0 as balance, orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) ";
            x += "  WHERE orders.bankid=" + bankid + " and ((orders.processid = 7) OR (orders.checkno <> 0))";
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.debit) > 0)";
            // Supplier-account rows with a check number on this bank: debit becomes outamount
            // here, and credit becomes inamount in the next branch, each summed per processid and
            // day. A row with both debit and credit non-zero appears in both branches.
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, SUM(suppliersaccounts.debit) AS outamount,0 as balance, suppliersaccounts.processid";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, SUM(suppliersaccounts.credit) AS inamount, 0 AS outamount,0 as balance, suppliersaccounts.processid";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            // Expenses and incomes are summed per day under the literal processids 24 and 25.
            // Their process text is taken from Sale_Stock.process at that index and quoted into
            // the SQL rather than joined from processes.
            string expe = Sale_Stock.process[24];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + expe + "' AS process, 0 AS inamount, sum(expensing.amount) AS outamount,0 as balance, " + 24 + " AS processid ";
            x += " FROM (expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid) where expensing.bankid= " + bankid;
            if (peroid)
            {
                x += " and expensing.edate between @d1 and @d2 ";
            }
            x += " group by expensing.edate,banks_8.bankname";

            string inco = Sale_Stock.process[25];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + inco + "' AS process, sum(incoming.amount) AS inamount, 0 AS outamount, 0 as balance," + 25 + " AS processid ";
            x += " FROM (incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid) where incoming.bankid= " + bankid;
            if (peroid)
            {
                x += " and incoming.edate between @d1 and @d2 ";
            }
            x += " group by incoming.edate,banks_9.bankname";

            // Newest date first. Within a day rows sort by processno, so the grouped rows with
            // processno 0 come before rows with higher numbers.
            x += ") bankier ORDER BY bankier.edate desc,bankier.processno,bankier.processid";

            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = x;
            // The same bankid is bound three times under three names, one for each placeholder in
            // the first three branches. The later branches write bankid directly into the text.
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName ="@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                // str and end are passed as given, so a time of day in str excludes rows stored at
                // that day's midnight. The Print methods instead move the lower bound back to just
                // before str's midnight.
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // With no table name given, Fill puts the rows into a DataSet table named Table.
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Row-level version of the statement. Customer orders, supplier rows, expenses and incomes
        /// appear one per record, with a notes column naming the customer, supplier, expense path
        /// or income source; only cash sales are still summed per day. It is one UNION ALL of ten
        /// branches, each with notes as its ninth column, sorted by date descending only.
        /// </summary>
        public DataSet GetBankMoves_Detailed_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            int banktransfer = 23;
            string tst = Sale_Stock.process[banktransfer];
            DataSet ds = new DataSet();
            string x = "select * from (";
            x += "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, balance, banksmoves.processid, banksmoves.notes ";
            x += " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            x += " where banksmoves.bankid=@bankid ";
            if (peroid)
            {
                x += " and banksmoves.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة'  AS process, bankstransfers.amount AS inamount, 0 AS outamount, 0 as balance," + banktransfer + " AS processid ,bankstransfers.notes";
            x += " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            x += " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                x += " and bankstransfers.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate,CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END AS process, 0 AS inamount, bankstransfers_1.amount AS outamount,0 as balance," + banktransfer + " AS processid,bankstransfers_1.notes ";
            x += " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            x += " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                x += " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            // Orders with processid 13, 6 or 28 and a customerid above 0 are listed one by one
            // with the customer name as notes. The inner join to customers drops any order whose
            // customer row is missing. Unlike the summary, orders are chosen here by processid
            // only, not by check number.
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, orders.credit AS inamount, 0 AS outamount,0 as balance, orders.processid ,customers.custname as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            x += "  WHERE (orders.processid in ("+13+","+6+","+28+") and orders.customerid>0) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            // c is the notes label for the grouped cash-sales rows.
            // Versions.ProgramVersion.CustSystem selects the other of two fixed Arabic labels.
            string c="مبيعات الكاشير";
            if (Versions.ProgramVersion.CustSystem) c = "المبيعات النقدية";
            x += " UNION ALL SELECT  processno, bankname, edate, process, SUM(inamount) AS inamount, outamount,   balance,processid,NOTES from ";
            x += " ( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.credit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ,'" + c + "' as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)  ";
            // Processid 6 orders are split on customerid: those with 0 come here and are summed
            // under c, while those above 0 are listed individually in the branch above.
            x += "  WHERE (orders.processid = 5  OR ((orders.processid in ("+6+")and orders.customerid=0))) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.bank2debit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ,'" + c + "' as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)  ";
            x += "  WHERE orders.processid = 5  and orders.bank2id= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            // The outer grouping includes NOTES, which is c in both inner branches, so credit and
            // bank2debit rows of the same day and processid still merge into one.
            x += ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process, outamount,balance,PROCESSNO ,NOTES ";
            // Debits of orders with processid 14 or 7 are listed one per order with the customer
            // name; the inner join again requires a customer row.
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount,  orders.debit AS outamount,0 as balance, orders.processid ,customers.custname as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            x += "  WHERE orders.bankid=" + bankid + " and ((orders.processid in(  "+14+","+7+"))  )";
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            // Supplier rows are not summed here: each check row appears once with the supplier
            // name.
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, suppliersaccounts.debit AS outamount,0 as balance, suppliersaccounts.processid,suppliers.suppname AS notes ";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process,  suppliersaccounts.credit AS inamount, 0 AS outamount,0 as balance, suppliersaccounts.processid,suppliers.suppname AS notes ";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            string expe = Sale_Stock.process[24];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + expe + "' AS process, 0 AS inamount,  expensing.amount  AS outamount,0 as balance, " + 24 + " AS processid,";
            // notes joins the expense list, the expense and the person, separated by ' - '.
            x += " expenseslist.expenselist +' - '+expenses.Expense +' - '+ expensing.person as notes  ";
            x += " FROM expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            x += " INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            x += " where expensing.bankid= " + bankid;
            if (peroid)
            {
                x += " and expensing.edate between @d1 and @d2 ";
            }

            string inco = Sale_Stock.process[25];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + inco + "' AS process,  incoming.amount AS inamount, 0 AS outamount,0 as balance, " + 25 + " AS processid,incomings.incoming+' - '+incoming.person as notes  ";
            x += " FROM incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid INNER JOIN incomings on incomings.incomingid=incoming.incomingid where incoming.bankid= " + bankid;
            if (peroid)
            {
                x += " and incoming.edate between @d1 and @d2 ";
            }
            // The only sort key is date descending, so rows of the same date come in no defined
            // order.
            x += ") bankier ORDER BY bankier.edate desc";

            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = x;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Prints the summary statement through the banks_records report. The query follows
        /// GetBankMoves_Peroid with three differences: no balance column, banksmoves rows with
        /// processid 0 left out, and order debits chosen by processid 14 or 7 instead of 7 or a
        /// check number. Rows sort by date ascending. Two extra one-row tables give the report a
        /// period title and an opening total.
        /// </summary>
        public void PrintBankMoves_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            int banktransfer = 23;
            string tst = Sale_Stock.process[banktransfer];
            DataSet ds = new DataSet();
            string x = "select *,'' as notes from (";
            // Seven columns per branch here, with the outer SELECT appending the empty notes
            // column.
            x += "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, banksmoves.processid ";
            x += " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            // processid<>0 keeps banksmoves rows stored with process id 0 out of the printout; the
            // Get methods include them.
            x += " where banksmoves.bankid=@bankid and banksmoves.processid<>0  ";
            if (peroid)
            {
                x += " and banksmoves.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount, " + banktransfer + " AS processid ";
            x += " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            x += " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                x += " and bankstransfers.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount," + banktransfer + " AS processid ";
            x += " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            x += " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                x += " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            x += " UNION ALL SELECT  processno, bankname, edate, process,SUM( inamount), outamount,processid from ";
            x += "( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.credit) AS inamount, 0 AS outamount, orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            x += "  WHERE (orders.processid = 5  OR orders.processid = 28 or((orders.processid = 6) OR (orders.checkno <> 0))) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.bank2debit) AS inamount, 0 AS outamount,orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            x += "  WHERE orders.processid =5  and orders.bank2id= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            x += ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process,processno ,outamount ";
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount, SUM(orders.debit) AS outamount, orders.processid ";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) ";
            x += "  WHERE orders.bankid=" + bankid + " and ((orders.processid in ("+14+","+7+"))  )";
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.debit) > 0)";
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, SUM(suppliersaccounts.debit) AS outamount, suppliersaccounts.processid";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, SUM(suppliersaccounts.credit) AS inamount, 0 AS outamount, suppliersaccounts.processid";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            string expe = Sale_Stock.process[24];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + expe + "' AS process, 0 AS inamount, sum(expensing.amount) AS outamount, " + 24 + " AS processid ";
            x += " FROM (expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid) where expensing.bankid= " + bankid;
            if (peroid)
            {
                x += " and expensing.edate between @d1 and @d2 ";
            }
            x += " group by expensing.edate,banks_8.bankname";

            string inco = Sale_Stock.process[25];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + inco + "' AS process, sum(incoming.amount) AS inamount, 0 AS outamount, " + 25 + " AS processid ";
            x += " FROM (incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid) where incoming.bankid= " + bankid;
            if (peroid)
            {
                x += " and incoming.edate between @d1 and @d2 ";
            }
            x += " group by incoming.edate,banks_9.bankname";

            // Oldest date first, then processno and processid within each day.
            x += ") bankier ORDER BY bankier.edate,bankier.processno,bankier.processid";

            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = x;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                // The lower bound is str's midnight minus 1 ms, so every row of str's day falls
                // inside BETWEEN whatever time str carries. Example: str at 14:30 becomes
                // 23:59:59.999 of the previous day.
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str.Date.AddMilliseconds(-1); cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // The table name bankrecords must match the report table bound two lines below.
            cn.da.Fill(ds, "bankrecords");

            Sales_Stocks.Reports.banks_records br = new Sales_Stocks.Reports.banks_records();

            br.Database.Tables["bankrecords"].SetDataSource(ds.Tables["bankrecords"]);

            cn.cmd1.Parameters.Clear();
            // The title is built as a quoted literal. With peroid it holds the Arabic period
            // phrase with dates written Year/Month/Day without zero padding, so month 3 appears as
            // 3. Without peroid it is an empty string.
            x = "SELECT  '";
            if (peroid)
            {
                x += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            x += "' as title ";
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            br.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            cn.cmd1.Parameters.Clear();
            // Builds the one-row peroid_static table: ee is empty, tot is the opening figure
            // written as a numeric literal, and cc is 0. tot is the bank's start value from
            // GetBank_Startvalue, plus GetBankBalanceInDate(bankid, str) when a period is set.
            // Example: a start value of 500 and 1200 from GetBankBalanceInDate give tot 1700;
            // without a period tot is 500.
            x = "SELECT  '' as ee,";
            banks bk = new banks();
            double str_bals = bk.GetBank_Startvalue(bankid).StartValue;
            if (peroid)
            {
                x += (bk.GetBankBalanceInDate(bankid, str) + str_bals).ToString();
            }
            else
            {
                x += str_bals.ToString();
            }
            x += " as tot , 0 as cc  ";
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            br.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);



            // The report is shown with all three tables bound, and ds holds all three.
            ReportViewerForm rp = new ReportViewerForm(br, false, new string[0]);
            rp.Show();
        }

        /// <summary>
        /// Prints the row-level statement with the same banks_records report and the same title and
        /// opening-total tables as PrintBankMoves_Peroid. The query is GetBankMoves_Detailed_Peroid
        /// without the balance column and without banksmoves rows of processid 0, sorted by date
        /// ascending.
        /// </summary>
        public void PrintBankMoves_Detailed_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            int banktransfer = 23;
            string tst = Sale_Stock.process[banktransfer];
            DataSet ds = new DataSet();
            string x = "select * from (";
            // Eight columns per branch, ending in notes. The outer SELECT adds nothing here, while
            // the summary print appends an empty notes column.
            x += "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, banksmoves.processid, banksmoves.notes ";
            x += " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            x += " where banksmoves.bankid=@bankid and banksmoves.processid<>0  ";
            if (peroid)
            {
                x += " and banksmoves.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount, " + banktransfer + " AS processid ,bankstransfers.notes";
            x += " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            x += " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                x += " and bankstransfers.edate between @d1 and @d2 ";
            }
            x += " UNION ALL ";
            x += " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount," + banktransfer + " AS processid,bankstransfers_1.notes ";
            x += " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            x += " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                x += " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, orders.credit AS inamount, 0 AS outamount, orders.processid ,customers.custname as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            // The same customer split as the detailed Get query: ids 13, 6 and 28 with a
            // customerid above 0, listed per order.
            x += "  WHERE ( ((orders.processid in (" + 13 + "," + 6 + "," + 28 + ") and orders.customerid>0))) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            string c = "مبيعات الكاشير";
            if (Versions.ProgramVersion.CustSystem) c = "المبيعات النقدية";
            x += " UNION ALL SELECT  processno, bankname, edate, process, SUM(inamount) AS inamount, outamount,   processid,NOTES from ";
            x += " ( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.credit) AS inamount, 0 AS outamount,orders.processid ,'" + c + "' as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)  ";
            x += "  WHERE (orders.processid = 5  OR ((orders.processid in (" + 6 + ")and orders.customerid=0))) and orders.bankid= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.bank2debit) AS inamount, 0 AS outamount, orders.processid ,'" + c + "' as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)  ";
            x += "  WHERE orders.processid = 5  and orders.bank2id= " + bankid;
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            x += ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process, outamount,PROCESSNO ,NOTES ";
            x += " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount,  orders.debit AS outamount, orders.processid ,customers.custname as notes";
            x += " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            x += "  WHERE orders.bankid=" + bankid + " and ((orders.processid in(  "+14+","+7+"))  )";
            if (peroid)
            {
                x += " and orders.edate between @d1 and @d2 ";
            }
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, suppliersaccounts.debit AS outamount, suppliersaccounts.processid,suppliers.suppname AS notes ";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            x += " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process,  suppliersaccounts.credit AS inamount, 0 AS outamount, suppliersaccounts.processid,suppliers.suppname AS notes ";
            x += "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            x += " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid;
            if (peroid)
            {
                x += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            string expe = Sale_Stock.process[24];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + expe + "' AS process, 0 AS inamount,  expensing.amount  AS outamount, " + 24 + " AS processid,";
            x += " expenseslist.expenselist +' - '+expenses.Expense +' - '+ expensing.person as notes  ";
            x += " FROM expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            x += " INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            x += " where expensing.bankid= " + bankid;
            if (peroid)
            {
                x += " and expensing.edate between @d1 and @d2 ";
            }

            string inco = Sale_Stock.process[25];
            x += " UNION ALL ";
            x += " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + inco + "' AS process,  incoming.amount AS inamount, 0 AS outamount, " + 25 + " AS processid,incomings.incoming+' - '+ incoming.person as notes  ";
            x += " FROM incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid INNER JOIN incomings on incomings.incomingid=incoming.incomingid where incoming.bankid= " + bankid;
            if (peroid)
            {
                x += " and incoming.edate between @d1 and @d2 ";
            }
            x += ") bankier ORDER BY bankier.edate";

            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;

            cn.cmd1.CommandText = x;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                // Same midnight-minus-1-ms lower bound as the summary print, so all of str's day
                // is included.
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str.Date.AddMilliseconds(-1); cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds, "bankrecords");

            Sales_Stocks.Reports.banks_records br = new Sales_Stocks.Reports.banks_records();

            br.Database.Tables["bankrecords"].SetDataSource(ds.Tables["bankrecords"]);

            cn.cmd1.Parameters.Clear();
            x = "SELECT  '";
            if (peroid)
            {
                x += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            x += "' as title ";
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            br.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            cn.cmd1.Parameters.Clear();
            x = "SELECT  '' as ee,";
            banks bk = new banks();
            // The opening total is computed as in PrintBankMoves_Peroid: the start value, plus
            // GetBankBalanceInDate at str when a period is set.
            double str_bals = bk.GetBank_Startvalue(bankid).StartValue;
            if (peroid)
            {
                x += (bk.GetBankBalanceInDate(bankid, str) + str_bals).ToString();
            }
            else
            {
                x += str_bals.ToString();
            }
            x += " as tot , 0 as cc  ";
            cn.cmd1.CommandText = x;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            br.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);



            ReportViewerForm rp = new ReportViewerForm(br, false, new string[0]);
            rp.Show();
        }
    }
}
