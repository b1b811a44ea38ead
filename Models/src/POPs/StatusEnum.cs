/*
 * Statuses with explicit values 0 to 6, then implicit ones after.
 */
namespace POPs
{
    public enum StatusEnum
    {
        Pending = 0,
        InProcess = 1,
        Rejected = 2,
        Departured = 3,
        Complated = 4,
        NotFound = 5,
        Arival = 6,
        /// <summary>
        /// These continue from Arival, so Accepted_Canceling is 7 and Waiting_Cancel_Acceptation is
        /// 13.
        /// </summary>
        Accepted_Canceling, Approved_Cancellation, Delivering, PickUp, Preparing, Waiting_Approve,
        Waiting_Cancel_Acceptation
    }
}
