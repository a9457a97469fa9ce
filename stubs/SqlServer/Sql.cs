// Stand-in for SQL Server: runs the kiosk's T-SQL on SQLite (Microsoft.Data.Sqlite / its SQLitePCL handle) after a
// small, targeted T-SQL -> SQLite translation, and turns results into TDS tokens (COLMETADATA, ROW, DONE).
// One SQLite file per database (<datafolder>/<name>.db), made from schema.sql + seed/<name>.sql on first use;
// three-part names (db.dbo.T) ATTACH the other database's file under its own name.
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

class Db : IDisposable
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    const RegexOptions I = RegexOptions.IgnoreCase;
    readonly string name;
    readonly SqliteConnection c;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    string bulkTable;

    public Db(string name) { this.name = name; c = Connect(Ensure(name)); }
    public void Dispose() => c.Dispose();   // closing the connection rolls back a transaction left open

    // BEGIN, COMMIT or ROLLBACK of the session's transaction (its statements and bulk loads run inside it).
    public void Tran(string verb) { if (raw.sqlite3_exec(c.Handle, verb) != raw.SQLITE_OK) throw Fail(); }

    static SqliteConnection Connect(string path)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        c.Open();
        // CONVERT(VARCHAR, CONVERT(MONEY, x), 1): thousands separators and two decimals, e.g. 12345 -> "12,345.00"
        c.CreateFunction<object, string>("money1", v => v is null or DBNull ? null
            : Math.Round(v is string s ? (decimal.TryParse(s, NumberStyles.Float, Inv, out var d) ? d : 0) : Convert.ToDecimal(v, Inv), 2).ToString("#,0.00", Inv));
        return c;
    }

    // The SQLite file of a database; created from the schema and its seed file when it does not exist yet.
    static string Ensure(string db)
    {
        // A file is made for any database name asked for, through login or a three-part name,
        // where SQL Server reports that the database does not exist.
        string path = Path.Combine(Server.DataDir, Regex.Replace(db, @"[\\/:*?""<>|]", "_") + ".db");
        if (File.Exists(path)) return path;
        using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        c.Open();
        using var tx = c.BeginTransaction();
        foreach (var f in new[] { Server.SchemaFile, Path.Combine(Server.SeedDir, db + ".sql") })
            if (File.Exists(f)) { using var cmd = c.CreateCommand(); cmd.Transaction = tx; cmd.CommandText = File.ReadAllText(f); cmd.ExecuteNonQuery(); }
            else if (f == Server.SchemaFile) Console.Error.WriteLine("SQL Server stand-in: schema file not found: " + f);
        tx.Commit();
        if (Server.Log) Console.Error.WriteLine($"created database {db} ({path})");
        return path;
    }

    string Schema(string db)
    {
        if (db.Equals(name, StringComparison.OrdinalIgnoreCase)) return "";
        if (!attached.Contains(db))
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = $"ATTACH DATABASE $f AS \"{db}\"";
            cmd.Parameters.AddWithValue("$f", Ensure(db));
            cmd.ExecuteNonQuery();
            attached.Add(db);
        }
        return $"\"{db}\".";
    }

    // T-SQL -> SQLite, only for what the kiosk's SQL uses.
    string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"CONVERT\s*\(\s*N?VARCHAR\s*(?:\(\s*\d+\s*\))?\s*,\s*CONVERT\s*\(\s*MONEY\s*,\s*([^()]+?)\s*\)\s*,\s*1\s*\)", "money1($1)", I);
        sql = Regex.Replace(sql, @"CONVERT\s*\(\s*(\w+(?:\s*\([\d\s,]+\))?)\s*,\s*([^(),]+?)\s*\)", "CAST($2 AS $1)", I);
        // These SET options are removed and have no effect. With NOCOUNT ON the DONE tokens still
        // carry row counts, which SQL Server leaves out, and isolation levels stay SQLite's own.
        sql = Regex.Replace(sql, @"\bSET\s+(NOCOUNT|FMTONLY|XACT_ABORT|ANSI_\w+|TEXTSIZE|QUOTED_IDENTIFIER|ARITHABORT|CONCAT_NULL_YIELDS_NULL|IMPLICIT_TRANSACTIONS|TRANSACTION\s+ISOLATION\s+LEVEL\s+(READ\s+\w+|REPEATABLE\s+READ|SERIALIZABLE|SNAPSHOT))(\s+(ON|OFF|-?\d+))?\s*;?", "", I);
        var top = Regex.Match(sql, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", I);
        if (top.Success) sql = sql.Remove(top.Index, top.Length).Insert(top.Index, "SELECT ").TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
        var sb = new StringBuilder();
        int last = 0;
        foreach (Match m in Regex.Matches(sql, @"(?:(?<!\w)N)?'(?:[^']|'')*'"))   // string literals stay as they are (minus N)
        {
            sb.Append(Code(sql[last..m.Index])).Append(m.Value.TrimStart('N'));
            last = m.Index + m.Length;
        }
        return sb.Append(Code(sql[last..])).ToString();
    }

    string Code(string s)
    {
        s = Regex.Replace(s, @"\[([^\]]*)\]", "\"$1\"");
        s = Regex.Replace(s, @"(?:""([^""]+)""|(\w+))\s*\.\s*(?:(?:""dbo""|dbo)\s*)?\.", m => Schema(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value), I);
        s = Regex.Replace(s, @"(?:""dbo""|\bdbo)\s*\.", "", I);
        s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
        s = Regex.Replace(s, @"\bLEN\s*\(", "LENGTH(", I);
        s = Regex.Replace(s, @"\(\s*MAX\s*\)", "", I);   // NVARCHAR(MAX) in CREATE TABLE
        return Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", I);
    }

    // A SQL batch or the statement of sp_executesql: each statement gives its result set and/or DONE(IN_PROC).
    public void Batch(string sql, Dictionary<string, object> prm, W w, bool inProc)
    {
        if (Server.Log) Console.Error.WriteLine($"[{name}] {sql}" + (prm == null ? "" : "  " + string.Join(", ", prm.Select(p => $"{p.Key}={p.Value}"))));
        byte done = inProc ? (byte)0xFF : (byte)0xFD;
        var fmt = Regex.Match(sql, @"^\s*select @@trancount; SET FMTONLY ON select \* from (.+?) SET FMTONLY OFF", I);
        if (fmt.Success) { BulkMetadata(fmt.Groups[1].Value, w); return; }
        var ib = Regex.Match(sql, @"^\s*insert\s+bulk\s+(.+?)\s*\(", I);
        if (ib.Success) { bulkTable = Translate(ib.Groups[1].Value); w.Done(done, 1, 0, 0); return; }
        string rest = Translate(sql);
        while (!string.IsNullOrWhiteSpace(rest))
        {
            string verb = Regex.Match(rest, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
            if (raw.sqlite3_prepare_v2(c.Handle, rest, out var st, out rest) != raw.SQLITE_OK) throw Fail();
            if (st.IsInvalid) continue;   // only a comment or ';' was left
            using (st)
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    string n = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                    if (n == null || prm == null || !prm.TryGetValue(n, out var v)) throw new SqlError($"Must declare the scalar variable \"{n}\".");
                    Bind(st, i, v);
                }
                int ncol = raw.sqlite3_column_count(st), rc;
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    if (ncol > 0) rows.Add(Enumerable.Range(0, ncol).Select(j => Get(st, j)).ToArray());
                if (rc != raw.SQLITE_DONE) throw Fail();
                int cmd = verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                if (ncol > 0) { Result(w, Names(st, false), Names(st, true), rows); w.Done(done, 0x11, 0xC1, rows.Count); }
                else w.Done(done, cmd == 0 ? 1 : 0x11, cmd, cmd == 0 ? 0 : raw.sqlite3_changes(c.Handle));
            }
        }
    }

    SqlError Fail() => new(raw.sqlite3_errmsg(c.Handle).utf8_to_string());

    static string[] Names(sqlite3_stmt st, bool decl) => Enumerable.Range(0, raw.sqlite3_column_count(st))
        .Select(i => (decl ? raw.sqlite3_column_decltype(st, i) : raw.sqlite3_column_name(st, i)).utf8_to_string()).ToArray();

    static object Get(sqlite3_stmt st, int j) => raw.sqlite3_column_type(st, j) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, j),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, j),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, j).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, j).ToArray(),
        _ => null,
    };

    static void Bind(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null: raw.sqlite3_bind_null(st, i); break;
            case string s: raw.sqlite3_bind_text(st, i, s); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case byte or short or int or long: raw.sqlite3_bind_int64(st, i, Convert.ToInt64(v)); break;
            case float or double: raw.sqlite3_bind_double(st, i, Convert.ToDouble(v)); break;
            case decimal d when d == decimal.Truncate(d) && Math.Abs(d) < long.MaxValue: raw.sqlite3_bind_int64(st, i, (long)d); break;
            // Decimals with a fractional part are stored as SQLite doubles, so they lose exact
            // decimal precision, unlike SQL Server's exact DECIMAL and MONEY storage.
            case decimal d: raw.sqlite3_bind_double(st, i, (double)d); break;
            case DateTime t: raw.sqlite3_bind_text(st, i, t.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv)); break;
            case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, Inv)); break;
        }
    }

    // SqlBulkCopy's first batch: @@trancount, the table's columns (no rows), then one collation row per column.
    void BulkMetadata(string table, W w)
    {
        Result(w, new[] { "" }, new[] { "INT" }, new() { new object[] { 0L } });
        w.Done(0xFD, 0x11, 0xC1, 1);
        if (raw.sqlite3_prepare_v2(c.Handle, "SELECT * FROM " + Translate(table.Trim()), out var st, out string _) != raw.SQLITE_OK) throw Fail();
        string[] names, decls;
        using (st) { names = Names(st, false); decls = Names(st, true); }
        Result(w, names, decls, new());
        w.Done(0xFD, 0x11, 0xC1, 0);
        Result(w, new[] { "colid", "name", "tds_collation", "collation_name" }, new[] { "INT", "NVARCHAR(128)", "NVARCHAR(10)", "NVARCHAR(128)" },
            names.Select((n, i) => new object[] { (long)i + 1, n, null, null }).ToList());
        w.Done(0xFD, 0x11, 0xC1, names.Length);
    }

    // BULK LOAD message (after "insert bulk T (...)"): COLMETADATA, ROW tokens, DONE -> rows inserted into T.
    public void BulkLoad(byte[] m, W w)
    {
        if (bulkTable == null || m[0] != 0x81) throw new SqlError("Bulk load data was not expected.");
        int p = 1, n = BitConverter.ToUInt16(m, p);
        p += 2;
        var types = new TypeInfo[n];
        var names = new string[n];
        for (int i = 0; i < n; i++)
        {
            p += 6;   // user type, flags
            types[i] = Tds.ReadType(m, ref p);
            names[i] = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
            p += 1 + m[p] * 2;
        }
        string sql = $"INSERT INTO {bulkTable} (\"{string.Join("\",\"", names)}\") VALUES ({string.Join(",", names.Select((_, i) => "?" + (i + 1)))})";
        if (Server.Log) Console.Error.WriteLine($"[{name}] bulk: {sql}");
        bulkTable = null;
        if (raw.sqlite3_prepare_v2(c.Handle, sql, out var st, out string _) != raw.SQLITE_OK) throw Fail();
        long count = 0;
        raw.sqlite3_exec(c.Handle, "SAVEPOINT bulk");   // a savepoint nests in the session's transaction, if any
        try
        {
            using (st)
                for (; p < m.Length && m[p] == 0xD1; count++)
                {
                    p++;
                    for (int i = 0; i < n; i++) Bind(st, i + 1, Tds.ReadValue(m, ref p, types[i]));
                    if (raw.sqlite3_step(st) != raw.SQLITE_DONE) throw Fail();
                    raw.sqlite3_reset(st);
                }
            raw.sqlite3_exec(c.Handle, "RELEASE bulk");
        }
        catch { raw.sqlite3_exec(c.Handle, "ROLLBACK TO bulk; RELEASE bulk"); throw; }
        w.Done(0xFD, 0x10, 0xC3, count);
    }

    static void Result(W w, string[] names, string[] decls, List<object[]> rows)
    {
        var cols = names.Select((n, i) => Col.Make(n, decls[i], rows.Select(r => r[i]).ToList())).ToArray();
        w.Write((byte)0x81);
        w.Write((ushort)cols.Length);
        foreach (var col in cols) { w.Write(0); w.Write((ushort)1); col.WriteType(w); w.BVar(col.Name); }
        foreach (var r in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++) cols[i].WriteValue(w, r[i]);
        }
    }
}

