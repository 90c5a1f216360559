// Part of the SQL Server stand-in: T-SQL column types, how their values are stored in SQLite and read back as CLR values.
using System;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn.Engine
{
    internal static class TypeMap
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] DateFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.fff", "yyyy-M-d", "yyyy.M.d H:m:s", "yyyy.M.d", "yyyyMMdd", "yyyyMMdd HH:mm:ss",
            "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f" };

        // Fills type, size, precision, scale and identity of a result column from a declared type text (max is kept as -1,
        // which SQLite accepts in a type name)
        // ("nvarchar(50)", "decimal(18,3)", "INTEGER" for an identity key, "int identity").
        internal static void Apply(ResultColumn c, string decl)
        {
            var d = decl.Trim().ToLowerInvariant();
            c.IsIdentity = decl.Trim() == "INTEGER" || d.EndsWith(" identity");
            if (d.EndsWith(" identity")) d = d.Substring(0, d.Length - 9).Trim();
            string name = d, args = null;
            int p = d.IndexOf('(');
            if (p >= 0) { name = d.Substring(0, p).Trim(); args = d.Substring(p + 1).TrimEnd(')', ' '); }
            var a = args?.Split(',');
            switch (name)
            {
                case "integer": name = "int"; break;
                // smallmoney is reported as money with precision 19 here, while SQL Server keeps
                // smallmoney as its own type with precision 10.
                case "smallmoney": name = "money"; break;
                // smalldatetime becomes datetime here, while SQL Server keeps smalldatetime as its
                // own type, accurate only to the minute.
                case "smalldatetime": name = "datetime"; break;
                // binary, timestamp and rowversion all become varbinary here, while in SQL Server
                // binary is fixed-length and rowversion is filled by the server on each write.
                case "binary": case "timestamp": case "rowversion": name = "varbinary"; break;
                case "double": name = "float"; break;
                // datetimeoffset becomes datetime2 here, and ToSqlite keeps only the DateTime
                // part, so the offset is lost, while SQL Server stores it.
                case "datetimeoffset": name = "datetime2"; break;
                case "sysname": name = "nvarchar"; args = "128"; a = new[] { "128" }; break;
                // xml is treated as ntext here, while SQL Server has a distinct xml type.
                case "xml": name = "ntext"; break;
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "nvarchar": case "varchar": case "nchar": case "char":
                case "ntext": case "text": case "uniqueidentifier": case "decimal": case "numeric": case "money": case "float": case "real":
                case "datetime": case "datetime2": case "date": case "varbinary": case "image": break;
                // An unknown type name is taken as nvarchar(max) here, while SQL Server rejects
                // the declaration with an error.
                default: name = "nvarchar"; a = new[] { "max" }; break;
            }
            c.SqlType = name;
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary":
                    c.Size = a == null ? 1 : a[0].Trim() == "max" ? -1 : int.TryParse(a[0], out var n) ? n : -1; break;
                case "ntext": case "text": case "image": c.Size = -1; break;
                case "decimal": case "numeric":
                    c.Precision = (byte)(a != null && int.TryParse(a[0], out var pr) ? pr : 18);
                    c.Scale = (byte)(a != null && a.Length > 1 && int.TryParse(a[1], out var sc) ? sc : 0); break;
                case "money": c.Precision = 19; c.Scale = 4; break;
                case "float": c.Precision = 53; break;
                case "real": c.Precision = 24; break;
                case "datetime2": c.Scale = 7; break;
            }
        }

        internal static bool IsText(string t) => t == "nvarchar" || t == "varchar" || t == "nchar" || t == "char" || t == "ntext" || t == "text";
        internal static bool IsDate(string t) => t == "datetime" || t == "datetime2" || t == "date";

        internal static string BaseName(string decl)
        {
            var c = new ResultColumn();
            Apply(c, decl);
            return c.SqlType;
        }

        // A value read from SQLite, as the CLR type of the column's T-SQL type.
        internal static object ToClr(object v, ResultColumn c)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (c.SqlType)
            {
                case "int": return Convert.ToInt32(Num(v), Inv);
                case "bigint": return Convert.ToInt64(Num(v), Inv);
                case "smallint": return Convert.ToInt16(Num(v), Inv);
                case "tinyint": return Convert.ToByte(Num(v), Inv);
                case "bit":
                    if (v is string s)
                    {
                        s = s.Trim();
                        return s.Equals("true", StringComparison.OrdinalIgnoreCase) || (s != "" && s != "0" && !s.Equals("false", StringComparison.OrdinalIgnoreCase));
                    }
                    return Convert.ToDouble(v, Inv) != 0;
                case "uniqueidentifier":
                    if (v is byte[] g && g.Length == 16) return new Guid(g);
                    return Guid.Parse(Convert.ToString(v, Inv).Trim());
                case "decimal": case "numeric": case "money":
                    var m = v is string ds ? decimal.Parse(ds, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
                    return Math.Round(m, c.Scale);
                case "float": return Convert.ToDouble(Num(v), Inv);
                case "real": return Convert.ToSingle(Num(v), Inv);
                case "datetime": case "datetime2": case "date":
                    if (v is string t) return ParseDate(t) ?? throw new FormatException("Conversion failed when converting date and/or time from character string.");
                    return DateTime.FromOADate(Convert.ToDouble(v, Inv));
                case "varbinary": case "image":
                    return v is byte[] b ? b : Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
                default:
                    if (v is double dv) return dv.ToString("R", Inv);
                    if (v is byte[] bv) return Encoding.UTF8.GetString(bv);
                    return Convert.ToString(v, Inv);
            }
        }

        static object Num(object v) => v is string s ? double.Parse(s, NumberStyles.Float, Inv) : v;

        // A parameter value as SQLite stores it.
        internal static object ToSqlite(object v, string sqlType)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return DBNull.Value;
                case Guid g: return g.ToString("D");
                case bool b: return b ? 1L : 0L;
                case DateTime d: return d.ToString(DateFormat, Inv);
                case DateTimeOffset o: return o.DateTime.ToString(DateFormat, Inv);
                // decimal parameters are stored as double here, so digits beyond double precision
                // are not kept, while SQL Server decimal is exact up to 38 digits.
                case decimal m: return (double)m;
                case float f: return (double)f;
                case char ch: return ch.ToString();
                case string s:
                    if (sqlType != null && sqlType.ToLowerInvariant() == "uniqueidentifier") return s.Trim('{', '}', ' ').ToLowerInvariant();
                    return s;
                case byte[] bytes: return bytes;
                case int _: case long _: case short _: case byte _: case sbyte _: case ushort _: case uint _: return Convert.ToInt64(v, Inv);
                case TimeSpan ts: return ts.ToString();
                default: return Convert.ToString(v, Inv);
            }
        }

        internal static DateTime? ParseDate(string s)
        {
            s = s.Trim();
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.None, out var d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            return null;
        }

        internal static string NormalizeDate(string s)
        {
            var d = ParseDate(s);
            return d?.ToString(DateFormat, Inv);
        }

        internal static string NormalizeDayFirst(string s)
        {
            var f = new[] { "d/M/yyyy", "d.M.yyyy", "d-M-yyyy", "d/M/yy", "d.M.yy", "d-M-yy", "d/M/yyyy H:m:s", "d.M.yyyy H:m:s", "d-M-yyyy H:m:s" };
            return DateTime.TryParseExact(s.Trim(), f, Inv, DateTimeStyles.None, out var d) ? d.ToString(DateFormat, Inv) : NormalizeDate(s);
        }

        internal static bool LooksLikeGuid(string s)
        {
            s = s.Trim();
            return (s.Length == 36 || s.Length == 38) && Guid.TryParseExact(s, s.Length == 36 ? "D" : "B", out _);
        }

        // Type of a result column that has no declared type, from the values it holds.
        internal static void Infer(ResultColumn c, System.Collections.Generic.List<object[]> rows, int i)
        {
            bool anyDouble = false, anyText = false, anyBlob = false, anyLong = false, fitsInt = true;
            foreach (var r in rows)
            {
                switch (r[i])
                {
                    case long l: anyLong = true; if (l < int.MinValue || l > int.MaxValue) fitsInt = false; break;
                    case double _: anyDouble = true; break;
                    case string _: anyText = true; break;
                    case byte[] _: anyBlob = true; break;
                }
            }
            Apply(c, anyText ? "nvarchar(max)" : anyBlob ? "varbinary(max)" : anyDouble ? "float" : anyLong && !fitsInt ? "bigint" : anyLong ? "int" : "nvarchar(max)");
        }
    }
}
