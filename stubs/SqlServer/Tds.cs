// Stand-in for Microsoft SQL Server (TDS listener forwarding to MariaDB); own code, written from MS-TDS.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>TDS packet framing: reads whole client messages and writes server replies split into packets.</summary>
sealed class TdsWire
{
    readonly Stream _s;
    readonly byte[] _hdr = new byte[8];
    byte[] _out;
    int _outLen = 8;
    byte _packetId = 1;
    public int PacketSize { get; private set; } = 4096;
    /// <summary>
    /// Every outgoing packet header carries this SPID, 51 unless a caller sets another, whereas SQL
    /// Server gives each session its own SPID.
    /// </summary>
    public ushort Spid = 51;

    public TdsWire(Stream s) { _s = s; _out = new byte[PacketSize]; }

    public void SetPacketSize(int size)
    {
        PacketSize = Math.Clamp(size, 512, 32767);
        if (_outLen == 8) _out = new byte[PacketSize];
    }

    bool ReadExact(byte[] buf, int off, int len)
    {
        while (len > 0)
        {
            int n = _s.Read(buf, off, len);
            if (n <= 0) return false;
            off += n; len -= n;
        }
        return true;
    }

    /// <summary>One client message (all packets up to EOM). Null when the client went away.</summary>
    public (byte Type, byte Status, byte[] Data)? ReadMessage()
    {
        var data = new MemoryStream();
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            if (!ReadExact(_hdr, 0, 8)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(_hdr.AsSpan(2));
            if (len < 8) throw new IOException("bad TDS packet length " + len);
            var body = new byte[len - 8];
            if (!ReadExact(body, 0, body.Length)) return null;
            if (first) { type = _hdr[0]; status = _hdr[1]; first = false; }
            data.Write(body, 0, body.Length);
            if ((_hdr[1] & 0x01) != 0) break;
        }
        return (type, status, data.ToArray());
    }

    // ---- outgoing: a buffer of one packet; full packets go out as they fill, End() sends the last with EOM.
    void FlushPacket(bool eom)
    {
        _out[0] = 0x04; // tabular result
        _out[1] = (byte)(eom ? 0x01 : 0x00);
        BinaryPrimitives.WriteUInt16BigEndian(_out.AsSpan(2), (ushort)_outLen);
        BinaryPrimitives.WriteUInt16BigEndian(_out.AsSpan(4), Spid);
        _out[6] = _packetId++;
        _out[7] = 0;
        _s.Write(_out, 0, _outLen);
        _outLen = 8;
        if (eom) { _s.Flush(); if (_out.Length != PacketSize) _out = new byte[PacketSize]; }
    }

    public void Bytes(ReadOnlySpan<byte> b)
    {
        while (b.Length > 0)
        {
            if (_outLen == _out.Length) FlushPacket(false);
            int n = Math.Min(b.Length, _out.Length - _outLen);
            b[..n].CopyTo(_out.AsSpan(_outLen));
            _outLen += n; b = b[n..];
        }
    }
    public void U8(byte v) { if (_outLen == _out.Length) FlushPacket(false); _out[_outLen++] = v; }
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Bytes(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); Bytes(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); Bytes(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Bytes(b); }
    public void BVarchar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { s ??= ""; if (s.Length > 65535) s = s[..65535]; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void End() => FlushPacket(true);

    /// <summary>Sends a whole reply built elsewhere (PRELOGIN answer) as one message.</summary>
    public void SendRaw(byte[] payload) { Bytes(payload); End(); }
}

/// <summary>Little-endian reader over one client message.</summary>
sealed class TdsReader
{
    public readonly byte[] B;
    public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool More => Pos < B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Take(int n) { var r = B.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Utf16(int chars) { var s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarchar() => Utf16(U8());
    public string UsVarchar() => Utf16(U16());

    /// <summary>ALL_HEADERS (TDS 7.2+) precedes SQL batch, RPC and transaction requests; its content is not needed here.</summary>
    public void SkipAllHeaders()
    {
        if (B.Length - Pos < 4) return;
        uint total = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos));
        if (total >= 4 && total <= B.Length - Pos) Pos += (int)total;
    }
}

/// <summary>A TDS type as it appears in TYPE_INFO: used for result columns, RPC parameters and return values.</summary>
sealed class TdsType
{
    public const byte NULLTYPE = 0x1F, INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38, INT8 = 0x7F, FLT4 = 0x3B, FLT8 = 0x3E,
        MONEY = 0x3C, MONEY4 = 0x7A, DATETIME = 0x3D, SMALLDATETIME = 0x3A,
        GUID = 0x24, INTN = 0x26, BITN = 0x68, FLTN = 0x6D, MONEYN = 0x6E, DATETIMN = 0x6F, DECIMALN = 0x6A, NUMERICN = 0x6C,
        DECIMAL = 0x37, NUMERIC = 0x3F,
        DATEN = 0x28, TIMEN = 0x29, DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B,
        BIGVARBIN = 0xA5, BIGVARCHR = 0xA7, BIGBINARY = 0xAD, BIGCHAR = 0xAF, NVARCHAR = 0xE7, NCHAR = 0xEF,
        TEXT = 0x23, NTEXT = 0x63, IMAGE = 0x22;

    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case/kana/width, sort id 52 (code page 1252).
    public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly Encoding Ansi;
    static TdsType()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(1252);
    }

