/*
 * Builds one checked button for each group of discountable order rows in the caller's grid and
 * lets the user apply or remove a discount code on every row of a group at once. Load filters the
 * grid into grid_valrows and groups them, by category or by user-defined type, into grid_groups.
 * Shown then either closes the form when no group exists or displays page 0, and disppage fills up
 * to 21 buttons per page, storing each group's row info in the button's Tag. Checking a button
 * opens a code picker and writes the discount columns into the matching grid rows, with a MinPrice
 * floor. Unchecking asks for confirmation and clears them, and both paths recalculate the totals
 * into the amount and tax edits.
 */
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Common;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using Models.Enum;

namespace POPs.ORDER
{
    /// <summary>
    /// 분류 할인
    /// </summary>
    public partial class F_DIS_CATEGORY : POSForm
    {
        /// <summary>
        /// Discount columns are written straight into this grid's rows, so the caller sees every
        /// change without any return value from the form.
        /// </summary>
        private POSGrid grid;

        /// <summary>
        /// Overwritten with recalculated totals after each apply or remove. Its sum with grid_tax
        /// is also compared against a chosen code's amount before that code is accepted.
        /// </summary>
        private readonly POSMaskEdit grid_amount;
        private readonly POSMaskEdit grid_tax;
        private readonly TABLEINFO grid_tinfo;
        /// <summary>
        /// Rows that passed both filters in Load. Grouping reads it, and so does disppage when it
        /// collects each group's rows.
        /// </summary>
        ArrayList grid_valrows = new ArrayList();

        /// <summary>
        /// Must equal the number of btnSel buttons. resetpage and disppage look buttons up by the
        /// name "btnSel" plus 1 to 21.
        /// </summary>
        private readonly int PAGE_BASE = 21;
        /// <summary>
        /// Zero-based index of the last page.
        /// </summary>
        private int m_maxpage;
        private int cu_page;
        Group_Discount_Type type;
        /// <summary>
        /// Holds IGrouping objects with an anonymous key type, so disppage reads each key through
        /// reflection.
        /// </summary>
        ArrayList grid_groups = new ArrayList();

        public
            F_DIS_CATEGORY(ref POSGrid _grid, POSMaskEdit _txtAmount, TABLEINFO _tinfo, POSMaskEdit _txtTax, Group_Discount_Type type)
        {
            InitializeComponent();
            this.grid = _grid;
            this.grid_amount = _txtAmount;
            this.grid_tinfo = _tinfo;
            this.grid_tax = _txtTax;
            this.type = type;
        }
        private void F_SELMOD_Load(object sender, EventArgs e)
        {
            

            // Distinct CANCEL_SNO values. A row whose SNO appears here is treated as cancelled and
            // left out of every group.
            SortedList cancelIDs = new SortedList();
            //기존 주문서의 메뉴 취소 처리할 메뉴 삭제
            foreach (Row row in grid.Rows)
            {
                string cancel_id = clsUtil.IsNullToString(row["CANCEL_SNO"]);
                if (cancel_id != "")
                {
                    if (cancelIDs.IndexOfKey(cancel_id) < 0)
                    {
                        cancelIDs.Add(cancel_id, "");
                    }
                }
            }
            //취소가 아닌 row를 group
            grid.Rows.OfType<Row>().Where(m =>
            {
                // Keeps a row only if it is not free and QTY exceeds PromoApplied. A promotion row
                // also needs PromoApplied empty or below BuyCount, and an event-linked row needs
                // the config check to differ from "1". Example: QTY 3 with PromoApplied 3 is
                // dropped; QTY 3, PromoApplied 1, IsPromotion true and BuyCount 2 is kept.
                return m["IsFree"]?.ToString().ToLower() != "true" 
                && (clsUtil.str2int32(m["QTY"]?.ToString()) > clsUtil.str2int32(m["PromoApplied"]?.ToString()))
                && (string.IsNullOrEmpty(m["IsPromotion"]?.ToString()) || m["IsPromotion"]?.ToString().ToLower() == "false"
                    || string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["BuyCount"]?.ToString()))
                && (string.IsNullOrWhiteSpace(m["EventLinkID"]?.ToString()) || clsConfig.codevals("CF171", 8) != "1");
            }).ToList().ForEach(row =>
            {
                // A second filter: DISCOUNTCHK must be "1", LNO must be "0", and LNO, DISCOUNTCHK
                // and SUBPROCESS must all be non-null.
                if (row["LNO"] != null && row["DISCOUNTCHK"] != null && row["SUBPROCESS"] != null && row["DISCOUNTCHK"].ToString() == "1"
                && row["LNO"].ToString() == "0") //L3 이후로는 할인제외품목으로 아예 선정 되지 않도록
                {
                    string sno = clsUtil.IsNullToString(row["SNO"]);
                    // A missing or non-numeric QTY is handled by IsNullToDouble. The row is added
                    // only when the resulting value is above zero.
                    double qty = clsUtil.IsNullToDouble(row["QTY"]);
                    //취소된 Row가 아니면(row["QTY"]가 0 이상으로)
                    if (!cancelIDs.ContainsKey(sno) && qty > 0)
                    {
                        grid_valrows.Add(row);
                    }
                }
            });

