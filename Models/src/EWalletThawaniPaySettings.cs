using Models.Interface;

namespace Models
{
    /// <summary>
    /// Thawani Pay API key, serialized as an XML data model.
    /// </summary>
    public class EWalletThawaniPaySettings : IXmlDataModel
    {
        public string ApiKey { get; set; }
        public bool Enable { get; set; }

        public EWalletThawaniPaySettings()
        {
        }

        public EWalletThawaniPaySettings(string apiKey, bool enable)
        {
            ApiKey = apiKey;
            Enable = enable;
        }
    }
}