    public byte Id;
    public int Len;        // length byte of *N types, max length of var types (0xFFFF = max/PLP), 4-byte max of text/image
    public byte Prec, Scale;
    public byte[] Collation;

    public bool IsChar => Id is BIGVARCHR or BIGCHAR or NVARCHAR or NCHAR or TEXT or NTEXT;
    public bool IsUShortLen => Id is BIGVARBIN or BIGVARCHR or BIGBINARY or BIGCHAR or NVARCHAR or NCHAR;
    public bool IsLong => Id is TEXT or NTEXT or IMAGE;
    public bool IsPlp => IsUShortLen && Len == 0xFFFF;
    public bool IsUnicode => Id is NVARCHAR or NCHAR or NTEXT;

    public static TdsType Int(int len) => new() { Id = INTN, Len = len };
    public static TdsType Bit() => new() { Id = BITN, Len = 1 };
    public static TdsType Float() => new() { Id = FLTN, Len = 8 };
    /// <summary>
    /// Every decimal built here declares the maximum length 17 whatever its precision, and
    /// WriteValue pads each value to 16 magnitude bytes; SQL Server sends 5, 9, 13 or 17 bytes for
    /// precisions 1–9, 10–19, 20–28 and 29–38.
    /// </summary>
    public static TdsType Decimal(int prec, int scale) => new() { Id = DECIMALN, Len = 17, Prec = (byte)Math.Clamp(prec, 1, 38), Scale = (byte)Math.Clamp(scale, 0, Math.Clamp(prec, 1, 38)) };
    public static TdsType DateTime2(int scale) => new() { Id = DATETIME2N, Scale = (byte)scale };
    public static TdsType Date() => new() { Id = DATEN };
    public static TdsType NVarChar(int chars) => new() { Id = NVARCHAR, Len = chars <= 0 || chars > 4000 ? 0xFFFF : chars * 2, Collation = DefaultCollation };
    public static TdsType VarBinary(int bytes) => new() { Id = BIGVARBIN, Len = bytes <= 0 || bytes > 8000 ? 0xFFFF : bytes };
    public static TdsType Guid() => new() { Id = GUID, Len = 16 };

    static int FixedLen(byte id) => id switch
    {
        NULLTYPE => 0, INT1 or BIT => 1, INT2 => 2, INT4 or FLT4 or MONEY4 or SMALLDATETIME => 4,
        INT8 or FLT8 or MONEY or DATETIME => 8, _ => -1
    };

    public static TdsType ReadInfo(TdsReader r)
    {
        var t = new TdsType { Id = r.U8() };
        int fixedLen = FixedLen(t.Id);
        if (fixedLen >= 0) { t.Len = fixedLen; return t; }
        switch (t.Id)
        {
            case GUID: case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN:
                t.Len = r.U8(); break;
            case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC:
                t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
            case DATEN: break;
            case TIMEN: case DATETIME2N: case DATETIMEOFFSETN:
                t.Scale = r.U8(); break;
            case BIGVARBIN: case BIGBINARY:
                t.Len = r.U16(); break;
            case BIGVARCHR: case BIGCHAR: case NVARCHAR: case NCHAR:
                t.Len = r.U16(); t.Collation = r.Take(5); break;
            case TEXT: case NTEXT:
                t.Len = (int)r.U32(); t.Collation = r.Take(5); break;
            case IMAGE:
                t.Len = (int)r.U32(); break;
            default:
                // Types missing from this switch, such as xml, sql_variant and CLR user-defined
                // types, throw in this stub, whereas SQL Server accepts them in TYPE_INFO.
                throw new NotSupportedException($"TDS type 0x{t.Id:X2} is not supported by this stand-in");
        }
        return t;
    }

