/*
 * Here TakeOut is 0 and DineIn is 1, unlike LogicalOrderTypeEnum, so the numbers do not carry over
 * between the two.
 */
namespace Models.Enum
{
    public enum MenutreeOrderTypeEnum
    {
        TakeOut,
        DineIn,
        Delivery,
        DriveThru,
        BookingPickup,
        BookingDelivery,
        Courier, Pickup, Schedule
    }
}
