/*
 * Finds two map points for directions. The destination is a professional's stored location and the
 * origin is an address passed in the query string. Both are held in ViewState through FromLocation
 * and ToLocation, so they travel with the page across postbacks. A missing parameter, an unknown
 * professional or an unresolved location ends the response early.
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
using System.Data;
using System.Linq;
using ASP;

public class GoogleMapDirections : System.Web.UI.Page {
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    public string from;
    
    public string to;
    
    /// <summary>
    /// Backed by ViewState rather than a field, so the value set during the first load is still
    /// readable after a postback.
    /// </summary>
    public LatLong FromLocation 
    {
        get
        {
            return (LatLong)this.ViewState["FromLocation"];
        }
        set
        {
            this.ViewState["FromLocation"] = value;
        }
    }
    
    public LatLong ToLocation 
    {
        get
        {
            return (LatLong)this.ViewState["ToLocation"];
        }
        set
        {
            this.ViewState["ToLocation"] = value;
        }
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["id"] == null || Request.QueryString["Location"] == null)
        {
            Response.End();
            return;
        }
        int professionalID = -1;
        if (int.TryParse(Request.QueryString["id"], out professionalID))
        {
            using (PetDataContext db = new PetDataContext())
            {
                Professional professional = db.Professionals.Where(p => p.id == professionalID).FirstOrDefault();
                if (professional == null)
                {
                    Response.End();
                    return;
                }

                this.ToLocation = new Geocode().GetProfessionalLocation(professional.id);
                // The address is trimmed before lookup, so surrounding spaces in the query string
                // do not change the result.
                this.FromLocation = new PetService().GetAddressLocation(Request.QueryString["Location"].Trim());
            }
        }
        // This check also covers a non-numeric id. TryParse fails, nothing is looked up, and the
        // response ends unless both values were already in ViewState.
        if (this.ToLocation == null || this.FromLocation == null)
        {
            Response.End();
        }
    }
}
