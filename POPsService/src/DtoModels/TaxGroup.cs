/*
 * Groups taxes under a nullable id and a name, with an IsIncluded flag and a stored TotalRate.
 * Each TaxGroupItem refers to a tax by nullable id and has a compound flag and a sort position.
 * Taxes starts empty.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class TaxGroup
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public bool IsIncluded { get; set; }
        public double TotalRate { get; set; }
        public List<TaxGroupItem> Taxes { get; set; } = new List<TaxGroupItem>();
    }

    public class TaxGroupItem
    {
        public int? TaxId { get; set; }
        public bool IsCompound { get; set; }
        public int Sort { get; set; }
    }
}
