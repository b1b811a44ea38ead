/*
 * Reorders menu items. The request carries a list of sort commands, and the handler passes it
 * whole to the menu repository's SortItems, then returns an empty response.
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
    public class SortItemsRequest : IRequest<SortItemsResponse>
    {
        /// <summary>
        /// Starts as an empty list, so a request that never sets Items still hands SortItems a list
        /// rather than null.
        /// </summary>
        public List<SortItemCommand> Items { get; set; } = new List<SortItemCommand>();
    }

    public class SortItemsRequestHandler : IRequestHandler<SortItemsRequest, SortItemsResponse>
    {
        private readonly MenuRepository menuRepository;

        public SortItemsRequestHandler(MenuRepository menuRepository)
        {
            this.menuRepository = menuRepository;
        }

        public async Task<SortItemsResponse> Handle(SortItemsRequest request, CancellationToken cancellationToken)
        {
            await menuRepository.SortItems(request.Items);
            return new SortItemsResponse();
        }
    }
}
