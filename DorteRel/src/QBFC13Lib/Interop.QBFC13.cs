/*
 * Declares embedded COM interop types for one type library. Its enums carry the library's scope
 * GUID and their full library name, and its interfaces are matched by their own GUIDs. Query, add
 * and result interfaces expose nested COM objects through properties. Result lists pair Count with
 * GetAt, and the add list creates entries through Append. Enum values, member signatures and
 * DispIds have to keep the library's numbers, because the runtime binds these types by identity
 * and number rather than by this code's names.
 */
namespace QBFC13Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// TypeIdentifier pairs the library's scope GUID with the full type name, so these numeric
    /// values have to stay identical to the library's.
    /// </summary>
    [TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENMatchCriterion")]
    public enum ENMatchCriterion
    {
        mcStartsWith = 0,
        mcContains = 1,
        mcEndsWith = 2,
    }

    [TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENORItemRet")]
    public enum ENORItemRet
    {
        /// <summary>
        /// orirNA is the only negative member; the others run from 0 to 11 with no gaps.
        /// </summary>
        orirNA = -1,
        orirItemServiceRet = 0,
        orirItemNonInventoryRet = 1,
        orirItemOtherChargeRet = 2,
        orirItemInventoryRet = 3,
        orirItemInventoryAssemblyRet = 4,
        orirItemFixedAssetRet = 5,
        orirItemSubtotalRet = 6,
        orirItemDiscountRet = 7,
        orirItemPaymentRet = 8,
        orirItemSalesTaxRet = 9,
        orirItemSalesTaxGroupRet = 10,
        orirItemGroupRet = 11,
    }

    [TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENOpenMode")]
    public enum ENOpenMode
    {
        omSingleUser = 0,
        omMultiUser = 1,
        omDontCare = 2,
    }

    /// <summary>
    /// These are the values taken and returned by IAttributesRqSet.OnError.
    /// </summary>
    [TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENRqOnError")]
    public enum ENRqOnError
    {
        roeStop = 0,
        roeContinue = 1,
        roeRollback = 2,
    }

    /// <summary>
    /// There are 25 members numbered 0 to 24 without gaps; inserting or reordering a member would
    /// shift numbers that have to match the library.
    /// </summary>
    [TypeIdentifier("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENTxnDelType")]
    public enum ENTxnDelType
    {
        tdtARRefundCreditCard = 0,
        tdtBill = 1,
        tdtBillPaymentCheck = 2,
        tdtBillPaymentCreditCard = 3,
        tdtBuildAssembly = 4,
        tdtCharge = 5,
        tdtCheck = 6,
        tdtCreditCardCharge = 7,
        tdtCreditCardCredit = 8,
        tdtCreditMemo = 9,
        tdtDeposit = 10,
        tdtEstimate = 11,
        tdtInventoryAdjustment = 12,
        tdtInvoice = 13,
        tdtItemReceipt = 14,
        tdtJournalEntry = 15,
        tdtPurchaseOrder = 16,
        tdtReceivePayment = 17,
        tdtSalesOrder = 18,
        tdtSalesReceipt = 19,
        tdtSalesTaxPaymentCheck = 20,
        tdtTimeTracking = 21,
        tdtTransferInventory = 22,
        tdtVehicleMileage = 23,
        tdtVendorCredit = 24,
    }

    /// <summary>
    /// No setters are declared here: each property hands back a COM interface, and any change has
    /// to go through that object's own members.
    /// </summary>
    [Guid("DF330523-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IARRefundCreditCardAdd : IQBBase
    {
        /// <summary>
        /// MarshalAs Interface returns the result as a COM interface reference rather than as a
        /// dispatch or variant value.
        /// </summary>
        [DispId(4)]
        IQBBaseRef CustomerRef { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        IQBBaseRef ARAccountRef { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        IQBDateType TxnDate { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IQBStringType RefNumber { [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(15)]
        IRefundAppliedToTxnAddList RefundAppliedToTxnAddList { [DispId(15)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("DF330737-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IARRefundCreditCardRet : IQBBase
    {
        [DispId(4)]
        IQBIDType TxnID { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IQBBaseRef CustomerRef { [DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Count and GetAt with an int index are the only way to walk this list; the valid index range
    /// is set by the COM object.
    /// </summary>
    [Guid("DF331123-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IARRefundCreditCardRetList : IQBBase
    {
        [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        IARRefundCreditCardRet GetAt(int index);
        [DispId(5)]
        int Count { [DispId(5)] get; }
    }

    [Guid("DF330924-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IAppliedToTxnAdd : IQBBase
    {
        [DispId(4)]
        IQBIDType TxnID { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IQBAmountType PaymentAmount { [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("DF331084-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IAppliedToTxnAddList : IQBBase
    {
        /// <summary>
        /// Append takes no arguments and returns an IAppliedToTxnAdd; it is the only member of this
        /// list.
        /// </summary>
        [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]
        IAppliedToTxnAdd Append();
    }

    [Guid("DF330542-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IAppliedToTxnRet : IQBBase
    {
        [DispId(4)]
        IQBIDType TxnID { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("DF331092-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IAppliedToTxnRetList : IQBBase
    {
        [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        IAppliedToTxnRet GetAt(int index);
        [DispId(5)]
        int Count { [DispId(5)] get; }
    }

    /// <summary>
    /// The only interface in this namespace that does not derive from IQBBase, and OnError is the
    /// only property here with a setter, whose value is marked In.
    /// </summary>
    [Guid("929E580B-3D9F-4252-BE86-511799882B11")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IAttributesRqSet
    {
        [DispId(2)]
        ENRqOnError OnError { [DispId(2)] get; [param: In] [DispId(2)] set; }
    }

    /// <summary>
    /// The only list here that both adds and reads entries; strings cross as BSTR in Add and in
    /// GetAt.
    /// </summary>
    [Guid("727A1BF8-1571-4D56-AA0C-CC42BCE87632")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface IBSTRList : IQBBase
    {
        [DispId(4)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string addValue);
        [DispId(5)]
        int Count { [DispId(5)] get; }
        [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetAt(int index);
    }

    /// <summary>
    /// Both members are getter-only and return COM objects, so the query filter and the line-item
    /// flag are reached through those objects.
    /// </summary>
    [Guid("DF330241-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface ICreditMemoQuery : IQBBase
    {
        [DispId(7)]
        IORTxnQuery ORTxnQuery { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IQBBoolType IncludeLineItems { [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("DF330980-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface ICreditMemoRet : IQBBase
    {
        [DispId(4)]
        IQBIDType TxnID { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(31)]
        IQBAmountType TotalAmount { [DispId(31)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("DF331167-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface ICreditMemoRetList : IQBBase
    {
        [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        ICreditMemoRet GetAt(int index);
        [DispId(5)]
        int Count { [DispId(5)] get; }
    }

    /// <summary>
    /// DispIds run 4, 12, 19 and 20, not in sequence; each has to stay the number the library
    /// assigns.
    /// </summary>
    [Guid("DF330906-953C-4813-BAEC-F65DDBBFEB5B")]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers"), ComImport, TypeIdentifier()]
    public interface ICustomerAdd : IQBBase
    {
        [DispId(4)]
        IQBStringType Name { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        IQBStringType LastName { [DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(19)]
        IQBStringType Phone { [DispId(19)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(20)]
        IQBStringType Mobile { [DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
