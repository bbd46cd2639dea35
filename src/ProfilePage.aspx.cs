/*
 * Fills the profile page's future and past appointment repeaters. When PetService reports a login,
 * the id in Session["petlog"] selects the appointments. Otherwise both repeaters bind to an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;

public partial class ProfilePage : System.Web.UI.Page
{
   

    protected void Page_Load(object sender, EventArgs e)
    {
        PetService service = new PetService();
        var apps = service.isLogged(Context) ? service.GetAppointments(int.Parse(Session["petlog"].ToString())) : new List<AppointmentDetails>();
        RepeaterFutureAppointments.DataSource = from a in apps where a.start > DateTime.Now select a;
        RepeaterFutureAppointments.DataBind();
        // An appointment starting exactly at the compared moment matches neither filter.
        RepeaterPastAppointments.DataSource = from a in apps where a.start < DateTime.Now select a;
        RepeaterPastAppointments.DataBind();
    }
}
