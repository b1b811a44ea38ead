using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace POPsSDC.UserControls
{
    /// <summary>
    /// The wizard's "use an installed certificate" choice: a certificate of the personal store (this
    /// machine's or this user's), by its simple name, and the PAC.
    /// </summary>
    public class UCTRL_SELECT_CETIFY : UserControl
    {
        private readonly ComboBox cmbCertificates = new ComboBox { Left = 90, Top = 4, Width = 356, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtPfxPAC = new TextBox { Left = 90, Top = 32, Width = 280 };

        public UCTRL_SELECT_CETIFY()
        {
            AutoSize = true;
            Controls.Add(new Label { Left = 0, Top = 7, Width = 88, Text = "Certificate" });
            Controls.Add(new Label { Left = 0, Top = 35, Width = 88, Text = "PAC" });
            Controls.AddRange(new Control[] { cmbCertificates, txtPfxPAC });
            cmbCertificates.Format += (s, e) => e.Value = ((Tuple<StoreLocation, string>)e.ListItem).Item2 + " (" + ((Tuple<StoreLocation, string>)e.ListItem).Item1 + ")";
            LoadCertificates(StoreLocation.LocalMachine);
            LoadCertificates(StoreLocation.CurrentUser);
        }

        /// <summary>The picked certificate as (store location, simple name); null when none is picked.</summary>
        public Tuple<StoreLocation, string> SelectedPFX
        {
            get { return cmbCertificates.SelectedItem as Tuple<StoreLocation, string>; }
            set
            {
                var item = cmbCertificates.Items.OfType<Tuple<StoreLocation, string>>().FirstOrDefault(x => x.Equals(value));
                if (item == null && value != null)
                    cmbCertificates.Items.Add(item = value);
                cmbCertificates.SelectedItem = item;
            }
        }

        public string PfxPAC
        {
            get { return txtPfxPAC.Text; }
            set { txtPfxPAC.Text = value; }
        }

        private void LoadCertificates(StoreLocation location)
        {
            try
            {
                var store = new X509Store(StoreName.My, location);
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                foreach (var cert in store.Certificates)
                    cmbCertificates.Items.Add(new Tuple<StoreLocation, string>(location, cert.GetNameInfo(X509NameType.SimpleName, false)));
                store.Close();
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // A store that does not exist yet holds no certificate to offer.
            }
        }
    }
}
