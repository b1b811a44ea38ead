/*
 * A contract for query filter objects, which report through CanFilter whether they should be
 * applied.
 */
using Newtonsoft.Json;

namespace Models
{
    [JsonObject]
    public interface  IQueryFilter
    {
        bool CanFilter();
    }
}
