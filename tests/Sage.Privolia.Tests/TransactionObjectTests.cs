using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Sage.Privolia.ManagedCOM.TransactionObjects;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using Xunit;

namespace Sage.Privolia.Tests
{
    [Collection("Company")]
    public class TransactionObjectTests
    {
        private static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "transaction-objects-" + Guid.NewGuid().ToString("N"))).FullName;

        private static TOGeneral Entry(string reference, params decimal[] amounts)
        {
            var entry = new TOGeneral { ReferenceNumber = reference, Date = "03/15/2026" };
            foreach (decimal amount in amounts)
                entry.RowCollection.Add(new TOGeneralRow { GLAccount = "1000", Description = "Till " + amount, Amount = amount });
            return entry;
        }

        private static TOAssemblyAdjustment Build(string reference, int components)
        {
            var build = new TOAssemblyAdjustment { ItemID = "KIT", ReferenceNumber = reference, Date = "03/15/2026" };
            for (int i = 0; i < components; i++)
                build.RowCollection.Add(new TOAssemblyAdjustmentRow { GLAccount = "1200", ComponentID = "PART-" + i, Quantity = 1, Amount = 2 });
            return build;
        }

        [Fact]
        public void An_entry_without_rows_keeps_the_next_entry_and_its_rows_apart()
        {
            var generalSettings = new TOGeneralSettings { FileLocation = Folder, Filename = "general" };
            var entries = new TOGeneralCollection();
            entries.Add(Entry("GJ-1"));
            entries.Add(Entry("GJ-2", 10m, -10m));
            TOGeneral.WriteDataFile(generalSettings, null, entries);

            TOGeneralCollection generalRead = TOGeneral.ReadDataFile(generalSettings, null);

            Assert.Equal(2, generalRead.Count);
            Assert.Empty(generalRead[0].RowCollection);
            Assert.Equal("GJ-2", generalRead[1].ReferenceNumber);
            Assert.Equal(2, generalRead[1].RowCollection.Count);

            var assemblySettings = new TOAssemblyAdjustmentSettings { FileLocation = Folder, Filename = "assembly" };
            var builds = new TOAssemblyAdjustmentCollection();
            builds.Add(Build("AS-1", 0));
            builds.Add(Build("AS-2", 2));
            TOAssemblyAdjustment.WriteDataFile(assemblySettings, null, builds);

            TOAssemblyAdjustmentCollection assemblyRead = TOAssemblyAdjustment.ReadDataFile(assemblySettings, null);

            Assert.Equal(2, assemblyRead.Count);
            Assert.Equal("AS-2", assemblyRead[1].ReferenceNumber);
            Assert.Equal(2, assemblyRead[1].RowCollection.Count);
        }

        [Fact]
        public void Inventory_adjustment_amounts_read_the_same_on_a_comma_decimal_machine()
        {
            var settings = new TOInventoryAdjustmentSettings { FileLocation = Folder, Filename = "adjust" };
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var adjustment = new TOInventoryAdjustment { ItemID = "FLOUR", ReferenceNumber = "ADJ-1", Date = "03/15/2026", AmountAdjusted = 12.5m };
                adjustment.RowCollection.Add(new TOInventoryAdjustmentRow { GLSourceAccount = "5000", UnitCost = 2.5m, Quantity = 5m, Amount = 12.5m });
                var adjustments = new TOInventoryAdjustmentCollection();
                adjustments.Add(adjustment);
                TOInventoryAdjustment.WriteDataFile(settings, null, adjustments);

                TOInventoryAdjustmentRow row = TOInventoryAdjustment.ReadDataFile(settings, null)[0].RowCollection[0];
                Assert.Equal(2.5m, row.UnitCost);
                Assert.Equal(12.5m, row.Amount);

                // The accounting program's own files use a period and comma thousands.
                File.WriteAllText(Path.Combine(Folder, "adjust.xml"), "<PAW_Items><PAW_Item><ID>FLOUR</ID><AmountAdjusted>1,234.50</AmountAdjusted><AdjustmentItems /></PAW_Item></PAW_Items>");
                Assert.Equal(1234.50m, TOInventoryAdjustment.ReadDataFile(settings, null)[0].AmountAdjusted);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void A_payroll_check_without_pay_fields_keeps_the_next_check()
        {
            var settings = new TOPayrollCheckSettings { FileLocation = Folder, Filename = "payroll" };
            var checks = new TOPayrollCheckCollection();
            checks.Add(new TOPayrollCheck { EmployeeID = "E-1", ReferenceNumber = "PR-1", Date = "03/15/2026" });
            var paid = new TOPayrollCheck { EmployeeID = "E-2", ReferenceNumber = "PR-2", Date = "03/15/2026" };
            paid.RowCollection.Add(new TOPayrollCheckRow { PayFieldNumber = 1, PayFieldAccount = "6000", PayFieldAmount = 100m });
            checks.Add(paid);
            TOPayrollCheck.WriteDataFile(settings, null, checks);

            Assert.Equal(2, TOPayrollCheck.ReadDataFile(settings, null).Count);
        }

        private static TOPayment Payment(string vendor, string reference, int lines)
        {
            var payment = new TOPayment { VendorID = vendor, ReferenceNumber = reference, Date = "03/16/2026", CashAccount = "1000" };
            for (int i = 0; i < lines; i++)
                payment.RowCollection.Add(new TOPaymentRow { InvoicePaid = reference + "-" + i, GLAccount = "2000", Amount = 40m });
            return payment;
        }

        [Fact]
        public void Payments_without_a_distribution_count_read_back_as_written()
        {
            var settings = new TOPaymentSettings { FileLocation = Folder, Filename = "payments" };
            var payments = new TOPaymentCollection();
            payments.Add(Payment("V-1", "CHK-1", 2));
            payments.Add(Payment("V-2", "CHK-2", 1));
            payments.Add(Payment("V-2", "CHK-2", 1));
            payments[2].Date = "03/17/2026";
            TOPayment.WriteDataFile(settings, null, payments);

            TOPaymentCollection read = TOPayment.ReadDataFile(settings, null);

            Assert.Equal(3, read.Count);
            Assert.Equal(2, read[0].RowCollection.Count);
            Assert.Equal("V-2", read[1].VendorID);
            Assert.Single(read[1].RowCollection);
        }

        [Fact]
        public void A_sales_invoice_with_two_sales_tax_lines_saves_both()
        {
            var settings = CompanyTests.Settings(new TOSalesInvoiceSettings { FileLocation = CompanyTests.Company });
            var invoice = new TOSalesInvoice { CustomerID = "C-1", CustomerName = "Corner Cafe", ReferenceNumber = "TAX-1", Date = "03/15/2026" };
            foreach (int taxType in new[] { 1, 26, 1, 26, 1 })
                invoice.RowCollection.Add(new TOSalesInvoiceRow { Quantity = 1, Description = "Line " + invoice.RowCollection.Count, GLAccount = "4000", UnitPrice = 5m, Amount = 5m, TaxType = taxType });
            var invoices = new TOSalesInvoiceCollection();
            invoices.Add(invoice);
            TOSalesInvoice.SaveAll(settings, null, invoices);

            TOSalesInvoiceCollection loaded = TOSalesInvoice.LoadAll(settings, null, "TAX-1");

            Assert.Equal(5, loaded[0].RowCollection.Count);
        }
    }
}
