/*
 * Holds one text entry identified by Code, with one string per language column, a user-defined
 * text, and two flags kept as strings rather than booleans.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Language
    {
        public string Code { get; set; }
        public string ENG { get; set; }
        public string ARA { get; set; }
        public string KOR { get; set; }
        public string JAP { get; set; }
        public string CHI { get; set; }
        public string GER { get; set; }
        public string SPA { get; set; }
        public string POR { get; set; }
        public string VIE { get; set; }
        public string FRE { get; set; }
        public string RUS { get; set; }
        public string TUR { get; set; }
        public string CHT { get; set; }
        public string UserDefined { get; set; }
        /// <summary>
        /// A string, not a bool, so callers must parse it; the accepted values are not fixed here.
        /// </summary>
        public string IsUserDefinedEnabled { get; set; }
        public string IsPrint { get; set; }
    }
}
