/*
 * Request data naming a temporary order to delete, with its source type.
 */
namespace Models.CloudDTOs
{
    public class DeleteTempOrder
    {
        public string TokenId { get; set; }
        public string OrderId { get; set; }
        public int SourceType { get; set; }
    }
}
