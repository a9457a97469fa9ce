// Stand-in for SQL Server: listens on 127.0.0.1:1433 and speaks TDS 7.4 (no TLS) to the kiosk's System.Data.SqlClient
// (Mono's managed client): PRELOGIN, LOGIN7, SQL batches, RPC sp_executesql, bulk load (SqlBulkCopy), attention,
// transaction manager requests (SqlTransaction: begin, commit, rollback).
// Statements run on SQLite (Sql.cs): one file per database in the data folder given on the command line.
// Usage: dotnet SqlServer.dll <datafolder> [--schema db/schema.sql] [--seed seed-folder] [--port 1433] [--log]
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

static class Server
{
    public static string DataDir, SchemaFile, SeedDir;
    public static bool Log;
    public static readonly object Lock = new();   // one statement at a time across all connections

    static int Main(string[] args)
    {
        string home = AppContext.BaseDirectory;
        for (var d = new DirectoryInfo(home); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "SqlServer.csproj"))) { home = d.FullName; break; }
        SchemaFile = Path.Combine(home, "..", "..", "db", "schema.sql");
        SeedDir = Path.Combine(home, "seed");
        int port = 1433;
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--schema": SchemaFile = args[++i]; break;
                case "--seed": SeedDir = args[++i]; break;
                case "--port": port = int.Parse(args[++i]); break;
                case "--log": Log = true; break;
                default: DataDir = args[i]; break;
            }
        if (DataDir == null) { Console.Error.WriteLine("usage: SqlServer <datafolder> [--schema F] [--seed DIR] [--port N] [--log]"); return 2; }
        Directory.CreateDirectory(DataDir);
        SQLitePCL.Batteries_V2.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Action<PosixSignalContext> stop = c => { c.Cancel = true; listener.Stop(); };
        using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, stop);
        using var intr = PosixSignalRegistration.Create(PosixSignal.SIGINT, stop);
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (data: {Path.GetFullPath(DataDir)})");
        try
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }
        catch (SocketException) { } catch (ObjectDisposedException) { }
        return 0;
    }
}

// Little-endian token writer.
class W : BinaryWriter
{
    public int LastDone = -1;
    public W() : base(new MemoryStream()) { }
    public byte[] ToArray() => ((MemoryStream)BaseStream).ToArray();
    public void BVar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void Tok(byte token, W body) { var b = body.ToArray(); Write(token); Write((ushort)b.Length); Write(b); }
    // DONE (0xFD), DONEPROC (0xFE), DONEINPROC (0xFF); status 1 = more, 2 = error, 0x10 = count valid, 0x20 = attention
    public void Done(byte token, int status, int cmd, long count)
    {
        LastDone = (int)BaseStream.Position;
        Write(token); Write((ushort)status); Write((ushort)cmd); Write(count);
    }
    public void Error(string msg)
    {
        var b = new W();
        // Every error goes out with number 50000, state 1 and severity 16, whatever went wrong,
        // while SQL Server sends each error's own number, state and severity.
        b.Write(50000); b.Write((byte)1); b.Write((byte)16); b.UsVar(msg); b.BVar("SQLSTANDIN"); b.BVar(""); b.Write(1);
        Tok(0xAA, b);
    }
}

class SqlError : Exception { public SqlError(string m) : base(m) { } }

class Session
{
    readonly TcpClient tcp;
    readonly NetworkStream ns;
    Db db;
    const int PacketSize = 4096;

    public Session(TcpClient c) { tcp = c; ns = c.GetStream(); }

