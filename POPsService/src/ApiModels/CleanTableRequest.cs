/*
 * Cleans a table by its code. The handler awaits TableRepository.CleanTableAsync and then returns
 * an empty response.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class CleanTableRequest : IRequest<CleanTableResponse>
    {
        [TableCode]
        public string TableCode { get; set; }
    }

    public class CleanTableHandler : IRequestHandler<CleanTableRequest, CleanTableResponse>
    {
        private readonly TableRepository tableRepository;
        
        public CleanTableHandler(TableRepository tableRepository)
        {
            this.tableRepository = tableRepository;
        }

        public async Task<CleanTableResponse> Handle(CleanTableRequest request, CancellationToken cancellationToken)
        {
            // The response is created only after the clean operation completes, so errors from the
            // repository propagate to the caller.
            await tableRepository.CleanTableAsync(request.TableCode);
            return new CleanTableResponse();
        }
    }

    public class CleanTableResponse : EnterpriseResponse
    {
    }
}
