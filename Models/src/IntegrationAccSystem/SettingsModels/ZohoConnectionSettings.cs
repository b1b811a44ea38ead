/*
 * Cloud connection settings that add a client id, client secret, redirect URL and organization id,
 * all plain string properties.
 */
using System;

namespace Models.IntegrationAccSystem.SettingsModels
{
    [Serializable]
    public class ZohoConnectionSettings : CloudConnectionSettings
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string ClientRedirectURL { get; set; }
        public string OrgnaizationID { get; set; }
    }
}
