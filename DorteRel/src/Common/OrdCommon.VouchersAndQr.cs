/*
 * Builds the extra printed pieces of a receipt: serial numbers beside quantities, the table or
 * order-type caption, voucher blocks, cloud and e-invoice QR codes, a rewards QR, a standalone
 * cancel-voucher slip, amount suffixes and suggested tips. Most helpers read per-printer settings
 * through clsConfig.codevals, so the same line can look different on customer, kitchen,
 * account-file and hot-key output. The QR helpers add to a caller-supplied ReceiptBuilder and hand
 * back any image file path they produced. PrintCancelVoucher is the one self-contained flow: it
 * queries the sale header once, then builds and sends a fresh content list for each copy. The tips
 * helper instead appends to a content list the caller owns.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using PayPlus;
using DorteRel.Common;
using DorteRel.Properties;
using PRINTHILL;
using PrintXP;
using PrintXP.POSPrinter;
using DorteRel.Repositories;
using DorteRel.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DorteRel.Helper;
using MenuTreeClientWs;
using System.Drawing;
using System.Runtime.CompilerServices;
using BarcodeLib;
using System.Xml.Serialization;
using NorsaBex.Helper;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region Printing
        [Obsolete("This is an old method to add SNO number before the qty, new method has been introduced after we added CoulmnsDefinitions fuctionality.")]
        private void TryMargeSnoWithQty(List<int> itemIndexes, IList rows, object curow, ref string sqty, out string strEmpty, out string strEmpty2, PrintTo printTo, string orginalSno, string snoToPrint)
        {
            bool txtFormatByConfig_CF = false;
            // Only Customer, Kitchen, AccFile and HotKey read a setting here; any other target
            // leaves the flag false, so the quantity is returned unchanged and both padding
            // outputs end up empty.
            switch (printTo)
            {
                case PrintTo.Customer:
                case PrintTo.Kitchen:
                    txtFormatByConfig_CF = clsConfig.codevals("CF159", 8) == "1";
                    break;
                case PrintTo.AccFile:
                    txtFormatByConfig_CF = clsConfig.codevals("CF160", 8) == "1";
                    break;
                case PrintTo.HotKey:
                    txtFormatByConfig_CF = clsConfig.codevals("CF161", 7) == "1";
                    break;
            }
            if (txtFormatByConfig_CF)
            {
                // An empty quantity still gets a fixed 14-space cell, so columns stay aligned on
                // lines that carry no quantity.
                if (sqty == "")
                {
                    sqty = strEmpty = strEmpty2 = string.Format("{0, -14}", " ");
                }
                else
                {
                    // The serial number is printed only on the row whose position equals the first
                    // position of this SNO in itemIndexes. Later rows that repeat the same SNO get
                    // blank padding instead. This relies on itemIndexes being built in the same
                    // row order, as GetSnoByIndexes does.
                    if (itemIndexes.IndexOf(clsUtil.str2int32(orginalSno)) == rows.IndexOf(curow))
                    {
                        // The field width shrinks with the serial's length so the quantity starts
                        // at a steady column. For example, snoToPrint "12" gives width 11, so
                        // "12", nine spaces, the quantity and four trailing spaces.
                        sqty = string.Format("{0, -" + (13 - snoToPrint.Length).ToString() + "}{1}    ", snoToPrint, sqty);
                    }
                    else
                    {
                        sqty = string.Format("{0, -16}{1}    ", " ", sqty);
                    }
                }
                // Both padding outputs are set here on every path where the flag is on, which also
                // meets the out-parameter rule for the non-empty branch.
                strEmpty = strEmpty2 = string.Format("{0, -14}", " ");
            }
            else
            {
                strEmpty = strEmpty2 = string.Empty;
            }
        }

        [Obsolete("This is an old method to add SNO number before the qty, new method has been introduced after we added CoulmnsDefinitions fuctionality.")]
        private void TryMargeSnoWithQty(List<int> itemIndexes, IList rows, object curow, string id, ref string sqty, out string strEmpty, out string strEmpty2, PrintTo printTo)
        {
            // Resolves the serial to show (possibly a cancel serial) before formatting, and passes
            // the row's own SNO along for the position check.
            var snoToPrint = GetSnoToPrint(curow, id, sqty, printTo, out var orginalSno);
            TryMargeSnoWithQty(itemIndexes, rows, curow, ref sqty, out strEmpty, out strEmpty2, printTo, orginalSno, snoToPrint);
        }

        /// <summary>
        /// Returns the SNO to print for a row and also gives back the row's own SNO through
        /// orginalSno. The row must be a DataRow or a NameValueCollection; any other type fails the
        /// cast. The serial is replaced by a database lookup only when the quantity is zero or
        /// negative.
        /// </summary>
        private string GetSnoToPrint(object curow, string id, string sqty, PrintTo printTo, out string orginalSno)
        {
            if (curow is DataRow row)
            {
                orginalSno = row["SNO"].ToString();
            }
            else
            {
                orginalSno = ((NameValueCollection)curow)["SNO"];
            }
            var sqtyValue = clsUtil.str2float(sqty);
            var snoToPrint = orginalSno;
            if (sqtyValue <= 0)
            {
                switch (printTo)
                {
                    case PrintTo.Customer:
                    case PrintTo.Kitchen:
                        {
                            // id holds an 8-character date key followed by the number, so an id of
                            // 11 characters splits into the first 8 and the last 3. A non-blank id
                            // shorter than 8 characters makes Substring throw.
                            if (!string.IsNullOrWhiteSpace(id))
                            {
                                var dateKey = id.Substring(0, 8);
                                var hNo = id.Substring(8);
                                // Customer and kitchen prints read CANCEL_SNO from the SALE_D
                                // detail table, keyed by HDATE, HNO and SNO.
                                snoToPrint = clsDBProcess.DBSelect($"SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = '{EscapeSqlLiteral(dateKey)}' AND HNO = '{EscapeSqlLiteral(hNo)}'  AND SNO = '{EscapeSqlLiteral(orginalSno)}'");
                            }

                            break;
                        }
                    case PrintTo.AccFile:
                    case PrintTo.HotKey:
                        {
                            if (!string.IsNullOrWhiteSpace(id))
                            {
                                var dateKey = id.Substring(0, 8);
                                var saleNo = id.Substring(8);
                                // Account-file and hot-key prints read the same column from
                                // ORDER_D instead, keyed by SALEDATE, CHECK_NO and SNO.
                                snoToPrint = clsDBProcess.DBSelect($"SELECT CANCEL_SNO FROM ORDER_D WHERE SALEDATE = '{EscapeSqlLiteral(dateKey)}' AND CHECK_NO = '{EscapeSqlLiteral(saleNo)}' AND SNO = '{EscapeSqlLiteral(orginalSno)}'");
                            }

                            break;
                        }
                }

                // A blank lookup result falls back to the row's own serial, so the caller always
                // gets something printable. Targets not listed above skip the lookup and reach
                // this check with the original value.
                if (string.IsNullOrWhiteSpace(snoToPrint))
                {
                    snoToPrint = orginalSno;
                }
            }

            return snoToPrint;
        }

        /// <summary>
        /// Produces one entry per row, in row order. A row whose "sno" is missing or not an integer
        /// still adds -1, so list positions keep matching row positions for the comparison in
        /// TryMargeSnoWithQty.
        /// </summary>
        private List<int> GetSnoByIndexes(IList<DataRow> dt)
        {
            List<int> itemIndexes = new List<int>();
            foreach (DataRow row in dt)
            {
                if (int.TryParse(row["sno"]?.ToString(), out var value))
                {
                    itemIndexes.Add(value);
                }
                else
                {
                    itemIndexes.Add(-1);
                }
            }

            return itemIndexes;
        }
        /// <summary>
        /// Same as the DataRow overload, but reads the serial by column position snoIdx from each
        /// NameValueCollection. Every element must be a NameValueCollection or the cast throws.
        /// </summary>
        private List<int> GetSnoByIndexes(ArrayList data, int snoIdx)
        {
            List<int> itemIndexes = new List<int>();
            foreach (var val in data)
            {
                var row = (NameValueCollection)val;
                if (int.TryParse(row[snoIdx]?.ToString(), out var value))
                {
                    itemIndexes.Add(value);
                }
                else
                {
                    itemIndexes.Add(-1);
                }
            }

            return itemIndexes;
        }


        /// <summary>
        /// Picks the caption printed in the table slot from ProcessType. "E" and "T" use their own
        /// message text; "R" and "C" use fixed messages. "A" picks between two messages using
        /// IsDelivery. Any other value, including null or empty, is treated as dine-in and shows
        /// the table name.
        /// </summary>
        string GetTableName(string ProcessType,string DineInTableName,PrintTo printType,bool IsDelivery,string tabCode)
        {
            string tblName;
            if (ProcessType == "E")
            {
                tblName = clsConfig.getprintmsg("5451");
                if (printType == PrintTo.Customer || printType == PrintTo.Kitchen)
				{
					// For customer and kitchen prints only, this setting replaces the "E" caption
					// with five spaces, which keeps the field width while hiding the text.
					if (clsConfig.codevals("CF124", 11) != "1") return tblName;
					return "     ";
				}
				else
					return tblName;
			}
			else if (ProcessType == "T")
			{
                tblName = clsConfig.getprintmsg("5452");
                if (printType == PrintTo.Customer || printType == PrintTo.Kitchen)
                {
                    if (clsConfig.codevals("CF124", 11) != "1") return tblName;
                    return "     ";
                }
                else
                    return tblName;
            }
			else if (ProcessType == "R")
			{
				return clsConfig.getprintmsg("1137");
			}
			else if (ProcessType == "C")
			{
                return clsConfig.getprintmsg("1136");
            }
			else if (ProcessType == "A")
			{
				if (IsDelivery)
					return clsConfig.getprintmsg("6661");
				else
					return clsConfig.getprintmsg("6660");
			}
			else
			{
				string tablevalue = DineInTableName;
				bool printTableGrpLabel = false;

				// Each target reads its own flag for adding the table group; other targets never
				// add it.
				switch (printType)
				{
					case PrintTo.Customer:
					case PrintTo.Kitchen:
						printTableGrpLabel = clsUtil.str2Bool(clsConfig.codevals("CF167", 5));
						break;
					case PrintTo.AccFile:
						printTableGrpLabel = clsUtil.str2Bool(clsConfig.codevals("CF166", 5));
						break;
					case PrintTo.HotKey:
						printTableGrpLabel = clsUtil.str2Bool(clsConfig.codevals("CF161", 12));
						break;
				}
				// For example, table "T5" whose group lookup returns "Patio" prints as "T5 -
				// Patio".
				if (printTableGrpLabel)
					tablevalue = $"{tablevalue} - {clsConfig.getTableGroup(tabCode)}";

				return tablevalue;
			}
        }

        /// <summary>
        /// Adds the voucher block for one voucher row and does nothing when the row is null. The
        /// layout runs: heading (with the reference when PrintRef is true), an optional QR code or
        /// barcode of the reference, the amount, and then the instruction text when it isn't blank.
        /// </summary>
        private void PrintVoucher(ReceiptBuilder<DocumentPrinter> rcp, DataRow row)
        {
            if (row != null)
            {
                var _voucher = OffersRepository.GetVoucher();
                var voucherAmt = clsUtil.str2float(row["VoucherAmt"]).ToString(Util.GetPriceFormat(true));
                var refno = row["RefNo"].ToString();
                rcp.AddEmptyLine();
                var pmsg = clsConfig.getprintmsg("6234") + (_voucher.PrintRef == true? " " + refno: "");
                var pmsgVoucherInst = _voucher.PrintingMsg;

                rcp.AddRichString(pmsg, 5, null, Alignment.Middle);
                rcp.AddEmptyLine();
                // A BarcodePrint value other than the QR and barcode cases adds no code at all.
                switch ((BarcodePrintEnum)_voucher.BarcodePrint)
                {
                    case BarcodePrintEnum.QRCode:
                        rcp.AddQRCode(refno, 3);
                        break;
                    case BarcodePrintEnum.Barcode:
                        rcp.AddBarcode(refno);
                        break;
                }

                rcp.AddRichString(Util.GetCurrencySymbol() + " " + voucherAmt, null, 5, Alignment.Middle);
                // The second-language line reuses the same formatted amount; only the currency
                // symbol differs, so no conversion takes place.
                if (PrintTranslation.CanPrintInSecondLanguage)
                {
                    rcp.AddRichString(Util.GetSecondaryCurrencySymbol() + " " + voucherAmt, null, 5, Alignment.Middle);
                }

                rcp.AddEmptyLine();
                if (!string.IsNullOrWhiteSpace(pmsgVoucherInst))
                {
                    rcp.AddRichString(pmsgVoucherInst, 1, null, Alignment.Middle);
                    rcp.AddEmptyLine();
                }
            }

        }
        /// <summary>
        /// Adds a QR code that links the check to the cloud subscription service. Settings 16, 17
        /// and 18 must all be non-blank, and 17 must not be "0". Setting 17 is then parsed as an
        /// invariant-culture date, and the QR is skipped once that date has passed.
        /// </summary>
        private void PrintCloudQR(ReceiptBuilder<DocumentPrinter> rcp, string checkNo)
        {
            // A blank setting 19 falls back to the built-in base address; otherwise the configured
            // base is used as given.
            var cloudSubscriptionUrl = string.IsNullOrWhiteSpace(clsConfig.codevals("CF169", 19)) ? "http://cloud.example/" : clsConfig.codevals("CF169", 19);
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("CF169", 16))) return;
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("CF169", 17))) return;
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("CF169", 18)) || clsConfig.codevals("CF169", 17) == "0") return;
            // This check runs only after the "0" test above, so a value of "0" never reaches
            // DateTime.Parse. Any other text that isn't a date makes Parse throw.
            if (DateTime.Parse(clsConfig.codevals("CF169", 17), CultureInfo.InvariantCulture) < DateTime.Now) return;

            // The query string carries the activation key and the check number, appended straight
            // onto the base address.
            rcp.AddQRCode(cloudSubscriptionUrl + "?cust=" + ActiviationHelper.GetEncKey() + "&check=" + checkNo,  3);
        }

        /// <summary>
        /// Adds the e-invoice QR for at most one scheme and returns the path of any QR file
        /// produced, or an empty string. KSA is tried first and also runs for orders. The EGYPT and
        /// MRA schemes are tried only when isOrder is false. A null taxValues returns before
        /// anything is printed.
        /// </summary>
        private string TryPrintEnvoicingQR(string hdate, string hno, ReceiptBuilder<DocumentPrinter> rcp, string totalAmount,List<TaxValues> taxValues,DateTime timeStamp,bool generateQrFile=false,bool isOrder=false)
        {
            bool checkMRA = false;
            string qrFile = string.Empty;
            // The default of 4 is only a starting value; every scheme branch below overwrites it
            // from setting CF182/1 before calling its builder.
            var size = 4;

            void KSA_Impl()
            {
                string qrText = null;
                Util.IsKSAEInvoiceEnabled(out var phase2);
                // Phase 2 builds the QR from the stored sale, but orders always fall back to the
                // phase 1 builder, which works from the amounts passed in.
                if (phase2 && !isOrder)
                    qrText = KSAEInvoiceUtils.BuildQR(hdate, hno);
                else
                {
                    // Only tax lines flagged Excl are summed, and the sum is rounded. For example,
                    // Excl amounts 1.50 and 2.25 plus one inclusive line give 3.75. With no Excl
                    // lines, DefaultIfEmpty makes the total 0.
                    var totalTax = clsUtil.clsRound(taxValues.Where(x => x.SnapshotFlag == TaxFlag.Excl).Select(x => x.TaxAmount).DefaultIfEmpty(0).Sum());
                    qrText = KSAEInvoiceUtils.BuildQR_Phase1(clsUtil.str2decimal(totalAmount), clsUtil.str2decimal(totalTax.ToString()), timeStamp);
                }

                // A null QR text from the builder adds nothing and leaves qrFile empty.
                if (qrText == null)
                    return;
                qrFile = rcp.AddQRCode(qrText, size, generateQrFile: generateQrFile);
            }

            void EGYPT_Impl()
            {
                var qrText = EGYPTEInvoiceUtils.BuildQR(hdate, hno);
                qrFile = rcp.AddQRCode(qrText, size, generateQrFile: generateQrFile);
            }
            void MRA_Impl()
            {
                // The MRA builder returns the QR image as Base64 text. Blank text means no image
                // is available, and the "Not Yet Fiscalised" line is printed instead.
                var qrCode = MRAEInvoiceUtils.BuildQR(hdate, hno);
                if (!string.IsNullOrWhiteSpace(qrCode))
                {
                    var imageBytes = Convert.FromBase64String(qrCode);
                    // The decoded PNG is written to a uniquely named temp file, so that its path
                    // can be returned to the caller.
                    qrFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QRCodes" + Guid.NewGuid() + ".png");
                    System.IO.File.WriteAllBytes(qrFile, imageBytes);
                    // The image is scaled to a square of size × 93 pixels; for example, size 3
                    // gives 279 × 279.
                    rcp.AddImage(Util.ResizeImage(new Bitmap(Util.ByteToImage(imageBytes)), size * 93, size * 93), alignment: Alignment.Middle);
                }
                else
                {
                    rcp.AddRichString("Not Yet Fiscalised", null, 5, Alignment.Middle);
                }
            }

            if (taxValues == null)
                return qrFile;


            if (Util.IsKSAEInvoiceEnabled())
            {
                checkMRA = true;
                // Setting value 0 maps to size 2, 1 to 3 and 2 to 4. Any other value, including
                // one that doesn't parse, gives 3.
                switch (clsUtil.str2int32(clsConfig.codevals("CF182", 1)))
                {
                    case 0: size = 2; break;
                    case 1: size = 3; break;
                    case 2: size = 4; break;
                    default: size = 3; break;
                }

                KSA_Impl();
            }
            else if (Util.IsEGYPTInvoiceEnabled() && !isOrder)
            {
                checkMRA = true;
                switch (clsUtil.str2int32(clsConfig.codevals("CF182", 1)))
                {
                    case 0: size = 2; break;
                    case 1: size = 3; break;
                    case 2: size = 4; break;
                    default: size = 3; break;
                }

                EGYPT_Impl();
            }
            else if (Util.IsMRAInvoiceEnabled() && !isOrder)
            {
                checkMRA = true;
                switch (clsUtil.str2int32(clsConfig.codevals("CF182", 1)))
                {
                    case 0: size = 2; break;
                    case 1: size = 3; break;
                    case 2: size = 4; break;
                    default: size = 3; break;
                }

                MRA_Impl();
            }

            // Set whenever any scheme branch ran, even if no QR was added. The caption below then
            // follows every e-invoice block.
            if (checkMRA)
            {
                // When setting 13 is on, the custom text in setting 15 is printed only if setting
                // 14 is also on. When 13 is off, the standard message is printed instead.
                if (clsConfig.codevals("CF182", 13).ToBool())
                {
                    if (clsConfig.codevals("CF182", 14).ToBool())
                        rcp.AddRichString(clsConfig.codevals("CF182", 15), null, 3, Alignment.Middle);
                }
                else
                {
                    rcp.AddRichString(clsConfig.getprintmsg("8173"), null, 3, Alignment.Middle);
                }

                rcp.AddEmptyLine();
            }

            return qrFile;
        }


        /// <summary>
        /// Adds a rewards QR at fixed size 4 only when SR118/1 is true, and returns any QR file
        /// path or an empty string. The payload builder is told whether this is a sale.
        /// </summary>
        private string TryPrintKangarooRewardsQR(bool isSale,string hdate, string hno, ReceiptBuilder<DocumentPrinter> rcp, bool generateQrFile = false)
        {
            string qrFile = string.Empty;
            var size = 4;

            if (clsUtil.str2Bool(clsConfig.codevals("SR118", 1)))
            {
                var qrText = KangarooRewards.GeneratePayLoad(isSale,hdate, hno);
                qrFile = rcp.AddQRCode(qrText, size, generateQrFile: generateQrFile);
            }

            return qrFile;
        }
	
        /// <summary>
        /// Prints a separate slip for a voided sale that shows its voucher reference and amount.
        /// The sale header is read once. Each copy then gets a freshly built content list, which
        /// goes to the printer on port R00 that is opened and disposed per copy. The header query
        /// must return a row, since Rows[0] is read directly.
        /// </summary>
        public void PrintCancelVoucher(string hdate, string hno)
        {
            //Print voucher for void amt


            List<string[]> _arr = new List<string[]>();
            _arr.Clear();

            string ff_Num_Fmt = "";
            clsConfig.getformat("110", ref ff_Num_Fmt);

            DataSet dsMem = new DataSet();
            string empCodeCol = "";
            // The employee name comes from the server code or the register code, chosen by this
            // setting.
            if (clsConfig.codevals("CF124", 7) == "1") empCodeCol = "SERVER_EMPCODE";
            else empCodeCol = "REG_EMPCODE";

            StringBuilder  sqlStr = new StringBuilder();
            sqlStr.AppendLine(" SELECT dbo.F_GETTABLENAME(H.tab_code) as TNAME, H.BUSI_TYPE, ");
            sqlStr.AppendLine($"dbo.F_GETEMPNAME(H.{empCodeCol}) as EMPNAME ");
            // The left join marks the sale as delivery when a SALE_DEL row exists; this feeds the
            // "A" caption choice in GetTableName.
            sqlStr.AppendLine(", CASE WHEN D.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery, H.TAB_CODE");
            sqlStr.AppendLine("from SALE_H H");
            sqlStr.AppendLine("LEFT JOIN SALE_DEL D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
            sqlStr.AppendLine("WHERE H.HDATE = '" + EscapeSqlLiteral(hdate) + "' AND H.HNO = '" + EscapeSqlLiteral(hno) + "' ");

            clsDBProcess.DBSelect(sqlStr.ToString(), dsMem, true, true);

            //Number of bill copies
            int LoopCnt = string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? 1 : Convert.ToInt32(clsConfig.codevals("CF120", 3));
            bool isDelivery = clsUtil.str2int32(dsMem.Tables[0].Rows[0]["IsDelivery"]) > 0;
            // A blank copy setting prints one copy, and 0 prints none. Text that isn't a number
            // makes Convert.ToInt32 throw.
            for (int i = 0; i < LoopCnt; i++)
            {
                // Rebuilding the list for each copy keeps one copy's lines from being added to the
                // next.
                _arr = new List<string[]>();
                //LOGO
                if (clsConfig.codevals("CF120", 1) == "1")   //Bill copy print Logo
                {
                    var img = DocumentPrinter.GetContent("IMAGE", "", "");
                    _arr.Add(img);
                }

                _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "STORENAME", clsConfig.codevals("CF100", 1)));
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                if (clsConfig.codevals("CF100", 4).Length > 0)
                {
                    _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));
                }
                if ((clsConfig.codevals("CF100", 11).Length > 0) || (clsConfig.codevals("CF100", 12).Length > 0) || (clsConfig.codevals("CF100", 5).Length > 0))
                {
                    _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
                }

                //Add Tax No
                if (clsConfig.codevals("SR102", 1).Length > 0)
                {
                    _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("SR102", 1)));
                }

                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("7390"))); //TAX INVOICE
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                // The check link is printed unless this setting is "1". It must hold at least 13
                // characters: "ABCDEFGH12345" prints as "ABCDEFGH-12345", and anything shorter
                // makes Substring throw.
                if (clsConfig.codevals("CF120", 19) != "1")
                {
                    string checkLink = clsDBProcess.DBSelect("SELECT CHECK_LINK FROM SALE_H WHERE HDATE='" + EscapeSqlLiteral(hdate) + "' AND HNO='" + EscapeSqlLiteral(hno) + "'", true);
                    _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                    _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    _arr.Add(DocumentPrinter.GetContent("STR", "", $"{checkLink.Substring(0, 8)}-{checkLink.Substring(8, 5)}"));
                    _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                    _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                }

                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", string.Concat(clsConfig.getprintmsg("6928"), " : ", clsUtil.getposid()))));    //POS ID

                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));

                // The caption is computed as a customer print, so the customer/kitchen hiding rule
                // in GetTableName applies here too.
                var tblName = GetTableName(dsMem.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), dsMem.Tables[0].Rows[0]["TNAME"].ToString(), PrintTo.Customer, isDelivery, dsMem.Tables[0].Rows[0]["TAB_CODE"].ToString());
                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(tblName, dsMem.Tables[0].Rows[0]["EMPNAME"].ToString())));   //Table Name		SERVER NAME

                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                // Reference and amount are read as two separate queries on SALE_VOUCHER for the
                // same sale, on each copy.
                string refno = clsDBProcess.DBSelect("SELECT RefNo FROM SALE_VOUCHER WHERE HDATE='" + EscapeSqlLiteral(hdate) + "' AND HNO='" + EscapeSqlLiteral(hno) + "'", true);
                string voucherAmt = clsDBProcess.DBSelect("SELECT VoucherAmt FROM SALE_VOUCHER WHERE HDATE='" + EscapeSqlLiteral(hdate) + "' AND HNO='" + EscapeSqlLiteral(hno) + "'", true);

                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("7226") + " : ", refno)));   //VOUCHER REF NO
                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("7227") + " : ", clsUtil.str2float(voucherAmt).ToString(Util.GetPriceFormat(true)))));   //VOUCHER AMOUNT

                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("7391")));   //Issued in good faith TAX VOID
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6246") + " :", "_________________________")));   //SIGN
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));

                // The printer is created and disposed inside the loop, so each copy is sent as its
                // own job.
                DocumentPrinter mcpr = new DocumentPrinter($"{clsConfig.GetPORT("R00")}", clsPOSPrint.PRINTTYPE.PRINTER, "R00");

                mcpr.PrintData(_arr, 1);
                mcpr.Dispose();
            }
            dsMem.Dispose();
        }

        #endregion

        /// <summary>
        /// Appends a currency to a formatted amount. A non-null foreignCurrency always wins:
        /// "12.50" with "EUR" gives "12.50 EUR" whatever the setting says. Otherwise the local
        /// symbol, or the secondary one when secondLang is set, is added only if the target's
        /// setting is on. Targets not listed leave the amount untouched.
        /// </summary>
        public static string WrapAmountValue(PrintTo target, string amt, string foreignCurrency = null, bool secondLang = false)
        {
            bool txtFormatByConfig_CF = false;
            switch (target)
            {
                case PrintTo.Customer:
                case PrintTo.Kitchen:
                case PrintTo.KOT:
                    txtFormatByConfig_CF = clsConfig.codevals("CF159", 10) == "1";
                    break;
                case PrintTo.AccFile:
                    txtFormatByConfig_CF = clsConfig.codevals("CF160", 10) == "1";
                    break;
                case PrintTo.HotKey:
                    txtFormatByConfig_CF = clsConfig.codevals("CF161", 9) == "1";
                    break;
            }
            if (foreignCurrency != null)
            {
                amt = string.Format("{0} {1}", amt, foreignCurrency);
            }
            else if (txtFormatByConfig_CF)
            {
                var currency = Util.GetCurrencySymbol();
                if (secondLang)
                    currency = Util.GetSecondaryCurrencySymbol();
                amt = string.Format("{0} {1}", amt, currency);
            }
            return amt;
        }

        #region Tips
        /// <summary>
        /// Appends a suggested-tips block to the caller's content list, and only for customer,
        /// kitchen or account-file targets when no tip was given (tipAmt exactly 0). Up to three
        /// percentages come from CF150; each one above 0 adds a "percent = amount" entry, separated
        /// by four spaces.
        /// </summary>
        private void TryPrintSuggestedTips(double tipAmt, string amountdue, string subtotal, PrintTo target, List<string[]> _arr)
        {
            string ff_Num_Fmt = "";
            clsConfig.getformat("110", ref ff_Num_Fmt);

            bool enable = false;
            switch (target)
            {
                case PrintTo.Customer:
                case PrintTo.Kitchen:
                    enable = clsConfig.codevals("CF120", 4) == "1";
                    break;
                case PrintTo.AccFile:
                    enable = clsConfig.codevals("CF121", 6) == "1";
                    break;
            }
            if (tipAmt == 0 & enable) //Print tips if tipamt is 0
            {
                string suggestTip1 = clsConfig.codevals("CF150", 1); // first suggest tip
                string suggestTip2 = clsConfig.codevals("CF150", 2); // second suggest tip
                string suggestTip3 = clsConfig.codevals("CF150", 3); // third suggest tip

                double tip1 = 0.0;
                double tip2 = 0.0;
                double tip3 = 0.0;

                string tips = string.Empty;
                // The percentages apply to the amount due when this setting is "1" and to the
                // subtotal otherwise. For example, subtotal 80 with 10 and 15 gives "10% = 8.00
                // 15% = 12.00" under a two-decimal format.
                if (clsConfig.codevals("CF101", 9) == "1") // VATABL_SERVICE
                {
                    if (clsUtil.str2int32(suggestTip1) > 0)
                    {
                        tip1 = clsUtil.str2float(amountdue) * (clsUtil.str2float(suggestTip1) / 100);
                        tips = suggestTip1 + "% = " + tip1.ToString(ff_Num_Fmt);
                    }

                    // When the first percentage is 0 and this one isn't, the text starts with the
                    // four-space separator, because tips is still empty at this point.
                    if (clsUtil.str2int32(suggestTip2) > 0)
                    {
                        tip2 = clsUtil.str2float(amountdue) * (clsUtil.str2float(suggestTip2) / 100);
                        tips = tips + "    " + suggestTip2 + "% = " + tip2.ToString(ff_Num_Fmt);
                    }

                    if (clsUtil.str2int32(suggestTip3) > 0)
                    {
                        tip3 = clsUtil.str2float(amountdue) * (clsUtil.str2float(suggestTip3) / 100);
                        tips = tips + "    " + suggestTip3 + "% = " + tip3.ToString(ff_Num_Fmt);
                    }
                }
                else
                {
                    if (clsUtil.str2int32(suggestTip1) > 0)
                    {
                        tip1 = clsUtil.str2float(subtotal) * (clsUtil.str2float(suggestTip1) / 100);
                        tips = suggestTip1 + "% = " + tip1.ToString(ff_Num_Fmt);
                    }

                    if (clsUtil.str2int32(suggestTip2) > 0)
                    {
                        tip2 = clsUtil.str2float(subtotal) * (clsUtil.str2float(suggestTip2) / 100);
                        tips = tips + "    " + suggestTip2 + "% = " + tip2.ToString(ff_Num_Fmt);
                    }

                    if (clsUtil.str2int32(suggestTip3) > 0)
                    {
                        tip3 = clsUtil.str2float(subtotal) * (clsUtil.str2float(suggestTip3) / 100);
                        tips = tips + "    " + suggestTip3 + "% = " + tip3.ToString(ff_Num_Fmt);
                    }
                }

                // Nothing is added to the list unless at least one percentage is above 0, so an
                // empty heading is never printed.
                if (clsUtil.str2int32(suggestTip1) > 0 || clsUtil.str2int32(suggestTip2) > 0 || clsUtil.str2int32(suggestTip3) > 0)
                {
                    _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("5948") + " :"));   //"Suggest Tips   :"
                    _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", tips)));   //Suggest Tips   :
                    _arr.Add(DocumentPrinter.GetContent("FONT", "FONT0", ""));
                    _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                }
            }
        }

        #endregion
    }
}
