/*
 * Records house-account payments and their reversals on the settlement form, and prints account
 * balance slips. InsertCustomerAccount writes one CUSTOMER_AC row per payment, plus a CASH drawer
 * row for cash. The first call allocates a header key into m_strHDate and m_strHNO; later calls
 * reuse it, so one settlement's payments share HDATE and HNO and differ by SNO. btnPrepayed_Click
 * reverses the payment held in a button's Tag row, then reloads the form and prints a cancel slip.
 * All SQL is built as text, with string values quoted by AddValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using POPs.CustomCtrl;
using DorteRel.Helper;
using POP = DorteRel.Helper;
using PrintXP.POSPrinter;

namespace POPs.Settle
{
    public partial class F_CALC_HOUSEACCOUNT : POSForm
    {
        /// <summary>
        /// Returns true after inserting the payment row, and puts its header date, header number
        /// and new sequence number into the ref arguments. On a failed header lookup or a failed
        /// insert it shows message 1240 and returns false, and the ref values are left partly or
        /// wholly unset.
        /// </summary>
        private bool InsertCustomerAccount( PayType.PayTypeName _enmPayTypeName, PayType.CardType _enmCardType
                                          , Misu _cMisu, PAYINFO _sPayInfo
                                          , ref string _strHDate, ref string _strHNO, ref string _strSNO)
        {
            // History Table Gubun
            // 매출 = 0, 예치금정산 = 1, 후정산 = 2, 카드취소 = 3, 선확인 = 4, 선취 = 5, 예치금취소 = 9
            string strVnSetting = clsConfig.codevals("CF143", 1);
            string strCustomerCode = _cMisu.CustomerCode;
            string strPosID = clsUtil.getposid();
            string strCashBox = clsConfig.getcashboxcode();
            string strPayGubun = "0";
            string strPayType = PayType.GetPayTypeCode(_enmPayTypeName);
            string strSlipNo = string.Empty;
            string strCardNo = _sPayInfo.strcardno;
            string strIdType = string.Empty;

            // A card paid as CardType.CARD gets "1" and a debit gets "6". Every other case gets
            // "3", including a CARD pay type with another card type.
            if (_enmPayTypeName == PayType.PayTypeName.CARD && _enmCardType == PayType.CardType.CARD)
            {
                strIdType = "1";
            }
            else if (_enmPayTypeName == PayType.PayTypeName.DEBIT)
            {
                strIdType = "6";
            }
            else
            {
                strIdType = "3";
            }

            // For card payments this value comes from strTroutID rather than the approval number.
            string strAppType = string.Empty;
            if(_enmPayTypeName == PayType.PayTypeName.CARD)
            {
                strAppType = _sPayInfo.strTroutID;
            }
            else
            {
                strAppType = _sPayInfo.strappno;
            }
            
            string strAppDate = _sPayInfo.strappdate;
            // When change was given, the approved amount is the original balance rather than the
            // tendered sum. For example, dpayed 50.00, dchange 5.00 and dorgbal 45.00 give dAppAmt
            // 45.00 but dAmt 50.00.
            double dAppAmt = 0.00f;
            // Each amount is formatted with m_strPriceFormat and parsed back, so the stored figure
            // has the precision of the price format.
            if (clsUtil.str2float(_sPayInfo.dchange.ToString(m_strPriceFormat), false) > 0)
            {
                dAppAmt = clsUtil.str2float(_sPayInfo.dorgbal.ToString(m_strPriceFormat), false);
            }
            else
            {
                dAppAmt = clsUtil.str2float(_sPayInfo.dpayed.ToString(m_strPriceFormat), false);
            }

            double dAmt = clsUtil.str2float(_sPayInfo.dpayed.ToString(m_strPriceFormat), false);
            // VAT and tip are always stored as zero for account payments, passed through the same
            // format-and-parse step as the other amounts.
            double dVat = clsUtil.str2float((0).ToString(m_strPriceFormat), false);
            double dTipAmt = clsUtil.str2float((0).ToString(m_strPriceFormat), false);
            string strExpDate = _sPayInfo.strcardexpdate;

            string strInNmm = string.Empty;
            string strCardName = string.Empty;

            string strCardTypeCode = _sPayInfo.strcodeCP;
            string strCardCompany = _sPayInfo.strcpname;
            string strTranID = string.Empty;

            // With the VN103 setting the processor's AuthCode is used; otherwise the approval
            // number is reused as the transaction id.
            if (strVnSetting == "VN103")
            {
                strTranID = _sPayInfo.AuthCode;
            }
            else
            {
                strTranID = _sPayInfo.strappno;
            }
            string strCompanyNo = string.Empty;
            string strCustomerName = _sPayInfo.CustomerName;
            string strInCode = string.Empty;
            string strInName = string.Empty;
            string strTipEmp = "0";
            string strCancelSno = "0";
            // The logged-in employee is recorded as the registering employee for this row.
            string strRegEmpCode = clsUtil.getempno();
            string strSd = string.Empty;

            string strCardSwip = string.Empty;
            // "S" marks a swiped card and "M" any other entry, for CARDSWIP.
            if (_sPayInfo.Swiped)
            {
                strCardSwip = "S";
            }
            else
            {
                strCardSwip = "M";
            }
            // These processor response values are copied unchanged into FIELD1 to FIELD15.
            // AddValue turns any empty one into NULL.
            string strField1 = _sPayInfo.RecordNo;  // RecordNo
            string strField2 = _sPayInfo.AcqRefData;          // AcqRefData
            string strField3 = _sPayInfo.ProcessData;          // ProcessData
            string strField4 = _sPayInfo.TenderType;    // TenderType
            string strField5 = _sPayInfo.STAN;    // STAN
            string strField6 = _sPayInfo.TransID;    // TransID
            string strField7 = _sPayInfo.FIELD7;    // Field 7
            string strField8 = _sPayInfo.FIELD8;    // Field 8
            string strField9 = _sPayInfo.FIELD9;    // Field 9
            string strField10 = _sPayInfo.FIELD10;    // Field 10
            string strField11 = _sPayInfo.FIELD11;   // Field 11
            string strField12 = _sPayInfo.FIELD12;   // Field 12
            string strField13 = _sPayInfo.EntryMethod;   // Field 13
            string strField14 = _sPayInfo.SequenceNo;   // Field 14
            string strField15 = _sPayInfo.TranType;   // TranType

            StringBuilder sbQuery = new StringBuilder();
            DataTable dtResult = new DataTable();


            // A header key is allocated only when none is cached on the form. After the first
            // success, every later payment in this settlement skips this block and reuses the same
            // HDATE and HNO.
            if (string.IsNullOrEmpty(m_strHDate) && string.IsNullOrEmpty(m_strHNO))
            {
                sbQuery.AppendLine("DECLARE @HDNO CHAR(12)");
                sbQuery.AppendLine("DECLARE @HDATE CHAR(8)");
                sbQuery.AppendLine("DECLARE @HNO CHAR(4)");
                sbQuery.AppendLine("");

                // The F_HDATEHNO result is split by position: characters 1 to 8 become HDATE and
                // characters 9 to 12 become HNO.
                sbQuery.AppendLine("SET @HDNO = (SELECT DBO.F_HDATEHNO('CUSTOMER_AC', @closetime))");
                sbQuery.AppendLine("SET @HDATE = SUBSTRING(@HDNO,1,8)");
                sbQuery.AppendLine("SET @HNO = SUBSTRING(@HDNO,9,4)");

                sbQuery.AppendLine("SELECT @HDATE AS HDATE, @HNO AS HNO");

                SqlCommand cmd = new SqlCommand();
                // The close time is passed as the @closetime parameter value, taken from the
                // form's m_strCloseTime.
                cmd.Parameters.AddWithValue("@closetime", SqlDbType.VarChar).Value = m_strCloseTime;
                cmd.CommandText = sbQuery.ToString();
                // Exactly one result row is required. Anything else, including a failed query,
                // aborts before any insert is attempted.
                if (cGlobal.GetDBManager("ORDER").SelectQuery(cmd, dtResult) && dtResult.Rows.Count == 1)
                {
                    m_strHDate = dtResult.Rows[0]["HDATE"].ToString();
                    m_strHNO = dtResult.Rows[0]["HNO"].ToString();
                    _strHDate = m_strHDate;
                    _strHNO = m_strHNO;
                }
                else
                {
                    ShowErrorMsg(clsConfig.getmsg("1240"));
                    return false;
                }
            }
            else
            {
                // A cached header key is handed back to the caller as is, so the caller sees the
                // same values on every call in the settlement.
                _strHDate = m_strHDate;
                _strHNO = m_strHNO;
            }

            sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @SNO INT");
            // The sequence number is the largest SNO under this header plus one. ISNULL makes the
            // first row under a new header SNO 1.
            sbQuery.AppendLine("SELECT @SNO = (ISNULL(MAX(SNO), 0) + 1)");
            sbQuery.AppendLine("FROM CUSTOMER_AC");
            sbQuery.AppendLine("WHERE HDATE = '" + m_strHDate + "'");
            sbQuery.AppendLine("AND HNO = '" + m_strHNO + "'");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO CUSTOMER_AC");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("  HDATE");
            sbQuery.AppendLine(", HNO");
            sbQuery.AppendLine(", SNO");
            sbQuery.AppendLine(", CUSTOMER_CODE");
            sbQuery.AppendLine(", POS_ID");
            sbQuery.AppendLine(", CASHBOX");
            sbQuery.AppendLine(", PAY_GUBUN");
            sbQuery.AppendLine(", PAY_TYPE");
            sbQuery.AppendLine(", IDTYPE");
            sbQuery.AppendLine(", IDSTR");
            sbQuery.AppendLine(", APPTYPE");
            sbQuery.AppendLine(", APPNO");
            sbQuery.AppendLine(", APPDATE");
            sbQuery.AppendLine(", APPAMT");
            sbQuery.AppendLine(", AMT");
            sbQuery.AppendLine(", VAT");
            sbQuery.AppendLine(", TIP_AMT");
            sbQuery.AppendLine(", EXPDATE");
            sbQuery.AppendLine(", INMM");
            sbQuery.AppendLine(", CARDNAME");
            sbQuery.AppendLine(", CARDCOMPANY_CODE");
            sbQuery.AppendLine(", CARDCOMPANY_NAME");
            sbQuery.AppendLine(", COMPANYNO");
            sbQuery.AppendLine(", IN_CODE");
            sbQuery.AppendLine(", IN_NAME");
            sbQuery.AppendLine(", TIP_EMP");
            sbQuery.AppendLine(", RECALL_END");
            sbQuery.AppendLine(", SETTLE_END");
            sbQuery.AppendLine(", CANCEL_SNO");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE");
            sbQuery.AppendLine(", SD");
            sbQuery.AppendLine(", CARDSWIP");
            sbQuery.AppendLine(", FIELD1");
            sbQuery.AppendLine(", FIELD2");
            sbQuery.AppendLine(", FIELD3");
            sbQuery.AppendLine(", FIELD4");
            sbQuery.AppendLine(", FIELD5");
            sbQuery.AppendLine(", FIELD6");
            sbQuery.AppendLine(", FIELD7");
            sbQuery.AppendLine(", FIELD8");
            sbQuery.AppendLine(", FIELD9");
            sbQuery.AppendLine(", FIELD10");
            sbQuery.AppendLine(", FIELD11");
            sbQuery.AppendLine(", FIELD12");
            sbQuery.AppendLine(", FIELD13");
            sbQuery.AppendLine(", FIELD14");
            sbQuery.AppendLine(", FIELD15");
            sbQuery.AppendLine(")");
            // Values bind to the column list by position, not by name. So strSlipNo lands in
            // IDTYPE, strCardNo in IDSTR, strIdType in APPTYPE and strAppType in APPNO.
            sbQuery.AppendLine("VALUES");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("  " + AddValue(m_strHDate));
            sbQuery.AppendLine(", " + AddValue(m_strHNO));
            sbQuery.AppendLine(", @SNO");
            sbQuery.AppendLine(", " + AddValue(strCustomerCode));
            sbQuery.AppendLine(", " + AddValue(strPosID));
            sbQuery.AppendLine(", " + AddValue(strCashBox));
            sbQuery.AppendLine(", " + AddValue(strPayGubun));
            sbQuery.AppendLine(", " + AddValue(strPayType));
            sbQuery.AppendLine(", " + AddValue(strSlipNo));
            sbQuery.AppendLine(", " + AddValue(strCardNo));
            sbQuery.AppendLine(", " + AddValue(strIdType));
            sbQuery.AppendLine(", " + AddValue(strAppType));
            sbQuery.AppendLine(", " + AddValue(_sPayInfo.strappdate));
            // Numbers are written unquoted with double.ToString(), so they follow the current
            // culture's number format.
            sbQuery.AppendLine(", " + dAppAmt.ToString() + "");
            sbQuery.AppendLine(", " + dAmt.ToString() + "");
            sbQuery.AppendLine(", " + dVat.ToString() + "");
            sbQuery.AppendLine(", " + dTipAmt.ToString() + "");
            sbQuery.AppendLine(", " + AddValue(strExpDate));
            sbQuery.AppendLine(", " + AddValue(strInNmm));
            sbQuery.AppendLine(", " + AddValue(strCardName));
            sbQuery.AppendLine(", " + AddValue(strCardTypeCode));
            sbQuery.AppendLine(", " + AddValue(strCardCompany));
            // In the same positional order, strTranID fills COMPANYNO and strCustomerName fills
            // IN_NAME. The empty strInName gives NULL for RECALL_END, and strTipEmp "0" goes to
            // SETTLE_END.
            sbQuery.AppendLine(", " + AddValue(strTranID));
            sbQuery.AppendLine(", " + AddValue(strCompanyNo));
            sbQuery.AppendLine(", " + AddValue(strCustomerName));
            sbQuery.AppendLine(", " + AddValue(strInCode));
            sbQuery.AppendLine(", " + AddValue(strInName));
            sbQuery.AppendLine(", " + AddValue(strTipEmp));
            sbQuery.AppendLine(", " + AddValue(strCancelSno));
            sbQuery.AppendLine(", " + AddValue(strRegEmpCode));
            // REG_DATE comes from the database server's clock, not the POS machine's.
            sbQuery.AppendLine(", " + "GETDATE()");
            sbQuery.AppendLine(", " + AddValue(strSd));
            sbQuery.AppendLine(", " + AddValue(strCardSwip));
            sbQuery.AppendLine(", " + AddValue(strField1));
            sbQuery.AppendLine(", " + AddValue(strField2));
            sbQuery.AppendLine(", " + AddValue(strField3));
            sbQuery.AppendLine(", " + AddValue(strField4));
            sbQuery.AppendLine(", " + AddValue(strField5));
            sbQuery.AppendLine(", " + AddValue(strField6));
            sbQuery.AppendLine(", " + AddValue(strField7));
            sbQuery.AppendLine(", " + AddValue(strField8));
            sbQuery.AppendLine(", " + AddValue(strField9));
            sbQuery.AppendLine(", " + AddValue(strField10));
            sbQuery.AppendLine(", " + AddValue(strField11));
            sbQuery.AppendLine(", " + AddValue(strField12));
            sbQuery.AppendLine(", " + AddValue(strField13));
            sbQuery.AppendLine(", " + AddValue(strField14));
            sbQuery.AppendLine(", " + AddValue(strField15));
            sbQuery.AppendLine(")");
            sbQuery.AppendLine("");

            // Only cash payments also write a drawer movement. It is appended to the same batch,
            // so it runs in the same call as the account insert.
            if (_enmPayTypeName == PayType.PayTypeName.CASH)
            {
                // CF110 item 2 must hold at least four characters. For example "2330" becomes
                // "23:30"; a shorter value makes Substring throw before any SQL runs.
                string strCloseTime = clsConfig.codevals("CF110", 2);
                strCloseTime = strCloseTime.Substring(0, 2) + ":" + strCloseTime.Substring(2, 2);

                sbQuery.AppendLine("DECLARE @CASHHDATE char(8)");
                sbQuery.AppendLine("DECLARE @CASHHNO char(4)");
                sbQuery.AppendLine("");
                // The CASH row gets its own header from F_HDATEHNO for the CASH table, split by
                // position like the account header.
                sbQuery.AppendLine("SELECT @CASHHDATE = SUBSTRING(DBO.F_HDATEHNO('CASH','" + strCloseTime + "'),1,8)");
                sbQuery.AppendLine("SELECT @CASHHNO = SUBSTRING(DBO.F_HDATEHNO('CASH','" + strCloseTime + "'),9,4)");
                sbQuery.AppendLine("");
                sbQuery.AppendLine("INSERT INTO CASH (HDATE,HNO,CASHBOX,POS_ID,CASH_TYPE,ACCOUNT_CODE,AMT,REG_EMPCODE,REG_DATE,SD)");
                // The drawer row uses the approved amount, not the tendered amount. In the example
                // above, 45.00 is added to the drawer rather than 50.00.
                sbQuery.AppendLine("VALUES (@CASHHDATE,@CASHHNO,'" + clsConfig.getcashboxcode() + "','" + clsUtil.getposid() + "','5','9999','" + dAppAmt.ToString() + "','" + clsUtil.getempno() + "',GETDATE(),'0')");
            }

            sbQuery.AppendLine("");
            // The batch ends by returning the SNO it just assigned, which becomes the caller's
            // _strSNO.
            sbQuery.AppendLine("SELECT @SNO");

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("ORDER").SelectQuery(sbQuery.ToString(), dt))
            {
                // Only a true return from SelectQuery is checked before row 0 is read.
                _strSNO = dt.Rows[0][0].ToString();
                return true;
            }

            ShowErrorMsg(clsConfig.getmsg("1240"));
            return false;
        }

        /// <summary>
        /// Wraps a value in single quotes for inline SQL, doubling embedded quotes. For example
        /// O'Neil becomes 'O''Neil', and null or "" become the bare keyword NULL.
        /// </summary>
        private string AddValue(string _strValue)
        {
            if (string.IsNullOrEmpty(_strValue))
            {
                return "NULL";
            }
            return string.Format("'{0}'", _strValue.Replace("'", "''"));
        }

        /// <summary>
        /// Closing with Cancel lets the caller of ShowDialog tell this exit apart from a completed
        /// settlement.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Prints the customer's account balance. The OK result prints a detailed slip listing
        /// house-account sales since the last account entry, and the No result prints a slip with
        /// the balance amount only.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg(1644), clsConfig.getmsg(7213), MsgBtn.OKCancel))
            {
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        // The balance is formatted with the form's price format. The customer
                        // identifier printed on the slip is CustomerCard, while the queries below
                        // filter on CustomerCode.
                        string strAmount = m_cMisu.AccountReceivableAmount.ToString(m_strPriceFormat);
                        string strCustCode = m_cMisu.CustomerCard;
                        string strCustName = m_cMisu.CustomerName;

                        StringBuilder sbQuery = new StringBuilder();
                        // The newest CUSTOMER_AC REG_DATE for the customer marks the start of the
                        // sales window. It stays NULL when the customer has no account rows.
                        sbQuery.AppendLine("DECLARE @lastSettlement DATETIME;");
                        sbQuery.AppendLine("SELECT TOP(1) @lastSettlement = REG_DATE");
                        sbQuery.AppendLine("FROM CUSTOMER_AC");
                        // This matches CUSTOMER_CODE against CustomerCode, as the account rows store
                        // it. Null is treated as an empty string.
                        sbQuery.AppendLine("WHERE CUSTOMER_CODE = '" + (m_cMisu.CustomerCode ?? string.Empty).Replace("'", "''") + "'");
                        sbQuery.AppendLine("ORDER BY REG_DATE DESC");
                        sbQuery.AppendLine("");

                        // Each sale header is joined to its SALE_AC payment rows on HDATE and HNO.
                        // Only PY104 payments are kept, so a sale appears once for each PY104 row
                        // it has.
                        sbQuery.AppendLine("SELECT SH.CHECK_LINK, SH.TAB_CODE, SH.AMT, SH.DC_AMT");
                        sbQuery.AppendLine(", SH.TIP_AMT, SH.SURCHARGE, SH.TAX1, SH.TAX2, SH.TAX3");
                        sbQuery.AppendLine(", SH.TAMT, SA.APPAMT, SH.TABLE_CHARGE, SH.REG_DATE");
                        sbQuery.AppendLine(", SH.NOTAX, SH.TicketNumber");
                        sbQuery.AppendLine("FROM SALE_H SH");
                        sbQuery.AppendLine("INNER JOIN SALE_AC SA");
                        sbQuery.AppendLine("ON SH.HDATE = SA.HDATE");
                        sbQuery.AppendLine("AND SH.HNO = SA.HNO");
                        sbQuery.AppendLine("WHERE SH.CUSTOMER_CODE = '" + (m_cMisu.CustomerCode ?? string.Empty).Replace("'", "''") + "'");
                        sbQuery.AppendLine("AND SA.PAY_TYPE = 'PY104'");
                        // With no earlier account entry, the window falls back to the last ten
                        // years.
                        sbQuery.AppendLine("AND SH.REG_DATE > CASE WHEN @lastSettlement IS NULL OR @lastSettlement='' THEN DATEADD(YEAR,-10,GETDATE()) ELSE @lastSettlement END");

                        DataTable dtHsle = new DataTable();
                        clsDBProcess.DBSelect(sbQuery.ToString(), dtHsle, true, true);

                        List<string[]> SendData = new List<string[]>();
                        // The slip is assembled as a header, the body and a "Customer" footer,
                        // with PRTMAXWITH as the line width.
                        SendData.AddRange(DirectPrintHeader(new PAYINFO()));
                        SendData.AddRange(DirectDetailPrintInfo(strAmount, strCustCode, strCustName, PRTMAXWITH, dtHsle));
                        SendData.AddRange(DirectPrintFooter(new PAYINFO(), "Customer", PRTMAXWITH));

                        // Printing happens only when the R00 port's driver check passes and the
                        // print mode is not OnlyHTML. Otherwise this handler builds the data and
                        // prints nothing.
                        if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) != Models.Enum.PrintModeEnum.OnlyHTML)
                        {
                            DocumentPrinter m_DocPrint = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.KITCHEN, "R00");
                            m_DocPrint.PrintData(SendData, 1);
                            m_DocPrint.Dispose();
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure in the query or while printing is logged as fatal and
                        // reported through the generic data-processing error dialog, and the form
                        // stays open.
                        clsUtil.L4NLogger.AppendLog("Error Printing House Account Balance", Log4NetLogger.LogType.FATAL, exc);
                        POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                    }                   
                }
                else if (dr == DialogResult.No)
                {
                    try
                    {
                        // Same flow as the OK branch, but without the sales query. The slip shows
                        // only the balance amount and customer details.
                        string strAmount = m_cMisu.AccountReceivableAmount.ToString(m_strPriceFormat);
                        string strCustCode = m_cMisu.CustomerCard;
                        string strCustName = m_cMisu.CustomerName;

                        List<string[]> SendData = new List<string[]>();
                        SendData.AddRange(DirectPrintHeader(new PAYINFO()));
                        SendData.AddRange(DirectAmountPrintInfo(strAmount, strCustCode, strCustName, PRTMAXWITH));
                        SendData.AddRange(DirectPrintFooter(new PAYINFO(), "Customer", PRTMAXWITH));

                        if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) != Models.Enum.PrintModeEnum.OnlyHTML)
                        {
                            DocumentPrinter m_DocPrint = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.KITCHEN, "R00");
                            m_DocPrint.PrintData(SendData, 1);
                            m_DocPrint.Dispose();
                        }
                    }
                    catch (Exception exc)
                    {
                        clsUtil.L4NLogger.AppendLog("Error Printing House Account Balance", Log4NetLogger.LogType.FATAL, exc);
                        POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Shows a modal message whose title is configured message 1309, and blocks until the user
        /// closes it.
        /// </summary>
        private void ShowErrorMsg(string _strMessage)
        {
            using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), _strMessage))
            {
                form.ShowDialog();
                form.Dispose();
            }
        }

        /// <summary>
        /// Shows a modal message with a caller-supplied title.
        /// </summary>
        private void ShowMsg(string _strTitle, string _strMessage)
        {
            using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(_strTitle, _strMessage))
            {
                form.ShowDialog();
                form.Dispose();
            }
        }

        /// <summary>
        /// Reverses one payment whose row is stored in the clicked button's Tag. Card payments
        /// whose settle_end is "1" are left untouched with no message. For any other payment, after
        /// the user confirms, the form is reloaded and a cancel slip is printed or queued.
        /// </summary>
        private void btnPrepayed_Click(object sender, EventArgs e)
        {
            string strPayType = GetPayedType((SettlePrepayButton)sender);
            DataRow drPaymentInfo = (DataRow)((SettlePrepayButton)sender).Tag;

            // The settle_end check applies only to PY101. Other pay types go to the confirmation
            // dialog whatever their settle_end.
            if (strPayType == "PY101")
            {
                // 신용카드 매출건의 경우 정산 처리가 끝나 있으면 정산 취소가 불가능하다
                // 취소는 매출 조회에서만 가능
                if (drPaymentInfo["settle_end"] != null && drPaymentInfo["settle_end"].ToString() == "1")
                {
                    return;
                }
            }

            // 확인
            using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5797"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            // A PY101 row with APPTYPE "3" goes through the generic reversal instead of the card
            // cancel. InsertCustomerAccount writes "3" into APPTYPE for payments that are neither
            // a plain card nor a debit.
            if (drPaymentInfo["pay_type"].ToString() == "PY101" && drPaymentInfo["apptype"].ToString() == "3")
            {
                strPayType = "PY999";
            }

            bool bResult = false;
            DataRow drCancelData = null;
            DialogResult cancelDialogResult = System.Windows.Forms.DialogResult.OK;
            PAYINFO resultPaymentInfo = new PAYINFO();

            // Pay types not listed here leave bResult false, which ends in error message 1240.
            switch (strPayType)
            {
                case "PY100":
                case "PY102":
                case "PY103":
                case "PY105":
                case "PY999":
                    bResult = CancelPrepayed(drPaymentInfo, strPayType, ref drCancelData);
                    break;
                case "PY101":
                    bResult = CancelPrepayed_Card(drPaymentInfo, ref cancelDialogResult, ref drCancelData, ref resultPaymentInfo);
                    break;
            }

            if (bResult)
            {
                // Only the card cancel can change cancelDialogResult. If it comes back as anything
                // but OK, the button stays visible and keeps its row.
                if (cancelDialogResult == DialogResult.OK)
                {
                    ((SettlePrepayButton)sender).Visible = false;
                    ((SettlePrepayButton)sender).Tag = null;
                }

                // The form is reloaded with the cached header key, so the reversal shows up in the
                // current settlement and in the history list.
                LoadCustomerInfo();
                LoadCustomerSettleMisuInfo(m_strHDate, m_strHNO);

                SetSettlementHistory(m_cMisu.CustomerCode);

                // PY999 is turned back into PY101 so that the slip and the pay type lookups below
                // treat it as its stored pay type.
                if (strPayType == "PY999")
                {
                    strPayType = "PY101";
                }

                // arrParp starts as an empty list. A pay type that is neither cash, check nor card
                // reaches Printout with it still empty.
                ArrayList arrParp = new ArrayList();
                if (PayType.GetPayTypeName(strPayType) == PayType.PayTypeName.CASH || PayType.GetPayTypeName(strPayType) == PayType.PayTypeName.CHECK)
                {
                    // Cash and check reversals open the drawer before printing, even when the slip
                    // is printed directly.
                    Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });

                    if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) != Models.Enum.PrintModeEnum.OnlyHTML)
                    {
                        // Direct printing returns here, so Printout below is used only for the
                        // queued-slip path.
                        DirectCancelAccountAmountPrint("Customer", m_cMisu, PayType.GetPayTypeName(strPayType), drCancelData, resultPaymentInfo);
                        return;
                    }
                    else
                    {
                        arrParp = MakeCancelAccountAmountPrint("Customer", m_cMisu, PayType.GetPayTypeName(strPayType), drCancelData, resultPaymentInfo);
                    }
                }
                else if (PayType.GetPayTypeName(strPayType) == PayType.PayTypeName.CARD)
                {
                    // A card cancel that succeeded without returning a cancel row prints nothing.
                    if (drCancelData == null) return;

                    if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) != Models.Enum.PrintModeEnum.OnlyHTML)
                    {
                        DirectCancelAccountAmountPrint("Customer", m_cMisu, PayType.GetPayTypeName(strPayType), drCancelData, resultPaymentInfo);
                        return;
                    }
                    else
                    {
                        arrParp = MakeCancelAccountAmountPrint("Customer", m_cMisu, PayType.GetPayTypeName(strPayType), drCancelData, resultPaymentInfo);
                    }

                }

                // A null list means the slip could not be built, and an error message is shown
                // instead of printing.
                if (arrParp == null)
                {
                    ShowErrorMsg("Print 데이터를 생성하는데 실패하였습니다.");
                    return;
                }

                Program.clsOrdCommon.Printout(arrParp);
            }
            else
            {
                ShowErrorMsg(clsConfig.getmsg("1240"));
                return;
            }
        }

        /// <summary>
        /// Reads the stored pay type code from the DataRow kept in the button's Tag. A Tag that is
        /// not a DataRow throws.
        /// </summary>
        private string GetPayedType(SettlePrepayButton pOSCHKButton)
        {
            DataRow row = (DataRow)pOSCHKButton.Tag;
            return row["pay_type"].ToString();
        }

        /// <summary>
        /// Writes a reversing copy of a CUSTOMER_AC row under the same header, with negated APPAMT
        /// and AMT and CANCEL_SNO pointing at the original SNO, and marks the original RECALL_END
        /// '1'. Returns true and the new row in _drCancelData only when the batch committed and the
        /// row reads back.
        /// </summary>
        private bool CancelPrepayed(DataRow dataRow, string _strPayedType, ref DataRow _drCancelData)
        {
            // PY999 is handled as PY101 from here on, so it never takes the PY100 cash path.
            if(_strPayedType == "PY999")
            {
                _strPayedType = "PY101";
            }

            ArrayList printList = new ArrayList();

            // For example an original APPAMT of 45.00 gives -45.00, used both for the reversal row
            // and for the drawer entry.
            double dbCancelAmount = clsUtil.str2float(dataRow["APPAMT"].ToString(), false) * -1;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @SNO INT");
            // MAX(SNO) is not wrapped in ISNULL here. The row being reversed sits under this same
            // header, so MAX has at least that row.
            sbQuery.AppendLine("SELECT @SNO = MAX(SNO) + 1");
            sbQuery.AppendLine("FROM CUSTOMER_AC");
            sbQuery.AppendLine("WHERE HDATE = '" + dataRow["HDATE"].ToString() + "'");
            sbQuery.AppendLine("AND HNO = '" + dataRow["HNO"].ToString() + "'");

            // @RESULT counts statements that raised an error. Any nonzero count rolls back both
            // the copy and the RECALL_END update.
            sbQuery.AppendLine("DECLARE @RESULT INT");
            sbQuery.AppendLine("SET @RESULT = 0");
            sbQuery.AppendLine("DECLARE @T1 VARCHAR(20);");
            sbQuery.AppendLine("BEGIN TRAN @T1");

            sbQuery.AppendLine("INSERT INTO CUSTOMER_AC");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("  HDATE");
            sbQuery.AppendLine(", HNO");
            sbQuery.AppendLine(", SNO");
            sbQuery.AppendLine(", CUSTOMER_CODE");
            sbQuery.AppendLine(", POS_ID");
            sbQuery.AppendLine(", CASHBOX");
            sbQuery.AppendLine(", PAY_GUBUN");
            sbQuery.AppendLine(", PAY_TYPE");
            sbQuery.AppendLine(", IDTYPE");
            sbQuery.AppendLine(", IDSTR");
            sbQuery.AppendLine(", APPTYPE");
            sbQuery.AppendLine(", APPNO");
            sbQuery.AppendLine(", APPDATE");
            sbQuery.AppendLine(", APPAMT");
            sbQuery.AppendLine(", AMT");
            sbQuery.AppendLine(", VAT");
            sbQuery.AppendLine(", TIP_AMT");
            sbQuery.AppendLine(", EXPDATE");
            sbQuery.AppendLine(", INMM");
            sbQuery.AppendLine(", CARDNAME");
            sbQuery.AppendLine(", CARDCOMPANY_CODE");
            sbQuery.AppendLine(", CARDCOMPANY_NAME");
            sbQuery.AppendLine(", COMPANYNO");
            sbQuery.AppendLine(", IN_CODE");
            sbQuery.AppendLine(", IN_NAME");
            sbQuery.AppendLine(", TIP_EMP");
            sbQuery.AppendLine(", RECALL_END");
            sbQuery.AppendLine(", SETTLE_END");
            sbQuery.AppendLine(", CANCEL_SNO");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE");
            sbQuery.AppendLine(", SD");
            sbQuery.AppendLine(")");
            // The copy reads every unchanged column from the original row. Only SNO, the two
            // amounts, CANCEL_SNO, REG_EMPCODE and REG_DATE are replaced.
            sbQuery.AppendLine("SELECT");
            sbQuery.AppendLine("  HDATE");
            sbQuery.AppendLine(", HNO");
            sbQuery.AppendLine(", @SNO");
            sbQuery.AppendLine(", CUSTOMER_CODE");
            sbQuery.AppendLine(", POS_ID");
            sbQuery.AppendLine(", CASHBOX");
            sbQuery.AppendLine(", PAY_GUBUN");
            sbQuery.AppendLine(", PAY_TYPE");
            sbQuery.AppendLine(", IDTYPE");
            sbQuery.AppendLine(", IDSTR");
            sbQuery.AppendLine(", APPTYPE");
            sbQuery.AppendLine(", APPNO");
            sbQuery.AppendLine(", APPDATE");
            sbQuery.AppendLine(", " + dbCancelAmount.ToString());
            sbQuery.AppendLine(", " + (clsUtil.str2float(dataRow["AMT"].ToString(), false) * -1).ToString());
            sbQuery.AppendLine(", VAT");
            sbQuery.AppendLine(", TIP_AMT");
            sbQuery.AppendLine(", EXPDATE");
            sbQuery.AppendLine(", INMM");
            sbQuery.AppendLine(", CARDNAME");
            sbQuery.AppendLine(", CARDCOMPANY_CODE");
            sbQuery.AppendLine(", CARDCOMPANY_NAME");
            sbQuery.AppendLine(", COMPANYNO");
            sbQuery.AppendLine(", IN_CODE");
            sbQuery.AppendLine(", IN_NAME");
            sbQuery.AppendLine(", TIP_EMP");
            sbQuery.AppendLine(", RECALL_END");
            sbQuery.AppendLine(", SETTLE_END");
            // CANCEL_SNO links the reversal back to the original row's SNO.
            sbQuery.AppendLine(", '" + dataRow["SNO"].ToString() + "'");
            sbQuery.AppendLine(", '" + clsUtil.getempno() + "'");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(", SD");
            sbQuery.AppendLine("FROM CUSTOMER_AC");
            sbQuery.AppendLine("WHERE HDATE = '" + dataRow["HDATE"].ToString() + "'");
            sbQuery.AppendLine("AND HNO = '" + dataRow["HNO"].ToString() + "'");
            sbQuery.AppendLine("AND SNO = '" + dataRow["SNO"].ToString() + "'");
            // The copy runs before the update, so it takes the original's earlier RECALL_END
            // value. Updating first would give the copy '1' as well.
            sbQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");
            // Marking the original's RECALL_END '1' is what records it as reversed.
            sbQuery.AppendLine("UPDATE CUSTOMER_AC");
            sbQuery.AppendLine("SET RECALL_END = '1'");
            sbQuery.AppendLine("WHERE HDATE = '" + dataRow["HDATE"].ToString() + "'");
            sbQuery.AppendLine("AND HNO = '" + dataRow["HNO"].ToString() + "'");
            sbQuery.AppendLine("AND SNO = '" + dataRow["SNO"].ToString() + "'");
            sbQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");
            sbQuery.AppendLine("IF @RESULT = 0");
            sbQuery.AppendLine(" COMMIT TRAN @T1");
            sbQuery.AppendLine("ELSE");
            sbQuery.AppendLine(" ROLLBACK TRAN @T1");

            sbQuery.AppendLine("");
            // The new row is selected only after a commit. After a rollback the batch returns no
            // rows and the method returns false.
            sbQuery.AppendLine("IF @RESULT = 0");
            sbQuery.AppendLine(" SELECT * FROM CUSTOMER_AC WHERE HDATE = '"+dataRow["HDATE"].ToString()+"' AND HNO = '"+dataRow["HNO"].ToString() +"' AND SNO = @SNO");


            // For PY100, a negative drawer entry is written after the transaction block. It is
            // written only when the transaction above committed.
            if (_strPayedType == "PY100")
            {
                // Same CF110 handling as in InsertCustomerAccount: item 2 needs at least four
                // characters, such as "2330" giving "23:30".
                string strCloseTime = clsConfig.codevals("CF110", 2);
                strCloseTime = strCloseTime.Substring(0, 2) + ":" + strCloseTime.Substring(2, 2);

                sbQuery.AppendLine("DECLARE @CASHHDATE char(8)");
                sbQuery.AppendLine("DECLARE @CASHHNO char(4)");
                sbQuery.AppendLine("");
                sbQuery.AppendLine("SELECT @CASHHDATE = SUBSTRING(DBO.F_HDATEHNO('CASH','" + strCloseTime + "'),1,8)");
                sbQuery.AppendLine("SELECT @CASHHNO = SUBSTRING(DBO.F_HDATEHNO('CASH','" + strCloseTime + "'),9,4)");
                sbQuery.AppendLine("");
                sbQuery.AppendLine("IF @RESULT = 0");
                sbQuery.AppendLine("INSERT INTO CASH (HDATE,HNO,CASHBOX,POS_ID,CASH_TYPE,ACCOUNT_CODE,AMT,REG_EMPCODE,REG_DATE,SD)");
                // The negative cancel amount is written, so the drawer total goes down by the
                // reversed sum.
                sbQuery.AppendLine("VALUES (@CASHHDATE,@CASHHNO,'" + clsConfig.getcashboxcode() + "','" + clsUtil.getposid() + "','5','9999','" + dbCancelAmount.ToString() + "','" + clsUtil.getempno() + "',GETDATE(),'0')");
            }

            DataTable dt = new DataTable();
            // This batch runs through the "TENDER" database manager, while InsertCustomerAccount
            // uses "ORDER".
            if (cGlobal.GetDBManager("TENDER").SelectQuery(sbQuery.ToString(), dt) && dt.Rows.Count > 0)
            {

                _drCancelData = dt.Rows[0];
                // The drawer is opened only for PY100, and only after the reversal has been read
                // back.
                if (_strPayedType == "PY100")
                {
                    Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });
                }
                return true;
            }
            return false;
        }

    }
}
