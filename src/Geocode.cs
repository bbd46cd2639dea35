/*
 * Turns a street address into latitude and longitude by sending it to the geocoder URL from app
 * settings and reading the XML reply. GetProfessionalLocation first loads a professional's stored
 * address from the database.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;

public class Geocode
{
    public LatLong GetProfessionalLocation(int professionalID)
    {
        using (PetDataContext db = new PetDataContext())
        {
            // First throws when no professional has this id, so an unknown id never reaches the
            // geocoder.
            return GetLocation(db.Professionals.First(p => p.id == professionalID).address);
        }
    }

    // asks the Google Geocoding API (XML output) at the address that web.config names
    public static LatLong GetLocation(string address)
    {
        string url = ConfigurationManager.AppSettings["GeocoderUrl"] + "?address=" + HttpUtility.UrlEncode(address) + "&sensor=false";
        XElement response;
        using (WebClient client = new WebClient())
        {
            response = XElement.Parse(client.DownloadString(url));
        }
        // Any status other than OK gives null, so callers must check for it.
        if ((string)response.Element("status") != "OK") return null;
        XElement location = response.Element("result").Element("geometry").Element("location");
        return new LatLong { latitude = (double)location.Element("lat"), longitude = (double)location.Element("lng") };
    }
}
