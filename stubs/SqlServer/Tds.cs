// Stand-in for Microsoft SQL Server (not Microsoft's product): one client connection speaking TDS 7.4
// as System.Data.SqlClient uses it: pre-login without encryption, SQL login, SQL batches, RPC
// sp_executesql with typed parameters, result sets, row counts, errors, attention and connection reset.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public sealed class Session
    {
        const byte SqlBatch = 1, Rpc = 3, Attention = 6, Login7 = 0x10, PreLogin = 0x12;
        readonly TcpClient client;
        readonly Stream net;
        readonly Settings settings;
        readonly int spid;
        int packetSize = 4096;
        byte packetId;
        Engine engine;

        public Session(TcpClient client, Settings settings, int spid)
        {
            this.client = client; this.settings = settings; this.spid = spid;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                if (!Login()) return;
                for (var m = Read(); m.data != null; m = Read()) Handle(m.type, m.status, m.data);
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine($"spid {spid}: {e}"); }
            finally { engine?.Dispose(); client.Dispose(); }
        }

        bool Login()
        {
            var m = Read();
            if (m.type != PreLogin) return false;
            // VERSION 11.0.2100, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = ok, MARS = off
            Send(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 8, 52, 0, 0, 2, 0, 0 });
            m = Read();
            if (m.type != Login7) return false;
            byte[] d = m.data;
            string Field(int at, bool pwd = false)
            {
                int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2) * 2;
                var b = new byte[len];
                for (int i = 0; i < len; i++) b[i] = pwd ? (byte)(((d[off + i] ^ 0xA5) << 4 | (d[off + i] ^ 0xA5) >> 4) & 0xFF) : d[off + i];
                return Encoding.Unicode.GetString(b);
            }
            string user = Field(40), catalog = Field(68);
            if (catalog.Length == 0) catalog = "master";
            var w = new Tokens();
            try
            {
                // Only the one login from the settings is accepted, and a client asking for
                // integrated security is always refused, where SQL Server can accept Windows
                // authentication.
                if ((d[25] & 0x80) != 0 || !string.Equals(user, settings.User, StringComparison.OrdinalIgnoreCase) || Field(44, true) != settings.Password)
                    throw new SqlError(18456, 14, $"Login failed for user '{user}'.");
                engine = Engine.Open(settings, catalog);
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Class, e.Message);
                w.Finish(Tokens.Done, 2, 0, 0);
                Send(w.ToArray());
                return false;
            }
            int size = Math.Clamp((int)BitConverter.ToUInt32(d, 8), 512, 32767);
            w.EnvChange(1, catalog, "master");
            w.EnvCollation();
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
            w.Finish(Tokens.Done, 0, 0, 0);
            Send(w.ToArray());
            packetSize = size;
            return true;
        }

        void Handle(byte type, byte status, byte[] d)
        {
            var w = new Tokens();
            if ((status & 0x18) != 0) { engine.Reset(); w.EnvReset(); }
            // Each message is handled to the end before the next is read, so an attention only
            // gets its DONE reply and cancels nothing, unlike SQL Server, which stops the running
            // batch.
            if (type == Attention) w.Finish(Tokens.Done, 0x20, 0, 0);
            else if (type == SqlBatch)
            {
                int skip = BitConverter.ToInt32(d, 0);
                engine.Run(w, Encoding.Unicode.GetString(d, skip, d.Length - skip), null, false);
            }
            else if (type == Rpc) HandleRpc(w, d);
            else
            {
                w.Error(50000, 16, $"The SQL Server stand-in does not support TDS message type {type}.");
                w.Finish(Tokens.Done, 2, 0, 0);
            }
            Send(w.ToArray());
        }

        void HandleRpc(Tokens w, byte[] d)
        {
            var r = new Reader(d, BitConverter.ToInt32(d, 0));
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Chars(nameLen);
            r.U16();
            var values = new List<object>();
            var ps = new Dictionary<string, object>();
            while (r.Pos < d.Length && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF)
            {
                string name = r.Chars(r.U8()).ToLowerInvariant();
                // Each parameter's status flags are read and dropped, so output parameters never
                // return values, unlike SQL Server.
                r.U8();
                object v = r.Value();
                values.Add(v);
                if (name.Length > 0) ps[name] = ToSqlite(v);
            }
            // sp_executesql, by name or by its id 10, is the only procedure this stub runs; SQL
            // Server would run any stored procedure the database has.
            if ((proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) && values.Count > 0 && values[0] is string sql)
                engine.Run(w, sql, ps, true);
            else
            {
                w.Error(2812, 16, $"Could not find stored procedure '{proc}'.");
                w.Finish(Tokens.DoneProc, 2, 0, 0);
            }
        }

        /// <summary>A parameter value as SQLite stores it: integer, real, text or blob.</summary>
        static object ToSqlite(object v) => v switch
        {
            null => null,
            bool b => b ? 1L : 0L,
            long or int or short or byte => Convert.ToInt64(v),
            decimal m => m == decimal.Truncate(m) && Math.Abs(m) < 1e15m ? (long)m : (double)m,
            double or float => Convert.ToDouble(v),
            DateTime t => Tsql.Format(t),
            Guid g => g.ToString(),
            TimeSpan t => t.ToString(@"hh\:mm\:ss\.fffffff"),
            _ => v
        };

        (byte type, byte status, byte[] data) Read()
        {
            var ms = new MemoryStream();
            byte type = 0, status = 0;
            for (bool first = true; ; first = false)
            {
                byte[] h = ReadExact(8);
                if (h == null) return (0, 0, null);
                if (first) { type = h[0]; status = h[1]; }
                byte[] body = ReadExact((h[2] << 8 | h[3]) - 8);
                if (body == null) return (0, 0, null);
                ms.Write(body);
                if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
            }
        }

        byte[] ReadExact(int n)
        {
            var b = new byte[n];
            for (int got = 0, k; got < n; got += k)
                if ((k = net.Read(b, got, n - got)) == 0) return null;
            return b;
        }

        void Send(byte[] data)
        {
            int off = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off), len = n + 8;
                var p = new byte[len];
                p[0] = 4; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)(len >> 8); p[3] = (byte)len;
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, len);
                off += n;
            } while (off < data.Length);
        }
    }

    /// <summary>Reads RPC parameters: TYPE_INFO and value for each TDS type SqlClient sends.</summary>
    sealed class Reader
    {
        readonly byte[] d;
        public int Pos;
        public Reader(byte[] d, int pos) { this.d = d; Pos = pos; }

        public byte U8() => d[Pos++];
        public int U16() { Pos += 2; return BitConverter.ToUInt16(d, Pos - 2); }
        int I32() { Pos += 4; return BitConverter.ToInt32(d, Pos - 4); }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) => Encoding.Unicode.GetString(Bytes(n * 2));
        static long Le(byte[] b, int from, int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | b[from + i]; return v; }

        public object Value()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A:
                    int fixedLen = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x7F or 0x3C or 0x3D or 0x3E => 8, _ => 4 };
                    return Fixed(t, Bytes(fixedLen));
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    U8();
                    int n = U8();
                    return n == 0 ? null : Fixed(t, Bytes(n));
                case 0x6A: case 0x6C:
                {
                    U8(); U8();
                    byte scale = U8(), len = U8();
                    if (len == 0) return null;
                    bool neg = U8() == 0;
                    var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    decimal m = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    return neg ? -m : m;
                }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = t == 0x28 ? (byte)0 : U8(), len = U8();
                    if (len == 0) return null;
                    byte[] b = Bytes(len);
                    int timeLen = t == 0x28 ? 0 : len - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                    long ticks = Le(b, 0, timeLen) * (long)Math.Pow(10, 7 - scale);
                    if (t == 0x29) return new TimeSpan(ticks);
                    var date = DateTime.MinValue.AddDays(Le(b, timeLen, 3)).AddTicks(ticks);
                    return t == 0x2B ? date.AddMinutes((short)Le(b, timeLen + 3, 2)) : date;
                }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = U16();
                    bool chars = t is 0xA7 or 0xAF or 0xE7 or 0xEF;
                    if (chars) Bytes(5);
                    byte[] b;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(Bytes(8), 0);
                        if (total == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        for (int chunk; (chunk = I32()) != 0;) ms.Write(Bytes(chunk));
                        b = ms.ToArray();
                    }
                    else
                    {
                        int len = U16();
                        if (len == 0xFFFF) return null;
                        b = Bytes(len);
                    }
                    return !chars ? b : t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
                case 0x22: case 0x23: case 0x63:
                {
                    I32();
                    if (t != 0x22) Bytes(5);
                    int len = I32();
                    if (len == -1) return null;
                    byte[] b = Bytes(len);
                    return t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.Latin1.GetString(b);
                }
                default: throw new SqlError(8009, 16, $"The SQL Server stand-in does not support parameter type 0x{t:X2}.");
            }
        }

        static object Fixed(byte t, byte[] b)
        {
            switch (t)
            {
                case 0x24: return new Guid(b);
                case 0x32: case 0x68: return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    return (b.Length == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    var epoch = new DateTime(1900, 1, 1);
                    return b.Length == 4 ? epoch.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : epoch.AddDays(BitConverter.ToInt32(b, 0)).AddTicks(BitConverter.ToUInt32(b, 4) * 10_000_000L / 300);
                default: return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
            }
        }
    }

    /// <summary>A result column: its TDS type (from the column's declared SQL Server type, else from the values).</summary>
    public sealed class Col
    {
        public string Name;
        public byte Type;
        public int Len;
        public byte Prec, Scale;

        public static Col Describe(string name, string decl, List<object[]> rows, int i)
        {
            if (decl == null)
            {
                bool big = false, real = false, text = false, date = true, blob = false;
                foreach (object[] row in rows)
                {
                    object v = row[i];
                    text |= v is string; blob |= v is byte[]; real |= v is double;
                    date &= v is not string s || Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
                    big |= v is long l && (l < int.MinValue || l > int.MaxValue);
                }
                decl = text ? (date ? "datetime" : "nvarchar(max)") : blob ? "varbinary(max)" : real ? "float" : big ? "bigint" : "int";
            }
            string[] parts = decl.ToLowerInvariant().Split('(', ',', ')');
            string type = parts[0].Trim();
            int arg = parts.Length > 1 && int.TryParse(parts[1], out int a) ? a : -1;
            var c = new Col { Name = name, Type = 0xE7, Len = arg > 0 && arg <= 4000 ? arg * 2 : 0xFFFF };
            switch (type)
            {
                case "int": case "integer": c.Type = 0x26; c.Len = 4; break;
                case "bigint": c.Type = 0x26; c.Len = 8; break;
                case "smallint": c.Type = 0x26; c.Len = 2; break;
                case "tinyint": c.Type = 0x26; c.Len = 1; break;
                case "bit": c.Type = 0x68; c.Len = 1; break;
                case "float": c.Type = 0x6D; c.Len = 8; break;
                case "real": c.Type = 0x6D; c.Len = 4; break;
                // smalldatetime goes out as the 8-byte datetime type, whereas SQL Server sends it
                // with 4 bytes.
                case "datetime": case "smalldatetime": c.Type = 0x6F; c.Len = 8; break;
                // datetimeoffset is described as datetime2, so the offset is lost, unlike SQL
                // Server, which sends its own datetimeoffset type.
                case "datetime2": case "datetimeoffset": c.Type = 0x2A; break;
                case "date": c.Type = 0x28; break;
                case "uniqueidentifier": c.Type = 0x24; c.Len = 16; break;
                // money and smallmoney go out as decimal, not as SQL Server's money types.
                case "money": c.Type = 0x6A; c.Prec = 19; c.Scale = 4; break;
                case "smallmoney": c.Type = 0x6A; c.Prec = 10; c.Scale = 4; break;
                case "decimal": case "numeric":
                    c.Type = 0x6A; c.Prec = (byte)(arg > 0 ? arg : 18);
                    c.Scale = (byte)(parts.Length > 2 && int.TryParse(parts[2], out int s) ? s : 0);
                    break;
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                    c.Type = 0xA5; c.Len = arg > 0 && arg <= 8000 ? arg : 0xFFFF; break;
            }
            return c;
        }
    }

    /// <summary>Writes the tokens of one reply.</summary>
    public sealed class Tokens
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;

        public Tokens() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public byte[] ToArray() { w.Flush(); return ms.ToArray(); }

        void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string now, string before)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (now.Length + before.Length))); w.Write(type); BVarChar(now); BVarChar(before);
        }

        /// <summary>
        /// Every database and column reports this one collation, whatever the schema declares.
        /// </summary>
        public void EnvCollation() { w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); }
        public void EnvReset() { w.Write((byte)0xE3); w.Write((ushort)3); w.Write((byte)18); w.Write((byte)0); w.Write((byte)0); }

        public void LoginAck()
        {
            const string prog = "Microsoft SQL Server";
            w.Write((byte)0xAD); w.Write((ushort)(10 + 2 * prog.Length)); w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(prog); w.Write(new byte[] { 11, 0, 8, 52 });
        }

        public void Error(int number, byte cls, string message)
        {
            if (message.Length > 2000) message = message.Substring(0, 2000);
            const string server = "SQLSTANDIN";
            w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
            w.Write(number); w.Write((byte)1); w.Write(cls);
            w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
            // The server name is fixed, and the state and line number are always 1, whereas SQL
            // Server reports the real line of the failing statement.
            BVarChar(server); w.Write((byte)0); w.Write(1);
        }

        public void Finish(byte token, ushort status, ushort cmd, long count) { w.Write(token); w.Write(status); w.Write(cmd); w.Write(count); }
        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        public void ColMetadata(Col[] cols)
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Length);
            foreach (Col c in cols)
            {
                // Every column is flagged nullable with user type 0, whereas SQL Server sends each
                // column's real nullability.
                w.Write(0); w.Write((ushort)1); w.Write(c.Type);
                switch (c.Type)
                {
                    // The decimal length is always 17 bytes, where SQL Server sends 5, 9, 13 or 17
                    // depending on the precision.
                    case 0x6A: w.Write((byte)17); w.Write(c.Prec); w.Write(c.Scale); break;
                    case 0x2A: w.Write((byte)7); break;
                    case 0x28: break;
                    case 0xE7: w.Write((ushort)c.Len); w.Write(Collation); break;
                    case 0xA5: w.Write((ushort)c.Len); break;
                    default: w.Write((byte)c.Len); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        public void Row(Col[] cols, object[] row)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
        }

        void Value(Col c, object v)
        {
            switch (c.Type)
            {
                case 0x26:
                    if (Long(v) is long l) { w.Write((byte)c.Len); w.Write(BitConverter.GetBytes(l), 0, c.Len); } else w.Write((byte)0);
                    break;
                case 0x68:
                    long? bit = v is string s && bool.TryParse(s, out bool t) ? (t ? 1 : 0) : Long(v);
                    if (bit != null) { w.Write((byte)1); w.Write((byte)(bit != 0 ? 1 : 0)); } else w.Write((byte)0);
                    break;
                case 0x6D:
                    if (Double(v) is double f) { w.Write((byte)c.Len); if (c.Len == 4) w.Write((float)f); else w.Write(f); } else w.Write((byte)0);
                    break;
                case 0x6A:
                    if (Decimal(v) is decimal m)
                    {
                        int[] bits = decimal.GetBits(decimal.Round(Math.Abs(m), Math.Min((int)c.Scale, 28)));
                        var mag = (new BigInteger((uint)bits[2]) << 64 | new BigInteger((uint)bits[1]) << 32 | (uint)bits[0])
                                  * BigInteger.Pow(10, c.Scale - (bits[3] >> 16 & 0xFF));
                        var buf = new byte[16];
                        mag.TryWriteBytes(buf, out _, isUnsigned: true);
                        w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1)); w.Write(buf);
                    }
                    else w.Write((byte)0);
                    break;
                case 0x6F: case 0x2A: case 0x28:
                    if (v is string ds && DateTime.TryParse(ds, Inv, DateTimeStyles.None, out DateTime dt))
                    {
                        if (c.Type == 0x6F)
                        {
                            long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10_000_000);
                            w.Write((byte)8); w.Write((int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays); w.Write((uint)ticks);
                        }
                        else
                        {
                            w.Write((byte)(c.Type == 0x28 ? 3 : 8));
                            if (c.Type == 0x2A) w.Write(BitConverter.GetBytes(dt.TimeOfDay.Ticks), 0, 5);
                            w.Write(BitConverter.GetBytes((int)(dt.Date - DateTime.MinValue).TotalDays), 0, 3);
                        }
                    }
                    else w.Write((byte)0);
                    break;
                case 0x24:
                    if (v is string gs && Guid.TryParse(gs, out Guid g)) { w.Write((byte)16); w.Write(g.ToByteArray()); }
                    else if (v is byte[] gb && gb.Length == 16) { w.Write((byte)16); w.Write(gb); }
                    else w.Write((byte)0);
                    break;
                default:
                    byte[] data = v == null ? null : c.Type == 0xA5 ? v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv))
                        : Encoding.Unicode.GetBytes(v is double dv ? dv.ToString("R", Inv) : v is byte[] bv ? Convert.ToHexString(bv) : Convert.ToString(v, Inv));
                    if (c.Len != 0xFFFF) { w.Write((ushort)(data?.Length ?? 0xFFFF)); if (data != null) w.Write(data); }
                    else if (data == null) w.Write(ulong.MaxValue);
                    else { w.Write((ulong)data.Length); if (data.Length > 0) { w.Write(data.Length); w.Write(data); } w.Write(0); }
                    break;
            }
        }

        static long? Long(object v) => v switch
        {
            long l => l,
            double d => (long)Math.Round(d),
            string s when long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out long l) => l,
            string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out double d) => (long)Math.Round(d),
            _ => null
        };

        static double? Double(object v) => v switch
        {
            long l => l, double d => d,
            string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out double d) => d,
            _ => null
        };

        static decimal? Decimal(object v) => v switch
        {
            long l => l, double d => (decimal)d,
            string s when decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out decimal m) => m,
            _ => null
        };
    }
}
