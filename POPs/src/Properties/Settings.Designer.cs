namespace POPs.Properties {
    /// <summary>
    /// The program's user settings: the date of the last database maintenance, which the start
    /// runs again after ten days.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime lastMintainDB {
            get {
                return ((global::System.DateTime)(this["lastMintainDB"]));
            }
            set {
                this["lastMintainDB"] = value;
            }
        }
    }
}
