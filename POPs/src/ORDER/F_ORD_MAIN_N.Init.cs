/*
 * Runs the order screen's setup, seat and customer controls, cancel and close handling, and
 * barcode entry. F_ORD_MAIN_Init reads the sales process name and configuration flags to set up
 * buttons, options and quick-serve mode before the screen is used. Customer selection comes either
 * from the delivery customer dialog or from the member selector, and each path writes the shared
 * fields m_customercode, m_customerphone and m_tinfo. Scanned barcodes go to PROCESSBar, which
 * matches them against the in-memory menu table M_mnuItem, then item sizes, then credit numbers.
 * FormClosed unlocks the check, clears shared order state and disposes the menu tables and timers.
 */
#region using 문

using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using POPs;
using POPs.ORDER;
using POPs.UTIL;

using ZENMETOR.Util;

using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Services;
using System.Web;
using System.Data.SqlClient;

using Models;
using Models.Enum;
using POPs.DELIVERY;
using System.Text;

#endregion

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Opens the delivery customer dialog seeded with the current phone and returns true only
        /// when the dialog returns OK and has both a customer code that is not blank and a selected
        /// address; cancelling or missing either value leaves every field unchanged.
        /// </summary>
        private bool GetCustomerFromDeliveryCT()
        {
            using (F_DELIVERY_CT form = new F_DELIVERY_CT(m_customerphone, 1, Program.mainForm, true, true))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrWhiteSpace(form.SelectedCustomer?.CustomerCode) == false &&
                       form.GetSelectedAddress() != null)
                    {
                        m_customercode = form.SelectedCustomer.CustomerCode;
                        m_addressCode = form.GetSelectedAddress().Address_Code;
                        m_customerphone = form.SelectedCustomer.Phone;
                        // The SetDeliveryCharge setter already parses the value, stores
                        // LastDeliveryCharge and recalculates, so m_tinfo.dDelCharge is set only
                        // after that first recalculation.
                        this.SetDeliveryCharge = form.CalcDeliveryCharge().ToString();
                        m_tinfo.IsDelivery = true;
                        m_tinfo.dDelCharge = form.CalcDeliveryCharge();
                        // A second recalculation runs only when an amount is already shown, so it
                        // picks up the delivery flag and charge stored in m_tinfo just above.
                        if (!String.IsNullOrEmpty(txtAMOUNT.Text))
                        {
                            this.ReCalcOrderValue();
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        #region customerinfo 수정 하기
        /// <summary>
        /// Scrolls the order grid up one page of 12 rows; the grid's own TopRow setter handles the
        /// upper limit.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            grdDatas.TopRow = grdDatas.TopRow - 12;
        }

        /// <summary>
        /// Scrolls the order grid down one page of 12 rows.
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            grdDatas.TopRow = grdDatas.TopRow + 12;
        }
        #endregion
        #region 좌석 제어
        /// <summary>
        /// Finds the highest seat number already used in the order grid and passes it to the seat
        /// picker together with the table, guest count and current seat.
        /// </summary>
        private void btnSeatAssign_Click(object sender, EventArgs e)
        {
            int iMaxSeatNo = 0;
            if (grdDatas.Rows.Count > 1)
            {
                foreach (Row dr in grdDatas.Rows)
                {
                    // Empty or null SEAT_NO cells are skipped, so a grid with no seated rows
                    // passes 0; for seats "2", "", "5" the result is 5.
                    if ((dr["SEAT_NO"] != null) && dr["SEAT_NO"].ToString() != "" && iMaxSeatNo < clsUtil.str2int32(dr["SEAT_NO"].ToString()))
                    {
                        iMaxSeatNo = clsUtil.str2int32(dr["SEAT_NO"].ToString());
                    }
                }
            }
            using (F_SEAT form = new F_SEAT(m_tinfo.tablecode, m_tinfo.tablename, m_tinfo.numguest, this.m_seat_no, iMaxSeatNo))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                DialogResult dig = form.ShowDialog();
                if (dig == DialogResult.OK)
                {
                    m_seat_no = form.m_selSeat;
                    // A selected seat of 0 or less means no seat, so the button shows no text.
                    if (m_seat_no > 0)
                    {
                        pbbImgButton1.Text = m_seat_no.ToString();
                    }
                    else
                    {
                        pbbImgButton1.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Raises the current seat by one, up to m_seat_max, and switches the button to the image
        /// used while a seat is set.
        /// </summary>
        private void btnSeatAdd_Click(object sender, System.EventArgs e)
        {
            if (m_seat_no < m_seat_max)
            {
                m_seat_no += 1;
                pbbImgButton1.Text = m_seat_no.ToString();
                pbbImgButton1.BackgroundImage = OrderResource._05_order_btn_01_01_die;
            }
        }
        /// <summary>
        /// Lowers the seat by one and never goes below 0. At 0 the text is cleared and the button
        /// goes back to its "on" image, so 2 → 1 shows "1" and 1 → 0 shows blank.
        /// </summary>
        private void btnSeatMinus_Click(object sender, EventArgs e)
        {
            if (m_seat_no > 0)
            {
                m_seat_no -= 1;
                if (m_seat_no == 0)
                {
                    pbbImgButton1.Text = "";
                    pbbImgButton1.BackgroundImage = OrderResource._05_order_btn_01_01_on;
                }
                else
                {
                    pbbImgButton1.Text = m_seat_no.ToString();
                    pbbImgButton1.BackgroundImage = OrderResource._05_order_btn_01_01_die;
                }
            }
        }
        #endregion

        /// <summary>
        /// Decides whether cancelling the order needs a confirmation. Totalrow counts rows already
        /// saved for this check, and it is compared with the grid's row count.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            int Totalrow = 0;
            if (!string.IsNullOrEmpty(m_tinfo.check_num))
            {
                StringBuilder sB = new StringBuilder();
                // Counts SNO rows for this check and sale date across ORDER_D, ORDER_M and
                // ORDER_K, plus ORDER_D rows that join to ITEM_SIZE, all in one UNION ALL
                // subquery.
                sB.AppendLine("SELECT COUNT(SNO) FROM (SELECT SNO FROM ORDER_D WHERE CHECK_NO = @check_no");
                sB.AppendLine(" AND SALEDATE = @saledate ");
                sB.AppendLine("UNION ALL SELECT SNO FROM ORDER_M WHERE CHECK_NO = @check_no");
                sB.AppendLine(" AND SALEDATE = @saledate ");
                sB.AppendLine("UNION ALL SELECT SNO FROM ORDER_K WHERE CHECK_NO = @check_no");
                sB.AppendLine(" AND SALEDATE = @saledate ");
                sB.AppendLine("UNION ALL SELECT SNO FROM ORDER_D OD INNER JOIN ITEM_SIZE MS ON OD.ITEM_CODE=MS.ItemCode AND OD.ItemSize=MS.SizeCode WHERE CHECK_NO = @check_no");
                sB.AppendLine(" AND SALEDATE = @saledate) A ");

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@saledate", DbType.String).Value = m_tinfo.saledate;
                cmd.Parameters.AddWithValue("@check_no", DbType.String).Value = m_tinfo.check_num;
                cmd.CommandText = sB.ToString();
                Totalrow = clsUtil.str2int32(clsDBProcess.DBSelect(cmd));
            }


            // A difference of exactly 1 between grid rows and saved rows is treated as nothing
            // unsaved. For example, 4 grid rows with 3 saved gives 1, so there is no prompt unless
            // the process test below applies; 3 grid rows with 0 saved gives 2, so the user is
            // asked.
            if (((grdDatas.Rows.Count - Totalrow) != 1) ||
                (!string.IsNullOrWhiteSpace(m_tinfo.strprocess) && m_tinfo.strprocess != m_takeProcess && grdDatas.Rows.Count > 1)) // do not show alert if grid is empty
            {
                // Message 9076 is used when the check was opened from check selection, and 5869
                // otherwise.
                string message = m_tinfo.IsFromSelCheck ? clsConfig.getmsg("9076") : clsConfig.getmsg("5869");
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), message, MsgBtn.YesNo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The confirmed path resets the order form, customer display and welcome
                        // screen before closing, like the silent path below, but it does not stop
                        // the idle timer.
                        Program.clsOrdCommon.ResetOrdForm();
                        clsSattleCommonHelper.ClearInfo();
                        clsSattleCommonHelper.ShowFullMedia();
                        Program.clsOrdCommon.WriteCDPWelcome();
                        Close();
                    }
                }
            }
            else
            {
                // Delivery orders only close the form; other processes reset the shared order
                // state first and set Cancel, and they close the window only in ExcuteOnly mode.
                if (m_strProcess != "DELIVERY")
                {
                    Program.clsOrdCommon.ResetOrdForm();
                    clsSattleCommonHelper.ClearInfo();
                    clsSattleCommonHelper.ShowFullMedia();
                    Program.clsOrdCommon.WriteCDPWelcome();
                    this.DialogResult = DialogResult.Cancel;
                    if (PME_Common.CurrentMode == ModeTypeEnum.ExcuteOnly) this.Close();
                }
                else
                {
                    this.Close();
                }
                // Stops the global idle timer and detaches its tick handler so it does not keep
                // firing after the order screen is cancelled.
                if (globalTimer.g_timer != null)
                {
                    globalTimer.g_timer.Stop();
                    globalTimer.g_timer.Tick -= new EventHandler(globalTimer.idleTimer_Tick);
                }
            }
        }

        #region customerinfo 관련 수정
        /// <summary>
        /// Handles the customer toggle button. Dine-in shows or hides the seat panel; take-out and
        /// catering show the extended customer panel when their config flag is "1", and otherwise
        /// go to member lookup, as every other process does.
        /// </summary>
        private void pbImgCheckedButton2_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkBtn1 = (RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)sender;

            if (m_strProcess == "DINEIN")
            {
                if (chkBtn1.Checked)
                {
                    pSeat.Visible = true;
                    pSeat.BringToFront();
                }
                else
                {
                    pSeat.Visible = false;
                }
            }
            else if (m_strProcess == "TAKEOUT")
            {
                if (clsConfig.codevals("CF112", 12) == "1")
                {
                    if (chkBtn1.Checked)
                    {
                        pnlExtendedCustomerInfo.Visible = true;
                        pnlExtendedCustomerInfo.BringToFront();
                    }
                    else
                    {
                        pnlExtendedCustomerInfo.Visible = false;
                    }
                }
                else
                {
                    btnMem_Click(sender, e);
                }

            }
            else if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                if (clsConfig.codevals("CF174", 2) == "1")
                {
                    if (chkBtn1.Checked)
                    {
                        pnlExtendedCustomerInfo.Visible = true;
                        pnlExtendedCustomerInfo.BringToFront();
                    }
                    else
                    {
                        pnlExtendedCustomerInfo.Visible = false;
                    }
                }
                else
                {
                    btnMem_Click(sender, e);
                }
            }
            else
            {
                btnMem_Click(sender, e);
            }


        }

        /// <summary>
        /// Member lookup is skipped for DELIVERY and for orders opened from delivery, because the
        /// customer there comes from the delivery customer dialog instead.
        /// </summary>
        private void btnMem_Click(object sender, System.EventArgs e)
        {

            if (m_strProcess == "DELIVERY")
            {
                return;
            }
            if (m_bFromDelivery == true)
            {
                return;
            }

            btnMem_Run();


            // When the extended panel mode is on for take-out or catering, the toggle is reset to
            // unchecked after the lookup.
            if (m_strProcess == "TAKEOUT")
            {
                if (clsConfig.codevals("CF112", 12) == "1")
                {
                    pbImgCheckedButton2.Checked = false;
                }
            }
            else if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                if (clsConfig.codevals("CF174", 2) == "1")
                {
                    pbImgCheckedButton2.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns true only when a member was picked. It returns false at once if the check
        /// already has open payments of type PY105 or PY104 with a positive amount, so the customer
        /// cannot be swapped after such a payment.
        /// </summary>
        private bool btnMem_Run()
        {
            bool isCal = false;

            System.Text.StringBuilder sB = new System.Text.StringBuilder();
            sB.AppendLine("select count(*) ");
            sB.AppendLine("from order_ac ");
            sB.AppendLine("where recall_end is null and amt > 0 ");
            sB.AppendLine("and saledate = '" + EscapeSqlLiteral(m_tinfo.saledate) + "' ");
            sB.AppendLine("and check_no = '" + EscapeSqlLiteral(m_tinfo.check_num) + "' ");
            sB.AppendLine("and (pay_type = 'PY105' or pay_type = 'PY104') ");

            // The query result comes back as a string, and any value other than "0" blocks the
            // change.
            if (cGlobal.GetDBManager("ORDER").SelectQuery(sB.ToString()) != "0")
            {
                return isCal;
            }
            using (POP.ETC.F_SEL_MEM form = new POP.ETC.F_SEL_MEM())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_customercode = form.MemberInfo.MemCode;
                    m_customerphone = form.MemberInfo.MemPhone;

                    // Shows the chosen member's details before anything is saved.
                    this.DisplayCustomerInfo(form.MemberInfo.MemCode, true);

                    // Only a check being edited already has an order_h row, so only then is the
                    // new customer code written to it for this sale date and check number.
                    if (bediting)
                    {
                        sB = new System.Text.StringBuilder();
                        sB.AppendLine("update order_h ");
                        sB.AppendLine("set customer_code = '" + EscapeSqlLiteral(m_customercode) + "' ");
                        sB.AppendLine("where saledate = '" + EscapeSqlLiteral(m_tinfo.saledate) + "' ");
                        sB.AppendLine("and check_no ='" + EscapeSqlLiteral(m_tinfo.check_num) + "'");

                        cGlobal.GetDBManager("ORDER").ExecuteQuery(sB.ToString());
                    }

                    isCal = true;

                }

            }

            return isCal;
        }

        /// <summary>
        /// Replaces the displayed delivery charge with the one looked up by address. This happens
        /// only when an address and service provider are set, the process is DELIVERY or CATERING,
        /// the order came from delivery, and the provider's ChargeCollector reads as 0.
        /// </summary>
        private void UpdateDeliveryChargeByAddress()
        {
            //Update Delivery Charge
            if (string.IsNullOrWhiteSpace(m_addressCode) == false && string.IsNullOrEmpty(ServiceProviderCode) == false)
            {
                var chargeCollector = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ChargeCollector FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + EscapeSqlLiteral(ServiceProviderCode) + "'", true));
                if ((m_strProcess == "DELIVERY" || m_strProcess == "CATERING") && m_bFromDelivery == true && chargeCollector == 0)
                {
                    // A missing address record gives null zip and city through the ?. operators,
                    // and the current m_tinfo.dDelCharge is passed along with them.
                    var address = (CustomerRepository.GetAddressInfoByAddressCode(m_addressCode));
                    var charge = DeliveryRepository.GetDeliveryCharge(address?.Zip, address?.City, m_tinfo.dDelCharge);
                    // Writes the text box directly instead of going through SetDeliveryCharge, so
                    // LastDeliveryCharge is not updated and no recalculation runs here.
                    this.txtDeliveryCharge.setvalue(charge);
                }
            }
        }

        /// <summary>
        /// Set this before F_ORD_MAIN_Init, because Init draws the settle buttons from this flag
        /// and member lookup is turned off while it is true.
        /// </summary>
        public bool SetFromDelivery
        {
            get { return m_bFromDelivery; }
            set { m_bFromDelivery = value; }
        }
        #endregion

        #region Common
        /// <summary>
        /// Takes the charge as text, parses it to a float, updates both the text box and
        /// LastDeliveryCharge, and then recalculates the order totals.
        /// </summary>
        public string SetDeliveryCharge
        {
            set
            {
                txtDeliveryCharge.setvalue(clsUtil.str2float(value, false));
                LastDeliveryCharge = clsUtil.str2float(value, false);
                this.ReCalcOrderValue();
            }
        }
        public string SetDeliveryMemo
        {
            set { m_strDeliveryMemo = value; }
        }
        public string SetCustomerCode
        {
            set { m_customercode = value; }
        }

        /// <summary>
        /// Keeps both the raw text and its parsed float, so m_tinfo.dDeliveryComp matches the last
        /// value assigned.
        /// </summary>
        public string SetDeliveryComp
        {
            set
            {
                m_strDeliveryComp = value;
                m_tinfo.dDeliveryComp = clsUtil.str2float(m_strDeliveryComp, false);
            }
        }
        public TABLEINFO GetTableInfo
        {
            get
            {
                return m_tinfo;
            }
        }
        /// <summary>
        /// Builds a new TABLEINFO with only table code, sale date and check number filled in;
        /// m_tinfo is not changed.
        /// </summary>
        public TABLEINFO GetTabbleInfo(string tableCode, string saleDate, string checkNum)
        {
            TABLEINFO tinfo = new TABLEINFO();
            tinfo.tablecode = tableCode;
            tinfo.saledate = saleDate;
            tinfo.check_num = checkNum;
            return tinfo;
        }

        public bool GetDeliveryResult()
        {
            return bDeliverySuccessFlag;
        }

        public void SetProcess(string _strProcess)
        {
            m_strProcess = _strProcess;
        }
        /// <summary>
        /// Stores the take-out or eat-in code and applies it right away through ChangeServiceType.
        /// </summary>
        public void SetProcessButton(string _strButton)
        {
            m_takeProcess = _strButton;
            ChangeServiceType(false);
        }

        public POSGrid GetOrderList() { return grdDatas; }
        /// <summary>
        /// Net sales come from the last calculation result, while tax, total, surcharge and
        /// delivery charge are read back as the text shown on screen.
        /// </summary>
        public string GetNetSales() { return _calcRes.ItemsNetSales.ToString(); }
        public string GetTax() { return txtTax.Text; }
        public CalcTotalResult GetCalcResult() { return _calcRes; }
        public string GetTotalAmount() { return txtAMTDue.Text; }
        public string GetSurcharge() { return txtSurcharge.Text; }
        public string GetDeliveryCharge() { return txtDeliveryCharge.Text; }




        #endregion

        /// <summary>
        /// Prepares the form for a sales process. The grid columns and function buttons are built
        /// first, tax and surcharge states are reset, and then fonts, formats and per-process
        /// options are loaded from configuration.
        /// </summary>
        public void F_ORD_MAIN_Init(string Processname)
        {
            InitGridColumns();

            m_strProcess = Processname;

            #region Sales Process Param
            LoadFunctionButton(Processname);
            DrawFunctionButton(m_strProcess);
            // The settle buttons depend on m_bFromDelivery, which therefore has to be set through
            // SetFromDelivery before this call.
            DrawSettleButton(m_strProcess, m_bFromDelivery);

            m_Notax = false;//Tax도 Surcharge는 일단 Not Tax로 미리 대응
            isNoSurcharge = false;

            ChangeCheckState("318", false); //Not Tax           
            ChangeCheckState("339", false); //미리 Surcharge 대응
            ChangeCheckState("319", false); //Not Surcharge
            #endregion

            fn_initConfs();//M_confds에 menu들을 initialize

            // float.Parse throws if BT303 or BT203 does not hold a number, which stops Init before
            // the process options are applied.
            BaseMenugrpFont = new Font(clsConfig.codevals("BT302", 1), float.Parse(clsConfig.codevals("BT303", 1)));
            BaseMenuItem = new Font(clsConfig.codevals("BT202", 1), float.Parse(clsConfig.codevals("BT203", 1)));

            clsConfig.getformat("110", ref m_strformat);
            clsConfig.getformat("202", ref m_strwqty);

            string[] m_settlebtn = clsConfig.GetSETTLE_BTN().Split(new char[] { ',' });

            // Quick serve starts disabled and is turned on only in the take-out branch below.
            btnQuickServe.Enabled = false;

            isDisableTableCharge = false;
            switch (Processname)
            {
                // Each option flag is only ever set to true here, so a value set earlier on this
                // instance stays on even when its config digit is not "1".
                case "DINEIN":
                    #region set button state
                    ChangeVisibleState("307", false);
                    if (clsConfig.codevals("CF111", 5) == "1")
                    {
                        m_optuseqty = true;
                    }
                    if (clsConfig.codevals("CF111", 3) == "1")
                    {
                        m_optuseordemp = true;
                    }
                    if (clsConfig.codevals("CF111", 9) == "1")
                    {
                        m_optusecalcemp = true;
                    }
                    break;
                #endregion
                #region take out
                case "TAKEOUT":
                    ChangeVisibleState("307", true);
                    //Items Order Qty 옵션
                    if (clsConfig.codevals("CF112", 5) == "1")
                    {
                        m_optuseqty = true;
                    }                  

                    if (clsConfig.codevals("CF112", 3) == "1")
                    {
                        m_optuseordemp = true;
                    }                  

                    if (clsConfig.codevals("CF112", 9) == "1")
                    {
                        m_optusecalcemp = true;
                    }               

                    // With CF109 digit 6 on, quick serve is enabled only when digits 7 and 8
                    // differ. Digit 7 = "1" makes eat-in the default ("E"), otherwise to-go ("T");
                    // for example 7 = "1" and 8 = "0" gives eat-in.
                    if (clsConfig.codevals("CF109", 6) == "1")
                    {
                        if (clsConfig.codevals("CF109", 7) != clsConfig.codevals("CF109", 8))
                        {
                            btnQuickServe.Enabled = true;
                            if (clsConfig.codevals("CF109", 7) == "1")//default button이 dine-in
                            {

                                SetQuickServiceButton(false);
                            }
                            else
                            {
                                SetQuickServiceButton(true);
                            }
                        }
                    }
                    else
                    {
                        // Without the CF109 digit 6 flag, useTakeOutEatIn alone enables the
                        // button, with the default again chosen by digit 7.
                        if (useTakeOutEatIn == true)
                        {
                            btnQuickServe.Enabled = true;
                            if (clsConfig.codevals("CF109", 7) == "1")
                            {
                                SetQuickServiceButton(false);

                            }
                            else
                            {
                                SetQuickServiceButton(true);
                            }
                        }
                    }
                    break;
                #endregion
                #region drive thru
                // Process names not listed, such as DELIVERY or CATERING, skip this switch and
                // keep the defaults set above.
                case "DRIVETHRU":
                    ChangeVisibleState("307", true);

                    if (clsConfig.codevals("CF154", 1) == "1")
                    {
                        m_optuseqty = true;
                    }
                    break;
                    #endregion
            }
            // Takes the part after the first '|' in each M00 value; a value with no '|' throws
            // IndexOutOfRangeException here.
            track2start = clsConfig.GetValue("M00", 1).Split(new char[] { '|' })[1];
            track2end = clsConfig.GetValue("M00", 2).Split(new char[] { '|' })[1];
        }

        /// <summary>
        /// Sets both icons and the take-process code together, so the button image always matches
        /// m_takeProcess: true gives "T" and false gives "E".
        /// </summary>
        private void SetQuickServiceButton(bool _isTogo)
        {
            if (_isTogo == true)
            {
                btnQuickServe.IconImage = IconResource._04_table_icon_giftcard_small_on;
                btnQuickServe.DownIconImage = IconResource._04_table_icon_giftcard_small_on;
                m_takeProcess = "T";
            }
            else
            {
                btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                btnQuickServe.DownIconImage = IconResource._04_table_icon_booth_small_on;
                m_takeProcess = "E";
            }
        }

        /// <summary>
        /// F12 opens menu settings only when security check 719 passes. The menu configuration is
        /// then reloaded and the current group page and item list redrawn, so edits show up at
        /// once.
        /// </summary>
        private void F_ORD_MAIN_N_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12 && CLS_COMMON.FN_Security(719))
            {
                POPs.OPERATING.Settings.F_SET_MENU_N p_F_SET_MENU = new POPs.OPERATING.Settings.F_SET_MENU_N();
                p_F_SET_MENU.ShowDialog();

                fn_initConfs();//M_confds에 menu들을 initialize
                fn_draw(M_mnugrp_page);
                fn_dispmnuitem(currentGroupCode, 0);
            }
        }

        /// <summary>
        /// Releases this check's lock and clears the shared order state on Program.clsOrdCommon, so
        /// the next order screen does not inherit the customer or take process.
        /// </summary>
        private void F_ORD_MAIN_N_FormClosed(object sender, FormClosedEventArgs e)
        {
            CLS_COMMON.FN_Unlock(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num, true);
            Program.clsOrdCommon.orderformstate = OrdCommon.OrderFormState.Disposed;
            Program.clsOrdCommon.m_takeProcess = null;
            Program.clsOrdCommon.customerCode = null;
            Program.clsOrdCommon.customerName = null;
            Program.clsOrdCommon.customerPoint = null;

            #region POP SP를 수행시킴으로써 table dataset이 생성이 됨. 그런데 이것을 무시시키면 test결과 handle leak이 난다.
            #region Restaurant - F_ORD_MAIN.cs dispose
            if (M_confds != null) M_confds.Dispose();
            if (M_mnugrp != null) M_mnugrp.Dispose();
            if (M_mnuItem != null) M_mnuItem.Dispose();
            if (M_mnugrpcnts != null) M_mnugrpcnts.Dispose();
            if (M_mnuitemcnts != null) M_mnuitemcnts.Dispose();

            // In ExcuteOnly mode with a cashier check, the cashier in/out handler runs with null
            // arguments as part of closing.
            if (PME_Common.CurrentMode == ModeTypeEnum.ExcuteOnly && DorteRel.Common.CLS_COMMON.Cashier_check()) btnCashierInOut_MouseClick(null, null);

            #endregion
            #endregion

            clsUtil.L4NLogger.AppendLog(" Exiting F_ORD_MAIN ", Log4NetLogger.LogType.Fatal, null);

            // Stops the order-change watcher on the database before the timers are disposed.
            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.OrderChange);

            // The event price timers post their redraw to this screen, so they stop with it.
            EventStartTimer?.Dispose();
            EventEndTimer?.Dispose();
        }

        /// <summary>
        /// Routes a scanned code. A 12-character code whose first character equals CF118 digit 7 is
        /// read as item plus quantity; any other code is tried as a GTIN, then a credit number,
        /// then a menu or size barcode.
        /// </summary>
        private void PROCESSBar(string _barcode)
        {
            if (string.IsNullOrEmpty(_barcode.Trim()))
                return;
            else if (_barcode.Substring(0, 1) == clsConfig.codevals("CF118", 7) && _barcode.Length == 12)
            {

                // Characters 1–5 are the item code and characters 7–10 the quantity, with
                // character 6 and the last one not read. For example, "X12345601500" gives item
                // "12345" and raw quantity "0150".
                string strItemCode = _barcode.Substring(1, 5);
                string barqty = cmm.FN_Qty_Display(_barcode.Substring(7, 4), BASQTY.OrderQty, true);

                if (strItemCode == string.Empty)
                    return;
                else
                {
                    DataRow[] rows = M_mnuItem.Select("BARCODE = '" + EscapeSqlLiteral(strItemCode) + "'");

                    // Nothing found shows message 5322. One match is added as "itemcode@qty";
                    // several matches are accepted only if they all share one ITEM_CODE, and
                    // otherwise message 5323 is shown and nothing is added.
                    if (rows.Length == 0)
                    {
                        using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5322")))
                        {
                            form.ShowDialog();
                        }
                    }
                    else if (rows.Length == 1)//바코드와 일치하는 것이 단 1개라면
                    {
                        pMenuButton_MouseClick(rows[0]["ITEM_CODE"].ToString() + "@" + barqty, null);
                    }
                    else if (rows.Length > 1)//바코드와 일치하는 것이 1개이상이면 itemcode가 다를 경우 warning을 주고 return
                    {
                        string itemcode = rows[0]["ITEM_CODE"].ToString();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (itemcode != rows[i]["ITEM_CODE"].ToString())
                            {
                                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5323")))
                                {
                                    form.ShowDialog();
                                }
                                return;
                            }
                        }
                        pMenuButton_MouseClick(rows[0]["ITEM_CODE"].ToString() + "@" + barqty, null);
                    }
                }
            }
            else
            {
                // A handled GTIN ends processing here, before the menu search and credit lookup.
                if (HandleGTINBarcode(_barcode)) return; //GTIN Barcode scanned.
                var scannedObjects = FindScannedObjectsByColumn("Barcode", _barcode);
                // A credit record that is not in state 8 or 9 takes priority, so a code that is
                // both a credit number and an item barcode opens the customer and adds no item.
                string tmpcheck = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CREDIT WHERE CREDIT_NO='" + EscapeSqlLiteral(_barcode.Trim()) + "' AND [STATE] NOT IN (8,9)", true);
                if (!string.IsNullOrEmpty(tmpcheck))
                {
                    PROCESSCustomer(_barcode.Trim());
                }
                else
                {
                    if (scannedObjects.Count == 0)
                    {
                        using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5322")))
                        {
                            form.ShowDialog();
                        }
                    }
                    else
                    {
                        // Only the first match is added. It is either a menu item ('I') or an item
                        // size ('S'), whose row fields build the size, price, TM code and consume
                        // quantity.
                        switch (scannedObjects[0].Item1)
                        {
                            case 'I':
                                AddItemToGrid(scannedObjects[0].Item2["ITEM_CODE"].ToString(), null);
                                break;
                            case 'S':
                                var barcodeSettings = new BarcodeSettings
                                {
                                    Size = F_ORD_SIZE.BuildSizeObject(
                                        scannedObjects[0].Item2["ITEM_CODE"].ToString(),
                                        scannedObjects[0].Item2["SizeCode"].ToString(),
                                        scannedObjects[0].Item2["Size"]?.ToString(),
                                        clsUtil.str2float(scannedObjects[0].Item2["PRICE"].ToString(), false),
                                        scannedObjects[0].Item2["TM_CODE"]?.ToString(),
                                        clsUtil.str2float(scannedObjects[0].Item2["ConsumeQty"].ToString(), false)
                                    )
                                };
                                AddItemToGrid(scannedObjects[0].Item2["ITEM_CODE"].ToString(), barcodeSettings);
                                break;
                        }

                        // Unlike the prefixed path, several matches still add the first one and
                        // only then warn with message 5323.
                        if (scannedObjects.Count > 1)
                        {
                            using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5323")))
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds Scanned Item/Size based on the matching column value of M_mnuItem and ITEM_SIZE
        /// </summary>
        /// <param name="col">Barcode | Tém_CODE | TM_CODE</param>
        /// <param name="value">Value of the Column</param>
        /// <returns></returns>
        private List<Tuple<char, DataRow>> FindScannedObjectsByColumn(string col, string value)
        {
            var result = new List<Tuple<char, DataRow>>();

            DataRow[] itemRow = M_mnuItem.Rows.OfType<DataRow>().Where(x =>
            {
                string barcode = "";
                // col may join several column names with '+', and their values are concatenated
                // before comparing. For example, "A+B" with row values "12" and "34" matches the
                // value "1234". A name missing from M_mnuItem throws.
                foreach (string column in col.Split('+'))
                {
                    barcode += x[column].ToString();
                }
                return barcode == value;
            }).ToArray();

            if (itemRow.Length > 0)
            {
                foreach (var row in itemRow)
                {
                    result.Add(new Tuple<char, DataRow>('I', row));
                }
                return result;
            }

            var dsScanned = new DataTable();
            StringBuilder sb = new StringBuilder();
            // The aliases ITEM_CODE, SizeCode, TM_CODE, ConsumeQty, Size and PRICE match the
            // fields PROCESSBar reads from 'S' rows.
            sb.AppendLine("SELECT MS.ItemCode as ITEM_CODE, MS.SizeCode, MS.TM_CODE, MS.ConsumeQty, D.NAME AS Size, A.PRICE AS PRICE, 101 AS UnitCode FROM ITEM_SIZE MS");
            // Size names are found by joining BAS_D where BASH_CODE followed by BASD_CODE (as
            // text) equals SizeCode.
            sb.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = MS.SizeCode");
            sb.AppendLine(" CROSS APPLY (SELECT dbo.F_GET_SizePRICE('" + EscapeSqlLiteral(m_strProcess) + "', MS.ItemCode, MS.SizeCode, " + Util.GetValueOrNULL(ServiceProviderCode, false) + ") AS PRICE) A");
            // col is inserted as written, without the '+' splitting used above, so here it must be
            // one column name valid in this query.
            sb.AppendLine("WHERE MS.Active = 1 AND " + col + " = '" + EscapeSqlLiteral(value) + "' ");
            clsDBProcess.DBSelect(sb.ToString(), dsScanned, true, true);
            if (dsScanned.Rows.Count > 0)
            {
                foreach (var row in dsScanned.Rows)
                {
                    result.Add(new Tuple<char, DataRow>('S', (DataRow)row));
                }
                return result;
            }

            return result;
        }
    }
}
