/*
 * Empty response returned after a waiting ticket is saved.
 */
using System.Net.WebSockets;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WaitingTicketsSaveResponse:EnterpriseResponse
    {
        
    }
}
