/*
 * Builds a training database from the live one. Copy_Training_DB points the application at
 * POPSR_TRAINING through two helpers, then sends one SQL script that deletes a fixed list of
 * tables and refills the setup tables by INSERT ... SELECT from POPSR, leaving tables such as
 * SALE_H, CASH and PURCHASE_H empty. InstantBackup backs POPSR up to a date-named .bak file under
 * the application folder and records that path in the static bkpath and bkname fields. DBMove
 * reads those fields and hands the path, with a local database folder, to a stored procedure in
 * the local master database, so it relies on InstantBackup having run first.
 */
using ZENMETOR.Util;
#region namespace
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
#endregion

namespace POPs.OPERATING
{
    /// <summary>
    /// All members are static and the class keeps no instance state; Copy_Training_DB is the one
    /// public entry point, while the two private methods share the bkpath and bkname fields
    /// declared near the end of the class.
    /// </summary>
    class Training_DB
    {
        /// <summary>
        /// 교육용DB 생성
        /// </summary> 
        public static bool Copy_Training_DB()
        {
           // Two switches to POPSR_TRAINING are made through different helpers, and they fail
           // differently: a false from cGlobal.ChangeDB throws, so callers must be ready to catch
           // System.Exception, while a false from clsDBProcess.bChangeDB is shown to the user and
           // returned as false. The second helper is reached only when the first succeeded.
           if(!cGlobal.ChangeDB("POPSR_TRAINING"))
            {
                // The exception is the base System.Exception with a fixed message, so a caller can
                // tell this failure apart from other exceptions only by its message text, not by
                // its type.
                throw new System.Exception("Operation : Change Database Exception");
            }
            // If this second switch fails the method stops before any SQL is built or sent, so no
            // table in either database has been touched yet.
            if (!clsDBProcess.bChangeDB("POPSR_TRAINING"))
            {

                // The dialog text comes from clsConfig.getmsg with key 1824, paired with a fixed
                // English string, so what the user reads depends on the message table that
                // clsConfig reads from.
                F_BAS_MESSAGE T = new F_BAS_MESSAGE(clsConfig.getmsg("1824"), "Fail To Change Training Mode");
                // ShowDialog blocks the calling thread until the user closes the form, so the
                // false return reaches the caller only after that.
                T.ShowDialog();
                // cGlobal.ChangeDB has already succeeded at this point, and nothing in this method
                // switches back before returning false.
                return false;
            }
            // Every statement is appended to this one builder and sent in a single call at the
            // end, so the order of the AppendLine calls is the order in which the server runs the
            // statements: all deletes first, then the inserts.
            StringBuilder SQL = new StringBuilder();
            // The DELETE statements name no database, so they act on whichever database the
            // executing connection is using, while the INSERT statements below name
            // [POPSR_TRAINING] and [POPSR] explicitly. Emptying each target first keeps rows from
            // an earlier run from piling up under the fresh copy.
            SQL.AppendLine(" DELETE FROM CASH; "); /* CASH */
            // CASH, ORDER_H, SAH, SALE_H, PURCHASE_H, PURCHASE_I, CASHIER_BANK, CASHIER_CASHUNIT,
            // CHECK_NUM, CMM, EXPENSE, IV, RESERVATION and CUSTOMER_POINT are deleted here and
            // have no matching INSERT further down, so the training database starts with them
            // empty while the setup tables are copied over.
            SQL.AppendLine(" DELETE FROM ORDER_H; "); /* ORDER_H */
            SQL.AppendLine(" DELETE FROM SAH; "); /* SAH */
            SQL.AppendLine(" DELETE FROM SALE_H; "); /* SALE_H */
            SQL.AppendLine(" DELETE FROM PURCHASE_H; "); /* PURCHASE_H */
            SQL.AppendLine(" DELETE FROM PURCHASE_I; "); /* PURCHASE_I */
            SQL.AppendLine(" DELETE FROM CASHIER_BANK; "); /* CASHIER_BANK */
            SQL.AppendLine(" DELETE FROM CASHIER_CASHUNIT; "); /* CASHIER_CASHUNIT */
            SQL.AppendLine(" DELETE FROM CHECK_NUM; "); /* CHECK_NUM */
            SQL.AppendLine(" DELETE FROM CMM; "); /* CMM */
            // CREDIT is cleared here and refilled later from POPSR, after CUSTOMER, because its
            // rows carry CUSTOMER_CODE values.
            SQL.AppendLine(" DELETE FROM CREDIT; "); /* CREDIT */ 
            SQL.AppendLine(" DELETE FROM EXPENSE; "); /* EXPENSE */ 
            SQL.AppendLine(" DELETE FROM IV; "); /* IV */ 
            // The modifier, template and menu tables are deleted detail-first. For example,
            // ITEM_MODIFIER_ADDITIONAL, ITEM_MODIFIER_H and ITEM_MODIFIER go before ITEM,
            // MODIFIER_D goes before MODIFIER_H, and TEMPLET_D and TEMPLET_H go before MODIFIER_H.
            // If the schema enforces those code links as foreign keys, moving a parent's DELETE
            // above its detail rows would make the batch fail.
            SQL.AppendLine(" DELETE FROM ITEM_MODIFIER_ADDITIONAL; "); /* ITEM_MODIFIER_ADDITIONAL */ 
            SQL.AppendLine(" DELETE FROM ITEM_MODIFIER_H; "); /* ITEM_MODIFIER_H */ 
            SQL.AppendLine(" DELETE FROM ITEM_MODIFIER; "); /* ITEM_MODIFIER */ 
            SQL.AppendLine(" DELETE FROM MODIFIER_ENTITYLOCATION; "); /* MODIFIER_ENTITYLOCATION */
            SQL.AppendLine(" DELETE FROM TEMPLET_D; "); /* TEMPLET_D */
            SQL.AppendLine(" DELETE FROM MODIFIER_ENTITY_ADDITIONAL; "); /* MODIFIER_ENTITY_ADDITIONAL */
            SQL.AppendLine(" DELETE FROM TEMPLET_LOCATION; "); /* TEMPLET_LOCATION */
            SQL.AppendLine(" DELETE FROM MODIFIER_D; "); /* MODIFIER_D */
            SQL.AppendLine(" DELETE FROM TEMPLET_H; "); /* TEMPLET_H */
            SQL.AppendLine(" DELETE FROM MODIFIER_H; "); /* MODIFIER_H */
            SQL.AppendLine(" DELETE FROM MODIFIER_ENTITY; "); /* MODIFIER_ENTITY */ 
            SQL.AppendLine(" DELETE FROM MENU_GROUP_HIDE; "); /* MENU_GROUP_HIDE */
            SQL.AppendLine(" DELETE FROM ITEM_EVENT; "); /* ITEM_EVENT */
            SQL.AppendLine(" DELETE FROM ITEM_PRINT; "); /* ITEM_PRINT */
            SQL.AppendLine(" DELETE FROM ITEM_RECIPE; "); /* ITEM_RECIPE */
            // MENU_ITEM carries both GROUP_CODE and ITEM_CODE, and it is cleared before MENU_GROUP
            // and ITEM.
            SQL.AppendLine(" DELETE FROM MENU_ITEM; "); /* MENU_ITEM */ 
            SQL.AppendLine(" DELETE FROM MENU_GROUP; "); /* MENU_GROUP */ 
            SQL.AppendLine(" DELETE FROM RESERVATION; "); /* RESERVATION */ 
            // ITEM_SUBMENU rows name an ITEM_CODE and are removed before ITEM on the next line.
            SQL.AppendLine(" DELETE FROM ITEM_SUBMENU "); /* ITEM_SUBMENU */
            // ITEM is deleted after every table listed above that carries ITEM_CODE, and before
            // ITEM_CATEGORY, whose CATEGORY_CODE each item row holds.
            SQL.AppendLine(" DELETE FROM ITEM; "); /* ITEM */ 
            SQL.AppendLine(" DELETE FROM ITEM_CATEGORY; "); /* ITEM_CATEGORY */ 
            SQL.AppendLine(" DELETE FROM CUSTOMER; "); /* CUSTOMER */ 
            SQL.AppendLine(" DELETE FROM CUSTOMER_CRM; "); /* CUSTOMER_CRM */
            SQL.AppendLine(" DELETE FROM CUSTOMER_POINT; "); /* CUSTOMER_POINT */ 
            // TAB is cleared here and later refilled with fixed STATE, LOCK and TAB_LINK values
            // instead of the live ones.
            SQL.AppendLine(" DELETE FROM TAB; "); /* TAB */ 
            SQL.AppendLine(" DELETE FROM TAB_INFORMATION; "); /* TAB_INFORMATION */ 
            SQL.AppendLine(" DELETE FROM TAB_GROUP; "); /* TAB_GROUP */ 
            // The employee detail tables are removed before EMPLOYEE, and EMPLOYEE before
            // EMPLOYEE_GROUP, which is the reverse of the order in which the inserts further down
            // refill them.
            SQL.AppendLine(" DELETE FROM EMPLOYEE_SECURITY; "); /* EMPLOYEE_SECURITY */
            SQL.AppendLine(" DELETE FROM EMPLOYEE_PAY; "); /* EMPLOYEE_PAY */
            SQL.AppendLine(" DELETE FROM EMPLOYEE_SCHEDULE_BREAK; "); /* EMPLOYEE_SCHEDULE_BREAK */
            SQL.AppendLine(" DELETE FROM EMPLOYEE_SCHEDULE; "); /* EMPLOYEE_SCHEDULE */
            // BAS_F, BAS_D and BAS_H are cleared after EMPLOYEE_GROUP, whose rows carry a BASH_SC
            // value, and BAS_D goes before its header table BAS_H.
            SQL.AppendLine(" DELETE FROM BAS_F; "); /* BAS_F */
            SQL.AppendLine(" DELETE FROM EMPLOYEE;  "); /* EMPLOYEE */ 
            SQL.AppendLine(" DELETE FROM EMPLOYEE_GROUP; "); /* EMPLOYEE_GROUP */ 
            SQL.AppendLine(" DELETE FROM BAS_D; "); /* BAS_D */ 
            SQL.AppendLine(" DELETE FROM BAS_H; "); /* BAS_H */ 
            // SECURITY and ACCOUNT are cleared after the employee and BAS tables, and both are
            // copied back later in the script.
            SQL.AppendLine(" DELETE FROM SECURITY; "); /* SECURITY */ 
            SQL.AppendLine(" DELETE FROM ACCOUNT; "); /* ACCOUNT */ 
            SQL.AppendLine(" DELETE FROM POS; "); /* POS */ 
            SQL.AppendLine(" DELETE FROM POSUNIT; "); /* POSUNIT */ 
            SQL.AppendLine(" DELETE FROM ZIP; "); /* ZIP */ 
            // TEMPLET_MODIFIER is removed after ITEM, whose rows hold a TM_CODE, and after
            // TEMPLET_H, TEMPLET_D and TEMPLET_LOCATION, which carry the same code.
            SQL.AppendLine(" DELETE FROM TEMPLET_MODIFIER; "); /* TEMPLET_MODIFIER */ 
            // LANGUAGE is emptied and then copied back whole, so the training database ends up
            // with the same ID rows as POPSR.
            SQL.AppendLine(" DELETE FROM LANGUAGE; "); /* LANGUAGE */
            SQL.AppendLine("");
            // Each INSERT ... SELECT copies every row of a POPSR table, with no WHERE clause, into
            // the table of the same name in POPSR_TRAINING. Columns are matched by position, not
            // by name. A column added to one list must be added at the same position in the other,
            // or its values land in the wrong column, or the statement fails on a count mismatch.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[BAS_H] "); /* BAS_H */
            SQL.AppendLine(" ([BASH_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[CODE_TYPE] ");
            SQL.AppendLine(" ,[NOTE]) ");
            SQL.AppendLine(" SELECT [BASH_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[CODE_TYPE] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[BAS_H]; ");
            // BAS_D is inserted right after BAS_H, and each BAS_D row carries the BASH_CODE of its
            // header. The twenty FILED columns and NAME2 appear in the same order in both lists,
            // 25 columns each.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[BAS_D] "); /* BAS_D */
            SQL.AppendLine(" ([BASH_CODE] ");
            SQL.AppendLine(" ,[BASD_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[FILED1] ");
            SQL.AppendLine(" ,[FILED2] ");
            SQL.AppendLine(" ,[FILED3] ");
            SQL.AppendLine(" ,[FILED4] ");
            SQL.AppendLine(" ,[FILED5] ");
            SQL.AppendLine(" ,[FILED6] ");
            SQL.AppendLine(" ,[FILED7] ");
            SQL.AppendLine(" ,[FILED8] ");
            SQL.AppendLine(" ,[FILED9] ");
            SQL.AppendLine(" ,[FILED10] ");
            SQL.AppendLine(" ,[FILED11] ");
            SQL.AppendLine(" ,[FILED12] ");
            SQL.AppendLine(" ,[FILED13] ");
            SQL.AppendLine(" ,[FILED14] ");
            SQL.AppendLine(" ,[FILED15] ");
            SQL.AppendLine(" ,[FILED16] ");
            SQL.AppendLine(" ,[FILED17] ");
            SQL.AppendLine(" ,[FILED18] ");
            SQL.AppendLine(" ,[FILED19] ");
            SQL.AppendLine(" ,[FILED20] ");
            // NAME2 is the last column in both lists, after FILED20. If more FILED columns are
            // added, keep NAME2 last in each list so the positions still line up.
            SQL.AppendLine(" ,[NAME2]) ");
            SQL.AppendLine(" SELECT [BASH_CODE] ");
            SQL.AppendLine(" ,[BASD_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[FILED1] ");
            SQL.AppendLine(" ,[FILED2] ");
            SQL.AppendLine(" ,[FILED3] ");
            SQL.AppendLine(" ,[FILED4] ");
            SQL.AppendLine(" ,[FILED5] ");
            SQL.AppendLine(" ,[FILED6] ");
            SQL.AppendLine(" ,[FILED7] ");
            SQL.AppendLine(" ,[FILED8] ");
            SQL.AppendLine(" ,[FILED9] ");
            SQL.AppendLine(" ,[FILED10] ");
            SQL.AppendLine(" ,[FILED11] ");
            SQL.AppendLine(" ,[FILED12] ");
            SQL.AppendLine(" ,[FILED13] ");
            SQL.AppendLine(" ,[FILED14] ");
            SQL.AppendLine(" ,[FILED15] ");
            SQL.AppendLine(" ,[FILED16] ");
            SQL.AppendLine(" ,[FILED17] ");
            SQL.AppendLine(" ,[FILED18] ");
            SQL.AppendLine(" ,[FILED19] ");
            SQL.AppendLine(" ,[FILED20] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[BAS_D]; ");
            // BAS_F is cleared in the delete list above and refilled here from the live table.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[BAS_F] "); /* BAS_F */
            SQL.AppendLine(" ([BASH_CODE] ");
            SQL.AppendLine(" ,[BASF_NO] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[DATALENGTH] ");
            SQL.AppendLine(" ,[DATATYPE]) ");
            SQL.AppendLine(" SELECT [BASH_CODE] ");
            SQL.AppendLine(" ,[BASF_NO] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[DATALENGTH] ");
            SQL.AppendLine(" ,[DATATYPE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[BAS_F]; ");
            // Every LANGUAGE column named here, ID plus the four text columns, is copied
            // unchanged.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[LANGUAGE] "); /* LANGUAGE */
            SQL.AppendLine(" ([ID] ");
            SQL.AppendLine(" ,[ENG] ");
            SQL.AppendLine(" ,[KOR] ");
            SQL.AppendLine(" ,[JAP] ");
            SQL.AppendLine(" ,[CHI]) ");
            SQL.AppendLine(" SELECT [ID] ");
            SQL.AppendLine(" ,[ENG] ");
            SQL.AppendLine(" ,[KOR] ");
            SQL.AppendLine(" ,[JAP] ");
            SQL.AppendLine(" ,[CHI] ");
            SQL.AppendLine("  FROM [POPSR].[dbo].[LANGUAGE]; ");
            /*********************기본****************************/
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ACCOUNT] "); /* ACCOUNT */
            // ACCOUNT is copied before ITEM, whose rows carry ACCOUNT_CODE, so the account codes
            // exist in the training copy before any item that names them.
            SQL.AppendLine(" ([ACCOUNT_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[USECHK] ");
            SQL.AppendLine(" ,[CUSTTYPE] ");
            SQL.AppendLine(" ,[FIXMM] ");
            SQL.AppendLine(" ,[REMA] ");
            SQL.AppendLine(" ,[REMB] ");
            SQL.AppendLine(" ,[REMC] ");
            SQL.AppendLine(" ,[REMD] ");
            SQL.AppendLine(" ,[REME]) ");
            SQL.AppendLine(" SELECT [ACCOUNT_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[USECHK] ");
            SQL.AppendLine(" ,[CUSTTYPE] ");
            SQL.AppendLine(" ,[FIXMM] ");
            SQL.AppendLine(" ,[REMA] ");
            SQL.AppendLine(" ,[REMB] ");
            SQL.AppendLine(" ,[REMC] ");
            SQL.AppendLine(" ,[REMD] ");
            SQL.AppendLine(" ,[REME] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ACCOUNT]; ");
            SQL.AppendLine("");
            // POS rows keep their POS_ID values, which POSUNIT, inserted next, names in its own
            // rows.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[POS] "); /* POS */
            SQL.AppendLine(" ([POS_ID] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[POSTYPE] ");
            SQL.AppendLine(" ,[POSMODEL] ");
            SQL.AppendLine(" ,[POSSERIAL] ");
            SQL.AppendLine(" ,[SETTLE_BTN] ");
            SQL.AppendLine(" ,[USE_BUSI] ");
            SQL.AppendLine(" ,[USE_TABLEGROUP] ");
            SQL.AppendLine(" ,[POSSETDATE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [POS_ID] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[POSTYPE] ");
            SQL.AppendLine(" ,[POSMODEL] ");
            SQL.AppendLine(" ,[POSSERIAL] ");
            SQL.AppendLine(" ,[SETTLE_BTN] ");
            SQL.AppendLine(" ,[USE_BUSI] ");
            SQL.AppendLine(" ,[USE_TABLEGROUP] ");
            SQL.AppendLine(" ,[POSSETDATE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[POS]; ");
            SQL.AppendLine("");
            // POSUNIT carries POS_ID and is inserted after POS. PORT, PORTPROPERTY, the STR
            // columns and BAS_PT are copied exactly as stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[POSUNIT] "); /* POSUNIT */
            SQL.AppendLine(" ([POS_ID] ");
            SQL.AppendLine(" ,[UNITTYPE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[POSMODEL] ");
            SQL.AppendLine(" ,[PORT] ");
            SQL.AppendLine(" ,[STR1] ");
            SQL.AppendLine(" ,[STR2] ");
            SQL.AppendLine(" ,[PORTPROPERTY] ");
            SQL.AppendLine(" ,[STR3] ");
            SQL.AppendLine(" ,[STR4] ");
            SQL.AppendLine(" ,[STR5] ");
            SQL.AppendLine(" ,[STR6] ");
            SQL.AppendLine(" ,[BAS_PT]) ");
            SQL.AppendLine(" SELECT [POS_ID] ");
            SQL.AppendLine(" ,[UNITTYPE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[POSMODEL] ");
            SQL.AppendLine(" ,[PORT] ");
            SQL.AppendLine(" ,[STR1] ");
            SQL.AppendLine(" ,[STR2] ");
            SQL.AppendLine(" ,[PORTPROPERTY] ");
            SQL.AppendLine(" ,[STR3] ");
            SQL.AppendLine(" ,[STR4] ");
            SQL.AppendLine(" ,[STR5] ");
            SQL.AppendLine(" ,[STR6] ");
            SQL.AppendLine(" ,[BAS_PT] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[POSUNIT]; ");
            SQL.AppendLine("");
            // ZIP goes in before EMPLOYEE and CUSTOMER, both of which carry ZIP_CODE, and its
            // DELIVERY_FEE and DELIVERY_EMPCHARGE values are copied unchanged.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ZIP] "); /* ZIP */
            SQL.AppendLine(" ([ZIP_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[SIDO] ");
            SQL.AppendLine(" ,[GUGUN] ");
            SQL.AppendLine(" ,[DONG] ");
            SQL.AppendLine(" ,[RI] ");
            SQL.AppendLine(" ,[BUNJI] ");
            SQL.AppendLine(" ,[DELIVERY_EMPCHARGE] ");
            SQL.AppendLine(" ,[DELIVERY_FEE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [ZIP_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[SIDO] ");
            SQL.AppendLine(" ,[GUGUN] ");
            SQL.AppendLine(" ,[DONG] ");
            SQL.AppendLine(" ,[RI] ");
            SQL.AppendLine(" ,[BUNJI] ");
            SQL.AppendLine(" ,[DELIVERY_EMPCHARGE] ");
            SQL.AppendLine(" ,[DELIVERY_FEE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ZIP]; ");
            SQL.AppendLine("");
            // EMPLOYEE_GROUP precedes EMPLOYEE, whose rows hold GROUP_CODE. Its BASH_SC value is
            // copied unchanged, and BAS_H has already been filled by this point.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE_GROUP] "); /* EMPLOYEE_GROUP */
            SQL.AppendLine(" ([GROUP_CODE] ");
            SQL.AppendLine(" ,[GROUP_NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[BASH_SC] ");
            SQL.AppendLine(" ,[PAYTYPE] ");
            SQL.AppendLine(" ,[PAYRATE] ");
            SQL.AppendLine(" ,[TIPRECEIVED] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [GROUP_CODE] ");
            SQL.AppendLine(" ,[GROUP_NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[BASH_SC] ");
            SQL.AppendLine(" ,[PAYTYPE] ");
            SQL.AppendLine(" ,[PAYRATE] ");
            SQL.AppendLine(" ,[TIPRECEIVED] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE_GROUP]; ");
            SQL.AppendLine("");
            // EMPLOYEE is filled before the employee detail tables and before CUSTOMER_CRM and
            // SECURITY, so their EMPLOYEE_CODE values find matching employee rows.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE] "); /* EMPLOYEE */
            SQL.AppendLine(" ([EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[LASTNAME] ");
            SQL.AppendLine(" ,[MIDDLEINITIAL] ");
            SQL.AppendLine(" ,[FIRSTNAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[GROUP_CODE] ");
            SQL.AppendLine(" ,[PHONE] ");
            SQL.AppendLine(" ,[MOBILE] ");
            SQL.AppendLine(" ,[ZIP_CODE] ");
            SQL.AppendLine(" ,[ADDRESS1] ");
            SQL.AppendLine(" ,[ADDRESS2] ");
            SQL.AppendLine(" ,[EMPLOYEE_CARD] ");
            SQL.AppendLine(" ,[TITLE_LANG] ");
            SQL.AppendLine(" ,[MENU_LANG] ");
            SQL.AppendLine(" ,[OPTION1] ");
            SQL.AppendLine(" ,[OPTION2] ");
            SQL.AppendLine(" ,[OPTION3] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[LASTNAME] ");
            SQL.AppendLine(" ,[MIDDLEINITIAL] ");
            SQL.AppendLine(" ,[FIRSTNAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[GROUP_CODE] ");
            SQL.AppendLine(" ,[PHONE] ");
            SQL.AppendLine(" ,[MOBILE] ");
            SQL.AppendLine(" ,[ZIP_CODE] ");
            SQL.AppendLine(" ,[ADDRESS1] ");
            SQL.AppendLine(" ,[ADDRESS2] ");
            SQL.AppendLine(" ,[EMPLOYEE_CARD] ");
            SQL.AppendLine(" ,[TITLE_LANG] ");
            SQL.AppendLine(" ,[MENU_LANG] ");
            SQL.AppendLine(" ,[OPTION1] ");
            SQL.AppendLine(" ,[OPTION2] ");
            SQL.AppendLine(" ,[OPTION3] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE]; ");
            // EMPLOYEE_SECURITY copies LOGINID and LOGINPW exactly as they are stored in POPSR, so
            // sign-in data in the training copy matches the live table at copy time.
            SQL.AppendLine("");
            // EMPLOYEE_SECURITY, EMPLOYEE_PAY, EMPLOYEE_SCHEDULE and EMPLOYEE_SCHEDULE_BREAK are
            // cleared in the list above and refilled here.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE_SECURITY] "); /* EMPLOYEE_SECURITY */
            SQL.AppendLine(" ([EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[BASH_SC] ");
            SQL.AppendLine(" ,[LOGINID] ");
            SQL.AppendLine(" ,[LOGINPW] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[BASH_SC] ");
            SQL.AppendLine(" ,[LOGINID] ");
            SQL.AppendLine(" ,[LOGINPW] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE_SECURITY]; ");
            SQL.AppendLine("");
            // EMPLOYEE_PAY keeps START_DATE and END_DATE unchanged. No pay row is filtered or
            // trimmed by date during the copy.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE_PAY] "); /* EMPLOYEE_PAY */
            SQL.AppendLine(" ([EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[START_DATE] ");
            SQL.AppendLine(" ,[END_DATE] ");
            SQL.AppendLine(" ,[PAYTYPE] ");
            SQL.AppendLine(" ,[PAYRATE] ");
            SQL.AppendLine(" ,[PAYTYPE_HOLIDAY] ");
            SQL.AppendLine(" ,[TAX_CODE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[START_DATE] ");
            SQL.AppendLine(" ,[END_DATE] ");
            SQL.AppendLine(" ,[PAYTYPE] ");
            SQL.AppendLine(" ,[PAYRATE] ");
            SQL.AppendLine(" ,[PAYTYPE_HOLIDAY] ");
            SQL.AppendLine(" ,[TAX_CODE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE_PAY]; ");
            SQL.AppendLine("");
            // EMPLOYEE_SCHEDULE lists EMPLOYEE_CODE, WEEKTYPE and SNO in that order, and both
            // lists here follow it.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE_SCHEDULE] "); /* EMPLOYEE_SCHEDULE */
            SQL.AppendLine(" ([EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE_SCHEDULE]; ");
            SQL.AppendLine("");
            // EMPLOYEE_SCHEDULE_BREAK lists SNO before WEEKTYPE, which is the reverse of
            // EMPLOYEE_SCHEDULE. Because values are matched by position, the insert list and the
            // select list here must keep this same order.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[EMPLOYEE_SCHEDULE_BREAK] "); /* EMPLOYEE_SCHEDULE_BREAK */
            SQL.AppendLine(" ([EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[BREAK_NO] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[PAYCHK]) ");
            SQL.AppendLine(" SELECT [EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[BREAK_NO] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[PAYCHK] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[EMPLOYEE_SCHEDULE_BREAK]; ");
            SQL.AppendLine("");
            // CUSTOMER is copied whole, including VISIT, ADDPOINT, USEPOINT and LASTVISITDATE.
            // CUSTOMER_POINT, cleared above, gets no rows back.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[CUSTOMER] "); /* CUSTOMER */
            SQL.AppendLine(" ([CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[CUSTOMERTYPE] ");
            SQL.AppendLine(" ,[CUSTOMER_GROUP] ");
            SQL.AppendLine(" ,[CUSTOMER_CARD] ");
            SQL.AppendLine(" ,[LASTNAME] ");
            SQL.AppendLine(" ,[MIDDLEINITIAL] ");
            SQL.AppendLine(" ,[FIRSTNAME] ");
            SQL.AppendLine(" ,[SEX] ");
            SQL.AppendLine(" ,[PHONE] ");
            SQL.AppendLine(" ,[MOBILE] ");
            SQL.AppendLine(" ,[SMSRECEIVED] ");
            SQL.AppendLine(" ,[MAIL] ");
            SQL.AppendLine(" ,[MAILRECEIVED] ");
            SQL.AppendLine(" ,[ZIP_CODE] ");
            SQL.AppendLine(" ,[ADDRESS1] ");
            SQL.AppendLine(" ,[ADDRESS2] ");
            SQL.AppendLine(" ,[DMRECEIVED] ");
            SQL.AppendLine(" ,[ENTRYDATE] ");
            SQL.AppendLine(" ,[VISIT] ");
            SQL.AppendLine(" ,[ADDPOINT] ");
            SQL.AppendLine(" ,[USEPOINT] ");
            SQL.AppendLine(" ,[LASTVISITDATE] ");
            SQL.AppendLine(" ,[NOTE1] ");
            SQL.AppendLine(" ,[NOTE2] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[CUSTOMERTYPE] ");
            SQL.AppendLine(" ,[CUSTOMER_GROUP] ");
            SQL.AppendLine(" ,[CUSTOMER_CARD] ");
            SQL.AppendLine(" ,[LASTNAME] ");
            SQL.AppendLine(" ,[MIDDLEINITIAL] ");
            SQL.AppendLine(" ,[FIRSTNAME] ");
            SQL.AppendLine(" ,[SEX] ");
            SQL.AppendLine(" ,[PHONE] ");
            SQL.AppendLine(" ,[MOBILE] ");
            SQL.AppendLine(" ,[SMSRECEIVED] ");
            SQL.AppendLine(" ,[MAIL] ");
            SQL.AppendLine(" ,[MAILRECEIVED] ");
            SQL.AppendLine(" ,[ZIP_CODE] ");
            SQL.AppendLine(" ,[ADDRESS1] ");
            SQL.AppendLine(" ,[ADDRESS2] ");
            SQL.AppendLine(" ,[DMRECEIVED] ");
            SQL.AppendLine(" ,[ENTRYDATE] ");
            SQL.AppendLine(" ,[VISIT] ");
            SQL.AppendLine(" ,[ADDPOINT] ");
            SQL.AppendLine(" ,[USEPOINT] ");
            SQL.AppendLine(" ,[LASTVISITDATE] ");
            SQL.AppendLine(" ,[NOTE1] ");
            SQL.AppendLine(" ,[NOTE2] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[CUSTOMER]; ");
            SQL.AppendLine("");
            // CUSTOMER_CRM carries both CUSTOMER_CODE and EMPLOYEE_CODE, and it runs after both
            // CUSTOMER and EMPLOYEE have been filled.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[CUSTOMER_CRM] "); /* CUSTOMER_CRM */
            SQL.AppendLine(" ([CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[ALIAS] ");
            SQL.AppendLine(" ,[BIRTHDAY] ");
            SQL.AppendLine(" ,[BIRTHTYPE] ");
            SQL.AppendLine(" ,[MARRIAGEDATE] ");
            SQL.AppendLine(" ,[BAS_JB] ");
            SQL.AppendLine(" ,[NOTE]) ");
            SQL.AppendLine(" SELECT [CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[ALIAS] ");
            SQL.AppendLine(" ,[BIRTHDAY] ");
            SQL.AppendLine(" ,[BIRTHTYPE] ");
            SQL.AppendLine(" ,[MARRIAGEDATE] ");
            SQL.AppendLine(" ,[BAS_JB] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[CUSTOMER_CRM]; ");
            SQL.AppendLine("");
            // ITEM_CATEGORY is filled before ITEM, whose rows hold CATEGORY_CODE.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_CATEGORY] "); /* ITEM_CATEGORY */
            SQL.AppendLine(" ([CATEGORY_CODE] ");
            SQL.AppendLine(" ,[CATEGORY_NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[CATEGORY_TYPE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [CATEGORY_CODE] ");
            SQL.AppendLine(" ,[CATEGORY_NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[CATEGORY_TYPE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_CATEGORY]; ");
            SQL.AppendLine("");
            // TEMPLET_MODIFIER goes in ahead of ITEM, whose rows carry TM_CODE, and ahead of
            // TEMPLET_H near the end of the script, which holds the same code. The extra spaces
            // after the commas in the insert list do not affect the SQL.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TEMPLET_MODIFIER] "); /* TEMPLET_MODIFIER */
            SQL.AppendLine(" ([TM_CODE] ");
            SQL.AppendLine(" , [TM_NAME] ");
            SQL.AppendLine(" , [SELECT_MIN] ");
            SQL.AppendLine(" , [SELECT_MAX] ");
            SQL.AppendLine(" , [REG_EMPCODE] ");
            SQL.AppendLine(" , [REG_DATE]) ");
            SQL.AppendLine(" SELECT [TM_CODE] ");
            SQL.AppendLine(" ,[TM_NAME] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TEMPLET_MODIFIER]; ");
            SQL.AppendLine("");
            // ITEM has the longest lists in the script, 33 columns ending in TM_CODE. By this
            // point ITEM_CATEGORY, ACCOUNT and TEMPLET_MODIFIER already hold the codes its rows
            // carry.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM] "); /* ITEM */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[CATEGORY_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[ITEM_ALIAS] ");
            SQL.AppendLine(" ,[ITEMTYPE] ");
            SQL.AppendLine(" ,[BARCODE] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[TAX1CHK] ");
            SQL.AppendLine(" ,[TAX2CHK] ");
            SQL.AppendLine(" ,[TAX3CHK] ");
            SQL.AppendLine(" ,[USECHK] ");
            SQL.AppendLine(" ,[DISCOUNTCHK] ");
            SQL.AppendLine(" ,[POINTCHK] ");
            SQL.AppendLine(" ,[WEIGHTCHK] ");
            SQL.AppendLine(" ,[TIMEPRICECHK] ");
            SQL.AppendLine(" ,[SUBPROCESS] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[ACCOUNT_CODE] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[PICTUREBIG] ");
            SQL.AppendLine(" ,[SIZETEXT] ");
            SQL.AppendLine(" ,[UNITIN] ");
            SQL.AppendLine(" ,[IVCONVERT] ");
            SQL.AppendLine(" ,[VENDOR] ");
            SQL.AppendLine(" ,[LOCATION] ");
            SQL.AppendLine(" ,[SAFEIV] ");
            SQL.AppendLine(" ,[NOTE1] ");
            SQL.AppendLine(" ,[NOTE2] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" ,[TM_CODE]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[CATEGORY_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[ITEM_ALIAS] ");
            SQL.AppendLine(" ,[ITEMTYPE] ");
            SQL.AppendLine(" ,[BARCODE] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[TAX1CHK] ");
            SQL.AppendLine(" ,[TAX2CHK] ");
            SQL.AppendLine(" ,[TAX3CHK] ");
            SQL.AppendLine(" ,[USECHK] ");
            SQL.AppendLine(" ,[DISCOUNTCHK] ");
            SQL.AppendLine(" ,[POINTCHK] ");
            SQL.AppendLine(" ,[WEIGHTCHK] ");
            SQL.AppendLine(" ,[TIMEPRICECHK] ");
            SQL.AppendLine(" ,[SUBPROCESS] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[ACCOUNT_CODE] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[PICTUREBIG] ");
            SQL.AppendLine(" ,[SIZETEXT] ");
            SQL.AppendLine(" ,[UNITIN] ");
            SQL.AppendLine(" ,[IVCONVERT] ");
            SQL.AppendLine(" ,[VENDOR] ");
            SQL.AppendLine(" ,[LOCATION] ");
            SQL.AppendLine(" ,[SAFEIV] ");
            SQL.AppendLine(" ,[NOTE1] ");
            SQL.AppendLine(" ,[NOTE2] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" ,[TM_CODE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM]; ");
            SQL.AppendLine("");
            // ITEM_EVENT, ITEM_PRINT, ITEM_RECIPE and ITEM_SUBMENU follow ITEM, and each carries
            // ITEM_CODE. Event rows keep their original date ranges, time ranges and prices.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_EVENT] "); /* ITEM_EVENT */
            SQL.AppendLine(" ([BUSI_TYPE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[START_DATE] ");
            SQL.AppendLine(" ,[END_DATE] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [BUSI_TYPE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[START_DATE] ");
            SQL.AppendLine(" ,[END_DATE] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_EVENT]; ");
            SQL.AppendLine("");
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_PRINT] "); /* ITEM_PRINT */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[BAS_PT]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[BAS_PT] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_PRINT]; ");
            SQL.AppendLine("");
            // ITEM_RECIPE copies QTY, UNIT, IVCONVERT and COST unchanged, even though the IV table
            // itself was emptied above.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_RECIPE] "); /* ITEM_RECIPE */
            SQL.AppendLine(" ([RECIPE_CODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[QTY] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[IVCONVERT] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [RECIPE_CODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[QTY] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[IVCONVERT] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_RECIPE]; ");
            SQL.AppendLine("");
            // ITEM_SUBMENU copies SUBMENU_CODE, SUBMENU_LEVEL, PRICE and the DINEIN, TAKEOUT,
            // DRIVETHRU and DELIVERY columns as stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_SUBMENU] "); /* ITEM_SUBMENU */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[SUBMENU_CODE] ");
            SQL.AppendLine(" ,[SUBMENU_LEVEL] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[SUBMENU_CODE] ");
            SQL.AppendLine(" ,[SUBMENU_LEVEL] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_SUBMENU]; ");
            /******************메뉴************************/
            SQL.AppendLine("");
            // The modifier block inserts MODIFIER_H, then MODIFIER_ENTITY, then the tables that
            // carry their HCODE and ECODE values. Each header and entity row therefore exists in
            // POPSR_TRAINING before any row that names it is inserted.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MODIFIER_H] "); /* MODIFIER_H */
            SQL.AppendLine(" ([MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MODIFIER_H]; ");
            SQL.AppendLine("");
            // MODIFIER_ENTITY carries ITEM_CODE, and ITEM has already been filled above.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MODIFIER_ENTITY] "); /* MODIFIER_ENTITY */
            SQL.AppendLine(" ([MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MODIFIER_ENTITY]; ");
            SQL.AppendLine("");
            // MODIFIER_ENTITY_ADDITIONAL carries MODIFIER_ECODE plus an ADDITIONAL_CODE, and it
            // runs after MODIFIER_ENTITY.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MODIFIER_ENTITY_ADDITIONAL] "); /* MODIFIER_ENTITY_ADDITIONAL */
            SQL.AppendLine(" ([MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ADDITIONAL_CODE] ");
            SQL.AppendLine(" ,[DSPCHK] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[QTY] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[IVCONVERT]) ");
            SQL.AppendLine(" SELECT [MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ADDITIONAL_CODE] ");
            SQL.AppendLine(" ,[DSPCHK] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[COST] ");
            SQL.AppendLine(" ,[QTY] ");
            SQL.AppendLine(" ,[UNIT] ");
            SQL.AppendLine(" ,[IVCONVERT] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MODIFIER_ENTITY_ADDITIONAL]; ");
            SQL.AppendLine("");
            // MODIFIER_D holds only the pairing of MODIFIER_HCODE with MODIFIER_ECODE, so it comes
            // after both MODIFIER_H and MODIFIER_ENTITY.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MODIFIER_D] "); /* MODIFIER_D */
            SQL.AppendLine(" ([MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE]) ");
            SQL.AppendLine(" SELECT [MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MODIFIER_D]; ");
            SQL.AppendLine("");
            // ITEM_MODIFIER copies SELECT_MIN and SELECT_MAX for each ITEM_CODE as stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_MODIFIER] "); /* ITEM_MODIFIER */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_MODIFIER]; ");
            SQL.AppendLine("");
            // ITEM_MODIFIER_H lists LOCX and LOCZ but no LOCY, the same shape as TEMPLET_H further
            // down, and both of its lists follow that shape.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_MODIFIER_H] "); /* ITEM_MODIFIER_H */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_MODIFIER_H]; ");
            SQL.AppendLine("");
            // ITEM_MODIFIER_ADDITIONAL names item, header, entity and additional codes together,
            // so it is placed after ITEM, MODIFIER_H and MODIFIER_ENTITY.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[ITEM_MODIFIER_ADDITIONAL] "); /* ITEM_MODIFIER_ADDITIONAL */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ADDITIONAL_CODE] ");
            SQL.AppendLine(" ,[DSPCHK] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[ADDITIONAL_CODE] ");
            SQL.AppendLine(" ,[DSPCHK] ");
            SQL.AppendLine(" ,[PRICE] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[ITEM_MODIFIER_ADDITIONAL]; ");
            SQL.AppendLine("");
            // MODIFIER_ENTITYLOCATION copies the LOCX, LOCY and LOCZ values for each item, header
            // and entity triple unchanged.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MODIFIER_ENTITYLOCATION] "); /* MODIFIER_ENTITYLOCATION */
            SQL.AppendLine(" ([ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ]) ");
            SQL.AppendLine(" SELECT [ITEM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[MODIFIER_ECODE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MODIFIER_ENTITYLOCATION]; ");
            SQL.AppendLine("");
            // MENU_GROUP precedes MENU_ITEM and MENU_GROUP_HIDE, both of which carry GROUP_CODE.
            // Layout columns such as LOCX to LOCZ, BUTTONCOLOR and NAMEFONTCOLOR are copied as
            // stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MENU_GROUP] "); /* MENU_GROUP */
            SQL.AppendLine(" ([GROUP_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[BUTTONCOLOR] ");
            SQL.AppendLine(" ,[NAMEFONTCOLOR] ");
            SQL.AppendLine(" ,[NAMEHIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [GROUP_CODE] ");
            SQL.AppendLine(" ,[NAME1] ");
            SQL.AppendLine(" ,[NAME2] ");
            SQL.AppendLine(" ,[DINEIN] ");
            SQL.AppendLine(" ,[TAKEOUT] ");
            SQL.AppendLine(" ,[DRIVETHRU] ");
            SQL.AppendLine(" ,[DELIVERY] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[BUTTONCOLOR] ");
            SQL.AppendLine(" ,[NAMEFONTCOLOR] ");
            SQL.AppendLine(" ,[NAMEHIDE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MENU_GROUP]; ");
            SQL.AppendLine("");
            // MENU_ITEM names a GROUP_CODE and an ITEM_CODE, and both MENU_GROUP and ITEM have
            // been filled by this point.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MENU_ITEM] "); /* MENU_ITEM */
            SQL.AppendLine(" ([GROUP_CODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[BUTTONCOLOR] ");
            SQL.AppendLine(" ,[NAMEFONTCOLOR] ");
            SQL.AppendLine(" ,[NAMEHIDE] ");
            SQL.AppendLine(" ,[HIDEPRICE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [GROUP_CODE] ");
            SQL.AppendLine(" ,[ITEM_CODE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[BUTTONCOLOR] ");
            SQL.AppendLine(" ,[NAMEFONTCOLOR] ");
            SQL.AppendLine(" ,[NAMEHIDE] ");
            SQL.AppendLine(" ,[HIDEPRICE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MENU_ITEM]; ");
            SQL.AppendLine("");
            // MENU_GROUP_HIDE copies each group's WEEKTYPE and its START_TIME to END_TIME values
            // as stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[MENU_GROUP_HIDE] "); /* MENU_GROUP_HIDE */
            SQL.AppendLine(" ([GROUP_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [GROUP_CODE] ");
            SQL.AppendLine(" ,[SNO] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[WEEKTYPE] ");
            SQL.AppendLine(" ,[START_TIME] ");
            SQL.AppendLine(" ,[END_TIME] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[MENU_GROUP_HIDE]; ");
            /*********************테이블*********************/
            SQL.AppendLine("");
            // TAB_GROUP goes in before TAB_INFORMATION, whose rows carry TABG_CODE.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TAB_GROUP] "); /* TAB_GROUP */
            SQL.AppendLine(" ([TABG_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[PICTURE_BACK]) ");
            SQL.AppendLine(" SELECT [TABG_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[PICTURE_BACK] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TAB_GROUP]; ");
            SQL.AppendLine("");
            // TAB is the one copy in the script that does not take every value from POPSR. Only
            // TAB_CODE and NAME come across; STATE is set to the literal '0', and LOCK and
            // TAB_LINK are set to NULL. Every TAB row in the training copy starts with those same
            // three values, whatever the live rows hold.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TAB] "); /* TAB */
            SQL.AppendLine(" ([TAB_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            SQL.AppendLine(" ,[STATE] ");
            SQL.AppendLine(" ,[LOCK] ");
            SQL.AppendLine(" ,[TAB_LINK]) ");
            SQL.AppendLine(" SELECT [TAB_CODE] ");
            SQL.AppendLine(" ,[NAME] ");
            // Positional matching puts '0' into STATE, the first NULL into LOCK and the second
            // NULL into TAB_LINK. Reordering either list would move these constants into other
            // columns.
            SQL.AppendLine(" ,'0' ");
            SQL.AppendLine(" ,NULL ");
            SQL.AppendLine(" ,NULL ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TAB]; ");
            SQL.AppendLine("");
            // TAB_INFORMATION carries TAB_CODE and TABG_CODE and comes after both TAB and
            // TAB_GROUP. TAB_EMP and the size and seating columns are copied as stored.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TAB_INFORMATION] "); /* TAB_INFORMATION */
            SQL.AppendLine(" ([TAB_CODE] ");
            SQL.AppendLine(" ,[TABG_CODE] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[SHAPE] ");
            SQL.AppendLine(" ,[WIDTH] ");
            SQL.AppendLine(" ,[HEIGHT] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[USETIME] ");
            SQL.AppendLine(" ,[MAXGUEST] ");
            SQL.AppendLine(" ,[SMOKING] ");
            SQL.AppendLine(" ,[WINDOW] ");
            SQL.AppendLine(" ,[BOOTH] ");
            SQL.AppendLine(" ,[PRIVACY] ");
            SQL.AppendLine(" ,[TAB_EMP]) ");
            SQL.AppendLine(" SELECT [TAB_CODE] ");
            SQL.AppendLine(" ,[TABG_CODE] ");
            SQL.AppendLine(" ,[HIDE] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCY] ");
            SQL.AppendLine(" ,[SHAPE] ");
            SQL.AppendLine(" ,[WIDTH] ");
            SQL.AppendLine(" ,[HEIGHT] ");
            SQL.AppendLine(" ,[PICTURE] ");
            SQL.AppendLine(" ,[USETIME] ");
            SQL.AppendLine(" ,[MAXGUEST] ");
            SQL.AppendLine(" ,[SMOKING] ");
            SQL.AppendLine(" ,[WINDOW] ");
            SQL.AppendLine(" ,[BOOTH] ");
            SQL.AppendLine(" ,[PRIVACY] ");
            SQL.AppendLine(" ,[TAB_EMP] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TAB_INFORMATION]; ");
            /*********************미수금, 외상관리************************/
            SQL.AppendLine("");
            // CREDIT is refilled with every row, including STATE and the IS_AMT, DC_AMT, PAY_AMT
            // and US_AMT amounts, so its figures in the training copy equal those in POPSR at copy
            // time.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[CREDIT] "); /* CREDIT */
            SQL.AppendLine(" ([CREDIT_FIX] ");
            SQL.AppendLine(" ,[CREDIT_NO] ");
            SQL.AppendLine(" ,[STATE] ");
            SQL.AppendLine(" ,[CREDIT_TYPE] ");
            SQL.AppendLine(" ,[ACCOUNTNO] ");
            SQL.AppendLine(" ,[IS_AMT] ");
            SQL.AppendLine(" ,[DC_AMT] ");
            SQL.AppendLine(" ,[PAY_BAS] ");
            SQL.AppendLine(" ,[PAY_AMT] ");
            SQL.AppendLine(" ,[US_AMT] ");
            SQL.AppendLine(" ,[REASON] ");
            SQL.AppendLine(" ,[LIMITATIONS] ");
            SQL.AppendLine(" ,[EXPIREDATE] ");
            SQL.AppendLine(" ,[CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[CUSTOMERNAME] ");
            SQL.AppendLine(" ,[CUSTOMERPHONE] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[IPT_EMPCODE] ");
            SQL.AppendLine(" ,[IPT_DATE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE]) ");
            SQL.AppendLine(" SELECT [CREDIT_FIX] ");
            SQL.AppendLine(" ,[CREDIT_NO] ");
            SQL.AppendLine(" ,[STATE] ");
            SQL.AppendLine(" ,[CREDIT_TYPE] ");
            SQL.AppendLine(" ,[ACCOUNTNO] ");
            SQL.AppendLine(" ,[IS_AMT] ");
            SQL.AppendLine(" ,[DC_AMT] ");
            SQL.AppendLine(" ,[PAY_BAS] ");
            SQL.AppendLine(" ,[PAY_AMT] ");
            SQL.AppendLine(" ,[US_AMT] ");
            SQL.AppendLine(" ,[REASON] ");
            SQL.AppendLine(" ,[LIMITATIONS] ");
            SQL.AppendLine(" ,[EXPIREDATE] ");
            SQL.AppendLine(" ,[CUSTOMER_CODE] ");
            SQL.AppendLine(" ,[CUSTOMERNAME] ");
            SQL.AppendLine(" ,[CUSTOMERPHONE] ");
            SQL.AppendLine(" ,[NOTE] ");
            SQL.AppendLine(" ,[IPT_EMPCODE] ");
            SQL.AppendLine(" ,[IPT_DATE] ");
            SQL.AppendLine(" ,[REG_EMPCODE] ");
            SQL.AppendLine(" ,[REG_DATE] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[CREDIT]; ");
            /*****************화면/기능설졔***************************/
            SQL.AppendLine("");
            // SECURITY carries BASH_SC and EMPLOYEE_CODE, and both BAS_H and EMPLOYEE have been
            // filled before it.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[SECURITY] "); /* SECURITY */
            SQL.AppendLine(" ([BASH_SC] ");
            SQL.AppendLine(" ,[EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[BAS_SU] ");
            SQL.AppendLine(" ,[PASSWORDCHK]) ");
            SQL.AppendLine(" SELECT [BASH_SC] ");
            SQL.AppendLine(" ,[EMPLOYEE_CODE] ");
            SQL.AppendLine(" ,[BAS_SU] ");
            SQL.AppendLine(" ,[PASSWORDCHK] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[SECURITY]; ");
            // The template block follows the same header-then-detail order: TEMPLET_H, then
            // TEMPLET_D, then TEMPLET_LOCATION. Each of them names TM_CODE and MODIFIER_HCODE, and
            // TEMPLET_MODIFIER and MODIFIER_H have already been filled.
            SQL.AppendLine("");
            /*************싱글버튼 쿽 모디파이어*************************/
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TEMPLET_H] "); /* TEMPLET_H */
            SQL.AppendLine(" ([TM_CODE] ");
            SQL.AppendLine(" , [MODIFIER_HCODE] ");
            SQL.AppendLine(" , [SELECT_MIN] ");
            SQL.AppendLine(" , [SELECT_MAX] ");
            SQL.AppendLine(" , [LOCX] ");
            SQL.AppendLine(" , [LOCZ]) ");
            SQL.AppendLine(" SELECT [TM_CODE] ");
            SQL.AppendLine(" ,[MODIFIER_HCODE] ");
            SQL.AppendLine(" ,[SELECT_MIN] ");
            SQL.AppendLine(" ,[SELECT_MAX] ");
            SQL.AppendLine(" ,[LOCX] ");
            SQL.AppendLine(" ,[LOCZ] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TEMPLET_H]; ");
            SQL.AppendLine("");
            // TEMPLET_D matches ITEM_MODIFIER_ADDITIONAL column for column, except that TM_CODE
            // takes the place of ITEM_CODE.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TEMPLET_D] "); /* TEMPLET_D */
            SQL.AppendLine(" ([TM_CODE] ");
            SQL.AppendLine(" , [MODIFIER_HCODE] ");
            SQL.AppendLine(" , [MODIFIER_ECODE] ");
            SQL.AppendLine(" , [ADDITIONAL_CODE] ");
            SQL.AppendLine(" , [DSPCHK] ");
            SQL.AppendLine(" , [PRICE] ");
            SQL.AppendLine(" , [DINEIN] ");
            SQL.AppendLine(" , [TAKEOUT] ");
            SQL.AppendLine(" , [DRIVETHRU] ");
            SQL.AppendLine(" , [DELIVERY]) ");
            SQL.AppendLine(" SELECT [TM_CODE] ");
            SQL.AppendLine(" , [MODIFIER_HCODE] ");
            SQL.AppendLine(" , [MODIFIER_ECODE] ");
            SQL.AppendLine(" , [ADDITIONAL_CODE] ");
            SQL.AppendLine(" , [DSPCHK] ");
            SQL.AppendLine(" , [PRICE] ");
            SQL.AppendLine(" , [DINEIN] ");
            SQL.AppendLine(" , [TAKEOUT] ");
            SQL.AppendLine(" , [DRIVETHRU] ");
            SQL.AppendLine(" , [DELIVERY] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TEMPLET_D]; ");
            SQL.AppendLine("");
            // TEMPLET_LOCATION has the MODIFIER_ENTITYLOCATION columns with TM_CODE in place of
            // ITEM_CODE, plus KLOCX, KLOCY and KLOCZ. It is the last statement in the script.
            SQL.AppendLine("INSERT INTO [POPSR_TRAINING].[dbo].[TEMPLET_LOCATION] "); /* TEMPLET_LOCATION */
            SQL.AppendLine(" ([TM_CODE] ");
            SQL.AppendLine(" , [MODIFIER_HCODE] ");
            SQL.AppendLine(" , [MODIFIER_ECODE] ");
            SQL.AppendLine(" , [LOCX] ");
            SQL.AppendLine(" , [LOCY] ");
            SQL.AppendLine(" , [LOCZ] ");
            SQL.AppendLine(" , [KLOCX] ");
            SQL.AppendLine(" , [KLOCY] ");
            SQL.AppendLine(" , [KLOCZ]) ");
            SQL.AppendLine(" SELECT [TM_CODE] ");
            SQL.AppendLine(" , [MODIFIER_HCODE] ");
            SQL.AppendLine(" , [MODIFIER_ECODE] ");
            SQL.AppendLine(" , [LOCX] ");
            SQL.AppendLine(" , [LOCY] ");
            SQL.AppendLine(" , [LOCZ] ");
            SQL.AppendLine(" , [KLOCX] ");
            SQL.AppendLine(" , [KLOCY] ");
            SQL.AppendLine(" , [KLOCZ] ");
            SQL.AppendLine(" FROM [POPSR].[dbo].[TEMPLET_LOCATION]; ");

            // The whole script goes to DBExec in one call, with its two flag arguments passed as
            // true and false. The method returns true only when DBExec returns exactly 0 and false
            // for any other value, so how DBExec reports success decides this method's answer.
            int result = clsDBProcess.DBExec(SQL.ToString(),true, false);
            if (result == 0)
            {
                return true;
            }
            return false;
        
        }
        /// <summary>
        /// Backs up POPSR to a file under the application's start-up folder and reports success as
        /// a bool. As a side effect it sets bkpath and bkname, which DBMove later joins into the
        /// backup file path it passes to the server.
        /// </summary>
        private static bool InstantBackup()
        {
            SQLBackup backup = new SQLBackup();
            // bkpath ends in the prefix instant_ rather than a directory separator, so the final
            // file is named instant_ followed by the date text.
            bkpath = Application.StartupPath + "\\Backup_File\\instant_";

            // The short date pattern "d" follows the current culture, so the file name depends on
            // regional settings. With a month/day/year culture, the next line turns the slashes
            // into underscores, giving a name like instant_M_D_YYYY.bak. Only slashes are
            // replaced, so cultures that use dots or dashes keep them. Two runs on the same day
            // produce the same path.
            bkname = System.DateTime.Today.ToString("d");
            bkname = bkname.Replace("/", "_") + ".bak";

            // Login ID, database name and password come from the COMMON DBManager, while the
            // server address is read from the DBIP key in the DB section of the ini file.
            DBManager db = cGlobal.GetDBManager("COMMON");
            var serverInfo = new RENRAVEL.Utils.SQLBackup.SQLServerInfo(clsUtil.readini("DB", "DBIP"), db.ID, db.DBName, db.PW);
           
            try
            {
                // The backup names POPSR explicitly rather than db.DBName, and the target is the
                // full bkpath plus bkname path.
                backup.BackupDatabase(serverInfo, bkpath + bkname, "POPSR", true);                
                return true;
            }
            catch
            {

                // Any exception thrown while building or running the backup is swallowed here, so
                // the caller sees only false. bkpath and bkname were set before the try, so they
                // still hold the attempted path after a failure.
                return false;
            }
            
        }
        /// <summary>
        /// Set by InstantBackup and read by DBMove. Both fields start empty, so DBMove has to run
        /// after InstantBackup in the same process to pass a real backup path; being static, the
        /// values from the last InstantBackup call are the ones used.
        /// </summary>
        private static string bkpath = "";
        /// <summary>
        /// Holds only the date-derived file name with its .bak extension, with no folder part.
        /// </summary>
        private static string bkname = "";
        /// <summary>
        /// Calls the stored procedure PROC_CREATE_TRAININGDB in the local master database, passing
        /// the backup file written by InstantBackup and a local database folder. It returns nothing
        /// and swallows failures, so callers cannot tell whether the procedure ran.
        /// </summary>
        private static void DBMove()
        {
            // Folder passed as @folderpath. The 32-bit Program Files location is used when it
            // exists.
            string dbpath = "C:\\Program Files (x86)\\POPs Restaurant\\Database";
            // When the first folder is missing, the Program Files path is used as it is, with no
            // existence check, and the procedure receives that string.
            if (!System.IO.Directory.Exists(dbpath))
            {
                dbpath = "C:\\Program Files\\POPs Restaurant\\Database";

            }
            string pass = "<SA_PASSWORD>";
            // Joins the two static fields set by InstantBackup into the full .bak path passed as
            // @backupfile.
            string deafultpath = bkpath + bkname;
            // The connection goes to the master database on the local machine as the sa login,
            // which is separate from the credentials InstantBackup takes from the COMMON
            // DBManager.
            using (SqlConnection conn = new SqlConnection("Server=localhost;Database=master;User Id=sa  ;Password=" + pass))
            using (SqlCommand command = new SqlCommand("PROC_CREATE_TRAININGDB ", conn)
            {
                CommandType = CommandType.StoredProcedure
            })
            {
                // AddWithValue infers the SQL type from the .NET value, so both paths are sent as
                // nvarchar parameters.
                command.Parameters.AddWithValue("@backupfile", deafultpath);
                command.Parameters.AddWithValue("@folderpath", dbpath);

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = command;

                // ds receives whatever result sets the procedure returns and is discarded when the
                // method ends.
                DataSet ds = new DataSet();
                try
                {
                    // Fill executes the procedure. Because the connection is still closed here,
                    // Fill opens it itself and closes it again when it finishes, so no explicit
                    // Open call is needed.
                    adapter.Fill(ds);
                }
                catch
                {
                    // Any exception from Fill ends here: the connection is closed and the
                    // exception is dropped, so DBMove returns normally whether or not the
                    // procedure succeeded.
                    conn.Close();
                }
            }
        }
    }
}
