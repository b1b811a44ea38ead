/*
 * Walks the records of a pull script and passes each order record to an injected
 * SyncOrderRecordsHandler, whose result becomes the response's Orders. With no order records, the
 * new response is returned as created.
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
    public class PullRequest : IRequest<PullResponse>
    {
        /// <summary>
        /// Handle reads Script.Records with no null check, so it relies on this attribute being
        /// enforced before the call.
        /// </summary>
        [Required]
        public PullScript Script { get; set; }
    }

    public class PullRequestHandler : IRequestHandler<PullRequest, PullResponse>
    {
        private readonly SyncOrderRecordsHandler syncOrderRecordsHandler;

        public PullRequestHandler(SyncOrderRecordsHandler syncOrderRecordsHandler)
        {
            this.syncOrderRecordsHandler = syncOrderRecordsHandler;
        }

        public async Task<PullResponse> Handle(PullRequest request, CancellationToken cancellationToken)
        {
            var response = new PullResponse();
            // Only order records are handled; records of any other type are skipped.
            foreach (var record in request.Script.Records)
            {
                // Each HandlePullRecord call is awaited before the next record, so order records
                // are synced one at a time, in script order.
                if (record.RecordType == PullRecord.PullEntityType.Order)
                {
                    // Each order record overwrites Orders, so with several order records only the
                    // last result is kept.
                    response.Orders = await this.syncOrderRecordsHandler.HandlePullRecord<Order>(record);
                }

            }

            return response;
        }
    }
}
