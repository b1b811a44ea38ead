/*
 * Looks up one check by its order code and wraps it in a response, or returns a failed response
 * when no check is found.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetCheckRequest : IRequest<GetCheckResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
    }
    public class GetCheckHandler : IRequestHandler<GetCheckRequest, GetCheckResponse>
    {
        private readonly ChecksRepository checksRepository;
        public GetCheckHandler(ChecksRepository checksRepository)
        {
            this.checksRepository = checksRepository;
        }

        public async Task<GetCheckResponse> Handle(GetCheckRequest request, CancellationToken cancellationToken)
        {
            var check = await checksRepository.GetCheckAsync(request.OrderCode);

            // A missing check does not throw to the caller. It becomes a failed response with the
            // missing-or-incorrect input code, so a caller sending an unknown order code gets a
            // normal failure result.
            if (check == null)
                return EnterpriseResponse.CreateFailedResponse<GetCheckResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);

            return new GetCheckResponse { Check = check };
        }
    }
}
