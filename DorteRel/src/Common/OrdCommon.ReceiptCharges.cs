/*
 * Writes the charges and totals section of a printed order into a list of printer commands, and
 * each amount, label and currency line becomes one entry in that list. PrintCharges runs the steps
 * in a fixed order: gross sales, surcharge, delivery and table charges, basic deduction, discount
 * total, taxes, rounding and tip, coupon, amount due in other currencies, and debit cashback. It
 * reads the sale from a DataSet: the header is row 0 of table 0, line discounts are in table 1,
 * and currency rows are in table 5. Amounts arrive as strings and are parsed with str2float before
 * any test or arithmetic.
 */
using GoogleDriveAPI.Models;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using PrintXP.POSPrinter;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static ZENMETOR.Util.clsUtil;
using System.Text;
using Newtonsoft.Json;
using System.Net.Http;
using System.Linq.Expressions;
using RenneRix.Models;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Assumes table 0 has at least one row and that tables 1 and 5 exist. ddc_all comes in as
        /// a running discount total, and the line discounts and ddc_amt are added to it here.
        /// Labels come from print messages looked up by code.
        /// </summary>
        private void PrintCharges(List<string[]> arr, string strformat, double ddc_all, double ddc_amt, string dccode, DataSet da, string subtotal, string surcharge, string busi_type, bool isDelivery,
            string delcharge, string tip_amt, TaxInfoEx taxesInfo, List<TaxValues> taxValues, PrintTypeEnum _enmPrintType, PAYINFO _pay, string amountdue, string grossSales, string tableCharge, string movedTableCharge, string movedWithoutCharge,
            string roundoff, PrintTo printTo, bool hasDiscount)
        {
            arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            // The gross sales line is skipped only when position 11 of config CF159 is "1".
            if (ZENMETOR.Util.clsConfig.codevals("CF159", 11) != "1")
            {
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("1595"), " : " + WrapAmountValue(PrintTo.Receipt, str2float(grossSales).ToString(strformat)));
            }
            if (hasDiscount)
            {
                // This second gross figure is read from the header row, not from the grossSales
                // argument.
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6016"), " : " + WrapAmountValue(PrintTo.Receipt, str2float(da.Tables[0].Rows[0]["GrossSales"].ToString()).ToString(strformat)));
            }

            // Sums non-zero DC_AMT values from the line rows. An empty DC_AMT counts as "0" and is
            // skipped. Example: with ddc_all 0, rows "2.50" and "", and ddc_amt 1.00, the total is
            // 3.50.
            foreach (DataRow drw in da.Tables[1].Rows)
            {
                if (str2float(string.IsNullOrEmpty(drw["DC_AMT"].ToString()) ? "0" : drw["DC_AMT"].ToString()) != 0)
                {
                    if (drw["WEIGHTCHK"].ToString() == "1")
                    {
                        ddc_all = ddc_all + str2float(drw["DC_AMT"].ToString());
                    }
                    else
                    {
                        ddc_all = ddc_all + str2float(drw["DC_AMT"]);
                    }
                }
            }
            ddc_all = ddc_all + ddc_amt;
            // A null or empty tax list gives a VAT total of 0, so the tax block below is not
            // printed.
            var vatTotal = taxValues == null ? 0 : taxValues.Select(x => x.TaxAmount).DefaultIfEmpty(0).Sum();
            // The moved table charge and the moved-without-charge amount go into the helper's
            // oldTableCharge and tableChargeDiscount parameters.
            TryPrintSurchargeDelChargeTableCharge(arr, busi_type, taxValues, surcharge, delcharge, tableCharge, movedTableCharge, movedWithoutCharge, printTo);
            if (!string.IsNullOrEmpty(da.Tables[0].Rows[0]["BAS_DC"]?.ToString()))
            {
                // The deduction name comes from codeval on the BAS_DC code, and the coupon
                // discount text is appended after it.
                if (da.Tables[0].Rows[0]["BAS_DC"]?.ToString() != "DC000")
                { //print only if deductioncode is not no deduction
                    PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("5642"), " : " + ZENMETOR.Util.clsConfig.codeval(da.Tables[0].Rows[0]["BAS_DC"]?.ToString()) + " " + getCouponDisc(da));
                }
            }
            // The total prints as a negative value. With the 3.50 above, the value text is " :
            // -3.50" in strformat before wrapping.
            if (ddc_all != 0 || ddc_amt != 0)
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6046"), " : -" + WrapAmountValue(PrintTo.Receipt, ddc_all.ToString(strformat)));
            if (Math.Abs(vatTotal) > 0)
            {
                // Taxes are reported against the amount due minus rounding and tip. Example: 52.00
                // - 0.02 - 5.00 = 46.98.
                WriteTaxValues(arr, taxesInfo, taxValues, PrintTo.Receipt, strformat, str2float(amountdue) - str2float(roundoff) - str2float(tip_amt), vatTotal);
            }

            if (str2float(roundoff) != 0)
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("8151"), " : " + WrapAmountValue(PrintTo.Receipt, str2float(roundoff).ToString(strformat)));
            if (str2float(tip_amt) != 0)
            {
                // Only when a tip is present, the tip line and then the amount due line are
                // printed, each as raw strings without reformatting.
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("8305"), " : ", WrapAmountValue(PrintTo.Receipt, tip_amt));//8305
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("8304"), " : ", WrapAmountValue(PrintTo.Receipt, amountdue));//8304
            }

            #region Coupon
            if (!string.IsNullOrEmpty(da.Tables[0].Rows[0]["Coupon"]?.ToString()))
            {
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("5625"), da.Tables[0].Rows[0]["Coupon"]?.ToString(), 1);
            }
            #endregion Coupon

            // The pull-door first and second payment print types leave out the separator, the
            // amount due and the table 5 currency lines.
            if (_enmPrintType != PrintTypeEnum.Pulldoorfirstpay && _enmPrintType != PrintTypeEnum.Pulldoorsecondpay)
            {
                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                PrintDoubleLineInTwoLanguages(arr, 6930, " : " + WrapAmountValue(PrintTo.Receipt, amountdue), null, 2);
                // Each currency row with a code other than FC100 prints the amount due times
                // CurrencyConvRate, formatted for that currency code. Rows with an empty code are
                // skipped.
                foreach (DataRow dr in da.Tables[5].Rows)
                {
                    if (!string.IsNullOrEmpty(dr["CurrencyCode"]?.ToString()))
                    {
                        if (dr["CurrencyCode"]?.ToString() != "FC100")
                        {
                            string fmc = string.IsNullOrWhiteSpace(dr["Currency"]?.ToString()) || dr["CurrencyCode"]?.ToString() == "FC100" ? "" : " (" + dr["Currency"]?.ToString() + ")";
                            double payment = (str2float(amountdue) * str2float(dr["CurrencyConvRate"]?.ToString()));

                            PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6930") + " " + fmc, " : " + payment.ToString(DorteRel.Helper.Util.GetCurrencyFormat(dr["CurrencyCode"]?.ToString())));
                        }

                    }
                }
            }

            // Runs for every print type. It adds a second set of converted amounts, taken from the
            // database and not from table 5.
            TryPrintAmountDueInForeignCurrencies(arr, da.Tables[0].Rows[0]["HDATE"].ToString(), da.Tables[0].Rows[0]["HNO"].ToString(), amountdue, printTo);

            // Cashback prints only for VN103 payments named DEBIT that carry a non-empty cashback
            // string.
            if (_pay.vncode == "VN103" && _pay.strcpname == "DEBIT" && _pay.Cashback != "")
            {

                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6234"), " : " + WrapAmountValue(PrintTo.Receipt, _pay.Cashback));
            }
        }

        /// <summary>
        /// Prints the amount due converted into each configured foreign currency. Only Kitchen and
        /// Receipt produce output. Any failure, including the query, is logged with the SQL text
        /// and is not rethrown, so lines already added to arr stay there.
        /// </summary>
        private void TryPrintAmountDueInForeignCurrencies(List<string[]> arr, string hdate, string hno, string amountDue, PrintTo printTo)
        {
            StringBuilder sbQry = new StringBuilder();
            try
            {
                // Other targets return before any query is built.
                if (printTo != PrintTo.Kitchen && printTo != PrintTo.Receipt) return;
                // The outer select gives both targets the same four columns. Only the inner
                // subquery and the print-flag filter depend on the target.
                sbQry.AppendLine("SELECT Currency, Rate, Scale, CurrencyFormat");
                sbQry.AppendLine("FROM");
                sbQry.AppendLine("(");
                switch (printTo)
                {
                    case PrintTo.Receipt:
                        // For a receipt, the rates and formats stored with this sale (HDATE and
                        // HNO) are used, joined to BAS_D for the print flags.
                        sbQry.AppendLine("SELECT FC.Currency, FC.Rate, FC.Scale, FC.CurrencyFormat, B.FILED5 AS PrintOrder, B.FILED6 AS PrintReceipt");
                        sbQry.AppendLine("FROM SALE_FOREIGN_CURRENCY FC");
                        sbQry.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE='FC' AND B.BASD_CODE=FC.BASD_CODE");
                        // Single quotes are doubled because the values are placed inside SQL
                        // string literals.
                        sbQry.AppendLine("WHERE FC.HDATE='" + hdate?.Replace("'", "''") + "' AND FC.HNO='" + hno?.Replace("'", "''") + "'");
                        break;
                    case PrintTo.Kitchen:
                        // For a kitchen print, the current rates are read straight from the BAS_D
                        // rows under header FC, leaving out code 100.
                        sbQry.AppendLine("SELECT [NAME] AS Currency, FILED1 AS Rate, FILED3 AS Scale, FILED2 AS CurrencyFormat, FILED5 AS PrintOrder, FILED6 AS PrintReceipt");
                        sbQry.AppendLine("FROM BAS_D");
                        sbQry.AppendLine("WHERE BASH_CODE='FC' AND BASD_CODE!=100");
                        break;
                }
                sbQry.AppendLine(") AS C");
                switch (printTo)
                {
                    case PrintTo.Receipt:
                        // Each target has its own flag column: FILED6 for receipts and FILED5 for
                        // orders.
                        sbQry.AppendLine("WHERE C.PrintReceipt = 1");
                        break;
                    case PrintTo.Kitchen:
                        sbQry.AppendLine("WHERE C.PrintOrder = 1");
                        break;
                }

                DataTable dtCurrency = new DataTable();
                clsDBProcess.DBSelect(sbQry.ToString(), dtCurrency, true, true);
                foreach (DataRow row in dtCurrency.Rows)
                {
                    double rate = str2float(row["Rate"]);
                    string currency = row["Currency"].ToString();
                    string format = row["CurrencyFormat"].ToString();
                    // Example: an amount due of "20.00" at rate 0.5 prints 10 in that row's
                    // CurrencyFormat.
                    double payment = str2float(amountDue) * rate;

                    PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6930") + " " + currency, " : " + payment.ToString(format));
                }
            }
            catch (Exception exc)
            {
                clsUtil.writeerrlog($"Error printing foreign currencies in {printTo.ToString()}, Query:{Environment.NewLine}{sbQry.ToString()}{Environment.NewLine}{exc.ToString()}", true);
            }
        }

        /// <summary>
        /// Prints the surcharge and delivery lines when they are non-zero, and for dine-in ("D")
        /// the table charge lines. Each amount is formatted with format 110.
        /// </summary>
        private void TryPrintSurchargeDelChargeTableCharge(List<string[]> arr, string busi_type, List<TaxValues> taxValues, string surcharge, string delcharge, string tableCharge, string oldTableCharge, string tableChargeDiscount, PrintTo printTo)
        {
            string strformat = string.Empty;
            ZENMETOR.Util.clsConfig.getformat("110", ref strformat);
            bool surchargeDisplayTaxCode = false;
            // Showing tax codes depends on CF160 position 13 for kitchen and CF159 position 15 for
            // receipts. Any other target shows none, and then taxValues is not read.
            switch (printTo)
            {
                case PrintTo.Kitchen:
                    surchargeDisplayTaxCode = ZENMETOR.Util.clsConfig.codevals("CF160", 13) == "1";
                    break;
                case PrintTo.Receipt:
                    surchargeDisplayTaxCode = ZENMETOR.Util.clsConfig.codevals("CF159", 15) == "1";
                    break;
            }
            // Joins the snapshot codes of matching tax values and puts them in brackets. Example:
            // codes A and B give "(A,B)". With no matches the result is "", and the label gets
            // only spaces before the colon.
            string surchargeTaxCodes = surchargeDisplayTaxCode ? string.Join(",", taxValues.Where(x => x.ValueFor == TaxValuesFor.Surcharge).Select(x => x.SnapshotCode)) : "";
            if (!string.IsNullOrEmpty(surchargeTaxCodes)) surchargeTaxCodes = $"({surchargeTaxCodes})";
            string dcTaxCodes = surchargeDisplayTaxCode ? string.Join(",", taxValues.Where(x => x.ValueFor == TaxValuesFor.DeleveryCharge).Select(x => x.SnapshotCode)) : "";
            if (!string.IsNullOrEmpty(dcTaxCodes)) dcTaxCodes = $"({dcTaxCodes})";
            string tableServiceTaxCodes = surchargeDisplayTaxCode ? string.Join(",", taxValues.Where(x => x.ValueFor == TaxValuesFor.TableCharge).Select(x => x.SnapshotCode)) : "";
            if (!string.IsNullOrEmpty(tableServiceTaxCodes)) tableServiceTaxCodes = $"({tableServiceTaxCodes})";
            if (str2float(surcharge) != 0)
            {
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("1376"), $" {surchargeTaxCodes} : ", WrapAmountValue(PrintTo.Receipt, surcharge));
            }
            if (str2float(delcharge) != 0)
            {
                PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("1517"), $" {dcTaxCodes} : ", WrapAmountValue(PrintTo.Receipt, delcharge));
            }
            if (busi_type == "D")
            {
                double tableChargeValue = str2float(tableCharge);
                double tableChargeDiscountValue = str2float(tableChargeDiscount);
                // tableServices is the old table charge amount that was moved.
                // The test on 7512 compares against that value.
                double tableServices = str2float(oldTableCharge);
                // The table charge line wraps the already bracketed codes in another pair of
                // parentheses.
                if (tableChargeValue != 0)
                {
                    PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("6631"), $" ({tableServiceTaxCodes}) : ", WrapAmountValue(PrintTo.Receipt, tableChargeValue.ToString(strformat)));
                }
                // Prints the moved-without-charge amount whenever it differs from the moved table
                // charge. The value printed is the full amount, not the difference.
                if (tableChargeDiscountValue - tableServices != 0)//7512
                {
                    PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("7512"), $" : {WrapAmountValue(PrintTo.Receipt, tableChargeDiscountValue.ToString(strformat))}");
                }
                if (tableServices != 0)
                {
                    PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("7513"), $" : {WrapAmountValue(PrintTo.Receipt, tableServices.ToString(strformat))}");
                }
            }
        }
    }
}
