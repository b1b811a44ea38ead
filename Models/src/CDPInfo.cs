/*
 * Groups ten monetary amounts for a held check; each is a double that starts at 0 and sits behind
 * a plain property. No property is computed from another: TotalAmount is not summed from SubTotal,
 * Tax and the charges, and Change is not PaidAmount minus TotalAmount. Whoever fills the object
 * must keep these figures consistent.
 */
using System.Xml.Serialization;

namespace Models
{
	/// <summary>
	/// CDPQ保留情報
	/// </summary>
	public class CDPInfo
	{
		private double m_TotalAmount = 0;
		private double m_PaidAmount = 0;
		private double m_Change = 0;
		/// <summary>
		/// DscountAll is a separate field from Discount, so setting one leaves the other unchanged.
		/// </summary>
		private double m_DscountAll = 0;
		private double m_Surcharge = 0;
		private double m_DeliveryCharge = 0;
		private double m_Discount = 0;
		private double m_Gratuity = 0;
		private double m_SubTotal = 0;
		private double m_Tax = 0;
		
		public double TotalAmount
		{
			get
			{
				return m_TotalAmount;
			}
			set
			{
				m_TotalAmount = value;
			}
		}
		public double PaidAmount
		{
			get
			{
				return m_PaidAmount;
			}
			set
			{
				m_PaidAmount = value;
			}
		}
		public double Change
		{
			get
			{
				return m_Change;
			}
			set
			{
				m_Change = value;
			}
		}
		public double DscountAll
		{
			get
			{
				return m_DscountAll;
			}
			set
			{
				m_DscountAll = value;
			}
		}
		public double Surcharge
		{
			get
			{
				return m_Surcharge;
			}
			set
			{
				m_Surcharge = value;
			}
		}
		public double DeliveryCharge
		{
			get
			{
				return m_DeliveryCharge;
			}
			set
			{
				m_DeliveryCharge = value;
			}
		}
		public double Discount
		{
			get
			{
				return m_Discount;
			}
			set
			{
				m_Discount = value;
			}
		}
		public double Gratuity
		{
			get
			{
				return m_Gratuity;
			}
			set
			{
				m_Gratuity = value;
			}
		}
		public double SubTotal
		{
			get
			{
				return m_SubTotal;
			}
			set
			{
				m_SubTotal = value;
			}
		}
		public double Tax
		{
			get
			{
				return m_Tax;
			}
			set
			{
				m_Tax = value;
			}
		}
	}
}
