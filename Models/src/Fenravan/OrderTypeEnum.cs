/*
 * Ways an order is fulfilled, with explicit codes 0 to 5.
 */
namespace Models.Fenravan
{
    public enum OrderTypeEnum
    {
        TakeOut = 0,
        DineIn = 1,
        Delivery = 2,
        DriveThru = 3,
        BookingPickup = 4,
        BookingDelivery = 5,
        /// <summary>
        /// These take implicit values 6, 7 and 8, following BookingDelivery.
        /// </summary>
        Pickup, Schedule, ZALMAT_DELIVERY
    }
}
