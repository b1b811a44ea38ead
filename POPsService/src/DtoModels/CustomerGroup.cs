/*
 * Names a customer group, links it to a discount code and flags it as restricted.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class CustomerGroup
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string DiscountCode { get; set; }
        public bool IsRestricted { get; set; }
    }
}