    public void WriteInfo(TdsWire w)
    {
        w.U8(Id);
        if (FixedLen(Id) >= 0) return;
        switch (Id)
        {
            case GUID: case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: w.U8((byte)Len); break;
            case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC: w.U8((byte)Len); w.U8(Prec); w.U8(Scale); break;
            case DATEN: break;
            case TIMEN: case DATETIME2N: case DATETIMEOFFSETN: w.U8(Scale); break;
            case BIGVARBIN: case BIGBINARY: w.U16(Len); break;
            case BIGVARCHR: case BIGCHAR: case NVARCHAR: case NCHAR: w.U16(Len); w.Bytes(Collation ?? DefaultCollation); break;
            case TEXT: case NTEXT: w.U32((uint)Len); w.Bytes(Collation ?? DefaultCollation); break;
            case IMAGE: w.U32((uint)Len); break;
        }
    }

    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
    static readonly long[] Pow10 = { 1, 10, 100, 1000, 10000, 100000, 1000000, 10000000 };

    static long ReadLE(TdsReader r, int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i); return v; }
    static void WriteLE(TdsWire w, long v, int n) { for (int i = 0; i < n; i++) w.U8((byte)(v >> (8 * i))); }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.U64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            uint chunk = r.U32();
            if (chunk == 0) break;
            ms.Write(r.B, r.Pos, (int)chunk); r.Pos += (int)chunk;
        }
        return ms.ToArray();
    }

    string DecodeText(byte[] b) => IsUnicode ? Encoding.Unicode.GetString(b) : Ansi.GetString(b);

    /// <summary>Reads one value of this type (RPC parameter) into a plain .NET value, DBNull.Value for NULL.</summary>
    public object ReadValue(TdsReader r)
    {
        int fixedLen = FixedLen(Id);
        int len;
        if (fixedLen >= 0) len = fixedLen;
        else if (IsUShortLen)
        {
            byte[] raw;
            if (IsPlp) raw = ReadPlp(r);
            else { int l = r.U16(); raw = l == 0xFFFF ? null : r.Take(l); }
            if (raw == null) return DBNull.Value;
            return IsChar ? DecodeText(raw) : raw;
        }
        else if (IsLong)
        {
            uint l = r.U32();
            if (l == 0xFFFFFFFF) return DBNull.Value;
            var raw = r.Take((int)l);
            return IsChar ? DecodeText(raw) : raw;
        }
        else len = r.U8();
        if (len == 0 && Id != NULLTYPE) return DBNull.Value;
        switch (Id)
        {
            case NULLTYPE: return DBNull.Value;
            case INT1: case INT2: case INT4: case INT8: case INTN:
                return len switch { 1 => (object)(int)r.U8(), 2 => (int)(short)r.U16(), 4 => r.I32(), _ => (long)r.U64() };
            case BIT: case BITN: return r.U8() != 0;
            case FLT4: case FLT8: case FLTN:
                if (len == 4) return (double)BitConverter.Int32BitsToSingle(r.I32());
                return BitConverter.Int64BitsToDouble((long)r.U64());
            case MONEY: case MONEY4: case MONEYN:
                if (len == 4) return r.I32() / 10000m;
                { long hi = r.I32(); long lo = r.U32(); return ((hi << 32) | lo) / 10000m; }
            case DATETIME: case SMALLDATETIME: case DATETIMN:
                if (len == 4) { int days = r.U16(); int mins = r.U16(); return Epoch1900.AddDays(days).AddMinutes(mins); }
                { int days = r.I32(); uint ticks = r.U32(); return Epoch1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
            case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC:
                {
                    bool positive = r.U8() == 1;
                    var mag = new BigInteger(r.Take(len - 1), isUnsigned: true);
                    if (!positive) mag = -mag;
                    return (decimal)mag / (decimal)BigInteger.Pow(10, Scale);
                }
            case DATEN: return new DateTime(ReadLE(r, 3) * TimeSpan.TicksPerDay);
            case TIMEN: return TimeSpan.FromTicks(ReadLE(r, len) * Pow10[7 - Scale]);
            case DATETIME2N:
            case DATETIMEOFFSETN:
                {
                    int tl = TimeLen(Scale);
                    long t = ReadLE(r, tl) * Pow10[7 - Scale];
                    long d = ReadLE(r, 3);
                    var dt = new DateTime(d * TimeSpan.TicksPerDay + t);
                    // The offset is added to the stored UTC time and then discarded, so the result
                    // is a plain DateTime in local time with no offset; SQL Server keeps a
                    // datetimeoffset value together with its offset.
                    if (Id == DATETIMEOFFSETN) { short off = (short)r.U16(); dt = dt.AddMinutes(off); }
                    return dt;
                }
            case GUID: return new Guid(r.Take(16)).ToString();
        }
        throw new NotSupportedException($"TDS type 0x{Id:X2}");
    }

    /// <summary>Writes one value (ROW column or RETURNVALUE) of this type; null or DBNull writes the NULL form.</summary>
    public void WriteValue(TdsWire w, object v)
    {
        if (v is DBNull) v = null;
        if (IsUShortLen)
        {
            byte[] raw = v == null ? null : v is byte[] b ? b : IsUnicode ? Encoding.Unicode.GetBytes(ToStr(v)) : Ansi.GetBytes(ToStr(v));
            if (IsPlp)
            {
                if (raw == null) { w.I64(-1); return; }
                w.I64(raw.Length);
                if (raw.Length > 0) { w.I32(raw.Length); w.Bytes(raw); }
                w.I32(0);
            }
            else if (raw == null) w.U16(0xFFFF);
            else { if (raw.Length > Len) Array.Resize(ref raw, Len); w.U16(raw.Length); w.Bytes(raw); }
            return;
        }
        if (v == null) { w.U8(0); return; }
        // For non-null values only INTN, BITN, FLTN, MONEYN, DATETIMN, DECIMALN/NUMERICN, DATEN,
        // TIMEN, DATETIME2N and GUID are handled below, besides the ushort-length types above;
        // fixed-length types, TEXT/NTEXT/IMAGE and DATETIMEOFFSETN reach the exception, though SQL
        // Server sends all of them.
        switch (Id)
        {
            case INTN:
                w.U8((byte)Len); WriteLE(w, Convert.ToInt64(v), Len); return;
            case BITN:
                w.U8(1); w.U8((byte)(ToBool(v) ? 1 : 0)); return;
            case FLTN:
                w.U8((byte)Len);
                if (Len == 4) w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v)));
                else w.I64(BitConverter.DoubleToInt64Bits(v is float f ? double.Parse(f.ToString("R")) : Convert.ToDouble(v)));
                return;
            case MONEYN:
                {
                    long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    w.U8((byte)Len);
                    if (Len == 4) w.I32((int)m); else { w.I32((int)(m >> 32)); w.U32((uint)m); }
                    return;
                }
            case DATETIMN:
                {
                    var dt = ToDateTime(v);
                    // Dates before 1753-01-01 are clamped to that day in this stub; SQL Server's
                    // datetime cannot hold them and raises an out-of-range conversion error
                    // instead.
                    if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                    w.U8((byte)Len);
                    int days = (int)(dt.Date - Epoch1900).TotalDays;
                    if (Len == 4) { w.U16(days); w.U16((int)dt.TimeOfDay.TotalMinutes); return; }
                    w.I32(days); w.U32((uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                    return;
                }
            case DECIMALN: case NUMERICN:
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), Scale);
                    var mag = ScaleUp(d, Scale); // magnitude; the sign is written separately
                    w.U8((byte)Len); w.U8((byte)(d < 0 ? 0 : 1));
                    var bytes = mag.ToByteArray(isUnsigned: true);
                    Array.Resize(ref bytes, Len - 1);
                    w.Bytes(bytes);
                    return;
                }
            case DATEN:
                w.U8(3); WriteLE(w, ToDateTime(v).Ticks / TimeSpan.TicksPerDay, 3); return;
            case TIMEN:
                {
                    var ts = v is TimeSpan t ? t : ToDateTime(v).TimeOfDay;
                    int tl = TimeLen(Scale);
                    w.U8((byte)tl); WriteLE(w, ts.Ticks / Pow10[7 - Scale], tl); return;
                }
            case DATETIME2N:
                {
                    var dt = ToDateTime(v);
                    int tl = TimeLen(Scale);
                    w.U8((byte)(tl + 3));
                    WriteLE(w, dt.TimeOfDay.Ticks / Pow10[7 - Scale], tl);
                    WriteLE(w, dt.Ticks / TimeSpan.TicksPerDay, 3);
                    return;
                }
            case GUID:
                w.U8(16); w.Bytes((v is Guid g ? g : System.Guid.Parse(ToStr(v))).ToByteArray()); return;
        }
        throw new NotSupportedException($"writing TDS type 0x{Id:X2}");
    }

    static BigInteger ScaleUp(decimal d, int scale)
    {
        int[] bits = decimal.GetBits(d);
        var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        int s = (bits[3] >> 16) & 0xFF;
        return s <= scale ? mant * BigInteger.Pow(10, scale - s) : mant / BigInteger.Pow(10, s - scale);
    }

    static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1",
        _ => Convert.ToInt64(v) != 0
    };

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        TimeSpan t => new DateTime(1900, 1, 1).Add(t < TimeSpan.Zero ? TimeSpan.Zero : TimeSpan.FromTicks(t.Ticks % TimeSpan.TicksPerDay)),
        DateTimeOffset o => o.DateTime,
        _ => Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture)
    };

    static string ToStr(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
}
