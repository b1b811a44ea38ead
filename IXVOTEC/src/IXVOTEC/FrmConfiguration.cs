using System;
using System.Windows.Forms;

namespace IXVOTEC.IXVOTEC
{
    /// <summary>
    /// Settings screen opened by PAX_Configuration: shows the driver's settings and saves them to
    /// the registry.
    /// </summary>
    public class FrmConfiguration : Form
    {
        private readonly TextBox txtComPort = new TextBox();
        private readonly NumericUpDown numAckTimeout = new NumericUpDown { Maximum = 600 };
        private readonly NumericUpDown numTxnTimeout = new NumericUpDown { Maximum = 3600 };
        private readonly NumericUpDown numSettleTimeout = new NumericUpDown { Maximum = 3600 };
        private readonly TextBox txtTracePath = new TextBox();
        private readonly CheckBox chkTrace = new CheckBox();
        private readonly ComboBox cmbFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkBluetooth = new CheckBox();
        private readonly TextBox txtBluetoothDevice = new TextBox();
        private readonly CheckBox chkMirrorOff = new CheckBox();

        public FrmConfiguration()
        {
            Text = "PAX Configuration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmbFormat.Items.AddRange(new object[] { "DATA", "XML", "JSON" });

            var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            AddRow(layout, "COM Port", txtComPort);
            AddRow(layout, "Ack Timeout (s)", numAckTimeout);
            AddRow(layout, "Txn Timeout (s)", numTxnTimeout);
            AddRow(layout, "Settlement Timeout (s)", numSettleTimeout);
            AddRow(layout, "Log Path", txtTracePath);
            AddRow(layout, "Trace Enabled", chkTrace);
            AddRow(layout, "Output Format", cmbFormat);
            AddRow(layout, "Bluetooth Enabled", chkBluetooth);
            AddRow(layout, "Bluetooth Device", txtBluetoothDevice);
            AddRow(layout, "Turn off Mirror Mode", chkMirrorOff);

            var btnSave = new Button { Text = "Save", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnSave.Click += BtnSave_Click;
            AddRow(layout, btnSave, btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            Controls.Add(layout);

            RegistryHandler.readRegistryValues();
            var settings = RegistryHandler.dllSettings;
            txtComPort.Text = settings.comPortName;
            numAckTimeout.Value = settings.ackTimeout;
            numTxnTimeout.Value = settings.txnTimeout;
            numSettleTimeout.Value = settings.settlementTimeout;
            txtTracePath.Text = settings.tracePath;
            chkTrace.Checked = settings.enableTraceLog;
            cmbFormat.SelectedItem = string.IsNullOrEmpty(settings.responseFormat) ? "DATA" : settings.responseFormat;
            chkBluetooth.Checked = settings.enablebluetooth;
            txtBluetoothDevice.Text = settings.bluetoothDeviceName;
            chkMirrorOff.Checked = settings.turnOffMirrorMode;
        }

        private static void AddRow(TableLayoutPanel layout, string label, Control input)
            => AddRow(layout, new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, input);

        private static void AddRow(TableLayoutPanel layout, Control left, Control right)
        {
            if (right is TextBox)
                right.Width = 200;
            layout.Controls.Add(left);
            layout.Controls.Add(right);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            RegistryHandler.saveRegistryValues(new RegistryHandler.SystemSettings
            {
                comPortName = txtComPort.Text.Trim(),
                ackTimeout = (int)numAckTimeout.Value,
                txnTimeout = (int)numTxnTimeout.Value,
                settlementTimeout = (int)numSettleTimeout.Value,
                tracePath = txtTracePath.Text.Trim(),
                enableTraceLog = chkTrace.Checked,
                responseFormat = (string)cmbFormat.SelectedItem,
                enablebluetooth = chkBluetooth.Checked,
                bluetoothDeviceName = txtBluetoothDevice.Text.Trim(),
                turnOffMirrorMode = chkMirrorOff.Checked
            });
        }
    }
}
