/*
 * Lists POS entries of an optional type from the repository. When asked, it keeps only the entries
 * the repository says can be activated for the calling device.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class GetAllPosHandler:IRequestHandler<GetAllPOSRequest ,GetAllPOSResponse>
    {
        private readonly POSRepository repository;

        public GetAllPosHandler(POSRepository repository)
        {
            this.repository = repository;
        }

        public async Task<GetAllPOSResponse> Handle(GetAllPOSRequest request, CancellationToken cancellationToken)
        {
          var pOSes = await repository.GetPOSAsync(request.Type);
            // The filter calls IsPOSCanBeActivated once per POS with the request's DeviceId and
            // discards its out value. Without the flag, every fetched POS is returned.
            if (request.GetOnlyValidForRegistration)
            {
                pOSes = pOSes.Where(x => repository.IsPOSCanBeActivated(x, request.DeviceId, out _))
                    .ToList();
            }
            return new GetAllPOSResponse()
            {
                POSes = pOSes
            };
        }
    }
}
