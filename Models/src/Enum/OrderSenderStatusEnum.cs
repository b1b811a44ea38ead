/*
 * Order dispatch states with explicit values 0 to 7; Deferred and Hold follow as 8 and 9.
 */
using Models.CSharp;

namespace Models.Enum
{
    public enum OrderSenderStatusEnum
    {
        Pending = 0,
        InProcess = 1,
        Rejected = 2,
        Departured = 3,
        Complated = 4,
        NotFound = 5,
        Arival = 6,
        Cancelled = 7,
        Deferred, Hold
    }
}