            // Any other type value leaves grid_groups empty, and Shown then treats the form as
            // having nothing to discount.
            switch (type)
            {
                case Group_Discount_Type.Category:
                    // The key pairs code and name, so rows sharing a code but carrying different
                    // names end up in separate groups and get separate buttons.
                    grid_groups.AddRange(grid_valrows.OfType<Row>().GroupBy(row => new { CATEGORY_CODE = row["CATEGORY_CODE"]?.ToString(), CATEGORY_NAME = row["CATEGORY_NAME"]?.ToString() }).ToArray());
                    break;
                // The key properties reuse the names CATEGORY_CODE and CATEGORY_NAME, so disppage
                // reads the key the same way in both modes.
                case Group_Discount_Type.UserDefined:
                    // In UserDefined mode only rows that have both a user-defined code and name are
                    // grouped. The other rows get no button.
                    grid_groups.AddRange(grid_valrows.OfType<Row>().Where(row => !clsUtil.IsNullOrEmpty(row["UserDefinedType_CODE"]?.ToString()) && !clsUtil.IsNullOrEmpty(row["UserDefinedType_NAME2"]?.ToString())).GroupBy(row => new { CATEGORY_CODE = row["UserDefinedType_CODE"]?.ToString(), CATEGORY_NAME = row["UserDefinedType_NAME2"]?.ToString() }).ToArray());
                    break;
            }
            // Integer division truncates toward zero. For example, 21 groups give (20)/21 = 0, one
            // page; 22 groups give 1, two pages; 0 groups give (-1)/21 = 0.
            this.m_maxpage = (grid_groups.Count - 1) / PAGE_BASE;
        }

