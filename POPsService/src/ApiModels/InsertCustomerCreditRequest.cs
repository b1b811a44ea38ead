/*
 * Records a credit for a customer. The request describes the credit, gift and paid amounts, how it
 * was paid, where and by whom, plus print and drawer options. The handler first checks that the
 * customer exists, then passes the whole request to the customers repository's
 * InsertUpdateGiftCard. If the customer is missing, the handler returns a failed response without
 * calling the write.
 */
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Repositories;


namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class InsertCustomerCreditRequest : IRequest<InsertCustomerCreditResponse>
    {
        /// <summary>
        /// [Required] appears only on PaymentCode and CustomerCode. The decimal amounts default to
        /// 0 when not set.
        /// </summary>
        [Required]
        public string PaymentCode { get; set; }

        public decimal CreditAmount
        {
            get;
            set;
        }
        public decimal GiftAmount
        {
            get;
            set;
        }
        public decimal PaidAmount
        {
            get;
            set;
        }
        public string TypeCode
        {
            get;
            set;
        }
        public decimal Change
        {
            get;
            set;
        }
        public CardDetails CardDetails
        {
            get;
            set;
        }

        [CashdrawerCode]
        public string CashBox
        {
            get;
            set;
        }
        [PosId]
        public string PosId
        {
            get;
            set;
        }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        [Required]
        public string CustomerCode
        {
            get;
            set;
        }
        /// <summary>
        /// The handler does not read Print, OpenCashDrawer or BringReceiptSlipAsImage; they reach
        /// the repository inside the request.
        /// </summary>
        public bool Print { get; set; }
        public bool OpenCashDrawer { get; set; }
        public BringImageCommandDescriper[] BringReceiptSlipAsImage { get; set; }
    }

    public class InsertCustomerCreditRequestHandler : IRequestHandler<InsertCustomerCreditRequest, InsertCustomerCreditResponse>
    {
        private readonly CustomersRepository customersRepository;

        public InsertCustomerCreditRequestHandler(CustomersRepository customersRepository)
        {
            this.customersRepository = customersRepository;
        }
        public async Task<InsertCustomerCreditResponse> Handle(InsertCustomerCreditRequest request, CancellationToken cancellationToken)
        {
            // The existence check runs first, so CustomerNotExists is returned before any write is
            // attempted.
            var isExists = await this.customersRepository.IsCustomerExists(request.CustomerCode);
            if(!isExists)
            {
                return EnterpriseResponse.CreateFailedResponse<InsertCustomerCreditResponse>(FailedCodes.CustomerNotExists);
            }

            // This runs only once the customer is confirmed. An exception here propagates, so the
            // empty response below is returned only when the write completes.
            await this.customersRepository.InsertUpdateGiftCard(request);
            return new InsertCustomerCreditResponse();
        }
    }
}
