/*
 * Answers GetAllMenuRequest by copying the menu repository's menus into a response, wrapped in a
 * completed task because the read is synchronous.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
     public class GetAllMenuHandler : IRequestHandler<GetAllMenuRequest, GetAllMenuResponse>
    {
        private readonly MenuRepository menuRepository;

        public GetAllMenuHandler(MenuRepository menuRepository)
        {
            this.menuRepository = menuRepository;
        }

        /// <summary>
        /// The request carries no fields and the token is never consulted, so every call returns
        /// whatever GetMenus yields.
        /// </summary>
        public Task<GetAllMenuResponse> Handle(GetAllMenuRequest request, CancellationToken cancellationToken)
        {
            var response = new GetAllMenuResponse()
            {
                Menus=menuRepository.GetMenus()

            };
            return Task.FromResult(response);
        }
    }

}
