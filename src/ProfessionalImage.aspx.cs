/*
 * Writes a JPEG for a professional straight into the response body. A positive ProfessionalID
 * fetches the thumbnail, small or full image through PetService and stores it in the application
 * Cache under a key built from the flags. A zero, negative or missing ID serves an image held in
 * Session instead. In that case an uploaded image is resized once to a small copy, which is then
 * kept in Session for later requests.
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
using System.Linq;
using ASP;

public class Controls_ProfessionalImage : System.Web.UI.Page {
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    public int ProfessionalID
    {
        // A missing value gives 0 and routes to the Session branch. A non-numeric value makes
        // int.Parse throw.
        get { return Request.QueryString["ProfessionalID"] == null ? 0 : int.Parse(Request.QueryString["ProfessionalID"]); }
        set { Request.QueryString["ProfessionalID"] = value.ToString(); }
    }
    
    public bool SmallImage
    {
        get
        {
            // Only the exact string "true" turns this on. Any other value, or none, gives false.
            return (Request.QueryString["SmallImage"] == null ? false : (Request.QueryString["SmallImage"] == "true"));
        }
        set
        {
            Request.QueryString["SmallImage"] = value.ToString();
        }
    }
	
	public bool ThumbnailImage
    {
        get
        {
            return (Request.QueryString["ThumbnailImage"] == null ? false : (Request.QueryString["ThumbnailImage"] == "true"));
        }
        set
        {
            Request.QueryString["ThumbnailImage"] = value.ToString();
        }
    }
	
    protected void Page_Load(object sender, EventArgs e)
    {
		if (this.ProfessionalID <= 0)
		{
			// For ID 0 the keys are "img0" for the uploaded bytes and "image0small" for the
			// resized copy. If neither key is set, nothing is written.
			string berichtSessionName = "img" + this.ProfessionalID;
			string sessionName = "image" + this.ProfessionalID + "small";
			// The stored small copy is checked first, so the resize below happens only once per
			// session.
			if (Session[sessionName] != null)
			{
				System.Data.Linq.Binary bytes = (System.Data.Linq.Binary)Session[sessionName];
				this.Response.ContentType = "image/jpeg";
				this.Response.OutputStream.Write(bytes.ToArray(), 0, bytes.Length);
			} else if (Session[berichtSessionName] != null) {
				byte[] bytes = (byte[])Session[berichtSessionName];
				System.Data.Linq.Binary kleinPlaatjeBytes;
				// The uploaded bytes are decoded, scaled to SmallImageSize in both dimensions and
				// turned into a Binary blob. The using blocks dispose the stream and both bitmaps
				// once the blob is made.
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes))
				using (System.Drawing.Image origineleBitMap = System.Drawing.Image.FromStream(stream))
				// kleines plaatje maken
				using (System.Drawing.Bitmap kleinPlaatje = ImageHelper.ResizeBitmap(origineleBitMap, PetService.SmallImageSize, PetService.SmallImageSize))
				{
					kleinPlaatjeBytes = ImageHelper.BitmapToBlob(kleinPlaatje);
				}
				// opslaan in sessie
				Session[sessionName] = kleinPlaatjeBytes;
				Response.ContentType = "image/jpeg";
				// out stream provider meegeven
				Response.OutputStream.Write(kleinPlaatjeBytes.ToArray(), 0, kleinPlaatjeBytes.Length);
			}
		}
		else
		{
			// For ID 7 without the small flag the key is "image_7_False", since bool.ToString
			// gives "False". With the thumbnail flag it becomes "image_7_thumbnail".
			string cacheName = "image_" + this.ProfessionalID + "_" + this.SmallImage;
			
			if (this.ThumbnailImage)
				cacheName = "image_" + this.ProfessionalID + "_thumbnail";
			
			using (PetDataContext db = new PetDataContext())
			{
				{
					byte[] imageArr = null;
					if (this.ThumbnailImage)
					{
						imageArr = new PetService().GetProfessionalThumbnailImage(this.ProfessionalID, this.ThumbnailImage);
					} 
					else 
					{
						// A null result returns before anything is written, which leaves the
						// response empty.
						imageArr = new PetService().GetProfessionalImage(this.ProfessionalID, this.SmallImage);
					}
					// no image found
					if (imageArr == null)
						return;
					// The entry is rewritten on each request and then read back below.
					Cache[cacheName] = imageArr;
				}
				
				byte[] outputarr = (byte[])Cache[cacheName];
				
				this.Response.ContentType = "image/jpeg";
				this.Response.OutputStream.Write(outputarr, 0, outputarr.Length);
			}
		}
    }
}
