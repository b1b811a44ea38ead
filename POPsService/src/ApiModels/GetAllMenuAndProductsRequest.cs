/*
 * Returns menus and products in a single response. The handler reads the menus for the requested
 * POS from MenuRepository, then the products from ProductsRepository. BringInnerChoices is
 * forwarded to the product query, and PosId is used only for the menus.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllMenuAndProductsRequest : IRequest<GetAllMenuAndProductsResponse>
    {
        public bool BringInnerChoices { get; set; }

        public string PosId { get; set; }
    }

    public class GetAllMenuAndProductsHandler : IRequestHandler<GetAllMenuAndProductsRequest, GetAllMenuAndProductsResponse>
    {
        private readonly MenuRepository menuRepository;
        private readonly ProductsRepository productsRepository;

        public GetAllMenuAndProductsHandler(MenuRepository menuRepository, ProductsRepository productsRepository)
        {
            this.menuRepository = menuRepository;
            this.productsRepository = productsRepository;
        }

        public async Task<GetAllMenuAndProductsResponse> Handle(GetAllMenuAndProductsRequest request, CancellationToken cancellationToken)
        {
            GetAllMenuAndProductsResponse response = new GetAllMenuAndProductsResponse();
            // GetMenus is called synchronously and finishes before the product query begins, so
            // the two lookups run one after the other.
            response.Menus = menuRepository.GetMenus(request.PosId);
            // The second argument is always true here, and the caller cannot change it.
            response.Products = await productsRepository.GetProducts(request.BringInnerChoices, true);
           
            return response;
        }
    }

    public class GetAllMenuAndProductsResponse : EnterpriseResponse
    {
        public Products Products { get; set; }

        /// <summary>
        /// This empty list is replaced by whatever GetMenus returns.
        /// </summary>
        public List<Menu> Menus { get; set; } = new List<Menu>();
    }
}
