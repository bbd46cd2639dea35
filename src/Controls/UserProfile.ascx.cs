/*
 * Looks up the account whose id is held in view state just before rendering, so an id set earlier
 * in the page cycle or on a past postback counts, and writes its HTML-encoded name and email into
 * LiteralName.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Controls_UserProfile : System.Web.UI.UserControl
{
    public int ProfessionalID
    {
        get { return ViewState["ProfessionalID"] == null ? 0 : (int)ViewState["ProfessionalID"]; }
        set { ViewState["ProfessionalID"] = value; }
    }

    protected override void OnPreRender(EventArgs e)
    {
        using (PetDataContext db = new PetDataContext())
        {
            Account account = db.Accounts.FirstOrDefault(a => a.id == ProfessionalID);
            // With no matching account, such as for the unset id 0, the literal keeps its previous
            // text.
            if (account != null)
            {
                LiteralName.Text = HttpUtility.HtmlEncode((account.firstname + " " + account.lastname).Trim() + " (" + account.email + ")");
            }
        }
        base.OnPreRender(e);
    }
}
