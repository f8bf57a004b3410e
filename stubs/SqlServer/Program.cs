// Stand-in for SQL Server: a small TDS 7.4 server on 127.0.0.1 that Mono's SqlClient talks to, so that
// EF4 and LINQ to SQL run unchanged. Each database (the login's Initial Catalog) is an SQLite file in the
// data folder, created from the project's T-SQL schema db/<Catalog>.sql and this folder's sample rows
// samples/<Catalog>.sql; the T-SQL that the project sends is rewritten into SQLite's (TSql.cs).
// Usage: SqlServer <port> <data folder>
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

static class Program
{
    static readonly object CreateLock = new object();

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string data = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(data);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, data).Run()) { IsBackground = true }.Start();
        }
    }

    public static SqliteConnection Open(string data, string catalog)
    {
        string file = Path.Combine(data, catalog + ".db");
        lock (CreateLock)
        {
            bool create = !File.Exists(file);
            var db = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            db.Open();
            TSql.AddFunctions(db);
            Run(db, "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=10000;");
            if (create)
            {
                foreach (string script in new[] { "db", "samples" }.Select(f => Path.Combine(AppContext.BaseDirectory, f, catalog + ".sql")).Where(File.Exists))
                    Run(db, TSql.Rewrite(File.ReadAllText(script)));
            }
            return db;
        }
    }

    public static void Run(SqliteConnection db, string sql)
    {
        using var command = db.CreateCommand();
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }
}

/// <summary>One client connection: its SQLite connection and transaction.</summary>
class Session
{
    const byte Reply = 0x04;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient _client;
    readonly NetworkStream _stream;
    readonly string _data;
    SqliteConnection _db;
    long _transactionId;

