/*
 * Stores PNGs made by Images.Png in the professional, practice and specials image columns, fetches
 * each image page, and compares the declared content type with the format and size decoded from
 * the body. Full-size requests get the stored bytes back unchanged, while SmallImage and
 * ThumbnailImage get re-encoded square JPEGs.
 */
using Xunit;

// The image pages read the stored images through PetService and make the small ones with ImageHelper.
public class ImageTests
{
    /// <summary>
    /// Returns the declared media type next to what the body really is, because the two can differ;
    /// for example, the professional page labels a stored PNG as image/jpeg.
    /// </summary>
    static async Task<(string Type, (string Format, int Width, int Height) Image)> Fetch(string path)
    {
        var b = new Browser();
        byte[] body = await b.GetBytes(path);
        b.Response.EnsureSuccessStatusCode();
        return (b.Response.Content.Headers.ContentType.MediaType, Images.Decode(body));
    }

    [Fact]
    public async Task ProfessionalImage_StoredSmallAndThumbnail()
    {
        int id = Database.Execute("INSERT INTO Professionals(firstname, image) VALUES ('Bob', @p0)", Images.Png(320, 240));
        Assert.Equal(("image/jpeg", ("png", 320, 240)), await Fetch($"ProfessionalImage.aspx?ProfessionalID={id}"));
        // A 320x240 image becomes 55x55 and 100x100, so the small and thumbnail sizes ignore the
        // stored aspect ratio.
        Assert.Equal(("image/jpeg", ("jpeg", 55, 55)), await Fetch($"ProfessionalImage.aspx?ProfessionalID={id}&SmallImage=true"));
        Assert.Equal(("image/jpeg", ("jpeg", 100, 100)), await Fetch($"ProfessionalImage.aspx?ProfessionalID={id}&ThumbnailImage=true"));
    }

    [Fact]
    public async Task PracticeImage_StoredAndThumbnail()
    {
        int id = Database.Execute("INSERT INTO Practices(name, image) VALUES ('Happy Paws', @p0)", Images.Png(400, 300));
        Assert.Equal(("image/png", ("png", 400, 300)), await Fetch($"PracticeImage.aspx?PracticeID={id}"));
        // The practice thumbnail is JPEG data sent under the image/png type.
        Assert.Equal(("image/png", ("jpeg", 100, 100)), await Fetch($"PracticeImage.aspx?PracticeID={id}&ThumbnailImage=true"));
    }

    [Fact]
    public async Task SpecialsImage_StoredAndSmall()
    {
        // The main image is 10x10 and the specials image is 250x200, so getting 250x200 back shows
        // that the page reads the specials column.
        int id = Database.Execute("INSERT INTO Professionals(firstname, image, specialsimage) VALUES ('Bob', @p0, @p1)", Images.Png(10, 10), Images.Png(250, 200));
        Assert.Equal(("image/jpeg", ("png", 250, 200)), await Fetch($"SpecialsImage.aspx?ProfessionalID={id}"));
        Assert.Equal(("image/jpeg", ("jpeg", 55, 55)), await Fetch($"SpecialsImage.aspx?ProfessionalID={id}&SmallImage=true"));
    }

    [Fact]
    public async Task MissingImage_SendsNoImage()
    {
        int id = Database.Execute("INSERT INTO Professionals(firstname) VALUES ('Bob')");
        // without an id the pages look in the session, which holds no image here
        foreach (string path in new[] { $"ProfessionalImage.aspx?ProfessionalID={id}&SmallImage=true", $"SpecialsImage.aspx?ProfessionalID={id}", $"PracticeImage.aspx?PracticeID={id + 100000}", "ProfessionalImage.aspx", "PracticeImage.aspx", "SpecialsImage.aspx" })
        {
            var (type, image) = await Fetch(path);
            // A missing image still returns a success status, as Fetch checks, but with an HTML
            // body that Decode reports as none.
            Assert.Equal("text/html", type);
            Assert.Equal("none", image.Format);
        }
    }
}
