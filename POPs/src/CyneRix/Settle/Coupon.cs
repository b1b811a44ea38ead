/*
 * Stores a coupon's number, price and expiry, fixed at construction, and reports whether a given
 * moment falls on or before that expiry.
 */
using System;

namespace CyneRix.Settle
{
    public class Coupon
    {
        public string Number
        {
            get
            {
                return m_strNumber;
            }
        }

        public double Price
        {
            get
            {
                return m_dPrice;
            }
        }

        public DateTime ExpireDate
        {
            get
            {
                return m_dtExpireDate;
            }
        }

        private string m_strNumber = string.Empty;
        private double m_dPrice;
        private DateTime m_dtExpireDate;
        
        /// <summary>
        /// Forces construction through the three-argument overload, which replaces the empty
        /// default number with the argument as given, null included.
        /// </summary>
        private Coupon()
        { }

        public Coupon(string _strNumber, double _dPrice, DateTime _dtExpireDate)
            : this()
        {
            m_strNumber = _strNumber;
            m_dPrice = _dPrice;
            m_dtExpireDate = _dtExpireDate;
        }

        public bool IsUsableCoupon(DateTime _dt)
        {
            // Only a moment strictly after expiry fails, so checking at exactly the expiry instant
            // still returns true.
            if (DateTime.Compare(_dt, m_dtExpireDate) > 0)
            {
                return false;
            }

            return true;
        }
    }
}
