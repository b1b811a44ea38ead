/*
 * Builds and prints a sales summary receipt for the cashier bank row where CLOSE_TYPE is 0 and
 * CASHIER_TYPE is 'C' for this POS, and handles two other form buttons. DirectPrintSales returns
 * at once in XPS print mode. Otherwise it reads that bank row, fetches the report totals and a
 * DataSet through CashierRepository.MakeReportsData, and appends sections to one command list in a
 * fixed order: header, then each section enabled by a CF158 flag, then a footer. It then sends the
 * list to printer R00. The foreign currency handler keeps the dialog's units only on OK, and the
 * settle handler settles every delivery order of the cash box's employee after the user confirms.
 */
#nullable enable

using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using POPs.UTIL;
using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace PrinoVio {
    #region F_MAIN_CASHIN_N
    public partial class F_MAIN_CASHINOUT_N : POSForm {

        /// <summary>
        /// Each receipt line is a string array from DocumentPrinter.GetContent: a kind ("FORMAT",
        /// "FONT", "STR"), a style, and the text. The list is sent to the device only after every
        /// enabled section has been appended, so an exception before printing leaves nothing
        /// printed.
        /// </summary>
        private void DirectPrintSales() {

            // In XPS mode this method builds and prints nothing.
            if (Util.GetPrintMode(PrintTo.Device) == PrintModeEnum.XPS)
                return;

            // Single quotes in the POS id are doubled so the id stays inside its SQL string
            // literal.
            StringBuilder sqlSEL = new StringBuilder();
            sqlSEL.AppendLine("SELECT POS_ID, HDATE, HNO, CASHBOX ");
            sqlSEL.AppendLine("FROM CASHIER_BANK ");
            sqlSEL.AppendLine("WHERE CLOSE_TYPE = 0 ");
            sqlSEL.AppendLine("	AND POS_ID='" + clsUtil.getposid()?.Replace("'", "''") + "'  AND CASHIER_TYPE='C' ");

            DataTable _dtCheck = new DataTable();

            // The report below reads Rows[0], so at least one matching open bank row must exist.
            // If several rows match, only the first one is used.
            clsDBProcess.DBSelect(sqlSEL.ToString(), _dtCheck, true, true);

            ArrayList _listDt = new ArrayList();

            string sDate = G_StartDate;    // 시작일
            string eDate = G_Enddate;    // 종료일

            string sHnoCODE = G_CashBox;
            string sHno = G_CashBox_Name;
            string sEMPLOYEE = G_EMPLOYEE;        // 실행자

            #region CONFIG 설정

            // Each flag turns on one section when that position of CF158 equals "1". Any other
            // value, including an empty one, leaves the section out.
            bool print = clsConfig.codevals("CF158", 1) == "1"; // 매출요약
            bool print1 = clsConfig.codevals("CF158", 3) == "1"; // 매출 합계(요약정보)
            bool print2 = clsConfig.codevals("CF158", 4) == "1"; // 매출 
            bool print3 = clsConfig.codevals("CF158", 5) == "1"; // 서비스 요금(봉사료)
            bool print4 = clsConfig.codevals("CF158", 6) == "1"; // 선불 금액(Opening)
            bool print5 = clsConfig.codevals("CF158", 7) == "1"; // 기타수입(Tip등)
            bool print6 = clsConfig.codevals("CF158", 8) == "1"; // 상품권
            bool print7 = clsConfig.codevals("CF158", 9) == "1"; // 카드건수및금액
            bool print8 = clsConfig.codevals("CF158", 10) == "1"; // 판매건수/객수
            bool print9 = clsConfig.codevals("CF158", 11) == "1"; // 배달수수료/취소수수료
            #endregion

            // The PY and CP config rows are merged into one array. It is searched below to turn
            // the column names of tables 13 and 15 into display labels.
            List<DataRow> appendList = new List<DataRow>();
            appendList.AddRange(clsConfig.codevals("PY", false));
            appendList.AddRange(clsConfig.codevals("CP", false));
            var paytypeCfg = appendList.ToArray();

            // The report is keyed by the bank row's HDATE, HNO, POS_ID (parsed to an int) and
            // CASHBOX. The method reads tables 5, 11 and 13–16 of resultDataset by index, so the
            // order of those tables is part of the contract with MakeReportsData.
            CashierOutReport_N retCashierOutReport = CashierRepository.MakeReportsData(_dtCheck.Rows[0]["HDATE"]?.ToString(), _dtCheck.Rows[0]["HNO"]?.ToString(), clsUtil.str2int32(_dtCheck.Rows[0]["POS_ID"]?.ToString()), _dtCheck.Rows[0]["CASHBOX"]?.ToString(), out DataSet resultDataset, false);

            // The section letter starts at 'A' and is used by print1 without incrementing. Every
            // later section increments it before printing, whether or not print1 ran. Example:
            // print1 off and print2 on gives print2 the letter 'B' (66), and no 'A' appears.
            // print5 and print8 also increment it but print no letter.
            int lv = 65; //(char)65 => A

            DorteRel.Common.CLS_COMMON commonMethod = new DorteRel.Common.CLS_COMMON();
            List<String[]> _Printer = new List<string[]>();
            // The builder appends to the same _Printer list, so builder calls and direct Adds come
            // out in the order they are made.
            ReceiptBuilder<DocumentPrinter> builder = new ReceiptBuilder<DocumentPrinter>(_Printer);

            try {

                builder.AddHeader();

                builder.AddEmptyLine(1);

                _Printer.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", "")); // 출력정렬
                _Printer.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));

                _Printer.Add(DocumentPrinter.GetContent("STR", "", "Sales Total Summary"));

                _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));

                // Arabic language config switches body alignment to FAR, and every other language
                // uses NEAR. Both are set after the centered title.
                if (clsConfig.CFLang == "ARA") {
                    _Printer.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));

                } else {
                    _Printer.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                }

                if (print1) {
                    // Section header with the sales total. The lines that follow break it down:
                    // item total, item discount in parentheses, tax, discount, surcharge, delivery
                    // charge and table charge, all with two-decimal formatting.
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("5271"), commonMethod.FN_Qty_Display(retCashierOutReport.SalesTotal, BASQTY.RealQ2, false)))); // 매출합계
                    builder.AddDobuleLine();
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("5461"), commonMethod.FN_Qty_Display(retCashierOutReport.itemTotal, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("   (" + clsConfig.getprintmsg("5443") + ")", "(" + commonMethod.FN_Qty_Display(retCashierOutReport.itemDC, BASQTY.RealQ2, false) + ")"))); // 상품(행) 할인
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("2307"), commonMethod.FN_Qty_Display(retCashierOutReport.tax, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("1612"), commonMethod.FN_Qty_Display(retCashierOutReport.discount, BASQTY.RealQ2, false)))); // 할인합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("1376"), commonMethod.FN_Qty_Display(retCashierOutReport.surcharge, BASQTY.RealQ2, false)))); // 할증합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("1517"), commonMethod.FN_Qty_Display(retCashierOutReport.delcharge, BASQTY.RealQ2, false)))); // 배달요금합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("6631"), commonMethod.FN_Qty_Display(retCashierOutReport.tableCharge, BASQTY.RealQ2, false)))); // Table Charge

                }

                #region  CONFIG print2 매출내역

                if (print2) {
                    lv += 1;
                    builder.AddDobuleLine();
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("5402"), commonMethod.FN_Qty_Display(retCashierOutReport.saletotal, BASQTY.RealQ2, false)))); // 매출 합계

                    _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));


                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    // Table 13 holds counts and table 14 holds amounts, each in row 0 with one
                    // column per payment type. The column header is printed only when table 13 has
                    // a row.
                    if (resultDataset.Tables[13].Rows.Count > 0) {
                        _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", $"{clsConfig.getmsg(1778)}|{clsConfig.getmsg("1911"),          25}|{clsConfig.getmsg("1523")}|2")); // 매출 합계
                        _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                        // Each column name of table 13 must also exist in table 14, because the
                        // amount is read from table 14 under the same name.
                        foreach (DataColumn col in resultDataset.Tables[13].Columns) {
                            string colName = col.ColumnName;
                            // A config row matches when its lowercased BASH_CODE plus its trimmed
                            // BASD_CODE equals the lowercased text before the first '_' of the
                            // column name. Example: column "py01_x" gives "py01", which matches
                            // BASH_CODE "PY" with BASD_CODE "01". BASD_CODE is not lowercased, so
                            // a code containing uppercase letters cannot match.
                            string item = paytypeCfg.Where(m => {
                                return m["BASH_CODE"]?.ToString().Trim().ToLower()
                                + m["BASD_CODE"]?.ToString().Trim() ==
                                colName?.Split('_')[0].Trim().ToLower();
                                                        }).Select(
                                                        m => {
                                                            // An empty FILED20 falls back to the row's NAME.
                                                            // Otherwise FILED20 is used as a message id for the
                                                            // label.
                                                            if (string.IsNullOrEmpty(m["FILED20"]?.ToString())) {
                                                                return m["NAME"]?.ToString();
                                                            }
                                                            return clsConfig.getmsg(m["FILED20"]?
                                                                                    .ToString() ?? "")!;
                                                        }) //상품 금액 신용카드 등 결제수단
                                                        .FirstOrDefault();
                            // With no matching config row, item is null and the label prints as an
                            // empty string.
                            string result = $"{item}";
                            // Despite its name, this value is the count from table 13. It is
                            // printed as an integer in the middle column.
                            int price = clsUtil.str2int32(resultDataset.Tables[13].Rows[0][colName]);
                            string quantity = $"{price}";
                            var amount = clsUtil.str2float(resultDataset.Tables[14].Rows[0][colName]);
                            // The amount from table 14 is formatted with the configured price
                            // format, not with FN_Qty_Display.
                            string amountString = amount.ToString(Util.GetPriceFormat());
                            _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", $"{result}|{quantity,          25}|{amountString}|2"));

                        }
                    }
                }
                #endregion

                #region  CONFIG print3 서비스

                // This section prints the service total header, then one row per provider with its
                // order count and order amount.
                if (print3) {
                    lv += 1;
                    builder.AddDobuleLine();
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("6701"), commonMethod.FN_Qty_Display(retCashierOutReport.ServiceTotal, BASQTY.RealQ2, false))));//서비스금액합계
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("6099"), string.Format("{0,10}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));//서비스명 건수 금액
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    int idxi = 0;
                    foreach (var x in retCashierOutReport.providerSales) {
                        string id = x.ID;
                        string provider = x.ProviderName;
                        int count = x.OrdersCnt;
                        double totalAmt = x.OrdersAmt;
                        // Rows are lettered 'a' to 'z', and the letter wraps after 26 entries:
                        // index 26 gets 'a' again.
                        char lv1 = (char)('a' + (idxi % 26));
                        // Counts use BASQTY.ZERO formatting and amounts use BASQTY.RealQ2. The
                        // leading spaces push the count toward the middle column.
                        _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(lv1 + ". " + provider, "                         " + commonMethod.FN_Qty_Display(count, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(totalAmt, BASQTY.RealQ2, false))));
                        idxi++;
                    }


                }

                #endregion

                #region  CONFIG print4 선수금액

                if (print4) {
                    lv += 1;
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("6003"), commonMethod.FN_Qty_Display(retCashierOutReport.pre_saletotal, BASQTY.RealQ2, false)))); // 선수금액 합계
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));

                    // Table 15 gives counts and table 16 gives amounts, read from row 0 under the
                    // same column names, in the same way as tables 13 and 14.
                    if (resultDataset.Tables[15].Rows.Count > 0) {
                        _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", $"{clsConfig.getmsg(1778)}|{clsConfig.getmsg("1911"), 25}|{clsConfig.getmsg("1523")}|2")); // 매출 합계
                        _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                        foreach (DataColumn col in resultDataset.Tables[15].Columns) {
                            string colName = col.ColumnName;
                            // Unlike the print2 lookup, this matches the config row NAME against
                            // the whole column name, trimmed and case-insensitive, and takes that
                            // row's FILED20.
                            string item = paytypeCfg.Where(m => m["NAME"]?.ToString().Trim()
                .Equals(colName.Trim(), StringComparison.OrdinalIgnoreCase) ?? false)
                .Select(m => m["FILED20"]?.ToString()).FirstOrDefault();
                            // A non-blank FILED20 is used as a message id. Otherwise the raw
                            // column name is printed as the label.
                            item = !string.IsNullOrWhiteSpace(item) ? clsConfig.getmsg(item) : colName;

                            int val64 = clsUtil.str2int32(resultDataset.Tables[15].Rows[0][colName]);
                            string quantity = $"{val64}";
                            double dblcount = clsUtil.str2float(resultDataset.Tables[16].Rows[0][colName]);
                            string amountString = dblcount.ToString(Util.GetPriceFormat());
                            _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", $"{item}|{quantity,          25}|{amountString}|2"));
                        }
                    }
                }
                #endregion

                #region  CONFIG print5 기타금액

                // The tip section uses message 5405 as its heading without a letter, although lv
                // is still advanced. The tip adjustment is shown in parentheses.
                if (print5) {
                    lv += 1;
                    builder.AddDobuleLine();
                    builder.AddRichString(clsConfig.getprintmsg("5405"), null, 1);
                    builder.AddDobuleLine();
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(" - " + clsConfig.getprintmsg("5257"), commonMethod.FN_Qty_Display(retCashierOutReport.tip, BASQTY.RealQ2, false)))); // 팁금액합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("   (" + clsConfig.getprintmsg("1052") + ")", "(" + commonMethod.FN_Qty_Display(retCashierOutReport.tip_adj, BASQTY.RealQ2, false) + ")"))); // Tip Adjustment
                    // These four tip totals are converted to strings before formatting, while the
                    // other FN_Qty_Display calls pass numbers.
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("5997"), commonMethod.FN_Qty_Display(retCashierOutReport.tpaidtotal.ToString(), BASQTY.RealQ2, false)))); // 팁입금 합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("5998"), commonMethod.FN_Qty_Display(retCashierOutReport.trefundtotal.ToString(), BASQTY.RealQ2, false)))); // 팁출금 합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("5999"), commonMethod.FN_Qty_Display(retCashierOutReport.tvoidtotal.ToString(), BASQTY.RealQ2, false)))); // 팁취소 합계
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("6000"), commonMethod.FN_Qty_Display(retCashierOutReport.thousetotal.ToString(), BASQTY.RealQ2, false)))); // 팁사내사용 합계
                    // Loyalty lines appear only when CF124 position 17 is "1" and table 11 has a
                    // row. Its Cnt and Amount columns are both formatted with two decimals.
                    if (clsConfig.codevals("CF124", 17) == "1") {
                        if (resultDataset.Tables[11].Rows.Count > 0) {
                            var Loyalty = resultDataset.Tables[11].Rows[0];
                            _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("6750"), commonMethod.FN_Qty_Display(clsUtil.str2float(Loyalty["Cnt"].ToString()), BASQTY.RealQ2, false)))); // Loyalty 건수
                            _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content("- " + clsConfig.getprintmsg("7035"), commonMethod.FN_Qty_Display(clsUtil.str2float(Loyalty["Amount"].ToString()), BASQTY.RealQ2, false)))); // Loyalty 금액
                        }

                    }


                }
                #endregion

                #region  CONFIG print6  상품권

                // The voucher section prints three fixed rows from the report object. Each row
                // shows a count with BASQTY.ZERO and an amount with BASQTY.RealQ2.
                if (print6) {
                    lv += 1;
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("6004"), "")));
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("1525"), string.Format("{0,18}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));//항목 건수 금액
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("- " + clsConfig.getprintmsg("6005"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.giftActcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.giftAct, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("- " + clsConfig.getprintmsg("6006"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.giftAddcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.giftAdd, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("- " + clsConfig.getprintmsg("6007"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.salegiftcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.salegift, BASQTY.RealQ2, false))));
                }

                #endregion

                #region  CONFIG print7  결제수단 및 CREDIRCARD 건수

                // The three rows here use fixed labels 'a' to 'c' and do not depend on lv or on
                // how many rows exist.
                if (print7) {
                    lv += 1;
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(((char)lv).ToString() + ". " + clsConfig.getprintmsg("6002"), "")));
                    _Printer.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("1778"), string.Format("{0,10}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));//항목 건수 금액
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("a. " + clsConfig.getprintmsg("1584"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.housecashcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.housecash, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("b. " + clsConfig.getprintmsg("5198"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.housecardcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.housecard, BASQTY.RealQ2, false))));
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content("c. " + clsConfig.getprintmsg("1586"), "                         " + commonMethod.FN_Qty_Display(retCashierOutReport.housecheckcnt, BASQTY.ZERO, false), commonMethod.FN_Qty_Display(retCashierOutReport.housecheck, BASQTY.RealQ2, false))));
                }

                #endregion

                #region  CONFIG print8  포스 거래 건수 및 객단가

                // This section prints one line per row of table 5, with its NAME and CNT under a
                // heading from message 1153.
                if (print8) {
                    lv += 1;
                    builder.AddDobuleLine();
                    builder.AddRichString(clsConfig.getprintmsg("1153"), null, 1);
                    builder.AddDobuleLine();
                    _Printer.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getprintmsg("5209"), clsConfig.getprintmsg("1344") + '/' + clsConfig.getprintmsg("1523")))); // 구분 건수/객수 
                    _Printer.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                    foreach (DataRow r in resultDataset.Tables[5].Rows) {

                        if (r["ITEM_CODE"].ToString() == "999999") {

                            builder.AddDoubleAlignmentRichString($@"{r["NAME"]}", $@"{commonMethod.FN_Qty_Display((Convert.ToDouble(r["CNT"].ToString())), BASQTY.RealQ2, false)}", 1);

                        } else {

                            builder.AddDoubleAlignmentRichString($@"{r["NAME"]}", $@"{commonMethod.FN_Qty_Display((Convert.ToDouble(r["CNT"].ToString())), BASQTY.ZERO, false)}", 1);
                        }
                    }
                }

                #endregion





                #region  하단

                // The footer prints the current local time after the work-date label. The blank
                // lines that follow add paper after the last line.
                _Printer.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("5299") + " : " + DateTime.Now.ToString()));//작업일자
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));
                _Printer.Add(DocumentPrinter.GetContent("STR", "", ""));

                #endregion

                // The printer is opened as USB on the port configured for R00 and disposed after
                // PrintData returns, even if printing throws.
                using (DocumentPrinter doc = new DocumentPrinter($"{clsConfig.GetPORT("R00")}",
                                                                PRINTHILL.clsPOSPrint.PRINTTYPE.USB,
                                                 "R00")) {
                    doc.PrintData(_Printer, 1);
                }
            } catch (Exception ex) {
                // Failures are logged under "DailyCashoutReport" and then thrown again, so the
                // caller still sees the exception.
                clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.ERROR, ex);
                throw ex;
            }


        }

        /// <summary>
        /// The dialog starts from the current foreignUnits. Its result replaces the field only when
        /// the dialog closes with OK, and any other result keeps the old value.
        /// </summary>
        private void btnForeignCurrUnits_MouseClick(object sender, MouseEventArgs e) {
            using (var f = new F_MAIN_CURRENCIESUNIT_N(foreignUnits)) {
                if (f.ShowDialog() == DialogResult.OK) {
                    foreignUnits = f.foreignUnits;
                }
            }
        }

        void btnSettleOrders_Click(object sender, EventArgs e) {

            var sb = new System.Text.StringBuilder();
            // The delivery employee is looked up from the form's cash box. Single quotes in the
            // code are doubled before it is placed in the SQL literal.
            string empCode = CashDrawerRepository.GetEmpCodeByStaffBank(G_CashBox);
            sb.AppendLine(@"SELECT DL.TAB_CODE,DL.SALEDATE,DL.CHECK_NO,DL.DEL_EMPCODE,OH.CUSTOMER_CODE");
            sb.AppendLine(@"FROM ORDER_DEL DL");
            sb.AppendLine(@"INNER JOIN ORDER_H OH ON OH.SALEDATE=DL.SALEDATE AND OH.CHECK_NO=DL.CHECK_NO");
            sb.AppendLine(@"WHERE DL.DEL_EMPCODE='" + (empCode?.Replace("'", "''")) + "'");
            var dt = new DataTable();
            // The orders are loaded before the confirmation dialog, so the list settled is the one
            // read at this moment.
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            using (var messageDlg = new F_BAS_MESSAGE(clsConfig.getmsg("1063"), clsConfig.getmsg("6866"), MsgBtn.OKCANCEL)) {
                if (messageDlg.ShowDialog() == DialogResult.OK) {
                    // CF159 position 16, read as a bool, is passed to SettleOrders to choose how
                    // orders are handled.
                    var getOrdersToDeliverWay = clsConfig.codevals("CF159", 16).ToBool();

                    var lstorders = new List<SCHKINFO>();
                    foreach (DataRow r in dt.Rows) {
                        // Every order is sent with tab_code "1000" and process "DELIVERY", stamped
                        // with the current employee as regempcode and the delivery employee from
                        // the row.
                        var orderDataChk = new SCHKINFO() {
                            check_num = r["CHECK_NO"].ToString(),
                            tab_code = "1000",
                            saledate = r["SALEDATE"].ToString(),
                            strprocess = "DELIVERY",
                            customercode = r["CUSTOMER_CODE"].ToString(),
                            regempcode = clsUtil.getempno(),
                            DelEmpCode = r["DEL_EMPCODE"]?.ToString()
                        };

                        lstorders.Add(orderDataChk);
                    }

                    // All loaded orders are settled in one call together with this POS id and cash
                    // box. With no rows an empty array is passed.
                    DeliveryRepository.SettleOrders(lstorders.ToArray(),
                    getOrdersToDeliverWay, clsUtil.getposid(), G_CashBox);


                    // The completion message is shown once SettleOrders returns, including when no
                    // orders were found.
                    PME_Common.ShowMessageDialog(6867);
                }
            }
        }
    }

    #endregion
}
