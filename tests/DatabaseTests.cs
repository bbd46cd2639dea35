/*
 * Sets up accounts directly in the SQLite file, drives the activation page and the SQL console
 * page through Browser, then reads the rows back with Database.Scalar to see what the pages
 * changed. SQLite returns integer columns as Int64, so the flag checks compare with 1L and 0L.
 */
using Xunit;

// Jobs through the SQL Server stand-in: account activation (LINQ to SQL) and the SQL console (SqlClient).
public class DatabaseTests
{
    [Fact]
    public async Task Activate_WithTheLinksHash_ActivatesTheAccount()
    {
        int id = Database.Account(Database.UniqueEmail(), "secret", activated: false);
        string html = await new Browser().Get($"Activate.aspx?id={id}&hash={Database.ActivationHash(id)}");
        Assert.Contains("Your account has been activated!", html);
        Assert.Equal(1L, Database.Scalar("SELECT activated FROM Accounts WHERE id = @p0", id));
    }

    [Fact]
    public async Task Activate_WithAWrongHash_ChangesNothing()
    {
        int id = Database.Account(Database.UniqueEmail(), "secret", activated: false);
        // The hash of the next id is well formed but belongs to a different account, so only the
        // match between id and hash is being tested.
        string html = await new Browser().Get($"Activate.aspx?id={id}&hash={Database.ActivationHash(id + 1)}");
        Assert.Contains("Incorrect link", html);
        Assert.DoesNotContain("has been activated", html);
        Assert.Equal(0L, Database.Scalar("SELECT activated FROM Accounts WHERE id = @p0", id));
    }

    [Fact]
    public async Task SqlConsole_Select_ShowsTheRowsInTheGrid()
    {
        string email = Database.UniqueEmail();
        int id = Database.Account(email, "secret");
        var b = new Browser();
        await b.Get("test3.aspx");
        // The page is loaded first because Browser.Post takes the form and its hidden fields from
        // the last response.
        string html = await b.Post(("TextBox1", "SELECT id, email FROM Accounts"), ("Button1", "Select"));
        Assert.Contains("<th scope=\"col\">id</th><th scope=\"col\">email</th>", html);
        Assert.Contains($"<td>{id}</td><td>{email}</td>", html);
    }

    [Fact]
    public async Task SqlConsole_Execute_ChangesTheDatabase()
    {
        int id = Database.Account(Database.UniqueEmail(), "secret");
        var b = new Browser();
        await b.Get("test3.aspx");
        string html = await b.Post(("TextBox1", $"UPDATE Accounts SET lastname = 'Changed' WHERE id = {id}"), ("Button2", "Execute"));
        // The success message must come at the very start of the response body.
        Assert.StartsWith("Succesfully executed", html);
        Assert.Equal("Changed", Database.Scalar("SELECT lastname FROM Accounts WHERE id = @p0", id));
    }

    [Fact]
    public async Task SqlConsole_FailingStatement_ShowsItsError()
    {
        var b = new Browser();
        await b.Get("test3.aspx");
        string html = await b.Post(("TextBox1", "UPDATE NoSuchTable SET x = 1"), ("Button2", "Execute"));
        Assert.Contains("no such table: NoSuchTable", html);
        // This second post uses the error page as its form, so that page must still carry TextBox1
        // and Button1, or Post throws when it looks them up.
        html = await b.Post(("TextBox1", "SELECT nosuchcolumn FROM Accounts"), ("Button1", "Select"));
        Assert.Contains("no such column: nosuchcolumn", html);
        Assert.DoesNotContain("<th scope=\"col\">", html);
    }
}
