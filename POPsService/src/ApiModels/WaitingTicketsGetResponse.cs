/*
 * Carries the waiting tickets returned by the repository for the requested date range.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WaitingTicketsGetResponse : EnterpriseResponse
    {
        public List<WaitingTicket> Data { get; set; }
    }
}
