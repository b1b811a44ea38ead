/*
 * Holds one CASHDRAW_LOG row with an HDATE string and an int SNO, an OPEN_TYPE, a POSID, a note,
 * the registering employee code, a required REG_DATE and a BAS_CM string.
 */
namespace Models.RawModels
{
    using System;

    public class CASHDRAW_LOG
    {
        public string HDATE { get; set; }

        public int SNO { get; set; }

        public string OPEN_TYPE { get; set; }

        public string POSID { get; set; }

        public string NOTE { get; set; }

        public string REG_EMPCODE { get; set; }

        public System.DateTime REG_DATE { get; set; }

        public string BAS_CM { get; set; }
    }
}
