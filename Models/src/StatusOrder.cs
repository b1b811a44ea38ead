/*
 * Keys a remote order by branch, sale date and check number, with an untyped GridRow.
 */
namespace Models
{
    public class StatusOrder
    {
        public string BranchCode { get; set; }
        public string RemoteSaleDate { get; set; }
        public string RemoteCheckNo { get; set; }
        public object GridRow { get; set; }
    }
}
