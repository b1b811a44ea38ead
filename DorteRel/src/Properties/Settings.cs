using System;
using System.Configuration;

namespace DorteRel.Properties
{
    /// <summary>
    /// The library's user settings: the accounting API's daily call counter and the date it counts for.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ZohoAPICallCount
        {
            get { return (int)this["ZohoAPICallCount"]; }
            set { this["ZohoAPICallCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2000-01-01")]
        public DateTime ZohoAPICallCountDateTime
        {
            get { return (DateTime)this["ZohoAPICallCountDateTime"]; }
            set { this["ZohoAPICallCountDateTime"] = value; }
        }
    }
}
