// Stand-in for QuickBooks' QBFC13 COM interop (Interop.QBFC13Lib, part of the QuickBooks SDK,
// served by no registry): the types and members DorteRel uses. QBSessionManager cannot open a
// connection because no QuickBooks is installed; the request and response interfaces are only
// declared, their deeper members typed dynamic as the COM objects would be late-bound.
using System.Runtime.InteropServices;

namespace QBFC13Lib
{
    public interface IQBBase
    {
    }

    public interface IQBValue : IQBBase
    {
        void SetValue(object value);
        dynamic GetValue();
    }

    public interface IQBStringType : IQBValue { new string GetValue(); }
    public interface IQBIDType : IQBValue { new string GetValue(); }
    public interface IQBAmountType : IQBValue { new double GetValue(); }
    public interface IQBDateType : IQBValue { new System.DateTime GetValue(); }
    public interface IQBBoolType : IQBValue { new bool GetValue(); }

    public interface IQBBaseRef : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType FullName { get; }
    }

    public interface IRefundAppliedToTxnAddList : IQBBase { dynamic Append(); }
    public interface IORTxnQuery : IQBBase { dynamic TxnFilter { get; } dynamic TxnIDList { get; } }

    public interface IQBList<T> : IQBBase
    {
        int Count { get; }
        T GetAt(int index);
    }

    public interface IQBRetList : IQBBase
    {
        int Count { get; }
        dynamic GetAt(int index);
    }

    public interface IResponse : IQBBase
    {
        int StatusCode { get; }
        string StatusMessage { get; }
        string StatusSeverity { get; }
        dynamic Detail { get; }
    }

    public interface IResponseList : IQBList<IResponse> { }

    public interface IMsgSetResponse : IQBBase
    {
        IResponseList ResponseList { get; }
    }

    public interface IMsgSetRequest : IQBBase
    {
        dynamic Attributes { get; }
        void ClearRequests();
        dynamic AppendARRefundCreditCardAddRq();
        dynamic AppendARRefundCreditCardQueryRq();
        dynamic AppendAccountQueryRq();
        dynamic AppendCreditMemoAddRq();
        dynamic AppendCreditMemoQueryRq();
        dynamic AppendCustomerAddRq();
        dynamic AppendCustomerQueryRq();
        dynamic AppendHostQueryRq();
        dynamic AppendInventoryAdjustmentAddRq();
        dynamic AppendInvoiceAddRq();
        dynamic AppendInvoiceModRq();
        dynamic AppendInvoiceQueryRq();
        dynamic AppendItemInventoryAddRq();
        dynamic AppendItemInventoryAssemblyAddRq();
        dynamic AppendItemInventoryAssemblyQueryRq();
        dynamic AppendItemInventoryQueryRq();
        dynamic AppendItemNonInventoryAddRq();
        dynamic AppendItemNonInventoryQueryRq();
        dynamic AppendItemQueryRq();
        dynamic AppendItemServiceAddRq();
        dynamic AppendItemServiceQueryRq();
        dynamic AppendPaymentMethodQueryRq();
        dynamic AppendReceivePaymentAddRq();
        dynamic AppendReceivePaymentQueryRq();
        dynamic AppendSalesTaxCodeQueryRq();
        dynamic AppendTxnDelRq();
    }

    public interface ICreditMemoAdd : IQBBase
    {
        dynamic ARAccountRef { get; }
        dynamic CustomerRef { get; }
        dynamic IsTaxIncluded { get; }
        dynamic Memo { get; }
        dynamic ORCreditMemoLineAddList { get; }
        dynamic RefNumber { get; }
        dynamic TxnDate { get; }
    }
    public interface ICustomerQuery : IQBBase
    {
        dynamic ORCustomerListQuery { get; }
    }
    public interface ICustomerRet : IQBBase
    {
        IQBStringType Name { get; }
        IQBIDType ListID { get; }
        IQBAmountType TotalBalance { get; }
    }
    public interface ICustomerRetList : IQBRetList { new ICustomerRet GetAt(int index); }
    public interface IHostRet : IQBBase
    {
        dynamic SupportedQBXMLVersionList { get; }
    }
    public interface IInventoryAdjustmentAdd : IQBBase
    {
        dynamic AccountRef { get; }
        dynamic InventoryAdjustmentLineAddList { get; }
        dynamic TxnDate { get; }
    }
    public interface IInvoiceAdd : IQBBase
    {
        dynamic CustomerRef { get; }
        dynamic IsTaxIncluded { get; }
        dynamic Memo { get; }
        dynamic ORInvoiceLineAddList { get; }
        dynamic RefNumber { get; }
        dynamic TxnDate { get; }
    }
    public interface IInvoiceRet : IQBBase
    {
        dynamic ARAccountRef { get; }
        dynamic AppliedAmount { get; }
        dynamic BalanceRemaining { get; }
        dynamic CustomerRef { get; }
        dynamic EditSequence { get; }
        dynamic RefNumber { get; }
        dynamic TxnDate { get; }
        dynamic TxnID { get; }
    }
    public interface IInvoiceRetList : IQBRetList { }
    public interface IItemInventoryAdd : IQBBase
    {
        dynamic AssetAccountRef { get; }
        dynamic COGSAccountRef { get; }
        dynamic IncomeAccountRef { get; }
        dynamic Name { get; }
        dynamic PurchaseCost { get; }
        dynamic SalesPrice { get; }
    }
    public interface IItemInventoryAssemblyAdd : IQBBase
    {
        dynamic AssetAccountRef { get; }
        dynamic COGSAccountRef { get; }
        dynamic IncomeAccountRef { get; }
        dynamic ItemInventoryAssemblyLineList { get; }
        dynamic Name { get; }
        dynamic SalesPrice { get; }
    }
    public interface IItemInventoryAssemblyRet : IQBBase
    {
        dynamic FullName { get; }
        dynamic ListID { get; }
        dynamic SalesPrice { get; }
    }
    public interface IItemInventoryAssemblyRetList : IQBRetList { }
    public interface IItemInventoryRet : IQBBase
    {
        dynamic FullName { get; }
        dynamic ListID { get; }
        dynamic SalesPrice { get; }
    }
    public interface IItemInventoryRetList : IQBRetList { }
    public interface IItemNonInventoryAdd : IQBBase
    {
        dynamic Name { get; }
        dynamic ORSalesPurchase { get; }
    }
    public interface IItemNonInventoryRet : IQBBase
    {
        dynamic FullName { get; }
        dynamic ListID { get; }
        dynamic ORSalesPurchase { get; }
    }
    public interface IItemNonInventoryRetList : IQBRetList { }
    public interface IItemQuery : IQBBase
    {
        dynamic IncludeRetElementList { get; }
    }
    public interface IItemServiceAdd : IQBBase
    {
        dynamic Name { get; }
        dynamic ORSalesPurchase { get; }
    }
    public interface IItemServiceRet : IQBBase
    {
        dynamic FullName { get; }
        dynamic ListID { get; }
        dynamic ORSalesPurchase { get; }
    }
    public interface IItemServiceRetList : IQBRetList { }
    public interface IORItemRet : IQBBase
    {
        dynamic ItemDiscountRet { get; }
        dynamic ItemFixedAssetRet { get; }
        dynamic ItemGroupRet { get; }
        dynamic ItemInventoryAssemblyRet { get; }
        dynamic ItemInventoryRet { get; }
        dynamic ItemNonInventoryRet { get; }
        dynamic ItemOtherChargeRet { get; }
        dynamic ItemPaymentRet { get; }
        dynamic ItemSalesTaxGroupRet { get; }
        dynamic ItemSalesTaxRet { get; }
        dynamic ItemServiceRet { get; }
        dynamic ItemSubtotalRet { get; }
        dynamic ortype { get; }
    }
    public interface IORItemRetList : IQBRetList { }
    public interface IReceivePaymentAdd : IQBBase
    {
        dynamic CustomerRef { get; }
        dynamic DepositToAccountRef { get; }
        dynamic Memo { get; }
        dynamic ORApplyPayment { get; }
        dynamic RefNumber { get; }
        dynamic TotalAmount { get; }
        dynamic TxnDate { get; }
    }
    public interface IReceivePaymentRet : IQBBase
    {
        dynamic TxnID { get; }
    }
    public interface IReceivePaymentRetList : IQBRetList { }
    public interface ISalesTaxCodeRetList : IQBRetList { }
    public interface ITxnDel : IQBBase
    {
        dynamic TxnDelType { get; }
        dynamic TxnID { get; }
    }

    public class QBSessionManager
    {
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        public void OpenConnection(string appID, string appName)
        {
            throw new COMException("QuickBooks (QBFC13) is not installed: class not registered (0x80040154)", ClassNotRegistered);
        }

        public void BeginSession(string qbFile, System.Enum openMode)
        {
            throw new COMException("QuickBooks (QBFC13) is not installed: class not registered (0x80040154)", ClassNotRegistered);
        }

        public void EndSession()
        {
        }

        public void CloseConnection()
        {
        }

        public IMsgSetRequest CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new COMException("QuickBooks (QBFC13) is not installed: class not registered (0x80040154)", ClassNotRegistered);
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            throw new COMException("QuickBooks (QBFC13) is not installed: class not registered (0x80040154)", ClassNotRegistered);
        }
    }
}