    public Session(TcpClient client, string data)
    {
        _client = client;
        _stream = client.GetStream();
        _data = data;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (byte type, byte[] body) = ReadMessage();
                if (body == null) break;
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(body); break;
                    case 0x01: Execute(Encoding.Unicode.GetString(body, Headers(body), body.Length - Headers(body)), new Dictionary<string, object>()); break;
                    case 0x03: Rpc(body); break;
                    case 0x0E: Transaction(body); break;
                    case 0x06: Send(new Tokens().Done(0x20, 0)); break;
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SqliteException)
        {
            Console.WriteLine("Connection closed: " + e.Message);
        }
        finally
        {
            _db?.Dispose();
            _client.Close();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return (0, null);
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] packet = ReadExactly(length - 8);
            if (packet == null) return (0, null);
            body.Write(packet);
            if ((header[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    byte[] ReadExactly(int count)
    {
        var buffer = new byte[count];
        for (int read = 0; read < count;)
        {
            int n = _stream.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    void Send(Tokens tokens)
    {
        byte[] data = tokens.ToArray();
        // This stub cuts replies into fixed 4096-byte packets whatever packet size the client
        // asked for, whereas SQL Server uses the size negotiated at login.
        const int size = 4096 - 8;
        byte id = 1;
        for (int offset = 0; offset == 0 || offset < data.Length; offset += size)
        {
            int length = Math.Min(size, data.Length - offset);
            bool last = offset + length >= data.Length;
            _stream.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 });
            _stream.Write(data, offset, length);
        }
    }

    static int Headers(byte[] body) => BitConverter.ToInt32(body, 0);

    void Prelogin()
    {
        var t = new Tokens();
        t.Bytes(0x00, 0x00, 11, 0x00, 6, 0x01, 0x00, 17, 0x00, 1, 0xFF);
        // Encryption is answered as not supported, so the client never starts TLS, unlike SQL
        // Server, which can negotiate an encrypted connection.
        t.Bytes(10, 0, 0, 0, 0, 0, 0x02);
        Send(t);
    }

    void Login(byte[] body)
    {
        // User name and password are never read, so every login succeeds in this stub; SQL Server
        // checks them and refuses a bad login.
        int offset = BitConverter.ToUInt16(body, 68), length = BitConverter.ToUInt16(body, 70);
        string catalog = length == 0 ? "master" : Encoding.Unicode.GetString(body, offset, length * 2);
        var t = new Tokens();
        try
        {
            _db = Program.Open(_data, catalog);
        }
        catch (Exception e)
        {
            Send(t.Error(4060, "Cannot open database \"" + catalog + "\" requested by the login. " + e.Message).Done(0x02, 0));
            return;
        }
        t.Byte(0xE3).UShort(8).Byte(7).Byte(5).Bytes(Collation).Byte(0);
        byte[] name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        t.Byte(0xAD).UShort(1 + 4 + 1 + name.Length + 4).Byte(1).Bytes(0x74, 0, 0, 4).Byte(name.Length / 2).Bytes(name).Bytes(10, 0, 0x06, 0x40);
        Send(t.Done(0, 0));
    }

    void Transaction(byte[] body)
    {
        // Only begin (5), commit (7) and rollback (8) do anything here: the requested isolation
        // level and transaction name are ignored, and other request types, such as savepoints, get
        // a bare DONE, whereas SQL Server carries them out.
        int type = BitConverter.ToUInt16(body, Headers(body));
        var t = new Tokens();
        byte[] id = BitConverter.GetBytes(_transactionId);
        if (type == 5)
        {
            Program.Run(_db, "BEGIN");
            id = BitConverter.GetBytes(++_transactionId);
            t.Byte(0xE3).UShort(11).Byte(8).Byte(8).Bytes(id).Byte(0);
        }
        else if (type == 7 || type == 8)
        {
            if (raw.sqlite3_get_autocommit(_db.Handle) == 0) Program.Run(_db, type == 7 ? "COMMIT" : "ROLLBACK");
            t.Byte(0xE3).UShort(11).Byte(type == 7 ? 9 : 10).Byte(0).Byte(8).Bytes(id);
        }
        Send(t.Done(0, 0));
    }

    void Rpc(byte[] body)
    {
        var r = new Reader(body, Headers(body));
        int procedure = r.UShort();
        // The procedure name or ID is read and dropped, and the first parameter is always run as
        // SQL text, so every RPC behaves like sp_executesql; SQL Server runs the named procedure
        // and returns output parameters, which this stub never sends.
        if (procedure == 0xFFFF) r.UShort(); else r.Text(procedure);
        r.UShort();
        string sql = null;
        var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int index = 0; !r.End; index++)
        {
            string name = r.Text(r.Byte());
            r.Byte();
            object value = r.Value();
            if (index == 0) sql = (string)value;
            else if (name.Length > 0) parameters[name] = value;
        }
        Execute(sql, parameters);
    }

    void Execute(string sql, Dictionary<string, object> parameters)
    {
        var results = new List<Tokens>();
        try
        {
            string remaining = TSql.Rewrite(sql);
            while (remaining.Trim().Length > 0)
            {
                if (raw.sqlite3_prepare_v2(_db.Handle, remaining, out sqlite3_stmt statement, out string tail) != raw.SQLITE_OK)
                    throw new InvalidOperationException(raw.sqlite3_errmsg(_db.Handle).utf8_to_string());
                remaining = tail ?? "";
                if (statement == null || statement.IsInvalid) continue;
                using (statement)
                    results.Add(Step(statement, parameters));
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("Error: " + e.Message + "\n  in: " + sql);
            // Every failure is reported as error 50000 with SQLite's message, not the error number
            // SQL Server would raise for the same problem.
            results.Add(new Tokens().Error(50000, e.Message).Done(0x02, 0));
        }
        var all = new Tokens();
        if (results.Count == 0) results.Add(new Tokens().Done(0, 0));
        for (int i = 0; i < results.Count; i++)
        {
            if (i < results.Count - 1) results[i].MarkMore();
            all.Bytes(results[i].ToArray());
        }
        Send(all);
    }

    Tokens Step(sqlite3_stmt statement, Dictionary<string, object> parameters)
    {
        for (int i = 1; i <= raw.sqlite3_bind_parameter_count(statement); i++)
        {
            string name = raw.sqlite3_bind_parameter_name(statement, i).utf8_to_string();
            parameters.TryGetValue(name ?? "", out object value);
            _ = value switch
            {
                null => raw.sqlite3_bind_null(statement, i),
                long l => raw.sqlite3_bind_int64(statement, i, l),
                double d => raw.sqlite3_bind_double(statement, i, d),
                byte[] b => raw.sqlite3_bind_blob(statement, i, b),
                _ => raw.sqlite3_bind_text(statement, i, (string)value),
            };
        }
        int columns = raw.sqlite3_column_count(statement);
        var rows = new List<object[]>();
        int rc;
        while ((rc = raw.sqlite3_step(statement)) == raw.SQLITE_ROW)
        {
            var row = new object[columns];
            for (int c = 0; c < columns; c++)
            {
                row[c] = raw.sqlite3_column_type(statement, c) switch
                {
                    raw.SQLITE_INTEGER => raw.sqlite3_column_int64(statement, c),
                    raw.SQLITE_FLOAT => raw.sqlite3_column_double(statement, c),
                    raw.SQLITE_TEXT => raw.sqlite3_column_text(statement, c).utf8_to_string(),
                    raw.SQLITE_BLOB => raw.sqlite3_column_blob(statement, c).ToArray(),
                    _ => null,
                };
            }
            rows.Add(row);
        }
        if (rc != raw.SQLITE_DONE) throw new InvalidOperationException(raw.sqlite3_errmsg(_db.Handle).utf8_to_string());
        var t = new Tokens();
        if (columns == 0) return t.Done(0x10, raw.sqlite3_changes(_db.Handle));
        var types = new Column[columns];
        for (int c = 0; c < columns; c++)
            types[c] = Column.Of(raw.sqlite3_column_name(statement, c).utf8_to_string(), raw.sqlite3_column_decltype(statement, c).utf8_to_string(), rows.Select(r => r[c]));
        t.Byte(0x81).UShort(columns);
        foreach (Column column in types) column.WriteMetadata(t);
        foreach (object[] row in rows)
        {
            t.Byte(0xD1);
            for (int c = 0; c < columns; c++) types[c].WriteValue(t, row[c]);
        }
        return t.Done(0x10, rows.Count);
    }
}

/// <summary>A result column with its SQL Server type: from the declared type, else from the values.</summary>
class Column
{
    string _name;
    char _type; // i int, l bigint, s smallint, y tinyint, b bit, m decimal, d datetime, f float, n nvarchar
    int _scale;

    public static Column Of(string name, string declared, IEnumerable<object> values)
    {
        var column = new Column { _name = name, _type = 'n' };
        string decl = (declared ?? "").ToLowerInvariant();
        object first = values.FirstOrDefault(v => v != null);
        if (decl.Contains("decimal") || decl.Contains("numeric") || decl.Contains("money"))
        {
            var m = System.Text.RegularExpressions.Regex.Match(decl, @",\s*(\d+)");
            column._type = 'm';
            column._scale = m.Success ? int.Parse(m.Groups[1].Value) : decl.Contains("money") ? 4 : 0;
        }
        else if (decl.Contains("bigint")) column._type = 'l';
        else if (decl.Contains("smallint")) column._type = 's';
        else if (decl.Contains("tinyint")) column._type = 'y';
        else if (decl.Contains("int")) column._type = 'i';
        else if (decl.Contains("bit")) column._type = 'b';
        else if (decl.Contains("date") || decl.Contains("time")) column._type = 'd';
        else if (decl.Contains("float") || decl.Contains("real") || decl.Contains("double")) column._type = 'f';
        else if (decl.Length > 0 || first == null) column._type = 'n';
        else if (first is long) column._type = values.All(v => v == null || (long)v == (int)(long)v) ? 'i' : 'l';
        else if (first is double)
        {
            column._type = 'm';
            column._scale = values.OfType<double>().Select(v => ((decimal)v).ToString(CultureInfo.InvariantCulture)).Max(s => s.Contains('.') ? s.Length - s.IndexOf('.') - 1 : 0);
            column._scale = Math.Min(column._scale, 10);
        }
        else if (first is string s && System.Text.RegularExpressions.Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}")) column._type = 'd';
        return column;
    }

    public void WriteMetadata(Tokens t)
    {
        t.UInt(0).UShort(0x0009);
        switch (_type)
        {
            case 'i': t.Bytes(0x26, 4); break;
            case 'l': t.Bytes(0x26, 8); break;
            case 's': t.Bytes(0x26, 2); break;
            case 'y': t.Bytes(0x26, 1); break;
            case 'b': t.Bytes(0x68, 1); break;
            case 'm': t.Bytes(0x6A, 17, 38, (byte)_scale); break;
            case 'd': t.Bytes(0x6F, 8); break;
            case 'f': t.Bytes(0x6D, 8); break;
            // Text and untyped columns are all described as nvarchar(8000), whatever length or
            // type they were declared with; SQL Server reports the declared type.
            default: t.Byte(0xE7).UShort(8000).Bytes(Session.Collation); break;
        }
        byte[] name = Encoding.Unicode.GetBytes(_name);
        t.Byte(name.Length / 2).Bytes(name);
    }

    public void WriteValue(Tokens t, object value)
    {
        if (value == null)
        {
            if (_type == 'n') t.UShort(0xFFFF); else t.Byte(0);
            return;
        }
        var inv = CultureInfo.InvariantCulture;
        switch (_type)
        {
            case 'i': t.Byte(4).Bytes(BitConverter.GetBytes(Convert.ToInt32(value, inv))); break;
            case 'l': t.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToInt64(value, inv))); break;
            case 's': t.Byte(2).Bytes(BitConverter.GetBytes(Convert.ToInt16(value, inv))); break;
            case 'y': t.Byte(1).Byte(Convert.ToByte(value, inv)); break;
            case 'b': t.Byte(1).Byte(Convert.ToInt64(value, inv) != 0 ? 1 : 0); break;
            case 'f': t.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(value, inv))); break;
            case 'm':
                decimal d = Math.Round(Convert.ToDecimal(value, inv), _scale);
                int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, _scale)));
                t.Byte(17).Byte(d < 0 ? 0 : 1).Bytes(BitConverter.GetBytes(bits[0])).Bytes(BitConverter.GetBytes(bits[1])).Bytes(BitConverter.GetBytes(bits[2])).UInt(0);
                break;
            case 'd':
                DateTime date = value is string s ? TSql.ParseDate(s) ?? DateTime.MinValue : DateTime.FromOADate(Convert.ToDouble(value, inv));
                var origin = new DateTime(1900, 1, 1);
                t.Byte(8).Bytes(BitConverter.GetBytes((date.Date - origin).Days)).UInt((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            default:
                byte[] text = Encoding.Unicode.GetBytes(value is double f ? f.ToString(inv) : Convert.ToString(value, inv));
                t.UShort(text.Length).Bytes(text);
                break;
        }
    }
}

