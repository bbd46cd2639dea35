// Stand-in for Microsoft SQL Server, for running MyPetAppointments where no SQL Server can be had.
// It listens on 127.0.0.1:1433 and speaks the part of TDS 7.4 that the site's SqlClient uses
// (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql, transaction manager
// requests, results and errors) and hands every statement to a SQLite database file, rewriting
// only the T-SQL forms SQLite lacks: TOP (n), SCOPE_IDENTITY(), IDENTITY columns, the dbo schema.
// Usage: dotnet run -- <database file> <schema file used when the database file does not exist yet>
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

string databaseFile = args[0];
string connectionString = new SqliteConnectionStringBuilder { DataSource = databaseFile, DefaultTimeout = 30 }.ToString();
if (!File.Exists(databaseFile))
{
    using var db = new SqliteConnection(connectionString);
    db.Open();
    using var create = db.CreateCommand();
    create.CommandText = TdsSession.Rewrite(File.ReadAllText(args[1]));
    create.ExecuteNonQuery();
}

var listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433, database " + databaseFile);
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new TdsSession(client, connectionString).Run());
}

class TdsSession
{
    const byte TabularResult = 0x04;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
    static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly SqliteConnection db;
    SqliteTransaction transaction;
    MemoryStream output = new MemoryStream();
    /// <summary>
    /// Stays 4096 for the whole session because the packet size requested in LOGIN7 is never read;
    /// SQL Server adopts the client's requested size.
    /// </summary>
    int packetSize = 4096;

    public TdsSession(TcpClient client, string connectionString)
    {
        this.client = client;
        stream = client.GetStream();
        db = new SqliteConnection(connectionString);
    }

    public void Run()
    {
        try
        {
            db.Open();
            while (true)
            {
                var (type, message) = ReadMessage();
                if (message == null) break;
                var reader = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(); break;
                    case 0x01: SkipAllHeaders(reader); Execute(Encoding.Unicode.GetString(reader.ReadBytes(message.Length)), new List<SqliteParameter>()); break;
                    case 0x03: Rpc(reader); break;
                    case 0x0E: TransactionRequest(reader); break;
                    case 0x06: Done(0x20, 0, 0); break; // attention: nothing runs in the background, acknowledge it
                    default: Error("Unsupported TDS message type " + type); Done(0x02, 0, 0); break;
                }
                Flush();
            }
        }
        catch (IOException) { }
        finally
        {
            transaction?.Dispose();
            db.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadExactly(body)) return (0, null);
            message.Write(body);
            if ((header[1] & 0x01) != 0) return (type, message.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Flush()
    {
        byte[] data = output.ToArray();
        output = new MemoryStream();
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(packetSize - 8, data.Length - offset);
            var packet = new byte[length + 8];
            packet[0] = TabularResult;
            packet[1] = (byte)(offset + length == data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < data.Length);
    }

    // ---- login ----

    void PreLogin()
    {
        // options VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS, then their data from offset 26
        byte[][] data = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        ushort offset = 26;
        for (byte option = 0; option < data.Length; option++)
        {
            output.WriteByte(option);
            WriteUInt16BigEndian(offset);
            WriteUInt16BigEndian((ushort)data[option].Length);
            offset += (ushort)data[option].Length;
        }
        output.WriteByte(0xFF);
        foreach (byte[] d in data) output.Write(d);
    }

    /// <summary>
    /// The LOGIN7 body is never parsed, so any user and password are accepted and the database is
    /// always reported as PetAppointments; SQL Server checks the login and switches to the
    /// requested database, or fails the login.
    /// </summary>
    void Login()
    {
        EnvChange(1, BVarChar("PetAppointments"), BVarChar("master"));
        EnvChange(7, BVarByte(Collation), BVarByte(Array.Empty<byte>()));
        EnvChange(4, BVarChar(packetSize.ToString()), BVarChar(packetSize.ToString()));
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Write(BVarChar("Microsoft SQL Server"));
        ack.Write(new byte[] { 10, 0, 0x06, 0x40 }); // 10.00.1600
        Token(0xAD, ack.ToArray());
        Done(0, 0, 0);
    }

    // ---- requests ----

    static void SkipAllHeaders(BinaryReader reader)
    {
        uint total = reader.ReadUInt32();
        reader.BaseStream.Seek(total - 4, SeekOrigin.Current);
    }

    void Rpc(BinaryReader reader)
    {
        SkipAllHeaders(reader);
        ushort nameLength = reader.ReadUInt16();
        string procedure = nameLength == 0xFFFF ? (reader.ReadUInt16() == 10 ? "sp_executesql" : "?") : ReadUnicode(reader, nameLength);
        reader.ReadUInt16(); // option flags
        var values = new List<(string, object)>();
        while (reader.BaseStream.Position < reader.BaseStream.Length)
        {
            string name = ReadUnicode(reader, reader.ReadByte());
            reader.ReadByte(); // status flags
            values.Add((name, ReadValue(reader)));
        }
        // Only sp_executesql runs, and any other procedure name gets a not-found error, whereas
        // SQL Server runs whatever procedure the database holds.
        if (!procedure.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
        {
            Error("Could not find stored procedure '" + procedure + "'.");
            Done(0x02, 0, 0);
            return;
        }
        var parameters = values.Skip(2).Select(v => new SqliteParameter(v.Item1, v.Item2 ?? DBNull.Value)).ToList();
        Execute((string)values[0].Item2, parameters);
    }

    void TransactionRequest(BinaryReader reader)
    {
        SkipAllHeaders(reader);
        ushort request = reader.ReadUInt16();
        // Every transaction gets the same descriptor, 1, whereas SQL Server hands out a distinct
        // descriptor for each transaction.
        byte[] descriptor = BitConverter.GetBytes((long)1);
        if (request == 5)
        {
            transaction = db.BeginTransaction();
            EnvChange(8, BVarByte(descriptor), BVarByte(Array.Empty<byte>()));
        }
        else if (request == 7 || request == 8)
        {
            if (request == 7) transaction?.Commit(); else transaction?.Rollback();
            transaction?.Dispose();
            transaction = null;
            EnvChange(request == 7 ? (byte)9 : (byte)10, BVarByte(Array.Empty<byte>()), BVarByte(descriptor));
        }
        Done(0, 0, 0);
    }

    void Execute(string sql, List<SqliteParameter> parameters)
    {
        using var command = db.CreateCommand();
        command.CommandText = Rewrite(sql);
        command.Transaction = transaction;
        command.Parameters.AddRange(parameters);
        try
        {
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0) ResultSet(reader);
            } while (reader.NextResult());
            Done(0x10, 0, Math.Max(reader.RecordsAffected, 0));
        }
        catch (SqliteException e)
        {
            Error(e.Message);
            Done(0x02, 0, 0);
        }
    }

