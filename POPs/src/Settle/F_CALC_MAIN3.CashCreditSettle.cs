/*
 * Handles the cash and credit-card steps of settling a receipt. A button click is routed by its
 * tag to a handler for that tender type. The handler shows a payment dialog and adds the tender to
 * the prepaid-button list. It then lowers the running balance, raises the paid total, and writes
 * SALE_AC rows (plus a CASH row for cash) in one SQL batch. After the batch succeeds it may print
 * a receipt, writes paid amounts to the customer display, and closes the form with OK once nothing
 * is left to pay. Prepaid buttons are drawn from dtPartial in pages of eight, and intPageCount
 * selects the page.
 */
using BILLPRINTOPT = POPs.BILLPRINTOPT;


using POPs.CustomCtrl;
using POPs.Settle;

using POPs.UTIL;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;

using System;
using System.Data;
using System.Windows.Forms;
using Models;
using ZENMETOR.Util;
using Models.Enum;
using DorteRel.Repositories;

namespace POPs.Settle {
    public partial class F_CALC_MAIN3 : ZENMETOR.Util.POSForm {

        /// <summary>
        /// Prepares a value to sit inside the quotes the callers write around it. Null becomes an
        /// empty string. Anything else is converted with ToString() and each single quote is
        /// doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value) {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Appends one tender row to dtPartial, then redraws the prepaid buttons for the current
        /// page and sets the paging arrows. InitPrepayedBtn runs first. The COUNT column stores the
        /// button index passed in.
        /// </summary>
        private void DrawPrepayedButton(int _intButtonIndex, string _strPayType, double _dValue) {
            InitPrepayedBtn();
            DataRow NewRecord = dtPartial.NewRow();

            NewRecord["COUNT"] = _intButtonIndex;

            // A row is added only when the type is non-empty or the value is non-zero. Calling
            // with an empty type and 0 therefore just redraws the current page.
            if (!(_strPayType.Equals(string.Empty)) || !(_dValue == 0)) {
                NewRecord["TYPE"] = _strPayType;
                NewRecord["VALUE"] = _dValue;
                dtPartial.Rows.Add(NewRecord);
            }
            // Button i shows data row i + intPageCount*8. Any exception in the body is swallowed
            // by the empty catch. Example with 10 rows on page 1: i=0 and i=1 show rows 8 and 9.
            // From i=2 the row index passes the end and reading it throws, so any button already
            // fetched and hidden by then stays hidden.
            for (int i = 0; i <= (dtPartial.Rows.Count - 1); i++) {
                try {
                    SettlePrepayButton btn = ((SettlePrepayButton)(alPrepayedBtn[i]));
                    btn.Visible = false;

                    if (btn == null) {
                        return;
                    }
                    // The pay-type code selects the icon resource and the caption message id. A
                    // code not listed keeps whatever icon and text the button already had.
                    switch (dtPartial.Rows[i + (intPageCount * 8)]["TYPE"].ToString()) {
                        case "PY100":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL400_on")));
                            btn.Text = clsConfig.getmsg("1584");
                            break;
                        case "PY101":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL401_on")));
                            btn.Text = clsConfig.getmsg("1460");
                            break;
                        case "PY102":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL402_on")));
                            btn.Text = clsConfig.getmsg("1586");
                            break;
                        case "PY103":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL403_on")));
                            btn.Text = clsConfig.getmsg("1735");
                            break;
                        case "PY104":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL405_on")));
                            btn.Text = clsConfig.getmsg("1644");
                            break;
                        case "PY105":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL406_on")));
                            btn.Text = clsConfig.getmsg("5308");
                            break;
                        case "PY106":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL407_on")));
                            btn.Text = clsConfig.getmsg("5621");
                            break;
                        case "PY109":
                            btn.IconImage = ((System.Drawing.Image)(IconResource.ResourceManager.GetObject("BL409_on")));
                            btn.Text = clsConfig.getmsg("6872");
                            break;

                    }
                    // The amount is shown using m_strformat. Tag receives the whole DataRow for
                    // that tender.
                    btn.BottomText = clsUtil.str2float((dtPartial.Rows[i + (intPageCount * 8)]["VALUE"]), false).ToString(m_strformat);
                    btn.Tag = dtPartial.Rows[i + (intPageCount * 8)];
                    btn.Visible = true;
                }
                catch { }
            }

            // intRemain is the row count mod 8, and maxPageCount is the number of full pages minus
            // one. With 16 rows: remain 0, max 1, so on page 1 the right arrow is disabled. With
            // 10 rows: remain 2, max 0, so on page 0 the right arrow stays enabled for rows 8–9.
            // With 5 rows: max is -1, so page 0 disables it.
            int intRemain = dtPartial.Rows.Count % 8;
            int maxPageCount = (dtPartial.Rows.Count / 8) - 1;

            // A negative page is reset to 0. The left arrow is enabled only past the first page.
            if (intPageCount <= 0) {
                intPageCount = 0;
                btnLeft.Enabled = false;
            } else {
                btnLeft.Enabled = true;
            }

            if ((intRemain == 0) && (intPageCount == maxPageCount))
                btnRight.Enabled = false;
            else if (intPageCount <= maxPageCount)
                btnRight.Enabled = true;
            else
                btnRight.Enabled = false;
        }

