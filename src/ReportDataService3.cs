/*
 * Saves, loads, archives and reports on header records through one shared ReportDataCommand. Every
 * method reuses the same Command, Parameter and Reader, so each one clears the parameter list
 * before building its own, and a reader is closed before the command runs again. SaveEntry inserts
 * a record when its Number is 0, otherwise updates it, then prints a slip or opens a Crystal
 * report. Inserting draws the next sequence number, stores the row, reads back its id and lets
 * RegisterNumber swap the number for a fresh one while the check statement finds rows. Numeric
 * results are parsed leniently, so unreadable values become 0.
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

sealed class ReportDataService3
{
    /// <summary>
    /// One command object serves every method in this class, so a method's parameters survive only
    /// until the next method clears them. Nested calls such as NextSequence inside RegisterNumber
    /// wipe the caller's parameters.
    /// </summary>
    ReportDataCommand data = new ReportDataCommand();

    /// <summary>
    /// Counts the extra attempts made by LookupWithRetry. It is set back to 0 on return so that the
    /// next lookup starts with its full allowance.
    /// </summary>
    int retryCount = 0;

    public ReportDataService3() { }

    /// <summary>
    /// Obtenir le numero suivant
    /// </summary>
    public int NextSequence()
    {
        data.Command.Parameters.Clear();

        var query = ResourceStrings.Lookup(507291196);
        data.Command.CommandText = query;

        // The scalar is turned into text before parsing. A DBNull result becomes an empty string,
        // TryParse leaves number at 0, and the first sequence number is 1; a stored 41 yields 42.
        query = data.Command.ExecuteScalar().ToString();

        int number = 0;
        int.TryParse(query, out number);

        number++;  // incemente la derniere valeur pour obtenir le numero suivant 

        return number;
    }

    /// <summary>
    /// Reads back the id produced by the preceding insert, filtered by
    /// EntryRepository.GetCurrentId(), which is the same value InsertEntry binds. A result that
    /// does not parse as an integer gives 0.
    /// </summary>
    int GetLastId()
    {
        data.Command.Parameters.Clear();
        var query = ResourceStrings.Lookup(507076279);
        data.Command.CommandText = query;

        data.CreateIntParameter();

        data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        data.Parameter.Value = EntryRepository.GetCurrentId();

        data.Command.Parameters.Add(data.Parameter);

        query = data.Command.ExecuteScalar().ToString();

        int id = 0;
        int.TryParse(query, out id);

        return id;
    }

    /// <summary>
    /// Runs a check statement for the pair (number, id). If it returns any row, a new number is
    /// taken from NextSequence, a second statement runs with that number and id, and the method
    /// recurses to check the new pair. The number returned is the first one whose check found no
    /// rows. For example, 42 found gives 43, and if 43 is not found, 43 is returned.
    /// </summary>
    int RegisterNumber(int id, int number)
    {
        data.Command.Parameters.Clear();
        var query = ResourceStrings.Lookup(507291206);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = number;

        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        data.Parameter.Value = id;

        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;

        data.Reader = data.Command.ExecuteReader();
        // Read advances to the first row, and HasRows records whether the result had any rows. The
        // reader is closed before the shared command runs another statement.
        data.Reader.Read();

        bool exists = data.Reader.HasRows;

        data.Reader.Close();

        if (exists)
        {
            data.Command.Parameters.Clear();
            query = ResourceStrings.Lookup(507291326);

            // NextSequence clears the shared parameters itself. That is why both parameters below
            // are added only after it returns.
            number = NextSequence();

            data.CreateIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
            data.Parameter.Value = number;

            data.Command.Parameters.Add(data.Parameter);

            data.CreateIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
            data.Parameter.Value = id;

            data.Command.Parameters.Add(data.Parameter);

            data.Command.CommandText = query;

            data.Command.ExecuteNonQuery();

            return RegisterNumber(id, number);
        }
        else return number;
    }

    /// <summary>
    /// A Number of 0 marks a new record. InsertEntry or UpdateEntry fill in Number and OrderId on
    /// entry, and the slip or report below uses those values.
    /// </summary>
    public void SaveEntry(HeaderRecord entry)
    {

        if (entry.Number == 0)
        {
            InsertEntry(ref entry);
        }
        else
        {
            UpdateEntry(ref entry);

        }


        // Level2 equal to 4 prints a slip instead of showing the report. Payment mode 13 takes
        // CreditAmount as the amount and any other mode takes CashAmount, the same split LoadEntry
        // and ShowReport apply.
        if (AppState.Settings.Level2 == 4)
        {
            BookingSaver saver = new BookingSaver();

            if (entry.PaymentMode == 13) entry.Amount = entry.CreditAmount;
            else entry.Amount = entry.CashAmount;

            saver.PrintSlip(entry);
        }
        else
        {
            ShowReport(entry);
        }
    }

    /// <summary>
    /// Reads the first column of the first row for the given number. No row, or text that does not
    /// parse, gives 0.
    /// </summary>
    public int LookupWithRetry(int id)
    {
        data.Command.Parameters.Clear();

        data.Command.CommandText = ResourceStrings.Lookup(507291390);


        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = id;

        data.Command.Parameters.Add(data.Parameter);

        data.Reader = data.Command.ExecuteReader();

        string text = string.Empty;

        if (data.Reader.Read())
        {
            text = data.Reader[0].ToString();
        }

        data.Reader.Close();

        int result = 0;
        int.TryParse(text, out result);

        // A 0 result waits 200 ms and tries again, at most twice. Trace: retryCount 0 retries at
        // 1, then 1 retries at 2, and 2 stops, so there are three queries and up to 400 ms of
        // sleep. A stored value that really is 0 also goes through all the retries.
        if (result == 0 && retryCount < 2)
        {
            System.Threading.Thread.Sleep(200);
            retryCount++; // n'excede pas 2 fois
            result = LookupWithRetry(id);
        }

        retryCount = 0;
        return result;

    }

    /// <summary>
    /// Returns one entry per row read from the chosen column, preceded by a fixed first entry from
    /// ResourceStrings. Three rows therefore give an array of length 4. The array grows by one on
    /// every row.
    /// </summary>
    public string[] ListDistinctValues(int clientId)
    {
        // ShowWebsite switches which column the query groups on and reads back.
        var column = ResourceStrings.Lookup(507011992);
        if (ConfigLoader.Options.ShowWebsite) column = ResourceStrings.Lookup(506987825);

        data.Command.Parameters.Clear();

        // The column name is spliced into the query text several times, while clientId is bound as
        // a parameter. The same column name is used to read the values back.
        var query = ResourceStrings.Lookup(507248523) + column + ResourceStrings.Lookup(507248606);
        query = query + ResourceStrings.Lookup(507248153) + column + ResourceStrings.Lookup(507248188);
        query = query + ResourceStrings.Lookup(507245038) + column + ResourceStrings.Lookup(507244695);
        query += ResourceStrings.Lookup(507290934);
        query += ResourceStrings.Lookup(507291002);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        data.Parameter.Value = clientId;

        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;

        data.Reader = data.Command.ExecuteReader();

        string[] values = new string[1];

        values[0] = ResourceStrings.Lookup(507010920);

        while (data.Reader.Read())
        {
            Array.Resize(ref values, values.Length + 1);
            values[values.Length - 1] = data.Reader[column].ToString();
        }

        data.Reader.Close();

        return values;
    }

    /// <summary>
    /// Has two branches. When referenceId is 0, it returns the non-negative difference between the
    /// negated net balance and a queried amount. Otherwise it returns the queried amount itself,
    /// rounded to two decimals.
    /// </summary>
    public double CalculateBalance(int id, int referenceId, int[] others)
    {
        var column = ResourceStrings.Lookup(507011992);
        if (ConfigLoader.Options.ShowWebsite) column = ResourceStrings.Lookup(506987825);

        data.Command.Parameters.Clear();

        if (referenceId == 0)
        {
            var query = ResourceStrings.Lookup(507291038);
            query = query + ResourceStrings.Lookup(507248153) + column + ResourceStrings.Lookup(507248188);
            query = query + ResourceStrings.Lookup(507245038) + column + ResourceStrings.Lookup(507244695);
            // In this branch id is concatenated into the SQL text rather than bound. The branch
            // adds no parameters at all.
            query = query + ResourceStrings.Lookup(507291111) + id;
            query += ResourceStrings.Lookup(507290659);

            data.Command.CommandText = query;

            data.Reader = data.Command.ExecuteReader();

            double balance = 0;

            query = ResourceStrings.Lookup(507010920);
            if (data.Reader.Read())
                query = data.Reader[0].ToString();

            data.Reader.Close();

            // If no row was read, or the text does not parse, balance stays 0.
            double.TryParse(query, out balance);

            TotalsCalculator calculator = new TotalsCalculator();
            // Example: a net balance of -150.456 and a queried 50 give 150.456 - 50 = 100.456,
            // rounded to 100.46. Any result at or below zero is returned as 0.
            double total = calculator.GetNetBalance(id, new int[0]) * -1;
            balance = total - balance;

            if (balance > 0) return Math.Round(balance, 2);
            else return 0;
        }
        else
        {
            var query = ResourceStrings.Lookup(507290691);
            query = query + ResourceStrings.Lookup(507248153) + column + ResourceStrings.Lookup(507248188);
            query += ResourceStrings.Lookup(507290804);

            // manage only the 1st element of the array
            if (others.Length > 0)
                query = query + ResourceStrings.Lookup(507014152) + others[0];

            query = query + ResourceStrings.Lookup(507290392) + column + ResourceStrings.Lookup(507244695);
            query = query + ResourceStrings.Lookup(507290404) + column + ResourceStrings.Lookup(507290516);
            query += ResourceStrings.Lookup(507290500);

            data.CreateIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
            data.Parameter.Value = id;

            data.Command.Parameters.Add(data.Parameter);

            data.CreateIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
            data.Parameter.Value = referenceId;

            data.Command.Parameters.Add(data.Parameter);

            data.Command.CommandText = query;

            data.Reader = data.Command.ExecuteReader();

            double balance = 0;

            query = ResourceStrings.Lookup(507010920);
            // This branch reads a named column rather than column 0. A missing row leaves the
            // fallback text, which goes through the same TryParse.
            if (data.Reader.Read())
                query = data.Reader[ResourceStrings.Lookup(507012093)].ToString();

            data.Reader.Close();

            double.TryParse(query, out balance);

            balance = Math.Round(balance, 2);
            return balance;
        }
    }

    /// <summary>
    /// NextSequence runs right after the clear and before any parameter is added, because it clears
    /// the shared parameter list itself. OrderDate is bound with its time stripped, and CustomerId
    /// is bound under two parameter names.
    /// </summary>
    void InsertEntry(ref HeaderRecord entry)
    {
        data.Command.Parameters.Clear();

        var query = ResourceStrings.Lookup(507290550);

        entry.Number = NextSequence();

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507039058);
        data.Parameter.Value = entry.CustomerId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = entry.Number;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507076029);
        data.Parameter.Value = entry.PaymentMode;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateDateParameter();
        data.Parameter.Value = entry.OrderDate.Date;  // format date no time
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507290268);
        data.Parameter.Value = entry.ReferenceId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateAmountParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
        data.Parameter.Value = entry.CreditAmount;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateAmountParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        data.Parameter.Value = entry.CashAmount;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.Value = entry.CustomerId;
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        data.Command.Parameters.Add(data.Parameter);

        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        data.Parameter.Value = entry.Comment;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        data.Parameter.Value = entry.CurrencyId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        data.Parameter.Value = ItemGateway.GetMode();
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        data.Parameter.Value = EntryRepository.GetCurrentId();
        data.Command.Parameters.Add(data.Parameter);


        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();

        // The new row's id is read back before RegisterNumber runs, because RegisterNumber checks
        // and updates by that id.
        entry.OrderId = GetLastId();

        // RegisterNumber may return a different number than the one inserted. Number is replaced
        // so the slip or report shows the value it settled on.
        entry.Number = RegisterNumber(entry.OrderId, entry.Number);
    }

    /// <summary>
    /// Updates the record found by its Number, then resolves its OrderId with LookupWithRetry. That
    /// lookup can sleep up to 400 ms if it keeps reading 0. A second statement then runs with
    /// OrderId, the current mode and EntryRepository.GetCurrentId().
    /// </summary>
    void UpdateEntry(ref HeaderRecord entry)
    {
        data.Command.Parameters.Clear();

        var query = ResourceStrings.Lookup(507290251);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507039058);
        data.Parameter.Value = entry.CustomerId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateDateParameter();
        data.Parameter.Value = entry.OrderDate.Date;
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507290268);
        data.Parameter.Value = entry.ReferenceId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateAmountParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
        data.Parameter.Value = entry.CreditAmount;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateAmountParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        data.Parameter.Value = entry.CashAmount;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        data.Parameter.Value = entry.CurrencyId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.Value = entry.CustomerId;
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        data.Command.Parameters.Add(data.Parameter);

        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        data.Parameter.Value = entry.Comment;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = entry.Number;
        data.Command.Parameters.Add(data.Parameter);


        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();

        entry.OrderId = LookupWithRetry(entry.Number);

        data.Command.Parameters.Clear();

        query = ResourceStrings.Lookup(507075429);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        data.Parameter.Value = entry.OrderId;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        data.Parameter.Value = ItemGateway.GetMode();
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        data.Parameter.Value = EntryRepository.GetCurrentId();
        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();

    }

    /// <summary>
    /// Looks up the id for the number before any statement runs, so the id-keyed statements use the
    /// value from before the number-keyed statement. The third statement binds 0 for the id
    /// parameter and a text made of the number followed by a fixed suffix.
    /// </summary>
    public void ArchiveEntry(int number)
    {
        int id = LookupWithRetry(number);

        data.Command.Parameters.Clear();

        var query = ResourceStrings.Lookup(507289925);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = number;
        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();

        data.Command.Parameters.Clear();

        query = ResourceStrings.Lookup(507075105);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();

        data.Command.Parameters.Clear();

        query = ResourceStrings.Lookup(507075193);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        data.Parameter.Value = 0;
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        data.Parameter.Value = ItemGateway.GetMode();
        data.Command.Parameters.Add(data.Parameter);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        data.Parameter.Value = EntryRepository.GetCurrentId();
        data.Command.Parameters.Add(data.Parameter);

        data.CreateStringParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
        data.Parameter.Value = number.ToString() + ResourceStrings.Lookup(507290002);
        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;
        data.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads one record by number. With no row, or a column that does not parse, the exception
    /// propagates, but the finally block still closes the shared reader.
    /// </summary>
    public HeaderRecord LoadEntry(int number)
    {
        data.Command.Parameters.Clear();

        var query = ResourceStrings.Lookup(507290047);

        data.CreateIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507291279);
        data.Parameter.Value = number;

        data.Command.Parameters.Add(data.Parameter);

        data.Command.CommandText = query;

        data.Reader = data.Command.ExecuteReader();

        HeaderRecord entry;
        entry = new HeaderRecord();

        try
        {

        data.Reader.Read();

        entry.OrderId = int.Parse(data.Reader[ResourceStrings.Lookup(506993176)].ToString());
        entry.OrderDate = System.DateTime.Parse(data.Reader[ResourceStrings.Lookup(507007819)].ToString());

        entry.Number = int.Parse(data.Reader[ResourceStrings.Lookup(506987903)].ToString());
        entry.ReferenceId = int.Parse(data.Reader[ResourceStrings.Lookup(507290061)].ToString());
        entry.CustomerId = int.Parse(data.Reader[ResourceStrings.Lookup(507038224)].ToString());
        entry.CustomerId = int.Parse(data.Reader[ResourceStrings.Lookup(507038209)].ToString());
        entry.CurrencyId = int.Parse(data.Reader[ResourceStrings.Lookup(507007030)].ToString());

        entry.PaymentMode = int.Parse(data.Reader[ResourceStrings.Lookup(507106680)].ToString());

        entry.Comment = data.Reader[ResourceStrings.Lookup(507007886)].ToString();

        // The amount column is chosen by the same rule as elsewhere: payment mode 13 reads one
        // column and every other mode reads the other.
        if (entry.PaymentMode == 13)
        {
            entry.Amount = double.Parse(data.Reader[ResourceStrings.Lookup(506987910)].ToString());
        }
        else
        {
            entry.Amount = double.Parse(data.Reader[ResourceStrings.Lookup(507012012)].ToString());
        }


        }
        finally
        {
            data.Reader.Close();
        }

        // CreditAmount and CashAmount come from TotalsCalculator through out parameters, not from
        // the row just read.
        TotalsCalculator calculator = new TotalsCalculator();
        calculator.CalculateBalance(entry.CustomerId, entry.OrderId, out entry.CreditAmount, out entry.CashAmount);

        return entry;
    }

    /// <summary>
    /// Payment mode 13 picks the amount column, matching SaveEntry and LoadEntry.
    /// </summary>
    public void ShowReport(HeaderRecord entry)
    {
        string column = string.Empty;
        if (entry.PaymentMode == 13)
        {
            column = ResourceStrings.Lookup(506987910);
        }
        else
        {
            column = ResourceStrings.Lookup(507012012);
        }

        var reference = string.Empty;
        // With a reference, CreditAmount is set to 0 and CashAmount comes from CalculateBalance's
        // reference branch, with OrderId as the only element of others. Without one,
        // TotalsCalculator fills both amounts and a fixed text stands in for the reference.
        if (entry.ReferenceId > 0)
        {
            entry.CreditAmount = 0;
            entry.CashAmount = CalculateBalance(entry.CustomerId, entry.ReferenceId, new int[] { entry.OrderId });
            reference = entry.ReferenceId.ToString();
        }
        else
        {
            TotalsCalculator calculator = new TotalsCalculator();
            calculator.CalculateBalance(entry.CustomerId, entry.OrderId, out entry.CreditAmount, out entry.CashAmount);
            reference = ResourceStrings.Lookup(507047423);
        }

        data.Command.Parameters.Clear();

        // The amounts are written into the SQL as literals using the invariant culture, so the
        // decimal separator is a dot in every locale: 12.5 stays "12.5" rather than "12,5".
        string query = ResourceStrings.Lookup(507045167)
            + entry.CreditAmount.ToString(CultureInfo.InvariantCulture)
            + ResourceStrings.Lookup(507046767)
            + entry.CashAmount.ToString(CultureInfo.InvariantCulture)
            + ResourceStrings.Lookup(507290107);

        // The extra reference clause is added only when ShowWebsite is on and the entry has a
        // reference.
        if (ConfigLoader.Options.ShowWebsite && entry.ReferenceId > 0)
            query = query + ResourceStrings.Lookup(507289605) + entry.ReferenceId + ResourceStrings.Lookup(507000367);

        query += ResourceStrings.Lookup(507289667);
        query = query + ResourceStrings.Lookup(507289754) + column + ResourceStrings.Lookup(507289767);
        query = query + ResourceStrings.Lookup(507293499) + reference + ResourceStrings.Lookup(507293590);
        query = query + ResourceStrings.Lookup(507068805) + entry.OrderId + ResourceStrings.Lookup(507000367);

        ReportClass report;
        // Level2 equal to 2 selects PrimaryReportDocument2, and any other level selects
        // SiteReportDocument. SaveEntry never reaches this method when Level2 is 4.
        if (AppState.Settings.Level2 == 2)
        {
            report = new PrimaryReportDocument2();
        }
        else
        {
            report = new SiteReportDocument();
        }

        DataSet dataSet = new DataSet();

        data.Command.CommandText = query;
        data.Adapter.SelectCommand = data.Command;

        // The DataSet table is filled and then looked up under the same ResourceStrings key. The
        // report table is bound to that key as well, so all three names must match.
        data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507274481));
        report.Database.Tables[ResourceStrings.Lookup(507274481)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507274481)]);

        // The viewer opens without blocking, so this method returns as soon as the window is
        // shown.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }



}
