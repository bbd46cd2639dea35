/*
 * Inserts a professional with an address and loads the directions page, then checks the
 * coordinates written into its script and that every incomplete or unknown input gives an empty
 * body.
 */
using Xunit;

// GoogleMapDirections.aspx: the route from the visitor's address to the professional's, geocoded by the stand-in.
public class DirectionsTests
{
    [Fact]
    public async Task Directions_WritesTheCoordinatesOfBothAddresses()
    {
        int id = Database.Execute("INSERT INTO Professionals(firstname, address) VALUES ('Bob', '1 Infinite Loop, Cupertino, CA')");
        string html = await new Browser().Get($"GoogleMapDirections.aspx?id={id}&Location=" + Uri.EscapeDataString(" 350 Fifth Avenue, New York, NY "));
        Assert.Contains("var from = ['40.7484405', '-73.9856644'];", html);
        Assert.Contains("origin: \"40.7484405, -73.9856644\"", html);
        Assert.Contains("destination: \"37.3318598, -122.0302485\"", html);
        Assert.Contains("<div id=\"map_canvas\"", html);
    }

    [Fact]
    public async Task Directions_WithoutAProfessionalOrALocation_SendsAnEmptyBody()
    {
        int id = Database.Execute("INSERT INTO Professionals(firstname, address) VALUES ('Bob', '1 Infinite Loop, Cupertino, CA')");
        string newYork = "&Location=" + Uri.EscapeDataString("350 Fifth Avenue, New York, NY");
        foreach (string query in new[] { "id=1", newYork.Substring(1), $"id={id + 1000}" + newYork, "id=abc" + newYork, $"id={id}&Location=Nowhere" })
        {
            var b = new Browser();
            Assert.Equal("", await b.Get("GoogleMapDirections.aspx?" + query));
            // The empty body must come with a success status, not an error code.
            b.Response.EnsureSuccessStatusCode();
        }
    }
}