/// <summary>A TDS token stream being written.</summary>
class Tokens
{
    readonly MemoryStream _data = new MemoryStream();
    long _lastDone = -1;

    public Tokens Byte(int b) { _data.WriteByte((byte)b); return this; }
    public Tokens Bytes(params byte[] b) { _data.Write(b); return this; }
    public Tokens UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
    public Tokens UInt(uint v) => Bytes(BitConverter.GetBytes(v));

    public Tokens Done(int status, long count)
    {
        _lastDone = _data.Position;
        return Byte(0xFD).UShort(status).UShort(0xC1).Bytes(BitConverter.GetBytes(count));
    }

    /// <summary>Sets the "more" flag of the last DONE.</summary>
    public void MarkMore()
    {
        byte[] buffer = _data.GetBuffer();
        buffer[_lastDone + 1] |= 0x01;
    }

    public Tokens Error(int number, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = Encoding.Unicode.GetBytes("stand-in");
        Byte(0xAA).UShort(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
        return Bytes(BitConverter.GetBytes(number)).Byte(1).Byte(16).UShort(text.Length / 2).Bytes(text).Byte(server.Length / 2).Bytes(server).Byte(0).UInt(1);
    }

    public byte[] ToArray() => _data.ToArray();
}

/// <summary>Reads an RPC request's parameters.</summary>
class Reader
{
    readonly byte[] _b;
    int _p;

