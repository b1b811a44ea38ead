/*
 * Response carrying a single result string plus paging metadata.
 */
namespace Deliverect.ResponseModels
{
    public class GenericResponse : BaseResponse
    {
        public string result { get; set; }
    }
}
