// Stands in for SQL Server's reading of TDS request data: RPC parameters with their TYPE_INFO and values
// (nvarchar/varchar incl. max, ntext/text, int, bigint, bit, float, decimal/numeric, money, datetime,
// datetime2/date, uniqueidentifier, varbinary/image), as the client's sp_executesql calls send them.
using System;
using System.IO;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Engine;

namespace SqlServerStandIn
{
    public sealed class TdsReader
    {
        readonly byte[] m_Data;
        int m_Pos;

        public TdsReader(byte[] data, int position)
        {
            m_Data = data;
            m_Pos = position;
        }

        public int Position { get { return m_Pos; } }

        public int Byte() { return m_Data[m_Pos++]; }
        public int UShort() { int v = BitConverter.ToUInt16(m_Data, m_Pos); m_Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(m_Data, m_Pos); m_Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(m_Data, m_Pos); m_Pos += 8; return v; }
        public byte[] Bytes(int n)
        {
            byte[] b = new byte[n];
            Buffer.BlockCopy(m_Data, m_Pos, b, 0, n);
            m_Pos += n;
            return b;
        }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(m_Data, m_Pos, chars * 2); m_Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(Byte()); }

        public SqlParam Parameter()
        {
            var p = new SqlParam();
            p.Name = BVarChar();
            // The status flags are discarded, so a parameter marked as output is read as a plain
            // input.
            Byte(); // status flags
            int type = Byte();
            object value;
            switch (type)
            {
                case 0x26: // INTN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "int";
                    if (len == 0) value = DBNull.Value;
                    else if (len == 1) { value = (byte)Byte(); p.SqlType = "tinyint"; }
                    else if (len == 2) { value = (short)UShort(); p.SqlType = "smallint"; }
                    else if (len == 4) value = Int();
                    else { value = Long(); p.SqlType = "bigint"; }
                    break;
                }
                case 0x38: p.SqlType = "int"; value = Int(); break;
                case 0x7F: p.SqlType = "bigint"; value = Long(); break;
                case 0x34: p.SqlType = "smallint"; value = (short)UShort(); break;
                case 0x30: p.SqlType = "tinyint"; value = (byte)Byte(); break;
                case 0x32: p.SqlType = "bit"; value = Byte() != 0; break;
                case 0x68: // BITN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "bit";
                    value = len == 0 ? (object)DBNull.Value : Byte() != 0;
                    break;
                }
                case 0x6D: // FLTN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "float";
                    if (len == 0) value = DBNull.Value;
                    else if (len == 4) { value = BitConverter.ToSingle(Bytes(4), 0); p.SqlType = "real"; }
                    else value = BitConverter.ToDouble(Bytes(8), 0);
                    break;
                }
                case 0x3E: p.SqlType = "float"; value = BitConverter.ToDouble(Bytes(8), 0); break;
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                {
                    Byte();
                    // The declared precision is ignored, so a value is never checked against it.
                    Byte(); // precision
                    int scale = Byte();
                    int len = Byte();
                    p.SqlType = "decimal";
                    if (len == 0) { value = DBNull.Value; break; }
                    bool positive = Byte() == 1;
                    byte[] raw = Bytes(len - 1);
                    byte[] unsigned = new byte[raw.Length + 1];
                    Buffer.BlockCopy(raw, 0, unsigned, 0, raw.Length);
                    var mantissa = new BigInteger(unsigned);
                    decimal d = (decimal)mantissa / (decimal)BigInteger.Pow(10, scale);
                    value = positive ? d : -d;
                    break;
                }
                case 0x6E: // MONEYN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "money";
                    if (len == 0) value = DBNull.Value;
                    else if (len == 4) value = Int() / 10000m;
                    else
                    {
                        long hi = Int();
                        long lo = (uint)Int();
                        value = ((hi << 32) | lo) / 10000m;
                    }
                    break;
                }
                case 0x6F: // DATETIMN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "datetime";
                    if (len == 0) value = DBNull.Value;
                    else if (len == 4)
                        value = new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort());
                    else
                    {
                        int days = Int();
                        uint ticks = (uint)Int();
                        value = new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300));
                    }
                    break;
                }
                case 0x28: // DATEN
                {
                    int len = Byte();
                    p.SqlType = "date";
                    value = len == 0 ? (object)DBNull.Value : new DateTime(1, 1, 1).AddDays(Date3());
                    break;
                }
                case 0x2A: // DATETIME2N
                {
                    int scale = Byte();
                    int len = Byte();
                    p.SqlType = "datetime2";
                    if (len == 0) { value = DBNull.Value; break; }
                    byte[] t = new byte[8];
                    Buffer.BlockCopy(m_Data, m_Pos, t, 0, len - 3);
                    m_Pos += len - 3;
                    long units = BitConverter.ToInt64(t, 0);
                    long ticks = units * (long)Math.Pow(10, 7 - scale);
                    value = new DateTime(1, 1, 1).AddDays(Date3()).AddTicks(ticks);
                    break;
                }
                case 0x24: // GUIDN
                {
                    Byte();
                    int len = Byte();
                    p.SqlType = "uniqueidentifier";
                    value = len == 0 ? (object)DBNull.Value : new Guid(Bytes(16));
                    break;
                }
                case 0xE7: case 0xEF: // NVARCHAR, NCHAR
                {
                    int max = UShort();
                    // The five collation bytes are skipped.
                    Bytes(5);
                    p.SqlType = type == 0xE7 ? "nvarchar" : "nchar";
                    byte[] b = max == 0xFFFF ? Plp() : VarLen();
                    value = b == null ? (object)DBNull.Value : Encoding.Unicode.GetString(b);
                    break;
                }
                case 0xA7: case 0xAF: // VARCHAR, CHAR
                {
                    int max = UShort();
                    // The collation is skipped here too, and varchar or char bytes are always
                    // decoded as Latin1. SQL Server uses the code page of the collation.
                    Bytes(5);
                    p.SqlType = type == 0xA7 ? "varchar" : "char";
                    byte[] b = max == 0xFFFF ? Plp() : VarLen();
                    value = b == null ? (object)DBNull.Value : Encoding.Latin1.GetString(b);
                    break;
                }
                case 0xA5: case 0xAD: // VARBINARY, BINARY
                {
                    int max = UShort();
                    // Fixed binary is labelled varbinary here, just like variable binary.
                    p.SqlType = "varbinary";
                    byte[] b = max == 0xFFFF ? Plp() : VarLen();
                    value = b == null ? (object)DBNull.Value : b;
                    break;
                }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                {
                    Int();
                    if (type != 0x22) Bytes(5);
                    int len = Int();
                    byte[] b = len < 0 ? null : Bytes(len);
                    p.SqlType = type == 0x63 ? "ntext" : type == 0x23 ? "text" : "image";
                    if (b == null) value = DBNull.Value;
                    else if (type == 0x63) value = Encoding.Unicode.GetString(b);
                    else if (type == 0x23) value = Encoding.Latin1.GetString(b);
                    else value = b;
                    break;
                }
                default:
                    // Types such as time, datetimeoffset, smalldatetime, xml, sql_variant and
                    // table-valued parameters stop the whole request here, though SQL Server
                    // accepts them.
                    throw new InvalidDataException("parameter " + p.Name + ": TDS type 0x" + type.ToString("X2") + " not supported");
            }
            p.Value = value;
            return p;
        }

        int Date3()
        {
            int v = m_Data[m_Pos] | (m_Data[m_Pos + 1] << 8) | (m_Data[m_Pos + 2] << 16);
            m_Pos += 3;
            return v;
        }

        byte[] VarLen()
        {
            int len = UShort();
            return len == 0xFFFF ? null : Bytes(len);
        }

        byte[] Plp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(m_Data, m_Pos, chunk);
                m_Pos += chunk;
            }
            return ms.ToArray();
        }
    }
}
