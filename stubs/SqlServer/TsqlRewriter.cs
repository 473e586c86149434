// Stand-in for SQL Server: not Microsoft's server. Turns the few T-SQL forms that the ERP
// sends into MariaDB SQL; everything else passes through unchanged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    static class TsqlRewriter
    {
        enum K { Ws, Str, QIdent, Word, Num, Var, Punct }

        sealed class Tok
        {
            public K Kind;
            public string Text;   // text sent on to MariaDB (may be rewritten)
            public string Raw;    // word or identifier as written (for keyword tests)
            public bool Is(string word) => (Kind == K.Word) && string.Equals(Raw, word, StringComparison.OrdinalIgnoreCase);
            public bool IsP(char c) => Kind == K.Punct && Raw[0] == c;
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "with", "if", "begin", "set", "declare", "create", "drop", "alter",
            "call", "truncate", "use", "show", "exec", "execute", "print", "return", "while", "backup", "merge", "grant",
            "revoke", "explain", "describe", "desc", "commit", "rollback", "start", "lock", "unlock", "replace", "values",
            "table", "do", "handler", "analyze", "optimize", "flush", "kill", "load", "rename", "savepoint", "release", "xa",
        };

        /// <summary>
        /// The name of the procedure a batch calls in the bare T-SQL form `Proc arg,arg` (no EXEC), or null.
        /// </summary>
        public static string BareProcName(string tsql)
        {
            var t = Sig(Tokenize(tsql));
            if (t.Count == 0) return null;
            int i = 0;
            string name = NamePart(t[0]);
            // A bare procedure call is recognised only at the very start of the text and only when
            // the first word is not in the keyword list.
            if (name == null || (t[0].Kind == K.Word && Keywords.Contains(name))) return null;
            while (i + 2 < t.Count && t[i + 1].IsP('.') && NamePart(t[i + 2]) != null) { i += 2; name = NamePart(t[i]); }
            // what follows the name must be arguments or nothing, not e.g. `=` or `(`
            if (i + 1 < t.Count && !(t[i + 1].Kind is K.Str or K.Num or K.Var or K.Word or K.QIdent || t[i + 1].IsP('-') || t[i + 1].IsP(';'))) return null;
            return name;
        }

        /// <summary>
        /// `Proc a,b` -> `CALL Proc(a, b, NULL…)`, padded with NULL up to the procedure's parameter count.
        /// </summary>
        public static string BareProcCall(string tsql, int paramCount)
        {
            var all = Tokenize(tsql);
            var t = Sig(all);
            int i = 0;
            string name = NamePart(t[0]);
            while (i + 2 < t.Count && t[i + 1].IsP('.') && NamePart(t[i + 2]) != null) { i += 2; name = NamePart(t[i]); }
            int start = all.IndexOf(t[i]) + 1;
            var args = new List<string>();
            var cur = new StringBuilder();
            int depth = 0;
            for (int k = start; k < all.Count; k++)
            {
                var tok = all[k];
                if (tok.IsP('(')) depth++;
                else if (tok.IsP(')')) depth--;
                if (depth == 0 && tok.IsP(',')) { args.Add(cur.ToString().Trim()); cur.Clear(); continue; }
                if (depth == 0 && tok.IsP(';')) break;
                cur.Append(tok.Text);
            }
            if (cur.ToString().Trim().Length > 0 || args.Count > 0) args.Add(cur.ToString().Trim());
            while (args.Count < paramCount) args.Add("NULL");
            return "CALL " + Quote(name) + "(" + string.Join(", ", args) + ")";
        }

        public static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        /// <summary>Rewrites one T-SQL batch into MariaDB SQL: [name], N'…', TOP n, CONVERT(datetime, n),
        /// DELETE t WHERE, and IF [NOT] EXISTS (…) … ELSE … .</summary>
        public static string Rewrite(string tsql)
        {
            var all = Tokenize(tsql);
            var parent = new int[all.Count];
            var match = new Dictionary<int, int>();
            var stack = new Stack<int>();
            for (int k = 0; k < all.Count; k++)
            {
                parent[k] = stack.Count > 0 ? stack.Peek() : -1;
                if (all[k].IsP('(')) stack.Push(k);
                else if (all[k].IsP(')') && stack.Count > 0) { int o = stack.Pop(); match[o] = k; parent[k] = stack.Count > 0 ? stack.Peek() : -1; }
            }
            int topCount = 0;
            for (int k = 0; k < all.Count; k++)
            {
                var tok = all[k];
                if (tok.Is("select")) RewriteTop(all, k, parent, match, ref topCount);
                else if (tok.Is("convert")) RewriteConvert(all, k, match);
                else if (tok.Is("delete")) RewriteDelete(all, k);
            }
            return RewriteIfExists(all, match) ?? string.Concat(all.Select(x => x.Text));
        }

        // SELECT [DISTINCT] TOP n … -> SELECT … LIMIT n; inside parentheses the select is wrapped in a
        // derived table, because MariaDB refuses LIMIT directly in IN (…) sub-queries.
        static void RewriteTop(List<Tok> all, int sel, int[] parent, Dictionary<int, int> match, ref int topCount)
        {
            int j = Next(all, sel);
            if (j >= 0 && (all[j].Is("distinct") || all[j].Is("all"))) j = Next(all, j);
            // Only TOP followed by a number or a parenthesised expression becomes LIMIT; PERCENT
            // and WITH TIES, which SQL Server supports, get no handling here and stay in the text.
            if (j < 0 || !all[j].Is("top")) return;
            int n = Next(all, j);
            if (n < 0) return;
            string count;
            int last;
            if (all[n].Kind == K.Num) { count = all[n].Text; last = n; }
            else if (all[n].IsP('(') && match.TryGetValue(n, out int close))
            {
                count = string.Concat(all.Skip(n + 1).Take(close - n - 1).Select(x => x.Text)).Trim();
                last = close;
            }
            else return;
            for (int k = j; k <= last; k++) all[k].Text = "";
            int p = parent[sel];
            if (p < 0)
            {
                int end = sel;
                while (end < all.Count && !(all[end].IsP(';') && parent[end] < 0)) end++;
                if (end < all.Count) all[end].Text = " LIMIT " + count + all[end].Text;
                else all[all.Count - 1].Text += " LIMIT " + count;
                return;
            }
            int q = match.TryGetValue(p, out int m) ? m : -1;
            if (q < 0) return;
            bool direct = Next(all, p) == sel;
            if (direct)
            {
                all[p].Text = "(SELECT * FROM (";
                all[q].Text = " LIMIT " + count + ") AS _top" + (++topCount) + ")";
            }
            else all[q].Text = " LIMIT " + count + ")";
        }

        // CONVERT(datetime, n) -> the date n days after 1900-01-01, as SQL Server counts an int.
        static void RewriteConvert(List<Tok> all, int conv, Dictionary<int, int> match)
        {
            int open = Next(all, conv);
            if (open < 0 || !all[open].IsP('(') || !match.TryGetValue(open, out int close)) return;
            int type = Next(all, open);
            // Only CONVERT to datetime is rewritten, and a style argument, which SQL Server
            // honours, gets no handling here; every other CONVERT reaches MariaDB as written.
            if (type < 0 || !all[type].Is("datetime")) return;
            int comma = Next(all, type);
            if (comma < 0 || !all[comma].IsP(',')) return;
            int first = Next(all, comma);
            bool literal = first >= 0 && all[first].Kind == K.Str && Next(all, first) == close;
            all[conv].Text = ""; all[type].Text = ""; all[comma].Text = "";
            if (literal) { all[open].Text = "CAST("; all[close].Text = " AS DATETIME)"; }
            else { all[open].Text = "(TIMESTAMP('1900-01-01') + INTERVAL ("; all[close].Text = ") DAY)"; }
        }

        // DELETE t WHERE … -> DELETE FROM t WHERE …
        static void RewriteDelete(List<Tok> all, int del)
        {
            int t = Next(all, del);
            if (t < 0 || NamePart(all[t]) == null || all[t].Is("from") || all[t].Is("top")) return;
            int after = Next(all, t);
            while (after >= 0 && all[after].IsP('.')) { after = Next(all, after); if (after >= 0) after = Next(all, after); }
            if (after < 0 || all[after].Is("where") || all[after].IsP(';')) all[del].Text += " FROM";
        }

        // IF [NOT] EXISTS (…) stmt [ELSE stmt] -> an anonymous MariaDB block with IF … THEN … ELSE … END IF.
        static string RewriteIfExists(List<Tok> all, Dictionary<int, int> match)
        {
            int i = Next(all, -1);
            // IF … EXISTS is rewritten only when the whole batch starts with it, while SQL Server
            // accepts IF at any point of a batch.
            if (i < 0 || !all[i].Is("if")) return null;
            int j = Next(all, i);
            bool not = j >= 0 && all[j].Is("not");
            if (not) j = Next(all, j);
            if (j < 0 || !all[j].Is("exists")) return null;
            int open = Next(all, j);
            if (open < 0 || !all[open].IsP('(') || !match.TryGetValue(open, out int close)) return null;
            int depth = 0, cases = 0, elseAt = -1;
            for (int k = close + 1; k < all.Count; k++)
            {
                if (all[k].IsP('(')) depth++;
                else if (all[k].IsP(')')) depth--;
                else if (all[k].Is("case")) cases++;
                else if (all[k].Is("end") && cases > 0) cases--;
                else if (depth == 0 && cases == 0 && all[k].Is("else")) { elseAt = k; break; }
            }
            string Part(int from, int to) => string.Concat(all.Skip(from).Take(to - from).Select(x => x.Text)).Trim().TrimEnd(';').Trim();
            var sb = new StringBuilder("BEGIN NOT ATOMIC IF ");
            if (not) sb.Append("NOT ");
            sb.Append("EXISTS ").Append(Part(open, close + 1)).Append(" THEN ");
            sb.Append(Part(close + 1, elseAt < 0 ? all.Count : elseAt)).Append("; ");
            if (elseAt >= 0) sb.Append("ELSE ").Append(Part(elseAt + 1, all.Count)).Append("; ");
            sb.Append("END IF; END");
            return sb.ToString();
        }

        static int Next(List<Tok> all, int k)
        {
            for (k++; k < all.Count; k++) if (all[k].Kind != K.Ws) return k;
            return -1;
        }

        static List<Tok> Sig(List<Tok> all) => all.Where(x => x.Kind != K.Ws).ToList();

        static string NamePart(Tok t) => t.Kind == K.Word || t.Kind == K.QIdent ? t.Raw : null;

        static bool WordStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        /// <summary>Splits T-SQL into tokens; comments become a blank, N'…' a plain string, [x] and "x" `x`.</summary>
        static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Tok { Kind = K.Ws, Text = s.Substring(st, i - st) });
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    list.Add(new Tok { Kind = K.Ws, Text = " " });
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    list.Add(new Tok { Kind = K.Ws, Text = " " });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int q = i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    list.Add(new Tok { Kind = K.Str, Text = s.Substring(q, i - q) });
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { name.Append(close); i += 2; continue; } i++; break; }
                        name.Append(s[i++]);
                    }
                    list.Add(new Tok { Kind = K.QIdent, Raw = name.ToString(), Text = Quote(name.ToString()) });
                }
                else if (c == '@')
                {
                    i++;
                    while (i < s.Length && (WordChar(s[i]) || s[i] == '@')) i++;
                    list.Add(new Tok { Kind = K.Var, Text = s.Substring(st, i - st), Raw = s.Substring(st, i - st) });
                }
                else if (WordStart(c))
                {
                    while (i < s.Length && WordChar(s[i])) i++;
                    string w = s.Substring(st, i - st);
                    list.Add(new Tok { Kind = K.Word, Text = w, Raw = w });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok { Kind = K.Num, Text = s.Substring(st, i - st) });
                }
                else
                {
                    i++;
                    list.Add(new Tok { Kind = K.Punct, Text = c.ToString(), Raw = c.ToString() });
                }
            }
            return list;
        }
    }
}
