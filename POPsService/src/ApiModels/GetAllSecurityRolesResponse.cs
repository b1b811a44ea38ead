/*
 * Response with the security roles; the list starts empty, so it is not null unless it is set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllSecurityRolesResponse : EnterpriseResponse
    {
        public List<SecurityRole> SecurityRoles { get; set; } = new List<SecurityRole>();
    }
}
