/*
 * Lets staff void or adjust the items of an existing order. The constructor copies the caller's
 * grid into grdDatas, and F_VOID_Load fills the header labels from the database. The user then
 * picks a row and either marks it cancelled, which adds a negative row, or removes a not-yet-saved
 * row, and can step quantities with plus and minus. Apply closes with OK so the caller can read
 * the edited grid through GetRes. Cancel All instead cancels the whole check in the database and
 * closes with Abort. m_tinfo supplies saledate and check_num to every query, and a positive
 * selectedRow makes Load run void and apply at once.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using DorteRel.Repositories;
using POPs.UTIL;
using Models;
using DorteRel.Helper;
using DorteRel.Common;
using PrinoVio;
using Models.Enum;

namespace POPs.ORDER
{
    /// <summary>
    /// 메뉴주문관리
    /// </summary>
    public partial class F_VOID : POSForm
    {
        ArrayList m_retal = new ArrayList();
        private string strCancelItemReason = string.Empty;
        /// <summary>
        /// When true, btnVoid_Click skips the marked-row cancel branch, so even rows whose DD holds
        /// "*" go down the removal path.
        /// </summary>
        private bool _isReOrder;
        /// <summary>
        /// Set once in the constructor; its saledate and check_num key every order_h, order_ac and
        /// tab query in this form, including the Cancel All flow.
        /// </summary>
        private TABLEINFO m_tinfo;

        /// <summary>
        /// Passed as PrintKitchen when Cancel All rewrites the order with every item cancelled.
        /// </summary>
        private bool chkKitchenPrint = true;

        /// <summary>
        /// A row index into grdDatas. Because rows are copied one-for-one starting at row 1, it
        /// matches the same row in the caller's grid. Any value above 0 makes Load void that row
        /// and apply at once, and makes a "No" in Cancel All close the form.
        /// </summary>
        private int selectedRow = -1;

        /// <summary>
        /// The caller's grid, used only in the constructor as the source of columns, values, styles
        /// and tree structure.
        /// </summary>
        private POSGrid _grd;

        private string cancelledBy = clsUtil.getempno();


        /// <summary>
        /// Builds grdDatas as a copy of _grd with the same row order, so indices such as sel stay
        /// valid, then stores the flags the handlers rely on.
        /// </summary>
        public F_VOID(POSGrid _grd, TABLEINFO _tinfo, bool chkPrint, int sel, bool isReOrder)
            : base(true)
        {
            InitializeComponent();
            this._grd = _grd;
            grdDatas.ApplyStyles();
            // A column is added only when its name is missing, so columns already defined on
            // grdDatas keep their layout. Only extra source columns are appended, and each keeps
            // the source column's visibility.
            foreach (C1.Win.C1FlexGrid.Column col in _grd.Cols)
            {
                if (!grdDatas.Cols.Contains(col.Name))
                {
                    Column newCol = grdDatas.Cols.Add();
                    newCol.Name = col.Name;
                    newCol.Visible = col.Visible;
                }
            }

            // Row 0 is the header, so copying starts at 1, and each copied row lands at the same
            // index it had in _grd.
            for (int i = 1; i < _grd.Rows.Count; i++)
            {
                Row rw = grdDatas.Rows.Add();
                // Values are copied by column name for every grdDatas column, including those that
                // grdDatas already had before the loop above.
                foreach (Column col in grdDatas.Cols)
                {
                    rw[col.Name] = _grd.Rows[i][col.Name];
                }

                rw.StyleNew.Font = _grd.Rows[i].StyleNew.Font;
                rw.StyleNew.ForeColor = _grd.Rows[i].StyleNew.ForeColor;

                // The outline level and node flag are copied so parent and child rows form the
                // same tree as in the caller, but every node starts collapsed.
                rw.IsNode = _grd.Rows[i].IsNode;
                rw.Node.Level = _grd.Rows[i].Node.Level;
                rw.Node.Expanded = false;
                rw.UserData = _grd.Rows[i].UserData;
                // A "*" in DD is the test this form uses for marked rows. Such rows get the mark
                // color and become read-only, and the same test is repeated in AfterRowColChange,
                // hasCancelMaxQty and btnVoid_Click.
                if (rw["DD"] != null && rw["DD"].ToString().IndexOf("*") > -1)
                {
                    rw.StyleNew.BackColor = ZENMETOR.Util.clsConfig.GetGridMarkColor();
                    rw.AllowEditing = false;
                }


                // Rows whose SNO parses to 0 take the source row's whole style and become
                // read-only. btnVoid_Click also returns early for these rows.
                if (clsUtil.str2int32(_grd.Rows[i]["SNO"]?.ToString()) == 0)
                {
                    rw.Style = _grd.Rows[i].Style;
                    rw.AllowEditing = false;
                }

                // For a parent row, the children are scanned for a size. A child with a non-empty
                // SizeCode whose node Key is a Grd_UserData with SizeData supplies it. If several
                // qualify, the last one wins.
                if (_grd.Rows[i].Node != null && _grd.Rows[i].Node.Children > 0)
                {

                    ArrayList al = new ArrayList();

                    _grd.GetChild(_grd.Rows[i].Node, false, al);

                    ItemSize _sz = null;
                    foreach (Node node in al)
                    {
                        if(!string.IsNullOrEmpty(node.Row["SizeCode"]?.ToString()))
                        {
                            // 사이즈 옵션중 일부가 Property 창에서 제외되서 add 할 시 오류발생
                            if (node.Key != null)
                            {
                                // A Key of another type makes the cast throw; the catch swallows
                                // this so that child is simply skipped.
                                try
                                {
                                    Grd_UserData myUserdata = (Grd_UserData)node.Key;
                                    if (myUserdata.SizeData != null)
                                    {
                                        _sz = (ItemSize)myUserdata.SizeData;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                        
                    }

                    // The size name is appended to the item name. For example, NAME1 "Coffee" with
                    // a size named "Large" becomes "Coffee - Large". Without a size the name is
                    // unchanged.
                    if (_sz != null)
                    {
                        rw["NAME1"] = _grd.Rows[i]["NAME1"].ToString() + " - " + _sz?.Name;
                    }
                }
            }

            ArrayList alg = new ArrayList();
            // All nodes are collapsed again once every row exists, so the whole outline opens
            // closed.
            for (int i = 1; i < grdDatas.Rows.Count; i++)
            {
                if (grdDatas.Rows[i].Node != null)
                {
                    grdDatas.Rows[i].Node.Expanded = false;
                }
            }

            m_tinfo = _tinfo;
            // Both step buttons start disabled; grdDatas_AfterRowColChange enables them according
            // to the selected row's QTY.
            btnPlus.Enabled = false;
            btnMinus.Enabled = false;

            chkKitchenPrint = chkPrint;
            selectedRow = sel;

            _isReOrder = isReOrder;

        }

        /// <summary>
        /// void할 주문의 정보를 표시
        /// </summary>
        /// <param name="e"></param>
        private void F_VOID_Load(object sender, System.EventArgs e)
        {

            // lblCheckno and lblTableName are hidden in the layout but still receive their text
            // here.
            lblCheckno.Text = m_tinfo.check_num;
            lblMenuName.Text = string.Empty;
            // DELIVERY 선택시 추가주문 들어온 주문 Table Name존재함... 하여 해당 Table이 delivery Table인지 조사해서 다시 추가주문의 Table명을 조회하는 Logic으로 추가함...
            if (m_tinfo.tablecode == "1000" && !string.IsNullOrEmpty(m_tinfo.tablename) && m_tinfo.tablename == "DELIVERY")
            {
                lblTableName.Text = "Delivery";
            }
            else
            {
                // POS-30841 Delivery를 선택하여도 OrderVoid시 TableName이 Delivery가 아닌 TakeOut으로 나타나는 현상  
                // 첫 주문이 Take Out일 때 Table Name에 Take Out이라는 이름이 나온다. 
                // 두번째 주문에서 Void기능을 사용할 때 tab_code를 조회하면 이름 list가 나와 첫 주문시 보이던 Take Out이 보이는 문제
                // 가장 최초의 주문내역의 busi_type을 조회하여 Busi Type에 해당하는 Table Name을 조회하는 기능으로 해당 문제를 수정함.
                string busi_type = cGlobal.GetDBManager("ORDER").SelectQuery("select busi_type from order_h where saledate = '" + SqlText(m_tinfo.saledate) + "' and check_no = '" + SqlText(m_tinfo.check_num) + "'");
                // The busi_type stored on the order_h row for this check decides the label. "R"
                // shows Delivery, and any other value looks up the tab name for m_tinfo.tablecode.
                if (busi_type == "R")
                {
                    lblTableName.Text = "Delivery";
                }
                else
                {
                    lblTableName.Text = cGlobal.GetDBManager("ORDER").SelectQuery("select name from tab where tab_code = '" + SqlText(m_tinfo.tablecode) + "'");
                }
            }
            
            // Selects the first data row when there is one. -1 leaves an empty grid with no
            // selection.
            if (grdDatas.Rows.Count > 1)
            {
                grdDatas.Row = 1;
            }
            else
            {
                grdDatas.Row = -1;
            }
            // The auto-void path runs inside Load, so the form may close with OK before the user
            // sees it.
            if (selectedRow > 0)
                cancelSelectedRow();
        }

        private void posButton1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // The grid is built with no scroll bars, so these two buttons are the only paging.
            // Each press moves the top visible row by nine.
            grdDatas.TopRow = grdDatas.TopRow - 9;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            grdDatas.TopRow = grdDatas.TopRow + 9;
        }

        /// <summary>
        /// Sets the selection first, because btnVoid_Click acts on grdDatas.Row. It then calls
        /// apply, which closes with OK unless the full-clear case applies.
        /// </summary>
        private void cancelSelectedRow()
        {
            grdDatas.Row = selectedRow;
            btnVoid_Click(null, null);
            btnApply_Click(null, null);
        }

        /// <summary>
        /// Runs on every selection change. It updates the menu-name label, re-marks cancelled rows,
        /// and decides which step buttons are usable from WEIGHT and QTY.
        /// </summary>
        private void grdDatas_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (grdDatas.Row > 0)
            {
                if (grdDatas.Rows[grdDatas.Row]["NAME1"] != null)
                    lblMenuName.Text = clsConfig.getmsg("1103") + " : " + grdDatas.Rows[grdDatas.Row]["NAME1"].ToString();

                // Repaints every row whose DD holds "*" with the mark color, so those rows stay
                // highlighted after the selection moves.
                if (grdDatas.Rows[grdDatas.Row]["DD"] != null)
                {
                    for (int i = 1; i < grdDatas.Rows.Count; i++)
                    {
                        if (grdDatas.Rows[i]["DD"] != null && grdDatas.Rows[i]["DD"].ToString().IndexOf("*") > -1)
                        {
                            grdDatas.Rows[i].StyleNew.BackColor = ZENMETOR.Util.clsConfig.GetGridMarkColor();
                        }
                    }
                }

                // Any WEIGHT text other than exactly "0" disables both buttons, so weighed items
                // cannot be stepped.
                if (grdDatas.Rows[grdDatas.Row]["WEIGHT"] != null && grdDatas.Rows[grdDatas.Row]["WEIGHT"].ToString() != "0")
                {
                    btnMinus.Enabled = false;
                    btnPlus.Enabled = false;
                }
                else
                {
                    // Example by QTY: 3 enables both buttons, 1 enables only plus, and -1 or -2
                    // disables both. Values between -1 and 0 enable both only while their
                    // magnitude is below hasCancelMaxQty.
                    if (grdDatas.Rows[grdDatas.Row]["QTY"] != null)
                    {
                        if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"], false) > 0)
                        {
                            if (
                                clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"], false) ==
                                1)
                            {
                                btnPlus.Enabled = true;
                                btnMinus.Enabled = false;
                            }
                            else
                            {
                                btnPlus.Enabled = true;
                                btnMinus.Enabled = true;
                            }
                        }
                        else if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"], false) < 1)
                        {
                            if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"], false) <=
                                -1)
                            {
                                btnMinus.Enabled = false;
                                btnPlus.Enabled = false;
                            }
                            else
                            {
                                // hasCancelMaxQty returns -1 on failure or unmarked rows, which
                                // makes this comparison false and disables both buttons.
                                if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) < hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                                {
                                    btnMinus.Enabled = true;
                                    btnPlus.Enabled = true;
                                }
                                else
                                {
                                    btnMinus.Enabled = false;
                                    btnPlus.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"], false) ==
                               1)
                            {
                                btnPlus.Enabled = true;
                            }
                            else
                            {
                                btnMinus.Enabled = true;
                                btnPlus.Enabled = true;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Cancel 실행
        /// </summary>
        private async void btnApply_Click(object sender, System.EventArgs e)
        {

            // Decides between a full clear and a normal close. It sums QTY over all rows; a zero
            // total on a check opened from check selection clears the whole check, and anything
            // else closes with OK.
            try
            {
                // Both action buttons stay disabled while the possible await runs, so a second
                // click cannot start another clear. The finally block re-enables them.
                btnApply.Enabled = btnAllCancel.Enabled = false;

                double qtyCount = 0;

                #region 전체 Clear체크

                // A zero sum means every quantity is offset by cancel rows. For example, an item
                // of 2 with a cancel row of -2 sums to 0.
                if (grdDatas.Rows.Count > 1)
                {
                    for (int idx = 1; idx < grdDatas.Rows.Count; idx++)
                    {
                        qtyCount += clsUtil.str2float(grdDatas.Rows[idx]["QTY"]?.ToString(), false);
                    }
                }

                #endregion

                #region All(전체)_Clear 선택시 동작

                // Authorization for code 202 is asked only when both check number and sale date
                // exist; otherwise empCode stays null.
                if (qtyCount == 0 && m_tinfo.IsFromSelCheck)
                {
                    string empCode = null;
                    if (!string.IsNullOrEmpty(m_tinfo.check_num) && !string.IsNullOrEmpty(m_tinfo.saledate))
                    {
                        Models.SecurityResult security = DorteRel.Common.CLS_COMMON.FN_Security_Adv(202);
                        if (!security.IsAuthorized)
                        {
                            return;
                        }
                        else
                        {
                            empCode = security.EmployeeAuthorized;
                        }

                    }
                    await CommadClearAll(empCode);
                    return;
                }
                else
                {
                    // Skips overwriting the result when CommadClearAll has already set Abort. OK
                    // tells the caller to take the edited grid from GetRes.
                    if (DialogResult != DialogResult.Abort)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }

                #endregion
                

            }
            catch (Exception)
            {
                // Any exception is swallowed and the form stays open; the finally block still
                // re-enables the buttons.
                return;
            }
            finally
            {
                btnApply.Enabled = btnAllCancel.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller to discard every edit made in grdDatas.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool hasCancelAll(Row srcRow)
        {
            double _qty = 0;
            try
            {
                _qty = clsUtil.str2float(srcRow["QTY"].ToString(), false);
            }
            catch { }

            int _finded = grdDatas.FindRow(srcRow["SNO"], 1, grdDatas.Cols.IndexOf("CANCEL_SNO"), false);
            if (_finded > 0)
            {
                double _cancelqty = 0;
                try { _cancelqty = clsUtil.str2float(grdDatas.Rows[_finded]["QTY"].ToString(), false); }
                catch { }

                if (hasCancelMaxQty(srcRow) > 0 || (_qty + _cancelqty) > 0)
                {
                    return false;
                }
                else
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the original row's QTY plus the QTY of the cancel rows that point to it, or -1
        /// on error. A row with an empty CANCEL_SNO is treated as an original and counted from
        /// grdDatas.Row, so srcRow must be the selected row. A row with a CANCEL_SNO is a cancel
        /// row, and its original is found by SNO. Example: an original with QTY 3 and one marked
        /// cancel row of -1 gives 2.
        /// </summary>
        private double hasCancelMaxQty(Row srcRow)
        {
            bool noX = true;
            if (srcRow["CANCEL_SNO"] == null)
                noX = true;
            else if (string.IsNullOrEmpty(srcRow["CANCEL_SNO"].ToString()))
                noX = true;
            else noX = false;

            int from = 1;
            int last = 1;
            double returnqty = 0;

            int _finded = 0;
            object _val = null;
            try
            {
                if (noX)
                    _finded = grdDatas.Row;//행별합산
                else
                    _finded = grdDatas.FindRow(srcRow["CANCEL_SNO"], from, grdDatas.Cols.IndexOf("SNO"), false);

                _val = grdDatas.Rows[_finded]["SNO"];
                returnqty = clsUtil.str2float(grdDatas.Rows[_finded]["QTY"].ToString(), false);


                // Each pass searches the CANCEL_SNO column from the row after the last hit.
                // FindRow returns -1 when nothing more matches, which ends the loop, and the
                // equality check guards against repeating the same row.
                while (from >= 0)
                {
                    last = from;
                    from = grdDatas.FindRow(_val, from + 1, grdDatas.Cols.IndexOf("CANCEL_SNO"), false);
                    if (from >= 0 && from != last)
                    {
                        if (noX == true || grdDatas.Rows[from]["SNO"] != srcRow["SNO"])//부모행일경우
                        {
                            // A matching row whose DD is null or lacks "*" makes the result -1, so
                            // callers treat the item as having nothing left to cancel.
                            if (noX && grdDatas.Rows[from]["DD"] == null)
                                return -1;
                            else if (grdDatas.Rows[from]["DD"].ToString().IndexOf("*") < 0)
                                return -1;
                            returnqty += clsUtil.str2float(grdDatas.Rows[from]["QTY"].ToString(), false);
                        }
                    }
                    else if (from == last)
                    {
                        break;
                    }
                }

                return returnqty;
            }
            catch
            {
                // Any failure, such as a null QTY or a missing original row, also yields -1.
                return -1;
            }
        }


        /// <summary>
        /// Plus needs security code 202. On a cancel row it moves a negative QTY toward zero, for
        /// example -3 to -2, but never past -1 and only while the magnitude is within
        /// hasCancelMaxQty. On any other row it simply adds one.
        /// </summary>
        private void btnPlus_Click(object sender, System.EventArgs e)
        {
            if (!CLS_COMMON.FN_Security(202))
            {
                return;
            }
       

            // Only the header row is left, so there is nothing to change.
            if (grdDatas.Rows.Count == 1) return;

            if (grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"] != null && !String.IsNullOrEmpty(grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"].ToString()))//값이있을때만
            {
                if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == 1)
                {
                    btnPlus.Enabled = false;
                    btnMinus.Enabled = true;
                }
                else
                {
                    if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) <= hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                    {
                        grdDatas.Rows[grdDatas.Row]["QTY"] = clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) + 1;

                        // Every quantity change is followed by CalcPrice on that row so its
                        // amounts match the new QTY before Apply is enabled.
                        POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                        btnApply.Enabled = true;

                        if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == 1)
                        {
                            btnPlus.Enabled = false;
                            btnMinus.Enabled = true;
                        }
                        else
                        {
                            btnPlus.Enabled = true;
                            btnMinus.Enabled = true;
                        }
                    }

                }
            }
            else
            {
                grdDatas.Rows[grdDatas.Row]["QTY"] = clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) + 1;

                POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                btnApply.Enabled = true;

                btnMinus.Enabled = true;
            }
        }

        /// <summary>
        /// Minus also needs code 202, checked here through FN_Security_Adv. On a cancel row it
        /// cancels one more, for example -1 to -2, while the magnitude is below hasCancelMaxQty. On
        /// other rows it stops at 1.
        /// </summary>
        private void btnMinus_Click(object sender, System.EventArgs e)
        {
            if (!CLS_COMMON.FN_Security_Adv(202).IsAuthorized)
            {
                return;
            }

            if (grdDatas.Rows.Count == 1) return;

            if (grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"] != null && !String.IsNullOrEmpty(grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"].ToString()))//값이있을때만
            {
                // Once the cancel magnitude equals the remaining maximum, no more can be
                // cancelled, so only plus stays enabled.
                if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                {
                    btnPlus.Enabled = true;
                    btnMinus.Enabled = false;
                }
                else
                {
                    if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) < hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                    {
                        grdDatas.Rows[grdDatas.Row]["QTY"] = clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) - 1;

                        POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                        btnApply.Enabled = true;

                        btnPlus.Enabled = true;

                        if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                        {
                            btnMinus.Enabled = false;
                        }
                        else
                        {
                            btnMinus.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                // A QTY of exactly 1 is never reduced. Example: 3 becomes 2, and at 1 the button
                // is disabled.
                if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) != 1)
                {
                    grdDatas.Rows[grdDatas.Row]["QTY"] = clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) - 1;

                    POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                    btnApply.Enabled = true;
                }

                if (clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) == 1)
                {
                    btnMinus.Enabled = false;
                }
            }
        }

        private int GetChild(Node _node, bool ball, ArrayList _al)
        {
            int result = 0;
            for (int i = 1; i < grdDatas.Rows.Count; i++)
            {
                if (grdDatas.Rows[i].Node.GetNode(NodeTypeEnum.Parent) != null &&
                    grdDatas.Rows[i].Node.GetNode(NodeTypeEnum.Parent).Row == _node.Row)
                {
                    _al.Add(grdDatas.Rows[i].Node);
                    if (grdDatas.Rows[i].Node.Children != 0)
                        if (ball)
                            GetChild(grdDatas.Rows[i].Node, ball, _al);
                }
            }
            return result;
        }

        private bool hasChild(Node _node)
        {
            bool result = false;
            if (_node.Children != 0) result = true;
            return result;
        }

        private void CopyRow(Row srcRow, Row tgtrow)
        {
            foreach (Column col in grdDatas.Cols)
            {
                //기존 source 참고해서 빼는 Data Key (기타)
                if (col.Name != "QTY" && col.Name != "DD" && col.Name != "CANCEL_SNO" && col.Name != "SNO")
                    tgtrow[col.Name] = srcRow[col.Name];

                tgtrow.IsNode = srcRow.IsNode;
                tgtrow.Node.Level = srcRow.Node.Level;
            }
        }


        /// <summary>
        /// Returns grdDatas itself; the caller reads it after the dialog closes with OK.
        /// </summary>
        public POSGrid GetRes()
        {
            return grdDatas;
        }

        /// <summary>
        /// Clears the whole check. It uses the same authorization and button locking as the
        /// full-clear path in btnApply_Click.
        /// </summary>
        private async void btnAllCancel_Click(object sender, EventArgs e)
        {
            try
            {
                btnApply.Enabled = btnAllCancel.Enabled = false;

                string empCode = null;
                if (!string.IsNullOrEmpty(m_tinfo.check_num) && !string.IsNullOrEmpty(m_tinfo.saledate))
                {
                    var security = CLS_COMMON.FN_Security_Adv(202);

                    if (!security.IsAuthorized)
                    {
                        return;
                    }
                    else
                    {
                        empCode = security.EmployeeAuthorized;
                    }

                }

                await CommadClearAll(empCode);
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                btnApply.Enabled = btnAllCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels the entire check in the database. It first checks that no live payment rows
        /// remain, then asks for confirmation, a memo and coupon handling. Next it rewrites the
        /// order with every item cancelled, marks any integration order Rejected, returns the
        /// coupon if chosen, resets the customer display, and closes with Abort.
        /// </summary>
        private async Task CommadClearAll(string empCode = null)
        {
            try
            {
                ArrayList arrClearPrev = new ArrayList();
                StringBuilder tmpsb = new StringBuilder();
                // Counts payment rows for this check that are not themselves reversals, are not
                // PY111, and are not excluded by the subquery. The clear proceeds only when the
                // returned text is exactly "0".
                tmpsb.AppendLine("select count(*) from order_ac");
                tmpsb.AppendLine("where saledate = '" + SqlText(m_tinfo.saledate) + "' and check_no = '" + SqlText(m_tinfo.check_num) + "'");
                // ISNULL treats a null CANCEL_SNO the same as '0', so both count as ordinary,
                // non-reversal rows.
                tmpsb.AppendLine("AND ISNULL(CANCEL_SNO, '0') = '0' ");
                tmpsb.AppendLine("and PAY_TYPE != 'PY111'");

                // Order_AC Cancel시 Void>Clear취소시 SCV, KMK에 가감금액 처리되는 부분으로 이를 막음...
                tmpsb.AppendLine("AND SNO NOT IN");
                // The subquery drops payments that another row already reverses through
                // CANCEL_SNO, and PY105 rows that have a matching ORDER_AC_POINTS record.
                tmpsb.AppendLine("(");
                tmpsb.AppendLine("SELECT CANCEL_SNO FROM ORDER_AC ");
                tmpsb.AppendLine("WHERE saledate = '" + SqlText(m_tinfo.saledate) + "' and check_no = '" + SqlText(m_tinfo.check_num) + "'");
                tmpsb.AppendLine("UNION ALL");//모바일포인트
                tmpsb.AppendLine("SELECT AC.SNO");
                tmpsb.AppendLine("FROM ORDER_AC AC");
                tmpsb.AppendLine("INNER JOIN ORDER_AC_POINTS AP ON AP.SALEDATE=AC.SALEDATE AND AP.CHECK_NO=AC.CHECK_NO AND AP.SNO=AC.SNO");
                tmpsb.AppendLine("WHERE AC.PAY_TYPE='PY105' AND AC.SALEDATE='" + SqlText(m_tinfo.saledate) + "' AND AC.CHECK_NO='" + SqlText(m_tinfo.check_num) + "'");
                tmpsb.AppendLine(")");

                if (cGlobal.GetDBManager("ORDER").SelectQuery(tmpsb.ToString()) == "0")
                {
                    using (F_BAS_MESSAGE frmmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1628"), MsgBtn.YesNo))
                    {
                        // The code treats OK from the Yes/No dialog as confirmation; any other
                        // result goes to the else branch.
                        if (frmmsg.ShowDialog() == DialogResult.OK)
                        {
                            // Without a sale date or check number there is no stored order to
                            // rewrite, so the form closes with Abort and writes nothing.
                            if (m_tinfo.saledate == null || m_tinfo.saledate == "" ||
                        m_tinfo.check_num == null || m_tinfo.check_num == "")
                            {
                                this.DialogResult = DialogResult.Abort;
                                this.Close();
                                return;
                            }

                            string memoComment = string.Empty;
                            // Leaving the memo input without OK returns with the form still open
                            // and nothing written.
                            using (F_INPUTTEXT f = new F_INPUTTEXT(256, 3, true, true))
                            {
                                f.Text = clsConfig.getmsg("2351");
                                if (f.ShowDialog() == DialogResult.OK)
                                    memoComment = f.RES;
                                else
                                    return;
                            }

                            SortedList slrekitchen = null;


                            bool returnCoupon = false;
                            var copounno = string.Empty;

                            // Coupon handling happens only when the check carries a coupon. The
                            // user chooses whether to return it and must enter a note. Declining
                            // the note input returns before anything is saved.
                            if (!string.IsNullOrWhiteSpace(m_tinfo.Copoun))
                            {
                                returnCoupon = PME_Common.ShowYesNoDialog(7971);
                                using (F_INPUTTEXT f = new F_INPUTTEXT(256, 3, true, true))
                                {
                                    f.Text = clsConfig.getmsg("6688");
                                    if (f.ShowDialog() == DialogResult.OK)
                                        copounno = f.RES;
                                    else
                                        return;
                                }
                                // The notes key is the sale date and check number joined with no
                                // separator. The sync that follows is best-effort, and its errors
                                // are ignored.
                                CouponRepository.InsertCouponNotes(m_tinfo.Copoun, $"{ m_tinfo.saledate }{ m_tinfo.check_num }", copounno, returnCoupon);
                                try
                                {
                                    F_MAIN_N.SyncCouponsNotes();
                                }
                                catch { }
                            }


                            // The order is rebuilt from the stored records, every item is flagged
                            // Cancelled, and totals are recalculated, so the rewrite reflects the
                            // full cancellation.
                            var order = OrderHelper.GenerateOrderFromExistsRecord(m_tinfo.saledate, m_tinfo.check_num);
                            order.OrderItems.ForEach((x) => x.Cancelled = true);
                            OrderHelper.CalcTotal(order);
                            // Kitchen printing follows chkKitchenPrint, and order printing is off.
                            OrderRepository.InsertOrder(order,
                                new DorteRel.Repositories.Bundle.InsertOrderBundle() { PrintKitchen = chkKitchenPrint, PrintOrder = false },
                                Models.Enum.SourceTypeEnum.Self,
                                null,
                                m_tinfo.saledate,
                                m_tinfo.check_num,
                                memoComment,
                                true);

                            var sourceInfo = OrdersIntegrationRepository
                                .GetOrderSourceTypeAndId(m_tinfo.saledate, m_tinfo.check_num);
                            // Only orders with a recorded integration source are marked Rejected
                            // there; the returned status is not checked.
                            if (sourceInfo != null)
                            {
                                var res = await OrdersIntegrationRepository
                                    .UpdateMenuTreeOrderStatus(sourceInfo.Item1, sourceInfo.Item2, Models.Fenravan.Enum.OrderStatusEnum.Rejected);
                            }

                            // The coupon is returned only after the order has been rewritten, and
                            // only if the user chose to return it.
                            if (returnCoupon)
                            {
                                CouponRepository.ReturnCoupon(m_tinfo.Copoun);
                                try
                                {
                                    F_MAIN_N.SyncCouponsReturns();
                                }
                                catch { }
                            }

                            // Runs in the background without being awaited, so its failures are
                            // not observed here.
                            Task.Run(() => CloudRepository.DeleteTempOrdersPoints());

                            POPs.UTIL.clsSattleCommonHelper.ClearInfo();
                            POPs.UTIL.clsSattleCommonHelper.ShowFullMedia();
                            Program.clsOrdCommon.WriteCDPWelcome();
                            if (slrekitchen != null)
                                Program.clsOrdCommon.kitchenPrintout(slrekitchen);

                            // Abort tells the caller the whole check was cleared. btnApply_Click
                            // checks for it so it does not replace it with OK.
                            this.DialogResult = DialogResult.Abort;
                            this.Close();
                        }
                        else
                        {
                            // On "No", only the auto-void path closes the form; a manual Cancel
                            // All leaves it open.
                            if (selectedRow > 0)
                            {
                                this.Close();
                            }
                        }
                    }
                }
                else
                {
                    PME_Common.ShowMessageDialog(1309);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                // Any failure is logged and reported with the same message used when payments
                // remain.
                PME_Common.ShowMessageDialog(1309);
            }
        }

        /// <summary>
        /// Voids the selected row. It is refused while the check has a non-zero applied payment
        /// amount, not counting PY111 rows. Marked rows get a negative cancel row, while other
        /// rows, or any row when _isReOrder is set, are removed from the grid.
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            string _sql = "select sum(appamt) from order_ac where saledate = '" + SqlText(m_tinfo.saledate) + "' and check_no = '" + SqlText(m_tinfo.check_num) + "' and PAY_TYPE != 'PY111'";

            if (clsUtil.str2float(cGlobal.GetDBManager("ORDER").SelectQuery(_sql), false) != 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"),
                    clsConfig.getmsg("1544")))
                {
                    msg.ShowDialog();
                }
                return;
            }

            // Rows whose SNO parses to 0 are never voided.
            if (clsUtil.str2int32(grdDatas.Rows[grdDatas.Row]["SNO"]) == 0)
                return;

            if (!_isReOrder && grdDatas.Row > 0 &&
                 grdDatas.Rows[grdDatas.Row]["DD"] != null && grdDatas.Rows[grdDatas.Row]["DD"].ToString().IndexOf("*") > -1)
            {
                // A marked row with negative QTY is itself a cancel row, so it is refused with a
                // message.
                if (grdDatas.Rows[grdDatas.Row]["QTY"] != null &&
                    clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false) < 0)
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"),
                        clsConfig.getmsg("1346")))
                    {
                        msg.ShowDialog();
                    }
                    return;
                }

                // A row that OrdMainHelper.hasCancel reports as already cancelled is left as it
                // is, with no prompt.
                if (!OrdMainHelper.hasCancel(grdDatas, grdDatas.Rows[grdDatas.Row]))
                {
                    var security = CLS_COMMON.FN_Security_Adv(202);
                    if (!security.IsAuthorized)
                    {
                        return;
                    }


                    //POS-30884
                    var cancelReason = string.Empty;
                    // The reason prompt appears only when position 7 of config CF171 is "1".
                    // Leaving the prompt without OK aborts the void.
                    if (clsConfig.codevals("CF171", 7) == "1")
                    {
                        using (F_INPUTTEXT f = new F_INPUTTEXT(256, 3, true, true))
                        {
                            f.Text = clsConfig.getmsg("2351");
                            if (f.ShowDialog() == DialogResult.OK)
                                cancelReason = f.RES;
                            else
                                return;
                        }

                        grdDatas.Rows[grdDatas.Row]["CANCEL_REASON"] = cancelReason;
                    }

                    // The authorizing employee is written to the original row before AddNegRow
                    // builds the negative row from it.
                    grdDatas.Rows[grdDatas.Row]["CancelledBy"] = security.EmployeeAuthorized;

                    OrdMainHelper.AddNegRow(grdDatas, grdDatas.Rows[grdDatas.Row], cancelReason);
                }
            }
            else
            {
                int result = 0;
                int rsel = grdDatas.Row;

                if (grdDatas.Row > 0)
                {
                    // After the node is removed, rsel points at the row that followed it. SNO is
                    // renumbered from there: a row with LNO "0" and a SUBPROCESS starts a group
                    // and takes its own index, and the following rows take that group number. For
                    // example, rows 3 (LNO 0) and 4 (LNO 1) both get SNO 3.
                    grdDatas.Rows[grdDatas.Row].Node.RemoveNode();
                    for (int i = rsel; i < grdDatas.Rows.Count; i++)
                    {
                        if (grdDatas.Rows[i]["LNO"].ToString() == "0" &&
                            grdDatas.Rows[i]["SUBPROCESS"] != null)
                        {
                            result = i;
                            grdDatas.Rows[i]["SNO"] = result;
                        }
                        else if (Convert.ToInt32(grdDatas.Rows[i]["LNO"].ToString()) > 0 || grdDatas.Rows[i]["SUBPROCESS"] == null)
                            grdDatas.Rows[i]["SNO"] = result;
                    }
                }
            }

            // Any void that reaches here enables Apply, even when nothing changed in the grid.
            btnApply.Enabled = true;
        }

        /// <summary>
        /// grdDatas의 Cancel Flag가 하나라도 존재 하는지의 여부...
        /// </summary>
        /// <returns></returns>
        private bool IsExistCancelItem()
        {
            bool existCancelItem = false;

            try
            {
                for (int i = 1; i < grdDatas.Rows.Count; i++)
                {
                    if (grdDatas.Rows[i]["DD"] != null && grdDatas.Rows[i]["DD"].ToString().IndexOf("*") > -1)
                    {
                        // QTY 0이상 아이템 중 전부 Cancel되지 않은 것
                        if (clsUtil.str2float(grdDatas.Rows[i]["QTY"].ToString(), false) >= 0 &&
                            !hasCancelAll(grdDatas.Rows[i]))
                        {
                            existCancelItem = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string se = e.Message;
            }

            return existCancelItem;
        }

        /// <summary>
        /// Mirrors btnPlus_Click after a direct cell edit, but keeps the edited QTY. For a cancel
        /// row it recalculates the price only while the magnitude is within hasCancelMaxQty; for
        /// other rows it always recalculates.
        /// </summary>
        private void grdDatas_AfterEdit(object sender, RowColEventArgs e)
        {
            if (grdDatas.Rows.Count != 1)//값이있을때만
            {
                if (grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"] != null && !String.IsNullOrEmpty(grdDatas.Rows[grdDatas.Row]["CANCEL_SNO"].ToString()))
                {
                    if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == 1)
                    {
                        btnPlus.Enabled = false;
                        btnMinus.Enabled = true;
                    }
                    else
                    {
                        if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) <= hasCancelMaxQty(grdDatas.Rows[grdDatas.Row]))
                        {
                            POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                            btnApply.Enabled = true;
                            if (Math.Abs(clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["QTY"].ToString(), false)) == 1)
                            {

                                btnPlus.Enabled = false;
                                btnMinus.Enabled = true;
                            }
                            else
                            {
                                btnPlus.Enabled = true;
                                btnMinus.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    POPs.UTIL.OrdMainHelper.CalcPrice(grdDatas.Rows[grdDatas.Row], null);

                    btnApply.Enabled = true;
                    btnMinus.Enabled = true;
                }

            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.POPSKeyboard);
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside the quoted SQL literals built in this
        /// form; O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens a card form to void a payment. The tender type decides between DEBIT and CREDIT:
        /// any value other than "DEBIT", compared case-insensitively, is treated as CREDIT. The
        /// prepaid flag chooses PREPAYEDVOID instead of VOID.
        /// </summary>
        public static Func<bool, string, double, string, Tuple<bool, PAYINFO, bool>> showCardFormHandler = (_prepayedflag, strTenderType, _val, _datakey) =>
        {
            bool result = false;
            PAYINFO payInfo = default(PAYINFO);
            bool tryVoidFlag = false;
            POPs.Settle.F_CALC_CARD_N cardForm = null;

            if (_prepayedflag)
            {
                if (strTenderType.ToUpper() == "DEBIT")
                    cardForm = new POPs.Settle.F_CALC_CARD_N(PayPlus.Tender_Type.DEBIT, POPs.Settle.F_CALC_CARD_N.TTYPE.PREPAYEDVOID, _val, _datakey, false, "", "", decimal.Zero);
                else
                    cardForm = new POPs.Settle.F_CALC_CARD_N(PayPlus.Tender_Type.CREDIT, POPs.Settle.F_CALC_CARD_N.TTYPE.PREPAYEDVOID, _val, _datakey, false, "", "", decimal.Zero);
            }
            else if (strTenderType.ToUpper() == "DEBIT")
            {
                cardForm = new POPs.Settle.F_CALC_CARD_N(PayPlus.Tender_Type.DEBIT, POPs.Settle.F_CALC_CARD_N.TTYPE.VOID, _val, _datakey, false, "", "", decimal.Zero);
            }
            else
            {
                cardForm = new POPs.Settle.F_CALC_CARD_N(PayPlus.Tender_Type.CREDIT, POPs.Settle.F_CALC_CARD_N.TTYPE.VOID, _val, _datakey, false, "", "", decimal.Zero);
            }

            DialogResult dialogResult = cardForm.ShowDialog();
            // When the form is not closed with OK, the tuple returns false, a default PAYINFO and
            // a false void-try flag.
            if (dialogResult != DialogResult.OK)
            {
                result = false;
            }
            else
            {
                result = true;
                // On OK, the tuple carries the card form's result and its void-try flag.
                payInfo = cardForm.GetResult();
                tryVoidFlag = cardForm.GetTryVoidFlag();
            }

            return Tuple.Create(result, payInfo, tryVoidFlag);
        };
    }
}
