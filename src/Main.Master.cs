/*
 * A master page that shows either the sign-in image or the logout button and user profile, based
 * on an account id kept in session under "petlog". Page_Load looks that account up. If the account
 * no longer exists, it clears the session, signs out of forms authentication and reloads the page.
 * Accounts flagged as provider get the signed-out header. OnPreRender repeats the visibility check
 * late in the page lifecycle, so its result is what renders.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public class Main : System.Web.UI.MasterPage
{
    protected ContentPlaceHolder head;
    protected ScriptManager ScriptManager1;
    protected HtmlImage ImgSignin;
    protected ImageButton LinkLogout;
    protected UpdatePanel UpdatePanelLogin;
    protected ASP.controls_userprofile_ascx UserProfile;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        new PetService().isLogged(Context);

        bool logged = Session["petlog"] != null;
        if (Session["petlog"] != null)
        {
            // int.Parse throws if the session value is not an integer string.
            int accountid = int.Parse(Session["petlog"].ToString());
            using (PetDataContext dc = new PetDataContext())
            {
                var account = dc.Accounts.FirstOrDefault(a => a.id == accountid);
                if (account == null)
                {
                    Session.Remove("petlog");
                    Session.Remove("petadmin");
                    Session.Abandon();
                    FormsAuthentication.SignOut();
                    // Reloads the same URL so the next request renders as signed out.
                    Response.Redirect(Request.RawUrl);
                }

                // A provider account keeps its session but sees the signed-out header.
                if (account != null && account.provider == true)
                    logged = false;
            }
        }

        ImgSignin.Visible = !logged;
        UserProfile.Visible = LinkLogout.Visible = logged;

        if (logged && !IsPostBack)
        {
            // The profile control gets the account id only on the first load, not on postbacks.
            UserProfile.ProfessionalID = int.Parse(Session["petlog"].ToString());
            
        }
    }
    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        Session.Remove("petlog");
        Session.Remove("petadmin");
        Session.Abandon();
        FormsAuthentication.SignOut();
        Response.Redirect(Request.RawUrl);
    }
    protected override void OnPreRender(EventArgs e)
    {

        bool logged = Session["petlog"] != null;
        if (Session["petlog"] != null)
        {
            int accountid = int.Parse(Session["petlog"].ToString());
            using (PetDataContext dc = new PetDataContext())
            {
                // First here has no null check, unlike the FirstOrDefault lookup in Page_Load.
                var account = dc.Accounts.First(a => a.id == accountid);
                if (account.provider == true) logged = false;
            }
        }

        ImgSignin.Visible = !logged;
        UserProfile.Visible = LinkLogout.Visible = logged;

        base.OnPreRender(e);
    
    }
    /// <summary>
    /// Exposes the request's profile cast to DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
