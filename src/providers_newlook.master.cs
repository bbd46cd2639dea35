/*
 * Code-behind for a master page that gives its pages a head placeholder, a main content
 * placeholder and a form. Its Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ASP;

public class providers_providers_newlook : System.Web.UI.MasterPage {
    
    protected System.Web.UI.WebControls.ContentPlaceHolder head;
    
    protected System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
}
