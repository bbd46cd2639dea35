/*
 * Writes a practice image's raw bytes to the response, chosen by query-string values. A missing,
 * zero or negative PracticeID takes an image held in session, resizes it to
 * PetService.SmallImageSize on both sides and keeps the JPEG in session. A positive one fetches
 * the stored image or thumbnail from PetService and caches it before writing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Linq;
using System.Drawing;
using System.IO;
public partial class PracticeImage : System.Web.UI.Page
{

    public int PracticeID
    {
        get {
            if (Request.QueryString["PracticeID"] == null) return 0; 
            // Parses the raw value, so a non-numeric PracticeID throws a FormatException instead
            // of falling back to 0.
            return int.Parse(Request.QueryString["PracticeID"]);
        }
        set { Request.QueryString["PracticeID"] =value.ToString(); }
    }
    public bool SmallImage
    {
        get
        {
            if (Request.QueryString["SmallImage"] == null) return false;
            // Only the exact lowercase string "true" counts, so "True" or "1" give false.
            if (Request.QueryString["SmallImage"] == "true") return true;
            return false;
        }
        set { Request.QueryString["SmallImage"] = value.ToString(); }
    }
    public bool ThumbnailImage
    {
        get
        {
            if (Request.QueryString["ThumbnailImage"] == null) return false;
            if (Request.QueryString["ThumbnailImage"] == "true") return true;
            return false;
        }
        set { Request.QueryString["ThumbnailImage"] = value.ToString(); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing PracticeID reads as 0, so it lands here and uses the keys "img0" and
        // "image0small".
        if (PracticeID<=0)
        {
            string key = "img" + PracticeID;
            string resizedkey = "image" + PracticeID + "small";


            if (Session[resizedkey] != null)
            {
                Binary resizedimage = (Binary)Session[resizedkey];
                Response.ContentType = "image/jpeg";
                Response.OutputStream.Write(resizedimage.ToArray(), 0, resizedimage.Length);
                return;
            }
            else if (Session[key] == null)
            {
                // If neither the resized nor the original bytes are in session, the response stays
                // empty.
                return;
            }
            byte[] image = (byte[])Session[key];
            Binary resizedBy;
            using (MemoryStream stream = new MemoryStream(image))
            using (System.Drawing.Image img = System.Drawing.Image.FromStream(stream))
            using (Bitmap small = ImageHelper.ResizeBitmap(img, PetService.SmallImageSize, PetService.SmallImageSize))
            {
                resizedBy = ImageHelper.BitmapToBlob(small);
            }
            // Storing the blob lets later requests for the same PracticeID take the early return
            // above.
            Session[resizedkey] = resizedBy;

            Response.ContentType = "image/jpeg";
            Response.OutputStream.Write(resizedBy.ToArray(), 0, resizedBy.Length);
        }

        else
        {
            string key = "image_" + PracticeID+"_"+SmallImage.ToString() ;
            // SmallImage.ToString() gives "True" or "False", so PracticeID 5 gives
            // "image_5_False". The thumbnail key replaces that with "image_5_thumbnail".
            if (ThumbnailImage) key = "image_" + PracticeID + "_" + "thumbnail";
            using (PetDataContext context = new PetDataContext())
            {
                byte[] img = null;
                if (ThumbnailImage) img = new PetService().GetPracticeThumbnailImage(PracticeID,ThumbnailImage,Context);
                else img = new PetService().GetPracticeImage(PracticeID, SmallImage,Context);

                // A null result ends the request with an empty body and leaves the cache
                // unchanged.
                if (img==null) return;
                Cache[key] = img;
            }
            byte[] bytes = (byte[])Cache[key];
            Response.ContentType = "image/png";
            Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }



}
