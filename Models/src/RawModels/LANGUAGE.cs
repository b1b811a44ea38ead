/*
 * Row of text under an int ID, with a string column for each language code from ENG to CHT, plus
 * USRCHK, MENUCHK and MENUTYPE strings.
 */
using System;

namespace Models.RawModels
{
    public class LANGUAGE
    {
        public int ID { get; set; }
        public string ENG { get; set; }
        public string KOR { get; set; }
        public string JAP { get; set; }
        public string CHI { get; set; }
        public string USR { get; set; }
        public string GER { get; set; }
        public string SPA { get; set; }
        public string POR { get; set; }
        public string VIE { get; set; }
        public string FRE { get; set; }
        public string RUS { get; set; }
        public string TUR { get; set; }
        public string USRCHK { get; set; }
        public string ARA { get; set; }
        public string MENUCHK { get; set; }
        public string MENUTYPE { get; set; }
        public string CHT { get; set; }
        /// <summary>
        /// PrintRcp is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> PrintRcp { get; set; }
    }

}
