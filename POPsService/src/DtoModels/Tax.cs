/*
 * Defines one tax by string id and two names, with a double rate, an IsIncluded flag and a
 * TaxFlag.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Tax
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string SecondName { get; set; }        
        public bool IsIncluded { get; set; }
        public double Rate { get; set; }
        public TaxFlag Flag { get; set; }
    }
}