    public Reader(byte[] body, int position) { _b = body; _p = position; }
    public bool End => _p >= _b.Length;
    public Reader Skip(int n) { _p += n; return this; }
    public int Byte() => _b[_p++];
    public int UShort() { int v = BitConverter.ToUInt16(_b, _p); _p += 2; return v; }
    byte[] Take(int n) { byte[] v = _b.AsSpan(_p, n).ToArray(); _p += n; return v; }
    public string Text(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    static long Integer(byte[] v)
    {
        long x = 0;
        for (int i = v.Length - 1; i >= 0; i--) x = (x << 8) | v[i];
        return v.Length < 8 && (v[^1] & 0x80) != 0 && v.Length > 1 ? x - (1L << (8 * v.Length)) : x;
    }

    static string Date(DateTime d) => d.ToString(TSql.DateFormat, CultureInfo.InvariantCulture);

    static DateTime OldDate(byte[] v) => v.Length == 8
        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3))
        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));

    /// <summary>TYPE_INFO and value, as a value SQLite takes (long, double, string, byte[] or null).</summary>
    public object Value()
    {
        int type = Byte();
        switch (type)
        {
            case 0x1F: return null;
            case 0x30: return (long)Byte();
            case 0x34: return Integer(Take(2));
            case 0x38: return Integer(Take(4));
            case 0x7F: return Integer(Take(8));
            case 0x32: return (long)Byte();
            case 0x3E: return BitConverter.ToDouble(Take(8));
            case 0x3B: return (double)BitConverter.ToSingle(Take(4));
            case 0x3D: return Date(OldDate(Take(8)));
            case 0x3A: return Date(OldDate(Take(4)));
        }
        if (type == 0x26 || type == 0x68 || type == 0x6D || type == 0x6F || type == 0x6E || type == 0x24)
        {
            Byte();
            int n = Byte();
            if (n == 0) return null;
            byte[] v = Take(n);
            return type switch
            {
                0x6D => n == 8 ? BitConverter.ToDouble(v) : BitConverter.ToSingle(v),
                0x6F => Date(OldDate(v)),
                0x6E => (double)(n == 8 ? (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) : BitConverter.ToInt32(v, 0)) / 10000.0,
                0x24 => new Guid(v).ToString(),
                _ => Integer(v),
            };
        }
        if (type == 0x6A || type == 0x6C)
        {
            Byte(); Byte();
            int scale = Byte(), n = Byte();
            if (n == 0) return null;
            int sign = Byte();
            byte[] m = Take(n - 1);
            var bits = new int[4];
            for (int i = 0; i < Math.Min(12, m.Length); i++) bits[i / 4] |= m[i] << (8 * (i % 4));
            decimal d = new decimal(bits[0], bits[1], bits[2], sign == 0, (byte)scale);
            return (double)d;
        }
        if (type == 0x28 || type == 0x29 || type == 0x2A || type == 0x2B)
        {
            int scale = type == 0x28 ? 0 : Byte();
            int n = Byte();
            if (n == 0) return null;
            byte[] v = Take(n);
            int timeLength = type == 0x28 ? 0 : type == 0x29 ? n : n - 3 - (type == 0x2B ? 2 : 0);
            long time = timeLength == 0 ? 0 : Integer(v.AsSpan(0, timeLength).ToArray().Append((byte)0).ToArray());
            var result = new DateTime(1, 1, 1).AddTicks(time * (long)Math.Pow(10, 7 - scale));
            if (type != 0x29) result = result.AddDays(v[timeLength] | (v[timeLength + 1] << 8) | (v[timeLength + 2] << 16));
            return type == 0x29 ? result.ToString("HH:mm:ss", CultureInfo.InvariantCulture) : Date(result);
        }
        // character and binary types
        int max = UShort();
        bool unicode = type == 0xE7 || type == 0xEF, binary = type == 0xA5 || type == 0xAD;
        if (!binary) Skip(5);
        byte[] value;
        if (max == 0xFFFF)
        {
            ulong total = BitConverter.ToUInt64(Take(8));
            if (total == ulong.MaxValue) return null;
            var plp = new MemoryStream();
            for (int chunk; (chunk = BitConverter.ToInt32(Take(4))) != 0;) plp.Write(Take(chunk));
            value = plp.ToArray();
        }
        else
        {
            int n = UShort();
            if (n == 0xFFFF) return null;
            value = Take(n);
        }
        return binary ? value : unicode ? Encoding.Unicode.GetString(value) : Encoding.Latin1.GetString(value);
    }
}
