/*
 * Handles the table-floor form's filter buttons, paging, the F12 table-setup shortcut, the
 * periodic info refresh and teardown on closing. The filter handlers share form state: flags and a
 * guest count in s_TableInfo, the tablesFilter list filled from an ORDER_H query, and the labels
 * of chkFilter7 and chkFilter8, which are read back as the active thresholds. Each filter path
 * ends either by opening a matched table through btnTable_Click or by calling FN_Table_Refresh.
 * timer_Effect and timer_Main are stopped around modal prompts and reloads and started again
 * afterwards. On closing, table controls are detached from pTable and their images, the timers and
 * the panel background are disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;
using DorteRel.Common;
using POPs.UTIL;
using System.Collections.Concurrent;
using DorteRel;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Shared by three checked buttons and dispatched on the control's Name. Unchecking
        /// restores the label and returns before any prompt. Checking opens an F_BAS_QTY input
        /// dialog, and cancelling it unchecks the button again. If the button raises CheckedChanged
        /// on that assignment, this handler runs again through the unchecked branch, which resets
        /// the label.
        /// </summary>
        private void btnFilter0_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a MainSideCheckedButton; any other sender throws
            // InvalidCastException.
            var btn = (POPs.CustomCtrl.MainSideCheckedButton)sender;
            switch (btn.Name)
            {
                case "btnFilter6":
                    {
                        #region 搜尋帳單號碼
                        if (btn.Checked == false)
                        {
                            btnFilter6.Text = clsConfig.getmsg("1550"); //帳單號碼
                            return;
                        }
                        using F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1550"), clsConfig.getmsg("7263"), BASQTY.STRING);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The entered check number is kept in the searchCheckNo field as
                            // typed, untrimmed.
                            searchCheckNo = frm.Result;
                            // Takes the first row whose trimmed CHECK_NO equals the trimmed input;
                            // tabCode is null when no row matches.
                            string tabCode = dtCheckList.Rows.OfType<DataRow>().Where(m => m["CHECK_NO"].ToString().Trim().Equals(searchCheckNo.Trim())).Select(m => m["TAB_CODE"].ToString()).FirstOrDefault();
                            // Scans only the G_Tables values that are PTable arrays, in
                            // enumeration order, and takes the first table whose Code equals
                            // tabCode. When tabCode is null, Equals returns false for every table,
                            // so tab stays null and nothing opens.
                            var tab = G_Tables.Where(m => m.Value is PTable[]).Select(m => ((PTable[])m.Value).FirstOrDefault(x => x.Code.Equals(tabCode))).FirstOrDefault(m => m != null);
                            if (tab != null)
                            {
                                // Opens the matched table as if it had been clicked, passing null
                                // event args.
                                btnTable_Click(tab, null);
                            }
                        }
                        else
                        {
                            btnFilter6.Checked = false;
                        }
                        #endregion
                        break;
                    }
                case "btnFilter5":
                    {
                        #region 輸入桌號
                        if (btn.Checked == false)
                        {
                            btnFilter5.Text = clsConfig.getmsg(7257);
                            // This return comes before timer_Effect.Stop, so the timer is never
                            // left stopped on the unchecked path.
                            return;
                        }
                        // The effect timer is stopped while the prompt is open and started again
                        // afterwards, as in the party-size branch.
                        timer_Effect.Stop();
                        using F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("7257"), clsConfig.getmsg("7259"), BASQTY.INT32);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog result is a string and is converted with str2int32 before
                            // being compared with TableNo.
                            int tableNo = frm.Result.str2int32();
                            var tab = G_Tables.Where(m => m.Value is PTable[]).Select(m => ((PTable[])m.Value).FirstOrDefault(x => x.TableNo.Equals(tableNo))).FirstOrDefault(m => m != null);
                            if (tab != null)
                            {
                                btnTable_Click(tab, null);
                            }
                        }
                        else
                        {
                            btnFilter5.Checked = false;
                        }
                        #endregion
                        // Runs after both the OK and the cancel outcomes, so the stop above is
                        // always balanced.
                        timer_Effect.Start();
                        break;
                    }
                case "btnFilter0":
                    {
                        #region 輸入總人數
                        if (btn.Checked == false)
                        {
                            // Clearing the filter stores the string "0"; the count is kept as a
                            // string throughout.
                            s_TableInfo.MaxGuest = "0";
                            btnFilter0.Text = "Total Guest";
                            return;
                        }
                        timer_Effect.Stop();
                        using F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1593"), "Enter Total Guests", BASQTY.INT32);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The entered text is stored unparsed, exactly as the dialog returned
                            // it.
                            s_TableInfo.MaxGuest = frm.Result;
                            btnFilter0.Text = $"Total Guest : {frm.Result}";
                        }
                        else
                        {
                            btnFilter0.Checked = false;
                        }
                        #endregion
                        timer_Effect.Start();
                        break;
                    }
            }
        }
        #region 過濾
        /// <summary>
        /// Handles the feature toggles chkFilter1 to chkFilter4 and the order-time and order-amount
        /// thresholds chkFilter7 and chkFilter8. Feature toggles only copy their checked state into
        /// s_TableInfo. Threshold buttons first clear the feature toggles, then prompt for a value
        /// and keep it in the button label. After the switch, tablesFilter is rebuilt from ORDER_H
        /// if either threshold is on, and the tables are refreshed in every case.
        /// </summary>
        private void chkFilter1_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the order-time filter. It empties tablesFilter, restores the label, and
            // unchecks the button with this handler detached, so the assignment cannot re-enter
            // the switch and refresh a second time.
            void DisableOrderTime()
            {
                tablesFilter = new List<string>();
                chkFilter7.Text = clsConfig.getmsg("1937");
                chkFilter7.CheckedChanged -= chkFilter1_CheckedChanged;
                chkFilter7.Checked = false;
                chkFilter7.CheckedChanged += chkFilter1_CheckedChanged;
            }

            // Same reset as DisableOrderTime, applied to the order-amount button chkFilter8.
            void DisableOrderAmount()
            {
                tablesFilter = new List<string>();
                chkFilter8.Text = clsConfig.getmsg("7524");
                chkFilter8.CheckedChanged -= chkFilter1_CheckedChanged;
                chkFilter8.Checked = false;
                chkFilter8.CheckedChanged += chkFilter1_CheckedChanged;
            }

            var btn = (POPs.CustomCtrl.MainSideCheckedButton)sender;
            var sb = new System.Text.StringBuilder();
            // Base query that later clauses extend. The WHERE clause must come before any GROUP
            // BY, which the order of the appends below keeps.
            sb.AppendLine("SELECT TAB_CODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE!='1000'");
            timer_Effect.Stop();
            switch (btn.Name)
            {
                case "chkFilter1":
                    s_TableInfo.Smoking = BtnChg(btn.Checked);
                    break;
                case "chkFilter2":
                    s_TableInfo.Windows = BtnChg(btn.Checked);
                    break;
                case "chkFilter3":
                    s_TableInfo.Booth = BtnChg(btn.Checked);
                    break;
                case "chkFilter4":
                    s_TableInfo.Privacy = BtnChg(btn.Checked);
                    break;
                case "chkFilter7":
                    {
                        #region 訂單時間(分鐘)

                        // Runs before the checked test, so the feature toggles are cleared whether
                        // the threshold is being set or cleared.
                        DisableNewTableFilter();
                        if (chkFilter7.Checked)
                        {
                            using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1937"), clsConfig.getmsg("7270"), BASQTY.INT32))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    int min = frm.Result.str2int32();
                                    // A value of 0 or below is handled like a cancel and switches
                                    // the filter off.
                                    if (min > 0)
                                    {
                                        // The minutes live only in this label. The filter step
                                        // below reparses the text with str2int32, so the label
                                        // format is part of the filter state.
                                        chkFilter7.Text = $"{clsConfig.getmsg("1937")}: {min}";
                                    }
                                    else
                                    {
                                        DisableOrderTime();
                                    }
                                }
                                else
                                {
                                    DisableOrderTime();
                                }
                            }
                        }
                        else
                        {
                            DisableOrderTime();
                        }

                        #endregion
                        break;
                    }
                case "chkFilter8":
                    {
                        #region 訂單金額(元)

                        DisableNewTableFilter();
                        if (chkFilter8.Checked)
                        {
                            using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("7524"), clsConfig.getmsg("7262"), BASQTY.FLOAT))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // The amount is parsed as a float; values of 0 or below switch
                                    // the filter off.
                                    var amt = frm.Result.str2float(false);
                                    if (amt > 0)
                                    {
                                        // The label carries the amount formatted with PriceFormat;
                                        // it is parsed back with str2float during the filter step
                                        // below.
                                        chkFilter8.Text = $"{clsConfig.getmsg("7524")}: {amt.ToString(PME_Common.PriceFormat)}";
                                    }
                                    else
                                    {
                                        DisableOrderAmount();
                                    }
                                }
                                else
                                {
                                    DisableOrderAmount();
                                }
                            }
                        }
                        else
                        {
                            DisableOrderAmount();
                        }

                        #endregion
                        break;
                    }
            }
            //過濾
            if (chkFilter7.Checked || chkFilter8.Checked)
            {
                // A fresh list is used, so codes from an earlier query never carry over.
                tablesFilter = new List<string>();
                var min = chkFilter7.Text.str2int32();
                var amt = chkFilter8.Text.str2float(false);
                // Added only when the parsed minutes are positive. For example, 15 appends
                // DATEDIFF(MINUTE,FIRST_DATE,GETDATE())>='15', which keeps orders whose FIRST_DATE
                // is at least 15 minutes old.
                if (min > 0) sb.AppendLine($"AND DATEDIFF(MINUTE,FIRST_DATE,GETDATE())>='{min}'");
                if (amt > 0)
                {
                    // Grouping per TAB_CODE lets HAVING test a per-tab total. The sum adds
                    // dbo.GetTableAmt(TAB_CODE) once for each ORDER_H row of that tab that passes
                    // the WHERE clause.
                    sb.AppendLine("GROUP BY TAB_CODE");
                    sb.AppendLine($"HAVING SUM(dbo.GetTableAmt(TAB_CODE))>='{amt}'");
                }
                
                // tablesFilter is passed as the target list for the selected TAB_CODE values.
                clsDBProcess.DBSelect(sb.ToString(), tablesFilter, true, true);
            }
            // Runs for every branch, including the feature toggles, which build no query.
            FN_Table_Refresh();
            timer_Effect.Start();
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        bool BtnChg(bool isChecked)
        {
            return isChecked == true ? true : false;
        }

        void DisableNewTableFilter()
        {
            // A chained assignment that sets all four feature toggles to false.
            chkFilter1.Checked = chkFilter2.Checked = chkFilter3.Checked = chkFilter4.Checked = false;
        }
        #endregion
        /// <summary>
        /// F12 works only after FN_Security passes. It opens the table-settings dialog with
        /// timer_Main stopped. It then reloads the tables if at least one TAB_GROUP row has HIDE
        /// &lt;&gt; 1; otherwise it shows a message and closes the form.
        /// </summary>
        private void F_DINE_FLVIEW_N_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                if (CLS_COMMON.FN_Security())
                {
                    try
                    {
                        #region F12 實體鍵台位設定
                        timer_Main.Stop();
                        POPs.OPERATING.Settings.F_SET_TABLE_N frm = new POPs.OPERATING.Settings.F_SET_TABLE_N();
                        frm.ShowDialog();
                        // The COUNT(*) scalar goes through Convert.ToInt32; any count above zero
                        // means a visible table group exists.
                        if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery("SELECT COUNT(*) FROM TAB_GROUP WITH (NOLOCK) WHERE HIDE <> 1")) > 0)
                        {
                            // The reload runs in a fixed order: load, set, group, then display.
                            FN_Table_Load();
                            FN_Table_Set();
                            FN_Table_Group();
                            FN_Table_Display();
                        }
                        else
                        {
                            using var FBM = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5238"));
                            FBM.ShowDialog();
                            // With no visible group the view has nothing to show, so the form
                            // closes.
                            this.Close();
                        }
                        #endregion
                    }
                    catch
                    {
                        // Any exception is replaced by a new Exception with an empty message. The
                        // finally block below still restarts timer_Main.
                        throw new Exception("");
                    }
                    finally
                    {
                        timer_Main.Start();
                    }
                }
            }
        }

        /// <summary>
        /// An async void tick. It stops timer_Main while FN_Table_Info is awaited so that ticks
        /// cannot overlap. The early returns for a blank G_TABGCODE or a disposed form sit outside
        /// the inner finally, so on those paths the timer stays stopped. A null G_TABGCODE throws
        /// at Trim, and the outer catch swallows it with the timer likewise stopped.
        /// </summary>
        private async void timer_Main_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_Main.Stop();
                if (string.IsNullOrEmpty(G_TABGCODE.Trim()))
                {
                    return;
                }
                if (this.IsDisposed)
                {
                    return;
                }
                try
                {
                    // A failure here is swallowed, and the inner finally still restarts the timer.
                    await FN_Table_Info();
                }
                catch
                {
                    return;
                }
                finally
                {
                    timer_Main.Start();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Adds the same offset to R, G and B and clamps the results. A positive offset only needs
        /// the 255 cap and a negative one only the 0 floor. Example: (200,100,50) with +80 gives
        /// (255,180,130), and with -60 gives (140,40,0). FromArgb with three arguments returns full
        /// alpha.
        /// </summary>
        private Color GetSumColor(Color _enmColor, int _intValue)
        {
            var intR = _enmColor.R + _intValue;
            var intG = _enmColor.G + _intValue;
            var intB = _enmColor.B + _intValue;
            if (_intValue > 0)
            {
                return Color.FromArgb(intR > 255 ? 255 : intR, intG > 255 ? 255 : intG, intB > 255 ? 255 : intB);
            }
            else
            {
                return Color.FromArgb(intR < 0 ? 0 : intR, intG < 0 ? 0 : intG, intB < 0 ? 0 : intB);
            }
        }

        /// <summary>
        /// Maps a three-way dialog to a period. OK gives TodayOnly, Cancel gives Permanently, and
        /// No opens a date picker that starts on tomorrow. If the picker is cancelled, a
        /// confirmation offers to use the current moment instead. A null return means the choice
        /// was abandoned, so callers must test for it.
        /// </summary>
        private Tuple<Models.Enum.PeriodEnum?, DateTime?> WaiterChangePeriod()
        {
            using var FBM = new F_BAS_MESSAGE(clsConfig.getmsg("6964"), clsConfig.getmsg("6965"), clsConfig.getmsg("6961"), clsConfig.getmsg("6962"), clsConfig.getmsg("6963"), 1);
            var result = FBM.ShowDialog();
            if (result == DialogResult.OK)
            {
                return Tuple.Create<Models.Enum.PeriodEnum?, DateTime?>(Models.Enum.PeriodEnum.TodayOnly, null);
            }
            else if (result == DialogResult.No)
            {
                using var fm = new F_SEL_DATE(Convert.ToDateTime(DateTime.Now.AddDays(1)), false);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    var dateTimeStr = Convert.ToDateTime(fm.Result);
                    return Tuple.Create<Models.Enum.PeriodEnum?, DateTime?>(Models.Enum.PeriodEnum.SpecificDate, dateTimeStr);
                }
                else
                {
                    using var F_BAS_MESSAGE_ALWAYS = new F_BAS_MESSAGE(clsConfig.getmsg("1690"), clsConfig.getmsg("6969"), MsgBtn.OKCANCEL);
                    if (F_BAS_MESSAGE_ALWAYS.ShowDialog() == DialogResult.OK)
                    {
                        // DateTime.Now carries the current time of day, not midnight.
                        return Tuple.Create<Models.Enum.PeriodEnum?, DateTime?>(Models.Enum.PeriodEnum.SpecificDate, DateTime.Now);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else if (result == DialogResult.Cancel)
            {
                return Tuple.Create<Models.Enum.PeriodEnum?, DateTime?>(Models.Enum.PeriodEnum.Permanently, null);
            }
            else
            {
                return null;
            }

        }

        #region Page
        /// <summary>
        /// No upper bound is checked here; the page count is left to FN_Table_Display. The tick is
        /// called directly to refresh table info at once. It runs only up to its first await, and
        /// timer_Main is then started again here.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            timer_Main.Stop();
            currentPage++;
            FN_Table_Display();
            timer_Main_Tick(null, null);
            timer_Main.Start();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Paging up stops at page 0.
            if (currentPage > 0)
            {
                timer_Main.Stop();
                currentPage--;
                FN_Table_Display();
                timer_Main_Tick(null, null);
                timer_Main.Start();
            }
        }
        #endregion
        /// <summary>
        /// Walks the controls backwards because RemoveAt shifts the later indices. PBBImgButton
        /// controls are skipped and stay in the panel. PTable controls have their image released,
        /// their click handler detached and are then removed. Any other control is removed without
        /// being disposed.
        /// </summary>
        private void F_DINE_FLVIEW_N_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int i = pTable.Controls.Count - 1; i >= 0; i--)
            {
                if (pTable.Controls[i] is PBBImgButton btn)
                {
                    // 選擇桌台的按鈕不用dispose
                    continue;
                }
                else if (pTable.Controls[i] is PTable table)
                {
                    table.TableImagePath = null;
                    table.NeedArrangeImage?.Dispose();
                    table.NeedArrangeImage = null;
                    table.Click -= btnTable_Click;
                }
                pTable.Controls.RemoveAt(i);
            }
            // Only the icon images are disposed here; the buttons stay in tlpTableFunction.
            for (int i = this.tlpTableFunction.Controls.Count - 1; i >= 0; i--)
            {
                if (tlpTableFunction.Controls[i] is POPs.CustomCtrl.MainSideCheckedButton checkedBtnIcon)
                {
                    checkedBtnIcon.BackgroundImage?.Dispose();
                    checkedBtnIcon.IconImage?.Dispose();
                    checkedBtnIcon.DownIconImage?.Dispose();
                    checkedBtnIcon.CheckedIconImage?.Dispose();
                    checkedBtnIcon.DisableIconImage?.Dispose();
                }
                if (tlpTableFunction.Controls[i] is POPs.CustomCtrl.MainSideButton btnIcon)
                {
                    btnIcon.IconImage?.Dispose();
                    btnIcon.DownIconImage?.Dispose();
                    btnIcon.DisableIconImage?.Dispose();
                }
            }
            // Disposes the timer held by globalTimer, then timer_Effect and chargeTimer, all
            // through null-conditional calls.
            globalTimer?.g_timer?.Dispose();//DINE timer
            timer_Effect?.Dispose();//DINE timer
            chargeTimer?.Dispose();
            pTable.BackgroundImage?.Dispose();
            pTable.BackgroundImage = null;
        }
        /// <summary>
        /// Checking sets G_Function to 10, shows a prompt and calls FN_btnFunc_Enable for btnFire
        /// with false. Unchecking resets G_Function to 0, clears the prompt and calls it for
        /// btnCancel with true.
        /// </summary>
        private void chkFire_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFire.Checked)
            {
                FN_btnFunc_Enable(btnFunc.btnFire, false);
                this.lblMessage.Text = clsConfig.getmsg("8425");
                G_Function = 10;
            }
            else
            {
                G_Function = 0;
                this.lblMessage.Text = string.Empty;
                FN_btnFunc_Enable(btnFunc.btnCancel, true);
            }
        }
        /// <summary>
        /// Group paging stops at 0 on the way up and has no upper bound on the way down. These
        /// handlers only change G_Group_No and redraw nothing themselves.
        /// </summary>
        private void btnGroupPageUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (G_Group_No > 0)
            {
                G_Group_No--;
            }
        }

        private void btnGroupPageDown_MouseClick(object sender, MouseEventArgs e)
        {
            G_Group_No++;
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true; the base form is disposed
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
