/*
 * Prepares the card-slip texts, tax summaries, document titles and parsed print objects used when
 * printing orders. GetItemTaxCode and TryPrintTaxesSummary both read tax rows tagged with SNO/LNO
 * or SnapshotTaxId, and switch between snapshot codes and MRA tax types. The print helpers read
 * on/off switches from clsConfig code values before they add anything to a ReceiptBuilder or line
 * list. The Parse methods turn DataTable rows into PrintXP objects, formatting every amount with
 * GetPriceFormat(true). taxSummeryColDef is static, so a width change made in one call carries
 * into later calls.
 */
using ZENMETOR.Util;
using Models;
using Newtonsoft.Json;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using PrintXP.Object;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using NorsaBex.Helper;
using QRCoder;
using static DorteRel.Helper.Util;
using Models.CSharp;
using Models.Enum;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region private members
        /// <summary>
        /// Fixed card-slip wording: general agreement and refund texts, NETePay variants,
        /// PIN-verified variants, a refund-policy note and a no-signature banner; the trailing
        /// newlines add blank lines after the text.
        /// </summary>
        static string strAgreementMsg = "The Issuer of the Card identified on this item is authorized to pay the amount shown as 'total' upon proper presentation. I promise to pay such total (together with any other charges due thereon) subject to and in accordance with the agreement governing the use of such Card.\n\n\n\n\n\n";
        static string strRefundMsg = "I request that the above Cardholder account be credited with the amount shown as „total‟ because of the return of, or adjustments on, the goods, services, or other items of value described, and authorize the bank to which this credit slip is delivered to charge my account in accordance with my agreement with such bank.\n\n\n\n\n\n";
        static string strAgreementMsg_NETePay = "I AGREE TO PAY THE ABOVE TOTAL AMOUNT ACCORDING TO CARD ISSUER AGREEMENT (MERCHANT AGREEMENT IF CREDIT VOUCHER) \n\n";
        static string strRefundMsg_NETePay = "I AGREE TO PAY THE ABOVE TOTAL AMOUNT ACCORDING TO CARD ISSUER AGREEMENT (MERCHANT AGREEMENT IF CREDIT VOUCHER) \n\n";
        static string strAgreementMsg_NETePay_PIN = "BY ENTERING A VERIFIED PIN, CARDHOLDER AGREES TO PAY ISSUER SUCH TOTAL IN ACCORDANCE WITH ISSUER'S AGREEMENT WITH CARDHOLDER \n\n";
        static string strRefundMsg_NETePay_PIN = "BY ENTERING A VERIFIED PIN, CARDHOLDER AGREES TO PAY ISSUER SUCH TOTAL IN ACCORDANCE WITH ISSUER'S AGREEMENT WITH CARDHOLDER \n\n";
        static string strRefundPolicytMsg = "If your order is incorrect, we will replace or refund your purchase the same day.\nRetain this copy for statement validation\n.";
        static string strSignExempt = "*** No Signature Required ***";

        private string GetItemTaxCode(DataTable dt, DataRow curow, TaxInfoEx taxesInfo, bool isMraTaxEnabled = false)
        {
            var taxCode = new List<string>();

            // Only tax rows with the same SNO and LNO as the current item are taken, compared as
            // strings, so all taxes on one item line are collected.
            foreach (var taxRow in dt.Rows.OfType<DataRow>().Where(x => x["SNO"]?.ToString() == curow["SNO"].ToString() && x["LNO"]?.ToString() == curow["LNO"].ToString()))
            {
                // A DBNull code becomes an empty entry, so codes "A" and DBNull join to "A,".
                taxCode.Add(!isMraTaxEnabled ? taxRow["SnapshotCode"]?.ToString() ?? "" : (taxRow["MRATaxType"]?.ToString() ?? ""));
            }

            if (taxCode.Count > 0)
            {
                // Two matching rows with codes "VAT" and "SVC" give "VAT,SVC"; no match gives an
                // empty string.
                return String.Join(",", taxCode.ToArray());
            }

            return "";
        }

        private void TryPrintTaxesSummary(List<TaxValues> taxValues, List<string[]> _arr, TaxInfoEx taxesInfo, global::Models.Enum.PrintTo printTo, bool isMraEInvoice = false)
        {
            // Nothing is returned; the builder made over _arr is the only output of this method.
            var rcp = new ReceiptBuilder<DocumentPrinter>(_arr);

            string decPlaces = "";
            // decPlaces is filled by reference from config code "110" and is then used as the
            // numeric format string for every amount below.
            ZENMETOR.Util.clsConfig.getformat("110", ref decPlaces);

            bool mustprint = false;
            // Only Customer and Kitchen have a switch; any other PrintTo keeps mustprint false,
            // and no summary is printed.
            switch(printTo)
            {
                case global::Models.Enum.PrintTo.Customer: mustprint = ZENMETOR.Util.clsConfig.codevals("CF159", 15) == "1"; break;
                case global::Models.Enum.PrintTo.Kitchen: mustprint = ZENMETOR.Util.clsConfig.codevals("CF160", 13) == "1"; break;
            }

            // A null or empty tax list prints nothing, not even the header.
            if (mustprint && taxValues != null && taxValues.Count > 0)
            {
                rcp.AddEmptyLine(1);

                // When a second language is on, its header row is printed above the main-language
                // header.
                if (PrintTranslation.CanPrintInSecondLanguage)
                {
                    rcp.AddStringsInColumns(taxSummeryColDef, new string[]
                     {
                                PrintTranslation.GetWordBySecondaryLanguage((int)PrintTranslation.TranslateId.Tax),
                                PrintTranslation.GetWordBySecondaryLanguage((int)PrintTranslation.TranslateId.Code),
                                PrintTranslation.GetWordBySecondaryLanguage((int)PrintTranslation.TranslateId.TaxableAmount),
                                PrintTranslation.GetWordBySecondaryLanguage((int)PrintTranslation.TranslateId.TaxValue),
                                PrintTranslation.GetWordBySecondaryLanguage((int)PrintTranslation.TranslateId.TotalValue),
                     }, true, 1, 1, null, PrintTranslation.CanPrintInSecondLanguage ? 5 : 2);
                }

                //print main language
                rcp.AddStringsInColumns(taxSummeryColDef, new string[]
                {
                   ZENMETOR.Util.clsConfig.getprintmsg( "7941"),
                   ZENMETOR.Util.clsConfig.getprintmsg( "1374"),
                   ZENMETOR.Util.clsConfig.getprintmsg( "7573"),
                   ZENMETOR.Util.clsConfig.getprintmsg( "5256"),
                   ZENMETOR.Util.clsConfig.getprintmsg( "1585"),
                }, false, 1, 1, null, 5 - (isMraEInvoice ? 1 : 0));
                rcp.AddContinuousLine(1, 1, 0, 0, true);



                // The switch from Star to SharedAuto comes after both headers are printed, so they
                // still use Star. Because the list is static, later calls start with the changed
                // width.
                if (isMraEInvoice)
                {
                    taxSummeryColDef[0].WidthType = ColumnDefinitions.WidthTypes.SharedAuto;
                }
                // Lines are grouped per SnapshotTaxId and ordered by the absolute size of the
                // taxable sum, smallest first: groups summing -50 and 20 print as 20, then -50.
                foreach (var taxValue in taxValues.GroupBy(x => x.SnapshotTaxId).OrderBy(x => Math.Abs(x.Sum(y => y.TaxableAmount))))
                {
                    // Code and rate come from the first line of the group, so all lines sharing a
                    // SnapshotTaxId are taken to share them.
                    var taxType = taxValue.First();

                    // For an MRA e-invoice the MRA tax type is shown, falling back to the snapshot
                    // code when it is null.
                    var taxCode = !isMraEInvoice ? taxType.SnapshotCode : (taxType.MRATaxType ?? taxType.SnapshotCode);
                    // Format "0.#" keeps at most one decimal: 15 prints "15%", 12.5 prints
                    // "12.5%".
                    var rate = $"{taxType.SnapshotRate.ToString("0.#")}%";
                    var taxableAmount = taxValue.Sum(x => x.TaxableAmount).ToString(decPlaces);
                    var amount = taxValue.Sum(x => x.TaxAmount).ToString(decPlaces);
                    // Total per group is taxable plus tax: 100.00 taxable and 15.00 tax give
                    // 115.00.
                    var total = (taxValue.Sum(x => x.TaxableAmount) + taxValue.Sum(x => x.TaxAmount)).ToString(decPlaces);

                    rcp.AddStringsInColumns(taxSummeryColDef, new string[]
                    {
                        taxCode,
                        rate,
                        taxableAmount,
                        amount,
                        total
                    }, false, 1, 1, null, 5);
                }
                rcp.AddContinuousLine(1, 1, 0, 0, true);
            }
        }

        private static string indent = "    ";
        /// <summary>
        /// Seven item columns; the third, Star, takes the width left over, columns four, six and
        /// seven are right-aligned and column five is centered.
        /// </summary>
        private static IReadOnlyList<ColumnDefinitions> itemColsDef = new List<ColumnDefinitions>()
        {
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.Star, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Far),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Center),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Far),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Far),
        };
        /// <summary>
        /// One column per summary value: code, rate, taxable amount, tax and total; the first
        /// column is Star and gets the spare width.
        /// </summary>
        private static IReadOnlyList<ColumnDefinitions> taxSummeryColDef = new List<ColumnDefinitions>()
        {
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.Star, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near),
            new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Far),
        };

        private void PrintMenutreeRaffleQR(ReceiptBuilder<DocumentPrinter> rcp, RaffleScannableData raffleScannableData)
        {
            // The raffle data is serialized to JSON and passed through MenuTreeController.Encrypt,
            // and the result becomes the data query value of the raffle URL.
            var ScannableData = MenuTreeController.Encrypt(JsonConvert.SerializeObject(raffleScannableData));
            var QR_URL = $"{MenuTreeController.RaffleUrl}?data={ScannableData}";
            rcp.AddQRCode(QR_URL, 3, Alignment.Middle, false);

            //Rich-text that accompanies the Raffle QR-Code on the printed receipt
            var sr107 = clsConfig.codevals("SR107", 13);
            // The accompanying text from SR107 is optional; a blank value prints only the QR code.
            if (!string.IsNullOrWhiteSpace(sr107))
            {
                rcp.AddRichString(sr107, null, 3, Alignment.Middle);
            }
        }

        /// <summary>
        /// Checks run in priority order: an MRA invoice always wins with a fixed, untranslated
        /// title, then e-invoicing capability plus SR109, then CF162, then the default message.
        /// </summary>
        private string ProvideInvoiceTitle()
        {
            if (Util.IsMRAInvoiceEnabled())
            {
                return "VAT INVOICE";
            }
            else if (ActiviationHelper.GetInfo(true).KeyCapabilities.CanEInvoicing && clsConfig.codevals("SR109", 1) == "1")
            {
                return clsConfig.getprintmsg("8170");
            }
            else if(clsConfig.codevals("CF162", 6) == "1")
            {
                return clsConfig.getprintmsg("7696");
            }
            else
            {
                return clsConfig.getprintmsg("1443");

            }
        }

        /// <summary>
        /// No MRA branch here; e-invoicing with SR109 and CF162 both give message 8370, and only
        /// when neither holds is 5373 used.
        /// </summary>
        private string ProvideCreditNoteTitle()
        {
            if (ActiviationHelper.GetInfo(true).KeyCapabilities.CanEInvoicing && clsConfig.codevals("SR109", 1) == "1")
            {
                return clsConfig.getprintmsg("8370");
            }
            if (clsConfig.codevals("CF162", 6) == "1")
            {
                return clsConfig.getprintmsg("8370");
            }
            else
            {
                return clsConfig.getprintmsg("5373");
            }
        }

        private void TryPrintItemCalories(DataRow curow, IList _arr, global::Models.Enum.PrintTo printTo)
        {
            bool mustprint = false;
            switch(printTo)
            {
                // Customer and Kitchen read different positions of different codes; any other
                // target prints no calories.
                case global::Models.Enum.PrintTo.Customer: mustprint = clsConfig.codevals("CF159", 20).ToBool(); break;
                case global::Models.Enum.PrintTo.Kitchen: mustprint = clsConfig.codevals("CF160", 18).ToBool(); break;
            }

            if (mustprint)
            {
                var sno = 0;
                // A non-numeric sno skips printing instead of failing.
                if (int.TryParse(curow["sno"].ToString(), out sno))
                {
                    // The first row in the same table with this sno is used, so a line sharing the
                    // sno of an earlier row takes that row's calories. First throws if no row's
                    // text equals the parsed number.
                    var parentrow = curow.Table.Rows.OfType<DataRow>().First(o => o["sno"].ToString() == sno.ToString());
                    // Tables without a Calories column print nothing.
                    if (parentrow.Table.Columns["Calories"] != null)
                    {
                        var calories = clsUtil.str2int32(parentrow["Calories"]);
                        // Zero or negative calories are not printed.
                        if (calories > 0)
                        {
                            PrintLineInTwoLanguages(_arr, clsConfig.getprintmsg("6343"), ": ", calories.ToString());
                        }
                    }
                }
            }
        }
        #endregion
        #region parse from dr
        internal static List<PrintXP.Object.ItemModifier> ParseModifier(DataTable dt)
        {
            var modifiers = new List<PrintXP.Object.ItemModifier>();
            foreach (DataRow r in dt.Rows)
            {
                PrintXP.Object.ItemModifier l = new PrintXP.Object.ItemModifier();
                // No and Sno both come from SNO; only Lno tells modifiers of the same item apart.
                l.No = clsUtil.str2int32(r["SNO"]);
                l.Sno = clsUtil.str2int32(r["SNO"]);
                l.Lno = clsUtil.str2int32(r["LNO"]);
                l.ModifierName = r["NAME"].ToString();
                l.SecondModifierName = r["NAME2"].ToString();
                l.ModifierPrice = clsUtil.str2float(r["PRICE"].ToString(), false).ToString(GetPriceFormat(true));
                modifiers.Add(l);
            }
            return modifiers;
        }

        internal static List<PrintXP.Object.TaxInfo> ParseTax(DataTable dt)
        {
            var taxes = new List<PrintXP.Object.TaxInfo>();
            foreach (DataRow r in dt.Rows)
            {
                var tax = clsUtil.str2float(r["TaxAmount"].ToString(), false);
                // Rows whose TaxAmount parses to zero are dropped: amounts 0 and 1.5 give one
                // entry.
                if (tax != 0)
                {
                    PrintXP.Object.TaxInfo t = new PrintXP.Object.TaxInfo()
                    {
                        TaxName = r["SnapshotTaxName"].ToString(),
                        SecondTaxName = r["SnapshotTaxName2"].ToString(),
                        TaxAmount = tax.ToString(GetPriceFormat(true))
                    };
                    taxes.Add(t);
                }
            }
            return taxes;
        }

        internal static List<PrintXP.Object.PaymentLine> ParsePayMethod(DataTable dt)
        {
            var pm = new List<PrintXP.Object.PaymentLine>();
            foreach (DataRow r in dt.Rows)
            {
                string name = r["NAME"].ToString();
                string secondname = name;
                string arabicname = null;
                // FILED20 holds a language ID; when set, the English and Arabic names are both
                // read from the LANGUAGE table with that ID.
                if (!string.IsNullOrWhiteSpace(r["FILED20"].ToString()))
                {
                    var languageId = clsUtil.str2int32(r["FILED20"]);
                    secondname = clsDBProcess.DBSelect($"SELECT ENG FROM [LANGUAGE] WHERE ID={languageId}", true);
                    arabicname = clsDBProcess.DBSelect($"SELECT ARA FROM [LANGUAGE] WHERE ID={languageId}", true);
                }
                PrintXP.Object.PaymentLine p = new PrintXP.Object.PaymentLine()
                {
                    PaymentName = !string.IsNullOrWhiteSpace(secondname) ? secondname : name
                    ,SecondPaymentName = arabicname,
                    CardName = r["CARDCOMPANY_NAME"].ToString(),
                    PayType = r["PAY_TYPE"].ToString(),
                    CashPaid = (clsUtil.str2float(r["CASH_PAID"], false)).ToString(GetPriceFormat(true)),
                    CashChange = clsUtil.str2float(r["CASH_CHANGE"], false).ToString(GetPriceFormat(true)),
                    CardNo = r["IDSTR"].ToString(),
                    PaymentAmount = clsUtil.str2float(r["APPAMT"].ToString(), false).ToString(GetPriceFormat(true))
                };

                pm.Add(p);
            }
            return pm;
        }

        /// <summary>
        /// Maps the Type value to a number: R is 1, M is 2, K is 3, any other non-blank value is
        /// 99, and blank is 0.
        /// </summary>
        internal static int ParseItemType(NameValueCollection x)
        {
            // The Type key must be present: NameValueCollection returns null for a missing key,
            // and ToString on it then throws.
            if (!string.IsNullOrWhiteSpace(x["Type"].ToString()))
            {
                if (x["Type"].ToString() == "R") return 1; //is redeem 
                if (x["Type"].ToString() == "M") return 2; //is member price 
                if (x["Type"].ToString() == "K") return 3; //is set menu (k= combo)
                return 99;
            }
            else
            {
                return 0;
            }
        }

        #endregion
    }
}
