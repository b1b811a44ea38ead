/*
 * Carries four string values as a mutable data object with no behaviour of its own; callers fill
 * and read it through its properties.
 */
namespace POPs.OPERATING.Codes
{
	public class MWInputData_Gift
	{
		/// <summary>
		/// Every backing field starts null and each setter stores its value unchanged, with no
		/// trimming or checking.
		/// </summary>
		private string m_ProcessorCode;

		private string m_MerchantName;

		private string m_MerchantSiteID;

		private string m_MerchantKey;

		public string ProcessorCode
		{
			get
			{
				return this.m_ProcessorCode;
			}
			set
			{
				this.m_ProcessorCode = value;
			}
		}

		public string MerchantName
		{
			get
			{
				return this.m_MerchantName;
			}
			set
			{
				this.m_MerchantName = value;
			}
		}

		public string MerchantSiteID
		{
			get
			{
				return this.m_MerchantSiteID;
			}
			set
			{
				this.m_MerchantSiteID = value;
			}
		}

		public string MerchantKey
		{
			get
			{
				return this.m_MerchantKey;
			}
			set
			{
				this.m_MerchantKey = value;
			}
		}
	}
}
