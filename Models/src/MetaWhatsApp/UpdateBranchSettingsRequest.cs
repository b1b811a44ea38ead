/*
 * Branch settings request built on GenericPOPsRequest. Its own properties have no JsonProperty, so
 * they serialize under their C# names. The opening and closing times are DateTimeOffset values
 * that carry a date and offset, and latitude and longitude may be null.
 */
using System;

namespace Models.MetaWhatsApp
{
    public class UpdateBranchSettingsRequest : GenericPOPsRequest
    {
        public string POPsIdentifier { get; set; }
        public string POPsFor { get; set; }
        public string Status { get; set; }
        public string BranchNameEN { get; set; }
        public string BranchNameAR { get; set; }
        public DateTimeOffset OpeningTime { get; set; }
        public DateTimeOffset ClosingTime { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Phone { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }
}
