/*
 * Activates an account from a link whose query string carries an id and a hash. The page rebuilds
 * the hash from the id plus a fixed suffix. Only on a match does it set that account's activated
 * flag through the data context. Either way it shows a message in LiteralMsg.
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
using System.Security.Cryptography;
using ASP;

public class Activate : System.Web.UI.Page {
    
    protected System.Web.UI.WebControls.Literal LiteralMsg;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected string HashString(string Value)
    {
		// The hex loop writes two lowercase digits per byte of the 16-byte MD5 digest, so the
		// result is always 32 characters long.
		byte[] bs = System.Text.Encoding.ASCII.GetBytes(Value);
		using (MD5CryptoServiceProvider x = new MD5CryptoServiceProvider())
		{
			bs = x.ComputeHash(bs);
		}
		System.Text.StringBuilder s = new System.Text.StringBuilder();
		foreach (byte b in bs)
		{
		    s.Append(b.ToString("x2").ToLower());
		}
		return s.ToString();
	}
	
    protected void Page_Load(object sender, EventArgs e)
    {
		string id = Request.QueryString["id"];
		string hash = HashString(id + "_MyPetAppointments");
		if (hash == Request.QueryString["hash"])
		{
			// The id is only parsed after the hash has matched. A matching hash over a non-numeric
			// id still throws here.
			int userid = int.Parse(id);
			using (PetDataContext db = new PetDataContext())
			{
				// First throws when no account has this id.
				Account user = db.Accounts.First(u => u.id == userid);
				user.activated = true;
				db.SubmitChanges();
			}
			LiteralMsg.Text = "Your account has been activated!";
		}
		else
		{
			LiteralMsg.Text = "Incorrect link";
		}
    }
}
