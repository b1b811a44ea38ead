/*
 * Holds five string settings as read/write properties that store values unchanged.
 */
namespace POPs.OPERATING.Codes
{
	public class WorldPayInputData
	{
		/// <summary>
		/// These four fields start as empty strings, so their getters return "" rather than null
		/// when never set.
		/// </summary>
		private string m_ProcessorCode = string.Empty;

		private string m_AccountID = string.Empty;

		private string m_MerchantPIN = string.Empty;

		private string m_SubID = string.Empty;

		/// <summary>
		/// Unlike the other four, this field has no initializer and reads null until assigned.
		/// </summary>
		private string m_IPAddress;

		public string ProcessorCode
		{
			get
			{
				return m_ProcessorCode;
			}
			set
			{
				m_ProcessorCode = value;
			}
		}

		public string AccountID
		{
			get
			{
				return m_AccountID;
			}
			set
			{
				m_AccountID = value;
			}
		}

		public string MerchantPIN
		{
			get
			{
				return m_MerchantPIN;
			}
			set
			{
				m_MerchantPIN = value;
			}
		}

		public string SubID
		{
			get
			{
				return m_SubID;
			}
			set
			{
				m_SubID = value;
			}
		}

		public string IPAddress
		{
			get
			{
				return m_IPAddress;
			}
			set
			{
				m_IPAddress = value;
			}
		}
	}
}
