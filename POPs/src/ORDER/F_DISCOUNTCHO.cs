/*
 * Lets the cashier pick one discount kind for an order: item, amount-due, manual, category or
 * user-defined. The constructor takes the order grid, the order screen and the table's TABLEINFO,
 * then pre-checks the buttons that match discounts already on the order. The item, category and
 * user-defined buttons open another dialog with the same grid and table info, and close this form
 * when that dialog returns OK. The amount-due and manual handlers write discount fields into
 * m_tinfo and set DialogResult to OK. The CheckedChanged handlers snap a button's check state back
 * to what m_tinfo holds.
 */
#region

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

#endregion

namespace POPs.ORDER
{
    public partial class F_DISCOUNTCHO : ZENMETOR.Util.POSForm
    {
        #region Init

        private object result;
        private readonly CLS_COMMON cmm = new CLS_COMMON();
        private Font m_font;
        private string m_sql = "";
        /// <summary>
        /// Rows shown as selectable buttons in the Shown handler; each row is a string[] whose
        /// first element becomes the button text.
        /// </summary>
        private ArrayList m_al = new ArrayList();
        private Color m_chkcolor = Color.FromArgb(255, 128, 0);
        private Color m_bakcolor = Color.FromName("Control");
        /// <summary>
        /// Replaced by the grid passed to the constructor; the same grid goes by ref to the
        /// sub-dialogs.
        /// </summary>
        private POSGrid m_grid = new POSGrid();
        public string g_dccode = "";

        private readonly F_ORD_MAIN_N orderScreen;
        public double g_cashdiscount;
        public double g_percent;

        private TABLEINFO m_tinfo;
        private clsConfig.TAXINFOS m_conf = clsConfig.getTaxinfo();
        /// <summary>
        /// Sum of PRICE over the rows the constructor counts in chkItemcount.
        /// </summary>
        private double enatot = 0;
        private int chkItemcount = 0;

        #endregion

        #region Constructors

        public F_DISCOUNTCHO(ref POSGrid pos, F_ORD_MAIN_N orderScreen, TABLEINFO tabInfo)
        {
            InitializeComponent();
            this.m_grid = pos;
            this.orderScreen = orderScreen;
            this.m_tinfo = tabInfo;

            // A row counts only when LNO is "0", DISCOUNTCHK is "1", SUBPROCESS is non-null and
            // DC_BAS is non-blank; for example, a row with LNO "0", DISCOUNTCHK "1", DC_BAS
            // "DC001" and PRICE "5.50" adds 5.50 to enatot and 1 to chkItemcount.
            foreach (Row row in this.m_grid.Rows) {
                if (row["LNO"] == null || row["DISCOUNTCHK"] == null || row["SUBPROCESS"] == null ||
                    !row["DISCOUNTCHK"].ToString().Equals("1") || !row["LNO"].ToString().Equals("0") ||
                    row["DC_BAS"] == null || row["DC_BAS"].ToString().Trim() == "")
                    continue;
                
                this.enatot += clsUtil.str2float(row["PRICE"].ToString());
                this.chkItemcount++;
            }

            // Item is pre-checked when any row qualified, manual when dcprice is positive, and
            // amount-due when either dccdprice or dcrate is positive; several can be checked at
            // once.
            if (this.chkItemcount > 0)
                this.chkItem.Checked = true;
            if (this.m_tinfo.dcprice > 0.0)
                this.chkManual.Checked = true;
            if (this.m_tinfo.dccdprice > 0.0 || this.m_tinfo.dcrate > 0.0)
                this.chkAmouontDue.Checked = true;
        }

        #endregion Constructors

        #region Public Method

        public void SetFont(Font _font)
        {
            this.m_font = _font;
        }

        public object GetResult()
        {
            return this.result;
        }
        
        #endregion

        #region Event Handling Methods

        private void F_SELMOD_Load(object sender, EventArgs e)
        {
        }

