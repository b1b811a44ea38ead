/*
 * Lists pull records, each naming an entity type and the client's last record id.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class PullScript
    {
        public List<PullRecord> Records { get; set; } = new List<PullRecord>();
    }

    public class PullRecord
    {
        public enum PullEntityType
        {
            /// <summary>
            /// Order is the only entity type defined.
            /// </summary>
            Order,
        }

        public string ClientLastRecordId { get; set; }
        public PullEntityType RecordType { get; set; }
    }
}
