/*
 * Maps three-letter currency codes to three-digit numeric code strings and back through one
 * dictionary filled in the constructor. It also finds a two-letter region name for a currency by
 * scanning the platform's specific cultures. ConvertTo and ConvertFrom read the same table, so
 * after Dispose empties it both return null for every input. DetrmineCurrencyCountry does not use
 * the table and works the same after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Models.Ewallet
{
    /// <summary>
    /// Holds no static state, so each instance builds its own copy of the table and creating one
    /// per lookup repeats the full fill.
    /// </summary>
    public class CurrencyToISO417Adapter : IDisposable
    {
        /// <summary>
        /// Keyed by currency code with the default ordinal, case-sensitive string comparer, so
        /// "USD" finds "840" but "usd" finds nothing. Keys are unique but values are not, since
        /// "999" appears under two keys.
        /// </summary>
        private Dictionary<string, string> dics;

        /// <summary>
        /// Add throws ArgumentException on a repeated key, so each currency added here must appear
        /// once or construction fails. Codes are kept as strings so leading zeros survive, as in
        /// "008".
        /// </summary>
        public CurrencyToISO417Adapter()
        {
            dics = new Dictionary<string, string>();

            dics.Add("AED", "784");
            dics.Add("AFN", "971");
            dics.Add("ALL", "008");
            dics.Add("AMD", "051");
            dics.Add("ANG", "532");
            dics.Add("AOA", "973");
            dics.Add("ARS", "032");
            dics.Add("AUD", "036");
            dics.Add("AWG", "533");
            dics.Add("AZN", "944");
            dics.Add("BAM", "977");
            dics.Add("BBD", "052");
            dics.Add("BDT", "050");
            dics.Add("BGN", "975");
            dics.Add("BHD", "048");
            dics.Add("BIF", "108");
            dics.Add("BMD", "060");
            dics.Add("BND", "096");
            dics.Add("BOB", "068");
            dics.Add("BOV", "984");
            dics.Add("BRL", "986");
            dics.Add("BSD", "044");
            dics.Add("BTN", "064");
            dics.Add("BWP", "072");
            dics.Add("BYN", "933");
            dics.Add("BZD", "084");
            dics.Add("CAD", "124");
            dics.Add("CDF", "976");
            dics.Add("CHE", "947");
            dics.Add("CHF", "756");
            dics.Add("CHW", "948");
            dics.Add("CLF", "990");
            dics.Add("CLP", "152");
            dics.Add("CNY", "156");
            dics.Add("COP", "170");
            dics.Add("COU", "970");
            dics.Add("CRC", "188");
            dics.Add("CUC", "931");
            dics.Add("CUP", "192");
            dics.Add("CVE", "132");
            dics.Add("CZK", "203");
            dics.Add("DJF", "262");
            dics.Add("DKK", "208");
            dics.Add("DOP", "214");
            dics.Add("DZD", "012");
            dics.Add("EGP", "818");
            dics.Add("ERN", "232");
            dics.Add("ETB", "230");
            dics.Add("EUR", "978");
            dics.Add("FJD", "242");
            dics.Add("FKP", "238");
            dics.Add("GBP", "826");
            dics.Add("GEL", "981");
            dics.Add("GHS", "936");
            dics.Add("GIP", "292");
            dics.Add("GMD", "270");
            dics.Add("GNF", "324");
            dics.Add("GTQ", "320");
            dics.Add("GYD", "328");
            dics.Add("HKD", "344");
            dics.Add("HNL", "340");
            dics.Add("HRK", "191");
            dics.Add("HTG", "332");
            dics.Add("HUF", "348");
            dics.Add("IDR", "360");
            dics.Add("ILS", "376");
            dics.Add("INR", "356");
            dics.Add("IQD", "368");
            dics.Add("IRR", "364");
            dics.Add("ISK", "352");
            dics.Add("JMD", "388");
            dics.Add("JOD", "400");
            dics.Add("JPY", "392");
            dics.Add("KES", "404");
            dics.Add("KGS", "417");
            dics.Add("KHR", "116");
            dics.Add("KMF", "174");
            dics.Add("KPW", "408");
            dics.Add("KRW", "410");
            dics.Add("KWD", "414");
            dics.Add("KYD", "136");
            dics.Add("KZT", "398");
            dics.Add("LAK", "418");
            dics.Add("LBP", "422");
            dics.Add("LKR", "144");
            dics.Add("LRD", "430");
            dics.Add("LSL", "426");
            dics.Add("LYD", "434");
            dics.Add("MAD", "504");
            dics.Add("MDL", "498");
            dics.Add("MGA", "969");
            dics.Add("MKD", "807");
            dics.Add("MMK", "104");
            dics.Add("MNT", "496");
            dics.Add("MOP", "446");
            dics.Add("MRU", "929");
            dics.Add("MUR", "480");
            dics.Add("MVR", "462");
            dics.Add("MWK", "454");
            dics.Add("MXN", "484");
            dics.Add("MXV", "979");
            dics.Add("MYR", "458");
            dics.Add("MZN", "943");
            dics.Add("NAD", "516");
            dics.Add("NGN", "566");
            dics.Add("NIO", "558");
            dics.Add("NOK", "578");
            dics.Add("NPR", "524");
            dics.Add("NZD", "554");
            dics.Add("OMR", "512");
            dics.Add("PAB", "590");
            dics.Add("PEN", "604");
            dics.Add("PGK", "598");
            dics.Add("PHP", "608");
            dics.Add("PKR", "586");
            dics.Add("PLN", "985");
            dics.Add("PYG", "600");
            dics.Add("QAR", "634");
            dics.Add("RON", "946");
            dics.Add("RSD", "941");
            dics.Add("RUB", "643");
            dics.Add("RWF", "646");
            dics.Add("SAR", "682");
            dics.Add("SBD", "090");
            dics.Add("SCR", "690");
            dics.Add("SDG", "938");
            dics.Add("SEK", "752");
            dics.Add("SGD", "702");
            dics.Add("SHP", "654");
            dics.Add("SLL", "694");
            dics.Add("SOS", "706");
            dics.Add("SRD", "968");
            dics.Add("SSP", "728");
            dics.Add("STN", "930");
            dics.Add("SVC", "222");
            dics.Add("SYP", "760");
            dics.Add("SZL", "748");
            dics.Add("THB", "764");
            dics.Add("TJS", "972");
            dics.Add("TMT", "934");
            dics.Add("TND", "788");
            dics.Add("TOP", "776");
            dics.Add("TRY", "949");
            dics.Add("TTD", "780");
            dics.Add("TWD", "901");
            dics.Add("TZS", "834");
            dics.Add("UAH", "980");
            dics.Add("UGX", "800");
            dics.Add("USD", "840");
            dics.Add("USN", "997");
            dics.Add("UYI", "940");
            dics.Add("UYU", "858");
            dics.Add("UYW", "927");
            dics.Add("UZS", "860");
            dics.Add("VES", "928");
            dics.Add("VND", "704");
            dics.Add("VUV", "548");
            dics.Add("WST", "882");
            dics.Add("XAF", "950");
            dics.Add("XAG", "961");
            dics.Add("XAU", "959");
            dics.Add("XBA", "955");
            dics.Add("XBB", "956");
            dics.Add("XBC", "957");
            dics.Add("XBD", "958");
            dics.Add("XCD", "951");
            dics.Add("XDR", "960");
            dics.Add("XOF", "952");
            dics.Add("XPD", "964");
            dics.Add("XPF", "953");
            dics.Add("XPT", "962");
            dics.Add("XSU", "994");
            dics.Add("XTS", "963");
            dics.Add("XUA", "965");
            dics.Add("XXX", "999");
            dics.Add("YER", "886");
            dics.Add("ZAR", "710");
            dics.Add("ZMW", "967");
            // The empty currency has its own entry, so ConvertTo with an empty string returns a
            // code instead of null.
            dics.Add("", "999");
        }

        /// <summary>
        /// Returns the numeric code string for an exact, case-sensitive match and null for an
        /// unknown code. A null currency makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public string ConvertTo(string currency)
        {
            if (dics.ContainsKey(currency))
                return dics[currency];
            else
                return null;
        }

        /// <summary>
        /// Reverse lookup by a linear scan over every entry. A value shared by several keys gives
        /// the first key added with it, so "999" gives "XXX" rather than the empty currency.
        /// </summary>
        public string ConvertFrom(string iso)
        {
            // ContainsValue is itself a linear scan, so a hit walks the entries twice. Matching is
            // exact string equality, so "8" does not find "008" and callers must pass all three
            // digits.
            if (dics.ContainsValue(iso))
                return dics.First(x => x.Value == iso).Key;
            else
                return null;
        }

        /// <summary>
        /// Returns the two-letter region name of the first specific culture whose region uses this
        /// currency, compared ignoring case, so "eur" works. A currency shared by many regions
        /// gives whichever comes first in the platform's culture order, and no match gives an empty
        /// string.
        /// </summary>
        public string DetrmineCurrencyCountry(string currency)
        {
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {

                // Ensures RegionInfo is only built from a non-empty culture name.
                if (string.IsNullOrEmpty(culture.Name)) continue;
                // A region is built for each culture, so regions shared by several cultures are
                // checked more than once, and the first match ends the loop.
                RegionInfo region = new RegionInfo(culture.Name);

                if (region != null && region.ISOCurrencySymbol.Equals(currency, StringComparison.OrdinalIgnoreCase))
                    return region.TwoLetterISORegionName;
            }
            return "";
        }

        public void Dispose()
        {
            // Clears the entries in place; the class holds no other resource to release.
            dics.Clear();
        }
    }
}
