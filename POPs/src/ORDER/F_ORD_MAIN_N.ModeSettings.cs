/*
 * Drives the order screen's switching between open orders and sets the screen up for its mode and
 * process type. Order_Click runs when an order button in order_sides is clicked. It either clears
 * the loaded order, or locks and loads the picked one, asking for confirmation first when unsaved
 * grid rows or service-provider changes would be lost. IsAnyOrderButtonChecked, each button's
 * LastCheckStatus, m_tinfo and grdDatas are shared across those steps. The rest pick the menu
 * type, fit the title font, arm one-shot timers that redraw menu prices when today's item event
 * starts or ends, and apply per-process settings that feed m_takeProcess, the title and the option
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Models.CSharp;
using DorteRel.Common;
using DorteRel.Repositories;
using Exception = System.Exception;
using MessageBox = System.Windows.Forms.MessageBox;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Toggles the loaded order when an order button is clicked: a click on the already loaded
        /// order clears it, a click on another order switches to it. Any exception, including a
        /// cast failure when the sender is another control type, ends in the catch, which logs it
        /// and shows the generic error dialog.
        /// </summary>
        private void Order_Click(object sender, EventArgs e)
        {
            try
            {
                var radioButton = (CustomCtrl.TenderListRadioButtonOneText) sender;

                // The button previously marked as loaded is found by its LastCheckStatus, skipping
                // the clicked one, so at most the first such button is taken.
                var previouslyChecked = order_sides.Controls
                    .OfType<CustomCtrl.TenderListRadioButtonOneText>()
                    .Where(m => m.LastCheckStatus && m != radioButton)
                    .FirstOrDefault();

                string checkNumberPrevious = null, defDatePrevious = null;
                if (previouslyChecked != null)
                {
                    // Clears the earlier button and the shared flag first, and reads the key of
                    // its order for the unlock below. The tag holds the date, then the check
                    // number, split by '|'; the variable names swap them, but the unlock takes
                    // this order.
                    previouslyChecked.LastCheckStatus = previouslyChecked.Checked = IsAnyOrderButtonChecked = false;
                    // The tag must hold two fields split by '|'; with fewer, the index below
                    // throws and control goes to the catch.
                    var rowPreviouslyChecked = previouslyChecked?.Tag?.ToString();
                    checkNumberPrevious = rowPreviouslyChecked.Split('|')[0]?.ToString();
                    defDatePrevious = rowPreviouslyChecked.Split('|')[1]?.ToString();
                }

                // Because the step above clears the shared flag whenever another button was
                // marked, this branch is reached when an order is loaded and no other button
                // carries the mark, that is, when the click is on the loaded order's own button.
                if (radioButton.LastCheckStatus && IsAnyOrderButtonChecked && previouslyChecked != null || IsAnyOrderButtonChecked && previouslyChecked == null)
                {
                    radioButton.Checked = false;
                    var newItems = grdDatas.Rows.Cast<Row>()
                        .Where(m => m.Index > 0 && m["DD"]?.ToString() == "*")
                        .ToList();
                    // True when any row below the header row has a DD value other than "*"; with
                    // the row-count check below it decides whether leaving the current order needs
                    // confirmation.
                    var itemsetteditems = grdDatas.Rows.Cast<Row>()
                        .Where(m => m.Index > 0 && m["DD"]?.ToString() != "*")
                        .Any();

                    // A blank proc or "T" falls back to m_takeProcess, so a changed order type on
                    // an existing order is compared against the current take process.
                    string oType = string.IsNullOrWhiteSpace(proc) || proc == "T" ? m_takeProcess : proc;

                    // Asks yes/no with message 9076 before discarding the grid; any result other
                    // than OK cancels the switch and restores the buttons.
                    if (grdDatas.Rows.Count > 1 && itemsetteditems || HasServiceProviderChanges ||
                        (m_tinfo.existingOrder && m_tinfo.strprocess != oType))
                    {
                        using (var fr = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("9076"),
                            ZENMETOR.Util.MsgBtn.YES_NO))
                        {
                            if (fr.ShowDialog() != DialogResult.OK)
                            {

                                if (previouslyChecked == null)
                                {
                                    // Restores the button on cancel. Example: the flag is true,
                                    // Checked was just set false and LastCheckStatus is true; they
                                    // differ, so both take the flag's value true, and the order
                                    // stays shown as selected.
                                    radioButton.LastCheckStatus = radioButton.Checked =
                                        radioButton.Checked == radioButton.LastCheckStatus
                                            ? !IsAnyOrderButtonChecked
                                            : IsAnyOrderButtonChecked;
                                    IsAnyOrderButtonChecked = radioButton.Checked;
                                }
                                else
                                {
                                    // With another button marked, that button gets its mark back
                                    // and the clicked one is cleared.
                                    radioButton.LastCheckStatus = radioButton.Checked = false;
                                    previouslyChecked.LastCheckStatus = previouslyChecked.Checked = true;
                                    IsAnyOrderButtonChecked = previouslyChecked.Checked || radioButton.Checked;
                                }
                                return;
                            }
                        }
                    }
                    // Clears the service provider before unlocking, so the next order does not
                    // inherit it.
                    ResetServiceProvider();

                    // Releases the lock held on the currently loaded check before the screen is
                    // reset.
                    CLS_COMMON.FN_Unlock(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num, true);

                    // On dine-in, deselecting the order closes the screen instead of leaving an
                    // empty order.
                    if (!IsAnyOrderButtonChecked ||
                        (previouslyChecked == null && !radioButton.Checked) || (!previouslyChecked.Checked && !radioButton.Checked))
                    {
                        if (m_strProcess == "DINEIN")
                        {
                            //In Case of Dine In 
                            Close();
                            return;
                        }
                    }
                    // Resets to an empty table, cuts the grid down to its header row, redraws from
                    // the reset table info and recomputes totals.
                    SetTableInfo(new TABLEINFO(), false, false);
                    grdDatas.Rows.Count = 1;
                    POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, m_bWithHoldFlag, m_tinfo,
                        false);
                    ReCalcOrderValue();

                    // Keeps the service provider only when orders are grouped by service provider.
                    if (!OrderByServiceProvider)
                    {
                        ResetServiceProvider();
                    }
                    LoadServiceProvider();
                }
                else
                {
                    // Here the tag's first field is read as the date and the second as the check
                    // number, in the same order as the unlock call below.
                    string rowtag = radioButton?.Tag?.ToString();
                    string defdate = rowtag.Split('|')[0]?.ToString();
                    string checkno = rowtag.Split('|')[1]?.ToString();

                    // Orders that may not be edited show message 6945 and stop here.
                    if (!DeliveryRepository.AllowEditOrder(defdate, checkno))
                    {
                        UTIL.PME_Common.ShowMessageDialog(6945);
                        return;
                    }

                    // A non-empty result from the lock check means the check cannot be taken, so
                    // the click is undone and the shared flag cleared.
                    if (CLS_COMMON.FN_LockCheck(m_tinfo.tablecode, defdate, checkno, 0, DorteRel.Common.OrdCommon.TableCheckLockType.CheckNO) != "")
                    {
                        radioButton.LastCheckStatus = radioButton.Checked = IsAnyOrderButtonChecked = false;
                        return;
                    }

                    var itemsetteditems = grdDatas.Rows.Cast<Row>()
                        .Where(m => m.Index > 0 && m["DD"]?.ToString() != "*")
                        .Any();

                    string oType = string.IsNullOrWhiteSpace(proc) || proc == "T" ? m_takeProcess : proc;

                    if (grdDatas.Rows.Count > 1 && itemsetteditems || HasServiceProviderChanges ||
                        (m_tinfo.existingOrder && m_tinfo.strprocess != oType))
                    {
                        using (var fr = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("9076"),
                            ZENMETOR.Util.MsgBtn.YES_NO))
                        {
                            if (fr.ShowDialog() != DialogResult.OK)
                            {
                                // Same restore rule as in the clearing branch; the earlier
                                // button's state is restored by the same rule, and the flag
                                // becomes true if either button stays checked.
                                radioButton.LastCheckStatus = radioButton.Checked =
                                    radioButton.Checked == radioButton.LastCheckStatus
                                        ? !IsAnyOrderButtonChecked
                                        : IsAnyOrderButtonChecked;


                                if (previouslyChecked != null)
                                {
                                    previouslyChecked.LastCheckStatus = previouslyChecked.Checked =
                                        previouslyChecked.Checked == previouslyChecked.LastCheckStatus
                                            ? !IsAnyOrderButtonChecked
                                            : IsAnyOrderButtonChecked;

                                    IsAnyOrderButtonChecked = previouslyChecked.Checked || radioButton.Checked;
                                }
                                else
                                {
                                    IsAnyOrderButtonChecked = radioButton.Checked;
                                }
                                return;
                            }
                        }
                        // Once the user confirms, the grid is emptied down to its header row
                        // before the other order is loaded.
                        grdDatas.Rows.Count = 1;
                    }
                    // Finds the clicked order in the loaded order table by check number and date;
                    // with no match, rows[0] throws and the catch handles it.
                    var rows = m_OrdDT.Select("CHECK_NO = '" + checkno + "' AND SALEDATE = '" + defdate + "'");

                    DataRow orderInformation = rows[0];

                    // A null result shows messages 1309 and 9074 and reloads the order list, since
                    // the listed order could not be read.
                    DataSet ordDT = OrderRepository.GetOrder(defdate, checkno);

                    if (ordDT == null)
                    {
                        using (var fr = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"),
                            ZENMETOR.Util.clsConfig.getmsg("9074")))
                            fr.ShowDialog();
                        LoadOrders(true);
                        return;
                    }

                    TABLEINFO tinfo = UTIL.PME_Common.GetTableBasicInfo(orderInformation);

                    // The previous order is unlocked only now, after the new one was read, and the
                    // new order is locked right after.
                    if (previouslyChecked != null)
                        CLS_COMMON.FN_Unlock(m_tinfo.tablecode, checkNumberPrevious, defDatePrevious, true);
                    CLS_COMMON.FN_LockOrder(tinfo.tablecode, tinfo.saledate, tinfo.check_num);
                    SetFromDelivery = tinfo.IsDelivery;

                    // Both select-check marks are set before SetTableInfo receives the new table
                    // info.
                    m_bFromSelCheck = true;
                    tinfo.IsFromSelCheck = true;
                    SetTableInfo(tinfo, false, true);
                    UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas,
                        m_bWithHoldFlag, m_tinfo, false);

                    // Shows the customer of the newly loaded order.
                    DisplayCustomerInfo(tinfo.CustomerCode, true);

                    if (!OrderByServiceProvider)
                    {
                        ResetServiceProvider();
                    }
                    LoadServiceProvider();
                    ReCalcOrderValue();
                    // Reapplies the per-process title, flags and take process for the loaded
                    // order.
                    LoadProcessTypeSetting();
                }
                // Records the clicked button's final state as its last state and as the shared
                // flag, so the next click can tell whether it is deselecting.
                radioButton.LastCheckStatus = IsAnyOrderButtonChecked = radioButton.Checked;
            }
            catch (Exception exc)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(exc.ToString(), true);
                UTIL.PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// Adds a hidden DC_Auth column to the order grid.
        /// </summary>
        private void InitGridColumns()
        {
            var dcAuthColumn = grdDatas.Cols.Add();
            dcAuthColumn.Name = "DC_Auth";
            dcAuthColumn.Caption = "DC_Auth";
            dcAuthColumn.Visible = false;
        }

        /// <summary>
        /// Reads the menu type marked default for this POS, with quotes in the POS id doubled, then
        /// looks up its name by code. When no default code exists, the user is asked to pick one.
        /// </summary>
        private void GetDefaultMenuType()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT T.MENU_CODE");
            sql.AppendLine("FROM MENU_TYPE T");
            sql.AppendLine("INNER JOIN MENU_TYPE_POS P ON P.MENU_CODE = T.MENU_CODE");
            sql.AppendLine("WHERE P.POS_ID='" + ZENMETOR.Util.clsUtil.getposid()?.Replace("'", "''") + "' AND P.IsDefault = '1'");

            menuTypeCode = ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), true);
            menuTypeName = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT MENU_NAME FROM MENU_TYPE WHERE MENU_CODE='" + menuTypeCode?.Replace("'", "''") + "'", true);

            if (string.IsNullOrWhiteSpace(menuTypeCode))
            {
                SelectMenuType();
            }
        }

        private void btnMenuType_Click(object sender, EventArgs e)
        {
            SelectMenuType();
        }

        /// <summary>
        /// Shows the menu type picker, stores its code and name, and reloads configuration so the
        /// menu uses the new type. A blank name is shown as message 6513 in brackets.
        /// </summary>
        private void SelectMenuType()
        {
            using (var frm = new F_SELECT_MENU_TYPE())
            {
                frm.ShowDialog();
                menuTypeCode = frm.GetSelMenuCode();
                menuTypeName = frm.GetSelMenuName();

                if (string.IsNullOrWhiteSpace(menuTypeName))
                {
                    menuTypeName = "[" + ZENMETOR.Util.clsConfig.getmsg(6513) + "]";
                }
            }
            fn_initConfs();
        }
        
        /// <summary>
        /// Runs only for dine-in with option CF184 position 2 set and at least one row below the
        /// header. Items without a course and with LNO "0" are moved under the course header row
        /// the helper finds or adds.
        /// </summary>
        private void TrySetCourseForUnassignedItems()
        {
            if (m_strProcess == "DINEIN" && ZENMETOR.Util.clsConfig.codevals("CF184", 2) == "1" && grdDatas.Rows.Count > 1)
            {
                // Iterates a copied list, since each pass inserts and removes grid rows. Every row
                // is copied and its original removed, so rows that don't match are appended and
                // keep their relative order at the end.
                foreach (var row in grdDatas.Rows.OfType<Row>().Skip(1).ToList())
                {
                    int? courseHeader = null;
                    if (string.IsNullOrWhiteSpace(row?["Course"]?.ToString()) && UTIL.OrdMainHelper.IsItem(row))
                    {
                        if (row?["LNO"]?.ToString() == "0")
                        {
                            courseHeader = UTIL.OrdMainHelper.GetOrAddCourseHeaderRowIndex(grdDatas);
                        }
                    }

                    // Inserts at the returned header index for a moved item, else appends at the
                    // bottom.
                    var newRow = courseHeader != null ? grdDatas.Rows.Insert(courseHeader.Value) : grdDatas.Rows.Add();
                    UTIL.PME_Common.CopyGridRow(grdDatas, row, newRow);
                    grdDatas.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Adjusting font size based on label width/height
        /// </summary>
        private void AdjustLabels()
        {
            // Grows the font one point at a time from 1 until the measured text reaches the
            // label's height or width, or the label has zero size, then steps back one point for
            // each dimension that overflows. Example: if 14 is the first size too wide, 13 is
            // used; if 14 is both too wide and too tall, 12 is used. An exact fit keeps that size.
            bool done = false;
            short Fontsize = 0;
            short step = 1;
            while (!done)
            {
                Fontsize += step;

                Font ft = new Font(lblTitle.Font.Name, Fontsize <= 0 ? 1 : Fontsize, lblTitle.Font.Style);

                // Empty title text stops at once, leaving the size at 1, which is then applied.
                if (string.IsNullOrWhiteSpace(lblTitle.Text))
                    break;
                var size = TextRenderer.MeasureText(lblTitle.Text, ft);

                if (size.Height >= this.lblTitle.Height || size.Width >= this.lblTitle.Width || this.lblTitle.Height == 0 || this.lblTitle.Width == 0)
                {
                    done = true;
                    if (size.Width > this.lblTitle.Width)
                        Fontsize -= step;
                    if (size.Height > this.lblTitle.Height)
                        Fontsize -= step;
                }
            }
            if (Fontsize >= 0)
            {
                this.lblTitle.Font = new Font(lblTitle.Font.Name, Fontsize, lblTitle.Font.Style);
                // Lets the label repaint with the new font right away.
                Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Sets Enabled on the menu group buttons, menu buttons, every function control and the
        /// four paging buttons; the default true enables them, false disables them.
        /// </summary>
        private void DisableFunctions(bool IsEnabled = true)
        {
            foreach (RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton m in this.tlpMenuGroup.Controls.OfType<RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton>())
            {
                m.Enabled = IsEnabled;
            }

            foreach (ZENMETOR.Util.PMenuButton m in this.tlpMenu.Controls.OfType<ZENMETOR.Util.PMenuButton>())
            {
                m.Enabled = IsEnabled;
            }

            foreach (var control in this.tlpFunction.Controls.OfType<Control>())
            {
                control.Enabled = IsEnabled;
            }

            btnMenuPrev.Enabled = btnFunctionUp.Enabled = btnFunctionDown.Enabled = btnMenuNext.Enabled = IsEnabled;
        }

        /// <summary>
        /// In take-out kiosk mode, hides the dine-in and service controls, shows cashier, settings
        /// and order list, resizes the grid area and forces the process to TAKEOUT with take
        /// process "T". Other modes are left as they are.
        /// </summary>
        private void LoadModeSettings()
        {
            if (UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.TakeOutKiosk)
            {
                btnServiceProvider.Visible = false;
                btnQuickServe.Visible = false;
                posPanel3.Visible = false;
                pbImgCheckedButton2.Visible = false;
                pSeat.Visible = false;
                pnlExtendedCustomerInfo.Visible = false;
                btnServer.Visible = false;
                btnGuest.Visible = false;
                btnCashierInOut.Visible = true;
                btnSettings.Visible = true;
                btnOrderList.Visible = true;
                pbsLinePanel1.Size = new Size(284, 312);
                grdDatas.Size = new Size(279, 307);
                pbsLinePanel2.Location = new Point(557, 322);
                btnUp1.Location = new Point(788, 322);
                btnDown1.Location = new Point(788, 407);
                m_strProcess = "TAKEOUT";
                m_takeProcess = "T";
            }
        }
        private void CheckEvents()
        {
            // Reads the start time (HH:mm) of an item event that starts today and ends today or
            // later, then the end time in a second query.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT CONVERT(VARCHAR(5), [START_DATE], 108) AS START_TIME FROM ITEM_EVENT_H ");
            sql.AppendLine("WHERE CONVERT(VARCHAR, [START_DATE], 112)='" + ZENMETOR.Util.clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd") + "' AND CONVERT(VARCHAR, [END_DATE], 112)>='" + ZENMETOR.Util.clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd") + "' ");
            sql.AppendLine("GROUP BY START_DATE ");

            string s = ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), true);

            sql = new StringBuilder();

            sql.AppendLine("SELECT CONVERT(VARCHAR(5), [END_DATE], 108) AS END_TIME FROM ITEM_EVENT_H ");
            sql.AppendLine("WHERE CONVERT(VARCHAR, [START_DATE], 112)='" + ZENMETOR.Util.clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd") + "' AND CONVERT(VARCHAR, [END_DATE], 112)>='" + ZENMETOR.Util.clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd") + "' ");
            sql.AppendLine("GROUP BY END_DATE ");

            string e = ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), true);

            // If either time is missing, no timers are set.
            if (string.IsNullOrWhiteSpace(s) || string.IsNullOrWhiteSpace(e))
            {
                return;
            }

            DateTime now = DateTime.Now;
            // Offsets are measured from now. The end time gets one extra minute, so prices are
            // redrawn after the event's last minute has passed. Example: an end of 18:30 read at
            // 17:00 fires after 1 h 31 m, and 23:59 becomes 24:00.
            TimeSpan startTime = new TimeSpan(int.Parse(s.Substring(0, 2)), int.Parse(s.Substring(3, 2)), 0) - now.TimeOfDay;
            TimeSpan endTime = new TimeSpan(int.Parse(e.Substring(0, 2)), int.Parse(e.Substring(3, 2)) + 1, 0) - now.TimeOfDay;

            // Each timer fires once, because its period is zero. Times already past are skipped,
            // and the callbacks post the reload to the screen's thread; one that fires after the
            // screen has closed is dropped.
            if (startTime > TimeSpan.Zero)
            {
                EventStartTimer = new System.Threading.Timer(x =>
                {
                    try { BeginInvoke((MethodInvoker)UpdatePrices); } catch (InvalidOperationException) { }
                }, null, startTime, TimeSpan.Zero);
            }

            if (endTime > TimeSpan.Zero)
            {
                EventEndTimer = new System.Threading.Timer(x =>
                {
                    try { BeginInvoke((MethodInvoker)UpdatePrices); } catch (InvalidOperationException) { }
                }, null, endTime, TimeSpan.Zero);
            }
        }
        /// <summary>
        /// Reloads configuration and redraws the menu. It uses the default check group's LOCZ page
        /// when there is one, else the current menu group page's first value, else page 0 when no
        /// groups exist.
        /// </summary>
        private void UpdatePrices()
        {
            fn_initConfs();

            if (M_mnugrpcnts.Rows.Count != 0)
            {
                DataRow drDefaultChkGrp = null;

                if ((drDefaultChkGrp = GetDefaultChkGrp()) != null)
                    fn_draw(int.Parse(drDefaultChkGrp["LOCZ"].ToString()));
                else
                    fn_draw(int.Parse(M_mnugrpcnts.Rows[M_mnugrp_page][0].ToString()));
            }
            else
            {
                fn_draw(0);
            }
        }
        /// <summary>
        /// When the loaded table has a service provider, reads its order to fill the reference
        /// number, pay card type and paid status. The paid status flag is reset to false first, and
        /// a blank PAYCARD becomes PayCardType.None.
        /// </summary>
        private void LoadServiceProvider()
        {
            if (!string.IsNullOrEmpty(m_tinfo.serviceProvider))
            {
                var ord = OrderRepository.GetOrder(m_tinfo.saledate, m_tinfo.check_num);

                var row = ord?.Tables[0]?.Rows[0];
                ServiceProviderCode = m_tinfo.serviceProvider;
                isSetSpPaid = false;
                if (row != null)
                {
                    SpRefNo = row["SP_RefNo"]?.ToString();
                    string payCard = row["PAYCARD"]?.ToString();

                    OrdPayCardType = string.IsNullOrWhiteSpace(payCard)
                        ? Models.Enum.PayCardType.None
                        : payCard.ToEnum<Models.Enum.PayCardType>();

                    // PAID is converted to an int and cast to the pay status enum.
                    OrdPayStatus = (Models.Enum.PayStatusEnum) ZENMETOR.Util.clsUtil.str2int32(row["PAID"]?.ToString());
                }
            }

            // Refreshes the button in every case so it shows the current provider state.
            btnServiceProvider.Refresh();
        }


        /// <summary>
        /// Takes the track 2 start and end markers from the second '|' field of config M00 items 1
        /// and 2. Example: "A|B" gives "B"; a value without '|' gives an empty string.
        /// </summary>
        private void LoadCardPaser()
        {
            if (ZENMETOR.Util.clsConfig.GetValue("M00", 1).Split('|').Length > 1)
                track2start = ZENMETOR.Util.clsConfig.GetValue("M00", 1).Split('|')[1];
            else
                track2start = string.Empty;

            if (ZENMETOR.Util.clsConfig.GetValue("M00", 2).Split('|').Length > 1)
                track2end = ZENMETOR.Util.clsConfig.GetValue("M00", 2).Split('|')[1];
            else
                track2end = string.Empty;
        }

        /// <summary>
        /// Applies the title and option flags for the current process. The flags are only ever set
        /// true here, never cleared. A process not listed changes nothing.
        /// </summary>
        private void LoadProcessTypeSetting()
        {
            switch (m_strProcess)
            {
                // Dine-in takes its quantity, order-employee and calc-employee flags from CF111
                // positions 5, 3 and 9.
                case "DINEIN":
                {
                    lblTitle.Text = m_tinfo.tablename;

                    if (ZENMETOR.Util.clsConfig.codevals("CF111", 5) == "1")
                    {
                        m_optuseqty = true;
                    }

                    if (ZENMETOR.Util.clsConfig.codevals("CF111", 3) == "1")
                    {
                        m_optuseordemp = true;
                    }

                    if (ZENMETOR.Util.clsConfig.codevals("CF111", 9) == "1")
                    {
                        m_optusecalcemp = true;
                    }
                    break;
                }
                case "TAKEOUT":
                {
                    LoadTakeoutSettings();
                    break;
                }
                case "DELIVERY":
                {
                    LoadDeliverySettings();
                    break;
                }
                // Catering uses delivery settings when it came from delivery, else takeout
                // settings with the catering take process.
                case "CATERING":
                {
                    if (m_bFromDelivery)
                    {
                        LoadDeliverySettings();
                    }
                    else
                    {
                        LoadTakeoutSettings(true);
                    }
                        break;
                }
                // Drive-thru sets its title and quantity flag from CF154 position 1, shows quick
                // serve, and switches the sub-process to "C".
                case "DRIVETHRU":
                {
                    lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("1136");

                    if (ZENMETOR.Util.clsConfig.codevals("CF154", 1) == "1")
                    {
                        m_optuseqty = true;
                    }

                    pbImgCheckedButton2.BackgroundImage = OrderResource._05_order_btn_03_off;
                    pbImgCheckedButton2.CheckedImage = OrderResource._05_order_btn_03_off;

                    btnQuickServe.Visible = true;
                    btnQuickServe.Enabled = true;
                    m_takeProcess = "C";
                    ChangeSubProcess("C", false);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the takeout title and flags, then picks m_takeProcess from CF109. The title is set
        /// before m_takeProcess changes below, so the takeout title reflects the value from before
        /// this call.
        /// </summary>
        private void LoadTakeoutSettings(bool Catering = false)
        {
            pbImgCheckedButton2.BackgroundImage = OrderResource._05_order_btn_03_off;
            pbImgCheckedButton2.CheckedImage = OrderResource._05_order_btn_03_off;
            if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("6660");
            }
            else if (m_strProcess.Equals("TAKEOUT", StringComparison.OrdinalIgnoreCase))
            {
                lblTitle.Text =  m_takeProcess == "T" ? ZENMETOR.Util.clsConfig.getmsg("5452") : ZENMETOR.Util.clsConfig.getmsg("5451");
            }
            else
            {
                lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("1135");
            }



            if (ZENMETOR.Util.clsConfig.codevals("CF112", 5) == "1")
            {
                m_optuseqty = true;
            }

            if (ZENMETOR.Util.clsConfig.codevals("Cf112", 3) == "1")
            {
                m_optuseordemp = true;
            }

            if (ZENMETOR.Util.clsConfig.codevals("CF112", 9) == "1")
            {
                m_optusecalcemp = true;
            }

            // With CF109 position 6 set and not from delivery, normal mode picks "E" when
            // positions 7 and 8 are equal or when 7 is "1", else "T". Other modes always use "T".
            if (ZENMETOR.Util.clsConfig.codevals("CF109", 6) == "1")
            {
                btnQuickServe.Enabled = true;
                btnQuickServe.Visible = true;
                if (!m_bFromDelivery)
                {
                    if (UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.Normal)
                    {
                        if (ZENMETOR.Util.clsConfig.codevals("CF109", 7) != ZENMETOR.Util.clsConfig.codevals("CF109", 8))
                        {
                            if (ZENMETOR.Util.clsConfig.codevals("CF109", 7) == "1")
                            {
                                m_takeProcess = "E";
                                btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                                btnQuickServe.Text = ZENMETOR.Util.clsConfig.getmsg("5451");
                            }
                            else
                            {
                                m_takeProcess = "T";
                                btnQuickServe.IconImage = IconResource._04_table_icon_giftcard_small_on;
                                btnQuickServe.Text = ZENMETOR.Util.clsConfig.getmsg("5452");
                            }
                        }
                        else
                        {
                            m_takeProcess = "E";
                            btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                            btnQuickServe.Text = ZENMETOR.Util.clsConfig.getmsg("5451");
                        }
                    }
                    else
                    {
                        m_takeProcess = "T";
                    }
                }
            }
            else if (useTakeOutEatIn && UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.Normal)
            {
                btnQuickServe.Enabled = true;
                btnQuickServe.Visible = true;
                if (!m_bFromDelivery)
                {
                    if (ZENMETOR.Util.clsConfig.codevals("CF109", 7) == "1")
                    {
                        m_takeProcess = "E";
                        btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                        btnQuickServe.Text = ZENMETOR.Util.clsConfig.getmsg("5451");
                    }
                    else if (ZENMETOR.Util.clsConfig.codevals("CF109", 8) == "1")
                    {
                        m_takeProcess ="T";
                        btnQuickServe.IconImage = IconResource._04_table_icon_giftcard_small_on;
                        btnQuickServe.Text = ZENMETOR.Util.clsConfig.getmsg("5452");
                    }
                    else
                    {
                        string oType = string.IsNullOrWhiteSpace(proc) || proc == "T" ? m_takeProcess : proc;
                        m_takeProcess = oType;
                    }
                }
            }

            // Catering forces "A" last, overriding any take process chosen above.
            if (Catering)
            {
                m_takeProcess = "A";
            }
        }

        /// <summary>
        /// Sets the delivery button image and title; catering uses message 6661 and every other
        /// process uses 1137.
        /// </summary>
        private void LoadDeliverySettings()
        {
            pbImgCheckedButton2.BackgroundImage = OrderResource._05_order_btn_03_die;
            pbImgCheckedButton2.CheckedImage = OrderResource._05_order_btn_03_die;
            if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("6661");
                return;
            }

            lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("1137");


        }
    }
}
