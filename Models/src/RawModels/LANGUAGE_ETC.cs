/*
 * Text row identified by table name, GCODE and SNO, with one string column per language code.
 * Unlike LANGUAGE it has no TUR column, and here SNO is a string.
 */
namespace Models.RawModels
{
    public class LANGUAGE_ETC
    {
        public string TAB_NAME { get; set; }
        public string GCODE { get; set; }
        public string SNO { get; set; }
        public string KOR { get; set; }
        public string ENG { get; set; }
        public string CHI { get; set; }
        public string JAP { get; set; }
        public string GER { get; set; }
        public string SPA { get; set; }
        public string POR { get; set; }
        public string VIE { get; set; }
        public string FRE { get; set; }
        public string RUS { get; set; }
        public string USR { get; set; }
        public string ARA { get; set; }
        public string CHT { get; set; }
    }

}
