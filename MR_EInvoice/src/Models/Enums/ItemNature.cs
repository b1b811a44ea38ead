using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    /// Specifies whether the Item sold is a goods or services
    /// </summary>
    public enum ItemNature
    {
        /// <summary>
        /// Goods
        /// </summary>
        [Description("Goods")]
        GOODS,
        /// <summary>
        /// Services
        /// </summary>
        [Description("Services")]
        SERVICES
    }
}
