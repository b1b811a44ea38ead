/*
 * Reads current item quantities. The request carries no data, and the handler asks the products
 * repository for its list and returns it as Items.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Threading.Tasks;
using System.Threading;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    /// <summary>
    /// A request with no fields; sending it through MediatR is what triggers the lookup.
    /// </summary>
    public class GetItemsCurrentQtyRequest : IRequest<GetItemsCurrentQtyResponse>
    {
        public GetItemsCurrentQtyRequest()
        {
        }
    }

    public class GetItemsCurrentQtyRequestHandler : IRequestHandler<GetItemsCurrentQtyRequest, GetItemsCurrentQtyResponse>
    {
        private readonly ProductsRepository productsRepository;

        public GetItemsCurrentQtyRequestHandler(ProductsRepository productsRepository)
        {
            this.productsRepository = productsRepository;
        }
        public async Task<GetItemsCurrentQtyResponse> Handle(GetItemsCurrentQtyRequest request, CancellationToken cancellationToken)
        {
            // No filter is passed, so GetItemsCurrentQty alone decides what the list covers.
            var items = await this.productsRepository.GetItemsCurrentQty();
            return new GetItemsCurrentQtyResponse { Items = items };
        }
    }
}
