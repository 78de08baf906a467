// Stand-in for Microsoft SQL Server (TDS listener forwarding to MariaDB); own code, written from MS-TDS.
using System.Buffers.Binary;
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

/// <summary>One client connection: TDS on one side, one MariaDB connection on the other.</summary>
sealed class Session
{
    // token ids
    const byte COLMETADATA = 0x81, ROW = 0xD1, DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF, ERROR = 0xAA,
        ENVCHANGE = 0xE3, LOGINACK = 0xAD, RETURNSTATUS = 0x79, RETURNVALUE = 0xAC;
    // DONE status bits
    const int DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
    const int CMD_SELECT = 0xC1, CMD_DML = 0xC5, CMD_EXEC = 0xE0;
    const string ServerName = "DALLENEX-SQL";

    static long _tranIds;

    record ProcParam(string Name, string Mode);
    sealed class RpcParam { public string Name; public bool Output; public TdsType Type; public object Value; }

    readonly TcpClient _client;
    readonly TdsWire _w;
    MySqlConnection _db;
    string _database = "";
    long _tranId;            // 0 = no transaction open

    public Session(TcpClient client, ushort spid)
    {
        _client = client;
        _w = new TdsWire(client.GetStream()) { Spid = spid };
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = _w.ReadMessage();
                if (msg == null) break;
                var (type, status, data) = msg.Value;
                if (_db != null && _db.State != ConnectionState.Open)
                {
                    try { _db.Close(); _db.Open(); } catch (Exception e) { Program.Log($"spid {_w.Spid}: reconnect to MariaDB failed: {e.Message}"); }
                }
                if ((status & 0x18) != 0 && _db != null) ResetConnection((status & 0x10) != 0);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login7(data)) return; break;
                    case 0x01: SqlBatch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionRequest(data); break;
                    case 0x06: Done(DONE, DONE_ATTN, 0, 0); _w.End(); break;
                    default:
                        Error(0, $"TDS message type 0x{type:X2} is not supported by the SQL Server stand-in");
                        Done(DONE, DONE_ERROR, 0, 0); _w.End(); break;
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException)
        {
            if (Program.Verbose) Program.Log($"spid {_w.Spid}: connection closed: {e.Message}");
        }
        catch (Exception e) { Program.Log($"spid {_w.Spid}: {e}"); }
        finally
        {
            try { _db?.Dispose(); } catch { }
            _client.Dispose();
        }
    }

    // ---------------------------------------------------------------- login

    void PreLogin()
    {
        // options: VERSION(0) ENCRYPTION(1) INSTOPT(2) THREADID(3) MARS(4), terminator 0xFF
        var opts = new (byte Token, byte[] Data)[]
        {
            (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),   // 11.0.3000
            (1, new byte[] { 0x02 }),                      // ENCRYPT_NOT_SUP
            (2, new byte[] { 0x00 }),
            (3, Array.Empty<byte>()),
            (4, new byte[] { 0x00 }),
        };
        // The reply declines encryption, so a client that insists on an encrypted connection
        // cannot connect; SQL Server itself can negotiate TLS at this step.
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (tok, d) in opts)
        {
            ms.WriteByte(tok);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
            offset += d.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, d) in opts) ms.Write(d);
        _w.SendRaw(ms.ToArray());
    }

    bool Login7(byte[] d)
    {
        var r = new TdsReader(d);
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        string Field(int at) { int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)); int len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2)); r.Pos = off; return r.Utf16(len); }
        // Only the user, application and database fields are read. The password is never checked,
        // whereas SQL Server refuses a wrong login with error 18456.
        string user = Field(40), app = Field(48), database = Field(68);
        var csb = new MySqlConnectionStringBuilder(Program.Backend) { GuidFormat = MySqlGuidFormat.None, AllowUserVariables = true };
        // An empty database in the login falls back to the database of the backend connection
        // string, not to a per-login default database as in SQL Server.
        if (database != "") csb.Database = database;
        _database = csb.Database;
        try
        {
            _db = new MySqlConnection(csb.ConnectionString);
            _db.Open();
        }
        catch (Exception e)
        {
            Program.Log($"login to MariaDB database '{_database}' failed: {e.Message}");
            Error(4060, $"Cannot open database \"{_database}\" requested by the login. The login failed. ({e.Message})", cls: 20);
            Done(DONE, DONE_ERROR, 0, 0); _w.End();
            return false;
        }
        if (Program.Verbose) Program.Log($"spid {_w.Spid}: login user={user} app={app} db={_database}");

        EnvChange(1, _database, "master");
        EnvChangeBytes(7, TdsType.DefaultCollation, Array.Empty<byte>());
        EnvChange(2, "us_english", "");
        // LOGINACK: interface, TDS version 7.4, program name, program version
        var name = "Microsoft SQL Server";
        _w.U8(LOGINACK); _w.U16(1 + 4 + 1 + name.Length * 2 + 4);
        _w.U8(1); _w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        _w.BVarchar(name); _w.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });
        EnvChange(4, Math.Clamp(packetSize, 512, 32767).ToString(), "4096");
        Done(DONE, 0, 0, 0);
        _w.End();
        _w.SetPacketSize(packetSize);
        return true;
    }

    void ResetConnection(bool keepTransaction)
    {
        // the client's connection pool hands this connection to a new user: drop leftovers
        if (Program.Verbose) Program.Log($"spid {_w.Spid}: reset connection");
        try
        {
            // Only an open transaction and the current database are reset. SQL Server's reset also
            // restores SET options and drops temporary tables, which here survive on the MariaDB
            // connection.
            if (_tranId != 0 && !keepTransaction) { Exec("ROLLBACK"); _tranId = 0; }
            if (!string.IsNullOrEmpty(_database) && _db.Database != _database) _db.ChangeDatabase(_database);
        }
        catch (Exception e) { Program.Log($"spid {_w.Spid}: reset: {e.Message}"); }
    }

    // ---------------------------------------------------------------- tokens

    void Done(byte token, int status, int curCmd, long count)
    {
        if (_tranId != 0) status |= 0x04; // DONE_INXACT
        _w.U8(token); _w.U16(status); _w.U16(curCmd); _w.I64(count);
    }

    void EnvChange(byte type, string newV, string oldV)
    {
        _w.U8(ENVCHANGE); _w.U16(1 + 1 + newV.Length * 2 + 1 + oldV.Length * 2);
        _w.U8(type); _w.BVarchar(newV); _w.BVarchar(oldV);
    }

    void EnvChangeBytes(byte type, byte[] newV, byte[] oldV)
    {
        _w.U8(ENVCHANGE); _w.U16(1 + 1 + newV.Length + 1 + oldV.Length);
        _w.U8(type); _w.U8((byte)newV.Length); _w.Bytes(newV); _w.U8((byte)oldV.Length); _w.Bytes(oldV);
    }

    void Error(int number, string msg, string proc = "", int line = 1, byte cls = 16)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        _w.U8(ERROR);
        _w.U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + ServerName.Length * 2 + 1 + Math.Min(proc.Length, 255) * 2 + 4);
        _w.I32(number); _w.U8(1); _w.U8(cls);
        _w.UsVarchar(msg); _w.BVarchar(ServerName); _w.BVarchar(proc); _w.I32(line);
    }

    void DbError(Exception e, string proc = "")
    {
        // MariaDB's own error numbers reach the client unchanged, so code that tests SQL Server
        // numbers, such as 1205 for a deadlock, will not see them.
        int number = e is MySqlException me ? (me.Number != 0 ? me.Number : 50000) : 50000;
        if (number is 18456 or 4060) number = 50000; // numbers the client treats as login failures
        Program.Log($"spid {_w.Spid}: error {number}: {e.Message}");
        Error(number, e.Message, proc);
    }

    // ---------------------------------------------------------------- results

    static TdsType MapColumn(DbColumn c)
    {
        var pt = c is MySqlDbColumn mc ? mc.ProviderType : MySqlDbType.VarString;
        switch (pt)
        {
            case MySqlDbType.Bool: return TdsType.Bit();
            case MySqlDbType.Byte: case MySqlDbType.UByte: case MySqlDbType.Int16: case MySqlDbType.UInt16:
            case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Year:
            case MySqlDbType.Null:
                return TdsType.Int(4);
            case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: case MySqlDbType.Bit:
                return TdsType.Int(8);
            case MySqlDbType.Float: case MySqlDbType.Double: return TdsType.Float();
            case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                {
                    int scale = c.NumericScale ?? 4, prec = c.NumericPrecision ?? 18;
                    if (prec > 38) { scale = Math.Max(0, scale - (prec - 38)); prec = 38; }
                    return TdsType.Decimal(prec, Math.Min(scale, prec));
                }
            case MySqlDbType.Date: case MySqlDbType.Newdate: return TdsType.Date();
            case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Time: return TdsType.DateTime2(7);
            case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
            case MySqlDbType.Geometry:
                return TdsType.VarBinary(-1);
            case MySqlDbType.Binary: case MySqlDbType.VarBinary:
                return TdsType.VarBinary((c.ColumnSize ?? 0) is > 0 and <= 8000 ? 8000 : -1);
            case MySqlDbType.TinyText: case MySqlDbType.Text: case MySqlDbType.MediumText: case MySqlDbType.LongText:
            case MySqlDbType.JSON:
                return TdsType.NVarChar(-1);
            default: // char, varchar, enum, set, guid-as-text
                return TdsType.NVarChar((c.ColumnSize ?? 0) is > 0 and <= 4000 ? 4000 : -1);
        }
    }

    static object ReadCell(MySqlDataReader rd, int i)
    {
        if (rd.IsDBNull(i)) return null;
        object v;
        try { v = rd.GetValue(i); }
        catch (Exception e) when (e is InvalidCastException or OverflowException or FormatException) { return null; }
        if (v is MySqlDateTime md) return md.IsValidDateTime ? md.GetDateTime() : null;
        if (v is DateTime dt && dt == DateTime.MinValue) return null;
        if (v is ulong u) return unchecked((long)u);
        return v;
    }

    /// <summary>Streams every result set of the command; returns MariaDB's records affected (-1: none), or null after an error.</summary>
    long? Stream(MySqlCommand cmd, bool inProc, string procName)
    {
        long sent = 0;
        try
        {
            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var schema = rd.GetColumnSchema();
                var types = schema.Select(MapColumn).ToArray();
                _w.U8(COLMETADATA); _w.U16(types.Length);
                for (int i = 0; i < types.Length; i++)
                {
                    // Every column is flagged nullable, whatever MariaDB reports; SQL Server sends
                    // each column's real nullability.
                    _w.I32(0); _w.U16(0x0001 | 0x0008); // nullable, read/write unknown
                    types[i].WriteInfo(_w);
                    _w.BVarchar(schema[i].ColumnName ?? "");
                }
                long rows = 0;
                var cells = new object[types.Length];
                while (rd.Read())
                {
                    for (int i = 0; i < types.Length; i++) cells[i] = ReadCell(rd, i);
                    _w.U8(ROW);
                    for (int i = 0; i < types.Length; i++) types[i].WriteValue(_w, cells[i]);
                    rows++;
                }
                Done(inProc ? DONEINPROC : DONE, DONE_MORE | DONE_COUNT, CMD_SELECT, rows);
                sent++;
            } while (rd.NextResult());
            return rd.RecordsAffected;
        }
        catch (Exception e) when (e is not (IOException or SocketException))
        {
            DbError(e, procName);
            return null;
        }
    }

    MySqlCommand Cmd(string sql) => new(sql, _db) { CommandTimeout = 0 };
    void Exec(string sql) { using var c = Cmd(sql); c.ExecuteNonQuery(); }

    // ---------------------------------------------------------------- SQL batch

    void SqlBatch(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        string tsql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
        string sql;
        try { sql = TSql.Translate(tsql); }
        catch (Exception e) { Error(50000, "T-SQL translation failed: " + e.Message); Done(DONE, DONE_ERROR, 0, 0); _w.End(); return; }
        if (Program.Verbose) Program.Log($"spid {_w.Spid} batch: {tsql}\n    -> {sql}");
        if (string.IsNullOrWhiteSpace(sql.Replace(";", ""))) { Done(DONE, 0, 0, 0); _w.End(); return; }
        using var cmd = Cmd(sql);
        var affected = Stream(cmd, false, "");
        if (affected == null) Done(DONE, DONE_ERROR, 0, 0);
        else if (affected >= 0) Done(DONE, DONE_COUNT, CMD_DML, affected.Value);
        else Done(DONE, 0, CMD_SELECT, 0);
        _w.End();
    }

    // ---------------------------------------------------------------- RPC

    void Rpc(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        try
        {
            while (r.More)
            {
                int nameLen = r.U16();
                string proc = null; int procId = 0;
                if (nameLen == 0xFFFF) procId = r.U16(); else proc = r.Utf16(nameLen);
                r.U16(); // option flags
                var ps = new List<RpcParam>();
                while (r.More && r.B[r.Pos] is not (0x80 or 0xFF or 0xFE))
                {
                    var p = new RpcParam { Name = r.BVarchar() };
                    p.Output = (r.U8() & 0x01) != 0;
                    p.Type = TdsType.ReadInfo(r);
                    p.Value = p.Type.ReadValue(r);
                    ps.Add(p);
                }
                bool more = r.More;
                if (more) r.Pos++;
                // Only named procedures and procedure id 10, sp_executesql, are handled. Other
                // well-known ids that SQL Server accepts, such as sp_prepare and sp_execute, get
                // an error here.
                if (proc != null) CallProc(proc, ps, more);
                else if (procId == 10) ExecuteSql(ps, more);
                else
                {
                    Error(50000, $"RPC procedure id {procId} is not supported by the SQL Server stand-in");
                    Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0);
                }
            }
        }
        catch (Exception e) when (e is NotSupportedException or IndexOutOfRangeException or ArgumentException)
        {
            Error(50000, "Malformed or unsupported RPC request: " + e.Message);
            Done(DONEPROC, DONE_ERROR, CMD_EXEC, 0);
        }
        _w.End();
    }

    static string CleanName(string n)
    {
        n = n.Trim();
        int semi = n.IndexOf(';'); if (semi >= 0) n = n[..semi];
        var parts = n.Split('.');
        return parts[^1].Trim().Trim('[', ']', '`', '"');
    }

    List<ProcParam> ProcParams(string proc)
    {
        var list = new List<ProcParam>();
        using (var cmd = Cmd("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                             "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' " +
                             "AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION"))
        {
            cmd.Parameters.AddWithValue("@n", proc);
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) list.Add(new ProcParam(rd.GetString(0), rd.IsDBNull(1) ? "IN" : rd.GetString(1)));
        }
        return list;
    }

    static object DbValue(object v) => v switch { null => DBNull.Value, _ => v };

    void CallProc(string rawName, List<RpcParam> sent, bool more)
    {
        string proc = CleanName(rawName);
        List<ProcParam> pars;
        try { pars = ProcParams(proc); }
        catch (MySqlException e) { DbError(e, proc); Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0); return; }

        var byName = new Dictionary<string, RpcParam>(StringComparer.OrdinalIgnoreCase);
        // Sent parameters are matched to the procedure's declared ones only by name, so one sent
        // without a name is dropped; SQL Server also binds unnamed parameters by position.
        foreach (var p in sent) byName[p.Name.TrimStart('@').Trim()] = p;

        using var cmd = Cmd("");
        var pre = new StringBuilder();
        var args = new List<string>();
        var outs = new List<(RpcParam P, string Var)>();
        for (int i = 0; i < pars.Count; i++)
        {
            byName.TryGetValue(pars[i].Name.TrimStart('@'), out var p);
            bool isOut = pars[i].Mode is "OUT" or "INOUT";
            if (p != null) cmd.Parameters.AddWithValue("@p" + i, DbValue(p.Value));
            if (isOut)
            {
                string v = "@__out" + i;
                pre.Append($"SET {v} = {(p != null && pars[i].Mode == "INOUT" ? "@p" + i : "NULL")}; ");
                args.Add(v);
                if (p != null && p.Output) outs.Add((p, v));
            }
            else args.Add(p != null ? "@p" + i : "NULL");
        }
        cmd.CommandText = pre + $"CALL `{proc.Replace("`", "``")}`(" + string.Join(", ", args) + ")";
        if (Program.Verbose) Program.Log($"spid {_w.Spid} rpc {rawName}({string.Join(", ", sent.Select(p => p.Name + "=" + (p.Value is DBNull ? "NULL" : p.Value)))})\n    -> {cmd.CommandText}");
        var affected = Stream(cmd, true, proc);
        if (affected == null) { Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0); return; }

        var outValues = new Dictionary<RpcParam, object>();
        if (outs.Count > 0)
        {
            try
            {
                using var oc = Cmd("SELECT " + string.Join(", ", outs.Select(o => o.Var)));
                using var rd = oc.ExecuteReader();
                if (rd.Read()) for (int i = 0; i < outs.Count; i++) outValues[outs[i].P] = ReadCell(rd, i);
            }
            catch (MySqlException e) { DbError(e, proc); Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0); return; }
        }
        if (affected > 0) Done(DONEINPROC, DONE_MORE | DONE_COUNT, CMD_DML, affected.Value);
        // The return status is always 0; SQL Server sends the value the procedure returned.
        _w.U8(RETURNSTATUS); _w.I32(0);
        // output parameters the client asked for: the procedure's OUT value, else the value sent
        for (int i = 0; i < sent.Count; i++)
        {
            var p = sent[i];
            if (!p.Output) continue;
            bool known = pars.Any(x => x.Name.Equals(p.Name.TrimStart('@').Trim(), StringComparison.OrdinalIgnoreCase));
            if (!known) continue;
            ReturnValue(i, p, outValues.TryGetValue(p, out var v) ? v : p.Value);
        }
        Done(DONEPROC, more ? DONE_MORE : 0, CMD_EXEC, 0);
    }

    void ReturnValue(int ordinal, RpcParam p, object value)
    {
        var t = p.Type;
        if (t.IsLong) t = t.IsUnicode ? TdsType.NVarChar(-1) : t.IsChar ? new TdsType { Id = TdsType.BIGVARCHR, Len = 0xFFFF, Collation = t.Collation } : TdsType.VarBinary(-1);
        else if (t.Id is TdsType.INT1 or TdsType.INT2 or TdsType.INT4 or TdsType.INT8) t = TdsType.Int(t.Len);
        else if (t.Id is TdsType.BIT) t = TdsType.Bit();
        else if (t.Id is TdsType.FLT4 or TdsType.FLT8) t = new TdsType { Id = TdsType.FLTN, Len = t.Len };
        else if (t.Id is TdsType.MONEY or TdsType.MONEY4) t = new TdsType { Id = TdsType.MONEYN, Len = t.Len };
        else if (t.Id is TdsType.DATETIME or TdsType.SMALLDATETIME) t = new TdsType { Id = TdsType.DATETIMN, Len = t.Len };
        else if (t.Id is TdsType.DECIMAL or TdsType.NUMERIC) t = new TdsType { Id = TdsType.DECIMALN, Len = t.Len, Prec = t.Prec, Scale = t.Scale };
        else if (t.Id is TdsType.DATETIMEOFFSETN or TdsType.NULLTYPE) t = TdsType.DateTime2(7);
        _w.U8(RETURNVALUE); _w.U16(ordinal); _w.BVarchar(p.Name); _w.U8(0x01);
        _w.I32(0); _w.U16(0x0001);
        t.WriteInfo(_w);
        t.WriteValue(_w, value is DBNull ? null : value);
    }

    /// <summary>sp_executesql: @stmt, @params (declarations), then the named values.</summary>
    void ExecuteSql(List<RpcParam> ps, bool more)
    {
        if (ps.Count == 0 || ps[0].Value is not string stmt)
        {
            Error(50000, "sp_executesql: missing statement"); Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0); return;
        }
        using var cmd = Cmd(TSql.Translate(stmt));
        // Skip(2) passes over the statement and the @params declarations. Declared types and
        // OUTPUT markers are therefore ignored, unlike in SQL Server, and values are bound only by
        // their names.
        foreach (var p in ps.Skip(2)) cmd.Parameters.AddWithValue(p.Name.StartsWith('@') ? p.Name : "@" + p.Name, DbValue(p.Value));
        if (Program.Verbose) Program.Log($"spid {_w.Spid} sp_executesql: {stmt}\n    -> {cmd.CommandText}");
        var affected = Stream(cmd, true, "sp_executesql");
        if (affected == null) { Done(DONEPROC, DONE_ERROR | (more ? DONE_MORE : 0), CMD_EXEC, 0); return; }
        if (affected >= 0) Done(DONEINPROC, DONE_MORE | DONE_COUNT, CMD_DML, affected.Value);
        _w.U8(RETURNSTATUS); _w.I32(0);
        // Output parameters of sp_executesql come back with the value the client sent, not with
        // one the statement assigned as in SQL Server.
        for (int i = 2; i < ps.Count; i++) if (ps[i].Output) ReturnValue(i, ps[i], ps[i].Value);
        Done(DONEPROC, more ? DONE_MORE : 0, CMD_EXEC, 0);
    }

    // ---------------------------------------------------------------- transactions

    void TransactionRequest(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        int req = r.U16();
        try
        {
            switch (req)
            {
                case 5: // TM_BEGIN_XACT
                    {
                        int iso = r.More ? r.U8() : 0;
                        Begin(iso);
                        break;
                    }
                case 7: // TM_COMMIT_XACT
                case 8: // TM_ROLLBACK_XACT
                    {
                        string name = r.More ? r.BVarchar() : "";
                        int flags = r.More ? r.U8() : 0;
                        // A named rollback is always taken as a rollback to a savepoint of that
                        // name. In SQL Server the name may also be the transaction's own, which
                        // rolls the whole transaction back.
                        if (req == 8 && name != "")
                        {
                            Exec($"ROLLBACK TO SAVEPOINT `{name.Replace("`", "``")}`");
                            break;
                        }
                        Exec(req == 7 ? "COMMIT" : "ROLLBACK");
                        var old = BitConverter.GetBytes(_tranId);
                        _tranId = 0;
                        EnvChangeBytes((byte)(req == 7 ? 9 : 10), Array.Empty<byte>(), old);
                        if ((flags & 0x01) != 0) // fBeginXact: start the next one at once
                        {
                            int iso = r.More ? r.U8() : 0;
                            Begin(iso);
                        }
                        break;
                    }
                case 9: // TM_SAVE_XACT
                    {
                        string name = r.More ? r.BVarchar() : "";
                        if (name != "") Exec($"SAVEPOINT `{name.Replace("`", "``")}`");
                        break;
                    }
                // Distributed transaction requests are answered as done without enlisting in
                // anything, unlike SQL Server, which joins the distributed transaction.
                default: break; // DTC requests and the like: accepted, nothing to do
            }
            Done(DONE, 0, 0, 0);
        }
        catch (MySqlException e)
        {
            DbError(e);
            Done(DONE, DONE_ERROR, 0, 0);
        }
        _w.End();
    }

    void Begin(int iso)
    {
        // Level 5, snapshot isolation, runs as SERIALIZABLE instead of SQL Server's row-versioned
        // snapshot.
        string level = iso switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 or 5 => "SERIALIZABLE", _ => null };
        if (level != null) Exec("SET TRANSACTION ISOLATION LEVEL " + level);
        Exec("START TRANSACTION");
        _tranId = Interlocked.Increment(ref _tranIds);
        EnvChangeBytes(8, BitConverter.GetBytes(_tranId), Array.Empty<byte>());
    }
}
