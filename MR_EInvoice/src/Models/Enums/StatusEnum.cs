/*
 * Outcome flag, SUCCESS or ERROR, each with matching Description text.
 */
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    public enum StatusEnum
    {
        [Description("SUCCESS")]
        SUCCESS,
        [Description("ERROR")]
        ERROR,
    }
}
