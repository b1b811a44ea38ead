/*
 * Picks the check, or checks, on a dining table that a table-map operation will act on, for a mode
 * number passed by the caller: normal open, merge, move, row move, check print or scheduler. Most
 * modes lock the table and load its check headers and item lines. They then branch on how many
 * headers exist (none, one, several), using message dialogs and the check-selection dialog for
 * operator choices. Results go into shared form state: ChkResult and ds in merge mode, Cs in
 * normal and print modes. Move mode reads ds and ChkResult as left by an earlier call, together
 * with G_Move, and hands them to DineInRepository.FN_Chked_UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZENMETOR.Util;
using POPs.UTIL;
using PrinoVio;
using DorteRel;
using DorteRel.Repositories;
using DorteRel.Common;
using C1.Win.C1FlexGrid;
using Models;
using Models.Enum;
using C1.Win.C1Schedule;

namespace POPs.DINE {
	public partial class F_DINE_FLVIEW_N : ZENMETOR.Util.POSForm
	{
        /// <summary>
        /// The other table in a move. Mode 2 reads its M_TABCODE, M_TABNAME and LINK for checks and
        /// messages, and passes the whole object to FN_Chked_UPDATE.
        /// </summary>
        DorteRel.Repositories.DineInRepository.Moving G_Move = new DorteRel.Repositories.DineInRepository.Moving();
        /// <summary>
        /// Output of modes 0 and 4: table code, sale date and check number of the chosen check. An
        /// empty sale date and check number mean the table has no check yet. Modes 0, 4 and 5
        /// replace it with a new instance before filling it.
        /// </summary>
        CheckSelect Cs = new CheckSelect();

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal or
        /// DataTable.Select filter. For example, A'1 becomes A''1. Null gives an empty string, so
        /// callers never concatenate null.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when the caller may go on with the chosen operation. Moved selects the
        /// mode, as the inline comments name them: 0 normal, 1 merge, 2 move, 3 row move, 4 check
        /// print, 5 scheduler. Any other value falls through to the final false. Modes 1 to 5 check
        /// and take the table lock before querying. Mode 0 locks only a table with no checks, and
        /// mode 3 releases its lock when it fails.
        /// </summary>
        bool FN_TableCheck(PTable uTable, int Moved)
        {
            // Check headers of the table, one row per check, with the table name from TAB and a
            // null TABLE_CHARGE read as 0. It always becomes Tables[0] of the loaded dataset, and
            // its row count drives every branch below.
            string DtlCheck = " SELECT     H.TAB_CODE, T.NAME, H.CHECK_NO, H.AMT, H.TAX, H.SALEDATE, ISNULL(H.TABLE_CHARGE,0) TABLE_CHARGE, H.ROUND_OFF   FROM         ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE  WHERE     H.TAB_CODE = '" + EscapeSql(uTable.Code) + "' ";
            // Item lines of all checks on the table; this becomes Tables[1]. The join matches the
            // item code against both ITEM_CODE and ITEM_SUBMENU of a line, so only lines where
            // those two are equal are returned.
            string Dtl = " SELECT     D.CHECK_NO, D.SALEDATE, D.SNO, I.NAME1 AS NAME, D.QTY, D.PRICE, D.SEAT_NO, D.SEAT_NAME  FROM         ITEM AS I WITH (NOLOCK) INNER JOIN  ORDER_D AS D WITH (NOLOCK) ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU  WHERE     (D.TAB_CODE = '" + EscapeSql(uTable.Code) + "' ) ";

            // Charge flags for FN_Chked_UPDATE. Only the destination-charge prompt in mode 2 sets
            // them; every other path passes false.
            bool ChargeDelete = false;
            bool ChargeDeductUpdate = false;

            // Holds the two queries in order, so SelectQuery fills the dataset with headers as
            // table 0 and lines as table 1.
            System.Collections.ArrayList AList = new System.Collections.ArrayList();
            F_BAS_MESSAGE fm;
            bool Ret = false;

            // Merge: records the target table's checks in ds and ChkResult for later use.
            if (Moved == 1)//Merge
            {
                // A non-empty FN_LockCheck result stops the call before this code locks the table.
                if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                CLS_COMMON.FN_LockTable(uTable.Code);
                // Fresh dataset and selection list, so nothing from an earlier call leaks into the
                // merge result.
                ds = new DataSet();
                ChkResult = new SortedList<String, Boolean>();
                AList.AddRange(new String[] { DtlCheck, Dtl });
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(AList, ds); AList = null;
                if (!Ret) return false;

                // Branches on the number of check headers on the table.
                switch (ds.Tables[0].Rows.Count)
                {
                    // No check on the table: a message is shown and the merge does not go ahead.
                    case 0:
                        fm = new F_BAS_MESSAGE(clsConfig.getmsg("1245"), clsConfig.getmsg("1246"));
                        fm.ShowDialog();

                        return false;
                    case 1:
                        // With one check, that check is selected without asking. Its key is
                        // SALEDATE and CHECK_NO joined by '-'; mode 0 later splits keys of this
                        // form on '-' and takes the second part as the check number.
                        ChkResult.Add(ds.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds.Tables[0].Rows[0]["CHECK_NO"].ToString(), true);
                        return true;
                    default:
                        // Several checks: the dialog is opened with true as its second argument,
                        // and its CheckResult replaces ChkResult only on OK. Any other result
                        // returns false.
                        using (F_MAIN_SELCHECK_N u_f_main_selcheck_n = new F_MAIN_SELCHECK_N(ds, true, uTable.TableName))
                        {
                            if (u_f_main_selcheck_n.ShowDialog() == DialogResult.OK)
                            {
                                ChkResult = u_f_main_selcheck_n.CheckResult;
                                return true;
                            }
                        }

                        return false;
                }
            }
            else if (Moved == 2)//Move
            {
                #region master move old codes
                // Move: the target's data goes into ds1, so ds and ChkResult, which
                // FN_Chked_UPDATE receives below, keep what an earlier call stored there.
                if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                CLS_COMMON.FN_LockTable(uTable.Code);
                ds1 = new DataSet();
                AList.AddRange(new String[] { DtlCheck, Dtl });
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(AList, ds1); AList = null;
                if (!Ret) return false;

                // Moving a table onto the same table recorded in G_Move is refused. This happens
                // after the lock and query above have already run.
                if (uTable.Code == G_Move.M_TABCODE)
                {
                    fm = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1249"));
                    fm.ShowDialog();

                    return false;
                }

                // Branches on how many checks the target table already holds.
                switch (ds1.Tables[0].Rows.Count)
                {
                    case 0:
                        // A non-empty G_Move.LINK selects body text 1328 over 1325. Both are
                        // formatted with G_Move's table name, then the target's name.
                        if (G_Move.LINK != "")
                        {
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1329"), string.Format(clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1100"));
                        }
                        else
                        {
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1329"), string.Format(clsConfig.getmsg("1325"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1100"));
                        }

                        // Only OK continues; any other answer ends this case with false.
                        DialogResult msgRes = fm.ShowDialog();
                        if (msgRes == System.Windows.Forms.DialogResult.OK)
                        {
                            // Permission 104 is always required. When either table has a header
                            // with CheckOutTime set, permission 735 is also needed. The count text
                            // is parsed by str2float; a count of 0 gives 0 <= 0, so
                            // short-circuiting skips asking for 735.
                            if (CLS_COMMON.FN_Security(104) && (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + EscapeSql(uTable.Code) + "','" + EscapeSql(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL")) <= 0 || CLS_COMMON.FN_Security(735)))
                            {

                                #region From charge
                                // Charge type and amount of the table picked here. When it has a
                                // charge, an OK-only notice is shown, and any result other than OK
                                // aborts.
                                TableChargeType RCharge = DorteRel.Repositories.DineInRepository.GetChargeType(uTable.Code);
                                Double RAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(uTable.Code);

                                if (RCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7481), clsConfig.getmsg(RCharge), RAmount.ToString(PME_Common.PriceFormat)), ZENMETOR.Util.MsgBtn.OK))
                                    {
                                        if (fmt.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                #endregion
                                #region To charge
                                // Charge of G_Move's table. OK sets ChargeDelete. No sets
                                // ChargeDeductUpdate, but only if permission 703 passes; otherwise
                                // the call aborts. Cancel aborts. Any other result continues with
                                // both flags false.
                                TableChargeType ToCharge = DorteRel.Repositories.DineInRepository.GetChargeType(G_Move.M_TABCODE);
                                Double ToAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(G_Move.M_TABCODE);
                                if (ToCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7482), clsConfig.getmsg(ToCharge), ToAmount.ToString(PME_Common.PriceFormat), clsConfig.getmsg(RCharge)), clsConfig.getmsg(7483), clsConfig.getmsg(7484), clsConfig.getmsg(1100)))
                                    {
                                        DialogResult Res = fmt.ShowDialog();
                                        if (Res == System.Windows.Forms.DialogResult.OK)
                                        {
                                            ChargeDelete = true;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.No)
                                        {
                                            if (CLS_COMMON.FN_Security(703))
                                                ChargeDeductUpdate = true;
                                            else return false;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            return false;
                                        }
                                    }
                                }


                                #endregion

                                // The fourth argument "0" marks the empty-target case. A true
                                // result returns true; otherwise control reaches the false below.
                                if (DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds, ChkResult, uTable.Code, "0", true, G_Move, ChargeDelete, ChargeDeductUpdate)) return true;
                            }
                        }
                        return false;
                    // One check on the target. OK follows the same permission and charge path as
                    // the empty case, but passes "1". No hands over the target's single check
                    // instead.
                    case 1:
                        if (G_Move.LINK != "")
                        {
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1343"), string.Format(clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1253"), clsConfig.getmsg("1100"));
                        }
                        else
                        {
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1343"), string.Format(clsConfig.getmsg("1327"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1253"), clsConfig.getmsg("1100"));
                        }

                        // msgRes was declared in case 0; C# switch sections share one scope, so it
                        // is reused here.
                        msgRes = fm.ShowDialog();

                        if (msgRes == System.Windows.Forms.DialogResult.OK)
                        {
                            if (CLS_COMMON.FN_Security(104) && (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + EscapeSql(uTable.Code) + "','" + EscapeSql(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL")) <= 0 || CLS_COMMON.FN_Security(735)))
                            {

                                #region From charge
                                TableChargeType RCharge = DorteRel.Repositories.DineInRepository.GetChargeType(uTable.Code);
                                Double RAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(uTable.Code);

                                if (RCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7481), clsConfig.getmsg(RCharge), RAmount.ToString(PME_Common.PriceFormat)), ZENMETOR.Util.MsgBtn.OK))
                                    {
                                        if (fmt.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                #endregion
                                #region To charge
                                TableChargeType ToCharge = DorteRel.Repositories.DineInRepository.GetChargeType(G_Move.M_TABCODE);
                                Double ToAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(G_Move.M_TABCODE);
                                if (ToCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7482), clsConfig.getmsg(ToCharge), ToAmount.ToString(PME_Common.PriceFormat), clsConfig.getmsg(RCharge)), clsConfig.getmsg(7483), clsConfig.getmsg(7484), clsConfig.getmsg(1100)))
                                    {
                                        DialogResult Res = fmt.ShowDialog();
                                        if (Res == System.Windows.Forms.DialogResult.OK)
                                        {
                                            ChargeDelete = true;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.No)
                                        {
                                            if (CLS_COMMON.FN_Security(703))
                                                ChargeDeductUpdate = true;
                                            else return false;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            return false;
                                        }
                                    }
                                }


                                #endregion

                                // This returns true only on success; every other path in this case
                                // ends at the false below.
                                if (DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds, ChkResult, uTable.Code, "1", true, G_Move, ChargeDelete, ChargeDeductUpdate)) return true;
                            }
                        }
                        else if (msgRes == System.Windows.Forms.DialogResult.No)
                        {
                            // The No path uses permission 105 and, when a checked-out header
                            // exists on either table, 734 in place of 104 and 735.
                            if (CLS_COMMON.FN_Security(105) && (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + EscapeSql(uTable.Code) + "','" + EscapeSql(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL")) <= 0 || CLS_COMMON.FN_Security(734)))
                            {
                                // The fourth argument is the target's only check key, SALEDATE and
                                // CHECK_NO joined by '-'. Its result is not read, so this path
                                // returns false either way.
                                DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds, ChkResult, uTable.Code, ds1.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds1.Tables[0].Rows[0]["CHECK_NO"].ToString(), false, G_Move, false, false);
                            }
                        }

                        return false;
                    // Two or more checks on the target: OK follows the same path with "2"; No lets
                    // the operator pick one check.
                    default:
                        #region master way move..
                        // The table was locked by this call above, and a non-empty lock-check
                        // result still ends the call with false.
                        if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                        if (G_Move.LINK != "")
                        {
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1343"), string.Format(clsConfig.getmsg("1328"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1253"), clsConfig.getmsg("1100"));
                        }
                        else
                        {
                            // Without LINK, this case uses text 1325, as the empty-table case
                            // does, not 1327.
                            fm = new F_BAS_MESSAGE(clsConfig.getmsg("1343"), string.Format(clsConfig.getmsg("1325"), G_Move.M_TABNAME, uTable.TableName), clsConfig.getmsg("1252"), clsConfig.getmsg("1253"), clsConfig.getmsg("1100"));
                        }

                        msgRes = fm.ShowDialog();

                        if (msgRes == System.Windows.Forms.DialogResult.OK)
                        {
                            if (CLS_COMMON.FN_Security(104) && (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + EscapeSql(uTable.Code) + "','" + EscapeSql(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL")) <= 0 || CLS_COMMON.FN_Security(735)))
                            {

                                #region From charge
                                TableChargeType RCharge = DorteRel.Repositories.DineInRepository.GetChargeType(uTable.Code);
                                Double RAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(uTable.Code);

                                if (RCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7481), clsConfig.getmsg(RCharge), RAmount.ToString(PME_Common.PriceFormat)), ZENMETOR.Util.MsgBtn.OK))
                                    {
                                        if (fmt.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                #endregion
                                #region To charge
                                TableChargeType ToCharge = DorteRel.Repositories.DineInRepository.GetChargeType(G_Move.M_TABCODE);
                                Double ToAmount = DorteRel.Repositories.DineInRepository.GetChargeAmt(G_Move.M_TABCODE);
                                if (ToCharge != TableChargeType.NoCharge)
                                {
                                    using (F_BAS_MESSAGE fmt = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7482), clsConfig.getmsg(ToCharge), ToAmount.ToString(PME_Common.PriceFormat), clsConfig.getmsg(RCharge)), clsConfig.getmsg(7483), clsConfig.getmsg(7484), clsConfig.getmsg(1100)))
                                    {
                                        DialogResult Res = fmt.ShowDialog();
                                        if (Res == System.Windows.Forms.DialogResult.OK)
                                        {
                                            ChargeDelete = true;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.No)
                                        {
                                            if (CLS_COMMON.FN_Security(703))
                                                ChargeDeductUpdate = true;
                                            else return false;
                                        }
                                        else if (Res == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            return false;
                                        }
                                    }
                                }


                                #endregion

                                // "2" marks the target-with-several-checks case for
                                // FN_Chked_UPDATE.
                                if (DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds, ChkResult, uTable.Code, "2", true, G_Move, ChargeDelete, ChargeDeductUpdate)) return true;
                            }
                        }
                        else if (msgRes == System.Windows.Forms.DialogResult.No)
                        {
                            // Selection dialog over the target's checks in ds1. The loop below
                            // does not break, so the last selected key in SortedList key order
                            // wins, unlike SingleCheck, which takes the first.
                            using (F_MAIN_SELCHECK_N u_f_main_selcheck_n = new F_MAIN_SELCHECK_N(ds1, false, uTable.TableName))
                            {
                                if (u_f_main_selcheck_n.ShowDialog() == DialogResult.OK)
                                {
                                    String Chks = "";

                                    foreach (KeyValuePair<String, Boolean> kv in u_f_main_selcheck_n.CheckResult)
                                    {
                                        if (kv.Value)
                                        {
                                            Chks = kv.Key;
                                        }
                                    }

                                    // An empty Chks, meaning nothing selected, fails here. After
                                    // that, the same 105/734 permission rule applies as in the
                                    // single-check No path.
                                    if (Chks != "" && CLS_COMMON.FN_Security(105) && (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE in('" + EscapeSql(uTable.Code) + "','" + EscapeSql(G_Move.M_TABCODE) + "') AND CheckOutTime IS NOT NULL")) <= 0 || CLS_COMMON.FN_Security(734)))
                                    {
                                        if (DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds, ChkResult, uTable.Code, Chks, false, G_Move, false, false)) return true;
                                    }

                                    // The dialog was accepted but no update ran or it failed; a
                                    // cancelled dialog falls to the false below instead.
                                    return false;
                                }
                            }
                        }

                        return false;
                    #endregion
                }
                #endregion
            }
            else if (Moved == 0)//Normal, F1
            {
                #region single check..
                // Normal open: no lock is taken before the query; only an empty table gets locked
                // below.
                ds = new DataSet();
                ChkResult = new SortedList<String, Boolean>();
                AList.AddRange(new String[] { DtlCheck, Dtl });
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(AList, ds); AList = null;
                // Cs is reset before the Ret test, so a failed query leaves Cs empty as well as
                // returning false.
                Cs = new CheckSelect();
                if (!Ret) return false;
                if (ds.Tables[0].Rows.Count > 1)
                {

                    // A non-empty searchCheckNo form field skips the dialog and picks that check
                    // directly.
                    if (String.IsNullOrWhiteSpace(searchCheckNo))
                    {
                        using (F_MAIN_SELCHECK_N f_main_selcheck_n = new F_MAIN_SELCHECK_N(ds, false, uTable.TableName))
                        {

                            if (f_main_selcheck_n.ShowDialog() == DialogResult.OK)
                            {
                                // Takes the first selected entry in key order and uses the part
                                // after '-' as the check number. For example, key X-27 filters
                                // CHECK_NO = '27', and the first matching row fills Cs.
                                foreach (KeyValuePair<String, Boolean> kv in f_main_selcheck_n.CheckResult)
                                {
                                    if (kv.Value)
                                    {
                                        foreach (DataRow Row in ds.Tables[0].Select("CHECK_NO = '" + EscapeSql(kv.Key.Split('-')[1]) + "'"))
                                        {
                                            Cs.TABCODE = Row["TAB_CODE"].ToString();
                                            Cs.SALEDATE = Row["SALEDATE"].ToString();
                                            Cs.CHECKNO = Row["CHECK_NO"].ToString();
                                            break;
                                        }
                                        break;
                                    }
                                }
                                // OK returns true even when no entry was selected, leaving Cs with
                                // its empty new values.
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // The first header row with the searched number supplies table code and
                        // sale date.
                        var row = ds.Tables[0].Select("CHECK_NO = '" + EscapeSql(searchCheckNo) + "'").FirstOrDefault();
                        Cs.TABCODE = row["TAB_CODE"].ToString();
                        Cs.SALEDATE = row["SALEDATE"].ToString();
                        Cs.CHECKNO = searchCheckNo;
                        // Cleared so the next call shows the selection dialog again.
                        searchCheckNo = string.Empty;
                        return true;
                    }
                    return false;
                }
                else if (ds.Tables[0].Rows.Count == 1)
                {
                    // One check: it is taken without a dialog.
                    foreach (DataRow Row in ds.Tables[0].Rows)
                    {
                        Cs.TABCODE = Row["TAB_CODE"].ToString();
                        Cs.SALEDATE = Row["SALEDATE"].ToString();
                        Cs.CHECKNO = Row["CHECK_NO"].ToString();
                        break;
                    }
                    return true;
                }
                else
                {
                    // No check yet: the table is locked, and Cs gets only the table code, with an
                    // empty sale date and check number that mark a new check.
                    if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;

                    CLS_COMMON.FN_LockTable(uTable.Code);

                    Cs.TABCODE = uTable.Code;
                    Cs.SALEDATE = "";
                    Cs.CHECKNO = "";
                    return true;
                }
                #endregion
            }
            else if (Moved == 3)//HMove/row
            {
                // Row move loads only the header query into a single DataTable; item lines are not
                // needed here.
                if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                CLS_COMMON.FN_LockTable(uTable.Code);
                DataTable ChkTable = new DataTable();
                ChkResult = new SortedList<String, Boolean>();
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(DtlCheck, ChkTable); AList = null;

                // A table with 0 or 1 checks returns true. After a failed query, or with two or
                // more checks, the lock is released and it falls through to the final return false.
                if (Ret && ChkTable.Rows.Count < 2)
                {
                    return true;
                }
                // Releases the lock taken above before falling through to false.
                CLS_COMMON.FN_Unlock(uTable.Code, true);
            }
            else if (Moved == 4)//Check Print..
            {
                // Check print mirrors normal open, but locks first, loads into ds2, titles the
                // dialog with uTable.Name and ignores searchCheckNo.
                if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                CLS_COMMON.FN_LockTable(uTable.Code);
                ds2 = new DataSet();
                AList.AddRange(new String[] { DtlCheck, Dtl });
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(AList, ds2); AList = null;
                Cs = new CheckSelect();
                if (!Ret) return false;
                if (ds2.Tables[0].Rows.Count > 1)
                {
                    using (F_MAIN_SELCHECK_N f_main_selcheck_n = new F_MAIN_SELCHECK_N(ds2, false, uTable.Name))
                    {
                        if (f_main_selcheck_n.ShowDialog() == DialogResult.OK)
                        {
                            // First selected key in order; the text after '-' is looked up as
                            // CHECK_NO, as in mode 0.
                            foreach (KeyValuePair<String, Boolean> kv in f_main_selcheck_n.CheckResult)
                            {
                                if (kv.Value)
                                {
                                    foreach (DataRow Row in ds2.Tables[0].Select("CHECK_NO = '" + EscapeSql(kv.Key.Split('-')[1]) + "'"))
                                    {
                                        Cs.TABCODE = Row["TAB_CODE"].ToString();
                                        Cs.SALEDATE = Row["SALEDATE"].ToString();
                                        Cs.CHECKNO = Row["CHECK_NO"].ToString();
                                        break;
                                    }
                                    break;
                                }
                            }
                            return true;
                        }
                    }

                    // Dialog cancelled: no check is chosen and false is returned.
                    return false;
                }
                else if (ds2.Tables[0].Rows.Count == 1)
                {
                    foreach (DataRow Row in ds2.Tables[0].Rows)
                    {
                        Cs.TABCODE = Row["TAB_CODE"].ToString();
                        Cs.SALEDATE = Row["SALEDATE"].ToString();
                        Cs.CHECKNO = Row["CHECK_NO"].ToString();
                        break;
                    }
                    return true;
                }
                else
                {
                    // An empty table still returns true, with blank sale date and check number,
                    // and no second lock is needed since the table was locked above.
                    Cs.TABCODE = uTable.Code;
                    Cs.SALEDATE = "";
                    Cs.CHECKNO = "";
                    return true;
                }
            }
            else if (Moved == 5)//Scheduler
            {
                // Scheduler only reports whether the table has more than one check, after locking
                // it and loading ds2. Cs is left as a new empty instance.
                if (CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "") return false;
                CLS_COMMON.FN_LockTable(uTable.Code);
                ds2 = new DataSet();
                AList.AddRange(new String[] { DtlCheck, Dtl });
                Ret = cGlobal.GetDBManager("DINE").SelectQuery(AList, ds2); AList = null;
                Cs = new CheckSelect();
                if (!Ret) return false;
                if (ds2.Tables[0].Rows.Count > 1)
                {
                    return true;
                }
                else
                    return false;
            }

            // Reached for a mode number not handled above, or after mode 3 fails.
            return false;
        }

        /// <summary>
        /// Returns the key of the first entry set to true in the list's key order. For example,
        /// {A-1:false, A-2:true, A-3:true} gives A-2. An empty list, or one with no true value,
        /// gives null.
        /// </summary>
        string SingleCheck(SortedList<string, bool> _list)
        {
            string selectedKey = null;
            foreach (KeyValuePair<String, Boolean> kv in _list)
            {
                if (kv.Value)
                {
                    selectedKey = kv.Key;
                    break;
                }
            }

            return selectedKey;
        }
    }
}
