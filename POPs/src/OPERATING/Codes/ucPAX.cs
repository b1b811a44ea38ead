using ZENMETOR.Util;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>PAX settings page: the bas_d row VN/102 (filed1 = "VN102").</summary>
	public class ucPAX : ucProcessorPage
	{
		public RadioButton radioButtonTCP;

		public RadioButton radioButtonUART;

		public POSMaskEdit textBoxIP;

		public POSMaskEdit textBoxTCPPort;

		public POSMaskEdit textBoxMerchantNum;

		public POSMaskEdit textBoxSerialPort;

		public POSMaskEdit textBoxTimeout;

		public POSMaskEdit textBoxTerminalID;

		public RadioButton radioButtonYes;

		public RadioButton radioButtonNo;

		public ucPAX() : base("102", "PAX")
		{
			RadioButton[] comm = this.AddChoice("Communication", "TCP", "UART");
			this.radioButtonTCP = comm[0];
			this.radioButtonUART = comm[1];
			this.textBoxIP = this.AddText("IP Address", "textBoxIP");
			this.textBoxTCPPort = this.AddText("TCP Port", "textBoxTCPPort");
			this.textBoxMerchantNum = this.AddText("Merchant No.", "textBoxMerchantNum");
			this.textBoxSerialPort = this.AddText("Serial Port", "textBoxSerialPort");
			this.textBoxTimeout = this.AddText("Timeout", "textBoxTimeout");
			this.textBoxTerminalID = this.AddText("Terminal ID", "textBoxTerminalID");
			RadioButton[] signature = this.AddChoice("Signature", "Yes", "No");
			this.radioButtonYes = signature[0];
			this.radioButtonNo = signature[1];
		}

		/// <summary>Fills the page from filed2 to filed9 of VN/102, as F_CODE_CARDPROCESSOR maps them.</summary>
		public void Initialize()
		{
			string[] row = this.ReadRow(9);
			if (row == null)
			{
				return;
			}
			if (row[1].ToUpper() == "TCP")
			{
				this.radioButtonTCP.Checked = true;
			}
			else
			{
				this.radioButtonUART.Checked = true;
			}
			this.textBoxIP.Text = row[2];
			this.textBoxTCPPort.Text = row[3];
			this.textBoxMerchantNum.Text = row[4];
			this.textBoxSerialPort.Text = row[5];
			this.textBoxTimeout.Text = row[6];
			this.textBoxTerminalID.Text = row[7];
			if (row[8] == "1")
			{
				this.radioButtonYes.Checked = true;
			}
			else
			{
				this.radioButtonNo.Checked = true;
			}
		}

		protected override string[] ValuesToSave()
		{
			return new string[] { this.radioButtonTCP.Checked ? "TCP" : "UART", this.textBoxIP.Text, this.textBoxTCPPort.Text, this.textBoxMerchantNum.Text, this.textBoxSerialPort.Text, this.textBoxTimeout.Text, this.textBoxTerminalID.Text, this.radioButtonYes.Checked ? "1" : "0" };
		}
	}
}
