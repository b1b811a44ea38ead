/*
 * Capability flags for one product key together with a server timestamp; e-invoicing and
 * dot-matrix printing are plain flags, while Deliverect, auto backup and WhatsApp each pair a flag
 * with an expiry date.
 */
using System;

namespace RegistrationHelpers.Models
{
    public class KeyCapabilities
    {
        public String ProductKey { get; set; }
        public DateTime ServerDateTime { get; set; }
        public bool CanEInvoicing { get; set; }
        public bool CanPrintInDotMatrix { get; set; }
        public bool CanUseDeliverect { get; set; }
        public DateTime CanUseDeliverectExpiry { get; set; }
        public bool CanUseAutoBackup { get; set; }
        public DateTime CanUseAutoBackupExpiry { get; set; }
        public bool CanUseWhatsApp { get; set; }
        public DateTime CanUSeWhatsAppExpiry { get; set; }
    }
}
