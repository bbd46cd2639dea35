/*
 * Loads three pages with a fresh Browser each time and matches their markup and headers as literal
 * strings or patterns.
 */
using Xunit;

// Pages that need no database: the Facebook channel page and the two test pages.
public class PageTests
{
    [Fact]
    public async Task Channel_SendsPublicCacheHeadersAndLoadsFacebookScript()
    {
        var b = new Browser();
        string html = await b.Get("Channel.aspx");
        Assert.Equal("Public", b.Response.Headers.NonValidated["Cache-Control"].ToString());
        Assert.Equal("public", b.Response.Headers.NonValidated["Pragma"].ToString());
        Assert.Contains("<script src=\"//connect.facebook.net/en_US/all.js\"></script>", html);
    }

    [Fact]
    public async Task Test2_RendersItsForm()
    {
        string html = await new Browser().Get("test2.aspx");
        Assert.Contains("name=\"oldPassTxt\"", html);
        Assert.Matches("<input id=\"CheckBox1\" type=\"checkbox\"[^>]*/><label for=\"CheckBox1\">Email</label>", html);
        Assert.Matches("<select name=\"ddl_gender\"[^>]*>\\s*<option value=\"Male\">Male</option>\\s*<option value=\"Female\">Female</option>", html);
        // There must be exactly two inputs of type button, Button1 and Button2, and they are plain
        // buttons, not submit buttons.
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(html, "<input id=\"Button[12]\" type=\"button\"").Count);
    }

    [Fact]
    public async Task Test3_CompiledFromCodeFile_RendersConsole()
    {
        string html = await new Browser().Get("test3.aspx");
        Assert.Contains("name=\"TextBox1\"", html);
        // These submit inputs are what Browser.Post names to trigger Select and Execute in the
        // console tests.
        Assert.Contains("<input type=\"submit\" name=\"Button1\" value=\"Select\"", html);
        Assert.Contains("<input type=\"submit\" name=\"Button2\" value=\"Execute\"", html);
    }
}
