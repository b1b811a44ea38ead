/*
 * Payment states; Paid is 0, so an unset value reads as Paid.
 */
namespace Models.Fenravan
{
    public enum PaymentStatusEnum
    {
        Paid = 0,
        Pending = 1,
        Rejected = 2,
        Unpaid = 3,
        OnPickUp = 4,
        OnDelivery = 5,
        PaymentTechnicalError = 6,
        /// <summary>
        /// Strip gets 7, one past PaymentTechnicalError.
        /// </summary>
        Strip
    }
}
