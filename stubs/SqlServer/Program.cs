// Stands in for SQL Server: a TDS 7.4 server on 127.0.0.1 that keeps each database in a SQLite
// file. Usage: SqlServer --port 14330 --data DIR [--script db/schema.sql]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433;
            string data = "sqlserver-data";
            string script = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--script": script = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer --port N --data DIR [--script FILE.sql]");
                        return 2;
                }
            }
            SQLitePCL.Batteries_V2.Init();
            bool fresh = !File.Exists(Path.Combine(data, "master.sqlite"));
            var server = new Server(data);
            if (script != null) RunScript(server, script, fresh);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + server.DataDir);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var conn = new TdsConnection(client, server);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>Runs a script batch by batch (split at GO) on master; objects that already exist
        /// from an earlier start are passed over, and the rows it adds go in only into a new data
        /// folder.</summary>
        static void RunScript(Server server, string path, bool fresh)
        {
            using (var session = new Session(server, "master") { SkipRows = !fresh })
            {
                foreach (var batch in TSql.SplitGo(File.ReadAllText(path)))
                {
                    foreach (var o in session.Execute(batch, null))
                    {
                        if (o is ErrorOutcome e && e.Number != 2714 && e.Number != 1801 && !e.Message.Contains("already exists"))
                            Console.Error.WriteLine("script " + path + ": error " + e.Number + ": " + e.Message);
                    }
                }
            }
        }
    }
}
