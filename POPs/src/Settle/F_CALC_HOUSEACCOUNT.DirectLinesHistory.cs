/*
 * Builds the house-account receipt as printer command lists and runs the customer settlement
 * queries for this form. Each Direct* builder makes and returns a fresh list of string arrays from
 * DocumentPrinter.GetContent, in which FONT and FORMAT entries change the style of the STR, IMAGE
 * or BARCODE entries that follow them. The builders cover the header, the receipt number and name
 * block, the item line, the subtotal, the per-ticket details and the footer. Their text comes from
 * their arguments, the clsConfig settings and the form's receiptNo. The SQL helpers quote every
 * value through EscapeSql, and the settlement history query feeds the grdHistory grid.
 */
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using PrintXP.POSPrinter;
using NorsaBex.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace POPs.Settle
{
    public partial class F_CALC_HOUSEACCOUNT : POSForm
    {
        /// <summary>
        /// Builds the amount-due, customer and per-ticket block. Columns are read by position, so
        /// the row layout of dt must keep ticket number at 14, sub amount at 2, discount at 3, tax
        /// at 6, flag at 13 and total at 9. When dt has no rows, only the amount-due and customer
        /// lines are printed, without the ticket heading.
        /// </summary>
        private List<string[]> DirectDetailPrintInfo(string _strAccountAmount, string _strCustomerCard, string _strCustomerName, int _intMaxLength, DataTable dt)
        {
            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("STR",  "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            // FONT3 applies only to this line, because FONT1 is set again right after it.
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("AMOUNT DUE : ", _strAccountAmount)));
            content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            content.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("1056")));
            content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("  CUSTOMER NUMBER : ", _strCustomerCard)));
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("  CUSTOMER NAME : ", _strCustomerName)));

            if (dt.Rows.Count > 0)
            {
                content.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("7214")));
                content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    // Each ticket prints up to five lines. The tax and discount lines depend on
                    // that row's values.
                    content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Ticket Number : ", dr[14].ToString())));
                    content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Sub Amount : ", clsUtil.str2float(dr[2], false).ToString(PME_Common.PriceFormat))));
                    // The tax line is printed only when column 13 reads exactly "0". Any other
                    // text, including an empty value, skips it.
                    if (dr[13].ToString() == "0")
                    {
                        content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Total TAX : ", clsUtil.str2float(dr[6], false).ToString(PME_Common.PriceFormat))));
                    }
                    // The discount line is printed only when column 3 holds a nonzero discount.
                    if (clsUtil.str2float(dr[3], false) != 0)
                    {
                        content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Total Discount : ", clsUtil.str2float(dr[3], false).ToString(PME_Common.PriceFormat))));
                    }
                    content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Total Amount : ", clsUtil.str2float(dr[9], false).ToString(PME_Common.PriceFormat))));
                }
            }
            return content;
        }

        /// <summary>
        /// Prints a separator followed by the subtotal in BOLD2. The caller passes the balance
        /// already formatted, so no number formatting happens here.
        /// </summary>
        private List<string[]> DirectSubTotalPrintInfo(string _strAccountBalance, int _intMaxLength)
        {
            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            content.Add(DocumentPrinter.GetContent("STR",  "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("Sub Total : ", _strAccountBalance)));
            return content;
        }

        /// <summary>
        /// Prints a column heading between two separator lines, then one row. The quantity is
        /// followed by nine spaces and the name, with the amount on the right side.
        /// </summary>
        private List<string[]> DirectItemPrintInfo(string _strQty, string _strAccountBalanceName, string _strAccountBalance, int _intMaxLength)
        {
            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("FONT",   "FONT1", ""));
            content.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            content.Add(DocumentPrinter.GetContent("STR",    "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("STR",    "ALIGNDOUBLE", Str2Content("QTY    NAME", "AMOUNT")));
            content.Add(DocumentPrinter.GetContent("STR",    "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("STR",    "ALIGNDOUBLE", Str2Content(_strQty + "         " + _strAccountBalanceName, _strAccountBalance)));
            return content;
        }

        /// <summary>
        /// Opens the body with a blank line, then the receipt number block, the station ID and a
        /// "HOUSE ACCOUNT" line beside the given name.
        /// </summary>
        private List<string[]> DirectDefaultPrintInfo(string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO, string _strName, int _intMaxLength)
        {
            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("STR",    "", ""));
            content.Add(DocumentPrinter.GetContent("FONT",   "FONT1", ""));
            content.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

            // The centered receipt number is skipped only when item 19 of CF120 equals "1". Any
            // other value, including empty, prints it.
            if (clsConfig.codevals("CF120", 19) != "1")
            {
                content.Add(DocumentPrinter.GetContent("FONT",   "BOLD3", ""));
                content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                // The receipt number comes from MakeReceiptNumber, built from the same date, HNO
                // and SNO keys used to look up the settlement row.
                content.Add(DocumentPrinter.GetContent("STR",    "", MakeReceiptNumber(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO)));
                content.Add(DocumentPrinter.GetContent("FONT",   "FONT1", ""));
                content.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                content.Add(DocumentPrinter.GetContent("STR",    "", ""));
            }
            // The left part is empty, so only the station ID text is passed, as the right-hand
            // field.
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("", " Station ID : " + clsUtil.getposid())));
            content.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            content.Add(DocumentPrinter.GetContent("STR",  "ALIGNDOUBLE", Str2Content("HOUSE ACCOUNT", _strName)));
            content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            return content;
        }

        /// <summary>
        /// Builds the store header: an optional image, then the store lines from CF100 settings,
        /// then optional approval date and MID/TID lines, then a demo banner.
        /// </summary>
        private List<string[]> DirectPrintHeader(PAYINFO _pay)
        {
            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            // The IMAGE entry carries no data, so only its position in the list is set here. It is
            // added only when item 1 of CF120 is "1".
            if (clsConfig.codevals("CF120", 1) == "1")
            {
                content.Add(DocumentPrinter.GetContent("IMAGE" , "", ""));
            }
            content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            content.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 1)));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            content.Add(DocumentPrinter.GetContent("STR",  "", clsConfig.codevals("CF100", 4)));
            // Joins CF100 items 11, 12 and 5 on one line, each separated by a single space.
            content.Add(DocumentPrinter.GetContent("STR",  "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            content.Add(DocumentPrinter.GetContent("STR",  "", clsConfig.codevals("CF100", 6)));
            content.Add(DocumentPrinter.GetContent("STR",  "", ""));

            // The approval date lines appear only for vendor code VN106 with a nonempty date.
            if (_pay.vncode == "VN106" && _pay.strappdate != string.Empty)
            {
                // strappdate must be at least 14 characters in yyyyMMddHHmmss order, or Substring
                // throws. It is reprinted as MM/dd/yyyy HH:mm:ss.
                string AppDT = _pay.strappdate;
                string year = AppDT.Substring(0, 4);
                string month = AppDT.Substring(4, 2);
                string day = AppDT.Substring(6, 2);
                string hour = AppDT.Substring(8, 2);
                string minute = AppDT.Substring(10, 2);
                string second = AppDT.Substring(12, 2);
                content.Add(DocumentPrinter.GetContent("STR", "", month + "/" + day + "/" + year + " " + hour + ":" + minute + ":" + second));
                content.Add(DocumentPrinter.GetContent("STR", "", ""));
                content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("MID : " + clsConfig.codevals("CF143", 5), "TID : " + clsConfig.codevals("CF143", 3))));
            }

            // The reverse-printed demo notice is added only when the activation info reports the
            // Demo key status.
            if (ActiviationHelper.GetInfo(true).Type == NorsaBex.Helper.KeyStatus.Demo)
            {
                content.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                content.Add(DocumentPrinter.GetContent("STR", "REVR", "This is demo version.   "));
                content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(DocumentPrinter.GetContent("STR", "", ""));
            }

            return content;
        }

        /// <summary>
        /// Builds the closing part of the receipt: separator, optional print time, CF120 item 20
        /// text, an optional memo, an optional barcode, the copy label and trailing blank lines.
        /// </summary>
        private List<string[]> DirectPrintFooter(PAYINFO _pay, string _strCopyTarget, int _intMaxLength)
        {
            string strbill = string.Empty;

            if (_pay.vncode == "VN106" && _pay.strappdate != string.Empty)
            {
                // This memo text is set only for VN106 payments with an approval date. For every
                // other payment strbill stays empty.
                strbill = "If your order is incorrect, we willreplace or refund your purchase thesame day.\n\nRetain this copy for statement validation.\n\n";
            }

            List<string[]> content = new List<string[]>();
            content.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            content.Add(DocumentPrinter.GetContent("FONT",   "BOLD1", ""));
            content.Add(DocumentPrinter.GetContent("STR",    "LINE1", ""));
            content.Add(DocumentPrinter.GetContent("FONT",   "FONT1", ""));

            // The current local time is printed only when item 18 of CF120 is exactly "0".
            if (clsConfig.codevals("CF120", 18) == "0")
            {
                content.Add(DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));
            }

            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF120", 20)));
            content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

            // Every copy except "Merchant" gets the MEMO entry. For non-VN106 payments that entry
            // carries an empty string.
            if (_strCopyTarget != "Merchant")
            {
                content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                content.Add(DocumentPrinter.GetContent("STR",    "", ""));
                content.Add(DocumentPrinter.GetContent("STR",    "MEMO", strbill));
                content.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            }

            // The barcode switch is read straight from the database on each footer build, not
            // through clsConfig.codevals.
            string enableBarcode = clsDBProcess.DBSelect("select filed13 from bas_d where bash_code = 'CF' and basd_code = '120'", true);

            // Both conditions must hold: the selected value must be the text "1", and the form's
            // receiptNo must contain non-whitespace text.
            if ("1".Equals(enableBarcode) && !string.IsNullOrWhiteSpace(receiptNo))
            {
                content.Add(DocumentPrinter.GetContent("STR", "", ""));
                content.Add(DocumentPrinter.GetContent("BARCODE", "CODE39", receiptNo));
                content.Add(DocumentPrinter.GetContent("STR", "", ""));
            }

            // A nonempty target such as "Customer" prints "Customer Copy". An empty or null target
            // prints no label.
            if (!string.IsNullOrEmpty(_strCopyTarget))
            {
                content.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                content.Add(DocumentPrinter.GetContent("STR", "", _strCopyTarget + " Copy"));
            }

            // The five blank lines at the end add paper feed after the last printed line.
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));

            return content;
        }

        /// <summary>
        /// Only returns SQL text and runs nothing. The caller must execute it.
        /// </summary>
        private string GetCustomerInfo(string _strCustomerCode)
        {
            return "SELECT * FROM CUSTOMER WHERE CUSTOMER_CODE = '" + EscapeSql(_strCustomerCode) + "'";
        }

        /// <summary>
        /// Sums house-account sales and settlements per business date for one customer, then
        /// redraws the history grid.
        /// </summary>
        private void SetSettlementHistory(string _strCustomerCode)
        {
            StringBuilder st = new StringBuilder();

            st.AppendLine("SELECT HDATE");
            st.AppendLine("     , SUM(HOUSEACCOUNT) AS SALES");
            st.AppendLine("     , SUM(SETTLEMENT) AS SETTLEMENT");
            st.AppendLine("FROM");
            st.AppendLine("(");
            // The first branch sums approved amounts of PY104 payments on that customer's sales.
            // SALE_H and SALE_AC are matched on both HDATE and HNO. This branch puts 0 in the
            // settlement column.
            st.AppendLine("	SELECT SA.HDATE, SUM(SA.APPAMT) AS HOUSEACCOUNT, 0 AS SETTLEMENT");
            st.AppendLine("	FROM SALE_H SH");
            st.AppendLine("	INNER JOIN SALE_AC SA");
            st.AppendLine("	ON SH.HDATE = SA.HDATE");
            st.AppendLine("	AND SH.HNO = SA.HNO");
            st.AppendLine("	WHERE SH.CUSTOMER_CODE = '" + EscapeSql(_strCustomerCode) + "'");
            st.AppendLine("	AND SA.PAY_TYPE = 'PY104'");
            st.AppendLine("	GROUP BY SA.HDATE");
            st.AppendLine("	UNION ALL");
            // The second branch sums CUSTOMER_AC amounts as settlements and puts 0 in the sales
            // column. UNION ALL keeps both branches' rows, so the outer GROUP BY can add them per
            // date.
            st.AppendLine("	SELECT HDATE, 0, SUM(APPAMT) AS SETTLEMENT");
            st.AppendLine("	FROM CUSTOMER_AC");
            st.AppendLine("	WHERE CUSTOMER_CODE = '" + EscapeSql(_strCustomerCode) + "'");
            st.AppendLine("	GROUP BY HDATE");
            st.AppendLine(") A");
            // A date with 30.00 in house-account sales and 10.00 in settlements becomes one row:
            // SALES 30.00 and SETTLEMENT 10.00. Rows are sorted newest date first.
            st.AppendLine("GROUP BY A.HDATE");
            st.AppendLine("ORDER BY A.HDATE DESC");

            DataTable dt = new DataTable();
            // When the query fails, DrawSettlementHistory is not called, so the grid keeps
            // whatever rows it already showed.
            if (cGlobal.GetDBManager("TENDER").SelectQuery(st.ToString(), dt))
            {
                DrawSettlementHistory(dt);
            }
        }

        private void DrawSettlementHistory(DataTable dt)
        {
            // Cuts the grid back to its first row before appending, so repeated loads do not stack
            // rows.
            grdHistory.Rows.Count = 1;

            foreach (DataRow dr in dt.Rows)
            {
                // Adds one grid row per date: the short date, then sales and settlement formatted
                // with m_strPriceFormat.
                grdHistory.AddItem(new object[] {
                    clsUtil.str2dt(dr["HDATE"].ToString()).ToShortDateString(),
                    clsUtil.str2float(dr["SALES"].ToString(), false).ToString(m_strPriceFormat),
                    clsUtil.str2float(dr["SETTLEMENT"].ToString(), false).ToString(m_strPriceFormat)
                });
            }
        }

        /// <summary>
        /// Returns SQL text selecting the one CUSTOMER_AC row identified by HDATE, HNO and SNO.
        /// EMPNAME is taken from dbo.F_GETEMPNAME applied to REG_EMPCODE.
        /// </summary>
        private string GetReceivableSettleData(string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO)
        {
            StringBuilder st = new StringBuilder();

            st.AppendLine("SELECT dbo.F_GETEMPNAME(REG_EMPCODE) as EMPNAME");
            st.AppendLine(", HDATE");
            st.AppendLine(", HNO");
            st.AppendLine(", SNO");
            st.AppendLine(", CUSTOMER_CODE");
            st.AppendLine(", POS_ID");
            st.AppendLine(", CASHBOX");
            st.AppendLine(", PAY_GUBUN");
            st.AppendLine(", PAY_TYPE");
            st.AppendLine(", IDTYPE");
            st.AppendLine(", IDSTR");
            st.AppendLine(", APPTYPE");
            st.AppendLine(", APPNO");
            st.AppendLine(", APPDATE");
            st.AppendLine(", APPAMT");
            st.AppendLine(", AMT");
            st.AppendLine(", VAT");
            st.AppendLine(", TIP_AMT");
            st.AppendLine(", EXPDATE");
            st.AppendLine(", INMM");
            st.AppendLine(", CARDNAME");
            st.AppendLine(", CARDCOMPANY_CODE");
            st.AppendLine(", CARDCOMPANY_NAME");
            st.AppendLine(", COMPANYNO");
            st.AppendLine(", IN_CODE");
            st.AppendLine(", IN_NAME");
            st.AppendLine(", TIP_EMP");
            st.AppendLine(", RECALL_END");
            st.AppendLine(", SETTLE_END");
            st.AppendLine(", CANCEL_SNO");
            st.AppendLine(", REG_EMPCODE");
            st.AppendLine(", REG_DATE");
            st.AppendLine(", SD");
            st.AppendLine("FROM CUSTOMER_AC");
            st.AppendLine("WHERE HDATE = '" + EscapeSql(_strInsertedHDate) + "' AND HNO = '" + EscapeSql(_strInsertedHNO) + "' AND SNO = '" + EscapeSql(_strInsertedSNO) + "'");

            return st.ToString();
        }

        /// <summary>
        /// Doubles every single quote so a value stays inside its quoted SQL literal. For example
        /// O'Brien becomes O''Brien, and null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string _strValue)
        {
            return _strValue == null ? string.Empty : _strValue.Replace("'", "''");
        }

        /// <summary>
        /// Joins two texts with a pipe, for example ("Sub Total : ", "12.50") gives "Sub Total :
        /// |12.50".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Same as Str2Content but joins three texts with two pipes.
        /// </summary>
        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
