using System;
using System.IO;
using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Xunit;

namespace Sage.Privolia.Tests
{
    public class CompanyTests
    {
        // The stand-in server keeps one open company for the whole run, as the program does.
        internal static readonly string Company = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "company-" + Guid.NewGuid().ToString("N"))).FullName;

        internal static T Settings<T>(T settings) where T : ISettings
        {
            settings.CompanyFile = Company;
            return settings;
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
    }
}
