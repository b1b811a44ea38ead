/*
 * Posts sales data into a local QuickBooks company file through the QBFC 13 COM SDK, covering
 * invoices, credit memos, received payments, house-account payments, customers, items and
 * inventory adjustments. Every SDK call goes through WrapRequest, which reuses an open session or
 * opens one with Connect, builds a fresh request set at the highest qbXML version the host
 * reports, runs the caller's lambda and then disconnects. Lambdas append requests, send them with
 * DoRequests and read responses by position, so the order of the Append calls fixes the order of
 * the responses. Lookups such as GetInvoice and the cached tax codes run as nested WrapRequest
 * calls and share the outer session.
 */
namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    using Models;
    using Models.IntegrationAccSystem.DataModels;
    using Models.IntegrationAccSystem.DataModels.Other;
    using Models.IntegrationAccSystem.Enum;
    using Models.IntegrationAccSystem.Exceptions;
    using Models.IntegrationAccSystem.ParametersEnum;
    using Models.IntegrationAccSystem.SettingsModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using DorteRel.Pipe.AccountingSystem.DataBuilders;
    using Models.IntegrationAccSystem.DataModels.Enum;
    using Microsoft.CSharp;
    using ZENMETOR.Util;
    public class LocalQuickbookController : LocalBaseController
    {
        /// <summary>
        /// True while a QBFC session is open. WrapRequest reads it to decide whether to reuse the
        /// session or open and close its own, and nested calls depend on it being set before their
        /// lambdas run.
        /// </summary>
        bool sessionBegin;
        /// <summary>
        /// Single session manager created by Connect and reused by every request until Disconnect
        /// ends the session; all request sets are created from it.
        /// </summary>
        QBFC13Lib.QBSessionManager sessionManager;
        /// <summary>
        /// Request set most recently built by WrapRequest. Nested WrapRequest calls overwrite this
        /// field, so each lambda must use the request set passed in as its parameter rather than
        /// this field.
        /// </summary>
        QBFC13Lib.IMsgSetRequest requestSet;
        public override char[] NotValidChars => "".ToCharArray();
        /// <summary>
        /// Upper bound on the length of names handed to the accounting system, applied by the base
        /// controller's validation.
        /// </summary>
        public override short MaxValidCharCount => 31;
        /// <summary>
        /// Restricts names sent to QuickBooks to ASCII characters.
        /// </summary>
        public override bool OnlyAsciiCharValid => true;
        /// <summary>
        /// Enum whose values are offered as item classes in setup data and cast back to
        /// QuickbooksItemClasses when items are inserted.
        /// </summary>
        public override Type ItemClassesEnum => typeof(QuickbooksItemClasses);
        public override string HelpDoc => $"http://help.example/downloads/docs/accintegration/QuickBooks_Local.pdf";
        /// <summary>
        /// File dialog filter that limits company file selection to .qbw files.
        /// </summary>
        public override string CompanyFileFilterExpression => "Quickbook Company File (.qbw)|*.qbw;";
        /// <summary>
        /// Selection type for the company file path; the value is interpreted by the base
        /// controller or its UI.
        /// </summary>
        public override char CompanyFileSelectionType => 'F';
        public override string Name => "QuickBooks";
        /// <summary>
        /// Invoices are not synced in parallel by this controller; it also keeps a single shared
        /// session manager and request set in fields.
        /// </summary>
        public override bool SupportParrallelInSyncInvoice => false;
        /// <summary>
        /// Comma-separated country codes accepted for this integration; the same codes are tested
        /// against ConnectionSettings.Country in GetSetupData and InsertInvoiceLine.
        /// </summary>
        public override string AvailbleVersionsCountries => "US,UK,CA";
        /// <summary>
        /// Accounting items can be pulled from QuickBooks; GetItems supplies them.
        /// </summary>
        public override bool CanPullAccountingItems => true;
        /// <summary>
        /// No payment is inserted as part of a void or refund; VoidInvoice and RefundInvoice only
        /// delete the existing payment and invoice.
        /// </summary>
        public override bool InsertPaymentWhenVoidOrRefund => false;
        /// <summary>
        /// Items read from QuickBooks when a session opens. Connect fills the list and Disconnect
        /// clears it, and IsInventoryItem reads it, so the answer is only meaningful while a
        /// session is open.
        /// </summary>
        List<Entry> loadedItems = new List<Entry>();
        /// <summary>
        /// Sets the data builder that turns sales into invoices, a default timeout and two decimal
        /// places for amounts; everything else is left to the base controller.
        /// </summary>
        internal LocalQuickbookController(Models.Enum.AccountingSystemEnum accountingSystem, BaseConfigSettings config, LocalConnectionSettings connectionSettings, string runOnPosID) : base(accountingSystem, config, connectionSettings, runOnPosID)
        {
            DataBuilder = new MainDataBuilder(this);
            // Default period used by the base timeout handling, for example by
            // RunIntoTimeoutHandler in TestConnection.
            this.DefaultTimeoutPeriod = TimeSpan.FromSeconds(30);
            // Amounts are handled with two decimal places.
            DecimalFraction = 2;
        }

        /// <summary>
        /// Runs one SDK operation. The lambda receives the session manager and a fresh request set
        /// configured to stop on the first error. When a session is already open, or the connection
        /// is opened and closed manually, the session is reused and left open; otherwise it is
        /// opened before the lambda and closed after it. Any exception is logged and rethrown
        /// wrapped by Handler.GeneralFailed, so nested calls see wrapped exceptions from their
        /// inner calls.
        /// </summary>
        private T WrapRequest<T>(Func<QBFC13Lib.QBSessionManager, QBFC13Lib.IMsgSetRequest, T> request)
        {
            try
            {
                // A nested call made from inside another WrapRequest lambda takes this branch,
                // because the outer call's Connect already set sessionBegin, so it never opens a
                // second session or closes the outer one.
                if (sessionBegin == true || UseManualOpenCloseConnection == true)
                {
                    // The supported version is queried on every call, so each request set matches
                    // what the connected QuickBooks host reports.
                    requestSet = getLatestMsgSetRequest(sessionManager, QBFCLatestVersion(sessionManager));
                    // With stop-on-error, a failed request in a batch stops the requests after it.
                    // InsertInvoice depends on this when it deletes an old invoice and adds its
                    // replacement in one set.
                    requestSet.Attributes.OnError = QBFC13Lib.ENRqOnError.roeStop;
                    return request(sessionManager, requestSet);
                }
                else
                {
                    // No session is open here, so this call owns the connection: Connect opens it
                    // and also loads the item list, and Disconnect below closes it once the lambda
                    // returns.
                    Connect();
                    requestSet = getLatestMsgSetRequest(sessionManager, QBFCLatestVersion(sessionManager));
                    requestSet.Attributes.OnError = QBFC13Lib.ENRqOnError.roeStop;
                    var result = request(sessionManager, requestSet);
                    // Reached only when the lambda returns normally; failures are handled by the
                    // catch block below.
                    Disconnect();
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Closes the session this call opened when the lambda or Connect failed. Because
                // Disconnect resets sessionBegin, an inner failure inside a nested call also ends
                // the outer session before the exception travels outward.
                if (sessionManager != null && UseManualOpenCloseConnection == false && sessionBegin == true)
                    Disconnect();
                // An exception whose message contains this COM error code is replaced with one
                // telling the user that the QBFC 13 SDK is not installed, with a help link
                // attached.
                if (ex.Message.Contains("0x80040154"))
                {
                    ex = new Exception("Quickbooks SDK (QBFC 13) is not installed, You can download it from the offical website\n\nhttps://developer.intuit.com/app/developer/qbdesktop/docs/get-started/download-and-install-the-sdk");
                    ex.HelpLink = "https://developer.intuit.com/app/developer/qbdesktop/docs/get-started/download-and-install-the-sdk";
                }
                // Logged before wrapping, so the full original exception text and stack reach the
                // error log.
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                throw Handler.GeneralFailed(ex);
            }
        }
        /// <summary>
        /// Maps the highest version the host reports to one of the qbXML levels listed below and
        /// creates a US request set at that level. Values are checked from highest to lowest: 13.0
        /// maps to 6.0, 5.5 maps to 5.0, 1.1 maps to 1.1, and anything below 1.1 throws
        /// NotSupportedException.
        /// </summary>
        private QBFC13Lib.IMsgSetRequest getLatestMsgSetRequest(QBFC13Lib.QBSessionManager sessionManager, double supportedVersion)
        {
            //define the major and minor values that will be used
            short qbXMLMajorVer = 0;
            short qbXMLMinorVer = 0;
            // Any supported version of 6 or higher is capped at 6.0, so request types that need a
            // later qbXML version are not available through this set.
            if (supportedVersion >= 6)
            {
                qbXMLMajorVer = 6;
                qbXMLMinorVer = 0;
            }
            else if (supportedVersion >= 5)
            {
                qbXMLMajorVer = 5;
                qbXMLMinorVer = 0;
            }
            else if (supportedVersion >= 4)
            {
                qbXMLMajorVer = 4;
                qbXMLMinorVer = 0;
            }
            else if (supportedVersion >= 3)
            {
                qbXMLMajorVer = 3;
                qbXMLMinorVer = 0;
            }
            else if (supportedVersion >= 2)
            {
                qbXMLMajorVer = 2;
                qbXMLMinorVer = 0;
            }
            else if (supportedVersion >= 1.1)
            {
                qbXMLMajorVer = 1;
                qbXMLMinorVer = 1;
            }
            else
            {
                qbXMLMajorVer = 1;
                qbXMLMinorVer = 0;
                throw new NotSupportedException("It seems that you are running QuickBooks 2002 Release 1. We strongly recommend that you use QuickBooks' online update feature to obtain the latest fixes and enhancements");
            }

            // The country code is fixed to US for every request set, whatever
            // ConnectionSettings.Country says.
            return sessionManager.CreateMsgSetRequest("US", qbXMLMajorVer, qbXMLMinorVer);
        }
        /// <summary>
        /// Returns the highest qbXML version listed in the host's supported-version list, or 0 when
        /// the list is empty. The host query is sent in a version 1.0 request set, so it can be
        /// built before the supported version is known.
        /// </summary>
        private double QBFCLatestVersion(QBFC13Lib.QBSessionManager SessionManager)
        {
            QBFC13Lib.IMsgSetRequest requestMsgSet2;
            QBFC13Lib.IMsgSetResponse responseMsgSet;
            double supportedVersion = 0;
            double sVersion;
            Int32 i;

            // Version 1.0 is used for this probe so the host query can be built before the
            // supported version is known.
            requestMsgSet2 = SessionManager.CreateMsgSetRequest("US", 1, 0);
            requestMsgSet2.AppendHostQueryRq();
            //send the request and get the response from QuickBooks
            responseMsgSet = SessionManager.DoRequests(requestMsgSet2);
            requestMsgSet2.ClearRequests();
            // Response 0 is the host query's response; its detail holds the supported qbXML
            // versions as strings.
            QBFC13Lib.IBSTRList sVerList = ((QBFC13Lib.IHostRet)responseMsgSet.ResponseList.GetAt(0).Detail).SupportedQBXMLVersionList;
            // Keeps the maximum instead of the last entry, so the order of the list does not
            // matter; for example "2.0", "13.0", "6.0" gives 13.0.
            for (i = 0; i <= (sVerList.Count - 1); i++)
            {
                sVersion = Convert.ToDouble(sVerList.GetAt(i));
                if (sVersion > supportedVersion)
                    supportedVersion = sVersion;
            }
            return supportedVersion;
        }
        /// <summary>
        /// Turns the response at the given index into id and name entries. The detail is read
        /// dynamically, so any list type whose elements expose ListID and Name works; a null detail
        /// gives an empty list.
        /// </summary>
        private List<Entry> GetStringArrayOfIRetList(QBFC13Lib.IMsgSetResponse responseSet, int index)
        {
            List<Entry> arr = new List<Entry>();
            // Declared dynamic because the concrete list type differs between responses; a type
            // without Count, GetAt, ListID or Name fails only at run time.
            dynamic data = responseSet.ResponseList.GetAt(index).Detail;
            if (data != null)
            {
                int _iMsgPos = 0;
                for (_iMsgPos = 0; _iMsgPos < data.Count; _iMsgPos++)
                    arr.Add(new Entry(data.GetAt(_iMsgPos).ListID.GetValue(), data.GetAt(_iMsgPos).Name.GetValue()));
            }

            return arr;
        }
        /// <summary>
        /// Records a sale's refund as a credit memo against the customer and accounts receivable
        /// account of the sale's existing invoice, then adds a credit card refund applied to that
        /// memo. The invoice must exist; any earlier credit memo for the sale is deleted in the
        /// same batch. Returns the memo total negated.
        /// </summary>
        private decimal InsertCreditMemo(SaleID saleId, int logID)
        {
            return WrapRequest((s, e) =>
            {
                try
                {
                    // The refund invoice comes from the data builder; only the customer and
                    // accounts receivable references are copied from the QuickBooks invoice found
                    // next.
                    Invoice invoice = DataBuilder.MakeRefundInvoice(saleId);

                    // Nested lookup sharing this session; its own request set is separate from e,
                    // so the requests appended here are unaffected.
                    var invoice3 = GetInvoice(saleId) as QBFC13Lib.IInvoiceRet;
                    if (invoice3 == null)
                        throw Handler.InvoiceNotFound(saleId);
                    // An existing credit memo for the sale is deleted in the same batch as the new
                    // memo is added, which replaces rather than duplicates it; with stop-on-error,
                    // a failed delete also stops the add.
                    var invoice4 = GetCreditNote(saleId) as QBFC13Lib.ICreditMemoRet;
                    if (invoice4 != null)
                    {
                        QBFC13Lib.ITxnDel txnDel = e.AppendTxnDelRq();
                        txnDel.TxnID.SetValue(invoice4.TxnID.GetValue());
                        txnDel.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtCreditMemo);
                    }
                    // The memo copies customer and accounts receivable from the original invoice
                    // so the credit lands on the same account.
                    QBFC13Lib.ICreditMemoAdd invoice2 = e.AppendCreditMemoAddRq();
                    invoice2.TxnDate.SetValue(invoice.Date);
                    invoice2.RefNumber.SetValue(invoice.InvoiceNumber);
                    invoice2.Memo.SetValue(invoice.Memo);
                    invoice2.CustomerRef.ListID.SetValue(invoice3.CustomerRef.ListID.GetValue());
                    invoice2.ARAccountRef.ListID.SetValue(invoice3.ARAccountRef.ListID.GetValue());
                    // Marks the memo tax-inclusive only when tax is carried per line through tax
                    // codes rather than as separate tax lines.
                    if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false && invoice.TaxInclude == true)
                        invoice2.IsTaxIncluded.SetValue(true);
                    foreach (var item in invoice.Lines)
                    {
                        // Refund lines arrive with negative values and are written positive,
                        // because the credit memo itself carries the sign; for example qty -2,
                        // rate 5.00 and amount -10.00 become 2, 5.00 and 10.00. Each of the three
                        // values must be present, since .Value is read without a check.
                        item.Qty = Math.Abs(item.Qty.Value);
                        item.Rate = Math.Abs(item.Rate.Value);
                        item.Amount = Math.Abs(item.Amount.Value);
                        var line = invoice2.ORCreditMemoLineAddList.Append().CreditMemoLineAdd;
                        InsertInvoiceLine(line, item);
                    }
                    // Sends the delete, if any, and the memo add together.
                    var result = s.DoRequests(e);
                    var response = result.ResponseList.GetAt(0);
                    var invoice4ret = response.Detail as QBFC13Lib.ICreditMemoRet;
                    // Clears the sent requests so the same set can carry the refund request as a
                    // second, separate send.
                    e.ClearRequests();
                    // Adds a credit card refund for the same customer, date and reference number,
                    // applied to the credit memo just created, so the credit is paid out rather
                    // than left open on the account.
                    QBFC13Lib.IARRefundCreditCardAdd txn = e.AppendARRefundCreditCardAddRq();
                    txn.TxnDate.SetValue(invoice.Date);
                    txn.RefNumber.SetValue(invoice.InvoiceNumber);
                    txn.CustomerRef.ListID.SetValue(invoice3.CustomerRef.ListID.GetValue());
                    txn.ARAccountRef.ListID.SetValue(invoice3.ARAccountRef.ListID.GetValue());
                    // Links the refund to the new memo through the memo's TxnID.
                    var sResult = txn.RefundAppliedToTxnAddList.Append();
                    sResult.TxnID.SetValue(invoice4ret.TxnID.GetValue());
                    var voidRet = s.DoRequests(e);
                    var r3 = voidRet.ResponseList.GetAt(0);
                    var result2 = r3.Detail as QBFC13Lib.IARRefundCreditCardRet;
                    // Both sends must succeed. The first response's status covers the memo batch
                    // and the second covers the refund.
                    if (response.StatusCode == 0 && r3.StatusCode == 0)
                    {
                        ProgressHandler.Report(new InvoiceProgressData(70, saleId));
                        // The memo total is returned negated; a memo of 25.00 gives -25.00.
                        return (decimal)-invoice4ret.TotalAmount.GetValue();
                    }
                    // Reached when either send reported a nonzero status; the refund response's
                    // code and message are passed to the handler.
                    throw Handler.VoidInvoiceError(logID, saleId, r3.StatusCode, r3.StatusMessage);
                }
                catch (Exception ex)
                {
                    // Logged here and rethrown unchanged; WrapRequest logs again and wraps it.
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                    throw;
                }

            });
        }
        /// <summary>
        /// Adds one item to QuickBooks and returns its new ListID. The class comes from itemClass
        /// or, when that is the zero value, from the menu item's type. The accountsName array is
        /// read by position: [0] is the sales or income account, and [1] asset and [2] cost of
        /// goods sold are needed only for inventory and assembly items.
        /// </summary>
        private string InsertItem(MenuItem mItem, string[] accountsName, Enum itemClass)
        {
            return WrapRequest((s, e) =>
            {
                // Callers must pass a QuickbooksItemClasses value; the enum is cast without
                // checking.
                QuickbooksItemClasses sItemType = (QuickbooksItemClasses)itemClass;
                // The zero value means the class was left on automatic, so it is derived from the
                // menu item's own type.
                if (sItemType == 0)
                {
                    switch (mItem.Type)
                    {
                        case MenuItem.ItemType.Service:
                            sItemType = QuickbooksItemClasses.Service;
                            break;
                        case MenuItem.ItemType.Standard:
                            sItemType = QuickbooksItemClasses.Inventory_Assembly;
                            break;
                        case MenuItem.ItemType.Retail:
                            sItemType = QuickbooksItemClasses.Inventory;
                            break;
                        case MenuItem.ItemType.Inventory:
                            // Inventory items with a conversion rate of 0 are added as services,
                            // so they carry no stock; any other rate makes them inventory parts.
                            sItemType = mItem.InventoryConvertRate == 0 ? QuickbooksItemClasses.Service : QuickbooksItemClasses.Inventory;
                            break;
                        default:
                            throw new Exception("Not implemented auto type");
                    }
                }
                // An assembly needs at least one component, so an assembly with no recipe items is
                // added as a plain inventory part.
                if (sItemType == QuickbooksItemClasses.Inventory_Assembly && mItem.ReceipeItems.Count == 0)
                    sItemType = QuickbooksItemClasses.Inventory;
                // Each class maps to one add request; only the inventory and assembly branches
                // read accountsName[1] and [2].
                switch (sItemType)
                {
                    case QuickbooksItemClasses.Service:
                        QBFC13Lib.IItemServiceAdd item = e.AppendItemServiceAddRq();
                        item.Name.SetValue(mItem.Name);
                        // Service items take one account and a single price, taken from
                        // accountsName[0] and the menu price.
                        item.ORSalesPurchase.SalesOrPurchase.AccountRef.FullName.SetValue(accountsName[0]);
                        item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(mItem.Price);
                        break;
                    case QuickbooksItemClasses.Inventory:
                        QBFC13Lib.IItemInventoryAdd inventoryItem = e.AppendItemInventoryAddRq();
                        inventoryItem.Name.SetValue(mItem.Name);
                        inventoryItem.SalesPrice.SetValue(mItem.Price);
                        inventoryItem.PurchaseCost.SetValue(mItem.Cost);
                        // Inventory parts need income, asset and cost of goods sold accounts, so
                        // accountsName must have at least three entries here.
                        inventoryItem.IncomeAccountRef.FullName.SetValue(accountsName[0]);
                        inventoryItem.AssetAccountRef.FullName.SetValue(accountsName[1]);
                        inventoryItem.COGSAccountRef.FullName.SetValue(accountsName[2]);
                        break;
                    case QuickbooksItemClasses.Non_Inventory_Part:
                        QBFC13Lib.IItemNonInventoryAdd nonInventoryItem = e.AppendItemNonInventoryAddRq();
                        nonInventoryItem.Name.SetValue(mItem.Name);
                        nonInventoryItem.ORSalesPurchase.SalesOrPurchase.AccountRef.FullName.SetValue(accountsName[0]);
                        nonInventoryItem.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(mItem.Price);
                        break;
                    case QuickbooksItemClasses.Inventory_Assembly:
                        QBFC13Lib.IItemInventoryAssemblyAdd assemblyItem = e.AppendItemInventoryAssemblyAddRq();
                        assemblyItem.Name.SetValue(mItem.Name);
                        assemblyItem.SalesPrice.SetValue(mItem.Price);
                        assemblyItem.IncomeAccountRef.FullName.SetValue(accountsName[0]);
                        assemblyItem.AssetAccountRef.FullName.SetValue(accountsName[1]);
                        assemblyItem.COGSAccountRef.FullName.SetValue(accountsName[2]);
                        foreach (var receipeItem in mItem.ReceipeItems)
                        {
                            var receipe = assemblyItem.ItemInventoryAssemblyLineList.Append();
                            receipe.Quantity.SetValue(receipeItem.InventoryConvertRate.Value);
                            // Each recipe component is looked up by name, or inserted as an
                            // inventory part if missing, through a nested call sharing this
                            // session. The component quantity is its InventoryConvertRate, which
                            // must have a value.
                            receipe.ItemInventoryRef.ListID.SetValue((dynamic)GetOrInsertItem(receipeItem, accountsName, QuickbooksItemClasses.Inventory));
                        }
                        break;
                    default:
                        break;
                }
                // Sends only the add request; the first response decides the result.
                var result2 = s.DoRequests(e);
                var resultList = (QBFC13Lib.IResponseList)result2.ResponseList;
                if (resultList != null)
                {
                    if (resultList.Count > 0)
                    {
                        dynamic response = resultList.GetAt(0);
                        var statCode = (int)response.StatusCode;
                        var statMessage = (string)response.StatusMessage;
                        // Status 3100 is reported as a duplicate-name error rather than a generic
                        // insert failure.
                        if (statCode == 3100)
                            throw Handler.InsertingItemServiceError(ItemNotValidException.NotValidType.DuplicateName);
                        // Any other nonzero status is passed to the handler together with its code
                        // and message.
                        if (statCode != 0)
                            throw Handler.CannotInsertItemService(mItem.Name, statCode, statMessage);
                        else
                        {
                            Handler.ItemServiceInsertedInAccountingSystem(mItem.Name);
                            // On success the new item's ListID is read dynamically, since the
                            // detail type depends on the class added.
                            return (string)response.Detail.ListID.GetValue();
                        }
                    }
                }
                // Reached when the response list is null or empty.
                throw Handler.InsertingItemServiceError(ItemNotValidException.NotValidType.Unknown);
            });
        }
        /// <summary>
        /// Finds an item by name and returns its ListID, inserting it when the query finds nothing.
        /// Used for recipe components. The first match is taken, and null is returned for item
        /// kinds not listed below.
        /// </summary>
        private object GetOrInsertItem(MenuItem item, string[] accountsName, Enum itemClass)
        {
            return WrapRequest((s, e) =>
            {
                // The name filter is set with a match criterion; the query's detail is null when
                // no item matches, which is what triggers the insert.
                var itemQuery = e.AppendItemQueryRq();
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(item.Name);
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                QBFC13Lib.IORItemRetList responseSet2 = (s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.IORItemRetList);
                // The insert is a nested WrapRequest sharing this session.
                if (responseSet2 == null)
                    return InsertItem(item, accountsName, itemClass);
                else
                {
                    // Only the first matching item is used; its ListID is read from whichever
                    // variant the result holds.
                    QBFC13Lib.IORItemRet itemlist = responseSet2.GetAt(0);
                    switch (itemlist.ortype)
                    {
                        case QBFC13Lib.ENORItemRet.orirItemServiceRet:
                            return itemlist.ItemServiceRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemNonInventoryRet:
                            return itemlist.ItemNonInventoryRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemOtherChargeRet:
                            return itemlist.ItemOtherChargeRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemInventoryRet:
                            return itemlist.ItemInventoryRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemInventoryAssemblyRet:
                            return itemlist.ItemInventoryAssemblyRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemFixedAssetRet:
                            return itemlist.ItemFixedAssetRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSubtotalRet:
                            return itemlist.ItemSubtotalRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemDiscountRet:
                            return itemlist.ItemDiscountRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemPaymentRet:
                            return itemlist.ItemPaymentRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxRet:
                            return itemlist.ItemSalesTaxRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxGroupRet:
                            return itemlist.ItemSalesTaxGroupRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemGroupRet:
                            return itemlist.ItemGroupRet.ListID.GetValue();
                        default:
                            // Item kinds not listed above give null; callers that pass this to
                            // SetValue would fail.
                            return null;
                    }
                }
            });
        }
        /// <summary>
        /// Checks connectivity by running an empty request through WrapRequest under the timeout
        /// handler. That opens a session, reads the host's versions, builds a request set and
        /// closes the session again, so a failure at any of these steps shows up as an exception.
        /// </summary>
        public override void TestConnection()
        {
            // The lambda does nothing; all the checking happens inside WrapRequest itself.
            RunIntoTimeoutHandler(() => WrapRequest((s, r) =>
            {
                return true;
            }));
        }
        /// <summary>
        /// Opens a session on the configured company file and loads the item list. Every call
        /// creates a new session manager, replacing the one in the field.
        /// </summary>
        public override void Connect()
        {
            sessionManager = new QBFC13Lib.QBSessionManager();
            // The first argument is the application id and the second the application name shown
            // by QuickBooks when it asks to allow access.
            sessionManager.OpenConnection("", "POPs Restaurant");
            // When DataPath is null an empty path is passed instead; omDontCare lets QuickBooks
            // choose single- or multi-user mode.
            sessionManager.BeginSession(GetConnectionSettings<LocalConnectionSettings>().DataPath ?? "", QBFC13Lib.ENOpenMode.omDontCare);
            // Must be set before GetItems: GetItems goes through WrapRequest, which would
            // otherwise call Connect again and recurse.
            sessionBegin = true;
            // Cached so IsInventoryItem can answer from memory while invoice lines are built.
            loadedItems = GetItems();
        }
        /// <summary>
        /// Ends the session and clears the cached items. Errors from the SDK are swallowed, and
        /// sessionBegin is reset in every case, so the next WrapRequest always reconnects.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                // Null-conditional calls let Disconnect run before any Connect without failing.
                sessionManager?.EndSession();
                sessionManager?.CloseConnection();
                loadedItems.Clear();
            }
            catch { }
            finally
            {
                // Reset in finally so a failing EndSession or CloseConnection still marks the
                // session as closed.
                sessionBegin = false;
            }
        }

        /// <summary>
        /// Collects the lists used to configure the integration: accounts, items, taxes, other
        /// charges, payment methods and item classes. Four queries are batched, and their responses
        /// are read by index in append order: 0 items, 1 payment methods, 2 accounts, 3 sales tax
        /// codes.
        /// </summary>
        public override StartUpData GetSetupData() => WrapRequest((s, r) =>
        {
            List<Entry> taxes = new List<Entry>();
            List<Entry> otherCharges = new List<Entry>();
            List<Entry> items = new List<Entry>();
            List<Entry> accounts = new List<Entry>();
            List<Entry> paymentMethods = new List<Entry>();
            List<Entry> itemClasses = new List<Entry>();

            // The item query returns only ListID and Name to keep the response small; only those
            // two fields are read below.
            QBFC13Lib.IItemQuery ItemQueryRq = r.AppendItemQueryRq();
            ItemQueryRq.IncludeRetElementList.Add("ListID");
            ItemQueryRq.IncludeRetElementList.Add("Name");
            r.AppendPaymentMethodQueryRq();
            r.AppendAccountQueryRq();
            r.AppendSalesTaxCodeQueryRq();
            // Items are loaded by a nested call, which sends its own four queries in a separate
            // request set.
            items = GetItems();

            // Each entry uses the enum member's name for both its id and its text.
            foreach (QuickbooksItemClasses sdata in Enum.GetValues(ItemClassesEnum))
                itemClasses.Add(new Entry(Enum.GetName(ItemClassesEnum, sdata), sdata.ToString()));

            // Sends the four appended queries; the nested GetItems call above does not touch this
            // set.
            var responseSet = s.DoRequests(r);
            // The detail is null when the item query returned nothing, in which case no taxes or
            // other charges are collected from items.
            var resultID = responseSet.ResponseList.GetAt(0).Detail as QBFC13Lib.IORItemRetList;
            if (resultID != null)
            {
                for (int i = 0; i <= (resultID.Count - 1); i++)
                {
                    var list = resultID.GetAt(i);
                    // Service and non-inventory items are skipped, and inventory kinds fall to the
                    // default case; sales tax items and tax groups go to taxes, and the remaining
                    // kinds go to other charges.
                    switch (list.ortype)
                    {
                        case QBFC13Lib.ENORItemRet.orirNA:
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemServiceRet:
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemNonInventoryRet:
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemDiscountRet:
                            var itemDiscountRet = list.ItemDiscountRet;
                            otherCharges.Add(new Entry(itemDiscountRet.ListID.GetValue(), itemDiscountRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemFixedAssetRet:
                            var itemFixedAssetRet = list.ItemFixedAssetRet;
                            otherCharges.Add(new Entry(itemFixedAssetRet.ListID.GetValue(), itemFixedAssetRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemGroupRet:
                            var itemGroupRet = list.ItemGroupRet;
                            otherCharges.Add(new Entry(itemGroupRet.ListID.GetValue(), itemGroupRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemOtherChargeRet:
                            var itemOtherChargeRet = list.ItemOtherChargeRet;
                            otherCharges.Add(new Entry(itemOtherChargeRet.ListID.GetValue(), itemOtherChargeRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemPaymentRet:
                            var itemPaymentRet = list.ItemPaymentRet;
                            otherCharges.Add(new Entry(itemPaymentRet.ListID.GetValue(), itemPaymentRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxGroupRet:
                            var itemSalesTaxGroupRet = list.ItemSalesTaxGroupRet;
                            taxes.Add(new Entry(itemSalesTaxGroupRet.ListID.GetValue(), itemSalesTaxGroupRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxRet:
                            var itemSalesTaxRet = list.ItemSalesTaxRet;
                            taxes.Add(new Entry(itemSalesTaxRet.ListID.GetValue(), itemSalesTaxRet.Name.GetValue()));
                            break;
                        case QBFC13Lib.ENORItemRet.orirItemSubtotalRet:
                            var itemSubtotalRet = list.ItemSubtotalRet;
                            otherCharges.Add(new Entry(itemSubtotalRet.ListID.GetValue(), itemSubtotalRet.Name.GetValue()));
                            break;
                        default:
                            break;
                    }
                }
            }

            GetStringArrayOfIRetList(responseSet, 1);
            // Both the accounts and the payment-method lists are built from response 2, the
            // account query, and both variables refer to the same list.
            paymentMethods = accounts = GetStringArrayOfIRetList(responseSet, 2);
            // When tax is carried per line (not as separate lines), Canadian and UK files replace
            // the tax-item list with the sales tax codes from response 3, while US files keep the
            // tax items. When tax is inserted as a line, taxes becomes the other-charges list
            // itself.
            if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false)
            {
                if (ConnectionSettings.Country == "CA" || ConnectionSettings.Country == "UK")
                {
                    taxes.Clear();
                    var taxesList = responseSet.ResponseList.GetAt(3).Detail as QBFC13Lib.ISalesTaxCodeRetList;
                    if (taxesList != null)
                        for (int i = 0; i < taxesList.Count; i++)
                            taxes.Add(new Entry(taxesList.GetAt(i).ListID.GetValue(), taxesList.GetAt(i).Name.GetValue()));
                }
            }
            else
                taxes = otherCharges;

            // Inventory item classes are the automatic (zero) value plus Inventory and
            // Inventory_Assembly, the classes InsertItem treats as stock-carrying.
            return new StartUpData
            {
                Accounts = accounts,
                Items = items,
                Taxes = taxes,
                OtherCharges = otherCharges,
                PaymentMethods = paymentMethods,
                ItemClasses = itemClasses,
                InventoryItemClasses = new Enum[] { default(QuickbooksItemClasses), QuickbooksItemClasses.Inventory, QuickbooksItemClasses.Inventory_Assembly }
            };
        });
        /// <summary>
        /// Adds a sale as an invoice, replacing any invoice already posted for the sale. The delete
        /// and the add go out in one batch with stop-on-error, so a failed delete leaves the old
        /// invoice untouched. Any failure, including those raised by the handler here, is rethrown
        /// wrapped by InvoiceInsertFailedInAccountingSystem, and progress always reaches 100.
        /// </summary>
        public override AccountSystemLogStatusEnum InsertInvoice(SaleID saleAccounting)
        {
            return WrapRequest((sessionManager, requestMsgSet) =>
            {
                // The log id is obtained before the try so every failure path below can report
                // against it.
                int logID = Handler.InvoiceInsertStarted(saleAccounting);
                Invoice invoice = null;
                try
                {
                    ProgressHandler.Report(new InvoiceProgressData(0, saleAccounting));
                    // Nested lookup by the sale's date and reference number, sharing this session.
                    QBFC13Lib.IInvoiceRet theInvoice = GetInvoice(saleAccounting) as QBFC13Lib.IInvoiceRet;
                    if (theInvoice != null)
                    {
                        // Appended before the add so the old invoice is removed first within the
                        // same batch.
                        var delRequest = requestMsgSet.AppendTxnDelRq();
                        delRequest.TxnID.SetValue(theInvoice.TxnID.GetValue());
                        delRequest.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtInvoice);
                    }
                    QBFC13Lib.IInvoiceAdd invoiceAddRq = requestMsgSet.AppendInvoiceAddRq();
                    // The invoice is built after the delete request is appended; if building
                    // fails, nothing has been sent yet.
                    invoice = DataBuilder.MakeInvoice(saleAccounting);
                    invoiceAddRq.TxnDate.SetValue(invoice.Date);
                    invoiceAddRq.RefNumber.SetValue(invoice.InvoiceNumber);
                    invoiceAddRq.Memo.SetValue(invoice.Memo);
                    // The customer ListID comes from the base controller's customer cache, keyed
                    // by customer code.
                    invoiceAddRq.CustomerRef.ListID.SetValue(GetCachedCustomer<string>(invoice.CustomerCode));
                    // Same tax-inclusive rule as the credit memo: only when tax is carried per
                    // line through tax codes.
                    if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false && invoice.TaxInclude == true)
                        invoiceAddRq.IsTaxIncluded.SetValue(true);
                    foreach (var item in invoice.Lines)
                    {
                        var line = invoiceAddRq.ORInvoiceLineAddList.Append().InvoiceLineAdd;
                        InsertInvoiceLine(line, item);
                        // Inventory adjustments go out immediately as their own nested send,
                        // before the invoice batch; an adjustment can therefore stay recorded even
                        // if the invoice add later fails.
                        if (item.NeedInventoryAdjustment && IsInventoryItem(item.ItemRef))
                            InsertInventoryAdjustment(item.InventoryAdjustmentData);
                    }
                    ProgressHandler.Report(new InvoiceProgressData(50, saleAccounting));
                    // Sends the optional delete and the invoice add together.
                    var responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                    if (responseMsgSet.ResponseList != null)
                    {
                        // The invoice add is the last request in the set, so the last response
                        // decides the outcome whether or not a delete preceded it.
                        var lastReponse = responseMsgSet.ResponseList.GetAt(responseMsgSet.ResponseList.Count - 1);
                        if (lastReponse.StatusCode == 0)
                        {
                            Handler.InvoiceProcessed(logID, saleAccounting);
                            var responseDetail = lastReponse.Detail;
                            Handler.InvoiceInsertedInAcccountingSystem(logID, saleAccounting);

                            return AccountSystemLogStatusEnum.Done;
                        }
                        // A nonzero status is reported with its code and message; the catch below
                        // wraps this exception again with the log id.
                        throw Handler.InvoiceInsertFailedInAccountingSystem(logID, lastReponse.StatusCode.ToString(), lastReponse.StatusMessage, saleAccounting);
                    }
                    // Reached when the response list is null.
                    throw Handler.InvoiceInsertFailedInAccountingSystem(logID, saleAccounting);
                }
                catch (Exception ex)
                {
                    throw Handler.InvoiceInsertFailedInAccountingSystem(logID, saleAccounting, ex);
                }
                finally
                {
                    ProgressHandler.Report(new InvoiceProgressData(100, saleAccounting));
                }
            });
        }

        /// <summary>
        /// Fills one invoice or credit memo line from a data line. The target is used dynamically,
        /// so any SDK line type with these fields works. Each line needs an item reference and gets
        /// a sales tax code chosen by the rules below; missing tax codes throw.
        /// </summary>
        public void InsertInvoiceLine(object invoiceLine, InvoiceLine dataLine)
        {
            // A line without an item reference cannot be posted; the error names the line's type.
            if (string.IsNullOrWhiteSpace(dataLine.ItemRef))
                throw Handler.ItemDoesNotExistsInAcccountingSystem(dataLine.Type.ToString());
            (invoiceLine as dynamic).ItemRef.FullName.SetValue(dataLine.ItemRef);
            (invoiceLine as dynamic).Desc.SetValue(dataLine.Discription);
            // Rate, quantity and amount are set only when present; QuickBooks computes what is
            // left out.
            if (dataLine.Rate.HasValue)
                (invoiceLine as dynamic).ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(dataLine.Rate.Value));
            if (dataLine.Qty.HasValue)
                (invoiceLine as dynamic).Quantity.SetValue(Convert.ToDouble(dataLine.Qty.Value));
            if (dataLine.Amount.HasValue)
                (invoiceLine as dynamic).Amount.SetValue(Convert.ToDouble(dataLine.Amount.Value));
            // The line's identity value is stored in the line's Other1 field.
            if (dataLine.Idenetity != null)
                (invoiceLine as dynamic).Other1.SetValue(dataLine.Idenetity);
            // When tax goes in as its own line, every item line is marked non-taxable so tax is
            // not counted twice.
            if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
            {
                var taxCode = GetCachedNonTaxableCode();
                if (taxCode == null)
                    throw Handler.NonTaxableDosentExists();
                (invoiceLine as dynamic).SalesTaxCodeRef.ListID.SetValue(taxCode);
            }
            else
            {
                // Lines with no tax id are non-taxable. Otherwise US files use the one cached
                // taxable code for every taxed line, while other countries pass the line's TaxID
                // straight through as a sales tax code ListID; for example, a US line with any
                // TaxID gets the cached taxable code, not that TaxID.
                if (string.IsNullOrWhiteSpace(dataLine.TaxID))
                {
                    var taxCode = GetCachedNonTaxableCode();
                    if (taxCode == null)
                        throw Handler.NonTaxableDosentExists();
                    (invoiceLine as dynamic).SalesTaxCodeRef.ListID.SetValue(taxCode);
                }
                else
                {
                    if (ConnectionSettings.Country == "US")
                    {
                        var taxCode = GetCachedTaxableCode();
                        if (taxCode == null)
                            throw Handler.TaxableDosentExists();
                        (invoiceLine as dynamic).SalesTaxCodeRef.ListID.SetValue(taxCode);
                    }
                    else
                        (invoiceLine as dynamic).SalesTaxCodeRef.ListID.SetValue(dataLine.TaxID);
                }
            }
        }
        /// <summary>
        /// Finds the sale's invoice by transaction date and reference number and returns the first
        /// match as an invoice object, or null. The date filter uses RegDate as both bounds, so
        /// only invoices dated that day are considered, and RegDate must have a value.
        /// </summary>
        public override object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters = InvoiceFetchParameters.JustInvoice)
        {
            return WrapRequest((s, e) =>
            {
                var InvoiceQueryRq = e.AppendInvoiceQueryRq();
                // From and to use the same day, so the search covers a single date.
                InvoiceQueryRq.ORInvoiceQuery.InvoiceFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.FromTxnDate.SetValue(saleAccounting.RegDate.Value);
                InvoiceQueryRq.ORInvoiceQuery.InvoiceFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.ToTxnDate.SetValue(saleAccounting.RegDate.Value);
                // The reference number is derived from the sale's check link by the base
                // controller, the same reference used elsewhere to find this sale's records.
                InvoiceQueryRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FromCheckLinkToInvoiceRef(saleAccounting.CheckLink));
                InvoiceQueryRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                InvoiceQueryRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                // Line items are fetched only on request, which keeps plain lookups smaller.
                if (parameters == InvoiceFetchParameters.IncludeLines)
                    InvoiceQueryRq.IncludeLineItems.SetValue(true);
                var responseList = s.DoRequests(e);
                var response = responseList.ResponseList.GetAt(0);
                var resultID = response.Detail as QBFC13Lib.IInvoiceRetList;
                // Only the first match is returned when several invoices share the date and
                // reference.
                if (resultID != null && resultID.Count > 0)
                    return resultID.GetAt(0);
                return null;
            });
        }

        /// <summary>
        /// Same lookup as GetInvoice for credit memos: same-day date filter, reference derived from
        /// the check link, first match or null.
        /// </summary>
        public object GetCreditNote(SaleID saleAccounting, InvoiceFetchParameters parameters = InvoiceFetchParameters.JustInvoice)
        {
            return WrapRequest((s, e) =>
            {
                var CrRq = e.AppendCreditMemoQueryRq();
                CrRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.FromTxnDate.SetValue(saleAccounting.RegDate.Value);
                CrRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.ToTxnDate.SetValue(saleAccounting.RegDate.Value);
                CrRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FromCheckLinkToInvoiceRef(saleAccounting.CheckLink));
                CrRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                CrRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                if (parameters == InvoiceFetchParameters.IncludeLines)
                    CrRq.IncludeLineItems.SetValue(true);
                var responseList = s.DoRequests(e);
                var response = responseList.ResponseList.GetAt(0);
                var resultID = response.Detail as QBFC13Lib.ICreditMemoRetList;
                if (resultID != null && resultID.Count > 0)
                    return resultID.GetAt(0);
                return null;
            });
        }
        /// <summary>
        /// Same lookup for received payments: same-day date filter, reference derived from the
        /// check link, first match or null. VoidInvoice and RefundInvoice use it to delete the
        /// sale's payment before its invoice.
        /// </summary>
        public object GetPayment(SaleID saleAccounting)
        {
            return WrapRequest((s, e) =>
            {
                var PymRq = e.AppendReceivePaymentQueryRq();
                PymRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.FromTxnDate.SetValue(saleAccounting.RegDate.Value);
                PymRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.ToTxnDate.SetValue(saleAccounting.RegDate.Value);
                PymRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FromCheckLinkToInvoiceRef(saleAccounting.CheckLink));
                PymRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                PymRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                var responseList = s.DoRequests(e);
                var response = responseList.ResponseList.GetAt(0);
                var resultID = response.Detail as QBFC13Lib.IReceivePaymentRetList;
                if (resultID != null && resultID.Count > 0)
                    return resultID.GetAt(0);
                return null;
            });
        }
        #region
        /// <summary>
        /// Pays off the sale's invoice. Nothing is added when its remaining balance is zero;
        /// otherwise the base controller's CalcPayment splits the balance and calls back once per
        /// payment method with an amount, and each callback appends a received payment applied to
        /// that invoice. All payments go in one batch, and any nonzero status fails the whole call.
        /// </summary>
        public override AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false)
        {
            return WrapRequest((sessionManager, requestMsgSet) =>
            {
                int logID = Handler.PaymentInsertStarted(sale);
                try
                {
                    // The invoice must already exist; payments are applied to its TxnID.
                    QBFC13Lib.IInvoiceRet theInvoice = GetInvoice(sale) as QBFC13Lib.IInvoiceRet;
                    if (theInvoice == null)
                        throw Handler.InvoiceNotFound(sale);
                    // A zero balance means the invoice is already settled, so success is logged
                    // without sending anything.
                    if (theInvoice.BalanceRemaining.GetValue() == 0)
                    {
                        Handler.PaymentInserted(logID, sale);
                        return AccountSystemLogStatusEnum.Done;
                    }
                    // The remaining balance, not the sale total, is what CalcPayment distributes.
                    CalcPayment(logID, sale, (decimal)theInvoice.BalanceRemaining.GetValue(), false,
                        (payMethod, amount) =>
                        {
                            // One received-payment request per callback, all in the same set, so
                            // they are sent together below.
                            QBFC13Lib.IReceivePaymentAdd recieveAdd = requestMsgSet.AppendReceivePaymentAddRq();
                            recieveAdd.CustomerRef.ListID.SetValue(theInvoice.CustomerRef.ListID.GetValue());
                            recieveAdd.TxnDate.SetValue(theInvoice.TxnDate.GetValue());
                            recieveAdd.RefNumber.SetValue(theInvoice.RefNumber.GetValue());
                            recieveAdd.DepositToAccountRef.ListID.SetValue(payMethod.ID);
                            // Amounts are written as absolute values; a callback amount of -12.50
                            // posts as 12.50.
                            recieveAdd.TotalAmount.SetValue(Math.Abs((double)amount));
                            QBFC13Lib.IAppliedToTxnAdd applyPayment = recieveAdd.ORApplyPayment.AppliedToTxnAddList.Append();
                            applyPayment.TxnID.SetValue(theInvoice.TxnID.GetValue());
                            applyPayment.PaymentAmount.SetValue(Math.Abs((double)amount));
                        }
                    );
                    // With stop-on-error, a failed payment stops the payments appended after it.
                    QBFC13Lib.IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                    if (responseMsgSet.ResponseList != null)
                        for (int i = 0; i < responseMsgSet.ResponseList.Count; i++)
                        {
                            var reposne = responseMsgSet.ResponseList.GetAt(i);
                            // The first failing response raises the error; any payments accepted
                            // before it stay recorded.
                            if (reposne.StatusCode != 0)
                                throw Handler.CannotInsertPayment(string.Empty, reposne.StatusCode, reposne.StatusMessage);
                        }
                    ProgressHandler.Report(new InvoiceProgressData(100, sale));
                    Handler.PaymentInserted(logID, sale);
                    return AccountSystemLogStatusEnum.Done;
                }
                catch (System.Exception ex)
                {
                    // Every failure, including the handler exceptions above, is rewrapped with the
                    // log id.
                    throw Handler.InvoicePaymentError(logID, sale, ex);
                }
            });
        }
        #endregion
        /// <summary>
        /// Records house-account payments against a customer's overall balance. The balance must be
        /// positive; the base controller's CalcPaymentHouseAccount splits it and calls back per
        /// payment method, and each callback appends an auto-applied received payment. Responses
        /// are checked one by one and must each succeed and return a payment.
        /// </summary>
        public override void InsertHouseAccountsPayments(HAPaymentID paymentID)
        {
            WrapRequest((sessionManager, requestMsgSet) =>
            {
                // Starts at 0 so the catch block has a value even if HouseAccountPaymentStarted
                // itself throws.
                int logID = 0;
                try
                {
                    logID = Handler.HouseAccountPaymentStarted(paymentID);
                    var methods = DataBuilder.MakePaymentsMethodHouseAccount(paymentID);
                    ProgressHandler.Report(new PaymentProgressData(10, paymentID));
                    // The balance is read from the customer record found by a nested name lookup.
                    QBFC13Lib.ICustomerRet customer = (QBFC13Lib.ICustomerRet)GetCustomer(paymentID.CustomerCode);
                    decimal remaningBalance = (decimal)customer.TotalBalance.GetValue();

                    // Zero or negative balances are rejected before any payment is built.
                    if (remaningBalance <= 0)
                        throw Handler.NoBalanceRemaningForCustomer(logID, paymentID);
                    ProgressHandler.Report(new PaymentProgressData(20, paymentID));
                    // Amounts come from the remaining customer balance, not from the payment
                    // record alone.
                    CalcPaymentHouseAccount(logID, paymentID, remaningBalance, false,
                        (payMethod, amountDue) =>
                        {
                            QBFC13Lib.IReceivePaymentAdd recieveAdd = requestMsgSet.AppendReceivePaymentAddRq();
                            recieveAdd.CustomerRef.ListID.SetValue(GetCachedCustomer<string>(paymentID.CustomerCode));
                            recieveAdd.TxnDate.SetValue(paymentID.RegDate);
                            recieveAdd.RefNumber.SetValue(paymentID.ToAccountingRef());
                            recieveAdd.DepositToAccountRef.ListID.SetValue(payMethod.ID);
                            recieveAdd.TotalAmount.SetValue(Math.Abs((double)amountDue));
                            recieveAdd.Memo.SetValue(paymentID.CustomerName);
                            // Auto-apply lets QuickBooks spread the payment over the customer's
                            // open invoices instead of naming one.
                            recieveAdd.ORApplyPayment.IsAutoApply.SetValue(true);
                            // Updates the captured local balance after each appended payment; the
                            // value is not read again in this method.
                            remaningBalance -= amountDue;
                        }
                    );
                    ProgressHandler.Report(new PaymentProgressData(50, paymentID));
                    QBFC13Lib.IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                    // The i-th response is paired with methods[i] in the error text, which expects
                    // one response per method in the same order as the callbacks.
                    if (responseMsgSet.ResponseList != null)
                    {
                        for (int i = 0; i < responseMsgSet.ResponseList.Count; i++)
                        {
                            var reposne = responseMsgSet.ResponseList.GetAt(i);
                            // A zero status with a detail that is not a received payment is still
                            // treated as a failure.
                            if (reposne.StatusCode == 0)
                                if (reposne.Detail as QBFC13Lib.IReceivePaymentRet != null)
                                    Handler.HouseAccountPaymentInserted(logID, paymentID);
                                else
                                    throw Handler.CannotInsertPayment(logID, methods[i].ToString(), paymentID);
                            else
                                throw Handler.CannotInsertPayment(logID, methods[i].ToString(), paymentID, reposne.StatusCode, reposne.StatusMessage);
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    // All failures are rewrapped with the log id, and the finally block still
                    // reports 100 percent.
                    throw Handler.HouseAccountPaymentError(logID, paymentID, ex);
                }
                finally
                {
                    ProgressHandler.Report(new PaymentProgressData(100, paymentID));
                }
                return true;
            });
        }
        /// <summary>
        /// Adds a customer whose QuickBooks name is the customer code and returns the new ListID.
        /// Last name, phone and mobile are sent only when they are not blank; a failing status
        /// throws InvalidOperationException with the SDK's message.
        /// </summary>
        public override object InsertCustomer(Customer customer)
        {
            return WrapRequest((s, e) =>
            {
                QBFC13Lib.ICustomerAdd request = e.AppendCustomerAddRq();
                // The customer code is used as the QuickBooks customer name, which is the key
                // GetCustomer and OnClear later match on.
                request.Name.SetValue(customer.CustomerCode);
                if (!string.IsNullOrWhiteSpace(customer.LastName))
                    request.LastName.SetValue(customer.LastName);
                if (!string.IsNullOrWhiteSpace(customer.Phone))
                    request.Phone.SetValue(customer.Phone);
                if (!string.IsNullOrWhiteSpace(customer.Mobile))
                    request.Mobile.SetValue(customer.Mobile);
                var response = s.DoRequests(e).ResponseList.GetAt(0);
                // On success the ListID is read with null checks, so a missing detail returns null
                // instead of throwing.
                if (response.StatusCode == 0)
                    return (response.Detail as QBFC13Lib.ICustomerRet)?.ListID?.GetValue();
                throw new InvalidOperationException($"Error while adding customer. Error Msg: {response.StatusMessage}");
            });
        }
        /// <summary>
        /// Looks a customer up by code and returns the first match's ListID, adding the customer
        /// when nothing matches.
        /// </summary>
        public override object GetOrInsertCustomer(Customer customer)
        {
            return WrapRequest((s, e) =>
            {
                QBFC13Lib.ICustomerQuery request = e.AppendCustomerQueryRq();
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(customer.CustomerCode);
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                var responseSet2 = s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.ICustomerRetList;
                // A null detail means no customer matched; the insert runs as a nested call
                // sharing this session.
                if (responseSet2 == null)
                    return InsertCustomer(customer);
                else
                    return responseSet2.GetAt(0).ListID.GetValue();
            });
        }
        /// <summary>
        /// Same lookup as the private overload, taking a name token. When nothing matches, the
        /// token goes through InsertItem(NameToken...), which builds the menu item from the data
        /// builder before adding it.
        /// </summary>
        public override object GetOrInsertItem(NameToken bitem, string[] accountsName, Enum itemClass)//Insert Service Sales
        {
            return WrapRequest((s, e) =>
            {
                var itemQuery = e.AppendItemQueryRq();
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(bitem.Name);
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                itemQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                QBFC13Lib.IORItemRetList responseSet2 = (s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.IORItemRetList);
                // Falls back to the public InsertItem, which turns the token into a menu item
                // first.
                if (responseSet2 == null)
                    return InsertItem(bitem, accountsName, itemClass);
                else
                {
                    QBFC13Lib.IORItemRet itemlist = responseSet2.GetAt(0);
                    switch (itemlist.ortype)
                    {
                        case QBFC13Lib.ENORItemRet.orirItemServiceRet:
                            return itemlist.ItemServiceRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemNonInventoryRet:
                            return itemlist.ItemNonInventoryRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemOtherChargeRet:
                            return itemlist.ItemOtherChargeRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemInventoryRet:
                            return itemlist.ItemInventoryRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemInventoryAssemblyRet:
                            return itemlist.ItemInventoryAssemblyRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemFixedAssetRet:
                            return itemlist.ItemFixedAssetRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSubtotalRet:
                            return itemlist.ItemSubtotalRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemDiscountRet:
                            return itemlist.ItemDiscountRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemPaymentRet:
                            return itemlist.ItemPaymentRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxRet:
                            return itemlist.ItemSalesTaxRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemSalesTaxGroupRet:
                            return itemlist.ItemSalesTaxGroupRet.ListID.GetValue();
                        case QBFC13Lib.ENORItemRet.orirItemGroupRet:
                            return itemlist.ItemGroupRet.ListID.GetValue();
                        default:
                            return null;
                    }
                }
            });
        }
        /// <summary>
        /// Lists service, inventory, non-inventory and assembly items as entries keyed by ListID
        /// and named by full name. Each entry's Tag carries an ItemMenu whose five prices all equal
        /// the item's single QuickBooks price; Data1 is true for inventory and assembly items,
        /// which is what IsInventoryItem reads.
        /// </summary>
        public override List<Entry> GetItems()
        {
            return WrapRequest((s, e) =>
            {
                List<Entry> items = new List<Entry>();
                // Four queries in one set; their responses are read below at indexes 0 to 3 in
                // this order.
                e.AppendItemServiceQueryRq();
                e.AppendItemInventoryQueryRq();
                e.AppendItemNonInventoryQueryRq();
                e.AppendItemInventoryAssemblyQueryRq();
                // One send for all four item kinds.
                var responseSet = s.DoRequests(e);
                #region
                // Declared dynamic so the same variable can hold each of the four list types
                // below.
                dynamic resultID = responseSet.ResponseList.GetAt(0).Detail as QBFC13Lib.IItemServiceRetList;
                if (resultID != null)
                {
                    for (int i = 0; i <= (resultID.Count - 1); i++)
                    {
                        try
                        {
                            QBFC13Lib.IItemServiceRet list = resultID.GetAt(i);
                            // Items whose fields cannot be read are skipped by the empty catch
                            // instead of failing the whole list.
                            items.Add(new Entry(list.ListID.GetValue(), list.FullName.GetValue())
                            {
                                Tag = new ItemMenu
                                {
                                    ItemName = list.FullName.GetValue(),
                                    ItemName2 = list.FullName.GetValue(),
                                    itemType = Models.Enum.ItemType.Service,
                                    Price = list.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DineInPrice = list.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    TakeoutPrice = list.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DeliveryPrice = list.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DriveThruPrice = list.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    subProcess = Models.Enum.SubProcess.miscProduct
                                }
                            });
                        }
                        catch { }
                    }
                }
                // Inventory parts are flagged with Data1 = true so IsInventoryItem can tell them
                // apart.
                resultID = responseSet.ResponseList.GetAt(1).Detail as QBFC13Lib.IItemInventoryRetList;
                if (resultID != null)
                {
                    for (int i = 0; i <= (resultID.Count - 1); i++)
                    {
                        try
                        {
                            QBFC13Lib.IItemInventoryRet item = resultID.GetAt(i);
                            items.Add(new Entry(item.ListID.GetValue(), item.FullName.GetValue())
                            {
                                Data1 = true,
                                Tag = new ItemMenu
                                {
                                    ItemName = item.FullName.GetValue(),
                                    ItemName2 = item.FullName.GetValue(),
                                    itemType = Models.Enum.ItemType.Service,
                                    Price = item.SalesPrice.GetValue(),
                                    DineInPrice = item.SalesPrice.GetValue(),
                                    TakeoutPrice = item.SalesPrice.GetValue(),
                                    DeliveryPrice = item.SalesPrice.GetValue(),
                                    DriveThruPrice = item.SalesPrice.GetValue(),
                                    subProcess = Models.Enum.SubProcess.miscProduct
                                }
                            });
                        }
                        catch { }
                    }
                }
                // Non-inventory items get no Data1 flag and are typed as Retail.
                resultID = responseSet.ResponseList.GetAt(2).Detail as QBFC13Lib.IItemNonInventoryRetList;
                if (resultID != null)
                {
                    for (int i = 0; i <= (resultID.Count - 1); i++)
                    {
                        try
                        {
                            QBFC13Lib.IItemNonInventoryRet item = resultID.GetAt(i);
                            items.Add(new Entry(item.ListID.GetValue(), item.FullName.GetValue())
                            {
                                Tag = new ItemMenu
                                {
                                    ItemName = item.FullName.GetValue(),
                                    ItemName2 = item.FullName.GetValue(),
                                    itemType = Models.Enum.ItemType.Retail,
                                    Price = item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DineInPrice = item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    TakeoutPrice = item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DeliveryPrice = item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    DriveThruPrice = item.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue(),
                                    subProcess = Models.Enum.SubProcess.miscProduct
                                }
                            });
                        }
                        catch { }
                    }
                }
                // Assemblies are flagged like inventory parts, since they also carry stock.
                resultID = responseSet.ResponseList.GetAt(3).Detail as QBFC13Lib.IItemInventoryAssemblyRetList;
                if (resultID != null)
                {
                    for (int i = 0; i <= (resultID.Count - 1); i++)
                    {
                        try
                        {
                            QBFC13Lib.IItemInventoryAssemblyRet item = resultID.GetAt(i);
                            items.Add(new Entry(item.ListID.GetValue(), item.FullName.GetValue())
                            {
                                Data1 = true,
                                Tag = new ItemMenu
                                {
                                    ItemName = item.FullName.GetValue(),
                                    ItemName2 = item.FullName.GetValue(),
                                    itemType = Models.Enum.ItemType.Service,
                                    Price = item.SalesPrice.GetValue(),
                                    DineInPrice = item.SalesPrice.GetValue(),
                                    TakeoutPrice = item.SalesPrice.GetValue(),
                                    DeliveryPrice = item.SalesPrice.GetValue(),
                                    DriveThruPrice = item.SalesPrice.GetValue(),
                                    subProcess = Models.Enum.SubProcess.miscProduct
                                }
                            });
                        }
                        catch { }
                    }
                }
                #endregion
                // An empty list is returned when none of the four queries returns items.
                return items;
            });
        }
        /// <summary>
        /// Builds a menu item from a name token through the data builder, chosen by the token's
        /// business type, then adds it with the private InsertItem and returns its ListID.
        /// </summary>
        public override object InsertItem(NameToken item, string[] accountsName, Enum itemClass)
        {
            return WrapRequest((s, e) =>
            {
                MenuItem theItem = null;
                // Items, modifiers and sizes each have their own builder; any other type throws.
                switch (item.TokenType)
                {
                    case Models.Enum.BusinessTypeEnum.Item:
                        theItem = DataBuilder.MakeMenuItem(item.Name);
                        break;
                    case Models.Enum.BusinessTypeEnum.ModifierItem:
                        theItem = DataBuilder.MakeModifierItem(item.Name);
                        break;
                    case Models.Enum.BusinessTypeEnum.Size:
                        theItem = DataBuilder.MakeSizeItem(item.Name);
                        break;
                    default:
                        throw new Exception("Not implemented business type");
                }
                // A builder that finds nothing returns null, reported as a missing item.
                if (theItem == null)
                    throw Handler.ItemServiceDoesntExists(item.Name);

                return InsertItem(theItem, accountsName, itemClass);
            });
        }
        /// <summary>
        /// Returns the received payments, limited to the sale's day and reference when a sale is
        /// given, otherwise all of them. Each payment applied to at least one transaction becomes a
        /// PaymentID; payments applied to nothing are deleted as they are found.
        /// </summary>
        public override PaymentID[] GetPaymentIDs(SaleID saleAccounting = null)
        {
            return WrapRequest((s, e) =>
            {
                List<PaymentID> ids = new List<PaymentID>();
                // Line items are requested so the applied-to list is filled for each payment.
                var txnDelRq = e.AppendReceivePaymentQueryRq();
                txnDelRq.IncludeLineItems.SetValue(true);
                // With no sale, no filter is set and every received payment in the file is read.
                if (saleAccounting != null)
                {
                    txnDelRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.FromTxnDate.SetValue(saleAccounting.RegDate.Value);
                    txnDelRq.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.ToTxnDate.SetValue(saleAccounting.RegDate.Value);
                    txnDelRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FromCheckLinkToInvoiceRef(saleAccounting.CheckLink));
                    txnDelRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                    txnDelRq.ORTxnQuery.TxnFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                }
                var responseList = s.DoRequests(e);
                var response = responseList.ResponseList.GetAt(0);
                var responses = response.Detail as QBFC13Lib.IReceivePaymentRetList;
                if (responses != null)
                {
                    for (int i = 0; i < responses.Count; i++)
                    {
                        var result = responses.GetAt(i);
                        // Only the first applied transaction is kept; a payment applied to two
                        // invoices reports only the first.
                        if (result.AppliedToTxnRetList != null && result.AppliedToTxnRetList.Count > 0)
                            ids.Add(new PaymentID(result.TxnDate.GetValue(), result.TxnID.GetValue(), result.AppliedToTxnRetList.GetAt(0).TxnID.GetValue())
                            {
                                Memo = result.Memo?.GetValue()
                            });
                        else
                        {
                            // The query has already been sent, so the set is cleared and reused
                            // for one delete per unapplied payment; the delete's response is not
                            // read.
                            e.ClearRequests();
                            QBFC13Lib.ITxnDel txnT = e.AppendTxnDelRq();
                            txnT.TxnID.SetValue(result.TxnID.GetValue());
                            txnT.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtReceivePayment);
                            var r = s.DoRequests(e);
                        }
                    }
                }
                // Logs every id as date and payment id, joined by commas.
                Handler.PaymentsIdsAllFetched(string.Join(",", ids.Select(o => o.Date.ToHdateFormat() + ", " + o.PaymentId).ToArray()));
                return ids.ToArray();
            });
        }
        /// <summary>
        /// Deletes the sale's received payment and invoice in one batch, payment first. With
        /// stop-on-error, a failed payment delete also stops the invoice delete. Progress runs from
        /// 0 to 100 and failures are rewrapped with the log id.
        /// </summary>
        public override AccountSystemLogStatusEnum VoidInvoice(SaleID saleId)
        {
            return WrapRequest((s, e) =>
            {
                int logID = Handler.VoidInvoiceStarted(saleId);
                ProgressHandler.Report(new InvoiceProgressData(0, saleId));
                try
                {
                    // Nested lookup by date and reference; only the first matching payment is
                    // deleted.
                    var paymentInf = GetPayment(saleId) as QBFC13Lib.IReceivePaymentRet;
                    if (paymentInf != null)
                    {
                        QBFC13Lib.ITxnDel txnPayment = e.AppendTxnDelRq();
                        txnPayment.TxnID.SetValue(paymentInf.TxnID.GetValue());
                        txnPayment.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtReceivePayment);
                    }
                    // The invoice delete is appended after the payment delete so the payment is
                    // removed first.
                    var invoiceInf = GetInvoice(saleId) as QBFC13Lib.IInvoiceRet;
                    if (invoiceInf != null)
                    {
                        QBFC13Lib.ITxnDel txnInvoice = e.AppendTxnDelRq();
                        txnInvoice.TxnID.SetValue(invoiceInf.TxnID.GetValue());
                        txnInvoice.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtInvoice);
                    }
                    // Sends whichever deletes were appended.
                    var x = s.DoRequests(e);
                    Handler.VoidInvoiceDone(logID, saleId);
                    return AccountSystemLogStatusEnum.Done;
                }
                catch (Exception ex)
                {
                    throw Handler.VoidInvoiceError(logID, saleId, ex);
                }
                finally
                {
                    ProgressHandler.Report(new InvoiceProgressData(100, saleId));
                }
            });
        }
        /// <summary>
        /// Works the same way as VoidInvoice: deletes the sale's first matching payment and then
        /// its invoice in one batch, logging through the refund handlers instead of the void ones.
        /// </summary>
        public override AccountSystemLogStatusEnum RefundInvoice(SaleID saleId)
        {
            return WrapRequest((s, e) =>
            {
                int logID = Handler.RefundInvoiceStarted(saleId);
                ProgressHandler.Report(new InvoiceProgressData(0, saleId));
                try
                {
                    // The payment is appended first, as in VoidInvoice.
                    var paymentInf = GetPayment(saleId) as QBFC13Lib.IReceivePaymentRet;
                    if (paymentInf != null)
                    {
                        QBFC13Lib.ITxnDel txnPayment = e.AppendTxnDelRq();
                        txnPayment.TxnID.SetValue(paymentInf.TxnID.GetValue());
                        txnPayment.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtReceivePayment);
                    }

                    var invoiceInf = GetInvoice(saleId) as QBFC13Lib.IInvoiceRet;
                    if (invoiceInf != null)
                    {
                        QBFC13Lib.ITxnDel txnInvoice = e.AppendTxnDelRq();
                        txnInvoice.TxnID.SetValue(invoiceInf.TxnID.GetValue());
                        txnInvoice.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtInvoice);
                    }
                    s.DoRequests(e);
                    Handler.RefundInvoiceDone(logID, saleId);
                    return AccountSystemLogStatusEnum.Done;
                }
                catch (Exception ex)
                {
                    throw Handler.RefundInvoiceError(logID, saleId, ex);
                }
                finally
                {
                    ProgressHandler.Report(new InvoiceProgressData(100, saleId));
                }
            });
        }
        /// <summary>
        /// Replaces the payments on a sale's invoice. It deletes the existing payments, inserts new
        /// ones and then stamps the invoice's Other field with the sale's last update time. Each
        /// step is a nested call sharing this session, so completed steps stay recorded if a later
        /// one fails; failures are logged as failed and rethrown unchanged.
        /// </summary>
        public override void ChangeInvoicePaymentMethod(SaleID saleId)
        {
            WrapRequest((s, e) =>
            {
                int logID = Handler.ChangePaymentMethodBegin(saleId);

                ProgressHandler.Report(new InvoiceProgressData(0, saleId));
                try
                {
                    // Fetched before the payments change; its EditSequence and TxnID are used by
                    // the modify request below.
                    var invoice = GetInvoice(saleId) as QBFC13Lib.IInvoiceRet;
                    //Delete Payments
                    DeletePayments(saleId);
                    // Reached only after every payment delete succeeded; DeletePayments throws on
                    // the first failure.
                    Handler.ChangePaymentMethodDeletePayments(logID, saleId);
                    ProgressHandler.Report(new InvoiceProgressData(50, saleId));
                    //Insert Payments
                    InsertPayments(saleId);
                    Handler.ChangePaymentMethodInsertPayments(logID, saleId);
                    ProgressHandler.Report(new InvoiceProgressData(80, saleId));
                    //Update Invoice
                    var invoicMod = e.AppendInvoiceModRq();
                    // The modify request needs the invoice's edit sequence and transaction id to
                    // identify the version being changed.
                    invoicMod.EditSequence.SetValue(invoice.EditSequence.GetValue());
                    invoicMod.TxnID.SetValue(invoice.TxnID.GetValue());
                    invoicMod.Other.SetValue(DataBuilder.GetLastUpdate(saleId).ToSQLDatetime());
                    var resultT = s.DoRequests(e);
                    var respose = resultT.ResponseList.GetAt(0);
                    // The applied amount reported is the one read before payments were replaced.
                    if (respose.StatusCode == 0)
                        Handler.ChangePaymentMethodDone(logID, saleId, (decimal)invoice.AppliedAmount.GetValue());
                    else
                        throw Handler.CannotChangePayment(logID, saleId, respose.StatusCode, respose.StatusMessage);
                }
                catch
                {
                    // Records the failure, then rethrows the original exception without wrapping
                    // it.
                    Handler.ChangePaymentMethodFailed(logID, saleId);
                    throw;
                }
                finally
                {
                    ProgressHandler.Report(new InvoiceProgressData(100, saleId));
                }
                return true;
            });
        }

        /// <summary>
        /// Deletes every received payment found for the sale, one send per payment. The first
        /// failing delete throws, leaving the earlier deletes in place.
        /// </summary>
        public override void DeletePayments(SaleID SaleID)
        {
            WrapRequest((s, e) =>
            {
                var result = GetPaymentIDs(SaleID);
                // GetPaymentIDs also deletes any unapplied payments it finds while listing.
                foreach (var item in result)
                {
                    e.ClearRequests();
                    var n = e.AppendTxnDelRq();
                    n.TxnID.SetValue(item.PaymentId);
                    n.TxnDelType.SetValue(QBFC13Lib.ENTxnDelType.tdtReceivePayment);
                    var nv = s.DoRequests(e);
                    var response = nv.ResponseList.GetAt(0);
                    // A nonzero status stops the loop with the SDK's code and message.
                    if (response.StatusCode != 0)
                        throw Handler.CannotDeletePayment(SaleID, response.StatusCode, response.StatusMessage);
                }
                return true;
            });
        }
        /// <summary>
        /// Returns the first customer matching the code as a customer object, or null when nothing
        /// matches.
        /// </summary>
        public override object GetCustomer(string customerCode)
        {
            return WrapRequest((s, e) =>
            {
                QBFC13Lib.ICustomerQuery request = e.AppendCustomerQueryRq();
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(customerCode);
                // Several match criteria are set on the same filter; the last one set is the one
                // sent.
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcContains);
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                request.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
                var responseSet2 = s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.ICustomerRetList;
                if (responseSet2 != null)
                    return responseSet2.GetAt(0);
                return null;
            });
        }
        /// <summary>
        /// Synchronized takes a lock on this instance, so concurrent callers wait and only one
        /// query fills the cache. The lookup is nested, so it shares the caller's session when one
        /// is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected string GetCachedNonTaxableCode()
        {
            // Reads all sales tax codes and returns the ListID of the first one that is not
            // taxable, or null when none is found.
            string GetNonTaxCode()
            {
                return WrapRequest((s, e) =>
                {
                    e.AppendSalesTaxCodeQueryRq();
                    var taxesList = (s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.ISalesTaxCodeRetList);
                    if (taxesList != null)
                        for (int i = 0; i < taxesList.Count; i++)
                            if (taxesList.GetAt(i).IsTaxable.GetValue() == false)
                                return (taxesList.GetAt(i).ListID.GetValue());
                    return null;
                });
            }
            string nonTaxCode = null;
            // The value is cached under "Non" in the "TaxCodes" section until the cache is
            // cleared, for example by OnClear.
            if (Cache["TaxCodes"].ContainsKey("Non"))
                nonTaxCode = Cache["TaxCodes"]["Non"].ToString();
            else
            {
                // Whatever the lookup returns, null included, is stored under "Non".
                nonTaxCode = GetNonTaxCode();
                Cache["TaxCodes"].Add("Non", nonTaxCode);
            }

            return nonTaxCode;
        }
        /// <summary>
        /// Same pattern as GetCachedNonTaxableCode for the first taxable code, cached under "Tax";
        /// it is used only for US files in InsertInvoiceLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected string GetCachedTaxableCode()
        {
            // Returns the ListID of the first sales tax code marked taxable, or null.
            string GeStandardTaxTaxCode()
            {
                return WrapRequest((s, e) =>
                {
                    e.AppendSalesTaxCodeQueryRq();
                    var taxesList = (s.DoRequests(e).ResponseList.GetAt(0).Detail as QBFC13Lib.ISalesTaxCodeRetList);
                    if (taxesList != null)
                        for (int i = 0; i < taxesList.Count; i++)
                            if (taxesList.GetAt(i).IsTaxable.GetValue() == true)
                                return (taxesList.GetAt(i).ListID.GetValue());
                    return null;
                });
            }
            string taxCode = null;
            if (Cache["TaxCodes"].ContainsKey("Tax"))
                taxCode = Cache["TaxCodes"]["Tax"].ToString();
            else
            {
                taxCode = GeStandardTaxTaxCode();
                Cache["TaxCodes"].Add("Tax", taxCode);
            }

            return taxCode;
        }
        /// <summary>
        /// Clears the cache, then deletes, from QuickBooks, the credit card refunds and received
        /// payments belonging to customers whose names match local customer codes. Customers and
        /// invoices themselves are left in place. Progress reports one step per deleted
        /// transaction.
        /// </summary>
        public override bool OnClear(bool deleteDataInAccounting, Models.GeneralProgress progress)
        {
            // Runs before the session is opened, so cached tax codes and customers are fetched
            // again afterwards.
            ClearCache();
            return WrapRequest((s, e) =>
            {
                progress.MaxValue = 0;
                bool result = true;
                int loopProgress = 0;
                // Local customer codes, matched against QuickBooks customer names, since
                // InsertCustomer stores the code as the name.
                var allCustomersCodes = DorteRel.Repositories.CustomerRepository.GetAllCustomersCodes();
                List<string> customersListValues = new List<string>();

                // Three queries in one set; responses 0, 1 and 2 are customers, refunds and
                // payments in that order.
                e.AppendCustomerQueryRq();
                e.AppendARRefundCreditCardQueryRq();
                e.AppendReceivePaymentQueryRq();
                var resultset = s.DoRequests(e).ResponseList;
                e.ClearRequests();
                var customers = resultset.GetAt(0).Detail as QBFC13Lib.ICustomerRetList;
                var refundsDetail = resultset.GetAt(1).Detail as QBFC13Lib.IARRefundCreditCardRetList;
                var paymentDetail = resultset.GetAt(2).Detail as QBFC13Lib.IReceivePaymentRetList;
                List<Tuple<string, QBFC13Lib.ENTxnDelType>> withdrawLines = new List<Tuple<string, QBFC13Lib.ENTxnDelType>>();
                // Collects the ListIDs of QuickBooks customers whose name is in the local code
                // list.
                if (customers != null)
                    for (int i = 0; i < customers.Count; i++)
                    {
                        var item = customers.GetAt(i);
                        var name = item.Name.GetValue();
                        // Only exact name matches count; a customer renamed in QuickBooks is not
                        // cleared.
                        if (allCustomersCodes.Contains(name))
                            customersListValues.Add(item.ListID.GetValue());
                    }
                // Refunds and payments are kept only when their customer reference is one of the
                // matched ListIDs.
                if (refundsDetail != null)
                    for (int i = 0; i < refundsDetail.Count; i++)
                    {
                        var item = refundsDetail.GetAt(i);
                        if (customersListValues.Contains(item.CustomerRef.ListID.GetValue()))
                            withdrawLines.Add(new Tuple<string, QBFC13Lib.ENTxnDelType>(item.TxnID.GetValue(),
                                QBFC13Lib.ENTxnDelType.tdtARRefundCreditCard));
                    }
                if (paymentDetail != null)
                    for (int i = 0; i < paymentDetail.Count; i++)
                    {
                        var item = paymentDetail.GetAt(i);
                        if (customersListValues.Contains(item.CustomerRef.ListID.GetValue()))
                            withdrawLines.Add(new Tuple<string, QBFC13Lib.ENTxnDelType>(item.TxnID.GetValue(),
                                QBFC13Lib.ENTxnDelType.tdtReceivePayment));
                    }
                // The maximum is set only once the full list is known; it is 0 during the queries.
                progress.MaxValue = withdrawLines.Count;
                foreach (var item in withdrawLines)
                {
                    // Each delete is its own send, cleared afterwards so the set holds one request
                    // at a time.
                    QBFC13Lib.ITxnDel txn = e.AppendTxnDelRq();
                    txn.TxnID.SetValue(item.Item1);
                    txn.TxnDelType.SetValue(item.Item2);
                    s.DoRequests(e);
                    e.ClearRequests();
                    progress.Report(++loopProgress);
                }

                // Returns true whenever no exception is raised.
                return result;
            });
        }
        /// <summary>
        /// Cash drawer entries are not supported by this controller.
        /// </summary>
        public override decimal InsertCashierIn(CashID cashierID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Pay-ins are not supported.
        /// </summary>
        public override decimal InsertPayIn(CashID cashierID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Pay-outs are not supported.
        /// </summary>
        public override decimal InsertPayOut(CashID cashierID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds one inventory adjustment with a line per item. Quantity adjustments set the
        /// quantity difference, valuation adjustments set the value difference, and any other type
        /// sets both from the same number. Null data throws; a nonzero status throws with the SDK's
        /// code and message.
        /// </summary>
        public override void InsertInventoryAdjustment(Models.IntegrationAccSystem.DataModels.InventoryAdjustment invAdjustData)
        {
            WrapRequest<object>((s, e) =>
            {
                // Null data skips the request entirely and ends in the no-data error below.
                if (invAdjustData != null)
                {
                    QBFC13Lib.IInventoryAdjustmentAdd InventoryAdjustmentAddRq = e.AppendInventoryAdjustmentAddRq();
                    InventoryAdjustmentAddRq.TxnDate.SetValue(invAdjustData.Date);
                    InventoryAdjustmentAddRq.AccountRef.ListID.SetValue(invAdjustData.AdjustmentAccount.ID);
                    foreach (var ItemLine in invAdjustData.Lines)
                    {
                        var InventoryAdjustmentLineAdd = InventoryAdjustmentAddRq.InventoryAdjustmentLineAddList.Append();
                        InventoryAdjustmentLineAdd.ItemRef.FullName.SetValue(ItemLine.ItemRef);
                        // VolumeDifference feeds either field; for a quantity adjustment a value
                        // of -3 removes three units.
                        if (invAdjustData.AdjustmentType == InventoryAdjustmentType.Qauntity)
                        {
                            InventoryAdjustmentLineAdd.ORTypeAdjustment.QuantityAdjustment.ORQuantityAdjustment.QuantityDifference.SetValue((double)ItemLine.VolumeDifference);
                        }
                        else if (invAdjustData.AdjustmentType == InventoryAdjustmentType.Valuation)
                        {
                            InventoryAdjustmentLineAdd.ORTypeAdjustment.ValueAdjustment.ORValueAdjustment.ValueDifference.SetValue((double)ItemLine.VolumeDifference);
                        }
                        else
                        {
                            // Any other adjustment type writes VolumeDifference into both the
                            // quantity and the value difference.
                            InventoryAdjustmentLineAdd.ORTypeAdjustment.QuantityAdjustment.ORQuantityAdjustment.QuantityDifference.SetValue((double)ItemLine.VolumeDifference);
                            InventoryAdjustmentLineAdd.ORTypeAdjustment.ValueAdjustment.ORValueAdjustment.ValueDifference.SetValue((double)ItemLine.VolumeDifference);
                        }
                    }
                    var voidRet = s.DoRequests(e);
                    var response = voidRet.ResponseList.GetAt(0);
                    // Only the first response is checked, since this set carries one request.
                    if (response.StatusCode != 0)
                        throw Handler.InsertInventoryAdjustmentError_Error(invAdjustData, response.StatusCode, response.StatusMessage);
                    
                    return null;
                }
                // Reached only when invAdjustData is null.
                throw Handler.InsertInventoryAdjustmentError_NoInventoryData(invAdjustData);
            });
        }
        /// <summary>
        /// Answers from the item list loaded at Connect: true when the first item whose name equals
        /// itemRef has Data1 set, as GetItems does for inventory parts and assemblies.
        /// </summary>
        public override bool IsInventoryItem(string itemRef)
        {
            // A missing item gives null, which Convert.ToBoolean turns into false, so unknown
            // names count as non-inventory.
            return Convert.ToBoolean(loadedItems.FirstOrDefault(x => x.Name == itemRef)?.Data1);
        }

        /// <summary>
        /// Summary journal entries are not supported.
        /// </summary>
        public override void InsertSummeryJournal(CashieroutID shift)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Service provider expenses are not supported.
        /// </summary>
        public override void InsertServiceProviderExpense(ServiceProviderTenderID shift)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Clears the data builder's per-sync local state before each sync run.
        /// </summary>
        public override void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            DataBuilder.ResetLocalVariables();
        }

        /// <summary>
        /// Returns no follow-up items after a sync.
        /// </summary>
        public override IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            return null;
        }
    }
}
