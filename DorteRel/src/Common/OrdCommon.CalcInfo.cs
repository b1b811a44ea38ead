/*
 * Builds the closing part of a receipt by appending totals, payments, customer, delivery and
 * footer entries to the content list _arr. The order comes from the DataSet: table 0 holds the
 * order header row, table 1 the discount rows, table 5 the payment rows and table 6 the customer
 * and delivery row, alongside the TABLEINFO passed by reference. PrintCalcInfo runs once, top to
 * bottom: it adds the discount rows into the caller's ddc_all, then prints gross sales, charges,
 * discount, taxes, rounding, tip and amount due, then payments and the open balance, then optional
 * blocks switched on by clsConfig.codevals flags. Some footer values come from SQL text built by
 * concatenation, with every inserted value first passed through EscapeSqlValue. Entries added
 * straight to _arr appear in the order the calls are made.
 */
#nullable disable

using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;

#region data collection clasess
using System.Xml.Serialization;
using PrintXP.POSPrinter;
using Models.Enum;
using Models.CSharp;
using ZENMETOR;
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Pipe.WebApps;
using POPMC = ZENMETOR.Util;
using static PrintXP.POSPrinter.DocumentPrinter;
#endregion

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each single quote,
        /// so O'Brien becomes O''Brien; a null value gives null, which concatenates as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Writes the totals and footer sections into _arr; ddc_all is passed by reference so the
        /// caller gets back its starting value plus every discount amount found in table 1. Tables
        /// 0, 1 and 5 are always read, and table 0 must have at least one row because Rows[0] is
        /// indexed with no check.
        /// </summary>
        private void PrintCalcInfo(ref POPs.TABLEINFO _table, DataSet da, List<string[]> _arr, string strformat, ref double ddc_all, double ddc_amt, string dccode, string amountdue, string subtotal, string ssurchage, string sdelcharge, Models.TaxInfoEx taxesInfo, Models.Enum.PrintTo printTo, string grossSales, bool isCombined, string roundoff, string driverName)
        {
            var printWOTax = _table.dDelChargeTax + _table.dSurcharge_Tax + _table.dTableCharge_Tax == 0;
            List<Models.TaxValues> orderH_Tax = _table.OrderHTaxes;
            // The flag at position 15 of CF160 is read once here and used near the end, together
            // with isCombined, to print the combined-orders heading.
            var yourOrdersLines = (POPMC.clsConfig.codevals("CF160", 15)).ToBool();
            // The builder is created over the same _arr list that the direct Add calls write to.
            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> builder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(_arr);
            var busiType = da.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
            var table_charge = da.Tables[0].Rows[0]["TABLE_CHARGE"]?.ToString();
            var old_table_charge = da.Tables[0].Rows[0]["OLD_TABLE_CHARGE"]?.ToString();
            var tableChargeDC = da.Tables[0].Rows[0]["TABLE_CHARGE_DC"]?.ToString();
            // FIRST_DATE is the default order date, and REG_DATE replaces it only when table 0 has
            // that column; the result is later parsed for the raffle QR timestamp.
            var orderDate = da.Tables[0].Rows[0]["FIRST_DATE"].ToString();
            if (da.Tables[0].Columns["REG_DATE"] != null)
            {
                orderDate = da.Tables[0].Rows[0]["REG_DATE"].ToString();
            }
            _arr.Add(GetContent("FONT", "BOLD1", ""));

            #region discounts
            // Any row whose DC_AMT is non-zero adds that amount to ddc_all, and an empty DC_AMT
            // counts as 0. A weighed item (WEIGHTCHK "1") and any other row add the same DC_AMT,
            // so two rows with 1.50 and 2.00 raise ddc_all by 3.50.
            foreach (DataRow dr in da.Tables[1].Rows)
            {
                if (clsUtil.str2float(string.IsNullOrEmpty(dr["DC_AMT"].ToString()) ? "0" : dr["DC_AMT"].ToString()) != 0)
                {
                    if (dr["WEIGHTCHK"].ToString() == "1")  //weight
                    {
                        ddc_all += clsUtil.str2float(dr["DC_AMT"].ToString());
                    }
                    else
                    {

                        string priceStr = string.Empty;
                        if (dr.Table.Columns["DC_BAS"] != null)
                        {
                            priceStr = dr["DC_BAS"]?.ToString();
                        }
                        ddc_all += clsUtil.str2float(dr["DC_AMT"]);
                    }
                }
            }
            #endregion
            bool skipGrossSales = false;
            // Whether the gross sales line is hidden depends on the output target: Printer and
            // Email read one flag, PDF reads another, and any other target always prints gross
            // sales.
            switch (printTo)
            {
                case Models.Enum.PrintTo.Printer:
                case Models.Enum.PrintTo.Email:
                    skipGrossSales = POPMC.clsConfig.codevals("CF159", 11) == "1";
                    break;
                case Models.Enum.PrintTo.PDF:
                    skipGrossSales = POPMC.clsConfig.codevals("CF160", 11) == "1";
                    break;
                default: /// keep false
                    break;
            }
            if (!skipGrossSales)
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("1595"), " : " + WrapAmountValue(printTo, clsUtil.str2float(grossSales).ToString(strformat)));
            }

            // A null tax list and an empty one both give 0, because DefaultIfEmpty supplies a
            // single default amount when the list has no entries.
            double sum = orderH_Tax == null ? 0 : orderH_Tax.Select(x => x.TaxAmount).DefaultIfEmpty().Sum();
            TryPrintSurchargeDelChargeTableCharge(_arr, busiType, orderH_Tax, ssurchage, sdelcharge, table_charge, old_table_charge, tableChargeDC, printTo);
            // DC_RATE_BAS is used as a code: its configured text is printed together with the
            // coupon discount text that getCouponDisc2 builds from the DataSet.
            var remark = da.Tables[0].Rows[0]["DC_RATE_BAS"]?.ToString();
            if (!string.IsNullOrEmpty(remark))
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5642"), " : " + POPMC.clsConfig.codeval(remark) + " " + getCouponDisc2(da));
            } 


            // The discount line appears when either the accumulated ddc_all or the ddc_amt
            // argument is non-zero, and the amount printed after the minus sign is always ddc_all.
            if (ddc_all != 0 || ddc_amt != 0)
            {

                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6046"), " : -" + WrapAmountValue(printTo, ddc_all.ToString(strformat)));
            }

            // Tax lines are written only when the header taxes add up to a non-zero amount. The
            // base handed over is amount due less rounding and tip: for example 25.00 due, 0.02
            // roundoff and 3.00 tip give 21.98.
            if (sum != 0)
            {
                WriteTaxValues(_arr, taxesInfo, orderH_Tax, printTo, strformat, (clsUtil.str2float(amountdue) - clsUtil.str2float(roundoff) - _table.TipAmt), sum);
            }
            // The roundoff amount is always wrapped for the Printer target, whatever printTo is.
            if (clsUtil.str2float(roundoff) != 0)
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("8151"), " : " + WrapAmountValue(Models.Enum.PrintTo.Printer, clsUtil.str2float(roundoff).ToString(strformat)));
            }
            // When a tip exists, the tip line is followed by a second line showing amountdue,
            // wrapped for the Printer target, so that total includes the tip.
            if (_table.TipAmt != 0)
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5257"), " : " + WrapAmountValue(printTo, _table.TipAmt.ToString(strformat)));
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("8304"), " : ", WrapAmountValue(Models.Enum.PrintTo.Printer, amountdue));
            }
            if (!string.IsNullOrEmpty(da.Tables[0].Rows[0]["Coupon"]?.ToString()))
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5625"), da.Tables[0].Rows[0]["Coupon"]?.ToString(), font: 1);
            }
            _arr.Add(GetContent("STR", "LINE1", ""));
            _arr.Add(GetContent("FONT", "FONT1", ""));
            // The amount-due headline takes its message by numeric id and extra size arguments.
            // Foreign-currency amounts follow straight after it and before the closing rule.
            PrintDoubleLineInTwoLanguages(_arr, 6930, " : " + WrapAmountValue(printTo, amountdue), 2, 1);
            TryPrintAmountDueInForeignCurrencies(_arr, null, null, amountdue, printTo);
            _arr.Add(GetContent("STR", "LINE1", ""));
            // customerPoint is an instance field; the points line appears only when it holds text.
            if (customerPoint != null && customerPoint.Length > 0)
            {
                PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6088"), " : " + customerPoint);
                _arr.Add(GetContent("STR", "LINE1", ""));
            }
            // AmtCnt adds up the APPAMT of every payment row and is then used to work out the
            // unpaid remainder.
            double AmtCnt = 0;
            #region payment, amount empty, service ID

            if (da.Tables[5].Rows.Count != 0)
            {
                foreach (DataRow drsp in da.Tables[5].Rows)
                {
                    // Card payments, matched on NAME in upper case, show the card company in
                    // parentheses when one is stored. Other payment rows print just their name and
                    // amount.
                    if (drsp["NAME"].ToString().ToUpper() == "CARD")
                    {
                        var cardnm = "";
                        if (string.IsNullOrEmpty(drsp["CARDCOMPANY_NAME"].ToString()))
                            cardnm = "";
                        else
                            cardnm = "(" + drsp["CARDCOMPANY_NAME"].ToString() + ")";

                        _arr.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(drsp["NAME"].ToString() + " : " + cardnm, WrapAmountValue(printTo, clsUtil.str2float(drsp["APPAMT"].ToString()).ToString(strformat)))));
                        // For approval type "1" the id and approval number follow on indented
                        // lines. Approval numbers over 12 characters keep only their last 12, so
                        // "1234567890ABCDEF" prints as "567890ABCDEF".
                        if (drsp["APPTYPE"].ToString() == "1")
                        {
                            _arr.Add(GetContent("STR", "", "     " + POPMC.clsConfig.getprintmsg("5438") + " : " + drsp["IDSTR"].ToString()));
                            var apprvNo = drsp["APPNO"].ToString();
                            if (apprvNo.Length > 12)
                            {
                                apprvNo = apprvNo.Substring(apprvNo.Length - 12, 12);
                            }
                            _arr.Add(GetContent("STR", "", "     " + POPMC.clsConfig.getprintmsg("6244") + " : " + apprvNo));
                        }
                    }
                    else
                    {
                        _arr.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(drsp["NAME"].ToString(), WrapAmountValue(printTo, clsUtil.str2float(drsp["APPAMT"].ToString()).ToString(strformat)))));
                    }
                    AmtCnt = AmtCnt + clsUtil.str2float(drsp["APPAMT"].ToString());
                }
                _arr.Add(GetContent("STR", "LINE1", ""));
            }
            // The remaining-balance line shows up only when payments exist and fall short of the
            // amount due: 50.00 due with payments of 30.00 prints 20.00. Overpayment or exact
            // payment prints nothing.
            if (da.Tables[5].Rows.Count > 0)
                if (clsUtil.str2float(amountdue) - AmtCnt > 0)
                {
                    _arr.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(POPMC.clsConfig.getprintmsg("5275") + " : ", WrapAmountValue(printTo, (clsUtil.str2float(amountdue) - AmtCnt).ToString(strformat)))));
                    _arr.Add(GetContent("STR", "LINE1", ""));
                }
            // Suggested tips are handed the current tip, amount due and subtotal, and run whether
            // or not any payment rows exist.
            TryPrintSuggestedTips(_table.TipAmt, amountdue, subtotal, printTo, _arr);
            #endregion
            // The customer block is printed only when the table carries a customer name; every
            // value in it uses the smaller FONT0 font.
            if (!string.IsNullOrEmpty(_table.CustomerName))
            {

                _arr.Add(GetContent("FONT", "FONT0", ""));
                string customerPhone = string.Empty;
                // The phone number falls back to table 6 when that table has a row.
                if (String.IsNullOrEmpty(_table.CustomerPhone) && da.Tables[6].Rows.Count > 0)
                {
                    customerPhone = da.Tables[6].Rows[0]["CUSTOMERPHONE"].ToString();
                }
                else
                {
                    customerPhone = _table.CustomerPhone;
                }
                // The name line is written in the primary language and, when translation is
                // possible, again in the secondary language with the same text.
                PrintLineInPrimaryLanguage(_arr, POPMC.clsConfig.getprintmsg("6087") + " : " + _table.CustomerName.Trim(), alignment: Alignment.Left);
                if (PrintTranslation.CanPrintInSecondLanguage)
                {
                    PrintLineInSecondaryLanguage(_arr, POPMC.clsConfig.getprintmsg("6087") + " :  " + _table.CustomerName.Trim(), alignment: Alignment.Left);
                }
                PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6053"), " :  " + customerPhone, alignment: Alignment.Left);
                // For business type "A" the CollectDate column is parsed with DateTime.Parse,
                // which throws if the value is not a readable date, and is then printed with the
                // current culture's default format.
                if (da.Tables[0].Rows[0]["BUSI_TYPE"].ToString().Equals("A", StringComparison.InvariantCultureIgnoreCase))
                {
                    PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6662"), " :  " + DateTime.Parse(da.Tables[0].Rows[0]["CollectDate"].ToString()).ToString(), alignment: Alignment.Left);
                }
                // With the house-account flag on, a table named HouseAccounBalanceTbl with at
                // least one row must exist. The balance printed is HouseAccount minus SETTLEMENT,
                // so 120.00 and 45.00 print 75.00.
                if (clsConfig.codevals("CF185", 6) == "1")
                {
                    var houseAccount = clsUtil.str2float(da.Tables["HouseAccounBalanceTbl"].Rows[0]["HouseAccount"]);
                    var settle = clsUtil.str2float(da.Tables["HouseAccounBalanceTbl"].Rows[0]["SETTLEMENT"]);
                    PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("9082") + " : " + (clsUtil.str2float(houseAccount - settle)).ToString(strformat), alignment: Alignment.Left);
                }
                _arr.Add(GetContent("STR", "LINE1", ""));
            }
            // This left-aligned pager line skips an empty pager number and the value "0".
            if (!string.IsNullOrEmpty(_table.PagerNo) && _table.PagerNo != "0")
            {
                PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6249"), " : " + _table.PagerNo, alignment: Alignment.Left);
                _arr.Add(GetContent("STR", "LINE1", ""));
            }

            // The delivery address block needs a delivery-type process (m_takeProcess DELIVERY or
            // CATERING, or strprocess R or A) and also IsDelivery. Its fields are printed only
            // when table 6 has a row, but the closing rule is added either way.
            if (m_takeProcess == "DELIVERY" || _table.strprocess == "R" || m_takeProcess == "CATERING" || _table.strprocess == "A")
            {
                if (_table.IsDelivery)
                {
                    if (da.Tables[6].Rows.Count > 0)
                    {
                        var addr = da.Tables[6].Rows[0]["Address"].ToString();
                        var post = da.Tables[6].Rows[0]["Zip"].ToString();
                        var cityd = da.Tables[6].Rows[0]["City"].ToString();
                        var statd = da.Tables[6].Rows[0]["State"].ToString();



                        // Phone and name are always printed even when blank, while the address
                        // fields below are each skipped when empty.
                        var ph = da.Tables[6].Rows[0]["CUSTOMERPHONE"].ToString();
                        var na = da.Tables[6].Rows[0]["NAME"].ToString();
                        var dmemo = da.Tables[6].Rows[0]["DEL_MEMO"].ToString();
                        var street = da.Tables[6].Rows[0]["Street"].ToString();
                        var floor = da.Tables[6].Rows[0]["Floor"].ToString();
                        var department = da.Tables[6].Rows[0]["Department"].ToString();
                        var extension = da.Tables[6].Rows[0]["Extension"].ToString();
                        var contactPerson = da.Tables[6].Rows[0]["ContactPerson"].ToString();
                        var branch = da.Tables[6].Rows[0]["Branch"].ToString();



                        PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6275"), bold: 2, alignment: Alignment.Middle);


                        builder.AddEmptyLine();
                        // The driver line needs both the CF185 flag at position 7 and a non-empty
                        // driverName argument.
                        if (clsConfig.codevals("CF185", 7) == "1" && !string.IsNullOrEmpty(driverName))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6748"), "  : " + driverName, alignment: Alignment.Left);
                        }

                        if (!string.IsNullOrEmpty(addr))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("1263"), "  : " + addr, alignment: Alignment.Left);
                        }
                        if (!string.IsNullOrEmpty(cityd))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("1264"), "  : " + cityd, alignment: Alignment.Left);
                        }
                        if (!string.IsNullOrEmpty(post))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5441"), "  : " + post, alignment: Alignment.Left);
                        }
                        if (!string.IsNullOrEmpty(street))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5442"), "  : " + street, alignment: Alignment.Left);
                        }
                        if (!string.IsNullOrEmpty(statd))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("1265"), "  : " + statd, alignment: Alignment.Left);
                        }

                        // Each extra address field (floor, department, extension, contact person,
                        // branch) needs both its own CF164 position flag set to "1" and a
                        // non-empty value.
                        if (clsConfig.codevals("CF164", 3) == "1" && !string.IsNullOrEmpty(floor))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6947"), "  : " + floor, alignment: Alignment.Left);
                        }

                        if (clsConfig.codevals("CF164", 1) == "1" && !string.IsNullOrEmpty(department))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6946"), "  : " + department, alignment: Alignment.Left);
                        }

                        if (clsConfig.codevals("CF164", 4) == "1" && !string.IsNullOrEmpty(extension))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6950"), "  : " + extension, alignment: Alignment.Left);
                        }

                        if (clsConfig.codevals("CF164", 2) == "1" && !string.IsNullOrEmpty(contactPerson))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6948"), "  : " + contactPerson, alignment: Alignment.Left);
                        }

                        if (clsConfig.codevals("CF164", 5) == "1" && !string.IsNullOrEmpty(branch))
                        {
                            PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6956"), "  : " + branch, alignment: Alignment.Left);
                        }

                        PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6053"), "  : " + ph, alignment: Alignment.Left);
                        PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("5163"), "  : " + na, alignment: Alignment.Left);
                        // A delivery memo is set off by a rule. When second-language printing is
                        // available the same memo entry is added one more time, so it appears
                        // twice.
                        if (!string.IsNullOrEmpty(dmemo))
                        {
                            _arr.Add(GetContent("STR", "LINE1", ""));
                            if (PrintTranslation.CanPrintInSecondLanguage)
                            {
                                _arr.Add(GetContent("STR", "MEMO", POPMC.clsConfig.getprintmsg("5037") + " : " + dmemo));
                            }
                            _arr.Add(GetContent("STR", "MEMO", POPMC.clsConfig.getprintmsg("5037") + " : " + dmemo));
                        }
                    }
                    _arr.Add(GetContent("STR", "LINE1", ""));
                }
            }
            // This centered, bold pager entry checks only for an empty string, so a pager number
            // of "0" does reach it.
            if (!string.IsNullOrEmpty(_table.PagerNo))
            {
                builder.AddRichString(POPMC.clsConfig.getprintmsg("6249") + " : " + _table.PagerNo, boldSize: 2, alignment: Alignment.Middle, strModifier: "");
                builder.AddLine();
            }
            // NOTE is read only when table 0 has a column of that name, in any letter case;
            // otherwise note stays null.
            string note = da.Tables[0].Columns.OfType<DataColumn>().Any(m => m.ColumnName.Equals("NOTE", StringComparison.OrdinalIgnoreCase)) ? da.Tables[0].Rows[0]["NOTE"]?.ToString() : null;
            if (clsConfig.codevals("CF160", 5) == "1")
            {
                // With the CF160 flag at position 5 on, a non-blank table pager number takes the
                // place of the note. For example, pager "12" with note "window" prints "12".
                if (!string.IsNullOrWhiteSpace(_table.TablePagerNo) || !string.IsNullOrWhiteSpace(note))
                {
                    if (!string.IsNullOrWhiteSpace(_table.TablePagerNo))
                    {
                        note = _table.TablePagerNo;
                    }
                    _arr.Add(GetContent("STR", "", ""));
                    _arr.Add(GetContent("FORMAT", "CENTER", ""));
                    _arr.Add(GetContent("FONT", "BOLD2", ""));
                    _arr.Add(GetContent("STR", "MEMO", POPMC.clsConfig.getprintmsg("6029") + " : " + note));
                    _arr.Add(GetContent("STR", "", ""));
                }
            }
            // The service-provider block runs only when a provider code is set. When PAID is "1",
            // PAYCARD values 1, 2 and 3 each pick their own status text and any other value leaves
            // the status empty; an unpaid order gets one fixed status text.
            if (!string.IsNullOrWhiteSpace(_table.serviceProvider))
            {
                string paymentStatus = string.Empty;
                var isPaid = da.Tables[0].Rows[0]["PAID"]?.ToString();
                var paycard = da.Tables[0].Rows[0]["PAYCARD"]?.ToString();
                var referenceNumber = da.Tables[0].Rows[0]["SP_RefNo"]?.ToString();
                if (isPaid == "1")
                {
                    if (clsUtil.str2int32(paycard) == 1)
                    {
                        paymentStatus = POPMC.clsConfig.getprintmsg("6854");
                    }
                    else if (clsUtil.str2int32(paycard) == 2)
                    {
                        paymentStatus = POPMC.clsConfig.getprintmsg("6855");
                    }
                    else if (clsUtil.str2int32(paycard) == 3)
                    {
                        paymentStatus = POPMC.clsConfig.getprintmsg("7447");
                    }
                }
                else
                {
                    paymentStatus = POPMC.clsConfig.getprintmsg("1973");
                }
                // Looks up the provider's display name by its code; DBSelect's result is printed
                // as returned.
                string spName = clsDBProcess.DBSelect("SELECT [NAME] FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + EscapeSqlValue(_table.serviceProvider) + "'");



                _arr.Add(GetContent("STR", "", ""));
                _arr.Add(GetContent("FORMAT", "CENTER", ""));
                _arr.Add(GetContent("FONT", "FONT3", ""));
                _arr.Add(GetContent("STR", "MEMO", POPMC.clsConfig.getprintmsg("6099") + " : " + spName + "\n"));
                _arr.Add(GetContent("STR", "MEMO", paymentStatus + "\n"));
                // The reference number line also needs the CF155 flag at position 11 and a
                // non-empty SP_RefNo.
                if (clsConfig.codevals("CF155", 11) == "1")
                {
                    if (!string.IsNullOrEmpty(referenceNumber))
                        _arr.Add(GetContent("STR", "MEMO", POPMC.clsConfig.getprintmsg("6982") + " : " + referenceNumber + "\n"));
                }
                _arr.Add(GetContent("STR", "", ""));
            }

            // The tax summary is handed the same header tax list that was totalled into sum above.
            TryPrintTaxesSummary(orderH_Tax, _arr, taxesInfo, printTo);

            // A ticket number line needs the CF160 flag at position 1 and a non-blank TicketNo. It
            // then sets CENTER alignment; otherwise alignment goes back to NEAR.
            if (POPMC.clsConfig.codevals("CF160", 1) == "1" && !string.IsNullOrWhiteSpace(_table.TicketNo))
            {
                builder.AddEmptyLine(lineCount: 1);
                builder.AddRichString("» " + POPMC.clsConfig.getprintmsg("6929") + " #: " + _table.TicketNo + " «", boldSize: 5, alignment: Alignment.Middle, strModifier: "");
                _arr.Add(GetContent("FORMAT", "CENTER", ""));
            }
            else
                _arr.Add(GetContent("FORMAT", "NEAR", ""));

            // Both queries match the check as either the original or the split side, using sale
            // date and check number. The first returns the original split check number, and the
            // second returns the matching row count minus one.
            string splitCheckNo = clsDBProcess.DBSelect("SELECT OrgSplitCheckNo FROM GetSplittedCheck() WHERE (OrgHdate='" + EscapeSqlValue(_table.saledate) + "' AND OrgHno='" + EscapeSqlValue(_table.check_num) + "') OR (SplitHdate='" + EscapeSqlValue(_table.saledate) + "' AND SplitHno='" + EscapeSqlValue(_table.check_num) + "') AND OrgSplitCheckNo IS NOT NULL");
            int splitCheckCount = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*)-1 FROM GetSplittedCheck() WHERE (OrgHdate='" + EscapeSqlValue(_table.saledate) + "' AND OrgHno='" + EscapeSqlValue(_table.check_num) + "') OR (SplitHdate='" + EscapeSqlValue(_table.saledate) + "' AND SplitHno='" + EscapeSqlValue(_table.check_num) + "') AND OrgSplitCheckNo IS NOT NULL"));
            string lastSplitString = string.Empty;
            // A stored split check number takes priority. Otherwise the count line needs more than
            // one, so 3 matching rows give a count of 2 and print the formatted message with 2,
            // while 2 rows give 1 and print nothing.
            if (!string.IsNullOrWhiteSpace(splitCheckNo) || splitCheckCount > 1)
            {
                if (!string.IsNullOrWhiteSpace(splitCheckNo))
                {
                    lastSplitString = POPMC.clsConfig.getprintmsg("7612") + " #: " + splitCheckNo;
                }
                else
                {
                    lastSplitString = string.Format(POPMC.clsConfig.getprintmsg("7613"), splitCheckCount);
                }
                builder.AddEmptyLine(lineCount: 1);
                builder.AddRichString(lastSplitString, boldSize: 2, alignment: Alignment.Middle, strModifier: "");
                _arr.Add(GetContent("FORMAT", "CENTER", ""));
                builder.AddEmptyLine(lineCount: 1);
            }
            _arr.Add(GetContent("FONT", "FONT1", ""));
            // The print time is taken from the local clock at the moment of printing, not from the
            // order.
            _arr.Add(GetContent("STR", "", DateTime.Now.ToString()));
            string VendorCloud = "";

            // Only orders from the call center server or the cloud source get a source label;
            // every other source type leaves the label empty and the block below is skipped.
            switch (_table.sourceType)
            {
                case Models.Enum.SourceTypeEnum.FromCallCenterServer:
                    VendorCloud = "(Call Center)";
                    break;
                case Models.Enum.SourceTypeEnum.FromPOPsCloud:
                    VendorCloud = "(POPs Cloud)";
                    break;
                default:
                    VendorCloud = "";
                    break;
            }
            if (!string.IsNullOrEmpty(VendorCloud))
            {
                // An order counts as edited when its ORDER_H row has Last_date later than
                // First_Date; any count other than "0" adds the edited marker after the source
                // label.
                bool isEdited = clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE Last_date > First_Date AND SALEDATE = '" + EscapeSqlValue(_table.saledate) + "' AND CHECK_NO = '" + EscapeSqlValue(_table.check_num) + "'") != "0";
                _arr.Add(GetContent("FONT", "BOLD2", ""));
                if (isEdited)
                {
                    _arr.Add(GetContent("STR", "", VendorCloud + "  -" + POPMC.clsConfig.getprintmsg("6274") + "-"));
                }
                else
                {
                    _arr.Add(GetContent("STR", "", VendorCloud));
                }
            }

            var menuTreeNotice = clsConfig.codevals("CF185", 1).ToBool();
            // Both sides of the non-short-circuit & are bools already read, so no extra work runs.
            // The raffle QR needs the SR107 flag at position 8 and the CF185 flag at position 1.
            if (POPMC.clsConfig.codevals("SR107", 8) == "1" & menuTreeNotice)
            {
                PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("8154"), bold: 3, alignment: Alignment.Middle);
                // The invoice number joins sale date and check number with a hyphen.
                // Convert.ToDecimal(amountdue) and DateTimeOffset.Parse(orderDate) throw if their
                // text cannot be parsed, which stops the rest of the footer.
                RaffleScannableData sp = new RaffleScannableData
                {
                    InvoiceNo = _table.saledate + "-" + _table.check_num,
                    ShopName = clsConfig.codevals("CF100", 1),
                    Price = Convert.ToDecimal(amountdue),
                    ShopPhone = clsConfig.codevals("CF100", 2),
                    Country = clsConfig.codevals("CN100", 19),
                    City = clsConfig.codevals("CF100", 11),
                    SenderId = clsUtil.GetServerKey(),
                    RaffleToken = clsConfig.codevals("SR107", 9),
                    Created = DateTimeOffset.Parse(orderDate)
                };
                PrintMenutreeRaffleQR(builder, sp);
            }
            // The rewards QR uses only the sale date and check number, with both boolean arguments
            // set to false.
            if (POPMC.clsConfig.codevals("SR118", 4) == "1")
            {
                PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("9193"), bold: 3, alignment: Alignment.Middle);
                TryPrintKangarooRewardsQR(false, _table.saledate, _table.check_num, builder, false);
            }
            _arr.Add(GetContent("STR", "", ""));
            // The dine-in details block needs strprocess "D" and at least one of CF167 positions 1
            // to 4; each of those flags then controls its own line below.
            if (_table.strprocess == "D")
            {
                if (clsConfig.codevals("CF167", 1) == "1"
                    || clsConfig.codevals("CF167", 2) == "1"
                    || clsConfig.codevals("CF167", 3) == "1"
                    || clsConfig.codevals("CF167", 4) == "1")
                {
                    var chargeTypeString = "";
                    var chargeType = DineInRepository.GetChargeType(da.Tables[0].Rows[0]["TAB_CODE"].ToString());
                    var periodAllowed = DineInRepository.GetAllowedPeriod(da.Tables[0].Rows[0]["TAB_CODE"].ToString());



                    // Charge types map to their own label text; any type not listed falls back to
                    // the same label as FixedCharge.
                    switch (chargeType)
                    {
                        case TableChargeType.FixedCharge:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("6636");
                            break;
                        case TableChargeType.HourlyCharge:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("6635");
                            break;
                        case TableChargeType.PerPerson:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("6634");
                            break;
                        case TableChargeType.PerItem:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("6637");
                            break;
                        case TableChargeType.MenuChain:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("8200");
                            break;
                        default:
                            chargeTypeString = POPMC.clsConfig.getprintmsg("6636");
                            break;
                    }
                    builder.AddEmptyLine();
                    // The first order time and the checkout time are fetched again from ORDER_H by
                    // sale date and check number and printed as returned.
                    string orderDateString = clsDBProcess.DBSelect("SELECT FIRST_DATE FROM ORDER_H WHERE SALEDATE = '" + EscapeSqlValue(_table.saledate) + " ' AND CHECK_NO = '" + EscapeSqlValue(_table.check_num) + "'");
                    string checkOutTime = clsDBProcess.DBSelect("SELECT CheckOutTime FROM ORDER_H WHERE SALEDATE = '" + EscapeSqlValue(_table.saledate) + " ' AND CHECK_NO = '" + EscapeSqlValue(_table.check_num) + "'");
                    PrintLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("2001"), bold: 2, alignment: Alignment.Middle);
                    builder.AddLine();
                    if (clsConfig.codevals("CF167", 1) == "1")
                    {
                        PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("7060"), " : ", orderDateString, font: 1);
                    }
                    if (clsConfig.codevals("CF167", 2) == "1")
                    {
                        PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("7061"), " : ", checkOutTime, font: 1);
                    }
                    if (clsConfig.codevals("CF167", 3) == "1")
                    {
                        PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("7062"), " : ", chargeTypeString, font: 1);
                    }
                    if (clsConfig.codevals("CF167", 4) == "1")
                    {
                        // The allowed period is printed as a number followed by a unit text.
                        PrintDoubleLineInTwoLanguages(_arr, POPMC.clsConfig.getprintmsg("6640"), " : ", periodAllowed.ToString() + " " + POPMC.clsConfig.getprintmsg("2174"), font: 1);
                    }
                }
            }
            // The combined-orders heading prints only when the CF160 position 15 flag read at the
            // top is on and the caller passes isCombined.
            if (yourOrdersLines && isCombined)
            {
                builder.AddRichString(POPMC.clsConfig.getprintmsg("7964"), boldSize: 2, alignment: Alignment.Middle, strModifier: "");
                _arr.Add(GetContent("FORMAT", "CENTER", ""));
                builder.AddEmptyLine(lineCount: 1);
                _arr.Add(GetContent("FONT", "FONT1", ""));
            }
            _arr.Add(GetContent("FORMAT", "CENTER", ""));
            // The custom footer text from CustomEntries (type PM, id 1) is printed centered, and
            // alignment is then reset to NEAR.
            _arr.Add(GetContent("STR", "MEMO", clsDBProcess.DBSelect("select Custom2 from CustomEntries where TypeCode = N'PM' and TypeId = 1")));
            _arr.Add(GetContent("FORMAT", "NEAR", ""));
            // The CODE39 barcode encodes sale date and check number joined with no separator, so
            // "S1" and "42" encode "S142".
            if (POPMC.clsConfig.codevals("CF121", 13) == "1")
            {
                _arr.Add(GetContent("BARCODE", "CODE39", _table.saledate + _table.check_num));
            }
        }
    }
}
