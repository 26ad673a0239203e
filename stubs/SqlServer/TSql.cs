// Part of the SQL Server stand-in (see Program.cs): splits the T-SQL that the programs send into
// statements and rewrites each one for SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum Tk { Word, Quoted, Str, Num, Var, Sym }

    class Token
    {
        public Tk Kind;
        // Word: the word; Quoted: the name without its quotes; Str: the SQLite literal; else the text.
        public string Text;

        public Token(Tk kind, string text) { Kind = kind; Text = text; }

        public bool Is(string word) => Kind == Tk.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(string s) => Kind == Tk.Sym && Text == s;
        public bool IsName => Kind == Tk.Word || Kind == Tk.Quoted;
        public override string ToString() => Kind == Tk.Quoted ? Quote(Text) : Text;
        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>What the rewriter asks of the session: its database and the other databases it names.</summary>
    interface IRewriteContext
    {
        string CurrentDatabase { get; }
        /// <summary>Makes another database reachable and returns its schema name for SQLite.</summary>
        string Attach(string database);
    }

    static class TSql
    {
        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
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
                // The N prefix is dropped, so a plain 'x' is treated as Unicode text too, whereas
                // SQL Server makes it varchar in the collation's code page.
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    int j = i + 1;
                    while (j < n)
                    {
                        if (sql[j] == close)
                        {
                            if (j + 1 < n && sql[j + 1] == close) { sb.Append(close); j += 2; continue; }
                            break;
                        }
                        sb.Append(sql[j++]);
                    }
                    if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    i = j + 1;
                    list.Add(c == '\'' ? new Token(Tk.Str, "'" + sb.ToString().Replace("'", "''") + "'") : new Token(Tk.Quoted, sb.ToString()));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '#' || sql[j] == '$')) j++;
                    string w = sql.Substring(i, j - i);
                    list.Add(c == '#' ? new Token(Tk.Quoted, w) : new Token(Tk.Word, w));
                    i = j;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int j = i;
                    while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    if (j < n && (sql[j] == 'e' || sql[j] == 'E') && j + 1 < n && (char.IsDigit(sql[j + 1]) || sql[j + 1] == '-' || sql[j + 1] == '+'))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(sql[j])) j++;
                    }
                    list.Add(new Token(Tk.Num, sql.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                if (c == '@')
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '@' || sql[j] == '#' || sql[j] == '$')) j++;
                    list.Add(new Token(Tk.Var, sql.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "||")
                {
                    list.Add(new Token(Tk.Sym, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                    i += 2;
                    continue;
                }
                list.Add(new Token(Tk.Sym, c.ToString()));
                i++;
            }
            return list;
        }

        static readonly string[] AlwaysStarts = { "INSERT", "DELETE", "CREATE", "DROP", "ALTER", "USE", "TRUNCATE", "BEGIN", "COMMIT", "ROLLBACK", "DECLARE", "EXEC", "EXECUTE" };

        /// <summary>Splits a batch at ';' and where a new statement starts without one
        /// (LINQ to SQL sends "INSERT ... VALUES (...)  SELECT CONVERT(Int,SCOPE_IDENTITY())").</summary>
        public static List<List<Token>> Split(List<Token> tokens)
        {
            // Statements are told apart by their leading keywords rather than by a full T-SQL
            // grammar, so a statement SQL Server accepts can be split at a keyword inside it, as
            // in IF EXISTS (...) DROP TABLE T.
            var result = new List<List<Token>>();
            var cur = new List<Token>();
            int depth = 0;
            bool seenValues = false, seenSet = false;
            foreach (var t in tokens)
            {
                if (t.IsSym("(")) depth++;
                if (t.IsSym(")")) depth--;
                if (depth == 0 && t.IsSym(";"))
                {
                    if (cur.Count > 0) result.Add(cur);
                    cur = new List<Token>();
                    seenValues = seenSet = false;
                    continue;
                }
                if (depth == 0 && cur.Count > 0 && t.Kind == Tk.Word && StartsStatement(t, cur, seenValues, seenSet))
                {
                    result.Add(cur);
                    cur = new List<Token>();
                    seenValues = seenSet = false;
                }
                if (depth == 0 && t.Is("VALUES")) seenValues = true;
                if (depth == 0 && t.Is("SET")) seenSet = true;
                cur.Add(t);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        static bool StartsStatement(Token t, List<Token> cur, bool seenValues, bool seenSet)
        {
            Token first = cur[0], prev = cur[cur.Count - 1];
            if (first.Is("BEGIN") && (t.Is("TRAN") || t.Is("TRANSACTION"))) return false;
            if ((first.Is("COMMIT") || first.Is("ROLLBACK")) && (t.Is("TRAN") || t.Is("TRANSACTION") || t.Is("WORK"))) return false;
            if (first.Is("ALTER") && (t.Is("DROP") || t.Is("ALTER"))) return false;
            if (AlwaysStarts.Any(t.Is)) return true;
            if (t.Is("UPDATE")) return true;
            if (t.Is("SET")) return !(first.Is("UPDATE") && !seenSet);
            if (t.Is("SELECT"))
            {
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS")) return false;
                if (first.Is("INSERT") && !seenValues || first.Is("WITH")) return false;
                return true;
            }
            return false;
        }

        /// <summary>Index of the ')' that closes the '(' at <paramref name="open"/>.</summary>
        public static int Close(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")") && --depth == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax near '('.");
        }

        /// <summary>Splits t[from..to) at the commas outside parentheses.</summary>
        public static List<List<Token>> SplitCommas(List<Token> t, int from, int to)
        {
            var parts = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].IsSym("(")) depth++;
                if (t[i].IsSym(")")) depth--;
                if (depth == 0 && t[i].IsSym(",")) { parts.Add(new List<Token>()); continue; }
                parts[parts.Count - 1].Add(t[i]);
            }
            return parts;
        }

        /// <summary>Reads a dotted name (a, a.b, a.b.c, a..c) starting at i; returns its parts.</summary>
        public static List<string> ReadName(List<Token> t, ref int i)
        {
            var parts = new List<string> { t[i].Text };
            while (i + 1 < t.Count && t[i + 1].IsSym("."))
            {
                if (i + 2 < t.Count && t[i + 2].IsName) { parts.Add(t[i + 2].Text); i += 2; }
                else if (i + 2 < t.Count && t[i + 2].IsSym(".")) { parts.Add(""); i += 1; }
                else if (i + 2 < t.Count && t[i + 2].IsSym("*")) break;
                else break;
            }
            return parts;
        }

        /// <summary>Rewrites one statement (T-SQL tokens) into SQLite text.</summary>
        public static string Rewrite(List<Token> stmt, IRewriteContext ctx)
        {
            var t = new List<Token>(stmt);
            string limit = null;
            // SELECT [DISTINCT] TOP (n) ... -> SELECT ... LIMIT n
            int top = t.Count > 1 && t[0].Is("SELECT") ? (t[1].Is("DISTINCT") ? 2 : 1) : -1;
            // TOP is taken out only right after the first SELECT of the statement; TOP in
            // subqueries, UPDATE or DELETE, and PERCENT or WITH TIES after it, reach SQLite
            // unchanged.
            if (top > 0 && top < t.Count && t[top].Is("TOP"))
            {
                int end = t[top + 1].IsSym("(") ? Close(t, top + 1) : top + 1;
                limit = string.Join(" ", t.Skip(top + 1).Take(end - top).Select(x => x.ToString()));
                t.RemoveRange(top, end - top + 1);
            }
            if (t.Count > 0 && t[0].Is("UPDATE")) DropTargetFromUpdateFrom(t);
            string sql = Emit(t, 0, t.Count, ctx);
            return limit == null ? sql : sql + " LIMIT " + limit;
        }

        /// <summary>T-SQL "UPDATE T SET ... FROM T, U WHERE ..." names the target in FROM; SQLite must not.</summary>
        static void DropTargetFromUpdateFrom(List<Token> t)
        {
            int i = 1;
            string target = ReadName(t, ref i).Last();
            int depth = 0, from = -1, where = t.Count;
            for (int k = i + 1; k < t.Count; k++)
            {
                if (t[k].IsSym("(")) depth++;
                if (t[k].IsSym(")")) depth--;
                if (depth != 0) continue;
                if (from < 0 && t[k].Is("FROM")) from = k;
                else if (from >= 0 && t[k].Is("WHERE")) { where = k; break; }
            }
            if (from < 0) return;
            var items = SplitCommas(t, from + 1, where);
            var kept = items.Where(it => !(it.Count > 0 && it[0].IsName && NameEquals(it, target))).ToList();
            if (kept.Count == items.Count) return;
            var repl = new List<Token>();
            if (kept.Count > 0)
            {
                repl.Add(t[from]);
                for (int k = 0; k < kept.Count; k++)
                {
                    if (k > 0) repl.Add(new Token(Tk.Sym, ","));
                    repl.AddRange(kept[k]);
                }
            }
            t.RemoveRange(from, where - from);
            t.InsertRange(from, repl);
        }

        static bool NameEquals(List<Token> item, string target)
        {
            int i = 0;
            var parts = ReadName(item, ref i);
            return i == item.Count - 1 && string.Equals(parts.Last(), target, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// LEN becomes length, which counts the trailing spaces that SQL Server's LEN leaves out;
        /// SCOPE_IDENTITY becomes the connection's last inserted rowid, for any table, even one
        /// without an identity column.
        /// </summary>
        static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "ifnull" }, { "LEN", "length" }, { "SCOPE_IDENTITY", "last_insert_rowid" },
        };

        public static string Emit(List<Token> t, int from, int to, IRewriteContext ctx)
        {
            var sb = new StringBuilder();
            for (int i = from; i < to; i++)
            {
                Token k = t[i];
                string piece;
                bool call = i + 1 < to && t[i + 1].IsSym("(");
                if (k.Is("CONVERT") && call)
                {
                    int close = Close(t, i + 1);
                    var args = SplitCommas(t, i + 2, close);
                    // The style argument of CONVERT is ignored, so date and number styles that SQL
                    // Server applies have no effect here.
                    piece = Convert(args[0], args[1], ctx);
                    i = close;
                }
                else if (k.Is("CAST") && call)
                {
                    int close = Close(t, i + 1), asAt = -1, depth = 0;
                    for (int j = i + 2; j < close; j++)
                    {
                        if (t[j].IsSym("(")) depth++;
                        if (t[j].IsSym(")")) depth--;
                        if (depth == 0 && t[j].Is("AS")) asAt = j;
                    }
                    if (asAt < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                    piece = Convert(t.GetRange(asAt + 1, close - asAt - 1), t.GetRange(i + 2, asAt - i - 2), ctx);
                    i = close;
                }
                else if (k.Is("GETDATE") && call)
                {
                    // SQLite's datetime() gives whole seconds, while SQL Server's GETDATE carries
                    // fractions of a second.
                    piece = "datetime('now','localtime')";
                    i = Close(t, i + 1);
                }
                else if (k.Kind == Tk.Word && call && Functions.TryGetValue(k.Text, out string fn)) piece = fn;
                else if (k.Kind == Tk.Var && k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) piece = "last_insert_rowid()";
                else if (k.Kind == Tk.Var && k.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) piece = "changes()";
                else if (k.IsName && !call && i + 1 < to && t[i + 1].IsSym("."))
                {
                    int j = i;
                    var parts = ReadName(t, ref j);
                    piece = Name(parts, ctx);
                    i = j;
                    if (i + 1 < to && t[i + 1].IsSym(".")) { piece += "."; i++; }
                }
                else piece = k.ToString();
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(piece);
            }
            return sb.ToString();
        }

        /// <summary>dbo.T -> T; Db.dbo.T or Db..T -> the attached database's T; INFORMATION_SCHEMA.COLUMNS -> a view.</summary>
        static string Name(List<string> parts, IRewriteContext ctx)
        {
            if (parts.Count >= 3 && string.Equals(parts[0], "dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
            if (parts.Count == 2 && string.Equals(parts[0], "INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                return Token.Quote("INFORMATION_SCHEMA_" + parts[1].ToUpperInvariant());
            if (parts.Count >= 2 && string.Equals(parts[0], "dbo", StringComparison.OrdinalIgnoreCase))
                parts.RemoveAt(0);
            else if (parts.Count >= 3 && (parts[1] == "" || string.Equals(parts[1], "dbo", StringComparison.OrdinalIgnoreCase)))
            {
                string db = parts[0];
                parts.RemoveRange(0, 2);
                if (!string.Equals(db, ctx.CurrentDatabase, StringComparison.OrdinalIgnoreCase))
                    parts.Insert(0, ctx.Attach(db));
            }
            return string.Join(".", parts.Select(Token.Quote));
        }

        static readonly string[] TextTypes = { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "sysname" };

        /// <summary>CONVERT(type, x[, style]) and CAST(x AS type) for the types the programs convert to.</summary>
        static string Convert(List<Token> type, List<Token> value, IRewriteContext ctx)
        {
            string baseType = type[0].Text.ToLowerInvariant();
            var typeArgs = type.Where(x => x.Kind == Tk.Num).Select(x => x.Text).ToList();
            switch (baseType)
            {
                case "int": case "integer": case "smallint": case "tinyint": case "bigint":
                    // SQLite's CAST turns text that is not a number into 0 or its leading digits
                    // ('12abc' gives 12), where SQL Server fails with a conversion error.
                    return "CAST(" + Emit(value, 0, value.Count, ctx) + " AS INTEGER)";
                case "bit":
                    // CONVERT(bit, 'true') gives 0 here, because SQLite casts the text to 0, while
                    // SQL Server gives 1.
                    return "(CAST(" + Emit(value, 0, value.Count, ctx) + " AS INTEGER) <> 0)";
                case "real": case "float":
                    return "CAST(" + Emit(value, 0, value.Count, ctx) + " AS REAL)";
                case "decimal": case "numeric": case "money":
                    return "sw_decimal(" + Emit(value, 0, value.Count, ctx) + ", " + Scale(baseType, typeArgs) + ")";
                case "datetime": case "datetime2": case "date": case "smalldatetime":
                    return "sw_datetime(" + Emit(value, 0, value.Count, ctx) + ")";
            }
            // Only the type names handled above and those in TextTypes are accepted; others that
            // SQL Server converts to, such as uniqueidentifier or varbinary, raise error 243.
            if (!TextTypes.Contains(baseType)) throw new SqlError(243, "Type " + baseType + " is not a defined system type.");
            // CONVERT(nvarchar, CONVERT(decimal(p,s), x)) writes the number with its s decimals.
            if (value.Count > 3 && value[0].Is("CONVERT") && value[1].IsSym("(") && Close(value, 1) == value.Count - 1)
            {
                var inner = SplitCommas(value, 2, value.Count - 1);
                string innerType = inner[0][0].Text.ToLowerInvariant();
                if (innerType == "decimal" || innerType == "numeric" || innerType == "money")
                {
                    string scale = Scale(innerType, inner[0].Where(x => x.Kind == Tk.Num).Select(x => x.Text).ToList());
                    return "sw_decstr(" + Emit(inner[1], 0, inner[1].Count, ctx) + ", " + scale + ")";
                }
            }
            // A length such as nvarchar(3) is not applied, so the text is not cut as SQL Server
            // cuts it.
            return "sw_str(" + Emit(value, 0, value.Count, ctx) + ")";
        }

        static string Scale(string baseType, List<string> args) => args.Count > 1 ? args[1] : baseType == "money" ? "4" : "0";
    }
}
