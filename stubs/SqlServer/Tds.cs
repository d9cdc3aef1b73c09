// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: the TDS 7.4 wire protocol as Mono's SqlClient speaks it.
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Builds the tokens of one server response (tabular result, packet type 4).</summary>
public sealed class TokenWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream ms = new(); int lastDone = -1;
    public byte[] Take() { var b = ms.ToArray(); ms.SetLength(0); lastDone = -1; return b; }

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void BStr(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(int type, string nv, string ov) { U8(0xE3); U16(3 + 2 * (nv.Length + ov.Length)); U8(type); BStr(nv); BStr(ov); }
    public void EnvBytes(int type, byte[] nv, byte[] ov) { U8(0xE3); U16(3 + nv.Length + ov.Length); U8(type); U8(nv.Length); Bytes(nv); U8(ov.Length); Bytes(ov); }
    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        // The LOGINACK always names the same program and version, whatever the client asked for,
        // where SQL Server reports its own product version.
        U8(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4); U8(1); Bytes(new byte[] { 0x74, 0, 0, 4 }); BStr(prog); Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
    }
    public void Done(byte token, ushort status, ushort curCmd, long count) { lastDone = (int)ms.Length; U8(token); U16(status); U16(curCmd); I64(count); }
    /// <summary>Ends a batch: the last DONE loses DONE_MORE, or a final DONE is added.</summary>
    public void FinishDone()
    {
        if (lastDone >= 0 && lastDone + 13 == ms.Length && ms.GetBuffer()[lastDone] == 0xFD) ms.GetBuffer()[lastDone + 1] &= 0xFE;
        else Done(0xFD, 0, 0, 0);
    }
    public void Error(int number, int cls, string msg, string proc)
    {
        const string server = "VELSARA";
        U8(0xAA); U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 2 * proc.Length + 4);
        // State and line number are always sent as 1 and the server name is fixed, where SQL
        // Server reports the real error state, the batch line that failed and its own server name.
        I32(number); U8(1); U8(cls); UsStr(msg); BStr(server); BStr(proc); I32(1);
    }
    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    public void ReturnValue(int ordinal, string name, SqlType t, int maxLen, object dbValue)
    {
        object v = Value(t, dbValue);
        bool plp = maxLen == 0xFFFF || v is string s && s.Length > 4000;
        U8(0xAC); U16(ordinal); BStr(name); U8(1); I32(0); U16(0x09);
        var tt = t.Kind == K.Decimal ? t with { Prec = Math.Max(Math.Max(t.Prec, 1), Need(v, t)) } : t;
        TypeInfo(tt, plp); WriteValue(tt, plp, v);
    }

    /// <summary>COLMETADATA, ROW tokens for a whole result set (values as SQLite gave them).</summary>
    public void Results(string[] names, SqlType[] types, List<object[]> rows)
    {
        int n = names.Length; var plp = new bool[n];
        var vals = rows.Select(r => Enumerable.Range(0, n).Select(c => Value(types[c], r[c])).ToArray()).ToList();
        for (int c = 0; c < n; c++)
        {
            // SQL Server sends a decimal column's declared precision and raises an arithmetic
            // overflow error for values that do not fit; this stub instead widens the precision to
            // the largest value's integer digits plus the scale, up to 38.
            if (types[c].Kind == K.Decimal) types[c] = types[c] with { Prec = Math.Max(Math.Max(types[c].Prec, 1), vals.Select(v => Need(v[c], types[c])).DefaultIfEmpty(0).Max()) };
            // Every varbinary column goes out as varbinary(max), and a string column becomes
            // nvarchar(max) only when some value exceeds 4000 characters, where SQL Server takes
            // both from the column's declared type.
            plp[c] = types[c].Kind == K.VarBinary || types[c].IsString && vals.Any(v => v[c] is string s && s.Length > 4000);
        }
        U8(0x81); U16(n);
        for (int c = 0; c < n; c++) { I32(0); U16(0x09); TypeInfo(types[c], plp[c]); BStr(names[c]); }
        foreach (var v in vals) { U8(0xD1); for (int c = 0; c < n; c++) WriteValue(types[c], plp[c], v[c]); }
    }

    /// <summary>The precision a decimal column needs for a value (integer digits + the column's scale).</summary>
    static int Need(object v, SqlType t) => Math.Min(38, t.Scale + (v is decimal d ? decimal.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture).TrimStart('0').Length : 0));

    void TypeInfo(SqlType t, bool plp)
    {
        switch (t.Kind)
        {
            case K.TinyInt: U8(0x26); U8(1); break;
            case K.SmallInt: U8(0x26); U8(2); break;
            case K.Int: U8(0x26); U8(4); break;
            case K.BigInt: U8(0x26); U8(8); break;
            case K.Bit: U8(0x68); U8(1); break;
            case K.Decimal: U8(0x6A); U8(17); U8(Math.Clamp(t.Prec, 1, 38)); U8(t.Scale); break;
            case K.Money: U8(0x6E); U8(8); break;
            case K.SmallMoney: U8(0x6E); U8(4); break;
            case K.Float: U8(0x6D); U8(8); break;
            case K.Real: U8(0x6D); U8(4); break;
            case K.DateTime: U8(0x6F); U8(8); break;
            case K.Date: U8(0x28); break;
            case K.VarBinary: U8(0xA5); U16(plp ? 0xFFFF : 8000); break;
            default: U8(0xE7); U16(plp ? 0xFFFF : 8000); Bytes(Collation); break;
        }
    }

    /// <summary>Converts a SQLite value to the CLR value the column type sends.</summary>
    static object Value(SqlType t, object v)
    {
        if (v == null || v is DBNull) return null;
        var inv = CultureInfo.InvariantCulture;
        switch (t.Kind)
        {
            case K.TinyInt or K.SmallInt or K.Int or K.BigInt:
                if (v is string s0 && s0.Trim().Length == 0) return 0L;
                return v is double dd ? (long)Math.Truncate(dd) : Functions.Convert("bigint", v, null);
            case K.Bit: return Functions.ToBool(v);
            case K.Decimal or K.Money or K.SmallMoney:
                decimal m = v switch
                {
                    long l => l, double d => (decimal)d,
                    string s when s.Trim().Length == 0 => 0m,
                    string s => decimal.TryParse(s, NumberStyles.Float, inv, out var x) ? x : throw new SqlError(8114, "Error converting data type nvarchar to numeric ('" + s + "')."),
                    _ => Convert.ToDecimal(v, inv)
                };
                return Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
            case K.Float or K.Real: return v is string s1 && s1.Trim().Length == 0 ? 0.0 : Convert.ToDouble(v, inv);
            case K.DateTime or K.Date: return Functions.ParseDate(v);
            case K.VarBinary: return v is byte[] ? v : Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
            default: return v switch { double d => d.ToString("R", inv), byte[] b => Encoding.UTF8.GetString(b), _ => Convert.ToString(v, inv) };
        }
    }

    void WriteValue(SqlType t, bool plp, object v)
    {
        if (plp)
        {
            if (v == null) { I64(-1); return; }
            var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
            I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); return;
        }
        if (v == null) { if (t.IsString || t.Kind == K.VarBinary) U16(0xFFFF); else U8(0); return; }
        switch (t.Kind)
        {
            case K.TinyInt: U8(1); U8((int)(long)v); break;
            case K.SmallInt: U8(2); U16((int)(long)v); break;
            case K.Int: U8(4); I32((int)(long)v); break;
            case K.BigInt: U8(8); I64((long)v); break;
            case K.Bit: U8(1); U8((bool)v ? 1 : 0); break;
            case K.Decimal:
            {
                var d = (decimal)v; var mb = decimal.GetBits(decimal.Truncate(Math.Abs(d) * Pow10(t.Scale)));
                U8(17); U8(d < 0 ? 0 : 1); I32(mb[0]); I32(mb[1]); I32(mb[2]); I32(0); break;
            }
            case K.Money: { long x = (long)((decimal)v * 10000m); U8(8); I32((int)(x >> 32)); I32((int)x); break; }
            case K.SmallMoney: U8(4); I32((int)((decimal)v * 10000m)); break;
            case K.Float: U8(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case K.Real: U8(4); I32(BitConverter.SingleToInt32Bits((float)(double)v)); break;
            case K.DateTime:
            {
                var d = (DateTime)v; int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                U8(8); I32(days); I32((int)ticks); break;
            }
            case K.Date: { int days = (((DateTime)v).Date - DateTime.MinValue).Days; U8(3); U8(days); U16(days >> 8); break; }
            case K.VarBinary: { var b = (byte[])v; U16(b.Length); Bytes(b); break; }
            default: { var b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); break; }
        }
    }
    static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
}

