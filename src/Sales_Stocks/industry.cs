/*
 * Computes and records industry processes, in which a compound is made in a requested quantity and
 * unit from its component items. Each calculation first reads the compound's stored base quantity
 * and unit from compoundsdata. It derives a coefficient, the requested amount divided by that
 * base, using unit factors when the units differ, and scales component quantities and costs by it.
 * Send_Industry_Process writes a taswya header plus two taswyaDetail rows, then print reloads the
 * saved process through GetIndustryProcess and feeds three tables to a Crystal report. All methods
 * share the cn field's command, so each clears its parameters first and closes its reader before
 * the next query.
 */
using System;
using System.Data;
using System.Globalization;


namespace Sales_Stocks
{
    class industry
    {
        /// <summary>
        /// Shared by every method, so state left on cn.cmd1, such as parameters or an open reader,
        /// carries into the next call unless cleared or closed first.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns the component rows scaled to the requested quantity and unit, priced with the
        /// net prices of branchid, and sets cost to the total cost. Example: stored rq 10 in unit A
        /// and a request of 25 in unit A give a coefficient of 2.5, so a component quantity of 4
        /// becomes 10.
        /// </summary>
        public itemcompontent[] GetCalced_Componund(int branchid, int compoundid, double rq, int runitid, out compound cd, out double cost)
        {
            cn.cmd1.Parameters.Clear();
            cd = new compound();
            string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            // Read comes before the HasRows check; if compoundid has no compoundsdata row, cd
            // keeps the values new compound() gave it.
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());
            }
            cn.rd.Close();

