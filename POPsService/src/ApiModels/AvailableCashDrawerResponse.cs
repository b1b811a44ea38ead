/*
 * Response holding available drawer codes; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class AvailableCashDrawerResponse : EnterpriseResponse
    {
        public List<string> AvailableDrawersCodes { get; set; } = new List<string>();
    }
}
