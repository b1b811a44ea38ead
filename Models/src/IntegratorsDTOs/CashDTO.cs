/*
 * Carries a cash entry as plain settable properties with no logic: two DateTime stamps, string
 * descriptors, a decimal amount and an employee string.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class CashDTO
    {
        public DateTime HDATE { get; set; }
        public DateTime REGDATE { get; set; }
        public string COUNTER { get; set; }
        public string CTYPE { get; set; }
        public string ACCOUNT_NAME { get; set; }
        public decimal AMT { get; set; }
        public string EMP { set; get; }        
    }
}
