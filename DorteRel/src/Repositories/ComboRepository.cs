/*
 * Stores and edits combo menu items as rows in several SQL tables: a flag on ITEM, numbered levels
 * in ITEM_SUBMENU_LEVEL, sub items per level and size in ITEM_SUBMENU, and per-provider prices in
 * SERVICE_PROVIDER_ITEMSUBMENU. Each method builds a T-SQL batch as text and runs it through
 * clsDBProcess, mostly with values interpolated after passing through Escape. Level numbers and
 * the LevelSort and ItemSort values are kept contiguous by hand: inserts take MAX+1, and deletes
 * shift later rows down by one. Methods that renumber must read the old sort value before they
 * delete the row that holds it.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Models;

namespace DorteRel.Repositories
{
    /// <summary>
    /// All members are static, so the class keeps no state between calls; the database is the only
    /// shared state.
    /// </summary>
    public class ComboRepository : BaseRepository
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; a null value gives null, which string interpolation writes as
        /// nothing.
        /// </summary>
        private static string Escape(object value)
        {
            return value?.ToString()?.Replace("'", "''");
        }

        public static void ConvertItemToCombo(string itemCode)
        {
            // Sets the SUBPROCESS flag to 'S', the same value IsItemCombo checks for.
            clsDBProcess.DBExec($"UPDATE ITEM SET SUBPROCESS='S' WHERE ITEM_CODE='{Escape(itemCode)}'");
        }

        #region Groups

        public static DataTable GetPredefinedGroups()
        {
            var query = new StringBuilder();
            // Only groups with Active=1 are listed; GroupCode is the value CopySubMenuFromGroup
            // uses to filter ComboGroups_D.
            query.AppendLine("SELECT GroupCode,GroupName FROM ComboGroups_H WHERE Active=1");
            var result = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), result);
            return result;
        }

        #endregion

        #region Levels

        public static DataTable GetItemLevels(string itemCode)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT * FROM ITEM_SUBMENU_LEVEL");
            query.AppendLine($"WHERE ITEM_CODE='{Escape(itemCode)}'");
            var result = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), result);
            return result;
        }

        public static int GetItemLevelsCount(string itemCode)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT count(*) FROM ITEM_SUBMENU_LEVEL");
            query.AppendLine($"WHERE ITEM_CODE='{Escape(itemCode)}'");
            // The single value returned by DBSelect is turned into an int by clsUtil.str2int32.
            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString()));
        }

        public static DataTable GetSubItems(string itemCode)
        {
            var query = new StringBuilder();
            // The CTE merges two sets. Rows with an empty SizeCode keep their own prices, while a
            // sized sub item keeps only the rows whose size matches the first size found for it,
            // with every price set to 0.
            query.AppendLine("WITH CTE AS");
            query.AppendLine("(");
            query.AppendLine("SELECT S.ITEM_CODE,S.SUBMENU_CODE,S.SUBMENU_LEVEL,S.PRICE,S.DINEIN");
            query.AppendLine(",S.TAKEOUT,S.DRIVETHRU,S.DELIVERY,S.ItemSort,I.NAME1, S.DefaultQty ");
            query.AppendLine("FROM ITEM_SUBMENU S");
            query.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=S.SUBMENU_CODE");
            query.AppendLine($"WHERE S.ITEM_CODE='{Escape(itemCode)}' AND S.SizeCode=''");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT S.ITEM_CODE,S.SUBMENU_CODE,S.SUBMENU_LEVEL,0 PRICE,0 DINEIN");
            // A sized row takes its ItemSort from the first ITEM_SUBMENU row of the same sub item,
            // so all sizes of one sub item show the same sort.
            query.AppendLine(",0 TAKEOUT,0 DRIVETHRU,0 DELIVERY,(SELECT TOP 1 ItemSort FROM ITEM_SUBMENU WHERE ITEM_CODE='" + Escape(itemCode) + "' AND SUBMENU_CODE=S.SUBMENU_CODE) ItemSort, I.NAME1, S.DefaultQty ");
            query.AppendLine("FROM ITEM_SUBMENU S");
            query.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=S.SUBMENU_CODE");
            query.AppendLine($"WHERE S.ITEM_CODE='{Escape(itemCode)}' AND S.SizeCode!='' AND S.SizeCode=(SELECT TOP 1 SizeCode FROM ITEM_SUBMENU WHERE ITEM_CODE='" + Escape(itemCode) + "' AND SUBMENU_CODE=S.SUBMENU_CODE)");
            query.AppendLine(")");
            query.AppendLine("SELECT * FROM CTE");
            // Grouping by every selected column removes duplicate rows, so a sized sub item with
            // several rows of the same size comes back once.
            query.AppendLine("GROUP BY ITEM_CODE,SUBMENU_CODE,SUBMENU_LEVEL,PRICE");
            query.AppendLine(",DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,ItemSort,NAME1, DefaultQty");

            var result = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), result);
            return result;

        }

        /// <summary>
        /// type defaults to "T" and is passed with itemCode to the F_SUBMENU table function; its
        /// third argument is always NULL here.
        /// </summary>
        public static DataTable GetSubItems2(string itemCode,string type = "T")
        {

            var query = new StringBuilder();
            query.AppendLine("select S.SUBMENU_LEVEL,I.ITEM_CODE,Z.SizeCode");
            // When a size matches, the display name becomes "item name - size name", for example
            // "Burger - Large"; otherwise the plain item name is used.
            query.AppendLine(", CASE WHEN Z.SizeCode IS NOT NULL THEN I.NAME1 + ' - ' + D.NAME ELSE I.NAME1 END AS NAME1");
            // Each half of the sized secondary name falls back to the primary name when its NAME2
            // is NULL or empty, because NULLIF turns '' into NULL before ISNULL is applied.
            query.AppendLine(", CASE WHEN Z.SizeCode IS NOT NULL THEN ISNULL(NULLIF(I.NAME2, ''), I.NAME1) + ' - ' + ISNULL(NULLIF(D.NAME2, ''), D.NAME) ELSE I.NAME2 END AS NAME2");
            query.AppendLine(", S.PRICE,z.Delivery,I.SUBPROCESS");
            // The size's TM_CODE is preferred, then the item's, and '' when both are NULL.
            query.AppendLine(", coalesce(Z.TM_CODE, I.TM_CODE, '') as TM_CODE, S.ItemSort");
            // Takes three characters starting at the third, for example a UNIT of "ABCDEFG" gives
            // "CDE".
            query.AppendLine(",  SUBSTRING(I.UNIT,3,3) UnitCode");
            query.AppendLine($"from F_SUBMENU('{Escape(itemCode)}','{Escape(type)}', NULL) AS S");
            query.AppendLine("JOIN ITEM I on S.SUBMENU_CODE = I.ITEM_CODE");
            query.AppendLine("LEFT JOIN ITEM_SIZE Z ON Z.ItemCode = I.ITEM_CODE AND Z.SizeCode = S.SizeCode");
            // The size name comes from BAS_D under header code 'MS', matched on the last three
            // characters of SizeCode.
            query.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE = 'MS' AND D.BASD_CODE = RIGHT(Z.SizeCode, 3)");
            query.AppendLine("ORDER BY SUBMENU_LEVEL,I.NAME1,I.NAME2");
            var result = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), result);
            return result;

        }

        public static string InsertComboLevel(string itemCode, string levelName, string secondaryName, int sort, int min, int max,bool multipleItems, string deliverectPLU = null)
        {
            // The item is flagged as a combo in a separate statement before the level is inserted.
            ConvertItemToCombo(itemCode);

            var query = new StringBuilder();
            // numeric(2,0) holds at most 99, so the computed level number cannot go past that
            // value.
            query.AppendLine("DECLARE @LevelCode numeric(2, 0);");
            query.AppendLine();
            // The new level number is the current highest plus one: levels 1 and 2 give 3, and an
            // item with no levels gives ISNULL(NULL,0)+1 = 1.
            query.AppendLine($"SELECT @LevelCode = ISNULL(MAX(SUBMENU_LEVEL),0)+1 FROM ITEM_SUBMENU_LEVEL WHERE ITEM_CODE='{Escape(itemCode)}'");
            query.AppendLine();
            query.AppendLine("INSERT INTO ITEM_SUBMENU_LEVEL(ITEM_CODE,SUBMENU_LEVEL,LEVEL_NAME,SecondaryName,LevelSort,[Min],[Max],MultipleItems, Deliverect_PLU)");
            // OUTPUT returns the new level number, and DBSelect hands it back to the caller as a
            // string.
            query.AppendLine("OUTPUT INSERTED.SUBMENU_LEVEL");
            // Convert.ToInt16 turns the bool into 1 or 0 for the MultipleItems column.
            query.AppendLine($"VALUES ('{Escape(itemCode)}',@LevelCode,N'{Escape(levelName)}',{Util.GetValueOrNULL(secondaryName)},{sort},{min},{max},'{Convert.ToInt16(multipleItems)}', {Util.GetValueOrNULL(deliverectPLU)})");
            return clsDBProcess.DBSelect(query.ToString());
        }

        public static string UpdateComboLevel(string itemCode, string levelCode, string levelName, string secondaryName, int sort, int min, int max, bool multipleItems, string deliverectPLU = null)
        {
            var query = new StringBuilder();
            query.AppendLine("UPDATE ITEM_SUBMENU_LEVEL");
            query.AppendLine($"SET LEVEL_NAME=N'{Escape(levelName)}',SecondaryName={Util.GetValueOrNULL(secondaryName)},LevelSort='{sort}',[Min]='{min}',[Max]='{max}',MultipleItems='{Convert.ToInt16(multipleItems)}', Deliverect_PLU = {Util.GetValueOrNULL(deliverectPLU, false)}");
            query.AppendLine($"WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{Escape(levelCode)}'");
            return clsDBProcess.DBSelect(query.ToString());
        }

        public static void DeleteComboLevel(string itemCode, string levelCode)
        {
            var query = new StringBuilder();
            // LevelSort is read before the batch runs, because the row that holds it is deleted
            // first.
            var sortCode = clsDBProcess.DBSelect($"SELECT LevelSort FROM ITEM_SUBMENU_LEVEL WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{Escape(levelCode)}'");
            query.AppendLine($"DELETE FROM ITEM_SUBMENU_LEVEL WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{Escape(levelCode)}'");
            // The level's sub items and provider prices are removed together with the level row,
            // in the same batch.
            query.AppendLine("DELETE FROM ITEM_SUBMENU WHERE ITEM_CODE=@itemCode AND SUBMENU_LEVEL=@levelCode");
            query.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMSUBMENU WHERE ITEM_CODE=@itemCode AND SUBMENU_LEVEL=@levelCode");
            // Closes the gap in LevelSort: with sorts 1,2,3 and sort 2 deleted, the row with sort
            // 3 becomes 2.
            query.AppendLine($"UPDATE ITEM_SUBMENU_LEVEL SET LevelSort=LevelSort-1 WHERE ITEM_CODE=@itemCode AND LevelSort>{sortCode}");
            // Level numbers are shifted down in all three tables, so their rows stay matched on
            // SUBMENU_LEVEL: with levels 1,2,3 and level 2 deleted, level 3 becomes 2 everywhere.
            query.AppendLine("UPDATE ITEM_SUBMENU_LEVEL SET SUBMENU_LEVEL=SUBMENU_LEVEL-1 WHERE ITEM_CODE=@itemCode AND SUBMENU_LEVEL>@levelCode");
            query.AppendLine("UPDATE ITEM_SUBMENU SET SUBMENU_LEVEL=SUBMENU_LEVEL-1 WHERE ITEM_CODE=@itemCode AND SUBMENU_LEVEL>@levelCode");
            query.AppendLine("UPDATE SERVICE_PROVIDER_ITEMSUBMENU SET SUBMENU_LEVEL=SUBMENU_LEVEL-1 WHERE ITEM_CODE=@itemCode AND SUBMENU_LEVEL>@levelCode");
            // This batch passes itemCode and levelCode as SqlCommand parameters, while sortCode
            // and the first DELETE are written into the text.
            var command = new SqlCommand(query.ToString());
            command.Parameters.AddWithValue("@itemCode", itemCode);
            command.Parameters.AddWithValue("@levelCode", levelCode);
            clsDBProcess.DBExec(command);
        }

        public static int ItemsCountInLevel(string itemCode, string levelCode)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{Escape(levelCode)}'"));
        }

        #endregion

        #region Sub Items

        /// <summary>
        /// Each sub item runs as its own batch, so an item already inserted is visible to the
        /// checks made for the next one.
        /// </summary>
        public static void InsertSubMenuItems(int subLevel, List<ComboSubItem> subItems)
        {
            StringBuilder query = new StringBuilder();
            foreach (var item in subItems)
            {
                query.Clear();
                query.AppendLine("DECLARE @SortCode int;");
                query.AppendLine();
                // If this sub item already exists in the level, for example under another size, it
                // reuses that ItemSort. Otherwise it goes last: with sorts 1 and 2 present, a new
                // sub item gets 3, and a second size of it then also gets 3.
                query.AppendLine($"IF NOT EXISTS (SELECT ItemSort FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(item.ItemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(item.SubItemCode)}')");
                query.AppendLine("BEGIN");
                query.AppendLine($"SELECT @SortCode = ISNULL(MAX(ItemSort),0)+1 FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(item.ItemCode)}' AND SUBMENU_LEVEL='{subLevel}'");
                query.AppendLine("END");
                query.AppendLine("ELSE");
                query.AppendLine($"SELECT @SortCode = ItemSort FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(item.ItemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(item.SubItemCode)}'");
                query.AppendLine();
                query.AppendLine("INSERT INTO ITEM_SUBMENU(ITEM_CODE,SUBMENU_CODE,SizeCode,SUBMENU_LEVEL,PRICE,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,ItemSort)");
                // The QServe price is written to the TAKEOUT column.
                query.AppendLine($"VALUES ('{Escape(item.ItemCode)}','{Escape(item.SubItemCode)}','{Escape(item.ItemSize)}','{subLevel}','{item.Price}','{item.DineInprice}'");
                query.AppendLine($",'{item.QServePrice}','{item.DriveThruPrice}','{item.DeliveryPrice}',@SortCode)");
                // service provider prices:
                query.AppendLine($"DELETE FROM SERVICE_PROVIDER_ITEMSUBMENU where ITEM_CODE = '{Escape(item.ItemCode)}' AND SUBMENU_CODE = '{Escape(item.SubItemCode)}' AND SUBMENU_LEVEL = '{subLevel}' AND SizeCode = '{Escape(item.ItemSize)}'");
                // Old provider prices for this item, sub item, level and size are always cleared
                // first; a null ServiceProvidersPrice leaves none.
                if (item.ServiceProvidersPrice != null)
                {
                    // Each key/value pair becomes one row, with the key as the provider code and
                    // the value as the price.
                    foreach (var com in item.ServiceProvidersPrice)
                    {
                        query.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSUBMENU");
                        query.AppendLine("(SPROVIDER_CODE, ITEM_CODE, SizeCode, SUBMENU_CODE, SUBMENU_LEVEL, PRICE)");
                        query.AppendLine("VALUES");
                        query.AppendLine("(");
                        query.AppendLine("'" + Escape(com.Key) + "'");
                        query.AppendLine(", '" + Escape(item.ItemCode) + "'");
                        query.AppendLine(", '" + Escape(item.ItemSize) + "'");
                        query.AppendLine(", '" + Escape(item.SubItemCode) + "'");
                        query.AppendLine($", '{subLevel}'");
                        query.AppendLine($", '{com.Value}'");
                        query.AppendLine(")");
                    }
                }

                clsDBProcess.DBExec(query.ToString());
            }
        }

        public static void UpdateSubMenuItemSizes(int subLevel, string itemCode, string subCode, List<ComboSubItem> subItems)
        {
            StringBuilder query = new StringBuilder();
            // The sub item's current ItemSort is read first so that its replacement rows can keep
            // the same position.
            var sortCode = clsDBProcess.DBSelect($"SELECT ItemSort FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(subCode)}'");

            // Every size row of the sub item in this level is removed before the new rows are
            // added.
            query.AppendLine($"DELETE FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(subCode)}'");
            // With no new rows the sub item disappears, so later sorts move down by one; otherwise
            // the position stays taken and nothing shifts.
            if (subItems.Count == 0)
            {
                query.AppendLine($"UPDATE ITEM_SUBMENU SET ItemSort=ItemSort-1 WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND ItemSort>{sortCode}");
            }
            clsDBProcess.DBExec(query.ToString());

            foreach (var item in subItems)
            {
                query.Clear();
                query.AppendLine("INSERT INTO ITEM_SUBMENU(ITEM_CODE,SUBMENU_CODE,SizeCode,SUBMENU_LEVEL,PRICE,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,ItemSort,DefaultQty)");
                query.AppendLine($"VALUES ('{Escape(item.ItemCode)}','{Escape(item.SubItemCode)}','{Escape(item.ItemSize)}','{subLevel}','{item.Price}','{item.DineInprice}'");
                // Every new size row gets the same sortCode that was read above, and DefaultQty is
                // written as well.
                query.AppendLine($",'{item.QServePrice}','{item.DriveThruPrice}','{item.DeliveryPrice}',{sortCode},'{item.DefaultQty}')");

                // service provider prices:
                query.AppendLine($"DELETE FROM SERVICE_PROVIDER_ITEMSUBMENU where ITEM_CODE = '{Escape(item.ItemCode)}' AND SUBMENU_CODE = '{Escape(item.SubItemCode)}' AND SUBMENU_LEVEL = '{subLevel}' AND SizeCode = '{Escape(item.ItemSize)}'");
                if (item.ServiceProvidersPrice != null)
                {
                    foreach (var com in item.ServiceProvidersPrice)
                    {
                        query.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSUBMENU");
                        query.AppendLine("(SPROVIDER_CODE, ITEM_CODE, SizeCode, SUBMENU_CODE, SUBMENU_LEVEL, PRICE)");
                        query.AppendLine("VALUES");
                        query.AppendLine("(");
                        query.AppendLine("'" + Escape(com.Key) + "'");
                        query.AppendLine(", '" + Escape(item.ItemCode) + "'");
                        query.AppendLine(", '" + Escape(item.ItemSize) + "'");
                        query.AppendLine(", '" + Escape(item.SubItemCode) + "'");
                        query.AppendLine($", '{subLevel}'");
                        query.AppendLine($", '{com.Value}'");
                        query.AppendLine(")");
                    }
                }

                clsDBProcess.DBExec(query.ToString());
            }
        }

        public static void CopySubMenuFromGroup(string itemCode,int subLevel,string comboGroup)
        {
            var subItems = new DataTable();
            // Each row of the group's detail table becomes one sub item in the given level.
            clsDBProcess.DBSelect($"SELECT * FROM ComboGroups_D WHERE GroupCode='{Escape(comboGroup)}'", subItems);

            foreach (DataRow item in subItems.Rows)
            {
                var query = new StringBuilder();
                query.AppendLine("DECLARE @SortCode int;");
                query.AppendLine();
                // Each copied row goes to the end of the level, so two group rows added to a level
                // with sorts 1 to 4 get 5 and 6, even when they are sizes of the same item.
                query.AppendLine($"SELECT @SortCode = ISNULL(MAX(ItemSort),0)+1 FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}'");
                query.AppendLine();
                query.AppendLine("INSERT INTO ITEM_SUBMENU(ITEM_CODE,SUBMENU_CODE,SizeCode,SUBMENU_LEVEL,PRICE,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,ItemSort)");
                // AdditionalPrice fills PRICE, and the QServe column goes into TAKEOUT.
                query.AppendLine($"VALUES ('{Escape(itemCode)}','{Escape(item["ItemCode"].ToString())}','{Escape(item["ItemSize"].ToString())}','{subLevel}','{item["AdditionalPrice"]}','{item["DineIn"]}'");
                query.AppendLine($",'{item["QServe"]}','{item["DriveThru"]}','{item["Delivery"]}',@SortCode)");
                clsDBProcess.DBExec(query.ToString());
            }
        }

        public static void DeleteSubItem(string itemCode, int subLevel, string subCode)
        {
            var query = new StringBuilder();
            // ItemSort is read before the delete so that later sub items can be shifted into the
            // gap.
            var sortCode = clsDBProcess.DBSelect($"SELECT ItemSort FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(subCode)}'");
            // The filter has no SizeCode condition, so every size row of the sub item in this
            // level is removed.
            query.AppendLine($"DELETE FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(subCode)}'");
            // With sorts 1,2,3 and sort 2 deleted, the row with sort 3 becomes 2.
            query.AppendLine($"UPDATE ITEM_SUBMENU SET ItemSort=ItemSort-1 WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND ItemSort>{sortCode}");
            clsDBProcess.DBExec(query.ToString());
        }

        public static void UpdateSubItem(string itemCode, int subLevel, string subCode, double price,double dineInPrice,double qServePrice,double deliveryPrice,double driveThruPrice, double defaultQty , string additonalQueryToExec=null)
        {
            var query = new StringBuilder();
            query.AppendLine("UPDATE ITEM_SUBMENU");
            // QServe goes into TAKEOUT, and all prices are written as quoted text.
            query.AppendLine($"SET PRICE='{price}',DINEIN='{dineInPrice}',TAKEOUT='{qServePrice}',DRIVETHRU='{driveThruPrice}',DELIVERY='{deliveryPrice}', DefaultQty='{defaultQty}'");
            // The filter has no SizeCode condition, so every size row of this sub item in the
            // level gets the same values.
            query.AppendLine($"WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_CODE='{Escape(subCode)}' AND SUBMENU_LEVEL='{subLevel}'");
            if (!string.IsNullOrWhiteSpace(additonalQueryToExec))
            {
                // The extra SQL is appended to the same batch and runs in the same DBExec call.
                query.AppendLine(additonalQueryToExec);
            }
            clsDBProcess.DBExec(query.ToString());
        }

        public static bool SubItemHasSizes(string itemCode, int subLevel, string subCode)
        {
            // Only rows with a non-blank SizeCode are counted; LTRIM makes a code of only spaces
            // count as blank.
            return clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ITEM_SUBMENU WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL='{subLevel}' AND SUBMENU_CODE='{Escape(subCode)}' AND LTRIM(SizeCode)!=''")) > 0;
        }
        #endregion

        #region Levels Helper

        public static void DeleteEmptyLevels(string itemCode)
        {
            var query = new StringBuilder();
            // The left join with the IS NULL test keeps only the levels that have no ITEM_SUBMENU
            // row.
            query.AppendLine("DELETE SL");
            query.AppendLine("FROM ITEM_SUBMENU_LEVEL SL");
            query.AppendLine("LEFT JOIN ITEM_SUBMENU SM ON SM.SUBMENU_LEVEL=SL.SUBMENU_LEVEL AND SM.ITEM_CODE=SL.ITEM_CODE");
            query.AppendLine($"WHERE SL.ITEM_CODE='{Escape(itemCode)}' AND SM.ITEM_CODE IS NULL");
            // Remaining levels keep their numbers and LevelSort values, so gaps can remain, unlike
            // after DeleteComboLevel.
            clsDBProcess.DBExec(query.ToString());
        }

        public static int LevelsWithoutItemsCount(string itemCode)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT COUNT(*) FROM ITEM_SUBMENU_LEVEL SL");
            query.AppendLine("LEFT JOIN ITEM_SUBMENU SM ON SM.SUBMENU_LEVEL=SL.SUBMENU_LEVEL AND SM.ITEM_CODE=SL.ITEM_CODE");
            // Uses the same join as DeleteEmptyLevels, so the count equals the number of levels
            // that call would delete.
            query.AppendLine($"WHERE SL.ITEM_CODE='{Escape(itemCode)}' AND SM.ITEM_CODE IS NULL");
            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString()));
        }

        public static bool IsLevelMultiSelection(string itemCode,int level)
        {
            var query = new StringBuilder();
            query.AppendLine($"SELECT MultipleItems FROM ITEM_SUBMENU_LEVEL WHERE ITEM_CODE='{Escape(itemCode)}' AND SUBMENU_LEVEL={level}");
            // Only a stored MultipleItems value of 1 gives true.
            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString())) == 1;
        }

        /// <summary>
        /// Return Wheter Item is Combo
        /// </summary>
        public static bool IsItemCombo(string itemcode)
        {
            var query = new StringBuilder();
            // The count is zero when the item is missing or not flagged 'S'. The left join can
            // give more than one for an item listed in several groups, but never zero for a
            // flagged item.
            query.AppendLine("SELECT TOP 1 COUNT(*) FROM ITEM I");
            query.AppendLine("LEFT JOIN ComboGroups_D D ON D.ItemCode = I.ITEM_CODE");
            query.AppendLine("WHERE I.SUBPROCESS = 'S' AND I.ITEM_CODE = '" + Escape(itemcode) + "'");
            // The count text is converted to bool by clsUtil.str2Bool.
            return clsUtil.str2Bool(clsDBProcess.DBSelect(query.ToString()));
        }
        #endregion
    }
}
