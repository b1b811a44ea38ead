/*
 * Applies a pushed script of queued records. The handler walks the script's records in order, and
 * for order records awaits the order sync handler before moving on. It then returns an empty
 * response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Common;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PushRequest : IRequest<PushResponse>
    {
        [Required]
        public PushScript Script { get; set; }
    }

    public class PushRequestHandler : IRequestHandler<PushRequest, PushResponse>
    {
        private readonly SyncOrderRecordsHandler syncOrderRecordsHandler;

        public PushRequestHandler(SyncOrderRecordsHandler syncOrderRecordsHandler)
        {
            this.syncOrderRecordsHandler = syncOrderRecordsHandler;
        }

        public async Task<PushResponse> Handle(PushRequest request, CancellationToken cancellationToken)
        {
            // Records are processed one at a time, so an exception from one record stops the loop.
            // Earlier records are already handled and later ones are not reached.
            foreach (var record in request.Script.Records)
            {
                switch (record.RecordType)
                {
                    // Order records are the ones sent to SyncOrderRecordsHandler.
                    case PushQueueRecord.RecordTypeEnum.Order:
                        await this.syncOrderRecordsHandler.HandlePushRecord(record);
                        break;

                    case PushQueueRecord.RecordTypeEnum.CashierIn:
                        break;

                    case PushQueueRecord.RecordTypeEnum.CashierOut:
                        break;

                    default:
                        break;
                }
            }

            return new PushResponse();
        }
    }    
}
