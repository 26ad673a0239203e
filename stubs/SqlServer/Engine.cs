// Part of the SQL Server stand-in (see Program.cs): one session's database connection. It runs
// the rewritten T-SQL on the SQLite file of its database and hands back the results.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>The result of one statement: a row set (Names set) or a row count.</summary>
    class Result
    {
        public List<string> Names;
        public List<SqlType> Types;
        public List<object[]> Rows = new List<object[]>();
        public long Count = -1;
        public int CurCmd;
        public int EnvType;      // 8, 9, 10: the statement began, committed or rolled back a transaction
        public long Transaction;
    }

    class Engine : IRewriteContext, IDisposable
    {
        readonly string dataDir;
        SqliteConnection conn;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Dictionary<string, string>> columnTypes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        bool fmtOnly;
        int tranCount;
        long tranId, lastTranId;

        public string CurrentDatabase { get; private set; }

        public Engine(string dataDir, string database)
        {
            this.dataDir = dataDir;
            Open(database);
        }

        string PathOf(string database) => Path.Combine(dataDir, database + ".db");

        /// <summary>Creates an empty database file (journal in WAL mode, so readers and writers of
        /// several sessions do not block each other).</summary>
        public static void Create(string dataDir, string database)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(dataDir, database + ".db") + ";Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL";
            cmd.ExecuteNonQuery();
        }

        void Open(string database)
        {
            if (!File.Exists(PathOf(database)))
                throw new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
            conn?.Dispose();
            attached.Clear();
            columnTypes.Clear();
            conn = new SqliteConnection("Data Source=" + PathOf(database) + ";Mode=ReadWrite;Pooling=False;Default Timeout=60");
            conn.Open();
            CurrentDatabase = database;
            Functions.Register(conn, dataDir);
            Run("CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT '" + database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " +
                "m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, " +
                "replace(trim(lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END)), '_real', '') AS DATA_TYPE " +
                "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%'");
        }

        void Run(string sql)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        public string Attach(string database)
        {
            if (attached.Contains(database)) return database;
            if (!File.Exists(PathOf(database)))
                throw new SqlError(208, "Invalid object name: database '" + database + "' does not exist.");
            if (tranCount > 0)
                throw new SqlError(3910, "The stand-in opens database '" + database + "' only outside a transaction: name it once before BEGIN TRANSACTION.");
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "ATTACH DATABASE @file AS " + Token.Quote(database);
            cmd.Parameters.AddWithValue("@file", PathOf(database));
            cmd.ExecuteNonQuery();
            attached.Add(database);
            return database;
        }

        public void Reset()
        {
            fmtOnly = false;
            if (tranCount > 0) { Run("ROLLBACK"); tranCount = 0; }
        }

        /// <summary>Runs a batch. Results of the statements before an error stay in <paramref name="results"/>.</summary>
        public void Execute(string sql, IDictionary<string, object> parameters, List<Result> results)
        {
            foreach (var st in TSql.Split(TSql.Tokenize(sql)))
            {
                try
                {
                    results.Add(Statement(st, parameters));
                }
                catch (SqliteException e)
                {
                    throw Translate(e);
                }
            }
        }

        /// <summary>Runs a script file: batches separated by lines holding GO.</summary>
        public void RunScript(string text)
        {
            var batch = new List<string>();
            foreach (string line in text.Split('\n').Append("GO"))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = string.Join("\n", batch);
                    if (sql.Trim().Length > 0) Execute(sql, new Dictionary<string, object>(), new List<Result>());
                    batch.Clear();
                }
                else batch.Add(line);
            }
        }

        Result Statement(List<Token> st, IDictionary<string, object> parameters)
        {
            Token first = st[0];
            var r = new Result();
            if (first.Is("SET"))
            {
                if (st.Count > 2 && st[1].Is("FMTONLY")) fmtOnly = st[2].Is("ON");
                return r;   // other SET options change nothing here
            }
            if (first.Is("BEGIN") && st.Count > 1 && (st[1].Is("TRAN") || st[1].Is("TRANSACTION"))) return Begin();
            if (first.Is("COMMIT")) return Commit();
            if (first.Is("ROLLBACK")) return Rollback();
            if (first.Is("USE") && st.Count > 1)
            {
                if (tranCount > 0) throw new SqlError(3906, "USE is not allowed in a transaction.");
                Open(st[1].Text);
                return r;
            }
            if (fmtOnly && !first.Is("SELECT")) return r;

            List<string> sqls = first.Is("CREATE") && st.Count > 1 && st[1].Is("TABLE") ? CreateTable(st) : new List<string> { TSql.Rewrite(st, this) };
            if (first.Is("CREATE") || first.Is("ALTER") || first.Is("DROP")) columnTypes.Clear();
            r.CurCmd = first.Is("SELECT") ? 0xC1 : first.Is("INSERT") ? 0xC3 : first.Is("DELETE") ? 0xC4 : first.Is("UPDATE") ? 0xC5 : 0;

            foreach (string sql in sqls)
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (Token v in st.Where(x => x.Kind == Tk.Var && !x.Text.StartsWith("@@")).GroupBy(x => x.Text).Select(g => g.First()))
                {
                    var match = parameters.Keys.FirstOrDefault(k => string.Equals(k, v.Text, StringComparison.OrdinalIgnoreCase));
                    if (match == null) throw new SqlError(137, "Must declare the scalar variable \"" + v.Text + "\".");
                    cmd.Parameters.AddWithValue(v.Text, parameters[match] ?? DBNull.Value);
                }
                using var reader = cmd.ExecuteReader();
                if (reader.FieldCount == 0)
                {
                    if (r.CurCmd != 0) r.Count = reader.RecordsAffected;
                    continue;
                }
                ReadRows(reader, r);
            }
            return r;
        }

        void ReadRows(SqliteDataReader reader, Result r)
        {
            var schema = reader.GetSchemaTable();
            int n = reader.FieldCount;
            r.Names = new List<string>();
            while (reader.Read())
            {
                var row = new object[n];
                reader.GetValues(row);
                if (!fmtOnly) r.Rows.Add(row);
            }
            r.Types = new List<SqlType>();
            for (int i = 0; i < n; i++)
            {
                var col = schema.Rows[i];
                string table = col["BaseTableName"] as string, catalog = col["BaseCatalogName"] as string, name = reader.GetName(i);
                // an expression without an alias has no name, as SQL Server sends it
                r.Names.Add(string.IsNullOrEmpty(table) && name.IndexOfAny(" ()*+-/'".ToCharArray()) >= 0 ? "" : name);
                SqlType t = string.IsNullOrEmpty(table) ? null : SqlType.Parse(DeclaredType(catalog, table, col["BaseColumnName"] as string));
                r.Types.Add(t ?? SqlType.FromValues(r.Rows.Select(x => x[i]), col["DataTypeName"] as string));
            }
            r.Count = r.Rows.Count;
        }

        /// <summary>The full declared type ("nvarchar(50)", "decimal(28,14)") of a table column.</summary>
        string DeclaredType(string catalog, string table, string column)
        {
            string key = (catalog ?? "main") + "." + table;
            if (!columnTypes.TryGetValue(key, out var cols))
            {
                cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t, @s)";
                cmd.Parameters.AddWithValue("@t", table);
                cmd.Parameters.AddWithValue("@s", catalog ?? "main");
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) cols[rd.GetString(0)] = rd.GetString(1);
                columnTypes[key] = cols;
            }
            return column != null && cols.TryGetValue(column, out string type) ? type : null;
        }

        Result Begin()
        {
            var r = new Result();
            if (tranCount++ == 0)
            {
                Run("BEGIN");
                tranId = ++lastTranId;
                r.EnvType = 8; r.Transaction = tranId;
            }
            return r;
        }

        Result Commit()
        {
            var r = new Result();
            if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount == 0)
            {
                Run("COMMIT");
                r.EnvType = 9; r.Transaction = tranId;
            }
            return r;
        }

        Result Rollback()
        {
            var r = new Result();
            if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            Run("ROLLBACK");
            r.EnvType = 10; r.Transaction = tranId;
            return r;
        }

        public Result TransactionRequest(int type)
        {
            return type == 5 ? Begin() : type == 7 ? Commit() : Rollback();
        }

        static readonly string[] CharTypes = { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "sysname" };
        static readonly string[] DateTypes = { "datetime", "datetime2", "date", "smalldatetime" };

        /// <summary>CREATE TABLE for SQLite: IDENTITY columns get their values from the row id (so
        /// SCOPE_IDENTITY() is last_insert_rowid()), text compares case-insensitively as under the
        /// server's default collation, and datetime values are kept as sortable text.</summary>
        List<string> CreateTable(List<Token> st)
        {
            int i = 2;
            var nameParts = TSql.ReadName(st, ref i);
            string table = nameParts.Last();
            int open = i + 1, close = TSql.Close(st, open);
            var defs = new List<string>();
            var extra = new List<string>();
            var dateCols = new List<string>();
            foreach (var def in TSql.SplitCommas(st, open + 1, close))
            {
                def.RemoveAll(x => x.Is("CLUSTERED") || x.Is("NONCLUSTERED"));
                bool isColumn = def[0].IsName && !new[] { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" }.Any(def[0].Is);
                if (!isColumn || def.Count < 2) { defs.Add(TSql.Emit(def, 0, def.Count, this)); continue; }
                string col = def[0].Text, type = def[1].Text.ToLowerInvariant();
                foreach (var x in def.Where(x => x.Is("max"))) { x.Kind = Tk.Num; x.Text = "-1"; }
                int ident = def.FindIndex(x => x.Is("IDENTITY"));
                if (ident >= 0)
                {
                    if (def.Any(x => x.Is("PRIMARY"))) { defs.Add(Token.Quote(col) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                    def.RemoveRange(ident, ident + 1 < def.Count && def[ident + 1].IsSym("(") ? TSql.Close(def, ident + 1) - ident + 1 : 1);
                    int nn = def.FindIndex(x => x.Is("NOT"));
                    if (nn >= 0 && nn + 1 < def.Count && def[nn + 1].Is("NULL")) def.RemoveRange(nn, 2);
                    extra.Add("CREATE TRIGGER " + Token.Quote("identity_" + table + "_" + col) + " AFTER INSERT ON " + Token.Quote(table) +
                              " WHEN NEW." + Token.Quote(col) + " IS NULL BEGIN UPDATE " + Token.Quote(table) + " SET " + Token.Quote(col) +
                              " = NEW.rowid WHERE rowid = NEW.rowid; END");
                }
                // decimals get REAL affinity, so 500 stays 500.0 and 500/1000 is 0.5 as on the server
                if (type == "decimal" || type == "numeric" || type == "money") def[1].Text = type + "_real";
                string sql = TSql.Emit(def, 0, def.Count, this);
                if (CharTypes.Contains(type)) sql += " COLLATE NOCASE";
                if (DateTypes.Contains(type)) dateCols.Add(col);
                defs.Add(sql);
            }
            if (dateCols.Count > 0)
            {
                string set = string.Join(", ", dateCols.Select(c => Token.Quote(c) + " = sw_datetime(" + Token.Quote(c) + ")"));
                foreach (string when in new[] { "INSERT", "UPDATE OF " + string.Join(", ", dateCols.Select(Token.Quote)) })
                    extra.Add("CREATE TRIGGER " + Token.Quote("datetime_" + table + "_" + when.Substring(0, 6)) + " AFTER " + when + " ON " + Token.Quote(table) +
                              " BEGIN UPDATE " + Token.Quote(table) + " SET " + set + " WHERE rowid = NEW.rowid; END");
            }
            extra.Insert(0, "CREATE TABLE " + Token.Quote(table) + " (" + string.Join(", ", defs) + ")");
            return extra;
        }

        /// <summary>SQLite's messages, with the numbers SQL Server gives the same faults.</summary>
        static SqlError Translate(SqliteException e)
        {
            string m = e.Message.Replace("SQLite Error " + e.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.');
            if (m.StartsWith("no such table")) return new SqlError(208, "Invalid object name '" + m.Substring(m.IndexOf(':') + 1).Trim() + "'.");
            if (m.StartsWith("no such column")) return new SqlError(207, "Invalid column name '" + m.Substring(m.IndexOf(':') + 1).Trim() + "'.");
            if (m.StartsWith("UNIQUE constraint")) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key (" + m + ").");
            if (m.StartsWith("NOT NULL constraint")) return new SqlError(515, "Cannot insert the value NULL into column (" + m + ").");
            if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax (" + m + ").");
            return new SqlError(50000, m);
        }

        public void Dispose()
        {
            conn?.Dispose();
        }
    }
}
