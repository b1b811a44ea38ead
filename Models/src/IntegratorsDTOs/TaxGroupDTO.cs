/*
 * A named group of taxes with its own rate and flags plus member taxes, each a TaxDTO extended
 * with IsCompound and Sort. The group Rate is stored, not summed from TaxItems.
 */
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class TaxGroupDTO
    {
        public int? Id { get; set; }

        public string Name { get; set; }
        public string SecondName { get; set; }
        public string Code { get; set; }
        public double Rate { get; set; }
        public bool IsIncluded { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public List<TaxGroupDetailsDTO> TaxItems { get; set; } = new List<TaxGroupDetailsDTO>();
    }

    public class TaxGroupDetailsDTO: TaxDTO
    {
        public bool IsCompound { get; set; }
        public int Sort { get; set; }
    }
}
