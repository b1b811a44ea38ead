/*
 * Progress states of an accounting sync record; the first seven carry Language attributes from
 * Models.CSharp.
 */
using Models.CSharp;

namespace Models.IntegrationAccSystem.Enum
{
    public enum AccountSystemLogStatusEnum
    {
        [Language("6001")]Pending, 
        [Language("6802")]Done, 
        [Language("1309")]Error, 
        [Language("6828")]Working,
        [Language("7830")]ReadyToSync,
        [Language("7829")]AlreadyExists,
        [Language("7831")]InvNotFound,
        /// <summary>
        /// From CloudOnlySyncSucceed, at value 7, members have no Language attribute, including the
        /// single-letter N and Y.
        /// </summary>
        CloudOnlySyncSucceed, Discarded, DueToRetryInvoice, INVALID, Ignored,
        InvalidAccountingIntegrationConfigured, N, NA, NOT_SAVED, NoAccountingIntegrationConfigured,
        NotInserted, SAVED, SENT, Transmitted, Y
    }
}
