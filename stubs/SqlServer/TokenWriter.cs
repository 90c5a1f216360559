// Stands in for SQL Server's TDS token stream output: DONE, ERROR, ENVCHANGE, RETURNSTATUS and result sets
// (COLMETADATA, TABNAME/COLINFO in browse mode, ROW) with the T-SQL column types encoded as SQL Server sends them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Engine;

namespace SqlServerStandIn
{
    public sealed class TokenWriter
    {
        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        readonly MemoryStream m_Buffer = new MemoryStream();
        bool m_SkipLength; // the next length byte is left out (fixed-size type)

        public byte[] ToArray() { return m_Buffer.ToArray(); }

        public void Byte(int b) { m_Buffer.WriteByte((byte)b); }
        void Length(int b)
        {
            if (!m_SkipLength) Byte(b);
            m_SkipLength = false;
        }
        public void Bytes(byte[] b) { m_Buffer.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void UShortBE(int v) { Byte(v >> 8); Byte(v); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s)
        {
            s = s ?? "";
            Byte(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }
        public void USVarChar(string s)
        {
            s = s ?? "";
            UShort(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        // ---- simple tokens ----

        public void Done(int status, int curCmd, long count, byte token = 0xFD)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void Error(int number, int state, int cls, string message)
        {
            var t = new TokenWriter();
            t.Int(number);
            t.Byte(state);
            t.Byte(cls);
            t.USVarChar(message);
            t.BVarChar(Environment.MachineName + "\\SQLEXPRESS");
            t.BVarChar("");
            t.Int(1);
            byte[] body = t.ToArray();
            Byte(0xAA);
            UShort(body.Length);
            Bytes(body);
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            var t = new TokenWriter();
            t.Byte(type);
            t.BVarChar(newValue);
            t.BVarChar(oldValue);
            byte[] body = t.ToArray();
            Byte(0xE3);
            UShort(body.Length);
            Bytes(body);
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte(newValue.Length);
            Bytes(newValue);
            Byte(oldValue.Length);
            Bytes(oldValue);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        // ---- result sets ----

        public void Results(ResultSet rs)
        {
            List<ResultColumn> cols = rs.Columns;
            Byte(0x81);
            UShort(cols.Count);
            foreach (ResultColumn c in cols)
            {
                Int(0); // user type
                int flags = c.Nullable ? 0x0001 : 0;
                if (c.IsIdentity) flags |= 0x0010;
                else if (c.BaseTable != null) flags |= 0x0008; // updatable
                UShort(flags);
                TypeInfo(c);
                BVarChar(c.Name);
            }
            BrowseInfo(cols);
            if (rs.Rows == null) return;
            foreach (object[] row in rs.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
            }
        }

        // TABNAME and COLINFO: which base table and column each column comes from and which are keys, so that
        // the client's FillSchema sets the primary key and SqlCommandBuilder can write UPDATE/DELETE.
        void BrowseInfo(List<ResultColumn> cols)
        {
            var tables = new List<string>();
            foreach (ResultColumn c in cols)
                if (c.BaseTable != null && !tables.Contains(c.BaseTable)) tables.Add(c.BaseTable);
            if (tables.Count == 0) return;
            var t = new TokenWriter();
            foreach (string table in tables)
            {
                t.Byte(1);
                t.USVarChar(table);
            }
            byte[] body = t.ToArray();
            Byte(0xA4);
            UShort(body.Length);
            Bytes(body);

            t = new TokenWriter();
            for (int i = 0; i < cols.Count; i++)
            {
                ResultColumn c = cols[i];
                t.Byte(i + 1);
                if (c.BaseTable == null)
                {
                    t.Byte(0);
                    t.Byte(0x04); // expression
                    continue;
                }
                t.Byte(tables.IndexOf(c.BaseTable) + 1);
                bool renamed = c.BaseColumn != null && c.BaseColumn != c.Name;
                t.Byte((c.IsKey ? 0x08 : 0) | (renamed ? 0x20 : 0));
                if (renamed) t.BVarChar(c.BaseColumn);
            }
            body = t.ToArray();
            Byte(0xA5);
            UShort(body.Length);
            Bytes(body);
        }

        static string Kind(ResultColumn c)
        {
            switch ((c.SqlType ?? "nvarchar").ToLowerInvariant())
            {
                case "int": return "int";
                case "bigint": return "bigint";
                case "smallint": return "smallint";
                case "tinyint": return "tinyint";
                case "bit": return "bit";
                case "uniqueidentifier": return "guid";
                case "decimal": case "numeric": return "decimal";
                // This stub sends smallmoney as 8-byte MONEY. SQL Server sends it as the 4-byte
                // SMALLMONEY type.
                case "money": case "smallmoney": return "money";
                case "float": return "float";
                case "real": return "real";
                // SQL Server sends date, datetime2 and smalldatetime to current clients under
                // their own TDS types. This stub sends all of them as 8-byte DATETIME, so they
                // arrive with datetime precision.
                case "datetime": case "datetime2": case "date": case "smalldatetime": return "datetime";
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "binary";
                default: return "string";
            }
        }

        static bool IsMax(ResultColumn c)
        {
            string t = (c.SqlType ?? "").ToLowerInvariant();
            // SQL Server sends text, ntext and image with their own legacy types and a text
            // pointer. This stub sends them as the (max) types, in PLP chunks.
            if (t == "text" || t == "ntext" || t == "image") return true;
            return c.Size < 0 || c.Size > (Kind(c) == "binary" ? 8000 : 4000);
        }

        // A NOT NULL column of a fixed-size type goes with the fixed type code (INT4, BIT, FLT8, MONEY, DATETIME):
        // the client reads such values without a length byte.
        static readonly Dictionary<string, int[]> FixedTypes = new Dictionary<string, int[]>
        {
            // kind: nullable code, size, fixed code
            { "int", new[] { 0x26, 4, 0x38 } }, { "bigint", new[] { 0x26, 8, 0x7F } }, { "smallint", new[] { 0x26, 2, 0x34 } },
            { "tinyint", new[] { 0x26, 1, 0x30 } }, { "bit", new[] { 0x68, 1, 0x32 } }, { "money", new[] { 0x6E, 8, 0x3C } },
            { "float", new[] { 0x6D, 8, 0x3E } }, { "real", new[] { 0x6D, 4, 0x3B } }, { "datetime", new[] { 0x6F, 8, 0x3D } },
        };

        void TypeInfo(ResultColumn c)
        {
            int[] fixedType;
            if (FixedTypes.TryGetValue(Kind(c), out fixedType))
            {
                if (c.Nullable) { Byte(fixedType[0]); Byte(fixedType[1]); }
                else Byte(fixedType[2]);
                return;
            }
            switch (Kind(c))
            {
                case "guid": Byte(0x24); Byte(16); break;
                case "decimal":
                    // The length byte is always 17 here. SQL Server sends 5, 9, 13 or 17 depending
                    // on the precision.
                    Byte(0x6A); Byte(17);
                    Byte(c.Precision == 0 ? 38 : c.Precision);
                    Byte(c.Scale);
                    break;
                case "binary":
                    Byte(0xA5);
                    UShort(IsMax(c) ? 0xFFFF : (c.Size == 0 ? 8000 : c.Size));
                    break;
                default:
                    // Every type not matched above goes out as NVARCHAR in UTF-16, including char,
                    // nchar and varchar. SQL Server sends those types with their own type codes,
                    // and the non-Unicode ones in the collation's code page.
                    Byte(0xE7);
                    UShort(IsMax(c) ? 0xFFFF : (c.Size == 0 ? 8000 : c.Size * 2));
                    Bytes(Collation);
                    break;
            }
        }

        void Value(ResultColumn c, object v)
        {
            string kind = Kind(c);
            bool isNull = v == null || v is DBNull;
            m_SkipLength = !c.Nullable && FixedTypes.ContainsKey(kind);
            switch (kind)
            {
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    if (isNull) { Byte(0); return; }
                    long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    if (kind == "int") { Length(4); Int((int)n); }
                    else if (kind == "bigint") { Length(8); Long(n); }
                    else if (kind == "smallint") { Length(2); UShort((int)n); }
                    else { Length(1); Byte((int)n); }
                    return;
                case "bit":
                    if (isNull) { Byte(0); return; }
                    Length(1);
                    Byte(v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1" ? 1 : 0) : (Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1 : 0));
                    return;
                case "guid":
                    if (isNull) { Byte(0); return; }
                    Byte(16);
                    Bytes((v is Guid g ? g : (v is byte[] gb ? new Guid(gb) : Guid.Parse(v.ToString()))).ToByteArray());
                    return;
                case "money":
                    if (isNull) { Byte(0); return; }
                    long m = (long)Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture) * 10000m);
                    Length(8); Int((int)(m >> 32)); Int((int)m);
                    return;
                case "float":
                    if (isNull) { Byte(0); return; }
                    Length(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                    return;
                case "real":
                    if (isNull) { Byte(0); return; }
                    Length(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)));
                    return;
                case "datetime":
                    if (isNull) { Byte(0); return; }
                    DateTime d = v is DateTime dt ? dt : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
                    int days = (int)(d.Date - SqlEpoch).TotalDays;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    Length(8); Int(days); Int((int)ticks);
                    return;
                case "decimal":
                    if (isNull) { Byte(0); return; }
                    Decimal(Convert.ToDecimal(v, CultureInfo.InvariantCulture), c.Scale);
                    return;
                case "binary":
                    byte[] b = isNull ? null : (v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString()));
                    if (IsMax(c)) Plp(b);
                    else if (b == null) UShort(0xFFFF);
                    else { UShort(b.Length); Bytes(b); }
                    return;
                default:
                    byte[] text = isNull ? null : Encoding.Unicode.GetBytes(v is DateTime sd ? sd.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture));
                    if (IsMax(c)) Plp(text);
                    else if (text == null) UShort(0xFFFF);
                    else { UShort(text.Length); Bytes(text); }
                    return;
            }
        }

        void Decimal(decimal value, int scale)
        {
            value = Math.Round(value, Math.Min(scale, 28));
            int[] bits = decimal.GetBits(value);
            int actual = (bits[3] >> 16) & 0xFF;
            BigInteger mantissa = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
            if (scale > actual) mantissa *= BigInteger.Pow(10, scale - actual);
            byte[] raw = mantissa.ToByteArray();
            byte[] data = new byte[16];
            Buffer.BlockCopy(raw, 0, data, 0, Math.Min(raw.Length, 16));
            Byte(17);
            Byte(value < 0 ? 0 : 1);
            Bytes(data);
        }

        void Plp(byte[] data)
        {
            if (data == null) { Long(-1); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }
    }
}