// A result column: its TDS type from the SQLite declared type (or, for expressions, from the values).
class Col
{
    enum K { I4, I8, Bit, F8, Dec, Dt, NV }
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// The collation announced is case-insensitive, but SQLite compares text with its default
    /// BINARY collation unless the schema says otherwise. So '=' and ORDER BY can give other
    /// results than SQL Server.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
    public string Name;
    K k;
    int prec = 18, scale, len = 4000;   // len -1 = NVARCHAR(MAX)

    public static Col Make(string name, string decl, List<object> vals)
    {
        var c = new Col { Name = name ?? "" };
        string d = (decl ?? "").ToUpperInvariant();
        var ps = Regex.Match(d, @"\((\d+)\s*(?:,\s*(\d+))?\)");
        c.k = d.Length == 0 ? Infer(vals) : d.Contains("BIGINT") ? K.I8 : d.Contains("INT") ? K.I4 : d.Contains("BIT") ? K.Bit
            : d.Contains("DEC") || d.Contains("NUMERIC") || d.Contains("MONEY") ? K.Dec : d.Contains("FLOAT") || d.Contains("REAL") || d.Contains("DOUB") ? K.F8
            : d.Contains("DATE") ? K.Dt : K.NV;
        if (c.k == K.Dec && ps.Success) { c.prec = int.Parse(ps.Groups[1].Value); c.scale = ps.Groups[2].Success ? int.Parse(ps.Groups[2].Value) : 0; }
        else if (c.k == K.Dec && d.Contains("MONEY")) { c.prec = 19; c.scale = 4; }
        if (c.k == K.NV) c.len = ps.Success ? Math.Clamp(int.Parse(ps.Groups[1].Value), 1, 4000) : d.Length > 0 ? -1 : 4000;   // (MAX) was dropped for SQLite
        try { foreach (var v in vals) if (v != null) c.Conv(v); }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { c.k = K.NV; c.len = 4000; }
        int longest = vals.Count == 0 ? 0 : vals.Max(v => v == null ? 0 : Str(v).Length);
        if (c.k == K.NV && c.len > 0 && longest > c.len) c.len = longest <= 4000 ? 4000 : -1;
        return c;
    }

