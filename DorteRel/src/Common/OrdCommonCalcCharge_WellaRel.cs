/*
 * Works out surcharge, delivery charge and table charge amounts and their tax, and writes the
 * results onto the shared TABLEINFO object; it also builds a split-amount print block and reads a
 * few config and coupon values. StartCalcSurcharge, StartCalcDelivery and StartCalcTableCharge are
 * the entry points. Each decides whether its charge applies, then calls CalcChargeAndTax, which
 * returns a two-element array of charge then tax. GetApplySurchargeType can write dSurcharge or
 * dSurcharge_Rate onto the same TABLEINFO that CalcChargeAndTax reads afterwards, so it has to run
 * first. When the tax is reported as inclusive, the callers subtract it from the stored charge so
 * that charge and tax are kept separate.
 */
using System;
using System.Collections;
using System.Data;
using POPs;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using Models;
using Models.Enum;
namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Fills dSurcharge and its tax fields for the current process. isNoTax keeps the charge
        /// but zeroes the tax and leaves the tax id, type and inclusive flag as they were.
        /// onlyCalculateTax keeps the surcharge amount already on m_tinfo and only works out its
        /// tax.
        /// </summary>
        public static void StartCalcSurcharge(POPs.TABLEINFO m_tinfo,
            double totalAmount,
            string m_strProcess,
            bool isNoTax,
            bool onlyCalculateTax,
            TaxCalculation.ForceCalcMethod calcMethod,
            bool isNoSurcharge = false)
        {
            // Resets both values for a zero or negative total; the steps below still run and may
            // set them again.
            if (totalAmount<=0)
            {
                m_tinfo.dSurcharge = 0;
                m_tinfo.dSurcharge_Tax = 0;
            }

            bool isIncludedInPrice;
            // Must run before CalcChargeAndTax because it can store the rate or the amount on
            // m_tinfo, and it also decides whether a percentage is taken out of a price that
            // already includes it.
            APPLY_CHARGE surType = GetApplySurchargeType(m_tinfo, totalAmount, m_strProcess, out isIncludedInPrice,isNoSurcharge);

            // Goes on only when the returned flags do not contain NONE_CHARGE.
            if ((surType & APPLY_CHARGE.NONE_CHARGE) != APPLY_CHARGE.NONE_CHARGE)
            {
                if (onlyCalculateTax)
                {
                    // Forcing AMOUNT_CHARGE makes CalcChargeAndTax use the dSurcharge already
                    // stored as the charge instead of working it out again from a rate.
                    surType = APPLY_CHARGE.AMOUNT_CHARGE;
                }


                bool isTaxInclusive;
                int? taxId;
                TaxRecordEnum? taxType;
                var dCalcAndTax = CalcChargeAndTax(m_tinfo, surType, totalAmount, CHARGE_TYPE.SURCHARGE, isIncludedInPrice, out isTaxInclusive, out taxId, out taxType, calcMethod);
                m_tinfo.dSurcharge = dCalcAndTax[0];
                if (!isNoTax)
                {
                    m_tinfo.dSurcharge_Tax = dCalcAndTax[1];
                    m_tinfo.dSurcharge_Tax_Inclusive = isTaxInclusive;
                    m_tinfo.dSurcharge_TaxId = taxId;
                    m_tinfo.dSurcharge_TaxType = taxType;

                    //Remove tax from surcharge when tax is inclusive for all Process
                    if (isTaxInclusive)
                    {
                        // An inclusive tax is part of the computed charge, so it is taken out
                        // here; for example a surcharge of 11 with an inclusive tax of 1 is stored
                        // as 10 plus a tax of 1.
                        m_tinfo.dSurcharge -= m_tinfo.dSurcharge_Tax;
                    }
                }
                else
                {
                    m_tinfo.dSurcharge_Tax = 0;
                }
            }
        }

        /// <summary>
        /// Returns [charge, tax]. The source value depends on the charge type: the surcharge amount
        /// or rate, a table charge from DineInRepository, or the stored delivery charge. The apply
        /// flags then decide whether that value is used as it is or as a percentage of _dSubTotal.
        /// Tax is calculated only for a positive charge when a tax code is configured for that
        /// charge type. That path also overwrites the matching per-tax list on m_tinfo and sets the
        /// out values, which otherwise stay false and null.
        /// </summary>
        public static double[] CalcChargeAndTax(POPs.TABLEINFO m_tinfo,
            APPLY_CHARGE _applychargeType,
            double _dSubTotal,
            CHARGE_TYPE _chargeType,
            bool isIncludedInPrice,
            out bool isTaxInclusive,
            out int? taxId,
            out TaxRecordEnum? taxType,
            TaxCalculation.ForceCalcMethod? forceCalcMethod)
        {
            var taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);
            var taxCalc = new TaxCalculation(taxInfo);

            isTaxInclusive = false;
            taxId = null;
            taxType = null;

            double[] dCalcTaxArr = new double[2];
            double dValue = 0d;

            if (_chargeType == CHARGE_TYPE.SURCHARGE)
            {
                // With AMOUNT_CHARGE the stored surcharge is the charge; otherwise the stored rate
                // is read and treated as a percentage below.
                dValue = ((_applychargeType & APPLY_CHARGE.AMOUNT_CHARGE) == APPLY_CHARGE.AMOUNT_CHARGE ? m_tinfo.dSurcharge : m_tinfo.dSurcharge_Rate); //Surchage or rate.
            }
            else if (_chargeType == CHARGE_TYPE.TABLE_CHARGE) //For dine in
            {
                dValue = DorteRel.Repositories.DineInRepository.CalculateTableCharge(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num, _dSubTotal);
            }
            else //For delivery
            {
                dValue = m_tinfo.dDelCharge;    //Delivery charge
            }

            double dChargeVal = 0;

            // AMOUNT_CHARGE is checked first, so a flag set holding both AMOUNT_CHARGE and
            // PERCENT_CHARGE is treated as an amount. A set holding none of the three tested flags
            // leaves the charge at 0.
            if ((_applychargeType & APPLY_CHARGE.AMOUNT_CHARGE) == APPLY_CHARGE.AMOUNT_CHARGE)
            {   //Value is charge.
                dChargeVal = dValue;
            }
            else if ((_applychargeType & APPLY_CHARGE.PERCENT_CHARGE) == APPLY_CHARGE.PERCENT_CHARGE)
            {   //Value is rate.
                dChargeVal = CalcPerValue(_dSubTotal, dValue, isIncludedInPrice);   //Explicit included in charge which condition is true.
            }
            else if ((_applychargeType & APPLY_CHARGE.EXCEPT) == APPLY_CHARGE.EXCEPT)
            {
                // EXCEPT is the flag GetApplySurchargeType returns when the price is above its
                // restrict price, so the charge comes out as zero.
                dChargeVal = 0d;
            }

            dCalcTaxArr[0] = dChargeVal;

            // A zero or negative charge skips tax entirely, so the tax lists on m_tinfo keep
            // whatever they held before.
            if (dChargeVal > 0)
            {
                switch (_chargeType)
                {
                    case CHARGE_TYPE.SURCHARGE:
                        if (taxInfo.SurchargeTaxCode != null)
                        {
                            // A null forceCalcMethod falls back to ForceCalcMethod.Default.
                            var taxCalcResult = taxCalc.CalculateTaxValue(taxInfo.SurchargeTaxCode, dChargeVal, TaxValuesFor.Surcharge, forceCalcMethod ?? TaxCalculation.ForceCalcMethod.Default);
                            m_tinfo.SurchargeTaxes = taxCalcResult.TaxesValues.Values.ToList();
                            dCalcTaxArr[1] = taxCalcResult.TaxAmount;
                            isTaxInclusive = taxCalcResult.TaxWasIncluded;

                            taxId = taxInfo.SurchargeTaxCode.Id;
                            taxType = taxInfo.SurchargeTaxCode.TaxRecordType;
                        }
                        break;

                    case CHARGE_TYPE.DELIVERY_CHARGE:
                        if (taxInfo.DelChargeTaxCode != null)
                        {
                            var taxCalcResult = taxCalc.CalculateTaxValue(taxInfo.DelChargeTaxCode, dChargeVal, TaxValuesFor.DeleveryCharge, forceCalcMethod ?? TaxCalculation.ForceCalcMethod.Default);
                            m_tinfo.DeliveryChargeTaxes = taxCalcResult.TaxesValues.Values.ToList();
                            dCalcTaxArr[1] = taxCalcResult.TaxAmount;
                            isTaxInclusive = taxCalcResult.TaxWasIncluded;

                            taxId = taxInfo.DelChargeTaxCode.Id;
                            taxType = taxInfo.DelChargeTaxCode.TaxRecordType;
                        }
                        break;

                    case CHARGE_TYPE.TABLE_CHARGE:
                        if (taxInfo.TableChargeTaxCode != null)
                        {
                            var taxCalcResult = taxCalc.CalculateTaxValue(taxInfo.TableChargeTaxCode, dChargeVal, TaxValuesFor.TableCharge, forceCalcMethod ?? TaxCalculation.ForceCalcMethod.Default);
                            m_tinfo.TableChargeTaxes = taxCalcResult.TaxesValues.Values.ToList();
                            dCalcTaxArr[1] = taxCalcResult.TaxAmount;
                            isTaxInclusive = taxCalcResult.TaxWasIncluded;

                            taxId = taxInfo.TableChargeTaxCode.Id;
                            taxType = taxInfo.TableChargeTaxCode.TaxRecordType;
                        }
                        break;
                }
            }
            else
            {
                dCalcTaxArr[1] = 0;
            }

            return dCalcTaxArr;
        }
        /// <summary>
        /// Returns the percentage part of _dValue. When the price already includes the charge, the
        /// part is taken out of the gross: 110 at 10 percent gives 110 - 110/1.1 = 10. Otherwise it
        /// is added on top: 100 at 10 percent gives 10.
        /// </summary>
        private static double CalcPerValue(double _dValue,
            double _dPer,
            bool isIncludedInPrice)
        {
            double _dAmt = 0d;

            if (isIncludedInPrice)  //Included charge and tax.
            {
                _dAmt = _dValue - (_dValue / (1 + _dPer / 100));
            }
            else
            {
                _dAmt = _dValue * (_dPer / 100);
            }

            return _dAmt;
        }

        /// <summary>
        /// Chooses how the surcharge is applied and may store the rate or the amount on m_tinfo as
        /// it goes. isIncludedInPrice is set before any early return because it is an out
        /// parameter. A manual rate basis on the table takes priority over the process
        /// configuration. An unrecognised process leaves CF empty, which gives NONE_CHARGE unless a
        /// manual basis is set.
        /// </summary>
        public static APPLY_CHARGE GetApplySurchargeType(POPs.TABLEINFO m_tinfo,
            double tPrice,
            string m_strProcess,
            out bool isIncludedInPrice,
            bool isNoSurcharge)
        {
            APPLY_CHARGE applyType = APPLY_CHARGE.NONE_CHARGE;
            string CF = string.Empty;

            switch (m_strProcess)
            {
                case "DINEIN":
                    CF = "CF111";
                    break;
                case "TAKEOUT":
                case "EATIN":
                    CF = "CF112";
                    break;
                case "DELIVERY":
                    CF = "CF114";
                    break;
                case "DRIVETHRU":
                    CF = "CF181";
                    break;
            }

            isIncludedInPrice = IsSurchargeIncluded(m_strProcess);

            if (isNoSurcharge)
            {
                return applyType;
            }

            // Surcharging as a whole is switched off unless field 4 of CF118 is exactly "1".
            if (ZENMETOR.Util.clsConfig.codevals("CF118", 4) != "1")
            {
                return applyType;
            }   //Should be_apply = true. Then start ..

            if (m_tinfo.strSurcharge_Rate_Bas != null && !string.IsNullOrEmpty(m_tinfo.strSurcharge_Rate_Bas.Trim()))
            {
                // The manual-price marker keeps the dSurcharge already on m_tinfo and applies it
                // as a fixed amount.
                if (m_tinfo.strSurcharge_Rate_Bas.Equals(SURCHARGE_MANUAL_PRICE))
                {
                    applyType = APPLY_CHARGE.AMOUNT_CHARGE | APPLY_CHARGE.MANUAL;
                }
                else
                {
                    var _rates = ZENMETOR.Util.clsConfig.codevals(m_tinfo.strSurcharge_Rate_Bas, 1);
                    var _fee = ZENMETOR.Util.clsConfig.codevals(m_tinfo.strSurcharge_Rate_Bas, 2);

                    // A rate in field 1 takes priority over a fee in field 2; if both are empty,
                    // no surcharge is applied.
                    if (!string.IsNullOrEmpty(_rates))  //return value is rate.
                    {
                        m_tinfo.dSurcharge_Rate = ZENMETOR.Util.clsUtil.str2float(_rates, false); //surcharge rate is OrgPrice*_rates
                        applyType = APPLY_CHARGE.PERCENT_CHARGE | APPLY_CHARGE.MANUAL;
                    }
                    else if (!string.IsNullOrEmpty(_fee))  //return value is charge (currency).
                    {
                        m_tinfo.dSurcharge = ZENMETOR.Util.clsUtil.str2float(_fee, false);
                        applyType = APPLY_CHARGE.AMOUNT_CHARGE | APPLY_CHARGE.MANUAL;
                    }
                    else
                    {
                        applyType = APPLY_CHARGE.NONE_CHARGE;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(CF))
            {
                string strSurcharge_Rate_Bas = ZENMETOR.Util.clsConfig.codevals(CF, 15);

                // The basis code read from field 15 is used with a leading "T", which is added
                // when it is missing; the check ignores case.
                if (!strSurcharge_Rate_Bas.StartsWith("T", StringComparison.OrdinalIgnoreCase))
                {
                    strSurcharge_Rate_Bas = "T" + strSurcharge_Rate_Bas;
                }

                var strValue = ZENMETOR.Util.clsConfig.codevals(CF, 14);
                var dRestrictPrice = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(CF, 13), false);

                // The rate is loaded before the price test, so dSurcharge_Rate is set even when
                // the result is EXCEPT or an amount; the amount branch below resets it to 0.
                m_tinfo.dSurcharge_Rate = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(strSurcharge_Rate_Bas, 1), false); //surcharge rate is OrgPrice*_rates

                // A restrict price of 0 means there is no limit. Otherwise the surcharge applies
                // only up to that price: with 20, a price of 15 applies and a price of 25 becomes
                // AUTO | EXCEPT.
                if ((dRestrictPrice == 0) || (dRestrictPrice >= tPrice))
                {
                    // A value of zero in field 14 means percentage mode, which applies only when
                    // the loaded rate is positive; a negative value matches neither branch and
                    // falls through to NONE_CHARGE.
                    if (!string.IsNullOrEmpty(strSurcharge_Rate_Bas) && ZENMETOR.Util.clsUtil.str2float(strValue, false) == 0)    //Rate condition.
                    {
                        try
                        {
                            applyType = m_tinfo.dSurcharge_Rate <= 0 ? APPLY_CHARGE.NONE_CHARGE : APPLY_CHARGE.PERCENT_CHARGE;
                        }
                        catch (Exception)
                        {
                            applyType = APPLY_CHARGE.NONE_CHARGE;
                        }
                    }
                    else if (!string.IsNullOrEmpty(strValue) && ZENMETOR.Util.clsUtil.str2float(strValue, false) > 0)    //Amount condition.
                    {
                        try
                        {
                            m_tinfo.dSurcharge = ZENMETOR.Util.clsUtil.str2float(strValue, false);
                            m_tinfo.dSurcharge_Rate = 0d;
                            applyType = m_tinfo.dSurcharge <= 0 ? APPLY_CHARGE.NONE_CHARGE : APPLY_CHARGE.AMOUNT_CHARGE;
                        }
                        catch (Exception)
                        {
                            applyType = APPLY_CHARGE.NONE_CHARGE;
                        }
                    }
                    else
                    {
                        applyType = APPLY_CHARGE.NONE_CHARGE;
                    }
                }
                else
                {
                    applyType = APPLY_CHARGE.AUTO | APPLY_CHARGE.EXCEPT;
                }
            }

            return applyType;
        }

        /// <summary>
        /// Reads field 2 of the "T" code mapped from the process and converts it to a bool; true
        /// means surcharge percentages are taken out of the price rather than added on top.
        /// </summary>
        public static bool IsSurchargeIncluded(string m_strProcess)
        {
            string CF = String.Empty;
            switch (m_strProcess)
            {
                case "DINEIN":
                    CF = "T1100";
                    break;
                case "TAKEOUT":
                case "EATIN":
                    CF = "T1101";
                    break;
                case "DELIVERY":
                    CF = "T1102";
                    break;
                case "DRIVETHRU":
                    CF = "T1103";
                    break;
            }
            return ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals(CF, 2));
        }

        /// <summary>
        /// Fills the delivery charge and its tax, and does so only for a DELIVERY process or a
        /// table marked IsDelivery. An order with no positive price and no items gets a zero charge
        /// and returns early, leaving its tax fields untouched. isNoTax keeps the charge but zeroes
        /// the tax and leaves the tax id, type and inclusive flag as they were.
        /// </summary>
        public static void StartCalcDelivery(POPs.TABLEINFO m_tinfo, double tprice, int orderItemCount, 
            TaxCalculation.ForceCalcMethod calcMethod, string m_takeProcess ="", bool isNoTax = false)
        {
            if (tprice <= 0 && orderItemCount == 0)
            {
                m_tinfo.dDelCharge = 0;
                return;
            }

            if (!(m_takeProcess.Equals("DELIVERY") || m_tinfo.IsDelivery))
            {
                return;
            }

            bool isTaxInclusive;
            int? taxId;
            TaxRecordEnum? taxType;
            double[] dCalcTaxArr = CalcDeliveryAndTax(m_tinfo, tprice, out isTaxInclusive, out taxId, out taxType, calcMethod);
            m_tinfo.dDelCharge = dCalcTaxArr[0];
            if (!isNoTax)
            {
                m_tinfo.dDelChargeTax = dCalcTaxArr[1];
                m_tinfo.dDelChargeTaxInclusive = isTaxInclusive;
                m_tinfo.dDelCharge_TaxId = taxId;
                m_tinfo.dDelCharge_TaxType = taxType;

                //Remove tax from charge when tax is inclusive for all Process.
                if (isTaxInclusive)
                {
                    // An inclusive tax is already inside the charge, so it is subtracted to keep
                    // the charge net.
                    m_tinfo.dDelCharge -= m_tinfo.dDelChargeTax;
                }
            }
            else
            {
                m_tinfo.dDelChargeTax = 0;
            }
        }

        /// <summary>
        /// Runs only for DINEIN. AMOUNT_CHARGE with isIncludedInPrice false makes CalcChargeAndTax
        /// use the repository's table charge as it is instead of as a rate.
        /// </summary>
        public static void StartCalcTableCharge(POPs.TABLEINFO m_tinfo, double tprice,
            TaxCalculation.ForceCalcMethod calcMethod, string m_takeProcess = "", bool isNoTax = false)
        {
            if (!m_takeProcess.Equals("DINEIN"))
            {
                return;
            }

            bool isTaxInclusive;
            int? taxId;
            TaxRecordEnum? taxType;
            double[] dCalcTaxArr = CalcChargeAndTax(m_tinfo, APPLY_CHARGE.AMOUNT_CHARGE, tprice, CHARGE_TYPE.TABLE_CHARGE, false, out isTaxInclusive, out taxId, out taxType, calcMethod);
            
            m_tinfo.dTableCharge = dCalcTaxArr[0];
            if (!isNoTax)
            {
                m_tinfo.dTableChargeTax = dCalcTaxArr[1];
                m_tinfo.dTableChargeTaxInclusive = isTaxInclusive;
                m_tinfo.dTableCharge_TaxId = taxId;
                m_tinfo.dTableCharge_TaxType = taxType;

                //Remove tax from charge when tax is inclusive for all Process.
                if (isTaxInclusive)
                {
                    // An inclusive tax is already inside the table charge, so it is subtracted to
                    // store the net amount.
                    m_tinfo.dTableCharge -= m_tinfo.dTableChargeTax;
                }
            }
            else
            {
                m_tinfo.dTableChargeTax = 0;
            }
        }

        /// <summary>
        /// Below the CF114 field 13 threshold, the delivery charge may be replaced with the charge
        /// stored for the customer's delivery zip. For example, with a threshold of 20 an order of
        /// 15 is looked up and an order of 25 keeps its current dDelCharge. The lookup also needs a
        /// customer code and a check not marked IsFromSelCheck. CalcChargeAndTax then reads
        /// dDelCharge as a plain amount.
        /// </summary>
        private static double[] CalcDeliveryAndTax(POPs.TABLEINFO m_tinfo,
            double tPrice,
            out bool isTaxInclusive,
            out int? taxId,
            out TaxRecordEnum? taxType,
            TaxCalculation.ForceCalcMethod? forceCalcMethod)
        {
            string strTwentyDel = ZENMETOR.Util.clsConfig.codevals("CF114", 13);  //If order amount is less than the threshold of Surcharge configs.

            if (!string.IsNullOrEmpty(strTwentyDel) && tPrice<ZENMETOR.Util.clsUtil.str2float(strTwentyDel, false) && !m_tinfo.IsFromSelCheck && !string.IsNullOrEmpty(m_tinfo.EmpCode))
            {   //If Delivery charge is not assigned manually and customer have specific delivery amount in Zip.
                // Single quotes in the customer code are doubled before it is placed in the query
                // text.
                string strSQl = "SELECT DELIVERY_EMPCHARGE FROM ZIP WHERE ZIP_CODE = (SELECT DELZIP_CODE " +
                                "FROM CUSTOMER_CRM " +
                                "WHERE CUSTOMER_CODE = '" + m_tinfo.EmpCode.Replace("'", "''") + "') ";
                m_tinfo.dDelCharge = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect(strSQl, true), false);
            }

            return CalcChargeAndTax(m_tinfo, APPLY_CHARGE.AMOUNT_CHARGE, tPrice, CHARGE_TYPE.DELIVERY_CHARGE, false, 
                out isTaxInclusive, out taxId, out taxType, forceCalcMethod);
        }

        /// <summary>
        /// Appends a check-number header, the given split lines and a cut to _al. Formatting
        /// entries and text lines go into one sequence, so reordering the Add calls changes which
        /// text each formatting entry comes before.
        /// </summary>
        public void Print_SplitAmt(string check_num, ArrayList alSplit, ArrayList _al)
        {
            _al.Add("CHECK");
            _al.Add("PRTF(FONT,2)");
            _al.Add(aligndouble("Check# " + MaskCheckNo(check_num), "", PRTMAXWITH / 2));
            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            _al.Add(line);
            _al.Add("PRTF(ALIGN,C)");
            foreach (object splitLine in alSplit)
            {
                _al.Add(splitLine);
            }
            _al.Add(line);
            _al.Add("PRTF(LINEFEED,5)");
            _al.Add("PRTF(CUT,F)");
        }

        /// <summary>
        /// Field 8 of CF172, parsed as an integer.
        /// </summary>
        public static int SeqCheck()
        {
            return ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF172", 8));
        }

        /// <summary>
        /// Field 9 of CF172, parsed as an integer.
        /// </summary>
        public static int UserDefined()
        {
            return ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF172", 9));
        }

        /// <summary>
        /// Reads the receipt number and date from the first row of the first table, so the DataSet
        /// needs at least one row there. Returns the coupon discount text for that sale from
        /// SALE_H. A zero Amount gives the percentage followed by "%", for example "10%". A zero
        /// Percentage gives the amount rounded to the FM101 field 3 decimal places, followed by a
        /// label read from BAS_D.
        /// </summary>
        public static string getCouponDisc(System.Data.DataSet da)
        {
            string m_strRefNo = da.Tables[0].Rows[0]["Hno"]?.ToString();
            string m_strSaleDate = da.Tables[0].Rows[0]["Hdate"]?.ToString();
            int decimalSeparate = System.Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("FM101", 3));

            return System.Convert.ToString(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TOP 1 \r\nCASE\r\n WHEN Amount = 0 THEN CAST(cast(Percentage as float) AS nvarchar(max)) +'%'\r\n WHEN Percentage = 0 THEN CAST(cast(AMOUNT as decimal(8," + decimalSeparate.ToString() + ")) as nvarchar(max))+' '+(SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CN' AND BASD_CODE = 100)\r\n END \r\n AS DISCOUNT\r\n FROM SALE_H SH \r\n LEFT JOIN Coupons C ON C.CouponNo = SH.Coupon\r\n WHERE SH.Coupon IS NOT NULL AND HDATE = '" + m_strSaleDate?.Replace("'", "''") + "' AND HNO = '" + m_strRefNo?.Replace("'", "''") + "'", true));
        }
        /// <summary>
        /// Same discount text as getCouponDisc, but read from ORDER_H using the CHECK_NO and
        /// SALEDATE columns of the first row.
        /// </summary>
        public static string getCouponDisc2(System.Data.DataSet da)
        {
            string m_strRefNo = da.Tables[0].Rows[0]["CHECK_NO"]?.ToString();
            string m_strSaleDate = da.Tables[0].Rows[0]["SALEDATE"]?.ToString();
            int decimalSeparate = System.Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("FM101", 3));

            return System.Convert.ToString(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TOP 1 \r\nCASE\r\n WHEN Amount = 0 THEN CAST(cast(Percentage as float) AS nvarchar(max)) +'%'\r\n WHEN Percentage = 0 THEN CAST(cast(AMOUNT as decimal(8," + decimalSeparate.ToString() + ")) as nvarchar(max))+' '+(SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CN' AND BASD_CODE = 100)\r\n END \r\n AS DISCOUNT\r\n FROM ORDER_H SH \r\n LEFT JOIN Coupons C ON C.CouponNo = SH.Coupon\r\n WHERE SH.Coupon IS NOT NULL AND SALEDATE = '" + m_strSaleDate?.Replace("'", "''") + "' AND CHECK_NO = '" + m_strRefNo?.Replace("'", "''") + "'", true));
        }
    }
}
