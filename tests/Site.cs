using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// A visitor of the started site (site.sh test): GETs pages and posts their forms back with a cookie jar.
public class Browser
{
    /// <summary>
    /// The handler uses this container, so cookies the site sets are kept across requests, and
    /// tests can read cookies from it or add them.
    /// </summary>
    public readonly CookieContainer Cookies = new();
    readonly HttpClient client;
    public HttpResponseMessage Response { get; private set; }
    /// <summary>
    /// Get and Post set this, but GetBytes does not; Post reads its form from here, so a Get or
    /// Post must come before it.
    /// </summary>
    public string Html { get; private set; }

    public Browser()
    {
        client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    }

    public async Task<string> Get(string path)
    {
        Response = await client.GetAsync(path);
        return Html = await Response.Content.ReadAsStringAsync();
    }

    public async Task<byte[]> GetBytes(string path)
    {
        Response = await client.GetAsync(path);
        return await Response.Content.ReadAsByteArrayAsync();
    }

    // Posts the page's form back: its hidden fields (__VIEWSTATE, __EVENTVALIDATION, ...) and the given
    // fields, each named by its full name or by its control ID (the end of the name after '$').
    public async Task<string> Post(params (string Name, string Value)[] fields)
    {
        // Collects hidden inputs whose attributes appear in the order type, name, id, value,
        // HTML-decoding their attribute text; only these fields and the given fields are sent.
        var data = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // Holds every name attribute on the page in document order, so the first matching name
        // wins.
        var names = Regex.Matches(Html, "name=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToList();
        foreach (var (name, value) in fields)
        {
            // A name such as LinkLogout.x is looked up as LinkLogout, found as ctl00$LinkLogout,
            // and posted as ctl00$LinkLogout.x; if no name matches, First throws
            // InvalidOperationException, and a given field replaces a hidden field of the same
            // name.
            string id = name.Split('.')[0];
            data[names.First(n => n == id || n.EndsWith("$" + id)) + name.Substring(id.Length)] = value;
        }
        string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]* action=\"([^\"]*)\"").Groups[1].Value);
        // Resolving against the last request's URI, not the base address, makes a relative action
        // point next to the page that was loaded; an empty action gives that page itself.
        Response = await client.PostAsync(new Uri(Response.RequestMessage.RequestUri, action), new FormUrlEncodedContent(data));
        return Html = await Response.Content.ReadAsStringAsync();
    }
}

// The SQLite file behind the SQL Server stand-in, for setting up rows.
public static class Database
{
    public static readonly string Root = FindRoot();
    static readonly string ConnectionString = "Data Source=" + Path.Combine(Root, "src", "App_Data", "PetAppointments.db");

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "site.sh"))) dir = dir.Parent;
        return dir.FullName;
    }

    // Runs a statement with @p0, @p1, ... and returns the last inserted row id.
    public static int Execute(string sql, params object[] values)
    {
        using var db = new SqliteConnection(ConnectionString);
        db.Open();
        using var command = db.CreateCommand();
        // Microsoft.Data.Sqlite runs the statements in turn, and ExecuteScalar returns the first
        // row produced, here the row id; each call opens a new connection, so a statement that
        // inserts nothing gives 0.
        command.CommandText = sql + "; SELECT last_insert_rowid();";
        for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        return Convert.ToInt32(command.ExecuteScalar());
    }

    public static object Scalar(string sql, params object[] values)
    {
        using var db = new SqliteConnection(ConnectionString);
        db.Open();
        using var command = db.CreateCommand();
        command.CommandText = sql;
        for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
        // Returns the first column of the first row as SQLite gives it: Int64 for integers, string
        // for text, and null when there is no row.
        return command.ExecuteScalar();
    }

    /// <summary>
    /// The bools are bound as parameters, which are stored as 0 or 1, and the value returned is the
    /// new row's id.
    /// </summary>
    public static int Account(string email, string password, bool activated = true, bool provider = false) =>
        Execute("INSERT INTO Accounts(email, password, firstname, lastname, provider, activated) VALUES (@p0, @p1, 'Ann', 'Smith', @p2, @p3)",
            email, password, provider, activated);

    public static string UniqueEmail() => "user" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@example.com";

    /// <summary>
    /// Builds the MD5 of the id's ASCII text followed by a fixed suffix, as 32 lowercase hex
    /// digits, which is the form the activation link carries.
    /// </summary>
    public static string ActivationHash(int id) =>
        Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(id + "_MyPetAppointments"))).ToLowerInvariant();
}

public static class Images
{
    // A plain RGB PNG of the given size.
    public static byte[] Png(int width, int height)
    {
        var raw = new MemoryStream();
        // The using block closes the zlib stream before raw is read, which flushes all the
        // compressed data; leaveOpen keeps raw usable afterwards.
        using (var z = new ZLibStream(raw, CompressionLevel.Fastest, leaveOpen: true))
            for (int y = 0; y < height; y++)
            {
                // Each scanline starts with filter type 0 (none), followed by RGB triples in which
                // red is x, green is y, each cut to its low byte, and blue is 120; for example,
                // pixel (300, 5) becomes (44, 5, 120).
                z.WriteByte(0);
                for (int x = 0; x < width; x++) z.Write(new byte[] { (byte)x, (byte)y, 120 });
            }
        var png = new MemoryStream();
        png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
        // The IHDR fields follow the PNG standard: big-endian width and height, bit depth 8,
        // colour type 2 (RGB), then compression, filter and interlace methods all 0.
        Chunk(png, "IHDR", BigEndian(width).Concat(BigEndian(height)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray());
        Chunk(png, "IDAT", raw.ToArray());
        Chunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    /// <summary>
    /// A PNG chunk is the data length (not counting the type), then the type and data, then the
    /// CRC-32 of type and data.
    /// </summary>
    static void Chunk(Stream s, string type, byte[] data)
    {
        byte[] typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        s.Write(BigEndian(data.Length));
        s.Write(typed);
        s.Write(BigEndian((int)Crc32(typed)));
    }

    static uint Crc32(byte[] data)
    {
        uint crc = 0xFFFFFFFF;
        foreach (byte b in data)
        {
            crc ^= b;
            // This is the bitwise CRC-32 that PNG uses, starting from all ones and inverted at the
            // end.
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        return ~crc;
    }

    static byte[] BigEndian(int v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

    // The format and size written in a PNG or JPEG header.
    public static (string Format, int Width, int Height) Decode(byte[] image)
    {
        if (image.Length > 24 && image[0] == 0x89 && image[1] == 'P')
            return ("png", image[16] << 24 | image[17] << 16 | image[18] << 8 | image[19], image[20] << 24 | image[21] << 16 | image[22] << 8 | image[23]);
        if (image.Length > 4 && image[0] == 0xFF && image[1] == 0xD8)
            for (int i = 2; i + 9 < image.Length; i += 2 + (image[i + 2] << 8 | image[i + 3]))
                if (image[i + 1] >= 0xC0 && image[i + 1] <= 0xC2)
                    return ("jpeg", image[i + 7] << 8 | image[i + 8], image[i + 5] << 8 | image[i + 6]);
        // Anything else, such as an HTML body or a JPEG with no frame header before the end, gives
        // none.
        return ("none", 0, 0);
    }
}
