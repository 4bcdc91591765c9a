// Stands in for SQL Server: the T-SQL built-in functions that SQLite lacks, registered on each
// SQLite connection (dates are kept as 'yyyy-MM-dd HH:mm:ss.fff' text).
using System;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public static class Functions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Register(SqliteConnection c)
        {
            c.CreateFunction("tsql_len", (object s) => s == null ? (object)null : (long)Str(s).TrimEnd(' ').Length);
            c.CreateFunction("tsql_left", (object s, long n) => s == null ? null : Str(s).Substring(0, (int)Math.Min(Math.Max(n, 0), Str(s).Length)));
            c.CreateFunction("tsql_right", (object s, long n) => { if (s == null) return null; var x = Str(s); int k = (int)Math.Min(Math.Max(n, 0), x.Length); return x.Substring(x.Length - k); });
            c.CreateFunction("tsql_charindex", (object f, object s) => f == null || s == null ? (object)null : (long)(Str(s).IndexOf(Str(f), StringComparison.OrdinalIgnoreCase) + 1));
            c.CreateFunction("tsql_charindex", (object f, object s, long start) => f == null || s == null ? (object)null : (long)(Str(s).IndexOf(Str(f), (int)Math.Max(start - 1, 0), StringComparison.OrdinalIgnoreCase) + 1));
            c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction("tsql_space", (long n) => new string(' ', (int)Math.Max(n, 0)));
            c.CreateFunction("tsql_replicate", (object s, long n) => s == null ? null : string.Concat(System.Linq.Enumerable.Repeat(Str(s), (int)Math.Max(n, 0))));
            c.CreateFunction("tsql_str", (object v) => v == null ? null : Math.Round(System.Convert.ToDouble(v, Inv)).ToString(Inv).PadLeft(10));
            c.CreateFunction("tsql_isnumeric", (object v) => v is long || v is double ? 1L : (v != null && double.TryParse(Str(v), NumberStyles.Any, Inv, out _) ? 1L : 0L));
            c.CreateFunction("tsql_isdate", (object v) => ToDate(v).HasValue ? 1L : 0L);
            c.CreateFunction("year", (object v) => ToDate(v)?.Year);
            c.CreateFunction("month", (object v) => ToDate(v)?.Month);
            c.CreateFunction("day", (object v) => ToDate(v)?.Day);
            c.CreateFunction("tsql_dateadd", (string part, object n, object d) =>
            {
                var dt = ToDate(d);
                if (dt == null || n == null) return null;
                double k = System.Convert.ToDouble(n, Inv);
                DateTime r;
                switch (Part(part))
                {
                    case "year": r = dt.Value.AddYears((int)k); break;
                    case "quarter": r = dt.Value.AddMonths(3 * (int)k); break;
                    case "month": r = dt.Value.AddMonths((int)k); break;
                    case "week": r = dt.Value.AddDays(7 * (int)k); break;
                    case "hour": r = dt.Value.AddHours((int)k); break;
                    case "minute": r = dt.Value.AddMinutes((int)k); break;
                    case "second": r = dt.Value.AddSeconds((int)k); break;
                    case "millisecond": r = dt.Value.AddMilliseconds((int)k); break;
                    default: r = dt.Value.AddDays((int)k); break;
                }
                return r.ToString(DateFormat, Inv);
            });
            c.CreateFunction("tsql_datediff", (string part, object a, object b) =>
            {
                var x = ToDate(a);
                var y = ToDate(b);
                if (x == null || y == null) return (object)null;
                DateTime s = x.Value, e = y.Value;
                switch (Part(part))
                {
                    case "year": return (long)(e.Year - s.Year);
                    case "quarter": return (long)((e.Year * 4 + (e.Month - 1) / 3) - (s.Year * 4 + (s.Month - 1) / 3));
                    case "month": return (long)((e.Year * 12 + e.Month) - (s.Year * 12 + s.Month));
                    case "week": return (long)((e.Date - s.Date).Days / 7);
                    case "hour": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerHour) - Trunc(s, TimeSpan.TicksPerHour)).TotalHours);
                    case "minute": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerMinute) - Trunc(s, TimeSpan.TicksPerMinute)).TotalMinutes);
                    case "second": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerSecond) - Trunc(s, TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": return (long)(e - s).TotalMilliseconds;
                    default: return (long)(e.Date - s.Date).Days;
                }
            });
            c.CreateFunction("tsql_datepart", (string part, object d) =>
            {
                var x = ToDate(d);
                if (x == null) return (object)null;
                var v = x.Value;
                switch (Part(part))
                {
                    case "year": return (long)v.Year;
                    case "quarter": return (long)((v.Month - 1) / 3 + 1);
                    case "month": return (long)v.Month;
                    case "dayofyear": return (long)v.DayOfYear;
                    case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(v, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case "weekday": return (long)v.DayOfWeek + 1;
                    case "hour": return (long)v.Hour;
                    case "minute": return (long)v.Minute;
                    case "second": return (long)v.Second;
                    case "millisecond": return (long)v.Millisecond;
                    default: return (long)v.Day;
                }
            });
            c.CreateFunction("tsql_datename", (string part, object d) =>
            {
                var x = ToDate(d);
                if (x == null) return null;
                switch (Part(part))
                {
                    case "weekday": return x.Value.DayOfWeek.ToString();
                    case "month": return x.Value.ToString("MMMM", Inv);
                    case "year": return x.Value.Year.ToString(Inv);
                    case "day": return x.Value.Day.ToString(Inv);
                    default: return x.Value.ToString(DateFormat, Inv);
                }
            });
            c.CreateFunction("tsql_convert", (string type, object v) => Convert(type, v, -1));
            c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(type, v, style == null ? -1 : System.Convert.ToInt32(style, Inv)));
            c.CreateFunction("tsql_cast", (object v, string type) => Convert(type, v, -1));
        }

        static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: return "day";
            }
        }

        static string Str(object o) => o is string s ? s : o is double d ? d.ToString("R", Inv) : o is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : System.Convert.ToString(o, Inv);

        static readonly string[] DateInputs =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss",
            "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "HH:mm:ss", "HH:mm", "H:mm", "HH:mm:ss.fff"
        };

        public static DateTime? ToDate(object v, int style = -1)
        {
            if (v == null) return null;
            if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
            if (v is double dd) return new DateTime(1900, 1, 1).AddDays(dd);
            string s = Str(v).Trim();
            if (style == 103 || style == 3 || style == 105 || style == 104)
            {
                if (DateTime.TryParseExact(s, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "dd.MM.yyyy", "dd/MM/yy", "dd/MM/yyyy HH:mm:ss" }, Inv, DateTimeStyles.None, out var r1)) return r1;
            }
            if (DateTime.TryParseExact(s, DateInputs, Inv, DateTimeStyles.NoCurrentDateDefault, out var r))
            {
                if (r.Year == 1 && r.Month == 1 && r.Day == 1) r = new DateTime(1900, 1, 1) + r.TimeOfDay;
                return r;
            }
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out r)) return r;
            return null;
        }

        public static object Convert(string type, object v, int style)
        {
            if (v == null) return null;
            type = (type ?? "").ToLowerInvariant().Replace(" ", "");
            string baseType = type;
            int len = -1;
            int paren = type.IndexOf('(');
            if (paren >= 0)
            {
                baseType = type.Substring(0, paren);
                var a = type.Substring(paren + 1).TrimEnd(')').Split(',')[0];
                if (!int.TryParse(a, out len)) len = -1;
            }
            switch (baseType)
            {
                case "int": case "integer": case "bigint": case "smallint": case "tinyint":
                    if (v is long) return v;
                    if (v is double d) return (long)Math.Truncate(d);
                    {
                        var s = Str(v).Trim();
                        if (long.TryParse(s, NumberStyles.Integer, Inv, out var r)) return r;
                        if (decimal.TryParse(s, NumberStyles.Number, Inv, out var dm) && s.Contains(".")) throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
                        throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
                    }
                case "bit":
                    if (v is long lb) return lb != 0 ? 1L : 0L;
                    if (v is double db) return db != 0 ? 1L : 0L;
                    {
                        var s = Str(v).Trim();
                        if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                        if (double.TryParse(s, NumberStyles.Any, Inv, out var x)) return x != 0 ? 1L : 0L;
                        throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type bit.");
                    }
                case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                    {
                        double x;
                        if (v is long ll) x = ll;
                        else if (v is double dx) x = dx;
                        else if (!double.TryParse(Str(v).Trim(), NumberStyles.Any, Inv, out x)) throw new SqlError(8114, "Error converting data type varchar to " + baseType + ".");
                        if (baseType == "money" || baseType == "smallmoney") x = Math.Round(x, 4);
                        if (baseType == "decimal" || baseType == "numeric")
                        {
                            int scale = 0;
                            var parts = paren >= 0 ? type.Substring(paren + 1).TrimEnd(')').Split(',') : new string[0];
                            if (parts.Length > 1) int.TryParse(parts[1], out scale);
                            x = Math.Round(x, scale, MidpointRounding.AwayFromZero);
                        }
                        return x;
                    }
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset":
                    {
                        var dt = ToDate(v, style);
                        if (dt == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                        var r = baseType == "date" ? dt.Value.Date : dt.Value;
                        return r.ToString(DateFormat, Inv);
                    }
                case "time":
                    {
                        var dt = ToDate(v, style);
                        if (dt == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                        return dt.Value.ToString("HH:mm:ss", Inv);
                    }
                case "varbinary": case "binary": case "image":
                    return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Str(v));
                default:
                    {
                        string s;
                        if (v is string vs && LooksLikeDate(vs) && (style >= 0 || baseType.Contains("char")))
                            s = FormatDate(DateTime.ParseExact(vs, DateFormat, Inv), style);
                        else if (v is double dv)
                            s = dv.ToString("0.############", Inv);
                        else s = Str(v);
                        if (len > 0 && s.Length > len) s = s.Substring(0, len);
                        else if (len < 0 && paren < 0 && s.Length > 30) s = s.Substring(0, 30);
                        return s;
                    }
            }
        }

        public static bool LooksLikeDate(string s) =>
            s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[16] == ':' && s[19] == '.' && char.IsDigit(s[0]) && char.IsDigit(s[22]);

        static string FormatDate(DateTime d, int style)
        {
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 108: case 8: return d.ToString("HH:mm:ss", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 121: case 21: return d.ToString(DateFormat, Inv);
                case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                default:
                    // style 0: "Jan  1 2024 12:00AM"
                    return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year.ToString(Inv) + " " + d.ToString("h:mmtt", Inv).PadLeft(7);
            }
        }
    }
}
