using System;

namespace MR_EInvoice.Models
{
    public class CertificateDetails
    {
        public CertificateDetails()
        {

        }

        /// <summary>
        /// A blank certificate password leaves CertificatePassword null instead of storing
        /// whitespace.
        /// </summary>
        public CertificateDetails(string publicKey, string privateKey, DateTime certiExpiryDate, string certPassword = null)
        {
            // LoadData decodes both keys as Base64, so they must be stored in that form.
            this.PublicKey = publicKey;
            this.PrivateKey = privateKey;
            this.CertificateExpiryDate = certiExpiryDate;
            if (!string.IsNullOrWhiteSpace(certPassword))
            {
                this.CertificatePassword = certPassword;
            }
        }

        /// <summary>  
        /// Gets or sets  PublicKey  
        /// </summary>  
        public string PublicKey { get; set; }

        /// <summary>  
        /// Gets or sets  PrivateKey  
        /// </summary>  
        public string PrivateKey { get; set; }

        /// <summary>  
        /// Gets or sets  CertificateExpiryDate  
        /// </summary>  
        public DateTime CertificateExpiryDate { get; set; }

        /// <summary>  
        /// Gets or sets  CertificatePassword  
        /// </summary>  
        public string CertificatePassword { get; set; }
    }
}
