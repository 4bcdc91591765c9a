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
            c.CreateFunction("month", (object v) => ToDate(v)?.Month);
            c.CreateFunction("tsql_dateadd", (string part, object n, object d) =>
            {
                var dt = ToDate(d);
                if (dt == null || n == null) return null;
                int k = (int)System.Convert.ToDouble(n, Inv);
                switch (Part(part))
                {
                    case "year": return dt.Value.AddYears(k).ToString(DateFormat, Inv);
                    case "month": return dt.Value.AddMonths(k).ToString(DateFormat, Inv);
                    case "day": return dt.Value.AddDays(k).ToString(DateFormat, Inv);
                    case "hour": return dt.Value.AddHours(k).ToString(DateFormat, Inv);
                    // Only year, month, day and hour are taken here; SQL Server's DATEADD also
                    // takes minute, second and the other parts.
                    default: throw Unknown("dateadd", part);
                }
            });
            c.CreateFunction("tsql_datediff", (string part, object a, object b) =>
            {
                var x = ToDate(a);
                var y = ToDate(b);
                if (x == null || y == null) return (object)null;
                DateTime s = x.Value, e = y.Value;
                switch (Part(part))
                {
                    case "hour": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerHour) - Trunc(s, TimeSpan.TicksPerHour)).TotalHours);
                    case "minute": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerMinute) - Trunc(s, TimeSpan.TicksPerMinute)).TotalMinutes);
                    // Only hour and minute are taken here; SQL Server's DATEDIFF also takes day,
                    // month, year and the rest.
                    default: throw Unknown("datediff", part);
                }
            });
            c.CreateFunction("tsql_datepart", (string part, object d) =>
            {
                var x = ToDate(d);
                if (x == null) return (object)null;
                if (Part(part) != "hour") throw Unknown("datepart", part);
                return (long)x.Value.Hour;
            });
            c.CreateFunction("tsql_datename", (string part, object d) =>
            {
                var x = ToDate(d);
                if (x == null) return null;
                if (Part(part) != "weekday") throw Unknown("datename", part);
                return x.Value.DayOfWeek.ToString();
            });
            c.CreateFunction("tsql_convert", (string type, object v) => Convert(type, v));
            // The style is ignored, unlike SQL Server, where it picks the date or number format of
            // the result.
            c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(type, v));
        }

        static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        /// <summary>The date parts the program's SQL names.</summary>
        static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "mm": case "m": case "month": return "month";
                case "dd": case "d": case "day": return "day";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "dw": case "w": case "weekday": return "weekday";
                default: return p;
            }
        }

        static SqlError Unknown(string function, string part) =>
            new SqlError(155, "'" + part + "' is not a " + function + " part the SQL Server stand-in takes.");

        static string Str(object o) => o is string s ? s : o is double d ? d.ToString("R", Inv) : o is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : System.Convert.ToString(o, Inv);

        static readonly string[] DateInputs =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss",
            "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "HH:mm:ss", "HH:mm", "H:mm", "HH:mm:ss.fff"
        };

        public static DateTime? ToDate(object v)
        {
            if (v == null) return null;
            if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
            if (v is double dd) return new DateTime(1900, 1, 1).AddDays(dd);
            string s = Str(v).Trim();
            if (DateTime.TryParseExact(s, DateInputs, Inv, DateTimeStyles.NoCurrentDateDefault, out var r))
            {
                if (r.Year == 1 && r.Month == 1 && r.Day == 1) r = new DateTime(1900, 1, 1) + r.TimeOfDay;
                return r;
            }
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out r)) return r;
            return null;
        }

        /// <summary>CONVERT to the types the program names: datetime, time, and varchar (a date as
        /// style 0 gives it, "Jan  1 2024 12:00AM"). The style is not needed for these.</summary>
        public static object Convert(string type, object v)
        {
            if (v == null) return null;
            type = (type ?? "").ToLowerInvariant().Replace(" ", "");
            string baseType = type;
            int len = -1;
            int paren = type.IndexOf('(');
            if (paren >= 0)
            {
                baseType = type.Substring(0, paren);
                if (!int.TryParse(type.Substring(paren + 1).TrimEnd(')'), out len)) len = -1;
            }
            switch (baseType)
            {
                case "datetime": case "time":
                    {
                        var dt = ToDate(v);
                        if (dt == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                        return dt.Value.ToString(baseType == "time" ? "HH:mm:ss" : DateFormat, Inv);
                    }
                default:
                    {
                        string s;
                        if (v is string vs && LooksLikeDate(vs))
                        {
                            var d = DateTime.ParseExact(vs, DateFormat, Inv);
                            s = d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year.ToString(Inv) + " " + d.ToString("h:mmtt", Inv).PadLeft(7);
                        }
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
    }
}
