/*
 * Response carrying a single flag, which is false unless set.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class DidOneCashierInResponse : EnterpriseResponse
    {
        public bool DidOneCashierIn { get; set; }
    }
}
