/*
 * Loads and sets up the order-entry form. It runs the cashier checks and applies mode and button
 * settings. When a check number and sale date are both set, it reopens that check from ORDER_H;
 * otherwise it starts a new order for the passed or logged-in employee. It then recalculates
 * totals, draws the first menu page, fills the table or delivery label, takes the order lock,
 * feeds the dual customer display and lays out the recent-orders side panel through LoadOrders.
 * Exceptions inside the try are logged rather than rethrown, and the finally sets the form state
 * to MENUSCREEN.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using DorteRel;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using POPs.UTIL;
using POPs.CustomCtrl;
using RENRAVEL.CustomControl;
using DorteRel.Common;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using DorteRel.Repositories;
using System.Linq;
using DorteRel.Services;
using PrinoVio;
using System.Drawing;
using C1.Win.C1FlexGrid;
using static DorteRel.Common.OrdCommon;

namespace POPs.ORDER
{
    /// <summary>
    /// logic of order form
    /// </summary>
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// init variable of current class
        /// </summary>
        public void F_ORD_MAIN_N2_Load(object sender, EventArgs e)
        {

            // A default menu type is fetched only when the feature is on and no code is set yet;
            // the same flag then shows or hides the button.
            if (menuTypesEnabled && string.IsNullOrWhiteSpace(menuTypeCode))
            {
                GetDefaultMenuType();
            }
            btnMenuType.Visible = menuTypesEnabled;
            btnMenuType.Text = menuTypeName;

            CheckCashierIn();
            // On a counter (cashier) POS, the form refuses to open until a cashier is in.
            if (clsConfig.GetPostype() == Models.Enum.PosTypeEnum.Counter && DorteRel.Common.CLS_COMMON.Cashier_check() == false)
            {               
                // Return exits before the try block, so nothing else runs and the finally does not
                // set MENUSCREEN.
                Close();
                return;
            }
            // The take-out/eat-in toggle turns on only when both DriveThru and QServeTakout are
            // among the types this process may switch to; Array.IndexOf gives -1 for a missing
            // type.
            if (m_strProcess == "TAKEOUT" || m_strProcess == "EATIN")
            {
                Models.Order.OrderTypeEnum[] types = POPs.UTIL.PME_Common.GetTypesOfAllowChangeOrderType(m_strProcess);
                if (Array.IndexOf(types, Models.Order.OrderTypeEnum.DriveThru) > -1 && Array.IndexOf(types, Models.Order.OrderTypeEnum.QServeTakout) > -1)
                {
                    useTakeOutEatIn = true;
                }
            }

            LoadModeSettings();
            if (OrderByServiceProvider == false) 
                ResetServiceProvider();
            // Function and settle buttons are rebuilt only when RedrawFunctionality is set.
            if (RedrawFunctionality == true)
            {
                LoadFunctionButton(m_strProcess);
                DrawFunctionButton(m_strProcess);
                DrawSettleButton(m_strProcess, m_bFromDelivery);
            }
            ChangeCheckState("318", false); // 수기영수 클릭후 처리
            ChangeCheckState("318", false); // 재발행 클릭후 처리
            ChangeCheckState("319", false); // 직인주방 클릭후 처리

            fn_initConfs();
            // Group font family and size come from BT302 and BT303, and the item font is Tahoma
            // sized by BT203. float.Parse throws on a non-numeric size, and these lines sit
            // outside the try.
            BaseMenugrpFont = new Font(clsConfig.codevals("BT302"), float.Parse(clsConfig.codevals("BT303")));
            BaseMenuItem = new Font("Tahoma", float.Parse(clsConfig.codevals("BT203")));

            // m_strformat is the number format used later for the TPay label.
            clsConfig.getformat("110", ref m_strformat);
            clsConfig.getformat("202", ref m_strwqty);
            DrawImageOnChangeOrderType();

            LoadProcessTypeSetting();
            LoadCardPaser();

            grdDatas.AllowMerging = AllowMergingEnum.RestrictRows;
            try
            {
                LoadDiscountAllOption();
                posClock1.ResetTime();

                grdDatas.ApplyStyles();

                // The QTY caption changes to message 1344 only when both port and model are
                // configured for W00.
                if (!string.IsNullOrEmpty(clsConfig.GetPORT("W00")) && !string.IsNullOrEmpty(clsConfig.GetMODEL("W00")))
                {
                    grdDatas.Cols["QTY"].Caption = clsConfig.getmsg("1344");
                }
                // Location use is on only when LO/100 is exactly "1".
                m_useloc = clsConfig.codevals("LO", "100") == "1" ? true : false;

                // dt stays empty for a new order and is filled only when an existing check is
                // read; SetOrderHData later reads its first row under the same test.
                DataTable dt = new DataTable();
                if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase) && OrderByServiceProvider == false)
                {
                    btnQuickServe.Visible = false;
                }
                // Both check number and sale date present means an existing check is being
                // reopened; either one missing starts a new order.
                if (!string.IsNullOrEmpty(m_tinfo.check_num) && !string.IsNullOrEmpty(m_tinfo.saledate))
                {
                    //주문한 내역을 표시한다.
                    POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, m_bWithHoldFlag, m_tinfo);
                    // The header is inner-joined to EMPLOYEE on the server code, so a check whose
                    // server has no EMPLOYEE row comes back empty. DelCharge adds the tax only
                    // when DEL_CHARGE_TAX_INCLUSIVE is 1: a charge of 5.00 with 0.50 tax gives
                    // 5.50.
                    StringBuilder query = new StringBuilder();
                    query.AppendLine("SELECT *, (CASE WHEN DEL_CHARGE_TAX_INCLUSIVE = 1 THEN DEL_CHARGE + DEL_CHARGE_TAX ELSE DEL_CHARGE END) AS DelCharge ");
                    query.AppendLine("FROM ORDER_H O ");
                    query.AppendLine("INNER JOIN EMPLOYEE E ON O.SERVER_EMPCODE = E.EMPLOYEE_CODE ");
                    // Both values go through QuoteSqlValue, which doubles single quotes so a quote
                    // in the value stays inside the literal.
                    query.AppendLine(string.Format("WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", QuoteSqlValue(m_tinfo.saledate), QuoteSqlValue(m_tinfo.check_num)));

                    // A failed query and an empty result are handled the same way: the message is
                    // shown and the form is closed.
                    if (!cGlobal.GetDBManager("ORDER").SelectQuery(query.ToString(), dt) || dt.Rows.Count == 0)
                    {
                        using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))//"등록되지 않은 주문입니다."
                        {
                            frm.ShowDialog();
                        }
                        Close();
                    }
                    else
                    {
                        // Without a process change, the business type comes from the stored
                        // header. In TAKEOUT, E gives the booth icon with message 5451 and T the
                        // gift card icon with 5452. Totals are recalculated only if an amount is
                        // already shown.
                        if (TakeProcessChange == false)
                        {
                            m_takeProcess = dt.Rows[0]["BUSI_TYPE"].ToString().Trim();
                            if (m_strProcess == "TAKEOUT")
                            {
                                if (m_takeProcess == "E")
                                {
                                    btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                                    btnQuickServe.Text = clsConfig.getmsg("5451");
                                    if (!string.IsNullOrEmpty(txtAMOUNT.Text))
                                        ReCalcOrderValue();
                                }
                                else if (m_takeProcess == "T")
                                {
                                    btnQuickServe.IconImage = IconResource._04_table_icon_giftcard_small_on;
                                    btnQuickServe.Text = clsConfig.getmsg("5452");
                                    if (!string.IsNullOrEmpty(txtAMOUNT.Text))
                                        ReCalcOrderValue();
                                }
                            }
                        }
                        else if (m_strProcess == "TAKEOUT")
                        {
                            // After a process change into TAKEOUT, E is chosen only when the
                            // toggle is enabled and USERCONF/QUICKSERVE in the ini is "1";
                            // otherwise T.
                            if (useTakeOutEatIn == true && clsUtil.readini("USERCONF", "QUICKSERVE") == "1")
                            {
                                ChangeSubProcess("E",true);
                            }
                            else
                            {
                                ChangeSubProcess("T",true);
                            }
                        }

                        // Each header flag (NOTAX, NOSURCHARGE, DISABLE_TABLE_CHARGE) sets both
                        // the field and its check state. Any value other than "1", empty included,
                        // clears both, so nothing from an earlier load carries over.
                        if (dt.Rows[0]["NOTAX"].ToString().Trim() == "1")
                        {
                            m_Notax = true;
                            SetNoTaxCheck(true);
                        }
                        else
                        {
                            m_Notax = false;
                            SetNoTaxCheck(false);
                        }

                        if (dt.Rows[0]["NOSURCHARGE"].ToString().Trim() == "1")
                        {
                            isNoSurcharge = true;
                            SetNOSurchargeCheck(true);
                        }
                        else
                        {
                            isNoSurcharge = false;
                            SetNOSurchargeCheck(false);
                        }
                        if (dt.Rows[0]["DISABLE_TABLE_CHARGE"].ToString().Trim() == "1")
                        {
                            isDisableTableCharge = true;
                            // BL333 is the check-state code paired with the table-charge flag.
                            ChangeCheckState("BL333", true);
                        }
                        else
                        {
                            isDisableTableCharge = false;
                            ChangeCheckState("BL333", false);
                        }

                        // A process change keeps the customer code already held; otherwise it
                        // comes from the header. The customer display is refreshed in both cases.
                        if (TakeProcessChange == false)
                        {
                            m_customercode = dt.Rows[0]["CUSTOMER_CODE"].ToString().Trim();
                        }
                        DisplayCustomerInfo(m_customercode,true);

                        // bediting is true only when an existing check was loaded; the new-order
                        // branch sets it false.
                        bediting = true;
                        // An empty LASTNAME falls back to message 5255.
                        btnServer.Text = dt.Rows[0]["LASTNAME"].ToString() == "" ? clsConfig.getmsg("5255") : dt.Rows[0]["LASTNAME"].ToString();//Server

                        // A PERSON value of "1" shows message 5698; any other value is shown in
                        // brackets, e.g. 4 guests as "[4]".
                        btnGuest.Text = dt.Rows[0]["PERSON"].ToString() == "1" ? clsConfig.getmsg("5698") : "[" + dt.Rows[0]["PERSON"].ToString() + "]";
                        m_tinfo.numguest = dt.Rows[0]["PERSON"].ToString();
                        m_server_emp = dt.Rows[0]["SERVER_EMPCODE"].ToString();
                        m_tinfo.serviceProvider = dt.Rows[0]["SPROVIDER_CODE"].ToString();

                        OrdPayStatus = Util.GetOrdPaymentStatus(dt.Rows[0]["PAID"]?.ToString());
                        OrdPayCardType = Util.GetOrdPaymentCard(dt.Rows[0]["PAYCARD"]?.ToString());

                        SpRefNo = dt.Rows[0]["SP_RefNo"].ToString();
                        // SOURCE_TYPE is converted to an integer and cast straight to the enum.
                        OrderSourceType = (Models.Enum.SourceTypeEnum)clsUtil.str2int32(dt.Rows[0]["SOURCE_TYPE"]);

                        // The NOTE column is treated as the pager number. Only a non-blank trimmed
                        // value is stored and shown on the notes button after message 1456.
                        string pagerNumber = dt.Rows[0]["NOTE"].ToString();
                        if (!string.IsNullOrWhiteSpace(pagerNumber.Trim()))
                        {
                            m_tinfo.TablePagerNo = pagerNumber.Trim();
                            btnInstantNotes.Text = clsConfig.getmsg("1456") + ": " + pagerNumber.Trim();
                            btnInstantNotes.Refresh();
                        }
						LoadBartabCustomerInfo(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num);
                    }
                }
                else
                {
                    // For a new order, a null or blank EmpCode in m_tinfo means the logged-in
                    // employee becomes the server; otherwise the passed code and name are used.
                    if (m_tinfo.EmpCode == null || m_tinfo.EmpCode.Trim() == string.Empty)
                    {
                        m_server_emp = clsUtil.getempno();
                        btnServer.Text = clsUtil.getempname();
                    }
                    else
                    {
                        m_server_emp = m_tinfo.EmpCode;
                        btnServer.Text = m_tinfo.EmpName;
                    }
                    // In TOKEN mode, a TAKEOUT order not opened from delivery picks its
                    // sub-process the same way as after a process change.
                    if (!m_bFromDelivery && m_strProcess == "TAKEOUT" && POPs.UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.TOKEN)
                    {
                        if (TakeProcessChange == false || m_strProcess == "TAKEOUT")
                        {
                            if (useTakeOutEatIn == true && clsUtil.readini("USERCONF", "QUICKSERVE") == "1")
                            {
                                ChangeSubProcess("E",true);
                            }
                            else
                            {
                                ChangeSubProcess("T",true);
                            }
                        }
                    }
                    // A guest count above 1 shows in brackets; 0, 1 or a non-numeric value shows
                    // message 5698.
                    btnGuest.Text = clsUtil.str2int32(m_tinfo.numguest) > 1 ? "[" + m_tinfo.numguest.ToString() + "]" : clsConfig.getmsg("5698");
					DisplayCustomerInfo(m_customercode, true);
                    bediting = false;
                }
                // This repeats the reopen test. dt.Rows[0] exists here only if the header query
                // returned a row.
                if (!string.IsNullOrEmpty(m_tinfo.check_num) && !string.IsNullOrEmpty(m_tinfo.saledate))
                {
                    SetOrderHData(dt.Rows[0]);
                }
                // Totals are recalculated after the header flags (no tax, no surcharge, table
                // charge) are applied, so they take effect.
                ReCalcOrderValue();
                
                m_tinfo.dcedit = false;

                LoadServiceProvider();

                // The first page drawn is the LOCZ of the default group when GetDefaultChkGrp
                // returns a row; otherwise it is column 0 of row M_mnugrp_page. With no groups,
                // page 0 is drawn and the item list is emptied.
                if (M_mnugrpcnts.Rows.Count != 0)
                {
                    DataRow d;
                    if ((d = GetDefaultChkGrp()) != null)
                    {
                        fn_draw(int.Parse(d["LOCZ"].ToString()));
                    }
                    else
                    {
                        fn_draw(int.Parse(M_mnugrpcnts.Rows[M_mnugrp_page][0].ToString()));
                    }
                }
                else
                {
                    fn_draw(0);
                    fn_dispmnuitem("", 0);
                }
                lblTablename.Text = string.Empty;
                // For delivery or catering opened from delivery, the address code is read from
                // ORDER_DEL only if not already set. The state is read only for an existing check
                // and is forced to "0" after a process change.
                if ((m_strProcess == "DELIVERY" || m_strProcess == "CATERING") && m_bFromDelivery)
                {
                    lblTablename.Text = string.Empty;
                    if (string.IsNullOrWhiteSpace(m_addressCode))
                    {
                        m_addressCode = clsDBProcess.DBSelect("SELECT ADDRESS_CODE FROM ORDER_DEL WHERE SALEDATE = '" + QuoteSqlValue(m_tinfo.saledate) + "' AND CHECK_NO = '" + QuoteSqlValue(m_tinfo.check_num) + "'", true);
                    }

                    if (!string.IsNullOrEmpty(m_tinfo.check_num) && !string.IsNullOrEmpty(m_tinfo.saledate))
                    {
                        m_DeliveryState = clsDBProcess.DBSelect(string.Format("SELECT STATE FROM ORDER_DEL WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", QuoteSqlValue(m_tinfo.saledate.Trim()), QuoteSqlValue(m_tinfo.check_num.Trim())), true);
                    }
                    if (TakeProcessChange == true) // take out -> delivery
                    {
                        m_DeliveryState = "0";
                    }
                }
                else
                {
                    // Other processes except TAKEOUT show the table name from tab; TAKEOUT keeps
                    // the label blank.
                    if (m_strProcess != "TAKEOUT")
                    {
                        lblTablename.Text = cGlobal.GetDBManager("ORDER").SelectQuery("select name from tab where tab_code = '" + QuoteSqlValue(m_tinfo.tablecode) + "'");
                    }
                }

                // When the lock check returns any non-empty text, defaults are reset, the checked
                // side-order button is cleared and the grid is redisplayed. This runs before
                // FN_LockOrder takes the lock for this POS and employee.
                if (CLS_COMMON.FN_LockCheck(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num, 0, TableCheckLockType.CheckNO) != "")
                {
                    setDefaultValue();

                    // 1. Side Collections 초기화
                    if (newOptionEnabled)
                    {
                        var order = order_sides.Controls.OfType<TenderListRadioButtonOneText>().Where(m => m.Visible && m.Checked).FirstOrDefault();
                        if (order != null)
                        {
                            order.Checked = false;
                        }
                    }
                    //2. 초기화
                    POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, m_bWithHoldFlag, m_tinfo);
                }
                CLS_COMMON.FN_LockOrder(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num, "", clsUtil.getposid(), clsUtil.getempno());
                dispchekno();
                UpdateDiscInfo();

                //듀얼 관련, 하프 비율
                if (string.IsNullOrEmpty(clsConfig.GetValue("C01", 4)) || clsConfig.GetValue("C01", 4) == "0")
                {
                    if (PrinoVio.F_MAIN_N.fdual != null && !m_bFromDelivery)
                    {
                        GetPrepayed(m_tinfo.saledate, m_tinfo.check_num);
                        PrinoVio.F_MAIN_N.fdual.StopClearTimer();
                        PrinoVio.F_MAIN_N.fdual.ShowHalfMedia();
                        PrinoVio.F_MAIN_N.fdual.SetIteminfo(this.grdDatas);
                        PrinoVio.F_MAIN_N.fdual.SetInfo(clsUtil.str2float(txtAMTDue.Text),
                                                m_dPrepayed,//prepaied
                                                Convert.ToDouble(0),
                                                clsUtil.str2float(lblCODEDC.Text) + clsUtil.str2float(lblCashDC.Text),//discount										
                                                clsUtil.str2float(txtSurcharge.Text),
                                                clsUtil.str2float(this.txtDeliveryCharge.Text),
                                                clsUtil.str2float(this.lblCODEDC.Text),
                                                m_dTipAMT, //tip
                                                clsUtil.str2float(txtAMOUNT.Text),
                                                clsUtil.str2float(txtTax.Text)
                                            );
                    }
                }
                // For a bartab, lblTPay shows the paid total minus the amount due, then the paid
                // total; paid 50 and due 30 gives "20/50" in m_strformat. Otherwise the amount is
                // zeroed and the label hidden.
                if (m_bIsFromBartab == true)
                {
                    m_dTPay_Amt = GetTPayAmt(m_tinfo.saledate, m_tinfo.check_num);
                    lblTPay.Text = string.Format("{0}/{1}", (m_dTPay_Amt - clsUtil.str2float(txtAMTDue.Text)).ToString(this.m_strformat), m_dTPay_Amt.ToString(this.m_strformat));
                }
                else
                {
                    m_dTPay_Amt = 0;
                    lblTPay.Visible = false;
                }
                m_dTipAMT = Program.clsOrdCommon.GetTipAMT(m_tinfo.saledate, m_tinfo.check_num); //직원 TIP금액. 			
                if (dt != null)
                {
                    // The rows of dt have already been read into fields, so the table is disposed
                    // here.
                    dt.Dispose();
                }
                CheckEvents();

                // After a process change, the delivery charge is kept only for DELIVERY with
                // m_tinfo.IsDelivery true, and the car number only for DRIVETHRU. The charge is
                // then redone by address, totals are recalculated and HasChanges marks the order
                // as modified.
                if (TakeProcessChange)
                {
                    if (m_strProcess != "DELIVERY" || m_tinfo.IsDelivery == false)
                        RemoveDeliveryCharge();
                    if (m_strProcess != "DRIVETHRU")
                        RemoveCarNumber();
                    UpdateDeliveryChargeByAddress();
                    ReCalcOrderValue();
                    HasChanges = true;
                }

                // In PME mode, the functions available depend on the cashier check result.
                if (POPs.UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.PME)
                {
                    DisableFunctions(DorteRel.Common.CLS_COMMON.Cashier_check());
                }

                AdjustLabels();

                // With the new option off but the panel visible, the menu widens and shifts left
                // by the panel's width. The paging buttons become 273 wide, side by side, and
                // sideFlowLayout narrows. Otherwise LoadOrders fills the panel, unchecking buttons
                // after a process change.
                if (newOptionEnabled == false && order_sides.Visible)
                {

                    tlpMenu.Width += order_sides.Width;
                    tlpMenu.Location = new Point(tlpMenu.Location.X - order_sides.Width, tlpMenu.Location.Y);

                    btnMenuPrev.Width = btnMenuNext.Width = 273;
                    btnMenuPrev.Location = new Point(btnMenuPrev.Location.X - order_sides.Width, btnMenuPrev.Location.Y);
                    btnMenuNext.Location = new Point(btnMenuPrev.Location.X + btnMenuPrev.Width, btnMenuNext.Location.Y);

                    sideFlowLayout.Width -= order_sides.Width;
                }
                else
                {
                    LoadOrders(TakeProcessChange);
                }
                // The panel stays visible only if it already was and the new option is on.
                order_sides.Visible = (order_sides.Visible) ? newOptionEnabled : false;

                // Clearing the flag makes the next load treat the check as an ordinary reopen.
                TakeProcessChange = false;

            }
            catch (Exception ex)
            {
                // The error is only logged, so the form stays open with whatever setup had
                // completed.
                clsUtil.L4NLogger.AppendLog("Error Loading Order Form", Log4NetLogger.LogType.ERROR, ex);
            }
            finally
            {
                Program.clsOrdCommon.orderformstate = OrderFormState.MENUSCREEN;
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; a null input returns null,
        /// which string.Format inserts as empty text.
        /// </summary>
        static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the side panel's radio buttons with recent checks of the current business type and
        /// shows or hides the panel, resizing the menu area to match. When uncheck is true, every
        /// button and the related flags are cleared.
        /// </summary>
        void LoadOrders(bool uncheck=false)
        {
            // The existing buttons, in Controls order, set how many orders can appear: at most
            // their count, and never more than the ten taken below.
            var temp = order_sides.Controls.OfType<TenderListRadioButtonOneText>().ToList();

            DataTable datableCheckList = DorteRel.Repositories.OrderRepository.GetOrderList(false, null, null, null, false, clsConfig.GetPostype());
            // A blank or "T" proc falls back to m_takeProcess. Rows are kept when BUSI_TYPE
            // matches and are sorted descending by SALEDATE and CHECK_NO joined as text, keeping
            // the first ten.
            string process = string.IsNullOrWhiteSpace(proc) || proc == "T" ? m_takeProcess : proc;
            List<DataRow> listCheckList = datableCheckList.Rows.OfType<DataRow>().Where(row => row["BUSI_TYPE"]?.ToString() == process)
                .OrderByDescending(m => m["SALEDATE"]?.ToString() + m["CHECK_NO"]?.ToString()).Take(10).ToList();

            // 거래 데이터가 없는 경우에는 주문리스트를 비활성
            if (listCheckList == null || listCheckList?.Count == 0)
            {
                // With no matching rows, the panel is hidden and the menu widened exactly as in
                // the form-load branch; the buttons keep their old content.
                if (order_sides.Visible)
                {
                    order_sides.Visible = false;

                    tlpMenu.Width += order_sides.Width;
                    tlpMenu.Location = new Point(tlpMenu.Location.X - order_sides.Width, tlpMenu.Location.Y);

                    btnMenuPrev.Width = btnMenuNext.Width = 273;
                    btnMenuPrev.Location = new Point(btnMenuPrev.Location.X - order_sides.Width, btnMenuPrev.Location.Y);
                    btnMenuNext.Location = new Point(btnMenuPrev.Location.X + btnMenuPrev.Width, btnMenuNext.Location.Y);                    
                    sideFlowLayout.Width -= order_sides.Width;
                }
                return;
            }
            else if (newOptionEnabled)
            {
                // With rows present and the option on, a hidden panel is shown and the menu
                // narrowed by its width, with paging buttons 216 wide.
                if (order_sides.Visible == false)
                {
                    order_sides.Visible = true;
                    
                    tlpMenu.Width -= order_sides.Width;
                    tlpMenu.Location = new Point(tlpMenu.Location.X + order_sides.Width, tlpMenu.Location.Y);

                    btnMenuPrev.Width = btnMenuNext.Width = 216;
                    btnMenuPrev.Location = new Point(btnMenuPrev.Location.X + order_sides.Width, btnMenuPrev.Location.Y);
                    btnMenuNext.Location = new Point(btnMenuPrev.Location.X + btnMenuPrev.Width, btnMenuNext.Location.Y);
                    sideFlowLayout.Width += order_sides.Width;
                }
            }

            // CopyToDataTable would throw on an empty list, but the empty case has already
            // returned.
            m_OrdDT = listCheckList.CopyToDataTable();
            // Button i shows row i; a button without a row is hidden.
            for (int i = 0; i < temp.Count; i++)
            {
                if (listCheckList.ElementAtOrDefault(i) != null)
                {
                    // While SelectOrder is set, the first row matching the current sale date and
                    // check number checks its button. Clearing the flag then keeps any later row
                    // from being checked too.
                    if (SelectOrder)
                    {
                        if (listCheckList[i]["SALEDATE"]?.ToString() == m_tinfo.saledate && listCheckList[i]["CHECK_NO"]?.ToString() == m_tinfo.check_num)
                        {
                            temp[i].Checked = temp[i].LastCheckStatus = true;
                            IsAnyOrderButtonChecked = true;
                            SelectOrder = false;
                        }
                    }

                    // The Tag "SALEDATE|CHECK_NO" identifies the check for Order_Click. The text
                    // adds a dash after two characters, e.g. "0123" becomes "01-23".
                    temp[i].Tag = (listCheckList[i]["SALEDATE"]?.ToString() + "|" + listCheckList[i]["CHECK_NO"]?.ToString());
                    temp[i].Text = listCheckList[i]["CHECK_NO"]?.ToString().Insert(2, "-");
                    // Age is the minutes since First_Date as an integer, e.g. "(12 Min. Ago)".
                    // DateTime.Parse throws if First_Date cannot be parsed.
                    temp[i].Text1 = "(" + clsUtil.str2int32((DateTime.Now - DateTime.Parse(listCheckList[i]["First_Date"]?.ToString())).TotalMinutes).ToString() + " Min. Ago)";
                    // The second line shows the car number for proc C, the name for D, and nothing
                    // otherwise.
                    switch (proc)
                    {
                        case "C": temp[i].Text2 = listCheckList[i]["Car_Number"]?.ToString(); break;
                        case "D": temp[i].Text2 = listCheckList[i]["NAME"]?.ToString(); break;
                        default: temp[i].Text2 = string.Empty; break;
                    }
                    temp[i].Visible = true;
                    // Removing before adding keeps repeated loads from attaching Order_Click more
                    // than once.
                    temp[i].Click -= Order_Click;
                    temp[i].Click += Order_Click;

                    if (uncheck == true)
                        temp[i].Checked = temp[i].LastCheckStatus = false;
                }
                else
                {
                    temp[i].Visible = false;
                }
            }
            
            // SelectOrder is cleared even when no button matched, so a later load does not
            // auto-select.
            if (SelectOrder)
                SelectOrder = false;
            // Unchecking also clears HasServiceProviderChanges and IsAnyOrderButtonChecked.
            if (uncheck == true)
                HasServiceProviderChanges = IsAnyOrderButtonChecked = false;
        }
    }
}
