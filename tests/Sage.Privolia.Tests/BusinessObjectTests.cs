using System.IO;
using System.Linq;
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
