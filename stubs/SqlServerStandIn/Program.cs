// Stand-in for SQL Server (TDS) handing statements to PostgreSQL: listener and TDS for Mono's SqlClient, Npgsql behind it
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    static int intSpid = 50;

    static void Main(string[] args)
    {
        AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false);
        string strPort = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("CPL_TDS_PORT");
        int port = string.IsNullOrEmpty(strPort) ? 1433 : int.Parse(strPort);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SqlServerStandIn: 127.0.0.1:" + port);
        while (true)
        {
            var session = new Session(listener.AcceptTcpClient(), Interlocked.Increment(ref intSpid));
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}

class Buf : MemoryStream
{
    public void B(int x) => WriteByte((byte)x);
    public void U16(int x) { B(x); B(x >> 8); }
    public void U32(long x) { U16((int)(x & 0xFFFF)); U16((int)((x >> 16) & 0xFFFF)); }
    public void U64(ulong x) { U32((long)(x & 0xFFFFFFFF)); U32((long)(x >> 32)); }
    public void BV(string s) { B(s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void USV(string s) { U16(s.Length); Write(Encoding.Unicode.GetBytes(s)); }
}

class Par { public string Name; public byte Status, Type; public int Len; public object Value; }

class Result { public List<string> Names = new(); public List<Type> Types = new(); public List<object[]> Rows = new(); public int Affected; }

class Session
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Base = new DateTime(1900, 1, 1);
    readonly TcpClient tcp;
    readonly NetworkStream net;
    readonly int spid;
    NpgsqlConnection pg;
    string host = "";
    int packetSize = 4096, curCmd = 0xC1;
    Buf o = new Buf();

    public Session(TcpClient c, int id) { tcp = c; net = c.GetStream(); spid = id; }

    public void Run()
    {
        try
        {
            byte[] m;
            while ((m = Read(out byte type)) != null)
            {
                o = new Buf();
                curCmd = 0xC1;
                byte done = (byte)(type == 3 ? 0xFE : 0xFD);
                try
                {
                    // Packet types other than pre-login, login, SQL batch and RPC, such as a
                    // transaction manager request, only get an empty DONE here, where SQL Server
                    // would carry them out.
                    if (type == 0x12) PreLogin(m);
                    else if (type == 0x10) { if (!Login(m)) { Send(); break; } }
                    else if (type == 0x01) Batch(m);
                    else if (type == 0x03) Rpc(m);
                    else Done(0xFD, type == 6 ? 0x20 : 0, -1);   // ATTENTION -> DONE_ATTN
                }
                catch (Exception ex)
                {
                    o = new Buf();
                    // Every failure goes back as error 50000 with severity 16 and the PostgreSQL
                    // message text, whereas SQL Server sends the number and severity of the actual
                    // error.
                    Error(50000, 16, ex is PostgresException pe ? pe.MessageText : ex.Message);
                    Done(done, 2, -1);
                }
                Send();
            }
        }
        catch (Exception) { }   // klient rozłączony
        finally { pg?.Dispose(); tcp.Close(); }
    }

    byte[] Read(out byte type)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = 0;
        while (true)
        {
            if (!Fill(h)) return null;
            type = h[0];
            var d = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(d)) return null;
            ms.Write(d);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    bool Fill(byte[] b)
    {
        for (int r = 0, k; r < b.Length; r += k)
            if ((k = net.Read(b, r, b.Length - r)) <= 0) return false;
        return true;
    }

    void Send()
    {
        byte[] d = o.ToArray();
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, d.Length - pos);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(pos + n == d.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Array.Copy(d, pos, p, 8, n);
            net.Write(p, 0, p.Length);
            pos += n;
        } while (pos < d.Length);
    }

    static int U16(byte[] m, int p) => m[p] | m[p + 1] << 8;

