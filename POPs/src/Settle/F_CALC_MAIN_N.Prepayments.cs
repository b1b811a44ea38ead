/*
 * Builds the settlement screen's view of one check: the payment rows already taken on it, the
 * member's details and points, and the due, received and balance totals. PrepayedProcess loads the
 * check's live payment rows through GetPrepayedList, puts each one on the next free prepay button,
 * sums their approved amounts and sets the page arrows. filldata runs a batch of queries for the
 * header totals and the currency-converted prepaid sum, adds any dine-in table charge and records
 * the first balance seen for each check in moneyCollection. DISPCustomer fills the member labels,
 * takes points from the cloud when a setting asks for it and deducts m_SumPointPrepaid. GetAmtNAc
 * returns the header total minus the summed ORDER_AC amounts. posButton5_Click switches to the
 * detail panel and refreshes the grid.
 */
using POPs.UTIL;

using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Text;

using ZENMETOR.Util;




using System.Data.SqlClient;
using DorteRel.Repositories;
using Models;
using System.Runtime.InteropServices;
using RENRAVEL.Utils.SQLBackup;
using DorteRel;
using EInvoice.Models;
using QRCoder;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
    {
        #region PrepayedListProcess

        /// <summary>
        /// Fills the prepay buttons from the check's payment rows and returns the sum of the
        /// approved amounts it placed. It returns 0 when the query fails, and then nothing on
        /// screen changes. It also returns 0 when there are no rows, and then both arrows end up
        /// disabled.
        /// </summary>
        private Double PrepayedProcess(Models.SCHKINFO check) // PutListData
        {
            // Only rows whose loop body gets through the addition further down add to this total.
            Double _intTotalAmt = 0;
            DataTable _dtMaster = new DataTable();

            //=========================================================================================================
            // 선수금 내역 데이터 조회 
            //=========================================================================================================
            if (GetPrepayedList(check.saledate, check.check_num, check.tab_code, _dtMaster))
            {
                // Counts every payment row of the check, not only the rows that fit on the current
                // page.
                this.parial_payment_count = _dtMaster.Rows.Count;
                //=====================================================================================================
                // ListView Detail 구간 Add
                //=====================================================================================================
                for (int i = 0; i < _dtMaster.Rows.Count; i++)
                {
                    // Any exception for a row is swallowed by the empty catch. That row is left
                    // out of the display and the total, and a button hidden before the failure
                    // stays hidden.
                    try
                    {
                        POPs.CustomCtrl.SettlePrepayButton _btnPrepay = (POPs.CustomCtrl.SettlePrepayButton)this.alPrepayedBtn[i];
                        _btnPrepay = (POPs.CustomCtrl.SettlePrepayButton)alPrepayedBtn.Cast<POPs.CustomCtrl.SettlePrepayButton>().Where(l => l.Visible).LastOrDefault();
                        // The slot is the button right after the last visible one, or the first
                        // button when none is visible. The chosen button is hidden while it is
                        // rewritten and shown again at the end. If no button follows the last
                        // visible one, the index lookup throws and the catch skips the row.
                        if (_btnPrepay == null)
                            _btnPrepay = (POPs.CustomCtrl.SettlePrepayButton)alPrepayedBtn[0];
                        else
                            _btnPrepay = (POPs.CustomCtrl.SettlePrepayButton)alPrepayedBtn[alPrepayedBtn.IndexOf(_btnPrepay) + 1];
                        _btnPrepay.Visible = false;

                        // Only PY100 sets a currency code here, so every other type formats its
                        // amount with an empty money type.
                        string _strMoneyType = "";
                        // Rows are read at i + page_base * 8, so each page shifts the row index by
                        // eight. EmployeeName comes from F_GETEMPNAME in the payment query.
                        string _strEmpName = "(" + _dtMaster.Rows[i + this.page_base * 8]["EmployeeName"]?.ToString() + ")";
                        string _stPayType = _dtMaster.Rows[i + this.page_base * 8]["pay_type"].ToString().ToUpper();
                        string _strField1 = _dtMaster.Rows[i + this.page_base * 8]["FIELD1"].ToString().ToUpper();
                        string _strField2 = _dtMaster.Rows[i + this.page_base * 8]["FIELD2"].ToString().ToUpper();
                        string _strPaid = _dtMaster.Rows[i + this.page_base * 8]["PAID"].ToString().ToUpper();

                        // Each known pay type gets its own icon and message. Most of the later
                        // types also pass their button code to SetSettleButton_Enable with false.
                        switch (_stPayType)
                        {
                            case "PY100":
                                _strMoneyType = _dtMaster.Rows[i + this.page_base * 8]["CurrencyCode"]?.ToString();
                                // Looks up the NAME whose BASH_CODE and BASD_CODE, joined as text,
                                // equal the row's currency code.
                                string _strCurrencyCode = ZENMETOR.Util.clsDBProcess.DBSelect(@"SELECT [NAME] FROM BAS_D WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='" + _strMoneyType + "'", true);
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL400_on");
                                // The currency name is appended in parentheses unless it is blank
                                // or the code is FC100, so an FC100 row shows message 1584 alone.
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1584") + (!string.IsNullOrWhiteSpace(_strCurrencyCode) && _strMoneyType != "FC100" ? "(" + _strCurrencyCode + ")" : "");
                                break;
                            case "PY101":
                                // An apptype of 1 or 3 labels the button with message 1460, and
                                // apptype 6 labels it with message 5784. Any other apptype leaves
                                // the icon and text the button already had.
                                if (_dtMaster.Rows[i + this.page_base * 8]["apptype"].ToString() == "1" || _dtMaster.Rows[i + this.page_base * 8]["apptype"].ToString() == "3")
                                {
                                    if (_dtMaster.Rows[i + this.page_base * 8]["APPTYPE"].ToString() == "5")
                                    {
                                        _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_off");
                                        _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1460");
                                    }
                                    else
                                    {
                                        _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_on");
                                        _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1460");
                                    }
                                }
                                else if (_dtMaster.Rows[i + this.page_base * 8]["apptype"].ToString() == "6")
                                {
                                    if (_dtMaster.Rows[i + this.page_base * 8]["APPTYPE"].ToString() == "5")
                                    {
                                        _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_off");
                                        _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("5784");
                                    }
                                    else
                                    {
                                        _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_on");
                                        _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("5784");
                                    }

                                }
                                break;
                            case "PY102":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL402_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1586");
                                break;
                            case "PY103":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL403_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1735");
                                break;
                            case "PY104":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL405_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("1644");
                                break;
                            case "PY105":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL406_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("5308");
                                SetSettleButton_Enable("BL406", false);
                                break;
                            case "PY300":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL409_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("6881");
                                SetSettleButton_Enable("BL409", false);
                                break;
                            case "PY301":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL410_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("7121");
                                SetSettleButton_Enable("BL410", false);
                                break;
                            case "PY302":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL411_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("7141");
                                SetSettleButton_Enable("BL411", false);
                                break;
                            case "PY998":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL414_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("8389");
                                SetSettleButton_Enable("BL414", false);
                                break;

                            case "PY109":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL412_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("7206");
                                SetSettleButton_Enable("BL412", false);
                                break;
                            case "PY110":
                                _btnPrepay.IconImage = (Image)IconResource.ResourceManager.GetObject("BL413_on");
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("6234");
                                SetSettleButton_Enable("BL413", false);
                                break;
                            case "PY111":
                                _btnPrepay.IconImage = IconResource.Icon_Discount;
                                _btnPrepay.Text = ZENMETOR.Util.clsConfig.getmsg("8881");
                                break;
                            default:
                                // Other pay types count as service-provider payments only when the
                                // order header's PAID is "1" and FIELD1 and FIELD2 both parse as
                                // whole numbers. Anything else keeps the button's existing text.
                                if (_strPaid == "1" && int.TryParse(_strField1, out _) && int.TryParse(_strField2, out _))
                                {
                                    var payments = DorteRel.Repositories.ServiceProviderRepository.GetAllServicePaymentsMethods();

                                    if (payments.ContainsKey(_stPayType))
                                    {
                                        // The text is the provider name followed by the message
                                        // looked up with FIELD2 as its key. The dictionary value
                                        // for the pay type replaces the employee name on the
                                        // second line.
                                        _btnPrepay.Text = DorteRel.Repositories.ServiceProviderRepository.GetNameByServiceProvider(_stPayType) + ZENMETOR.Util.clsConfig.getmsg(_strField2);

                                        _strEmpName = "(" + payments[_stPayType] + ")";
                                    }

                                }
                                break;
                        }

                        // The amount under the text uses the currency format for the PY100
                        // currency code, or the format for an empty code for every other type.
                        _btnPrepay.BottomText = clsUtil.str2float(_dtMaster.Rows[i + this.page_base * 8]["appamt"], false).ToString(PME_Common.CurrencyFormat(_strMoneyType));

                        // PY111 keeps a single line of text. Every other type gets the
                        // parenthesised employee or provider name on a second line.
                        if (_stPayType == "PY111")
                            _btnPrepay.Text = _btnPrepay.Text;
                        else
                            _btnPrepay.Text = _btnPrepay.Text + Environment.NewLine + _strEmpName;

                        _intTotalAmt = _intTotalAmt + Convert.ToDouble(clsUtil.str2float(_dtMaster.Rows[i + this.page_base * 8]["appamt"], false));

                        // The Tag carries the source DataRow and the check together as a
                        // two-element object array.
                        _btnPrepay.Tag = new object[] { _dtMaster.Rows[i + this.page_base * 8], check };
                        _btnPrepay.Visible = true;

                    }
                    catch
                    {

                    }
                }

                // With 16 rows, _intRest is 0 and _intQuotient is 1, so page 1 disables the right
                // arrow and page 0 enables it. With 10 rows, _intRest is 2 and _intQuotient is 0,
                // so page 0 enables the right arrow and page 1 disables it.
                var _intRest = _dtMaster.Rows.Count % 8;
                var _intQuotient = (_dtMaster.Rows.Count / 8) - 1;

                // A negative page_base is reset to 0, and page 0 never has a left arrow.
                if (this.page_base <= 0)
                {
                    this.page_base = 0;
                    this.btnLeft.Enabled = false;
                }
                else
                {
                    this.btnLeft.Enabled = true;
                }

                if ((_intRest == 0) && (this.page_base == _intQuotient))
                {
                    this.btnRight.Enabled = false;
                }
                else if (this.page_base <= _intQuotient)
                {
                    this.btnRight.Enabled = true;
                }
                else
                {
                    this.btnRight.Enabled = false;
                }
            }

            return _intTotalAmt;

        }

        /// <summary>
        /// Sets Enabled on every control in alPrepayedBtn whose Tag, as text, equals code. Entries
        /// that are not controls, or that have no Tag, are skipped.
        /// </summary>
        private void SetSettleButton_Enable(string code, bool enable)
        {
            foreach (var item in alPrepayedBtn)
            {
                if (item is System.Windows.Forms.Control control && control.Tag != null && control.Tag.ToString() == code)
                    control.Enabled = enable;
            }
        }

        #endregion

        /// <summary>
        /// Swaps the statistics panel for the detail panel and flips the radio text between
        /// messages 1646 and 1647. Any text other than message 1646 becomes 1646. The grid is then
        /// redrawn with the multi-delivery flag.
        /// </summary>
        private void posButton5_Click(object sender, System.EventArgs e)
        {
            this.pnlDetail.Visible = true;
            this.pnlStat.Visible = false;

            if (this.rdoViewOrderSum.Text == ZENMETOR.Util.clsConfig.getmsg("1646"))
            {
                this.rdoViewOrderSum.Text = ZENMETOR.Util.clsConfig.getmsg("1647");
            }
            else
            {
                this.rdoViewOrderSum.Text = ZENMETOR.Util.clsConfig.getmsg("1646");
            }
            if (IsMultiDelivery())
            {
                Grid_Refresh(true);
            }
            else
            {
                Grid_Refresh(false);
            }
        }

        #region Member                                                                                          

        /// <summary>
        /// Shows the name, points, visit count and last visit date for a member customer. An empty
        /// code clears the four labels and returns before any query is run.
        /// </summary>
        private void DISPCustomer(string _customercode)
        {
            if (string.IsNullOrEmpty(_customercode))
            {
                this.lbl_memname.Text = string.Empty;
                this.lblmempoint.Text = string.Empty;
                this.lblvisitednum.Text = string.Empty;
                this.lbllastvisitday.Text = string.Empty;

                return;
            }


            StringBuilder sql1 = new StringBuilder();

            sql1.AppendLine("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS CUSTOMERNAME");
            sql1.AppendLine("     , CONVERT(VARCHAR(80),LASTVISITDATE) AS LASTVISIT");
            sql1.AppendLine("     , (ADDPOINT-USEPOINT) AS POINT,ISNULL(VISIT,0) AS VISIT");
            sql1.AppendLine("     , PHONE, MOBILE ");
            sql1.AppendLine("FROM CUSTOMER ");
            // Only CUSTOMERTYPE '0' rows match. POINT is earned points minus used points.
            sql1.AppendLine("WHERE CUSTOMERTYPE='0'");
            sql1.AppendLine("  AND CUSTOMER_CODE = @customer_code");

            SqlCommand sp = new SqlCommand();
            // The customer code is trimmed and sent as a parameter rather than joined into the SQL
            // text.
            sp.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = _customercode.Trim();
            sp.CommandText = sql1.ToString();

            DataTable dt = new DataTable();
            DataTable pointResult = new DataTable();
            // Digit 4 of CF169 turns on the cloud points lookup. It runs once, before the local
            // query.
            var RestaurantMembershipAccOn = Models.CSharp.StringExtensions.ToBool(clsConfig.codevals("CF169", 4));
            if (RestaurantMembershipAccOn)
            {
                pointResult = CloudRepository.GetCustomerPoints(_customercode.Trim(), true);
            }
            // If the local query fails, the labels keep whatever values they already had.
            if (cGlobal.GetDBManager("TENDER").SelectQuery(sp, dt))
            {

                foreach (DataRow _row in dt.Rows)
                {
                    // The name label falls back from the customer name to the phone, then the
                    // mobile, then empty.
                    if (!string.IsNullOrEmpty(_row["CUSTOMERNAME"].ToString().Trim()))
                    {
                        this.lbl_memname.Text = _row["CUSTOMERNAME"].ToString().Trim();
                    }
                    else if (!string.IsNullOrEmpty(_row["PHONE"].ToString().Trim()))
                    {
                        this.lbl_memname.Text = _row["PHONE"].ToString().Trim();
                    }
                    else if (!string.IsNullOrEmpty(_row["MOBILE"].ToString().Trim()))
                    {
                        this.lbl_memname.Text = _row["MOBILE"].ToString().Trim();
                    }
                    else
                    {
                        this.lbl_memname.Text = string.Empty;
                    }

                    // m_SumPointPrepaid is deducted from the balance; for example, 120 points with
                    // 30 deducted shows 90.
                    var point_ = clsUtil.str2float(_row["POINT"].ToString(), false) - this.m_SumPointPrepaid;
                    if (RestaurantMembershipAccOn && pointResult.Rows.Count > 0)
                    {
                        // The cloud value replaces the local one before the zero clamp. When the
                        // cloud returns no rows, the local value is kept.
                        point_ = clsUtil.str2float(pointResult.Rows[0]["POINT"], false) - this.m_SumPointPrepaid;
                    }
                    // A result of 0 or below displays 0; for example, 20 points with 50 deducted
                    // gives -30 and shows 0.
                    if (point_ <= 0)
                    {
                        point_ = 0;
                    }

                    this.lblmempoint.Text = clsUtil.str2float(point_.ToString(), false).ToString();

                    this.lblvisitednum.Text = _row["VISIT"].ToString();

                    // LASTVISIT comes back as text from CONVERT(VARCHAR(80)). An empty value
                    // leaves the label blank; otherwise the value is parsed and shown as a short
                    // date.
                    this.lbllastvisitday.Text = string.IsNullOrEmpty(_row["LASTVISIT"].ToString()) ? "" : DateTime.Parse(_row["LASTVISIT"].ToString()).ToShortDateString();

                }

                // When no member row matches, the labels are cleared rather than left with the
                // previous customer's values.
                if (dt.Rows.Count == 0)
                {
                    this.lbl_memname.Text = string.Empty;
                    this.lblmempoint.Text = string.Empty;
                    this.lblvisitednum.Text = string.Empty;
                    this.lbllastvisitday.Text = string.Empty;
                }
            }
        }
        #endregion Member

        #region 결제내역 DB호출
        /// <summary>
        /// Fills _dt with the check's live payment rows and returns whether the select succeeded.
        /// Null arguments are sent as empty strings.
        /// </summary>
        private bool GetPrepayedList(string _strSaleDate, string _strCheck_Num, string _strTab_Code, DataTable _dt)
        {
            string _strSQL = "";
            _strSQL = _strSQL + " SELECT ac.tab_code, ac.saledate, ac.check_no, ac.sno, ac.pos_id " + Environment.NewLine;
            _strSQL = _strSQL + "      , ac.cashbox, ac.pay_gubun, ac.pay_type, ac.appamt, ac.amt " + Environment.NewLine;
            _strSQL = _strSQL + "      , ac.vat, ac.tip_amt, ac.reg_empcode, ac.reg_date, ac.apptype" + Environment.NewLine;
            _strSQL = _strSQL + "      , ac.settle_end, ac.cardcompany_code, ac.cardcompany_name" + Environment.NewLine;
            // EmployeeName is the registering employee's name from F_GETEMPNAME, and PAID comes
            // from the joined order header.
            _strSQL = _strSQL + "      , ac.idstr, ac.appno, ac.appdate, ac.expdate, ac.companyno, ac.in_name, ac.CARDSWIP, ac.CurrencyCode, ac.CurrencyConvRate, ac.FIELD1, dbo.F_GETEMPNAME(ac.reg_empcode) EmployeeName, ac.FIELD2, h.PAID" + Environment.NewLine; //[TENDER.ORDER_H]
            _strSQL = _strSQL + "      , ac.PREAUTHAMT" + Environment.NewLine;

            _strSQL = _strSQL + " FROM order_ac ac" + Environment.NewLine;
            _strSQL = _strSQL + " INNER JOIN ORDER_H h ON h.SALEDATE = ac.SALEDATE AND h.CHECK_NO = ac.CHECK_NO" + Environment.NewLine;
            _strSQL = _strSQL + " WHERE ac.saledate = @saledate " + Environment.NewLine;
            _strSQL = _strSQL + " AND ac.check_no = @check_no" + Environment.NewLine;
            _strSQL = _strSQL + " AND ac.tab_code = @tab_code" + Environment.NewLine;
            // A row is live when it is not itself a cancellation (CANCEL_SNO is null or '0') and
            // no row of the same check names its SNO as CANCEL_SNO. For example, if row 3 cancels
            // row 2, both rows are dropped.
            _strSQL = _strSQL + " AND ISNULL(ac.CANCEL_SNO, '0') = '0' " + Environment.NewLine;
            _strSQL = _strSQL + " AND ac.SNO NOT IN (SELECT ISNULL(CANCEL_SNO, '0') FROM ORDER_AC " + Environment.NewLine;
            _strSQL = _strSQL + "			  WHERE saledate = @saledate " + Environment.NewLine;
            _strSQL = _strSQL + "			  AND check_no = @check_no" + Environment.NewLine;
            _strSQL = _strSQL + "			  AND tab_code = @tab_code) ";

            _strSQL += "			  AND pay_type != 'PY107' ";//충전금내역은 제외

            SqlCommand _cmd = new SqlCommand();
            _cmd.CommandText = _strSQL;
            _cmd.Parameters.AddWithValue("@saledate", _strSaleDate ?? string.Empty);
            _cmd.Parameters.AddWithValue("@check_no", _strCheck_Num ?? string.Empty);
            _cmd.Parameters.AddWithValue("@tab_code", _strTab_Code ?? string.Empty);

            if (cGlobal.GetDBManager("TENDER").SelectQuery(_cmd, _dt))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns the check's header total minus the sum of every ORDER_AC APPAMT for it, or -1
        /// when DBSelect returns an empty string. For example, a header total of 100 with payments
        /// of 60 and 20 gives 20.
        /// </summary>
        private double GetAmtNAc()
        {
            StringBuilder query = new StringBuilder();

            query.Append(@"SELECT SUM(AMT) - SUM(AC)" + Environment.NewLine);
            query.Append(@"FROM" + Environment.NewLine);
            query.Append(@"(" + Environment.NewLine);
            // The header total adds tax, tip, delivery charge, surcharge and round-off, and
            // subtracts DC_AMT. UNION ALL puts header and payment totals in one column pair, so a
            // single SUM minus SUM gives the difference.
            query.Append(@"	SELECT AMT + TAX - DC_AMT + TIP_AMT + DEL_CHARGE + SURCHARGE + ISNULL(ROUND_OFF, 0) AS AMT, 0.0 AS AC" + Environment.NewLine);
            query.Append(@"	FROM ORDER_H" + Environment.NewLine);
            query.Append(@"	WHERE TAB_CODE = '" + m_chkinfo.tab_code + "'" + Environment.NewLine);
            query.Append(@"	AND SALEDATE = '" + m_chkinfo.saledate + "'" + Environment.NewLine);
            query.Append(@"	AND CHECK_NO = '" + m_chkinfo.check_num + "'" + Environment.NewLine);
            query.Append(@"	UNION ALL" + Environment.NewLine);
            // No cancel or pay-type filter applies here. With no ORDER_AC rows, SUM(APPAMT) is
            // NULL, which makes the whole SQL difference NULL.
            query.Append(@"	SELECT 0.0 AS AMT, SUM(APPAMT) AS AC" + Environment.NewLine);
            query.Append(@"	FROM ORDER_AC" + Environment.NewLine);
            query.Append(@"	WHERE TAB_CODE = '" + m_chkinfo.tab_code + "'" + Environment.NewLine);
            query.Append(@"	AND SALEDATE = '" + m_chkinfo.saledate + "'" + Environment.NewLine);
            query.Append(@"	AND CHECK_NO = '" + m_chkinfo.check_num + "'" + Environment.NewLine);
            query.Append(@") A" + Environment.NewLine);

            // The query text carries the check's tab, date and number inline, taken from m_chkinfo
            // rather than from parameters.
            string _gf = ZENMETOR.Util.clsDBProcess.DBSelect(query.ToString(), true);
            if (string.IsNullOrEmpty(_gf))
                return -1;

            return clsUtil.str2float(_gf, false);
        }

        /// <summary>
        /// Loads the check's totals into the form's text boxes and labels, returns them as a
        /// 20-element string array and records the balance. Returns null when the batch query
        /// fails.
        /// </summary>
        private string[] filldata(string _tabcode, string _saledate, string _checkno)
        {
            // 다이닝인 경우 기본 테이블 차지 데이타 전송.
            if (m_strprocess == "DINEIN")
            {
                // For dine-in checks with digit 1 of CF156 set to "1", the stored table charge is
                // updated here, before any of the reads below.
                if (ZENMETOR.Util.clsConfig.codevals("CF156", 1) == "1")
                {
                    DineInRepository.UpdateTableCharge(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                }
            }

            ArrayList _strSQL = new ArrayList();
            DataSet _ds = new DataSet();
            double _intPerson = 0;
            string _strSQLValue = String.Empty;

            // Dropping any leftover #PREPAYED first lets the batch run again on the same
            // connection without a temp-table name clash.
            _strSQLValue = @"IF OBJECT_ID(N'tempdb..#PREPAYED') IS NOT NULL DROP TABLE #PREPAYED";
            _strSQL.Add(_strSQLValue);

            // NAME is 'Delivery' for BUSI_TYPE R, and message 6660 for A with its quotes doubled
            // to stay a valid SQL literal. Any other type uses the table's name. The DC995
            // discount sum from ORDER_D is added into TOTALDUE and TOTALAMT.
            _strSQLValue = @"SELECT CASE WHEN OH.BUSI_TYPE = 'R' THEN 'Delivery' WHEN OH.BUSI_TYPE = 'A' THEN '"+ clsConfig.getmsg(6660).Replace("'", "''") +"' ELSE TAB.NAME END AS NAME" + Environment.NewLine +
                            @"     , (OH.AMT - OH.DC_ALL + OH.SURCHARGE) AS AMT , (OH.TAX) AS TAX" + Environment.NewLine +
                            @"     , (OH.AMT - OH.DC_ALL + OH.TAX + OH.SURCHARGE) AS DUE" + Environment.NewLine +
                            @"     , ISNULL(TIP_AMT, 0) AS TIP_AMT" + Environment.NewLine +
                            @"     , (OH.AMT - OH.DC_ALL + OH.TAX + OH.SURCHARGE + OH.DEL_CHARGE + OH.TIP_AMT + POINTS_DISCOUNT.AMT + ISNULL(OH.ROUND_OFF, 0)) AS TOTALDUE" + Environment.NewLine +
                            @"     , OH.AMT + POINTS_DISCOUNT.AMT AS TOTALAMT, OH.DC_ALL" + Environment.NewLine +
                            @"     , OH.SURCHARGE, OH.DEL_CHARGE, OD.DEL_COMP" + Environment.NewLine +
                            @"     , dbo.F_GETEMPNAME(OD.DEL_EMPCODE) AS DEL_EMPNAME" + Environment.NewLine +
                            @"     , OH.PERSON " + Environment.NewLine +
                            @"     , OH.DISABLE_TABLE_CHARGE " + Environment.NewLine +
                            @"     , OD.DEL_EMPCODE" + Environment.NewLine +
                            @"     , OH.ROUND_OFF" + Environment.NewLine +
                            @"FROM ORDER_H OH" + Environment.NewLine +
                            @"INNER JOIN TAB" + Environment.NewLine +
                            @"ON TAB.TAB_CODE = OH.TAB_CODE" + Environment.NewLine +
                            @"LEFT OUTER JOIN ORDER_DEL OD" + Environment.NewLine +
                            @"ON OH.TAB_CODE = OD.TAB_CODE" + Environment.NewLine +
                            @"AND OH.SALEDATE = OD.SALEDATE" + Environment.NewLine +
                            @"AND OH.CHECK_NO = OD.CHECK_NO" + Environment.NewLine +
                            @"LEFT OUTER JOIN EMPLOYEE EMP" + Environment.NewLine +
                            @"ON OD.DEL_EMPCODE = EMP.EMPLOYEE_CODE" + Environment.NewLine +
                            @"OUTER APPLY (SELECT ISNULL(SUM(DC_AMT), 0) AS AMT FROM ORDER_D WHERE SALEDATE = OH.SALEDATE AND CHECK_NO = OH.CHECK_NO AND DC_BAS = 'DC995') POINTS_DISCOUNT" + Environment.NewLine +
                            @"WHERE TAB.TAB_CODE = '" + _tabcode + "'" + Environment.NewLine +
                            @"AND OH.SALEDATE = '" + _saledate + "'" + Environment.NewLine +
                            @"AND OH.CHECK_NO = '" + _checkno + "'" + Environment.NewLine;

            _strSQL.Add(_strSQLValue);

            // PREPAYED is summed per currency code and rate, each group is divided by its rate (a
            // null rate counts as 1), and the groups are then added from #PREPAYED. For example,
            // 50 at rate 1 and 90 at rate 0.9 give 50 + 100 = 150. Only apptypes 1, 3, 5 and 6
            // count, and only rows with no recall_end that are neither cancelled nor cancelling.
            _strSQLValue = "DECLARE @CharityAmt DECIMAL(18, 5); " + Environment.NewLine +
                "select @CharityAmt = isnull(sum(amt),0) from order_ac where tab_code  = '" + _tabcode + "' and saledate = '" + _saledate + "' and check_no = '" + _checkno + "'" + Environment.NewLine +
                " and (apptype = '1' or apptype = '3' or apptype = '5' or apptype = '6') and isnull(recall_end, '') = ''" + Environment.NewLine +
            " AND ISNULL(CANCEL_SNO, '0') = '0' " + Environment.NewLine +
            " AND SNO NOT IN (SELECT ISNULL(CANCEL_SNO, '0') FROM ORDER_AC " + Environment.NewLine +
            "			  WHERE saledate = '" + _saledate + "' " + Environment.NewLine +
            "			  AND check_no = '" + _checkno + "'" + Environment.NewLine +
            "			  AND tab_code = '" + _tabcode + "') " +
            " AND PAY_TYPE='PY107';" + Environment.NewLine +
            "select isnull(sum(amt),0)/ISNULL(CurrencyConvRate,1) as PREPAYED INTO #PREPAYED from order_ac " + Environment.NewLine +
            "where tab_code  = '" + _tabcode + "' and saledate = '" + _saledate + "' and check_no = '" + _checkno + "' and (apptype = '1' or apptype = '3' or apptype = '5' or apptype = '6') and isnull(recall_end, '') = '' AND ISNULL(CANCEL_SNO, '0') = '0' " + Environment.NewLine +
            " AND SNO NOT IN (SELECT ISNULL(CANCEL_SNO, '0') FROM ORDER_AC " + Environment.NewLine +
            "			  WHERE saledate = '" + _saledate + "' " + Environment.NewLine +
            "			  AND check_no = '" + _checkno + "'" + Environment.NewLine +
            "			  AND tab_code = '" + _tabcode + "') " +
            "AND PAY_TYPE!='PY107'" + Environment.NewLine + //충전금 선결제금액 제외
            "GROUP BY CurrencyCode,CurrencyConvRate; " + Environment.NewLine +
            "SELECT ISNULL(SUM(PREPAYED),0) AS PREPAYED FROM #PREPAYED;";
            _strSQL.Add(_strSQLValue);

            _strSQLValue = "SELECT CHARGETYPE,CHARGE,ALLOWED_PERIOD FROM TAB_INFORMATION WHERE TAB_CODE='" + _tabcode + "'";
            _strSQL.Add(_strSQLValue);

            // The grid is redrawn before the totals query when the detail panel is open and the
            // check is not multi-delivery.
            if (this.pnlDetail.Visible && !IsMultiDelivery())
            {
                Grid_Refresh(false);
            }



            // Tables[0] holds the header result and Tables[1] the PREPAYED total. The DROP,
            // DECLARE and SELECT INTO statements and the variable assignment return no result set,
            // and the TAB_INFORMATION rows are not read here.
            if (cGlobal.GetDBManager("TENDER").SelectQuery(_strSQL, _ds))
            {
                foreach (DataRow _table1 in _ds.Tables[0].Rows)
                {
                    this.lblTablename.Text = _table1["NAME"].ToString();
                    // Empty columns are read as 0. A NULL ROUND_OFF turns into an empty string
                    // through ToString and is read as 0 as well.
                    this.txtAMTDUE1.setvalue(clsUtil.str2float(_table1["DUE"].ToString() == "" ? "0" : _table1["DUE"].ToString(), false));
                    this.txtRoundOff.setvalue(clsUtil.str2float(_table1["ROUND_OFF"]?.ToString() == "" ? "0" : _table1["ROUND_OFF"].ToString(), false));
                    this.lblAMTValue.Text = this.txtAMTDUE1.Text;
                    this.txtGRAT1.setvalue(clsUtil.str2float(_table1["TIP_AMT"].ToString() == "" ? "0" : _table1["TIP_AMT"].ToString(), false));
                    this.lblGrautity.Text = this.txtGRAT1.Text;
                    this.txtTAMT1.setvalue(clsUtil.str2float(_table1["AMT"].ToString() == "" ? "0" : _table1["AMT"].ToString(), false));
                    this.txtTAXALL1.setvalue(clsUtil.str2float(_table1["TAX"].ToString() == "" ? "0" : _table1["TAX"].ToString(), false));
                    this.txtTOTALDUE1.setvalue(clsUtil.str2float(_table1["TOTALDUE"].ToString() == "" ? "0" : _table1["TOTALDUE"].ToString(), false));
                    this.lblTotalDue.Text = this.txtTOTALDUE1.Text;
                    this.txtTotalAmt1.setvalue(clsUtil.str2float(_table1["TOTALAMT"].ToString(), false));
                    this.txtDC_ALL1.setvalue(clsUtil.str2float(_table1["DC_ALL"].ToString(), false));

                    // With several header rows the last one wins. With none, the person count
                    // stays 0 and the boxes keep their earlier values.
                    _intPerson = clsUtil.str2float(_table1["PERSON"].ToString(), false);
                    this.txtSurcharge.setvalue(clsUtil.str2float(_table1["SURCHARGE"].ToString(), false));
                    this.txtDeliveryCharge.setvalue(clsUtil.str2float(_table1["DEL_CHARGE"].ToString(), false));
                }

                // Only dine-in checks with digit 1 of CF156 set to "1" carry a table charge; all
                // others show 0.
                if (m_strprocess == "DINEIN")
                {
                    if (clsConfig.codevals("CF156", 1) == "1")
                        this.txtTableCharge.setvalue(DineInRepository.GetOrderTableCharge(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num));
                    else
                        this.txtTableCharge.setvalue(0);
                }
                else
                    this.txtTableCharge.setvalue(0);

                // The table charge is added on top of TOTALDUE; for example, 80 due plus a table
                // charge of 5 shows 85.
                this.txtTOTALDUE1.setvalue(clsUtil.str2float(this.txtTOTALDUE1.Text, false) + clsUtil.str2float(this.txtTableCharge.Text, false));
                this.lblTotalDue.Text = this.txtTOTALDUE1.Text;

                //=========================================================================================================
                // 디테일한 부분의 요금, 차지, 받은금액(전액인 경우) 을 가리킴 .
                //=========================================================================================================
                foreach (DataRow _table2 in _ds.Tables[1].Rows)
                {
                    this.txtTOTALRECV1.setvalue(clsUtil.str2float(_table2["PREPAYED"].ToString() == "" ? "0" : _table2["PREPAYED"].ToString(), false));
                    this.lblTotalRecv.Text = this.txtTOTALRECV1.Text;
                    // The balance is that total minus the converted prepaid sum. Continuing the
                    // example, 85 minus 50 prepaid gives 35.
                    this.txtBAL1.setvalue(clsUtil.str2float((this.txtTOTALDUE1.Text == "" ? "0" : this.txtTOTALDUE1.Text), false) - clsUtil.str2float(_table2["PREPAYED"].ToString(), false));
                    this.lblBalnace.Text = this.txtBAL1.Text;

                }

                // The balance is stored only the first time a given tab, sale date and check
                // number are seen. Later calls leave the stored text unchanged even if the balance
                // has moved.
                if (!this.moneyCollection.Any(r => r.Key.tab_code == _tabcode && r.Key.saledate == _saledate && r.Key.check_num == _checkno))
                {
                    this.moneyCollection.Add(
                        new KeyValuePair<Models.SCHKINFO, string>(
                            new Models.SCHKINFO()
                            {
                                tab_code = _tabcode,
                                saledate = _saledate,
                                check_num = _checkno
                            }, this.lblBalnace.Text));
                }

                // The order is fixed: table name, amount due, tip, amount, tax, total due, total
                // amount, discount, then the person count at position 11. After that come
                // surcharge, delivery charge, received, balance, table charge and round-off, with
                // each text box followed by its label where the form has one.
                return new string[] { this.lblTablename.Text
                                    , this.txtAMTDUE1.Text
                                    , this.lblAMTValue.Text
                                    , this.txtGRAT1.Text
                                    , this.lblGrautity.Text
                                    , this.txtTAMT1.Text
                                    , this.txtTAXALL1.Text
                                    , this.txtTOTALDUE1.Text
                                    , this.lblTotalDue.Text
                                    , this.txtTotalAmt1.Text
                                    , this.txtDC_ALL1.Text
                                    , _intPerson.ToString()
                                    , this.txtSurcharge.Text
                                    , this.txtDeliveryCharge.Text
                                    , this.txtTOTALRECV1.Text
                                    , this.lblTotalRecv.Text
                                    , this.txtBAL1.Text
                                    , this.lblBalnace.Text
                                    , this.txtTableCharge.Text
                                    , this.txtRoundOff.Text
                                };
            }
            return null;
        }

        #endregion 결제내역 DB호출
    }
}
