/*
 * Updates an order's delivery status. The request names the order, the new status, the time of the
 * change and a departure driver, and the handler passes them unchanged to the checks repository.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ChangeDeliveryStatusRequest: IRequest<ChangeDeliveryStatusResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        public DeliveryStatus DeliveryStatus { get; set; }
        
        public DateTimeOffset StatusDateTime { get; set; }

		/// <summary>
		/// This is the only code field here whose attribute is given AllowEmptyStrings = true, so
		/// the attribute is set to accept an empty driver code.
		/// </summary>
		[EmployeeCode(AllowEmptyStrings = true)]
		public string DepartureDriverCode { get; set; }

    }
    public class ChangeDeliveryStatusRequestHandler : IRequestHandler<ChangeDeliveryStatusRequest, ChangeDeliveryStatusResponse>
    {
        private readonly ChecksRepository checksRepository;

        public ChangeDeliveryStatusRequestHandler(ChecksRepository repository)
        {
            this.checksRepository = repository;
        }
        public async Task<ChangeDeliveryStatusResponse> Handle(ChangeDeliveryStatusRequest request, CancellationToken cancellationToken)
        {

            // The arguments go in a different order from the request's properties, with the driver
            // code before the timestamp. Nothing is validated here, and the empty response signals
            // success.
            await checksRepository.ChangeDeliveryStatus(request.OrderCode, request.DeliveryStatus, request.DepartureDriverCode, request.StatusDateTime);
            return new ChangeDeliveryStatusResponse();
        }
    }
}
