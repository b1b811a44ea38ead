/*
 * Voids a sale invoice. The handler first validates the coupon-return input, then asks the sales
 * repository whether the sale is already voided, and only then voids it, passing every request
 * field on. A single static semaphore makes all voids in the process run one at a time.
 */
using MediatR;
using Models;
using static Models.Order;
using DorteRel;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class VoidInvoiceRequest : IRequest<VoidInvoiceResponse>
    {
        [SaleCode]
        public string SaleCode { get; set; }

        [Required]
        public string Reason { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }
        [CashdrawerCode]
        public string CashDrawerCode { get; set; }
        [PosId]
        public string PosId { get; set; }
        public bool ReturnCoupon { get; set; }
        public string ReturnCouponReason { get; set; }
        public bool PrintKitchen { get; set; }
    }

    public class VoidInvoiceRequestHandler : IRequestHandler<VoidInvoiceRequest, VoidInvoiceResponse>
    {
        /// <summary>
        /// Every handler instance shares this count-of-one semaphore, so the already-voided check
        /// and the void act as one step. If two requests void the same sale at once, the second one
        /// sees it voided and gets AlreadyVoided.
        /// </summary>
        private static readonly SemaphoreSlim lockObj = new SemaphoreSlim(1);
        private readonly SalesRepository salesRepository;

        public VoidInvoiceRequestHandler(SalesRepository salesRepository)
        {
            this.salesRepository = salesRepository;
        }

        public async Task<VoidInvoiceResponse> Handle(VoidInvoiceRequest request, CancellationToken cancellationToken)
        {
            // The wait sits outside the try, so a cancelled wait throws before the finally runs
            // and never releases a slot it did not take.
            await lockObj.WaitAsync(cancellationToken);
            try
            {
                // A coupon return needs a non-blank reason. When ReturnCoupon is false, the reason
                // is not checked but is still passed on.
                if (request.ReturnCoupon && string.IsNullOrWhiteSpace(request.ReturnCouponReason))
                {
                    return EnterpriseResponse.CreateFailedResponse<VoidInvoiceResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
                }

                if (await salesRepository.IsSaleVoided(request.SaleCode))
                    return EnterpriseResponse.CreateFailedResponse<VoidInvoiceResponse>(FailedCodes.AlreadyVoided);

                await salesRepository.VoidInvoice(request.SaleCode, request.Reason, request.EmployeeCode, request.CashDrawerCode, request.PosId, request.ReturnCoupon, request.ReturnCouponReason, request.PrintKitchen);
                return new VoidInvoiceResponse();
            }
            finally
            {
                // This runs on the early failure returns too, so no path leaves the semaphore
                // held.
                lockObj.Release();
            }
        }
    }
}
