/*
 * Reservation states with implicit values; Fail and NoShow share one line but get 5 and 6.
 */
namespace Models.Fenravan.Enum
{
    public enum TableReservationStatusEnum
    {
        Pending,
        Confirmed,
        Rejected,
        Cancelled,
        CheckedIn,
        Fail, NoShow
    }
}
