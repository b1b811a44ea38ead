/*
 * Request to post an order. It carries the order itself, its source id, kitchen and order print
 * flags, a rush flag, and image descriptors for the order slip.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PostOrderRequest : IRequest<PostOrderResponse>
    {
        public bool PrintKitchen { get; set; }
        public bool PrintOrder { get; set; }
        public bool IsRushOrder { get; set; }

        public BringImageCommandDescriper[] BringOrderSlipAsImage { set; get; }
        public string SourceId { get; set; }
        public Order Order { get; set; }
    }
}
