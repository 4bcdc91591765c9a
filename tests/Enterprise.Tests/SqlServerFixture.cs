using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// the tests share static settings (ConfigLoader.Options, the connection settings)
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the SQL Server stand-in (stubs/SqlServer, built with the solution) on a free loopback
/// port with a fresh data folder and db/schema.sql, and stops it when the tests are done.
/// </summary>
public sealed class SqlServerFixture : IDisposable
{
    public const string Collection = "SQL Server stand-in";

    readonly Process process;
    readonly StringBuilder output = new StringBuilder();

    public int Port { get; }
    public string DataDir { get; }
    /// <summary>The server name as the program's settings take it ("127.0.0.1,port").</summary>
    public string DataSource => "127.0.0.1," + Port;
    /// <summary>The program database that master's sales_stocks row names.</summary>
    public string Database { get; }
    public string ConnectionString => ConnectionStringFor(Database);

    public string ConnectionStringFor(string database) =>
        "Data Source=" + DataSource + ";Initial Catalog=" + database + ";Integrated Security=false;User ID=sa;Password=sa";

    public SqlServerFixture()
    {
        string root = FindRoot();
        string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
        if (!File.Exists(dll))
            dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Release", "net10.0", "SqlServer.dll");
        if (!File.Exists(dll))
            throw new InvalidOperationException("The SQL Server stand-in is not built: " + dll);
        Port = FreePort();
        DataDir = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataDir);

        var start = new ProcessStartInfo("dotnet",
            "\"" + dll + "\" --port " + Port + " --data \"" + DataDir + "\" --script \"" + Path.Combine(root, "db", "schema.sql") + "\"")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = root,
        };
        process = Process.Start(start);
        process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();

        var until = DateTime.UtcNow.AddSeconds(60);
        while (!Listening())
        {
            if (process.HasExited || DateTime.UtcNow > until)
            {
                Dispose();
                lock (output) throw new InvalidOperationException("The SQL Server stand-in did not start: " + output);
            }
            Thread.Sleep(200);
        }

        using (var master = new SqlConnection(ConnectionStringFor("master")))
        {
            master.Open();
            Database = Convert.ToString(new SqlCommand("select db from sales_stocks", master).ExecuteScalar());
        }
    }

    /// <summary>Points the program's options at this server by their custom connection string.</summary>
    public void UseStandIn()
    {
        new ConfigLoader();
        ConfigLoader.Options.ShowHeader = true;
        ConfigLoader.Options.Footer = ConnectionString;
    }

    /// <summary>Runs a statement on the program database.</summary>
    public void Run(string sql)
    {
        using (var connection = new SqlConnection(ConnectionString))
        {
            connection.Open();
            new SqlCommand(sql, connection).ExecuteNonQuery();
        }
    }

    /// <summary>Runs a query on the program database and gives its first value as a number.</summary>
    public int Scalar(string sql)
    {
        using (var connection = new SqlConnection(ConnectionString))
        {
            connection.Open();
            return Convert.ToInt32(new SqlCommand(sql, connection).ExecuteScalar());
        }
    }

    /// <summary>Points the Sales_Stocks code at this server as its connection dialog leaves it.</summary>
    public void UseSalesStocks()
    {
        new Sales_Stocks.Versions();
        Sales_Stocks.ConnectionForm.FinalServerName = DataSource;
        Sales_Stocks.ConnectionForm.DatabaseName = Database;
    }

    bool Listening()
    {
        try
        {
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, Port);
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    static string FindRoot()
    {
        // the runner may shadow-copy the assembly, so its code base is tried before its location
        var starts = new[]
        {
            new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath,
            AppDomain.CurrentDomain.BaseDirectory,
            typeof(SqlServerFixture).Assembly.Location,
            Directory.GetCurrentDirectory(),
        };
        foreach (var start in starts)
        {
            var dir = new DirectoryInfo(start);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Enterprise.sln")))
                dir = dir.Parent;
            if (dir != null)
                return dir.FullName;
        }
        throw new InvalidOperationException("Enterprise.sln not found above the test assembly.");
    }

    public void Dispose()
    {
        SqlConnection.ClearAllPools();
        try
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(10000);
            }
        }
        catch (InvalidOperationException)
        {
        }
        process.Dispose();
        try
        {
            Directory.Delete(DataDir, true);
        }
        catch (IOException)
        {
        }
    }
}

[CollectionDefinition(SqlServerFixture.Collection)]
public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
{
}