    // The T-SQL forms that SQLite lacks
    public static string Rewrite(string sql)
    {
        const RegexOptions i = RegexOptions.IgnoreCase;
        sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", i);
        sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", i);
        sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", i);
        sql = Regex.Replace(sql, @"\s*SELECT\s+CONVERT\s*\(\s*(\w+)\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)", "; SELECT CAST(last_insert_rowid() AS $1)", i);
        sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", i);
        Match top = Regex.Match(sql, @"\bTOP\s*\(?\s*(\d+)\s*\)?", i);
        // Only the first TOP is rewritten, and its LIMIT is appended to the end of the whole
        // batch; SQL Server applies each TOP to its own SELECT.
        if (top.Success) sql = sql.Remove(top.Index, top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
        return sql;
    }

    // ---- parameter values (TYPE_INFO and data) ----

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x1F: return null;
            case 0x30: return (long)r.ReadByte();
            case 0x32: return (long)r.ReadByte();
            case 0x34: return (long)r.ReadInt16();
            case 0x38: return (long)r.ReadInt32();
            case 0x7F: return r.ReadInt64();
            case 0x3B: return (double)r.ReadSingle();
            case 0x3E: return r.ReadDouble();
            case 0x3D: return DateTimeValue(r.ReadBytes(8));
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24:
                {
                    r.ReadByte();
                    byte[] data = r.ReadBytes(r.ReadByte());
                    if (data.Length == 0) return null;
                    if (type == 0x6F) return DateTimeValue(data);
                    if (type == 0x24) return new Guid(data).ToString();
                    if (type == 0x6D) return data.Length == 4 ? BitConverter.ToSingle(data) : BitConverter.ToDouble(data);
                    var padded = new byte[8];
                    Array.Copy(data, padded, data.Length);
                    long value = BitConverter.ToInt64(padded);
                    return data.Length == 1 || type == 0x68 ? value : data.Length == 2 ? (short)value : data.Length == 4 ? (int)value : value;
                }
            case 0x6A: case 0x6C:
                {
                    r.ReadByte();
                    r.ReadByte();
                    byte scale = r.ReadByte();
                    byte[] data = r.ReadBytes(r.ReadByte());
                    if (data.Length == 0) return null;
                    var magnitude = new System.Numerics.BigInteger(data.AsSpan(1), isUnsigned: true);
                    // Decimal and numeric parameters become double and lose the exact precision
                    // that SQL Server keeps.
                    return (data[0] == 1 ? 1 : -1) * (double)magnitude / Math.Pow(10, scale);
                }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = type == 0x28 ? (byte)0 : r.ReadByte();
                    byte[] data = r.ReadBytes(r.ReadByte());
                    if (data.Length == 0) return null;
                    int timeLength = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var time = new byte[8];
                    Array.Copy(data, time, timeLength);
                    var date = new byte[4];
                    Array.Copy(data, timeLength, date, 0, Math.Min(3, data.Length - timeLength));
                    var value = new DateTime(1, 1, 1).AddDays(BitConverter.ToInt32(date)).AddTicks(BitConverter.ToInt64(time) * (long)Math.Pow(10, 7 - scale));
                    // Date and time parameters reach SQLite as text cut to milliseconds, whereas
                    // SQL Server stores them typed, with up to seven fractional digits for
                    // datetime2 and time.
                    return value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                }
            case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                {
                    ushort max = r.ReadUInt16();
                    bool text = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF;
                    if (text) r.ReadBytes(5);
                    byte[] data;
                    if (max == 0xFFFF) data = ReadPlp(r);
                    else
                    {
                        ushort length = r.ReadUInt16();
                        data = length == 0xFFFF ? null : r.ReadBytes(length);
                    }
                    if (data == null || !text) return data;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    r.ReadUInt32();
                    if (type != 0x22) r.ReadBytes(5);
                    int length = r.ReadInt32();
                    if (length == -1) return null;
                    byte[] data = r.ReadBytes(length);
                    return type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                }
            default: throw new InvalidDataException("Unsupported parameter type " + type);
        }
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        ulong total = r.ReadUInt64();
        if (total == ulong.MaxValue) return null;
        var data = new MemoryStream();
        for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32()) data.Write(r.ReadBytes((int)chunk));
        return data.ToArray();
    }

    static string DateTimeValue(byte[] data)
    {
        DateTime value = data.Length == 4
            ? Epoch1900.AddDays(BitConverter.ToUInt16(data)).AddMinutes(BitConverter.ToUInt16(data, 2))
            : Epoch1900.AddDays(BitConverter.ToInt32(data)).AddMilliseconds(BitConverter.ToUInt32(data, 4) / 0.3);
        return value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    static string ReadUnicode(BinaryReader r, int chars) => Encoding.Unicode.GetString(r.ReadBytes(chars * 2));

    // ---- results ----

    enum ColumnType { Int, BigInt, Bit, Float, DateTime, NVarChar, VarBinary, Unknown }

    void ResultSet(SqliteDataReader reader)
    {
        int count = reader.FieldCount;
        var declared = new ColumnType[count];
        for (int c = 0; c < count; c++) declared[c] = Declared(reader.GetDataTypeName(c));
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[count];
            reader.GetValues(row);
            rows.Add(row);
        }
        var types = new ColumnType[count];
        for (int c = 0; c < count; c++)
        {
            var values = rows.Select(row => row[c]).Where(v => v != DBNull.Value).ToList();
            // A column whose declared SQLite type is not recognized is typed from its first
            // non-null value, whereas SQL Server reports each result column's real type.
            types[c] = declared[c] != ColumnType.Unknown ? declared[c]
                : values.Count == 0 || values[0] is string ? ColumnType.NVarChar
                : values[0] is byte[] ? ColumnType.VarBinary
                : values[0] is double ? ColumnType.Float
                : ColumnType.Int;
            if (types[c] == ColumnType.Int && values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) types[c] = ColumnType.BigInt;
        }

        var meta = new MemoryStream();
        meta.Write(BitConverter.GetBytes((ushort)count));
        for (int c = 0; c < count; c++)
        {
            meta.Write(new byte[4]);                         // user type
            // Every column is announced as nullable, and below every string column as
            // nvarchar(max) and every binary one as varbinary(max); SQL Server reports each
            // column's real nullability, type and length.
            meta.Write(BitConverter.GetBytes((ushort)0x0009)); // nullable, updatable unknown
            switch (types[c])
            {
                case ColumnType.Int: meta.Write(new byte[] { 0x26, 4 }); break;
                case ColumnType.BigInt: meta.Write(new byte[] { 0x26, 8 }); break;
                case ColumnType.Bit: meta.Write(new byte[] { 0x68, 1 }); break;
                case ColumnType.Float: meta.Write(new byte[] { 0x6D, 8 }); break;
                case ColumnType.DateTime: meta.Write(new byte[] { 0x6F, 8 }); break;
                case ColumnType.NVarChar: meta.Write(new byte[] { 0xE7, 0xFF, 0xFF }); meta.Write(Collation); break;
                case ColumnType.VarBinary: meta.Write(new byte[] { 0xA5, 0xFF, 0xFF }); break;
            }
            meta.Write(BVarChar(reader.GetName(c)));
        }
        output.WriteByte(0x81);
        output.Write(meta.ToArray());

        foreach (object[] row in rows)
        {
            output.WriteByte(0xD1);
            for (int c = 0; c < count; c++) WriteColumnValue(types[c], row[c]);
        }
        Done(0x11, 0xC1, rows.Count);
    }

    static ColumnType Declared(string name)
    {
        name = name.ToUpperInvariant();
        if (name.Contains("BIGINT")) return ColumnType.BigInt;
        if (name.Contains("INT")) return ColumnType.Int;
        if (name.Contains("BIT")) return ColumnType.Bit;
        if (name.Contains("CHAR") || name.Contains("TEXT")) return ColumnType.NVarChar;
        if (name.Contains("DATE") || name.Contains("TIME")) return ColumnType.DateTime;
        if (name.Contains("BINARY") || name.Contains("IMAGE")) return ColumnType.VarBinary;
        if (name.Contains("REAL") || name.Contains("FLOA") || name.Contains("DOUB") || name.Contains("DEC") || name.Contains("NUMERIC") || name.Contains("MONEY")) return ColumnType.Float;
        return ColumnType.Unknown;
    }

    void WriteColumnValue(ColumnType type, object value)
    {
        bool isNull = value == DBNull.Value;
        switch (type)
        {
            case ColumnType.Int: WriteFixed(isNull ? null : BitConverter.GetBytes(Convert.ToInt32(value, CultureInfo.InvariantCulture))); break;
            case ColumnType.BigInt: WriteFixed(isNull ? null : BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture))); break;
            case ColumnType.Bit: WriteFixed(isNull ? null : new[] { (byte)(Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0) }); break;
            case ColumnType.Float: WriteFixed(isNull ? null : BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture))); break;
            case ColumnType.DateTime:
                if (isNull) { WriteFixed(null); break; }
                DateTime date = DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                var bytes = new byte[8];
                BinaryPrimitives.WriteInt32LittleEndian(bytes, (date.Date - Epoch1900).Days);
                BinaryPrimitives.WriteUInt32LittleEndian(bytes.AsSpan(4), (uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                WriteFixed(bytes);
                break;
            case ColumnType.NVarChar: WritePlp(isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture))); break;
            case ColumnType.VarBinary: WritePlp(isNull ? null : value as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture))); break;
        }
    }

    void WriteFixed(byte[] data)
    {
        output.WriteByte((byte)(data == null ? 0 : data.Length));
        if (data != null) output.Write(data);
    }

    void WritePlp(byte[] data)
    {
        output.Write(BitConverter.GetBytes(data == null ? ulong.MaxValue : (ulong)data.Length));
        if (data == null) return;
        if (data.Length > 0)
        {
            output.Write(BitConverter.GetBytes((uint)data.Length));
            output.Write(data);
        }
        output.Write(BitConverter.GetBytes(0u));
    }

    // ---- tokens ----

    void Error(string message)
    {
        var error = new MemoryStream();
        error.Write(BitConverter.GetBytes(50000));
        error.WriteByte(1);  // state
        error.WriteByte(16); // class
        error.Write(BitConverter.GetBytes((ushort)message.Length));
        error.Write(Encoding.Unicode.GetBytes(message));
        error.Write(BVarChar("SqlServerStandIn"));
        error.Write(BVarChar(""));
        error.Write(BitConverter.GetBytes(1));
        Token(0xAA, error.ToArray());
    }

    void Done(ushort status, ushort command, long rowCount)
    {
        output.WriteByte(0xFD);
        output.Write(BitConverter.GetBytes(status));
        output.Write(BitConverter.GetBytes(command));
        output.Write(BitConverter.GetBytes(rowCount));
    }

    void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        Token(0xE3, new[] { type }.Concat(newValue).Concat(oldValue).ToArray());
    }

    void Token(byte token, byte[] data)
    {
        output.WriteByte(token);
        output.Write(BitConverter.GetBytes((ushort)data.Length));
        output.Write(data);
    }

    void WriteUInt16BigEndian(ushort value)
    {
        output.WriteByte((byte)(value >> 8));
        output.WriteByte((byte)value);
    }

    static byte[] BVarChar(string value) => new[] { (byte)value.Length }.Concat(Encoding.Unicode.GetBytes(value)).ToArray();

    static byte[] BVarByte(byte[] value) => new[] { (byte)value.Length }.Concat(value).ToArray();
}