        /// <summary>
        /// Looks for a card number to use for a customer. First it counts VIEW_CUSTOMER rows with
        /// this card, HIDE '0' and CUSTOMERTYPE '0'. If the count is above zero, it returns true
        /// with rCardNo set to cardNo. Otherwise it reads the CUSTOMER_CARD stored for customerCode
        /// under the same filters. It returns true with that card when the value is non-empty, and
        /// false otherwise.
        /// </summary>
        private bool IsExistsCustomerInfo(string cardNo, string customerCode, ref string rCardNo) {
            string cnt = "SELECT COUNT(CUSTOMER_CODE) FROM VIEW_CUSTOMER WHERE CUSTOMER_CARD = '" + SqlText(cardNo) + "' AND HIDE = '0' AND CUSTOMERTYPE = '0' ";
            string res = ZENMETOR.Util.clsDBProcess.DBSelect(cnt, true);

            // An empty result or a zero count clears rCardNo, which sends the code on to the
            // lookup by customer code.
            rCardNo = string.IsNullOrEmpty(res) || Convert.ToInt32(res) <= 0 ? string.Empty : cardNo;

            if (!string.IsNullOrEmpty(rCardNo)) return true;

            cnt = "SELECT CUSTOMER_CARD FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlText(customerCode) + "' AND HIDE = 0 AND CUSTOMERTYPE = '0' ";
            res = ZENMETOR.Util.clsDBProcess.DBSelect(cnt, true);

            // From here on, rCardNo holds exactly what the second query returned.
            rCardNo = res;

            if (!string.IsNullOrEmpty(rCardNo)) return true;

            return false;
        }

