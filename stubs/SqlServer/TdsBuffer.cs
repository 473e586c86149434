// Stand-in for SQL Server: not Microsoft's server. Builds the server side of the TDS messages
// (MS-TDS, the public protocol spec) that Mono's System.Data.SqlClient reads: login answer,
// result sets, row counts and errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Little-endian byte writer for one TDS message, with the tokens the stand-in sends.</summary>
    sealed class TdsBuffer
    {
        // Token types (MS-TDS 2.2.7).
        public const byte COLMETADATA = 0x81, ERROR = 0xAA, INFO = 0xAB, LOGINACK = 0xAD, ROW = 0xD1,
            ENVCHANGE = 0xE3, RETURNSTATUS = 0x79, DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        // DONE status bits and the command numbers that SqlClient looks at.
        public const ushort DONE_FINAL = 0x00, DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public const ushort CMD_SELECT = 0xC1, CMD_INSERT = 0xC3, CMD_DELETE = 0xC4, CMD_UPDATE = 0xC5, CMD_EXECUTE = 0xE0;
        // Latin1_General_CI_AS-like collation (LCID 1033, ignore case/kana/width, sort id 52 = code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() => ms.ToArray();

        public void Byte(int b) => ms.WriteByte((byte)b);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void UShortBE(int v) { Byte(v >> 8); Byte(v); }
        public void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s = s ?? ""; if (s.Length > 65535) s = s.Substring(0, 65535); UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Starts a token whose body is preceded by a USHORT length; call EndLen with the returned position.</summary>
        public long BeginLen(byte token) { Byte(token); long p = ms.Position; UShort(0); return p; }
        public void EndLen(long p)
        {
            long end = ms.Position; int len = (int)(end - p - 2);
            ms.Position = p; UShort(len); ms.Position = end;
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            long p = BeginLen(ENVCHANGE); Byte(type); BVarChar(newValue); BVarChar(oldValue); EndLen(p);
        }

        public void EnvChangeCollation()
        {
            // The collation sent here is always the fixed one above, whereas SQL Server reports
            // the collation of the database that the login lands in.
            long p = BeginLen(ENVCHANGE); Byte(7); Byte(Collation.Length); Bytes(Collation); Byte(0); EndLen(p);
        }

        public void LoginAck(uint tdsVersion)
        {
            long p = BeginLen(LOGINACK);
            Byte(1); // SQL_TSQL
            Byte((int)(tdsVersion >> 24)); Byte((int)(tdsVersion >> 16)); Byte((int)(tdsVersion >> 8)); Byte((int)tdsVersion);
            BVarChar("Microsoft SQL Server");
            Byte(12); Byte(0); Byte(0x07); Byte(0xD0); // reports itself as version 12.0.2000
            EndLen(p);
        }

        /// <summary>ERROR (class above 10) or INFO token; SqlClient turns errors into SqlException.</summary>
        public void Message(bool error, int number, int cls, string text, string server, string proc = "")
        {
            long p = BeginLen(error ? ERROR : INFO);
            // State and line number always go out as 1, where SQL Server reports the actual error
            // state and the line of the batch that raised the message.
            Int(number); Byte(1); Byte(cls); USVarChar(text); BVarChar(server); BVarChar(proc); Int(1);
            EndLen(p);
        }

        public void Done(byte token, ushort status, ushort cmd, long count)
        {
            Byte(token); UShort(status); UShort(cmd); Long(count);
        }

        public void ReturnStatus(int v) { Byte(RETURNSTATUS); Int(v); }

        // ---------------------------------------------------------------- result sets

        public void ColMetadata(IList<TdsColumn> cols)
        {
            Byte(COLMETADATA); UShort(cols.Count);
            foreach (var c in cols)
            {
                Int(0);          // user type
                // Every column is flagged nullable and updatable whatever the MariaDB column
                // allows, while SQL Server sets these flags from each column's definition.
                UShort(0x0001 | 0x0008); // nullable, read/write
                Byte(c.Type);
                switch (c.Type)
                {
                    case TdsColumn.INTN: case TdsColumn.BITN: case TdsColumn.FLTN: case TdsColumn.DATETIMN: case TdsColumn.GUIDN:
                        Byte(c.Size); break;
                    case TdsColumn.DECIMALN:
                        Byte(c.Size); Byte(c.Precision); Byte(c.Scale); break;
                    case TdsColumn.NVARCHAR:
                        UShort(c.Size); Bytes(Collation); break;
                    case TdsColumn.BIGVARBIN:
                        UShort(c.Size); break;
                }
                BVarChar(c.Name);
            }
        }

        public void Row(IList<TdsColumn> cols, object[] values)
        {
            Byte(ROW);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(TdsColumn c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Type)
            {
                case TdsColumn.INTN:
                    if (isNull) { Byte(0); break; }
                    Byte(c.Size);
                    if (c.Size == 1) Byte(Convert.ToByte(v));
                    else if (c.Size == 2) UShort(Convert.ToInt16(v));
                    else if (c.Size == 4) Int(Convert.ToInt32(v));
                    else Long(Convert.ToInt64(v));
                    break;
                case TdsColumn.BITN:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte(Convert.ToBoolean(v) ? 1 : 0); break;
                case TdsColumn.FLTN:
                    if (isNull) { Byte(0); break; }
                    Byte(c.Size);
                    if (c.Size == 4) Bytes(BitConverter.GetBytes(Convert.ToSingle(v)));
                    else Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case TdsColumn.DECIMALN:
                    if (isNull) { Byte(0); break; }
                    DecimalValue(Convert.ToDecimal(v), c.Scale, c.Size); break;
                case TdsColumn.DATETIMN:
                    if (isNull) { Byte(0); break; }
                    Byte(8); DateTimeValue(ToDateTime(v)); break;
                case TdsColumn.GUIDN:
                    if (isNull) { Byte(0); break; }
                    Byte(16); Bytes(((Guid)v).ToByteArray()); break;
                case TdsColumn.NVARCHAR:
                    {
                        byte[] b = isNull ? null : Encoding.Unicode.GetBytes(ToText(v));
                        if (c.Size == 0xFFFF) Plp(b);
                        else if (b == null) UShort(0xFFFF);
                        else { UShort(b.Length); Bytes(b); }
                        break;
                    }
                case TdsColumn.BIGVARBIN:
                    {
                        byte[] b = isNull ? null : (byte[])v;
                        if (c.Size == 0xFFFF) Plp(b);
                        else if (b == null) UShort(0xFFFF);
                        else { UShort(b.Length); Bytes(b); }
                        break;
                    }
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { Long(-1); return; }
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }

        static DateTime ToDateTime(object v)
        {
            if (v is DateTime d) return d;
            if (v is DateTimeOffset o) return o.DateTime;
            if (v is DateOnly dateOnly) return dateOnly.ToDateTime(TimeOnly.MinValue);
            return Convert.ToDateTime(v);
        }

        static string ToText(object v)
        {
            if (v is string s) return s;
            if (v is TimeSpan t) return t.ToString("c");
            if (v is IFormattable f) return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return v.ToString();
        }

        /// <summary>datetime: days since 1900-01-01, then 1/300 seconds since midnight.</summary>
        void DateTimeValue(DateTime d)
        {
            int days = (d.Date - new DateTime(1900, 1, 1)).Days;
            long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
            Int(days); Int((int)(uint)ticks300);
        }

        /// <summary>decimal(p,s): length byte, sign (1 = positive), magnitude scaled by 10^s, little-endian.</summary>
        void DecimalValue(decimal v, int scale, int size)
        {
            int[] bits = decimal.GetBits(v);
            int e = (bits[3] >> 16) & 0xFF;
            BigInteger m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
            if (e < scale) m *= BigInteger.Pow(10, scale - e);
            else if (e > scale)
            {
                BigInteger div = BigInteger.Pow(10, e - scale);
                m = BigInteger.Divide(m + div / 2, div);
            }
            byte[] mag = m.ToByteArray(isUnsigned: true, isBigEndian: false);
            Byte(size); Byte(v < 0 && !m.IsZero ? 0 : 1);
            for (int i = 0; i < size - 1; i++) Byte(i < mag.Length ? mag[i] : 0);
        }
    }

    /// <summary>One result column as sent in COLMETADATA: TDS type, size and name.</summary>
    sealed class TdsColumn
    {
        public const byte GUIDN = 0x24, INTN = 0x26, BITN = 0x68, DECIMALN = 0x6A, FLTN = 0x6D, DATETIMN = 0x6F,
            BIGVARBIN = 0xA5, NVARCHAR = 0xE7;
        public string Name;
        public byte Type;
        public int Size;      // byte size; 0xFFFF = (max), sent in PLP chunks
        public byte Precision, Scale;

        /// <summary>Picks the TDS type for a .NET column type read from MariaDB.</summary>
        public static TdsColumn For(string name, Type t, int? precision, int? scale, int? columnSize)
        {
            var c = new TdsColumn { Name = name ?? "" };
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(bool)) { c.Type = BITN; c.Size = 1; }
            else if (t == typeof(byte)) { c.Type = INTN; c.Size = 1; }
            else if (t == typeof(sbyte) || t == typeof(short)) { c.Type = INTN; c.Size = 2; }
            else if (t == typeof(ushort) || t == typeof(int)) { c.Type = INTN; c.Size = 4; }
            else if (t == typeof(uint) || t == typeof(long)) { c.Type = INTN; c.Size = 8; }
            else if (t == typeof(ulong)) { c.Type = INTN; c.Size = 8; }
            else if (t == typeof(float)) { c.Type = FLTN; c.Size = 4; }
            else if (t == typeof(double)) { c.Type = FLTN; c.Size = 8; }
            else if (t == typeof(decimal)) Decimal(c, precision ?? 38, scale ?? 0);
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly)) { c.Type = DATETIMN; c.Size = 8; }
            else if (t == typeof(Guid)) { c.Type = GUIDN; c.Size = 16; }
            else if (t == typeof(byte[])) { c.Type = BIGVARBIN; c.Size = columnSize > 0 && columnSize <= 8000 ? 8000 : 0xFFFF; }
            else { c.Type = NVARCHAR; c.Size = columnSize > 0 && columnSize <= 4000 ? 8000 : 0xFFFF; }
            return c;
        }

        static void Decimal(TdsColumn c, int precision, int scale)
        {
            // Scale is held to at most 28 here, while SQL Server allows any decimal scale from 0
            // up to the precision, which can be as high as 38.
            int p = Math.Clamp(precision, 1, 38), s = Math.Clamp(scale, 0, Math.Min(p, 28));
            c.Type = DECIMALN; c.Precision = (byte)p; c.Scale = (byte)s;
            c.Size = p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
        }
    }
}
