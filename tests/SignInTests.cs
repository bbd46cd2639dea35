/*
 * Tells the sign-in state from markers in the rendered master page: the sign-in image for
 * visitors, and the logout button plus the profile block for a signed-in account. Accounts come
 * straight from Database.Account, forms are posted through Browser.Post by control ID, and most
 * tests run once per master page via the Masters theory data. Cookies are inspected to check that
 * the forms ticket outlives a lost session and goes away for a deleted account.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Sign-in, registration and sign-out through the two master pages: Main.master (precompiled, on Default.aspx)
// and MainMaster_New.master (compiled from CodeFile, on Home.aspx).
public class SignInTests
{
    /// <summary>
    /// Each theory that uses this runs on the site root and on Home.aspx, so both masters get the
    /// same checks.
    /// </summary>
    public static TheoryData<string> Masters => new() { "/", "Home.aspx" };

    static bool ShowsSignIn(string html) => html.Contains("id=\"ctl00_ImgSignin\"");
    /// <summary>
    /// Both markers are required, so a page that shows only one of them counts as not signed in.
    /// </summary>
    static bool ShowsSignedIn(string html) => html.Contains("name=\"ctl00$LinkLogout\"") && html.Contains("class=\"userprofile\"");

    /// <summary>
    /// Loads the page first so Post has its form, then posts the login controls by their IDs; the
    /// returned Browser keeps the cookies and holds the response in Html.
    /// </summary>
    public static async Task<Browser> SignIn(string page, string email, string password)
    {
        var b = new Browser();
        await b.Get(page);
        await b.Post(("emailTxt", email), ("passwordTxt", password), ("loginBtn", "Sign in"));
        return b;
    }

    [Theory]
    [MemberData(nameof(Masters))]
    public async Task Visitor_SeesTheSignInImage(string page)
    {
        string html = await new Browser().Get(page);
        Assert.True(ShowsSignIn(html));
        Assert.False(ShowsSignedIn(html));
        Assert.Contains("onclick=\"popup(event,3)\"", html);
        // The password box sits inside a naming container, so its name has a segment between ctl00
        // and passwordTxt.
        Assert.Matches("<input type=\"password\" name=\"ctl00\\$\\w+\\$passwordTxt\"", html);
    }

    [Theory]
    [MemberData(nameof(Masters))]
    public async Task SignedInAccount_SeesLogoutAndProfile_UntilItLogsOut(string page)
    {
        string email = Database.UniqueEmail();
        Database.Account(email, "secret");
        var b = await SignIn(page, email, "secret");
        Assert.True(ShowsSignedIn(b.Html));
        Assert.False(ShowsSignIn(b.Html));
        Assert.Contains($"Ann Smith ({email})", b.Html);
        // A fresh GET with the same cookies must still show the signed-in state.
        Assert.True(ShowsSignedIn(await b.Get(page)));

        // LinkLogout is an image button, clicked by posting x and y coordinates; Post keeps the .x
        // and .y suffixes after it finds ctl00$LinkLogout.
        await b.Post(("LinkLogout.x", "5"), ("LinkLogout.y", "5"));
        Assert.True(ShowsSignIn(b.Html));
        Assert.False(ShowsSignedIn(await b.Get(page)));
    }

    [Theory]
    [MemberData(nameof(Masters))]
    public async Task ProviderAccount_StillSeesTheSignInImage(string page)
    {
        string email = Database.UniqueEmail();
        Database.Account(email, "secret", provider: true);
        var b = await SignIn(page, email, "secret");
        // Correct credentials for a provider account still leave the visitor view in place.
        Assert.True(ShowsSignIn(b.Html));
        Assert.False(ShowsSignedIn(b.Html));
    }

    [Theory]
    [MemberData(nameof(Masters))]
    public async Task DeletedAccount_IsSignedOutOnTheNextPage(string page)
    {
        string email = Database.UniqueEmail();
        int id = Database.Account(email, "secret");
        var b = await SignIn(page, email, "secret");
        Assert.True(ShowsSignedIn(b.Html));
        Database.Execute("DELETE FROM Accounts WHERE id = @p0", id);
        Assert.True(ShowsSignIn(await b.Get(page)));
        // After the page notices the missing row, the forms cookie must be gone or have an empty
        // value.
        Assert.DoesNotContain(b.Cookies.GetCookies(new Uri("http://127.0.0.1:8080/")), c => c.Name == ".ASPXAUTH" && c.Value != "");
    }

    [Fact]
    public async Task LostSession_IsRestoredFromTheFormsTicket()
    {
        string email = Database.UniqueEmail();
        Database.Account(email, "secret");
        var b = await SignIn("/", email, "secret");
        var fresh = new Browser();
        // Only the .ASPXAUTH cookie is copied, so the fresh Browser has no session, and the ticket
        // alone must restore the signed-in page, here on the other master.
        foreach (Cookie c in b.Cookies.GetCookies(new Uri("http://127.0.0.1:8080/")))
            if (c.Name == ".ASPXAUTH") fresh.Cookies.Add(c);
        Assert.True(ShowsSignedIn(await fresh.Get("Home.aspx")));
        Assert.Contains(email, fresh.Html);
    }

    [Theory]
    [InlineData("wrong password", "Wrong e-mail or password.")]
    [InlineData("unknown e-mail", "Wrong e-mail or password.")]
    [InlineData("empty password", "Please enter your e-mail and password.")]
    [InlineData("not activated", "Your account has not been activated yet.")]
    public async Task RefusedSignIn_ShowsAMessageAndSignsNobodyIn(string refusal, string message)
    {
        string email = Database.UniqueEmail();
        Database.Account(email, "secret", activated: refusal != "not activated");
        // The wrong password differs from the stored one only in case, and the unknown e-mail is
        // the real one with an x in front.
        var b = refusal switch
        {
            "wrong password" => await SignIn("/", email, "Secret"),
            "unknown e-mail" => await SignIn("/", "x" + email, "secret"),
            "empty password" => await SignIn("/", email, ""),
            _ => await SignIn("/", email, "secret"),
        };
        Assert.Contains(message, b.Html);
        Assert.True(ShowsSignIn(b.Html));
        // A later page must not show anyone signed in either.
        Assert.False(ShowsSignedIn(await b.Get("Home.aspx")));
    }

    [Fact]
    public async Task Registration_MailsALinkThatActivatesTheAccount()
    {
        string email = Database.UniqueEmail();
        var b = new Browser();
        await b.Get("Home.aspx");
        await b.Post(("emailTxt", email), ("passwordTxt", "secret"), ("registerBtn", "Register"));
        Assert.Contains("Please open the link in the e-mail", b.Html);
        // A sum of zero is expected for the new row's activated and provider columns.
        Assert.Equal(0L, Database.Scalar("SELECT activated + provider FROM Accounts WHERE email = @p0", email));
        Assert.Contains("Your account has not been activated yet.", (await SignIn("/", email, "secret")).Html);

        // Single throws unless exactly one mail in the folder is addressed to this e-mail.
        string mail = Directory.GetFiles(Path.Combine(Database.Root, "src", "App_Data", "mail"), "*.eml")
            .Select(File.ReadAllText).Single(m => m.Contains("To: " + email));
        // The hash must be 32 lowercase hex digits, the same shape that Database.ActivationHash
        // produces.
        string link = Regex.Match(mail, @"http://127\.0\.0\.1:8080/Activate\.aspx\?id=\d+&hash=[0-9a-f]{32}").Value;
        // The link is opened in a new Browser, so activation does not depend on the registering
        // visitor's cookies.
        Assert.Contains("Your account has been activated!", await new Browser().Get(link));
        Assert.True(ShowsSignedIn((await SignIn("/", email, "secret")).Html));
    }

    [Fact]
    public async Task Registration_WithTheEmailOfAnAccount_IsRefused()
    {
        string email = Database.UniqueEmail();
        Database.Account(email, "secret");
        var b = new Browser();
        await b.Get("/");
        await b.Post(("emailTxt", email), ("passwordTxt", "other"), ("registerBtn", "Register"));
        Assert.Contains("An account with this e-mail already exists.", b.Html);
        Assert.Equal(1L, Database.Scalar("SELECT COUNT(*) FROM Accounts WHERE email = @p0", email));
    }

    [Fact]
    public async Task ProvidersLayout_RendersItsContentPage()
    {
        string html = await new Browser().Get("Providers.aspx");
        Assert.Matches("<div class=\"content_inner\">\\s*<h1>MyPetAppointments for veterinarians and pet professionals</h1>\\s*</div>", html);
        Assert.Contains("<link href=\"css/provider_commen.css\"", html);
        Assert.Contains("<div class=\"footer\">", html);
    }
}
