/*
 * Token model read with Newtonsoft.Json, whose attributes map the access_token and expires_in JSON
 * fields onto AccessToken and ExpiresIn.
 */
using Newtonsoft.Json;
using System;

namespace Models.FirebaseOAuth2
{
    public class FirebaseOAuth2Token
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in")]
        public DateTime ExpiresIn { get; set; }
    }
}