            // Starts empty and grows by one slot per row, so a compound with no matching
            // components yields an empty array.
            itemcompontent[] items = new itemcompontent[0];
            double cefficient = 0;
            if (cd.unitid == runitid)
            {
                // Same unit: a plain ratio, e.g. 25 / 10 = 2.5.
                cefficient = rq / cd.quantity;
            }
            else
            {
                units u = new units();
                // Different units: both sides are converted by GetUnitQ factors before dividing.
                // Example: rq 2 in a unit with factor 12 and a stored quantity of 6 in a unit with
                // factor 1 gives 2*12/(6*1) = 4.
                cefficient = rq * u.GetUnitQ(runitid) / (cd.quantity * u.GetUnitQ(cd.unitid));
            }
            cn.cmd1.Parameters.Clear();
            // The coefficient is concatenated into the SQL text as a double, written with the
            // invariant culture so the decimal point is always '.'.
            sql = "SELECT units.unitname, items.itemname,round( compounditems.quantity*" + cefficient.ToString(CultureInfo.InvariantCulture) + ",3) as quantity, compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            // Per-row cost is net price times the unit's quantity times the scaled component
            // quantity, rounded to 3 decimals.
            sql += " ,round( itemsnetprice.netprice * units.quantity * compounditems.quantity*" + cefficient.ToString(CultureInfo.InvariantCulture) + ",3) AS cost ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            // The inner join on itemsnetprice for this branch drops any component that has no net
            // price row in branchid, so such items are absent from the result.
            sql += " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid + " WHERE compounditems.compoundid =" + compoundid;
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int j = items.Length;
                Array.Resize(ref items, j + 1);
                items[j].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                items[j].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                items[j].itemname = cn.rd["itemname"].ToString();
                items[j].unitname = cn.rd["unitname"].ToString();
                items[j].unitid = int.Parse(cn.rd["unitid"].ToString());
                items[j].quantity = double.Parse(cn.rd["quantity"].ToString());
                items[j].cost = double.Parse(cn.rd["cost"].ToString());
            }
            cn.rd.Close();

            //  fill cost

            cn.cmd1.Parameters.Clear();
            // The total is summed over compoundcompontents joined to compoundsdata. The unit
            // factor comes from the compound's runitid, and compoundsdata.rq is included. The
            // result is scaled by the coefficient afterwards, not inside SQL.
            sql = "SELECT SUM(compoundcompontents.quantity * itemsnetprice.netprice * units.quantity * compoundsdata.rq) AS cost ";
            sql += " FROM (((items INNER JOIN compoundcompontents ON items.itemcode = compoundcompontents.itemcode) INNER JOIN compoundsdata ON compoundcompontents.compoundid = compoundsdata.compoundid) ";
            sql += " INNER JOIN units ON compoundsdata.runitid = units.unitid)  inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid + " WHERE (compoundcompontents.compoundid = @x)";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            // With no matching rows SUM returns NULL, which arrives as DBNull; its text does not
            // parse, so TryParse leaves c at 0 and cost becomes 0.
            string x = cn.cmd1.ExecuteScalar().ToString();
            double c = 0;
            double.TryParse(x, out c);
            // Example: a summed c of 50 and a coefficient of 2.5 give a cost of 125.00.
            cost = Math.Round(c * cefficient, 2);
            return items;
        }

        /// <summary>
        /// Computes the same coefficient as GetCalced_Componund but returns only scaled component
        /// names, quantities and units in a DataSet, with no branch prices or cost.
        /// </summary>
        public DataSet GetCalced_ComponundCompontents(int compoundid, double rq, int runitid)
        {
            cn.cmd1.Parameters.Clear();
            compound cd = new compound();
            string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());
            }
            cn.rd.Close();


            double cefficient = 0;
            if (cd.unitid == runitid)
            {
                cefficient = rq / cd.quantity;
            }
            else
            {
                units u = new units();
                cefficient = rq * u.GetUnitQ(runitid) / (cd.quantity * u.GetUnitQ(cd.unitid));
            }
            // A 0/0 ratio, such as a request of 0 against a stored quantity of 0, gives NaN.
            // Setting it to 0 makes every returned quantity round to 0 and keeps the text "NaN"
            // out of the SQL.
            if (double.IsNaN(cefficient)) cefficient = 0;

            cn.cmd1.Parameters.Clear();
            sql = "SELECT  items.itemname,round( compounditems.quantity *" + cefficient.ToString(CultureInfo.InvariantCulture) + ",3) as quantity, units.unitname,compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            sql += " WHERE compounditems.compoundid =" + compoundid;
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            // Fill puts the rows into one table with the adapter's default table name; callers
            // read it from the returned set.
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Returns the highest Processno recorded for the current station, or 0 when the station
        /// has none, because NULL does not parse. AddIndustry_Process calls it right after its
        /// insert to learn the new number.
        /// </summary>
        public int MaxProcessNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(Processno) from  taswya where stationid=@stationid";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            sql = cn.cmd1.ExecuteScalar().ToString();
            int id = 0;
            int.TryParse(sql, out id);
            return id;
        }
        /// <summary>
        /// Takes the highest Processno across all stations and adds one, so an empty taswya gives
        /// 1. Nothing is reserved, so the number is only a prediction.
        /// </summary>
        public int NewProcessNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(Processno) from  taswya";
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            int id = 0;
            int.TryParse(sql, out id);
            id++;
            return id;
        }
        /// <summary>
        /// Saves a process: a new header when Taswya.Processno is 0, otherwise an update of the
        /// existing one. In both cases exactly two detail rows are written and the process is
        /// printed.
        /// </summary>
        public void Send_Industry_Process(Industry_Process Taswya, int itemcode, int compoundid, double rq, int runitid, double cost, int instockid, int outstockid)
        {
            // cost arrives as a total and is turned into a unit price. Example: 125 for rq 25
            // gives 5, which is stored in both price and netprice.
            cost = cost / rq;
            BillItem bll = new BillItem();
            bll.itemcode = itemcode;
            bll.quantity = rq;
            bll.unitid = runitid;
            bll.price = cost;
            items iss = new items();
            if (Taswya.Processno == 0)
            {
                // Passed by ref so the Processno read back after the insert is in Taswya for the
                // detail rows and the print call below.
                AddIndustry_Process(ref Taswya);
                cn.cmd1.Parameters.Clear();

                string sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                // Incoming row: itemcode enters instockid with inquantity rq and outquantity 0.
                sql += "(" + Taswya.Processno + "," + itemcode + "," + instockid + ",0," + rq.ToString(CultureInfo.InvariantCulture) + "," + runitid + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + ",0)";
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();

                sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                // Outgoing row: compoundid is stored in the itemcode column and leaves outstockid
                // with outquantity rq and inquantity 0. GetIndustryProcess tells the two rows
                // apart by whether inquantity is zero.
                sql += "(" + Taswya.Processno + "," + compoundid + "," + outstockid + "," + rq.ToString(CultureInfo.InvariantCulture) + ",0," + runitid + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + ",0)";
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
                stocks s = new stocks();
                // setnetprice receives the item, quantity, unit and unit price for the branch of
                // the incoming stock; this call is made only on the new-process path.
                iss.setnetprice(bll, s.GetstockBranchID(instockid));
            }
            else
            {
                EditIndustry_Process(Taswya);
                // Existing detail rows are deleted before the two rows are inserted again, so an
                // edit replaces the process lines rather than adding to them.
                Undo_old_Industry_Process_items(Taswya.Processno);
                cn.cmd1.Parameters.Clear();
                string sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno + "," + itemcode + "," + instockid + ",0," + rq.ToString(CultureInfo.InvariantCulture) + "," + runitid + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + ",0)";
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();

                sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno + "," + compoundid + "," + outstockid + "," + rq.ToString(CultureInfo.InvariantCulture) + ",0," + runitid + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + ",0)";
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            // Runs on both paths and reloads the process from the database, so the report shows
            // what was stored, not the arguments.
            print(Taswya.Processno);
        }
        /// <summary>
        /// Inserts the header with processid set to processes.industry and the current employee and
        /// station. It then takes the station's largest Processno as the new row's number, which
        /// assumes no other insert for that station happened in between.
        /// </summary>
        private void AddIndustry_Process(ref Industry_Process Taswya)
        {
            cn.cmd1.Parameters.Clear();

            string sql = "insert into  taswya (processid,edate,notes,empid,stationid)values(@pid,@edate,@notes,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = processes.industry;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Taswya.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Taswya.notes;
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
            Taswya.Processno = MaxProcessNo();
        }
        /// <summary>
        /// Rewrites the header fields and stamps orderdate and ordertime with the current moment;
        /// Processno itself is left unchanged.
        /// </summary>
        private void EditIndustry_Process(Industry_Process Taswya)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update taswya set edate=@edate,notes=@notes,empid=@empid,stationid=@stationid,orderdate=@orderdate,ordertime=@ordertime where Processno=@Processno";
            cn.pa_date();
            cn.pa.Value = Taswya.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Taswya.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = DateTime.Now.Date;
            cn.pa.ParameterName = "@orderdate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Hour and minute are joined without padding, so 9:05 is sent as "9:5".
            cn.pa.Value = DateTime.Now.Hour + ":" + DateTime.Now.Minute;
            cn.pa.ParameterName = "@ordertime";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Taswya.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every taswyaDetail row of the process; Send_Industry_Process uses it before
        /// re-inserting, and DelIndustryProcess after deleting the header.
        /// </summary>
        public void Undo_old_Industry_Process_items(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from taswyaDetail where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        public void DelIndustryProcess(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from taswya where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            Undo_old_Industry_Process_items(Processno);
        }
        /// <summary>
        /// Rebuilds a process from its header and detail rows. The header Read is not checked, so a
        /// Processno with no taswya row fails when its columns are read.
        /// </summary>
        public Industry_Process GetIndustryProcess(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from  taswya where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Industry_Process Taswya = new Industry_Process();
            cn.rd.Read();
            Taswya.Processno = int.Parse(cn.rd["Processno"].ToString());
            Taswya.edate = DateTime.Parse(cn.rd["edate"].ToString());
            Taswya.notes = cn.rd["notes"].ToString();
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
            sql = "SELECT * from taswyaDetail WHERE (Processno = @Processno)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // A row with non-zero inquantity is the incoming item row; any other row is
                // treated as the outgoing compound row.
                double inq = double.Parse(cn.rd["inquantity"].ToString());
                double outq = double.Parse(cn.rd["outquantity"].ToString());
                Taswya.runitid = int.Parse(cn.rd["unitid"].ToString());
                if (inq != 0)
                {
                    Taswya.instockid = int.Parse(cn.rd["stockid"].ToString());
                    Taswya.itemcode = int.Parse(cn.rd["itemcode"].ToString());
                    Taswya.rq = inq;
                }
                else
                {
                    Taswya.compoundid = int.Parse(cn.rd["itemcode"].ToString());
                    Taswya.outstockid = int.Parse(cn.rd["stockid"].ToString());
                    // rq and runitid are overwritten by every row, so the last row read supplies
                    // them; Send_Industry_Process writes the same rq and unit on both rows.
                    Taswya.rq = outq;
                }
                // price holds the unit price, so multiplying by rq restores the total. Example: 5
                // × 25 = 125.00.
                Taswya.cost = Math.Round(double.Parse(cn.rd["price"].ToString()) * Taswya.rq, 2);
            }
            cn.rd.Close();
            return Taswya;
        }
        /// <summary>
        /// Reloads the process, recomputes the coefficient from the stored compound data, and fills
        /// three named tables in one DataSet for the report. The component rows go into
        /// indusrty_items, the header with display names and quantities into industryQ, and the
        /// branch title into title.
        /// </summary>
        public void print(int processno)
        {
            Industry_Process Taswya = GetIndustryProcess(processno);
            cn.cmd1.Parameters.Clear();
            compound cd = new compound();
            string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = Taswya.compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());
            }
            cn.rd.Close();


            units u = new units();
            double cefficient = 0;
            // Uses the same same-unit and converted-unit ratios as GetCalced_Componund, driven by
            // the stored rq and runitid.
            if (cd.unitid == Taswya.runitid)
            {
                cefficient = (Taswya.rq) / cd.quantity;
            }
            else
            {
                cefficient = Taswya.rq * u.GetUnitQ(Taswya.runitid) / (cd.quantity * u.GetUnitQ(cd.unitid));
            }

            cn.cmd1.Parameters.Clear();
            sql = "SELECT units.unitname, items.itemname,round( compounditems.quantity*" + cefficient.ToString(CultureInfo.InvariantCulture) + ",3) as quantity, compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            sql += " WHERE compounditems.compoundid =" + Taswya.compoundid;
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            // The table name must match the report's table name exactly, including its spelling,
            // or SetDataSource below finds no table.
            cn.da.Fill(ds, "indusrty_items");

            CrystalDecisions.CrystalReports.Engine.ReportClass rs = new Sales_Stocks.Reports.stocks.industry_rpt();

            rs.Database.Tables["indusrty_items"].SetDataSource(ds.Tables["indusrty_items"]);
            items i = new items();
            stocks stock = new stocks();

            // Display names are looked up before building the header query so they can be passed
            // as parameters.
            string uname = u.getunit(Taswya.runitid).unitname;
            string itmname = i.GetItemName(Taswya.itemcode);
            string inst = stock.Getstock(Taswya.instockid).stockname;
            string outstk = stock.Getstock(Taswya.outstockid).stockname;
            cn.cmd1.Parameters.Clear();
            // rq and cost are concatenated into the SQL text, while the display names are passed
            // as parameters. The text of rq follows the current culture; cost uses the invariant culture.
            sql = "select *,@uname as uname,'" + Taswya.rq + "' as q,@itmname as itmname,";
            sql += "@inst as inst,@outstk as outstk," + Taswya.cost.ToString(CultureInfo.InvariantCulture) + " as cost from  taswya where Processno=" + processno;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@uname";
            cn.pa.Value = uname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itmname";
            cn.pa.Value = itmname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@inst";
            cn.pa.Value = inst;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@outstk";
            cn.pa.Value = outstk;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            // Filled into the same DataSet under a second table name, so the component rows from
            // the first Fill stay in place.
            cn.da.Fill(ds, "industryQ");


            rs.Database.Tables["industryQ"].SetDataSource(ds.Tables["industryQ"]);
            cn.cmd1.Parameters.Clear();
            barnchs b = new barnchs();

            string title = "";
            // A branch name is shown only when Versions.ProgramVersion.Branchs is above zero;
            // otherwise the title is an empty string.
            if (Versions.ProgramVersion.Branchs > 0)
                title = b.GetBranch(stock.Getstock(Taswya.outstockid).branchid).Branchtname;


            cn.cmd1.Parameters.Clear();
            // A one-row select with no table just carries the title into the DataSet as its own
            // table for the report.
            sql = "select @title as title";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = title;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rs.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            ReportViewerForm p = new ReportViewerForm(rs, false);
            p.Show();
        }
        /// <summary>
        /// Lists industry processes whose detail rows use a stock of branchid, newest Processno
        /// first. When peroid is true the list is limited to edate between str and end, inclusive
        /// as SQL BETWEEN.
        /// </summary>
        public DataSet GetIndustryProcessArchive_Peroid(int branchid, DateTime str, DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            // DISTINCT is needed because the join to taswyadetail yields one row per detail line,
            // which is two per saved process.
            string sql = "SELECT  distinct  taswya.edate,taswya.processno,taswya.processid, processes.process ";
            sql +=" FROM  taswya INNER JOIN processes ON taswya.processid = processes.proessid  ";
            sql += " inner join taswyadetail  on taswyadetail.processno=taswya.processno ";
            sql += " inner join stocks  on taswyadetail.stockid=stocks.stockid ";
            sql += " where (stocks.branchid=" + branchid + ")";
            // The enum value is cast to int and written into the SQL as a number.
            sql+=" and   taswya.processid="+(int)processes.industry;
            if (peroid)
            {
                sql += " and taswya.edate between @d1 and @d2 ";
            }
            sql += " ORDER BY taswya.processno desc";

            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = sql;
            // The date parameters are added only when the period clause is present, matching the
            // placeholders in the text.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.Value = str;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.Value = end;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds);
            return ds;
        }
        public DataSet GetLog(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT taswya.OrderDate, taswya.OrderTime, employees_1.empname, stations.stationname FROM ((taswya INNER JOIN";
            sql += " employees employees_1 ON taswya.EmpID = employees_1.empid) INNER JOIN stations ON taswya.stationid = stations.stationid) WHERE (taswya.Processno = @Processno)";

            sql += " union all SELECT taswyadatalogs.OrderDate, taswyadatalogs.OrderTime, employees.empname, stations.stationname FROM ((taswyadatalogs INNER JOIN ";
            sql += " employees ON taswyadatalogs.EmpID = employees.empid) INNER JOIN stations ON taswyadatalogs.stationid = stations.stationid) WHERE (taswyadatalogs.Processno = @Processno)  ";

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
    }
}