/// <summary>One client connection: packets in, packets out, on its own thread.</summary>
public sealed class TdsConnection
{
    readonly NetworkStream s; readonly Session ses; int packetSize = 4096; byte packetId;

    public TdsConnection(TcpClient c, int spid) { s = c.GetStream(); ses = new Session(spid); }

    public void Serve()
    {
        try
        {
            while (Read() is (int type, byte[] data))
            {
                switch (type)
                {
                    case 0x12: Send(Prelogin()); break;
                    case 0x10: Login(data); break;
                    case 0x01: ses.Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data))); Send(ses.W.Take()); break;
                    case 0x03: Rpc(data); Send(ses.W.Take()); break;
                    case 0x06: ses.W.Done(0xFD, 0x20, 0, 0); Send(ses.W.Take()); break;
                    case 0x0E: Transaction(data); Send(ses.W.Take()); break;
                    default: ses.W.Error(50000, 20, "Unsupported TDS packet type " + type, ""); ses.W.Done(0xFD, 2, 0, 0); Send(ses.W.Take()); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { ses.Dispose(); s.Dispose(); }
    }

    (int, byte[])? Read()
    {
        var body = new MemoryStream(); int type = -1; var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return null;
            type = h[0]; int len = (h[2] << 8) | h[3];
            if ((h[1] & 0x18) != 0 && body.Length == 0) ses.Reset();      // RESETCONNECTION: a pooled connection is reused
            var b = new byte[len - 8]; if (!Fill(b)) return null;
            body.Write(b);
            if ((h[1] & 1) != 0) return (type, body.ToArray());
        }
    }
    bool Fill(byte[] b) { int o = 0; while (o < b.Length) { int n = s.Read(b, o, b.Length - o); if (n <= 0) return false; o += n; } return true; }

    void Send(byte[] data)
    {
        int max = packetSize - 8, o = 0;
        do
        {
            int n = Math.Min(max, data.Length - o); bool last = o + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(ses.Spid >> 8); p[5] = (byte)ses.Spid; p[6] = ++packetId; p[7] = 0;
            Buffer.BlockCopy(data, o, p, 8, n); s.Write(p); o += n;
        } while (o < data.Length);
    }

    static int Headers(byte[] d) { if (d.Length < 4) return 0; int total = BitConverter.ToInt32(d, 0); return total >= 4 && total <= d.Length ? total : 0; }

    static byte[] Prelogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, terminator; then the data
        var data = new byte[] { 12, 0, 0x07, 0xD0, 0, 0, /*enc*/ 2, /*inst*/ 0, /*thread*/ 0, 0, 0, 0, /*mars*/ 0 };
        var opts = new (int id, int off, int len)[] { (0, 0, 6), (1, 6, 1), (2, 7, 1), (3, 8, 4), (4, 12, 1) };
        int head = opts.Length * 5 + 1; var r = new List<byte>();
        foreach (var (id, off, len) in opts) r.AddRange(new[] { (byte)id, (byte)((head + off) >> 8), (byte)(head + off), (byte)(len >> 8), (byte)len });
        r.Add(0xFF); r.AddRange(data); return r.ToArray();
    }

    void Login(byte[] d)
    {
        // Only the packet size and database are read from LOGIN7, so any user name and password
        // are accepted, where SQL Server checks credentials and refuses a failed login with error
        // 18456.
        int want = BitConverter.ToInt32(d, 8); if (want >= 512 && want <= 32767) packetSize = want;
        int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
        string db = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "VelsaRa";
        var w = ses.W;
        w.EnvChange(1, db, "master");
        w.EnvBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
        w.Done(0xFD, 0, 0, 0);
        Send(w.Take());
    }

    void Transaction(byte[] d)
    {
        int p = Headers(d); int req = BitConverter.ToUInt16(d, p);
        var desc = BitConverter.GetBytes((long)ses.Spid);
        try
        {
            // Only begin, commit and rollback requests act here; any other request type gets a
            // bare DONE, and the isolation level, transaction name and begin-new-transaction flag
            // sent with the request are ignored, where SQL Server honours them and issues its own
            // transaction descriptor rather than the session id.
            switch (req)
            {
                case 5: ses.Raw("BEGIN"); ses.W.EnvBytes(8, desc, Array.Empty<byte>()); break;
                case 7: ses.Raw("COMMIT"); ses.W.EnvBytes(9, Array.Empty<byte>(), desc); break;
                case 8: ses.Raw("ROLLBACK"); ses.W.EnvBytes(10, Array.Empty<byte>(), desc); break;
            }
            ses.W.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { ses.W.Error(3902, 16, e.Message, ""); ses.W.Done(0xFD, 2, 0, 0); }
    }

    // ---- RPC ---------------------------------------------------------------------------------------------------------
    int p; byte[] d;
    int U8() => d[p++];
    int U16() { int v = BitConverter.ToUInt16(d, p); p += 2; return v; }
    int I32() { int v = BitConverter.ToInt32(d, p); p += 4; return v; }
    byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(d, p, b, 0, n); p += n; return b; }
    string Str(int chars) { var r = Encoding.Unicode.GetString(d, p, chars * 2); p += chars * 2; return r; }

    void Rpc(byte[] data)
    {
        d = data; p = Headers(data);
        string name = null; int procId = 0;
        int nl = U16(); if (nl == 0xFFFF) procId = U16(); else name = Str(nl);
        U16();   // option flags
        var ps = new List<Session.RpcParam>();
        try
        {
            while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
            {
                var rp = new Session.RpcParam { Name = Str(U8()) };
                rp.Output = (U8() & 1) != 0;
                rp.Value = ReadParam(out rp.Type, out rp.MaxLen);
                ps.Add(rp);
            }
        }
        catch (SqlError e) { ses.W.Error(e.Number, 16, e.Message, ""); ses.W.Done(0xFE, 2, 0, 0); return; }
        catch (Exception e) { throw new IOException("Bad RPC packet", e); }
        ses.Rpc(name, procId, ps);
    }

    object ReadParam(out SqlType type, out int maxLen)
    {
        int t = U8(), len = 0, prec = 0, scale = 0; maxLen = 0;
        switch (t)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24: len = U8(); break;
            case 0x6A or 0x6C: len = U8(); prec = U8(); scale = U8(); break;
            // The five collation bytes are skipped, so varchar and text values are later decoded
            // as Latin-1 whatever their collation says, where SQL Server decodes them with the
            // collation's code page.
            case 0xE7 or 0xEF or 0xA7 or 0xAF: maxLen = U16(); p += 5; break;
            case 0xA5 or 0xAD: maxLen = U16(); break;
            case 0x63 or 0x23: maxLen = I32(); p += 5; break;
            case 0x22: maxLen = I32(); break;
            case 0x29 or 0x2A or 0x2B: scale = U8(); break;
            case 0x28: break;
            case 0x30 or 0x32: len = 1; break;
            case 0x34: len = 2; break;
            case 0x38 or 0x3A or 0x3B or 0x7A: len = 4; break;
            case 0x3C or 0x3D or 0x3E or 0x7F: len = 8; break;
            // Parameter types outside this list, such as sql_variant, xml and table-valued
            // parameters, are rejected with an error here, where SQL Server accepts them.
            default: throw new SqlError(8016, "The stand-in can't read parameters of TDS type 0x" + t.ToString("X2") + ".");
        }
        bool isFixed = t is 0x30 or 0x32 or 0x34 or 0x38 or 0x3A or 0x3B or 0x7A or 0x3C or 0x3D or 0x3E or 0x7F;
        type = t switch
        {
            0x30 => new SqlType(K.TinyInt), 0x34 => new SqlType(K.SmallInt), 0x38 => SqlType.Int, 0x7F => SqlType.BigInt,
            0x26 => len switch { 1 => new SqlType(K.TinyInt), 2 => new SqlType(K.SmallInt), 8 => SqlType.BigInt, _ => SqlType.Int },
            0x32 or 0x68 => SqlType.Bit, 0x3B => new SqlType(K.Real), 0x3E => SqlType.Float, 0x6D => len == 4 ? new SqlType(K.Real) : SqlType.Float,
            0x3C => SqlType.Money, 0x7A => new SqlType(K.SmallMoney, 10, 4), 0x6E => len == 4 ? new SqlType(K.SmallMoney, 10, 4) : SqlType.Money,
            0x6A or 0x6C => new SqlType(K.Decimal, prec, scale),
            0x3A or 0x3D or 0x6F or 0x2A or 0x2B => SqlType.DateTime, 0x28 => new SqlType(K.Date),
            0xA5 or 0xAD or 0x22 => SqlType.VarBinary, _ => SqlType.NVarChar   // strings, uniqueidentifier, time
        };
        bool text = t is 0xE7 or 0xEF or 0x63, ansi = t is 0xA7 or 0xAF or 0x23;
        byte[] raw;
        if (maxLen == 0xFFFF)
        {   // PLP
            long total = BitConverter.ToInt64(d, p); p += 8;
            if (total == -1) return null;
            var ms = new MemoryStream(); int chunk;
            while ((chunk = I32()) > 0) ms.Write(Take(chunk));
            raw = ms.ToArray();
        }
        else if (t is 0x63 or 0x23 or 0x22) { int n = I32(); if (n == -1) return null; raw = Take(n); }
        else if (t is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD) { int n = U16(); if (n == 0xFFFF) return null; raw = Take(n); }
        else { int n = isFixed ? len : U8(); if (n == 0) return null; raw = Take(n); }
        if (t is 0x24) return new Guid(raw);
        if (text) return Encoding.Unicode.GetString(raw);
        if (ansi) return Encoding.Latin1.GetString(raw);
        if (type.Kind == K.VarBinary) return raw;
        switch (t)
        {
            case 0x30 or 0x34 or 0x38 or 0x7F or 0x26: { long v = 0; for (int i = raw.Length - 1; i >= 0; i--) v = (v << 8) | raw[i]; return raw.Length switch { 1 => v, 2 => (long)(short)v, 4 => (long)(int)v, _ => v }; }
            case 0x32 or 0x68: return raw[0] != 0;
            case 0x3B or 0x3E or 0x6D: return raw.Length == 4 ? BitConverter.ToSingle(raw) : BitConverter.ToDouble(raw);
            case 0x3C or 0x7A or 0x6E: return (raw.Length == 4 ? BitConverter.ToInt32(raw) : ((long)BitConverter.ToInt32(raw, 0) << 32) | BitConverter.ToUInt32(raw, 4)) / 10000m;
            case 0x6A or 0x6C:
            {
                var m = new byte[16]; Buffer.BlockCopy(raw, 1, m, 0, Math.Min(16, raw.Length - 1));
                var dec = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), raw[0] == 0, (byte)scale);
                return dec;
            }
            case 0x3A: return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(raw, 0)).AddMinutes(BitConverter.ToUInt16(raw, 2));
            case 0x3D or 0x6F:
                return raw.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(raw, 0)).AddMinutes(BitConverter.ToUInt16(raw, 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(raw, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(raw, 4) / 0.3));
            case 0x28: return DateTime.MinValue.AddDays(raw[0] | raw[1] << 8 | raw[2] << 16);
            default:
            {   // datetime2 / datetimeoffset: time in 10^-scale seconds, then 3 bytes of days
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long tv = 0;
                for (int i = tl - 1; i >= 0; i--) tv = (tv << 8) | raw[i];
                if (t == 0x29) return new TimeSpan(tv * (long)Math.Pow(10, 7 - scale));
                int days = raw[tl] | raw[tl + 1] << 8 | raw[tl + 2] << 16;
                var dt = DateTime.MinValue.AddDays(days).AddTicks(tv * (long)Math.Pow(10, 7 - scale));
                return t == 0x2B ? dt.AddMinutes(BitConverter.ToInt16(raw, tl + 3)) : dt;
            }
        }
    }
}
