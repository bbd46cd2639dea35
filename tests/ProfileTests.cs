/*
 * Inserts appointments for one account directly, signs in through SignInTests.SignIn, and cuts
 * Profile.aspx into its future and past sections using the headings around them. Each row is
 * checked for practice, time and reasons, and rows that belong to other accounts, or that a
 * visitor would see, must not appear.
 */
using Xunit;

// Profile.aspx lists the signed-in account's appointments, split by their start time.
public class ProfileTests
{
    /// <summary>
    /// Cuts from the first occurrence of from up to the first occurrence of to; if either is
    /// missing, or to comes first, Substring throws ArgumentOutOfRangeException.
    /// </summary>
    static string Section(string html, string from, string to) => html.Substring(html.IndexOf(from), html.IndexOf(to) - html.IndexOf(from));

    [Fact]
    public async Task Profile_ListsFutureAndPastAppointmentsOfTheSignedInAccount()
    {
        string email = Database.UniqueEmail();
        int account = Database.Account(email, "secret");
        int practice = Database.Execute("INSERT INTO Practices(name) VALUES ('Happy Paws')");
        int other = Database.Execute("INSERT INTO Practices(name) VALUES ('Vet Corner')");
        // Dates relative to DateTime.Now keep these two appointments in the future, and the time
        // of day is fixed so the rows can be matched.
        int checkup = Database.Execute("INSERT INTO Appointments(accountid, practiceid, start) VALUES (@p0, @p1, @p2)", account, practice, DateTime.Now.AddDays(3).ToString("yyyy-MM-dd 10:30:00"));
        Database.Execute("INSERT INTO AppointmentReasons(appointmentid, reason) VALUES (@p0, 'Vaccination'), (@p0, 'Checkup')", checkup);
        Database.Execute("INSERT INTO Appointments(accountid, practiceid, start) VALUES (@p0, @p1, @p2)", account, other, DateTime.Now.AddDays(9).ToString("yyyy-MM-dd 09:00:00"));
        int past = Database.Execute("INSERT INTO Appointments(accountid, practiceid, start) VALUES (@p0, @p1, '2020-02-03 15:00:00')", account, practice);
        Database.Execute("INSERT INTO AppointmentReasons(appointmentid, reason) VALUES (@p0, 'Dental cleaning')", past);
        Database.Execute("INSERT INTO Appointments(accountid, practiceid, start) VALUES (@p0, @p1, '2031-01-01 08:15:00')", account + 1000, other);

        var b = await SignInTests.SignIn("/", email, "secret");
        string html = await b.Get("Profile.aspx");
        string future = Section(html, "Future Appointments:", "Past Appointments:");
        string pastList = Section(html, "Past Appointments:", "id=\"tabs-4\"");
        // The pattern \S+ accepts any date text without spaces, so only the time and the
        // comma-joined reasons are pinned down.
        Assert.Matches("<td>Happy Paws at \\S+ 10:30:00 for Vaccination, Checkup</td>", future);
        // An appointment with no reasons renders with nothing after "for".
        Assert.Matches("<td>Vet Corner at \\S+ 09:00:00 for </td>", future);
        Assert.Matches("<td>Happy Paws at \\S+ 15:00:00 for Dental cleaning</td>", pastList);
        Assert.DoesNotContain("Dental", future);
        // The 08:15 appointment belongs to account + 1000, so it must not appear anywhere on the
        // page.
        Assert.DoesNotContain("08:15:00", html);
        Assert.DoesNotContain("No appointments", html);
    }

    [Fact]
    public async Task Profile_OfAVisitor_ShowsNoAppointmentsTwice()
    {
        // A row for some other account shows that a visitor who is signed in as nobody is not
        // shown it.
        Database.Execute("INSERT INTO Appointments(accountid, practiceid, start) VALUES (23, 1, '2031-01-01 10:00:00')");
        string html = await new Browser().Get("Profile.aspx");
        Assert.Contains("No appointments", Section(html, "Future Appointments:", "Past Appointments:"));
        Assert.Contains("No appointments", Section(html, "Past Appointments:", "id=\"tabs-4\""));
        // No row of the form "practice at time" appears in either section.
        Assert.DoesNotContain(" at ", Section(html, "Future Appointments:", "id=\"tabs-4\""));
    }
}
