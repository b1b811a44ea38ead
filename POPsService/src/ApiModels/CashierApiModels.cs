/*
 * Runs a cashier-out command through MediatR. The request carries the counted cash units, the
 * manual cash and the total, plus optional arrays that describe which slip images the caller wants
 * back. The handler turns those arrays into two flags and one paper width and passes everything to
 * CashierRepository.DoCashierOut. It then writes a Base64 copy of each returned slip image into
 * every descriptor the caller sent. The response returns those same descriptor objects, now filled
 * in, rather than new ones.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static POPsService.WebAPI.EnterpriseApi.Util;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    #region Cashier Out

    public class CashierOutRequest : IRequest<CashierOutResponse>
    {
        [Required]
        public string CashierInCode { get; set; }

        [CashdrawerCode]
        public string CashBox { get; set; }

        [PosId]
        public string PosId { get; set; }

        [EmployeeCode]
        public string CashierOutEmployeeCode { get; set; }

        [Required]
        public List<CashunitAmount> CashierOutCashunitQts { get; set; } = new List<CashunitAmount>();

        [Required]
        public decimal CashierOutManualCash { get; set; }

        [Required]
        public decimal CashierOutTotal { get; set; }

        public BringImageCommandDescriper[] BringCashUnitSlipAsImage { get; set; }

        public BringImageCommandDescriper[] BringReportSlipAsImage { get; set; }
    }

    public class CashierOutHandler : IRequestHandler<CashierOutRequest, CashierOutResponse>
    {
        private readonly CashierRepository cashierRepository;

        public CashierOutHandler(CashierRepository cashierRepository)
        {
            this.cashierRepository = cashierRepository;
        }

        public async Task<CashierOutResponse> Handle(CashierOutRequest request, CancellationToken cancellationToken)
        {
            // Each flag is true only when its array is non-null and has at least one element, so a
            // null array and an empty array both mean no image is wanted.
            bool bringCashUnitSlipAsImage = (request.BringCashUnitSlipAsImage != null && request.BringCashUnitSlipAsImage.Any());
            bool bringReportSlipAsImage = (request.BringReportSlipAsImage != null && request.BringReportSlipAsImage.Any());

            // The width is the largest Width among the cash-unit descriptors if there are any,
            // otherwise the largest among the report descriptors, otherwise 0. For example,
            // cash-unit widths 58 and 80 with a report width of 100 give 80, because report widths
            // are only consulted when no cash-unit descriptors were sent.
            var maxPaperSize = bringCashUnitSlipAsImage
                ? request.BringCashUnitSlipAsImage.Max(x => x.Width)
                : bringReportSlipAsImage
                ? request.BringReportSlipAsImage.Max(x => x.Width)
                : 0;

            var slipImages
                   = await cashierRepository.DoCashierOut(
                       request.CashierOutCashunitQts,
                       request.CashierInCode,
                       request.PosId,
                       request.CashBox,
                       request.CashierOutManualCash,
                       request.CashierOutTotal,
                       request.CashierOutEmployeeCode,
                       bringCashUnitSlipAsImage,
                       bringReportSlipAsImage,
                       maxPaperSize);
            // Item1 of the tuple is the cash-unit slip image and Item2 is the report slip image.
            var cashUnitSlipImage = slipImages.Item1;
            var reportSlipImage = slipImages.Item2;

            // The flag check also guarantees the descriptor array is non-null before the loop
            // iterates it.
            if (cashUnitSlipImage != null && bringCashUnitSlipAsImage)
            {
                foreach (var x in request.BringCashUnitSlipAsImage)
                {
                    // Every descriptor receives the same image, converted again on each pass,
                    // whatever its own Width is.
                    x.ImageResponseAsBase64 = Convert.ToBase64String(ImageToByte(cashUnitSlipImage));
                }
            }

            if (reportSlipImage != null && bringReportSlipAsImage)
            {
                foreach (var x in request.BringReportSlipAsImage)
                {
                    x.ImageResponseAsBase64 = Convert.ToBase64String(ImageToByte(reportSlipImage));
                }
            }

            // The arrays are the caller's own objects and are returned as sent, so they stay null
            // when the caller sent null.
            return new CashierOutResponse
            {
                CashUnitSlipImages = request.BringCashUnitSlipAsImage,
                ReportSlipImages = request.BringReportSlipAsImage
            };
        }
    }

    public class CashierOutResponse : EnterpriseResponse
    {
        public BringImageCommandDescriper[] CashUnitSlipImages { get; set; }

        public BringImageCommandDescriper[] ReportSlipImages { get; set; }
    }

    #endregion

}
