/*
 * Token response from GetMachine2MachineToken. The constructor stamps GeneratedAt with local time,
 * and EnsureAuthorization uses that stamp to judge the token's age.
 */
using System;

namespace Deliverect.Models
{
    public class OAuth
    {
        public OAuth()
        {
            GeneratedAt = DateTime.Now;
        }

        public string access_token { get; set; }
        public int expires_at { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
        public DateTime GeneratedAt { get; set; }
    }
}
