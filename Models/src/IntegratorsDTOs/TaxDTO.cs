/*
 * One tax definition: name, code, rate, whether it is included in prices, active state, flag,
 * breakdown labels and a minimum.
 */
using Models.Enum;

namespace Models.IntegratorsDTOs
{
    public class TaxDTO
    {
        public int? Id { get; set; }

        public string Name { get; set; }
        public string SecondName { get; set; }
        public string Code { get; set; }
        public bool IsIncluded { get; set; }
        public double Rate { get; set; }
        public bool Active { get; set; }
        public TaxFlag Flag { get; set; }
        /// <summary>
        /// Computed on each read with Enum.ToString, giving the member name, or the number as text
        /// for a value with no named member.
        /// </summary>
        public string FlagDescription => Flag.ToString();
        public string BreakdownLabel { get; set; }
        public string BreakdownLabelSecondary { get; set; }
        public double MinTax { get; set; }
    }
}