    public void Run()
    {
        try
        {
            using (tcp)
                while (true)
                {
                    var (type, msg) = Receive();
                    if (msg == null) break;
                    var w = new W();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(msg, w); break;
                        case 1: Request(w, false, () => db.Batch(Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg)), null, w, false)); break;
                        case 3: Request(w, true, () => Rpc(msg, w)); break;
                        case 7: Request(w, false, () => db.BulkLoad(msg, w)); break;
                        // An attention message only gets a DONE with the attention bit. Each
                        // request runs to its end before the next message is read, so nothing is
                        // cancelled, unlike SQL Server, which stops the running request.
                        case 6: w.Done(0xFD, 0x20, 0, 0); break;
                        case 0x0E: Request(w, false, () => Transaction(msg, w)); break;
                        default: w.Error($"TDS packet type {type} is not supported by the stand-in"); w.Done(0xFD, 2, 0, 0); break;
                    }
                    Send(w.ToArray());
                }
        }
        catch (IOException) { } catch (SocketException) { } catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("stand-in session error: " + e); }
        finally { db?.Dispose(); }
    }

    // Runs one request under the global lock; a failure becomes ERROR + final DONE so the client throws SqlException.
    void Request(W w, bool proc, Action body)
    {
        try
        {
            lock (Server.Lock) body();
            if (proc) { w.Write((byte)0x79); w.Write(0); w.Done(0xFE, 0, 0, 0); }
            else if (w.LastDone < 0) w.Done(0xFD, 0, 0, 0);
            else { w.Flush(); ((MemoryStream)w.BaseStream).GetBuffer()[w.LastDone + 1] &= 0xFE; }   // last DONE: no DONE_MORE
        }
        catch (Exception e)
        {
            if (Server.Log) Console.Error.WriteLine("  error: " + e.Message);
            w.Error(e.Message);
            w.Done(proc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
        }
    }

    (int, byte[]) Receive()
    {
        var all = new MemoryStream();
        var h = new byte[8];
        int type;
        while (true)
        {
            if (!Fill(h)) return (0, null);
            type = h[0];
            var body = new byte[((h[2] << 8) | h[3]) - 8];
            if (!Fill(body)) return (0, null);
            all.Write(body);
            if ((h[1] & 1) != 0) break;   // end of message (status 0x08/0x10 = reset connection: nothing to reset here)
        }
        return (type, all.ToArray());
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = ns.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send(byte[] data)
    {
        int off = 0; byte id = 1;
        do
        {
            int n = Math.Min(PacketSize - 8, data.Length - off);
            bool last = off + n == data.Length;
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            ns.Write(p);
            off += n;
        } while (off < data.Length);
    }

    static int Headers(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;   // ALL_HEADERS total length

    static void PreLogin(W w)
    {
        // options: VERSION, ENCRYPTION = 2 (not supported: no TLS at all), INSTOPT, MARS
        byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] ids = { 0, 1, 2, 4 };
        int off = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; i++)
        {
            w.Write(ids[i]); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)data[i].Length);
            off += data[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var d in data) w.Write(d);
    }

    void Login(byte[] m, W w)
    {
        // Only the database name is read from LOGIN7. User name and password are ignored, so any
        // login succeeds, whereas SQL Server checks them and rejects a bad login.
        int ib = BitConverter.ToUInt16(m, 68), cch = BitConverter.ToUInt16(m, 70);
        string name = cch > 0 ? Encoding.Unicode.GetString(m, ib, cch * 2) : "master";
        lock (Server.Lock) db = new Db(name);
        var e = new W(); e.Write((byte)1); e.BVar(name); e.BVar("master"); w.Tok(0xE3, e);
        e = new W(); e.Write((byte)7); e.Write((byte)5); e.Write(Col.Collation); e.Write((byte)0); w.Tok(0xE3, e);
        var a = new W(); a.Write((byte)1); a.Write(new byte[] { 0x74, 0, 0, 4 }); a.BVar("Microsoft SQL Server"); a.Write(new byte[] { 11, 0, 0, 0 });
        w.Tok(0xAD, a);
        // The packet size is fixed at 4096 and reported as both the old and the new value,
        // whatever size the client asked for. SQL Server answers with the size it negotiated.
        e = new W(); e.Write((byte)4); e.BVar(PacketSize.ToString()); e.BVar(PacketSize.ToString()); w.Tok(0xE3, e);
        w.Done(0xFD, 0, 0, 0);
    }

    // Transaction manager request: TM_BEGIN_XACT (5), TM_COMMIT_XACT (7) or TM_ROLLBACK_XACT (8) on the session's SQLite
    // transaction, answered by ENVCHANGE 8, 9 or 10 with the 8-byte descriptor (always 1: one transaction at a time).
    void Transaction(byte[] m, W w)
    {
        int req = BitConverter.ToUInt16(m, Headers(m));
        if (req is not (5 or 7 or 8)) throw new SqlError($"Transaction manager request {req} is not supported by the stand-in");
        db.Tran(req == 5 ? "BEGIN" : req == 7 ? "COMMIT" : "ROLLBACK");
        var e = new W(); e.Write((byte)(req == 5 ? 8 : req + 2));
        if (req == 5) { e.Write((byte)8); e.Write(1L); e.Write((byte)0); } else { e.Write((byte)0); e.Write((byte)8); e.Write(1L); }
        w.Tok(0xE3, e);
    }

    void Rpc(byte[] m, W w)
    {
        int p = Headers(m);
        int nl = BitConverter.ToUInt16(m, p); p += 2;
        string proc;
        if (nl == 0xFFFF) { int id = BitConverter.ToUInt16(m, p); p += 2; proc = id == 10 ? "sp_executesql" : "proc#" + id; }
        else { proc = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
        p += 2;   // option flags
        var args = new List<(string, object)>();
        while (p < m.Length && m[p] < 0x80)
        {
            string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2); p += 1 + m[p] * 2;
            // Parameter status flags are skipped, so output parameters are never sent back and
            // each RPC's return status is 0. SQL Server returns output parameter values after the
            // call.
            p++;  // status flags
            var t = Tds.ReadType(m, ref p);
            args.Add((name, Tds.ReadValue(m, ref p, t)));
        }
        // Only sp_executesql runs here. Any other procedure name fails as not found, even one that
        // SQL Server has.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0 || args[0].Item2 is not string sql)
            throw new SqlError($"Could not find stored procedure '{proc}'.");
        var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (n, v) in args.Skip(2)) prm[n.StartsWith('@') ? n : "@" + n] = v;
        db.Batch(sql, prm, w, true);
    }
}

