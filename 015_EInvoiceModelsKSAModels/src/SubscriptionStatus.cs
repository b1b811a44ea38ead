namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Implicit values 0 to 3 follow member order.
    /// </summary>
    public enum SubscriptionStatus
    {
        NotActive,
        Valid,
        Expired,
        FreePlan
    }
}