    void PreLogin(byte[] m)
    {
        // Encryption is always declined, so a client that requires it cannot connect, while SQL
        // Server would negotiate TLS.
        for (int i = 0; m[i] != 0xFF; i += 5)
            if (m[i] == 1 && (m[m[i + 1] << 8 | m[i + 2]] & 1) != 0) Console.WriteLine("client asks for encryption: not supported");
        // VERSION 11.0.2100, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, MARS off
        o.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 });
    }

    bool Login(byte[] m)
    {
        uint tds = BitConverter.ToUInt32(m, 4);
        int size = BitConverter.ToInt32(m, 8);
        if (size >= 512 && size <= 32767) packetSize = size;
        string Str(int at) => Encoding.Unicode.GetString(m, U16(m, at), U16(m, at + 2) * 2);
        host = Str(36);
        string user = Str(40), db = Str(68);
        var pwd = new byte[U16(m, 46) * 2];
        for (int i = 0; i < pwd.Length; i++) { int b = m[U16(m, 44) + i] ^ 0xA5; pwd[i] = (byte)(b << 4 | b >> 4); }
        // An empty database name falls back to the user name and master is mapped to postgres; SQL
        // Server would use the login's default database instead.
        if (db == "") db = user;
        var csb = new NpgsqlConnectionStringBuilder
        {
            Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
            Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
            Database = db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : db.ToLowerInvariant(),
            Username = user,
            Password = Encoding.Unicode.GetString(pwd)
        };
        try { pg = new NpgsqlConnection(csb.ConnectionString); pg.Open(); }
        catch (Exception ex)
        {
            Error(18456, 14, ex is PostgresException pe ? pe.MessageText : ex.Message);
            Done(0xFD, 2, -1);
            return false;
        }
        Tok(0xE3, b => { b.B(1); b.BV(db); b.BV("master"); });
        Tok(0xE3, b => { b.B(7); b.B(5); b.Write(Collation); b.B(0); });
        Tok(0xAD, b =>
        {
            b.B(1);
            b.B((int)(tds >> 24)); b.B((int)(tds >> 16)); b.B((int)(tds >> 8)); b.B((int)tds);
            b.BV("Microsoft SQL Server");
            b.Write(new byte[] { 11, 0, 0x08, 0x34 });
        });
        Tok(0xE3, b => { b.B(4); b.BV(packetSize.ToString()); b.BV(packetSize.ToString()); });
        Done(0xFD, 0, -1);
        return true;
    }

    void Batch(byte[] m)
    {
        int h = BitConverter.ToInt32(m, 0);   // ALL_HEADERS
        string sql = Encoding.Unicode.GetString(m, h, m.Length - h);
        var r = Run(Translate.Sql(sql, host, null), new List<object>());
        Done(0xFD, 0, Rows(r, new List<Par>()));
    }

    void Rpc(byte[] m)
    {
        int p = BitConverter.ToInt32(m, 0);   // ALL_HEADERS
        int nl = U16(m, p);
        p += 2;
        string name;
        // Of the RPCs addressed by procedure id only sp_executesql (id 10) is understood; any
        // other id, such as sp_prepare, becomes a call to a function named "procid n", while SQL
        // Server would run that procedure.
        if (nl == 0xFFFF) { name = U16(m, p) == 10 ? "sp_executesql" : "procid " + U16(m, p); p += 2; }
        else { name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
        p += 2;   // OptionFlags
        var ps = new List<Par>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF) ps.Add(Param(m, ref p));

        var args = new List<object>();
        var outs = new List<Par>();
        string sql;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            // @stmt, @params, potem wartości po nazwach -> $n w kolejności pierwszego użycia
            var named = new Dictionary<string, string>();
            foreach (var x in ps.Skip(2)) named[x.Name.TrimStart('@').ToLowerInvariant()] = Text(x.Value);
            var order = new Dictionary<string, int>();
            sql = Translate.Sql((string)ps[0].Value, host, nm =>
            {
                string key = nm.TrimStart('@').ToLowerInvariant();
                if (!named.ContainsKey(key)) return nm;
                if (!order.TryGetValue(key, out int k)) { args.Add(named[key]); order[key] = k = args.Count; }
                return "$" + k;
            });
        }
        else
        {
            // RPC po nazwie -> select * from proc(p_x => $1, ...), bez parametrów tylko wyjściowych (NULL z flagą output)
            var parts = new List<string>();
            foreach (var x in ps)
            {
                if ((x.Status & 1) != 0) outs.Add(x);
                if ((x.Status & 1) != 0 && x.Value == null) continue;
                args.Add(Text(x.Value));
                parts.Add("p_" + x.Name.TrimStart('@').ToLowerInvariant() + " => $" + args.Count);
            }
            string proc = string.Join(".", name.Split('.').Where(s => !s.Equals("dbo", StringComparison.OrdinalIgnoreCase)).Select(s => s.Trim('[', ']')));
            sql = "select * from " + proc + "(" + string.Join(", ", parts) + ")";
        }
        var r = Run(sql, args);
        int cnt = Rows(r, outs);
        if (cnt >= 0) Done(0xFF, 0x01, cnt);
        object Get(string col)
        {
            int i = r.Names.FindIndex(nm => nm.Equals(col, StringComparison.OrdinalIgnoreCase));
            return i >= 0 && r.Rows.Count > 0 ? r.Rows[0][i] : null;
        }
        object st = Get("return_status");
        o.B(0x79);
        // SQL Server sends the value of the procedure's RETURN; here the status comes from a
        // result column named return_status, and 0 when there is none.
        o.U32(st == null || st is DBNull ? 0 : Convert.ToInt32(st, Inv));
        foreach (var x in outs)
        {
            o.B(0xAC);
            o.U16(ps.IndexOf(x));
            o.BV(x.Name);
            o.B(1);
            o.U32(0);
            o.U16(1);
            TypeInfo(o, x.Type, x.Len);
            Value(o, x.Type, x.Len, Get(x.Name.TrimStart('@')));
        }
        Done(0xFE, 0, -1);
    }

    Par Param(byte[] m, ref int p)
    {
        var x = new Par();
        int n = m[p++];
        x.Name = Encoding.Unicode.GetString(m, p, n * 2);
        p += n * 2;
        x.Status = m[p++];
        x.Type = m[p++];
        if (x.Type is 0x26 or 0x68 or 0x6D or 0x6F)
        {
            x.Len = m[p++];
            int l = m[p++];
            if (l > 0)
                x.Value = x.Type == 0x68 ? m[p] != 0
                    : x.Type == 0x6D ? (l == 4 ? BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p))
                    : x.Type == 0x6F ? (l == 4 ? Base.AddDays(U16(m, p)).AddMinutes(U16(m, p + 2))
                                               : Base.AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, p + 4) / 0.3)))
                    : l == 1 ? m[p] : l == 2 ? BitConverter.ToInt16(m, p) : l == 4 ? BitConverter.ToInt32(m, p) : (object)BitConverter.ToInt64(m, p);
            p += l;
        }
        else if (x.Type is 0xE7 or 0xEF or 0xA7 or 0xAF)
        {
            x.Len = U16(m, p);
            p += 7;   // długość + collation
            MemoryStream d = null;
            if (x.Len == 0xFFFF)
            {
                // PLP (nvarchar(max))
                bool nul = BitConverter.ToUInt64(m, p) == ulong.MaxValue;
                p += 8;
                if (!nul) { d = new MemoryStream(); for (int c; (c = BitConverter.ToInt32(m, p)) != 0; p += 4 + c) d.Write(m, p + 4, c); p += 4; }
            }
            else
            {
                int l = U16(m, p);
                p += 2;
                if (l != 0xFFFF) { d = new MemoryStream(m, p, l); p += l; }
            }
            if (d != null) x.Value = (x.Type is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(d.ToArray());
        }
        else throw new NotSupportedException("SqlServerStandIn: TDS type 0x" + x.Type.ToString("X2") + " is not supported");
        return x;
    }

    static string Text(object v) => v switch
    {
        null => null,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
        bool b => b ? "1" : "0",
        double d => d.ToString("R", Inv),
        float f => f.ToString("R", Inv),
        _ => Convert.ToString(v, Inv)
    };

    Result Run(string sql, List<object> args)
    {
        // transakcja na polecenie: kursor (refcursor) zwrócony przez funkcję żyje do jej końca
        using var tx = pg.BeginTransaction();
        using var cmd = new NpgsqlCommand(sql, pg, tx);
        foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Unknown });
        // ATTENTION (Cancel klienta) albo zerwane połączenie w trakcie wykonania -> przerwanie polecenia w PostgreSQL; DONE_ATTN idzie potem z pętli Run
        using var watch = new Timer(_ => { try { if (tcp.Client.Poll(0, SelectMode.SelectRead)) cmd.Cancel(); } catch { } }, null, 200, 200);
        var r = Read(cmd, out bool blnCursor);
        // funkcja zwracająca refcursor (wynik o typach zależnych od gałęzi, jak procedura T-SQL): wynikiem jest zawartość kursora
        if (blnCursor && r.Rows.Count == 1)
            using (var fetch = new NpgsqlCommand("fetch all from \"" + r.Rows[0][0] + "\"", pg, tx)) r = Read(fetch, out _);
        // Each request is committed as soon as it finishes, so a later ROLLBACK from the client
        // cannot undo it, unlike a transaction held open on SQL Server.
        tx.Commit();
        return r;
    }

    static Result Read(NpgsqlCommand cmd, out bool blnCursor)
    {
        var r = new Result();
        using (var rd = cmd.ExecuteReader())
        {
            blnCursor = rd.FieldCount == 1 && rd.GetDataTypeName(0) == "refcursor";
            for (int i = 0; i < rd.FieldCount; i++) { r.Names.Add(rd.GetName(i)); r.Types.Add(rd.GetFieldType(i)); }
            while (rd.Read()) { var row = new object[rd.FieldCount]; rd.GetValues(row); r.Rows.Add(row); }
            rd.Close();
            r.Affected = rd.RecordsAffected;
        }
        return r;
    }

    // wysyła zbiór wyników bez kolumn return_status i parametrów wyjściowych; zwraca liczbę wierszy (-1: brak liczby)
    int Rows(Result r, List<Par> outs)
    {
        var cols = Enumerable.Range(0, r.Names.Count).Where(i => !r.Names[i].Equals("return_status", StringComparison.OrdinalIgnoreCase)
            && !outs.Any(x => x.Name.TrimStart('@').Equals(r.Names[i], StringComparison.OrdinalIgnoreCase))).ToList();
        curCmd = r.Names.Count == 0 ? 0xC5 : 0xC1;   // bez kolumn: UPDATE itp., liczba wierszy dla RecordsAffected
        if (cols.Count == 0) return r.Names.Count == 0 ? r.Affected : -1;
        var types = cols.Select(i => Map(r.Types[i], r.Rows.Select(row => row[i]))).ToList();
        o.B(0x81);
        o.U16(cols.Count);
        for (int c = 0; c < cols.Count; c++)
        {
            o.U32(0);
            o.U16(1);   // nullable
            TypeInfo(o, types[c].Item1, types[c].Item2);
            o.BV(r.Names[cols[c]]);
        }
        foreach (var row in r.Rows)
        {
            o.B(0xD1);
            for (int c = 0; c < cols.Count; c++) Value(o, types[c].Item1, types[c].Item2, row[cols[c]]);
        }
        return r.Rows.Count;
    }

    static (byte, int) Map(Type t, IEnumerable<object> vals)
    {
        // Integers of any width go out as 4- or 8-byte INTN and every float or decimal as 8-byte
        // FLTN, so a client reads Int32 for smallint and double for decimal, where SQL Server
        // would send SMALLINT or DECIMAL and give Int16 or Decimal.
        if (t == typeof(int) || t == typeof(short) || t == typeof(byte)) return (0x26, 4);
        if (t == typeof(long) || t == typeof(uint)) return (0x26, 8);
        if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return (0x6D, 8);
        if (t == typeof(bool)) return (0x68, 1);
        if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly)) return (0x6F, 8);
        return (0xE7, vals.Any(v => Str(v)?.Length > 4000) ? 0xFFFF : 8000);
    }

    static string Str(object v) => v == null || v is DBNull ? null : v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv) : Convert.ToString(v, Inv);

    static void TypeInfo(Buf b, byte type, int len)
    {
        b.B(type);
        if (type is 0xE7 or 0xEF or 0xA7 or 0xAF) { b.U16(len); b.Write(Collation); }
        else b.B(len);
    }

    static void Value(Buf b, byte type, int len, object v)
    {
        bool nul = v == null || v is DBNull;
        if (type is 0x26 or 0x68 or 0x6D or 0x6F && nul) b.B(0);
        else if (type == 0x26)
        {
            long x = Convert.ToInt64(v, Inv);
            b.B(len);
            for (int i = 0; i < len; i++) b.B((int)(x >> 8 * i));
        }
        else if (type == 0x68) { b.B(1); b.B(Convert.ToBoolean(v, Inv) ? 1 : 0); }
        else if (type == 0x6D)
        {
            b.B(len);
            b.Write(len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, Inv)) : BitConverter.GetBytes(Convert.ToDouble(v, Inv)));
        }
        else if (type == 0x6F)
        {
            DateTime d = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue)
                : v is DateTime dt && dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : Convert.ToDateTime(v, Inv);
            b.B(8);
            b.U32((d.Date - Base).Days);
            b.U32(Math.Min(25919999, (long)Math.Round((d - d.Date).TotalMilliseconds * 0.3)));
        }
        else
        {
            string s = Str(v);
            byte[] d = s == null ? null : (type is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetBytes(s);
            if (len == 0xFFFF)
            {
                if (d == null) { b.U64(ulong.MaxValue); return; }
                b.U64((ulong)d.Length);
                if (d.Length > 0) { b.U32(d.Length); b.Write(d); }
                b.U32(0);
            }
            else if (d == null) b.U16(0xFFFF);
            else { int l = Math.Min(d.Length, len); b.U16(l); b.Write(d, 0, l); }
        }
    }

    void Tok(byte token, Action<Buf> body)
    {
        var b = new Buf();
        body(b);
        o.B(token);
        o.U16((int)b.Length);
        b.WriteTo(o);
    }

    void Error(int number, byte cls, string msg) => Tok(0xAA, b =>
    {
        b.U32(number); b.B(1); b.B(cls); b.USV(msg); b.BV("SqlServerStandIn"); b.BV(""); b.U32(1);
    });

    // DONE / DONEPROC / DONEINPROC; count >= 0 -> DONE_COUNT
    void Done(byte token, int status, int count)
    {
        o.B(token);
        o.U16(status | (count >= 0 ? 0x10 : 0));
        o.U16(curCmd);
        o.U64((ulong)Math.Max(count, 0));
    }
}
