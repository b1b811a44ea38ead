/*
 * A named tax group with its own rate, inclusion flag, active flag and registration details, plus
 * a list of member taxes as TaxGroupDetails.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class TaxGroup
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string SecondName { get; set; }
        public string Code { get; set; }
        public double Rate { get; set; }
        public bool IsIncluded { get; set; }
        public bool Active { get; set; }
        public string RegEmployee { get; set; }
        public DateTime RegDate { get; set; }

        /// <summary>
        /// Starts empty rather than null. Its order is insertion order, because this class does not
        /// apply the Sort value of each detail.
        /// </summary>
        public List<TaxGroupDetails> TaxItems { get; set; } = new List<TaxGroupDetails>();
    }
}
