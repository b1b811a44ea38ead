/*
 * The first seven names and values match OrderSenderStatusEnum, but here value 7 is Delivered.
 */
using Models.CSharp;

namespace Models.Enum
{
    public enum OrderStatusEnum
    {
        Pending,
        InProcess,
        Rejected,
        Departured,
        Complated,
        NotFound,
        Arival,
        Delivered, Hold, OutForDelivery, ReadyForDelivery,
        RECEIVED
    }
}
