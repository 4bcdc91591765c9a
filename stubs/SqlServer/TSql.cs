// Stands in for SQL Server: reads T-SQL text into tokens, splits a batch into statements and
// translates the T-SQL that the program uses into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public enum TokKind { Word, QIdent, Str, Num, Var, Op }

    public sealed class Tok
    {
        public TokKind Kind;
        public string Text;

        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }

        public bool Is(string word) => Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
        public bool IsName => Kind == TokKind.Word || Kind == TokKind.QIdent;

        public string Emit()
        {
            switch (Kind)
            {
                case TokKind.QIdent: return "\"" + Text.Replace("\"", "\"\"") + "\"";
                case TokKind.Str: return "'" + Text.Replace("'", "''") + "'";
                default: return Text;
            }
        }
    }

    public static class TSql
    {
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    continue;
                }
                // The N prefix is dropped, so N'x' and 'x' give the same token; SQL Server types
                // the first as nvarchar and the second as varchar.
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    i++;
                    c = '\'';
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TokKind.Str, sb.ToString()));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the identifier '" + sb + "'.");
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Tok(TokKind.Num, sql.Substring(s, i - s)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int s = i;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    list.Add(new Tok(TokKind.Word, sql.Substring(s, i - s)));
                    continue;
                }
                if (c == '@')
                {
                    int s = i;
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    list.Add(new Tok(TokKind.Var, sql.Substring(s, i - s)));
                    continue;
                }
                if (i + 1 < n)
                {
                    string two = sql.Substring(i, 2);
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=")
                    {
                        list.Add(new Tok(TokKind.Op, two));
                        i += 2;
                        continue;
                    }
                }
                list.Add(new Tok(TokKind.Op, c.ToString()));
                i++;
            }
            return list;
        }

        static readonly HashSet<string> StartWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "USE"
        };

        /// <summary>Splits a batch into statements: at ';' and where a new statement's first word
        /// stands at the outer level (T-SQL needs no separator between statements).</summary>
        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool seenBody = false;
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                if (depth == 0 && t.IsOp(";"))
                {
                    if (cur.Count > 0) result.Add(cur);
                    cur = new List<Tok>();
                    seenBody = false;
                    continue;
                }
                if (depth == 0 && cur.Count > 0 && t.Kind == TokKind.Word && StartWords.Contains(t.Text) && StartsNew(cur, t, seenBody))
                {
                    result.Add(cur);
                    cur = new List<Tok>();
                    seenBody = false;
                }
                if (depth == 0 && cur.Count > 0 && (t.Is("SELECT") || t.Is("VALUES") || t.Is("INSERT") || t.Is("UPDATE") || t.Is("DELETE") || t.Is("SET")))
                    seenBody = true;
                cur.Add(t);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        static bool StartsNew(List<Tok> cur, Tok t, bool seenBody)
        {
            var first = cur[0];
            var prev = cur[cur.Count - 1];
            if (prev.Is("ON") || prev.Is("FOR") || prev.IsOp(",")) return false;
            if (t.Is("SELECT"))
            {
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) return false;
                if (first.Is("INSERT") && !seenBody) return false;
                return true;
            }
            return true;
        }

        /// <summary>Splits a script at lines holding only GO.</summary>
        public static List<string> SplitGo(string script)
        {
            var batches = new List<string>();
            var sb = new StringBuilder();
            foreach (var raw in script.Replace("\r\n", "\n").Split('\n'))
            {
                // A GO line with a repeat count, which sqlcmd takes, is not a separator here and
                // stays in the batch text.
                if (raw.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase) || raw.Trim().Equals("GO;", StringComparison.OrdinalIgnoreCase))
                {
                    batches.Add(sb.ToString());
                    sb.Clear();
                }
                else sb.Append(raw).Append('\n');
            }
            batches.Add(sb.ToString());
            return batches.Where(b => b.Trim().Length > 0).ToList();
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in toks)
            {
                if (prev != null && !(prev.IsOp(".") || t.IsOp(".") || t.IsOp(",") || t.IsOp(")") || prev.IsOp("(") || (t.IsOp("(") && prev.Kind == TokKind.Word)))
                    sb.Append(' ');
                sb.Append(t.Emit());
                prev = t;
            }
            return sb.ToString();
        }

        public static int Match(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) { depth--; if (depth == 0) return i; }
            }
            throw new SqlError(102, "Incorrect syntax near '('.");
        }

        static int MatchBack(List<Tok> t, int close)
        {
            int depth = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].IsOp(")")) depth++;
                else if (t[i].IsOp("(")) { depth--; if (depth == 0) return i; }
            }
            return -1;
        }

        static Tok W(string s) => new Tok(TokKind.Word, s);
        static Tok O(string s) => new Tok(TokKind.Op, s);
        static Tok S(string s) => new Tok(TokKind.Str, s);

        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "ifnull" }, { "LEN", "tsql_len" },
        };

        static readonly HashSet<string> DateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEPART", "DATENAME" };
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        /// <summary>Translates the expressions and names of one statement (any kind) in place.</summary>
        public static List<Tok> TranslateExpr(List<Tok> src, Func<string, bool?> isTextName)
        {
            var t = new List<Tok>(src);
            Rollup(t);
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                Tok next = i + 1 < t.Count ? t[i + 1] : null;
                // dbo.
                if (k.IsName && next != null && next.IsOp(".") && i + 2 < t.Count && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                {
                    t.RemoveRange(i, 2);
                    i--;
                    continue;
                }
                // TOP n -> LIMIT n at the end of the select
                if (k.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL")))
                {
                    int start = i;
                    List<Tok> count;
                    int after;
                    if (next != null && next.IsOp("("))
                    {
                        int close = Match(t, i + 1);
                        count = t.GetRange(i + 2, close - i - 2);
                        after = close + 1;
                    }
                    else
                    {
                        count = new List<Tok> { next };
                        after = i + 2;
                    }
                    t.RemoveRange(start, after - start);
                    int end = ScopeEnd(t, start);
                    var lim = new List<Tok> { W("LIMIT"), O("(") };
                    lim.AddRange(count);
                    lim.Add(O(")"));
                    t.InsertRange(end, lim);
                    i--;
                    continue;
                }
                if (k.Kind == TokKind.Word && next != null && next.IsOp("("))
                {
                    if (k.Is("CONVERT"))
                    {
                        int close = Match(t, i + 1);
                        int comma = FindAtDepth(t, i + 2, close, ",");
                        if (comma < 0) throw new SqlError(102, "Incorrect syntax near 'CONVERT'.");
                        string type = string.Concat(t.GetRange(i + 2, comma - i - 2).Select(x => x.Text));
                        t.RemoveRange(i, comma - i);
                        t.InsertRange(i, new[] { W("tsql_convert"), O("("), S(type.ToLowerInvariant()) });
                        i++;
                        continue;
                    }
                    if (DateParts.Contains(k.Text) && i + 2 < t.Count && t[i + 2].IsName)
                    {
                        t[i] = W("tsql_" + k.Text.ToLowerInvariant());
                        t[i + 2] = S(t[i + 2].Text.ToLowerInvariant());
                        continue;
                    }
                    if (k.Is("GETDATE"))
                    {
                        int close = Match(t, i + 1);
                        t.RemoveRange(i, close - i + 1);
                        t.Insert(i, W(Now));
                        continue;
                    }
                    if (k.Is("IDENT_CURRENT"))
                    {
                        int close = Match(t, i + 1);
                        var arg = t[i + 2];
                        t.RemoveRange(i, close - i + 1);
                        // Before a table's first insert this gives NULL, where SQL Server's
                        // IDENT_CURRENT gives the identity seed.
                        t.InsertRange(i, Tokenize("(SELECT seq FROM sqlite_sequence WHERE name = '" + arg.Text.Replace("'", "''") + "' COLLATE NOCASE)"));
                        continue;
                    }
                    if (Renames.TryGetValue(k.Text, out var nn))
                    {
                        t[i] = W(nn);
                        continue;
                    }
                }
                if (k.Kind == TokKind.Str && (k.Text.Equals("true", StringComparison.OrdinalIgnoreCase) || k.Text.Equals("false", StringComparison.OrdinalIgnoreCase)))
                {
                    Tok prev = i > 0 ? t[i - 1] : null;
                    if ((prev != null && (prev.IsOp("=") || prev.IsOp("<>") || prev.IsOp("!="))) || (next != null && (next.IsOp("=") || next.IsOp("<>") || next.IsOp("!="))) || InValues(t, i))
                        t[i] = new Tok(TokKind.Num, k.Text.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                }
            }
            ConcatPlus(t, isTextName);
            return t;
        }

        /// <summary>GROUP BY g WITH CUBE on one grouping expression: the groups, then
        /// UNION ALL the grand-total row, where g is NULL and grouping(g) is 1.</summary>
        static void Rollup(List<Tok> t)
        {
            for (int w = 0; w + 1 < t.Count; w++)
            {
                if (!(t[w].Is("WITH") && t[w + 1].Is("CUBE"))) continue;
                int by = -1, depth = 0;
                for (int j = w - 1; j > 0; j--)
                {
                    if (t[j].IsOp(")")) depth++;
                    else if (t[j].IsOp("(")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && t[j].Is("BY") && t[j - 1].Is("GROUP")) { by = j; break; }
                }
                if (by < 0) return;
                var g = t.GetRange(by + 1, w - by - 1);
                // With more than one grouping expression WITH CUBE stays as written, where SQL
                // Server would add a row for every combination of them.
                if (FindAtDepth(g, 0, g.Count, ",") >= 0) return;
                int sel = -1;
                depth = 0;
                for (int j = by - 2; j >= 0; j--)
                {
                    if (t[j].IsOp(")")) depth++;
                    else if (t[j].IsOp("(")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && t[j].Is("SELECT")) { sel = j; break; }
                }
                if (sel < 0) return;
                int end = ScopeEnd(t, w + 2);
                int from = -1;
                depth = 0;
                for (int j = sel; j < by; j++)
                {
                    if (t[j].IsOp("(")) depth++;
                    else if (t[j].IsOp(")")) depth--;
                    else if (depth == 0 && t[j].Is("FROM")) { from = j; break; }
                }
                if (from < 0) return;
                var list = t.GetRange(sel, from - sel);
                var rest = t.GetRange(from, by - 1 - from);
                var tail = t.GetRange(w + 2, end - w - 2);
                int order = tail.FindIndex(x => x.Is("ORDER"));
                var orderBy = order >= 0 ? tail.GetRange(order, tail.Count - order) : new List<Tok>();
                if (order >= 0) tail = tail.GetRange(0, order);
                var r = new List<Tok>();
                r.AddRange(Grouping(list, g, false));
                r.AddRange(rest);
                r.Add(W("GROUP"));
                r.Add(W("BY"));
                r.AddRange(g);
                r.AddRange(tail);
                r.Add(W("UNION"));
                r.Add(W("ALL"));
                r.AddRange(Grouping(list, g, true));
                r.AddRange(rest);
                r.AddRange(Tokenize("HAVING count(*) > 0"));
                r.AddRange(orderBy);
                t.RemoveRange(sel, end - sel);
                t.InsertRange(sel, r);
                w = sel + r.Count - 1;
            }
        }

        static List<Tok> Grouping(List<Tok> list, List<Tok> g, bool total)
        {
            var r = new List<Tok>();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Is("GROUPING") && i + 1 < list.Count && list[i + 1].IsOp("("))
                {
                    r.Add(new Tok(TokKind.Num, total ? "1" : "0"));
                    i = Match(list, i + 1);
                    continue;
                }
                if (total && i + g.Count <= list.Count && Enumerable.Range(0, g.Count).All(k => list[i + k].Kind == g[k].Kind && string.Equals(list[i + k].Text, g[k].Text, StringComparison.OrdinalIgnoreCase)))
                {
                    r.Add(W("NULL"));
                    i += g.Count - 1;
                    continue;
                }
                r.Add(list[i]);
            }
            return r;
        }

        static bool InValues(List<Tok> t, int i)
        {
            Tok prev = i > 0 ? t[i - 1] : null;
            if (prev == null || !(prev.IsOp(",") || prev.IsOp("("))) return false;
            int depth = 0;
            for (int j = i - 1; j >= 0; j--)
            {
                if (t[j].IsOp(")")) depth++;
                else if (t[j].IsOp("(")) { if (depth == 0) return j > 0 && t[j - 1].Is("VALUES"); depth--; }
            }
            return false;
        }

        static int FindAtDepth(List<Tok> t, int from, int to, string op)
        {
            int depth = 0;
            for (int j = from; j < to; j++)
            {
                if (t[j].IsOp("(")) depth++;
                else if (t[j].IsOp(")")) depth--;
                else if (depth == 0 && t[j].IsOp(op)) return j;
            }
            return -1;
        }

        /// <summary>Where the select that starts before index start ends: its closing paren, the end,
        /// or a following UNION at its level.</summary>
        static int ScopeEnd(List<Tok> t, int start)
        {
            int depth = 0;
            for (int j = start; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) depth++;
                else if (t[j].IsOp(")")) { if (depth == 0) return j; depth--; }
                else if (depth == 0 && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT") || t[j].IsOp(";"))) return j;
            }
            return t.Count;
        }

        static readonly HashSet<string> TextFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ltrim", "rtrim", "replace", "tsql_datename"
        };

        /// <summary>'+' between text operands becomes '||'; a chain of '+' with any text operand is
        /// all concatenation (T-SQL evaluates it left to right on text).</summary>
        static void ConcatPlus(List<Tok> t, Func<string, bool?> isTextName)
        {
            var plus = new List<int>();
            for (int i = 0; i < t.Count; i++) if (t[i].IsOp("+")) plus.Add(i);
            if (plus.Count == 0) return;
            var text = new HashSet<int>();
            foreach (int p in plus)
            {
                // A string literal or text name next to a numeric operand still makes the chain
                // concatenation; SQL Server instead converts the text to the number's type and
                // fails on text that is not a number.
                if (IsTextOperand(t, LeftOperand(t, p), p - 1, isTextName) || IsTextOperand(t, p + 1, RightOperandEnd(t, p), isTextName))
                    text.Add(p);
            }
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (int p in plus)
                {
                    if (text.Contains(p)) continue;
                    int re = RightOperandEnd(t, p);
                    int ls = LeftOperand(t, p);
                    if ((re + 1 < t.Count && text.Contains(re + 1)) || (ls - 1 >= 0 && text.Contains(ls - 1)))
                    {
                        text.Add(p);
                        changed = true;
                    }
                }
            }
            foreach (int p in text) t[p] = O("||");
        }

        static int LeftOperand(List<Tok> t, int p)
        {
            int j = p - 1;
            if (j < 0) return 0;
            if (t[j].IsOp(")"))
            {
                int o = MatchBack(t, j);
                if (o > 0 && t[o - 1].Kind == TokKind.Word && !IsKeyword(t[o - 1])) return o - 1;
                return Math.Max(o, 0);
            }
            while (j >= 2 && t[j - 1].IsOp(".") && t[j - 2].IsName) j -= 2;
            return j;
        }

        static int RightOperandEnd(List<Tok> t, int p)
        {
            int j = p + 1;
            if (j >= t.Count) return t.Count - 1;
            if (t[j].IsOp("(")) return Match(t, j);
            if (t[j].Kind == TokKind.Word && j + 1 < t.Count && t[j + 1].IsOp("(")) return Match(t, j + 1);
            while (j + 2 < t.Count && t[j + 1].IsOp(".") && t[j + 2].IsName) j += 2;
            return j;
        }

        static bool IsKeyword(Tok t) => t.Is("IN") || t.Is("AS") || t.Is("AND") || t.Is("OR") || t.Is("NOT") || t.Is("EXISTS") || t.Is("SELECT") || t.Is("WHERE") || t.Is("THEN") || t.Is("ELSE") || t.Is("WHEN") || t.Is("ON") || t.Is("FROM");

        static bool IsTextOperand(List<Tok> t, int s, int e, Func<string, bool?> isTextName)
        {
            if (s < 0 || s >= t.Count || e < s) return false;
            var f = t[s];
            if (f.Kind == TokKind.Str) return true;
            if (f.Kind == TokKind.Num) return false;
            if (f.Kind == TokKind.Var) return isTextName(f.Text) == true;
            if (f.IsOp("("))
            {
                // (select col ...) or (expr)
                if (s + 1 < t.Count && t[s + 1].Is("SELECT")) return IsTextOperand(t, s + 2, s + 2, isTextName);
                return IsTextOperand(t, s + 1, s + 1, isTextName);
            }
            if (f.Kind == TokKind.Word && s + 1 < t.Count && t[s + 1].IsOp("("))
            {
                if (f.Is("tsql_convert") && s + 2 < t.Count && t[s + 2].Kind == TokKind.Str) return IsCharType(t[s + 2].Text);
                if (TextFuncs.Contains(f.Text)) return true;
                if (f.Is("ifnull") || f.Is("coalesce")) return IsTextOperand(t, s + 2, s + 2, isTextName);
                return false;
            }
            if (f.IsName)
            {
                int j = s;
                while (j + 2 <= e && t[j + 1].IsOp(".")) j += 2;
                return isTextName(t[j].Text) == true;
            }
            return false;
        }

        public static bool IsCharType(string type)
        {
            type = type.ToLowerInvariant();
            return type.StartsWith("varchar") || type.StartsWith("nvarchar") || type.StartsWith("char") || type.StartsWith("nchar") || type.StartsWith("text") || type.StartsWith("ntext") || type.StartsWith("sysname");
        }

        // ---------------------------------------------------------------- DDL

        /// <summary>Maps a T-SQL column type to a SQLite type name that keeps the T-SQL name (read back
        /// as the column's declared type) and gives SQLite the storage it needs.</summary>
        public static string MapType(string name, string args)
        {
            string n = name.ToLowerInvariant();
            args = args ?? "";
            if (args.Equals("(max)", StringComparison.OrdinalIgnoreCase)) args = "(-1)";
            switch (n)
            {
                // Kept as text to the millisecond, so values are not rounded to the .000, .003 or
                // .007 second steps of SQL Server's datetime.
                case "datetime":
                    return n + " text";
                case "nvarchar":
                    return n + args + " COLLATE NOCASE";
                case "varbinary":
                    return n + " blob" + args;
                default:
                    return name + args;
            }
        }

        /// <summary>CREATE TABLE in T-SQL → SQLite: types mapped, IDENTITY as INTEGER PRIMARY KEY
        /// AUTOINCREMENT.</summary>
        public static string TranslateCreateTable(List<Tok> t, Func<string, bool?> isTextName)
        {
            int open = -1;
            for (int i = 0; i < t.Count; i++) if (t[i].IsOp("(")) { open = i; break; }
            if (open < 0) throw new SqlError(102, "Incorrect syntax near '" + t[t.Count - 1].Text + "'.");
            int close = Match(t, open);
            // CREATE TABLE dbo.x -> CREATE TABLE x
            var head = TranslateExpr(t.GetRange(0, open), isTextName);
            var cols = new List<string>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = open + 1; i <= close; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                if ((depth == 0 && t[i].IsOp(",")) || i == close)
                {
                    if (cur.Count > 0) cols.Add(TranslateColumn(cur, isTextName));
                    cur = new List<Tok>();
                    continue;
                }
                cur.Add(t[i]);
            }
            return Join(head) + " (" + string.Join(", ", cols) + ")";
        }

        static string TranslateColumn(List<Tok> p, Func<string, bool?> isTextName)
        {
            var name = p[0];
            int i = 1;
            string typeName = "", args = "";
            if (i < p.Count && p[i].IsName && !IsColumnKeyword(p[i]))
            {
                typeName = p[i].Text;
                i++;
                if (i < p.Count && p[i].IsOp("("))
                {
                    int c = Match(p, i);
                    args = "(" + string.Join(",", p.GetRange(i + 1, c - i - 1).Where(x => !x.IsOp(",")).Select(x => x.Text)) + ")";
                    i = c + 1;
                }
            }
            bool identity = false;
            var rest = new List<Tok>();
            for (; i < p.Count; i++)
            {
                if (p[i].Is("IDENTITY"))
                {
                    identity = true;
                    // The seed and increment are skipped, so AUTOINCREMENT numbers from 1 in steps
                    // of 1, unlike SQL Server, which uses both.
                    if (i + 1 < p.Count && p[i + 1].IsOp("(")) i = Match(p, i + 1);
                    continue;
                }
                rest.Add(p[i]);
            }
            rest = TranslateExpr(rest, isTextName);
            if (identity)
            {
                rest.RemoveAll(x => x.Is("NULL") || x.Is("NOT"));
                int pk = rest.FindIndex(x => x.Is("PRIMARY"));
                if (pk >= 0) rest.RemoveRange(pk, 2);
                return name.Emit() + " INTEGER PRIMARY KEY AUTOINCREMENT " + Join(rest);
            }
            string type = typeName.Length == 0 ? "" : MapType(typeName, args);
            return (name.Emit() + " " + type + " " + Join(rest)).Trim();
        }

        static bool IsColumnKeyword(Tok t) => t.Is("NOT") || t.Is("NULL") || t.Is("PRIMARY") || t.Is("DEFAULT") || t.Is("IDENTITY");
    }
}
