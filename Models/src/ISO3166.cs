using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PhoneNumbers;

namespace Models
{
    /// <summary>
    /// The countries (ISO 3166 regions) with their international dialling codes, taken from libphonenumber;
    /// names come from the framework's region data, else the two-letter code.
    /// </summary>
    public static class ISO3166
    {
        public static IEnumerable<ISO3166Country> GetCollection()
        {
            var util = PhoneNumberUtil.GetInstance();
            return util.GetSupportedRegions()
                .Select(region => new ISO3166Country
                {
                    Name = GetName(region),
                    DialCodes = new[] { util.GetCountryCodeForRegion(region).ToString() }
                })
                .OrderBy(m => m.Name)
                .ToArray();
        }

        private static string GetName(string region)
        {
            try
            {
                return new RegionInfo(region).EnglishName;
            }
            catch (System.ArgumentException)
            {
                return region;
            }
        }
    }

    public class ISO3166Country
    {
        public string Name { get; set; }
        public string[] DialCodes { get; set; }
    }
}
