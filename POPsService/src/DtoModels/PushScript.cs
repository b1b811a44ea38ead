/*
 * Batches records to push for one client over a date range. Each PushQueueRecord carries an id, a
 * registration time, a record kind, an action, the record as a JSON string and an optional tag.
 * Records starts as an empty list.
 */
using Newtonsoft.Json;
using static Models.Order;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class PushScript
    {
        public string UniqueClientId { get; set; }
        public List<PushQueueRecord> Records { get; set; } = new List<PushQueueRecord>();
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class PushQueueRecord
    {
        public string RecordId { get; set; }
        public DateTime RegDate { get; set; }
        public RecordTypeEnum RecordType { get; set; }
        public PushActionType ActionType { get; set; }
        public string Json { get; set; }
        public string Tag { get; set; }

        /// <summary>
        /// Nested inside PushQueueRecord, so outside code names it PushQueueRecord.RecordTypeEnum;
        /// its values are 0, 1 and 2 in declaration order.
        /// </summary>
        public enum RecordTypeEnum
        {
            Order,
            CashierIn,
            CashierOut
        }

        public enum PushActionType
        {
            NewRecord, Update, Delete
        }
    }
}
