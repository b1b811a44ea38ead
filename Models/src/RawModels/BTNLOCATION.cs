/*
 * Holds one BTNLOCATION row for a FORMTYPE, POS_ID, BUSI_TYPE and BAS_BTN, with nullable LOCX,
 * LOCY and LOCZ decimals and a virtual link to a BTNSET, which also has a FORMTYPE.
 */
namespace Models.RawModels
{
    public class BTNLOCATION
    {
        public string FORMTYPE { get; set; }

        public string POS_ID { get; set; }

        public string BUSI_TYPE { get; set; }

        public string BAS_BTN { get; set; }

        public decimal? LOCX { get; set; }

        public decimal? LOCY { get; set; }

        public decimal? LOCZ { get; set; }

        public string NOTE { get; set; }

        public string ENABLECHK { get; set; }
    
        public virtual BTNSET BTNSET { get; set; }
    }
}
