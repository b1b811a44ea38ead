/*
 * Order sync handler that serves pulls by loading orders from the injected repository and wrapping
 * them in a pull result, while its three push operations throw.
 */
using POPs;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Constants;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.Common
{
    public class SyncOrderRecordsHandler : BaseSyncRecordHandler
    {
        private readonly OrderRepository orderRepository;

        public SyncOrderRecordsHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        protected override async Task<EntitesPullResult<T>> GetRecords<T>(string clientLastRecordId = null)
        {
            // The client's last record id is not passed to the repository, so each pull returns
            // whatever GetOrders returns, regardless of what the client already holds.
            var orders = await orderRepository.GetOrders();
            var ret = new EntitesPullResult<DtoModels.Order>(orders);
            // The `as` cast yields the result only when T is DtoModels.Order; for any other T the
            // method returns null rather than throwing.
            return ret as EntitesPullResult<T>;
        }

        protected override Task DeleteRecord(string recordId)
        {
            throw new NotImplementedException("Client doesn't delete orders in anyway. If you are curious about how order cancellation is handled, calm dawn, it will be handled by [UpdateRecord] function");
        }
        protected override Task InsertNewRecord(string entityJson, DateTime clientInsertedDateUTC)
        {
            throw new NotImplementedException();
        }

        protected override Task UpdateRecord(string entityJson, DateTime clientUpdatedDateUTC)
        {
            throw new NotImplementedException();
        }
    }
}
