// Stands in for SQL Server: the TDS 7.4 protocol side — PRELOGIN (no encryption), LOGIN7 with a
// SQL login, SQL batches, RPC (sp_executesql with typed parameters), and the token stream of
// results, row counts and errors that SqlClient reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    public sealed class TdsConnection
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;

        readonly TcpClient client;
        readonly Stream stream;
        readonly Server server;
        Session session;
        string loginDatabase = "master";
        int packetSize = 4096;
        byte packetId;

        public TdsConnection(TcpClient client, Server server)
        {
            this.client = client;
            this.server = server;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    // Only the database is reset here. A connection reset in real SQL Server also
                    // drops temporary tables and restores the session's SET options.
                    if ((status & 0x18) != 0 && session != null)
                    {
                        // reset connection (pooled connection reused): back to the login's database
                        session.Database = loginDatabase;
                    }
                    switch (type)
                    {
                        case PreLogin: OnPreLogin(msg); break;
                        case Login7: if (!OnLogin(msg)) return; break;
                        case SqlBatch: OnBatch(msg); break;
                        case Rpc: OnRpc(msg); break;
                        case Attention:
                            var w = new TokenWriter();
                            w.Done(0xFD, 0x20, 0, 0);
                            Send(w);
                            break;
                        default:
                            var e = new TokenWriter();
                            e.Error(50000, "Unsupported TDS message type " + type, 16);
                            e.Done(0xFD, 0x02, 0, 0);
                            Send(e);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer stand-in: connection ended: " + e);
            }
            finally
            {
                session?.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0;
            status = 0;
            var body = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                type = header[0];
                status = header[1];
                int length = (header[2] << 8) | header[3];
                var data = new byte[length - 8];
                if (!ReadExact(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((status & 0x01) != 0) break;
            }
            return body.ToArray();
        }

        bool ReadExact(byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = stream.Read(buf, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        void Send(TokenWriter w) => SendRaw(w.ToArray());

        void SendRaw(byte[] payload)
        {
            int max = packetSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var pkt = new byte[n + 8];
                pkt[0] = Reply;
                pkt[1] = (byte)(last ? 0x01 : 0x00);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                pkt[4] = 0;
                pkt[5] = 51;
                pkt[6] = ++packetId;
                pkt[7] = 0;
                Buffer.BlockCopy(payload, off, pkt, 8, n);
                stream.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < payload.Length);
            stream.Flush();
        }

        void OnPreLogin(byte[] msg)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            int headerLen = opts.Count * 5 + 1;
            var ms = new MemoryStream();
            int offset = headerLen;
            foreach (var o in opts)
            {
                ms.WriteByte(o.token);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.data.Length >> 8));
                ms.WriteByte((byte)o.data.Length);
                offset += o.data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.data, 0, o.data.Length);
            SendRaw(ms.ToArray());
        }

        static string Ucs(byte[] msg, int offsetAt)
        {
            int off = BitConverter.ToUInt16(msg, offsetAt);
            int len = BitConverter.ToUInt16(msg, offsetAt + 2);
            if (len == 0 || off + len * 2 > msg.Length) return "";
            return Encoding.Unicode.GetString(msg, off, len * 2);
        }

        bool OnLogin(byte[] msg)
        {
            uint clientVersion = BitConverter.ToUInt32(msg, 4);
            int requested = BitConverter.ToInt32(msg, 8);
            byte flags2 = msg[25];
            byte flags3 = msg[27];
            string user = Ucs(msg, 40);
            string database = Ucs(msg, 68);
            int sspiLen = BitConverter.ToUInt16(msg, 80);
            // answer with the TDS version the client asked for (7.1 .. 7.4), bytes high first
            uint tdsVersion = clientVersion >= 0x74000004 ? 0x74000004u : clientVersion;
            var w = new TokenWriter();
            if (sspiLen > 0 || (flags2 & 0x80) != 0)
            {
                w.Error(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication. (The SQL Server stand-in accepts SQL logins only.)", 14);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            if (string.IsNullOrEmpty(database)) database = "master";
            if (!server.Exists(database))
            {
                w.Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
                w.Error(18456, "Login failed for user '" + user + "'.", 14);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            loginDatabase = database;
            session = new Session(server, database);
            int newSize = requested >= 512 && requested <= 32767 ? requested : 4096;

            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck(tdsVersion, "Microsoft SQL Server", new byte[] { 12, 0, 0x07, 0xD0 });
            w.EnvChange(4, newSize.ToString(CultureInfo.InvariantCulture), "4096");
            if ((flags3 & 0x10) != 0)
            {
                w.Byte(0xAE);   // FEATUREEXTACK: no feature taken
                w.Byte(0xFF);
            }
            w.Done(0xFD, 0x00, 0, 0);
            Send(w);
            packetSize = newSize;
            return true;
        }

        static int SkipAllHeaders(byte[] msg)
        {
            if (msg.Length < 4) return 0;
            uint total = BitConverter.ToUInt32(msg, 0);
            // ALL_HEADERS is present for TDS 7.2+; its length covers itself
            if (total >= 4 && total <= msg.Length && total < 1024) return (int)total;
            return 0;
        }

        void OnBatch(byte[] msg)
        {
            int off = SkipAllHeaders(msg);
            string sql = Encoding.Unicode.GetString(msg, off, msg.Length - off);
            var outcomes = session.Execute(sql, null);
            var w = new TokenWriter();
            WriteOutcomes(w, outcomes, false);
            Send(w);
        }

        void OnRpc(byte[] msg)
        {
            var r = new Reader(msg, SkipAllHeaders(msg));
            var w = new TokenWriter();
            while (r.Pos < msg.Length)
            {
                string proc;
                int nameLen = r.U16();
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    proc = id == 10 ? "sp_executesql" : "proc#" + id;
                }
                else proc = r.Ucs(nameLen);
                r.U16(); // option flags
                var values = new List<(string name, object value, TypeInfo type)>();
                while (r.Pos < msg.Length && msg[r.Pos] != 0x80 && msg[r.Pos] != 0xFF && msg[r.Pos] != 0xFE)
                {
                    string name = r.Ucs(r.U8());
                    r.U8(); // status
                    var ti = TypeInfo.Read(r);
                    object v = ti.ReadValue(r);
                    values.Add((name, v, ti));
                }
                bool more = r.Pos < msg.Length;
                if (more) r.U8();
                List<Outcome> outcomes;
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = values.Count > 0 ? values[0].value as string ?? "" : "";
                    var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // The second sp_executesql parameter, the declaration list, is ignored. Values
                    // keep the types the client sent, whereas real SQL Server converts them to the
                    // declared types and rejects a mismatch.
                    for (int i = 2; i < values.Count; i++)
                    {
                        string n = values[i].name.StartsWith("@") ? values[i].name : "@" + values[i].name;
                        args[n] = values[i].value;
                    }
                    outcomes = session.Execute(sql, args);
                }
                else
                {
                    // Any procedure other than sp_executesql fails here with 2812, whereas real
                    // SQL Server runs system and user procedures.
                    outcomes = new List<Outcome> { new ErrorOutcome { Number = 2812, Message = "Could not find stored procedure '" + proc + "'." } };
                }
                WriteOutcomes(w, outcomes, true);
                if (outcomes.Count > 0 && outcomes[outcomes.Count - 1] is ErrorOutcome) break;
            }
            Send(w);
        }

        void WriteOutcomes(TokenWriter w, List<Outcome> outcomes, bool inProc)
        {
            bool error = false;
            ushort lastCmd = 0;
            long lastCount = 0;
            bool lastHas = false;
            for (int i = 0; i < outcomes.Count; i++)
            {
                var o = outcomes[i];
                switch (o)
                {
                    case ResultSet rs:
                        w.ColMetadata(rs.Columns);
                        foreach (var row in rs.Rows) w.Row(rs.Columns, row);
                        break;
                    case DatabaseChanged dc:
                        w.EnvChange(1, dc.New, dc.Old);
                        w.Info(5701, "Changed database context to '" + dc.New + "'.");
                        w.Done(inProc ? (byte)0xFF : (byte)0xFD, 0x01, 0xC6, 0);
                        break;
                    case ErrorOutcome e:
                        // Every error is sent with class 16, whatever severity real SQL Server
                        // gives that error number.
                        w.Error(e.Number, e.Message, 16);
                        error = true;
                        break;
                    case RowCount rc:
                        bool last = i == outcomes.Count - 1;
                        lastCmd = rc.Command; lastCount = rc.Count; lastHas = rc.HasCount;
                        if (inProc) w.Done(0xFF, (ushort)(0x01 | (rc.HasCount ? 0x10 : 0)), rc.Command, rc.Count);
                        else if (!last) w.Done(0xFD, (ushort)(0x01 | (rc.HasCount ? 0x10 : 0)), rc.Command, rc.Count);
                        break;
                }
            }
            if (inProc)
            {
                w.ReturnStatus(error ? 1 : 0);
                w.Done(0xFE, (ushort)(error ? 0x02 : 0x00), 0xE0, 0);
            }
            else if (error)
                w.Done(0xFD, 0x02, 0, 0);
            else if (outcomes.Count > 0 && outcomes[outcomes.Count - 1] is RowCount)
                w.Done(0xFD, (ushort)(lastHas ? 0x10 : 0x00), lastCmd, lastCount);
            else
                w.Done(0xFD, 0x00, 0, 0);
        }
    }

    public sealed class Reader
    {
        readonly byte[] b;
        public int Pos;
        public Reader(byte[] b, int pos) { this.b = b; Pos = pos; }
        public byte U8() => b[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    }

    /// <summary>TYPE_INFO of an RPC parameter and the reading of its value.</summary>
    public sealed class TypeInfo
    {
        public byte Type;
        public int MaxLen;
        public byte Scale;

        static readonly Dictionary<byte, int> Fixed = new Dictionary<byte, int>
        {
            { 0x1F, 0 }, { 0x30, 1 }, { 0x32, 1 }, { 0x34, 2 }, { 0x38, 4 }, { 0x3A, 4 }, { 0x3B, 4 }, { 0x3C, 8 }, { 0x3D, 8 }, { 0x3E, 8 }, { 0x7A, 4 }, { 0x7F, 8 },
        };

        public static TypeInfo Read(Reader r)
        {
            var t = new TypeInfo { Type = r.U8() };
            if (Fixed.TryGetValue(t.Type, out var len)) { t.MaxLen = len; return t; }
            switch (t.Type)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                    t.MaxLen = r.U8(); break;
                case 0x6A: case 0x6C:
                    t.MaxLen = r.U8(); r.U8(); t.Scale = r.U8(); break;   // length, precision, scale
                case 0xA5: case 0xAD:
                    t.MaxLen = r.U16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    t.MaxLen = r.U16(); r.Bytes(5); break;
                case 0x22:
                    t.MaxLen = r.I32(); break;
                case 0x23: case 0x63:
                    t.MaxLen = r.I32(); r.Bytes(5); break;
                // Types not listed here, such as date, time, datetime2 and datetimeoffset, are
                // refused, whereas real SQL Server accepts them as parameters.
                default:
                    throw new NotSupportedException("The SQL Server stand-in does not take parameters of TDS type 0x" + t.Type.ToString("X2"));
            }
            return t;
        }

        bool IsChar => Type == 0xA7 || Type == 0xAF || Type == 0x23;
        bool IsNChar => Type == 0xE7 || Type == 0xEF || Type == 0x63;

        public object ReadValue(Reader r)
        {
            byte[] data;
            switch (Type)
            {
                case 0x1F: return null;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    if (MaxLen == 0xFFFF)
                    {
                        ulong total = r.U64();
                        if (total == 0xFFFFFFFFFFFFFFFF) return null;
                        var ms = new MemoryStream();
                        while (true)
                        {
                            int chunk = r.I32();
                            if (chunk == 0) break;
                            ms.Write(r.Bytes(chunk), 0, chunk);
                        }
                        data = ms.ToArray();
                    }
                    else
                    {
                        int n = r.U16();
                        if (n == 0xFFFF) return null;
                        data = r.Bytes(n);
                    }
                    break;
                case 0x22: case 0x23: case 0x63:
                    {
                        int n = r.I32();
                        if (n == -1) return null;
                        data = r.Bytes(n);
                        break;
                    }
                default:
                    if (Fixed.TryGetValue(Type, out var fixedLen)) data = r.Bytes(fixedLen);
                    else
                    {
                        int n = r.U8();
                        if (n == 0) return null;
                        data = r.Bytes(n);
                    }
                    break;
            }
            if (IsNChar) return Encoding.Unicode.GetString(data);
            if (IsChar) return Encoding.Latin1.GetString(data);
            switch (Type)
            {
                case 0xA5: case 0xAD: case 0x22: return data;
                case 0x30: return (long)data[0];
                case 0x32: case 0x68: return data[0] != 0;
                case 0x34: return (long)BitConverter.ToInt16(data, 0);
                case 0x38: return (long)BitConverter.ToInt32(data, 0);
                case 0x7F: return BitConverter.ToInt64(data, 0);
                case 0x26:
                    return data.Length == 1 ? data[0] : data.Length == 2 ? BitConverter.ToInt16(data, 0) : data.Length == 4 ? (long)BitConverter.ToInt32(data, 0) : BitConverter.ToInt64(data, 0);
                case 0x3B: return (double)BitConverter.ToSingle(data, 0);
                case 0x3E: return BitConverter.ToDouble(data, 0);
                case 0x6D: return data.Length == 4 ? (double)BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    if (data.Length == 4) return BitConverter.ToInt32(data, 0) / 10000m;
                    return (((long)BitConverter.ToInt32(data, 0) << 32) | BitConverter.ToUInt32(data, 4)) / 10000m;
                case 0x3D: case 0x3A: case 0x6F:
                    if (data.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) * 10 / 3.0));
                case 0x6A: case 0x6C:
                    {
                        var m = new byte[data.Length - 1];
                        Buffer.BlockCopy(data, 1, m, 0, m.Length);
                        var big = new System.Numerics.BigInteger(m, true, false);
                        decimal d = (decimal)big;
                        for (int i = 0; i < Scale; i++) d /= 10m;
                        return data[0] == 1 ? d : -d;
                    }
                case 0x24: return new Guid(data).ToString().ToUpperInvariant();
            }
            return null;
        }
    }

    /// <summary>Builds the token stream of a reply.</summary>
    public sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public byte[] ToArray() => ms.ToArray();
        public void Byte(byte b) => ms.WriteByte(b);
        void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        void I32(int v) => Bytes(BitConverter.GetBytes(v));
        void U32(uint v) => Bytes(BitConverter.GetBytes(v));
        void I64(long v) => Bytes(BitConverter.GetBytes(v));
        void BVarchar(string s) { s = s ?? ""; ms.WriteByte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void UsVarchar(string s) { s = s ?? ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var nb = Encoding.Unicode.GetBytes(newValue);
            var ob = Encoding.Unicode.GetBytes(oldValue);
            Byte(0xE3);
            U16(1 + 1 + nb.Length + 1 + ob.Length);
            Byte(type);
            BVarchar(newValue);
            BVarchar(oldValue);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length);
            Bytes(newValue);
            Byte((byte)oldValue.Length);
            Bytes(oldValue);
        }

        public void LoginAck(uint version, string progName, byte[] progVersion)
        {
            Byte(0xAD);
            U16(1 + 4 + 1 + progName.Length * 2 + 4);
            Byte(1);
            Byte((byte)(version >> 24)); Byte((byte)(version >> 16)); Byte((byte)(version >> 8)); Byte((byte)version);
            BVarchar(progName);
            Bytes(progVersion);
        }

        void Message(byte token, int number, string text, byte cls)
        {
            if (text.Length > 4000) text = text.Substring(0, 4000);
            Byte(token);
            U16(4 + 1 + 1 + 2 + text.Length * 2 + 1 + 2 * "SqlServer".Length + 1 + 4);
            I32(number);
            Byte(1);
            Byte(cls);
            UsVarchar(text);
            BVarchar("SqlServer");
            BVarchar("");
            // The line number is always 1 and the procedure name empty, whereas real SQL Server
            // reports where in the batch the message arose.
            I32(1);
        }

        public void Error(int number, string text, byte cls) => Message(0xAA, number, text, cls);
        public void Info(int number, string text) => Message(0xAB, number, text, 0);

        public void Done(byte token, ushort status, ushort cmd, long count)
        {
            Byte(token);
            U16(status);
            U16(cmd);
            I64(count);
        }

        public void ReturnStatus(int v) { Byte(0x79); I32(v); }

        public void ColMetadata(List<Column> cols)
        {
            Byte(0x81);
            U16(cols.Count);
            foreach (var c in cols)
            {
                U32(0);       // user type
                // Every column is reported nullable and updatable, unlike real SQL Server, which
                // reports each column's own flags.
                U16(0x0001 | 0x0008); // nullable, updatable
                switch (c.Type)
                {
                    case ColType.Int: Byte(0x26); Byte(4); break;
                    case ColType.BigInt: Byte(0x26); Byte(8); break;
                    case ColType.Bit: Byte(0x68); Byte(1); break;
                    case ColType.Float: Byte(0x6D); Byte(8); break;
                    case ColType.Money: Byte(0x6E); Byte(8); break;
                    case ColType.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                    case ColType.DateTime: Byte(0x6F); Byte(8); break;
                    case ColType.VarBinary: Byte(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
                    default: Byte(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                }
                BVarchar(c.Name);
            }
        }

        public void Row(List<Column> cols, object[] row)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                var v = row[i];
                switch (c.Type)
                {
                    case ColType.Int:
                        if (v == null) Byte(0); else { Byte(4); I32((int)v); }
                        break;
                    case ColType.BigInt:
                        if (v == null) Byte(0); else { Byte(8); I64(Convert.ToInt64(v)); }
                        break;
                    case ColType.Bit:
                        if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? (byte)1 : (byte)0); }
                        break;
                    case ColType.Float:
                        if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); }
                        break;
                    case ColType.Money:
                        if (v == null) Byte(0);
                        else
                        {
                            long m = (long)decimal.Round((decimal)v * 10000m);
                            Byte(8);
                            I32((int)(m >> 32));
                            U32((uint)m);
                        }
                        break;
                    case ColType.Decimal:
                        if (v == null) Byte(0);
                        else
                        {
                            decimal d = (decimal)v;
                            decimal scaled = decimal.Round(Math.Abs(d) * Pow10(c.Scale));
                            var bits = decimal.GetBits(scaled);
                            Byte(17);
                            Byte(d >= 0 ? (byte)1 : (byte)0);
                            I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        }
                        break;
                    case ColType.DateTime:
                        if (v == null) Byte(0);
                        else
                        {
                            var dt = (DateTime)v;
                            var basis = new DateTime(1900, 1, 1);
                            int days = (int)Math.Floor((dt.Date - basis).TotalDays);
                            uint ticks = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                            if (ticks >= 25920000) { days++; ticks = 0; }
                            Byte(8);
                            I32(days);
                            U32(ticks);
                        }
                        break;
                    case ColType.VarBinary:
                        Plp(v as byte[]);
                        break;
                    default:
                        if (c.Max) Plp(v == null ? null : Encoding.Unicode.GetBytes((string)v));
                        else if (v == null) U16(0xFFFF);
                        else
                        {
                            var b = Encoding.Unicode.GetBytes((string)v);
                            U16(b.Length);
                            Bytes(b);
                        }
                        break;
                }
            }
        }

        static decimal Pow10(int n)
        {
            decimal r = 1;
            for (int i = 0; i < n; i++) r *= 10;
            return r;
        }

        void Plp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0)
            {
                I32(b.Length);
                Bytes(b);
            }
            I32(0);
        }
    }
}
