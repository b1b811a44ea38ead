/*
 * Answers a MediatR request for the codes of available cash drawers. The request has no fields,
 * and the handler makes one call to the cashier repository and returns that list in a new
 * response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class AvailableCashDrawerRequest : IRequest<AvailableCashDrawerResponse> { }

    public class AvailableCashDrawerHandler : IRequestHandler<AvailableCashDrawerRequest, AvailableCashDrawerResponse>
    {
        private readonly CashierRepository cashierRepository;
        public AvailableCashDrawerHandler(CashierRepository cashierRepository)
        {
            this.cashierRepository = cashierRepository;
        }

        public async Task<AvailableCashDrawerResponse> Handle(AvailableCashDrawerRequest request, CancellationToken cancellationToken)
        {
            // The repository result replaces the response's empty default list, so callers get
            // whatever list this call returns.
            return new AvailableCashDrawerResponse() { AvailableDrawersCodes = await cashierRepository.GetAvailableDrawerAsync() };
        }
    }
}
