/*
 * Dispatches client sync records to entity-specific operations. A push record is routed by its
 * action type to one of three abstract write operations: insert, update or delete. A pull record
 * is forwarded to an abstract read keyed by the client's last record id. Each subclass supplies
 * the storage work for one entity.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Common
{
    public abstract class BaseSyncRecordHandler
    {
        public async Task HandlePushRecord(PushQueueRecord record)
        {
            // Action types other than these three cases match no branch, so the push completes
            // without doing anything.
            switch (record.ActionType)
            {
                case PushQueueRecord.PushActionType.NewRecord:
                    await InsertNewRecord(record.Json, record.RegDate);
                    break;
                case PushQueueRecord.PushActionType.Update:
                    await UpdateRecord(record.Json, record.RegDate);
                    break;
                case PushQueueRecord.PushActionType.Delete:
                    await DeleteRecord(record.RecordId);
                    break;
            }
        }

        public async Task<EntitesPullResult<T>> HandlePullRecord<T>(PullRecord record) where T : class
        {
            return await GetRecords<T>(record.ClientLastRecordId);
        }

        protected abstract Task InsertNewRecord(string entityJson, DateTime clientInsertedDateUTC);
        protected abstract Task UpdateRecord(string entityJson, DateTime clientUpdatedDateUTC);
        protected abstract Task DeleteRecord(string recordId);
        protected abstract Task<EntitesPullResult<T>> GetRecords<T>(string clientLastRecordId = null) where T : class;
    }
}
