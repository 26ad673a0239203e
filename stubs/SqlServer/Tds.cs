// Part of the SQL Server stand-in (see Program.cs): TDS packets, the tokens of a response, and the
// SQL types they carry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>An error that goes back to the client as an ERROR token (SqlException there).</summary>
    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    enum SqlKind { NVarChar, Int, BigInt, Decimal, Float, Real, DateTime, Bit }

    /// <summary>A column's SQL type as COLMETADATA describes it.</summary>
    class SqlType
    {
        public SqlKind Kind;
        public int Length = 4000, Precision = 18, Scale;

        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Trim().ToLowerInvariant();
            int p = d.IndexOf('(');
            string name = (p < 0 ? d : d.Substring(0, p)).Trim().Replace("_real", "");
            var args = new List<int>();
            if (p >= 0)
                foreach (string a in d.Substring(p + 1).TrimEnd(')').Split(','))
                    args.Add(int.TryParse(a.Trim(), out int v) ? v : -1);
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname": case "uniqueidentifier":
                    // A declared max or a length over 4000 is described as nvarchar(4000), while
                    // SQL Server describes it as nvarchar(max); uniqueidentifier, varchar and char
                    // columns also come back as nvarchar.
                    return new SqlType { Kind = SqlKind.NVarChar, Length = args.Count > 0 && args[0] > 0 && args[0] <= 4000 ? args[0] : 4000 };
                // smallint and tinyint columns are sent as 4-byte int, while SQL Server sends them
                // with their own 2-byte and 1-byte widths.
                case "int": case "integer": case "smallint": case "tinyint": return new SqlType { Kind = SqlKind.Int };
                case "bigint": return new SqlType { Kind = SqlKind.BigInt };
                case "decimal": case "numeric":
                    return new SqlType { Kind = SqlKind.Decimal, Precision = args.Count > 0 ? args[0] : 18, Scale = args.Count > 1 ? args[1] : 0 };
                // money is described as decimal(19,4), while SQL Server sends its own money type.
                case "money": return new SqlType { Kind = SqlKind.Decimal, Precision = 19, Scale = 4 };
                case "float": case "double": return new SqlType { Kind = SqlKind.Float };
                case "real": return new SqlType { Kind = SqlKind.Real };
                // date, datetime2 and smalldatetime all come back as datetime, with its
                // 1/300-second steps, where SQL Server sends each type as itself.
                case "datetime": case "datetime2": case "date": case "smalldatetime": return new SqlType { Kind = SqlKind.DateTime };
                case "bit": case "boolean": return new SqlType { Kind = SqlKind.Bit };
            }
            return null;
        }

        /// <summary>The type of an expression column, from the values it holds.</summary>
        public static SqlType FromValues(IEnumerable<object> values, string sqliteType)
        {
            bool anyLong = false, anyDouble = false, anyText = false, big = false;
            foreach (object v in values)
            {
                if (v is long l) { anyLong = true; big |= l < int.MinValue || l > int.MaxValue; }
                else if (v is double) anyDouble = true;
                else if (v != null && v != DBNull.Value) anyText = true;
            }
            if (anyText) return new SqlType { Kind = SqlKind.NVarChar };
            if (anyDouble) return new SqlType { Kind = SqlKind.Float };
            if (anyLong) return new SqlType { Kind = big ? SqlKind.BigInt : SqlKind.Int };
            if (sqliteType == "INTEGER") return new SqlType { Kind = SqlKind.Int };
            if (sqliteType == "REAL") return new SqlType { Kind = SqlKind.Float };
            return new SqlType { Kind = SqlKind.NVarChar };
        }
    }

    /// <summary>Builds the tokens of one response and sends them as TDS packets.</summary>
    class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        readonly MemoryStream buf = new MemoryStream();
        public int PacketSize = 4096;

        public void Byte(int b) => buf.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void Bytes(byte[] b) => buf.Write(b, 0, b.Length);
        public void Append(TdsWriter other) => Bytes(other.buf.ToArray());
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose first field is its length (ENVCHANGE, LOGINACK, ERROR).</summary>
        public void Sized(int token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            byte[] b = inner.buf.ToArray();
            Byte(token);
            UShort(b.Length);
            Bytes(b);
        }

        public void EnvChange(int type, string newValue, string oldValue) =>
            Sized(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, w => { w.Byte(type); w.Byte(newValue.Length); w.Bytes(newValue); w.Byte(oldValue.Length); w.Bytes(oldValue); });

        public void Error(int number, string message, int severity = 16) =>
            Sized(0xAA, w =>
            {
                w.Int(number); w.Byte(1); w.Byte(severity);
                // The server name and line number are fixed, where SQL Server reports its own
                // instance name and the line within the batch.
                w.UsVarChar(message); w.BVarChar("STANDIN"); w.BVarChar(""); w.Int(1);
            });

        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

        public void Done(int token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void ColMetadata(IList<string> names, IList<SqlType> types)
        {
            Byte(0x81);
            UShort(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                Int(0);        // user type
                // Every column is marked nullable and updatable whatever its definition, unlike
                // SQL Server, which reports each column's own flags.
                UShort(0x09);  // nullable, updatable
                SqlType t = types[i];
                switch (t.Kind)
                {
                    case SqlKind.NVarChar: Byte(0xE7); UShort(t.Length * 2); Bytes(Collation); break;
                    case SqlKind.Int: Byte(0x26); Byte(4); break;
                    case SqlKind.BigInt: Byte(0x26); Byte(8); break;
                    // Decimal always uses the 17-byte width, while SQL Server picks 5, 9, 13 or 17
                    // bytes from the precision.
                    case SqlKind.Decimal: Byte(0x6A); Byte(17); Byte(t.Precision); Byte(t.Scale); break;
                    case SqlKind.Float: Byte(0x6D); Byte(8); break;
                    case SqlKind.Real: Byte(0x6D); Byte(4); break;
                    case SqlKind.DateTime: Byte(0x6F); Byte(8); break;
                    case SqlKind.Bit: Byte(0x68); Byte(1); break;
                }
                BVarChar(names[i]);
            }
        }

        /// <summary>One value of a ROW token, converted from what SQLite stored to the column's type.</summary>
        public void Value(SqlType t, object v)
        {
            if (v == null || v == DBNull.Value)
            {
                if (t.Kind == SqlKind.NVarChar) UShort(0xFFFF); else Byte(0);
                return;
            }
            var inv = CultureInfo.InvariantCulture;
            switch (t.Kind)
            {
                case SqlKind.NVarChar:
                    string s = v is double dv ? dv.ToString("R", inv) : v is byte[] bb ? BitConverter.ToString(bb).Replace("-", "") : Convert.ToString(v, inv);
                    byte[] sb = Encoding.Unicode.GetBytes(s);
                    UShort(sb.Length); Bytes(sb);
                    break;
                case SqlKind.Int: Byte(4); Int(checked((int)ToLong(v, "int"))); break;
                case SqlKind.BigInt: Byte(8); Long(ToLong(v, "bigint")); break;
                case SqlKind.Float: Byte(8); Bytes(BitConverter.GetBytes(ToDouble(v, "float"))); break;
                case SqlKind.Real: Byte(4); Bytes(BitConverter.GetBytes((float)ToDouble(v, "real"))); break;
                case SqlKind.Bit: Byte(1); Byte(v is string bs ? (bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : ToLong(v, "bit") != 0 ? 1 : 0); break;
                case SqlKind.Decimal:
                    decimal d = Math.Round(ToDecimal(v), Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
                    BigInteger unscaled = Unscaled(d, t.Scale);
                    Byte(17); Byte(unscaled.Sign < 0 ? 0 : 1);
                    byte[] mag = BigInteger.Abs(unscaled).ToByteArray();
                    var b16 = new byte[16];
                    Array.Copy(mag, b16, Math.Min(mag.Length, 16));
                    Bytes(b16);
                    break;
                case SqlKind.DateTime:
                    DateTime dt = ToDateTime(v);
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    Byte(8); Int(days); Int((int)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                    break;
            }
        }

        static BigInteger Unscaled(decimal d, int scale)
        {
            int[] bits = decimal.GetBits(d);
            var mant = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
            int e = (bits[3] >> 16) & 0xFF;
            if (bits[3] < 0) mant = -mant;
            return scale >= e ? mant * BigInteger.Pow(10, scale - e) : mant / BigInteger.Pow(10, e - scale);
        }

        static long ToLong(object v, string type)
        {
            if (v is long l) return l;
            if (v is double d) return (long)d;
            if (long.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long r)) return r;
            throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + v + "' to data type " + type + ".");
        }

        static double ToDouble(object v, string type)
        {
            if (v is long l) return l;
            if (v is double d) return d;
            if (double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double r)) return r;
            throw new SqlError(8114, "Error converting data type nvarchar to " + type + ".");
        }

        public static decimal ToDecimal(object v)
        {
            if (v is long l) return l;
            if (v is double d) return (decimal)d;
            if (decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal r)) return r;
            throw new SqlError(8114, "Error converting data type nvarchar to numeric.");
        }

        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF" };

        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime dt) return dt;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out dt)) return dt;
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        /// <summary>How datetime values are stored in SQLite (sortable text, as Microsoft.Data.Sqlite writes DateTime).</summary>
        public static string DateText(DateTime dt) => dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.');

        /// <summary>Sends the tokens as type-4 (tabular result) packets and empties the buffer.</summary>
        public void Send(Stream s, int type = 0x04)
        {
            byte[] data = buf.ToArray();
            buf.SetLength(0);
            int max = PacketSize - 8, off = 0, id = 1;
            do
            {
                int len = Math.Min(max, data.Length - off);
                bool last = off + len >= data.Length;
                // The packets of every connection carry the same process id, where SQL Server
                // gives each session its own.
                var head = new byte[] { (byte)type, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 51, (byte)id++, 0 };
                s.Write(head, 0, 8);
                s.Write(data, off, len);
                off += len;
            } while (off < data.Length);
            s.Flush();
        }
    }

    /// <summary>Reads one request (all its packets) and the fields inside it.</summary>
    class TdsReader
    {
        public int Type, Status;
        byte[] data;
        public int Pos;

        public static TdsReader Receive(Stream s)
        {
            var ms = new MemoryStream();
            var r = new TdsReader();
            var head = new byte[8];
            while (true)
            {
                if (!Fill(s, head)) return null;
                int len = (head[2] << 8 | head[3]) - 8;
                var body = new byte[len];
                if (!Fill(s, body)) return null;
                if (ms.Length == 0) { r.Type = head[0]; r.Status = head[1]; }
                ms.Write(body, 0, len);
                if ((head[1] & 1) != 0) break;
            }
            r.data = ms.ToArray();
            return r;
        }

        static bool Fill(Stream s, byte[] b)
        {
            int off = 0;
            while (off < b.Length)
            {
                int n = s.Read(b, off, b.Length - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        public bool AtEnd => Pos >= data.Length;
        public byte[] Data => data;
        public int Byte() => data[Pos++];
        public int UShort() { int v = data[Pos] | data[Pos + 1] << 8; Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public void SkipAllHeaders() { int len = BitConverter.ToInt32(data, Pos); Pos += len; }

        /// <summary>TYPE_INFO and value of one RPC parameter, as the value SQLite binds.</summary>
        public object TypedValue()
        {
            int type = Byte();
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // nvarchar, nchar, varchar, char
                {
                    int max = UShort(); Bytes(5);
                    bool unicode = type == 0xE7 || type == 0xEF;
                    byte[] raw = max == 0xFFFF ? Plp() : VarLen16();
                    // varchar and char values are read as Latin-1 whatever collation the client
                    // sent, unlike SQL Server, which uses the collation's code page.
                    return raw == null ? null : unicode ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                }
                case 0x63: case 0x23: // ntext, text
                {
                    Int(); Bytes(5);
                    int len = Int();
                    if (len < 0) return null;
                    byte[] raw = Bytes(len);
                    return type == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                }
                case 0xA5: case 0xAD: // varbinary, binary
                {
                    int max = UShort();
                    return max == 0xFFFF ? Plp() : VarLen16();
                }
                case 0x26: // intN
                {
                    Byte(); int len = Byte();
                    return len switch { 0 => null, 1 => (long)Byte(), 2 => (long)(short)UShort(), 4 => (long)Int(), _ => Long() };
                }
                case 0x68: { Byte(); int len = Byte(); return len == 0 ? null : (object)(long)Byte(); }
                case 0x6D: // floatN
                {
                    Byte(); int len = Byte();
                    if (len == 0) return null;
                    double d = len == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                    return d;
                }
                case 0x6A: case 0x6C: // decimalN, numericN
                {
                    Byte(); Byte(); int scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    int sign = Byte();
                    var mag = new byte[len];
                    Array.Copy(Bytes(len - 1), mag, len - 1);
                    var value = (decimal)new BigInteger(mag) / (decimal)BigInteger.Pow(10, scale);
                    // Decimal parameters become double, so digits beyond double precision are
                    // lost, while SQL Server keeps the exact value.
                    return (double)(sign == 0 ? -value : value);
                }
                case 0x6E: // moneyN
                {
                    Byte(); int len = Byte();
                    if (len == 0) return null;
                    long m = len == 4 ? Int() : ((long)Int() << 32) | (uint)Int();
                    return m / 10000.0;
                }
                case 0x6F: // datetimeN
                {
                    Byte(); int len = Byte();
                    if (len == 0) return null;
                    DateTime dt = len == 4
                        ? new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort())
                        : new DateTime(1900, 1, 1).AddDays(Int()).AddTicks((long)Math.Round((uint)Int() * (TimeSpan.TicksPerSecond / 300.0)));
                    return TdsWriter.DateText(dt);
                }
                case 0x28: // date
                {
                    int len = Byte();
                    return len == 0 ? null : TdsWriter.DateText(DateTime.MinValue.AddDays(Int24()));
                }
                case 0x29: case 0x2A: case 0x2B: // time, datetime2, datetimeoffset
                {
                    int scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var tb = new byte[8];
                    Array.Copy(Bytes(timeLen), tb, timeLen);
                    long ticks = BitConverter.ToInt64(tb, 0) * (long)Math.Pow(10, 7 - scale);
                    if (type == 0x29) return new TimeSpan(ticks).ToString();
                    DateTime dt = DateTime.MinValue.AddDays(Int24()).AddTicks(ticks);
                    // The offset is added to the stored UTC time and then dropped, so the value
                    // keeps no offset, as SQL Server's datetimeoffset would.
                    if (type == 0x2B) dt = dt.AddMinutes((short)UShort());
                    return TdsWriter.DateText(dt);
                }
                case 0x24: // uniqueidentifier
                {
                    Byte(); int len = Byte();
                    return len == 0 ? null : new Guid(Bytes(16)).ToString().ToUpperInvariant();
                }
            }
            // Parameter types not handled above, such as xml, sql_variant or table-valued
            // parameters, are refused here, though SQL Server accepts them.
            throw new SqlError(8016, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
        }

        int Int24() { int v = data[Pos] | data[Pos + 1] << 8 | data[Pos + 2] << 16; Pos += 3; return v; }

        byte[] VarLen16()
        {
            int len = UShort();
            return len == 0xFFFF ? null : Bytes(len);
        }

        byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int chunk = Int(); chunk != 0; chunk = Int()) ms.Write(Bytes(chunk), 0, chunk);
            return ms.ToArray();
        }
    }
}
