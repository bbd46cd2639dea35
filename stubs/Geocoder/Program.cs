// Stand-in for the Google Geocoding API (XML output), for running MyPetAppointments without Google.
// It answers GET <prefix>/maps/api/geocode/xml?address=... on 127.0.0.1 from the address table
// addresses.txt beside it (address, latitude, longitude; the address is matched ignoring case and
// spaces around it), in Google's response format; ZERO_RESULTS for an address it doesn't hold.
// Usage: dotnet run -- [port]   (default 8082)
using System.Net;
using System.Security;
using System.Text;

string port = args.Length > 0 ? args[0] : "8082";
var table = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "addresses.txt"))
    .Where(line => line.Length > 0 && !line.StartsWith('#'))
    .Select(line => line.Split('\t'))
    .ToDictionary(f => f[0].Trim(), f => (lat: f[1], lng: f[2]), StringComparer.OrdinalIgnoreCase);

var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/maps/api/geocode/");
listener.Start();
Console.WriteLine("Geocoder stand-in listening on http://127.0.0.1:" + port + "/maps/api/geocode/xml");
while (true)
{
    HttpListenerContext context = await listener.GetContextAsync();
    string address = (context.Request.QueryString["address"] ?? "").Trim();
    string xml;
    if (table.TryGetValue(address, out var location))
    {
        xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n <status>OK</status>\n <result>\n"
            + "  <formatted_address>" + SecurityElement.Escape(address) + "</formatted_address>\n"
            + "  <geometry>\n   <location>\n    <lat>" + location.lat + "</lat>\n    <lng>" + location.lng + "</lng>\n   </location>\n"
            + "   <location_type>ROOFTOP</location_type>\n  </geometry>\n </result>\n</GeocodeResponse>\n";
    }
    else
    {
        xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n <status>ZERO_RESULTS</status>\n</GeocodeResponse>\n";
    }
    byte[] body = Encoding.UTF8.GetBytes(xml);
    context.Response.ContentType = "application/xml; charset=UTF-8";
    context.Response.ContentLength64 = body.Length;
    context.Response.OutputStream.Write(body);
    context.Response.Close();
}
