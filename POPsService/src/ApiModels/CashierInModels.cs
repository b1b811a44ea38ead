/*
 * Records a cashier-in for a point of sale and can return the resulting slip as Base64 images. The
 * handler passes the counted cash units, manual cash, total and the cash box, POS and employee
 * codes to CashierRepository.DoCashierIn, telling it whether an image is wanted. It then encodes
 * the returned image into every requested descriptor. Finally it asks the repository for the POS's
 * cashier-in state, so that state is read only after the cash-in call has finished.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    using Attributes;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;

    using global::POPsService.WebAPI.EnterpriseApi.DtoModels;
    using global::POPsService.WebAPI.EnterpriseApi.Exceptions;
    using global::POPsService.WebAPI.EnterpriseApi.Repositories;
    using Models;
    using global::POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;

    public class CashierInRequest : IRequest<CashierInResponse>
    {
        /// <summary>
        /// The custom validation attributes on these codes run before the handler, wherever request
        /// validation is applied.
        /// </summary>
        [CashdrawerCode]

        public string CashBox { get; set; }

        [PosId]
        public string PosId { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        [Required]
        public decimal ManualCash { get; set; }

        [Required]
        public decimal Total { get; set; }

        [Required]
        public List<CashunitAmount> CashunitQts { get; set; } = new List<CashunitAmount>();

        /// <summary>
        /// A null or empty array means no slip image is wanted, and SlipImages then echoes it back
        /// as null or empty.
        /// </summary>
        public BringImageCommandDescriper[] BringCashUnitSlipAsImage { get; set; }
    }

    public class CashierInHandler : IRequestHandler<CashierInRequest, CashierInResponse>
    {
        private readonly CashierRepository cashierRepository;

        public CashierInHandler(CashierRepository cashierRepository)
        {
            this.cashierRepository = cashierRepository;
        }

        public async Task<CashierInResponse> Handle(CashierInRequest request, CancellationToken cancellationToken)
        {
            // Any() is checked only after the null test, so a missing array counts as false
            // instead of throwing.
            var bringSlipAsImage = request.BringCashUnitSlipAsImage != null && request.BringCashUnitSlipAsImage.Any();
            // DoCashierIn returns a tuple; only its second item, the slip image, is used here, and
            // the first is discarded.
            var image = (await this.cashierRepository.DoCashierIn(request.CashunitQts, request.ManualCash, request.Total, request.CashBox, request.PosId, request.EmployeeCode, bringSlipAsImage)).Item2;

            // Both operands are always evaluated here, but the block runs only when an image came
            // back and one was requested.
            if(image != null & bringSlipAsImage)
            {
                // Every descriptor gets the same encoded image; its Width is not consulted here.
                // The image is converted again for each descriptor.
                foreach (var slipImage in request.BringCashUnitSlipAsImage)
                    slipImage.ImageResponseAsBase64 = Convert.ToBase64String(Util.ImageToByte(image));
            }
            
            // The request's own descriptor objects, now filled in, are returned as SlipImages.
            return new CashierInResponse { CashierIn = this.cashierRepository.IsPOSCashierIn(request.PosId), SlipImages = request.BringCashUnitSlipAsImage };
        }
    }

    public class CashierInResponse : EnterpriseResponse
    {
        public CashierInData CashierIn { get; set; }
        public BringImageCommandDescriper[] SlipImages { get; set; }
    }
}
