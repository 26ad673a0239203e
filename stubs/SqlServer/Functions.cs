// Part of the SQL Server stand-in (see Program.cs): the T-SQL functions that SQLite lacks, as the
// rewritten statements call them.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Register(SqliteConnection c, string dataDir)
        {
            c.CreateFunction<object, long>("isnumeric", v => IsNumeric(v) ? 1 : 0, true);
            c.CreateFunction<object, long, object>("sw_decimal", (v, s) => IsNull(v) ? null : (object)(double)Round(v, s), true);
            c.CreateFunction<object, long, object>("sw_decstr", (v, s) => IsNull(v) ? null : Round(v, s).ToString("F" + s, Inv), true);
            c.CreateFunction<object, object>("sw_str", v => IsNull(v) ? null : v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv), true);
            c.CreateFunction<object, object>("sw_datetime", v => IsNull(v) ? null : TdsWriter.DateText(TdsWriter.ToDateTime(v)), true);
            // DB_ID(name): a number for each database of the data folder, NULL for others.
            c.CreateFunction<string, object>("db_id", name =>
            {
                var names = Directory.GetFiles(dataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
                int i = names.FindIndex(x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
                // Databases are numbered from 5 by their file names, so master does not get 1 as
                // it does in SQL Server.
                return i < 0 ? null : (object)(long)(i + 5);
            });
        }

        static bool IsNull(object v) => v == null || v == DBNull.Value;

        static decimal Round(object v, long scale) => Math.Round(TdsWriter.ToDecimal(v), (int)Math.Min(scale, 28), MidpointRounding.AwayFromZero);

        static bool IsNumeric(object v)
        {
            if (IsNull(v)) return false;
            if (v is long || v is double) return true;
            string s = Convert.ToString(v, Inv).Trim();
            return s.Length > 0 && double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _);
        }
    }
}
