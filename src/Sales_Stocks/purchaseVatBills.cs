/*
 * Lists supplier bills that carry VAT within a date range, either as a DataSet with the range's
 * VAT total or as a Crystal report opened in a viewer. Both methods build the same supplier-join
 * query on the shared con instance. Each call clears that instance's command parameters, adds both
 * date parameters, then fills through its adapter.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Data;

namespace Sales_Stocks
{
    class purchaseVatBills
    {
        /// <summary>
        /// Shared connection helper; every query here reuses its cmd1 command, its pa parameter
        /// slot and its da adapter.
        /// </summary>
        con cn = new con();
     
        /// <summary>
        /// Fills the bill rows into the DataSet's default table and returns the rounded VAT sum for
        /// the same range through vatTot.
        /// </summary>
        public DataSet GetVatBills(System.DateTime start, System.DateTime end, out double vatTot)
        {
            cn.cmd1.Parameters.Clear();
            string r = "";

            r = " where edate between @d1 and @d2 ";
            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            // @d2 is the last second of the end day, so an end at 14:00 on some day still covers
            // bills up to 23:59:59 of that day; BETWEEN includes both ends.
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);


           string  comm = "SELECT   suppliers.suppid as agentid,suppliers.suppname as agentname,xx.billno,edate,credit as tot";
                // Only bills with a positive Total_VAT and a matching supplier row are listed.
                comm +=",Total_VAT as vat from suppliersaccounts xx INNER JOIN suppliers ON xx.supplierid = suppliers.suppid and xx.Total_VAT>0";
                comm += r;
            cn.cmd1.CommandText = comm;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);

                 // The total reuses the where clause and both date parameters already on cmd1, but
                 // reads suppliersaccounts without the supplier join or the Total_VAT>0 test.
                 comm = "SELECT sum(Total_VAT) from suppliersaccounts";
            comm += r;
            cn.cmd1.CommandText = comm;
            string x = cn.cmd1.ExecuteScalar().ToString();
            // With no rows in range SUM yields NULL, which reads back as an empty string, so
            // TryParse fails and vatTot stays 0.
            double.TryParse(x, out vatTot);
            vatTot = Math.Round(vatTot, 2);
            return ds;



        } public void Print(  System.DateTime start, System.DateTime end)
        {
            cn.cmd1.Parameters.Clear();
            Sales_Stocks.Reports.Summary_reports.supp_vatBills rpt = new Sales_Stocks.Reports.Summary_reports.supp_vatBills();
            string r = "";

            r = " where edate between @d1 and @d2 ";
            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);

            
            string comm;
            comm = "SELECT   suppliers.suppid as agentid,suppliers.suppname as agentname,xx.billno,edate,credit as tot";
                comm +=",Total_VAT as vat from suppliersaccounts xx INNER JOIN suppliers ON xx.supplierid = suppliers.suppid and xx.Total_VAT>0";
                comm += r;
            cn.cmd1.CommandText = comm;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            // The table name custvatbills must match the report's table so SetDataSource finds it.
            cn.da.Fill(ds, "custvatbills");
            rpt.Database.Tables["custvatbills"].SetDataSource(ds.Tables["custvatbills"]);

      
            string r1 = "فواتير مشتريات القيمة المضافة";
            r1 += " \n ";
            // Dates print as year/month/day without zero padding, e.g. month 3 day 7 gives
            // .../3/7.
            r1 += " فى الفترة من " + start.Year + "/" + start.Month + "/" + start.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;

            // Parameters are cleared because the title query uses none; the heading text sits
            // inside the SQL as a literal.
            cn.cmd1.Parameters.Clear();
            comm = "select '" + r1 + "' as title";
            cn.cmd1.CommandText = comm;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            ReportViewerForm rv = new ReportViewerForm(rpt
             , false
             );
            rv.Show();
        }
    }
}
