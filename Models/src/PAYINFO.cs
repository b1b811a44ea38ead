/*
 * Holds one payment's card, approval, EMV, cash and currency data as mutable struct fields.
 * Assigning a PAYINFO copies every field, but the reference-typed Currency field is shared between
 * the copies. Clone instead round-trips the value through Json.NET, so the copy gets a freshly
 * deserialized Currency. dPayedLocalCurrency is computed from dpayed and Currency each time it is
 * read.
 */
using Newtonsoft.Json;

namespace Models
{
    public struct PAYINFO
    {
        public string ApprovedAmount;
        public double dorgbal;
        public double dorgbalPoints;
        public double dpayed;
        public double dafterbal;
        public double dchange;
        public double dsupply;
        public string strcardno;
        public string strcardexpdate;
        public string strcpname;
        public string strcodeCP;
        public string strcardname;
        public string strcompanyno;
        public string strappno;
        public string strTroutID;
        public string strappdate;
        public string strcustomercode;
        public string CustomerPoints;
        public double dpayedvat;
        public double dpayedsvr;
        public string strinst;
        public string signpath;
        public string strmemo;
        public bool Swiped;
        public bool Notax;
        public bool Reprint;
        public bool TipAdjust;
        public string CustomerName;
        public string CashBillType1;
        public string CashBillType2;
        public string AuthCode;
        public string RecordNo;
        public string AcqRefData;
        public string ProcessData;
        public string TenderType;
        public string vncode;
        public double dCashback;
        public double dCashPaid;
        public string STAN;
        public string TransID;
        public string FIELD7;
        public string FIELD8;
        public string FIELD9;
        public string FIELD10;
        public string FIELD11;
        public string FIELD12;
        public string FIELD16;
        public string FIELD17;
        public string FIELD18;
        public string FIELD19;
        public string FIELD20;
        public bool IsVoiceApprove;
        public string MerchantID;
        public string TerminalID;
        public string TranType;
        public string TranStatus;
        public string RefundReason;
        public string BatchNum;
        public string AVS;
        public string CVV2;
        public string EntryMethod;
        public string Gratuity;
        public string Cashback;
        public string CaptureStatus;
        public string SequenceNo;
        public bool Chip;
        public string ApplicationLabel;
        public string AID;
        public string TVR;
        public string IAD;
        public string TSI;
        public string ARC;
        public string CVM;
        public string InvoiceNum;
        public string TC;
        public string ATC;
        public string APPLAB;
        public string APPPN;
        public string CARDBIN;
        public double shortage;
        public double cashover;
        public double SmallCoins;
        public bool DonateToCharity;
        /// <summary>
        /// Private backing field for RefNumber. Json.NET reaches it through that public property,
        /// so Clone still copies it.
        /// </summary>
        string aq;

        public string RefNumber
        {
            get { return aq; }
            set { aq = value; }
        }

        public double dpayedPoints;
        public Currencies Currency;
        public string voucherNo;

        /// <summary>
        /// With a Currency set, returns dpayed divided by ConvRate plus RoundOff. For example,
        /// dpayed 100, ConvRate 4 and RoundOff 0.5 give 25.5. Without a Currency it returns dpayed
        /// unchanged.
        /// </summary>
        public double dPayedLocalCurrency
        {
            get
            {
                if (Currency != null)
                {
                    return dpayed / Currency.ConvRate + Currency.RoundOff;
                }
                else
                {
                    return dpayed;
                }
            }
        }

        /// <summary>
        /// Serializes the struct to JSON and deserializes a new one, giving a copy that does not
        /// share the Currency reference. The result is boxed as object, so callers must unbox it
        /// back to PAYINFO.
        /// </summary>
        public object Clone()
        {
            return JsonConvert.DeserializeObject<PAYINFO>(JsonConvert.SerializeObject(this));
        }
    }
}
