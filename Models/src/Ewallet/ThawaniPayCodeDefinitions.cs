/*
 * Maps four-digit wallet response codes to descriptions, filled once from the constructor through
 * the overridable AddCodes. The 2000-range entries describe completed operations and the
 * 4000-range entries describe refusals or errors, but this class has no success check, so callers
 * classify codes themselves. A missing code comes back unchanged, for example this["4999"] returns
 * "4999".
 */
using System.Collections.Generic;

namespace Models.Ewallet
{
    public class ThawaniPayCodeDefinitions : Dictionary<string, string>
    {
        public ThawaniPayCodeDefinitions()
        {
            AddCodes();
        }

        /// <summary>
        /// Codes 4308 and 4309 share the same text, which is allowed because only keys must be
        /// unique; a repeated key would make Add throw.
        /// </summary>
        protected virtual void AddCodes()
        {
            Add("2000", "Payment request retrieved successfully");
            Add("2001", "Payment request created successfully, waiting for payment");
            Add("2002", "Payment request updated successfully");
            Add("2003", "Payment request deleted successfully");
            Add("2004", "Payment request generated successfully");
            Add("2100", "Transaction payment has been captured");
            Add("2201", "Payment link sent successfully to the customer");
            Add("2202", "Checkout enabled");
            Add("4000", "Bad Request");
            Add("4001", "You are not authorized to send payment requests.");
            Add("4002", "Forbidden payment request");
            Add("4003", "Cannot find the account");
            Add("4004", "Payment request is already sent");
            Add("4005", "Invalid date");
            Add("4006", "Transaction date is expired");
            Add("4100", "Cannot add payment request");
            Add("4101", "Cannot update payment request");
            Add("4102", "Cannot retrieve payment request");
            Add("4103", "Cannot delete payment request");
            Add("4200", "Payment method is rejected");
            Add("4201", "Cannot process the payment, due to insufficient balance");
            Add("4202", "Not allowed to pay for this merchant");
            Add("4203", "Payment is rejected by Thawani Pay");
            Add("4305", "Cannot create payment request");
            Add("4307", "Cannot send payment request to mentioned mobile phone");
            Add("4308", "Error processing the payment");
            Add("4309", "Error processing the payment");
        }

        /// <summary>
        /// Applies only through a reference of this class type; the response models carry Code as
        /// an int, so it must become text, such as 4201 to "4201", before this lookup can match.
        /// </summary>
        public new string this[string key]
        {
            get
            {
                if (ContainsKey(key))
                    return base[key];
                return key;
            }
            set { base[key] = value; }
        }
    }
}
