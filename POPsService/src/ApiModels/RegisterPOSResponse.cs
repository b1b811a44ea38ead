/*
 * Registration result carrying the product key on success.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class RegisterPOSResponse : EnterpriseResponse
    {
        public string ProductKey { get; set; }
    }

}
