/*
 * Looks up readable descriptions for wallet gateway response codes and tells whether a code means
 * success. The constructor fills the dictionary once through AddCodes, so the table is ready as
 * soon as the object exists. Lookups go through the hiding indexer, which returns the code itself
 * when there is no entry instead of throwing. IsSuccessCode compares against the single
 * SuccessCode value and never consults the table, so "FOO-218", though described as approved, is
 * not reported as a success.
 */
using System;
using System.Collections.Generic;

namespace Models.Ewallet
{
    public class BenefitPayCodeDefinitions : Dictionary<string, string>
    {
        /// <summary>
        /// The one code IsSuccessCode accepts; a derived class can override it to change what
        /// counts as success without touching the description table.
        /// </summary>
        protected virtual string SuccessCode => "FOO-200";

        public BenefitPayCodeDefinitions()
        {
            // AddCodes is virtual and runs here, during base construction, so an override in a
            // derived class executes before that class's own constructor body.
            AddCodes();
        }

        protected virtual void AddCodes()
        {
            // Add throws ArgumentException on a repeated key, so every code in this list must be
            // distinct.
            Add("FOO-200", "Success");
            Add("FOO-000", "Generic error");
            Add("FOO-001", "Terminal has\tbeen\tblocked");
            Add("FOO-003", "Merchant does\tnot\tsupport\tpayment");
            Add("FOO-004", "Invalid merchant");
            Add("FOO-005", "Terminal not\tavailable");
            Add("FOO-006", "Outdated version");
            Add("FOO-007", "Merchant not\tconfigured\tfor\tmasterpass");
            Add("FOO-008", "Payment gateway\tnot\tconfigured\tfor\tthis\ttype\tof\tpayment");
            Add("FOO-150", "System\tError");
            Add("FOO-201", "Invalid request");
            Add("FOO-202", "Gateway bank\terror");
            Add("FOO-203", "Invalid default\tgateway\tfor\t3D\tSecure");
            Add("FOO-204", "Expired card");
            Add("FOO-205", "Insufficient funds");
            Add("FOO-206", "Invalid MPGS\tcallback.\tNo\tCorrelationId\twas\tfound");
            Add("FOO-207", "Unable\tto\tcall\tthe\tprocess\tACS\tresult\tcontroller.\tSome\tdata\tis\tmissing");
            Add("FOO-215", "Card is not authenticated");
            Add("FOO-217", "Acquirer system error occurred\tprocessing the transaction");
            Add("FOO-218", "Transaction Approved - pending batch settlement");
            Add("FOO-219", "Card not enrolled in 3DSecure");
            Add("FOO-228", "PIN required");
            Add("FOO-231", "PIN entry tries exceeded");
            Add("FOO-232", "Cancelled");
            Add("FOO-235", "Gateway system\tfault");
            Add("FOO-236", "Timed out");
            Add("FOO-241", "The transaction has successfully been created in the gateway. It is either\tawaiting submission to the acquirer or has been submitted to the acquirer but the gateway has not yet received a response about the success or otherwise of the payment");
            Add("FOO-242", "Refer to card issuer");
            Add("FOO-248", "Operation not permitted");
            Add("FOO-254", "CVV Verification failed");
            Add("FOO-263", "Pin verification failed");
            Add("FOO-264", "Deferred transaction received and awaiting\tprocessing");
            Add("FOO-265", "Transaction declined due to address verification");
            Add("FOO-267", "Transaction declined due to address verification and card security code");
            Add("FOO-268", "Transaction could not be processed");
            Add("FOO-269", "Transaction blocked due to Risk or 3D Secure blocking rules");
            Add("FOO-270", "Transaction declined - do not contact issuer");
            Add("FOO-271", "Transaction declined due to payment plan");
            Add("FOO-272", "Transaction declined due to duplicate batch");
            Add("FOO-273", "Order locked - another\ttransaction\tis in progress for this order");
            Add("FOO-274", "Transaction is pending");
            Add("FOO-275", "The transaction\thas\tbeen submitted to the\tacquirer but the gateway was not able to find out about the success or otherwise of the payment. If the gateway subsequently finds out about the success of  the payment it will update the response code");
            Add("FOO-276", "No\treply from bank");
            Add("FOO-277", "Transaction declined by issuer");
            Add("FOO-278", "Transaction declined - contact the bank");
            Add("FOO-279", "Error communicating with bank");
            Add("FOO-300", "Invalid signature");
            Add("FOO-301", "Invalid App");
            Add("PAY-463", "Duplicate reference number");
            Add("PAY-464", "Invalid QR Data found");
            Add("PAY-465", "Invalid request");
            Add("PAY-500", "Internal Error");
            Add("PAY-600", "3DSecure Enrollment Error");
        }

        public bool IsSuccessCode(string code)
        {
            // The comparison is ordinal and ignores case, so "foo-200" counts as success, while a
            // null code returns false rather than throwing.
            if (SuccessCode.Equals(code, StringComparison.OrdinalIgnoreCase))
                return true;
            return false;
        }

        /// <summary>
        /// Declared with new, so it only applies when the object is used through this class type;
        /// through a Dictionary&lt;string, string&gt; reference the base indexer runs and throws
        /// KeyNotFoundException for a missing code.
        /// </summary>
        public new string this[string key]
        {
            get
            {
                // Keys match with the dictionary's default case-sensitive comparer:
                // this["FOO-204"] gives "Expired card", this["foo-204"] gives back "foo-204", and
                // a null key makes ContainsKey throw ArgumentNullException.
                if (ContainsKey(key))
                    return base[key];
                return key;
            }
            // Unlike Add, the setter replaces an existing description or adds a new code without
            // throwing.
            set { base[key] = value; }
        }
   }
}
