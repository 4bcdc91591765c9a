// Stands in for SQL Server: the databases (one SQLite file each in the data folder) and a
// session that runs T-SQL batches on them and hands back result sets, row counts and errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    /// <summary>An error as SQL Server reports it (number and message).</summary>
    public class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    public enum ColType { Int, BigInt, Bit, Float, Decimal, Money, DateTime, NVarChar, VarBinary }

    public sealed class Column
    {
        public string Name;
        public ColType Type;
        public byte Precision = 18, Scale;
        public bool Max;
    }

    public abstract class Outcome { }

    public sealed class ResultSet : Outcome
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
    }

    public sealed class RowCount : Outcome
    {
        public ushort Command;   // 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
        public long Count;
        public bool HasCount;
    }

    public sealed class DatabaseChanged : Outcome
    {
        public string Old, New;
    }

    public sealed class ErrorOutcome : Outcome
    {
        public int Number;
        public string Message;
    }

    public sealed class Server
    {
        public readonly string DataDir;
        readonly object gate = new object();

        public Server(string dataDir)
        {
            DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(DataDir);
            if (!Exists("master")) Create("master");
        }

        /// <summary>The database's file; names are matched without regard to case, as SQL Server does.</summary>
        public string FileOf(string db)
        {
            foreach (var f in Directory.GetFiles(DataDir, "*.sqlite"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase)) return f;
            return Path.Combine(DataDir, db + ".sqlite");
        }

        public bool Exists(string db) => File.Exists(FileOf(db));

        public void Create(string db)
        {
            lock (gate)
            {
                if (Exists(db)) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
                using (var c = new SqliteConnection("Data Source=" + FileOf(db) + ";Pooling=False"))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "PRAGMA journal_mode=WAL";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }

    public sealed class Session : IDisposable
    {
        readonly Server server;
        readonly Dictionary<string, SqliteConnection> open = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        public string Database;
        public bool SkipRows;   // set while a start script runs on a folder that has its rows already
        Dictionary<string, object> parameters;
        Dictionary<string, bool?> textColumns;

        public Session(Server server, string database)
        {
            this.server = server;
            Database = database;
        }

        public void Dispose()
        {
            foreach (var c in open.Values) c.Dispose();
            open.Clear();
        }

        SqliteConnection Conn
        {
            get
            {
                if (!open.TryGetValue(Database, out var c))
                {
                    if (!server.Exists(Database)) throw new SqlError(911, "Database '" + Database + "' does not exist. Make sure that the name is entered correctly.");
                    c = new SqliteConnection("Data Source=" + server.FileOf(Database) + ";Pooling=False");
                    c.Open();
                    Functions.Register(c);
                    // A locked database file is waited on for 15 seconds before the step fails,
                    // whereas SQL Server by default waits on locks without limit.
                    raw.sqlite3_busy_timeout(c.Handle, 15000);
                    open[Database] = c;
                }
                return c;
            }
        }

        /// <summary>Runs one batch; each statement adds its outcome. Stops at the first error, which
        /// ends the list.</summary>
        public List<Outcome> Execute(string sql, Dictionary<string, object> args)
        {
            var outcomes = new List<Outcome>();
            parameters = args ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The first error ends the whole batch here, while SQL Server goes on after
            // statement-level errors such as 2627 or 515.
            try
            {
                var statements = TSql.Split(TSql.Tokenize(sql));
                foreach (var st in statements)
                    Statement(st, outcomes);
            }
            catch (SqlError e)
            {
                outcomes.Add(new ErrorOutcome { Number = e.Number, Message = e.Message });
            }
            catch (Exception e)
            {
                // Any other failure comes back as 50000, the number SQL Server gives messages
                // raised with RAISERROR and text.
                outcomes.Add(new ErrorOutcome { Number = 50000, Message = e.Message });
            }
            return outcomes;
        }

        bool? IsTextName(string name)
        {
            if (name.StartsWith("@"))
            {
                if (parameters.TryGetValue(name, out var v)) return v is string;
                return null;
            }
            if (textColumns == null)
            {
                textColumns = new Dictionary<string, bool?>(StringComparer.OrdinalIgnoreCase);
                var tables = new List<string>();
                Query("SELECT name FROM sqlite_master WHERE type IN ('table','view')", r => tables.Add(r.GetString(0)));
                foreach (var tb in tables)
                {
                    Query("SELECT name, type FROM pragma_table_info('" + tb.Replace("'", "''") + "')", r =>
                    {
                        string col = r.GetString(0);
                        string type = r.IsDBNull(1) ? "" : r.GetString(1).ToLowerInvariant();
                        bool text = (type.Contains("char") || type.Contains("text") || type.StartsWith("sysname") || type.StartsWith("xml") || type.StartsWith("uniqueidentifier"))
                            && !(type.StartsWith("date") || type.StartsWith("time") || type.StartsWith("smalldatetime"));
                        if (textColumns.TryGetValue(col, out var had) && had != text) textColumns[col] = null;
                        else textColumns[col] = text;
                    });
                }
            }
            return textColumns.TryGetValue(name, out var t) ? t : null;
        }

        void Query(string sql, Action<SqliteDataReader> each)
        {
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) each(r);
            }
        }

        void Statement(List<Tok> st, List<Outcome> outcomes)
        {
            var f = st[0];
            if (f.Is("USE"))
            {
                if (st.Count < 2) throw new SqlError(102, "Incorrect syntax near 'USE'.");
                string db = st[1].Text;
                if (!server.Exists(db)) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                string old = Database;
                Database = db;
                textColumns = null;
                outcomes.Add(new DatabaseChanged { Old = old, New = db });
                return;
            }
            if (f.Is("CREATE") && st.Count >= 3 && st[1].Is("DATABASE"))
            {
                server.Create(st[2].Text);
                outcomes.Add(new RowCount { Command = 0xC6 });
                return;
            }
            if (f.Is("CREATE"))
            {
                textColumns = null;
                Run(Ddl(st), outcomes, 0xC6);
                return;
            }
            if (f.Is("SELECT") || f.Is("INSERT") || f.Is("UPDATE") || f.Is("DELETE"))
            {
                ushort cmd = (ushort)(f.Is("INSERT") ? 0xC3 : f.Is("DELETE") ? 0xC4 : f.Is("UPDATE") ? 0xC5 : 0xC1);
                // While SkipRows is set, INSERT, UPDATE and DELETE are dropped without any
                // outcome, a switch SQL Server has no counterpart for.
                if (SkipRows && cmd != 0xC1) return;
                if (f.Is("DELETE")) st = FixDeleteFrom(st);
                Run(TSql.Join(TSql.TranslateExpr(st, IsTextName)), outcomes, cmd);
                return;
            }
            throw new SqlError(102, "Incorrect syntax near '" + f.Text + "'. (The SQL Server stand-in does not run " + f.Text.ToUpperInvariant() + " statements.)");
        }

        /// <summary>DELETE x FROM x JOIN ...: SQLite wants DELETE FROM x WHERE rowid IN (...).</summary>
        static List<Tok> FixDeleteFrom(List<Tok> st)
        {
            if (st.Count > 3 && st[1].IsName && !st[1].Is("FROM") && st[2].Is("FROM"))
            {
                // DELETE t FROM t INNER JOIN ... WHERE ... -> DELETE FROM t WHERE rowid IN (SELECT t.rowid FROM ...)
                var target = st[1];
                var rest = st.Skip(3).ToList();
                var table = target;
                int depth = 0;
                for (int i = 0; i < rest.Count; i++)
                {
                    if (rest[i].IsOp("(")) depth++;
                    else if (rest[i].IsOp(")")) depth--;
                    else if (depth == 0 && rest[i].Is("WHERE")) break;
                    else if (depth == 0 && rest[i].IsName && i + 1 < rest.Count && !(i > 0 && rest[i - 1].IsOp(".")) && !rest[i + 1].IsOp(".")
                        && !(rest[i].Is("INNER") || rest[i].Is("LEFT") || rest[i].Is("RIGHT") || rest[i].Is("OUTER") || rest[i].Is("CROSS") || rest[i].Is("AND") || rest[i].Is("OR")))
                    {
                        int a = rest[i + 1].Is("AS") ? i + 2 : i + 1;
                        if (a < rest.Count && rest[a].IsName && rest[a].Text.Equals(target.Text, StringComparison.OrdinalIgnoreCase) && !rest[i].Is("ON") && !rest[i].Is("JOIN"))
                            table = rest[i];
                    }
                }
                var r = new List<Tok> { st[0], new Tok(TokKind.Word, "FROM"), table, new Tok(TokKind.Word, "WHERE"), new Tok(TokKind.Word, "rowid"),
                    new Tok(TokKind.Word, "IN"), new Tok(TokKind.Op, "("), new Tok(TokKind.Word, "SELECT"), target, new Tok(TokKind.Op, "."), new Tok(TokKind.Word, "rowid"), new Tok(TokKind.Word, "FROM") };
                r.AddRange(rest);
                r.Add(new Tok(TokKind.Op, ")"));
                return r;
            }
            return st;
        }

        string Ddl(List<Tok> st)
        {
            if (st.Count > 2 && st[0].Is("CREATE") && st[1].Is("TABLE"))
                return TSql.TranslateCreateTable(st, IsTextName);
            return TSql.Join(TSql.TranslateExpr(st, IsTextName));
        }

        /// <summary>Prepares and runs one translated statement through SQLite.</summary>
        void Run(string sql, List<Outcome> outcomes, ushort command)
        {
            var db = Conn.Handle;
            int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string tail);
            if (rc != raw.SQLITE_OK) throw Translate(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
            using (stmt)
            {
                int np = raw.sqlite3_bind_parameter_count(stmt);
                for (int i = 1; i <= np; i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    if (name == null || !parameters.TryGetValue(name, out var v))
                        throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                    Bind(stmt, i, v);
                }
                int ncol = raw.sqlite3_column_count(stmt);
                var rows = new List<object[]>();
                var kinds = new int[ncol];
                while (true)
                {
                    rc = raw.sqlite3_step(stmt);
                    if (rc == raw.SQLITE_DONE) break;
                    if (rc != raw.SQLITE_ROW) throw Translate(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
                    var row = new object[ncol];
                    for (int c = 0; c < ncol; c++)
                    {
                        int type = raw.sqlite3_column_type(stmt, c);
                        switch (type)
                        {
                            case raw.SQLITE_INTEGER: row[c] = raw.sqlite3_column_int64(stmt, c); break;
                            case raw.SQLITE_FLOAT: row[c] = raw.sqlite3_column_double(stmt, c); break;
                            case raw.SQLITE_TEXT: row[c] = raw.sqlite3_column_text(stmt, c).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[c] = raw.sqlite3_column_blob(stmt, c).ToArray(); break;
                            default: row[c] = null; break;
                        }
                    }
                    rows.Add(row);
                }
                if (ncol > 0)
                {
                    var rs = new ResultSet();
                    for (int c = 0; c < ncol; c++)
                    {
                        string name = raw.sqlite3_column_name(stmt, c).utf8_to_string() ?? "";
                        if (name.Contains("(") || name.Contains("'")) name = "";
                        string decl = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
                        rs.Columns.Add(TypeOf(name, decl, rows, c));
                    }
                    rs.Rows = rows;
                    foreach (var row in rows)
                        for (int c = 0; c < ncol; c++) row[c] = Coerce(rs.Columns[c], row[c]);
                    outcomes.Add(rs);
                    outcomes.Add(new RowCount { Command = 0xC1, Count = rows.Count, HasCount = true });
                }
                else if (command == 0xC3 || command == 0xC4 || command == 0xC5)
                    outcomes.Add(new RowCount { Command = command, Count = raw.sqlite3_changes(db), HasCount = true });
                else
                    outcomes.Add(new RowCount { Command = command });
            }
            if (!string.IsNullOrWhiteSpace(tail)) Run(tail, outcomes, command);
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case DBNull _: raw.sqlite3_bind_null(stmt, i); break;
                case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case int n: raw.sqlite3_bind_int64(stmt, i, n); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                // A decimal goes to SQLite as a double, so only about 15 to 17 significant digits
                // survive, where SQL Server keeps up to 38.
                case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                case DateTime dt: raw.sqlite3_bind_text(stmt, i, dt.ToString(Functions.DateFormat, CultureInfo.InvariantCulture)); break;
                case byte[] bytes: raw.sqlite3_bind_blob(stmt, i, bytes); break;
                default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        static SqlError Translate(string msg, string sql)
        {
            if (msg.StartsWith("no such table: ")) return new SqlError(208, "Invalid object name '" + msg.Substring(15).Replace("main.", "") + "'.");
            if (msg.StartsWith("no such column: ")) return new SqlError(207, "Invalid column name '" + msg.Substring(16) + "'.");
            if (msg.Contains("syntax error") || msg.StartsWith("incomplete input"))
            {
                int q = msg.IndexOf('"');
                string near = q >= 0 ? msg.Substring(q + 1, Math.Max(0, msg.IndexOf('"', q + 1) - q - 1)) : "";
                return new SqlError(102, "Incorrect syntax near '" + near + "'. [" + sql + "]");
            }
            if (msg.StartsWith("UNIQUE constraint failed")) return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + msg.Substring(25) + ").");
            if (msg.StartsWith("NOT NULL constraint failed")) return new SqlError(515, "Cannot insert the value NULL into column '" + msg.Substring(28) + "'; column does not allow nulls. INSERT fails.");
            if (msg.StartsWith("table ") && msg.EndsWith("already exists")) return new SqlError(2714, "There is already an object named '" + msg.Substring(6, msg.Length - 21) + "' in the database.");
            if (msg.StartsWith("no such function: ")) return new SqlError(195, "'" + msg.Substring(18) + "' is not a recognized built-in function name.");
            return new SqlError(50000, msg + " [" + sql + "]");
        }

        static Column TypeOf(string name, string decl, List<object[]> rows, int c)
        {
            var col = new Column { Name = name };
            string d = (decl ?? "").Trim().ToLowerInvariant();
            string first = d.Split(' ', '(')[0];
            int p1 = d.IndexOf('(');
            if (p1 >= 0)
            {
                var args = d.Substring(p1 + 1).Split(')')[0].Split(',');
                if (byte.TryParse(args[0].Trim(), out var prec)) col.Precision = prec;
                if (args.Length > 1 && byte.TryParse(args[1].Trim(), out var sc)) col.Scale = sc;
            }
            switch (first)
            {
                case "int": case "integer": case "smallint": case "tinyint":
                    col.Type = ColType.Int;
                    // Values past the int range turn the column's type to bigint here, where a SQL
                    // Server int column could not hold them.
                    if (rows.Any(r => r[c] is long l && (l > int.MaxValue || l < int.MinValue))) col.Type = ColType.BigInt;
                    break;
                case "bigint": col.Type = ColType.BigInt; break;
                case "bit": case "boolean": col.Type = ColType.Bit; break;
                case "decimal": case "numeric":
                    col.Type = ColType.Decimal;
                    if (p1 < 0) { col.Precision = 18; col.Scale = 0; }
                    if (col.Precision > 38 || col.Precision < 1) col.Precision = 38;
                    if (col.Scale > col.Precision) col.Scale = col.Precision;
                    break;
                case "money": case "smallmoney": col.Type = ColType.Money; break;
                case "float": case "real": case "double": col.Type = ColType.Float; break;
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": col.Type = ColType.DateTime; break;
                case "image": case "varbinary": case "binary": case "blob": case "timestamp": case "rowversion": col.Type = ColType.VarBinary; break;
                case "": col.Type = Infer(rows, c); break;
                default: col.Type = ColType.NVarChar; break;
            }
            if (col.Type == ColType.NVarChar) col.Max = rows.Any(r => r[c] != null && Text(r[c]).Length > 4000);
            if (col.Type == ColType.VarBinary) col.Max = true;
            return col;
        }

        static ColType Infer(List<object[]> rows, int c)
        {
            bool anyInt = false, anyFloat = false, anyText = false, anyBlob = false, big = false, allDates = true;
            foreach (var r in rows)
            {
                var v = r[c];
                if (v == null) continue;
                if (v is long l) { anyInt = true; if (l > int.MaxValue || l < int.MinValue) big = true; }
                else if (v is double) anyFloat = true;
                else if (v is string s) { anyText = true; if (!Functions.LooksLikeDate(s)) allDates = false; }
                else if (v is byte[]) anyBlob = true;
            }
            if (anyBlob) return ColType.VarBinary;
            if (anyText) return allDates && !anyInt && !anyFloat ? ColType.DateTime : ColType.NVarChar;
            if (anyFloat) return ColType.Float;
            if (anyInt) return big ? ColType.BigInt : ColType.Int;
            return ColType.NVarChar;
        }

        static string Text(object v) => v is string s ? s : v is double d ? d.ToString("0.###############", CultureInfo.InvariantCulture) : v is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(v, CultureInfo.InvariantCulture);

        /// <summary>Turns a SQLite value into the .NET value of the column's T-SQL type (null stays null).</summary>
        static object Coerce(Column col, object v)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (col.Type)
                {
                    case ColType.Int: return v is string si ? (object)int.Parse(si.Trim(), inv) : Convert.ToInt32(v is double di ? Math.Truncate(di) : v, inv);
                    case ColType.BigInt: return v is string sb ? (object)long.Parse(sb.Trim(), inv) : Convert.ToInt64(v is double db ? Math.Truncate(db) : v, inv);
                    case ColType.Bit:
                        if (v is string s) return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1";
                        return Convert.ToDouble(v, inv) != 0;
                    case ColType.Float: return Convert.ToDouble(v, inv);
                    case ColType.Decimal: return Math.Round(Convert.ToDecimal(v, inv), col.Scale, MidpointRounding.AwayFromZero);
                    case ColType.Money: return Math.Round(Convert.ToDecimal(v, inv), 4, MidpointRounding.AwayFromZero);
                    case ColType.DateTime:
                        return Functions.ToDate(v);
                    case ColType.VarBinary: return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(Text(v));
                    default: return Text(v);
                }
            }
            catch (FormatException)
            {
                // A value that will not convert becomes null here, whereas SQL Server fails the
                // statement with a conversion error.
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }
    }
}
