/*
 * Reads and writes menu, item, size, unit, promotion, surcharge and terminal settings by building
 * T-SQL text in StringBuilders and running it through clsDBProcess. Every method is static, and no
 * state is kept between calls. Many settings share the BAS_D table, where a header code (MS sizes,
 * UN units, PT printers, CF and T1 settings) plus a detail code forms an id such as "MS101". New
 * items are added through InsertItem or InsertMenuDetails, which splice in the SQL fragments from
 * InsertMenuGroup and InsertItemGroup; existing items go through UpdateItem. Multi-step methods
 * run several separate executions, so a failure part way leaves the earlier steps in the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Models.OPERTATING.Operations;
using DorteRel.Helper;
using DorteRel.Exceptions;
using System.Data.SqlClient;
using Models.RawModels;
using System.IO;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Holds no fields; every member is static and builds its own SQL for each call.
    /// </summary>
    public class SettingsRepository : BaseRepository
    {
        /// <summary>
        /// Returns one DataSet from a two-statement batch: first the category list, then the items
        /// of the matching kind. The optional menuJoin entries add extra columns, joined tables and
        /// filter conditions to the item query.
        /// </summary>
        public static DataSet GetMenuSet(List<MenuJoin> menuJoin, string SelectedID = null, CategoryType categoryType = CategoryType.MenuCategory)
        {
            StringBuilder sbSql = new StringBuilder();
            // The constant '0' NO column gives every category row the same first column. Category
            // codes 1000 and 9999 are always left out.
            sbSql.AppendLine("SELECT '0' NO,CATEGORY_CODE,* FROM ITEM_CATEGORY");
            sbSql.AppendLine("WHERE CATEGORY_CODE NOT IN ('1000','9999') AND " + GetCategoryType(categoryType));
            sbSql.AppendLine("ORDER BY CATEGORY_NAME;");

            sbSql.AppendLine();

            // The item select always starts with every ITEM column; extra columns follow on the
            // next line only when there is something to add.
            sbSql.AppendLine("SELECT I.* ");

            if (menuJoin != null)
            {
                // Flattens the SelectColumns of every join into one comma list, skipping null or
                // empty names. For example {"A0.PRICE",""} and {"A1.QTY"} give "A0.PRICE,A1.QTY".
                // Names are used exactly as given, so callers must write the A0, A1… alias
                // prefixes themselves.
                string selectedCols = string.Join(",", menuJoin.Where(m => m.SelectColumns != null && m.SelectColumns.Length > 0).Select(m => string.Join(",", m.SelectColumns.Where(x => !string.IsNullOrEmpty(x)).Select(x => x).ToArray())).ToArray());

                if (!string.IsNullOrEmpty(selectedCols))
                    sbSql.AppendLine("," + selectedCols);
            }
            else
                sbSql.AppendLine(",'0' Selected");

            sbSql.AppendLine("FROM ITEM I");

            if (menuJoin != null)
            {
                // Each join gets the alias A plus its position in the list, joined on
                // JoinColumns[0] of that alias equal to JoinColumns[1]. For example, the second
                // entry with table PRICE_T and columns {"ITEM_CODE","I.ITEM_CODE"} becomes "LEFT
                // JOIN PRICE_T A1 ON A1.ITEM_CODE=I.ITEM_CODE". Entries without a tableJoin are
                // skipped but still count toward the position.
                var joins = string.Join(Environment.NewLine, menuJoin.Where(m => !string.IsNullOrEmpty(m.tableJoin)).Select((m => GetJoinType(m.joinType) + m.tableJoin + " A" + Array.IndexOf(menuJoin.ToArray(), m).ToString() + " ON A" + Array.IndexOf(menuJoin.ToArray(), m).ToString() + "." + m.JoinColumns[0] + "=" + m.JoinColumns[1])));
                sbSql.AppendLine(joins);
            }

            // GetMenuType returns a bare condition, and the "I." prefix here attaches it to the
            // item alias, for example WHERE I.ITEMTYPE='0'.
            sbSql.AppendLine("WHERE I." + GetMenuType(categoryType));

            if (menuJoin != null)
            {
                // Each criterion is prefixed with its join's alias and the criteria are ANDed
                // together. Criterion "ACTIVE=1" on the first entry becomes A0.ACTIVE=1.
                string criteria = string.Join(" AND ", menuJoin.Where(m => !string.IsNullOrEmpty(m.Criteria)).Select((m => @"A" + Array.IndexOf(menuJoin.ToArray(), m).ToString() + "." + m.Criteria)));

                if (!string.IsNullOrEmpty(criteria))
                    sbSql.AppendLine(" AND " + criteria);
            }

            sbSql.AppendLine("ORDER BY I.NAME1");

            DataSet dataSet = new DataSet();
            // The batch returns the category result first and the item result second, and both go
            // into the one DataSet.
            clsDBProcess.DBSelect(sbSql.ToString(), dataSet, true, true, false);
            return dataSet;
        }

        /// <summary>
        /// The DTO is converted to MenuSizeDTO. Whatever Code it carries decides between insert and
        /// update in the shared method.
        /// </summary>
        public static string InsertMenuSize(InsertMenuSizeDTO data) => InsertOrUpdateMenuSize((MenuSizeDTO)data);

        /// <summary>
        /// The size code from the caller overrides the DTO's code so the update targets that row.
        /// If no BAS_D row matches the code, the shared method inserts a new size with a new code
        /// instead.
        /// </summary>
        public static string UpdateMenuSize(string sizeCode, UpdateMenuSizeDTO data)
        {
            var menuSize = (MenuSizeDTO)data;
            menuSize.Code = sizeCode;
            return InsertOrUpdateMenuSize(menuSize);
        }

        /// <summary>
        /// Inserts a new MS row into BAS_D, or updates an existing one, and returns the size code
        /// such as "MS100". A blank code, or a code that matches no row, takes the insert path.
        /// </summary>
        public static string InsertOrUpdateMenuSize(MenuSizeDTO menuSize)
        {
            var recordQuery = new StringBuilder();
            try
            {
                // The code is matched against the header code followed by the detail code, which
                // is the same combined form that the insert path returns.
                if (string.IsNullOrWhiteSpace(menuSize.Code) || 
                    clsDBProcess.DBSelect($"SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE as CHAR) = '{menuSize.Code.ToSqlString()}'", true) == "0")
                {
                    recordQuery.AppendLine($"declare @code INT ");
                    // New detail codes continue from the highest MS code. When no MS rows exist,
                    // ISNULL gives 99, so the first size gets 100 and the id "MS100".
                    recordQuery.AppendLine($"select @code = ISNULL(MAX(BASD_CODE),99) + 1 from BAS_D where BASH_CODE = 'MS'");
                    recordQuery.AppendLine();
                    recordQuery.AppendLine($"INSERT INTO BAS_D (BASH_CODE,BASD_CODE,NAME,HIDE,FILED20,NAME2)");
                    recordQuery.AppendLine($"VALUES(");
                    recordQuery.AppendLine($"'MS'");
                    recordQuery.AppendLine($",@code");
                    recordQuery.AppendLine($",N'{menuSize.SizeName.ToSqlString()}'");
                    recordQuery.AppendLine($",{clsUtil.str2int32(menuSize.Hide)}");
                    recordQuery.AppendLine($",N'{menuSize.SecondaryName.ToSqlString()}'");
                    recordQuery.AppendLine($",N'{menuSize.KitchenAlias.ToSqlString()}'");
                    recordQuery.AppendLine(")");
#region Insert Item Size
                    recordQuery.AppendLine();
                    // After inserting the size, gives every menu item (ITEMTYPE '0') an ITEM_SIZE
                    // row for it, with Active '0'. The COUNT check skips this when rows with that
                    // size code already exist.
                    recordQuery.AppendLine(@"IF (SELECT COUNT(*) FROM ITEM_SIZE WHERE SizeCode = 'MS'+CAST(@CODE AS CHAR)) = 0");
                    recordQuery.AppendLine("BEGIN");
                    recordQuery.AppendLine(@"INSERT INTO ITEM_SIZE (");
                    recordQuery.AppendLine(@"SizeCode,Itemcode,Active");
                    recordQuery.AppendLine($")");
                    recordQuery.AppendLine($"SELECT 'MS'+CONVERT(varchar,@Code),ITEM_CODE,'0' FROM ITEM");
                    recordQuery.AppendLine($"WHERE ITEMTYPE = '0'");
                    recordQuery.AppendLine("END");
#endregion
                    // The last SELECT returns the new numeric code. The C# side adds the "MS"
                    // prefix, so the caller gets the same combined id used everywhere else.
                    recordQuery.AppendLine("SELECT @code");

                    return $"MS{clsDBProcess.DBSelect(recordQuery.ToString(), true)}";
                }
                else
                {
                    // The update rewrites all four editable columns from the DTO. A null or empty
                    // name is therefore written as given rather than kept.
                    recordQuery.AppendLine($"UPDATE BAS_D");
                    recordQuery.AppendLine($"SET NAME = N'{menuSize.SizeName.ToSqlString()}'");
                    recordQuery.AppendLine($", HIDE = {clsUtil.str2int32(menuSize.Hide)}");
                    recordQuery.AppendLine($", FILED20 = N'{menuSize.SecondaryName.ToSqlString()}'");
                    recordQuery.AppendLine($", NAME2 = N'{menuSize.KitchenAlias.ToSqlString()}'");
                    recordQuery.AppendLine($"WHERE BASH_CODE + CAST(BASD_CODE AS CHAR) = '{menuSize.Code.ToSqlString()}'");

                    // A non-zero result from DBExec is treated as failure here and thrown, so that
                    // the catch below reports it.
                    if (clsDBProcess.DBExec(recordQuery.ToString(), true, false) != 0) throw new Exception();
                    
                    return menuSize.Code;
                }
            }
            catch
            {
                // Any failure in either branch, including the explicit throw above, surfaces as a
                // DataProcessException with this one message.
                throw new DataProcessException("Error inserting/updating MenuSize");
            }
        }

        /// <summary>
        /// Deleting a size is a soft delete: HIDE is set to 1, and passing isDelete false sets it
        /// back to 0. Returns true on success; a non-zero DBExec result or any exception becomes a
        /// DataProcessException.
        /// </summary>
        public static bool DeleteOrEnableMenuSize(string code, bool isDelete)
        {
            try
            {
                if (clsDBProcess.DBExec($@"UPDATE BAS_D SET HIDE = {(isDelete ? 1 : 0)} WHERE BASH_CODE+CAST(BASD_CODE as CHAR) = '{code.ToSqlString()}'", true, false) != 0) throw new Exception();
                return true;
            }
            catch
            {
                throw new DataProcessException("Error deleting menu size");
            }
        }

        /// <summary>
        /// Builds the surcharge settings for the four order types from nine BAS_D rows read in one
        /// query. The values are picked out by row position, so the query's ORDER BY decides which
        /// row feeds which field.
        /// </summary>
        public static SurchargeSettings GetSurchargeSettings()
        {
            var surchargeSettings = new SurchargeSettings();
            var recordQuery = new StringBuilder();
            recordQuery.AppendLine("SELECT FILED1, FILED2, FILED12, FILED13, FILED14, FILED4");
            recordQuery.AppendLine("FROM   BAS_D");
            // The query expects five CF rows and four T1 rows. If any is missing, one of the
            // Rows[n] lookups below throws IndexOutOfRangeException.
            recordQuery.AppendLine("WHERE  ( BASH_CODE = 'CF'  AND BASD_CODE IN ('111', '112', '114', '118', '181') )\t");
            recordQuery.AppendLine("OR ( BASH_CODE = 'T1'  AND BASD_CODE IN ('100', '101', '102', '103') )");
            // The ordering puts CF before T1, and within CF it moves 118 to the end. The rows then
            // come out as 0=CF111, 1=CF112, 2=CF114, 3=CF181, 4=CF118, 5=T1 100, 6=T1 101, 7=T1
            // 102, 8=T1 103.
            recordQuery.AppendLine("ORDER BY BASH_CODE, CASE WHEN BASD_CODE = '118' THEN 1 ELSE 0 END, BASD_CODE");

            var dt = new DataTable();
            clsDBProcess.DBSelect(recordQuery.ToString(), dt, true, true);
            // The master switch comes from FILED4 of CF118 (row 4), and only the exact text "1"
            // turns it on.
            surchargeSettings.Enabled = dt.Rows[4]["FILED4"].ToString() == "1";
            // Dine-in takes its exemption minimum and fixed amount from CF111 (row 0), and its
            // rate and price-inclusion flag from T1 100 (row 5).
            surchargeSettings.DineInSettings = new SurchargeSettings.SurchargeSettingsValues
            {
                MinimumAmountForSurchargeExempt = clsUtil.str2float(dt.Rows[0]["FILED13"].ToString(), false),
                SurchargeAmount = clsUtil.str2float(dt.Rows[0]["FILED14"].ToString(), false),
                SurchargeRate = clsUtil.str2float(dt.Rows[5]["FILED1"].ToString(), false),
                IsPercentage = !string.IsNullOrEmpty(dt.Rows[5]["FILED1"].ToString()),
                IsIncludedInPrice = clsUtil.str2Bool(dt.Rows[5]["FILED2"].ToString())
            };

            // A channel is enabled only when the master switch is on and it has a positive rate or
            // amount. For example, rate 0 with amount 2.5 is enabled, while rate 0 with amount 0
            // is not.
            surchargeSettings.DineInSettings.Enable = surchargeSettings.Enabled && 
                (surchargeSettings.DineInSettings.SurchargeRate > 0 || surchargeSettings.DineInSettings.SurchargeAmount > 0);

            // Quick serve uses CF112 (row 1) for the minimum and amount, and T1 101 (row 6) for
            // the rate and inclusion flag.
            surchargeSettings.QuickServeSettings = new SurchargeSettings.SurchargeSettingsValues
            {
                MinimumAmountForSurchargeExempt = clsUtil.str2float(dt.Rows[1]["FILED13"].ToString(), false),
                SurchargeAmount = clsUtil.str2float(dt.Rows[1]["FILED14"].ToString(), false),
                SurchargeRate = clsUtil.str2float(dt.Rows[6]["FILED1"].ToString(), false),
                IsPercentage = !string.IsNullOrEmpty(dt.Rows[6]["FILED1"].ToString()),
                IsIncludedInPrice = clsUtil.str2Bool(dt.Rows[6]["FILED2"].ToString())
            };

            surchargeSettings.QuickServeSettings.Enable = surchargeSettings.Enabled && 
                (surchargeSettings.QuickServeSettings.SurchargeRate > 0 || surchargeSettings.QuickServeSettings.SurchargeAmount > 0);

            // Delivery uses CF114 (row 2) and T1 102 (row 7). It is the only channel that also
            // reads FILED12, as the delivery exemption minimum.
            surchargeSettings.DeliverySettings = new SurchargeSettings.SurchargeSettingsValues
            {

                MinimumAmountForSurchargeExempt = clsUtil.str2float(dt.Rows[2]["FILED13"].ToString(), false),
                MinimumAmountForDeliveryExempt = clsUtil.str2float(dt.Rows[2]["FILED12"],false),
                SurchargeAmount = clsUtil.str2float(dt.Rows[2]["FILED14"].ToString(), false),
                SurchargeRate = clsUtil.str2float(dt.Rows[7]["FILED1"].ToString(), false),
                IsPercentage = !string.IsNullOrEmpty(dt.Rows[7]["FILED1"].ToString()),
                IsIncludedInPrice = clsUtil.str2Bool(dt.Rows[7]["FILED2"].ToString())
            };

            surchargeSettings.DeliverySettings.Enable = surchargeSettings.Enabled && 
                (surchargeSettings.DeliverySettings.SurchargeRate > 0 || surchargeSettings.DeliverySettings.SurchargeAmount > 0);

            // Drive-thru uses CF181 (row 3) and T1 103 (row 8).
            surchargeSettings.DriveThruSettings = new SurchargeSettings.SurchargeSettingsValues
            {
                MinimumAmountForSurchargeExempt = clsUtil.str2float(dt.Rows[3]["FILED13"].ToString(), false),
                SurchargeAmount = clsUtil.str2float(dt.Rows[3]["FILED14"].ToString(), false),
                SurchargeRate = clsUtil.str2float(dt.Rows[8]["FILED1"].ToString(), false),
                IsPercentage = !string.IsNullOrEmpty(dt.Rows[8]["FILED1"].ToString()),
                IsIncludedInPrice = clsUtil.str2Bool(dt.Rows[8]["FILED2"].ToString())
            };

            surchargeSettings.DriveThruSettings.Enable = surchargeSettings.Enabled && 
                (surchargeSettings.DriveThruSettings.SurchargeRate > 0 || surchargeSettings.DriveThruSettings.SurchargeAmount > 0);

            return surchargeSettings;
        }

        /// <summary>
        /// Returns the ItemPromotionH rows for one promotion id. When ShowHidden is true, the
        /// result is limited to rows whose Active is 0; otherwise Active is not filtered.
        /// </summary>
        public static DataTable GetPromotionHeader(string PromID, bool ShowHidden = false)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT * FROM ItemPromotionH");
            sbSql.AppendLine("WHERE PromID='" + PromID.ToSqlString() + "'");
            if (ShowHidden)
                sbSql.AppendLine("AND Active=0");

            DataTable dtPromoHdr = new DataTable();

            clsDBProcess.DBSelect(sbSql.ToString(), dtPromoHdr,true,true);
            return dtPromoHdr;
        }

        /// <summary>
        /// Returns the order types linked to a promotion, with the same optional Active=0
        /// restriction as the header query.
        /// </summary>
        public static DataTable GetPromotionOrdType(string PromID, bool ShowHidden = false)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT * FROM ItemPromotionT");
            sbSql.AppendLine("WHERE PromID='" + PromID.ToSqlString() + "'");
            if (ShowHidden)
                sbSql.AppendLine("AND Active=0");

            DataTable dtOrdTypes = new DataTable();

            clsDBProcess.DBSelect(sbSql.ToString(), dtOrdTypes, true,true);
            return dtOrdTypes;
        }

        /// <summary>
        /// A blank PromotionID creates a new promotion; otherwise the promotion with that id is
        /// rewritten. The header and order types run as one batch, and the item rows are written
        /// separately afterwards. The return value is true in every path shown.
        /// </summary>
        public static bool InsertPromotion(Promotions promotion)
        {
            if (string.IsNullOrEmpty(promotion.PromotionID))
            {
                // New ids continue from the highest PromID. With no promotions, ISNULL gives
                // '9999', so the first id is 10000.
                string PromID = clsDBProcess.DBSelect("SELECT ISNULL(MAX(PromID),'9999')+1 FROM ItemPromotionH",true);
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("INSERT INTO ItemPromotionH(PromID,PromType,StartDate,EndDate,BuyCount,FreeCount)");
                sbSQL.AppendLine(string.Format("VALUES ('{0}','{1}',Convert(datetime,'{2}'),Convert(datetime,'{3}'),'{4}','{5}')", PromID,(int)promotion.promType,promotion.StartTime.ToSQLDateTime(),promotion.EndTime.ToSQLDateTime(), promotion.BuyCount, promotion.FreeCount));


                // Each order type string becomes one ItemPromotionT row under the new id.
                foreach (string order in promotion.OrderType)
                {
                    sbSQL.AppendLine("INSERT INTO ItemPromotionT (BUSI_TYPE, PromID)");
                    sbSQL.AppendLine("VALUES (N'" + order.ToSqlString() + "','" + PromID + "')");
                }

                // The header must exist before InsertPromotionItems adds the detail rows under the
                // same id, so this batch runs first.
                clsDBProcess.DBExec(sbSQL.ToString(), true, false);

                InsertPromotionItems(promotion, PromID);
            }
            else
            {
                // The update path rewrites the dates, counts and type of the existing header.
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("UPDATE ItemPromotionH SET StartDate=Convert(datetime,'" + promotion.StartTime.ToSQLDateTime() + "'),EndDate=Convert(datetime,'" + promotion.EndTime.ToSQLDateTime() + "')");
                sbSQL.AppendLine(string.Format(",BuyCount='{0}',FreeCount='{1}',PromType='{2}' WHERE PromID='{3}'", promotion.BuyCount, promotion.FreeCount,(int)promotion.promType, promotion.PromotionID.ToSqlString()));
                
                // Order types are replaced rather than merged: all old rows for the id are
                // deleted, then the current list is inserted in the same batch.
                sbSQL.AppendLine("DELETE FROM ItemPromotionT WHERE PromID='" + promotion.PromotionID.ToSqlString() + "'");
                foreach (string order in promotion.OrderType)
                {
                    sbSQL.AppendLine("INSERT INTO ItemPromotionT (BUSI_TYPE, PromID)");
                    sbSQL.AppendLine("VALUES (N'" + order.ToSqlString() + "','" + promotion.PromotionID.ToSqlString() + "')");
                }

                clsDBProcess.DBExec(sbSQL.ToString(), true, false);

                sbSQL = new StringBuilder();
                // Item rows are likewise deleted and then fully re-inserted, so an item missing
                // from promotion.Items is removed from the promotion.
                sbSQL.AppendLine("DELETE FROM ItemPromotionD WHERE PromID='" + promotion.PromotionID.ToSqlString() + "'");
                clsDBProcess.DBExec(sbSQL.ToString(), true, false);

                InsertPromotionItems(promotion, promotion.PromotionID);
            }

            return true;
        }

        public static bool InsertCoupon(Coupons coupon)
        {
            return true;
        }

        /// <summary>
        /// Replaces the sub-menu lines of a combo item, copies the printer assignments of its parts
        /// onto the combo, and then sets the combo's SUBPROCESS flag. Printer changes are executed
        /// immediately inside the loop, while the sub-menu rows and flag update run as one
        /// parameterised batch at the end.
        /// </summary>
        public static bool InsertSubMenuItem(ComboMenuItem subMenu)
        {
            // The combo's own printer rows are cleared in a separate, immediate execution before
            // the loop rebuilds them from its parts.
            clsDBProcess.DBExec(string.Format("DELETE ITEM_PRINT WHERE ITEM_CODE = '{0}'", subMenu.ItemCode.ToSqlString()), true, false);

            var sbSql = new StringBuilder();
            // Deleting the old sub-menu rows first makes the batch a full replacement of the
            // combo's lines.
            sbSql.AppendLine(string.Format("DELETE ITEM_SUBMENU WHERE ITEM_CODE = '{0}'", subMenu.ItemCode.ToSqlString()));

            sbSql.AppendLine("");
            // One command collects a level-name parameter for every line, and the whole batch runs
            // on this command at the end.
            SqlCommand cmd = new SqlCommand();
            for (var i = 0; i < subMenu.ItemsList.Count; i++)
            {
                // Each line gets its own parameter name, such as @level_name0 or @level_name1, so
                // the names cannot clash within the batch.
                string levelNameAlias = "@level_name" + i;
                sbSql.AppendLine($"INSERT INTO ITEM_SUBMENU (");
                sbSql.AppendLine($"  ITEM_CODE");
                sbSql.AppendLine($", SUBMENU_CODE");
                sbSql.AppendLine($", SUBMENU_LEVEL");
                sbSql.AppendLine($", PRICE");
                sbSql.AppendLine($", DINEIN");
                sbSql.AppendLine($", TAKEOUT");
                sbSql.AppendLine($", DELIVERY");
                sbSql.AppendLine($", DRIVETHRU");
                sbSql.AppendLine($", LEVEL_NAME");
                sbSql.AppendLine($") VALUES (");
                sbSql.AppendLine($"  '{subMenu.ItemCode.ToSqlString()}'");
                sbSql.AppendLine($", '{subMenu.ItemsList[i].ItemCode.ToSqlString()}'");
                // Level and prices are written straight into the SQL text as numbers; only the
                // level name goes through a parameter.
                sbSql.AppendLine($", {subMenu.ItemsList[i].SubMenuLevel}");
                sbSql.AppendLine($", {subMenu.ItemsList[i].Price}");
                sbSql.AppendLine($", {subMenu.ItemsList[i].DineInPrice}");
                sbSql.AppendLine($", {subMenu.ItemsList[i].TakeoutPrice}");
                sbSql.AppendLine($", {subMenu.ItemsList[i].DeliveryPrice}");
                sbSql.AppendLine($", {subMenu.ItemsList[i].DriveThruPrice}");
                sbSql.AppendLine($", {levelNameAlias}");
                sbSql.AppendLine($")");
                cmd.Parameters.AddWithValue(levelNameAlias, SqlDbType.NVarChar).Value = subMenu.ItemsList[i].SubMenuLevelName; 

                var sbSql2 = new StringBuilder();
                // Reads the printer codes assigned to this sub-menu part so they can be copied to
                // the combo item.
                sbSql2.AppendLine(string.Format("SELECT BAS_PT FROM ITEM_PRINT WHERE ITEM_CODE = '{0}'", subMenu.ItemsList[i].ItemCode.ToSqlString()));
                var dtBt = new DataTable();
                clsDBProcess.DBSelect(sbSql2.ToString(), dtBt, true, true);

                for (var j = 0; j < dtBt.Rows.Count; j++)
                {
                    var sbSql3 = new StringBuilder();
                    sbSql3.AppendLine(string.Format("SELECT BAS_PT FROM ITEM_PRINT WHERE ITEM_CODE = '{0}' AND BAS_PT = '{1}'", subMenu.ItemCode.ToSqlString(), dtBt.Rows[j]["BAS_PT"]));
                    var dtPrint = new DataTable();
                    clsDBProcess.DBSelect(sbSql3.ToString(), dtPrint, true, true);
                                    
                    // A printer is added to the combo only if the combo does not already have it.
                    // A printer shared by several parts is therefore recorded once.
                    if (dtPrint.Rows.Count == 0)
                        clsDBProcess.DBExec(string.Format("INSERT INTO ITEM_PRINT(ITEM_CODE, BAS_PT) VALUES ('{0}', '{1}')", subMenu.ItemCode.ToSqlString(), dtBt.Rows[j]["BAS_PT"]), true, false);
                }
            }

            // Evaluated after the inserts in the same batch. With at least one line the combo gets
            // 'S'; with an empty list it falls back to 'M' (modifier rows or a TM_CODE exist) or
            // 'X'.
            sbSql.AppendLine(string.Format(@"IF (SELECT COUNT(DISTINCT ITEM_CODE) FROM ITEM_SUBMENU  WHERE ITEM_CODE = '{0}') > 0  ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"	UPDATE ITEM SET SUBPROCESS = 'S'       WHERE [ITEM_CODE] = '{0}' ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"ELSE IF (select COUNT(DISTINCT ITEM_CODE) from item_modifier WHERE ITEM_CODE = '{0}') > 0  ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"	UPDATE ITEM SET SUBPROCESS = 'M'       WHERE [ITEM_CODE] = '{0}' ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"ELSE IF(select TM_CODE from ITEM WHERE ITEM_CODE = '{0}') IS NOT NULL  ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"	UPDATE ITEM SET SUBPROCESS = 'M'       WHERE [ITEM_CODE] = '{0}' ", subMenu.ItemCode.ToSqlString()));
            sbSql.AppendLine(string.Format(@"ELSE "));
            sbSql.AppendLine(string.Format(@"	UPDATE ITEM SET SUBPROCESS = 'X'       WHERE [ITEM_CODE] = '{0}' ", subMenu.ItemCode.ToSqlString()));

            // Only this batch carries the parameters; the immediate printer statements above run
            // without them.
            cmd.CommandText = sbSql.ToString();
            clsDBProcess.DBExec(cmd);
            return true;
        }

        /// <summary>
        /// Removes a combo's sub-menu lines and levels, and sets SUBPROCESS back to 'X', all in one
        /// batch.
        /// </summary>
        public static void ConvertComboToNormal(string itemCode)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine(@"DELETE ITEM_SUBMENU WHERE ITEM_CODE = '" + itemCode.ToSqlString() + "'");
            sbSql.AppendLine(@"DELETE ITEM_SUBMENU_LEVEL WHERE ITEM_CODE = '" + itemCode.ToSqlString() + "'");
            sbSql.AppendLine(@"UPDATE ITEM SET SUBPROCESS='X' WHERE [ITEM_CODE] = '" + itemCode.ToSqlString() + "' ");
            clsDBProcess.DBExec(sbSql.ToString(), true, false);
        }

        /// <summary>
        /// Lists units (BASH_CODE 'UN'), with a combined ID such as "UN3" that other unit methods
        /// use to find the row.
        /// </summary>
        public static DataTable GetUnits(bool ShowPacks = true)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) ID,BASH_CODE,BASD_CODE,[NAME],HIDE,FILED1,FILED2,FILED3,NAME2 FROM BAS_D WHERE BASH_CODE='UN'");

            // With ShowPacks false, rows whose FILED1 is 'I' are left out. The IS NULL test is
            // needed because FILED1<>'I' is not true for NULL, so NULL rows would otherwise drop
            // too.
            if (!ShowPacks)
                sb.AppendLine("AND (FILED1 IS NULL OR FILED1<>'I')");

            DataTable dtUnits = new DataTable();

            clsDBProcess.DBSelect(sb.ToString(), dtUnits, true, true);

            return dtUnits;
        }

        /// <summary>
        /// Adds a unit with the same text in NAME and NAME2. It is visible (HIDE 0) and marked with
        /// FILED1 'I', so GetUnits(false) does not list it.
        /// </summary>
        public static void InsertMeasurementUnit(MeasurementUnit unit)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DECLARE @UnitCode int;");
            // Takes the next detail code after the highest UN code, starting at 1 when none exist.
            sb.AppendLine("SELECT @UnitCode = ISNULL(MAX(BASD_CODE),0)+1 FROM BAS_D WHERE BASH_CODE='UN'");
            sb.AppendLine("INSERT INTO BAS_D(BASH_CODE,BASD_CODE,[NAME],HIDE,FILED1,NAME2)");
            sb.AppendLine("VALUES('UN',@UnitCode,N'" + unit.Unit.ToSqlString() + "',0,'I',N'" + unit.Unit.ToSqlString() + "')");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Renames a unit, keeping NAME and NAME2 identical as on insert.
        /// </summary>
        public static void UpdateMeasurementUnit(MeasurementUnit unit)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE BAS_D SET [NAME]=N'" + unit.Unit.ToSqlString() + "',NAME2=N'" + unit.Unit.ToSqlString() + "'");
            // UnitCode must be in the combined form returned by GetUnits, such as "UN3". A bare
            // detail code matches nothing.
            sb.AppendLine("WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='" + unit.UnitCode.ToSqlString() + "'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Writes the unit's Hide flag as '1' or '0'; it does not flip the stored value.
        /// </summary>
        public static void ToggleMeasurementUnit(MeasurementUnit unit)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE BAS_D SET HIDE='" + (unit.Hide ? "1" : "0") + "'");
            sb.AppendLine("WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='" + unit.UnitCode.ToSqlString() + "'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }
        
        /// <summary>
        /// Stores the display format, and derives the other two fields from DecimalPlaces.
        /// </summary>
        public static void UpdateMeasurementUnitFormat(MeasurementUnit unit)
        {
            StringBuilder sb = new StringBuilder();

            // For DecimalPlaces 2, FILED3 gets '1' and FILED4 gets '2'. For 0, FILED3 becomes
            // '-1'.
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED2='{0}',FILED3='{1}',FILED4='{2}' WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='{3}'",unit.Format.ToSqlString(),unit.DecimalPlaces -1, unit.DecimalPlaces, unit.UnitCode.ToSqlString()));

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Creates one item in a single parameterised batch. The batch generates the item code,
        /// inserts the item, optionally rewrites its vendor purchase rows and, for menu items,
        /// places the item in a menu group.
        /// </summary>
        public static void InsertItem(ItemMenu item)
        {
            StringBuilder sbSql = new StringBuilder();
            // The fragments from InsertMenuGroup and InsertItemGroup assign these variables
            // without declaring them, so the declarations must come first in the same batch.
            sbSql.AppendLine("DECLARE @MenuGroupCode varchar(10);");
            sbSql.AppendLine("DECLARE @LocX INT;");
            sbSql.AppendLine("DECLARE @LocY INT;");
            sbSql.AppendLine("DECLARE @LocZ INT;");
            sbSql.AppendLine("DECLARE @ITEM_CODE CHAR(6)");
            sbSql.AppendLine("");
            // The new code is the highest existing ITEM_CODE plus one, ignoring '999999', and is
            // stored as CHAR(6). For example, 100041 is followed by 100042.
            sbSql.AppendLine("SELECT @ITEM_CODE = MAX(ITEM_CODE) + 1");
            sbSql.AppendLine("  FROM ITEM");
            sbSql.AppendLine(" WHERE ITEM_CODE != '999999'");
            sbSql.AppendLine();
            sbSql.AppendLine(" INSERT INTO ITEM (");
            sbSql.AppendLine($"ITEM_CODE");
            sbSql.AppendLine($", CATEGORY_CODE");
            sbSql.AppendLine($", NAME1");
            sbSql.AppendLine($", NAME2");
            sbSql.AppendLine($", ITEM_ALIAS");
            sbSql.AppendLine($", ITEMTYPE");
            sbSql.AppendLine($", BARCODE");
            sbSql.AppendLine($", PRICE");
            sbSql.AppendLine($", COST");
            sbSql.AppendLine($", DISPOSABLE");
            sbSql.AppendLine($", TAX1CHK");
            sbSql.AppendLine($", TAX2CHK");
            sbSql.AppendLine($", TAX3CHK");
            sbSql.AppendLine($", USECHK");
            sbSql.AppendLine($", DISCOUNTCHK");
            sbSql.AppendLine($", POINTCHK");
            sbSql.AppendLine($", WEIGHTCHK");
            sbSql.AppendLine($", TIMEPRICECHK");
            sbSql.AppendLine($", SUBPROCESS");
            sbSql.AppendLine($", UNIT");
            sbSql.AppendLine($", ACCOUNT_CODE");
            sbSql.AppendLine($", PICTURE");
            sbSql.AppendLine($", PICTUREBIG");
            sbSql.AppendLine($", SIZETEXT");
            sbSql.AppendLine($", UNITIN");
            sbSql.AppendLine($", IVCONVERT");
            sbSql.AppendLine($", VENDOR");
            sbSql.AppendLine($", LOCATION");
            sbSql.AppendLine($", SAFEIV");
            sbSql.AppendLine($", NOTE1");
            sbSql.AppendLine($", NOTE2");
            sbSql.AppendLine($", REG_EMPCODE");
            sbSql.AppendLine($", REG_DATE");
            sbSql.AppendLine($", HIDE");
            sbSql.AppendLine($", TM_CODE");
            sbSql.AppendLine($", MANAGE_IV");
            sbSql.AppendLine($", MIN_LEVEL");
            sbSql.AppendLine($", AUTO_ORDQTY");
            sbSql.AppendLine($", TaxId");
            sbSql.AppendLine($", TaxType");
            sbSql.AppendLine($", ShowInWelnetecIntegration");
            sbSql.AppendLine($") VALUES (");
            sbSql.AppendLine($"  @ITEM_CODE");
            sbSql.AppendLine($", @category_code");
            sbSql.AppendLine($", @name1");
            sbSql.AppendLine($", @name2");
            sbSql.AppendLine($", @item_alias");
            sbSql.AppendLine($", @itemtype");
            sbSql.AppendLine($", @barcode");
            sbSql.AppendLine($", @price");
            sbSql.AppendLine($", @cost");
            sbSql.AppendLine($", @disposable");
            sbSql.AppendLine($", @tax1chk");
            sbSql.AppendLine($", @tax2chk");
            sbSql.AppendLine($", @tax3chk");
            sbSql.AppendLine($", @usechk");
            sbSql.AppendLine($", @discountchk");
            sbSql.AppendLine($", @pointchk");
            sbSql.AppendLine($", @weightchk");
            sbSql.AppendLine($", @timepricechk");
            sbSql.AppendLine($", @subprocess");
            sbSql.AppendLine($", @unit");
            // ACCOUNT_CODE, LOCATION and TM_CODE are always inserted as NULL by this method.
            sbSql.AppendLine($", NULL");
            sbSql.AppendLine($", @picture");
            sbSql.AppendLine($", @picturebig");
            sbSql.AppendLine($", @sizetext");
            sbSql.AppendLine($", @unitin");
            sbSql.AppendLine($", @ivconvert");
            sbSql.AppendLine($", @vendor");
            sbSql.AppendLine($", NULL");
            sbSql.AppendLine($", @safeiv");
            sbSql.AppendLine($", @note1");
            sbSql.AppendLine($", @note2");
            sbSql.AppendLine($", @reg_empcode");
            sbSql.AppendLine($", GETDATE()");
            sbSql.AppendLine($", @hide");
            sbSql.AppendLine($", NULL");
            sbSql.AppendLine($", @manage_iv");
            sbSql.AppendLine($", @min_level");
            sbSql.AppendLine($", @auto_ordqty");
            sbSql.AppendLine($", @taxId");
            sbSql.AppendLine($", @taxType");
            sbSql.AppendLine($", @showInWelnetec");
            sbSql.AppendLine($")");

            // Existing purchase rows for the code are hidden first, then one policy row per vendor
            // is added, so only the listed vendors stay visible.
            if (item.Vendors != null)
            {
                sbSql.AppendLine($"UPDATE [PURCHASE_I] SET HIDE = 1 WHERE ITEM_CODE = @ITEM_CODE");
                foreach (Vendor vendor in item.Vendors)
                {
                    // The item code is only known inside the batch, so the text "@ITEM_CODE" is
                    // passed as the code.
                    sbSql.AppendLine(PurchaseRepository.CreatePurchaseOrderPolicyQuery(new PURCHASE_I()
                    {
                        CUSTOMER_CODE = vendor.CustomerCode,
                        CYCLEDAY = 0,
                        HIDE = "0",
                        ITEM_CODE = "@ITEM_CODE",
                        MINQTY = 0,
                        MINUNIT = "1",
                        NOTE = "",
                        ORDERNO = "",
                        PRICE = (decimal)vendor.Price,
                        TaxId = item.TaxId,
                        TaxType = item.TaxType
                    }));
                }
            }
            sbSql.AppendLine();

            // Only menu items get a menu group and a button position. The category name is looked
            // up now because the group is matched by that name.
            if (item.itemType == ItemType.MenuItem)
            {
                var categoryName = clsDBProcess.DBSelect($"SELECT CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE='{item.CategoryCode.ToSqlString()}'",true);
                sbSql.AppendLine(InsertMenuGroup(categoryName));
                // InsertItemGroup writes its SQL with an @MAXITEMCODE placeholder, which is
                // swapped here for the variable that holds the new code.
                sbSql.AppendLine(InsertItemGroup(categoryName).Replace("@MAXITEMCODE","@ITEM_CODE"));
            }

            // Every value except the category name used in the menu fragments goes in as a
            // parameter on this command.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = item.CategoryCode;
            cmd.Parameters.AddWithValue("@name1", Util.GetCommandValueOrDBNULL(item.ItemName));
            cmd.Parameters.AddWithValue("@name2", Util.GetCommandValueOrDBNULL(item.ItemName2));
            cmd.Parameters.AddWithValue("@item_alias", Util.GetCommandValueOrDBNULL(item.Alias));
            cmd.Parameters.AddWithValue("@itemtype", item.itemType);
            cmd.Parameters.AddWithValue("@barcode", Util.GetCommandValueOrDBNULL(item.BarCode));
            cmd.Parameters.AddWithValue("@price", SqlDbType.Money).Value = item.Price;
            cmd.Parameters.AddWithValue("@cost", SqlDbType.Money).Value = item.Cost;
            cmd.Parameters.AddWithValue("@disposable", SqlDbType.VarChar).Value = item.Disposable ? "1" : "0";
            cmd.Parameters.AddWithValue("@tax1chk", SqlDbType.VarChar).Value = (int)item.Tax1;
            cmd.Parameters.AddWithValue("@tax2chk", SqlDbType.VarChar).Value = (int)item.Tax2;
            cmd.Parameters.AddWithValue("@tax3chk", SqlDbType.VarChar).Value = (int)item.Tax3;
            cmd.Parameters.AddWithValue("@usechk", SqlDbType.VarChar).Value = (int)item.availability;
            cmd.Parameters.AddWithValue("@discountchk", SqlDbType.VarChar).Value = item.DiscountApplied ? "1" : "0";
            cmd.Parameters.AddWithValue("@pointchk", SqlDbType.VarChar).Value = item.PointApplied ? "1" : "0";
            cmd.Parameters.AddWithValue("@weightchk", SqlDbType.VarChar).Value = item.WeightedItem ? "1" : "0";
            cmd.Parameters.AddWithValue("@timepricechk", SqlDbType.VarChar).Value = item.OpenPrice ? "1" : "0";
            // SUBPROCESS is stored as '0' only when subProcess is the character '0'; every other
            // value is stored as 'X'.
            cmd.Parameters.AddWithValue("@subprocess", SqlDbType.Char).Value = ((char)item.subProcess).ToString() == "0" ? ((char)item.subProcess).ToString() : "X";
            cmd.Parameters.AddWithValue("@unit", SqlDbType.Char).Value = string.IsNullOrEmpty(item.Unit) ? DBNull.Value : (object)item.Unit;
            cmd.Parameters.AddWithValue("@picture", SqlDbType.NVarChar).Value = Util.GetCommandValueOrDBNULL(item.Picture);
            cmd.Parameters.AddWithValue("@picturebig", SqlDbType.NVarChar).Value = string.Empty;
            cmd.Parameters.AddWithValue("@sizetext", SqlDbType.NVarChar).Value = string.Empty;
            cmd.Parameters.AddWithValue("@unitin", SqlDbType.Char).Value = string.IsNullOrEmpty(item.UnitIn) ? DBNull.Value : (object)item.UnitIn;
            cmd.Parameters.AddWithValue("@ivconvert", SqlDbType.Money).Value = item.ConvertRate;
            cmd.Parameters.AddWithValue("@safeiv", SqlDbType.Money).Value = item.SafeIV;
            cmd.Parameters.AddWithValue("@note1", SqlDbType.NVarChar).Value = string.Empty;
            cmd.Parameters.AddWithValue("@note2", SqlDbType.NVarChar).Value = string.Empty;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = item.Hide ? "1" : "0";
            cmd.Parameters.AddWithValue("@vendor", SqlDbType.VarChar).Value = string.IsNullOrEmpty(item.Vendor) ? DBNull.Value : (object)item.Vendor;
            cmd.Parameters.AddWithValue("@manage_iv", SqlDbType.VarChar).Value = item.ManageIV;
            cmd.Parameters.AddWithValue("@min_level", SqlDbType.Decimal).Value = item.MinLevel;
            cmd.Parameters.AddWithValue("@auto_ordqty", SqlDbType.Decimal).Value = item.AutoOrderQty;
            // A null TaxId or TaxType is sent as DBNull, so the item is saved without a tax link.
            cmd.Parameters.AddWithValue("@taxId", SqlDbType.Int).Value = item.TaxId == null ? (object)DBNull.Value : item.TaxId;
            cmd.Parameters.AddWithValue("@taxType", SqlDbType.VarChar).Value = item.TaxType == null ? (object)DBNull.Value : (int)item.TaxType;
            cmd.Parameters.AddWithValue("@showInWelnetec", SqlDbType.TinyInt).Value = item.ShowInWelnetecIntegration ? 1 : 0;
            cmd.CommandText = sbSql.ToString();
            // A result of -1 from DBExec is treated as failure and thrown; other results are
            // accepted.
            if (clsDBProcess.DBExec(cmd) == -1) throw new Exception("Error");
        }

        /// <summary>
        /// Re-lays out every menu button on a new grid size while keeping the buttons' existing
        /// order within each group. The size comes from the enum value's Description, in the form
        /// rows "x" columns, such as "5x6".
        /// </summary>
        public static void UpdateMenuSize(MenuGridSize size)
        {
            // Reads the DescriptionAttribute on the enum field. A value without one, or a
            // description without an 'x', fails here.
            string sizeString = ((DescriptionAttribute)Attribute.GetCustomAttribute(size.GetType().GetField(size.ToString()), typeof(DescriptionAttribute))).Description;
            int sizeR = clsUtil.str2int32(sizeString.Split('x')[0]);
            int sizeC = clsUtil.str2int32(sizeString.Split('x')[1]);
            int sizeT = sizeR * sizeC;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE K");
            // Each button's zero-based index IDX is turned back into coordinates. On a 5x6 grid,
            // IDX 37 gives LOCX 37%5=2, LOCY (37/5)%6=1 and LOCZ (37/5)/6=1, i.e. page 1, row 1,
            // column 2.
            sb.AppendLine($"SET K.LOCX = IDX % {sizeR}");
            sb.AppendLine($", K.LOCY = (IDX / {sizeR}) % {sizeC}");
            sb.AppendLine($", K.LOCZ = ((IDX / {sizeR}) / {sizeC}) % {sizeT}");
            sb.AppendLine("FROM MENU_ITEM K");
            sb.AppendLine("CROSS APPLY (");
            sb.AppendLine("\tSELECT ID");
            // Numbering each group separately in page, row, column order keeps the current reading
            // order, and the -1 makes the first button's index 0.
            sb.AppendLine("\t,ROW_NUMBER() OVER(PARTITION BY GROUP_CODE ORDER BY GROUP_CODE,LOCZ,LOCY,LOCX) - 1 AS IDX");
            sb.AppendLine("\tFROM MENU_ITEM ");
            sb.AppendLine("\tWHERE GROUP_CODE = k.GROUP_CODE");
            sb.AppendLine(") A");
            sb.AppendLine("WHERE K.Id = A.Id");
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Imports categories and items from a downloaded menu. Categories are inserted first; then
        /// each item is inserted or updated by name, together with its tax records and sizes. Any
        /// exception stops the import and returns false, and items already written stay written.
        /// </summary>
        public static bool InsertMenuDetails(List<MenuCategory> listMenuGroup,List<ItemMenu> lstItems)
        {
            try
            {
                // Categories must exist before the items, because each item's category code is
                // looked up by name below.
                foreach (MenuCategory category in listMenuGroup)
                    ItemRepository.InsertItemCategory(category);

                int iCounter = 0;

                foreach (ItemMenu item in lstItems)
                {
                    // Items are matched by name only, so an imported item with an existing name
                    // updates that item instead of creating a new one.
                    DataRow existItem = ItemRepository.GetItemByName(item.ItemName);
                    // Menu items look for a category of type 'S', and every other item type looks
                    // for type 'I'.
                    DataRow category = ItemRepository.GetCategoryByNameAndType(item.CategoryName, item.itemType == ItemType.MenuItem ? "S" : "I");
                    TaxItem TaxItem = null;
                    TaxGroup TaxGroup = null;
                    // The tax is matched by name in the local database. When GetTaxIdByName gives
                    // 0 or less, the tax is inserted and its new id read back.
                    if (item.TaxItem != null)
                    {
                        // The tax record is worked on as a copy, so the ids assigned here do not
                        // change item.TaxItem.
                        TaxItem = item.TaxItem.DeepClone();
                        TaxItem.Id = TaxesRepository.GetTaxIdByName(TaxItem.Name);

                        if (TaxItem.Id <= 0)
                        {
                            TaxesRepository.InsertTax(TaxItem);
                            TaxItem.Id = TaxesRepository.GetTaxIdByName(TaxItem.Name);
                        }
                    }
                    // Each tax line in the group is resolved or inserted first, then the group
                    // itself is resolved by name or inserted.
                    if (item.TaxGroup != null)
                    {
                        TaxGroup = item.TaxGroup.DeepClone();

                        foreach (TaxGroupDetails line in TaxGroup.TaxItems)
                        {
                            line.Id = TaxesRepository.GetTaxIdByName(line.Name);
                            if (line.Id <= 0)
                            {
                                TaxesRepository.InsertTax(line);
                                line.Id = TaxesRepository.GetTaxIdByName(line.Name);
                            }
                        }

                        TaxGroup.Id = TaxesRepository.GetTaxGroupIdByName(TaxGroup.Name);

                        if (TaxGroup.Id <= 0)
                        {
                            TaxesRepository.InsertTaxGroup(TaxGroup);
                            TaxGroup.Id = TaxesRepository.GetTaxGroupIdByName(TaxGroup.Name);
                        }
                    }

                    // If no category row was found, category is null and this line throws, which
                    // ends the whole import through the catch below.
                    item.CategoryCode = category["CATEGORY_CODE"]?.ToString();

                    // New items are inserted by this batch. Existing items go to UpdateItem in the
                    // else branch.
                    if (existItem == null)
                    {
                        StringBuilder sbSql = new StringBuilder();

                        sbSql.AppendLine("DECLARE @ITEM_CODE CHAR(6)");
                        sbSql.AppendLine("DECLARE @MenuGroupCode varchar(10);");
                        sbSql.AppendLine("DECLARE @LocX INT;");
                        sbSql.AppendLine("DECLARE @LocY INT;");
                        sbSql.AppendLine("DECLARE @LocZ INT;");
                        sbSql.AppendLine("");
                        sbSql.AppendLine("SELECT @ITEM_CODE = MAX(ITEM_CODE) + 1");
                        sbSql.AppendLine("  FROM ITEM");
                        sbSql.AppendLine(" WHERE ITEM_CODE != '999999'");
                        sbSql.AppendLine();
                        sbSql.AppendLine(" INSERT INTO ITEM (");
                        sbSql.AppendLine($"ITEM_CODE");
                        sbSql.AppendLine($", CATEGORY_CODE");
                        sbSql.AppendLine($", NAME1");
                        sbSql.AppendLine($", NAME2");
                        sbSql.AppendLine($", ITEM_ALIAS");
                        sbSql.AppendLine($", ITEMTYPE");
                        sbSql.AppendLine($", BARCODE");
                        sbSql.AppendLine($", PRICE");
                        sbSql.AppendLine($", DINEINPRICE");
                        sbSql.AppendLine($", QSERVEPRICE");
                        sbSql.AppendLine($", DELIVERYPRICE");
                        sbSql.AppendLine($", DRIVETHRUPRICE");
                        sbSql.AppendLine($", ClientAppPrice");
                        sbSql.AppendLine($", ClientAppTakeOutPrice");
                        sbSql.AppendLine($", ClientAppDeliveryPrice");
                        sbSql.AppendLine($", ComboPrice");
                        sbSql.AppendLine($", COST");
                        sbSql.AppendLine($", TAX1CHK");
                        sbSql.AppendLine($", TAX2CHK");
                        sbSql.AppendLine($", TAX3CHK");
                        sbSql.AppendLine($", USECHK");
                        sbSql.AppendLine($", DISCOUNTCHK");
                        sbSql.AppendLine($", POINTCHK");
                        sbSql.AppendLine($", WEIGHTCHK");
                        sbSql.AppendLine($", TIMEPRICECHK");
                        sbSql.AppendLine($", SUBPROCESS");
                        sbSql.AppendLine($", UNIT");
                        sbSql.AppendLine($", ACCOUNT_CODE");
                        sbSql.AppendLine($", PICTURE");
                        sbSql.AppendLine($", PICTUREBIG");
                        sbSql.AppendLine($", SIZETEXT");
                        sbSql.AppendLine($", UNITIN");
                        sbSql.AppendLine($", IVCONVERT");
                        sbSql.AppendLine($", VENDOR");
                        sbSql.AppendLine($", LOCATION");
                        sbSql.AppendLine($", SAFEIV");
                        sbSql.AppendLine($", NOTE1");
                        sbSql.AppendLine($", NOTE2");
                        sbSql.AppendLine($", REG_EMPCODE");
                        sbSql.AppendLine($", REG_DATE");
                        sbSql.AppendLine($", HIDE");
                        sbSql.AppendLine($", TM_CODE");
                        sbSql.AppendLine($", MANAGE_IV");
                        sbSql.AppendLine($", MIN_LEVEL");
                        sbSql.AppendLine($", AUTO_ORDQTY");
                        sbSql.AppendLine($", MobDesc");
                        sbSql.AppendLine($", MobDesc2");
                        sbSql.AppendLine($", MobImage");
                        sbSql.AppendLine($", Calories");
                        sbSql.AppendLine($", TaxId");
                        sbSql.AppendLine($", TaxType");
                        sbSql.AppendLine($", POINTPRICE");
                        sbSql.AppendLine($", ClientAppPointPrice");
                        sbSql.AppendLine($", ClientAppPoints");
                        sbSql.AppendLine($") VALUES (");
                        sbSql.AppendLine($"  @ITEM_CODE");
                        sbSql.AppendLine($", @category_code");
                        sbSql.AppendLine($", @name1");
                        sbSql.AppendLine($", @name2");
                        sbSql.AppendLine($", @item_alias");
                        sbSql.AppendLine($", @itemtype");
                        sbSql.AppendLine($", @barcode");
                        sbSql.AppendLine($", @price");
                        sbSql.AppendLine($", @DINEINPRICE");
                        sbSql.AppendLine($", @QSERVEPRICE");
                        sbSql.AppendLine($", @DELIVERYPRICE");
                        sbSql.AppendLine($", @DRIVETHRUPRICE");
                        sbSql.AppendLine($", @ClientAppPrice");
                        sbSql.AppendLine($", @ClientAppTakeOutPrice");
                        sbSql.AppendLine($", @ClientAppDeliveryPrice");
                        sbSql.AppendLine($", @ComboPrice");
                        sbSql.AppendLine($", @cost");
                        sbSql.AppendLine($", @tax1chk");
                        sbSql.AppendLine($", @tax2chk");
                        sbSql.AppendLine($", @tax3chk");
                        sbSql.AppendLine($", @usechk");
                        sbSql.AppendLine($", @discountchk");
                        sbSql.AppendLine($", @pointchk");
                        sbSql.AppendLine($", @weightchk");
                        sbSql.AppendLine($", @timepricechk");
                        sbSql.AppendLine($", @subprocess");
                        sbSql.AppendLine($", @unit");
                        sbSql.AppendLine($", NULL");
                        sbSql.AppendLine($", @picture");
                        sbSql.AppendLine($", @picturebig");
                        sbSql.AppendLine($", @sizetext");
                        sbSql.AppendLine($", @unitin");
                        sbSql.AppendLine($", @ivconvert");
                        sbSql.AppendLine($", @vendor");
                        sbSql.AppendLine($", NULL");
                        sbSql.AppendLine($", @safeiv");
                        sbSql.AppendLine($", @note1");
                        sbSql.AppendLine($", @note2");
                        sbSql.AppendLine($", @reg_empcode");
                        sbSql.AppendLine($", GETDATE()");
                        sbSql.AppendLine($", @hide");
                        sbSql.AppendLine($", NULL");
                        sbSql.AppendLine($", @manage_iv");
                        sbSql.AppendLine($", @min_level");
                        sbSql.AppendLine($", @auto_ordqty");
                        sbSql.AppendLine($", @MobDesc");
                        sbSql.AppendLine($", @MobDesc2");
                        sbSql.AppendLine($", @MobImage");
                        sbSql.AppendLine($", @Calories");
                        sbSql.AppendLine($", @TaxId");
                        sbSql.AppendLine($", @TaxType");
                        sbSql.AppendLine(", @POINTPRICE");
                        sbSql.AppendLine(", @ClientAppPointPrice");
                        sbSql.AppendLine(", @ClientAppPoints");
                        sbSql.AppendLine($")");
                        sbSql.AppendLine();

                        // When config CF300 field 4 holds a name, the new item is assigned to that
                        // printer straight away.
                        string posName = clsConfig.codevals("CF300", 4);
                        if (!string.IsNullOrWhiteSpace(posName))
                        {
                            sbSql.AppendLine($"INSERT INTO ITEM_PRINT(ITEM_CODE, BAS_PT) VALUES (@ITEM_CODE, '{posName}')");
                        }

                        // Modifiers get a button as well as menu items. Unlike InsertItem, the
                        // group is not created here, so the item gets no button when no group has
                        // the category's name.
                        if (item.itemType == ItemType.MenuItem || item.itemType == ItemType.POSModifiers)
                        {
                            sbSql.AppendLine("IF (SELECT COUNT(ITEM_CODE) FROM MENU_ITEM WHERE ITEM_CODE=@ITEM_CODE) = 0");
                            sbSql.AppendLine("BEGIN");
                            sbSql.AppendLine();
                            sbSql.AppendLine("SELECT @MenuGroupCode = GROUP_CODE FROM MENU_GROUP WHERE NAME1=N'" + item.CategoryName.ToSqlString() + "'");
                            sbSql.AppendLine("IF @MenuGroupCode IS NOT NULL AND @MenuGroupCode!=''");
                            sbSql.AppendLine("BEGIN");
                            // Finds the last page, then the last row on that page, then the column
                            // after the last button in that row, which is the next free slot.
                            sbSql.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode");
                            sbSql.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ");
                            sbSql.AppendLine("SELECT @LocX = ISNULL(MAX(LOCX+1),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ AND LOCY=@LocY");
                            sbSql.AppendLine();
                            // This layout is fixed at 5 columns (0–4) and 6 rows (0–5). For
                            // example, a last button at column 4, row 2 gives column 5, which
                            // wraps to column 0 of row 3; a row past 5 wraps to row 0 of the next
                            // page.
                            sbSql.AppendLine("IF @LocX>4");
                            sbSql.AppendLine("BEGIN");
                            sbSql.AppendLine("SET @LocX = 0;");
                            sbSql.AppendLine("SET @LocY = @LocY + 1;");
                            sbSql.AppendLine("END");
                            sbSql.AppendLine();
                            sbSql.AppendLine("IF @LocY>5");
                            sbSql.AppendLine("BEGIN");
                            sbSql.AppendLine("SET @LocY = 0;");
                            sbSql.AppendLine("SET @LocZ = @LocZ + 1;");
                            sbSql.AppendLine("END");
                            sbSql.AppendLine();
                            sbSql.AppendLine("INSERT INTO MENU_ITEM(GROUP_CODE,ITEM_CODE,LOCX,LOCY,LOCZ,BUTTONCOLOR,NAMEFONTCOLOR,NAMEHIDE,HIDEPRICE,REG_EMPCODE,REG_DATE)");
                            sbSql.AppendLine("VALUES (@MenuGroupCode,@ITEM_CODE,@LocX,@LocY,@LocZ,'F4F4F4','00000000',0,0,'" + clsUtil.getempno() + "',GETDATE())");
                            sbSql.AppendLine();
                            sbSql.AppendLine("END");
                            sbSql.AppendLine("END");
                        
                        }

                        // The image is saved as a file, and only its path goes into PICTURE. Any
                        // failure while writing leaves the path empty, and the column gets NULL.
                        string picture = string.Empty;
                        
                        if (item.MobileImage != null)
                        {
                            try
                            {
                                picture = GetItemImagePath(item.CategoryName, item.ItemName);
                                string imageFolder = Path.GetDirectoryName(picture);

                                if (!Directory.Exists(imageFolder))
                                    Directory.CreateDirectory(imageFolder);

                                // An old file is deleted before writing. If the delete fails,
                                // WriteAllBytes still tries to overwrite it.
                                if (File.Exists(picture))
                                {
                                    try
                                    {
                                        File.Delete(picture);
                                    }
                                    catch { }
                                }

                                File.WriteAllBytes(picture, item.MobileImage);
                            }
                            catch { picture = string.Empty; }
                        }

                        SqlCommand cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = item.CategoryCode;
                        cmd.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = item.ItemName;
                        cmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(item.ItemName2) ? DBNull.Value : (object)item.ItemName2;
                        cmd.Parameters.AddWithValue("@item_alias", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(item.Alias) ? DBNull.Value : (object)item.Alias;
                        cmd.Parameters.AddWithValue("@itemtype", SqlDbType.Char).Value = (int)item.itemType;
                        cmd.Parameters.AddWithValue("@barcode", SqlDbType.VarChar).Value = string.IsNullOrEmpty(item.BarCode) ? DBNull.Value : (object)item.BarCode;
                        cmd.Parameters.AddWithValue("@price", SqlDbType.Money).Value = item.Price;
                        // Dine-in always takes the base price, and the other channel prices fall
                        // back to it when zero. With Price 10 and TakeoutPrice 0, QSERVEPRICE
                        // becomes 10; with TakeoutPrice 12 it becomes 12.
                        cmd.Parameters.AddWithValue("@DINEINPRICE", SqlDbType.Money).Value = item.Price;
                        cmd.Parameters.AddWithValue("@QSERVEPRICE", SqlDbType.Money).Value = item.TakeoutPrice == 0 ? item.Price : item.TakeoutPrice;
                        cmd.Parameters.AddWithValue("@DELIVERYPRICE", SqlDbType.Money).Value = item.DeliveryPrice == 0 ? item.Price : item.DeliveryPrice;
                        cmd.Parameters.AddWithValue("@DRIVETHRUPRICE", SqlDbType.Money).Value = item.DriveThruPrice == 0 ? item.Price : item.DriveThruPrice;
                        cmd.Parameters.AddWithValue("@ClientAppPrice", SqlDbType.Money).Value = item.ClientAppPrice == 0 ? item.Price : (double)item.ClientAppPrice;
                        cmd.Parameters.AddWithValue("@ClientAppTakeOutPrice", SqlDbType.Money).Value = item.ClientAppTakeoutPrice == 0 ? item.Price : (double)item.ClientAppTakeoutPrice;
                        cmd.Parameters.AddWithValue("@ClientAppDeliveryPrice", SqlDbType.Money).Value = item.ClientAppDeliveryPrice == 0 ? item.Price : (double)item.ClientAppDeliveryPrice;
                        cmd.Parameters.AddWithValue("@ComboPrice", SqlDbType.Money).Value = item.ComboPrice == 0 ? item.Price : item.ComboPrice;
                        cmd.Parameters.AddWithValue("@cost", SqlDbType.Money).Value = item.Cost;
                        cmd.Parameters.AddWithValue("@tax1chk", SqlDbType.VarChar).Value = (int)item.Tax1;
                        cmd.Parameters.AddWithValue("@tax2chk", SqlDbType.VarChar).Value = (int)item.Tax2;
                        cmd.Parameters.AddWithValue("@tax3chk", SqlDbType.VarChar).Value = (int)item.Tax3;
                        cmd.Parameters.AddWithValue("@usechk", SqlDbType.VarChar).Value = (int)item.availability;
                        cmd.Parameters.AddWithValue("@discountchk", SqlDbType.VarChar).Value = item.DiscountApplied ? "1" : "0";
                        cmd.Parameters.AddWithValue("@pointchk", SqlDbType.VarChar).Value = item.PointApplied ? "1" : "0";
                        cmd.Parameters.AddWithValue("@weightchk", SqlDbType.VarChar).Value = item.WeightedItem ? "1" : "0";
                        cmd.Parameters.AddWithValue("@timepricechk", SqlDbType.VarChar).Value = item.OpenPrice ? "1" : "0";
                        cmd.Parameters.AddWithValue("@subprocess", SqlDbType.Char).Value = ((char)item.subProcess).ToString() == "0" ? ((char)item.subProcess).ToString() : "X";
                        cmd.Parameters.AddWithValue("@unit", SqlDbType.Char).Value = string.IsNullOrEmpty(item.Unit) ? DBNull.Value : (object)item.Unit;
                        cmd.Parameters.AddWithValue("@picture", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(picture) ? DBNull.Value : (object)picture;
                        cmd.Parameters.AddWithValue("@picturebig", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.AddWithValue("@sizetext", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.AddWithValue("@unitin", SqlDbType.Char).Value = string.IsNullOrEmpty(item.UnitIn) ? DBNull.Value : (object)item.UnitIn;
                        cmd.Parameters.AddWithValue("@ivconvert", SqlDbType.Money).Value = item.ConvertRate;
                        cmd.Parameters.AddWithValue("@safeiv", SqlDbType.Money).Value = item.SafeIV;
                        cmd.Parameters.AddWithValue("@note1", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.AddWithValue("@note2", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
                        cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = item.Hide ? "1" : "0";
                        cmd.Parameters.AddWithValue("@vendor", SqlDbType.VarChar).Value = string.IsNullOrEmpty(item.Vendor) ? DBNull.Value : (object)item.Vendor;
                        cmd.Parameters.AddWithValue("@manage_iv", SqlDbType.VarChar).Value = item.ManageIV;
                        cmd.Parameters.AddWithValue("@min_level", SqlDbType.Decimal).Value = item.MinLevel;
                        cmd.Parameters.AddWithValue("@auto_ordqty", SqlDbType.Decimal).Value = item.AutoOrderQty;
                        cmd.Parameters.AddWithValue("@MobDesc", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(item.MobileDesc) ? DBNull.Value : (object)item.MobileDesc;
                        cmd.Parameters.AddWithValue("@MobDesc2", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(item.MobileDesc2) ? DBNull.Value : (object)item.MobileDesc2;
                        // The image bytes also go into MobImage as a binary parameter, apart from
                        // the file written above.
                        SqlParameter paramBlob = new SqlParameter("@MobImage", SqlDbType.Image);
                        paramBlob.Value = item.MobileImage == null ? DBNull.Value : (object)item.MobileImage;
                        cmd.Parameters.Add(paramBlob);
                        cmd.Parameters.AddWithValue("@Calories", SqlDbType.Decimal).Value = item.Calories;

                        // A single tax takes precedence over a tax group; with neither, both TaxId
                        // and TaxType are NULL.
                        if (TaxItem != null)
                        {
                            cmd.Parameters.AddWithValue("@TaxId", SqlDbType.Int).Value = TaxItem.Id;
                        }
                        else if (TaxGroup != null)
                        {
                            cmd.Parameters.AddWithValue("@TaxId", SqlDbType.Int).Value = TaxGroup.Id;
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@TaxId", SqlDbType.Int).Value = DBNull.Value;
                        }

                        if (TaxItem != null)
                        {
                            cmd.Parameters.AddWithValue("@TaxType", SqlDbType.VarChar).Value = TaxRecordEnum.TaxItem;
                        }
                        else if (TaxGroup != null)
                        {
                            cmd.Parameters.AddWithValue("@TaxType", SqlDbType.VarChar).Value = TaxRecordEnum.Group;
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@TaxType", SqlDbType.VarChar).Value = DBNull.Value;
                        }

                        // A zero in any of the point fields is stored as NULL rather than 0.
                        cmd.Parameters.AddWithValue("@POINTPRICE", SqlDbType.Money).Value = item.PointPrice == 0 ? DBNull.Value : (object)item.PointPrice;
                        cmd.Parameters.AddWithValue("@ClientAppPointPrice", SqlDbType.Money).Value = item.ClientAppPointPrice == 0 ? DBNull.Value : (object)item.ClientAppPointPrice;
                        cmd.Parameters.AddWithValue("@ClientAppPoints", SqlDbType.Money).Value = item.ClientAppPoints == 0 ? DBNull.Value : (object)item.ClientAppPoints;
                        cmd.CommandText = sbSql.ToString();
                        clsDBProcess.DBExec(cmd);
                    }
                    else
                    {
                        // The tax id and type resolved above are copied onto the item with the
                        // same single-tax-before-group order, because UpdateItem reads them from
                        // the item.
                        if (TaxItem != null)
                        {
                            item.TaxId = TaxItem.Id;
                        }
                        else if (TaxGroup != null)
                        {
                            item.TaxId = TaxGroup.Id;
                        }
                        else
                        {
                            item.TaxId = null;
                        }

                        if (TaxItem != null)
                        {
                            item.TaxType = TaxRecordEnum.TaxItem;
                        }
                        else if (TaxGroup != null)
                        {
                            item.TaxType = TaxRecordEnum.Group;
                        }
                        else
                        {
                            item.TaxType = null;
                        }
                        // UpdateItem matches on ItemCode, so the code of the existing row is
                        // copied over.
                        item.ItemCode = existItem["ITEM_CODE"].ToString();
                        // Passes these property names to AllowUpdateEvenWhenEmpty on the item
                        // before the update.
                        item.AllowUpdateEvenWhenEmpty(new string[]
                        {
                            nameof(item.ItemName),
                            nameof(item.ItemName2),
                            nameof(item.MobileDesc),
                            nameof(item.MobileDesc2),
                            nameof(item.Calories),
                            nameof(item.Disposable),
                            nameof(item.Cost),
                            nameof(item.Price),
                            nameof(item.DineInPrice),
                            nameof(item.TakeoutPrice),
                            nameof(item.DeliveryPrice),
                            nameof(item.DriveThruPrice),
                            nameof(item.ClientAppPrice),
                            nameof(item.ClientAppTakeoutPrice),
                            nameof(item.ClientAppDeliveryPrice),
                            nameof(item.ComboPrice),
                            nameof(item.DiscountApplied),
                            nameof(item.PointApplied),
                            nameof(item.Points),
                            nameof(item.WeightedItem),
                            nameof(item.MarketPrice),
                            nameof(item.OpenPrice),
                            nameof(item.Commision),
                            nameof(item.CommisionRate),
                            nameof(item.Tax1),
                            nameof(item.Tax2),
                            nameof(item.Tax3),
                            nameof(item.Unit),
                            nameof(item.MobileImage),
                            nameof(item.Picture),
                            nameof(item.Hide),
                            nameof(item.TaxId),
                            nameof(item.TaxType),
                            nameof(item.ClientAppPoints),
                            nameof(item.PointPrice),
                            nameof(item.ClientAppPointPrice),
                        });
                        // MobileImage?.ToString() is blank only when the image is null, because a
                        // byte array's ToString gives its type name. So PICTURE is left untouched
                        // only when no image was sent.
                        bool isDoneWithPicture = true;
                        if (string.IsNullOrWhiteSpace(item.MobileImage?.ToString()))
                            isDoneWithPicture = false;

                        UpdateItem(item, isDoneWithPicture);
                    }

                    // Size prices are written after the item exists, because they need its code.
                    if (item.itemSize != null && item.itemSize.Count > 0)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        // The item is read again by name, because a newly inserted item's code was
                        // made inside the SQL batch and is not on the C# object.
                        existItem = ItemRepository.GetItemByName(item.ItemName);
                        item.ItemCode = existItem["ITEM_CODE"].ToString();

                        foreach (ItemSize size in item.itemSize)
                        {
                            // Resolves the size by name and creates the BAS_D size row when it is
                            // missing.
                            size.SizeCode = GetSizeCodeOrInsert(size);
                            // Inserts the item/size pair when it is new, otherwise updates it.
                            // Either way the row ends up Active=1.
                            sbSql.AppendLine($"IF (SELECT COUNT(SizeCode) FROM ITEM_SIZE WHERE SizeCode='{size.SizeCode}' AND ItemCode='{item.ItemCode}') = 0");
                            sbSql.AppendLine($"BEGIN");
                            sbSql.AppendLine($"INSERT INTO ITEM_SIZE(");
                            sbSql.AppendLine($"SizeCode, ItemCode, Price, DineIn, QServe, Delivery, DriveThru, ClientApp");
                            sbSql.AppendLine($", ClientAppTakeOut, ClientAppDelivery, Cost, SortCode, Active");
                            sbSql.AppendLine($", PointApplied, Points, ClientAppPoints, PointPrice, ClientAppPointPrice");
                            sbSql.AppendLine($")");
                            sbSql.AppendLine("VALUES (");
                            sbSql.AppendLine($"'{size.SizeCode}','{item.ItemCode}','{size.Price}','{size.DineIn}','{size.QServe}','{size.Delivery}','{size.DriveThru}'");
                            sbSql.AppendLine($",'{size.ClientAppPrice}','{size.ClientAppTakeoutPrice}','{size.ClientAppDeliveryPrice}'");
                            sbSql.AppendLine($",'{size.Cost}','{size.SortCode}',1");
                            sbSql.AppendLine($",'{Convert.ToInt32(size.PointApplied)}',{size.Points},{size.ClientAppPoints},{size.PointPrice},{size.ClientAppPointPrice}");
                            sbSql.AppendLine(")");
                            sbSql.AppendLine($"END");
                            sbSql.AppendLine($"ELSE");
                            sbSql.AppendLine($"UPDATE ITEM_SIZE");
                            sbSql.AppendLine($"SET Price='{size.Price}',DineIn='{size.DineIn}',QServe='{size.QServe}',Delivery='{size.Delivery}',DriveThru='{size.DriveThru}'");
                            sbSql.AppendLine($", ClientApp='{size.ClientAppPrice}', ClientAppTakeOut='{size.ClientAppTakeoutPrice}', ClientAppDelivery='{size.ClientAppDeliveryPrice}'");
                            sbSql.AppendLine($",Cost='{size.Cost}',Active=1");
                            sbSql.AppendLine($", PointApplied='{Convert.ToInt32(size.PointApplied)}', Points={size.Points}, ClientAppPoints={size.ClientAppPoints}");
                            sbSql.AppendLine($", PointPrice={size.PointPrice}, ClientAppPointPrice={size.ClientAppPointPrice}");
                            sbSql.AppendLine($"WHERE SizeCode='{size.SizeCode}' AND ItemCode='{item.ItemCode}'");
                        }
                        clsDBProcess.DBExec(sbSql.ToString(), true, false);
                    }

                    iCounter++;
                }
            }
            catch (Exception exp)
            {
                clsUtil.L4NLogger.AppendLog("Error Import Menu Details from Cloud", Log4NetLogger.LogType.Error, exp);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes an item's changes in one batch of an UPDATE, followed by an optional rewrite of
        /// its vendor purchase rows. Each column is added through UpdateDB; the image is written to
        /// disk first, as in the import.
        /// </summary>
        public static void UpdateItem(ItemMenu item ,bool updateImage = true)
        {
            string picture = string.Empty;
            if (item.MobileImage != null)
            {
                try
                {
                    picture = GetItemImagePath(item.CategoryName, item.ItemName);
                    string imageFolder = Path.GetDirectoryName(picture);

                    if (!Directory.Exists(imageFolder))
                        Directory.CreateDirectory(imageFolder);

                    if (File.Exists(picture))
                    {
                        try
                        {
                            File.Delete(picture);
                        }
                        catch { }
                    }

                    File.WriteAllBytes(picture, item.MobileImage);
                }
                catch { picture = string.Empty; }
            }

            StringBuilder sbSql = new StringBuilder();
            // The SET list starts with a fixed LOCATION = NULL, so an update always clears
            // LOCATION and the lines added after it have an assignment to follow.
            sbSql.AppendLine("UPDATE ITEM SET ");
            sbSql.AppendLine("       LOCATION = NULL");

            sbSql.UpdateDB(item, nameof(item.CategoryCode), item.CategoryCode);
            sbSql.UpdateDB(item, nameof(item.ItemName), item.ItemName);
            sbSql.UpdateDB(item, nameof(item.ItemName2), item.ItemName2);
            sbSql.UpdateDB(item, nameof(item.Alias), item.Alias);
            sbSql.UpdateDB(item, nameof(item.itemType), (int)item.itemType);
            sbSql.UpdateDB(item, nameof(item.BarCode), item.BarCode);
            sbSql.UpdateDB(item, nameof(item.Price), item.Price);
            sbSql.UpdateDB(item, nameof(item.DineInPrice), item.DineInPrice);
            sbSql.UpdateDB(item, nameof(item.TakeoutPrice), item.TakeoutPrice);
            sbSql.UpdateDB(item, nameof(item.DeliveryPrice), item.DeliveryPrice);
            sbSql.UpdateDB(item, nameof(item.DriveThruPrice), item.DriveThruPrice);
            sbSql.UpdateDB(item, nameof(item.ClientAppPrice), item.ClientAppPrice);
            sbSql.UpdateDB(item, nameof(item.ClientAppTakeoutPrice), item.ClientAppTakeoutPrice);
            sbSql.UpdateDB(item, nameof(item.ClientAppDeliveryPrice), item.ClientAppDeliveryPrice);
            sbSql.UpdateDB(item, nameof(item.ComboPrice), item.ComboPrice);
            sbSql.UpdateDB(item, nameof(item.Cost), item.Cost);
            sbSql.UpdateDB(item, nameof(item.Tax1), (int)item.Tax1);
            sbSql.UpdateDB(item, nameof(item.Tax2), (int)item.Tax2);
            sbSql.UpdateDB(item, nameof(item.Tax3), (int)item.Tax3);
            sbSql.UpdateDB(item, nameof(item.availability), (int)item.availability);
            sbSql.UpdateDB(item, nameof(item.DiscountApplied), item.DiscountApplied);
            sbSql.UpdateDB(item, nameof(item.PointApplied), item.PointApplied);
            sbSql.UpdateDB(item, nameof(item.WeightedItem), item.WeightedItem);
            sbSql.UpdateDB(item, nameof(item.OpenPrice), item.OpenPrice);
            // SUBPROCESS is saved as '0' only for the character '0', otherwise as 'X', the same
            // rule as on insert.
            sbSql.UpdateDB(item, nameof(item.subProcess), ((char)item.subProcess).ToString() == "0" ? ((char)item.subProcess).ToString() : "X");
            sbSql.UpdateDB(item, nameof(item.Unit), item.Unit);
            sbSql.UpdateDB(item, nameof(item.AccountCode), item.AccountCode);
            // When updateImage is false, the picture path is not written even if a file was just
            // saved above.
            if(updateImage)
            sbSql.UpdateDB(item, nameof(item.Picture), picture);
            sbSql.UpdateDB(item, nameof(item.UnitIn), item.UnitIn);
            sbSql.UpdateDB(item, nameof(item.ConvertRate), item.ConvertRate);
            sbSql.UpdateDB(item, nameof(item.Vendor), item.Vendor);
            sbSql.UpdateDB(item, nameof(item.SafeIV), item.SafeIV);
            sbSql.UpdateDB(item, nameof(item.Hide), item.Hide);
            sbSql.UpdateDB(item, nameof(item.Template), item.Template);
            sbSql.UpdateDB(item, nameof(item.ManageIV), item.ManageIV);
            sbSql.UpdateDB(item, nameof(item.Disposable), item.Disposable);
            sbSql.UpdateDB(item, nameof(item.MinLevel), item.MinLevel);
            sbSql.UpdateDB(item, nameof(item.AutoOrderQty), item.AutoOrderQty);
            sbSql.UpdateDB(item, nameof(item.TaxId), item.TaxId.HasValue?item.TaxId.Value:(object)null);
            sbSql.UpdateDB(item, nameof(item.TaxType), item.TaxType.HasValue?(int)item.TaxType.Value:(object)null);
            sbSql.UpdateDB(item, nameof(item.Points), item.Points);
            sbSql.UpdateDB(item, nameof(item.ClientAppPoints), item.ClientAppPoints);
            sbSql.UpdateDB(item, nameof(item.PointPrice), item.PointPrice);
            sbSql.UpdateDB(item, nameof(item.ClientAppPointPrice), item.ClientAppPointPrice);

            // These three columns are always set, whatever UpdateDB added: the current employee,
            // the integration flag, and the current time.
            sbSql.AppendLine($",REG_EMPCODE = N'{clsUtil.getempno()}'");
            sbSql.AppendLine($",ShowInWelnetecIntegration = {(item.ShowInWelnetecIntegration ? 1 : 0)}");
            sbSql.AppendLine(",REG_DATE = GETDATE()");
            sbSql.AppendLine($" WHERE ITEM_CODE = '{item.ItemCode.ToSqlString()}'");
            // As in InsertItem, existing purchase rows are hidden and the listed vendors re-added,
            // but here the known item code is used directly.
            if (item.Vendors != null)
            {
                sbSql.AppendLine($"UPDATE [PURCHASE_I] SET HIDE = 1 WHERE ITEM_CODE = '{item.ItemCode.ToSqlString()}'");
                foreach (Vendor vendor in item.Vendors)
                {
                    sbSql.AppendLine(PurchaseRepository.CreatePurchaseOrderPolicyQuery(new PURCHASE_I()
                    {
                        CUSTOMER_CODE = vendor.CustomerCode,
                        CYCLEDAY = 0,
                        HIDE = "0",
                        ITEM_CODE = item.ItemCode,
                        MINQTY = 0,
                        MINUNIT = "1",
                        NOTE = "",
                        ORDERNO = "",
                        PRICE = (decimal)vendor.Price,
                        TAXRATE = (decimal)vendor.TaxRate,
                    }));
                }
            }
            clsDBProcess.DBExec(sbSql.ToString(), true, false);
        }

        /// <summary>
        /// Writes the item's Hide value as '1' or '0'; it does not read or flip the stored value.
        /// </summary>
        public static void ToggleItem(ItemMenu item)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE ITEM ");
            sb.AppendLine("SET HIDE = '" + (item.Hide ? "1" : "0") + "' WHERE ITEM_CODE = '" + item.ItemCode.ToSqlString() + "'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Makes sure every item of a transfer exists locally, links each purchase line to its item
        /// code, drops menu-type items, and then saves the purchase order. Returns the purchase
        /// lines that were kept.
        /// </summary>
        public static List<PurchaseOrderItems> ProcessInventoryTransfer(List<ItemMenu> listItems, PurchaseOrders purchase)
        {
            for (int i = 0; i < listItems.Count; i++)
            {
                var itemRow = ItemRepository.GetItemByName(listItems[i].ItemName);

                // A missing item is created, along with its category when needed; the category is
                // made as an inventory ('I') category.
                if (itemRow == null)
                {
                    var catRow = ItemRepository.GetCategoryByName(listItems[i].CategoryName);
                    if (catRow == null)
                    {
                        ItemRepository.InsertItemCategory(listItems[i].CategoryName, "I");
                        catRow = ItemRepository.GetCategoryByName(listItems[i].CategoryName);
                    }

                    listItems[i].CategoryCode = catRow["CATEGORY_CODE"]?.ToString();

                    InsertItem(listItems[i]);

                    itemRow = ItemRepository.GetItemByName(listItems[i].ItemName);
                }

                // Each name in listItems must match a line in purchase.items, compared ignoring
                // case. Only the first matching line receives the code.
                var oldItem = purchase.items.Where(m => string.Compare(m.ItemName, listItems[i].ItemName, true) == 0).FirstOrDefault();
                oldItem.ItemCode = itemRow["ITEM_CODE"]?.ToString();

                // Items of ITEMTYPE '0', the menu type in GetMenuType, are removed from the
                // purchase, so only the other types are saved and returned.
                if (itemRow["ITEMTYPE"].ToString() == "0")
                {
                    purchase.items.Remove(oldItem);
                }
            }
            PurchaseRepository.InsertPurchaseOrder(purchase, false, false);
            return purchase.items;
        }

        /// <summary>
        /// Builds the full path Image/&lt;category&gt;/&lt;item&gt;.jpg under the application base
        /// folder. It throws IOException if the resolved folder leaves the Image folder, or if the
        /// file does not sit directly in that folder.
        /// </summary>
        private static string GetItemImagePath(string categoryName, string itemName)
        {
            char sep = Path.DirectorySeparatorChar;
            string imageRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image"));
            string rootPrefix = imageRoot.TrimEnd(sep) + sep;
            string folder = Path.GetFullPath(Path.Combine(imageRoot, categoryName ?? string.Empty));
            string file = Path.GetFullPath(Path.Combine(folder, (itemName ?? string.Empty) + ".jpg"));

            // For example, category "../Other" resolves beside Image rather than inside it, and
            // item "a/b" puts the file one folder deeper. Both throw; the callers catch this and
            // save no picture.
            if (!(folder.TrimEnd(sep) + sep).StartsWith(rootPrefix, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(Path.GetDirectoryName(file), folder.TrimEnd(sep), StringComparison.OrdinalIgnoreCase))
                throw new IOException("Image path is outside the image folder");

            return file;
        }

        /// <summary>
        /// Writes one ItemPromotionD row per item code, each in its own execution. An empty list
        /// writes nothing.
        /// </summary>
        private static void InsertPromotionItems(Promotions prom, string PromID)
        {
            if (prom.Items.Count() > 0)
            {
                for (int j = 0; j < prom.Items.Count(); j++)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendLine("INSERT INTO ItemPromotionD(ITEM_CODE,PromID)");
                    sbSQL.AppendLine("VALUES ('" + prom.Items[j].ToSqlString() + "','" + PromID.ToSqlString() + "')");

                    clsDBProcess.DBExec(sbSQL.ToString(), true, false);
                }
            }
        }

        private static string GetSelectionJoin(TableJoin? selection, string SelectionID = null)
        {
            StringBuilder sbSql = new StringBuilder();
            if (selection != null)
            {
                switch (selection)
                {
                    case TableJoin.Promotion:
                        sbSql.AppendLine("LEFT JOIN ItemPromotionD S ON I.ITEM_CODE=S.ITEM_CODE");
                        sbSql.AppendLine("LEFT JOIN ItemPromotionH IH ON IH.PromID=S.PromID");

                        if (!string.IsNullOrEmpty(SelectionID))
                            sbSql.AppendLine("AND IH.PromID='" + SelectionID.ToSqlString() + "'");
                        break;
                }
            }

            return sbSql.ToString();
        }

        /// <summary>
        /// Turns the category kind into the CATEGORY_TYPE condition: 'S' for menu and 'I' for
        /// inventory. Other values give an empty string.
        /// </summary>
        private static string GetCategoryType(CategoryType categoryType)
        {
            string strCatType = string.Empty;

            switch (categoryType)
            {
                case CategoryType.MenuCategory:
                    strCatType = "CATEGORY_TYPE = 'S'";
                    break;
                case CategoryType.InventoryCategory:
                    strCatType = "CATEGORY_TYPE = 'I'";
                    break;
            }

            return strCatType;
        }

        /// <summary>
        /// Menu items are ITEMTYPE '0', and every other type counts as inventory. The result has no
        /// table prefix, which the caller adds.
        /// </summary>
        private static string GetMenuType(CategoryType categoryType)
        {
            string strMType = string.Empty;

            switch (categoryType)
            {
                case CategoryType.MenuCategory:
                    strMType = "ITEMTYPE='0'";
                    break;
                case CategoryType.InventoryCategory:                    
                    strMType = "ITEMTYPE<>'0'";
                    break;
            }

            return strMType;
        }

        /// <summary>
        /// Returns the join keyword with a trailing space so the table name can follow directly.
        /// </summary>
        private static string GetJoinType(JoinType join)
        {
            string jType = string.Empty;

            switch (join)
            {
                case JoinType.LeftJoin:
                    jType = "LEFT JOIN ";
                    break;
                case JoinType.InnerJoin:
                    jType = "INNER JOIN ";
                    break;
                case JoinType.RightJoin:                    
                    jType = "RIGHT JOIN ";
                    break;
                case JoinType.CrossJoin:
                    jType = "CROSS JOIN ";
                    break;
                default:
                    break;
            }

            return jType;
        }

        /// <summary>
        /// Returns the combined size code for a size name, such as "MS101", creating the size first
        /// when no row has that name.
        /// </summary>
        public static string GetSizeCodeOrInsert(ItemSize size)
        {
            string sizeCode = GetSizeCodeByName(size.Name);
            if(string.IsNullOrEmpty(sizeCode))
            {
                InsertAdditionToBasd(size);
                sizeCode = GetSizeCodeByName(size.Name);
            }
            return sizeCode;
        }

        /// <summary>
        /// Returns the combined code of the MS row with exactly this name, or an empty result when
        /// none exists.
        /// </summary>
        public static string GetSizeCodeByName(string name)=> clsDBProcess.DBSelect($"select BASH_CODE+CONVERT(varchar,BASD_CODE) from bas_d where bash_code = 'MS' AND NAME = N'{name.ToSqlString()}'", true);

        /// <summary>
        /// Adds a size under the next MS detail code, ignoring '999'. Unlike
        /// InsertOrUpdateMenuSize, it does not add ITEM_SIZE rows for the menu items.
        /// </summary>
        private static void InsertAdditionToBasd(ItemSize size)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("DECLARE @BASD_CODE CHAR(3) ");
            sbSql.AppendLine("SELECT @BASD_CODE = MAX(BASD_CODE) + 1 ");
            sbSql.AppendLine("FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE = 'MS' AND BASD_CODE <> '999' ");
            sbSql.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
            sbSql.AppendLine("VALUES ('MS', @BASD_CODE, N'" + size.Name.ToSqlString() + "', 0)");
            clsDBProcess.DBExec(sbSql.ToString(), true, false);
        }

        /// <summary>
        /// Joins the config rows for PY and CP, in that order, into one table. If both are empty,
        /// CopyToDataTable throws InvalidOperationException.
        /// </summary>
        public static DataTable GetPaymentMethodNames()
        {
            List<DataRow> arry = new List<DataRow>();
            arry.AddRange(clsConfig.codevals("PY", false));
            arry.AddRange(clsConfig.codevals("CP", false));
            DataTable dt = new DataTable();
            dt = arry.CopyToDataTable();
            return dt;
        }

        public static string InsertMenuGroup(string CategoryName, string welnetecEnName = null, string welnetecArName = null, int showInWelnetec = 1)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("IF (SELECT COUNT(*) FROM MENU_GROUP WHERE NAME1=N'" + CategoryName.ToSqlString() + "') = 0 ");
            sbSql.AppendLine("BEGIN ");
            sbSql.AppendLine();
            // Group codes continue from the highest code other than '9999', and the first one is
            // 10001.
            sbSql.AppendLine("SELECT @MenuGroupCode = ISNULL(MAX(GROUP_CODE),'10000')+1 FROM MENU_GROUP WHERE GROUP_CODE!='9999'");
            sbSql.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_GROUP");
            // Groups stack down a single column: LOCX is always 0, and LOCY is one past the last
            // row on the last page.
            sbSql.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY+1),0) FROM MENU_GROUP WHERE LOCZ=@LocZ");
            sbSql.AppendLine();
            // A page holds rows 0–9. If the last group is on row 9 of page 2, the next one goes to
            // row 0 of page 3.
            sbSql.AppendLine("IF @LocY>9");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("SET @LocY = 0;");
            sbSql.AppendLine("SET @LocZ = @LocZ + 1;");
            sbSql.AppendLine("END");
            sbSql.AppendLine();
            sbSql.AppendLine("INSERT INTO MENU_GROUP(GROUP_CODE,NAME1,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,HIDE,LOCX,LOCY,LOCZ,NAMEFONTCOLOR,NAMEHIDE,REG_EMPCODE,REG_DATE, ShowInWelnetecIntegration");
            // The optional name columns are added to the column list and to the VALUES list in the
            // same order, so they stay aligned.
            if (!string.IsNullOrWhiteSpace(welnetecEnName))
            {
                sbSql.AppendLine($", WelnetecMenuEn");
            }

            if (!string.IsNullOrWhiteSpace(welnetecArName))
            {
                sbSql.AppendLine($", WelnetecMenuAr");
            }
            sbSql.AppendLine(")");



            // The group is visible for all four order types and is not hidden. The integration
            // flag is written as quoted text.
            sbSql.AppendLine(string.Format(@"VALUES (@MenuGroupCode,N'{0}',1,1,1,1,0,0,@LocY,@LocZ,'000000',0,'{1}',GETDATE(), '{2}'", CategoryName.ToSqlString(), clsUtil.getempno(), showInWelnetec));

            if (!string.IsNullOrWhiteSpace(welnetecEnName))
            {
                sbSql.AppendLine(", N'" + welnetecEnName.ToSqlString() + "'");
            }

            if (!string.IsNullOrWhiteSpace(welnetecArName))
            {
                sbSql.AppendLine(", N'" + welnetecArName.ToSqlString() + "'");
            }

            sbSql.AppendLine(")");

            sbSql.AppendLine();
            // When config CF171 field 11 is set, the group is also linked to the current POS.
            if (clsConfig.codevals("CF171", 11).ToBool())
            {
                sbSql.AppendLine("INSERT INTO MENU_GROUP_POS(GROUP_CODE, POS_ID)");
                sbSql.AppendLine("VALUES (@MenuGroupCode, '" + clsUtil.getposid() + "')");
            }
            sbSql.AppendLine("END");

            return sbSql.ToString();
        }

        public static string InsertItemGroup(string CategoryName)
        {
            StringBuilder sbSql = new StringBuilder();
            // Unlike the fixed 5x6 layout in InsertMenuDetails, the wrap limits here come from the
            // configured grid: Item1 is the column count and Item2 the row count.
            var Size = ItemRepository.GetSizeOfGrid();
            int maxX = Size.Item1 - 1;
            int maxy = Size.Item2 - 1;
            sbSql.AppendLine("IF (SELECT COUNT(ITEM_CODE) FROM MENU_ITEM WHERE ITEM_CODE=@MAXITEMCODE) = 0");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine();
            sbSql.AppendLine("SELECT @MenuGroupCode = GROUP_CODE FROM MENU_GROUP WHERE NAME1=N'" + CategoryName.ToSqlString() + "'");
            sbSql.AppendLine("IF @MenuGroupCode IS NOT NULL OR @MenuGroupCode <> ''");
            sbSql.AppendLine("BEGIN");

            sbSql.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode");
            sbSql.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ");
            sbSql.AppendLine("SELECT @LocX = ISNULL(MAX(LOCX+1),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ AND LOCY=@LocY");
            sbSql.AppendLine();
            // With a 5x6 grid, maxX is 4 and maxy 5: column 5 wraps to column 0 of the next row,
            // and row 6 wraps to row 0 of the next page.
            sbSql.AppendLine($"IF @LocX>{maxX}");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("SET @LocX = 0;");
            sbSql.AppendLine("SET @LocY = @LocY + 1;");
            sbSql.AppendLine("END");
            sbSql.AppendLine();
            sbSql.AppendLine($"IF @LocY>{maxy}");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("SET @LocY = 0;");
            sbSql.AppendLine("SET @LocZ = @LocZ + 1;");
            sbSql.AppendLine("END");
            sbSql.AppendLine();
            sbSql.AppendLine("INSERT INTO MENU_ITEM(GROUP_CODE,ITEM_CODE,LOCX,LOCY,LOCZ,BUTTONCOLOR,NAMEFONTCOLOR,NAMEHIDE,HIDEPRICE,REG_EMPCODE,REG_DATE)");
            sbSql.AppendLine("VALUES (@MenuGroupCode,@MAXITEMCODE,@LocX,@LocY,@LocZ,'F4F4F4','00000000',0,0,'" + clsUtil.getempno() + "',GETDATE())");
            sbSql.AppendLine();
            sbSql.AppendLine("END");
            sbSql.AppendLine("END");
            return sbSql.ToString();
        }

        /// <summary>
        /// Returns only terminals whose POSTYPE is in the listed set.
        /// </summary>
        public static DataTable GetPOSList()
        {
            System.Text.StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT POS_ID, [NAME], POSTYPE FROM POS WHERE POSTYPE IN (0, 1, 5, 6, 8, 7, 11)");
            DataTable dtPOS = new DataTable();
            clsDBProcess.DBSelect(sbSql.ToString(), dtPOS, true, true);
            return dtPOS;
        }

        /// <summary>
        /// Returns the PT rows of BAS_D that are not hidden, with combined IDs such as "PT2".
        /// </summary>
        public static DataTable GetKitchenPrintersList()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT BASH_CODE+CONVERT(varchar, BASD_CODE) ID, [NAME]");
            sbSql.AppendLine("FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE='PT' AND HIDE=0");
            DataTable dtKitchenPrinters = new DataTable();
            clsDBProcess.DBSelect(sbSql.ToString(), dtKitchenPrinters, true, true);
            return dtKitchenPrinters;
        }

        /// <summary>
        /// Only the unit row of the current terminal (clsUtil.getposid) with the given type and
        /// model is changed.
        /// </summary>
        public static void UpdatePortSettings(string portProperties, string unitType, string posModel)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("UPDATE POSUNIT");
            sbSql.AppendLine("SET PORTPROPERTY = '" + portProperties.ToSqlString() + "'");
            sbSql.AppendLine("WHERE POS_ID = '" + clsUtil.getposid() + "' AND UNITTYPE = '" + unitType.ToSqlString() + "' AND POSMODEL = '" + posModel.ToSqlString() + "'");
            clsDBProcess.DBExec(sbSql.ToString(), true, false);
        }

        /// <summary>
        /// Lists every terminal as "ID - name" and puts an "All" row with an empty ID at the top
        /// for use as a no-filter choice.
        /// </summary>
        public static DataTable GetPosDevices()
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT POS_ID, POS_ID + ' - ' + NAME AS NAME FROM POS");
            DataTable dtPos = new DataTable();
            clsDBProcess.DBSelect(sbSql.ToString(), dtPos, true, true);
            // row[0] and row[1] match the POS_ID and NAME columns of the query, in that order.
            DataRow row = dtPos.NewRow();
            row[0] = string.Empty;
            row[1] = "All";
            dtPos.Rows.InsertAt(row, 0);
            return dtPos;
        }

        /// <summary>
        /// Reads the external store id stored on a terminal row.
        /// </summary>
        public static long GetDaftraStoreId(string posId)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT Daftra_Store_Id FROM POS");
            sbSql.AppendLine("WHERE POS_ID = '" + posId.ToSqlString() + "'");
            var dtPos = clsDBProcess.DBSelectOneRow(sbSql.ToString(), true);
            // No row, or a blank value, gives 0. Any other value must parse as a whole number, or
            // Convert.ToInt64 throws.
            if (dtPos.Length == 0 || string.IsNullOrWhiteSpace(dtPos[0]))
            {
                return 0;
            }
            return Convert.ToInt64(dtPos[0]?.ToString());
        }

        /// <summary>
        /// Config CF100 field 13 must equal "KSA" or "Saudi Arabia", ignoring case. A missing value
        /// gives false.
        /// </summary>
        public static bool IsCountryKSA()
        {
            string country = clsConfig.codevals("CF100", 13)?.ToUpper();
            if (string.Equals(country, "KSA", StringComparison.OrdinalIgnoreCase) || string.Equals(country, "Saudi Arabia", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

    }
}
