using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AeroWizard;
using DorteRel.Helper;
using Models;
using Models.Enum;
using Models.SDC.Fiji;
using POPsSDC.Forms.Config;
using Xunit;
using ZENMETOR.Util;

namespace POPsSDC.Tests
{
    /// <summary>
    /// The set-up wizard's tax-label page, with POPs' taxes as Util.GetTaxInfo caches them; the
    /// database is a closed port of this machine, so the saves fail as when the server is down.
    /// </summary>
    public class SetupWizardTests
    {
        [Fact]
        public void TaxAuthority_page_applies_the_picked_labels_to_the_taxes_of_their_rates()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);

            var vat = new TaxItem { Id = 1, Name = "VAT", Code = "V", Rate = 15, Active = true };
            var levy = new TaxItem { Id = 2, Name = "Levy", Code = "L", Rate = 5, Active = true };
            var old = new TaxItem { Id = 3, Name = "Old VAT", Code = "O", Rate = 15, Active = false };
            var taxes = new TaxInfoEx(new List<TaxCode>(), new List<TaxItem> { old, vat, levy }, new List<TaxGroup>(), new TaxCode(-1), new TaxCode(-1), new TaxCode(-1),
                false, false, false, false, false, "", false, false, false, false, false, false, false);
            typeof(Util).GetField("taxInfoCache", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, taxes);

            var standard = new TaxRate { RateId = 1, Rate = 15, Label = "A" };
            var exempt = new TaxRate { RateId = 2, Rate = 0, Label = "E" };
            var tourism = new TaxRate { RateId = 3, Rate = 5, Label = "B" };
            var authority = new TaxAuthority
            {
                CurrentTaxRateGroup = new CurrentTaxRateGroup
                {
                    TaxCategories = new List<TaxCategory>
                    {
                        new TaxCategory { Name = "VAT", TaxRates = new List<TaxRate> { standard, exempt } },
                        new TaxCategory { Name = "Levy", TaxRates = new List<TaxRate> { tourism } },
                    }
                }
            };

            using (var wizard = new F_SETUP_WIZARD())
            {
                typeof(F_SETUP_WIZARD).GetField("_taxData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, authority);
                var list = (ListView)typeof(F_SETUP_WIZARD).GetField("listView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                // The rows as LoadPage4Data adds them; the user checks the 15 % and the 5 % rates.
                foreach (var rate in new[] { standard, exempt, tourism })
                {
                    list.Items.Add(new ListViewItem { Tag = rate, Checked = rate != exempt });
                }

                var args = new WizardPageConfirmEventArgs();
                typeof(F_SETUP_WIZARD).GetMethod("pgTaxAuthority_Commit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, args });

                Assert.False(args.Cancel);
            }

            Assert.Equal("A", vat.Code);
            Assert.Equal("B", levy.Code);
            Assert.Equal("O", old.Code);
        }
    }
}
