using System;
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    /// Specifies the environment
    /// </summary>
    public enum Environment
    {
        /// <summary>
        /// Production environment
        /// </summary>
        [Description("LIVE")]
        LIVE,
        /// <summary>
        /// Test environment
        /// </summary>
        [Description("TEST")]
        TEST
    }
}
