/*
 * Decides on each request whether the account id in session key petlog gets the profile and logout
 * controls or the sign-in image. Page_Load clears the sign-in when that account no longer exists.
 * OnPreRender recomputes visibility after the page's event handlers run. Provider accounts are
 * shown the signed-out controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

public partial class MainMaster_New : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        new PetService().isLogged(Context);
        bool logged = Session["petlog"] != null;
        
        if (Session["petlog"] != null ){
            using (PetDataContext _db = new PetDataContext())    
            {
                int accountid = int.Parse( Session["petlog"].ToString());
                var app= _db.Accounts.FirstOrDefault(a=>a.id==accountid);
                
                    
                // The stored id has no account, so the session and forms ticket are cleared and
                // the same URL reloaded; Response.Redirect ends the request here.
                if (app == null)
                {
                    Session.Remove("petlog");
                    Session.Remove("petadmin");
                    Session.Abandon();
                    FormsAuthentication.SignOut();
                    Response.Redirect(Request.RawUrl);
                }
                if (app != null && app.provider ){
                    logged=false;
                }
            }
        }
        
        ImgSignin.Visible = !logged;
        UserProfile.Visible = LinkLogout.Visible=logged;

        // ProfessionalID is assigned only on the first request, not on postbacks.
        if (logged && !IsPostBack)
        {
            UserProfile.ProfessionalID = int.Parse(Session["petlog"].ToString());
        }

        
    }
    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        // Same sign-out sequence as the missing-account path in Page_Load; redirecting to RawUrl
        // reloads the current page signed out.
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
            using (PetDataContext _db = new PetDataContext())
            {
                int accountid = int.Parse(Session["petlog"].ToString());
                var app = _db.Accounts.First(a => a.id == accountid);
                if (app.provider)
                {
                    logged = false;
                }
            }
        }

        ImgSignin.Visible = !logged;
        UserProfile.Visible = LinkLogout.Visible = logged;
        base.OnPreRender(e);
    }
}
