using System;

namespace Models.IntegrationAccSystem.SettingsModels
{
    /// <summary>
    /// Settings for exporting to a local target instead of a cloud service.
    /// </summary>
    [Serializable]
    public class LocalConnectionSettings : BaseConnectionSettings
    {
        /// <summary>
        /// Defines where data will be extracted to. can be a file folder or a data base url in case sql addapter developed
        /// </summary>
        public string DataPath { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Stored as plain text in the serialized settings.
        /// </summary>
        public string Password { get; set; }
    }
}