        /// <summary>
        /// 버튼을 만들고 기존 할인코드 적용 진행
        /// </summary>
        private void F_SELMOD_Shown(object sender, EventArgs e)
        {
            // With no groups, the form shows a message and closes, and the return keeps disppage
            // from running.
            if (grid_groups.Count == 0)
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1532")))
                {
                    f_msg.ShowDialog();
                }
                this.Close();
                return;
            }
            disppage(0);
            // Next is enabled only when there is a second page. Prev starts disabled from the
            // designer.
            if (m_maxpage > 0)
                btnNext.Enabled = true;
        }
        /// <summary>
        /// Maps page groups to buttons using 1-based numbers. Page 1 gives start 22 and end 42,
        /// clamped to the group count; with 30 groups, i runs 22..30 and i % 21 gives buttons 1..9.
        /// When i is a multiple of 21, such as 42, the remainder 0 is mapped to button 21.
        /// </summary>
        private void disppage(int _page)
        {
            resetpage();
            cu_page = _page;
            int startrownum = _page * PAGE_BASE + 1;
            int endrownum = PAGE_BASE + _page * PAGE_BASE;
            if (grid_groups.Count < endrownum)
            {
                endrownum = grid_groups.Count;
            }
            for (int i = startrownum; i < endrownum + 1; i++)
            {
                int findidx = 0;
                if (i % PAGE_BASE == 0)
                    findidx = PAGE_BASE;
                else
                    findidx = i % PAGE_BASE;
                PBImgCheckedButton button = (PBImgCheckedButton)this.tpButtons.Controls["btnSel" + findidx.ToString()];
                if (button == null) continue;
                button.Visible = true;
                // The group number i is 1-based, so the list index is i - 1.
                var excategory = grid_groups[i - 1];
                // Both branches of the ternary read the key's CATEGORY_NAME, the property Load
                // gives in either mode.
                button.Text = excategory.GetType().GetProperty("Key").GetValue(excategory).GetType().GetProperty(type == Group_Discount_Type.Category ? "CATEGORY_NAME" : "CATEGORY_NAME").GetValue(excategory.GetType().GetProperty("Key").GetValue(excategory)).ToString();
                List<DISINFOS> cuDiscountInfoList = new List<DISINFOS>();
                // This code is matched below against CATEGORY_CODE or UserDefinedType_CODE,
                // depending on the mode, to collect the group's rows.
                string categoryID = excategory.GetType().GetProperty("Key").GetValue(excategory).GetType().GetProperty(type == Group_Discount_Type.Category ? "CATEGORY_CODE" : "CATEGORY_CODE").GetValue(excategory.GetType().GetProperty("Key").GetValue(excategory)).ToString();
                bool isAny_categoryItems_GotDiscount = false;
                //주문가능한 분류별로 품목리스트 추출
                grid_valrows.OfType<Row>().Where(row => row[type == Group_Discount_Type.Category ? "CATEGORY_CODE" : "UserDefinedType_CODE"]?.ToString() == categoryID).ToList().ForEach(item =>
                {
                    // A snapshot of one row taken when the page is shown. The handlers later find
                    // the row again by sno through FindRows instead of using idx.
                    DISINFOS info = new DISINFOS();
                    info.idx = item.Index;
                    info.sno = item["SNO"].ToString();
                    info.item_code = item["ITEM_CODE"].ToString();
                    if (item["DC_AMT"] != null)
                    {
                        info.dcamt = item["DC_AMT"].ToString();
                    }
                    if (item["DC_BAS"] != null)
                    {
                        info.dcbas = item["DC_BAS"].ToString().Trim();
                    }
                    // A single row with a non-empty DC_BAS is enough to show the whole group as
                    // checked.
                    if(!clsUtil.IsNullOrEmpty(info.dcbas))
                    {
                        isAny_categoryItems_GotDiscount = true;
                    }
                    cuDiscountInfoList.Add(info);
                });
                if (isAny_categoryItems_GotDiscount)
                    ChangeCheckState(button, true);
                // The handler and RemoveDiscount read this list back to know which rows belong to
                // the button.
                button.Tag = cuDiscountInfoList;
            }
        }
        private struct DISINFOS
        {
            public string sno;
            public string dcbas;
            public string dcamt;
            public string item_code;
            public int idx;
        }
        /// <summary>
        /// Hides and clears all 21 buttons and unchecks them without firing the handler. As a
        /// result, paging never removes discounts already written to the grid.
        /// </summary>
        private void resetpage()
        {
            for (int i = 1; i < PAGE_BASE + 1; i++)
            {
                PBImgCheckedButton button = (PBImgCheckedButton)this.tpButtons.Controls["btnSel" + i.ToString()];
                button.Visible = false;
                button.Text = "";
                button.Tag = null;
                ChangeCheckState(button, false);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // The page drops only while above 0. Next is then enabled whenever a later page
            // exists.
            if (cu_page > 0)
            {
                cu_page -= 1;
            }
            if (cu_page == 0)
            {
                btnPrev.Enabled = false;
            }
            btnNext.Enabled = cu_page < this.m_maxpage;
            disppage(cu_page);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Mirrors btnPrev_Click: the page rises only up to m_maxpage, and Next is disabled on
            // reaching it.
            if (cu_page < this.m_maxpage)
            {
                cu_page += 1;
            }
            if (cu_page == this.m_maxpage)
            {
                btnNext.Enabled = false;
            }
            btnPrev.Enabled = cu_page > 0;
            disppage(cu_page);
        }
        /// <summary>
        /// 할인코드 변경
        /// </summary>
        private void btnSel21_CheckedChanged(object sender, EventArgs e)
        {
            PBImgCheckedButton button = (PBImgCheckedButton)sender;
            int ridx = -1;
            // The list stored by disppage for this button's group.
            List<DISINFOS> cuDiscountInfoList = (List<DISINFOS>)button.Tag;
            if (button.Checked)
            {
                // The code reads result index 1 as the discount code (BASH_CODE joined with
                // BASD_CODE) and index 2 as the amount. These match the query's second and third
                // columns, and the amount defaults to '0' when FILED2 is null.
                using (F_SELMOD_N fseld = new F_SELMOD_N("select NAME,BASH_CODE+CONVERT(varchar(4),BASD_CODE) as CODE, ISNULL(FILED2, '0') AS DCAMT from BAS_D where BASH_CODE='DC' and hide = '0'", null, this.grid_tinfo))
                {
                    // Only the location is applied, so the picker opens at this form's top-left
                    // corner and keeps its own size.
                    fseld.SetBounds(base.Location.X, base.Location.Y, 0, 0, BoundsSpecified.Location);
                    fseld.ShowDialog();
                    // A null result falls to the else branch, which unchecks the button without
                    // changing any rows.
                    if (fseld.GetResult() != null)
                    {
                        string[] chk_seldcbas = (string[])fseld.GetResult();
                        // Rejects a code other than DC998 whose nonzero amount exceeds the current
                        // amount plus tax. Example: amount 8 plus tax 0.64 is 8.64, so a code
                        // amount of 10 is refused. The button is unchecked and the group's
                        // discounts are removed, and RemoveDiscount recalculates the totals
                        // itself.
                        if (!chk_seldcbas[1].Equals("DC998") && clsUtil.str2float(chk_seldcbas[2]) != 0
                        && clsUtil.str2float(grid_amount.Text) + clsUtil.str2float(grid_tax.Text) < clsUtil.str2float(chk_seldcbas[2]))
                        {
                            using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("8493")))
                            {
                                f_msg.ShowDialog();
                            }
                            ChangeCheckState(button, false);
                            this.RemoveDiscount(cuDiscountInfoList);
                            return;
                        }

                        // Once FN_Security(211) returns true for one row, the flag stays set.
                        // Later rows in the same group then skip the MinPrice check.
                        bool isAccCheck = false;
                        foreach (DISINFOS info in cuDiscountInfoList)
                        {
                            ridx = -1;
                            // Takes the first row with this SNO whose LNO is "0".
                            foreach (Row row in grid.FindRows("SNO", info.sno))
                            {
                                if ((Convert.ToString(row["LNO"]) == "0")) //할인가산제외 라인아이템은 선택되지 않도록
                                {
                                    ridx = row.Index; break;
                                }
                            }
                            //매월분류할인 99%는 설정되어있는 원가(MinPrice) 이하로 책정 시키지 않도록
                            double chk_amt = clsUtil.str2float(grid.Rows[ridx]["MinPrice"]);
                            // Codes other than DC999 are percentages. DC998 takes its percent from
                            // the picker amount, and other codes take it from GetDiscountDefAmt.
                            if (!chk_seldcbas[1].Equals("DC999", System.StringComparison.OrdinalIgnoreCase))
                            {
                                double cuDCRatio = chk_seldcbas[1].Equals("DC998") ? clsUtil.str2float(chk_seldcbas[2]) : DorteRel.Helper.Util.GetDiscountDefAmt(chk_seldcbas[1]);
                                // Price after the percentage cut. Example: ORGPRICE 20 and ratio
                                // 15 give 20 - 3 = 17. With a MinPrice of 18, that falls below the
                                // floor.
                                double afterDC = clsUtil.str2float(grid.Rows[ridx]["ORGPRICE"]) - clsUtil.str2float(grid.Rows[ridx]["ORGPRICE"]) * (cuDCRatio / 100);
                                if (afterDC < chk_amt && !isAccCheck)
                                {
                                    // When FN_Security(211) returns false, the user is asked. OK
                                    // replaces the chosen code with DC999 and sets DC_AMT to
                                    // ORGPRICED minus MinPrice. Cancel leaves this row's discount
                                    // as it was.
                                    if (!CLS_COMMON.FN_Security(211))
                                    {
                                        isAccCheck = false;
                                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg(6538), grid.Rows[ridx]["NAME1"]?.ToString() + ": \n" +  clsConfig.getmsg(7109), MsgBtn.OKCancel))
                                        {
                                            if (f_msg.ShowDialog() == DialogResult.OK)
                                            {
                                                grid.Rows[ridx]["DC_BAS"] = "DC999";
                                                grid.Rows[ridx]["DCTypeName"] = type == Group_Discount_Type.Category ? clsConfig.getmsg(8491) : clsConfig.getmsg(8490);
                                                grid.Rows[ridx]["DC_AMT"] = clsUtil.str2float(grid.Rows[ridx]["ORGPRICED"]) - chk_amt;
                                                grid.Rows[ridx]["GroupDiscountType"] = (int)type;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isAccCheck = true;
                                    }
                                }
                                // Writes the chosen code when the price stays at or above the
                                // floor or the check was passed. After the OK path above, neither
                                // condition holds, so the DC999 values written there are not
                                // overwritten.
                                if (afterDC >= chk_amt || isAccCheck)
                                {
                                    grid.Rows[ridx]["DCTypeName"] = type == Group_Discount_Type.Category ? clsConfig.getmsg(8491) : clsConfig.getmsg(8490);
                                    grid.Rows[ridx]["DC_BAS"] = chk_seldcbas[1].Trim();
                                    grid.Rows[ridx]["GroupDiscountType"] = (int)type;
                                    // For DC998, the picker amount is also kept in ManualDC as the
                                    // manual percentage.
                                    if (chk_seldcbas[1].Equals("DC998"))
                                    {
                                        grid.Rows[ridx]["ManualDC"] = chk_seldcbas[2].Trim();
                                    }
                                }
                            }
                            if (grid.Rows[ridx]["DD"] == null)
                            {
                                grid.Rows[ridx]["DD"] = "";
                            }
                            else
                            {
                                if (grid.Rows[ridx]["DD"].ToString().IndexOf("*") > -1) //할인 업데이트 진행하면 라인에 "이벤트 할인 항목에[U] 표시
                                {
                                    grid.Rows[ridx]["DD"] = grid.Rows[ridx]["DD"]?.ToString() + "U";
                                }
                            }

                            // DC999 treats the picker amount as a fixed amount taken off ORGPRICE.
                            // Example: ORGPRICE 20, amount 5 and MinPrice 16 give 15 < 16, so the
                            // security check and prompt run.
                            if (chk_seldcbas[1].Trim().ToString() == "DC999")
                            {
                                grid.Rows[ridx]["DC_BAS"] = chk_seldcbas[1].Trim();
                                grid.Rows[ridx]["DCTypeName"] = type == Group_Discount_Type.Category ? clsConfig.getmsg(8491) : clsConfig.getmsg(8490);
                                double dc_amt = clsUtil.str2float(chk_seldcbas[2]);
                                dc_amt *= clsUtil.str2float(grid.Rows[ridx]["QTY"].ToString());
                                if ((clsUtil.str2float(grid.Rows[ridx]["ORGPRICE"]) - clsUtil.str2float(chk_seldcbas[2]) < chk_amt) && !isAccCheck)
                                {
                                    if (!CLS_COMMON.FN_Security(211))
                                    {
                                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg(6538), grid.Rows[ridx]["NAME1"]?.ToString() + "\n" + clsConfig.getmsg(7109), MsgBtn.OKCancel))
                                        {
                                            if (f_msg.ShowDialog() == DialogResult.OK)
                                            {
                                                // On OK, DC_AMT is clamped to ORGPRICED minus
                                                // MinPrice, the same floor rule as the percentage
                                                // path.
                                                grid.Rows[ridx]["DC_AMT"] = clsUtil.str2float(grid.Rows[ridx]["ORGPRICED"]) - chk_amt;
                                                grid.Rows[ridx]["GroupDiscountType"] = (int)type;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isAccCheck = true;
                                    }
                                }
                                // Writes the plain picker amount as DC_AMT when it keeps the price
                                // at or above the floor, or when the security check passed.
                                if (clsUtil.str2float(grid.Rows[ridx]["ORGPRICE"]) - clsUtil.str2float(chk_seldcbas[2]) >= chk_amt || isAccCheck)
                                {
                                    grid.Rows[ridx]["DC_AMT"] = clsUtil.str2float(chk_seldcbas[2]);
                                    grid.Rows[ridx]["GroupDiscountType"] = (int)type;
                                }
                            }
                        }
                    }
                    else
                    {
                        ChangeCheckState(button, false);
                    }
                    // Runs after the picker closes, whether a code was applied or not, and pushes
                    // the subtotal and tax into the caller's edits.
                    CalcTotalResult calcResult = OrdMainHelper.CalcTotal(ref grid, F_ORD_MAIN_N.m_strProcess, this.grid_tinfo, false, null, false, false);

                    grid_amount.setvalue(calcResult.POPsRestaurantSubTotal);
                    grid_tax.setvalue(calcResult.TotalTax);
                }
            }
            else
            {
                // Unchecking asks for confirmation first. Cancel re-checks the button silently and
                // leaves the rows untouched.
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1358"), MsgBtn.OKCancel))
                {
                    if (f_msg.ShowDialog() == DialogResult.OK)
                    {
                        this.RemoveDiscount(cuDiscountInfoList);
                    }
                    else
                    {
                        ChangeCheckState(button, true);
                    }
                }
            }
        }

        /// <summary>
        /// Detaching the handler while setting Checked keeps programmatic changes from reopening
        /// the picker or the removal prompt.
        /// </summary>
        private void ChangeCheckState(PBImgCheckedButton cubtn, bool isChecked)
        {
            cubtn.CheckedChanged -= btnSel21_CheckedChanged;
            cubtn.Checked = isChecked;
            cubtn.CheckedChanged += btnSel21_CheckedChanged;
        }

        /// <summary>
        /// Clears the discount on every row of the group, whatever set it, and then recalculates
        /// the totals. Rows are found by SNO with LNO "0", as in the apply path.
        /// </summary>
        private void RemoveDiscount(List<DISINFOS> cuDiscountInfoList)
        {
            int ridx = -1;
            foreach(DISINFOS info in cuDiscountInfoList)
            {
                ridx = -1;
                foreach (Row row in grid.FindRows("SNO", info.sno))
                {
                    if (Convert.ToString(row["LNO"]) == "0") //할인가산제외 라인아이템은 선택 해제 되지 않도록
                    {
                        ridx = row.Index; break;
                    }
                }
                grid.Rows[ridx]["DC_BAS"] = "";
                grid.Rows[ridx]["DCTypeName"] = "";
                grid.Rows[ridx]["DC_AMT"] = 0;
                grid.Rows[ridx]["GroupDiscountType"] = null;
                if (grid.Rows[ridx]["DD"] == null)
                {
                    grid.Rows[ridx]["DD"] = "";
                }
                else
                {
                    grid.Rows[ridx]["DD"] = grid.Rows[ridx]["DD"]?.ToString() + "U";
                }
            }
            CalcTotalResult calcResult = OrdMainHelper.CalcTotal(ref grid, F_ORD_MAIN_N.m_strProcess, this.grid_tinfo, false, null, false, false);
            

            grid_amount.setvalue(calcResult.POPsRestaurantSubTotal);
            grid_tax.setvalue(calcResult.TotalTax);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Rows were already modified while buttons were toggled. DialogResult only reports OK
            // to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
