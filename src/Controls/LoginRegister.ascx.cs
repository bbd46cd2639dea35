/*
 * Handles sign-in and registration for the control's e-mail and password fields, and both button
 * handlers first call FieldsEntered, which writes a prompt to LiteralMsg and stops when either
 * field is empty. Sign-in looks up the account by trimmed e-mail, compares the password exactly as
 * typed, refuses accounts not yet activated, then stores the id in Session["petlog"] and in a
 * non-persistent forms cookie before reloading the page. Registration refuses an e-mail already
 * stored, inserts the account, then mails an activation link built from the id the insert
 * produced.
 */
using System;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Controls_LoginRegister : System.Web.UI.UserControl
{
    private bool FieldsEntered()
    {
        // The e-mail is trimmed for this check but the password is not, so a password of only
        // spaces counts as entered.
        if (emailTxt.Text.Trim() != "" && passwordTxt.Text != "") return true;
        LiteralMsg.Text = "Please enter your e-mail and password.";
        return false;
    }

    protected void loginBtn_Click(object sender, EventArgs e)
    {
        if (!FieldsEntered()) return;
        string email = emailTxt.Text.Trim();
        using (PetDataContext db = new PetDataContext())
        {
            Account account = db.Accounts.FirstOrDefault(a => a.email == email);
            // An unknown e-mail and a wrong password give the same message.
            if (account == null || account.password != passwordTxt.Text)
            {
                LiteralMsg.Text = "Wrong e-mail or password.";
                return;
            }
            if (!account.activated)
            {
                LiteralMsg.Text = "Your account has not been activated yet.";
                return;
            }
            // Both the session value and the cookie name hold account.id; PetService.isLogged
            // parses the cookie name back into this session key when the session has lost it.
            Session["petlog"] = account.id;
            FormsAuthentication.SetAuthCookie(account.id.ToString(), false);
        }
        // Runs only after a successful sign-in; reloading the same URL makes the next request
        // carry the new auth cookie.
        Response.Redirect(Request.RawUrl);
    }

    protected void registerBtn_Click(object sender, EventArgs e)
    {
        if (!FieldsEntered()) return;
        string email = emailTxt.Text.Trim();
        Account account = new Account { email = email, password = passwordTxt.Text };
        using (PetDataContext db = new PetDataContext())
        {
            if (db.Accounts.Any(a => a.email == email))
            {
                LiteralMsg.Text = "An account with this e-mail already exists.";
                return;
            }
            db.Accounts.InsertOnSubmit(account);
            // SubmitChanges must run before the link is built: the id is generated by the database
            // and AutoSync.OnInsert copies it into account.id, which is 0 until then.
            db.SubmitChanges();
        }
        // the link that Activate.aspx checks: hash = MD5 of "<id>_MyPetAppointments"
        string hash = FormsAuthentication.HashPasswordForStoringInConfigFile(account.id + "_MyPetAppointments", "MD5").ToLower();
        // The link joins the scheme, host and port of the current request, the resolved
        // Activate.aspx path, then the id and hash as query values.
        string link = Request.Url.GetLeftPart(UriPartial.Authority) + ResolveUrl("~/Activate.aspx") + "?id=" + account.id + "&hash=" + hash;
        using (MailMessage message = new MailMessage("noreply@mypetappointments.com", email))
        {
            message.Subject = "Activate your MyPetAppointments account";
            message.Body = "Welcome to MyPetAppointments! Open this link to activate your account:\r\n" + link;
            // the pickup directory of web.config (Mono's SmtpClient reads only the network settings there)
            SmtpSection smtp = (SmtpSection)WebConfigurationManager.GetSection("system.net/mailSettings/smtp");
            SmtpClient client = new SmtpClient();
            client.DeliveryMethod = smtp.DeliveryMethod;
            // MapPath turns the configured pickup location into a physical path on this server.
            client.PickupDirectoryLocation = Server.MapPath(smtp.SpecifiedPickupDirectory.PickupDirectoryLocation);
            // If Send throws, the account row is already stored but unactivated, and the thank-you
            // message is not shown.
            client.Send(message);
        }
        LiteralMsg.Text = "Thank you for registering. Please open the link in the e-mail we sent you to activate your account.";
    }
}
