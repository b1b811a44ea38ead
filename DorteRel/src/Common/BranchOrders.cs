using Models;

namespace DorteRel.Common
{
    /// <summary>
    /// A completed order reported by another branch: the branch it came from, its check and its
    /// last sender status.
    /// </summary>
    public class BranchOrders : OrderCheck
    {
        public string BranchCode { get; set; }
    }
}
