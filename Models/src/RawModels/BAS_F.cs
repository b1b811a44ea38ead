/*
 * Holds one BAS_F row numbered by an int BASF_NO under a BASH_CODE, with two names, an optional
 * DATALENGTH, a DATATYPE string and a virtual BAS_H link.
 */
namespace Models.RawModels
{
    using System;

    public class BAS_F
    {
        public string BASH_CODE { get; set; }

        public int BASF_NO { get; set; }

        public string NAME1 { get; set; }

        public string NAME2 { get; set; }

        public int? DATALENGTH { get; set; }

        public string DATATYPE { get; set; }

        public DateTime? REG_DATE { get; set; }
        
        public virtual BAS_H BAS_H { get; set; }
    }
}
