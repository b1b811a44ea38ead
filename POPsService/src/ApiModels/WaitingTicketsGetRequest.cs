/*
 * Fetches waiting tickets between two dates. The request is built with from and to dates as
 * strings, and the handler passes them unchanged to the waiting tickets repository and returns the
 * list as Data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.ApiModels;


namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WaitingTicketsGetRequest : IRequest<WaitingTicketsGetResponse>
    {
        [Required]
        public string DateFrom { get; set; }
        /// <summary>
        /// DateTo has only a getter, so it can be set only through the constructor, while DateFrom
        /// can also be changed afterwards.
        /// </summary>
        [Required]
        public string DateTo { get; }

        public WaitingTicketsGetRequest(string dateFrom, string dateTo)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
        }
    }

    public class WaitingTicketsGetRequestHandler : IRequestHandler<WaitingTicketsGetRequest, WaitingTicketsGetResponse>
    {
        private readonly WaitingTicketsRepository waitingTicketsRepository;

        public WaitingTicketsGetRequestHandler(WaitingTicketsRepository waitingTicketsRepository)
        {
            this.waitingTicketsRepository = waitingTicketsRepository;
        }

        public async Task<WaitingTicketsGetResponse> Handle(WaitingTicketsGetRequest request, CancellationToken cancellationToken)
        {
            // No date parsing or range check happens here; the strings reach GetWaitingTickets as
            // given.
            var result = await waitingTicketsRepository.GetWaitingTickets(request.DateFrom, request.DateTo);
            return new WaitingTicketsGetResponse { Data = result };
        }
    }
}
