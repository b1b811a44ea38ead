/*
 * Tenders a payment against a check. The request carries order, payment, drawer, customer and
 * employee details plus print and drawer flags. The handler passes the whole request to the checks
 * repository, which builds the response, and turns the two caught exceptions into failed responses
 * with matching codes.
 */
using AutoMapper;
using MediatR;
using DorteRel.Exceptions;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class TenderCheckRequest : IRequest<TenderCheckResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
        public string PaymentCode { get; set; }
        public string TypeCode { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// Null means the caller made no choice about clearing the table, while true and false
        /// reach the repository as explicit choices.
        /// </summary>
        public bool? ClearTable { get; set; } = null;
        /// <summary>
        /// A request that leaves these two flags unset keeps the defaults: no printing, but the
        /// cash drawer opens.
        /// </summary>
        public bool Print { get; set; } = false;
        public bool OpenCashDrawer { get; set; } = true;
        [CashdrawerCode]
        public string CashBox { get; set; }
        [PosId]
        public string PosId { get; set; }
        public string CustomerCode { get; set; }
        [EmployeeCode]
        public string EmployeeCode { get; set; }
        public CardDetails CardDetails { get; set; }
        public BringImageCommandDescriper[] BringReceiptSlipAsImage { get; set; }
    }

    public class TenderCheckHandler : IRequestHandler<TenderCheckRequest, TenderCheckResponse>
    {
        private readonly IMapper mapper;
        private readonly ChecksRepository checksRepository;
        public TenderCheckHandler(IMapper mapper, ChecksRepository checksRepository)
        {
            this.mapper = mapper;
            this.checksRepository = checksRepository;
        }

        public async Task<TenderCheckResponse> Handle(TenderCheckRequest request, CancellationToken cancellationToken)
        {
            try
            {
                // Any exception other than the two caught below reaches the caller unchanged.
                return await checksRepository.Tender(request, false);
            }
            catch (OrderNotExistsException)
            {
                return EnterpriseResponse.CreateFailedResponse<TenderCheckResponse>(FailedCodes.OrderNotExists);
            }
            catch (NoCheckToTender)
            {
                return EnterpriseResponse.CreateFailedResponse<TenderCheckResponse>(FailedCodes.CheckNotExists);
            }
        }
    }
}
