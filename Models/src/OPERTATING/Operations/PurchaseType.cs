/*
 * Purchase operation kinds with explicit, non-contiguous codes, marked serializable.
 */
using System;

namespace Models.OPERTATING.Operations
{
    [Serializable]
    public enum PurchaseType
    {
        NewPurchase = 23,
        Adjust = 80,
        Dispose = 88,
        MainOfficeTransfer = 90,
        TransferToAnotherBranch = 91,
        TransferFromAnotherBranch = 92,
        PurchaseReturn = 24,
        /// <summary>
        /// Receiving has no explicit value, so it follows PurchaseReturn and gets 25.
        /// </summary>
        Receiving
    }
}
