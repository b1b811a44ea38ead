/*
 * Validation outcome whose wire strings come from the EnumMember attributes.
 */
using System.Runtime.Serialization;

namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Pass is 0, so a status that was never set reads as Pass.
    /// </summary>
    public enum PassStatusEnum
    {
        [EnumMember(Value = "PASS")]
        Pass = 0,
        [EnumMember(Value = "ERROR")]
        Error = 1,
        [EnumMember(Value = "WARNING")]
        Warning = 2
    }
}
