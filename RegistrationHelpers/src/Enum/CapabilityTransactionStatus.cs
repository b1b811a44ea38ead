/*
 * Numbered states of a capability transaction, from Init through payment session to payment done,
 * cancelled or error.
 */
namespace RegistrationHelpers.Enum
{
    public enum CapabilityTransactionStatus
    {
        Init = 0,
        PaymentGetwaySessionEstablished = 1,
        PaymentDone = 2,
        PaymentCancelled = 3,
        PaymentError = 4
    }
}
