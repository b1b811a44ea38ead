namespace Deliverect.Enum
{
    /// <summary>
    /// Values travel as integers, so they must stay unchanged; gaps keep the order of progress.
    /// </summary>
    public enum OrderStatus
    {
        PARSED = 1,
        RECEIVED = 2,
        NEW = 10,
        ACCEPTED = 20,
        DUPLICATE = 30,
        PRINTED = 40,
        PREPARING = 50,
        PREPARED = 60,
        READY_FOR_PICKUP = 70,
        IN_DELIVERY = 80,
        FINALIZED = 90,
        AUTO_FINALIZED = 95,
        CANCEL = 100,
        /// <summary>
        /// CANCEL and CANCELED are distinct codes.
        /// </summary>
        CANCELED = 110,
        FAILED = 120,
        POS_RECEIVED_FAILED = 121,
        PARSE_FAILED = 124,
        /// <summary>
        /// States the POS's tracking screen names (016 F_TRAKING_ORDERS_GENERIC) that have no
        /// Deliverect code: kept apart from Deliverect's numbers, never sent.
        /// </summary>
        AutoAccept = 1001,
        IsPaid = 1002,
        IsAccepted = 1003,
        ChangesProposed = 1004,
        Rejected = 1005,
        ShippingProblem = 1006,
        ShippingProblemSolved = 1007,
        ShippingProblemLost = 1008
    }

}
