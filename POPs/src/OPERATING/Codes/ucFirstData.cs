using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
	/// <summary>First Data settings page: the bas_d row VN/106 (filed1 = "VN106").</summary>
	public class ucFirstData : ucProcessorPage
	{
		public POSMaskEdit tbProjectID;

		public POSMaskEdit tbTerminalID;

		public POSMaskEdit tbGroupID;

		public POSMaskEdit tbMerchantID;

		public POSMaskEdit tbUrl;

		public POSMaskEdit tbTimeout;

		public ucFirstData() : base("106", "First Data")
		{
			this.tbProjectID = this.AddText("Project ID", "tbProjectID");
			this.tbTerminalID = this.AddText("Terminal ID", "tbTerminalID");
			this.tbGroupID = this.AddText("Group ID", "tbGroupID");
			this.tbMerchantID = this.AddText("Merchant ID", "tbMerchantID");
			this.tbUrl = this.AddText("URL", "tbUrl");
			this.tbTimeout = this.AddText("Timeout", "tbTimeout");
		}

		/// <summary>Fills the page from filed2 to filed7 of VN/106, as F_CODE_CARDPROCESSOR maps them.</summary>
		public void Initialize()
		{
			string[] row = this.ReadRow(7);
			if (row == null)
			{
				return;
			}
			this.tbProjectID.Text = row[1];
			this.tbTerminalID.Text = row[2];
			this.tbGroupID.Text = row[3];
			this.tbMerchantID.Text = row[4];
			this.tbUrl.Text = row[5];
			this.tbTimeout.Text = row[6];
		}

		protected override string[] ValuesToSave()
		{
			return new string[] { this.tbProjectID.Text, this.tbTerminalID.Text, this.tbGroupID.Text, this.tbMerchantID.Text, this.tbUrl.Text, this.tbTimeout.Text };
		}
	}
}
