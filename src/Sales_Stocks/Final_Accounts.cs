/*
 * Builds a balance sheet and an income statement, each as a single SQL string, and runs it through
 * a shared connection helper into a DataSet. Each report joins UNION ALL branches over
 * suppliersaccounts, orders, banksmoves, expensing and incoming. It also writes numbers from a
 * banks object and from caller strings straight into the SQL text. The whole text is then wrapped
 * once more to add a total row. Rows whose processid is 0 feed the start columns and rows with any
 * other processid feed the movement columns. Both methods reuse the same command and adapter on
 * cn, clearing its parameters before binding the two date parameters when peroid is true.
 */
namespace Sales_Stocks
{
    using System;
    using System.Data;

    /// <summary>
    /// Each instance holds one con. Both report methods reset and reuse its command and adapter, so
    /// calls on the same instance share that state.
    /// </summary>
    internal class Final_Accounts
    {
        /// <summary>
        /// Supplies the command cmd1, the adapter da and the parameter slot pa that both methods
        /// configure before each Fill.
        /// </summary>
        private con cn = new con();

        /// <summary>
        /// Returns three columns (account, debit, credit) taken from each branch's end_debit and
        /// end_credit, followed by a total row. laststock and earn must parse as doubles: laststock
        /// becomes the inventory end balance and earn the credit of its own row, so laststock
        /// "1500" gives an inventory row with debit 1500. A nonzero brachid narrows only the
        /// customer part of capital.
        /// </summary>
        public DataSet GetBalanceScale_Peroid(string earn, string laststock, int brachid, DateTime str, DateTime end, bool peroid)
        {
            DataSet set = new DataSet();
            string cmd = "";
            // The outer select keeps only account and the two end columns. The inner branches
            // still carry menu, item and seven numeric columns so that every UNION ALL branch has
            // the same column count.
            cmd = cmd + "select account , end_debit as debit,end_credit as credit from (";
            // Collapses the four capital components opened below into one row by summing the
            // component rows that the subquery xxh returns.
            cmd = cmd + " select 'الميزانية' as menu , 'خصوم' as item ,'راس المال' as account ,sum(start_debit) as start_debit,sum(start_credit) as start_credit,sum(debit_moves) as debit_moves,sum(credit_moves) as credit_moves,sum(end_debit) as end_debit,sum(end_credit) as end_credit from (";
            // This branch is not aggregated, so each opening row with supplierid 0 becomes its own
            // component row and the sum above adds them together.
            cmd = cmd + "  SELECT  'راس المال مخزون' AS account, 0 AS start_debit, suppliersaccounts.debit AS start_credit, 0 AS debit_moves, 0 AS credit_moves,0 as end_debit,suppliersaccounts.debit  as end_credit ";
            cmd = cmd + "  FROM suppliersaccounts  ";
            cmd = cmd + " WHERE suppliersaccounts.processid =0 ";
            cmd = cmd + "and supplierid=0";
            cmd = cmd + " union all ";
            cmd = cmd + " SELECT  'راس المال نقدية' as account, 0 as start_Debit ,sum(inamount) AS start_credit,  0 AS debit_moves, 0 AS credit_moves,0 as end_debit,sum(inamount) as end_credit ";
            cmd = cmd + "  FROM banksmoves  ";
            cmd = cmd + " WHERE processid =0 ";
            // Nets the opening supplier rows into capital. With opening debit 500 and credit 200
            // across all suppliers, both start_credit and end_credit come out as 300.
            cmd = cmd + " union all SELECT  'راس المال حسابات الموردين' as account,0 AS start_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit) AS start_credit,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit)  AS end_credit";
            cmd = cmd + "  FROM suppliersaccounts  ";
            cmd = cmd + " WHERE suppliersaccounts.processid =0 ";
            cmd = cmd + "and supplierid<>0";
            cmd = cmd + " UNION ALL SELECT 'راس المال حسابات العملاء' as account,  0 AS start_debit,SUM(orders.debit)- SUM(orders.credit) AS start_credit ,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(orders.debit)-sum(orders.credit) AS end_credit";
            cmd = cmd + " FROM  orders    ";
            cmd = cmd + "  WHERE processid =0";
            // The branch filter reaches only this customer component of capital; every other
            // balance sheet branch ignores brachid.
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            cmd = cmd + " ) xxh";
            // banks supplies the cash row's movement totals and end balance as numbers written
            // into the SQL text rather than computed by the query.
            banks banks = new banks();
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'النقدية' as account, ";
            cmd = cmd + "  sum(inamount) AS start_debit, sum(outamount) AS start_credit, ";
            double outamount = 0.0;
            double inamount = 0.0;
            // Fills outamount and inamount for argument 0. outamount is written as debit_moves and
            // inamount as credit_moves.
            banks.GetBankMoves_baalanceScale(0, out outamount, out inamount);
            cmd = cmd + outamount + "  as debit_moves, " + inamount + " AS credit_moves, ";
            // The bank balance for argument 0 is inlined as the cash end_debit, while the start
            // columns still come from the processid 0 banksmoves rows.
            cmd = cmd + banks.GetBankBalance(0);
            cmd = cmd + " as end_debit, 0 AS end_credit";
            cmd = cmd + "  FROM banksmoves  ";
            cmd = cmd + " WHERE processid =0 ";
            // Every column of the suppliers row is its own scalar subquery, so the row is produced
            // even when no supplier rows match, with nulls in the sums.
            cmd = cmd + " union all SELECT   'الميزانية' as menu , 'خصوم' as item ,'الموردين' as account, ";
            cmd = cmd + " (SELECT sum(suppliersaccounts.debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_debit";
            cmd = cmd + ", (SELECT  sum(suppliersaccounts.credit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_credit";
            cmd = cmd + ", (SELECT sum(suppliersaccounts.debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS debit_moves";
            cmd = cmd + ", (SELECT  sum(suppliersaccounts.credit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS crdit_moves";
            // The end balance nets every supplier row whatever its processid and puts the
            // difference on the larger side. Debit 800 against credit 1000 gives end_debit 0 and
            // end_credit 200.
            cmd = cmd + ", (SELECT case when (sum(suppliersaccounts.debit)> sum(suppliersaccounts.credit) ) then  sum(suppliersaccounts.debit)- sum(suppliersaccounts.credit) else 0 end ";
            cmd = cmd + "  FROM suppliersaccounts WHERE  supplierid<>0) AS end_debit";
            cmd = cmd + ", (SELECT  case when (sum(suppliersaccounts.credit)> sum(suppliersaccounts.debit)) then  sum(suppliersaccounts.credit)- sum(suppliersaccounts.debit) else 0 end ";
            cmd = cmd + "  FROM suppliersaccounts WHERE supplierid<>0 ) AS end_credit";
            cmd = cmd + " UNION ALL SELECT  'الميزانية' as menu , 'أصول' as item ,'العملاء' as account";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM orders WHERE processid =0  ) AS start_debit";
            cmd = cmd + ", (SELECT  sum(credit) ";
            cmd = cmd + "  FROM orders WHERE processid =0  ) AS start_credit";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM orders WHERE processid <>0  ) AS debit_moves";
            cmd = cmd + ", (SELECT  sum(credit) ";
            cmd = cmd + "  FROM orders WHERE processid <>0 ) AS crdit_moves";
            // Customers follow the same larger-side rule over all orders rows. Unlike the capital
            // component, these customer sums ignore brachid.
            cmd = cmd + ", (SELECT case when( sum(debit)>sum(credit)) then sum(debit)-sum(credit) else 0 end ";
            cmd = cmd + "  FROM orders) AS end_debit";
            cmd = cmd + ", (SELECT  case when (sum(credit) >sum(debit) ) then sum(credit)-sum(debit) else 0 end ";
            cmd = cmd + "  FROM orders  ) AS end_credit";
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'المخزون' as account,sum(start_debit),sum(start_credit),sum(credit_moves),sum(debit_moves),sum(end_debit),sum(end_credit) from (";
            cmd = cmd + "  SELECT 'المخزون' as account";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS start_debit";
            cmd = cmd + ", 0 AS start_credit";
            cmd = cmd + " ,0 AS debit_moves, 0 AS credit_moves";
            // double.Parse throws FormatException for text that is not a number, before any query
            // is sent.
            cmd = cmd + "," + double.Parse(laststock) + " AS  end_debit";
            cmd = cmd + ", 0 AS end_credit";
            cmd = cmd + ")cfvef";
            // Adds one row per process name, only for bank moves with processid 19 or 20. The last
            // two columns repeat the movement aliases, but by position they fill end_debit and
            // end_credit.
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item  , processes.process as account,0 as start_debit,0 as start_credit, SUM(outamount)  AS debit_moves,SUM(inamount) AS credit_moves, SUM(outamount) AS debit_moves, SUM(inamount) AS credit_moves ";
            cmd = cmd + " FROM banksmoves inner join processes on processes.proessid=banksmoves.processid where processid in (19,20) GROUP BY process ";
            // Only earn is nonzero here. It sits in the ninth position, which the outer select
            // reads as end_credit, so earn appears as this row's credit.
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'خصوم' as item  , 'الربح المدور' as account,0 as start_debit,0 as start_credit, 0 AS debit_moves,0 AS credit_moves, 0 AS debit_moves, " + double.Parse(earn) + " AS credit_moves ";
            cmd = cmd + " ) dfmtis";
            // The right side reads cmd before the assignment, so the wrapped copy does not include
            // the total row itself. The total sums debit and credit over every earlier row.
            cmd = cmd + " union all select 'الاجمالى' ,sum(debit),sum(credit) from (" + cmd + ")xx";
            // Removes parameters that an earlier call left on the shared command, so only this
            // call's parameters are bound.
            this.cn.cmd1.Parameters.Clear();
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.cmd1.CommandText = cmd;
            if (peroid)
            {
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            // Fill adds the query result as a table in set, and that set is returned.
            this.cn.da.Fill(set);
            return set;
        }

        /// <summary>
        /// Returns the full nine-column report: balance sheet rows, then income statement rows,
        /// then a total row. It differs from GetBalanceScale_Peroid in four ways: inventory
        /// end_debit repeats opening stock instead of a caller value, every bank process with a
        /// nonzero processid gets a row, customer credits include bank2debit, and there is no earn
        /// row. When peroid is true the dates limit only the income rows.
        /// </summary>
        public DataSet GetBalanceScale_Peroid2(int brachid, DateTime str, DateTime end, bool peroid)
        {
            DataSet set = new DataSet();
            string cmd = "";
            // The capital row and its four components match the other method. brachid again
            // filters only the customer component.
            cmd = cmd + " select 'الميزانية' as menu , 'خصوم' as item ,'راس المال' as account ,sum(start_debit) as start_debit,sum(start_credit) as start_credit,sum(debit_moves) as debit_moves,sum(credit_moves) as credit_moves,sum(end_debit) as end_debit,sum(end_credit) as end_credit from (";
            cmd = cmd + "  SELECT  'راس المال مخزون' AS account, 0 AS start_debit, suppliersaccounts.debit AS start_credit, 0 AS debit_moves, 0 AS credit_moves,0 as end_debit,suppliersaccounts.debit  as end_credit ";
            cmd = cmd + "  FROM suppliersaccounts  ";
            cmd = cmd + " WHERE suppliersaccounts.processid =0 ";
            cmd = cmd + "and supplierid=0";
            cmd = cmd + " union all ";
            cmd = cmd + " SELECT  'راس المال نقدية' as account, 0 as start_Debit ,sum(inamount) AS start_credit,  0 AS debit_moves, 0 AS credit_moves,0 as end_debit,sum(inamount) as end_credit ";
            cmd = cmd + "  FROM banksmoves  ";
            cmd = cmd + " WHERE processid =0 ";
            cmd = cmd + " union all SELECT  'راس المال حسابات الموردين' as account,0 AS start_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit) AS start_credit,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit)  AS end_credit";
            cmd = cmd + "  FROM suppliersaccounts  ";
            cmd = cmd + " WHERE suppliersaccounts.processid =0 ";
            cmd = cmd + "and supplierid<>0";
            cmd = cmd + " UNION ALL SELECT 'راس المال حسابات العملاء' as account,  0 AS start_debit,SUM(orders.debit)- SUM(orders.credit) AS start_credit ,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(orders.debit)-sum(orders.credit) AS end_credit";
            cmd = cmd + " FROM  orders    ";
            cmd = cmd + "  WHERE processid =0";
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            cmd = cmd + " ) xxh";
            banks banks = new banks();
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'النقدية' as account, ";
            cmd = cmd + "  sum(inamount) AS start_debit, sum(outamount) AS start_credit, ";
            double outamount = 0.0;
            double inamount = 0.0;
            // As in the other method, the bank movement totals and balance are fetched in C# and
            // inlined as literals.
            banks.GetBankMoves_baalanceScale(0, out outamount, out inamount);
            cmd = cmd + outamount + "  as debit_moves, " + inamount + " AS credit_moves, ";
            cmd = cmd + banks.GetBankBalance(0);
            cmd = cmd + " as end_debit, 0 AS end_credit";
            cmd = cmd + "  FROM banksmoves  ";
            cmd = cmd + " WHERE processid =0 ";
            cmd = cmd + " union all SELECT   'الميزانية' as menu , 'خصوم' as item ,'الموردين' as account, ";
            cmd = cmd + " (SELECT sum(suppliersaccounts.debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_debit";
            cmd = cmd + ", (SELECT  sum(suppliersaccounts.credit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_credit";
            cmd = cmd + ", (SELECT sum(suppliersaccounts.debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS debit_moves";
            cmd = cmd + ", (SELECT  sum(suppliersaccounts.credit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS crdit_moves";
            cmd = cmd + ", (SELECT case when (sum(suppliersaccounts.debit)> sum(suppliersaccounts.credit) ) then  sum(suppliersaccounts.debit)- sum(suppliersaccounts.credit) else 0 end ";
            cmd = cmd + "  FROM suppliersaccounts WHERE  supplierid<>0) AS end_debit";
            cmd = cmd + ", (SELECT  case when (sum(suppliersaccounts.credit)> sum(suppliersaccounts.debit)) then  sum(suppliersaccounts.credit)- sum(suppliersaccounts.debit) else 0 end ";
            cmd = cmd + "  FROM suppliersaccounts WHERE supplierid<>0 ) AS end_credit";
            cmd = cmd + " UNION ALL SELECT  'الميزانية' as menu , 'أصول' as item ,'العملاء' as account";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM orders WHERE processid =0  ) AS start_debit";
            cmd = cmd + ", (SELECT  sum(credit) ";
            cmd = cmd + "  FROM orders WHERE processid =0  ) AS start_credit";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM orders WHERE processid <>0  ) AS debit_moves";
            // On this path, customer movements count bank2debit together with credit on the credit
            // side, and so it counts in the end balance and decides which end column receives it.
            cmd = cmd + ", (SELECT  sum(credit+bank2debit) ";
            cmd = cmd + "  FROM orders WHERE processid <>0 ) AS crdit_moves";
            // With debit 1000, credit 600 and bank2debit 300 over all orders, the credit side is
            // 900, so end_debit is 100 and end_credit is 0.
            cmd = cmd + ", (SELECT case when( sum(debit)>sum(credit+bank2debit)) then sum(debit)-sum(credit+bank2debit) else 0 end ";
            cmd = cmd + "  FROM orders) AS end_debit";
            cmd = cmd + ", (SELECT  case when (sum(credit+bank2debit) >sum(debit) ) then sum(credit+bank2debit)-sum(debit) else 0 end ";
            cmd = cmd + "  FROM orders  ) AS end_credit";
            // Inventory end_debit repeats the opening stock subquery here, so the start and end
            // values are equal.
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'المخزون' as account,sum(start_debit),sum(start_credit),sum(credit_moves),sum(debit_moves),sum(end_debit),sum(end_credit) from (";
            cmd = cmd + "  SELECT 'المخزون' as account";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS start_debit";
            cmd = cmd + ", 0 AS start_credit";
            cmd = cmd + " ,0 AS debit_moves, 0 AS credit_moves";
            cmd = cmd + ", (SELECT sum(debit) ";
            cmd = cmd + "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS  end_debit";
            cmd = cmd + ", 0 AS end_credit";
            cmd = cmd + ")cfvef";
            cmd = cmd + " union all SELECT  'الميزانية' as menu , 'أصول' as item  , processes.process as account,0 as start_debit,0 as start_credit, SUM(outamount)  AS debit_moves,SUM(inamount) AS credit_moves, SUM(outamount) AS debit_moves, SUM(inamount) AS credit_moves ";
            // Unlike the first method, every bank process except processid 0 gets its own row,
            // grouped by process name.
            cmd = cmd + " FROM banksmoves inner join processes on processes.proessid=banksmoves.processid where processid <> 0 GROUP BY process ";
            // The outer parentheses around this WHERE keep the appended branch and period filters
            // applying to both alternatives. A processid 5 row matching both tests is still
            // counted once.
            cmd = cmd + " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'المبيعات' as account, 0 AS start_debit, 0 AS start_credit,0 AS debit_moves, SUM(orders.debit) AS crdit_moves,0 AS end_debit,SUM(orders.debit)  AS end_credit";
            cmd = cmd + " FROM  orders   WHERE (((orders.processid = 5) AND (orders.credit+orders.bank2debit = orders.debit)) OR  orders.processid in ( 28,3,5,6) )";
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            // The date range applies to this income branch only. @d1 and @d2 are bound to str and
            // end at the end of the method.
            if (peroid)
            {
                cmd = cmd + " and orders.edate between @d1 and @d2 ";
            }
            // Returns with processid 4 or 7 put orders credit on the debit side, the mirror of the
            // sales row.
            cmd = cmd + " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'مردوات المبيعات' as account, 0 AS start_debit, 0 AS start_credit,SUM(orders.credit) AS debit_moves,0  AS crdit_moves,SUM(orders.credit) AS end_debit,0  AS end_credit";
            cmd = cmd + " FROM  orders  WHERE   orders.processid in ( 4,7) ";
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and orders.edate between @d1 and @d2 ";
            }
            // processid 17 rows add orders debit as an income credit; processid 18 below takes
            // orders credit as a debit.
            cmd = cmd + " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'اضافة على العملاء' as account, 0 AS start_debit, 0 AS start_credit,0 AS debit_moves,  SUM(orders.debit) AS crdit_moves, 0AS end_debit, SUM(orders.debit) AS end_credit";
            cmd = cmd + " FROM  orders   WHERE  orders.processid=17 ";
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and orders.edate between @d1 and @d2 ";
            }
            cmd = cmd + " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'خصم من حساب العملاء' as account, 0 AS start_debit, 0 AS start_credit, SUM(orders.credit) AS debit_moves, 0 AS crdit_moves, SUM(orders.credit) AS end_debit, 0 AS end_credit";
            cmd = cmd + " FROM  orders    WHERE   orders.processid=18 ";
            if (brachid != 0)
            {
                cmd = cmd + " and orders.bankid= " + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and orders.edate between @d1 and @d2 ";
            }
            // The cost-of-sales rows reverse the orders pattern: supplier credit goes to the debit
            // side here, and supplier debit goes to the credit side in the two rows after it.
            cmd = cmd + " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item ,'المشتريات' as account, 0 AS start_debit, 0 AS start_credit,";
            cmd = cmd + "SUM(credit) AS debit_moves,0 AS credit_moves ,SUM(credit) AS end_debit,0 AS end_credit ";
            cmd = cmd + "  FROM suppliersaccounts   WHERE suppliersaccounts.processid =1 ";
            // Supplier branches filter on suppliersaccounts.bankid with the same brachid used for
            // orders.bankid.
            if (brachid != 0)
            {
                cmd = cmd + " and suppliersaccounts.bankid=" + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            cmd = cmd + " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item , 'مردودات المشتريات' as account, 0 AS start_debit, 0 AS start_credit,";
            cmd = cmd + "0 AS debit_moves, SUM(debit) AS credit_moves ,0 AS end_debit, SUM(debit) AS end_credit ";
            // The inner join drops rows without a matching processes entry. Because processid is
            // fixed at 2, that keeps either every row or none, depending on whether process 2
            // exists.
            cmd = cmd + "  FROM suppliersaccounts  INNER JOIN processes ON suppliersaccounts.processid = processes.proessid  ";
            cmd = cmd + " WHERE suppliersaccounts.processid =2 ";
            if (brachid != 0)
            {
                cmd = cmd + " and suppliersaccounts.bankid=" + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            cmd = cmd + " union all SELECT   'قائمة الدخل' as menu , 'تكلفة المبيعات' as item ,'خصم من الموردين' as account, 0 AS start_debit, 0 AS start_credit,";
            cmd = cmd + "0 AS debit_moves, SUM(debit) AS credit_moves ,0 AS end_debit, SUM(debit) AS end_credit ";
            cmd = cmd + "  FROM suppliersaccounts  WHERE suppliersaccounts.processid =16 ";
            if (brachid != 0)
            {
                cmd = cmd + " and suppliersaccounts.bankid=" + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            // processid 15 rows add supplier credit as a cost debit, the counterpart of the
            // processid 16 row above.
            cmd = cmd + " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item , 'اضافة على الموردين' as account, 0 AS start_debit, 0 AS start_credit,";
            cmd = cmd + "SUM(credit) AS debit_moves, 0 AS credit_moves ,SUM(credit) AS end_debit,0 AS end_credit ";
            cmd = cmd + "  FROM suppliersaccounts  WHERE suppliersaccounts.processid =15 ";
            if (brachid != 0)
            {
                cmd = cmd + " and suppliersaccounts.bankid=" + brachid;
            }
            if (peroid)
            {
                cmd = cmd + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            cmd = cmd + " UNION ALL ";
            // expensing has no fixed WHERE clause, so the branch filter opens it with where. The
            // period filter that follows starts with and after a branch filter, and opens the
            // clause with where otherwise. incoming below follows the same rule.
            cmd = cmd + " SELECT   'قائمة الدخل' as menu , 'مصروفات' as item ,'مصروفات' AS acccount, 0  as start_debit, 0 as start_credit ,sum(amount)  AS debit_moves,0 AS credit_moves,sum(amount) as end_debit,0 as end_credit ";
            cmd = cmd + " FROM  expensing  ";
            if (brachid != 0)
            {
                cmd = cmd + " where expensing.bankid= " + brachid;
            }
            if (peroid)
            {
                cmd = cmd + (brachid != 0 ? " and" : " where") + " expensing.edate between @d1 and @d2 ";
            }
            cmd = cmd + " ";
            cmd = cmd + " UNION ALL ";
            // Other income sums incoming.amount on the credit side, mirroring the expensing row
            // that puts amount on the debit side.
            cmd = cmd + " SELECT   'قائمة الدخل' as menu , 'ايردات اخرى' as item ,'ايردات اخرى' AS acccount, 0  as start_debit, 0 as start_credit ,0 AS debit_moves,sum(amount)  AS credit_moves,0 as end_debit,sum(amount) as end_credit ";
            cmd = cmd + " FROM  incoming ";
            if (brachid != 0)
            {
                cmd = cmd + " where incoming.bankid= " + brachid;
            }
            if (peroid)
            {
                cmd = cmd + (brachid != 0 ? " and" : " where") + " incoming.edate between @d1 and @d2 ";
            }
            // Totals all seven numeric columns over every earlier row. menu and item are empty
            // strings, so this row belongs to neither report section.
            cmd = cmd + " union all select '' as menu , '' as item ,'الاجمالى' ,sum(start_debit),sum(start_credit),sum(debit_moves),sum(credit_moves),sum(end_debit),sum(end_credit) from (" + cmd + ")xx";
            this.cn.cmd1.Parameters.Clear();
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.cmd1.CommandText = cmd;
            // The SQL text contains @d1 and @d2 only when the same flag added the between clauses,
            // so the parameters are bound under the same condition.
            if (peroid)
            {
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            this.cn.da.Fill(set);
            return set;
        }
    }
}
