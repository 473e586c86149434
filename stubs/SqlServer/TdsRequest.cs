// Stand-in for SQL Server: not Microsoft's server. Reads the client's TDS requests (MS-TDS, the public
// protocol spec): PRELOGIN, LOGIN7, SQL batch and RPC with its typed parameters.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Little-endian reader over one reassembled client message.</summary>
    sealed class TdsReader
    {
        readonly byte[] d;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { d = data; Pos = pos; }
        public bool More => Pos < d.Length;
        public byte Peek() => d[Pos];
        public byte Byte() => d[Pos++];
        public ushort UShort() { ushort v = (ushort)(d[Pos] | d[Pos + 1] << 8); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());

        /// <summary>Skips ALL_HEADERS (TDS 7.2 and later) at the start of a batch or RPC request.</summary>
        public void SkipAllHeaders()
        {
            if (d.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(d, Pos);
            // The headers are skipped unread, so a transaction descriptor among them has no effect
            // here, whereas SQL Server uses it to run the request in the client's transaction.
            if (total >= 4 && total <= d.Length - Pos) Pos += total;
        }

        /// <summary>PLP body (varchar(max) and the like): total length, then chunks until a zero chunk.</summary>
        public byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var buf = new List<byte>();
            for (uint chunk = UInt(); chunk != 0; chunk = UInt()) buf.AddRange(Bytes((int)chunk));
            return buf.ToArray();
        }
    }

    /// <summary>What LOGIN7 tells: TDS version, packet size, user, password, database.</summary>
    sealed class Login7
    {
        public uint TdsVersion;
        public int PacketSize;
        public string User = "", Password = "", Database = "", AppName = "", HostName = "";

        public static Login7 Parse(byte[] m)
        {
            var r = new TdsReader(m);
            var l = new Login7();
            r.Int(); // length
            l.TdsVersion = r.UInt();
            l.PacketSize = r.Int();
            string Field(int at, bool password = false)
            {
                int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
                if (len == 0 || off + len * 2 > m.Length) return "";
                var b = new byte[len * 2];
                Array.Copy(m, off, b, 0, b.Length);
                if (password) // each byte: swap the nibbles, then XOR 0xA5; undone in reverse
                    for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
                return Encoding.Unicode.GetString(b);
            }
            // Only these login fields are read, so an integrated-security (SSPI) block and the
            // option flags are ignored, whereas SQL Server can also authenticate through SSPI.
            l.HostName = Field(36);
            l.User = Field(40);
            l.Password = Field(44, true);
            l.AppName = Field(48);
            l.Database = Field(68);
            return l;
        }
    }

    /// <summary>One RPC parameter: its name (with @) and its value as a .NET value or DBNull.</summary>
    sealed class RpcParam
    {
        public string Name;
        public object Value;
        public bool Output;
    }

    /// <summary>One RPC call: a procedure name or a well-known procedure id (10 = sp_executesql).</summary>
    sealed class RpcCall
    {
        public string Name;
        public int ProcId;
        public readonly List<RpcParam> Params = new List<RpcParam>();

        /// <summary>Parses RPCRequest: ALL_HEADERS, then one or more calls separated by 0x80/0xFF/0xFE.</summary>
        public static List<RpcCall> ParseAll(byte[] m)
        {
            var r = new TdsReader(m);
            r.SkipAllHeaders();
            var calls = new List<RpcCall>();
            while (r.More)
            {
                var c = new RpcCall();
                int nameLen = r.UShort();
                if (nameLen == 0xFFFF) c.ProcId = r.UShort(); else c.Name = r.Unicode(nameLen);
                r.UShort(); // option flags
                while (r.More && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                {
                    var p = new RpcParam { Name = r.BVarChar() };
                    byte status = r.Byte();
                    // Only the output bit is kept and the default-value bit is ignored, so the
                    // value that was sent is used, where SQL Server would use the parameter's
                    // declared default.
                    p.Output = (status & 0x01) != 0;
                    p.Value = ReadTypedValue(r) ?? DBNull.Value;
                    c.Params.Add(p);
                }
                calls.Add(c);
                if (r.More) r.Byte(); // batch separator
            }
            return calls;
        }

        /// <summary>Reads TYPE_INFO and then the value of that type (MS-TDS 2.2.5.4-2.2.5.5); null for NULL.</summary>
        static object ReadTypedValue(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                // fixed-length types
                case 0x30: return r.Byte();                                  // tinyint
                case 0x32: return r.Byte() != 0;                             // bit
                case 0x34: return (short)r.UShort();                         // smallint
                case 0x38: return r.Int();                                   // int
                case 0x7F: return r.Long();                                  // bigint
                case 0x3B: return BitConverter.ToSingle(r.Bytes(4), 0);      // real
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);      // float
                case 0x3D: return DateTimeValue(r, 8);                       // datetime
                case 0x3A: return DateTimeValue(r, 4);                       // smalldatetime
                case 0x3C: return MoneyValue(r, 8);                          // money
                case 0x7A: return MoneyValue(r, 4);                          // smallmoney
                case 0x1F: return null;                                      // null type
                // nullable fixed-size types: max length byte, then length byte before each value
                case 0x26: { r.Byte(); int n = r.Byte(); return n == 0 ? null : n == 1 ? r.Byte() : n == 2 ? (short)r.UShort() : n == 4 ? r.Int() : (object)r.Long(); }
                case 0x68: { r.Byte(); int n = r.Byte(); return n == 0 ? null : (object)(r.Byte() != 0); }
                case 0x6D: { r.Byte(); int n = r.Byte(); return n == 0 ? null : n == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : (object)BitConverter.ToDouble(r.Bytes(8), 0); }
                case 0x6E: { r.Byte(); int n = r.Byte(); return n == 0 ? null : MoneyValue(r, n); }
                case 0x6F: { r.Byte(); int n = r.Byte(); return n == 0 ? null : DateTimeValue(r, n); }
                case 0x24: { r.Byte(); int n = r.Byte(); return n == 0 ? null : (object)new Guid(r.Bytes(16)); }
                case 0x6A: case 0x6C:
                    {
                        r.Byte(); r.Byte(); byte scale = r.Byte();
                        int n = r.Byte();
                        if (n == 0) return null;
                        bool positive = r.Byte() == 1;
                        byte[] mag = r.Bytes(n - 1);
                        var m12 = new byte[12];
                        Array.Copy(mag, m12, Math.Min(12, mag.Length));
                        return new decimal(BitConverter.ToInt32(m12, 0), BitConverter.ToInt32(m12, 4), BitConverter.ToInt32(m12, 8), !positive, scale);
                    }
                // date and time types of TDS 7.3
                case 0x28: { int n = r.Byte(); return n == 0 ? null : (object)Date3(r); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte scale = r.Byte();
                        int n = r.Byte();
                        if (n == 0) return null;
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        byte[] tb = r.Bytes(timeLen);
                        long units = 0;
                        for (int i = timeLen - 1; i >= 0; i--) units = units << 8 | tb[i];
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                        if (type == 0x29) return time;
                        DateTime dt = Date3(r) + time;
                        if (type == 0x2B) { short offsetMin = (short)r.UShort(); return new DateTimeOffset(dt, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(offsetMin)).DateTime; }
                        return dt;
                    }
                // character and binary types: USHORT max length (+ collation for characters)
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        int max = r.UShort(); r.Bytes(5);
                        byte[] b = max == 0xFFFF ? r.Plp() : ShortLenBytes(r);
                        if (b == null) return null;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = r.UShort();
                        return max == 0xFFFF ? r.Plp() : ShortLenBytes(r);
                    }
                // text, ntext, image
                case 0x23: case 0x63: case 0x22:
                    {
                        r.Int(); if (type != 0x22) r.Bytes(5);
                        int ptr = r.Byte();
                        if (ptr == 0) return null;
                        r.Bytes(ptr); r.Bytes(8);
                        byte[] b = r.Bytes(r.Int());
                        return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.Latin1.GetString(b) : (object)b;
                    }
                default:
                    // Types that this switch does not list, such as xml, sql_variant or
                    // table-valued parameters, end in this exception here, though SQL Server
                    // accepts them as RPC parameters.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
            }
        }

        static byte[] ShortLenBytes(TdsReader r)
        {
            int n = r.UShort();
            return n == 0xFFFF ? null : r.Bytes(n);
        }

        static DateTime Date3(TdsReader r)
        {
            int days = r.Byte() | r.Byte() << 8 | r.Byte() << 16;
            return new DateTime(1, 1, 1).AddDays(days);
        }

        static DateTime DateTimeValue(TdsReader r, int n)
        {
            if (n == 4) { int days = r.UShort(); int minutes = r.UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes); }
            int d = r.Int(); uint t = r.UInt();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * (double)TimeSpan.TicksPerSecond / 300));
        }

        static decimal MoneyValue(TdsReader r, int n)
        {
            if (n == 4) return r.Int() / 10000m;
            long hi = r.Int(); long lo = r.UInt();
            return (hi << 32 | lo) / 10000m;
        }
    }
}
