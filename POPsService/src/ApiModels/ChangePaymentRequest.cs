/*
 * Replaces a cancelled payment on a sale with new payments. The request names the sale and the
 * cancelled payment id, lists the added payments, and adds employee, drawer, POS and customer
 * codes. The handler passes the whole request to the sales repository's ChangePayment.
 */
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;


namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{

    public class ChangePaymentRequest: IRequest<ChangePaymentResponse>
    {
        [SaleCode]
        public string SaleCode { get; set; }
		[Required]
		public string CanceledPaymentId { get; set; }
		
		[Required]
		public List<AddedPayment> Payments;
		
		[EmployeeCode]
		public string EmployeeCode { get; set; }
		
		[CashdrawerCode]
		public string CashDrawerCode { get; set; }
		
		[PosId]
		public string PosId { get; set; }
		
		public string CustomerCode { get; set; }
	
	}

	/// <summary>
	/// One new entry in Payments, made of public fields: a payment code, a type code, optional card
	/// details, and the PaidAmount, Amount and Change values as doubles.
	/// </summary>
	public class AddedPayment
    {
		public string PaymentCode;
		public string TypeCode;
		public CardDetails CardDetails;
		public double PaidAmount;
		public double Amount;
		public double Change;
	
	}


    public class ChangePaymentRequestHandler : IRequestHandler<ChangePaymentRequest, ChangePaymentResponse>
    {
		private readonly SalesRepository salesRepository;

        public ChangePaymentRequestHandler(SalesRepository salesRepository)
        {
			this.salesRepository = salesRepository;
        }
        public async Task<ChangePaymentResponse> Handle(ChangePaymentRequest request, CancellationToken cancellationToken)
        {
            // The repository receives the entire request, so any field added to
            // ChangePaymentRequest reaches it without changes to this handler.
            await this.salesRepository.ChangePayment(request);
            return new ChangePaymentResponse();
        }
    }

}
