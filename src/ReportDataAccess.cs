/*
 * Runs parameterized report queries through the single ReportDataCommand held in field m and
 * returns the results either as a filled DataSet or, for the summary query, as one HeaderRecord.
 * Each method builds its SQL text by joining ResourceStrings lookups, clears the command's
 * parameters, binds the integer argument s (plus two dates when requested), sets the command text,
 * and then fills a DataSet or reads a row. Every method rewrites the same command's text and
 * parameters, so calls on one instance must not overlap.
 */
using System;
using System.Linq;
using System.Data;

internal sealed class ReportDataAccess
{
    #region Fields
    /// <summary>
    /// Created once per instance and reused by every method, which is why each method clears
    /// leftover parameters before binding its own.
    /// </summary>
    private ReportDataCommand m = new ReportDataCommand();
    #endregion

    #region Constructors
    public ReportDataAccess()
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// When ch is true, an extra SQL fragment is appended and d1 and d2 are bound as two more
    /// parameters; when ch is false both dates are ignored. For example, ch false binds one
    /// parameter and ch true binds three.
    /// </summary>
    public DataSet FetchFilteredReport(int s, DateTime d1, DateTime d2, bool ch)
    {
        DataSet dt = new DataSet();
        string sql = ResourceStrings.Lookup(507039330);
        sql += ResourceStrings.Lookup(507039414);
        sql += ResourceStrings.Lookup(507039397);
        if (ch)
        { sql += ResourceStrings.Lookup(507039433); }
        sql += ResourceStrings.Lookup(507039002);
        m.cmd.Parameters.Clear();
        m.dap.SelectCommand = m.cmd;
        m.cmd.CommandText = sql;

        m.NewParameter();
        m.prm.ParameterName = ResourceStrings.Lookup(507039058);
        m.prm.Value = s;
        m.cmd.Parameters.Add(m.prm);
        if (ch)
        {
            m.RenewParameter();
            m.prm.ParameterName = ResourceStrings.Lookup(507010019);
            m.prm.Value = d1;
            m.cmd.Parameters.Add(m.prm);

            m.RenewParameter();
            m.prm.ParameterName = ResourceStrings.Lookup(507010025);
            m.prm.Value = d2;
            m.cmd.Parameters.Add(m.prm);
        }

        m.dap.Fill(dt);
        return dt;
    }

    public DataSet FetchReport(int s)
    {
        m.cmd.Parameters.Clear();
        string cm = ResourceStrings.Lookup(507039040);
        cm += ResourceStrings.Lookup(507039205);
        cm += ResourceStrings.Lookup(507038858);
        cm += ResourceStrings.Lookup(507038552);
        m.NewParameter();
        m.prm.ParameterName = ResourceStrings.Lookup(507038675);
        m.prm.Value = s;
        m.cmd.Parameters.Add(m.prm);
        m.cmd.CommandText = cm;
        m.dap.SelectCommand = m.cmd;
        DataSet dt = new DataSet();
        m.dap.Fill(dt);
        return dt;
    }

    /// <summary>
    /// Reads only the first row of the result into a HeaderRecord. Numeric and date columns are
    /// parsed from their string form, so a null or non-numeric value makes int.Parse, double.Parse
    /// or DateTime.Parse throw.
    /// </summary>
    public HeaderRecord ReadSummaryRecord(int s)
    {

        m.cmd.Parameters.Clear();
        string cm = ResourceStrings.Lookup(507038658);

        m.NewParameter();
        m.prm.ParameterName = ResourceStrings.Lookup(507038675);
        m.prm.Value = s;
        m.cmd.Parameters.Add(m.prm);
        m.cmd.CommandText = cm;
        m.read = m.cmd.ExecuteReader();
        HeaderRecord bb = new HeaderRecord();
        try
        {
        m.read.Read();
        bb.CustomerId =  int.Parse(m.read[ResourceStrings.Lookup(506993176)].ToString());
        bb.PaymentMethod = int.Parse(m.read[ResourceStrings.Lookup(507038224)].ToString());
        bb.DiscountValue = int.Parse( m.read[ResourceStrings.Lookup(507038209)].ToString());
        bb.OrderDate = DateTime.Parse(m.read[ResourceStrings.Lookup(507007819)].ToString());
        bb.Comment =  m.read[ResourceStrings.Lookup(506987806)].ToString();
        // PaymentStatus is true only when the column parses to 0; a value of 1 gives false.
        bb.PaymentStatus = int.Parse( m.read[ResourceStrings.Lookup(507038259)].ToString()) == 0;
        bb.InvoiceNumber = m.read[ResourceStrings.Lookup(507007886)].ToString();
        bb.Received = double.Parse( m.read[ResourceStrings.Lookup(507038243)].ToString());
        bb.VatTotal = double.Parse(m.read[ResourceStrings.Lookup(507038289)].ToString());
        bb.GrandTotal = double.Parse(m.read[ResourceStrings.Lookup(507012012)].ToString());
        }
        finally
        {
            // Closing in finally releases the reader even when one of the parses throws.
            m.read.Close();
        }
        return bb;
    }

    /// <summary>
    /// Adds two parameters under different names, and both are bound to the same value s.
    /// </summary>
    public DataSet FetchLinkedReport(int s)
    {
        m.cmd.Parameters.Clear();
        string cm = ResourceStrings.Lookup(507038277);
        cm += ResourceStrings.Lookup(507038408);
        cm += ResourceStrings.Lookup(507038082);
        cm += ResourceStrings.Lookup(507037724);

        m.NewParameter();
        m.prm.ParameterName = ResourceStrings.Lookup(507038675);
        m.prm.Value = s;
        m.cmd.Parameters.Add(m.prm);

        m.NewParameter();
        m.prm.ParameterName = ResourceStrings.Lookup(507037883);
        m.prm.Value = s;
        m.cmd.Parameters.Add(m.prm);



        m.cmd.CommandText = cm;
        m.dap.SelectCommand = m.cmd;
        DataSet dt = new DataSet();
        m.dap.Fill(dt);
        return dt;
    }


    #endregion


}
