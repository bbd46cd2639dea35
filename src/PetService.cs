/*
 * Serves account, appointment and image data, and each database read opens and disposes its own
 * PetDataContext. isLogged restores the signed-in account id into Session["petlog"] from the forms
 * identity name. GetAppointments loads an account's appointments with practice names, then that
 * account's reasons in a second query, and joins them in memory into AppointmentDetails rows. The
 * image getters fetch one binary column of a professional or practice and pass it to Resize, which
 * returns the stored bytes or a copy resized by ImageHelper to SmallImageSize or
 * ThumbnailImageSize. GetAddressLocation hands the address straight to Geocode.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;

public class AppointmentDetails
{
    public DateTime start { get; set; }
    public string practicename { get; set; }
    /// <summary>
    /// The appointment's reasons joined with ", ", for example "Checkup" and "Vaccine" give
    /// "Checkup, Vaccine"; an empty string when it has none.
    /// </summary>
    public string reasonslist { get; set; }
}

public class PetService
{
    /// <summary>
    /// Pixel size given to ImageHelper.ResizeBitmap as both width and height when a small image is
    /// asked for.
    /// </summary>
    public const int SmallImageSize = 55;
    private const int ThumbnailImageSize = 100;

    // signed in: the account id is in Session["petlog"]; put it back from the forms ticket when the session lost it
    public bool isLogged(HttpContext context)
    {
        // Refills only when the session slot is empty and the user is authenticated; the identity
        // name is the account id set at sign-in, and int.Parse throws FormatException if it is not
        // a number.
        if (context.Session["petlog"] == null && context.User != null && context.User.Identity.IsAuthenticated)
        {
            context.Session["petlog"] = int.Parse(context.User.Identity.Name);
        }
        return context.Session["petlog"] != null;
    }

    public List<AppointmentDetails> GetAppointments(int accountID)
    {
        using (PetDataContext db = new PetDataContext())
        {
            // Sorted by start time, and a.id is kept only to match reasons to each appointment
            // below; ToList runs the query while db is still open.
            var apps = (from a in db.Appointments
                        join p in db.Practices on a.practiceid equals p.id
                        where a.accountid == accountID
                        orderby a.start
                        select new { a.id, a.start, p.name }).ToList();
            // Fetches every reason for the account's appointments in one round trip instead of one
            // query per appointment.
            var reasons = (from r in db.AppointmentReasons
                           join a in db.Appointments on r.appointmentid equals a.id
                           where a.accountid == accountID
                           select r).ToList();
            // Runs in memory and keeps the start-time order of apps; reasons is scanned once per
            // appointment.
            return apps.Select(a => new AppointmentDetails
            {
                start = a.start,
                practicename = a.name,
                reasonslist = string.Join(", ", reasons.Where(r => r.appointmentid == a.id).Select(r => r.reason).ToArray())
            }).ToList();
        }
    }

    public byte[] GetProfessionalImage(int professionalID, bool smallImage)
    {
        return Resize(StoredProfessionalImage(professionalID, p => p.image), smallImage, SmallImageSize);
    }

    public byte[] GetProfessionalThumbnailImage(int professionalID, bool thumbnailImage)
    {
        // With thumbnailImage false this returns the stored bytes at full size, the same result as
        // GetProfessionalImage with false.
        return Resize(StoredProfessionalImage(professionalID, p => p.image), thumbnailImage, ThumbnailImageSize);
    }

    public byte[] GetSpecialsImage(int professionalID, bool smallImage)
    {
        return Resize(StoredProfessionalImage(professionalID, p => p.specialsimage), smallImage, SmallImageSize);
    }

    public byte[] GetPracticeImage(int practiceID, bool smallImage, HttpContext context)
    {
        return Resize(StoredPracticeImage(practiceID), smallImage, SmallImageSize);
    }

    public byte[] GetPracticeThumbnailImage(int practiceID, bool thumbnailImage, HttpContext context)
    {
        return Resize(StoredPracticeImage(practiceID), thumbnailImage, ThumbnailImageSize);
    }

    public LatLong GetAddressLocation(string address)
    {
        return Geocode.GetLocation(address);
    }

    /// <summary>
    /// Passing the column as an expression lets LINQ to SQL select only that one column;
    /// FirstOrDefault gives null for an unknown id or an empty column.
    /// </summary>
    private static Binary StoredProfessionalImage(int professionalID, Expression<Func<Professional, Binary>> column)
    {
        using (PetDataContext db = new PetDataContext())
        {
            return db.Professionals.Where(p => p.id == professionalID).Select(column).FirstOrDefault();
        }
    }

    private static Binary StoredPracticeImage(int practiceID)
    {
        using (PetDataContext db = new PetDataContext())
        {
            return db.Practices.Where(p => p.id == practiceID).Select(p => p.image).FirstOrDefault();
        }
    }

    // the stored image, or made smaller with ImageHelper; null where there is none
    private static byte[] Resize(Binary image, bool resize, int size)
    {
        // A missing image stays null for the caller; with resize false the stored bytes are
        // returned as an array unchanged.
        if (image == null) return null;
        if (!resize) return image.ToArray();
        // The stream stays open inside the nested using blocks because Image.FromStream needs it
        // for as long as the image is used.
        using (MemoryStream stream = new MemoryStream(image.ToArray()))
        using (Image original = Image.FromStream(stream))
        using (Bitmap small = ImageHelper.ResizeBitmap(original, size, size))
        {
            return ImageHelper.BitmapToBlob(small).ToArray();
        }
    }
}
