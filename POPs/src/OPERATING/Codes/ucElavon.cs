using ZENMETOR.Util;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>Elavon settings page: the bas_d row VN/100 (filed1 = "VN100").</summary>
	public class ucElavon : ucProcessorPage
	{
		public POSMaskEdit textBoxIP;

		public POSMaskEdit textBoxUserID;

		public POSMaskEdit textBoxPIN;

		public POSMaskEdit textBoxMerchantID;

		public RadioButton radioButtonLive;

		public RadioButton radioButtonDemo;

		public ucElavon() : base("100", "Elavon")
		{
			this.textBoxIP = this.AddText("IP Address", "textBoxIP");
			this.textBoxUserID = this.AddText("User ID", "textBoxUserID");
			this.textBoxPIN = this.AddText("PIN", "textBoxPIN");
			this.textBoxMerchantID = this.AddText("Merchant ID", "textBoxMerchantID");
			RadioButton[] mode = this.AddChoice("Mode", "Live", "Demo");
			this.radioButtonLive = mode[0];
			this.radioButtonDemo = mode[1];
		}

		/// <summary>Fills the page from filed2 to filed6 of VN/100, as F_CODE_CARDPROCESSOR maps them.</summary>
		public void Initialize()
		{
			string[] row = this.ReadRow(6);
			if (row == null)
			{
				return;
			}
			this.textBoxIP.Text = row[1];
			this.textBoxUserID.Text = row[2];
			this.textBoxPIN.Text = row[3];
			this.textBoxMerchantID.Text = row[4];
			if (row[5].ToUpper() == "LIVE")
			{
				this.radioButtonLive.Checked = true;
			}
			else
			{
				this.radioButtonDemo.Checked = true;
			}
		}

		protected override string[] ValuesToSave()
		{
			return new string[] { this.textBoxIP.Text, this.textBoxUserID.Text, this.textBoxPIN.Text, this.textBoxMerchantID.Text, this.radioButtonLive.Checked ? "LIVE" : "DEMO" };
		}
	}
}
