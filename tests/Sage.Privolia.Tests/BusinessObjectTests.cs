using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Xunit;

namespace Sage.Privolia.Tests
{
    [Collection("Company")]
    public class BusinessObjectTests
    {
        public BusinessObjectTests()
        {
            Sage50Application.OpenCompany(CompanyTests.Settings(new BOAccountSettings()));
        }

        private static BOBillOfMaterials Bill(string id, string description, params string[] components)
        {
            var bill = new BOBillOfMaterials { AssemblyID = id, AssemblyDescription = description, NumberOfComponents = components.Length };
            for (int i = 0; i < components.Length; i++)
                bill.ComponentCollection.Add(new BOBillOfMaterialsComponent { ComponentID = components[i], ComponentNumber = i + 1, QuantityNeeded = 2 });
            return bill;
        }

        [Fact]
        public void A_bill_without_components_does_not_swallow_the_next_bill_of_the_data_file()
        {
            var settings = new BOBillOfMaterialsSettings { FileLocation = CompanyTests.Company, Filename = "bom-data" };
            var bills = new BOBillOfMaterialsCollection();
            bills.Add(Bill("KIT-1", "Empty kit"));
            bills.Add(Bill("KIT-2", "Burger kit", "BUN", "PATTY"));
            BOBillOfMaterials.WriteDataFile(settings, null, bills);

            BOBillOfMaterialsCollection loaded = BOBillOfMaterials.ReadDataFile(settings, null);

            Assert.Equal(2, loaded.Count);
            Assert.Empty(loaded[0].ComponentCollection);
            Assert.Equal("Burger kit", loaded[1].AssemblyDescription);
            Assert.Equal(2, loaded[1].ComponentCollection.Count);
        }

        [Fact]
        public void An_inactive_job_saved_to_the_company_loads_back_inactive()
        {
            var settings = new BOJobSettings { FileLocation = CompanyTests.Company };
            var jobs = new BOJobCollection();
            jobs.Add(new BOJob { JobID = "J-1", Description = "Closed banquet", Inactive = true });
            BOJob.SaveAll(settings, null, jobs);

            BOJobCollection loaded = BOJob.LoadAll(settings, null);

            Assert.True(loaded[0].Inactive);
        }

        [Fact]
        public void A_vendors_discount_days_are_kept_apart_from_its_due_days()
        {
            var settings = new BOVendorSettings { FileLocation = CompanyTests.Company, IncludeDefaultExpenseGLAccount = true };
            var vendors = new BOVendorCollection();
            vendors.Add(new BOVendor { VendorID = "V-9", VendorName = "Fresh Produce", DueDays = 30, DiscountDays = 10 });
            BOVendor.SaveAll(settings, null, vendors);
            Assert.Equal(10, BOVendor.LoadAll(settings, null)[0].DiscountDays);

            settings.Filename = "vendor-data";
            BOVendor.WriteDataFile(settings, null, vendors);
            Assert.Equal("10", (string)XDocument.Load(Path.Combine(CompanyTests.Company, "vendor-data.xml")).Descendants("Discount_Days").Single());
        }

        [Fact]
        public void A_customers_default_cash_account_GUID_is_saved_and_written_as_that_accounts_GUID()
        {
            var settings = new BOCustomerSettings { FileLocation = CompanyTests.Company, IncludeGUIDs = true, IncludeDefaultSalesGLAccount = true, IncludeDefaultCashGLAccount = true };
            var customers = new BOCustomerCollection();
            // The company's C-1 again, so the customers of the company tests stay as they are.
            customers.Add(new BOCustomer { CustomerID = "C-1", CustomerName = "Corner Cafe", City = "Springfield", SalesAccount = "4000", CustomerCashAccount = "1000", CashAccountGUID = "{0C0A5A11-0000-4000-8000-000000001000}" });
            BOCustomer.SaveAll(settings, null, customers);
            Assert.Equal("{0C0A5A11-0000-4000-8000-000000001000}", BOCustomer.LoadAll(settings, null).Cast<BOCustomer>().Single(c => c.CustomerID == "C-1").CashAccountGUID);

            settings.Filename = "customer-data";
            BOCustomer.WriteDataFile(settings, null, customers);
            Assert.Equal("{0C0A5A11-0000-4000-8000-000000001000}", (string)XDocument.Load(Path.Combine(CompanyTests.Company, "customer-data.xml")).Descendants("Payment_Default_Cash_Account_GUID").Single());
        }

