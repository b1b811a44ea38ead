using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Network address of a device (payment terminal, scale): the caller passes the stored IP and
    /// port, and after OK reads them back with GetPortProperty and saves them as "ip,port,".
    /// </summary>
    public class F_SET_PORTPROPERTY_ETHERNET : POSForm
    {
        public class PortProperty
        {
            public string Ip;
            public int Port;

            public PortProperty(string ip, int port)
            {
                Ip = ip;
                Port = port;
            }
        }

        private readonly TextBox txtIp = new TextBox { Width = 200 };
        private readonly NumericUpDown numPort = new NumericUpDown { Maximum = 65535, Width = 200 };

        public F_SET_PORTPROPERTY_ETHERNET(PortProperty portProperty)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "IP", AutoSize = true });
            layout.Controls.Add(txtIp);
            layout.Controls.Add(new Label { Text = "Port", AutoSize = true });
            layout.Controls.Add(numPort);
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(340, 130);

            txtIp.Text = portProperty.Ip;
            numPort.Value = portProperty.Port;
        }

        public PortProperty GetPortProperty()
        {
            return new PortProperty(txtIp.Text.Trim(), (int)numPort.Value);
        }
    }
}
