/*
 * Time zone details with an id, a nullable current time, a GMT offset, a code and a
 * daylight-saving flag.
 */
using System;

namespace RegistrationHelpers.Models
{
    public class TimeZone
    {
        public string id { get; set; }
        public DateTime? current_time { get; set; }
        public int? gmt_offset { get; set; }
        public string code { get; set; }
        public bool? is_daylight_saving { get; set; }
    }
}
