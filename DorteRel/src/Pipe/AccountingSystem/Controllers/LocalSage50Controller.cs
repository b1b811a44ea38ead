namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    using Models;
    using Models.IntegrationAccSystem.DataModels;
    using Models.IntegrationAccSystem.DataModels.Enum;
    using Models.IntegrationAccSystem.DataModels.Other;
    using Models.IntegrationAccSystem.Enum;
    using Models.IntegrationAccSystem.ParametersEnum;
    using Models.IntegrationAccSystem.SettingsModels;
    using Models.Enum;
    using Sage.Privolia.ManagedCOM;
    using Sage.Privolia.ManagedCOM.BusinessObjects;
    using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
    using Sage.Privolia.ManagedCOM.TransactionObjects;
    using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using DorteRel.Pipe.AccountingSystem.DataBuilders;

    /// <summary>
    /// The local Sage 50 integration that IntegrationFactory creates for Privolia. It opens the
    /// company file of the connection settings through Sage 50's COM server
    /// (Sage.Privolia.ManagedCOM's Sage50Application) and moves the sales, payments, customers,
    /// items, journals and inventory adjustments through Sage.Privolia.ManagedCOM's BO/TO objects,
    /// which exchange import/export files with that server. The server only adds records,
    /// so what needs a deletion (deleting or changing the payments of a sale, clearing the company)
    /// refuses with NotSupportedException.
    /// </summary>
    public class LocalSage50Controller : LocalBaseController
    {
        Interop.PeachwServer.Application application;
        public override char[] NotValidChars => "".ToCharArray();
        public override short MaxValidCharCount => 20;
        public override bool OnlyAsciiCharValid => true;
        public override Type ItemClassesEnum => typeof(Sage50ItemClasses);
        public override string HelpDoc => "";
        public override string CompanyFileFilterExpression => "Sage 50 Company File (.sai)|*.sai;";
        public override char CompanyFileSelectionType => 'S';
        public override string Name => "Sage 50";
        public override bool SupportParrallelInSyncInvoice => false;
        public override string AvailbleVersionsCountries => "US,CA";
        public override bool CanPullAccountingItems => false;
        public override bool InsertPaymentWhenVoidOrRefund => false;

        internal LocalSage50Controller(Models.Enum.AccountingSystemEnum accountingSystem, BaseConfigSettings config, LocalConnectionSettings connectionSettings, string runOnPosID) : base(accountingSystem, config, connectionSettings, runOnPosID)
        {
            DataBuilder = new MainDataBuilder(this);
            DecimalFraction = 2;
        }

        private class CompanySettings : ISettings
        {
            public string CompanyFile { get; set; }
            public string CompanyUsername { get; set; }
            public string CompanyPassword { get; set; }
            public string COMUserName { get; set; }
            public string COMPassword { get; set; }
        }

        public override void TestConnection()
        {
            Connect();
            Disconnect();
        }
        public override void Connect()
        {
            var settings = GetConnectionSettings<LocalConnectionSettings>();
            application = Sage50Application.OpenCompany(new CompanySettings
            {
                CompanyFile = settings.DataPath ?? "",
                CompanyUsername = settings.Username,
                CompanyPassword = settings.Password
            });
            // Sage 50 keeps the company that is open: another one is left for this connection's.
            if (application.CompanyPath != (settings.DataPath ?? ""))
                application.OpenCompany(settings.DataPath ?? "");
        }
        public override void Disconnect()
        {
            application = null;
        }

        /// <summary>
        /// Opens the company of the connection settings and points a Sage.Privolia.ManagedCOM
        /// settings object at it. The exchange files go to the temporary folder.
        /// </summary>
        private T Company<T>(T settings) where T : ISettings
        {
            Connect();
            var connection = GetConnectionSettings<LocalConnectionSettings>();
            settings.CompanyFile = connection.DataPath ?? "";
            settings.CompanyUsername = connection.Username;
            settings.CompanyPassword = connection.Password;
            ((dynamic)settings).FileLocation = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            return settings;
        }

        private static string ToSageDate(DateTime date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        private static DateTime FromSageDate(string date) => DateTime.ParseExact(date, "MM/dd/yyyy", CultureInfo.InvariantCulture);

        private List<BOInventoryItem> LoadItems() => BOInventoryItem.LoadAll(Company(new BOInventoryItemSettings()), null).Cast<BOInventoryItem>().ToList();

        public override StartUpData GetSetupData()
        {
            var accounts = BOAccount.LoadAll(Company(new BOAccountSettings()), null).Cast<BOAccount>()
                .Select(o => new Entry(o.AccountID, o.AccountDescription)).ToList();
            var taxes = BOSalesTaxCode.LoadAll(Company(new BOSalesTaxCodeSettings()), null)
                .Select(o => new Entry(o.SalesTaxCodeId, o.AuthDescription)).ToList();
            var itemClasses = new List<Entry>();
            foreach (Sage50ItemClasses sdata in Enum.GetValues(ItemClassesEnum))
                itemClasses.Add(new Entry(Enum.GetName(ItemClassesEnum, sdata), sdata.ToString()));
            return new StartUpData
            {
                Accounts = accounts,
                PaymentMethods = accounts,
                Items = GetItems(),
                Taxes = taxes,
                ItemClasses = itemClasses,
                InventoryItemClasses = new Enum[] { default(Sage50ItemClasses), Sage50ItemClasses.Stock, Sage50ItemClasses.Assembly }
            };
        }

        private TOSalesInvoice MakeSalesInvoice(Invoice invoice, string customerID)
        {
            var salesInvoice = new TOSalesInvoice
            {
                CustomerID = customerID,
                ReferenceNumber = invoice.InvoiceNumber,
                Date = ToSageDate(invoice.Date),
                Note = invoice.Memo ?? ""
            };
            foreach (var line in invoice.Lines)
            {
                if (string.IsNullOrWhiteSpace(line.ItemRef))
                    throw Handler.ItemDoesNotExistsInAcccountingSystem(line.Type.ToString());
                salesInvoice.RowCollection.Add(new TOSalesInvoiceRow
                {
                    ItemID = line.ItemRef,
                    Description = line.Discription ?? "",
                    Quantity = line.Qty ?? 0,
                    UnitPrice = line.Rate ?? 0,
                    Amount = line.Amount ?? 0
                });
            }
            salesInvoice.ARAmount = invoice.Lines.Sum(o => o.Amount ?? 0);
            return salesInvoice;
        }

        public override AccountSystemLogStatusEnum InsertInvoice(SaleID salesId)
        {
            int logID = Handler.InvoiceInsertStarted(salesId);
            try
            {
                ProgressHandler.Report(new InvoiceProgressData(0, salesId));
                if (!AddInvoice(salesId))
                {
                    Handler.InvoiceAlreadyExistsInAcccountingSystem(logID, salesId);
                    return AccountSystemLogStatusEnum.Done;
                }
                Handler.InvoiceProcessed(logID, salesId);
                Handler.InvoiceInsertedInAcccountingSystem(logID, salesId);
                return AccountSystemLogStatusEnum.Done;
            }
            catch (Exception ex)
            {
                throw Handler.InvoiceInsertFailedInAccountingSystem(logID, salesId, ex);
            }
            finally
            {
                ProgressHandler.Report(new InvoiceProgressData(100, salesId));
            }
        }

        /// <summary>
        /// Adds the sale to the sales journal, with its customer when the company lacks it, and
        /// adjusts the stock of its inventory lines. False when the sale is there already.
        /// </summary>
        private bool AddInvoice(SaleID salesId)
        {
            if (GetInvoice(salesId, InvoiceFetchParameters.JustInvoice) != null)
                return false;
            Invoice invoice = DataBuilder.MakeInvoice(salesId);
            var invoices = new TOSalesInvoiceCollection();
            invoices.Add(MakeSalesInvoice(invoice, GetCachedCustomer<string>(invoice.CustomerCode)));
            ProgressHandler.Report(new InvoiceProgressData(50, salesId));
            TOSalesInvoice.SaveAll(Company(new TOSalesInvoiceSettings()), null, invoices);
            foreach (var item in invoice.Lines)
                if (item.NeedInventoryAdjustment && IsInventoryItem(item.ItemRef))
                    InsertInventoryAdjustment(item.InventoryAdjustmentData);
            return true;
        }

        /// <summary>
        /// The sales journal entry of the sale, found by its reference number, or null.
        /// </summary>
        public override object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters)
        {
            var invoices = TOSalesInvoice.LoadAll(Company(new TOSalesInvoiceSettings()), null, FromCheckLinkToInvoiceRef(saleAccounting.CheckLink));
            return invoices.Cast<TOSalesInvoice>().FirstOrDefault(o => !o.IsCreditMemo);
        }

        private TOReceiptCollection LoadReceipts(SaleID sale)
        {
            DateTime from = sale?.RegDate ?? DateTime.MinValue, to = sale?.RegDate ?? DateTime.MaxValue;
            return TOReceipt.LoadAll(Company(new TOReceiptSettings()), null, from, to, sale == null ? null : FromCheckLinkToInvoiceRef(sale.CheckLink));
        }

        private static TOReceipt MakeReceipt(TOSalesInvoice invoice, string cashAccount, string paymentMethod, decimal amount)
        {
            var receipt = new TOReceipt
            {
                CustomerID = invoice.CustomerID,
                ReferenceNumber = invoice.ReferenceNumber,
                Date = invoice.Date,
                PaymentMethod = paymentMethod ?? "",
                CashAccount = cashAccount,
                CashAmount = amount
            };
            receipt.RowCollection.Add(new TOReceiptRow { InvoicePaid = invoice.ReferenceNumber, Amount = amount });
            return receipt;
        }

        public override AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false)
        {
            int logID = Handler.PaymentInsertStarted(sale);
            try
            {
                var invoice = GetInvoice(sale, InvoiceFetchParameters.JustInvoice) as TOSalesInvoice;
                if (invoice == null)
                    throw Handler.InvoiceNotFound(sale);
                decimal balance = invoice.RowCollection.Cast<TOSalesInvoiceRow>().Sum(o => o.Amount)
                    - LoadReceipts(sale).Cast<TOReceipt>().Sum(o => o.CashAmount);
                if (balance == 0)
                {
                    Handler.PaymentInserted(logID, sale);
                    return AccountSystemLogStatusEnum.Done;
                }
                var receipts = new TOReceiptCollection();
                CalcPayment(logID, sale, balance, refund, (payment, amount) => receipts.Add(MakeReceipt(invoice, payment.ID, payment.Name, amount)));
                if (receipts.Count > 0)
                    TOReceipt.SaveAll(Company(new TOReceiptSettings()), null, receipts);
                ProgressHandler.Report(new InvoiceProgressData(100, sale));
                Handler.PaymentInserted(logID, sale);
                return AccountSystemLogStatusEnum.Done;
            }
            catch (Exception ex)
            {
                throw Handler.InvoicePaymentError(logID, sale, ex);
            }
        }

        /// <summary>
        /// A receipt from the customer for each mapped payment method, up to the customer's
        /// balance in the company.
        /// </summary>
        public override void InsertHouseAccountsPayments(HAPaymentID paymentID)
        {
            int logID = 0;
            try
            {
                logID = Handler.HouseAccountPaymentStarted(paymentID);
                ProgressHandler.Report(new PaymentProgressData(10, paymentID));
                string customerID = GetCachedCustomer<string>(paymentID.CustomerCode);
                decimal remaningBalance = BOCustomer.LoadAll(Company(new BOCustomerSettings { IncludeCurrentBalance = true }), null)
                    .Cast<BOCustomer>().FirstOrDefault(o => o.CustomerID == customerID)?.CurrentBalance ?? 0;
                if (remaningBalance <= 0)
                    throw Handler.NoBalanceRemaningForCustomer(logID, paymentID);
                ProgressHandler.Report(new PaymentProgressData(20, paymentID));
                var receipts = new TOReceiptCollection();
                CalcPaymentHouseAccount(logID, paymentID, remaningBalance, false, (payMethod, amountDue) =>
                    receipts.Add(new TOReceipt
                    {
                        CustomerID = customerID,
                        CustomerName = paymentID.CustomerName ?? "",
                        ReferenceNumber = paymentID.ToAccountingRef(),
                        Date = ToSageDate(paymentID.RegDate),
                        PaymentMethod = payMethod.Name ?? "",
                        CashAccount = payMethod.ID,
                        CashAmount = Math.Abs(amountDue)
                    }));
                ProgressHandler.Report(new PaymentProgressData(50, paymentID));
                TOReceipt.SaveAll(Company(new TOReceiptSettings()), null, receipts);
                Handler.HouseAccountPaymentInserted(logID, paymentID);
            }
            catch (Exception ex)
            {
                throw Handler.HouseAccountPaymentError(logID, paymentID, ex);
            }
            finally
            {
                ProgressHandler.Report(new PaymentProgressData(100, paymentID));
            }
        }

        public override object InsertCustomer(Customer customer)
        {
            var customers = new BOCustomerCollection();
            customers.Add(new BOCustomer
            {
                CustomerID = Sage50Application.GetSafeID(customer.CustomerCode),
                CustomerName = GetDisplayItemName(BusinessTypeEnum.Customer, (customer.FirstName + " " + customer.LastName).Trim()),
                Phone1 = customer.Phone ?? customer.Mobile ?? ""
            });
            BOCustomer.SaveAll(Company(new BOCustomerSettings()), null, customers);
            return customers[0].CustomerID;
        }

        public override object GetOrInsertCustomer(Customer customer)
        {
            return (GetCustomer(customer.CustomerCode) as BOCustomer)?.CustomerID ?? InsertCustomer(customer);
        }

        public override object GetCustomer(string customerCode)
        {
            string id = Sage50Application.GetSafeID(customerCode);
            return BOCustomer.LoadAll(Company(new BOCustomerSettings()), null).Cast<BOCustomer>().FirstOrDefault(o => o.CustomerID == id);
        }

        public override object GetOrInsertItem(NameToken item, string[] accountsName, Enum itemClass)
        {
            return LoadItems().FirstOrDefault(o => o.ItemID == item.Name)?.ItemID ?? InsertItem(item, accountsName, itemClass);
        }

        /// <summary>
        /// The items of the company; Tag tells whether the item is kept in stock.
        /// </summary>
        public override List<Entry> GetItems()
        {
            return LoadItems().Select(o => new Entry(o.ItemID, o.ItemID)
            {
                Data1 = o.ItemDescription,
                Tag = o.ItemClass == (int)Sage50ItemClasses.Stock || o.ItemClass == (int)Sage50ItemClasses.Assembly
            }).ToList();
        }

        /// <summary>
        /// Adds the item with the given class (Auto takes Service) and the sales account of the
        /// first account name.
        /// </summary>
        public override object InsertItem(NameToken item, string[] accountsName, Enum itemClass)
        {
            var sItemClass = itemClass == null ? default : (Sage50ItemClasses)itemClass;
            var items = new BOInventoryItemCollection();
            items.Add(new BOInventoryItem
            {
                ItemID = Sage50Application.GetSafeID(GetDisplayItemName(BusinessTypeEnum.Item, item.Name)),
                ItemDescription = item.Name,
                DescriptionForSales = item.Name,
                ItemClass = (int)(sItemClass == Sage50ItemClasses.Auto ? Sage50ItemClasses.Service : sItemClass),
                SalesAccountID = accountsName?.FirstOrDefault() ?? ""
            });
            BOInventoryItem.SaveAll(Company(new BOInventoryItemSettings()), null, items);
            Handler.ItemServiceInsertedInAccountingSystem(item.Name);
            return items[0].ItemID;
        }

        public override PaymentID[] GetPaymentIDs(SaleID saleAccounting = null)
        {
            var ids = LoadReceipts(saleAccounting).Cast<TOReceipt>()
                .Select(o => new PaymentID(FromSageDate(o.Date), o.ReferenceNumber, o.RowCollection.Cast<TOReceiptRow>().FirstOrDefault()?.InvoicePaid)
                {
                    CustomerCode = o.CustomerID
                }).ToArray();
            Handler.PaymentsIdsAllFetched(string.Join(",", ids.Select(o => o.Date.ToHdateFormat() + ", " + o.PaymentId).ToArray()));
            return ids;
        }

        /// <summary>
        /// The server only adds journal entries: the invoice is cancelled by a credit memo applied
        /// to it for its whole amount.
        /// </summary>
        public override AccountSystemLogStatusEnum VoidInvoice(SaleID saleId)
        {
            int logID = Handler.VoidInvoiceStarted(saleId);
            ProgressHandler.Report(new InvoiceProgressData(0, saleId));
            try
            {
                var invoice = GetInvoice(saleId, InvoiceFetchParameters.JustInvoice) as TOSalesInvoice;
                if (invoice != null)
                {
                    var creditMemo = new TOSalesInvoice { CustomerID = invoice.CustomerID, ReferenceNumber = invoice.ReferenceNumber, Date = invoice.Date, IsCreditMemo = true, ApplyToInvoiceNumber = invoice.ReferenceNumber };
                    foreach (TOSalesInvoiceRow row in invoice.RowCollection)
                        creditMemo.RowCollection.Add(new TOSalesInvoiceRow { ItemID = row.ItemID, Description = row.Description, Quantity = -row.Quantity, UnitPrice = row.UnitPrice, Amount = -row.Amount });
                    var invoices = new TOSalesInvoiceCollection();
                    invoices.Add(creditMemo);
                    TOSalesInvoice.SaveAll(Company(new TOSalesInvoiceSettings()), null, invoices);
                }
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
        }

        /// <summary>
        /// The refunded lines go in as a credit memo applied to the invoice.
        /// </summary>
        public override AccountSystemLogStatusEnum RefundInvoice(SaleID saleId)
        {
            int logID = Handler.RefundInvoiceStarted(saleId);
            ProgressHandler.Report(new InvoiceProgressData(0, saleId));
            try
            {
                var invoice = GetInvoice(saleId, InvoiceFetchParameters.JustInvoice) as TOSalesInvoice;
                if (invoice == null)
                    throw Handler.InvoiceNotFound(saleId);
                Invoice refund = DataBuilder.MakeRefundInvoice(saleId);
                foreach (var item in refund.Lines)
                {
                    item.Qty = -Math.Abs(item.Qty ?? 0);
                    item.Amount = -Math.Abs(item.Amount ?? 0);
                    item.Rate = Math.Abs(item.Rate ?? 0);
                }
                var creditMemo = MakeSalesInvoice(refund, invoice.CustomerID);
                creditMemo.IsCreditMemo = true;
                creditMemo.ApplyToInvoiceNumber = invoice.ReferenceNumber;
                var invoices = new TOSalesInvoiceCollection();
                invoices.Add(creditMemo);
                TOSalesInvoice.SaveAll(Company(new TOSalesInvoiceSettings()), null, invoices);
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
        }

        public override void ChangeInvoicePaymentMethod(SaleID saleId) => throw new NotSupportedException();
        public override void DeletePayments(SaleID SaleID) => throw new NotSupportedException();
        public override bool OnClear(bool deleteAccountingData, GeneralProgress progress) => throw new NotSupportedException();

        /// <summary>
        /// Adds the journal to the general journal, debits positive and credits negative, unless
        /// an entry of its reference is there that day. Gives the amount of its first line.
        /// </summary>
        private decimal InsertJournal(JournalEntry journal)
        {
            var existing = TOGeneral.LoadAll(Company(new TOGeneralSettings()), null, journal.Date.Date, journal.Date.Date).Cast<TOGeneral>()
                .FirstOrDefault(o => o.ReferenceNumber == (journal.RefNumber ?? ""));
            if (existing != null)
                return Math.Abs(existing.RowCollection.Cast<TOGeneralRow>().First().Amount);
            var entry = new TOGeneral { Date = ToSageDate(journal.Date), ReferenceNumber = journal.RefNumber ?? "" };
            foreach (var line in journal.JournalLines)
                entry.RowCollection.Add(new TOGeneralRow
                {
                    GLAccount = line.AccountID,
                    Description = line.Description ?? journal.Notes ?? "",
                    Amount = line.Type == JournalEntryLine.TypeEnum.Debit ? Math.Abs(line.Amount) : -Math.Abs(line.Amount)
                });
            var entries = new TOGeneralCollection();
            entries.Add(entry);
            TOGeneral.SaveAll(Company(new TOGeneralSettings()), null, entries);
            return Math.Abs(journal.JournalLines.First().Amount);
        }

        public override decimal InsertCashierIn(CashID cashID)
        {
            int processId = -1;
            try
            {
                processId = Handler.InsertCashierInBegin(cashID, AccountSystemLogOperationEnum.CashierIn);
                ProgressHandler.Report(new CashProgressData(0, cashID));
                var balance = InsertJournal(DataBuilder.MakeCashierIn(cashID));
                ProgressHandler.Report(new CashProgressData(80, cashID));
                Handler.CashierInDone(processId, cashID, balance);
                return balance;
            }
            catch (Exception ex)
            {
                throw Handler.InsertCashierInError(processId, cashID, ex);
            }
            finally
            {
                ProgressHandler.Report(new CashProgressData(100, cashID));
            }
        }

        public override decimal InsertPayIn(CashID cashID)
        {
            int processId = -1;
            try
            {
                processId = Handler.InsertPayInBegin(cashID, AccountSystemLogOperationEnum.PayIn);
                ProgressHandler.Report(new CashProgressData(0, cashID));
                var balance = InsertJournal(DataBuilder.MakePayIn(cashID));
                ProgressHandler.Report(new CashProgressData(80, cashID));
                Handler.PayInDone(processId, cashID, balance);
                return balance;
            }
            catch (Exception ex)
            {
                throw Handler.InsertPayInError(processId, cashID, ex);
            }
            finally
            {
                ProgressHandler.Report(new CashProgressData(100, cashID));
            }
        }

        public override decimal InsertPayOut(CashID cashID)
        {
            int processId = -1;
            try
            {
                processId = Handler.InsertPayOutBegin(cashID, AccountSystemLogOperationEnum.PayOut);
                ProgressHandler.Report(new CashProgressData(0, cashID));
                var balance = InsertJournal(DataBuilder.MakePayOut(cashID));
                ProgressHandler.Report(new CashProgressData(80, cashID));
                Handler.PayOutDone(processId, cashID, balance);
                return balance;
            }
            catch (Exception ex)
            {
                throw Handler.InsertPayOutError(processId, cashID, ex);
            }
            finally
            {
                ProgressHandler.Report(new CashProgressData(100, cashID));
            }
        }

        /// <summary>
        /// One inventory adjustment for each line: the quantity, the value or both, against the
        /// adjustment account.
        /// </summary>
        public override void InsertInventoryAdjustment(InventoryAdjustment invAdjustData)
        {
            if (invAdjustData == null)
                throw Handler.InsertInventoryAdjustmentError_NoInventoryData(invAdjustData);
            var adjustments = new TOInventoryAdjustmentCollection();
            foreach (var line in invAdjustData.Lines)
            {
                var adjustment = new TOInventoryAdjustment { ItemID = line.ItemRef, Date = ToSageDate(invAdjustData.Date), ReferenceNumber = invAdjustData.Date.ToHdateFormat() };
                var row = new TOInventoryAdjustmentRow { GLSourceAccount = invAdjustData.AdjustmentAccount.ID };
                if (invAdjustData.AdjustmentType != InventoryAdjustmentType.Valuation)
                    row.Quantity = line.VolumeDifference;
                if (invAdjustData.AdjustmentType != InventoryAdjustmentType.Qauntity)
                    row.Amount = line.VolumeDifference;
                adjustment.RowCollection.Add(row);
                adjustments.Add(adjustment);
            }
            TOInventoryAdjustment.SaveAll(Company(new TOInventoryAdjustmentSettings()), null, adjustments);
        }

        public override bool IsInventoryItem(string itemRef)
        {
            return Convert.ToBoolean(GetItems().FirstOrDefault(x => x.ID == itemRef)?.Tag);
        }

        public override void InsertSummeryJournal(CashieroutID shift)
        {
            var processId = Handler.InsertSummeryJournalStarted(shift);
            try
            {
                ProgressHandler.Report(new SummeryProgressData(0, shift));
                InsertJournal(DataBuilder.MakeSummeryJournal(shift).Journal);
                ProgressHandler.Report(new SummeryProgressData(50, shift));
                Handler.InesertSummeryJournalDone(processId, shift);
            }
            catch (Exception ex)
            {
                throw Handler.InesertSummeryJournaError(processId, shift, ex);
            }
            finally
            {
                ProgressHandler.Report(new SummeryProgressData(100, shift));
            }
        }

        public override void InsertServiceProviderExpense(ServiceProviderTenderID tenderID)
        {
            var processId = Handler.InsertServiceProviderExpsenseJournalStarted(tenderID);
            try
            {
                ProgressHandler.Report(new ServiceProviderTenderProgressData(0, tenderID));
                InsertJournal(DataBuilder.MakeServiceProviderExpenseJournal(tenderID));
                Handler.InsertServiceProviderExpsenseJournalDone(processId, tenderID);
            }
            catch (Exception ex)
            {
                throw Handler.InesertServiceProviderJournaError(processId, tenderID, ex);
            }
            finally
            {
                ProgressHandler.Report(new ServiceProviderTenderProgressData(100, tenderID));
            }
        }

        public override void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            DataBuilder.ResetLocalVariables();
        }

        public override IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            return null;
        }
    }
}
