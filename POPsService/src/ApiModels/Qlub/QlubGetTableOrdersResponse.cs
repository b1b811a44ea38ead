/*
 * Response that adds the order codes found for one table to EnterpriseResponse.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTableOrdersResponse : EnterpriseResponse
    {
        public List<string> OrderCodes { get; set; }
    }
}
