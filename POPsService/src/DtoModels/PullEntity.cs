/*
 * Wraps records pulled in batches. PullEntity pairs a record with its registration time, id and
 * optional tag. EntitesPullResult sorts a batch by RegDate and exposes the id of the latest entry
 * as LastId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class PullEntity<T>
    {
        public PullEntity(T record, DateTime regDate, string id)
        {
            Record = record;
            RegDate = regDate;
            Id = id;
        }

        public T Record { get; set; }
        public DateTime RegDate { get; set; }
        public string Id { get; set; }
        public string Tag { get; set; }
    }
    public class EntitesPullResult<T>
    {
        public PullEntity<T>[] Records { get; set; }
        public string LastId { get; set; }

        public EntitesPullResult(IEnumerable<PullEntity<T>> records)
        {
            // OrderBy is stable, so entries with equal RegDate keep their input order. For
            // example, inputs b at 10:05 and a at 10:00 give [a, b].
            Records = records.OrderBy(x => x.RegDate).ToArray();
            // For the [a, b] example this gives "b"; an empty batch gives null.
            LastId = Records.LastOrDefault()?.Id;
        }
    }
}
