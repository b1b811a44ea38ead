/*
 * Runs the table floor view: choosing a table group, loading group, table, server and check data
 * from the DINE database, hiding table controls, cancelling, linking tables, and the side function
 * buttons that switch the view into an action mode. The static DataTables G_Table_Group and
 * G_Table_Set are filled by FN_Table_Load and then read by the instance handlers. G_Tables maps
 * each group code to an array of PTable controls. G_TABGCODE, G_TABGTYPE, G_Function and G_Link
 * hold the current group, its type, the active mode number and the link being built, and they are
 * shared by every handler here. Handlers change this state first and then await FN_Table_Info, and
 * the timers are stopped or disabled around the change and restarted afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Authentication;
using System.Text;
using System.Windows.Forms;
using POP.ETC;
using POPs.CustomCtrl;
using DorteRel.Common;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using DorteRel.Repositories;
using FontStyle = System.Drawing.FontStyle;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : POSForm
    {
        /// <summary>
        /// Only the button that became checked does anything, because the handler returns at once
        /// for an unchecked sender. Group selection then resets paging, hides every table, works
        /// out whether a second page exists and the group type, and refreshes.
        /// </summary>
        private async void rdoGroup_CheckedChanged(object sender, EventArgs e)
        {
            PBImgRadioButton xx = sender as PBImgRadioButton;
            if (!xx.Checked)
                return;

            // A new group always opens on the first page, so there is no earlier page for Up to go
            // to.
            currentPage = 0;
            btnUp.Enabled = false;

            try
            {
                // Cleared first so the group type is "B" only when the selected group's row says
                // so, and is empty otherwise.
                G_TABGTYPE = "";

                // The timers stay stopped while tables are hidden and redisplayed and restart only
                // after FN_Table_Info finishes. Any exception in between is swallowed by the empty
                // catch, so the restart is skipped.
                timer_Main.Stop();
                timer_Effect.Stop();

                FN_Table_Display();

                if (chkFilter.Checked)
                {
                    // Keeps the filter panel above the redisplayed tables while filter mode is on.
                    pFilter.BringToFront();
                }
                pTable.Invalidate();

                // Clears the text of and hides every PTable in every group, not only the old
                // group, before the new group is refreshed.
                FN_Table_HIDE();

                // A null Tag leaves G_TABGCODE null, so no table row matches it and Down stays
                // disabled.
                G_TABGCODE = xx.Tag?.ToString();

                #region Down
                // Down is enabled when some table of this group sits on the next page. LOCZ holds
                // the page index: after the reset currentPage is 0, so a table with LOCZ 1 enables
                // Down, while tables that all have LOCZ 0 disable it.
                if (G_Table_Set.Rows.OfType<DataRow>().Where(m => m["TABGCODE"].ToString().Equals(G_TABGCODE) && ZENMETOR.Util.clsUtil.str2int32(m["LOCZ"]) == currentPage + 1).Count() > 0)
                {
                    btnDown.Enabled = true;
                }
                else
                {
                    btnDown.Enabled = false;
                }
                #endregion

                // The filter already keeps only rows of type 'B', so any returned row sets
                // G_TABGTYPE to "B". If nothing is returned, it stays empty.
                DataRow[] rows = G_Table_Group.Select(@"GROUP_TYPE = 'B' AND TABG_CODE = '" + G_TABGCODE + "'");
                foreach (DataRow dr in rows)
                {
                    if (dr["GROUP_TYPE"].ToString() == "B")
                    {
                        G_TABGTYPE = "B";
                    }
                }

                // Awaited so the timers restart only after the group's tables have been refreshed.
                await FN_Table_Info();

                timer_Main.Start();
                timer_Effect.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills four shared tables in order: groups, tables, servers per table, and open checks.
        /// It returns false as soon as a query fails, or when no groups or no tables come back.
        /// Empty server or check results still return true.
        /// </summary>
        public static bool FN_Table_Load()
        {
            #region Header

            #region SQL

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append(" SELECT TG.TABG_CODE, ISNULL(NAME, '') AS NAME, LOCX, LOCY, LOCZ, PICTURE, PICTURE_BACK, GROUP_TYPE, IsActiveCourse" + Environment.NewLine);
            sbSQL.Append(" FROM TAB_GROUP TG WITH (NOLOCK) " + Environment.NewLine);

            // When the config value codevals("CF189",4) is "1", the join limits groups to those
            // assigned to this POS id.
            if(ZENMETOR.Util.clsConfig.codevals("CF189",4) == "1")
            {
                sbSQL.AppendLine("JOIN TAB_GROUP_POS TGP ON TGP.TABG_CODE = TG.TABG_CODE AND POS_ID = " + ZENMETOR.Util.clsUtil.getposid());
            }
            // Groups flagged HIDE other than '0' are left out, so their tables never get a group
            // row here.
            sbSQL.Append(" WHERE HIDE = '0'" + Environment.NewLine);
            if (!cGlobal.GetDBManager("DINE").SelectQuery(sbSQL.ToString(), G_Table_Group))
            {
                return false;
            }
            

            // The date from F_HDATE with the opening time is used only as input to the server
            // query below.
            string currentTime = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT dbo.F_HDATE(GETDATE(),'" + DorteRel.Helper.Util.GetOpenningTime() + "')", true);
            sbSQL = new StringBuilder();
            // Each table row takes its name, lock and state from TAB and IsActiveCourse from its
            // group. TAB_EMP is selected as NULL in every row.
            sbSQL.AppendLine("SELECT TI.TAB_CODE AS TABCODE, TI.TABG_CODE AS TABGCODE, TableNo");
            sbSQL.AppendLine("     , ISNULL(TAB.NAME, '') AS NAME, TAB.LOCK, TAB.STATE");
            sbSQL.AppendLine("     , TI.HIDE, TI.LOCX, TI.LOCY, TI.LOCZ, TI.SHAPE, TI.WIDTH, TI.HEIGHT, TI.PICTURE");
            sbSQL.AppendLine("     , TI.MAXGUEST, TI.SMOKING, TI.WINDOW, TI.BOOTH, TI.PRIVACY, TI.IS_SMALLTABLE , TG.IsActiveCourse");
            sbSQL.AppendLine("     , NULL TAB_EMP");
            sbSQL.AppendLine("FROM TAB_INFORMATION AS TI WITH (NOLOCK)");
            sbSQL.AppendLine("INNER JOIN TAB WITH (NOLOCK)");
            sbSQL.AppendLine("ON TI.TAB_CODE = TAB.TAB_CODE");
            sbSQL.AppendLine("INNER JOIN TAB_GROUP AS TG WITH (NOLOCK)");
            sbSQL.AppendLine("ON TI.TABG_CODE = TG.TABG_CODE");
            // Under the same config value both the table and its group must be assigned to this
            // POS id, so a table whose group is not assigned is dropped as well.
            if (ZENMETOR.Util.clsConfig.codevals("CF189",4) == "1")
            {
                sbSQL.AppendLine("JOIN TAB_INFORMATION_POS TIP ON TIP.TAB_CODE = TI.TAB_CODE AND TIP.POS_ID = " + ZENMETOR.Util.clsUtil.getposid());
                sbSQL.AppendLine("JOIN TAB_GROUP_POS TGP ON TGP.TABG_CODE = TG.TABG_CODE AND TGP.POS_ID = " + ZENMETOR.Util.clsUtil.getposid());
            }
            sbSQL.AppendLine("WHERE TI.HIDE = '0'");
            if (!cGlobal.GetDBManager("DINE").SelectQuery(sbSQL.ToString(), G_Table_Set))
            {
                return false;
            }

            // The builder is reused, so it must be cleared before the next batch is appended.
            sbSQL.Clear();
          
            // The repository text creates #Servers and the next line reads from it, so both must
            // go in one batch on the same connection.
            sbSQL.AppendLine(DineInRepository.AppendTableServersQuery(currentTime));
             sbSQL.AppendLine("SELECT *,dbo.F_GETEMPNAME(EMP_CODE) EMPNAME FROM #Servers");
            sbSQL.AppendLine("GROUP BY TAB_CODE,EMP_CODE");
            if (!cGlobal.GetDBManager("DINE").SelectQuery(sbSQL.ToString(), dtTablesServers))
            {
                return false;
            }

            sbSQL.Clear();
            // Checks are reduced to distinct check, table and server triples, and rows with
            // TAB_CODE '1000' are excluded.
            sbSQL.AppendLine("SELECT CHECK_NO, TAB_CODE, SERVER_EMPCODE FROM ORDER_H WITH (NOLOCK)");
            sbSQL.AppendLine("WHERE TAB_CODE!='1000'");
            sbSQL.AppendLine("GROUP BY CHECK_NO, TAB_CODE, SERVER_EMPCODE");
            if (!cGlobal.GetDBManager("DINE").SelectQuery(sbSQL.ToString(), dtCheckList))
            {
                return false;
            }

            // All queries can succeed and still leave nothing to draw, which is reported as a
            // failed load.
            if (G_Table_Group.Rows.Count == 0 || G_Table_Set.Rows.Count == 0)
            {
                return false;
            }

            #endregion

            return true;

            #endregion
        }

        /// <summary>
        /// Replaces tableDesign with the BAS_D rows under header 'TD' with codes 100 to 199. The
        /// generic FILED columns are renamed to layout names such as LOCX, FONTSIZE and ALIGN. Any
        /// nonzero result from DBSelect throws a plain Exception, so callers must catch it.
        /// </summary>
        internal static void FN_Table_Set()
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT BASH_CODE");
            sbSQL.AppendLine("     , BASD_CODE");
            sbSQL.AppendLine("     , HIDE");
            sbSQL.AppendLine("     , FILED1 AS LOCX");
            sbSQL.AppendLine("     , FILED2 AS LOCY");
            sbSQL.AppendLine("     , FILED4 AS FONTSIZE");
            sbSQL.AppendLine("     , FILED5 AS FORECOLOR");
            sbSQL.AppendLine("     , FILED6 AS ALIGN");
            sbSQL.AppendLine("     , FILED20 AS BASEON");
            sbSQL.AppendLine("FROM BAS_D WITH (NOLOCK)");
            sbSQL.AppendLine("WHERE BASH_CODE = 'TD'");
            sbSQL.AppendLine("AND BASD_CODE >= 100 AND BASD_CODE < 200");

            tableDesign = new DataTable();
            if (clsDBProcess.DBSelect(sbSQL.ToString(), tableDesign, true, true) != 0)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Locks on the form and walks every group's PTable array. Each table's display text is
        /// blanked, its view unit removed and the table hidden. An exception on one table is
        /// swallowed so the remaining tables are still hidden.
        /// </summary>
        private void FN_Table_HIDE()
        {
            lock (this)
            {
                foreach (KeyValuePair<string, Array> group in G_Tables)
                {
                    foreach (PTable table in (PTable[])G_Tables[group.Key])
                    {
                        try
                        {
                            table.InTime = string.Empty;
                            table.ElapsTime = string.Empty;
                            table.MenuName = string.Empty;
                            table.OrderEmployee = string.Empty;
                            table.CustomerCnt = string.Empty;
                            table.Amount = string.Empty;
                            table.RemoveViewUnit();
                            table.Visible = false;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in priority order. Filter mode only resets the guest filter. An active
        /// function mode only resets the buttons. Only when neither applies does the form close
        /// with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (chkFilter.Checked)
            {
                // A MaxGuest of "0" clears the guest count filter, and the button label and check
                // go back to their defaults.
                s_TableInfo.MaxGuest = "0";
                btnFilter0.Text = "Total Guest";
                btnFilter0.Checked = false;
                FN_btnFunc_Enable(btnFunc.btnCancel, true);
                return;
            }

            // Only these eight function codes block closing. BL208 or BL215 being checked does
            // not.
            if (IsCheckedState("BL200") || IsCheckedState("BL201") || IsCheckedState("BL206") || IsCheckedState("BL207")
                || IsCheckedState("BL204") || IsCheckedState("BL212") || IsCheckedState("BL214") || IsCheckedState("BL216"))
            {
                FN_btnFunc_Enable(btnFunc.btnCancel, true);
                return;
            }

            // Setting DialogResult closes a form shown modally and hands Cancel to its caller.
            DialogResult = DialogResult.Cancel;

            // Detaches idleTimer_Tick from the shared global timer so the idle handler stops
            // firing after the view closes.
            if (globalTimer.g_timer != null)
            {
                globalTimer.g_timer.Stop();
                globalTimer.g_timer.Tick -= globalTimer.idleTimer_Tick;
            }
        }

        /// <summary>
        /// Scans every table in every group against glb_Link and builds UPDATE statements for the
        /// linked tables. When linking, it also clears TAB_LINK on tables that carry no link.
        /// Example: with glb_Link "T05", table T05 is given Link "T05", T06 already holding "T05"
        /// is linked, and T07 with no Link is added to the clear list. That gives two UPDATEs
        /// writing TAB_LINK 'T05' and one that clears T07. It returns false on a failed execute or
        /// an exception.
        /// </summary>
        private bool FN_LinkAllUpdate(string glb_Link, bool Link)
        {
            ArrayList linkCodes = new ArrayList();
            List<PTable> linkTables = new List<PTable>();
            ArrayList unlinkCodes = new ArrayList();
            ArrayList queries = new ArrayList();
            StringBuilder sbSQL = new StringBuilder();
            string sql = "";
            bool result = false;

            try
            {
                foreach (DataRow dr in G_Table_Group.Rows)
                {
                    try
                    {
                        // Tables is left holding the array of the last group processed. An
                        // exception for a group, such as a bad cast, is swallowed and that group
                        // skipped.
                        Tables = (PTable[])G_Tables[dr["TABG_CODE"].ToString()];
                        foreach (PTable table in G_Tables[dr["TABG_CODE"].ToString()])
                        {
                            // The table whose code equals the link code is the anchor, so it joins
                            // its own link group.
                            if (!string.IsNullOrEmpty(table.Code) && table.Code.Equals(glb_Link))
                            {
                                table.Link = glb_Link;
                            }

                            if (!string.IsNullOrEmpty(table.Link) && table.Link.Equals(glb_Link))
                            {
                                linkCodes.Add("'" + table.Code + "'");
                                linkTables.Add(table);
                            }
                            else if (string.IsNullOrEmpty(table.Link) && !string.IsNullOrEmpty(table.Code) && table.Code != null)
                            {
                                // Codes get their single quotes doubled because they are placed
                                // inside a quoted IN list. linkCodes is only counted.
                                unlinkCodes.Add("'" + table.Code.Replace("'", "''") + "'");
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // A link needs at least two tables. With fewer, the message is shown and glb_Link
                // is cleared, so the collected tables are written with an empty TAB_LINK.
                if (Link && linkCodes.Count < 2)
                {
                    fmsg = new F_BAS_MESSAGE("Link Table Error", clsConfig.getmsg("1600"));
                    fmsg.ShowDialog();
                    glb_Link = "";
                }

                // Unlinking writes an empty TAB_LINK to every table in the link group.
                if (!Link)
                {
                    glb_Link = "";
                }

                for (int i = 0; i < linkTables.Count; i++)
                {
                    sbSQL.AppendLine("UPDATE TAB ");
                    sbSQL.AppendLine(string.Format("SET TAB_LINK = '{0}' ", glb_Link.Replace("'", "''")));
                    // A linked table with no menu, amount "0.00" and a state other than "0" also
                    // gets STATE '3', which applies only when unlinking or when the table has no
                    // Link.
                    if (string.IsNullOrEmpty(linkTables[i].MenuName) && linkTables[i].Amount == "0.00" && linkTables[i].StateCode != "0")
                    {
                        if (string.IsNullOrEmpty(glb_Link) && !Link)
                        {
                            sbSQL.AppendLine(", STATE = '3' ");
                        }
                        else if (string.IsNullOrEmpty(linkTables[i].Link))
                        {
                            sbSQL.AppendLine(", STATE = '3' ");
                        }
                    }
                    sbSQL.AppendLine(string.Format("WHERE TAB_CODE = '{0}' ", linkTables[i].Code.ToString().Trim().Replace("'", "''")));
                }
                // All per-table UPDATEs go in as a single batch entry, followed by the optional
                // clearing statement.
                queries.Add(sbSQL.ToString());

                // Clearing runs only when linking, so an unlink never touches tables outside the
                // link group.
                if (Link && unlinkCodes.Count > 0)
                {
                    sql = "UPDATE TAB SET TAB_LINK = ''  WHERE  TAB_CODE IN (" + cmm.FN_ArraytoString(unlinkCodes, ",", unlinkCodes.Count) + ") ";
                    queries.Add(sql);
                }

                result = cGlobal.GetDBManager("DINE").ExecuteQuery(queries);

                linkCodes = null;
                unlinkCodes = null;

                if (!result)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Links using the code collected in G_Link.
        /// </summary>
        private bool FN_LinkAllUpdate()
        {
            return FN_LinkAllUpdate(G_Link.LinkCode, true);
        }

        /// <summary>
        /// Mode 1 writes the link, mode 2 removes it, and any other value writes nothing. In every
        /// case the mode and G_Link are reset, tables refreshed and buttons restored. The result of
        /// FN_LinkAllUpdate is not checked.
        /// </summary>
        private async void FN_Link_Complete(int M_Run)
        {
            if (M_Run == 1)
            {
                FN_LinkAllUpdate();
            }
            else if (M_Run == 2)
            {
                FN_LinkAllUpdate(G_Link.LinkCode, false);
            }

            G_Function = 0;
            G_Link.LinkCode = "";
            G_Link.LinkName = "";

            await FN_Table_Info();

            FN_btnFunc_Enable(btnFunc.btnCancel, true);
        }

        /// <summary>
        /// Dispatches on the button's Tag code. Checking a button sets a mode number in G_Function,
        /// shows a prompt and passes that button to FN_btnFunc_Enable with false. Unchecking resets
        /// the mode and passes btnCancel with true. Both paths end by refreshing the tables.
        /// </summary>
        private async void btnFunc_CheckStateChanged(object sender, EventArgs e)
        {
            MainSideCheckedButton button = sender as MainSideCheckedButton;
            string code = button.Tag.ToString();

            if (button.Checked)
            {
                // Enabled again after the refresh below as well.
                timer_Effect.Enabled = true;

                // Groups of type "B" react only to BL208 and BL204. Other codes skip straight to
                // the refresh.
                if (G_TABGTYPE == "B")
                {
                    switch (code)
                    {
                        case "BL208":
                            // BL208 here and BL200 below both use mode 1, and BL216 and BL201
                            // share mode 4.
                            G_Function = 1;
                            lblMessage.Text = TitleText = clsConfig.getmsg("5545");
                            FN_btnFunc_Enable(btnFunc.btnPreAuth, false);
                            break;

                        case "BL204":
                            // A failed cashier check returns before the refresh and leaves the
                            // button checked.
                            if (!CLS_COMMON.Cashier_check())
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                                {
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            lblMessage.Text = TitleText = clsConfig.getmsg("1751");
                            G_Function = 7;
                            FN_btnFunc_Enable(btnFunc.btnSettle, false);
                            break;
                    }
                }
                else
                {
                    switch (code)
                    {
                        case "BL200":
                            lblMessage.Text = TitleText = clsConfig.getmsg("1616");
                            G_Function = 1;
                            FN_btnFunc_Enable(btnFunc.btnMoveJoin, false);
                            break;

                        case "BL216":
                            lblMessage.Text = TitleText = clsConfig.getmsg("8704");
                            G_Function = 4;
                            FN_btnFunc_Enable(btnFunc.btnMoveJoinItems, false);
                            break;

                        case "BL201":
                            lblMessage.Text = TitleText = clsConfig.getmsg("1617");
                            G_Function = 4;
                            G_Link.LinkCode = "";
                            G_Link.LinkName = "";
                            FN_btnFunc_Enable(btnFunc.btnLinkTable, false);
                            break;

                        case "BL206":
                            lblMessage.Text = TitleText = clsConfig.getmsg("1618");
                            G_Function = 5;
                            FN_btnFunc_Enable(btnFunc.btnServingTable, false);
                            break;

                        case "BL207":
                            lblMessage.Text = TitleText = clsConfig.getmsg("1750");
                            G_Function = 6;
                            FN_btnFunc_Enable(btnFunc.btnClearTable, false);
                            break;

                        case "BL204":
                            if (!CLS_COMMON.Cashier_check())
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                                {
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            lblMessage.Text = TitleText = clsConfig.getmsg("1751");
                            G_Function = 7;
                            FN_btnFunc_Enable(btnFunc.btnSettle, false);
                            break;

                        // These codes are switched back to unchecked at once and return without a
                        // refresh, so they never start a mode here.
                        case "BL202":
                            ChangeCheckedState("BL202", false);
                            return;

                        case "BL203":
                            ChangeCheckedState("BL203", false);
                            return;

                        case "BL205":
                            ChangeCheckedState("BL205", false);
                            return;

                        case "BL212":
                            lblMessage.Text = TitleText = clsConfig.getmsg("5829");
                            G_Function = 9;
                            FN_btnFunc_Enable(btnFunc.btnCheckOut, false);
                            break;

                        case "BL214":
                            // BL214 and BL215 set only lblMessage and leave TitleText unchanged.
                            lblMessage.Text = clsConfig.getmsg("5309");
                            G_Function = 8;
                            FN_btnFunc_Enable(btnFunc.btnReprint, false);
                            break;

                        case "BL215":
                            lblMessage.Text = clsConfig.getmsg("6739");
                            FN_btnFunc_Enable(btnFunc.btnChangeWaiter, false);

                            // BL215 needs security level 207. Without it the buttons are reset and
                            // no mode starts.
                            if (CLS_COMMON.FN_Security(207))
                            {
                                if (!ChangeByTables)
                                {
                                    // OK picks one server and calls ChangeTablesWaiter with no
                                    // table list. No switches to choosing tables, which are
                                    // applied when the button is unchecked. Cancel resets the
                                    // buttons.
                                    using (F_BAS_MESSAGE question = new F_BAS_MESSAGE(clsConfig.getmsg(6958), clsConfig.getmsg(6957), clsConfig.getmsg(6959), clsConfig.getmsg(6960), clsConfig.getmsg(1100)))
                                    {
                                        DialogResult result = question.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            using (F_SELECT_EMP selectEmp = new F_SELECT_EMP("Server"))
                                            {
                                                if (selectEmp.ShowDialog() == DialogResult.OK)
                                                {
                                                    string empCode = selectEmp.GetSelEmpcode().Trim();

                                                    // When codevals("CF156",3) is "1", the chosen
                                                    // employee must pass the password prompt. A null
                                                    // result returns without any change.
                                                    if (clsConfig.codevals("CF156", 3) == "1")
                                                    {
                                                        Tuple<string, string> password = CLS_COMMON.EmployeePassword(empCode, true, 1846, 6970);
                                                        if (password == null)
                                                        {
                                                            return;
                                                        }
                                                    }

                                                    using (F_BAS_MESSAGE confirm = new F_BAS_MESSAGE(clsConfig.getmsg(""), string.Format(clsConfig.getmsg("6966"), selectEmp.GetSelEmpName().Trim()), MsgBtn.OKCancel))
                                                    {
                                                        if (confirm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            ChangeTablesWaiter(empCode, null);
                                                            // Reloads the shared tables after the change. The
                                                            // result is not checked.
                                                            FN_Table_Load();
                                                        }
                                                    }
                                                }
                                                // Runs whether or not an employee was chosen.
                                                FN_btnFunc_Enable(btnFunc.btnCancel, false);
                                            }
                                        }
                                        else if (result == DialogResult.No)
                                        {
                                            // No mode number is set, and ChangeByTables alone
                                            // drives the uncheck branch for BL215.
                                            ChangeByTables = true;
                                            lblMessage.Text = clsConfig.getmsg("6972");
                                        }
                                        else if (result == DialogResult.Cancel)
                                        {
                                            FN_btnFunc_Enable(btnFunc.btnCancel, true);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                FN_btnFunc_Enable(btnFunc.btnCancel, true);
                            }
                            break;
                    }
                }

                await FN_Table_Info();
                timer_Effect.Enabled = true;
            }
            else
            {
                // For groups of type "B", unchecking BL208 also needs the cashier check and does
                // not reset G_Function.
                if (G_TABGTYPE == "B")
                {
                    switch (code)
                    {
                        case "BL208":
                            if (!CLS_COMMON.Cashier_check())
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                                {
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            FN_btnFunc_Enable(btnFunc.btnPreAuth, true);
                            break;

                        case "BL204":
                            if (!CLS_COMMON.Cashier_check())
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                                {
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            G_Function = 0;
                            FN_btnFunc_Enable(btnFunc.btnCancel, true);
                            break;
                    }
                }
                else
                {
                    switch (code)
                    {
                        case "BL200":
                        case "BL216":
                            G_Function = 0;
                            // A fresh list drops any selections made while the move mode was
                            // active.
                            ChkResult = new SortedList<string, bool>();
                            FN_btnFunc_Enable(btnFunc.btnCancel, true);
                            break;

                        case "BL201":
                            // FN_Link_Complete is not awaited, so its own FN_Table_Info call can
                            // run alongside the one at the end of this handler.
                            if (G_Link.LinkCode != "")
                            {
                                FN_Link_Complete(1);
                            }
                            else
                            {
                                FN_Link_Complete(0);
                            }
                            break;

                        case "BL206":
                        case "BL207":
                        case "BL212":
                        case "BL214":
                            G_Function = 0;
                            FN_btnFunc_Enable(btnFunc.btnCancel, true);
                            break;

                        case "BL204":
                            if (!CLS_COMMON.Cashier_check())
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                                {
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            G_Function = 0;
                            FN_btnFunc_Enable(btnFunc.btnCancel, true);
                            break;

                        case "BL202":
                            ChangeCheckedState("BL202", false);
                            return;

                        case "BL203":
                            ChangeCheckedState("BL203", false);
                            return;

                        case "BL205":
                            ChangeCheckedState("BL205", false);
                            return;

                        case "BL215":
                            G_Function = 0;
                            FN_btnFunc_Enable(btnFunc.btnCancel, true);

                            // Only the table-selection path of BL215 has anything to apply on
                            // uncheck.
                            if (ChangeByTables)
                            {
                                ChangeTablesWaiter(null, SelectedTables.ToArray());
                                FN_Table_Refresh();

                                foreach (string tableCode in SelectedTables)
                                {
                                    // Codes without a matching table row are skipped.
                                    DataRow row = G_Table_Set.Select("TABCODE = '" + tableCode + "'").FirstOrDefault();
                                    if (row == null)
                                        continue;

                                    // Only the current group's array is searched, so a selected
                                    // code from another group is not found here.
                                    PTable table = ((PTable[])G_Tables[G_TABGCODE]).Where(m => m.Code.Equals(tableCode)).FirstOrDefault();
                                    if (table != null && row["PICTURE"].ToString() != null && row["PICTURE"].ToString() != "")
                                    {
                                        string imagePath = row["PICTURE"].ToString();
                                        // The stored path is used as is when it exists. Otherwise
                                        // a rooted path is cut from its first "image"
                                        // (case-insensitive) and placed under the startup folder.
                                        // For example, "D:\Old\Images\t1.png" becomes
                                        // StartupPath\Images\t1.png.
                                        if (File.Exists(imagePath))
                                        {
                                            table.TableImagePath = imagePath;
                                        }
                                        else
                                        {
                                            if (Path.IsPathRooted(row["PICTURE"].ToString()))
                                            {
                                                string picture = row["PICTURE"].ToString().Trim();
                                                int imageIndex = picture.ToLower().IndexOf("image");
                                                // With no "image" in a rooted path, Path.Combine
                                                // returns that same rooted path, which has already
                                                // failed the check above, so the image is cleared.
                                                string relativePath = imageIndex >= 0 ? picture.Substring(imageIndex) : picture;
                                                imagePath = Path.Combine(Application.StartupPath, relativePath);
                                            }
                                            else
                                            {
                                                imagePath = Path.Combine(Application.StartupPath, row["PICTURE"].ToString());
                                            }

                                            if (File.Exists(imagePath))
                                            {
                                                table.TableImagePath = imagePath;
                                            }
                                            else
                                            {
                                                table.TableImagePath = string.Empty;
                                            }
                                        }
                                    }
                                }

                                // The selection mode ends and the shared data is reloaded so the
                                // new servers are shown.
                                ChangeByTables = false;
                                SelectedTables = new List<string>();
                                FN_Table_Load();
                            }
                            break;
                    }
                }

                // Common tail for every uncheck that was not returned early: clear the prompt,
                // stop the effect timer, refresh, and set the main timer back to the PosTimer
                // setting.
                lblMessage.Text = TitleText = "";
                timer_Effect.Enabled = false;
                await FN_Table_Info();
                timer_Main.Enabled = PosTimer;
            }
        }
    }
}
