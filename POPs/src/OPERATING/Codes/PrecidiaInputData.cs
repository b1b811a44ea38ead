/*
 * Holds seven string settings as read/write properties, each a pass-through to its own private
 * field with no validation or parsing.
 */
namespace POPs.OPERATING.Codes
{
	public class PrecidiaInputData
	{
		/// <summary>
		/// No field has an initializer, so every property returns null until it is set.
		/// </summary>
		private string m_ProcessorCode;

		private string m_IPAddress;

		private string m_TCPPort;

		private string m_Signature;

		private string m_MacAddress;

		private string m_CommMethod;

		private string m_ExternalDevice;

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

		public string TCPPort
		{
			get
			{
				return m_TCPPort;
			}
			// The port stays text: a value like "abc" is stored as given, so any numeric check
			// belongs to whatever reads it.
			set
			{
				m_TCPPort = value;
			}
		}

		public string Signature
		{
			get
			{
				return m_Signature;
			}
			set
			{
				m_Signature = value;
			}
		}

		public string MacAddress
		{
			get
			{
				return m_MacAddress;
			}
			set
			{
				m_MacAddress = value;
			}
		}

		public string CommMethod
		{
			get
			{
				return m_CommMethod;
			}
			set
			{
				m_CommMethod = value;
			}
		}

		public string ExternalDevice
		{
			get
			{
				return m_ExternalDevice;
			}
			set
			{
				m_ExternalDevice = value;
			}
		}
	}
}
