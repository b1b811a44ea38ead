/*
 * Saves a waiting ticket. The request carries the ticket and an IsNew flag; the handler adds the
 * ticket when IsNew is true and updates it otherwise, then returns an empty response.
 */
using AutoMapper;
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WaitingTicketsSaveRequest:IRequest<WaitingTicketsSaveResponse>
    {
        public WaitingTicket Ticket { get; set; }
        public bool IsNew { get; set; }
    }

    public class WaitingTicketsSaveHandler : IRequestHandler<WaitingTicketsSaveRequest, WaitingTicketsSaveResponse>
    {
        private readonly WaitingTicketsRepository waitingTicketsRepository;
        private readonly IMapper mapper;

        public WaitingTicketsSaveHandler(WaitingTicketsRepository waitingTicketsRepository, IMapper mapper)
        {
            this.waitingTicketsRepository = waitingTicketsRepository;
            this.mapper = mapper;
        }

        /// <summary>
        /// The repository calls run synchronously and the result is wrapped in a completed task, so
        /// an exception they throw escapes Handle directly instead of through the task.
        /// </summary>
        public Task<WaitingTicketsSaveResponse> Handle(WaitingTicketsSaveRequest request, CancellationToken cancellationToken)
        {
            if (request.IsNew) {
                waitingTicketsRepository.AddNewTicket(request.Ticket);
     
            }
            else { 
            
                waitingTicketsRepository.UpdateTicket(request.Ticket);
            
            }
            return Task.FromResult(new WaitingTicketsSaveResponse()
            {
           
            });

        }
    }
}
