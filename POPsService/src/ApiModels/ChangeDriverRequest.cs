/*
 * Reassigns the driver on an order. The handler passes the order code and the driver's employee
 * code to ChecksRepository.ChangeDriver and returns an empty response once that call completes.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ChangeDriverRequest : IRequest<ChangeDriverResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [EmployeeCode]
        public string DriverCode { get; set; }
    }

    public class ChangeDriverRequestHandler : IRequestHandler<ChangeDriverRequest, ChangeDriverResponse>
    {
        private readonly ChecksRepository checksRepository;

        public ChangeDriverRequestHandler(ChecksRepository repository)
        {
            checksRepository = repository;
        }

        public async Task<ChangeDriverResponse> Handle(ChangeDriverRequest request, CancellationToken cancellationToken)
        {
            // Awaiting this call before building the response lets any exception from the
            // repository reach the caller instead of being followed by a success response.
            await checksRepository.ChangeDriver(request.OrderCode, request.DriverCode);

            return new ChangeDriverResponse();
        }
    }

    public class ChangeDriverResponse : EnterpriseResponse
    {

    }
}
