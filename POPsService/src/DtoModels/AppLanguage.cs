/*
 * Holds UI translation tables as arrays of key/value pairs, one array for English (en) and one for
 * Arabic (ar), each entry pairing a text key with its translated value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class AppLanguage
    {
        /// <summary>
        /// The english translations
        /// </summary>
        public AppLangaugeEntry[] en { get; set; }
        /// <summary>
        /// The arabic translation
        /// </summary>
        public AppLangaugeEntry[] ar { get; set; }
    }

    public class AppLangaugeEntry
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public AppLangaugeEntry()
        {

        }
        /// <summary>
        /// Stores both arguments as given, so a null key or value stays null; TextTranslation, by
        /// contrast, turns null into an empty string.
        /// </summary>
        public AppLangaugeEntry(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
