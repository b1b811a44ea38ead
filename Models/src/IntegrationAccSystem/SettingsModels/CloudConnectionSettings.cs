using System.Xml.Serialization;

namespace Models.IntegrationAccSystem.SettingsModels
{
    /// <summary>
    /// Represents the connection type with account system
    /// </summary>
    public class CloudConnectionSettings : BaseConnectionSettings
    {    }
    
}
