using ZENMETOR.Util;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// NETePay (Mercury) settings page: the bas_d row VN/103 (filed1 = "VN103"). The device box
	/// lists the stored device (no list of devices is kept anywhere); another one can be typed.
	/// </summary>
	public class ucMercury : ucProcessorPage
	{
		public POSMaskEdit textBoxHostName1;

		public POSMaskEdit textBoxHostName2;

		public POSMaskEdit textBoxTCPPort;

		public POSMaskEdit textBoxMerchantID;

		public POSMaskEdit textBoxSerialPort;

		public POSMaskEdit textBoxTimeout;

		public POSMaskEdit textBoxTerminalID;

		public POSMaskEdit textBoxTerminalName;

		public ComboBox comboBoxDevice;

		public POSMaskEdit textBoxPadType;

		public RadioButton radioButtonYes;

		public RadioButton radioButtonNo;

		public POSMaskEdit textBoxProductName;

		public POSMaskEdit textBoxProductVersion;

		private readonly DataTable devices = new DataTable();

		public ucMercury() : base("103", "NETePay")
		{
			this.textBoxHostName1 = this.AddText("Host Name 1", "textBoxHostName1");
			this.textBoxHostName2 = this.AddText("Host Name 2", "textBoxHostName2");
			this.textBoxTCPPort = this.AddText("TCP Port", "textBoxTCPPort");
			this.textBoxMerchantID = this.AddText("Merchant ID", "textBoxMerchantID");
			this.textBoxSerialPort = this.AddText("Serial Port", "textBoxSerialPort");
			this.textBoxTimeout = this.AddText("Timeout", "textBoxTimeout");
			this.textBoxTerminalID = this.AddText("Terminal ID", "textBoxTerminalID");
			this.textBoxTerminalName = this.AddText("Terminal Name", "textBoxTerminalName");
			this.devices.Columns.Add("NAME");
			this.devices.Columns.Add("CODE");
			this.comboBoxDevice = this.AddRow("Device", "comboBoxDevice", new ComboBox { DropDownStyle = ComboBoxStyle.DropDown });
			this.comboBoxDevice.DisplayMember = "NAME";
			this.comboBoxDevice.ValueMember = "CODE";
			this.comboBoxDevice.DataSource = this.devices;
			this.textBoxPadType = this.AddText("Pad Type", "textBoxPadType");
			RadioButton[] signature = this.AddChoice("Signature", "Yes", "No");
			this.radioButtonYes = signature[0];
			this.radioButtonNo = signature[1];
			this.textBoxProductName = this.AddText("Product Name", "textBoxProductName");
			this.textBoxProductVersion = this.AddText("Product Version", "textBoxProductVersion");
			this.AutoScroll = true;
		}

		/// <summary>Fills the page from filed2 to filed14 of VN/103, as F_CODE_CARDPROCESSOR maps them.</summary>
		public void Initialize()
		{
			string[] row = this.ReadRow(14);
			if (row == null)
			{
				return;
			}
			this.textBoxHostName1.Text = row[1];
			this.textBoxHostName2.Text = row[2];
			this.textBoxTCPPort.Text = row[3];
			this.textBoxMerchantID.Text = row[4];
			this.textBoxSerialPort.Text = row[5];
			this.textBoxTimeout.Text = row[6];
			this.textBoxTerminalID.Text = row[7];
			this.textBoxTerminalName.Text = row[8];
			if (row[9] != "" && this.devices.Select(string.Concat("CODE = '", row[9].Replace("'", "''"), "'")).Length == 0)
			{
				this.devices.Rows.Add(row[9], row[9]);
			}
			this.comboBoxDevice.SelectedValue = row[9];
			this.textBoxPadType.Text = row[10];
			if (row[11] == "1")
			{
				this.radioButtonYes.Checked = true;
			}
			else
			{
				this.radioButtonNo.Checked = true;
			}
			this.textBoxProductName.Text = row[12];
			this.textBoxProductVersion.Text = row[13];
		}

		protected override string[] ValuesToSave()
		{
			string device = this.comboBoxDevice.SelectedValue == null ? this.comboBoxDevice.Text : this.comboBoxDevice.SelectedValue.ToString();
			return new string[] { this.textBoxHostName1.Text, this.textBoxHostName2.Text, this.textBoxTCPPort.Text, this.textBoxMerchantID.Text, this.textBoxSerialPort.Text, this.textBoxTimeout.Text, this.textBoxTerminalID.Text, this.textBoxTerminalName.Text, device, this.textBoxPadType.Text, this.radioButtonYes.Checked ? "1" : "0", this.textBoxProductName.Text, this.textBoxProductVersion.Text };
		}
	}
}
