/*
 * Reorders menu groups. The request carries a list of sort commands, and the handler passes it
 * whole to the menu repository's SortGroups, then returns an empty response.
 */
using System;
using System.Collections.Generic;
using MediatR;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SortGroupsRequest : IRequest<SortGroupsResponse>
    {
        /// <summary>
        /// Starts as an empty list, so a request that never sets Groups still hands SortGroups a
        /// list rather than null.
        /// </summary>
        public List<SortGroupCommand> Groups { get; set; } = new List<SortGroupCommand>();
    }

    public class SortGroupsRequestHandler : IRequestHandler<SortGroupsRequest, SortGroupsResponse>
    {
        private readonly MenuRepository menuRepository;

        public SortGroupsRequestHandler(MenuRepository menuRepository)
        {
            this.menuRepository = menuRepository;
        }

        public async Task<SortGroupsResponse> Handle(SortGroupsRequest request, CancellationToken cancellationToken)
        {
            await menuRepository.SortGroups(request.Groups);
            return new SortGroupsResponse();
        }
    }
}
