using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Serial port settings of a device (printer, pager, customer display, scale): the caller
    /// passes the stored values, and after OK reads them back with GetPortProperty and saves them
    /// as "baud,parity,data,stop,handshake,read,write,rts,dtr,discardNull,parityReplace".
    /// </summary>
    public class F_SET_PORTPROPERTY : POSForm
    {
        public class PortProperty
        {
            public int baudRate;
            public Parity parity;
            public int dataBit;
            public StopBits stopBit;
            public Handshake handshake;
            public int readBuffer;
            public int writeBuffer;
            public bool rtsEnable;
            public bool dtrEnable;
            public bool discardNull;
            public int parityReplace;

            public PortProperty(int baudRate, Parity parity, int dataBit, StopBits stopBit, Handshake handshake, int readBuffer, int writeBuffer,
                bool rtsEnable, bool dtrEnable, bool discardNull, int parityReplace)
            {
                this.baudRate = baudRate;
                this.parity = parity;
                this.dataBit = dataBit;
                this.stopBit = stopBit;
                this.handshake = handshake;
                this.readBuffer = readBuffer;
                this.writeBuffer = writeBuffer;
                this.rtsEnable = rtsEnable;
                this.dtrEnable = dtrEnable;
                this.discardNull = discardNull;
                this.parityReplace = parityReplace;
            }
        }

        private readonly ComboBox cboBaudRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboParity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboDataBit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboStopBit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboHandshake = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown numReadBuffer = new NumericUpDown { Maximum = int.MaxValue };
        private readonly NumericUpDown numWriteBuffer = new NumericUpDown { Maximum = int.MaxValue };
        private readonly CheckBox chkRtsEnable = new CheckBox { Text = "RTS" };
        private readonly CheckBox chkDtrEnable = new CheckBox { Text = "DTR" };
        private readonly CheckBox chkDiscardNull = new CheckBox { Text = "Discard Null" };
        private readonly NumericUpDown numParityReplace = new NumericUpDown { Maximum = 255 };

        public F_SET_PORTPROPERTY(PortProperty portProperty)
        {
            cboBaudRate.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            cboParity.Items.AddRange(Array.ConvertAll(Enum.GetNames(typeof(Parity)), x => (object)x));
            cboDataBit.Items.AddRange(new object[] { 5, 6, 7, 8 });
            cboStopBit.Items.AddRange(Array.ConvertAll(Enum.GetNames(typeof(StopBits)), x => (object)x));
            cboHandshake.Items.AddRange(Array.ConvertAll(Enum.GetNames(typeof(Handshake)), x => (object)x));

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(layout, "Baud Rate", cboBaudRate);
            AddRow(layout, "Parity", cboParity);
            AddRow(layout, "Data Bits", cboDataBit);
            AddRow(layout, "Stop Bits", cboStopBit);
            AddRow(layout, "Handshake", cboHandshake);
            AddRow(layout, "Read Buffer", numReadBuffer);
            AddRow(layout, "Write Buffer", numWriteBuffer);
            AddRow(layout, "", chkRtsEnable);
            AddRow(layout, "", chkDtrEnable);
            AddRow(layout, "", chkDiscardNull);
            AddRow(layout, "Parity Replace", numParityReplace);
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AddRow(layout, btnCancel, btnOK);
            Controls.Add(layout);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(360, 420);

            if (!cboBaudRate.Items.Contains(portProperty.baudRate))
            {
                cboBaudRate.Items.Add(portProperty.baudRate);
            }
            cboBaudRate.SelectedItem = portProperty.baudRate;
            cboParity.SelectedItem = portProperty.parity.ToString();
            cboDataBit.SelectedItem = portProperty.dataBit;
            cboStopBit.SelectedItem = portProperty.stopBit.ToString();
            cboHandshake.SelectedItem = portProperty.handshake.ToString();
            numReadBuffer.Value = portProperty.readBuffer;
            numWriteBuffer.Value = portProperty.writeBuffer;
            chkRtsEnable.Checked = portProperty.rtsEnable;
            chkDtrEnable.Checked = portProperty.dtrEnable;
            chkDiscardNull.Checked = portProperty.discardNull;
            numParityReplace.Value = portProperty.parityReplace;
        }

        private static void AddRow(TableLayoutPanel layout, object label, Control control)
        {
            layout.Controls.Add(label as Control ?? new Label { Text = (string)label, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }

        public PortProperty GetPortProperty()
        {
            return new PortProperty((int)cboBaudRate.SelectedItem,
                (Parity)Enum.Parse(typeof(Parity), (string)cboParity.SelectedItem),
                (int)cboDataBit.SelectedItem,
                (StopBits)Enum.Parse(typeof(StopBits), (string)cboStopBit.SelectedItem),
                (Handshake)Enum.Parse(typeof(Handshake), (string)cboHandshake.SelectedItem),
                (int)numReadBuffer.Value, (int)numWriteBuffer.Value,
                chkRtsEnable.Checked, chkDtrEnable.Checked, chkDiscardNull.Checked,
                (int)numParityReplace.Value);
        }
    }
}