// TYPE_INFO and value decoding for RPC parameters and bulk-load rows.
class TypeInfo { public byte T; public int Len; public byte Prec, Scale; public bool Fixed; }

static class Tds
{
    public static TypeInfo ReadType(byte[] m, ref int p)
    {
        var t = new TypeInfo { T = m[p++] };
        switch (t.T)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = m[p++]; break;
            case 0x6A: case 0x6C: t.Len = m[p++]; t.Prec = m[p++]; t.Scale = m[p++]; break;
            case 0x2A: case 0x29: case 0x2B: t.Scale = m[p++]; break;
            case 0x28: break;
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.Len = BitConverter.ToUInt16(m, p); p += 7; break;
            case 0xA5: case 0xAD: t.Len = BitConverter.ToUInt16(m, p); p += 2; break;
            case 0x30: case 0x32: t.Len = 1; t.Fixed = true; break;
            case 0x34: t.Len = 2; t.Fixed = true; break;
            case 0x38: case 0x3B: case 0x7A: case 0x3A: t.Len = 4; t.Fixed = true; break;
            case 0x7F: case 0x3E: case 0x3C: case 0x3D: t.Len = 8; t.Fixed = true; break;
            default: throw new NotSupportedException($"TDS type 0x{t.T:X2} is not supported by the stand-in");
        }
        return t;
    }

    public static object ReadValue(byte[] m, ref int p, TypeInfo t)
    {
        byte[] b;
        bool var16 = t.T is 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD;
        if (var16 && t.Len == 0xFFFF)
        {   // PLP: total length, chunks, zero terminator
            if (BitConverter.ToUInt64(m, p) == ulong.MaxValue) { p += 8; return null; }
            p += 8;
            var ms = new MemoryStream();
            for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += n) { p += 4; ms.Write(m, p, n); }
            p += 4;
            b = ms.ToArray();
        }
        else
        {
            int len = t.Fixed ? t.Len : var16 ? BitConverter.ToUInt16(m, p) : m[p];
            if (!t.Fixed) p += var16 ? 2 : 1;
            if (var16 ? len == 0xFFFF : (len == 0 && !t.Fixed)) return null;
            b = m[p..(p + len)]; p += len;
        }
        switch (t.T)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                return b.Length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: case 0x32: return b[0] != 0;
            case 0x6D: case 0x3E: case 0x3B: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: case 0x3C: case 0x7A:
                return (b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x6F: case 0x3D: case 0x3A:
                return b.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
            case 0x6A: case 0x6C:
                var mag = new byte[16]; Array.Copy(b, 1, mag, 0, b.Length - 1);
                return new decimal(BitConverter.ToInt32(mag), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), b[0] == 0, t.Scale);
            case 0x28: return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16);
            case 0x2A: case 0x29:
                long time = 0; int tl = t.T == 0x29 ? b.Length : b.Length - 3;
                for (int i = tl - 1; i >= 0; i--) time = time << 8 | b[i];
                var ticks = time * (long)Math.Pow(10, 7 - t.Scale);
                if (t.T == 0x29) return new TimeSpan(ticks);
                return new DateTime(1, 1, 1).AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).AddTicks(ticks);
            case 0xE7: case 0xEF: return Encoding.Unicode.GetString(b);
            case 0xA7: case 0xAF: return Encoding.Latin1.GetString(b);
            case 0x24: return new Guid(b).ToString();
            default: return b;
        }
    }
}
