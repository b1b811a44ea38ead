/*
 * Order states with explicit values 0 to 12; the same-named type in Models.Fenravan.Enum numbers
 * differently, e.g. Completed is 5 here but 6 there.
 */
namespace Models.Fenravan
{
    public enum OrderStatusEnum
    {
        Pending = 0,
        Accepted = 1,
        InProccess = 2,
        InKitchen = 3,
        OnDelivery = 4,
        Completed = 5,
        Rejected = 6,
        Cancelled = 7,
        WaitingForPayment = 8,
        TimeOut = 9,
        Paid = 10,
        Error = 11,
        Declined = 12
    }
}
