/*
 * Fills a label table with one entry per printed label, a given number of labels per row, and then
 * shows a report that prints them. PrintBarcode first empties the table. It then writes labels row
 * by row, inserting a new row for the first column and updating the newest row for the other
 * columns. It picks a report layout from the paper type and from whether expiry dates are printed,
 * binds the table to that report and opens a viewer. ShowExpiryBarcodeReport shows whatever the
 * table already holds in one fixed expiry layout.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sales_Stocks
{
    class Print_Barcodes
    {
        /// <summary>
        /// PrintBarcode and AddParameter share this instance and work on the same command and
        /// parameter list.
        /// </summary>
        con cn=new con();
        /// <summary>
        /// Each item gives as many labels as its quantity, and a quantity of zero or less gives
        /// none. j is the column for the next label. With columns 3 and items A and B of quantity 2
        /// each, row one holds A, A, B and row two holds B in column 1.
        /// </summary>
        public void PrintBarcode(int columns, int papertype, bool printexpire, params SaleBill_Item[] ps)
        {
            string ss;
            // Old labels are deleted first so the report shows only this batch.
            ss = "delete from bar";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            string D = "";
            int j = 1;
            foreach (SaleBill_Item p in ps)
            {
                for (int i = 1; i <= p.quantity; i++)
                {
                    cn.cmd1.Parameters.Clear();
                    // The first column starts a new row; the other columns fill slots in the row
                    // with the highest auto value, which is the row just inserted.
                    if (j == 1)
                    {
                        D = "insert into bar ";
                        
                    D += "(sanf" + j + ",price"+j+",barcode" + j + ",co" + j + ",expire" + j + ") Values (@sanf,@price,@barcode,@co,@expire)";
                    }
                    else
                    {
                        D = "update bar ";
                        D += "set sanf" + j + "=@sanf,price" + j + "=@price" +
                            ",barcode" + j + "=@barcode,co" + j + "=@co,expire" + j + "=@expire";
                        // This lookup runs on the same command before the label parameters are
                        // added and before its text is set to the update.
                        cn.cmd1.CommandText = "select max(auto) from bar";
                        D += " where auto=" +cn.cmd1.ExecuteScalar().ToString();
                    }
                    AddParameter("@sanf", "" + p.item);
                    AddParameter("@price", p.price);
                    // The stock value is stored between asterisks.
                    AddParameter("@barcode", "*" + p.stock + "*");
                    AddParameter("@co", p.Edited.ToString());
                    AddParameter("@expire", "" + p.expiredate);
                    cn.cmd1.CommandText = D;
                    
                    cn.cmd1.ExecuteNonQuery();
                    j++;
                    // After the last column the next label starts a new row; with columns set to
                    // 1, every label gets its own row.
                    if (j == columns + 1)
                        j = 1;
                }
            }
            cn.cmd1.Parameters.Clear();
                CrystalDecisions.CrystalReports.Engine.ReportClass docfile;
                // The expiry layouts are used only when both the program setting and printexpire
                // are true.
                if (Versions.ProgramVersion.Expire_date & printexpire) 
                {

                    // Paper types 1 to 4 each pick a layout; any other value falls through to the
                    // last one.
                    if (papertype == 1)// 1.44*1.44
                        docfile = new barcode.expire144_barcodes();
                    else  if (papertype == 2) //5*2.4
                        docfile = new barcode.expire_5_24_barcodes();
                    else
                        if (papertype == 3)
                        docfile = new barcode.expire_6_17_barcodes();// 6*1.7
                 
                    else if  (papertype == 4)// 5*1.3
                    docfile = new barcode.expire_5_13_barcodes();
                else
                    docfile = new barcode.expire_6_12_barcodes();}
                else
                {

                    if (papertype == 1)// 1.44*1.44
                        docfile = new barcode.bar144_print();
                    else if (papertype == 2) //5*2.4
                        docfile = new barcode.bar_5_24_print();
                    else
                        if (papertype == 3)
                            docfile = new barcode.bar_6_17_print();// 6*1.7
                    else if (papertype == 4)// 5*1.3
                        docfile = new barcode.ba_5_13_print();
                    else
                        docfile = new barcode.bar_6_12_print();
                }
                DataSet ds = new DataSet();
                string MyStatementString;
                MyStatementString = "SELECT * from bar ";
                cn.cmd1.CommandText = MyStatementString;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ds, "bar");
                // The report's bar table takes its rows from the DataSet just filled.
                docfile.Database.Tables["bar"].SetDataSource(ds.Tables["bar"]);
                ReportViewerForm r = new ReportViewerForm(docfile, false);
                r.Show();
        }

        /// <summary>
        /// Adds a named parameter to the shared command; a null value is sent as DBNull, so the
        /// column is stored as NULL.
        /// </summary>
        void AddParameter(string name, object value)
        {
            var prm = cn.cmd1.CreateParameter();
            prm.ParameterName = name;
            prm.Value = value ?? DBNull.Value;
            cn.cmd1.Parameters.Add(prm);
        }




        /// <summary>
        /// Uses its own helper instance and shows the current bar table in the 5 by 1.3 expiry
        /// layout without rebuilding the table. It prints nothing new unless PrintBarcode has
        /// filled the table before.
        /// </summary>
        public static void ShowExpiryBarcodeReport()
        {
            con cn = new con();
            CrystalDecisions.CrystalReports.Engine.ReportClass docfile;
            docfile = new barcode.expire_5_13_barcodes();
            DataSet ds = new DataSet();
            string MyStatementString;
            MyStatementString = "SELECT * from bar ";
            cn.cmd1.CommandText = MyStatementString;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "bar");
            docfile.Database.Tables["bar"].SetDataSource(ds.Tables["bar"]);
            ReportViewerForm r = new ReportViewerForm(docfile, false);
            r.Show();
        }
    }
}
