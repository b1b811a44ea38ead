/*
 * Holds one numbered break inside a schedule entry, repeating that entry's EMPLOYEE_CODE, SNO and
 * WEEKTYPE, with string start and end times and a PAYCHK string.
 */
namespace Models.RawModels
{
    public class EMPLOYEE_SCHEDULE_BREAK
    {
        public string EMPLOYEE_CODE { get; set; }
        public int SNO { get; set; }
        public string WEEKTYPE { get; set; }
        public int BREAK_NO { get; set; }
        public string START_TIME { get; set; }
        public string END_TIME { get; set; }
        public string PAYCHK { get; set; }

        public virtual EMPLOYEE_SCHEDULE EMPLOYEE_SCHEDULE { get; set; }
    }
}
