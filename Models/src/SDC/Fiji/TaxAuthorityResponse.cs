using System;

namespace Models.SDC.Fiji
{
    /// <summary>
    /// Carries the tax-authority object returned in a VMS response, on top of the fields the base
    /// response already holds.
    /// </summary>
    public class TaxAuthorityResponse : FijiVMSResponse
    {
        /// <summary>
        /// Object of TaxAuthority
        /// </summary>
        public TaxAuthority TaxAuthority { get; set; }
    }
}