        private void F_SELMOD_Shown(object sender, EventArgs e)
        {
            var blFind = false;

            // With a query set, rows are found only when DBSelect returns 0 and yields at least
            // one row; with no query, whatever is already in m_al is used.
            if (this.m_sql != "")
            {
                if (clsDBProcess.DBSelect(this.m_sql, this.m_al) == 0 && this.m_al.Count > 0)
                    blFind = true;
            }
            else
                blFind = true;

            if (blFind)
            {
                int i = 0;
                // The counter starts the names at btnSel1 for the first row. A row with no control
                // of that name makes the cast yield null, so the property set throws; the error is
                // logged and the loop moves on to the next row.
                foreach (string[] s in this.m_al)
                {
                    i++;
                    try
                    {
                        var b = (POSCHKButton)this.tpButtons.Controls["btnSel" + i.ToString()];
                        b.TagEx = s;
                        b.Visible = true;
                        b.BackColor = this.m_bakcolor;
                        b.ColorChk = this.m_chkcolor;
                        b.Text = s[0];
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.Message);
                    }
                }
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public virtual void CustomButtonProcess(object sender, EventArgs e)
        {
        }

        #endregion Event Handling Methods

        private void chkItem_Click(object sender, EventArgs e)
        {
            using (F_DISITEM f = new F_DISITEM(ref m_grid, orderScreen.txtAMOUNT, m_tinfo, orderScreen.txtTax))
            {
                f.SetBounds(this.Location.X, this.Location.Y, 0, 0, BoundsSpecified.Location);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Discount removal runs before display on the same grid. Close() then ends
                    // this form without setting DialogResult, so whoever showed it modally gets
                    // Cancel.
                    OrdMainHelper.RemoveDiscount(m_grid);
                    OrdMainHelper.DispDiscount(m_grid);
                    Close();
                }
            }
        }

