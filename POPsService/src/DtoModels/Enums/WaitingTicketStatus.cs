/*
 * State of a waiting ticket, where NewTicket is 0 and the default value, Done is 1 and Cancelled
 * is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum WaitingTicketStatus
{
    NewTicket,
    Done,
    Cancelled
}
