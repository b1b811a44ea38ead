/*
 * Pairs a PAYINFO record with its payment type, giving each wrapper its own generated Id.
 */
using System;

using Models;

namespace POPs.Settle
{
    public class PaymentInfo
    {
        /// <summary>
        /// Set once when the object is created, so two wrappers around the same PAYINFO still get
        /// different Ids.
        /// </summary>
        public string Id { get; } = Guid.NewGuid().ToString();

        public PaymentInfo(PAYINFO payInfo, PayType.PayTypeName payType)
        {
            this.PAYINFO = payInfo;
            this.PaymentType = payType;
        }

        public string Hdate { get; set; }

        public string Hno { get; set; }

        public PAYINFO PAYINFO { get; set; }

        public PayType.PayTypeName PaymentType { get; set; }

    }

}
