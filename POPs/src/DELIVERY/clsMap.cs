/*
 * Builds an HTML page showing a Leaflet map centred on one geocoded point, with a marker whose
 * popup carries a label. GetAddress chooses the address. If the given address is empty, it uses a
 * store address assembled from config values. Otherwise it uses the '+'-joined address it was
 * given. Both paths go through GetLocation, which reads lat/lng from a Google geocoding XML
 * response, and then through MakeHTML. The popup label m_Pointer is shared state: the chosen path
 * sets it before MakeHTML reads it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Xml;

namespace POPs.DELIVERY
{
    public class clsMap
    {
        /// <summary>
        /// Size from the constructor; the map div is drawn 40px narrower and 50px shorter, so
        /// 800x600 gives a 760x550 div.
        /// </summary>
        Size m_Size;

        private Models.Locations m_DeliveryLocation = new Models.Locations();
        private Models.Locations m_StoreLocation = new Models.Locations();
        /// <summary>
        /// Popup label, inserted into the marker HTML without escaping.
        /// </summary>
        private string m_Pointer = string.Empty;

        public clsMap(Size _size)
        {
            this.m_Size = _size;
        }

        public string GetAddress(string _address)
        {
            string html = string.Empty;

            // Address parts arrive joined with '+', so "+ +" becomes " " after Replace and trims
            // to empty, which selects the store location.
            if (_address.Replace("+","").Trim().Equals(string.Empty))
            {
                html = this.MakeHTML(this.GetStoreLocation());
            }
            else
            {
                m_Pointer = "Deliver To Here";
                html = this.MakeHTML(this.GetLocation(_address));
            }

            return html;
        }

        private string MakeHTML(Models.Locations _location)
        {
            StringBuilder sMapHTML = new StringBuilder();
            // Both coordinates are normalised first; a coordinate that failed to parse or was
            // never set becomes an empty string.
            string sLatitude = FormatCoordinate(_location.Latitude);
            string sLongitude = FormatCoordinate(_location.Longitude);


            sMapHTML.AppendLine("<!DOCTYPE html>");
            sMapHTML.AppendLine("<html>");
            sMapHTML.AppendLine("<head>");
            sMapHTML.AppendLine("     <title>Delivery Map</title>");
            sMapHTML.AppendLine("     <meta charset=\"utf-8\" />");
            sMapHTML.AppendLine("	    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0\">");
            sMapHTML.AppendLine("     <link rel=\"stylesheet\" href=\"http://cdn.leafletjs.com/leaflet-0.7.3/leaflet.css\" />");
            sMapHTML.AppendLine("");
            sMapHTML.AppendLine("</head>");
            sMapHTML.AppendLine("<body>");
            // With the 800x600 example, this emits width: 760px; height: 550px.
            sMapHTML.AppendLine("  <div id=\"mapid\" style=\"width: " + (m_Size.Width - 40).ToString() + "px; height: " + (m_Size.Height - 50).ToString() + "px\"></div>");
            sMapHTML.AppendLine("    <script src=\"http://cdn.leafletjs.com/leaflet-0.7.3/leaflet.js\"></script>");
            sMapHTML.AppendLine("    <script>");
            sMapHTML.AppendLine("         var map = L.map('mapid').setView([" + sLatitude + ", " + sLongitude + "], 13);");
            sMapHTML.AppendLine("");
            sMapHTML.AppendLine("		    L.tileLayer('https://api.tiles.mapbox.com/v4/{id}/{z}/{x}/{y}.png?access_token=YOUR_MAPBOX_ACCESS_TOKEN', {");
            sMapHTML.AppendLine("         maxZoom: 18,");
            sMapHTML.AppendLine("         attribution: 'Map data &copy; <a href=\"http://openstreetmap.org\">OpenStreetMap</a> contributors, ' +");
            sMapHTML.AppendLine("	        '<a href=\"http://creativecommons.org/licenses/by-sa/2.0/\">CC-BY-SA</a>, ' +");
            sMapHTML.AppendLine("	        'Imagery ? <a href=\"http://mapbox.com\">Mapbox</a>',");
            sMapHTML.AppendLine("         id: 'mapbox.streets'");
            sMapHTML.AppendLine("         }).addTo(map);");
            sMapHTML.AppendLine("");
            sMapHTML.AppendLine("         L.marker([" + sLatitude + ", " + sLongitude + "]).addTo(map)");
            sMapHTML.AppendLine("         .bindPopup(\"<b>" + m_Pointer + "</b><br />\").openPopup();");
            sMapHTML.AppendLine("	</script>");
            sMapHTML.AppendLine("</body>");
            sMapHTML.AppendLine("</html>");

            return sMapHTML.ToString();
        }

        /// <summary>
        /// Parses with the invariant culture and writes with the round-trip "R" format, so the
        /// decimal separator is always '.' whatever the machine culture. For example, "51.5074"
        /// stays "51.5074", while null or non-numeric text returns an empty string.
        /// </summary>
        private static string FormatCoordinate(string _value)
        {
            double dValue;
            if (double.TryParse(_value, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
            {
                return dValue.ToString("R", CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        private Models.Locations GetStoreLocation()
        {
            // Config value 3 of "CF100" becomes the popup label for the store marker.
            m_Pointer = ZENMETOR.Util.clsConfig.codevals("CF100", 3).Trim();

            // Spaces in value 4 become '+' separators; values 11 and 12 keep their spaces, which
            // GetLocation later percent-escapes as %20.
            string strAddress = ZENMETOR.Util.clsConfig.codevals("CF100", 4).Trim().Replace(" ","+") + "+" +
                                ZENMETOR.Util.clsConfig.codevals("CF100", 11).Trim() + "+" +
                                ZENMETOR.Util.clsConfig.codevals("CF100", 12).Trim();

            return GetLocation(strAddress);
        }

        private Models.Locations GetLocation(string addr)
        {
            Models.Locations location = new Models.Locations();

            // Each '+'-separated piece is percent-escaped and the pieces are rejoined with '+', so
            // '+' survives as the separator: "12 Main St+Springfield" becomes
            // "12%20Main%20St+Springfield".
            string sURL = "http://maps.googleapis.com/maps/api/geocode/xml?address=" + string.Join("+", Array.ConvertAll(addr.Split('+'), Uri.EscapeDataString));
            try
            {
                // XmlReader.Create fetches and streams the response directly from the URL.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(sURL))
                {
                    reader.MoveToContent();

                    while (reader.Read())
                    {
                        // The outer loop keeps reading after a match, so when a later location
                        // element appears, its values overwrite the earlier ones.
                        if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "location")
                        {
                            // Scans forward to the first lat element after location; ReadString
                            // returns its text content.
                            while (reader.Read())
                            {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "lat")
                                {
                                    location.Latitude = reader.ReadString();
                                    break;

                                }
                            }


                            // Resumes from just after lat and scans on to the next lng element.
                            while (reader.Read())
                            {

                                if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "lng")
                                {

                                    location.Longitude = reader.ReadString();
                                    break;
                                }
                            }

                        }
                    }
                }
            }
            catch
            {
                
            }
            // Any exception (network or malformed XML) is swallowed, so this returns whatever was
            // read before the failure, possibly nothing.
            return location ;
        }

    }
}
