/*
 * Lists optional POS features, each as an on/off flag with a nullable expiry time. A null expiry
 * means none is set; this class never compares an expiry with the current time.
 */
using System;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class POSCapabilities
    {
        public bool EInvoice { get; set; }
        public DateTimeOffset? EInvoiceExpiry { get; set; }
        public bool DotMatrix { get; set; }
        public DateTimeOffset? DotMatrixExpiry { get; set; }
        public bool OrderingPlatform { get; set; }
        public DateTimeOffset? OrderingPlatformExpiry { get; set; }
        public bool CloudBackup { get; set; }
        public DateTimeOffset? CloudBackupExpiry { get; set; }
        public bool WhatsApp { get; set; }
        public DateTimeOffset? WhatsAppExpiry { get; set; }
    }
}
