/*
 * Fills the settlement screen for one or several delivery checks and posts cash and zero-amount
 * complimentary payments against them. filldata_delivery sums each check's filldata row into the
 * amount fields and rebuilds the order grid through Grid_Refresh and AddToGrid. It clears
 * moneyCollection, which CalculateInsertionBalance later reads to find each check's outstanding
 * balance. LoadFunction must fill dtFunction before SetButtonLayout places the payment buttons.
 * SetPayTypeBtnState then enables those buttons by the Tag codes that SetButtonLayout assigns. The
 * cash path shows the cash dialog, then writes one payment per check and splits the amount
 * received across them in check order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZENMETOR.Util;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using POPs.UTIL;
using System.ComponentModel.Design;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Models.Enum;
using RenneRix;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Runs filldata for every check but totals only the rows it keeps. With checks A, B and C
        /// where only B is provider-paid, A and C are summed. With all three provider-paid, all
        /// three are summed. The label text for the table comes from arr[0], so at least one row
        /// must be kept, or indexing throws ArgumentOutOfRangeException. Returns the balance as
        /// shown in lblBalnace.
        /// </summary>
        private string filldata_delivery()
        {
            moneyCollection.Clear();
            List<string[]> arr = new List<string[]>();
            bool isAllPaid = checksInfo.OfType<Models.SCHKINFO>().All(m => m.IsProviderPaid);

            foreach (var item in checksInfo)
            {
                var res = filldata(item.tab_code, item.saledate, item.check_num);

                if (!item.IsProviderPaid || isAllPaid)
                    arr.Add(res);
            }

            // Each filldata row is read by position. Column 0 is the table name, and columns 1 to
            // 19 are numeric amounts that are summed across the kept checks. Columns 11, 15, 17
            // and 18 are not used here.
            this.lblTablename.Text = arr[0][0];
            this.txtAMTDUE1.setvalue(clsUtil.str2float(GetSumOfString(arr, 1).ToString() == "" ? "0" : GetSumOfString(arr, 1).ToString()));
            this.txtRoundOff.setvalue(clsUtil.str2float(GetSumOfString(arr, 19).ToString() == "" ? "0" : GetSumOfString(arr, 19).ToString()));
            this.lblAMTValue.Text = GetSumOfString(arr, 2).ToString();//원래금액
            this.txtGRAT1.setvalue(clsUtil.str2float(GetSumOfString(arr, 3).ToString() == "" ? "0" : GetSumOfString(arr, 3).ToString()));
            this.lblGrautity.Text = GetSumOfString(arr, 4).ToString();//원래금액

            this.txtTAMT1.setvalue(clsUtil.str2float(GetSumOfString(arr, 5).ToString() == "" ? "0" : GetSumOfString(arr, 5).ToString()));
            this.txtTAXALL1.setvalue(clsUtil.str2float(GetSumOfString(arr, 6).ToString() == "" ? "0" : GetSumOfString(arr, 6).ToString()));
            this.txtTOTALDUE1.setvalue(clsUtil.str2float(GetSumOfString(arr, 7).ToString() == "" ? "0" : GetSumOfString(arr, 7).ToString()));
            this.lblTotalDue.Text = GetSumOfString(arr, 8).ToString();

            this.txtTotalAmt1.setvalue(clsUtil.str2float(GetSumOfString(arr, 9).ToString()));
            this.txtDC_ALL1.setvalue(clsUtil.str2float(GetSumOfString(arr, 10).ToString()));
            this.txtSurcharge.setvalue(clsUtil.str2float(GetSumOfString(arr, 12).ToString()));
            this.txtDeliveryCharge.setvalue(clsUtil.str2float(GetSumOfString(arr, 13).ToString()));
            this.txtTOTALRECV1.setvalue(clsUtil.str2float(GetSumOfString(arr, 14)));
            // The labels hold the starting amounts, which the text boxes can later differ from.
            // Receipts and balance are copied from the box text, so they show the box's
            // formatting.
            this.lblTotalRecv.Text = this.txtTOTALRECV1.Text; //원래금액

            this.txtBAL1.setvalue(clsUtil.str2float(GetSumOfString(arr, 16).ToString()));
            this.lblBalnace.Text = this.txtBAL1.Text;        //원래금액
            // Always lists every check in checksInfo, including provider-paid checks that were
            // left out of the totals above.
            Grid_Refresh(true);
            return this.lblBalnace.Text;
        }

        /// <summary>
        /// Adds up one column of every row using double.Parse under the current culture. For
        /// example, values "10.5" and "4.5" give 15. An empty list gives 0, and an empty or
        /// non-numeric cell throws FormatException.
        /// </summary>
        private double GetSumOfString(List<string[]> arr, int index)
        {
            double amt = 0;
            foreach (var n in arr)
            {
                amt += double.Parse(n[index]);
            }
            return amt;
        }

        private void Grid_Refresh(bool multiDelivery = false)
        {
            // Cuts the grid back to its first row before re-adding order lines, so repeated
            // refreshes don't append duplicates.
            grdOrd.Rows.Count = 1;

            if (multiDelivery)
            {
                foreach (var item in checksInfo)
                    AddToGrid(item);
            }
            else
            {
                // Builds a key holding only the three fields that AddToGrid reads from the current
                // check.
                AddToGrid(new Models.SCHKINFO() { check_num = m_chkinfo.check_num, saledate = m_chkinfo.saledate, tab_code = m_chkinfo.tab_code });
            }
        }

        private void AddToGrid(Models.SCHKINFO key)
        {
            // Appends one grid row per top-level order line (lno = '0') of the given check, then
            // resizes rows. If the query fails, nothing is added.
            ArrayList list = new ArrayList();
            // tamt is the line total. With no line discount, the order's dc_rate applies when
            // discountchk = 1. For example, price 10 + sprice 2 + mprice 0 at qty 3 with dc_rate
            // 10 gives 36 × 0.9 = 32.4. With a line discount dc_amt = 1, a weighted item gives 36
            // − 1 = 35, while other items subtract the discount per unit, giving 36 − 3 = 33.
            // Columns come back as qty, name, tamt, reg_date, weightchk and price, which is the
            // index order used below.
            string q = @"select (OD.qty),item.name1,
case when OD.dc_amt = 0 then (case when discountchk = 1 then (OD.price+OD.sprice+OD.mprice)*OD.qty*(1-(OH.dc_rate/100)) 
						             else (OD.price+OD.sprice+OD.mprice)*OD.qty end)
     else  
       (case when item.weightchk = 1 then round((OD.price+OD.sprice+OD.mprice) * OD.qty - OD.dc_amt, 2) 
             else round((OD.price+OD.sprice+OD.mprice) * OD.qty - OD.dc_amt * OD.qty, 2) end) 
end as tamt, 
OD.reg_date, item.weightchk, OD.PRICE from order_d  OD 
join item 
on OD.item_submenu = item.item_code
join order_h OH
on OH.saledate = OD.saledate and OH.check_no = OD.check_no
where OD.saledate = '" + key.saledate + "' and OD.check_no = '" + key.check_num + "' and OD.lno = '0'";

            if (cGlobal.GetDBManager("TENDER").SelectQuery(q, list))
            {
                foreach (string[] a in list)
                {
                    var dr = grdOrd.Rows.Add();
                    // Weighted items (weightchk 1) format quantity with str2qty and show a unit
                    // label taken from configuration. Other items show price per piece.
                    if (a[4].ToString() == "1")
                    {
                        dr["QTY"] = clsUtil.str2qty(a[0]);
                        dr["OPRICE"] = "@ " + clsUtil.str2float(a[5]).ToString(m_format) + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                    }
                    else
                    {
                        dr["QTY"] = clsUtil.str2float(a[0]);
                        dr["OPRICE"] = "@ " + clsUtil.str2float(a[5]).ToString(m_format) + " / pc";
                    }

                    dr["PRICE"] = clsUtil.str2float(a[2]).ToString(m_format);
                    // The name-only layout is used when the toggle button shows message 1646.
                    // Otherwise a second line holds the line's registration date and time, parsed
                    // with the current culture.
                    if (rdoViewOrderSum.Text == clsConfig.getmsg("1646"))
                    {
                        dr["NAME"] = a[1];
                    }
                    else
                    {
                        dr["NAME"] = a[1] + Environment.NewLine + "   " + DateTime.Parse(a[3]).ToShortDateString() + " "
                               + DateTime.Parse(a[3]).ToShortTimeString();
                    }
                }
                // Needed so two-line names from the detailed view are not clipped.
                this.grdOrd.AutoSizeRows();
            }
        }

        /// <summary>
        /// Applies the automatic tip only when both the guest count and the amount reach their
        /// minimums. Otherwise it returns (false, 0) without touching the database. The tip is
        /// computed in SQL as (amt − dc_all + surcharge) × rate / 100. For example, amt 100, dc_all
        /// 10, surcharge 5 and rate 15 give 14.25. Returns whether the update ran and the tip
        /// amount.
        /// </summary>
        private Tuple<bool, double> updatetip()
        {
            if (this.m_currentguest >= this.m_minguestnum && this.m_currentAmount >= this.m_minamount)
            {
                StringBuilder sql = new StringBuilder();
                string tipamt = cGlobal.GetDBManager("TENDER").SelectQuery("select ((amt-dc_all+surcharge) * " + this.m_autotiprate.ToString() + " / 100 ) as tip_amt" +
                                                                   " from order_h where saledate = '" + this.m_chkinfo.saledate + "' and check_no = '" + this.m_chkinfo.check_num + "'");
                // The UpdateLog_ORDER_H trigger is switched off around the tip update, within the
                // same batch, so the update is written without firing that trigger.
                sql.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
                sql.AppendLine("update order_h set tip_amt = " + clsUtil.str2float(tipamt) + " where saledate = '" + this.m_chkinfo.saledate + "' and check_no = '" + this.m_chkinfo.check_num + "'");
                sql.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");
                bool saved = cGlobal.GetDBManager("TENDER").ExecuteQuery(sql.ToString());
                return new Tuple<bool, double>(saved, clsUtil.str2float(tipamt));
            }
            else return new Tuple<bool, double>(false, 0);
        }

        /// <summary>
        /// 결제방식 버튼 활성화 되어있는지 확인
        /// </summary>
        private void SetPayTypeBtnState()
        {
            // SETTLE_BTN must hold exactly seven comma-separated flags, or all button states are
            // left as they are. Flag 0 drives BL400, and flag 1 drives BL401, BL404, BL407, BL408,
            // BL412 and BL413. Flag 2 drives BL402, flag 4 drives BL403, and flag 6 drives BL405
            // and BL409 to BL411. Only "1" enables a button; flags 3 and 5 are not read here.
            string[] settle_btn = clsConfig.GetSETTLE_BTN().Split(new char[] { ',' });
            if (settle_btn.Length != 7)
                return;

            foreach (var c in tlpSettleButton.Controls)
            {
                // Only tagged controls that are not POSPanels are considered. The tags are the
                // codes set by SetButtonLayout, and untagged empty cells are skipped.
                if (c is Control && (c as Control).Tag != null && !(c as Control is POSPanel))
                {
                    // One provider-paid check among the selected checks disables every tagged
                    // payment button.
                    if (checksInfo.Any(x => x.IsProviderPaid))
                    {
                        (c as Control).Enabled = false;
                        continue;
                    }

                    // Codes that are not listed fall to the default case and keep their current
                    // Enabled state.
                    var tagStr = (c as Control).Tag.ToString();
                    switch (tagStr)
                    {
                        case "BL400": // 현금
                            if (settle_btn[0] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL401": // 카드
                            if (settle_btn[1] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL402": // 쿠폰
                            if (settle_btn[2] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL403": // OK 캐쉬
                            if (settle_btn[4] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL404": // Credit
                        case "BL408": // Tip
                            if (settle_btn[1] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL405": // 상품권
                            if (settle_btn[6] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        // BL406 and btnMem start disabled. They are re-enabled only when the
                        // current check has no active order_ac rows with a positive amount of pay
                        // type PY105 or PY104, meaning the count query returns "0".
                        case "BL406": // 소계보기
                            (c as Control).Enabled = false;
                            btnMem.Enabled = false;

                            string q = @"select count(*) from order_ac
where recall_end is null and amt > 0 and saledate = '" + this.m_chkinfo.saledate + "' and check_no = '" + this.m_chkinfo.check_num + "' and (pay_type = 'PY105' or pay_type = 'PY104')";

                            if (cGlobal.GetDBManager("TENDER").SelectQuery(q) == "0")
                            {
                                (c as Control).Enabled = true;
                                btnMem.Enabled = true;
                            }
                            break;
                        case "BL407":
                            if (settle_btn[1] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL409": // 매장상품권
                        case "BL410": // 매장상품권잔액등록
                        case "BL411": // 매장상품권잔액조회
                            if (settle_btn[6] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        case "BL412": // 마일리지
                        case "BL413": // 포인트카드
                            if (settle_btn[1] == "1") (c as Control).Enabled = true;
                            else (c as Control).Enabled = false;
                            break;
                        default:
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// 버튼의 레이아웃 조정
        /// </summary>
        private void SetButtonLayout()
        {
            // Disables every settle control except posPanel4, then clears all button cells. It
            // refills them only when no check is provider-paid, so otherwise the whole pad stays
            // disabled.
            foreach (var c in tlpSettleButton.Controls)
                if (c != posPanel4) (c as Control).Enabled = false;

            ResetButtonLayout();

            if (!checksInfo.Any(x => x.IsProviderPaid))
            {
                if (dtFunction != null)
                {
                    int i = 0;
                    // Uses only visible rows (HIDE "0") whose LOCZ matches the current page, which
                    // lets buttons be split across pages.
                    foreach (DataRow dRow in dtFunction.Rows.Cast<DataRow>().Where(o => o["HIDE"].ToString() == "0" && clsUtil.str2int32(o["LOCZ"]?.ToString()) == this._currentPageTlpSettle))
                    {
                        var bash_code = dRow["BAS_BTN"].ToString();

                        // In F_Payment mode only BL400 and BL404 are placed; all other codes are
                        // skipped.
                        if (POPs.UTIL.PME_Common.CurrentMode == ModeTypeEnum.F_Payment && !bash_code.Equals("BL400", StringComparison.OrdinalIgnoreCase) && !bash_code.Equals("BL404", StringComparison.OrdinalIgnoreCase))
                            continue;

                        // Counts placed buttons only, so skipped rows don't use up any of the
                        // eight slots.
                        if (i >= 8)
                            break;

                        // LOCX is the column and LOCY the row of the table layout. That cell must
                        // hold a MainSideButton, or the cast yields null and the next line throws.
                        var locx = int.Parse(dRow["LOCX"].ToString());
                        var locy = int.Parse(dRow["LOCY"].ToString());
                        var name = clsConfig.getmsg(dRow["FILED20"].ToString());

                        var button = (tlpSettleButton.GetControlFromPosition(locx, locy) as POPs.CustomCtrl.MainSideButton);
                        button.Text = name;
                        // Both the normal and pressed icons use the resource named by the code
                        // plus "_on", for example "BL400_on".
                        button.IconImage = (Image)IconResource.ResourceManager.GetObject(string.Format("{0}_on", bash_code));
                        button.DownIconImage = (Image)IconResource.ResourceManager.GetObject(string.Format("{0}_on", bash_code));
                        button.DisableBackgroundImage = button.BackgroundImage;
                        // The tag stores the button code that SetPayTypeBtnState switches on.
                        button.Tag = bash_code;
                        button.Enabled = true;
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// 버튼의 모든 K,V를 초기화
        /// </summary>
        private void ResetButtonLayout()
        {
            // Clears text, icons and tag on every MainSideButton cell and disables it. Other
            // controls in the grid are left unchanged.
            for (int r = 0; r < tlpSettleButton.RowCount; r++)
            {
                for (int c = 0; c < tlpSettleButton.ColumnCount; c++)
                {
                    var control = tlpSettleButton.GetControlFromPosition(c, r);
                    if (control is POPs.CustomCtrl.MainSideButton)
                    {
                        var button = (tlpSettleButton.GetControlFromPosition(c, r) as POPs.CustomCtrl.MainSideButton);
                        button.Text = null;
                        button.IconImage = null;
                        button.DownIconImage = null;
                        button.DisableBackgroundImage = null;
                        button.Tag = null;
                        button.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 현재 상태 버튼 가져오기
        /// </summary>
        private void LoadFunction()
        {
            // Uses this POS's own FC layout when BTNLOCATION has any rows for it, or falls back to
            // layout '00' otherwise. @POSID is VARCHAR(2), so SQL Server truncates a longer id on
            // assignment.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @POSID VARCHAR(2)");
            sbQuery.AppendLine($"IF (SELECT COUNT(*) FROM BTNLOCATION WHERE POS_ID = '{clsUtil.getposid()}' AND FORMTYPE = 'FC') > 0");
            sbQuery.AppendLine("	BEGIN");
            sbQuery.AppendLine($"		SET @POSID = '{clsUtil.getposid()}'");
            sbQuery.AppendLine("	END");
            sbQuery.AppendLine("ELSE");
            sbQuery.AppendLine("	BEGIN");
            sbQuery.AppendLine("		SET @POSID = '00'");
            sbQuery.AppendLine("	END");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("	SELECT BD.BASH_CODE");
            sbQuery.AppendLine("		 , BD.BASD_CODE");
            sbQuery.AppendLine("		 , BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) AS BAS_BTN");
            sbQuery.AppendLine("		 , BD.NAME");
            sbQuery.AppendLine("		 , BD.FILED1");
            sbQuery.AppendLine("		 , BD.FILED2");
            sbQuery.AppendLine("		 , BD.FILED20");
            sbQuery.AppendLine("		 , BD.HIDE");
            sbQuery.AppendLine("		 , BL.POS_ID");
            sbQuery.AppendLine("		 , BL.FORMTYPE");
            sbQuery.AppendLine("		 , BL.BUSI_TYPE");
            sbQuery.AppendLine("		 , BL.LOCX");
            sbQuery.AppendLine("		 , BL.LOCY");
            sbQuery.AppendLine("		 , BL.LOCZ");
            sbQuery.AppendLine("	  FROM BAS_D BD");
            sbQuery.AppendLine("	  INNER JOIN ( SELECT POS_ID");
            sbQuery.AppendLine("							 , BUSI_TYPE");
            sbQuery.AppendLine("							 , FORMTYPE");
            sbQuery.AppendLine("							 , BAS_BTN");
            sbQuery.AppendLine("							 , LOCX");
            sbQuery.AppendLine("							 , LOCY");
            sbQuery.AppendLine("							 , LOCZ");
            sbQuery.AppendLine("						  FROM BTNLOCATION");
            sbQuery.AppendLine("						 WHERE POS_ID = @POSID");
            sbQuery.AppendLine("						   AND FORMTYPE = 'FC'");
            // Multi-delivery screens use only layout rows of business type 'M'; other screens use
            // every other type.
            if (IsMultiDelivery())
            {
                sbQuery.AppendLine("						   AND BUSI_TYPE = 'M'");
            }
            else
            {
                sbQuery.AppendLine("						   AND BUSI_TYPE != 'M'");
            }
            sbQuery.AppendLine("					   ) BL");
            // Joins on the button code, for example 'BL' + 400 becomes 'BL400'. Only codes 400 to
            // 499 that are not hidden are loaded.
            sbQuery.AppendLine("		ON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN");
            sbQuery.AppendLine("	 WHERE BD.BASH_CODE = 'BL' AND HIDE = 0");
            sbQuery.AppendLine("	   AND ( BASD_CODE >= 400 AND BASD_CODE < 500)");

            // dtFunction is replaced on every call. A failed query throws a bare Exception and
            // leaves dtFunction empty.
            var dbm = new DBManager();
            dtFunction = new DataTable();

            if (!dbm.SelectQuery(sbQuery.ToString(), dtFunction))
                throw new Exception();


        }

        /// <summary>
        /// 해외 카드 타입
        /// </summary>
        private void LoadCardType()
        {
            // Only resets the settle type to Undefined.
            this._settleType = Models.Enum.SettleType.Undefined;
        }

        /// <summary>
        /// order sum 버튼
        /// </summary>
        private void rdoViewOrderSum_MouseUp(object sender, MouseEventArgs e)
        {
            // Switches the grid between its two name layouts by flipping the button text between
            // messages 1646 and 1647. It then rebuilds the grid so AddToGrid reads the new text.
            this.pnlDetail.Visible = true;
            this.pnlStat.Visible = false;

            if (this.rdoViewOrderSum.Text.Equals(clsConfig.getmsg("1646")))
            {
                this.rdoViewOrderSum.Text = clsConfig.getmsg("1647");
            }
            else this.rdoViewOrderSum.Text = clsConfig.getmsg("1646");

            if (IsMultiDelivery())
                Grid_Refresh(true);
            else
                Grid_Refresh(false);
        }

        /// <summary>
        /// total 버튼
        /// </summary>
        private void rdoViewTotal_MouseUp(object sender, MouseEventArgs e)
        {
            // Only swaps which panel is visible; the grid is not reloaded.
            this.pnlDetail.Visible = false;
            this.pnlStat.Visible = true;
        }

        /// <summary>
        /// 시리얼 포트로 금전함 열기
        /// </summary>
        private void OpenCashDrawer()
        {
            // Writes a fixed byte sequence to COM5 at 9600 baud. Any exception, such as a missing
            // or busy port, is swallowed, so the call fails silently.
            System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort();
            port.PortName = "COM5";
            port.BaudRate = 9600;
            try
            {
                if (!port.IsOpen)
                    port.Open();

                port.Write(new string(new char[] { '\u001B', 'p', '\0', '\u0019', '\u00FA' }));
                port.Close();
            }
            catch
            {
            }
        }

        #region Cash
        /// <summary>
        /// 현금 결제 창 띄우기
        /// </summary>
        private void ProcessSettle_Cash()
        {
            // When CheckPreAuthCount reports any pre-authorizations, only a message is shown and
            // no cash is taken.
            if (CheckPreAuthCount() > 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                {
                    f.ShowDialog(this);
                }
            }
            else
            {
                Models.PAYINFO res;
                // The dialog opens with the current balance from txtBAL1. Closing it with anything
                // other than OK posts nothing.
                using (POPs.Settle.F_CALC_CASH_N f_calccash_n = new POPs.Settle.F_CALC_CASH_N(clsUtil.str2float(txtBAL1.Text), false, IsMultiDelivery()))
                {
                    DialogResult result = f_calccash_n.ShowDialog(this);
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    res = f_calccash_n.GetResult();
                }
                Application.DoEvents();
                // Multi-delivery posts against every check in checksInfo; otherwise it posts only
                // against the current check.
                ProcessSettle_Cash(res, (IsMultiDelivery()) ? checksInfo : new Models.SCHKINFO[] { m_chkinfo });
            }
        }

        /// <summary>
        /// 현금 결제 정산 진행
        /// </summary>
        private void ProcessSettle_Cash(Models.PAYINFO res, Models.SCHKINFO[] checks)
        {
            // Type "1" is used when the result carries an approval number, and "3" when it has
            // none.
            string payType = "3";

            if (String.IsNullOrEmpty(res.strappno))
                payType = "3";
            else
                payType = "1";

            // Splits the amount received across the checks in order. For example, 50 paid on
            // balances of 30 and 40 posts 30 to the first and leaves 20. The second check's
            // balance of 40 exceeds 20, so it gets dpayed 20 with dchange 20. Provider-paid checks
            // are posted at their full balance and don't reduce bal.
            if (checks.Length > 1)
            {
                double bal = res.dpayed;
                foreach (var item in checks)
                {
                    var moneyRes = this.CalculateInsertionBalance(ref res, bal, item, checks.Length);
                    // A null result means the check's balance in moneyCollection is zero, so
                    // nothing is posted for it.
                    if (!moneyRes.HasValue)
                        continue;

                    // Once the received amount is used up, the remaining unpaid checks are
                    // skipped. Provider-paid checks are still recorded.
                    if (bal == 0 && !item.IsProviderPaid)
                        continue;

                    if (item.IsProviderPaid)
                    {
                        DorteRel.Repositories.SalesRepository.InsertServiceProviderPaid(
                            moneyRes.Value, item.tab_code, item.saledate, item.check_num,
                            clsUtil.getposid(), clsConfig.getcashboxcode(), item.regempcode, item.DelEmpCode);
                    }
                    else
                    {
                        // Here the staff bank code is looked up even when DelEmpCode is empty. The
                        // single-check path below skips the lookup in that case.
                        string strStaffBankCode = DorteRel.Repositories.CashDrawerRepository.GetStaffBankCodeByEmpCode(item.DelEmpCode);
                        DorteRel.Repositories.SalesRepository.InsertCashPayment(moneyRes.Value, payType, item, true, null, strStaffBankCode, AuthorizedEmpCode);
                        bal -= moneyRes.Value.dpayed;
                    }

                    #region Order Donate
                    // The donation uses this check's share of the payment and is recorded only for
                    // checks not paid by a provider.
                    if (res.DonateToCharity && !item.IsProviderPaid)
                    {
                        InsertCashCharity(moneyRes.Value, payType, item);
                    }
                    #endregion Order Donate
                }

                // Prepaid buttons are reset once and then set for each check. moneyCollection is
                // cleared before AfterPayCash, which receives the full original result.
                InitPrepayedBtn();
                foreach (var item in checks)
                {
                    this.SetPrepayedBtn(item);
                }
                moneyCollection.Clear();
                AfterPayCash(res);
            }
            else
            {
                // With one check the whole dialog result is posted as is. Donation first, then
                // payment, then AfterPayCash, then the prepaid button.
                var item = checks.First();

                #region Order Donate
                if (res.DonateToCharity)
                {
                    InsertCashCharity(res, payType, item);
                }
                #endregion Order Donate

                string strStaffBankCode = null;
                if (!string.IsNullOrEmpty(item.DelEmpCode))
                {
                    strStaffBankCode = DorteRel.Repositories.CashDrawerRepository.GetStaffBankCodeByEmpCode(item.DelEmpCode);
                }
                DorteRel.Repositories.SalesRepository.InsertCashPayment(res, payType, item, false, null, strStaffBankCode, AuthorizedEmpCode);
                AfterPayCash(res);

                this.SetPrepayedBtn(item, true);
            }
        }
        #endregion Cash

        #region Complimentary
        /// <summary>
        /// Posts a zero-amount cash payment of type "3" for the current check. Every amount is zero
        /// and every text field empty, with installment "0". The currency is FC100 at rate 1, with
        /// its name read from BAS_D. The closing steps match the single-check cash path.
        /// </summary>
        private void ProcessFullCompliment()
        {
            Models.PAYINFO res;
            res = default(Models.PAYINFO);

            Application.DoEvents();
            res.dafterbal = 0;
            res.dchange = 0;
            res.dorgbal = 0;
            res.dpayed = 0;
            res.dpayedsvr = 0;
            res.dpayedvat = 0;
            res.strappdate = "";
            res.strappno = "";
            res.strcardname = "";
            res.strcardno = "";
            res.strcodeCP = "";
            res.strcompanyno = "";
            res.strcpname = "";
            res.strcustomercode = "";
            res.strinst = "0";
            res.Currency = new Models.Currencies { Code = "FC100", Name = clsDBProcess.DBSelect("SELECT NAME FROM BAS_D WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='FC100'"), ConvRate = 1 };

            string payType = "3";

            string strStaffBankCode = null;
            if (!string.IsNullOrEmpty(m_chkinfo.DelEmpCode))
            {
                strStaffBankCode = DorteRel.Repositories.CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
            }
            DorteRel.Repositories.SalesRepository.InsertCashPayment(res, payType, m_chkinfo, false, null, strStaffBankCode, AuthorizedEmpCode);
            AfterPayCash(res);

            this.SetPrepayedBtn(m_chkinfo, true);
        }

        /// <summary>
        /// 각각의 테이블이 정산에 필요한 금액 산출
        /// </summary>
        private Models.PAYINFO? CalculateInsertionBalance(ref Models.PAYINFO res, double dPayed, Models.SCHKINFO item, int count)
        {
            // PAYINFO is a value type, so resMoney is a copy. Changes to it don't reach the
            // caller's res, even though res is passed by ref.
            var resMoney = res;

            // Finds the moneyCollection entry whose key matches check number, sale date and table.
            // SingleOrDefault throws if more than one entry matches.
            var moneyBal = clsUtil.str2float(moneyCollection.Where(a => a.Key.check_num == item.check_num && a.Key.saledate == item.saledate && a.Key.tab_code == item.tab_code).SingleOrDefault().Value);

            if (moneyBal == 0)
                return null;

            // An unpaid check whose balance exceeds the money left gets only what is left, and the
            // shortfall goes in dchange. A provider-paid check, or one fully covered, gets its
            // full balance with no change.
            if (moneyBal > dPayed && !item.IsProviderPaid)
            {
                resMoney.dpayed = dPayed;
                resMoney.dchange = moneyBal - dPayed;
            }
            else
            {
                resMoney.dpayed = moneyBal;
                resMoney.dchange = 0;
            }

            return resMoney;
        }
        #endregion Complimentary
    }
}
