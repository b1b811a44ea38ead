/*
 * Builds and runs SQL text for a coupon screen: it issues coupons, voids coupon number ranges,
 * lists coupon states in a grid and reactivates a single card. All queries are formed by string
 * formatting, with values spliced straight into the SQL text. The void path goes from
 * txtFromNum/txtToNum through CheckValidatedFromTo, then CheckExistDisposalCoupon, then a confirm
 * dialog, then DisposeCoupon. The same two text boxes drive the grid through GetCouponList,
 * GetCouponQuery and DrawCouponList. The insert builder and the procedure-call builder both read
 * m_tinfo.saledate and m_tinfo.check_num, so those two fields must hold the same receipt key when
 * the pair is used.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace PrinoVio
{
    public partial class F_MAIN_COUPON_N : ZENMETOR.Util.POSForm
    {
        #region INSERT QUERY STRING 생성
        /// <summary>
        /// INSERT COUPON QUERY
        /// </summary>
        /// <returns></returns>
        private string GetOrderCreditInsertQuery(int _intCouponNumber)
        {
            // Uses INSERT ... SELECT with one constant row, so there is no VALUES clause.
            // TAB_CODE, SALE_TYPE, CREDIT_FIX and STATE get fixed values, and CREDIT_TYPE is
            // 'CD101', the same type CheckSameCouponNumber filters on.
            StringBuilder strbQuery = new StringBuilder();
            strbQuery.AppendLine(" INSERT INTO ORDER_CREDIT  (");
            strbQuery.AppendLine("  TAB_CODE");
            strbQuery.AppendLine(", SALEDATE");
            strbQuery.AppendLine(", CHECK_NO");
            strbQuery.AppendLine(", SALE_TYPE");
            strbQuery.AppendLine(", CREDIT_FIX");
            strbQuery.AppendLine(", CREDIT_NO");
            strbQuery.AppendLine(", STATE");
            strbQuery.AppendLine(", CREDIT_TYPE");
            strbQuery.AppendLine(", IS_AMT");
            strbQuery.AppendLine(", DC_AMT");
            strbQuery.AppendLine(", PAY_BAS");
            strbQuery.AppendLine(", PAY_AMT");
            strbQuery.AppendLine(", US_AMT");
            strbQuery.AppendLine(", REASON");
            strbQuery.AppendLine(", LIMITATIONS");
            strbQuery.AppendLine(", EXPIREDATE");
            strbQuery.AppendLine(", CUSTOMER_CODE");
            strbQuery.AppendLine(", CUSTOMERNAME");
            strbQuery.AppendLine(", CUSTOMERPHONE");
            strbQuery.AppendLine(", NOTE");
            strbQuery.AppendLine(", IPT_EMPCODE");
            strbQuery.AppendLine(") SELECT ");
            // The values follow the 21 columns above one for one. Adding or removing an entry in
            // only one of the two lists shifts every later value into the wrong column.
            strbQuery.AppendLine("  " + string.Format("'{0}'", "1000"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", m_tinfo.saledate));
            strbQuery.AppendLine(", " + string.Format("'{0}'", m_tinfo.check_num));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "0"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "0"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", _intCouponNumber));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "0"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "CD101"));
            // IS_AMT and DC_AMT both take the entered coupon price, while PAY_AMT and US_AMT below
            // start at '0'.
            strbQuery.AppendLine(", " + string.Format("'{0}'", clsUtil.str2int32(txtCouponPrice.Text)));
            strbQuery.AppendLine(", " + string.Format("'{0}'", clsUtil.str2int32(txtCouponPrice.Text)));
            strbQuery.AppendLine(", " + string.Format(" {0} ", "NULL"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "0"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", "0"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", FN_SqlQuote(txtCouponNote.Text.Trim())));
            strbQuery.AppendLine(", " + string.Format("'{0}'", ""));
            // A blank date field gives a fixed far-future expiry of '29991230' instead of failing.
            if (string.IsNullOrEmpty(txtCouponDate.Text.Trim()))
            {
                strbQuery.AppendLine(", " + string.Format("'{0}'", "29991230"));
            }
            else
            {
                // Convert.ToDateTime parses with the current culture, the same culture
                // ToShortDateString uses in btnCouponDate_Click, so a picked date round-trips.
                // Typed text that is not a date throws FormatException here.
                strbQuery.AppendLine(", " + string.Format("'{0}'", Convert.ToDateTime(txtCouponDate.Text).ToString("yyyyMMdd")));
            }
            strbQuery.AppendLine(", " + string.Format(" {0} ", "NULL"));
            strbQuery.AppendLine(", " + string.Format(" {0} ", "NULL"));
            strbQuery.AppendLine(", " + string.Format(" {0} ", "NULL"));
            // This value is quoted, so NOTE receives the four-letter text NULL, unlike the
            // unquoted SQL NULLs written just above it.
            strbQuery.AppendLine(", " + string.Format("'{0}'", "NULL"));
            strbQuery.AppendLine(", " + string.Format("'{0}'", clsUtil.getempno()));

            return strbQuery.ToString();
        }

        /// <summary>
        /// [PROC_SALE_PROCESS] 프로시져 호출 쿼리
        /// </summary>
        /// <returns></returns>
        private string GetProcQuery()
        {
            StringBuilder strbQuery = new StringBuilder();
            string strSpname = "PROC_SALE_PROCESS";
            // The CF110 value must have at least four characters. For example, "0600" becomes
            // "06:00", and a shorter value makes Substring throw ArgumentOutOfRangeException.
            string strTime = clsConfig.codevals("CF110", 2);
            strTime = strTime.Substring(0, 2) + ":" + strTime.Substring(2, 2);
            // Passes twelve positional arguments, all as quoted strings, so their order must match
            // the procedure's parameter order.
            strbQuery.AppendLine(string.Format("EXEC {0} '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}'",
                strSpname,
                "1000",
                m_tinfo.saledate,
                m_tinfo.check_num,
                strTime,
                clsConfig.getcashboxcode(),       // 포스번호
                clsUtil.getposid(),
                this.m_regempcode,
                "10000000",
                "0", "0", "0", "0"));
            return strbQuery.ToString();
        }
        #endregion<INSERT QUERY>

        #region SELECT QUERY 생성
        /// <summary>
        /// 다음 생성할 영수증 번호 가져오기
        /// </summary>
        /// <returns></returns>
        private string[] GetCheckNumber()
        {
            // Uses the same CF110 "HH:mm" conversion as GetProcQuery, so the same four-character
            // rule applies.
            string strTime = clsConfig.codevals("CF110", 2);
            strTime = strTime.Substring(0, 2) + ":" + strTime.Substring(2, 2);

            StringBuilder strbQuery = new StringBuilder();
            strbQuery.AppendLine("DECLARE @CUCHECKNO CHAR(5),@CKEY CHAR(13)");
            strbQuery.AppendLine("DECLARE @CUDATE CHAR(8)");
            // F_CHECKNO returns a 13-character key. Its first 8 characters become the sale date
            // and its last 5 become the check number.
            strbQuery.AppendLine(string.Format("SELECT @CKEY = DBO.F_CHECKNO('{0}')", strTime));
            strbQuery.AppendLine("SELECT @CUDATE = LEFT(@CKEY,8)");
            strbQuery.AppendLine("SELECT @CUCHECKNO = RIGHT(@CKEY,5) ");
            // The pair is written to CHECK_NUM before it is returned, so every call records a row
            // there, whether or not the caller then uses the number.
            strbQuery.AppendLine("INSERT INTO CHECK_NUM SELECT @CUDATE,@CUCHECKNO");
            strbQuery.AppendLine("SELECT @CUDATE AS SALEDATE ,@CUCHECKNO AS CHECK_NO");

            ArrayList arlDatas = new ArrayList();
            // A negative result from DBSelect returns null, and callers must test for it before
            // indexing.
            if (clsDBProcess.DBSelect(strbQuery.ToString(), arlDatas, true, false) < 0)
            {
                return null;
            }

            // Reads the first result row and returns its two columns, sale date then check number.
            return new string[] { ((string[])arlDatas[0])[0], ((string[])arlDatas[0])[1] };
        }


        /// <summary>
        /// ORDER_CREDIT TABLE 에 데이타가 들어가기 전에, 같은 번호가 존재하는가 확인
        /// </summary>
        /// <param name="_intFromNum"></param>
        /// <param name="_intToNum"></param>
        /// <returns></returns>
        private bool CheckSameCouponNumber(int _intFromNum, int _intToNum, ref string _strMessage)
        {
            // Returns true with a null message only when the query succeeds and no CD101 credit
            // falls in the range. A match sets message 5618 and a query failure sets 5433, and
            // both return false.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT COUNT(*)");
            sbQuery.AppendLine("FROM CREDIT");
            // CONVERT(INT, ...) compares numerically and both bounds are inclusive. A stored
            // "00012" therefore counts for a range of 10 to 20.
            sbQuery.AppendLine(string.Format(" WHERE (CONVERT(INT, CREDIT_NO) >= {0} AND CONVERT(INT, CREDIT_NO) <= {1})", _intFromNum, _intToNum));
            sbQuery.AppendLine("AND CREDIT_TYPE = 'CD101'");

            DataTable dt = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dt))
            {
                // COUNT(*) always yields exactly one row, so Rows[0] exists whenever the query
                // succeeds.
                if (clsUtil.str2int32(dt.Rows[0][0].ToString()) > 0)
                {
                    _strMessage = clsConfig.getmsg("5618");
                    return false;
                }
                else
                {
                    _strMessage = null;
                    return true;
                }
            }
            else
            {
                _strMessage = clsConfig.getmsg("5433");
                return false;
            }
        }
        #endregion<SELECT QUERY>

        #region 메소드
        #region 날짜 선택
        /// <summary>
        /// 날짜 선택 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCouponDate_Click(object sender, EventArgs e)
        {
            // The dialog opens on the date currently in the text box, as parsed by str2datetime.
            using (F_SEL_DATE dlg = new F_SEL_DATE(clsUtil.str2datetime(txtCouponDate.Text)))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Stores the chosen date as a short date string, which
                    // GetOrderCreditInsertQuery later parses back.
                    txtCouponDate.Text = Convert.ToDateTime(dlg.Result).ToShortDateString();
                }
            }
        }
        #endregion<날짜 선택>

        #region 쿠폰 폐기
        /// <summary>
        /// 쿠폰 폐기 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCouponDisposal_Click(object sender, EventArgs e)
        {
            // CheckValidatedFromTo already runs int.Parse on both boxes, so non-numeric input
            // throws there before reaching this parse.
            if (!CheckValidatedFromTo())
                return;

            string strStart = txtFromNum.Text.Trim();
            string strEnd = txtToNum.Text.Trim();
            int iStart = int.Parse(strStart);
            int iEnd = int.Parse(strEnd);

            // A true result means no coupon in the range has STATE '0'. With nothing active to
            // void, message 5620 is shown and the handler stops.
            if (CheckExistDisposalCoupon(iStart, iEnd))
            {
                F_BAS_MESSAGE dlgMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5620"), MsgBtn.OK);
                dlgMsg.ShowDialog();
                return;
            }

            // Message 5619 is a format string that receives the start number as {0} and the end
            // number as {1}.
            F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(string.Empty, string.Format(clsConfig.getmsg("5619"), iStart, iEnd), MsgBtn.OKCancel);
            // A No or Cancel result stops the void. Any other result from the confirm dialog goes on
            // to the update.
            DialogResult drConfirm = dlg.ShowDialog();
            if (drConfirm == DialogResult.No || drConfirm == DialogResult.Cancel)
                return;

            if (DisposeCoupon(iStart, iEnd))
            {
                // The range boxes are cleared only after a successful update, so after a failure
                // the user can retry the same range.
                txtFromNum.Text = string.Empty;
                txtToNum.Text = string.Empty;
                F_BAS_MESSAGE dlgMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5174"), MsgBtn.OK);
                dlgMsg.ShowDialog();
            }
            else
            {
                F_BAS_MESSAGE dlgMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001"), MsgBtn.OK);
                dlgMsg.ShowDialog();
            }
        }
        #endregion<쿠폰 폐기>

        #region 쿠폰 폐기 처리
        /// <summary>
        /// 쿠폰 폐기 처리
        /// </summary>
        /// <param name="_intFromNum"></param>
        /// <param name="_intToNum"></param>
        /// <returns></returns>
        private bool DisposeCoupon(int _intFromNum, int _intToNum)
        {
            // Sets STATE '9' on every CREDIT row in the inclusive numeric range, whatever its
            // current state or CREDIT_TYPE. For example, a range of 5 to 7 holding states 0, 8 and
            // 0 ends with all three at 9.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE CREDIT");
            sbQuery.AppendLine("   SET STATE = '9'");
            sbQuery.AppendLine(string.Format(" WHERE (CONVERT(INT, CREDIT_NO) >= {0} AND CONVERT(INT, CREDIT_NO) <= {1})", _intFromNum, _intToNum));

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQuery.ToString());
        }
        #endregion<쿠폰 폐기 처리>

        #region 쿠폰 폐기 전 유효쿠폰 여부 확인
        /// <summary>
        /// 쿠폰 폐기 전 유효쿠폰 여부 확인
        /// </summary>
        /// <param name="_intFromNum"></param>
        /// <param name="_intToNum"></param>
        /// <returns></returns>
        private bool CheckExistDisposalCoupon(int _intFromNum, int _intToNum)
        {
            // Counts only active coupons, meaning STATE '0', in the inclusive range. Voided or
            // other states do not count.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT COUNT(*)");
            sbQuery.AppendLine("  FROM CREDIT");
            sbQuery.AppendLine(" WHERE STATE = '0'");
            sbQuery.AppendLine(string.Format("   AND (CONVERT(INT, CREDIT_NO) >= {0} AND CONVERT(INT, CREDIT_NO) <= {1})", _intFromNum, _intToNum));

            string strRet = string.Empty;
            strRet = cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString());
            // A null or empty result is treated as a count of zero. A result that is not numeric
            // would make int.Parse throw.
            if (string.IsNullOrEmpty(strRet) || int.Parse(strRet) <= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion<쿠폰 폐기 전 유효쿠폰 여부 확인>

        #region 쿠폰 번호 입력 및 변경 시 유효성 검사
        /// <summary>
        /// Requires both boxes to be filled and From not greater than To, with equal values
        /// allowed. On failure it focuses the offending box and shows a message titled 1244.
        /// </summary>
        private bool CheckValidatedFromTo()
        {
            string strFrom = txtFromNum.Text.Trim();
            string strTo = txtToNum.Text.Trim();
            if (string.IsNullOrEmpty(strFrom) || string.IsNullOrEmpty(strTo))
            {
                // When both boxes are empty, focus goes to From because it is tested first.
                if (string.IsNullOrEmpty(strFrom))
                {
                    txtFromNum.SelectAll();
                    txtFromNum.Focus();
                }
                else if (string.IsNullOrEmpty(strTo))
                {
                    txtToNum.SelectAll();
                    txtToNum.Focus();
                }
                F_BAS_MESSAGE dlgMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1301"), MsgBtn.OK);
                dlgMsg.ShowDialog();
                return false;
            }

            int iStart = int.Parse(strFrom);
            int iEnd = int.Parse(strTo);
            // For example, 20 to 10 is rejected with message 1243, while 10 to 10 passes as a
            // one-coupon range.
            if (iStart > iEnd)
            {
                txtFromNum.SelectAll();
                txtFromNum.Focus();
                F_BAS_MESSAGE dlgMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1243"), MsgBtn.OK);
                dlgMsg.ShowDialog();
                return false;
            }

            return true;
        }
        #endregion<쿠폰 번호 입력 및 변경 시 유효성 검사>

        #region 쿠폰 상태 List 조회
        /// <summary>
        /// 쿠폰 상태 List 조회
        /// </summary>
        /// <param name="_strFrom"></param>
        /// <param name="_strTo"></param>
        private void GetCouponList(string _strFrom, string _strTo)
        {
            string strQuery = GetCouponQuery(_strFrom, _strTo);

            DataTable dt = new DataTable();

            // If the query fails, DrawCouponList is not called and the grid keeps its previous
            // rows.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(strQuery, dt))
            {
                DrawCouponList(dt);
            }
        }

        /// <summary>
        /// 그리드 그리기
        /// </summary>
        /// <param name="dtCouponList"></param>
        private void DrawCouponList(DataTable dtCouponList)
        {
            // Setting the row count to 1 keeps only the header row and drops earlier results
            // before the new rows are added.
            grdCouponList.Rows.Count = 1;
            foreach (DataRow dr in dtCouponList.Rows)
            {
                Row row = grdCouponList.Rows.Add();
                // Column 1 gets CREDIT_NO and column 2 gets IS_AMT, in the order of
                // GetCouponQuery's SELECT list.
                row[1] = dr[0];
                row[2] = dr[1];
                // Only STATE values 0, 8 and 9 get a label. Any other state leaves column 0 empty.
                switch (dr[2].ToString())
                {
                    case "0":
                        row[0] = clsConfig.getmsg("2420");
                        break;
                    case "8":
                        row[0] = clsConfig.getmsg("5546");
                        break;
                    case "9":
                        row[0] = clsConfig.getmsg("2437");
                        break;
                }
            }
        }

        /// <summary>
        /// 쿠폰 리스트 쿼리
        /// </summary>
        /// <param name="_strFrom"></param>
        /// <param name="_strTo"></param>
        /// <returns></returns>
        private string GetCouponQuery(string _strFrom, string _strTo)
        {
            int intFrom;
            int intTo;
            // A failed parse leaves 0, so "x" and "20" query the range 0 to 20. Leading and
            // trailing spaces are accepted.
            int.TryParse(_strFrom, out intFrom);
            int.TryParse(_strTo, out intTo);

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT CREDIT_NO, IS_AMT, STATE");
            sbQuery.AppendLine("  FROM CREDIT");
            sbQuery.AppendLine(string.Format(" WHERE (CONVERT(INT, CREDIT_NO) >= {0} AND CONVERT(INT, CREDIT_NO) <= {1})", intFrom, intTo));
            // Sorting on the integer value puts "9" before "10", which a text sort would reverse.
            sbQuery.AppendLine(" ORDER BY CONVERT(INT, CREDIT_NO)");

            return sbQuery.ToString();
        }
        #endregion<쿠폰 상태 List 조회>

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion<메소드>

        private void pbbImgButton1_Click(object sender, EventArgs e)
        {
            string strSql;
            // Reactivates the one credit whose credit_no equals the card text exactly. It sets
            // state '0' and an expiry one year from the local clock. Single quotes in the text are
            // doubled, and the expiry is written as an unquoted eight-digit number.
            strSql = @" update credit set state = '0', expiredate = "
                + System.DateTime.Now.AddYears(1).ToString("yyyyMMdd")
                + @" where credit_no = '" + txtMSRCARD.Text.Trim().Replace("'", "''")
                + @"' ";
            // Any nonzero result from DBExec counts as failure, shows message 5215 and skips the
            // refresh.
            if (ZENMETOR.Util.clsDBProcess.DBExec(strSql, true, false) != 0)
            {
                using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5215"), MsgBtn.OK))
                {
                    dlg.ShowDialog();
                }
                return;
            }

            // The search runs only after a successful update.
            GiftCard_Search();
        }

        private void txtNum_TextChanged(object sender, EventArgs e)
        {
            // If either box is empty, the grid is reset to its header row without a query. Text is
            // not trimmed here, so a box holding only spaces counts as filled and parses as 0 in
            // GetCouponQuery.
            if (string.IsNullOrEmpty(txtFromNum.Text) || string.IsNullOrEmpty(txtToNum.Text))
            {
                grdCouponList.Rows.Count = 1;
                return;
            }
            
            GetCouponList(txtFromNum.Text, txtToNum.Text);
        }

        private void c1Button2_Click(object sender, EventArgs e)
        {
            // Unlike btnClose_Click, this closes the form without setting a DialogResult.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal and only when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
