/*
 * Holds staff bank in and out totals together with a per-employee list of details.
 */
using System.Collections.Generic;

namespace Models
{
    public class StaffBank
    {
        public double TotalStaffBankIn { get; set; }
        public double TotalStaffBankOut { get; set; }

        /// <summary>
        /// Readonly, so the list can be filled but never replaced; the totals are not computed from
        /// it here.
        /// </summary>
        public readonly List<StaffBankDetails> StaffBankDetails = new List<StaffBankDetails>();
    }
}