        [Fact]
        public void The_account_export_with_budgets_keeps_each_revised_budget()
        {
            var settings = new BOAccountSettings { FileLocation = CompanyTests.Company, Filename = "account-budgets", IncludePeriodBudgetInfo = true };
            // The company's cash account 1000 again, with a revised budget for the first open year.
            File.WriteAllText(Path.Combine(CompanyTests.Company, "account-budgets.xml"), "<PAW_Accounts><PAW_Account><ID>1000</ID><Description>Cash on hand</Description><Type>0</Type>"
                + "<isInactive>FALSE</isInactive><GL1099_Usage_Flags>0</GL1099_Usage_Flags><Budgets>"
                + "<Revised_Budget_Period_3><Description>Mar</Description><Value>250.75</Value></Revised_Budget_Period_3>"
                + "</Budgets></PAW_Account></PAW_Accounts>");
            BOAccount.Import(settings, null);

            BOAccount.Export(settings, null);

            XElement cash = XDocument.Load(Path.Combine(CompanyTests.Company, "account-budgets.xml")).Root.Elements().Single(a => (string)a.Element("ID") == "1000");
            Assert.Equal("250.75", (string)cash.Descendants("Revised_Budget_Period_3").Single().Element("Value"));
        }

        [Fact]
        public void Account_amounts_read_and_write_the_same_on_a_comma_decimal_machine()
        {
            var settings = new BOAccountSettings { FileLocation = CompanyTests.Company, Filename = "account-amounts", IncludeCurrentBalance = true, IncludePeriodBudgetInfo = true };
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The company's cash account 1000 again; the accounting program's own files use a period and comma thousands.
                File.WriteAllText(Path.Combine(CompanyTests.Company, "account-amounts.xml"), "<PAW_Accounts><PAW_Account><ID>1000</ID><Description>Cash on hand</Description><Type>0</Type>"
                    + "<isInactive>FALSE</isInactive><Current_Balance>1,234.50</Current_Balance><GL1099_Usage_Flags>0</GL1099_Usage_Flags><Budgets>"
                    + "<Budget_Period_1><Description>Jan</Description><Value>250.75</Value></Budget_Period_1></Budgets></PAW_Account></PAW_Accounts>");
                BOAccount.Import(settings, null);
                BOAccount.SaveAll(settings, null, BOAccount.LoadAll(settings, null));

                BOAccount.Export(settings, null);

                XElement cash = XDocument.Load(Path.Combine(CompanyTests.Company, "account-amounts.xml")).Root.Elements().Single(a => (string)a.Element("ID") == "1000");
                Assert.Equal("1234.50", (string)cash.Element("Current_Balance"));
                Assert.Equal("250.75", (string)cash.Descendants("Budget_Period_1").Single().Element("Value"));
                BOAccount.WriteDataFile(settings, null, BOAccount.ReadDataFile(settings, null));
                Assert.Equal(1234.50m, BOAccount.ReadDataFile(settings, null).Cast<BOAccount>().Single(a => a.AccountID == "1000").CurrentBalance);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Customer_amounts_read_and_write_the_same_on_a_comma_decimal_machine()
        {
            var settings = new BOCustomerSettings { FileLocation = CompanyTests.Company, Filename = "customer-amounts", IncludeDefaultSalesGLAccount = true, IncludeDefaultCashGLAccount = true };
            var customers = new BOCustomerCollection();
            // The company's C-1 again, so the customers of the company tests stay as they are.
            customers.Add(new BOCustomer { CustomerID = "C-1", CustomerName = "Corner Cafe", City = "Springfield", SalesAccount = "4000", CustomerCashAccount = "1000", CreditLimit = 1234.50m });
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                BOCustomer.SaveAll(settings, null, customers);
                Assert.Equal(1234.50m, BOCustomer.LoadAll(settings, null).Cast<BOCustomer>().Single(c => c.CustomerID == "C-1").CreditLimit);

                BOCustomer.Export(settings, null);
                XElement cafe = XDocument.Load(Path.Combine(CompanyTests.Company, "customer-amounts.xml")).Root.Elements().Single(c => (string)c.Element("ID") == "C-1");
                Assert.Equal("1234.50", (string)cafe.Element("Credit_Limit"));
                BOCustomer.WriteDataFile(settings, null, BOCustomer.ReadDataFile(settings, null));
                Assert.Equal(1234.50m, BOCustomer.ReadDataFile(settings, null).Cast<BOCustomer>().Single(c => c.CustomerID == "C-1").CreditLimit);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void The_employee_export_keeps_each_direct_deposit_accounts_percentage()
        {
            var settings = new BOEmployeeSettings { FileLocation = CompanyTests.Company, Filename = "employees", IncludeDirectDeposit = true, DeleteScratchFile = false };
            // An export first leaves the side file of extra fields, which Import opens.
            BOEmployee.Export(settings, null);
            File.WriteAllText(Path.Combine(CompanyTests.Company, "employees.xml"), "<PAW_Employees><PAW_Employee><ID>E-1</ID><DirectDepositAccounts>"
                + "<DirectDepositAccount><Index>1</Index><AccountNumber>123</AccountNumber><AccountPercent>40</AccountPercent></DirectDepositAccount>"
                + "</DirectDepositAccounts></PAW_Employee></PAW_Employees>");
            BOEmployee.Import(settings, null);

            BOEmployee.Export(settings, null);

            Assert.Equal("40", (string)XDocument.Load(Path.Combine(CompanyTests.Company, "employees.xml")).Descendants("AccountPercent").First());
        }
    }
}
