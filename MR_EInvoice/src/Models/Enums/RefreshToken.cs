/*
 * Two-valued flag whose Description attributes hold the text TRUE or FALSE.
 */
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    public enum RefreshToken
    {
        [Description("TRUE")]
        TRUE,
        [Description("FALSE")]
        FALSE
    }
}
