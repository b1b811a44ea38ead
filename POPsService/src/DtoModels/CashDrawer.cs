/*
 * Carries the code and display name of one cash drawer.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class CashDrawer
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
