/*
 * One entry of RESERVATION.RESERVATION_TAB, carrying the same HDATE and HNO names plus SNO and
 * TAB_CODE, with a back reference to the reservation.
 */
using Models.CSharp;
using Models.Enum;
namespace Models.RawModels
{
    public class RESERVATION_TAB
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string TAB_CODE { get; set; }
    
        public virtual RESERVATION RESERVATION { get; set; }
    }
}
