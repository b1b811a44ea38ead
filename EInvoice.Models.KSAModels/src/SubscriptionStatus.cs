namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Implicit values 0 to 5 follow member order.
    /// </summary>
    public enum SubscriptionStatus
    {
        NotActive,
        Valid,
        Expired,
        FreePlan,
        WaitingPayment,
        NO_PERMISSION
    }
}
