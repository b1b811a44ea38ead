using System;
using System.IO;
using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.Privolia.ManagedCOM.TransactionObjects;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using Xunit;

namespace Sage.Privolia.Tests
{
    [Collection("Company")]
    public class CompanyTests
    {
        // The stand-in server keeps one open company for the whole run, as the program does.
        internal static readonly string Company = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "company-" + Guid.NewGuid().ToString("N"))).FullName;

        internal static T Settings<T>(T settings) where T : ISettings
        {
            settings.CompanyFile = Company;
            return settings;
        }

        // The payment and employee objects use the company that is open in the program.
        public CompanyTests()
        {
            Sage50Application.OpenCompany(Settings(new BOAccountSettings()));
        }

        private static BOAccount Account(string id, string description, BOAccount.Type type)
        {
            return new BOAccount { AccountID = id, AccountDescription = description, AccountType = type };
        }

        private static BOCustomer Customer(string id, string name, string city)
        {
            return new BOCustomer { CustomerID = id, CustomerName = name, City = city };
        }

        [Fact]
        public void Two_customers_and_three_accounts_saved_to_the_company_load_back()
        {
            var accountSettings = Settings(new BOAccountSettings { FileLocation = Company });
            var accounts = new BOAccountCollection();
            accounts.Add(Account("1000", "Cash on hand", BOAccount.Type.Cash));
            accounts.Add(Account("4000", "Food sales", BOAccount.Type.Income));
            accounts.Add(Account("5000", "Food cost", BOAccount.Type.CostOfSales));
            BOAccount.SaveAll(accountSettings, null, accounts);

            var customerSettings = Settings(new BOCustomerSettings { FileLocation = Company });
            var customers = new BOCustomerCollection();
            customers.Add(Customer("C-1", "Corner Cafe", "Springfield"));
            customers.Add(Customer("C-2", "Hotel Lido", "Shelbyville"));
            BOCustomer.SaveAll(customerSettings, null, customers);

            BOAccountCollection loadedAccounts = BOAccount.LoadAll(accountSettings, null);
            BOCustomerCollection loadedCustomers = BOCustomer.LoadAll(customerSettings, null);

            Assert.Equal(3, loadedAccounts.Count);
            Assert.Equal("4000", loadedAccounts[1].AccountID);
            Assert.Equal(BOAccount.Type.Income, loadedAccounts[1].AccountType);
            Assert.Equal(2, loadedCustomers.Count);
            Assert.Equal("Hotel Lido", loadedCustomers[1].CustomerName);
            Assert.Equal("Shelbyville", loadedCustomers[1].City);
            // Customers take the company's income account when they name none.
            Assert.Equal("4000", loadedCustomers[0].SalesAccount);
        }

        private static TOSalesInvoice Invoice(string reference, params decimal[] amounts)
        {
            var invoice = new TOSalesInvoice { CustomerID = "C-1", CustomerName = "Corner Cafe", ReferenceNumber = reference, Date = "03/15/2026" };
            foreach (decimal amount in amounts)
                invoice.RowCollection.Add(new TOSalesInvoiceRow { Quantity = 1, Description = "Catering " + amount, GLAccount = "4000", UnitPrice = amount, Amount = amount });
            return invoice;
        }

        [Fact]
        public void A_sales_invoice_with_two_lines_loads_back_by_its_reference_number()
        {
            var settings = Settings(new TOSalesInvoiceSettings { FileLocation = Company });
            var invoices = new TOSalesInvoiceCollection();
            invoices.Add(Invoice("INV-1", 120.50m, 30m));
            invoices.Add(Invoice("INV-2", 99m));
            TOSalesInvoice.SaveAll(settings, null, invoices);

            TOSalesInvoiceCollection loaded = TOSalesInvoice.LoadAll(settings, null, "INV-1");

            Assert.Single(loaded);
            Assert.Equal("INV-1", loaded[0].ReferenceNumber);
            Assert.Equal(2, loaded[0].RowCollection.Count);
            Assert.Equal(120.50m, loaded[0].RowCollection[0].Amount);
            Assert.Equal("Catering 30", loaded[0].RowCollection[1].Description);
        }

        private static TOPaymentCollection Payment(string reference, string transactionGUID)
        {
            var payment = new TOPayment { VendorID = "V-1", ReferenceNumber = reference, Date = "03/16/2026", CashAccount = "1000", TransactionGUID = transactionGUID };
            payment.RowCollection.Add(new TOPaymentRow { InvoicePaid = "B-" + reference, GLAccount = "5000", Amount = 80m, DiscountAmount = 1.6m });
            var payments = new TOPaymentCollection();
            payments.Add(payment);
            return payments;
        }

        [Fact]
        public void The_payments_side_file_is_valid_until_a_payment_lacks_its_transaction_GUID()
        {
            var settings = new TOPaymentSettings { FileLocation = Company, IncludeGUIDs = true };
            TOPayment.SaveAll(settings, null, Payment("CHK-1", Guid.NewGuid().ToString()));

            Assert.True(TOPayment.ValidateCSVFile(settings, null));

            // Its row ends in an empty cell, which the CSV reader drops: two columns of three.
            TOPayment.SaveAll(settings, null, Payment("CHK-2", ""));

            Assert.False(TOPayment.ValidateCSVFile(settings, null));
        }
    }
}
