/*
 * Answers a MediatR request that has no inputs by asking the cashier repository whether one
 * cashier is in and returning that flag. Nothing is cached here, so each request makes a fresh
 * repository call.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class DidOneCashierInRequest : IRequest<DidOneCashierInResponse> { }
    public class DidOneCashierInHandler : IRequestHandler<DidOneCashierInRequest, DidOneCashierInResponse>
    {
        private readonly CashierRepository cashierRepository;
        public DidOneCashierInHandler(CashierRepository cashierRepository)
        {
            this.cashierRepository = cashierRepository;
        }

        public async Task<DidOneCashierInResponse> Handle(DidOneCashierInRequest request, CancellationToken cancellationToken)
        {
            return new DidOneCashierInResponse() { DidOneCashierIn = await cashierRepository.DidOneCashierIn() };
        }
    }
}
