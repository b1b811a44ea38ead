/*
 * Response envelope with success flag, integer code and description, plus a Data object holding a
 * string Code.
 */
namespace Models.Ewallet
{
    public class ThawaniPayResponse
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Description { get; set; }
        public ThawaniPayResponseData Data { get; set; }
    }

    public class ThawaniPayResponseData
    {
        public string Code { get; set; }
    }
}
