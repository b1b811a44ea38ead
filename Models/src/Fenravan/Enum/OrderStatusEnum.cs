/*
 * Order states numbered implicitly from zero in declared order, so inserting or reordering members
 * changes their stored values.
 */
namespace Models.Fenravan.Enum
{
    public enum OrderStatusEnum
    {
        Pending,
        Accepted,
        InProccess,
        InKitchen,
        Ready,
        OnDelivery,
        Completed,
        Rejected,
        Cancelled,
        Combined
    }
}
