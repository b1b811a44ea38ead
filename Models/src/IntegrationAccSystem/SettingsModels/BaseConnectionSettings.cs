using Models.Interface;
using System;
using System.Xml.Serialization;

namespace Models.IntegrationAccSystem.SettingsModels
{
    [Serializable]
    public class BaseConnectionSettings : IXmlDataModel
    {
        /// <summary>
        /// Flags that the settings have been filled in.
        /// </summary>
        public bool IsSet { get; set; }

        /// <summary>
        /// Represents the country cod numeric three digit recommended by ISO, ISO 3166-1
        /// </summary>
        public string Country { get; set; }
    }
}
