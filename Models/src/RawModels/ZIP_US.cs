/*
 * Row shape for a US zip code record: city names, region, coordinates and status, with no logic.
 */
using System;

namespace Models.RawModels
{
    public class ZIP_US
    {
        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZIP { get; set; }
        public string TYPE { get; set; }
        public string PRIMARY_CITY { get; set; }
        /// <summary>
        /// The accepted and unaccepted city lists and AREA_CODES are single strings, so any
        /// multi-value content stays unsplit here.
        /// </summary>
        public string ACCEPTABLE_CITIES { get; set; }
        public string UNACCEPTABLE_CITIES { get; set; }
        public string STATE { get; set; }
        public string COUNTY { get; set; }
        public string TIMEZONE { get; set; }
        public string AREA_CODES { get; set; }
        /// <summary>
        /// Coordinates are nullable decimals and are null when absent.
        /// </summary>
        public Nullable<decimal> LATITUDE { get; set; }
        public Nullable<decimal> LONGITUDE { get; set; }
        public string WORLD_REGION { get; set; }
        public string COUNTRY { get; set; }
        /// <summary>
        /// DECOMMISSIONED is a nullable bool, so null is distinct from false.
        /// </summary>
        public Nullable<bool> DECOMMISSIONED { get; set; }
        public Nullable<int> ESTIMATED_POPULATION { get; set; }
        public string NOTES { get; set; }
    }
}
