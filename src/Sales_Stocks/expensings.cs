/*
 * Stores, edits, deletes, reads and prints expense records in the expensing table, and builds
 * filtered lists, totals and grouped summaries of them. Every method runs its SQL through one
 * shared `con` object, reusing its command `cmd1`, reader `rd`, adapter `da` and parameter slot
 * `pa`. Each method clears the command's parameters before adding its own. `Send_Expense` is the
 * entry point for saving: a process number of zero inserts, anything else updates, and both then
 * print a receipt. Edits and deletes also write rows to Expensesdatalogs, which `GetLog` later
 * merges with the record's own creation date and time.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace Sales_Stocks
{
    /// <summary>
    /// Data access for expenses, tied to the current employee (`users.EmpId`) and station
    /// (`Stationdata.StationID`) whenever it writes.
    /// </summary>
    class expensings
    {        
        /// <summary>
        /// Counts every row in expensing. If the value cannot be parsed, `TryParse` leaves the
        /// result at 0.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string s = "select count(*) from expensing ";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            // `Read()` moves onto the single count row; the `HasRows` check decides whether `s` is
            // replaced by the count or keeps the SQL text, which then fails to parse and yields 0.
            cn.rd.Read();
            if (cn.rd.HasRows)
                s = cn.rd[0].ToString();
            Int32.TryParse(s, out i);
            // The reader lives in the shared `cn.rd`, so it is closed here before another method
            // reuses the connection.
            cn.rd.Close();
            return i;
        }
        /// <summary>
        /// Predicts the next process number as the highest existing one plus one.
        /// </summary>
        public int NewProcesskNo()
        {
            cn.cmd1.Parameters.Clear();
            string s = "select max(processno) from expensing";
            cn.cmd1.CommandText = s;
            // On an empty table `max` returns NULL, `ExecuteScalar` yields `DBNull`, and its
            // `ToString()` is empty. `TryParse` then gives 0, so the method returns 1. With a
            // maximum of 41 it returns 42.
            s = cn.cmd1.ExecuteScalar().ToString();
            int proc;
            Int32.TryParse(s, out proc);
            proc++;
            return proc;
        }
        /// <summary>
        /// Returns the highest process number among rows written by the current station, or 0 if
        /// there are none. `AddExpense` uses it to read back the number of the row it just
        /// inserted.
        /// </summary>
        int MAxProcesskNo()
        {
            cn.cmd1.Parameters.Clear();
            string s = "select max(processno) from expensing where stationid=@stationid";
            cn.cmd1.CommandText = s;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            s = cn.cmd1.ExecuteScalar().ToString();
            int proc=0;
            Int32.TryParse(s, out proc);
            return proc;
        }
       /// <summary>
       /// A process number of 0 marks a new expense. The number assigned by `AddExpense` must reach
       /// `x` before `printExpense` runs, because the receipt query selects by that number.
       /// </summary>
       public void Send_Expense(ExpenseProcess x,string tit)
        {
            if (x.processno == 0)
            {
                // Passed by `ref` so the process number set inside `AddExpense` updates the
                // caller's variable, whether `ExpenseProcess` is a class or a struct.
                AddExpense(ref x);
            }
            else
            {
                EditExpense (x);
            }
            printExpense(x.processno, tit);
        }
        /// <summary>
        /// Inserts one expense without supplying `processno`. The new number is taken afterwards
        /// from `MAxProcesskNo` and written back into `Move`.
        /// </summary>
        void AddExpense(ref ExpenseProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            // `item_ExpireCode` is placed into the SQL text as a literal; all other values travel
            // as parameters.
            string s = "insert into expensing (expenseid,bankid,edate,amount,person,notes,empid,stationid,item_ExpireCode) "
                + "values (@expenseid,@bankid,@edate,@amount,@person,@notes,@empid,@stationid," + Move.item_ExpireCode + ")";
            // Each parameter follows the same pattern: a `pa_*` call prepares `cn.pa` with a type,
            // then it is named, given a value and added to `cmd1`.
            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = Move.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = Move.bankid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            // Only the date part is stored, so the time of day on `edate` is dropped.
            cn.pa.Value = Move.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@amount"; cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@person"; cn.pa.Value = Move.person; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            // The recording employee and station come from the current session, not from `Move`.
            cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();            
            // Must run after `ExecuteNonQuery`, so the new row is already counted in the station's
            // maximum.
            Move.processno = MAxProcesskNo();
        }
        /// <summary>
        /// Updates the row matching `Move.processno`, then appends an audit row to
        /// Expensesdatalogs. The employee and station columns of the expense row itself are left
        /// unchanged.
        /// </summary>
        void EditExpense(ExpenseProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            // As in `AddExpense`, `item_ExpireCode` is concatenated into the statement text rather
            // than bound.
            string s = "update expensing set expenseid =@expenseid,edate=@edate,amount=@amount,bankid=@bankid,person=@person,notes=@notes"
                +",item_ExpireCode="+Move.item_ExpireCode+"  where processno=@processno";

            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = Move.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_date();
            cn.pa.Value = Move.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

           
            
            cn.pa_float(); cn.pa.ParameterName = "@amount"; cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value =Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@person"; cn.pa.Value = Move.person; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // The parameters are cleared because the log insert reuses names such as `@processno`
            // on the same command.
            cn.cmd1.Parameters.Clear();
            s = "insert into Expensesdatalogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno;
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
            // Edit log rows carry empty notes. Only deletions write text into this column.
            cn.pa.Value = "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Removes the expense and its log rows, then writes one log row recording the deletion.
        /// </summary>
        public void DelExpense(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "delete from  expensing where processno=@processno";
            cn.pa_int();
            cn.pa.ParameterName = "@processno"; cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            // Log rows for this process number go too, so `GetLog` returns nothing for a deleted
            // record.
            s = "delete from  Expensesdatalogs where processno=@processno";
            cn.pa_int();
            cn.pa.ParameterName = "@processno"; cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            s = "insert into Expensesdatalogs  (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@processno";
            // The deletion log is stored under process number 0, not the deleted number, so it
            // survives the cleanup above and stays apart from any record's history.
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
            // The deleted number is kept only inside this note text, prefixed to a fixed Arabic
            // phrase.
            cn.pa.Value = processno.ToString() + " تم حذف عملية رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Loads one expense by process number, parsing each column from its string form.
        /// </summary>
        public ExpenseProcess GetExpense(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expensing where processno=@processno";
            cn.pa_int();
            cn.pa.ParameterName = "@processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            ExpenseProcess x = new ExpenseProcess();
             cn.rd.Read(); 
                x.edate =DateTime.Parse(cn.rd["edate"].ToString()) ;
                x.processno = int.Parse(cn.rd["processno"].ToString());
                x.bankid = int.Parse(cn.rd["bankid"].ToString());
               
                x.expenseid =int.Parse(cn.rd["expenseid"].ToString());            
                x.person = cn.rd["person"].ToString();
                x.notes = cn.rd["notes"].ToString();
                x.amount = double.Parse(cn.rd["amount"].ToString());
                x.item_ExpireCode = int.Parse(cn.rd["item_ExpireCode"].ToString());
                
                // The reader is closed before the items lookups below issue their own queries.
                cn.rd.Close();
                // For an expense linked to an item code, the notes are extended with tab-separated
                // text: a fixed Arabic label with `GetExpireDate`'s value, then the item's name.
                // `Get_Itemcode` first converts the stored code into the item code used for the
                // name lookup.
                if (x.item_ExpireCode != 0)
                {
                    items itm = new items();
                    int itemCode = itm.Get_Itemcode(x.item_ExpireCode);
                    x.notes += " \t ";
                    x.notes += "رقم الشاسية  " + itm.GetExpireDate(x.item_ExpireCode);
                    x.notes += " \t ";
                    x.notes +=itm.GetItemName(itemCode);
                }
                return x;            

        }
        /// <summary>
        /// Shows the expense receipt report for one process number. The report uses two tables in
        /// one DataSet: "expense" for the record and "title" for the heading text `tit`.
        /// </summary>
        public void printExpense(int processno,string tit)
        {
            string carNotes = "";
            string s = "select processno,edate,person,expenselist,expense,amount,";
            // In the cars edition the notes column is replaced by a bound parameter holding the
            // extended notes from `GetExpense`. The select then reads `...amount,@carnotes as
            // notes,(select bankname...`. Otherwise it reads the stored `notes` column.
            if(Versions.ProgramVersion.CarsSystem)
            {
                carNotes = GetExpense(processno).notes;
                s+="@carnotes as ";
            }
            s+="notes,(select bankname from banks where banks.bankid=expensing.bankid) as bankname from expensing inner join expenses  on expenses.expenseid=expensing.expenseid inner join expenseslist on expenseslist.expenselistid=expenses.expenselistid";
            s += " where processno=@processno";
            cn.cmd1.Parameters.Clear();
            // The `@carnotes` parameter is added only in the cars edition, matching the
            // placeholder added to the text above.
            if (Versions.ProgramVersion.CarsSystem)
            {
                cn.pa_Varchar();
                cn.pa.ParameterName = "@carnotes";
                cn.pa.Value = carNotes ?? "";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.pa_int();
            cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;

            cn.cmd1.Parameters.Add(cn.pa);
            Reports.expense_receipt rpt = new Reports.expense_receipt();
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "expense");
            rpt.Database.Tables["expense"].SetDataSource(ds.Tables["expense"]);
            // Parameters are cleared before the title query so `@processno` and `@carnotes` do not
            // stay attached to it.
            cn.cmd1.Parameters.Clear();
            // The title is returned as a one-row, one-column result so the report can bind it as
            // its own table.
            s = "SELECT  @title as title ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = tit ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            
            ReportViewerForm frm = new ReportViewerForm(rpt, false);
            frm.Show();
        }
        /// <summary>
        /// Returns expense rows ordered newest first, and outputs their total rounded to 2
        /// decimals. `id` is an expense item id when `expenseITem` is set and a category id when
        /// `depart` is set; both filters go into the join conditions. `peroid` adds a date range, a
        /// nonzero `branchid` limits rows to that branch's banks, and in the cars edition
        /// `expenses_cars_type[0]` picks 1 (linked to an item code), 2 (not linked) or 3 (linked to
        /// the code in `expenses_cars_type[1]`).
        /// </summary>
        public DataSet GetExpenseMoves_Peroid(int branchid, bool depart, bool expenseITem,
            int id, DateTime str, DateTime end, bool peroid,out double sumexpenses,params int[] expenses_cars_type)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT expensing.processno, expensing.edate, expenseslist.expenselist, expenses.expense, expensing.amount, expensing.person, expensing.notes ";
            sql+=" FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid";
            if (expenseITem)
                sql += " and expenses.expenseid=" + id;
            sql += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart)
                sql += " and expenses.expenselistid=" + id;
            sql += ")";
            string where = "";
            if (peroid)
            {
                where += " where expensing.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                // The first condition added opens the clause with " where " and later ones add "
                // and ". With `peroid` true and branch 5, `where` becomes " where expensing.edate
                // between @d1 and @d2  and   expensing.bankid in (...branchid= 5)".
                if (where != "")
                    where += " and ";
                else
                    where += " where ";
                    where += "  expensing.bankid in (select bankid from banks where branchid= "+branchid+")";
                
            }
            if (Versions.ProgramVersion.CarsSystem)
            {
                // An empty array or a first value of 0 or less adds no car filter.
                if (expenses_cars_type.Length != 0 && expenses_cars_type[0] > 0)
                {
                    if (where != "")
                        where += " and ";
                    else
                        where += " where ";
                    if (expenses_cars_type[0]==1)
                        where +=" expensing.item_ExpireCode >0";
                    else if (expenses_cars_type[0] == 2)
                        where += " expensing.item_ExpireCode =0";
                    else if(expenses_cars_type[0]==3)
                        where += " expensing.item_ExpireCode =" +expenses_cars_type[1];
                }
            }
            sql = sql + where;
            // The total wraps the filtered query as a derived table aliased expensing. It is built
            // before the ORDER BY is appended, so the subquery carries no ordering.
            string s = " SELECT sum(amount) FROM  ("+sql + ")expensing ";
            sql = sql + " order by edate desc";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            // The parameters are not cleared between the two queries, so `@d1` and `@d2` serve
            // both the row query and the sum.
            cn.cmd1.CommandText = s;
            // A sum over no rows is NULL, which parses to nothing and leaves `d` at 0.
            double d = 0; double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out d);
            sumexpenses = Math.Round(d,2);
            return ds;
            
        }
        /// <summary>
        /// Returns a record's history: first the creation date, time, employee and station from
        /// expensing, then one row for each log entry of that process number. The column names come
        /// from the first select of the `union all`.
        /// </summary>
        public DataSet GetLog(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT  pDate, pTime, employees_1.empname, stations.stationname FROM ((expensing INNER JOIN ";
            s += " employees employees_1 ON expensing.EmpID = employees_1.empid) INNER JOIN stations ON expensing.stationid = stations.stationid) WHERE (expensing.processno = @processno)";


            s += " union all SELECT Expensesdatalogs.OrderDate, Expensesdatalogs.OrderTime, employees_1.empname, stations.stationname FROM ((Expensesdatalogs INNER JOIN ";
            s += " employees employees_1 ON Expensesdatalogs.EmpID = employees_1.empid) INNER JOIN stations ON Expensesdatalogs.stationid = stations.stationid) WHERE (Expensesdatalogs.processno = @processno)";

            cn.pa_int();
            cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds the same filtered row query as `GetExpenseMoves_Peroid`, without ordering or a
        /// total, and shows it in the expense records report with a title table.
        /// </summary>
        public void PrintExpenseMoves_Peroid(int branchid, bool depart, bool expenseITem,
            int id, DateTime str, DateTime end, bool peroid,string tit,params int[] expenses_cars_type)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT expensing.processno, expensing.edate, expenseslist.expenselist, expenses.expense, expensing.amount, expensing.person, expensing.notes ";
            sql += " FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid";
            if (expenseITem)
                sql += " and expenses.expenseid=" + id;
            sql += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart)
                sql += " and expenses.expenselistid=" + id;
            sql += ")";
            string where = "";
            if (peroid)
            {
                where += " where expensing.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (where != "")
                    where += " and ";
                else
                    where += " where ";
                where += "  expensing.bankid in (select bankid from banks where branchid= " + branchid + ")";

            }
            if (Versions.ProgramVersion.CarsSystem)
            {
                if (expenses_cars_type.Length != 0 && expenses_cars_type[0] > 0)
                {
                    if (where != "")
                        where += " and ";
                    else
                        where += " where ";
                    if (expenses_cars_type[0] == 1)
                        where += " expensing.item_ExpireCode >0";
                    else if (expenses_cars_type[0] == 2)
                        where += " expensing.item_ExpireCode =0";
                    else if (expenses_cars_type[0] == 3)
                        where += " expensing.item_ExpireCode =" + expenses_cars_type[1];
                }
            }
            sql = sql + where;
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds= new DataSet();
            cn.da.Fill(ds, "expensesreport");
            Reports.expensesRecords rpt = new Reports.expensesRecords();
            rpt.Database.Tables["expensesreport"].SetDataSource(ds.Tables["expensesreport"]);
            cn.cmd1.Parameters.Clear();
            // With a period, the range is appended to `tit` on a new line, or directly if `tit` is
            // empty. Dates are written as year/month/day without zero padding.
            string title = tit;
            if (peroid)
            {
                if (tit != "")
                    title += "\n";
                title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }
            sql = "SELECT  @title as title ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = title ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            ReportViewerForm frm= new ReportViewerForm(rpt,false);
            frm.Show();
        }
        /// <summary>
        /// Groups expense totals by recipient (`rptType` 2), by category (1 or any other value) or
        /// by category and item (0). It returns the grouped rows and outputs the overall total
        /// rounded to 2 decimals. With `print` the aliases are plain names the report binds to and
        /// the report is shown; without it they are Arabic column headers for display.
        /// </summary>
        public DataSet GetExpenseAnaylsis_Peroid(int branchid, bool depart, bool expenseITem,
            int id, DateTime str, DateTime end, bool peroid, string tit, int rptType, out double sumexpenses,bool print,params int[] expenses_cars_type)
        {
            cn.cmd1.Parameters.Clear();

            string sql = "";
            if (rptType == 2)
            {
                sql = " SELECT distinct person ";
                if (print)
                    sql += " as Person ";
                else
                    sql += " as المستلم";
                sql += " ,sum( expensing.amount) ";
                if(!print)
                    sql+=" as 'المبلغ' ";
                else
                    sql += " as amount";
                // The recipient grouping reads expensing without joins, so an expense-item filter
                // opens a WHERE clause right here. Later conditions must then start with " and ",
                // which the checks below handle.
                sql += " FROM  expensing  ";
                if (expenseITem)
                    sql += " where expensing.expenseid=" + id;
                if (depart)
                {
                    sql += "inner join expenses on expensing.expenseid=expenses.expenseid INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
                    sql += " and expenses.expenselistid=" + id;
                }
            }
            else
            {
                sql = " SELECT expenseslist.expenselist";
                if (!print)
                    sql += " as 'قسم المـصروفات'";
                sql += ",";
                if (rptType == 0)
                {
                    sql += " expenses.expense ";
                    if (!print)
                        sql += " as 'بند المـصروفات'";
                    sql += ",";
                }
                sql += " sum( expensing.amount) ";
                if (!print)
                     sql+=" as 'القيمة'";
                else
                    sql +=" as amount";
                
                sql += " FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
                if (expenseITem)
                    sql += " and expenses.expenseid=" + id;
                sql += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
                if (depart)
                    sql += " and expenses.expenselistid=" + id;
                sql += ")";
            }
            string where = "";
            if (peroid)
            {
                // The same choice between " and " and " where " is repeated for each filter,
                // depending on whether the recipient grouping already opened the WHERE.
                if (expenseITem && rptType == 2)
                    where += " and ";
                else
                    where += " where ";
                where += "  expensing.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (where != "")
                    where += " and ";
                else
                {
                    if (expenseITem && rptType == 2)
                        where += " and ";
                    else
                        where += " where ";
                }
                where += "  expensing.bankid in (select bankid from banks where branchid= " + branchid + ")";

            }
            if (Versions.ProgramVersion.CarsSystem)
            {
                if (expenses_cars_type.Length != 0 && expenses_cars_type[0] > 0)
                {
                    if (where != "")
                        where += " and ";
                    else if (expenseITem && rptType == 2)
                        where += " and ";
                    else
                        where += " where ";
                    if (expenses_cars_type[0] == 1)
                        where += " expensing.item_ExpireCode >0";
                    else if (expenses_cars_type[0] == 2)
                        where += " expensing.item_ExpireCode =0";
                    else if (expenses_cars_type[0] == 3)
                        where += " expensing.item_ExpireCode =" + expenses_cars_type[1];
                }
            }
            sql = sql + where;
            // The GROUP BY matches the selected non-aggregate columns: person, category, or
            // category and item.
            if (rptType == 2)
            {
                sql = sql + " group by person";
            }
            else
            {
                sql = sql + " group by expenseslist.expenselist";
                if (rptType == 0)
                    sql = sql + ", expenses.expense";
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            // The report data is filled into a separate DataSet `dsp` by re-running the same
            // select while the date parameters are still attached, leaving `ds` as the return
            // value.
            if (print)
            {
                DataSet dsp = new DataSet();
                cn.da.Fill(dsp, "expensesreport");
                Reports.expenses_statics rpt = new Reports.expenses_statics();
                rpt.Database.Tables["expensesreport"].SetDataSource(dsp.Tables["expensesreport"]);
                // Parameters are cleared so the title query carries only `@title`.
                cn.cmd1.Parameters.Clear();
                string title = tit;
                if (peroid)
                {
                    if (tit != "")
                        title += "\n";
                    title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                }
                sql = "SELECT  @title as title ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@title";
                cn.pa.Value = title ?? "";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(dsp, "title");
                rpt.Database.Tables["title"].SetDataSource(dsp.Tables["title"]);
                ReportViewerForm frm = new ReportViewerForm(rpt, false);
                frm.Show();
            }
            // This total applies the same expense item, category, period, branch and car filters
            // as the grouped rows.
            cn.cmd1.Parameters.Clear();
            // The total always uses the join form. An expense-item filter therefore lives in the
            // join condition even for the recipient grouping.
            sql = "SELECT sum( expensing.amount) FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            if (expenseITem)
                sql += " and expenses.expenseid=" + id;
            sql += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart)
                sql += " and expenses.expenselistid=" + id;

            // A `where` built for the recipient grouping can begin with " and ", because its WHERE
            // was opened in the FROM part. Those 5 characters are replaced by " where ". For
            // example, " and   expensing.edate between @d1 and @d2 " becomes " where
            // expensing.edate between @d1 and @d2 ".
            sql += ")" + (where.StartsWith(" and ") ? " where " + where.Substring(5) : where);
            // The date parameters are added again because the command's parameters were cleared
            // just before this query.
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
            cn.cmd1.CommandText = sql;
            double d=0;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(),out d);
            sumexpenses = Math.Round(d, 2);
            return ds;
        }
        /// <summary>
        /// One connection helper per instance, shared by every method. Its command text and
        /// parameters are overwritten by each call, so one query's setup must not be interleaved
        /// with another's.
        /// </summary>
        con cn = new con();
    }
}
