/*
 * Decides how a dine-in table move or merge proceeds, and builds the table-group and side-function
 * buttons of the floor view. The check-items method runs in two steps that share form fields. Mode
 * 1 locks the chosen table, loads its checks into ds and records the selected checks in ChkResult.
 * Mode 2 loads the destination table into ds1, asks the user how to move, and opens the move-items
 * dialog with ds and ChkResult from step 1. The other methods reset and fill the group radio
 * buttons, read the table colours from configuration, and rebuild the function panel row by row
 * from the button layout rows.
 */
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZENMETOR.Util.PTable;
using ZENMETOR.Util;
namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, so O'Hara
        /// becomes O''Hara. Null becomes an empty string, which makes the queries below match
        /// TAB_CODE = ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Mode 1 locks uTable and records which of its checks are picked. It returns true only
        /// when one check exists or the user confirms a selection. Mode 2 treats uTable as the
        /// destination of the move started from G_Move and opens the move dialog, but it always
        /// returns false, so callers must read sTable and dTable instead of the return value. Any
        /// other Moved value returns false with empty table infos.
        /// </summary>
        bool FN_TableCheck_Items(ZENMETOR.Util.PTable uTable, int Moved, out TABLEINFO sTable, out TABLEINFO dTable)
        {
            // Out parameters must be assigned before any return, so every early exit hands back
            // these empty TABLEINFO objects.
            sTable = new TABLEINFO();
            dTable = new TABLEINFO();

            // Header query: one row per open check on the table, giving table name, check number,
            // amounts, sale date and table charge (null charge becomes 0).
            string B = ""
                + " SELECT     H.TAB_CODE, T.NAME, H.CHECK_NO, H.AMT, H.TAX, H.SALEDATE, ISNULL(H.TABLE_CHARGE,0) TABLE_CHARGE, H.ROUND_OFF "
                + "   FROM         ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE "
                + "  WHERE     H.TAB_CODE = '" + SqlQuote(uTable.Code) + "' ";

            // Detail query: the order lines of the same table with item names and seats. It is
            // read without shared locks so it does not wait on writers.
            string C = ""
                + " SELECT     D.CHECK_NO, D.SALEDATE, D.SNO, I.NAME1 AS NAME, D.QTY, D.PRICE, D.SEAT_NO, D.SEAT_NAME "
                + "   FROM         ITEM AS I WITH (NOLOCK) INNER JOIN  ORDER_D AS D WITH (NOLOCK) ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU "
                + "  WHERE     (D.TAB_CODE = '" + SqlQuote(uTable.Code) + "' ) ";

            // DB carries the query texts for SelectQuery. It is set to null after each use.
            var DB = new System.Collections.ArrayList();
            ZENMETOR.Util.F_BAS_MESSAGE fMSG;
            bool succeeded = false;

            // Step 1: inspect the table the user is working from.
            if (Moved == 1)
            {
                //현재테이블에서 상세이력보기
                if (DorteRel.Common.CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                // The lock is taken only after FN_LockCheck returns an empty string. A non-empty
                // result means the table is busy and the method returns false without touching ds.
                DorteRel.Common.CLS_COMMON.FN_LockTable(uTable.Code);

                // The ds and ChkResult fields are replaced here, and mode 2 later passes them to
                // the move dialog, so a mode 1 call must come first.
                ds = new DataSet();
                ChkResult = new SortedList<string, bool>();

                // Both queries go into one DataSet. The first table is counted and read below as
                // the check headers.
                DB = new System.Collections.ArrayList(); DB.AddRange(new string[] { B, C });
                succeeded = cGlobal.GetDBManager("DINE").SelectQuery(DB, ds); DB = null;
                if (!succeeded) return false;

                // The number of header rows, that is open checks, chooses the path.
                int i = ds.Tables[0].Rows.Count;
                switch (i)
                {
                    // No open checks: show a message and stop, so ChkResult stays empty.
                    case 0:
                        fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1245"), ZENMETOR.Util.clsConfig.getmsg("1246"));
                        fMSG.ShowDialog();
                        return false;

                    case 1:
                        // A single check needs no dialog. Its key is "SALEDATE-CHECK_NO", so sale
                        // date S and check 7 give "S-7", and it is marked selected.
                        ChkResult.Add(ds.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds.Tables[0].Rows[0]["CHECK_NO"].ToString(), true);
                        return true;

                    default:
                        break;
                }
                // Two or more checks: let the user pick. Print and settle are hidden so the dialog
                // only selects.
                using (PrinoVio.F_MAIN_SELCHECK_N fMSN = new PrinoVio.F_MAIN_SELCHECK_N(ds, false, uTable.TableName))
                {
                    fMSN.BtnPrint.Visible = fMSN.BtnSettle.Visible = false;

                    DialogResult dr = fMSN.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        // On OK the dialog's selection map replaces ChkResult. Any other result
                        // leaves the empty map and returns false.
                        ChkResult = fMSN.CheckResult;
                        return succeeded = true;
                    }
                    else
                        return false;
                }
            }
            else if (Moved == 2)
            {
                //현재테이블로 테이블 변경
                if (DorteRel.Common.CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                DorteRel.Common.CLS_COMMON.FN_LockTable(uTable.Code);

                // Mode 2 loads into ds1 so that ds from step 1 stays intact. ds1 only decides the
                // branch and supplies the target check.
                ds1 = new DataSet();
                DB.AddRange(new string[] { B, C });
                succeeded = cGlobal.GetDBManager("DINE").SelectQuery(DB, ds1); DB = null;
                if (!succeeded) return false;
                TABLEINFO mTable = new TABLEINFO();
                // mTable is the source table taken from G_Move. mTable2 is the table being checked
                // here, the destination.
                mTable.tablecode = G_Move.M_TABCODE;
                mTable.tablename = G_Move.M_TABNAME;
                TABLEINFO mTable2 = new TABLEINFO();
                mTable2.tablecode = uTable.Code;
                mTable2.tablename = uTable.TableName;

                // Moving a table onto itself is refused, but the two infos are still returned as
                // copies.
                if (uTable.Code == G_Move.M_TABCODE)
                {
                    fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1248"), ZENMETOR.Util.clsConfig.getmsg("1249"));
                    sTable = (TABLEINFO)mTable.Clone();
                    dTable = (TABLEINFO)mTable2.Clone();
                    fMSG.ShowDialog();
                    return false;
                }

                // The number of open checks on the destination chooses between moving into an
                // empty table, into its single check, or into one of many checks.
                int i = ds1.Tables[0].Rows.Count;
                DialogResult dr;
                switch (i)
                {
                    case 0:
                        // A non-empty G_Move.LINK switches to a different set of message texts.
                        // The choices offered stay the same.
                        if (G_Move.LINK != "")
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1329"), String.Format(ZENMETOR.Util.clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1100"));
                        else
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("8702"), String.Format(ZENMETOR.Util.clsConfig.getmsg("8701"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1100"));

                        dr = fMSG.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            // Base right 104 is required. If either table has a header with
                            // CheckOutTime set, right 735 is also needed. For example, one
                            // checked-out header gives COUNT 1, which is above 0, so 735 decides.
                            if (DorteRel.Common.CLS_COMMON.FN_Security(104) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(735)))
                            {
                                // Zero tells the move dialog the destination has no check. The
                                // final true is the value used on every new-check move, while
                                // merges into an existing check pass false.
                                using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.Zero, ds, true))
                                {
                                    // Only the location is applied, so the move dialog opens at
                                    // this form's corner and keeps its own size.
                                    fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                    fMI.ShowDialog();
                                }
                            }
                        }

                        // These are returned whatever the user chose, including cancel.
                        sTable = mTable;
                        dTable = mTable2;
                        return false;

                    case 1:

                        // One destination check: OK moves into a new check, and No merges into the
                        // existing one.
                        if (G_Move.LINK != "")
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("8705"), String.Format(ZENMETOR.Util.clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1253"), ZENMETOR.Util.clsConfig.getmsg("1100"));
                        else
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("8705"), String.Format(ZENMETOR.Util.clsConfig.getmsg("8703"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1253"), ZENMETOR.Util.clsConfig.getmsg("1100"));
                        dr = fMSG.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            if (DorteRel.Common.CLS_COMMON.FN_Security(104) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(735)))
                            {
                                // Same rights as above. The move dialog gets One and true, as for
                                // a new check.
                                using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.One, ds, true))
                                {
                                    fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                    fMI.ShowDialog();
                                }
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            mTable2.saledate = ds1.Tables[0].Rows[0]["SALEDATE"].ToString();
                            mTable2.check_num = ds1.Tables[0].Rows[0]["CHECK_NO"].ToString();
                            // Merging uses right 105, with right 734 as the override when a
                            // checked-out header exists.
                            if (DorteRel.Common.CLS_COMMON.FN_Security(105) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(734)))
                            {
                                // The final false marks the merge path, where mTable2 now carries
                                // saledate and check_num.
                                using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.One, ds, false))
                                {
                                    fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                    fMI.ShowDialog();
                                }
                            }
                        }

                        sTable = mTable;
                        dTable = mTable2;
                        return false;

                    default:
                        // Before offering a choice among several checks, the lock is checked again
                        // and the method leaves on a non-empty result.
                        if (DorteRel.Common.CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;

                        if (G_Move.LINK != "")
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1343"), String.Format(ZENMETOR.Util.clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1253"), ZENMETOR.Util.clsConfig.getmsg("1100"));
                        else
                            fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1328"), String.Format(ZENMETOR.Util.clsConfig.getmsg("8701"), G_Move.M_TABNAME, uTable.TableName), ZENMETOR.Util.clsConfig.getmsg("1252"), ZENMETOR.Util.clsConfig.getmsg("1253"), ZENMETOR.Util.clsConfig.getmsg("1100"));
                        dr = fMSG.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            if (DorteRel.Common.CLS_COMMON.FN_Security(104) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(735)))
                            {
                                // OK with several destination checks still moves into a new check,
                                // passing Many.
                                using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.Many, ds, true))
                                {
                                    fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                    fMI.ShowDialog();
                                }
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            // With No, the user picks which destination check to merge into, or
                            // asks for a new check.
                            using (PrinoVio.F_MAIN_SELCHECK_N fMSN = new PrinoVio.F_MAIN_SELCHECK_N(ds1, false, uTable.TableName))
                            {
                                fMSN.BtnNewCheck.Visible = true;
                                fMSN.BtnSettle.Visible = fMSN.BtnPrint.Visible = false;
                                DialogResult newdr = fMSN.ShowDialog();
                                //합산 함.
                                if (newdr == DialogResult.OK)
                                {
                                    // If several entries are true, the last true entry wins in the
                                    // map's order. An empty string means nothing was picked and no
                                    // move happens.
                                    string Targetchk = "";
                                    foreach (var item in fMSN.CheckResult)
                                    {
                                        if (item.Value == true)
                                        {
                                            Targetchk = (item.Key);
                                        }
                                    }
                                    if (Targetchk != "")
                                    {
                                        // The key is split on '-': part 0 is taken as the sale
                                        // date and part 1 as the check number, matching the
                                        // "SALEDATE-CHECK_NO" keys.
                                        mTable2.saledate = Targetchk.Split('-')[0];
                                        mTable2.check_num = Targetchk.Split('-')[1];
                                        if (DorteRel.Common.CLS_COMMON.FN_Security(105) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(734)))
                                        {
                                            using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.Many, ds, false))
                                            {
                                                fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                                fMI.ShowDialog();
                                            }
                                        }
                                    }
                                    // Copies are returned on this path, while the other paths
                                    // return the same objects.
                                    sTable = (TABLEINFO)mTable.Clone();
                                    dTable = (TABLEINFO)mTable2.Clone();
                                    return false;
                                }
                                else if (fMSN.NewCheck)
                                {
                                    if (DorteRel.Common.CLS_COMMON.FN_Security(104) && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + SqlQuote(uTable.Code) + "','" + SqlQuote(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL", true), false) <= 0 || DorteRel.Common.CLS_COMMON.FN_Security(735)))
                                    {
                                        using (POPs.ORDER.F_MOVEITEMS_N fMI = new POPs.ORDER.F_MOVEITEMS_N("DINEIN", mTable, mTable2, ChkResult, MoveJoinCheckCount.Many, ds, true))
                                        {
                                            fMI.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);
                                            fMI.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                        sTable = mTable;
                        dTable = mTable2;
                        return false;
                }
            }
            // Reached only when Moved is neither 1 nor 2, so it returns false.
            return succeeded;
        }
        /// <summary>
        /// Resets every button in place: disabled, untagged, unchecked and blank. It returns the
        /// same array, and an empty array is returned unchanged.
        /// </summary>
        public RadioButton[] FN_Group_Init(RadioButton[] M_btnGroup)
        {
            for (int i = 0; i < M_btnGroup.Length; i++)
            {
                M_btnGroup[i].Enabled = false;
                M_btnGroup[i].Tag = null;
                M_btnGroup[i].Checked = false;
                M_btnGroup[i].Text = String.Empty;
            }
            return M_btnGroup;
        }

        /// <summary>
        /// Fills up to six group buttons for the current group number G_Group_No and checks the
        /// first one filled. Any exception is only shown in a message box.
        /// </summary>
        private void FN_Table_Group()
        {
            try
            {
                RadioButton btnFocuse = null;
                // The group-code list is recreated empty on each refresh.
                m_alBarTabGroupCode = new System.Collections.ArrayList();

                // All buttons are cleared first, so positions with no matching row stay disabled
                // and blank.
                G_btnGroup = FN_Group_Init(G_btnGroup);
                // The filter compares LOCZ as text, and nothing below runs when the group has no
                // rows.
                M_sdt = G_Table_Group.Select("LOCZ = '" + G_Group_No.ToString() + "' ");

                if (M_sdt.Length > 0)
                {
                    // Positions 0 to 5 are matched against LOCX, so G_btnGroup needs at least six
                    // elements. Only the first row at each position is used. For example, rows at
                    // LOCX 2 and 4 enable buttons 2 and 4, and button 2 is checked.
                    for (int i = 0; i < 6; i++)
                    {
                        DataRow[] dr = G_Table_Group.Select(String.Format("LOCZ = '{0}' AND LOCX = '{1}'", G_Group_No, i));
                        if (dr.Length > 0)
                        {
                            int x = int.Parse(dr[0]["LOCX"].ToString());
                            int z = int.Parse(dr[0]["LOCZ"].ToString());
                            G_btnGroup[i].Enabled = true;
                            G_btnGroup[i].Text = dr[0]["NAME"].ToString();
                            // The Tag carries TABG_CODE for later lookups of the tables in this
                            // group.
                            G_btnGroup[i].Tag = dr[0]["TABG_CODE"].ToString();
                            G_btnGroup[i].Checked = false;
                            if (btnFocuse == null)
                            {
                                btnFocuse = G_btnGroup[i];
                            }
                        }
                    }

                    // When the group has rows but none at LOCX 0 to 5, the control in cell (0,0)
                    // of tlpTableGroup is cast and checked instead.
                    if (btnFocuse == null)
                    {
                        ((RadioButton)tlpTableGroup.GetControlFromPosition(0, 0)).Checked = true;
                    }
                    else
                    {
                        btnFocuse.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the table state colours. Each of TC100 to TC107 uses configured value 1 as a hex
        /// colour and falls back to the fixed default when that value is empty.
        /// </summary>
        private void TableColor()
        {
            Bcolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC100", 1)) ? Color.White : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC100", 1));

            Ocolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC101", 1)) ? Color.FromArgb(213, 213, 213) : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC101", 1));
            // Mcolor, LMcolor, Lcolor and Tcolor cannot be configured.
            Mcolor = Color.FromArgb(255, 226, 3);
            Scolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC102", 1)) ? Color.AliceBlue : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC102", 1));
            Ccolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC103", 1)) ? Color.FromArgb(249, 154, 165) : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC103", 1));
            LMcolor = Color.Pink;
            Lcolor = Color.LightPink;
            Tcolor = Color.YellowGreen;
            Rcolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC104", 1)) ? Color.Azure : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC104", 1));
            Rcolor2 = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC105", 1)) ? Color.YellowGreen : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC105", 1));
            Fcolor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC106", 1)) ? Color.Green : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC106", 1));
            HColor = String.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("TC107", 1)) ? Color.Gold : ConvertHexStringToColor(ZENMETOR.Util.clsConfig.codevals("TC107", 1));
        }

        /// <summary>
        /// Rebuilds the side function panel from the "FT" layout rows. Each row becomes a button in
        /// column 0 at row LOCY.
        /// </summary>
        private void SetButtonLayout()
        {
            // Read outside the try, so an exception from this call is not caught by this method's
            // handler.
            DataRow[] drs = ZENMETOR.Util.clsConfig.GetBtnLayoutInfo("FT", "0");


            try
            {
                // Layout is suspended while all buttons are replaced, and the finally block
                // resumes it even when a row fails.
                tlpTableFunction.SuspendLayout();
                tlpTableFunction.Controls.Clear();
                // A row that throws, such as a non-numeric LOCY, shows the message and stops the
                // loop. Buttons already added stay in place.
                for (int i = 0; i < drs.Length; i++)
                {
                    string key = drs[i]["BAS_BTN"].ToString();
                    int locy = int.Parse(drs[i]["LOCY"].ToString());

                    Control C = null;

                    // The listed keys become two-state checked buttons wired to CheckedChanged.
                    // Every other key becomes a plain press button wired to MouseUp.
                    switch (key)
                    {
                        case "BL200":  //GT / Take Away 세팅
                        case "BL201":  //GHP / Pick Up 세팅
                        case "BL204":  //GT / Delivery 세팅
                        case "BL206":  //결제없음 정산 버튼 세팅
                        case "BL207":  //Print Order 정산 버튼 세팅
                        case "BL212":  //콜센터용 딜리버리
                        case "BL214":  // Drive Thru 세팅
                        case "BL208":  // Grab 세팅
                        case "BL215":  // Web Invoice 세팅
                        case "BL216":  // Smart Floor
                            {
                                // 체크시 가운데 그림 표시
                                POPs.CustomCtrl.MainSideCheckedButton btn = null;

                                // Row 0 takes the top image, row 11 the bottom image, and any
                                // other row the middle image.
                                if (locy == 0)
                                {
                                    btn = CreateMainSideCheckedButton("T");
                                }
                                else if (locy == 11)
                                {
                                    btn = CreateMainSideCheckedButton("B");
                                }
                                else
                                {
                                    btn = CreateMainSideCheckedButton("M");
                                }

                                // A non-empty FILED20 is a message code for the caption. Otherwise
                                // the NAME column is shown as it is.
                                if (String.IsNullOrEmpty(drs[i]["FILED20"].ToString()))
                                    btn.Text = drs[i]["NAME"].ToString();
                                else
                                    btn.Text = ZENMETOR.Util.clsConfig.getmsg(drs[i]["FILED20"].ToString());
                                
                                // Icons are looked up as key plus "_small_off", "_small_on" or
                                // "_small_die". A missing resource gives null, so that icon is
                                // left out.
                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_off", drs[i]["BAS_BTN"].ToString()));
                                btn.DownIconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_on", drs[i]["BAS_BTN"].ToString()));
                                btn.CheckedIconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_on", drs[i]["BAS_BTN"].ToString()));
                                btn.DisableIconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_die", drs[i]["BAS_BTN"].ToString()));
                                // The Tag keeps the layout key so the shared handler can tell the
                                // buttons apart.
                                btn.Tag = drs[i]["BAS_BTN"].ToString();
                                btn.CheckedChanged += this.btnFunc_CheckStateChanged;
                                tlpTableFunction.Controls.Add(btn, 0, locy);
                                C = btn;
                                // BL204 is disabled when the POS type is non-zero or the cashier
                                // security check fails. Every other checked button is enabled.
                                if (((int)ZENMETOR.Util.clsConfig.GetPostype() != 0 && key == "BL204") || (key == "BL204" && !POPs.UTIL.PME_Common.CheckCashierSecurity()))
                                {
                                    btn.Enabled = false;
                                }
                                else
                                {
                                    btn.Enabled = true;
                                }

                                // BL207 is still created and wired up, but it is hidden.
                                if (key == "BL207")
                                    btn.Visible = false;
                            }
                            break;
                        default:
                            {
                                POPs.CustomCtrl.MainSideButton btn = null;

                                if (locy == 0)
                                {
                                    btn = CreateMainSideButton("T");
                                }
                                else if (locy == 11)
                                {
                                    btn = CreateMainSideButton("B");
                                }
                                else
                                {
                                    btn = CreateMainSideButton("M");
                                }

                                if (String.IsNullOrEmpty(drs[i]["FILED20"].ToString()))
                                    btn.Text = drs[i]["NAME"].ToString();
                                else
                                    btn.Text = ZENMETOR.Util.clsConfig.getmsg(drs[i]["FILED20"].ToString());

                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_off", drs[i]["BAS_BTN"].ToString()));
                                btn.DownIconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_on", drs[i]["BAS_BTN"].ToString()));
                                btn.DisableIconImage = (Image)IconResource.ResourceManager.GetObject(String.Format("{0}_small_die", drs[i]["BAS_BTN"].ToString()));
                                btn.Tag = drs[i]["BAS_BTN"].ToString();
                                // The icon centre is moved to x 30 so the icon fits on these plain
                                // buttons.
                                btn.CenterIconX = 30; //Table/Function Option 사이즈 오류 수정
                                btn.MouseUp += this.functionButton_MouseUp;
                                tlpTableFunction.Controls.Add(btn, 0, locy);
                                C = btn;
                            }
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Resumed in finally so the panel does not stay suspended after an exception.
                tlpTableFunction.ResumeLayout();
            }
        }

        /// <summary>
        /// Builds a plain side button with shared colours and font. Its background and its icon and
        /// text offsets depend on the position letter. Any letter other than T, M or B leaves the
        /// background unset.
        /// </summary>
        private POPs.CustomCtrl.MainSideButton CreateMainSideButton(String positionTypeChar)
        {
            POPs.CustomCtrl.MainSideButton msb = new POPs.CustomCtrl.MainSideButton();
            msb.BackColor = Color.Transparent;
            msb.Dock = DockStyle.Fill;
            msb.DownForeColor = Color.White;
            msb.DisableForeColor = Color.FromArgb(160, 160, 160);
            msb.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            msb.ForeColor = Color.FromArgb(62, 62, 62);
            msb.Location = new System.Drawing.Point(0, 0);
            msb.Margin = new System.Windows.Forms.Padding(0);
            msb.TextBackColor = Color.Transparent;
            // The top piece sits lower: icon y 18 and text y 16, against 11 and 10 for the middle
            // and 11 and 8 for the bottom.
            switch (positionTypeChar)
            {
                case "T":
                    msb.BackgroundImage = NResource.tablesidetop_off;
                    msb.DownBackgroundImage = NResource.tablesidetop_on;

                    msb.CenterIconY = 18;
                    msb.TextHeight = 40;
                    msb.TextY = 16;
                    break;
                case "M":
                    msb.BackgroundImage = NResource.tablesidemiddle_off;
                    msb.DownBackgroundImage = NResource.tablesidemiddle_on;

                    msb.CenterIconY = 11;
                    msb.TextHeight = 40;
                    msb.TextY = 10;
                    break;
                case "B":
                    msb.BackgroundImage = NResource.tablesidebottom_off;
                    msb.DownBackgroundImage = NResource.tablesidebottom_on;

                    msb.CenterIconY = 11;
                    msb.TextHeight = 40;
                    msb.TextY = 8;
                    break;
            }
            return msb;
        }

        /// <summary>
        /// Builds the checked button the same way. It also sets a checked background that matches
        /// the pressed image and a disabled background that matches the normal one.
        /// </summary>
        private POPs.CustomCtrl.MainSideCheckedButton CreateMainSideCheckedButton(String positionTypeChar)
        {
            POPs.CustomCtrl.MainSideCheckedButton msb = new POPs.CustomCtrl.MainSideCheckedButton();
            msb.BackColor = Color.Transparent;
            // Every button starts unchecked, and checking one later raises CheckedChanged for the
            // handler attached in SetButtonLayout.
            msb.Checked = false;
            msb.CheckedForeColor = Color.White;
            msb.DisableForeColor = Color.FromArgb(160, 160, 160);
            msb.Dock = DockStyle.Fill;
            msb.DownForeColor = Color.White;
            msb.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            msb.ForeColor = Color.FromArgb(62, 62, 62);
            msb.Margin = new System.Windows.Forms.Padding(0);
            msb.TextBackColor = Color.Transparent;
            // The offsets per position are the same as for the plain button, so both kinds line up
            // in the same panel.
            switch (positionTypeChar)
            {
                case "T":
                    msb.BackgroundImage = NResource.tablesidetop_off;
                    msb.CheckedBackgroundImage = NResource.tablesidetop_on;
                    msb.DisableBackgroundImage = NResource.tablesidetop_off;
                    msb.DownBackgroundImage = NResource.tablesidetop_on;

                    msb.CenterIconY = 18;
                    msb.TextHeight = 40;
                    msb.TextY = 16;
                    break;
                case "M":
                    msb.BackgroundImage = NResource.tablesidemiddle_off;
                    msb.CheckedBackgroundImage = NResource.tablesidemiddle_on;
                    msb.DisableBackgroundImage = NResource.tablesidemiddle_off;
                    msb.DownBackgroundImage = NResource.tablesidemiddle_on;

                    msb.CenterIconY = 11;
                    msb.TextHeight = 40;
                    msb.TextY = 10;
                    break;
                case "B":
                    msb.BackgroundImage = NResource.tablesidebottom_off;
                    msb.CheckedBackgroundImage = NResource.tablesidebottom_on;
                    msb.DisableBackgroundImage = NResource.tablesidebottom_off;
                    msb.DownBackgroundImage = NResource.tablesidebottom_on;

                    msb.CenterIconY = 11;
                    msb.TextHeight = 40;
                    msb.TextY = 8;
                    break;
            }
            return msb;
        }
    }
}
