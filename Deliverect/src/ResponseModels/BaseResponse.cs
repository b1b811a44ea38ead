/*
 * Paging metadata shared by list responses; ParseResponse throws when total exceeds max_results.
 */
namespace Deliverect.ResponseModels
{
    public class BaseResponse
    {
        public _Meta _meta { get; set; }
        public class _Meta
        {
            public int page { get; set; }
            public int max_results { get; set; }
            public int total { get; set; }
        }
    }
}