        private void btnAllDisc_Click(object sender, EventArgs e)
        {
            // The picker lists visible BAS_D rows with header DC. The code below reads element 1
            // of the picked row as the discount code (BASH_CODE followed by BASD_CODE) and element
            // 2 as the amount, with FILED2 defaulting to '0'.
            using (F_SELMOD_N f = new F_SELMOD_N("select NAME,BASH_CODE+CONVERT(varchar(4),BASD_CODE) as CODE , ISNULL(FILED2, '0') AS DCAMT from BAS_D where BASH_CODE='DC' AND HIDE = '0'", (ArrayList)null, m_tinfo))
            {
                f.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                f.SetPreSel(m_tinfo.dc_ratebas);
                f.ShowDialog();

                if (f.GetResult() != null)
                {
                    var arr = (string[])(f.GetResult());

                    var ishPercentDiscount = OrderHelper.IsPercentageItemDiscount(arr[1]);
                    double discountableAmount;

                    // Sets the cap for a fixed discount. If SR111 position 2 is not "1", the cap
                    // is the total without table charge, minus tax when tax is not applied before
                    // discount; for example, total 110 and tax 10 give 100, or 110 when tax is
                    // applied first. Otherwise the cap is items gross sales.
                    if (clsConfig.codevals("SR111", 2) != "1")
                    {
                        var totalAmount = orderScreen.GetCalcResult().TotalAmountWithoutTableCharge;
                        var totalTax = !DorteRel.Helper.Util.GetTaxInfo(true).ApplyTaxBeforeDiscount
                            ? orderScreen.GetCalcResult().TotalTax
                            : 0.0;
                        discountableAmount = totalAmount - totalTax;
                    }
                    else
                        discountableAmount = orderScreen.GetCalcResult().ItemsGrossSales;
                    
                    // Only non-percentage codes are checked against the cap; for example, amount
                    // 120 against a cap of 100 shows the message and then falls through to the
                    // clearing step below.
                    if (!ishPercentDiscount && clsUtil.str2float(arr[2]) > discountableAmount)
                    {
                        using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                        {
                            msg.ShowDialog();                            
                        }
                    }
                    else
                    {
                        g_dccode = arr[1];
                        var codes = arr[1];
                        // Expects a code of at least five characters; "DC998" splits into head
                        // "DC" and sub "998".
                        var codeHead = codes.Substring(0, 2);
                        var codeSub = codes.Substring(2, 3);
                        // Position 2 of the code's config feeds dccdprice and position 1 feeds the
                        // rate. DC998 takes its rate from the picker's amount column instead of
                        // config.
                        var dcper = clsConfig.codevals(codeHead, codeSub, 2);
                        var dcamt = "";

                        if (arr[1] == "DC998")
                            dcamt = arr[2];
                        else
                            dcamt = clsConfig.codevals(codeHead, codeSub, 1);

                        double dcperAmount = 0;
                        double dcamtAmount = 0;

                        if (string.IsNullOrEmpty(dcper)) dcper = "0";
                        // Example: position 2 "0" and position 1 "15" give dcrate 15 and dccdprice
                        // 0; position 2 "5" gives dccdprice 5 and dcrate 0; both empty leave both
                        // at 0.
                        if (float.Parse(dcper) != 0)
                            dcperAmount = clsUtil.str2float(dcper);
                        else if (dcamt != "")
                        {
                            dcamtAmount = clsUtil.str2float(dcamt) / 100;
                            g_percent = clsUtil.str2float(dcamt);
                        }

                        if (dcamtAmount != 0)
                        {
                            m_tinfo.dcrate = g_percent;
                            m_tinfo.dccdprice = 0;
                        }
                        else
                        {
                            m_tinfo.dccdprice = dcperAmount;
                            m_tinfo.dcrate = 0;
                        }

                        m_tinfo.dc_ratebas = codes;
                        m_tinfo.dcTypeName = clsConfig.getmsg(5757); //"Amount Due Discount";

                        // DC999 also keeps the picker's amount as dcprice, alongside the rate or
                        // fixed value set above.
                        if (codes.Trim().ToString() == "DC999")
                        {
                            m_tinfo.dcprice = clsUtil.str2float(arr[2]);
                        }

                        // Setting DialogResult closes the modal form; the return skips the
                        // clearing step.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }

                // Reached when the picker returned nothing or the amount exceeded the cap. The
                // code is cleared, and dcrate or dccdprice is zeroed depending on whether config
                // position 1 for the old code is non-empty; the form still reports OK.
                if (clsConfig.codevals(m_tinfo.dc_ratebas, 1) != "")
                {
                    m_tinfo.dc_ratebas = null;
                    m_tinfo.dcrate = 0;
                }
                else
                {
                    m_tinfo.dc_ratebas = null;
                    m_tinfo.dccdprice = 0;
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCashDisc_Click(object sender, EventArgs e)
        {
            try
            {
                // True when SR111 position 2 is "1"; it then selects txtAMOUNT as the limit for a
                // manual amount, otherwise the original items total.
                var discountableAmount =
                    string.Equals(clsConfig.codevals("SR111", 2), "1");
                // Each early exit unchecks chkManual with its CheckedChanged handler detached, so
                // the handler cannot reset the state.
                if (!PME_Common.CheckEmployeeDiscountType("0"))
                {
                    chkManual.CheckedChanged -= chkManual_CheckedChanged;
                    chkManual.Checked = false;
                    chkManual.CheckedChanged += chkManual_CheckedChanged;
                    return;
                }

                if (clsConfig.codevals("CF109", 19) == "1")
                {
                    PME_Common.ShowMessageDialog(7616);
                    chkManual.CheckedChanged -= chkManual_CheckedChanged;
                    chkManual.Checked = false;
                    chkManual.CheckedChanged += chkManual_CheckedChanged;

                    return;
                }
                // Without security right 209 nothing happens and the form stays open.
                if (CLS_COMMON.FN_Security(209))
                {
                    using (F_BAS_QTY frm = new F_BAS_QTY("PRICE", BASQTY.PRICE))
                    {
                        var dr = frm.ShowDialog();

                        if (dr == DialogResult.OK)
                        {
                            // The previous manual discount is cleared and the order recalculated
                            // before the limit below is read; a rejected entry therefore leaves
                            // dcprice at 0.
                            m_tinfo.dc_ratebas = null;
                            m_tinfo.dcprice = 0;
                            orderScreen.ReCalcOrderValue();

                            // Example: an entry of 30 against a limit of 25 shows message 6693 and
                            // returns without storing anything.
                            if (clsUtil.str2float(frm.Result) >
                                (discountableAmount
                                    ? clsUtil.str2float(orderScreen.txtAMOUNT.Text)
                                    : clsUtil.str2float(orderScreen.GetCalcResult().TotalItemsOrginalAmount)))
                            {
                                PME_Common.ShowMessageDialog(6693);

                                chkManual.CheckedChanged += chkManual_CheckedChanged;
                                return;
                            }

                            // The percent check receives the entered value under code DC999 and
                            // can veto it.
                            if (!PME_Common.CheckPercentDiscount("DC999", ref m_tinfo,
                                clsUtil.str2float(frm.Result)))
                            {
                                chkManual.CheckedChanged += chkManual_CheckedChanged;
                                return;
                            }

                            // An empty entry stores 0 in dcprice.
                            m_tinfo.dcprice = string.IsNullOrEmpty(frm.Result) ? 0 : clsUtil.str2float(frm.Result);

                            g_cashdiscount = clsUtil.str2float(frm.Result);
                            m_tinfo.dcTypeName = clsConfig.getmsg(5758); //"Manual Discount";

                            DialogResult = DialogResult.OK;
                        }

                        else
                            chkManual.CheckedChanged += chkManual_CheckedChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the manual flow is shown as a message rather than thrown.
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private void chkCategory_Click(object sender, EventArgs e)
        {
            F_DIS_CATEGORY_Type(Group_Discount_Type.Category);
        }

        private void chkUserDefined_Click(object sender, EventArgs e)
        {
            F_DIS_CATEGORY_Type(Group_Discount_Type.UserDefined);
        }

        /// <summary>
        /// Shared by the category and user-defined buttons; it follows the same
        /// remove-then-display-then-close flow as the item discount.
        /// </summary>
        private void F_DIS_CATEGORY_Type(Group_Discount_Type type)
        {
            using (F_DIS_CATEGORY f = new F_DIS_CATEGORY(ref m_grid, orderScreen.txtAMOUNT, m_tinfo, orderScreen.txtTax,
                type))
            {
                f.SetBounds(this.Location.X, this.Location.Y, 0, 0, BoundsSpecified.Location);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OrdMainHelper.RemoveDiscount(m_grid);
                    OrdMainHelper.DispDiscount(m_grid);
                    Close();
                }
            }
        }

        //원복
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            // The check state follows dcprice > 0, whatever the user clicked; the handler is
            // detached while Checked is set so the change does not re-enter it.
            if (m_tinfo.dcprice > 0)
            {
                chkManual.CheckedChanged -= chkManual_CheckedChanged;
                chkManual.Checked = true;
                chkManual.CheckedChanged += chkManual_CheckedChanged;
            }
            else
            {
                chkManual.CheckedChanged -= chkManual_CheckedChanged;
                chkManual.Checked = false;
                chkManual.CheckedChanged += chkManual_CheckedChanged;
            }
        }

        private void chkAmouontDue_CheckedChanged(object sender, EventArgs e)
        {
            // The check state follows whether dcrate or dccdprice is non-zero, set with the
            // handler detached for the same reason.
            if (m_tinfo.dcrate == 0 && m_tinfo.dccdprice == 0)
            {
                chkAmouontDue.CheckedChanged -= chkAmouontDue_CheckedChanged;
                chkAmouontDue.Checked = false;
                chkAmouontDue.CheckedChanged += chkAmouontDue_CheckedChanged;
            }
            else
            {
                chkAmouontDue.CheckedChanged -= chkAmouontDue_CheckedChanged;
                chkAmouontDue.Checked = true;
                chkAmouontDue.CheckedChanged += chkAmouontDue_CheckedChanged;
            }
        }
    }
}