        /// <summary>
        /// Normalises a date text to "yyyy-MM-dd HH:mm:ss". DateTime.TryParse with the current
        /// culture is tried first. If that fails, compact digits are accepted: 8 characters as
        /// yyyyMMdd (time 00:00:00) or 14 characters as yyyyMMddHHmmss. Any other length, or parts
        /// that do not form a valid date, give an empty string.
        /// </summary>
        private string TryDateTimeString(string _str) {
            DateTime date;
            if (DateTime.TryParse(_str, out date)) {
                return date.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else {
                string yy = string.Empty, MM = string.Empty, dd = string.Empty, HH = string.Empty, mm = string.Empty, ss = string.Empty;
                // Eight characters: four for the year, then two each for month and day. A month of
                // 13, for example, makes the constructor throw, and the catch returns empty.
                if (_str.Length == 8) {
                    yy = _str.Substring(0, 4);
                    MM = _str.Substring(4, 2);
                    dd = _str.Substring(6, 2);

                    try {
                        DateTime dt = new DateTime(int.Parse(yy), int.Parse(MM), int.Parse(dd));
                        return dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch {
                        return string.Empty;
                    }
                }
                else if (_str.Length == 14) {
                    yy = _str.Substring(0, 4);
                    MM = _str.Substring(4, 2);
                    dd = _str.Substring(6, 2);
                    HH = _str.Substring(8, 2);
                    mm = _str.Substring(10, 2);
                    ss = _str.Substring(12, 2);

                    try {
                        DateTime dt = new DateTime(int.Parse(yy), int.Parse(MM), int.Parse(dd), int.Parse(HH), int.Parse(mm), int.Parse(ss));
                        return dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch {
                        return string.Empty;
                    }
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Keeps exactly one of the two panels visible: the statistics panel while rdoViewTotal is
        /// checked, the detail panel otherwise.
        /// </summary>
        private void rdoViewTotal_CheckedChanged(object sender, EventArgs e) {
            if (rdoViewTotal.Checked) {
                pnlDetail.Visible = false;
                pnlStat.Visible = true;
            }
            else {
                pnlDetail.Visible = true;
                pnlStat.Visible = false;
            }
        }

        /// <summary>
        /// Dispatches on the sender's Tag text, so the sender must be a MainSideButton whose Tag is
        /// set. BL400 to BL408 each call one tender handler. BL409 to BL411 show a "Not supported"
        /// dialog. Any other tag does nothing.
        /// </summary>
        private void settleButton_Click(object sender, EventArgs e) {
            MainSideButton btn = sender as MainSideButton;
            string tagString = btn.Tag.ToString();

            switch (tagString) {
                case "BL400":
                    ProcessSettle_Cash();
                    break;
                case "BL401":
                    ProcessSettle_Credit();
                    break;
                case "BL402":
                    ProcessSettle_Check();
                    break;
                case "BL403":
                    ProcessSettle_Gift();
                    break;
                case "BL404":
                    ProcessSettle_ManualCredit();
                    break;
                case "BL405":
                    ProcessSettle_HouseAccount();
                    break;
                case "BL406":
                    ProcessSettle_Point();
                    break;

                case "BL407":
                    ProcessSettle_Coupon();
                    break;
                case "BL408":
                    ProcessSettle_Debit();
                    break;

                case "BL409":
                case "BL410":
                case "BL411":
                    POPs.UTIL.PME_Common.ShowMessageDialog("Not supported");
                    break;

            }
        }

        private void ProcessSettle_BenefitPay() {

        }

        /// <summary>
        /// Opens COM5 at 9600 baud, writes a fixed five-character control sequence, then closes the
        /// port. Any exception, such as a missing or busy port, is ignored, so settlement carries
        /// on without the drawer.
        /// </summary>
        private void OpenCashDrawer() {
            System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
            serialPort.PortName = "COM5";
            serialPort.BaudRate = 9600;

            try {
                if (serialPort.IsOpen == false)
                    serialPort.Open();

                serialPort.Write(new string(new char[] { (char)(27), (char)112, (char)0, (char)(25), (char)(250) }));
                serialPort.Close();
            }
            catch { }
        }

        /// <summary>
        /// The cash dialog is opened with the balance parsed from txtBAL1. Cancel leaves everything
        /// unchanged. On OK the result is read and the drawer is opened while the dialog is still
        /// in scope. After that, the prepaid button, balance, paid total and screen totals are
        /// updated before anything is written to the database.
        /// </summary>
        private void ProcessSettle_Cash() {
            DialogResult dr;
            Models.PAYINFO rtInfo;

            using (F_CALC_CASH_N f = new F_CALC_CASH_N(
                ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(txtBAL1.Text, false), false), false, false)) {

                dr = f.ShowDialog();

                if (dr != DialogResult.OK)
                    return;
                else
                    rtInfo = f.GetResult();

                OpenCashDrawer();
            }
            m_intPrepayedCnt++;

            DrawPrepayedButton(m_intPrepayedCnt, "PY100", rtInfo.dpayed);

            // Takes the first four characters of the second CF110 value and inserts a colon after
            // two of them, e.g. "0600" gives "06:00". The value needs at least four characters, or
            // Substring throws.
            string gen_no = ZENMETOR.Util.clsConfig.codevals("CF110", 2);
            gen_no = gen_no.Substring(0, 2) + ":" + gen_no.Substring(2, 2);

            // The full tendered dpayed is subtracted from m_balance and added to m_pay. calc()
            // then refreshes the screen totals from these fields.
            m_balance = m_balance - rtInfo.dpayed;
            m_pay = m_pay + rtInfo.dpayed;

            calc();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("DECLARE @NEWSNO INT");
            sb.AppendLine("DECLARE @CASHGENNO CHAR(12)");
            sb.AppendLine("DECLARE @CASHHDATE CHAR(8)");
            sb.AppendLine("DECLARE @CASHHNO CHAR(4)");
            sb.AppendLine("");
            sb.AppendLine("SELECT @NEWSNO = ISNULL(MAX(SNO),0) + 1 ");
            sb.AppendLine("  FROM SALE_AC ");
            sb.AppendLine(" WHERE HDATE+HNO = '" + SqlText(m_recno) + "' ");
            sb.AppendLine("");
            sb.AppendLine("INSERT INTO SALE_AC (");
            sb.AppendLine("  HDATE");
            sb.AppendLine(", HNO");
            sb.AppendLine(", SNO");
            sb.AppendLine(", POS_ID");
            sb.AppendLine(", CASHBOX");
            sb.AppendLine(", PAY_TYPE");
            sb.AppendLine(", APPAMT");
            sb.AppendLine(", AMT");
            sb.AppendLine(", VAT");
            sb.AppendLine(", REG_EMPCODE");
            sb.AppendLine(", REG_DATE");
            sb.AppendLine(", APPTYPE");
            sb.AppendLine(", PAY_GUBUN, CASH_PAID, CASH_CHANGE, CurrencyCode, CurrencyConvRate, CurrencyRoundOff");
            sb.AppendLine(") VALUES (");
            sb.AppendLine(string.Format("  '{0}'", SqlText(m_recno.Substring(0, 8))));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_recno.Substring(8, 4))));
            sb.AppendLine(string.Format(",  {0} ", "@NEWSNO"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsUtil.getposid())));
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsConfig.getcashboxcode())));
            sb.AppendLine(string.Format(", '{0}'", "PY100"));
            // APPAMT and AMT record dpayed when no change was given, and dorgbal otherwise.
            // CASH_PAID and CASH_CHANGE keep dpayed and dchange. Example: dpayed 50, dchange 8,
            // dorgbal 42 stores AMT 42, CASH_PAID 50 and CASH_CHANGE 8.
            sb.AppendLine(string.Format(",  {0} ", rtInfo.dchange == 0 ? rtInfo.dpayed : rtInfo.dorgbal));
            sb.AppendLine(string.Format(",  {0} ", rtInfo.dchange == 0 ? rtInfo.dpayed : rtInfo.dorgbal));
            sb.AppendLine(string.Format(",  {0} ", "0"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_regempcode)));
            sb.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            sb.AppendLine(string.Format(", '{0}'", "3"));
            sb.AppendLine(string.Format(", '{0}'", "1"));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dpayed));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dchange));
            // With no Currency, the code is empty, the rate is 1 and the round-off is 0.
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.Currency?.Code)));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.Currency?.ConvRate ?? 1));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.Currency?.RoundOff ?? 0));
            sb.AppendLine(")");
            sb.AppendLine("");
            // F_HDATEHNO returns a 12-character number built from gen_no. Its left 8 characters
            // become the CASH row's HDATE and its right 4 its HNO. SALE_ID links that row back to
            // m_recno.
            sb.AppendLine("SELECT @CASHGENNO = DBO.F_HDATEHNO('CASH', '" + SqlText(gen_no) + "')");
            sb.AppendLine("");
            sb.AppendLine("SELECT @CASHHDATE = LEFT(@CASHGENNO, 8)");
            sb.AppendLine("");
            sb.AppendLine("SELECT @CASHHNO = RIGHT(@CASHGENNO, 4)");
            sb.AppendLine("");
            sb.AppendLine("INSERT INTO CASH(");
            sb.AppendLine("  HDATE");
            sb.AppendLine(", HNO");
            sb.AppendLine(", POS_ID");
            sb.AppendLine(", CASHBOX");
            sb.AppendLine(", CASH_TYPE");
            sb.AppendLine(", ACCOUNT_CODE");
            sb.AppendLine(", AMT");
            sb.AppendLine(", SALE_ID");
            sb.AppendLine(", SD");
            sb.AppendLine(", REG_EMPCODE");
            sb.AppendLine(", REG_DATE");
            sb.AppendLine(") VALUES (");
            sb.AppendLine("  @CASHHDATE");
            sb.AppendLine(", @CASHHNO");
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsUtil.getposid())));
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsConfig.getcashboxcode())));
            sb.AppendLine(string.Format(", '{0}'", "4"));
            sb.AppendLine(string.Format(", '{0}'", "1101"));
            sb.AppendLine(string.Format(",  {0} ", (rtInfo.dchange == 0 ? rtInfo.dpayed : rtInfo.dorgbal)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_recno)));
            sb.AppendLine(string.Format(",  {0} ", "0"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_regempcode)));
            sb.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            sb.AppendLine(")");
            sb.AppendLine("");

            // The batch runs on the "RECALL" manager. If it fails, a message box appears and the
            // method returns. By then the drawer has been opened and the on-screen balance and
            // prepaid button already changed. Only the register call, printing, display and close
            // are skipped.
            if (!cGlobal.GetDBManager("RECALL").ExecuteQuery(sb.ToString())) {
                MessageBox.Show("현금 승인은 되었으나, 영수증 출력에 문제가 발생했습니다.");
                return;
            }

            Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });

            // dorgbal is replaced by the remaining balance before the receipt is built.
            rtInfo.dorgbal = m_balance;

            // Prints only when the bill option is PRINT, the mode is not FOOD_COURT, and the R00
            // port's driver check passes. If the driver check fails, m_cubill is cleared without
            // printing. The last numeric argument is an integer parsed from the third CF120 value.
            if (this.m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.FOOD_COURT) {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00"))) {

                    rtInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                    Program.clsOrdCommon.Direct_MakeFinalCheck(
                       m_recno.Substring(0, 8),
                       m_recno.Substring(8, 4),
                       "CASH",
                       rtInfo,
                       false,
                       PrintTypeEnum.CustomerCopy,
                       true, true, 0, "", Convert.ToInt32(clsConfig.codevals("CF120", 3)), null);
                } else {
                    m_cubill.Clear();
                }
            }

            // The customer display shows the paid amount and the change.
            Program.clsOrdCommon.WriteCDP("PAID : ", rtInfo.dpayed.ToString(m_strformat), "CHANGE : ", rtInfo.dchange.ToString(m_strformat));

            // When no balance remains, the form closes with OK. Otherwise it stays open for
            // another tender.
            if (rtInfo.dafterbal == 0) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The card dialog is opened as a Credit SALE. It receives the balance from txtBAL1 and the
        /// total tax from txtTAXALL1, converted to decimal. Cancel returns with nothing changed. As
        /// with cash, the button, balance and totals are updated before the database write.
        /// </summary>
        private void ProcessSettle_Credit() {
            DialogResult dr;
            Models.PAYINFO rtInfo;

            using (F_CALC_CARD_N f = new F_CALC_CARD_N(
                PayPlus.Tender_Type.Credit,
                F_CALC_CARD_N.TTYPE.SALE,
                ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(txtBAL1.Text, false), false), "", false, "", "",
                Convert.ToDecimal(ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text, false), false))
              )) {

                dr = f.ShowDialog();

                if (dr != DialogResult.OK)
                    return;
                else
                    rtInfo = f.GetResult();
            }
            m_intPrepayedCnt++;

            DrawPrepayedButton(m_intPrepayedCnt, "PY101", rtInfo.dpayed);

            // The value goes into APPTYPE: "3" when the result has no approval number, "1" when it
            // does.
            string cardswip = "1";

            if (string.IsNullOrEmpty(rtInfo.strappno)) {
                cardswip = "3";
            } else
                cardswip = "1";

            m_balance = m_balance - rtInfo.dpayed;
            m_pay = m_pay + rtInfo.dpayed;

            calc();

            // The record number, or empty, is stored in FIELD1.
            string strRecordno = "";
            if (string.IsNullOrEmpty(rtInfo.RecordNo)) {
                strRecordno = "";
            } else {
                strRecordno = rtInfo.RecordNo.ToString();
            }

            // The first CF143 value selects per-processor handling. "VN105" takes appno from
            // AuthCode instead of strappno. "VN106" stores the approval date as given, while other
            // values normalise it through TryDateTimeString, giving empty if it cannot be read.
            // "VN103" writes AuthCode into COMPANYNO.
            string pos = ZENMETOR.Util.clsConfig.codevals("CF143", 1);

            string appno = string.Empty;

            if (pos == "VN105")
                appno = rtInfo.AuthCode;
            else
                appno = rtInfo.strappno;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("DECLARE @NEWSNO INT");
            sb.AppendLine("DECLARE @CASHGENNO CHAR(12)");
            sb.AppendLine("DECLARE @CASHHDATE CHAR(8)");
            sb.AppendLine("DECLARE @CASHHNO CHAR(4)");
            sb.AppendLine("");
            // Same line-number rule as the cash batch: the new SALE_AC line is one past the
            // highest SNO for m_recno.
            sb.AppendLine("SELECT @NEWSNO = ISNULL(MAX(SNO),0) + 1 ");
            sb.AppendLine("  FROM SALE_AC ");
            sb.AppendLine(" WHERE HDATE+HNO = '" + SqlText(m_recno) + "' ");
            sb.AppendLine("");
            sb.AppendLine("INSERT INTO SALE_AC (");
            sb.AppendLine("  HDATE");
            sb.AppendLine(", HNO");
            sb.AppendLine(", SNO");
            sb.AppendLine(", POS_ID");
            sb.AppendLine(", PAY_GUBUN");
            sb.AppendLine(", CASHBOX");
            sb.AppendLine(", PAY_TYPE");
            sb.AppendLine(", APPAMT");
            sb.AppendLine(", AMT");
            sb.AppendLine(", VAT");
            sb.AppendLine(", TIP_AMT");
            sb.AppendLine(", REG_EMPCODE");
            sb.AppendLine(", REG_DATE");
            sb.AppendLine(", APPTYPE");
            sb.AppendLine(", APPNO");
            sb.AppendLine(", APPDATE");
            sb.AppendLine(", EXPDATE");
            sb.AppendLine(", IDSTR");
            sb.AppendLine(", CARDCOMPANY_NAME");
            sb.AppendLine(", CARDCOMPANY_CODE");
            sb.AppendLine(", SETTLE_END");
            sb.AppendLine(", COMPANYNO");
            sb.AppendLine(", CARDSWIP");
            sb.AppendLine(", INMM");
            sb.AppendLine(", IN_NAME");
            sb.AppendLine(", FIELD1");
            sb.AppendLine(", FIELD2");
            sb.AppendLine(", FIELD3");
            sb.AppendLine(", FIELD4");
            sb.AppendLine(", FIELD5");
            sb.AppendLine(", FIELD6");
            sb.AppendLine(", FIELD7");
            sb.AppendLine(", FIELD8");
            sb.AppendLine(", FIELD9");
            sb.AppendLine(", FIELD10");
            sb.AppendLine(", FIELD11");
            sb.AppendLine(", FIELD12");
            sb.AppendLine(", FIELD13");
            sb.AppendLine(", FIELD14");
            sb.AppendLine(", FIELD15");
            sb.AppendLine(", CASH_PAID, CASH_CHANGE");
            sb.AppendLine(") VALUES (");
            sb.AppendLine(string.Format("  '{0}'", SqlText(m_recno.Substring(0, 8))));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_recno.Substring(8, 4))));
            sb.AppendLine(string.Format(",  {0} ", "@NEWSNO"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsUtil.getposid())));
            sb.AppendLine(string.Format(", '{0}'", "1"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(ZENMETOR.Util.clsConfig.getcashboxcode())));
            sb.AppendLine(string.Format(", '{0}'", "PY101"));
            // APPAMT and AMT both take dpayed. VAT and TIP_AMT take dpayedvat and dpayedsvr.
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dpayed.ToString()));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dpayed.ToString()));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dpayedvat.ToString()));
            sb.AppendLine(string.Format(", '{0}'", rtInfo.dpayedsvr.ToString()));
            sb.AppendLine(string.Format(", '{0}'", SqlText(m_regempcode)));
            sb.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            sb.AppendLine(string.Format(", '{0}'", cardswip));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strTroutID))); // APPNO  
            if (pos == "VN106")
                sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strappdate)));
            else
                sb.AppendLine(string.Format(", '{0}'", TryDateTimeString(rtInfo.strappdate)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strcardexpdate)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strcardno)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strcpname)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strcodeCP)));
            // SETTLE_END is always written as "0".
            sb.AppendLine(string.Format(", '{0}'", "0"));

            if (pos == "VN103")
                sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.AuthCode)));
            else
                sb.AppendLine(string.Format(", '{0}'", SqlText(appno)));

            // CARDSWIP is "S" for a swiped card and "M" otherwise. INMM and IN_NAME follow, then
            // FIELD1 to FIELD15 in the order listed in the column section.
            sb.AppendLine(string.Format(", '{0}'", rtInfo.Swiped ? "S" : "M"));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.strinst.ToString())));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.CustomerName)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(strRecordno)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.AcqRefData)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.ProcessData)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.TenderType)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.STAN)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.TransID)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD7)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD8)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD9)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD10)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD11)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.FIELD12)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.EntryMethod)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.SequenceNo)));
            sb.AppendLine(string.Format(", '{0}'", SqlText(rtInfo.TranType)));
            // CASH_PAID and CASH_CHANGE are 0 for card tenders.
            sb.AppendLine(", 0, 0) ");

            // On failure, a message box appears and the method returns. The card dialog has
            // already returned OK, and the on-screen balance and prepaid button already reflect
            // the payment.
            if (!cGlobal.GetDBManager("RECALL").ExecuteQuery(sb.ToString())) {
                MessageBox.Show("카드 승인은 되었으나, 영수증 출력에 문제가 발생했습니다.");
                return;
            }

            // First print pass: customer points are loaded and a final check is built with the
            // eighth argument false. Printout of m_cubill and its clearing run whenever the print
            // conditions hold, even if the driver check fails.
            if (this.m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.FOOD_COURT) {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00"))) {

                    rtInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                    Program.clsOrdCommon.Direct_MakeFinalCheck(
                       m_recno.Substring(0, 8),
                       m_recno.Substring(8, 4),
                       "CARD",
                       rtInfo,
                       false,
                       PrintTypeEnum.CustomerCopy,
                       true, false, 0, "", Convert.ToInt32(clsConfig.codevals("CF120", 3)), null);
                }

                Program.clsOrdCommon.Printout(m_cubill);
                m_cubill.Clear();
            }

            // dorgbal is set to the remaining balance. A second pass then builds the check with
            // the eighth argument true, prints m_cubill again and clears it.
            rtInfo.dorgbal = m_balance;

            if (this.m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.FOOD_COURT) {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00"))) {
                    Program.clsOrdCommon.Direct_MakeFinalCheck(
                       m_recno.Substring(0, 8),
                       m_recno.Substring(8, 4),
                       "CARD",
                       rtInfo,
                       false,
                       PrintTypeEnum.CustomerCopy,
                       true, true, 0, "", Convert.ToInt32(clsConfig.codevals("CF120", 3)), null);
                }
                Program.clsOrdCommon.Printout(m_cubill);
                m_cubill.Clear();
            }
            // The customer display shows only the paid amount; the second pair of texts is empty.
            Program.clsOrdCommon.WriteCDP("PAID : ", rtInfo.dpayed.ToString(m_strformat), "", "");

            // When no balance remains, the form closes with OK. Otherwise the user can add another
            // tender.
            if (rtInfo.dafterbal == 0) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
