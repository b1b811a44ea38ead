/*
 * Declares a store for service settings: login details, the authentication token with its expiry
 * and key, and certificate details. Each Save method has a matching Get. The string-array getters
 * carry no names, so callers rely on element positions. Reset clears whatever the implementation
 * holds, and implementers decide how and where values persist.
 */
using System;
using MR_EInvoice.Models.Enums;
using MR_EInvoice.Models;

namespace MR_EInvoice.Common
{
    public interface IMRAServiceProvider
    {
        /// <summary>
        ///  Reset the Values stored in the provider.
        /// </summary>
        void Reset();

        /// <summary>
        /// Get the MRA_ID, Username, Password and Environment details.
        /// </summary>
        string[] GetMRADetails();

        /// <summary>
        /// Save the details.
        /// </summary>
        void SaveMRADetails(string mraId, string username, string password, string areaCode);

        /// <summary>
        /// Get the Token and Expiry Date
        /// </summary>
        string[] GetTokenDetails();

        /// <summary>
        /// Save the authentication details to the store.
        /// </summary>
        void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey);

        /// <summary>
        /// Save the certificate details to the store.
        /// </summary>
        /// <param name="certDetails"></param>
        void SaveCertificateDetails(CertificateDetails certDetails);

        /// <summary>
        /// Get the certificates.
        /// </summary>
        CertificateDetails GetCertificateDetails();
    }
}
