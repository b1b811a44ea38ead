/*
 * Shows the order lines on a shared grid that may take a per-item discount as check buttons, 21
 * per page, and writes any discount chosen there straight into the grid row. After each change it
 * recalculates totals into the caller's amount and tax boxes. Load builds m_valrows and m_maxpage
 * once. Shown then either closes on an empty list or draws page 0, and Prev and Next redraw pages
 * through disppage, which stores a DISINFOS snapshot in each button's Tag. The shared
 * CheckedChanged handler finds the item's main grid row by SNO, runs the discount picker and the
 * minimum-price rules, and recalculates totals. Whenever code sets Checked, it detaches the
 * handler first, so only a user's click opens the dialogs.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.ORDER
{
    /// <summary>
    /// Paged selector of discountable order items. Each checked button holds one per-item discount
    /// on the shared order grid.
    /// </summary>
    public class F_DISITEM : POSForm
    {
        Font m_font;
        /// <summary>
        /// The caller's grid. Load reads its rows, and the CheckedChanged handler writes discount
        /// columns into them in place.
        /// </summary>
        POSGrid m_grid;
        /// <summary>
        /// The caller's subtotal box. It is read for the total check against fixed discount amounts
        /// and overwritten with each CalcTotal result.
        /// </summary>
        POSMaskEdit m_amount;  
        POSMaskEdit m_tax;
        /// <summary>
        /// Passed unchanged to the discount picker and to every CalcTotal call.
        /// </summary>
        TABLEINFO m_tinfo;
        /// <summary>
        /// Last zero-based page index. It is set once in Load and bounds both Prev and Next.
        /// </summary>
        int m_maxpage = 0;
		/// <summary>
		/// Current page index. disppage sets it, and Prev and Next step it within 0 to m_maxpage.
		/// </summary>
		int cu_page = 0;
        /// <summary>
        /// Buttons per page. It must match the 21 controls named btnSel1 to btnSel21, because
        /// disppage and resetpage build those names from the numbers 1 to PAGE_BASE.
        /// </summary>
        const int PAGE_BASE = 21;
        /// <summary>
        /// Sum of PRICE over every main discountable line seen in Load, including lines later left
        /// out for cancellation or zero quantity.
        /// </summary>
        private double enatot = 0;
		Color m_chkcolor = Color.Red;
		Color m_bakcolor = Color.FromName("Control");
		/// <summary>
		/// Grid Row objects that get buttons, kept in grid order. Item position cu, counted from 1,
		/// is stored at index cu - 1.
		/// </summary>
		ArrayList m_valrows = new ArrayList();

        /// <summary>
        /// Designer component container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private POSPanel pnlCenter;
        /// <summary>
        /// A three-column by seven-row layout that holds the 21 item buttons. Its Controls
        /// collection is indexed by control name in disppage and resetpage.
        /// </summary>
        private TableLayoutPanel tpButtons;
        private PBImgCheckedButton btnSel18;
        private PBImgCheckedButton btnSel17;
        private PBImgCheckedButton btnSel16;
        private PBImgCheckedButton btnSel15;
        private PBImgCheckedButton btnSel14;
        private PBImgCheckedButton btnSel13;
        private PBImgCheckedButton btnSel12;
        private PBImgCheckedButton btnSel11;
        private PBImgCheckedButton btnSel10;
        private PBImgCheckedButton btnSel9;
        private PBImgCheckedButton btnSel8;
        private PBImgCheckedButton btnSel7;
        private PBImgCheckedButton btnSel6;
        private PBImgCheckedButton btnSel5;
        private PBImgCheckedButton btnSel4;
        private PBImgCheckedButton btnSel3;
        private PBImgCheckedButton btnSel2;
        private PBImgCheckedButton btnSel1;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private PBBImgButton btnNext;
        private PBBImgButton btnPrev;
        private PBBImgButton pbButton1;
        private PBImgCheckedButton btnSel21;
        private PBImgCheckedButton btnSel20;
        private PBImgCheckedButton btnSel19;

		/// <summary>
		/// The grid is shared with the caller, and discounts are written straight into its rows.
		/// The amount and tax boxes are updated in place.
		/// </summary>
		public F_DISITEM(ref POSGrid _grid, POSMaskEdit _txtAmount, TABLEINFO _tinfo ,POSMaskEdit _txtTax)
        {
            // Controls are created first so that later code can find them. _grid is taken by ref
            // but kept as a plain reference, so edits to its rows reach the caller, while
            // rebinding m_grid later would not change the caller's variable.
            InitializeComponent();
            m_grid = _grid;
            m_amount = _txtAmount;
            m_tinfo = _tinfo;
            m_tax = _txtTax;
        }

        public void SetFont(Font _font)
        {
            m_font = _font;
        }

        public void SetForeColor(Color _color)
        {
            m_chkcolor = _color;
        }

        public void SetBackColor(Color _color)
        {
            m_bakcolor = _color;
        }

        /// <summary>
        /// Runs before Shown and fills m_valrows in two passes. The first pass collects every
        /// CANCEL_SNO value. The second pass filters the rows and keeps main lines whose SNO is not
        /// among the cancelled ones.
        /// </summary>
        private void F_SELMOD_Load(object sender, EventArgs e)
        {
            string sn;
            // Used as a set of cancelled SNO strings. The values are empty strings, and only the
            // keys matter.
            SortedList alSNO = new SortedList();

            //취소된 메뉴의 리스트만 리스트화 한다.
            foreach(Row row in m_grid.Rows)
            {
                sn = (row["CANCEL_SNO"] == null) ? "" : row["CANCEL_SNO"].ToString();
                if(sn != "")
                {
                    // SortedList.Add throws on a duplicate key, so the key is checked first.
                    // Several rows may carry the same CANCEL_SNO.
                    if(alSNO.IndexOfKey(sn) < 0)
                    {
                        alSNO.Add(sn, "");
                    }
                }
            }
            
            // Free items are excluded. Lines whose whole quantity is covered by PromoApplied are
            // excluded too, as are promotion lines whose PromoApplied has reached BuyCount.
            foreach(Row row in m_grid.Rows.OfType<Row>().Where(m =>
            {
                //FOC인가
                if (m["IsFree"]?.ToString().ToLower() == "true")
                    return false;

                //Promo 계열인가
                if (clsUtil.str2int32(m["QTY"]?.ToString()) <= clsUtil.str2int32(m["PromoApplied"]?.ToString()))
                    return false;
                
                // A promotion line is any line whose IsPromotion is non-empty and not "false", in
                // any case. For example, with BuyCount 2, PromoApplied 2 and QTY 3, the line
                // passes the QTY check above because 3 > 2, but it is dropped here because 2 >= 2.
                if (!string.IsNullOrEmpty(m["IsPromotion"]?.ToString()) 
                        && m["IsPromotion"]?.ToString().ToLower() != "false"
                        && !string.IsNullOrEmpty(m["PromoApplied"]?.ToString())
                        && clsUtil.str2int32(m["PromoApplied"]?.ToString()) >= clsUtil.str2int32(m["BuyCount"]?.ToString()))
                    return false;

                // Rows that reach here go on to the LNO, DISCOUNTCHK and SUBPROCESS check below.
                return true;
            }))
            {
                // Only main lines (LNO "0") with DISCOUNTCHK "1" and a non-null SUBPROCESS are
                // considered.
                if(row["LNO"] != null && row["DISCOUNTCHK"] != null && row["SUBPROCESS"] != null && row["DISCOUNTCHK"].ToString() == "1" && row["LNO"].ToString() == "0")
                {
                    sn = (row["SNO"] == null) ? "" : row["SNO"].ToString();
                    // A null QTY counts as 0, so such a line fails the qty > 0 test and gets no
                    // button.
                    double qty = (row["QTY"] == null) ? 0 : clsUtil.str2float(row["QTY"].ToString());
                    //취소 메뉴 리스트에 있을 경우 제외 한다.
                    //수량이 0일 경우 제외 한다.
                    if(alSNO.ContainsKey(sn) == false && qty > 0)
                    {
                        //maxpage를 구하기 위하여 리스트화 한다.
                        m_valrows.Add(row);
                    }
                    // This addition sits outside the cancelled-and-quantity test, so it counts
                    // every main discountable line.
                    enatot = enatot + clsUtil.str2float(row["PRICE"].ToString());
                }
            }
            // Last zero-based page index for 21 buttons per page. For example, 21 rows give 0 and
            // 22 rows give 1. With 0 rows, integer division of -1 by 21 also gives 0.
            m_maxpage = (m_valrows.Count - 1) / PAGE_BASE;
		}

        /// <summary>
        /// Runs after Load, so m_valrows and m_maxpage are already set.
        /// </summary>
        private void F_SELMOD_Shown(object sender, EventArgs e)
        {
            // With nothing to discount, a message is shown and the form closes before any page is
            // drawn.
            if(m_valrows.Count == 0)
            {
                using(F_BAS_MESSAGE fbmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1532")))
                {
                    fbmsg.ShowDialog();
                }
                // DialogResult is not set on this path, unlike btnDone_Click.
                this.Close();
            }
            else
            {
                // disppage(0) also resets cu_page to 0. btnPrev keeps its designer state, which is
                // disabled.
                disppage(0);
                // btnNext starts disabled in the designer and is enabled only when there is more
                // than one page.
                if(m_maxpage > 0)
                    btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Discounts are already written to the grid as each button changes, so Done only reports
        /// OK and closes. Nothing is applied or undone here.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves back one page, never below 0, and redraws.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Page index stays within 0 to m_maxpage. Reaching page 0 disables Prev and enables
            // Next.
            if (cu_page > 0)
            {
                cu_page--;
            }
            if(cu_page == 0)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            disppage(cu_page);
        }

        /// <summary>
        /// Moves forward one page, never past m_maxpage, and redraws.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if(cu_page < m_maxpage)
            {
                cu_page++;
            }

            // Reaching the last page disables Next and enables Prev.
            if(cu_page == m_maxpage)
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = false;
            }

            disppage(cu_page);
        }

        /// <summary>
        /// Draws one page of m_valrows onto the 21 buttons. For example, with 30 items, page 1 has
        /// basei 22 and endi 42, which is clamped to 30. Positions 22 to 30 then map to btnSel1 to
        /// btnSel9, and btnSel10 to btnSel21 stay hidden.
        /// </summary>
        private void disppage(int _page)
        {
            int cu;
            int basei;
            int endi;
            int dcnt;
            string btntag;
            PBImgCheckedButton checkbtn;
            Row row;
            DISINFOS dinfo;

            // Every button is hidden and unchecked first, so slots beyond the last item on a short
            // page stay hidden.
            resetpage();

            // Keeps cu_page in step with the page actually drawn, whether the caller is Shown,
            // Prev or Next.
            cu_page = _page;
            // Item positions are 1-based. Page 1 covers items 22 to 42, and endi is then clamped
            // to the list count.
            basei = (_page * PAGE_BASE) + 1;
            endi = PAGE_BASE + (_page * PAGE_BASE);

            if(m_valrows.Count < endi)
            {
                endi = m_valrows.Count;
            }

            for(cu = basei; cu <= endi; cu++)
            {
                dcnt = 0;
                // Maps the item position to a button number from 1 to 21. Position 22 maps to
                // btnSel1 and position 42 to btnSel21, because a remainder of 0 means the last
                // slot.
                if((cu % PAGE_BASE) == 0)
                {
                    dcnt = PAGE_BASE;
                }
                else
                {
                    dcnt = (cu % PAGE_BASE);
                }
                // The built name must equal the designer Name of a button in tpButtons.
                btntag = "btnSel" + dcnt.ToString();

                // The string indexer of a control collection returns null when no child has that
                // name, which the next check skips.
                checkbtn = (PBImgCheckedButton)tpButtons.Controls[btntag];
                if(checkbtn != null)
                {
                    // Converts the 1-based item position back to the list index.
                    row = (Row)m_valrows[cu-1];
                    checkbtn.Visible = true;
                    // The button shows the row's NAME1 value.
                    checkbtn.Text = row["NAME1"].ToString();

                    dinfo = new DISINFOS();
                    // idx is the grid index at the time the page is drawn.
                    dinfo.idx = row.Index;
                    dinfo.sno = row["SNO"].ToString();
                    dinfo.item_code = row["ITEM_CODE"].ToString();
                    // DC_AMT and DC_BAS are copied only when they are not null. A null DC_BAS
                    // leaves dcbas null, so the button stays unchecked.
                    if(row["DC_AMT"] != null)
                        dinfo.dcamt = row["DC_AMT"].ToString();
                    if(row["DC_BAS"] != null)
                        dinfo.dcbas = row["DC_BAS"].ToString().Trim();

                    // A non-empty DC_BAS means the line already has a discount, so its button
                    // starts checked.
                    if(!string.IsNullOrEmpty(dinfo.dcbas))
                    {
                        // The handler is detached while Checked is set, so showing an existing
                        // discount does not open the discount picker. The same pattern is used in
                        // resetpage and ChangeCheckState.
                        checkbtn.CheckedChanged -= btnSel21_CheckedChanged;
                        checkbtn.Checked = true;
                        checkbtn.CheckedChanged += btnSel21_CheckedChanged;
                    }

                    // The Tag carries the row's SNO, which the handler uses to find the row again.
                    checkbtn.Tag = dinfo;
                }
            }
        }

        /// <summary>
        /// Hides, clears and unchecks btnSel1 to btnSel21. It casts every lookup result without a
        /// null check, so all 21 names must exist in tpButtons.
        /// </summary>
        private void resetpage()
        {
            int dcnt;
            string btntag;
            PBImgCheckedButton checkbtn;
            for(dcnt = 1; dcnt < (PAGE_BASE + 1); dcnt++)
            {
                btntag = "btnSel" + dcnt.ToString();
                checkbtn = (PBImgCheckedButton)tpButtons.Controls[btntag];

                checkbtn.Visible = false;
                checkbtn.Text = "";
                checkbtn.Tag = null;
                // The handler is detached so that unchecking a button that showed a discount on
                // the previous page does not raise the removal prompt.
                checkbtn.CheckedChanged -= btnSel21_CheckedChanged;
                checkbtn.Checked = false;
                checkbtn.CheckedChanged += btnSel21_CheckedChanged;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all 21 item buttons. Checking a button picks and
        /// applies a discount; unchecking asks to remove it. Every path finds the grid row again by
        /// SNO, taking the first row with LNO "0", the item's main line.
        /// </summary>
        private void btnSel21_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is always one of the 21 item buttons, which are the only controls wired
            // to this handler.
            PBImgCheckedButton cb = (PBImgCheckedButton)sender;
            // ri stays -1 until a row with the button's SNO and LNO "0" is found. Each later step
            // that needs the row repeats this search.
            int ri = -1;

            // The Tag is the DISINFOS that disppage stored for this button. Only its sno is read
            // here.
            DISINFOS dinfo = (DISINFOS)cb.Tag;
            foreach (Row item in m_grid.FindRows("SNO", dinfo.sno))
            {
                if (Convert.ToString(item["LNO"]) == "0")
                {
                    ri = item.Index;
                    break;
                }
            }

            // When config CF171 position 8 is "1", rows linked to an event cannot be discounted.
            // The check reverts without changing the row.
            if (!string.IsNullOrWhiteSpace(m_grid.Rows[ri]["EventLinkID"]?.ToString()))
            {
                if (clsConfig.codevals("CF171", 8) == "1")
                {
                    // Message 7932 is shown before the check state is set back to unchecked.
                    POPs.UTIL.PME_Common.ShowMessageDialog(7932);
                    ChangeCheckState(cb, false);
                    return;
                }
            }

            // Checked being true means the user has just checked the button, so a discount is
            // chosen and applied.
            if (cb.Checked)
            {
                // The picker returns a string array of name, code (BASH_CODE plus BASD_CODE, such
                // as "DC998") and amount (FILED2, or "0").
                using (F_SELMOD_N fselmod = new F_SELMOD_N("select NAME,BASH_CODE+CONVERT(varchar(4),BASD_CODE) as CODE, ISNULL(FILED2, '0') AS DCAMT from BAS_D where BASH_CODE='DC' and hide = '0'", null, m_tinfo))
                {
                    // Only the location is applied, so the picker opens at this form's top-left
                    // corner and keeps its own size.
                    fselmod.SetBounds(this.Location.X, this.Location.Y, 0, 0, BoundsSpecified.Location);
                    fselmod.ShowDialog();
                    // A null result means the picker was cancelled, and the else branch below
                    // unchecks the button.
                    if (fselmod.GetResult() != null)
                    {
                        // Index 0 holds the name, index 1 the discount code and index 2 the amount
                        // text.
                        string[] strdc = (string[])fselmod.GetResult();
                        // For codes other than DC998 with a nonzero amount, the amount is compared
                        // with the current subtotal plus tax. If it exceeds them, the line's
                        // discount is cleared, totals are recalculated and the handler returns.
                        if(strdc[1].Equals("DC998") == false && clsUtil.str2float(strdc[2]) != 0)
                        {
                            // For example, with a subtotal of 8, tax of 1 and an amount of 10, 8 +
                            // 1 < 10, so the discount is refused and the line's discount is
                            // cleared.
                            if(clsUtil.str2float(m_amount.Text) + clsUtil.str2float(m_tax.Text) < clsUtil.str2float(strdc[2]))
                            {
                                using (F_BAS_MESSAGE fbmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                                {
                                    fbmsg.ShowDialog();
                                }
                                // The handler is detached so that clearing the check does not open
                                // the removal prompt.
                                cb.CheckedChanged -= btnSel21_CheckedChanged;
                                cb.Checked = false;
                                cb.CheckedChanged += btnSel21_CheckedChanged;

                                ri = -1;
                                foreach (Row item in m_grid.FindRows("SNO", dinfo.sno))
                                {
                                    if (Convert.ToString(item["LNO"]) == "0")
                                    {
                                        ri = item.Index;
                                        break;
                                    }
                                }
                                m_grid.Rows[ri]["DC_BAS"] = "";
                                m_grid.Rows[ri]["DCTypeName"] = "";
                                m_grid.Rows[ri]["DC_AMT"] = 0;
                                // DD becomes "" when null. Otherwise "U" is appended, which marks
                                // the line as changed.
                                if (m_grid.Rows[ri]["DD"] == null)
                                    m_grid.Rows[ri]["DD"] = "";
                                else
                                {
                                    Row temprow = m_grid.Rows[ri];
                                    temprow["DD"] = temprow["DD"]?.ToString() + "U";
                                }
                                // Totals are recalculated with the process value held in
                                // F_ORD_MAIN_N.m_strProcess.
                                Models.CalcTotalResult resetTotal = POPs.UTIL.OrdMainHelper.CalcTotal(ref m_grid, F_ORD_MAIN_N.m_strProcess, m_tinfo);

                                m_amount.setvalue(resetTotal.POPsRestaurantSubTotal);
                                m_tax.setvalue(resetTotal.TotalTax);
                                // Returning here skips the DC_Auth stamp and the later
                                // recalculation.
                                return;
                            }
                        }
                        #region 최소값 체크
                        ri = -1;
                        foreach (Row item in m_grid.FindRows("SNO", dinfo.sno))
                        {
                            if (Convert.ToString(item["LNO"]) == "0")
                            {
                                ri = item.Index;
                                break;
                            }
                        }

                        // The minimum price is read from the row's MinPrice and applies to both
                        // the percentage path and the DC999 path below.
                        double minPrice = clsUtil.str2float(m_grid.Rows[ri]["MinPrice"]);

                        // DC999 is skipped here and handled further down as a fixed amount. Other
                        // codes are treated as percentages.
                        if (strdc[1].Equals("DC999", StringComparison.OrdinalIgnoreCase) == false)
                        {
                            // DC998 takes the percent typed into the picker; other codes take
                            // their defined amount. For example, ORGPRICE 10 with 30 gives 10 - 3
                            // = 7.
                            double dcper = strdc[1].Equals("DC998") ? clsUtil.str2float(strdc[2]) : DorteRel.Helper.Util.GetDiscountDefAmt(strdc[1]);
                            double dcTotal = clsUtil.str2float(m_grid.Rows[ri]["ORGPRICE"]) - (clsUtil.str2float(m_grid.Rows[ri]["ORGPRICE"]) * (dcper / 100));
                            if (dcTotal < minPrice)
                            {
                                // Below the minimum price, a user without right 211 may only
                                // accept a discount clamped to the minimum: DC999 with DC_AMT =
                                // ORGPRICED - MinPrice. For example, 10 - 8 gives 2. Declining
                                // unchecks the button.
                                if (!DorteRel.Common.CLS_COMMON.FN_Security(211))
                                {
                                    using (F_BAS_MESSAGE fbmsg = new F_BAS_MESSAGE(clsConfig.getmsg(6538), clsConfig.getmsg(7109), MsgBtn.YESNO))
                                    {
                                        if (fbmsg.ShowDialog() == DialogResult.OK)
                                        {
                                            m_grid.Rows[ri]["DC_BAS"] = "DC999";
                                            m_grid.Rows[ri]["DCTypeName"] = clsConfig.getmsg(5443);
                                            m_grid.Rows[ri]["DC_AMT"] = clsUtil.str2float(m_grid.Rows[ri]["ORGPRICED"]) - minPrice;
                                        }
                                        else
                                        {
                                            // Declining only unchecks the button. The DD marking,
                                            // the DC_Auth stamp and the total recalculation below
                                            // still run.
                                            ChangeCheckState(cb, false);
                                        }
                                    }
                                }
                                else
                                {
                                    // With right 211, the chosen discount is stored even though
                                    // the price falls below the minimum.
                                    m_grid.Rows[ri]["DC_BAS"] = strdc[1].Trim();
                                    // On the percentage paths only the code, the type name and,
                                    // for DC998, ManualDC are written. DC_AMT keeps whatever value
                                    // it had.
                                    m_grid.Rows[ri]["DCTypeName"] = clsConfig.getmsg(5443);

                                    if (strdc[1].Equals("DC998"))
                                    {
                                        m_grid.Rows[ri]["ManualDC"] = strdc[2].Trim();
                                    }
                                }
                            }
                            else
                            {
                                m_grid.Rows[ri]["DC_BAS"] = strdc[1].Trim();
                                m_grid.Rows[ri]["DCTypeName"] = clsConfig.getmsg(5443);

                                if (strdc[1].Equals("DC998"))
                                {
                                    m_grid.Rows[ri]["ManualDC"] = strdc[2].Trim();
                                }
                            }
                        }   

                        #endregion

                        // Unlike the reset and removal paths, "U" is appended here only when DD
                        // already contains "*". For example, "*" becomes "*U" and "A" is left as
                        // "A". A null DD becomes "".
                        if (m_grid.Rows[ri]["DD"] == null)
                            m_grid.Rows[ri]["DD"] = "";
                        else if (m_grid.Rows[ri]["DD"].ToString().IndexOf("*") > -1)
                        {
                            Row temprow = m_grid.Rows[ri];
                            temprow["DD"] = temprow["DD"]?.ToString() + "U";
                        }

                        // DC999 is a fixed amount. For example, with ORGPRICE 10, an amount of 3
                        // and MinPrice 8, 10 - 3 = 7 is below 8. A user without right 211 is then
                        // offered DC_AMT = ORGPRICED - 8.
                        if(strdc[1].Trim().ToString() == "DC999")
                        {
                            m_grid.Rows[ri]["DC_BAS"] = strdc[1].Trim();
                            m_grid.Rows[ri]["DCTypeName"] = clsConfig.getmsg(5443);
                            // A DC999 amount is subtracted from ORGPRICE. The minimum-price rule
                            // is the same as for percentages, with clamping to ORGPRICED -
                            // MinPrice for users without right 211.
                            if ((clsUtil.str2float(m_grid.Rows[ri]["ORGPRICE"]) - clsUtil.str2float(strdc[2])) < minPrice)
                            {
                                if (!DorteRel.Common.CLS_COMMON.FN_Security(211))
                                {
                                    using (F_BAS_MESSAGE fbmsg = new F_BAS_MESSAGE(clsConfig.getmsg(6538), clsConfig.getmsg(7109), MsgBtn.YESNO))
                                    {
                                        if (fbmsg.ShowDialog() == DialogResult.OK)
                                        {
                                            m_grid.Rows[ri]["DC_AMT"] = clsUtil.str2float(m_grid.Rows[ri]["ORGPRICED"]) - minPrice;
                                        }
                                        else
                                        {
                                            // Declining the clamp both unchecks the button and
                                            // clears the code, name and amount that were set just
                                            // above.
                                            ChangeCheckState(cb, false);
                                            m_grid.Rows[ri]["DC_BAS"] = "";
                                            m_grid.Rows[ri]["DCTypeName"] = "";
                                            m_grid.Rows[ri]["DC_AMT"] = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    // With right 211, the typed amount is stored even though the
                                    // price falls below the minimum.
                                    m_grid.Rows[ri]["DC_AMT"] = clsUtil.str2float(strdc[2]);
                                }
                            }
                            else
                            {
                                m_grid.Rows[ri]["DC_AMT"] = clsUtil.str2float(strdc[2]);
                            }
                        }
                    }
                    else
                    {
                        ChangeCheckState(cb, false);
                    }

                    // The current employee number is recorded as the approver. This runs after a
                    // picker result, after a declined clamp and after a cancelled picker alike.
                    m_grid.Rows[ri]["DC_Auth"] = clsUtil.getempno();

                    // Totals are recalculated on the shared grid and written back into the
                    // caller's amount and tax boxes.
                    Models.CalcTotalResult total = POPs.UTIL.OrdMainHelper.CalcTotal(ref m_grid, F_ORD_MAIN_N.m_strProcess, m_tinfo);

                    m_amount.setvalue(total.POPsRestaurantSubTotal);
                    m_tax.setvalue(total.TotalTax);
                }
            }
            else
            {
                // Removal needs confirmation. Declining re-checks the button without re-entering
                // this handler.
                using(F_BAS_MESSAGE fbmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1358"), MsgBtn.YESNO))

                {
                    // Only OK from the yes/no dialog removes the discount.
                    if(fbmsg.ShowDialog() == DialogResult.OK)
                    {
                        ri = -1;
                        foreach (Row item in m_grid.FindRows("SNO", dinfo.sno))
                        {
                            if (Convert.ToString(item["LNO"]) == "0")
                            {
                                ri = item.Index;
                                break;
                            }
                        }
                        // The main line is found again by SNO before it is cleared.
                        m_grid.Rows[ri]["DC_BAS"] = "";
                        m_grid.Rows[ri]["DCTypeName"] = "";
                        m_grid.Rows[ri]["DC_AMT"] = 0;
                        // Removal clears the code, name and amount, and marks DD the same way as
                        // the total-check reset above.
                        if (m_grid.Rows[ri]["DD"] == null)
                            m_grid.Rows[ri]["DD"] = "";
                        else
                        {
                            Row temprow = m_grid.Rows[ri];
                            temprow["DD"] = temprow["DD"]?.ToString() + "U";
                        }
                        Models.CalcTotalResult total = POPs.UTIL.OrdMainHelper.CalcTotal(ref m_grid, F_ORD_MAIN_N.m_strProcess, m_tinfo);

                        m_amount.setvalue(total.POPsRestaurantSubTotal);
                        m_tax.setvalue(total.TotalTax);
                    }
                    else
                    {
                        ChangeCheckState(cb, true);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the check state without raising CheckedChanged, so the discount dialogs do not
        /// reopen.
        /// </summary>
        private void ChangeCheckState(PBImgCheckedButton cubtn, bool isChecked)
        {
            // Removing a handler that is not attached does nothing, and += then attaches it. The
            // button ends with exactly one subscription either way.
            cubtn.CheckedChanged -= btnSel21_CheckedChanged;
            cubtn.Checked = isChecked;
            cubtn.CheckedChanged += btnSel21_CheckedChanged;
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It places btnSel1 to btnSel21 in the three-by-seven grid row by row,
        /// with btnSel1 at the top-left. It wires every item button's CheckedChanged to the shared
        /// handler, sets btnPrev and btnNext to start disabled, and attaches the Load and Shown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DISITEM));
            this.pnlCenter = new POSPanel();
            this.pbButton1 = new PBBImgButton();
            this.btnNext = new PBBImgButton();
            this.btnPrev = new PBBImgButton();
            this.tpButtons = new TableLayoutPanel();
            this.btnSel21 = new PBImgCheckedButton();
            this.btnSel20 = new PBImgCheckedButton();
            this.btnSel19 = new PBImgCheckedButton();
            this.btnSel18 = new PBImgCheckedButton();
            this.btnSel17 = new PBImgCheckedButton();
            this.btnSel16 = new PBImgCheckedButton();
            this.btnSel15 = new PBImgCheckedButton();
            this.btnSel14 = new PBImgCheckedButton();
            this.btnSel13 = new PBImgCheckedButton();
            this.btnSel12 = new PBImgCheckedButton();
            this.btnSel11 = new PBImgCheckedButton();
            this.btnSel10 = new PBImgCheckedButton();
            this.btnSel9 = new PBImgCheckedButton();
            this.btnSel8 = new PBImgCheckedButton();
            this.btnSel7 = new PBImgCheckedButton();
            this.btnSel6 = new PBImgCheckedButton();
            this.btnSel5 = new PBImgCheckedButton();
            this.btnSel4 = new PBImgCheckedButton();
            this.btnSel3 = new PBImgCheckedButton();
            this.btnSel2 = new PBImgCheckedButton();
            this.btnSel1 = new PBImgCheckedButton();
            this.posPanel9 = new POSPanel();
            this.posPanel8 = new POSPanel();
            this.posPanel4 = new POSPanel();
            this.posPanel5 = new POSPanel();
            this.posPanel6 = new POSPanel();
            this.posPanel7 = new POSPanel();
            this.pnlCenterTop = new POSPanel();
            this.posPanel3 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.posPanel1 = new POSPanel();
            this.pnlCenter.SuspendLayout();
            this.tpButtons.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.Controls.Add(this.pbButton1);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.tpButtons);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(699, 653);
            this.pnlCenter.TabIndex = 10;
            // 
            // pbButton1
            // 
            this.pbButton1.BackColor = Color.Transparent;
            this.pbButton1.BackgroundImage = NResource.btnOn;
            this.pbButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbButton1.DisableForeColor = Color.White;
            this.pbButton1.DisableImage = NResource.btnOff;
            this.pbButton1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pbButton1.ForeColor = Color.FromArgb(83, 83, 83);
            this.pbButton1.LanguageID = "";
            this.pbButton1.Location = new Point(577, 558);
            this.pbButton1.MouseDownForeColor = Color.White;
            this.pbButton1.MouseDownImage = NResource.btnClick;
            this.pbButton1.Name = "pbButton1";
            this.pbButton1.Size = new Size(105, 78);
            this.pbButton1.TabIndex = 220;
            this.pbButton1.Text = "Done";
            this.pbButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.pbButton1.Click += new EventHandler(this.btnDone_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.White;
            this.btnNext.BackgroundImage = NResource.btnRight_on_116x58;
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.DisableForeColor = Color.DimGray;
            this.btnNext.DisableImage = NResource.btnRight_off_116x58;
            this.btnNext.Enabled = false;
            this.btnNext.ForeColor = Color.DimGray;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new Point(127, 558);
            this.btnNext.MouseDownForeColor = Color.White;
            this.btnNext.MouseDownImage = NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(105, 78);
            this.btnNext.TabIndex = 219;
            this.btnNext.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = Color.White;
            this.btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
            this.btnPrev.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = Color.DimGray;
            this.btnPrev.DisableImage = NResource.btnLeft_off_116x58;
            this.btnPrev.Enabled = false;
            this.btnPrev.ForeColor = Color.DimGray;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new Point(17, 558);
            this.btnPrev.MouseDownForeColor = Color.White;
            this.btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(105, 78);
            this.btnPrev.TabIndex = 218;
            this.btnPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            // 
            // tpButtons
            // 
            this.tpButtons.ColumnCount = 3;
            this.tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tpButtons.Controls.Add(this.btnSel21, 2, 6);
            this.tpButtons.Controls.Add(this.btnSel20, 1, 6);
            this.tpButtons.Controls.Add(this.btnSel19, 0, 6);
            this.tpButtons.Controls.Add(this.btnSel18, 2, 5);
            this.tpButtons.Controls.Add(this.btnSel17, 1, 5);
            this.tpButtons.Controls.Add(this.btnSel16, 0, 5);
            this.tpButtons.Controls.Add(this.btnSel15, 2, 4);
            this.tpButtons.Controls.Add(this.btnSel14, 1, 4);
            this.tpButtons.Controls.Add(this.btnSel13, 0, 4);
            this.tpButtons.Controls.Add(this.btnSel12, 2, 3);
            this.tpButtons.Controls.Add(this.btnSel11, 1, 3);
            this.tpButtons.Controls.Add(this.btnSel10, 0, 3);
            this.tpButtons.Controls.Add(this.btnSel9, 2, 2);
            this.tpButtons.Controls.Add(this.btnSel8, 1, 2);
            this.tpButtons.Controls.Add(this.btnSel7, 0, 2);
            this.tpButtons.Controls.Add(this.btnSel6, 2, 1);
            this.tpButtons.Controls.Add(this.btnSel5, 1, 1);
            this.tpButtons.Controls.Add(this.btnSel4, 0, 1);
            this.tpButtons.Controls.Add(this.btnSel3, 2, 0);
            this.tpButtons.Controls.Add(this.btnSel2, 1, 0);
            this.tpButtons.Controls.Add(this.btnSel1, 0, 0);
            this.tpButtons.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tpButtons.Location = new Point(17, 18);
            this.tpButtons.Name = "tpButtons";
            this.tpButtons.RowCount = 7;
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tpButtons.Size = new Size(665, 517);
            this.tpButtons.TabIndex = 4;
            // 
            // btnSel21
            // 
            this.btnSel21.BackColor = Color.Transparent;
            this.btnSel21.BackgroundImage = ((Image)(resources.GetObject("btnSel21.BackgroundImage")));
            this.btnSel21.Checked = false;
            this.btnSel21.CheckedForeColor = Color.White;
            this.btnSel21.CheckedImage = ((Image)(resources.GetObject("btnSel21.CheckedImage")));
            this.btnSel21.CheckState = CheckState.Unchecked;
            this.btnSel21.Dock = DockStyle.Fill;
            this.btnSel21.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel21.ForeColor = Color.White;
            this.btnSel21.LanguageID = "";
            this.btnSel21.Location = new Point(442, 438);
            this.btnSel21.Margin = new Padding(0);
            this.btnSel21.Name = "btnSel21";
            this.btnSel21.Size = new Size(223, 79);
            this.btnSel21.TabIndex = 238;
            this.btnSel21.TagEx = null;
            this.btnSel21.Text = "pbImgCheckedButton18";
            this.btnSel21.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel21.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel21.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel20
            // 
            this.btnSel20.BackColor = Color.Transparent;
            this.btnSel20.BackgroundImage = ((Image)(resources.GetObject("btnSel20.BackgroundImage")));
            this.btnSel20.Checked = false;
            this.btnSel20.CheckedForeColor = Color.White;
            this.btnSel20.CheckedImage = ((Image)(resources.GetObject("btnSel20.CheckedImage")));
            this.btnSel20.CheckState = CheckState.Unchecked;
            this.btnSel20.Dock = DockStyle.Fill;
            this.btnSel20.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel20.ForeColor = Color.White;
            this.btnSel20.LanguageID = "";
            this.btnSel20.Location = new Point(221, 438);
            this.btnSel20.Margin = new Padding(0);
            this.btnSel20.Name = "btnSel20";
            this.btnSel20.Size = new Size(221, 79);
            this.btnSel20.TabIndex = 237;
            this.btnSel20.TagEx = null;
            this.btnSel20.Text = "pbImgCheckedButton18";
            this.btnSel20.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel20.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel20.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel19
            // 
            this.btnSel19.BackColor = Color.Transparent;
            this.btnSel19.BackgroundImage = ((Image)(resources.GetObject("btnSel19.BackgroundImage")));
            this.btnSel19.Checked = false;
            this.btnSel19.CheckedForeColor = Color.White;
            this.btnSel19.CheckedImage = ((Image)(resources.GetObject("btnSel19.CheckedImage")));
            this.btnSel19.CheckState = CheckState.Unchecked;
            this.btnSel19.Dock = DockStyle.Fill;
            this.btnSel19.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel19.ForeColor = Color.White;
            this.btnSel19.LanguageID = "";
            this.btnSel19.Location = new Point(0, 438);
            this.btnSel19.Margin = new Padding(0);
            this.btnSel19.Name = "btnSel19";
            this.btnSel19.Size = new Size(221, 79);
            this.btnSel19.TabIndex = 236;
            this.btnSel19.TagEx = null;
            this.btnSel19.Text = "pbImgCheckedButton18";
            this.btnSel19.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel19.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel19.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel18
            // 
            this.btnSel18.BackColor = Color.Transparent;
            this.btnSel18.BackgroundImage = ((Image)(resources.GetObject("btnSel18.BackgroundImage")));
            this.btnSel18.Checked = false;
            this.btnSel18.CheckedForeColor = Color.White;
            this.btnSel18.CheckedImage = ((Image)(resources.GetObject("btnSel18.CheckedImage")));
            this.btnSel18.CheckState = CheckState.Unchecked;
            this.btnSel18.Dock = DockStyle.Fill;
            this.btnSel18.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel18.ForeColor = Color.White;
            this.btnSel18.LanguageID = "";
            this.btnSel18.Location = new Point(442, 365);
            this.btnSel18.Margin = new Padding(0);
            this.btnSel18.Name = "btnSel18";
            this.btnSel18.Size = new Size(223, 73);
            this.btnSel18.TabIndex = 235;
            this.btnSel18.TagEx = null;
            this.btnSel18.Text = "pbImgCheckedButton18";
            this.btnSel18.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel18.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel18.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel17
            // 
            this.btnSel17.BackColor = Color.Transparent;
            this.btnSel17.BackgroundImage = ((Image)(resources.GetObject("btnSel17.BackgroundImage")));
            this.btnSel17.Checked = false;
            this.btnSel17.CheckedForeColor = Color.White;
            this.btnSel17.CheckedImage = ((Image)(resources.GetObject("btnSel17.CheckedImage")));
            this.btnSel17.CheckState = CheckState.Unchecked;
            this.btnSel17.Dock = DockStyle.Fill;
            this.btnSel17.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel17.ForeColor = Color.White;
            this.btnSel17.LanguageID = "";
            this.btnSel17.Location = new Point(221, 365);
            this.btnSel17.Margin = new Padding(0);
            this.btnSel17.Name = "btnSel17";
            this.btnSel17.Size = new Size(221, 73);
            this.btnSel17.TabIndex = 234;
            this.btnSel17.TagEx = null;
            this.btnSel17.Text = "pbImgCheckedButton17";
            this.btnSel17.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel17.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel17.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel16
            // 
            this.btnSel16.BackColor = Color.Transparent;
            this.btnSel16.BackgroundImage = ((Image)(resources.GetObject("btnSel16.BackgroundImage")));
            this.btnSel16.Checked = false;
            this.btnSel16.CheckedForeColor = Color.White;
            this.btnSel16.CheckedImage = ((Image)(resources.GetObject("btnSel16.CheckedImage")));
            this.btnSel16.CheckState = CheckState.Unchecked;
            this.btnSel16.Dock = DockStyle.Fill;
            this.btnSel16.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel16.ForeColor = Color.White;
            this.btnSel16.LanguageID = "";
            this.btnSel16.Location = new Point(0, 365);
            this.btnSel16.Margin = new Padding(0);
            this.btnSel16.Name = "btnSel16";
            this.btnSel16.Size = new Size(221, 73);
            this.btnSel16.TabIndex = 233;
            this.btnSel16.TagEx = null;
            this.btnSel16.Text = "pbImgCheckedButton16";
            this.btnSel16.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel16.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel16.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel15
            // 
            this.btnSel15.BackColor = Color.Transparent;
            this.btnSel15.BackgroundImage = ((Image)(resources.GetObject("btnSel15.BackgroundImage")));
            this.btnSel15.Checked = false;
            this.btnSel15.CheckedForeColor = Color.White;
            this.btnSel15.CheckedImage = ((Image)(resources.GetObject("btnSel15.CheckedImage")));
            this.btnSel15.CheckState = CheckState.Unchecked;
            this.btnSel15.Dock = DockStyle.Fill;
            this.btnSel15.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel15.ForeColor = Color.White;
            this.btnSel15.LanguageID = "";
            this.btnSel15.Location = new Point(442, 292);
            this.btnSel15.Margin = new Padding(0);
            this.btnSel15.Name = "btnSel15";
            this.btnSel15.Size = new Size(223, 73);
            this.btnSel15.TabIndex = 232;
            this.btnSel15.TagEx = null;
            this.btnSel15.Text = "pbImgCheckedButton15";
            this.btnSel15.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel15.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel15.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel14
            // 
            this.btnSel14.BackColor = Color.Transparent;
            this.btnSel14.BackgroundImage = ((Image)(resources.GetObject("btnSel14.BackgroundImage")));
            this.btnSel14.Checked = false;
            this.btnSel14.CheckedForeColor = Color.White;
            this.btnSel14.CheckedImage = ((Image)(resources.GetObject("btnSel14.CheckedImage")));
            this.btnSel14.CheckState = CheckState.Unchecked;
            this.btnSel14.Dock = DockStyle.Fill;
            this.btnSel14.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel14.ForeColor = Color.White;
            this.btnSel14.LanguageID = "";
            this.btnSel14.Location = new Point(221, 292);
            this.btnSel14.Margin = new Padding(0);
            this.btnSel14.Name = "btnSel14";
            this.btnSel14.Size = new Size(221, 73);
            this.btnSel14.TabIndex = 231;
            this.btnSel14.TagEx = null;
            this.btnSel14.Text = "pbImgCheckedButton14";
            this.btnSel14.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel14.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel14.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel13
            // 
            this.btnSel13.BackColor = Color.Transparent;
            this.btnSel13.BackgroundImage = ((Image)(resources.GetObject("btnSel13.BackgroundImage")));
            this.btnSel13.Checked = false;
            this.btnSel13.CheckedForeColor = Color.White;
            this.btnSel13.CheckedImage = ((Image)(resources.GetObject("btnSel13.CheckedImage")));
            this.btnSel13.CheckState = CheckState.Unchecked;
            this.btnSel13.Dock = DockStyle.Fill;
            this.btnSel13.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel13.ForeColor = Color.White;
            this.btnSel13.LanguageID = "";
            this.btnSel13.Location = new Point(0, 292);
            this.btnSel13.Margin = new Padding(0);
            this.btnSel13.Name = "btnSel13";
            this.btnSel13.Size = new Size(221, 73);
            this.btnSel13.TabIndex = 230;
            this.btnSel13.TagEx = null;
            this.btnSel13.Text = "pbImgCheckedButton13";
            this.btnSel13.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel13.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel13.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel12
            // 
            this.btnSel12.BackColor = Color.Transparent;
            this.btnSel12.BackgroundImage = ((Image)(resources.GetObject("btnSel12.BackgroundImage")));
            this.btnSel12.Checked = false;
            this.btnSel12.CheckedForeColor = Color.White;
            this.btnSel12.CheckedImage = ((Image)(resources.GetObject("btnSel12.CheckedImage")));
            this.btnSel12.CheckState = CheckState.Unchecked;
            this.btnSel12.Dock = DockStyle.Fill;
            this.btnSel12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel12.ForeColor = Color.White;
            this.btnSel12.LanguageID = "";
            this.btnSel12.Location = new Point(442, 219);
            this.btnSel12.Margin = new Padding(0);
            this.btnSel12.Name = "btnSel12";
            this.btnSel12.Size = new Size(223, 73);
            this.btnSel12.TabIndex = 229;
            this.btnSel12.TagEx = null;
            this.btnSel12.Text = "pbImgCheckedButton12";
            this.btnSel12.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel12.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel12.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel11
            // 
            this.btnSel11.BackColor = Color.Transparent;
            this.btnSel11.BackgroundImage = ((Image)(resources.GetObject("btnSel11.BackgroundImage")));
            this.btnSel11.Checked = false;
            this.btnSel11.CheckedForeColor = Color.White;
            this.btnSel11.CheckedImage = ((Image)(resources.GetObject("btnSel11.CheckedImage")));
            this.btnSel11.CheckState = CheckState.Unchecked;
            this.btnSel11.Dock = DockStyle.Fill;
            this.btnSel11.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel11.ForeColor = Color.White;
            this.btnSel11.LanguageID = "";
            this.btnSel11.Location = new Point(221, 219);
            this.btnSel11.Margin = new Padding(0);
            this.btnSel11.Name = "btnSel11";
            this.btnSel11.Size = new Size(221, 73);
            this.btnSel11.TabIndex = 228;
            this.btnSel11.TagEx = null;
            this.btnSel11.Text = "pbImgCheckedButton11";
            this.btnSel11.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel11.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel11.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel10
            // 
            this.btnSel10.BackColor = Color.Transparent;
            this.btnSel10.BackgroundImage = ((Image)(resources.GetObject("btnSel10.BackgroundImage")));
            this.btnSel10.Checked = false;
            this.btnSel10.CheckedForeColor = Color.White;
            this.btnSel10.CheckedImage = ((Image)(resources.GetObject("btnSel10.CheckedImage")));
            this.btnSel10.CheckState = CheckState.Unchecked;
            this.btnSel10.Dock = DockStyle.Fill;
            this.btnSel10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel10.ForeColor = Color.White;
            this.btnSel10.LanguageID = "";
            this.btnSel10.Location = new Point(0, 219);
            this.btnSel10.Margin = new Padding(0);
            this.btnSel10.Name = "btnSel10";
            this.btnSel10.Size = new Size(221, 73);
            this.btnSel10.TabIndex = 227;
            this.btnSel10.TagEx = null;
            this.btnSel10.Text = "pbImgCheckedButton10";
            this.btnSel10.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel10.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel10.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel9
            // 
            this.btnSel9.BackColor = Color.Transparent;
            this.btnSel9.BackgroundImage = ((Image)(resources.GetObject("btnSel9.BackgroundImage")));
            this.btnSel9.Checked = false;
            this.btnSel9.CheckedForeColor = Color.White;
            this.btnSel9.CheckedImage = ((Image)(resources.GetObject("btnSel9.CheckedImage")));
            this.btnSel9.CheckState = CheckState.Unchecked;
            this.btnSel9.Dock = DockStyle.Fill;
            this.btnSel9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel9.ForeColor = Color.White;
            this.btnSel9.LanguageID = "";
            this.btnSel9.Location = new Point(442, 146);
            this.btnSel9.Margin = new Padding(0);
            this.btnSel9.Name = "btnSel9";
            this.btnSel9.Size = new Size(223, 73);
            this.btnSel9.TabIndex = 226;
            this.btnSel9.TagEx = null;
            this.btnSel9.Text = "pbImgCheckedButton9";
            this.btnSel9.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel9.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel9.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel8
            // 
            this.btnSel8.BackColor = Color.Transparent;
            this.btnSel8.BackgroundImage = ((Image)(resources.GetObject("btnSel8.BackgroundImage")));
            this.btnSel8.Checked = false;
            this.btnSel8.CheckedForeColor = Color.White;
            this.btnSel8.CheckedImage = ((Image)(resources.GetObject("btnSel8.CheckedImage")));
            this.btnSel8.CheckState = CheckState.Unchecked;
            this.btnSel8.Dock = DockStyle.Fill;
            this.btnSel8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel8.ForeColor = Color.White;
            this.btnSel8.LanguageID = "";
            this.btnSel8.Location = new Point(221, 146);
            this.btnSel8.Margin = new Padding(0);
            this.btnSel8.Name = "btnSel8";
            this.btnSel8.Size = new Size(221, 73);
            this.btnSel8.TabIndex = 225;
            this.btnSel8.TagEx = null;
            this.btnSel8.Text = "pbImgCheckedButton8";
            this.btnSel8.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel8.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel8.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel7
            // 
            this.btnSel7.BackColor = Color.Transparent;
            this.btnSel7.BackgroundImage = ((Image)(resources.GetObject("btnSel7.BackgroundImage")));
            this.btnSel7.Checked = false;
            this.btnSel7.CheckedForeColor = Color.White;
            this.btnSel7.CheckedImage = ((Image)(resources.GetObject("btnSel7.CheckedImage")));
            this.btnSel7.CheckState = CheckState.Unchecked;
            this.btnSel7.Dock = DockStyle.Fill;
            this.btnSel7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel7.ForeColor = Color.White;
            this.btnSel7.LanguageID = "";
            this.btnSel7.Location = new Point(0, 146);
            this.btnSel7.Margin = new Padding(0);
            this.btnSel7.Name = "btnSel7";
            this.btnSel7.Size = new Size(221, 73);
            this.btnSel7.TabIndex = 224;
            this.btnSel7.TagEx = null;
            this.btnSel7.Text = "pbImgCheckedButton7";
            this.btnSel7.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel7.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel7.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel6
            // 
            this.btnSel6.BackColor = Color.Transparent;
            this.btnSel6.BackgroundImage = ((Image)(resources.GetObject("btnSel6.BackgroundImage")));
            this.btnSel6.Checked = false;
            this.btnSel6.CheckedForeColor = Color.White;
            this.btnSel6.CheckedImage = ((Image)(resources.GetObject("btnSel6.CheckedImage")));
            this.btnSel6.CheckState = CheckState.Unchecked;
            this.btnSel6.Dock = DockStyle.Fill;
            this.btnSel6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel6.ForeColor = Color.White;
            this.btnSel6.LanguageID = "";
            this.btnSel6.Location = new Point(442, 73);
            this.btnSel6.Margin = new Padding(0);
            this.btnSel6.Name = "btnSel6";
            this.btnSel6.Size = new Size(223, 73);
            this.btnSel6.TabIndex = 223;
            this.btnSel6.TagEx = null;
            this.btnSel6.Text = "pbImgCheckedButton6";
            this.btnSel6.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel6.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel6.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel5
            // 
            this.btnSel5.BackColor = Color.Transparent;
            this.btnSel5.BackgroundImage = ((Image)(resources.GetObject("btnSel5.BackgroundImage")));
            this.btnSel5.Checked = false;
            this.btnSel5.CheckedForeColor = Color.White;
            this.btnSel5.CheckedImage = ((Image)(resources.GetObject("btnSel5.CheckedImage")));
            this.btnSel5.CheckState = CheckState.Unchecked;
            this.btnSel5.Dock = DockStyle.Fill;
            this.btnSel5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel5.ForeColor = Color.White;
            this.btnSel5.LanguageID = "";
            this.btnSel5.Location = new Point(221, 73);
            this.btnSel5.Margin = new Padding(0);
            this.btnSel5.Name = "btnSel5";
            this.btnSel5.Size = new Size(221, 73);
            this.btnSel5.TabIndex = 222;
            this.btnSel5.TagEx = null;
            this.btnSel5.Text = "pbImgCheckedButton5";
            this.btnSel5.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel5.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel5.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel4
            // 
            this.btnSel4.BackColor = Color.Transparent;
            this.btnSel4.BackgroundImage = ((Image)(resources.GetObject("btnSel4.BackgroundImage")));
            this.btnSel4.Checked = false;
            this.btnSel4.CheckedForeColor = Color.White;
            this.btnSel4.CheckedImage = ((Image)(resources.GetObject("btnSel4.CheckedImage")));
            this.btnSel4.CheckState = CheckState.Unchecked;
            this.btnSel4.Dock = DockStyle.Fill;
            this.btnSel4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel4.ForeColor = Color.White;
            this.btnSel4.LanguageID = "";
            this.btnSel4.Location = new Point(0, 73);
            this.btnSel4.Margin = new Padding(0);
            this.btnSel4.Name = "btnSel4";
            this.btnSel4.Size = new Size(221, 73);
            this.btnSel4.TabIndex = 221;
            this.btnSel4.TagEx = null;
            this.btnSel4.Text = "pbImgCheckedButton4";
            this.btnSel4.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel4.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel4.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel3
            // 
            this.btnSel3.BackColor = Color.Transparent;
            this.btnSel3.BackgroundImage = ((Image)(resources.GetObject("btnSel3.BackgroundImage")));
            this.btnSel3.Checked = false;
            this.btnSel3.CheckedForeColor = Color.White;
            this.btnSel3.CheckedImage = ((Image)(resources.GetObject("btnSel3.CheckedImage")));
            this.btnSel3.CheckState = CheckState.Unchecked;
            this.btnSel3.Dock = DockStyle.Fill;
            this.btnSel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel3.ForeColor = Color.White;
            this.btnSel3.LanguageID = "";
            this.btnSel3.Location = new Point(442, 0);
            this.btnSel3.Margin = new Padding(0);
            this.btnSel3.Name = "btnSel3";
            this.btnSel3.Size = new Size(223, 73);
            this.btnSel3.TabIndex = 220;
            this.btnSel3.TagEx = null;
            this.btnSel3.Text = "pbImgCheckedButton3";
            this.btnSel3.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel3.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel3.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel2
            // 
            this.btnSel2.BackColor = Color.Transparent;
            this.btnSel2.BackgroundImage = ((Image)(resources.GetObject("btnSel2.BackgroundImage")));
            this.btnSel2.Checked = false;
            this.btnSel2.CheckedForeColor = Color.White;
            this.btnSel2.CheckedImage = ((Image)(resources.GetObject("btnSel2.CheckedImage")));
            this.btnSel2.CheckState = CheckState.Unchecked;
            this.btnSel2.Dock = DockStyle.Fill;
            this.btnSel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel2.ForeColor = Color.White;
            this.btnSel2.LanguageID = "";
            this.btnSel2.Location = new Point(221, 0);
            this.btnSel2.Margin = new Padding(0);
            this.btnSel2.Name = "btnSel2";
            this.btnSel2.Size = new Size(221, 73);
            this.btnSel2.TabIndex = 219;
            this.btnSel2.TagEx = null;
            this.btnSel2.Text = "pbImgCheckedButton2";
            this.btnSel2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel2.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            this.btnSel2.Click += new EventHandler(this.btnSel1_Click);
            // 
            // btnSel1
            // 
            this.btnSel1.BackColor = Color.Transparent;
            this.btnSel1.BackgroundImage = ((Image)(resources.GetObject("btnSel1.BackgroundImage")));
            this.btnSel1.Checked = false;
            this.btnSel1.CheckedForeColor = Color.White;
            this.btnSel1.CheckedImage = ((Image)(resources.GetObject("btnSel1.CheckedImage")));
            this.btnSel1.CheckState = CheckState.Unchecked;
            this.btnSel1.Dock = DockStyle.Fill;
            this.btnSel1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSel1.ForeColor = Color.White;
            this.btnSel1.LanguageID = "";
            this.btnSel1.Location = new Point(0, 0);
            this.btnSel1.Margin = new Padding(0);
            this.btnSel1.Name = "btnSel1";
            this.btnSel1.Size = new Size(221, 73);
            this.btnSel1.TabIndex = 218;
            this.btnSel1.TagEx = null;
            this.btnSel1.Text = "pbImgCheckedButton1";
            this.btnSel1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSel1.CheckedChanged += new EventHandler(this.btnSel21_CheckedChanged);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = DockStyle.Right;
            this.posPanel9.Location = new Point(682, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new Size(17, 619);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = DockStyle.Left;
            this.posPanel8.Location = new Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new Size(17, 619);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = DockStyle.Bottom;
            this.posPanel4.Location = new Point(0, 636);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new Size(699, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel5.Dock = DockStyle.Top;
            this.posPanel5.Location = new Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new Size(665, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = DockStyle.Right;
            this.posPanel6.Location = new Point(682, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = DockStyle.Left;
            this.posPanel7.Location = new Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = DockStyle.Top;
            this.pnlCenterTop.Location = new Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new Size(699, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel3.Dock = DockStyle.Top;
            this.posPanel3.Location = new Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new Size(665, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = DockStyle.Right;
            this.posPanel2.Location = new Point(682, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = DockStyle.Left;
            this.posPanel1.Location = new Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // F_DISITEM
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(713, 704);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DISITEM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.F_SELMOD_Load);
            this.Shown += new EventHandler(this.F_SELMOD_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.tpButtons.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Per-button snapshot of a grid row, stored in the button's Tag.
        /// </summary>
        private struct DISINFOS
        {
            /// <summary>
            /// The SNO used by the CheckedChanged handler to find the row again.
            /// </summary>
            public string sno;
            /// <summary>
            /// DC_BAS trimmed. When it is non-empty, disppage shows the button checked.
            /// </summary>
            public string dcbas;
            /// <summary>
            /// DC_AMT as text, copied only when it is not null.
            /// </summary>
            public string dcamt;
            public string item_code;
            /// <summary>
            /// The row's grid index when the page was drawn.
            /// </summary>
            public int idx;
        }
    }
}
