using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.ControllerInterfaces;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Enum;
using Models.IntegrationAccSystem.SettingsModels;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.Privolia.ManagedCOM.TransactionObjects;
using Xunit;

namespace DorteRel.Tests
{
    /// <summary>
    /// The Sage 50 controller on the accounting-server stand-in: the company is a folder under the
    /// temporary directory. The POS side of the sale (what the data builder reads from the
    /// database) is handed in.
    /// </summary>
    public class LocalSage50ControllerTests
    {
        // The stand-in server keeps one open company for the whole run, as the program does.
        private static readonly string company = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sage50-" + Guid.NewGuid().ToString("N"))).FullName;

        // The data builder reads the tax settings when it is made.
        public LocalSage50ControllerTests()
        {
            TestSetup.UseTaxes();
        }

        /// <summary>
        /// Answers the data builder's calls that the controller makes, as the builder would from
        /// the sale's rows.
        /// </summary>
        private class SaleBuilder : RealProxy
        {
            private readonly Dictionary<string, Func<object[], object>> answers;

            public SaleBuilder(Dictionary<string, Func<object[], object>> answers) : base(typeof(IDataBuilder)) { this.answers = answers; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = answers.TryGetValue(call.MethodName, out var answer) ? answer(call.Args) : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        private LocalSage50Controller Controller(string dataPath, Dictionary<string, Func<object[], object>> builder = null)
        {
            var controller = (LocalSage50Controller)Activator.CreateInstance(typeof(LocalSage50Controller), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { AccountingSystemEnum.Privolia, new BaseConfigSettings(), new LocalConnectionSettings { DataPath = dataPath }, "1" }, null);
            if (builder != null)
                typeof(BaseController).GetProperty("DataBuilder", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(controller, new SaleBuilder(builder).GetTransparentProxy());
            return controller;
        }

        private static Invoice Sale()
        {
            var invoice = new Invoice { CustomerCode = "C-7", InvoiceNumber = "00000004711", Date = new DateTime(2026, 3, 15), Memo = "Created By Anna" };
            invoice.Lines = new List<InvoiceLine>
            {
                new InvoiceLine("1", InvoiceLineType.MenuItem, invoice) { ItemRef = "BURGER", Discription = "Burger", Qty = 2, Rate = 7.5m, Amount = 15m },
                new InvoiceLine("2", InvoiceLineType.MenuItem, invoice) { ItemRef = "COLA", Discription = "Cola", Qty = 1, Rate = 2.25m, Amount = 2.25m },
            };
            return invoice;
        }

        [Fact]
        public void The_invoice_insert_puts_the_sale_and_its_new_customer_into_the_company_once()
        {
            // The company has its income and cash accounts, which new customers take.
            var accounts = new BOAccountCollection();
            accounts.Add(new BOAccount { AccountID = "4000", AccountDescription = "Food sales", AccountType = BOAccount.Type.Income });
            accounts.Add(new BOAccount { AccountID = "1000", AccountDescription = "Cash on hand", AccountType = BOAccount.Type.Cash });
            BOAccount.SaveAll(new BOAccountSettings { CompanyFile = company, FileLocation = company }, null, accounts);
            var sale = new SaleID("20260315", "12", "POS1-00000004711") { RegDate = new DateTime(2026, 3, 15), TAMT = 17.25m };
            var controller = Controller(company, new Dictionary<string, Func<object[], object>>
            {
                ["MakeInvoice"] = args => Sale(),
                ["MakeCustomer"] = args => new Customer { CustomerCode = (string)args[0], FirstName = "Jane", LastName = "Roe", Phone = "555-0101" },
            });

            // InsertInvoice keeps its log in the POS database, which does not run here: the test
            // takes its step that writes to the company.
            var addInvoice = typeof(LocalSage50Controller).GetMethod("AddInvoice", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True((bool)addInvoice.Invoke(controller, new object[] { sale }));
            // A second sync of the same sale finds it and adds nothing.
            Assert.False((bool)addInvoice.Invoke(controller, new object[] { sale }));

            var loaded = TOSalesInvoice.LoadAll(new TOSalesInvoiceSettings { CompanyFile = company, FileLocation = company }, null, "00000004711");
            var invoice = Assert.Single(loaded.Cast<TOSalesInvoice>());
            Assert.Equal("C-7", invoice.CustomerID);
            Assert.Equal("03/15/2026", invoice.Date);
            Assert.Equal(new[] { "BURGER", "COLA" }, invoice.RowCollection.Cast<TOSalesInvoiceRow>().Select(o => o.ItemID));
            Assert.Equal(15m, invoice.RowCollection.Cast<TOSalesInvoiceRow>().First().Amount);
            var customer = Assert.Single(BOCustomer.LoadAll(new BOCustomerSettings { CompanyFile = company, FileLocation = company }, null).Cast<BOCustomer>());
            Assert.Equal("Jane Roe", customer.CustomerName);
        }

        [Fact]
        public void TestConnection_opens_a_company_folder_and_refuses_a_missing_one()
        {
            Controller(company).TestConnection();

            Assert.Throws<DirectoryNotFoundException>(() => Controller(Path.Combine(company, "missing")).TestConnection());
        }
    }
}
