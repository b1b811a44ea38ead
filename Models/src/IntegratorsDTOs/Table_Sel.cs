/*
 * Holds a table's basic record and the working state of an open check on it. TABLEINFODTO is a bag
 * of public fields for discounts, charges, taxes, customer, gift card, points and coupon data,
 * with the surcharge, delivery and table charges kept behind properties. Setting any of those
 * three to exactly zero runs its Remove method, which resets that charge's tax amount, tax id, tax
 * type, tax list and inclusive flag so no tax stays on a removed charge. Nonzero values are only
 * stored.
 */
using Models.Enum;
using Newtonsoft.Json;
using System;

namespace Models.IntegratorsDTOs
{
    public class TableDTO
    {
        public string TAB_CODE { get; set; }
        /// <summary>
        /// Written and read as "NAME" in JSON through Newtonsoft.Json.
        /// </summary>
        [JsonProperty("NAME")]
        public string Name { get; set; }
        public DateTime? REG_DATE { get; set; }
    }

    public class TABLEINFODTO
    {
        public string tablename;
        public string serviceProvider;
        public string branch;
        public SourceTypeEnum sourceType;
        public string numguest;
        public string strprocess;
        public string tablecode;
        public string check_num;
        public string saledate;
        public double dcprice;
        public double dccdprice;
        public double dcrate;
        public string dc_ratebas;
        public double dcall;
        public double roundOff;
        public bool dcedit;
        public bool instantNoteEdit;
        public bool pagerEdit;

        /// <summary>
        /// Written directly by RemoveSurcharge so clearing does not go back through the property
        /// setter.
        /// </summary>
        private double _dSurcharge;
        public double dSurcharge
        {
            get => _dSurcharge;
            set
            {
                _dSurcharge = value;

                // Exact comparison: 0.0 and -0.0 clear the surcharge taxes, while a remainder such
                // as 0.0000001 keeps them.
                if (value == 0)
                {
                    RemoveSurcharge();
                }
            }
        }

        /// <summary>
        /// RemoveSurcharge leaves this rate, strSurcharge_Rate_Bas and bSurchargeEdit unchanged.
        /// </summary>
        public double dSurcharge_Rate;
        public double dSurcharge_Tax;
        public int? dSurcharge_TaxId;
        public TaxRecordEnum? dSurcharge_TaxType;
        public bool dSurcharge_Tax_Inclusive;
        public string strSurcharge_Rate_Bas;
        public bool bSurchargeEdit;

        private double _dDelCharge;
        public double dDelCharge
        {
            get => _dDelCharge;
            set
            {
                _dDelCharge = value;

                // Example: dDelCharge = 0 leaves dDelChargeTax 0, tax id and type null,
                // DeliveryChargeTaxes null and dDelChargeTaxInclusive false; dDelCharge = 3.5
                // changes none of these.
                if (value == 0)
                {
                    RemoveDeliveryCharge();
                }
            }
        }

        public double dDelChargeTax;
        public int? dDelCharge_TaxId;
        public TaxRecordEnum? dDelCharge_TaxType;
        public bool dDelChargeTaxInclusive;
        /// <summary>
        /// RemoveDeliveryCharge does not reset this value.
        /// </summary>
        public double dDeliveryComp;

        private double _dTableCharge;
        public double dTableCharge
        {
            get => _dTableCharge;
            set
            {
                _dTableCharge = value;

                // RemoveTableCharge leaves chargeType, Charge and AllowedPeriod untouched.
                if (value == 0)
                {
                    RemoveTableCharge();
                }
            }
        }

        public double dTableChargeTax;
        public int? dTableCharge_TaxId;
        public TaxRecordEnum? dTableCharge_TaxType;
        public bool dTableChargeTaxInclusive;

        /// <summary>
        /// Stored as given; nothing in this class recomputes them when a charge is set or removed.
        /// </summary>
        public double SubTotal;
        public double TotalAmount;

        public string EmpName;
        public string CustomerName;
        public string CustomerPhone;
        public string PagerNo;

        public string GiftCardNo;
        public double GiftReAMT;
        public double GiftBalance;
        public bool GiftSaletype;

        public double RemainPoint;
        public string PointCustCode;

        public double TipAmt;
        public string TablePagerNo;
        public string TablePagerLabel;

        public string EmpCode;
        public bool IsFromSelCheck;
        public string CustomerEmail;
        public string DiscountBy;
        public string Copoun;
        public Coupons coupon;
        public string CarNumber;
        public bool SizeEdit;
        public TableChargeType chargeType;
        public double Charge;
        public int AllowedPeriod;
        public DateTime CollectDate;
        public bool IsDelivery;
        public string TicketNo;
        /// <summary>
        /// Separate from dTableChargeTax; RemoveTableCharge resets only dTableChargeTax and leaves
        /// this field as it is.
        /// </summary>
        public double dTableCharge_Tax;
        public double GrossSales;
        public string CouponCheckNo;
        public double TaxAmount;
        /// <summary>
        /// Each Remove method sets its own list to null, so readers must handle null rather than an
        /// empty list.
        /// </summary>
        public System.Collections.Generic.List<TaxValues> SurchargeTaxes;
        public System.Collections.Generic.List<TaxValues> DeliveryChargeTaxes;
        public System.Collections.Generic.List<TaxValues> TableChargeTaxes;
        public System.Collections.Generic.List<TaxValues> GroupedByTaxes;
        public System.Collections.Generic.List<TaxValues> OrderHTaxes;
        // Course Setup On Floor Variables ########################################################################################################
        public bool IsActiveCourseOnFloor;

        public void RemoveSurcharge()
        {
            // Assigns the backing field, not dSurcharge, so the setter does not run again; calling
            // the method twice only repeats the same fixed assignments.
            _dSurcharge = 0;
            dSurcharge_Tax = 0;
            dSurcharge_TaxId = null;
            dSurcharge_TaxType = null;
            SurchargeTaxes = null;
            dSurcharge_Tax_Inclusive = false;
        }

        public void RemoveDeliveryCharge()
        {
            _dDelCharge = 0;
            dDelChargeTax = 0;
            dDelCharge_TaxId = null;
            dDelCharge_TaxType = null;
            DeliveryChargeTaxes = null;
            dDelChargeTaxInclusive = false;
        }

        public void RemoveTableCharge()
        {
            _dTableCharge = 0;
            dTableChargeTax = 0;
            dTableCharge_TaxId = null;
            dTableCharge_TaxType = null;
            TableChargeTaxes = null;
            dTableChargeTaxInclusive = false;
        }
    }
}