    static K Infer(List<object> vals)
    {
        var nn = vals.Where(v => v != null).ToList();
        if (nn.Count > 0 && nn.All(v => v is long)) return nn.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? K.I4 : K.I8;
        return nn.Count > 0 && nn.All(v => v is long or double) ? K.F8 : K.NV;
    }

    static bool Blank(object v) => v is string s && s.Trim().Length == 0;   // '' converts to 0 in SQL Server
    static long L(object v) => v switch
    {
        long l => l, double x when x == Math.Floor(x) => checked((long)x), string s => Blank(s) ? 0 : long.Parse(s.Trim(), Inv),
        _ => throw new FormatException(),
    };
    static string Str(object v) => v switch { string s => s, double x => x.ToString("R", Inv), byte[] b => Convert.ToBase64String(b), _ => Convert.ToString(v, Inv) };

    object Conv(object v) => k switch
    {
        K.I4 => checked((int)L(v)),
        K.I8 => L(v),
        K.Bit => L(v) != 0,
        K.F8 => Blank(v) ? 0.0 : v is string s ? double.Parse(s, Inv) : Convert.ToDouble(v, Inv),
        K.Dec => Math.Round(Blank(v) ? 0 : v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv), scale),
        K.Dt => v is string s ? DateTime.Parse(s, Inv) : throw new FormatException(),
        _ => Str(v),
    };

    public void WriteType(W w)
    {
        switch (k)
        {
            case K.I4: w.Write((byte)0x26); w.Write((byte)4); break;
            case K.I8: w.Write((byte)0x26); w.Write((byte)8); break;
            case K.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
            case K.F8: w.Write((byte)0x6D); w.Write((byte)8); break;
            // Every column goes out as one of seven nullable TDS types: text always as NVARCHAR,
            // dates as 8-byte DATETIME, and decimals with a 17-byte length. SQL Server instead
            // sends each column's own type, such as VARCHAR, SMALLINT or DATETIME2.
            case K.Dec: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)prec); w.Write((byte)scale); break;
            case K.Dt: w.Write((byte)0x6F); w.Write((byte)8); break;
            default: w.Write((byte)0xE7); w.Write((ushort)(len < 0 ? 0xFFFF : len * 2)); w.Write(Collation); break;
        }
    }

    public void WriteValue(W w, object v)
    {
        if (v == null)
        {
            if (k != K.NV) w.Write((byte)0);
            else if (len < 0) w.Write(ulong.MaxValue);
            else w.Write((ushort)0xFFFF);
            return;
        }
        v = Conv(v);
        switch (k)
        {
            case K.I4: w.Write((byte)4); w.Write((int)v); break;
            case K.I8: w.Write((byte)8); w.Write((long)v); break;
            case K.Bit: w.Write((byte)1); w.Write((bool)v); break;
            case K.F8: w.Write((byte)8); w.Write((double)v); break;
            case K.Dec:
                var d = (decimal)v;
                var mag = new BigInteger(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, scale))).ToByteArray();
                var buf = new byte[16];
                Array.Copy(mag, buf, Math.Min(16, mag.Length));
                w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(buf);
                break;
            case K.Dt:
                var t = (DateTime)v;
                w.Write((byte)8); w.Write((t.Date - new DateTime(1900, 1, 1)).Days); w.Write((uint)Math.Round(t.TimeOfDay.Ticks * 0.3 / 10000));
                break;
            default:
                var b = Encoding.Unicode.GetBytes((string)v);
                if (len >= 0) { w.Write((ushort)b.Length); w.Write(b); break; }
                w.Write((ulong)b.Length);
                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0);
                break;
        }
    }
}
