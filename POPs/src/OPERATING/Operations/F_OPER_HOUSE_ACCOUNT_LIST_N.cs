/*
 * Shows the outstanding balance of each customer's house account, lets the user filter to one
 * customer, and exports or prints the list. DataLoad builds a grouped SQL query, stores the result
 * in dtResult and hands it to DrawGrid, which fills grdList. The customer button and the refresh
 * button both go back through DataLoad; the selected customer's code is kept in
 * txtCustomerName.Tag between calls. The print path reads the same dtResult, so a receipt reflects
 * the most recent load rather than re-querying.
 */
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations {
    public partial class F_OPER_HOUSE_ACCOUNT_LIST_N : POSForm {

        /// <summary>
        /// Last query result, shared by the grid and the receipt printout; it is replaced with a
        /// new empty table before every query, so after a failed query the printout has no customer
        /// rows.
        /// </summary>
        DataTable dtResult = null;

        public F_OPER_HOUSE_ACCOUNT_LIST_N() {
            InitializeComponent();
        }

        private void F_OPER_HOUSE_ACCOUNT_LIST_N_Load(object sender, EventArgs e) {
            DataLoad(string.Empty);
        }
        
        private void DataLoad(string ccode) {
            // Doubles single quotes so the code stays inside the quoted SQL literal it is spliced
            // into below; an empty code adds no customer filter.
            string cCode = ccode == null ? null : ccode.Replace("'", "''");

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT C.CUSTOMER_NAME, C.CUSTOMER_CARD, C.PHONE, H.CUSTOMER_CODE, ISNULL(H.HOUSEACCOUNT, 0) AS 'APPAMT', ISNULL(R.REDEEMACCOUNT, 0) AS 'REDEEMEDAMT'    ");
            sbQuery.AppendLine("		, ISNULL(H.HOUSEACCOUNT, 0) - ISNULL(R.REDEEMACCOUNT, 0) AS 'REMANDAMT'  ");
            // Subquery H totals, per customer, the PY104 payment amounts of sales, matching
            // payments to sale headers on both HDATE and HNO.
            sbQuery.AppendLine("FROM	(  SELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'HOUSEACCOUNT'         ");
            sbQuery.AppendLine("			FROM SALE_AC A              ");
            sbQuery.AppendLine("			JOIN SALE_H C 	ON  A.HDATE = C.HDATE  ");
            sbQuery.AppendLine("			AND A.HNO = C.HNO ");
            sbQuery.AppendLine("			WHERE A.PAY_TYPE = 'PY104' ");
            if (!string.IsNullOrEmpty(cCode)) {
                sbQuery.AppendLine(string.Format("		AND C.CUSTOMER_CODE = '{0}' ", cCode));
            }
            sbQuery.AppendLine("			GROUP BY C.CUSTOMER_CODE ");
            sbQuery.AppendLine("		) AS H ");
            // Subquery R totals redeemed amounts per customer from rows with SNO above zero; the
            // LEFT JOIN gives 0 through ISNULL when a customer has none, so for example 150
            // charged and no redemptions gives a balance of 150, and 150 charged with 40 redeemed
            // gives 110.
            sbQuery.AppendLine("LEFT JOIN	(	SELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'REDEEMACCOUNT' ");
            sbQuery.AppendLine("					FROM CUSTOMER_AC A ");
            sbQuery.AppendLine("					JOIN CUSTOMER C ON A.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            sbQuery.AppendLine("					WHERE A.SNO > 0 ");
            if (!string.IsNullOrEmpty(cCode)) {
                sbQuery.AppendLine(string.Format("		AND C.CUSTOMER_CODE = '{0}' ", cCode));
            }
            sbQuery.AppendLine("					GROUP BY C.CUSTOMER_CODE ");
            sbQuery.AppendLine("				) AS R  ");
            sbQuery.AppendLine("ON H.CUSTOMER_CODE = R.CUSTOMER_CODE  ");
            // Inner join, so customers whose code is missing from VIEW_CUSTOMER are dropped from
            // the result.
            sbQuery.AppendLine("JOIN VIEW_CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            // The descending balance order is what lets DrawGrid stop at the first non-positive
            // balance.
            sbQuery.AppendLine("ORDER BY REMANDAMT DESC ");

            dtResult = new DataTable();

            // The grid is only redrawn on success; on failure it keeps whatever it showed before.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dtResult)) {
                DrawGrid(dtResult);
            }
        }

        private void DrawGrid(DataTable dtResult) {
            // Keeps only the fixed header row before adding the new rows.
            grdList.Rows.Count = 1;

            grdList.Cols["Amount"].Format = grdList.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Money);
            grdList.Cols["Payment"].Format = grdList.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Money);
            grdList.Cols["Balance"].Format = grdList.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Money);

            foreach (DataRow REMAND in dtResult.Rows) {
                // Because rows arrive sorted by balance descending, every row after the first
                // non-positive one is also non-positive; balances 110, 0 and -5 show only the 110
                // row.
                if (Convert.ToDecimal(REMAND["REMANDAMT"]) <= 0) {
                    return;
                }
                C1.Win.C1FlexGrid.Row r1 = grdList.Rows.Add();
                r1[0] = REMAND["CUSTOMER_NAME"].ToString().Trim();
                r1[1] = REMAND["CUSTOMER_CARD"].ToString();
                r1[2] = REMAND["PHONE"].ToString();

                r1[3] = REMAND["APPAMT"].ToString();
                r1[4] = REMAND["REDEEMEDAMT"].ToString();
                r1[5] = REMAND["REMANDAMT"].ToString();

                // Keeps the source DataRow on the grid row.
                r1.UserData = REMAND;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // Reports Cancel to whoever showed this form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e) {
            POSGrid t = grdList;
            // Scrolls the grid up by six rows.
            t.TopRow = (int)(t.TopRow - 6);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e) {
            POSGrid t = grdList;
            // Scrolls the grid down by six rows.
            t.TopRow = (int)(t.TopRow + 6);
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e) {
            // The file name is the message 1644 text plus an underscore and a timestamp to the
            // minute, so exports made in different minutes get different names.
            MenuUtil.SaveGridToFiles(this.grdList, clsConfig.getmsg("1644") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1644"), "", "");
        }

        /// <summary>
        /// Acts as a toggle: with no customer chosen it opens the member picker and filters to the
        /// pick; with a customer chosen it clears the filter and reloads all customers.
        /// </summary>
        private void btnCustomer_MouseClick(object sender, MouseEventArgs e) {
            if (string.IsNullOrEmpty(this.txtCustomerName.Text)) {
                using (POP.ETC.F_SEL_MEM _sr = new POP.ETC.F_SEL_MEM()) {
                    _sr.StartPosition = FormStartPosition.CenterScreen;
                    if (_sr.ShowDialog() == DialogResult.OK) {
                        this.txtCustomerName.Text = _sr.MemberInfo.MemName.Trim();
                        this.txtCustomerName.Tag = _sr.MemberInfo.MemCode.Trim();

                        // Reloads immediately using the code just stored in Tag, then relabels the
                        // button as the clear action.
                        btnRefresh_MouseClick(null, null);
                        this.btnCustomer.Text = clsConfig.getmsg("6137");
                    } else {
                        // A cancelled picker leaves no filter and does not reload.
                        this.txtCustomerName.Text = string.Empty;
                        this.txtCustomerName.Tag = string.Empty;

                        this.btnCustomer.Text = clsConfig.getmsg("5007");
                    }
                }
            } else {
                this.txtCustomerName.Text = string.Empty;
                this.txtCustomerName.Tag = string.Empty;

                btnRefresh_MouseClick(null, null);
                this.btnCustomer.Text = clsConfig.getmsg("5007");
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e) {
            string cCode = string.Empty;
            // An empty or null Tag means no customer filter, so all customers are loaded.
            if (this.txtCustomerName.Tag != null && !string.IsNullOrEmpty(this.txtCustomerName.Tag.ToString())) {
                cCode = this.txtCustomerName.Tag.ToString();
            }

            DataLoad(cCode);
        }

        private void BtnPrint_Click(object sender, EventArgs e) {
            // Nothing is printed when the receipt printer port's driver check fails, or when
            // receipt printing is set to browser mode.
            if (!DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00"))) {
                return;
            }

            if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.RP) == Models.Enum.PrintModeEnum.BROWSER) {
                return;
            }
            DirectSeverReportPrint();
        }

        private void DirectSeverReportPrint() {
            // The same browser-mode check as the caller, so this method also returns early when
            // called on its own.
            if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.RP) == Models.Enum.PrintModeEnum.BROWSER) {
                return;
            }

            List<string[]> contents = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> receipt = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(contents);
            receipt.AddHeader();
            receipt.AddEmptyLine();

            //제목
            contents.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            contents.Add(DocumentPrinter.GetContent("FONT", "BOLD4"));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5765")));
            contents.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));

            contents.Add(DocumentPrinter.GetContent("FORMAT", "NEAR"));

            receipt.AddLine();

            // Column header line of the receipt: three captions aligned across the line.
            receipt.AddTripleAlignmentRichString(clsConfig.getprintmsg("1649"), clsConfig.getprintmsg("1148"), clsConfig.getprintmsg("5253"));

            receipt.AddLine();


            double dTotalHouseAccAmt = 0;
            double dTotalRemainAmt = 0;

            // Uses the same positive-balance rule as the grid, so the printed rows and totals
            // cover the customers the grid shows.
            foreach (DataRow REMAND in dtResult.Rows) {
                if (Convert.ToDecimal(REMAND["REMANDAMT"]) > 0) {
                    // Totals are kept as doubles parsed from the row text, then formatted with the
                    // shared price format.
                    dTotalHouseAccAmt += clsUtil.str2float(REMAND["APPAMT"].ToString());
                    dTotalRemainAmt += clsUtil.str2float(REMAND["REMANDAMT"].ToString());

                    receipt.AddTripleAlignmentRichString(REMAND["CUSTOMER_NAME"].ToString().Trim(),
                       clsUtil.str2float(REMAND["APPAMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat),
                       clsUtil.str2float(REMAND["REMANDAMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat));
                }
            }

            // Summary line with the charged total and the remaining balance total over the printed
            // rows.
            receipt.AddTripleAlignmentRichString(clsConfig.getprintmsg("1585"),
                       dTotalHouseAccAmt.ToString(POPs.UTIL.PME_Common.PriceFormat),
                       dTotalRemainAmt.ToString(POPs.UTIL.PME_Common.PriceFormat));

            contents.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is created per print on the R00 port and disposed right after the data
            // is sent.
            DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.JPOS, "R00");

            printer.PrintData(contents, 1);
            printer.Dispose();
        }


        private static String Str2Content(String _str1, String _str2) {
            return String.Format("{0}|{1}", _str1, _str2);
        }
    }
}
