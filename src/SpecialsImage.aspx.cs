/// <summary>
/// Serves a professional's specials image as JPEG bytes, picked by the ProfessionalID and
/// SmallImage query values. Page_Load takes one of two paths. For an ID of zero or below, it reads
/// image bytes from session state, making and storing a small copy on first use. For a positive ID,
/// it fetches the bytes from PetService, stores them in the application Cache and writes them from
/// there.
/// </summary>
public class SpecialsImage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
    
    /// <summary>
    /// A missing parameter reads as 0; a value that is not an integer, such as "abc", makes
    /// int.Parse throw.
    /// </summary>
    public int ProfessionalID {
        get {
            if ((Request.QueryString["ProfessionalID"] == null)) {
                return 0;
            }
            else {
                return int.Parse(Request.QueryString["ProfessionalID"]);
            }
        }
        set {
            Request.QueryString["ProfessionalID"] = value.ToString();
        }
    }
    
    /// <summary>
    /// Only the exact lowercase text "true" gives true; "True" or "1" give false.
    /// </summary>
    public bool SmallImage {
        get {
            if ((Request.QueryString["SmallImage"] == null)) {
                return false;
            }
            else {
                if ((Request.QueryString["SmallImage"] == "true")) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        set {
            Request.QueryString["SmallImage"] = value.ToString();
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        string key;
        string SmallImgkey;
        
        // A missing ID reads as 0, so it takes this session path too.
        if ((this.ProfessionalID <= 0)) {
            // For ID 0 the keys are "Specialsimg0" and "Specialsimage0small".
            key = string.Concat("Specialsimg", this.ProfessionalID);
            SmallImgkey = string.Concat("Specialsimage", this.ProfessionalID, "small");
            if ((this.Session[SmallImgkey] != null)) {
                System.Data.Linq.Binary b = ((System.Data.Linq.Binary)(this.Session[SmallImgkey]));
                this.Response.ContentType = "image/jpeg";
                this.Response.OutputStream.Write(b.ToArray(), 0, b.Length);
                return;
            }
            // The full-size bytes are scaled to SmallImageSize in both dimensions and stored under
            // the small key, so later requests take the branch above. If neither key is set,
            // nothing is written.
            if ((this.Session[key] != null)) {
                byte[] b = ((byte[])(this.Session[key]));
                System.Data.Linq.Binary newb;
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(b))
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                using (System.Drawing.Bitmap small = ImageHelper.ResizeBitmap(image, PetService.SmallImageSize, PetService.SmallImageSize)) {
                    newb = ImageHelper.BitmapToBlob(small);
                }
                this.Session[SmallImgkey] = newb;
                this.Response.ContentType = "image/jpeg";
                this.Response.OutputStream.Write(newb.ToArray(), 0, newb.Length);
            }
            return;
        }
        // The bool formats as "True" or "False", so ID 12 with SmallImage gives
        // "Specialsimage_12_True".
        string cacheKey = string.Concat("Specialsimage_", this.ProfessionalID, "_", this.SmallImage);
        PetDataContext _db = new PetDataContext();
        try {
            PetService _ps = new PetService();
            byte[] mimageByte = _ps.GetSpecialsImage(this.ProfessionalID, this.SmallImage);
            // With no image, the method returns before it sets a content type or writes any body.
            if ((mimageByte == null)) {
                return;
            }
            this.Cache[cacheKey] = mimageByte;
        }
        finally {
            if ((_db != null)) {
                ((System.IDisposable)(_db)).Dispose();
            }
        }
        byte[] cachedImage = ((byte[])(this.Cache[cacheKey]));
        this.Response.ContentType = "image/jpeg";
        this.Response.OutputStream.Write(cachedImage, 0, cachedImage.Length);
    }
}
