/*
 * Reads and writes bank records and their money movements through one shared cn field, whose cmd1
 * command is reused by every query here: each query clears cmd1's parameters, runs once and closes
 * cn.rd before the next. SendBank routes a Bank to insert or update by its bankid. DeleteBank asks
 * undeleteableBank whether any other table refers to the bank, then either sets i or deletes the
 * row. Opening balances are banksmoves rows with processid 0, written by SaveStartValue and read
 * back by the Startvalue getters. The three balance methods combine signed amounts from several
 * tables into totals.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class banks
    {
        /// <summary>
        /// This single cn instance is shared by all methods below, so the parameters and cn.rd left
        /// by one call are what the next call finds until it clears or closes them.
        /// </summary>
        con cn = new con();
        public int banksCount()
        {
            // Parameters left on cmd1 by the previous call are removed first; this query binds
            // none.
            cn.cmd1.Parameters.Clear();
            String sql = "select count(*) from banks ", s = "0";
            int i = 0;
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // COUNT(*) returns one row, so s normally takes the count text; if s were not numeric,
            // TryParse would set i to 0.
            if (cn.rd.HasRows) s = cn.rd[0].ToString();
            int.TryParse(s, out i);
            cn.rd.Close();
            return i;
        }
        /// <summary>
        /// Returns true when the name is free, meaning no row other than x's own bankid carries
        /// x.bankname. When editing bank 5 named X, its own row is excluded, so saving it unchanged
        /// passes; a new bank with bankid 0 is compared against every row whose bankid is not 0.
        /// </summary>
        public bool ABank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            String sql = "select * from Banks where bankname=@bankname "
                                + " and bankid <>@bankid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = x.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // b is the inverse of HasRows, so any clashing row makes the method return false.
            Boolean b = cn.rd.HasRows == false;
            cn.rd.Close();
            return b;
        }

        public void SendBank(Bank x)
        {
            // A bankid of 0 marks a bank not yet stored, so it is inserted; any other id updates
            // the row with that id.
            if (x.bankid == 0) { AddingBank(x); }
            else { EditBank(x); }
        }
        /// <summary>
        /// Returns true as soon as one related table has a row for ebankid. It checks banksmoves,
        /// orders, suppliersaccounts, stations through dbankid, incoming, expensing and finally
        /// bankstransfers on either side, in that order. It returns false only when all seven come
        /// back empty. Each step clears cmd1's parameters, rebinds the id and closes cn.rd before
        /// the next query runs. DeleteBank uses the result to decide whether the row may be
        /// removed.
        /// </summary>
        public Boolean undeleteableBank(int ebankid)
        {
            cn.cmd1.Parameters.Clear();
            String sql = "select  top 1 * from banksmoves where bankid=@ebankid";
            cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read(); Boolean s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return true;
            else
            {
                cn.cmd1.Parameters.Clear();
                sql = "select top 1 * from orders where bankid=@ebankid";
                cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read(); s = cn.rd.HasRows;
                cn.rd.Close();
                if (s) return true;
                else
                {
                    cn.cmd1.Parameters.Clear();
                    sql = "select  top 1 * from suppliersaccounts where bankid=@ebankid";
                    cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = sql;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read(); s = cn.rd.HasRows;
                    cn.rd.Close();
                    if (s) return true;
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        sql = "select  top 1 * from stations where dbankid=@ebankid";
                        cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.cmd1.CommandText = sql;
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read(); s = cn.rd.HasRows;
                        cn.rd.Close();
                        if (s) return true;
                        else
                        {

                            cn.cmd1.Parameters.Clear();
                            sql = "select  top 1 * from incoming where bankid=@ebankid";
                            cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.cmd1.CommandText = sql;
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read(); s = cn.rd.HasRows;
                            cn.rd.Close();
                            if (s) return true;
                            else
                            {
                                cn.cmd1.Parameters.Clear();
                                sql = "select  top 1 * from expensing where bankid=@ebankid";
                                cn.pa_int(); 
                                cn.pa.ParameterName = "@ebankid"; 
                                cn.pa.Value = ebankid;
                                cn.cmd1.Parameters.Add(cn.pa);
                                cn.cmd1.CommandText = sql;
                                cn.rd = cn.cmd1.ExecuteReader();
                                cn.rd.Read(); s = cn.rd.HasRows;
                                cn.rd.Close();
                                if (s) return true;
                                else {
                                    cn.cmd1.Parameters.Clear();
                                    // Both transfer columns are checked; each comparison has its
                                    // own parameter name, and both names are given the same id.
                                    sql = "select  top 1 * from bankstransfers where inbankid=@ebankid or outbankid=@ebankid2";
                                    cn.pa_int();
                                    cn.pa.ParameterName = "@ebankid";
                                    cn.pa.Value = ebankid;
                                    cn.cmd1.Parameters.Add(cn.pa);
                                    cn.pa_int();
                                    cn.pa.ParameterName = "@ebankid2";
                                    cn.pa.Value = ebankid;
                                    cn.cmd1.Parameters.Add(cn.pa);

                                    cn.cmd1.CommandText = sql;
                                    cn.rd = cn.cmd1.ExecuteReader();
                                    cn.rd.Read(); s = cn.rd.HasRows;
                                    cn.rd.Close();
                                    if (s) return true; else return false;
                                
                                }

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A bank still referenced somewhere (undeleteableBank true) keeps its row and only has i
        /// set to true. An unreferenced bank is removed outright, so UndoDeleteBank can only
        /// restore the first kind.
        /// </summary>
        public void DeleteBank(int ebankid)
        {
            if (undeleteableBank(ebankid))
            {
                cn.cmd1.Parameters.Clear();
                String sql = "update Banks set i =@i where bankid=@ebankid";
                cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                String sql = "delete from Banks where bankid=@ebankid";
                cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets i back to false for ebankid, reversing the update branch of DeleteBank. A bank that
        /// was deleted outright has no row, so this update changes nothing for it.
        /// </summary>
        public void UndoDeleteBank(int ebankid)
        {
            cn.cmd1.Parameters.Clear();
            String sql = "update Banks set i =@i where bankid=@ebankid";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// If the id is unknown, the reader is closed and an empty Bank is returned.
        /// </summary>
        public Bank GetBank(int x)
        {
            cn.cmd1.Parameters.Clear();
            Bank e = new Bank();
            String sql = "select * from Banks  where bankid=@ebankid";
            cn.pa_int(); 
            cn.pa.ParameterName = "@ebankid"; 
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.Read()) { cn.rd.Close(); return e; }

            // Each column is parsed from its string form. Boolean.Parse accepts the "True"/"False"
            // text of a bit value, and a NULL branchid or i gives an empty string that makes the
            // Parse calls throw.
            e.bankid = int.Parse(cn.rd["bankid"].ToString());
            e.bankname = cn.rd["bankname"].ToString();
            e.branchid = int.Parse(cn.rd["branchid"].ToString());
            e.notes = cn.rd["notes"].ToString();
            e.i = Boolean.Parse(cn.rd["i"].ToString());
            cn.rd.Close();
            return e;
        }
        /// <summary>
        /// Returns the banks whose ids appear in the comma-separated shiftsbankscodes, ordered by
        /// name. branchid is not read here, so it keeps its default value in each result.
        /// </summary>
        public Bank[] GetShiftBanks(String shiftsbankscodes)
        {
            // The array starts at length zero, so a query with no matching banks returns an empty
            // array rather than null.
            Bank[] e = new Bank[0];
            cn.cmd1.Parameters.Clear();
            // An empty list becomes "-1" so the IN clause is never left empty.
            if (shiftsbankscodes == "") shiftsbankscodes = "-1";
            // Every piece must parse as an int to reach the SQL text, and any other piece becomes
            // -1. For "3, x,7" the result is "3,-1,7". A null argument becomes "" and then "-1",
            // so the IN list holds only integers.
            String safecodes = String.Join(",", (shiftsbankscodes ?? "").Split(',').Select(c => { int v; return int.TryParse(c.Trim(), out v) ? v.ToString() : "-1"; }));
            String sql = "select * from Banks where bankid in ("+safecodes+") order by bankname";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // The array grows by one slot per row through Array.Resize, and the row's fields
                // are written into the new last slot.
                int i = e.Length;
                Array.Resize(ref e, i+ 1 );
                e[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                e[i].bankname = cn.rd["bankname"].ToString();
                 e[i].notes = cn.rd["notes"].ToString();
                e[i].i = Boolean.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return e;
        }

        public Bank[] GetBranchBanks(int branchid)
        {
            Bank[] e = new Bank[0];
            cn.cmd1.Parameters.Clear();
            // branchid is an int, so concatenating it puts only a number into the SQL text.
            String sql = "select * from Banks  where branchid=" + branchid + " order by bankname";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = e.Length;
                Array.Resize(ref e, i + 1);
   
                e[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                e[i].bankname = cn.rd["bankname"].ToString();
                e[i].branchid = int.Parse(cn.rd["branchid"].ToString());
                e[i].notes = cn.rd["notes"].ToString();
                e[i].i = Boolean.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return e;
        }
        /// <summary>
        /// Returns every bank regardless of i, ordered by name.
        /// </summary>
        public Bank[] GetAllBanks()
        {
            Bank[] e = new Bank[0];
            cn.cmd1.Parameters.Clear();
            String sql = "select * from Banks order by bankname";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = e.Length;
                Array.Resize(ref e, i + 1);

                e[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                e[i].bankname = cn.rd["bankname"].ToString();
                e[i].branchid = int.Parse(cn.rd["branchid"].ToString());
                e[i].notes = cn.rd["notes"].ToString();
                e[i].i = Boolean.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return e;
        }
        /// <summary>
        /// The insert sets only the name, branch and notes; bankid is not supplied and i is not
        /// written here.
        /// </summary>
        void AddingBank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            String sql = "insert into Banks (bankname,branchid,notes) values(@bankname,@branchid,@notes)";
            cn.pa_Varchar(); cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites the name, branch and notes of the row with x.bankid. i is left as it was, so
        /// an edit does not undo DeleteBank's update.
        /// </summary>
        void EditBank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            String sql = "update Banks set bankname=@bankname "
                                + " ,branchid=@branchid, notes=@notes "
                                + "  where bankid=@bankid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = x.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists every bank with its opening amount. The derived table holds the banksmoves rows
        /// with processid 0, and the LEFT OUTER JOIN keeps banks that have none; for those banks
        /// inamount comes back NULL.
        /// </summary>
        public Bank[] GetBanksStartvalue()
        {
            Bank[] e = new Bank[0];
            cn.cmd1.Parameters.Clear();
            String sql = "SELECT banks.bankid, banks.bankname, derivedtbl_1.inamount FROM (banks LEFT OUTER JOIN (SELECT bankid, inamount ";
            sql += " FROM banksmoves WHERE (processid = 0)) derivedtbl_1 ON banks.bankid = derivedtbl_1.bankid) ORDER BY banks.bankname";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = e.Length;
                Array.Resize(ref e, i + 1);
                e[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                e[i].bankname = cn.rd["bankname"].ToString();

                // A NULL inamount converts to an empty string, so TryParse fails and sets
                // StartValue to 0; a bank with 250 stored gets 250.
                Double.TryParse(cn.rd["inamount"].ToString(), out e[i].StartValue);

            }
            cn.rd.Close();
            return e;
        }
        /// <summary>
        /// Runs the same lookup as GetBanksStartvalue narrowed to one bank, and reads only the
        /// first row returned.
        /// </summary>
        public Bank GetBank_Startvalue(int bankid)
        {
            Bank e = new Bank();
            cn.cmd1.Parameters.Clear();
            String sql = "SELECT banks.bankid, banks.bankname, derivedtbl_1.inamount FROM (banks LEFT OUTER JOIN (SELECT bankid, inamount ";
            // The bankid filter sits in the WHERE clause, so only that bank's row comes back; the
            // LEFT JOIN keeps it even when it has no opening row.
            sql += " FROM banksmoves WHERE (processid = 0)) derivedtbl_1 ON banks.bankid = derivedtbl_1.bankid) where banks.bankid=" + bankid + " ";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            e.bankid = int.Parse(cn.rd["bankid"].ToString());
            e.bankname = cn.rd["bankname"].ToString();
            Double.TryParse(cn.rd["inamount"].ToString(), out e.StartValue);
            cn.rd.Close();
            return e;
        }

        /// <summary>
        /// Through this method each bank has at most one processid 0 row. An amount of 0 deletes
        /// that row; any other amount updates the existing row or inserts one when none exists.
        /// </summary>
        public void SaveStartValue(int bankid, Double amount)
        {
            String sql;
            Boolean b;

            // An amount of exactly zero means no opening balance, so the row is removed rather
            // than stored as 0.
            if (amount == 0)
            {
                cn.cmd1.Parameters.Clear();
                sql = "delete from banksmoves where bankid=@bankid and processid=@processid";
                cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                sql = "select * from banksmoves where bankid=@bankid and processid=@processid";
                cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql;
                cn.rd = cn.cmd1.ExecuteReader();
                // Only whether a row exists matters here; cn.rd is closed before the write reuses
                // cmd1.
                cn.rd.Read();

                b = cn.rd.HasRows;
                cn.rd.Close();
                // The existence query's parameters are cleared so the write can bind its own. When
                // updating, the date and time are bound first, and then the five shared parameters
                // below in both cases.
                cn.cmd1.Parameters.Clear();
                if (b)
                {
                    sql = "update  banksmoves set pdate=@orderdate,ptime=@ordertime " +
                          " ,inamount=@amount,empid=@empid,stationid=@stationid where bankid=@bankid and processid=@processid";
                    // The update also stamps the current date and a time text built as hour:minute
                    // without padding, so 9:05 gives "9:5"; the insert path sets neither column.
                    cn.pa_date(); cn.pa.Value = DateTime.Now.Date; cn.pa.ParameterName = "@orderdate"; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date(); cn.pa.Value = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
                    cn.pa.ParameterName = "@ordertime"; cn.cmd1.Parameters.Add(cn.pa);
                }
                else
                {
                    sql = "insert into banksmoves (inamount,outamount,empid,stationid,bankid ,processid)" +
                          "values (@amount,0,@empid,@stationid,@bankid,@processid)";
                }
                cn.pa_float(); cn.pa.ParameterName = "@amount"; cn.pa.Value = amount; cn.cmd1.Parameters.Add(cn.pa);
                // The employee and station come from users.EmpId and Stationdata.StationID as they
                // stand when the value is saved.
                cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Sums signed amounts per bank from eleven SELECTs joined by UNION ALL. banksmoves gives
        /// in minus out, including the processid 0 opening rows. Received transfers add to inbankid
        /// and subtract from outbankid. orders subtract debit and add credit under the checkno or
        /// processid conditions, and processid 5 adds credit to BankID and bank2debit to Bank2ID.
        /// suppliersaccounts subtract debit and add credit when checkno is nonzero. expensing
        /// subtracts and incoming adds.
        /// </summary>
        public Double GetBankBalance(int bankid)
        {
            cn.cmd1.Parameters.Clear();
            String sql = " select sum(amount) from (";
            sql += " SELECT bankid, SUM(inamount) - SUM(outamount) AS amount FROM banksmoves GROUP BY bankid ";
            sql += " union all SELECT inbankid AS bankid, SUM(amount) AS amount FROM bankstransfers where recieved=1 GROUP BY inbankid ";
            sql += " union all SELECT outbankid AS bankid, SUM(amount) * - 1 AS amount FROM bankstransfers where recieved=1 GROUP BY outbankid";
            sql += " union all SELECT BankID, SUM(debit)*-1 AS amount FROM orders WHERE (checkno <> 0) or processid=7 GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE (checkno <> 0) or processid=6 or processid=28 GROUP BY BankID";
            sql += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE processid=5 GROUP BY BankID";
            sql += " union all SELECT bank2id as BankID, SUM(bank2debit) AS amount FROM orders WHERE processid=5 GROUP BY Bank2ID";
            sql += " union all SELECT BankID, SUM(debit) * - 1 AS amount FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit)  AS amount FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID ";
            sql += " union all  SELECT bankid, SUM(amount)* - 1 AS amount FROM expensing GROUP BY bankid";
            sql += " union all  SELECT bankid, SUM(amount) AS amount FROM incoming GROUP BY bankid";
            sql += " ) bankier ";
            // A bankid of 0 adds no filter, so the sum covers all banks together. Otherwise only
            // that bank's rows count: in 100, out 30 and expensing 20 give 50.
            if (bankid != 0) sql += " where bankier.bankid=" + bankid;

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Double s = 0;
            // When no rows match, SUM yields NULL, its empty text fails TryParse and s stays 0;
            // the total is then rounded to two decimals.
            cn.rd.Read(); if (cn.rd.HasRows) Double.TryParse(cn.rd[0].ToString(), out s);
            cn.rd.Close();
            s = Math.Round(s, 2);
            return s;
        }

        /// <summary>
        /// Uses the same eleven sources as GetBankBalance, limited to rows with edate before the
        /// start of predate's day, so entries dated predate itself are left out. Unlike
        /// GetBankBalance, banksmoves rows with processid 0 are excluded here.
        /// </summary>
        public Double GetBankBalanceInDate(int bankid, DateTime predate)
        {
            cn.cmd1.Parameters.Clear();
            String sql = " select sum(amount) from (";
            sql += " SELECT bankid, SUM(inamount) - SUM(outamount) AS amount FROM banksmoves where edate < @d1 and banksmoves.processid<>0 " +
                   " GROUP BY bankid union all";
            sql += "  SELECT inbankid AS bankid, SUM(amount) AS amount FROM bankstransfers where recieved=1 " +
                  " and edate < @d1 GROUP BY inbankid ";
            sql += " union all SELECT outbankid AS bankid, SUM(amount) * - 1 AS amount FROM bankstransfers where recieved=1 " +
                   " and edate < @d1 GROUP BY outbankid";
            sql += " union all SELECT BankID, SUM(debit)*-1 AS amount FROM orders WHERE ((checkno <> 0) or processid=7 ) "+
                   " and edate < @d1 GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE ( (checkno <> 0) or processid=6 or processid=28 )"+
                   " and edate < @d1  GROUP BY BankID";
            sql += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE  processid=5 " +
                       " and edate < @d1 GROUP BY BankID";
            sql += " union all SELECT Bank2ID as BankID, SUM(bank2debit) AS amount FROM orders WHERE  processid=5 " +
                      " and edate < @d1 GROUP BY Bank2ID";
            sql += " union all SELECT BankID, SUM(debit) * - 1 AS amount FROM suppliersaccounts WHERE (checkno <> 0) " +
                       " and edate < @d1 GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit)  AS amount FROM suppliersaccounts WHERE (checkno <> 0) " +
                       " and edate < @d1 GROUP BY BankID ";
            sql += " union all  SELECT bankid, SUM(amount)* - 1 AS amount FROM expensing  where edate < @d1 GROUP BY bankid";
            sql += " union all  SELECT bankid, SUM(amount) AS amount FROM incoming  where edate < @d1 GROUP BY bankid";
            
            sql += " ) bankier ";
            if (bankid != 0) sql += " where bankier.bankid=" + bankid;
            // One @d1 parameter, truncated to the date, is bound once and used by every branch of
            // the union.
            cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = predate.Date; cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Double s = 0;
            cn.rd.Read(); if (cn.rd.HasRows) Double.TryParse(cn.rd[0].ToString(), out s);
            cn.rd.Close();
            s = Math.Round(s, 2);
            return s;
        }

        /// <summary>
        /// Splits the same movements as GetBankBalance into two totals instead of one signed sum.
        /// Amounts that GetBankBalance adds go to debit, and amounts it subtracts go to credit.
        /// banksmoves rows with processid 0 are excluded.
        /// </summary>
        public void GetBankMoves_baalanceScale(int bankid,out Double debit,out Double credit)
        {
            cn.cmd1.Parameters.Clear();
            String sql = " select sum(debit) as debit,sum(credit) as crdit from (";
            sql += " SELECT bankid, SUM(inamount)as debit, SUM(outamount) AS credit FROM banksmoves where processid <> 0" +
                "GROUP BY bankid ";
            sql += " union all SELECT inbankid AS bankid, SUM(amount) AS debit, 0 as credit FROM bankstransfers where recieved=1 GROUP BY inbankid ";
            sql += " union all SELECT outbankid AS bankid, 0 as debit, SUM(amount) AS credit FROM bankstransfers where recieved=1 GROUP BY outbankid ";
            sql += " union all SELECT BankID,0 as debit, SUM(debit)  AS credit FROM orders WHERE (checkno <> 0) or processid=7 " +
                 "GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit) AS debit,0 as credit FROM orders WHERE (checkno <> 0) or processid=6 or processid=28 GROUP BY BankID";
            sql += " union all SELECT BankID, SUM(credit) AS debit,0 as credit FROM orders WHERE  processid=5 GROUP BY BankID";
            sql += " union all SELECT Bank2ID as BankID, SUM(bank2debit) AS debit,0 as credit FROM orders WHERE  processid=5 GROUP BY Bank2ID";
            sql += " union all SELECT BankID, 0 as debit ,SUM(debit) AS credit FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID ";
            sql += " union all SELECT BankID, SUM(credit)  AS debit,0 as credit FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID ";
            sql += " union all  SELECT bankid, 0 as debit ,SUM(amount) AS credit FROM expensing GROUP BY bankid";
            sql += " union all  SELECT bankid, SUM(amount) AS debit , 0 as credit FROM incoming GROUP BY bankid";
            sql += " ) bankier ";
            if (bankid != 0) sql += " where bankier.bankid=" + bankid;

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            // Both out values are set to 0 before reading, so they stay 0 when no row comes back
            // or a column is NULL.
            debit = 0; credit = 0;
            cn.rd.Read(); if (cn.rd.HasRows) { 
                Double.TryParse(cn.rd[0].ToString(), out debit);
                Double.TryParse(cn.rd[1].ToString(), out credit);
            }
            cn.rd.Close();
        }
        
    }
}
