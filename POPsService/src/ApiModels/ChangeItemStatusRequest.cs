/*
 * Sets the status of one item. The handler forwards the item code and the enum status to
 * ProductsRepository.ChangeItemStatus and returns an empty response after the update finishes.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ChangeItemStatusRequest : IRequest<ChangeItemStatusResponse>
    {
        [ItemCode]
        public string ItemCode { get; set; }

        /// <summary>
        /// Because ItemStatus is a non-nullable enum it always has a value, so Required cannot
        /// reject a missing one, and an omitted status arrives as the enum's zero value.
        /// </summary>
        [Required]
        public ItemStatusEnum ItemStatus { get; set; }
    }

    public class ChangeItemStatusRequestHandler : IRequestHandler<ChangeItemStatusRequest, ChangeItemStatusResponse>
    {
        private readonly ProductsRepository productsRepository;

        public ChangeItemStatusRequestHandler(ProductsRepository productsRepository)
        {
            this.productsRepository = productsRepository;
        }

        public async Task<ChangeItemStatusResponse> Handle(ChangeItemStatusRequest request, CancellationToken cancellationToken)
        {
            // The response is built only after this update completes, so a failure here surfaces
            // as an exception rather than a response.
            await productsRepository.ChangeItemStatus(request.ItemCode, request.ItemStatus);

            return new ChangeItemStatusResponse();
        }
    }

    public class ChangeItemStatusResponse : EnterpriseResponse
    {
    }
}
