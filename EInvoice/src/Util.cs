using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Configuration;
using EInvoice.Models;

namespace EInvoice
{
    /// <summary>
    /// Internal helpers shared by the e-invoicing classes: embedded-resource access, UTF-8 JSON
    /// request bodies, opening the library's own configuration, and timestamp and price formatting.
    /// </summary>
    static class Util
    {
        internal static Stream ReadInternalEmbededResourceStream(string resource)
        {
            // Returns null when no embedded resource has the given name.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(resource);
        }

        internal static StringContent CreateJsonContent(string json)
        {
            return new StringContent(json, Encoding.UTF8, "application/json");
        }

        internal static Configuration OpenConfiguration()
        {
            try
            {
                // Opens the configuration that belongs to the assembly file, which is the DLL's
                // path with ".config" appended. Any failure is rethrown with that placement hint
                // and the original as inner exception.
                return ConfigurationManager.OpenExeConfiguration(typeof(Util).Assembly.Location);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot open the configuration file. Make sure (EInvoice.dll.config) is placed beside this dll", ex);
            }
        }

        internal static int BoolToInt(bool val)
        {
            return val ? 1 : 0;
        }

        internal static string ConvertDateTimeToUTCString(DateTime dateTime)
        {
            // If it's in the local time , convert to UTC
            if (dateTime.Kind == DateTimeKind.Local)
                dateTime = dateTime.ToUniversalTime();

            // Unspecified values are written unchanged, as if already UTC; "T" and "Z" are copied
            // as literal characters.
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
        }

        internal static string ToPriceString(decimal amount, int decimalPoints)
        {
            // Fixed-point with the given number of decimals using the invariant culture, e.g. 115
            // with 2 gives "115.00".
            return $"{amount.ToString("f" + decimalPoints.ToString(), System.Globalization.CultureInfo.InvariantCulture)}";
        }
    }
}
