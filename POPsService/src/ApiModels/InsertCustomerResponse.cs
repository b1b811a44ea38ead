/*
 * Response returning the code of the inserted or edited customer.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class InsertCustomerResponse : EnterpriseResponse
    {
        public string CustomerCode { get; set; }
    }

}
