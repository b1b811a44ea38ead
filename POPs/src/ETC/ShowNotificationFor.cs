/*
 * Names the two events that a notification can be shown for.
 */
namespace POPs.ETC
{
    public enum ShowNotificationFor
    {
        CustomerArrival = 0,
        OrderPaid = 1,
    }
}
