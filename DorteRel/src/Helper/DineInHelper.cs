/*
 * Runs dine-in table operations by building SQL text and sending it through clsDBProcess against
 * the TAB, ORDER_H, ORDER_D and TAB_INFORMATION tables. CheckOutTable and PrintOutTable look up
 * the table's check by sale date and check number. They recompute the table charge into ORDER_H,
 * then hand a list to OrdCommon to build and print the bill, and finally unlock the table.
 * JoinTable locks the source and then the target table through CLS_COMMON before reading their
 * orders, and passes the move itself to DineInRepository.FN_Chked_UPDATE. UnlockTable is the
 * shared release step, and by default it only clears a lock held by this POS ID.
 */
using ZENMETOR.Util;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace DorteRel.Helper
{
    internal class DineInHelper
    {
        /// <summary>
        /// Identifies one check on one table. It is filled from the table's ORDER_H row and passed
        /// to UpdateTableCharge, whose WHERE clauses match on all three fields.
        /// </summary>
        public struct CheckSelect
        {
            public string TABCODE;
            public string CHECKNO;
            public string SALEDATE;
        }

        /// <summary>
        /// Works as a toggle. If the main table already has a TAB_LINK value, the link group is
        /// dissolved and linkedTableCode is ignored. Otherwise both tables get TAB_LINK set to the
        /// main table's code.
        /// </summary>
        public void LinkTable(int mainTableCode, int linkedTableCode)
        {
            #region Check is exists linked table 
            StringBuilder sqlSelectExists = new StringBuilder();
            sqlSelectExists.AppendLine($@"SELECT TAB_LINK FROM TAB WHERE TAB_CODE = '{mainTableCode}'");
            #endregion

            StringBuilder sql = new StringBuilder();
            // Any non-empty result means the main table is already in a link group.
            if (clsDBProcess.DBSelect(sqlSelectExists.ToString(), true) != "")
            {
                sql.AppendLine("UPDATE TAB ");
                sql.AppendLine("SET TAB_LINK = ''");
                // Clears the main table and every table whose TAB_LINK points at it, so the whole
                // group is unlinked at once.
                sql.AppendLine($"WHERE TAB_CODE = '{mainTableCode}' OR TAB_LINK = '{mainTableCode}' ");
            }
            else
            {
                sql.AppendLine("UPDATE TAB ");
                sql.AppendLine($"SET TAB_LINK = '{mainTableCode}'");
                // Example: LinkTable(5, 7) sets TAB_LINK = '5' on both table 5 and table 7, so the
                // main table also points at itself.
                sql.AppendLine($"WHERE TAB_CODE = '{mainTableCode}' OR TAB_CODE = '{linkedTableCode}'");
            }
            clsDBProcess.DBExec(sql.ToString(), true);
            // Both tables are released after the update, but only locks held by this POS ID,
            // because UnlockTable defaults to onlyPosIDCanUnlock.
            UnlockTable(mainTableCode);
            UnlockTable(linkedTableCode);

        }
        public void CheckOutTable(int tableCode, string posID)
        {
            // The sale date and check number come from two separate queries on the same join. Both
            // must refer to the same ORDER_H row for the later updates to match.
            var saleDate = clsDBProcess.DBSelect("SELECT H.SALEDATE FROM ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tableCode.ToString() + "'", true);
            var checkNo = clsDBProcess.DBSelect("SELECT H.CHECK_NO FROM ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tableCode.ToString() + "'", true);
            var Cs = new CheckSelect
            {
                SALEDATE = saleDate,
                CHECKNO = checkNo,
                TABCODE = tableCode.ToString()
            };

            StringBuilder sb = new StringBuilder();
            // Both statements run as one batch: the table's STATE becomes '4' and the check gets
            // its CheckOutTime.
            sb.AppendLine($@"UPDATE TAB SET STATE = '4' WHERE TAB_CODE = '{tableCode}' ");
            sb.AppendLine("");
            sb.AppendLine($@"UPDATE ORDER_H SET CheckOutTime = GETDATE() WHERE SALEDATE = '{EscapeSqlText(saleDate)}' AND CHECK_NO = '{EscapeSqlText(checkNo)}'");

            // DBExec returning 0 is treated as success. Any other value throws, and the exception
            // skips the UnlockTable call at the end.
            if (clsDBProcess.DBExec(sb.ToString(), true) == 0)
            {
                // Only when position 16 of CF121 is not "1" is the charge recomputed and the bill
                // built and printed.
                if (clsConfig.codevals("CF121", 16) != "1") //Create & Print TAX
                {
                    UpdateTableCharge(Cs);
                    ArrayList dataList = new ArrayList();
                    // The charge is written first so that the bill built from ORDER_H includes it.
                    // dataList is passed to MakeOrderBill and then to Printout.
                    new OrdCommon().MakeOrderBill(Cs.SALEDATE, Cs.CHECKNO, dataList, 1, posID);
                    new OrdCommon().Printout(dataList);
                    new OrdCommon().prtTF = "T";
                }
            }
            else
            {
                throw new Exception();
            }

            UnlockTable(tableCode);
        }

        /// <summary>
        /// Follows the same charge, bill and print steps as checkout, but leaves STATE and
        /// CheckOutTime unchanged and does not consult CF121. The receipt type goes to
        /// MakeOrderBill, and that call's result is returned as the invoice number.
        /// </summary>
        public object PrintOutTable(int tableCode, string posID, ReceiptTypeEnum receiptType)
        {
            var saleDate = clsDBProcess.DBSelect("SELECT H.SALEDATE FROM ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tableCode.ToString() + "'", true);
            var checkNo = clsDBProcess.DBSelect("SELECT H.CHECK_NO FROM ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tableCode.ToString() + "'", true);
            var Cs = new CheckSelect
            {
                SALEDATE = saleDate,
                CHECKNO = checkNo,
                TABCODE = tableCode.ToString()
            };

            UpdateTableCharge(Cs);
            ArrayList dataList = new ArrayList();
            var invoiceNumber = new OrdCommon().MakeOrderBill(Cs.SALEDATE, Cs.CHECKNO, dataList, 1, posID, receiptType);
            new OrdCommon().Printout(dataList);
            new OrdCommon().prtTF = "T";
            UnlockTable(tableCode);
            return invoiceNumber;
        }

        public void ServingTable(int tableCode)
        {
            // Sets STATE to '2' without any lock check or unlock.
            clsDBProcess.DBExec("UPDATE TAB SET STATE = '2' WHERE TAB_CODE = '" + tableCode.ToString() + "' ", true);
        }

        /// <summary>
        /// Sets LOCK to 'N' and stamps REG_DATE. With onlyPosIDCanUnlock true, the WHERE also
        /// requires LOCK to equal this POS's ID, so a table locked by another station is left
        /// untouched. Passing false releases the table whatever holds it.
        /// </summary>
        public static void UnlockTable(int TAB_CODE, bool onlyPosIDCanUnlock = true)
        {
            string SQLCMD = " UPDATE TAB SET LOCK = 'N' , REG_DATE = GETDATE() WHERE TAB_CODE = '" + TAB_CODE.ToString() + "' ";
            if (onlyPosIDCanUnlock)
                SQLCMD += " AND LOCK = '" + clsUtil.getposid() + "' ";
            clsDBProcess.DBExec(SQLCMD, true);
        }

        /// <summary>
        /// Moves the order of previousTableCode onto currentTableCode. It returns false for a lock
        /// conflict, a source with no order or more than one order, or a move onto the same table.
        /// G_Move is a value type because its default is new Moving(). The fields set below
        /// therefore change only this method's copy, and that copy is what FN_Chked_UPDATE
        /// receives.
        /// </summary>
        public bool JoinTable(int previousTableCode, int currentTableCode, DorteRel.Repositories.DineInRepository.Moving G_Move = new DorteRel.Repositories.DineInRepository.Moving(), int moveType = 1, string posID = null)
        {
            StringBuilder sb_pre = new StringBuilder();
            // Each batch holds two SELECTs, a header query and a detail query. Only the header
            // rows, read through Tables[0], decide the path below. The detail join needs ITEM_CODE
            // to match both ORDER_D.ITEM_CODE and ORDER_D.ITEM_SUBMENU.
            sb_pre.AppendLine(" SELECT H.TAB_CODE, T.NAME, H.CHECK_NO, H.AMT, H.TAX, H.SALEDATE, T.STATE, T.TAB_LINK  ");
            sb_pre.AppendLine(" FROM ORDER_H H INNER JOIN TAB T");
            sb_pre.AppendLine(" ON T.TAB_CODE = H.TAB_CODE ");
            sb_pre.AppendLine($" WHERE H.TAB_CODE = '{previousTableCode}' ");
            sb_pre.AppendLine(" SELECT D.CHECK_NO, D.SALEDATE, D.SNO, I.NAME1 AS NAME, D.QTY, D.PRICE  ");
            sb_pre.AppendLine(" FROM ITEM AS I INNER JOIN  ORDER_D AS D ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU ");
            sb_pre.AppendLine($" WHERE (D.TAB_CODE = '{previousTableCode}' ) ");

            StringBuilder sb_cur = new StringBuilder();
            sb_cur.AppendLine(" SELECT H.TAB_CODE, T.NAME, H.CHECK_NO, H.AMT, H.TAX, H.SALEDATE  ");
            sb_cur.AppendLine(" FROM ORDER_H H INNER JOIN TAB T");
            sb_cur.AppendLine(" ON T.TAB_CODE = H.TAB_CODE ");
            sb_cur.AppendLine($" WHERE H.TAB_CODE = '{currentTableCode}' ");
            sb_cur.AppendLine(" SELECT D.CHECK_NO, D.SALEDATE, D.SNO, I.NAME1 AS NAME, D.QTY, D.PRICE  ");
            sb_cur.AppendLine(" FROM ITEM AS I INNER JOIN  ORDER_D AS D ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU ");
            sb_cur.AppendLine($" WHERE (D.TAB_CODE = '{currentTableCode}' ) ");

            // The source table is checked and then locked before its order is read. The lock is
            // released on the returns for a source with no or several orders and for a move
            // onto itself.
            if (DorteRel.Common.CLS_COMMON.FN_LockCheck(previousTableCode.ToString(), null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table, posID) != "")
            {
                return false;
            }
            DorteRel.Common.CLS_COMMON.FN_LockTable(previousTableCode.ToString());

            // Holds the source check keyed as "SALEDATE-CHECK_NO", with the sale date and check
            // number joined by a hyphen. It is filled only in the single-order case.
            SortedList<string, bool> hash_pre = new SortedList<string,bool>();

            DataSet ds_pre = new DataSet();
            clsDBProcess.DBSelect(sb_pre.ToString(), ds_pre, true, true);
            // The move needs exactly one source order. Zero or several orders release the source
            // lock and stop.
            if (ds_pre.Tables[0].Rows.Count == 0)
            {
                UnlockTable(previousTableCode);
                return false;
            }
            else if (ds_pre.Tables[0].Rows.Count == 1)
            {
                // G_Move records the source's code, name, link and state so that FN_Chked_UPDATE
                // can use them.
                hash_pre.Add(ds_pre.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds_pre.Tables[0].Rows[0]["CHECK_NO"].ToString(), true);
                G_Move.M_TABCODE = previousTableCode.ToString();
                G_Move.M_TABNAME = ds_pre.Tables[0].Rows[0]["NAME"].ToString();
                G_Move.LINK = ds_pre.Tables[0].Rows[0]["TAB_LINK"].ToString();
                G_Move.STATE = ds_pre.Tables[0].Rows[0]["STATE"].ToString();
            }
            else if (ds_pre.Tables[0].Rows.Count > 1)
            {
                UnlockTable(previousTableCode);
                return false;
            }
            // The target is checked and locked the same way as the source, after the source order
            // has been validated.
            if (DorteRel.Common.CLS_COMMON.FN_LockCheck(currentTableCode.ToString(), null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table, posID) != "")
            {
                return false;
            }
            DorteRel.Common.CLS_COMMON.FN_LockTable(currentTableCode.ToString());

            DataSet ds_cur = new DataSet();
            clsDBProcess.DBSelect(sb_cur.ToString(), ds_cur, true, true);
            // M_TABCODE was just set from the source, so this catches a move onto itself. Messages
            // 1248 and 1249 are shown in a dialog. Source and target are the same table here, so
            // the one unlock releases the lock taken at both steps.
            if (currentTableCode.ToString() == G_Move.M_TABCODE)
            {
                F_BAS_MESSAGE fm1 = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1249"));
                fm1.ShowDialog();
                UnlockTable(previousTableCode);
                return false;
            }
            else
            {
                // An empty target with moveType 0 and permission 104 calls FN_Chked_UPDATE with
                // mode "0". Any other combination returns true without moving anything.
                if (ds_cur.Tables[0].Rows.Count == 0)
                {
                    if (moveType == 0)
                    {
                        if (DorteRel.Common.CLS_COMMON.FN_Security(104))
                        {
                            DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds_pre, hash_pre, currentTableCode.ToString(), "0", true, G_Move, false, false, posID);
                            return true;
                        }
                    }
                    return true;
                }
                else if (ds_cur.Tables[0].Rows.Count == 1)
                {
                    if (moveType == 0)
                    {
                        if (DorteRel.Common.CLS_COMMON.FN_Security(104))
                        {
                            DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds_pre, hash_pre, currentTableCode.ToString(), "1", true, G_Move, false, false, posID);
                            return true;
                        }
                    }
                    else if (moveType == 1)
                    {
                        if (DorteRel.Common.CLS_COMMON.FN_Security(105))
                        {
                            if (DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds_pre, hash_pre, currentTableCode.ToString(), ds_cur.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds_cur.Tables[0].Rows[0]["CHECK_NO"].ToString(), false, G_Move, false, false, posID))
                                return false;
                        }
                    }
                    return true;
                }
            }
            // Reached only when the target has more than one check. The lock is checked again, and
            // moveType 0 with permission 104 uses mode "2".
            if (DorteRel.Common.CLS_COMMON.FN_LockCheck(currentTableCode.ToString(), null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table, posID) != "")
            {
                return false;
            }
            if (moveType == 0 && DorteRel.Common.CLS_COMMON.FN_Security(104))
            {
                DorteRel.Repositories.DineInRepository.FN_Chked_UPDATE(ds_pre, hash_pre, currentTableCode.ToString(), "2", true, G_Move, false, false, posID);
                return true;
            }
            return true;
        }
        #region [TableCharge]
        /// <summary>
        /// Writes TABLE_CHARGE for the check on every call. The value stays 0 unless CF156 position
        /// 1 is "1" and the order's DISABLE_TABLE_CHARGE is 0. In that case the charge type, rate
        /// and order amount from TAB_INFORMATION and ORDER_H decide the value.
        /// </summary>
        private void UpdateTableCharge(CheckSelect Cs)
        {
            var TableCharge = 0.0;
            if (clsConfig.codevals("CF156", 1) == "1")
            {
                var tblCType = GetChargeType(Cs.TABCODE);
                var AmtWithOutCharge = clsUtil.str2float(clsDBProcess.DBSelect($"SELECT AMT FROM ORDER_H WHERE TAB_CODE='{EscapeSqlText(Cs.TABCODE)}' AND SALEDATE='{EscapeSqlText(Cs.SALEDATE)}' AND CHECK_NO='{EscapeSqlText(Cs.CHECKNO)}'", true));
                var Charge = clsUtil.str2float(GetChargeAmt(Cs.TABCODE));
                var DisableTblCharge = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT DISABLE_TABLE_CHARGE FROM ORDER_H WHERE TAB_CODE='{EscapeSqlText(Cs.TABCODE)}' AND SALEDATE='{EscapeSqlText(Cs.SALEDATE)}' AND CHECK_NO='{EscapeSqlText(Cs.CHECKNO)}'", true));
                if (DisableTblCharge == 0)
                {
                    switch (tblCType)
                    {
                        case TableChargeType.Nothing:
                            TableCharge = 0.0;
                            break;
                        case TableChargeType.TimeBased:
                            var AllowedPeriod = GetAllowedPeriod(Cs.TABCODE);
                            if (AllowedPeriod == 0) //if no period assigned to the table in TAB_INFORMATION, take general one
                            {
                                AllowedPeriod = clsUtil.str2int32(clsConfig.codevals("CF156", 2));
                            }

                            // Minutes elapsed since the earliest ORDER_D row of the check was
                            // registered.
                            var CheckDuraion = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT DATEDIFF(MINUTE,MIN(REG_DATE),GETDATE()) FROM ORDER_D WHERE TAB_CODE='" + EscapeSqlText(Cs.TABCODE) + "' AND SALEDATE='" + EscapeSqlText(Cs.SALEDATE) + "' AND CHECK_NO='" + EscapeSqlText(Cs.CHECKNO) + "'", true));
                            // Integer division comes before the double conversion, so only whole
                            // hours count here. With AllowedPeriod 15: 130 minutes gives remainder
                            // 10, which is under 15, so 2 hours. 140 minutes gives remainder 20,
                            // so 3 hours. 45 minutes is raised to 1 hour. Exactly 60 minutes
                            // matches no branch and stays at 1, and a remainder equal to
                            // AllowedPeriod keeps the truncated value.
                            double Hours = CheckDuraion / 60;
                            if (CheckDuraion > 60 && (CheckDuraion % 60) > AllowedPeriod)
                            {
                                Hours = (CheckDuraion / 60) + 1;
                            }
                            else if (CheckDuraion > 60 && (CheckDuraion % 60) < AllowedPeriod)
                            {
                                Hours = (CheckDuraion / 60);
                            }
                            else if (CheckDuraion < 60)
                            {
                                Hours = 1;
                            }
                            TableCharge = (Hours * Charge);
                            break;
                        case TableChargeType.EachTime:
                            TableCharge = Charge;
                            break;
                        case TableChargeType.PercentageCharge:
                            // Charge is a percentage of the amount. For example, 10 on an amount
                            // of 250 gives 25.
                            TableCharge = (Charge / 100) * AmtWithOutCharge;
                            break;
                        // Tops the order up to a minimum. With Charge 100 and an amount of 70 the
                        // charge is 30, and any amount of 100 or more gives 0. A non-positive
                        // Charge also gives 0.
                        case TableChargeType.MinimumOrder:
                            if (Charge > 0)
                            {
                                if (AmtWithOutCharge < Charge)
                                {
                                    TableCharge = Math.Abs(Charge - AmtWithOutCharge);
                                }
                                else
                                {
                                    TableCharge = 0.0;
                                }
                            }
                            else
                            {
                                TableCharge = 0.0;
                            }
                            break;
                        // A CHARGETYPE with no matching member leaves the charge at 0.
                        default:
                            break;
                    }
                }
            }


            StringBuilder sb = new StringBuilder();


            // The UpdateLog_ORDER_H trigger is disabled for this one update and re-enabled in the
            // same batch, so the charge write does not fire it.
            sb.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
            // TableCharge is formatted with the invariant culture, so the decimal separator is
            // always a point.
            sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "UPDATE ORDER_H SET TABLE_CHARGE='{0}' WHERE TAB_CODE='{1}' AND SALEDATE='{2}' AND CHECK_NO='{3}'", TableCharge, EscapeSqlText(Cs.TABCODE), EscapeSqlText(Cs.SALEDATE), EscapeSqlText(Cs.CHECKNO)));
            sb.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");
            clsDBProcess.DBExec(sb.ToString(), true);

        }

        private double GetChargeAmt(string TabCode)
        {
            // Reads the per-table CHARGE from TAB_INFORMATION and converts the text with
            // str2float.
            return clsUtil.str2float(clsDBProcess.DBSelect("SELECT CHARGE FROM TAB_INFORMATION WHERE TAB_CODE='" + EscapeSqlText(TabCode) + "'", true));
        }

        private int GetAllowedPeriod(string TabCode)
        {
            // A 0 from TAB_INFORMATION, whether unset or unconvertible, falls back to the general
            // period in CF156 position 2.
            var AllowedPeriod = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ALLOWED_PERIOD FROM TAB_INFORMATION WHERE TAB_CODE='" + EscapeSqlText(TabCode) + "'", true));
            if (AllowedPeriod == 0) //if no period assigned to the table in TAB_INFORMATION, take general one
            {
                AllowedPeriod = clsUtil.str2int32(clsConfig.codevals("CF156", 2));
            }
            return AllowedPeriod;
        }

        private TableChargeType GetChargeType(string TabCode)
        {
            // The numeric CHARGETYPE is cast directly to the enum, so an unknown number becomes an
            // unnamed value and takes the default branch in UpdateTableCharge.
            return (TableChargeType)clsUtil.str2int32(clsDBProcess.DBSelect("SELECT CHARGETYPE FROM TAB_INFORMATION WHERE TAB_CODE='" + EscapeSqlText(TabCode) + "'", true));
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so that text can sit inside a quoted SQL literal, for example
        /// O'Hara becomes O''Hara. A null input returns null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
