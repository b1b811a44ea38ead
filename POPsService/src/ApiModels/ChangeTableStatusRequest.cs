/*
 * Sets a table's state. The handler forwards the table code, the new TableStateEnum value and the
 * POS identifier to TableRepository.ChangeTableStatus, then returns an empty response.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Models;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ChangeTableStatusRequest : IRequest<ChangeTableStatusResponse>
    {
        [TableCode]
        public string TableCode { get; set; }

        /// <summary>
        /// A non-nullable enum always holds a value, so Required does not catch an omitted status,
        /// which arrives as the enum's zero value.
        /// </summary>
        [Required]
        public TableStateEnum TableStatus { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class ChangeTableStatusRequestHandler : IRequestHandler<ChangeTableStatusRequest, ChangeTableStatusResponse>
    {
        private readonly TableRepository tableRepository;

        public ChangeTableStatusRequestHandler(TableRepository tableRepository)
        {
            this.tableRepository = tableRepository;
        }

        public async Task<ChangeTableStatusResponse> Handle(ChangeTableStatusRequest request, CancellationToken cancellationToken)
        {
            // The POS identifier is passed through together with the table code and status.
            await tableRepository.ChangeTableStatus(request.TableCode, request.TableStatus, request.PosId);
            return new ChangeTableStatusResponse();
        }
    }

    public class ChangeTableStatusResponse : EnterpriseResponse
    {
    }
}
