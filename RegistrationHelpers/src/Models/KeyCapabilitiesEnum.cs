/*
 * Numbered capability kinds 0 to 4, one for each flag in KeyCapabilities.
 */
namespace RegistrationHelpers.Models
{
    public enum KeyCapabilitiesEnum
    {
        Einvoice = 0,
        DotMatrixPrinting = 1,
        Deliverect = 2,
        AutoBackup = 3,
        WhatsApp = 4
    }
}
