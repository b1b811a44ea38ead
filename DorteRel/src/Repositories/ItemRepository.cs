/*
 * Reads and writes menu items, their sizes, categories, recipes and integration fields by building
 * SQL text in C# and running it through clsDBProcess, and returns DataTable, DataRow or scalar
 * strings. Values placed in SQL go through EscapeQuotes or an inline Replace that doubles single
 * quotes; only images and the item cost are bound as SqlParameter values. Several writers build
 * one multi-statement T-SQL batch whose variables (@code, @CategoryCode, @LocY) carry generated
 * keys from one statement to the next, so statement order inside those batches matters. Recipe
 * costing depends on config value CF155 field 8: when it is "1", costs come from the
 * CalculateRecipeCost procedure and are written back to ITEM and ITEM_SIZE; otherwise stored
 * recipe costs are only read. All members are static, and the only shared state is the cached tag
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Deliverect;
using Models.Enum;
using Models.IntegratorsDTOs;
using Models.ManagementDTOs;
using Models.RawModels;
using Newtonsoft.Json;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using MenuItemType = Models.IntegrationAccSystem.DataModels.MenuItem.ItemType;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Every member is static and builds its SQL per call; the methods that check a DBExec result
    /// treat a nonzero return as failure and raise an exception for it.
    /// </summary>
    public class ItemRepository : BaseRepository
    {
        /// <summary>
        /// Returns the scalar DBSelect yields for an exact Unicode match on NAME1 after
        /// ToSqlString; the query has no ORDER BY, so when two items share a name, which code comes
        /// back is not fixed.
        /// </summary>
        public static string GetItemCodeByName(string name)
        {
            return ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ITEM_CODE FROM ITEM WHERE NAME1 =N'" + name.ToSqlString() + "'", true);
        }

        /// <summary>
        /// With useLikeClause the pattern is '%' followed by the name, so it matches names that end
        /// with the text: "Burger" matches "Cheese Burger" but not "Burger Meal". Without it the
        /// match is exact. Only the first row is used, and null is returned when nothing matches. A
        /// null name concatenates as empty, giving either the pattern '%', which matches every
        /// non-null name, or the literal ''.
        /// </summary>
        public static DataRow GetItemCodeAndCategoryCodeByName(string name, bool useLikeClause = false)
        {
            var item = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ITEM_CODE, CATEGORY_CODE FROM ITEM WHERE NAME1 " + (useLikeClause ? " like N'%" + name?.Replace("'", "''") + "'" : " =N'" + name?.Replace("'", "''") + "'"), item, true);

            if (item.Rows.Count > 0)
            {
                return item.Rows[0];
            }

            return null;
        }

        /// <summary>
        /// Same lookup as the name version but on BARCODE; the like form is again a suffix match,
        /// so "123" also matches "00123".
        /// </summary>
        public static DataRow GetItemCodeAndCategoryCodeByBarcode(string barcode, bool useLikeClause = false)
        {
            var item = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ITEM_CODE, CATEGORY_CODE FROM ITEM WHERE BARCODE " + (useLikeClause ? " like N'%" + barcode?.Replace("'", "''") + "'" : " =N'" + barcode?.Replace("'", "''") + "'"), item, true);

            if (item.Rows.Count > 0)
            {
                return item.Rows[0];
            }

            return null;
        }

        /// <summary>
        /// Exact code lookup of NAME1; GetItemName further down runs the identical query.
        /// </summary>
        public static string GetNameByItemCode(string itemCode)
        {
            return ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME1 FROM ITEM WHERE ITEM_CODE='" + EscapeQuotes(itemCode) + "'", true);
        }

        /// <summary>
        /// The WHERE clause is built from every primary-key value Util.GetPrimaryKeyValues reports
        /// for the model, joined with AND, so a two-column key gives "A='x' AND B='y'".
        /// Convert.ToString turns a null key value into an empty string, so it is matched as ''. A
        /// nonzero DBExec result becomes DataProcessException.
        /// </summary>
        public static void Delete(ITEM item)
        {
            var cond = string.Join(" AND ", Util.GetPrimaryKeyValues(item).Select(o =>
            {
                var k = o.Key;
                return k + "='" + EscapeQuotes(Convert.ToString(o.Value)) + "'";
            }));
            if (ZENMETOR.Util.clsDBProcess.DBExec("DELETE FROM ITEM WHERE " + cond, true, false) != 0)
            {
                throw new DataProcessException("Error while deleting item");
            }
        }

        /// <summary>
        /// The caller's text is appended verbatim after WHERE and must be a complete condition on
        /// ITEM columns; a nonzero DBExec result becomes DataProcessException.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (ZENMETOR.Util.clsDBProcess.DBExec("DELETE FROM ITEM WHERE " + where, true, false) != 0)
            {
                throw new DataProcessException("Error while deleting item");
            }
        }

        /// <summary>
        /// A null where reads every ITEM row; otherwise the text follows WHERE verbatim.
        /// Util.DataTableToModel maps the filled table's columns onto ITEM properties.
        /// </summary>
        public static IReadOnlyList<ITEM> GetAll(string where = null)
        {
            var sql = "SELECT * FROM Item";
            if (where != null)
            {
                sql += " WHERE " + where;
            }
            var dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sql, dt, true, true);
            return Util.DataTableToModel<ITEM>(dt);
        }

        /// <summary>
        /// Inserts when ITEM_CODE is "" or no ITEM row has that code, and updates otherwise. A null
        /// ITEM_CODE is not equal to "" but is written into the count query as '', so it takes the
        /// same existence test. The insert path returns the code generated by the batch's final
        /// SELECT, and the update path returns the caller's code. Every failure, including the
        /// plain Exception thrown for a nonzero DBExec result, surfaces as DataProcessException
        /// with its fixed message, and the original exception is not attached.
        /// </summary>
        public static string InsertOrUpdate(ITEM item, bool includeInMenu = false)
        {
            try
            {
                if (item.ITEM_CODE == "" || ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE ITEM_CODE = '" + EscapeQuotes(item.ITEM_CODE) + "'", true) == "0")
                {
                    var sql = new StringBuilder();
                    sql.AppendLine(" declare @code char(6) ");
                    // The new code is the largest ITEM_CODE other than 999999, plus one, with
                    // 100000 as the base for an empty table. Existing codes 100000, 100041 and
                    // 999999 give 100042; an empty table gives 100001. It is computed inside the
                    // same batch as the INSERT, so the size and menu statements below reuse @code.
                    sql.AppendLine(" select @code =  ISNULL(MAX(ITEM_CODE),100000) + 1 from ITEM where item_code <> 999999");
                    sql.AppendLine(" ");
                    // The two overrides make the generated INSERT use the batch variable @code for
                    // ITEM_CODE and the parameter @Image for MobImage instead of the model's
                    // literal values. The image bytes therefore travel as the SqlParameter added
                    // below.
                    sql.Append(Util.GenerateSQLInsertOfModel(item, "Item", new KeyValuePair<string, object>("ITEM_CODE", "@code"), new KeyValuePair<string, object>("MobImage", "@Image")));
                    sql.AppendLine();
                    // Menu placement runs only when the caller asks for it and ITEMTYPE is not
                    // "1". The category name is read first because the SettingsRepository script
                    // builders below take the name, not the code.
                    if (includeInMenu && item.ITEMTYPE != "1")
                    {
                        var categoryName = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE = '" + EscapeQuotes(item.CATEGORY_CODE) + "'", true);
                        // These variables are declared once in the batch before the appended
                        // scripts, and this method does not assign them. T-SQL rejects a second
                        // DECLARE of the same name in one batch, so the appended script text must
                        // not declare them again.
                        sql.AppendLine("DECLARE @MenuGroupCode varchar(10);");
                        sql.AppendLine("DECLARE @LocX INT;");
                        sql.AppendLine("DECLARE @LocY INT;");
                        sql.AppendLine("DECLARE @LocZ INT;");
                        // The item type is inlined as a literal, so the SQL IF is settled by the
                        // C# value: for "0" the menu-group script runs, and for other types
                        // (except "1", filtered above) only the item-group script runs.
                        sql.AppendLine("IF('" + EscapeQuotes(item.ITEMTYPE) + "' = '0')");
                        sql.AppendLine("BEGIN");
                        sql.AppendLine(SettingsRepository.InsertMenuGroup(categoryName, null, null, 1));
                        sql.AppendLine("END");
                        // InsertItemGroup's text uses @MAXITEMCODE as a placeholder; replacing it
                        // with @code points that script at the item inserted earlier in this
                        // batch.
                        sql.AppendLine(SettingsRepository.InsertItemGroup(categoryName).Replace("@MAXITEMCODE", "@code"));
                        sql.AppendLine();
                    }
                    // Insert size
                    sql.AppendLine("IF (SELECT COUNT(*) FROM ITEM_SIZE WHERE ITEMCODE = @CODE) = 0");
                    sql.AppendLine("BEGIN");
                    sql.AppendLine("INSERT INTO ITEM_SIZE (");
                    sql.AppendLine("SizeCode,Itemcode,Active");
                    sql.AppendLine(")");
                    // Seeds one ITEM_SIZE row for every BAS_D row whose BASH_CODE is 'MS', only
                    // when the item has no size rows yet. SizeCode is BASH_CODE followed by
                    // BASD_CODE as text. Each seeded row has Active '0', so a new item starts with
                    // all sizes off until something sets Active to 1, such as
                    // DeleteOrEnableItemSize with isDelete false.
                    sql.AppendLine("SELECT BASH_CODE+CAST(BASD_CODE AS CHAR),@CODE,'0' FROM BAS_D");
                    sql.AppendLine("WHERE BASH_CODE = 'MS'");
                    sql.AppendLine("END");
                    // The batch ends by selecting @code, and DBSelect(command) returns that value
                    // as the method's result.
                    sql.AppendLine("SELECT @code");
                    var command = new SqlCommand { CommandText = sql.ToString() };
                    // A null MobImage is sent as DBNull.Value, because ADO.NET treats a parameter
                    // whose Value is null as not supplied.
                    command.Parameters.Add(new SqlParameter("@Image", SqlDbType.Image)
                    {
                        Value = item.MobImage == null ? System.DBNull.Value : (object)item.MobImage
                    });
                    return ZENMETOR.Util.clsDBProcess.DBSelect(command);
                }
                else
                {
                    // Update path: Util.GenerateSQLUpdateOfModel builds the statement from the
                    // whole model. A nonzero DBExec result is thrown as a plain Exception, which
                    // the catch below rewraps.
                    var sql = new StringBuilder();
                    sql.Append(Util.GenerateSQLUpdateOfModel(item));
                    sql.AppendLine();
                    if (ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false) != 0)
                    {
                        throw new Exception();
                    }
                    return item.ITEM_CODE;
                }
            }
            catch
            {
                throw new DataProcessException("Error inserting/updating employee");
            }
        }

        /// <summary>
        /// The DTO's explicit conversion to ITEM decides which fields reach the database; the
        /// result is the generated or existing item code from InsertOrUpdate.
        /// </summary>
        public static string InsertItem(InsertItemDTO item, bool includeInMenu)
        {
            return InsertOrUpdate((ITEM)item, includeInMenu: includeInMenu);
        }

        /// <summary>
        /// The route code is forced onto the converted model, so InsertOrUpdate takes its update
        /// path when that code exists. An unknown code falls into the insert path and gets a
        /// freshly generated code, which this method discards.
        /// </summary>
        public static void UpdateItem(string code, UpdateItemDTO item)
        {
            var itemCopy = (ITEM)item;
            itemCopy.ITEM_CODE = code;
            InsertOrUpdate(itemCopy);
        }

        /// <summary>
        /// Soft delete: HIDE becomes 1 for delete and 0 for enable, and the row is never removed.
        /// Returns true on success; any failure, including a nonzero DBExec result, becomes
        /// DataProcessException.
        /// </summary>
        public static bool DeleteOrEnableItem(string code, bool isDelete)
        {
            try
            {
                if (ZENMETOR.Util.clsDBProcess.DBExec($"UPDATE ITEM SET HIDE = {(isDelete ? 1 : 0)} WHERE ITEM_CODE = '{EscapeQuotes(code)}'", true, false) != 0)
                {
                    throw new Exception();
                }
                return true;
            }
            catch
            {
                throw new DataProcessException("Error deleting item");
            }
        }

        /// <summary>
        /// Returns an empty table without querying when no PLUs are given, because an empty IN ()
        /// list is invalid SQL. Each value is quoted as Unicode after ToSqlString, so ["A1","B2"]
        /// gives IN (N'A1',N'B2').
        /// </summary>
        public static DataTable GetitemsByDeliverectPlu(IEnumerable<string> PLUs)
        {
            var data = new DataTable();
            if (PLUs.Count() > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM ITEM WHERE Deliverect_PLU in (" + string.Join(",", PLUs.Select(x => "N'" + x.ToSqlString() + "'")) + ")");
                clsDBProcess.DBSelect(sb.ToString(), data);
            }
            return data;
        }

        /// <summary>
        /// Matches the PLUs against the size-level column and returns the parent item's columns
        /// plus that size's Active flag. An item appears once for every size that matches.
        /// </summary>
        public static DataTable GetitemsByDeliverectSizePlu(IEnumerable<string> PLUs)
        {
            var data = new DataTable();
            if (PLUs.Count() > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT I.*, S.Active FROM ITEM I INNER JOIN ITEM_SIZE S ON I.ITEM_CODE = S.ItemCode WHERE S.Deliverect_PLU in (" + string.Join(",", PLUs.Select(x => "N'" + x.ToSqlString() + "'")) + ")");
                clsDBProcess.DBSelect(sb.ToString(), data);
            }

            return data;
        }

        /// <summary>
        /// Same size-level PLU match, returning the ITEM_SIZE rows themselves.
        /// </summary>
        public static DataTable GetSizesByDeliverectSizePlu(IEnumerable<string> PLUs)
        {
            var data = new DataTable();
            if (PLUs.Count() > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM ITEM_SIZE S WHERE S.Deliverect_PLU in (" + string.Join(",", PLUs.Select(x => "N'" + x.ToSqlString() + "'")) + ")");
                clsDBProcess.DBSelect(sb.ToString(), data);
            }

            return data;
        }

        /// <summary>
        /// One entry per ITEM row; a DBNull PLU becomes "" through ToString, so the list length
        /// always equals the ITEM row count.
        /// </summary>
        public static List<string> GetDeliverectPluStrings()
        {
            var data = new DataTable();
            clsDBProcess.DBSelect("SELECT Deliverect_PLU FROM ITEM", data);
            return data.Rows.OfType<DataRow>().Select(x => x["Deliverect_PLU"]?.ToString()).ToList();
        }

        /// <summary>
        /// Categories 1000 and 9999 are left out. The result is a lazy projection over the table
        /// already filled here, so enumerating it twice does not query again.
        /// </summary>
        public static IEnumerable<Entry> GetCategoriesEntry()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE <> 1000 AND CATEGORY_CODE <> 9999");
            var data = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), data);
            return data.Rows.OfType<DataRow>().Select(x => new Entry(x["CATEGORY_CODE"].ToString(), x["CATEGORY_NAME"].ToString()));
        }

        /// <summary>
        /// Returns a DataSet with two tables of the same shape: table 0 holds categories of type
        /// 'S' and table 1 those of type 'I'. Each keeps only visible categories that join at least
        /// one item of ITEMTYPE 0 or 2 and have a positive COUNT. COUNT is the number of the
        /// category's items whose SUBPROCESS is neither 'S' nor 'C'. NO is a constant 0 column.
        /// </summary>
        public static System.Data.DataSet GetCategories()
        {
            var sb = new StringBuilder();
            sb.AppendLine(" SELECT 0 AS 'NO'");
            sb.AppendLine("      , A.CATEGORY_CODE");
            sb.AppendLine("      , A.CATEGORY_NAME");
            sb.AppendLine("      , A.HIDE");
            sb.AppendLine("      , A.CATEGORY_TYPE");
            sb.AppendLine("      , (SELECT COUNT(*) ");
            sb.AppendLine("           FROM ITEM C ");
            sb.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sb.AppendLine("            AND SUBPROCESS <> 'S' ");
            sb.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sb.AppendLine("  FROM ITEM_CATEGORY A");
            // The join is LEFT, but the ITEMTYPE test in WHERE needs a joined item row, so a
            // category without items drops out before HAVING. The COUNT subquery does not repeat
            // the ITEMTYPE filter: one ITEMTYPE 0 item plus three ITEMTYPE 1 items with SUBPROCESS
            // 'X' give a COUNT of 4.
            sb.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sb.AppendLine(" WHERE A.HIDE = 0 ");
            sb.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sb.AppendLine("   AND A.CATEGORY_TYPE = 'S'");
            sb.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sb.AppendLine("       , A.CATEGORY_NAME");
            sb.AppendLine("       , A.HIDE");
            sb.AppendLine("       , A.CATEGORY_TYPE");
            sb.AppendLine("HAVING (SELECT COUNT(*) ");
            sb.AppendLine("          FROM ITEM C ");
            sb.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sb.AppendLine("           AND SUBPROCESS <> 'S' ");
            sb.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sb.AppendLine("ORDER BY CATEGORY_NAME");
            sb.AppendLine();
            sb.AppendLine(" SELECT 0 AS 'NO'");
            sb.AppendLine("      , A.CATEGORY_CODE");
            sb.AppendLine("      , A.CATEGORY_NAME");
            sb.AppendLine("      , A.HIDE");
            sb.AppendLine("      , A.CATEGORY_TYPE");
            sb.AppendLine("      , (SELECT COUNT(*) ");
            sb.AppendLine("           FROM ITEM C ");
            sb.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sb.AppendLine("            AND SUBPROCESS <> 'S' ");
            sb.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sb.AppendLine("  FROM ITEM_CATEGORY A");
            sb.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sb.AppendLine(" WHERE A.HIDE = 0 ");
            sb.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sb.AppendLine("   AND A.CATEGORY_TYPE = 'I'");
            sb.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sb.AppendLine("       , A.CATEGORY_NAME");
            sb.AppendLine("       , A.HIDE");
            sb.AppendLine("       , A.CATEGORY_TYPE");
            sb.AppendLine("HAVING (SELECT COUNT(*) ");
            sb.AppendLine("          FROM ITEM C ");
            sb.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sb.AppendLine("           AND SUBPROCESS <> 'S' ");
            sb.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sb.AppendLine("ORDER BY CATEGORY_NAME");
            var ds = new DataSet();
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// Codes 100000 and 999999 are left out, the same two codes excluded in other queries of
        /// this class. DBSelect fills the ArrayList with one string[] per row, and element 0 is
        /// NAME1.
        /// </summary>
        public static string[] GetItemsNames()
        {
            var list = new System.Collections.ArrayList();
            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME1 FROM ITEM WHERE NAME1 IS NOT NULL AND ITEM_CODE NOT IN(100000, 999999)", list, true, false);

            var result = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                result.Add(((string[])list[i])[0]);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Produces one token per distinct trimmed name and type from three sources: item names,
        /// modifier names and "Item - Size" strings for active sizes. UNION removes only exact
        /// duplicates of the name and type pair, so an item and a modifier with the same name both
        /// stay. A type text outside the three cases stays Item.
        /// </summary>
        public static NameToken[] GetItemsNamesWithModifiers()
        {
            var result = new List<NameToken>();
            var data = new DataTable();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT LTRIM(RTRIM(I.NAME1)) as NAME, 'Item' AS Type FROM ITEM I");
            sb.AppendLine("WHERE I.NAME1 IS NOT NULL AND I.ITEM_CODE NOT IN(100000, 999999)");
            sb.AppendLine("UNION");
            sb.AppendLine("SELECT LTRIM(RTRIM(I.NAME)) as NAME, 'Modifier' AS Type FROM MODIFIER_ENTITY I");
            sb.AppendLine("UNION");
            // Size tokens join the trimmed item and size names with " - ": item "Latte " with size
            // "Large" gives "Latte - Large". Only active sizes are listed.
            sb.AppendLine("SELECT LTRIM(RTRIM(I.NAME1)) + ' - ' + LTRIM(RTRIM(B.NAME)), 'Size' AS Type FROM ITEM I ");
            sb.AppendLine("JOIN ITEM_SIZE MS ON I.ITEM_CODE = MS.ItemCode");
            sb.AppendLine("JOIN BAS_D B ON MS.SizeCode = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR)");
            sb.AppendLine("WHERE MS.Active = 1");
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), data, true, true);
            foreach (DataRow x in data.Rows)
            {
                var type = BusinessTypeEnum.Item;
                switch (x["Type"].ToString())
                {
                    case "Item":
                        type = BusinessTypeEnum.Item;
                        break;
                    case "Modifier":
                        type = BusinessTypeEnum.ModifierItem;
                        break;
                    case "Size":
                        type = BusinessTypeEnum.Size;
                        break;
                }
                result.Add(new NameToken(x["NAME"].ToString().Trim(), type));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Same as the modifier-aware list without the MODIFIER_ENTITY member, so only Item and
        /// Size tokens come back.
        /// </summary>
        public static NameToken[] GetItemsNamesWithoutModifiers()
        {
            var result = new List<NameToken>();
            var data = new DataTable();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT LTRIM(RTRIM(I.NAME1)) as NAME, 'Item' AS Type FROM ITEM I");
            sb.AppendLine("WHERE I.NAME1 IS NOT NULL AND I.ITEM_CODE NOT IN(100000, 999999)");
            sb.AppendLine("UNION");
            sb.AppendLine("SELECT LTRIM(RTRIM(I.NAME1)) + ' - ' + LTRIM(RTRIM(B.NAME)), 'Size' AS Type FROM ITEM I ");
            sb.AppendLine("JOIN ITEM_SIZE MS ON I.ITEM_CODE = MS.ItemCode");
            sb.AppendLine("JOIN BAS_D B ON MS.SizeCode = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR)");
            sb.AppendLine("WHERE MS.Active = 1");
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), data, true, true);
            foreach (DataRow x in data.Rows)
            {
                var type = BusinessTypeEnum.Item;
                switch (x["Type"].ToString())
                {
                    case "Item":
                        type = BusinessTypeEnum.Item;
                        break;
                    case "Size":
                        type = BusinessTypeEnum.Size;
                        break;
                }
                result.Add(new NameToken(x["NAME"].ToString().Trim(), type));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Size-level counterpart of the item PLU list above: one entry per ITEM_SIZE row, active
        /// or not, with DBNull read as "".
        /// </summary>
        internal static List<string> GetDeliverectPluStringsForSizes()
        {
            var data = new DataTable();
            clsDBProcess.DBSelect("SELECT Deliverect_PLU FROM ITEM_SIZE", data);
            return data.Rows.OfType<DataRow>().Select(x => x["Deliverect_PLU"]?.ToString()).ToList();
        }

        public static string GetItemName(string itemCode)
        {
            return ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME1 FROM ITEM WHERE ITEM_CODE='" + EscapeQuotes(itemCode) + "'", true);
        }

        /// <summary>
        /// Lists the visible items of ITEMTYPE 0 or 2 in one category, leaving out code 100000 and
        /// items whose SUBPROCESS is 'S'. When ItemCode is non-empty, that item is also left out.
        /// Rows are sorted by NAME1, then NAME2.
        /// </summary>
        public static DataTable GetItemsByCategoryExclude(string CategoryCode, string ItemCode)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT ITEM_CODE");
            sql.AppendLine("      ,NAME1");
            sql.AppendLine("      ,NAME2");
            sql.AppendLine("      ,CATEGORY_CODE");
            sql.AppendLine("      ,ITEM_ALIAS");
            sql.AppendLine("      ,ITEMTYPE");
            sql.AppendLine("      ,BARCODE");
            sql.AppendLine("      ,PRICE");
            sql.AppendLine("      ,COST,DINEINPRICE,QSERVEPRICE,DELIVERYPRICE,DRIVETHRUPRICE");
            sql.AppendLine("  FROM ITEM");
            sql.AppendLine("  WHERE (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sql.AppendLine("    AND HIDE = '0'");
            sql.AppendLine("    AND ITEM_CODE != '100000'");
            sql.AppendLine("    AND SUBPROCESS != 'S'");
            sql.AppendLine($"    AND CATEGORY_CODE = '{EscapeQuotes(CategoryCode)}'");
            if (!string.IsNullOrEmpty(ItemCode))
            {
                sql.AppendLine($"    AND ITEM_CODE <> '{EscapeQuotes(ItemCode)}'");
            }
            sql.AppendLine("ORDER BY NAME1, NAME2 ");

            var dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            return dt;
        }

        /// <summary>
        /// Returns the combo lines of ItemCode from ITEM_SUBMENU, with each component's name and
        /// SUBPROCESS. The LEFT JOIN keeps lines whose component item no longer exists, with NAME1
        /// null. SEL is a constant 0 column, and rows are ordered by level, then name, then
        /// component code.
        /// </summary>
        public static DataTable GetSubItemByCode(string ItemCode)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT A.ITEM_CODE");
            sql.AppendLine("      ,A.SUBMENU_CODE");
            sql.AppendLine("      ,0 AS SEL");
            sql.AppendLine("      ,A.SUBMENU_LEVEL");
            sql.AppendLine("      ,A.LEVEL_NAME");
            sql.AppendLine("      ,B.NAME1");
            sql.AppendLine("      ,B.SUBPROCESS");
            sql.AppendLine("      ,A.PRICE");
            sql.AppendLine("      ,A.DINEIN");
            sql.AppendLine("      ,A.TAKEOUT");
            sql.AppendLine("      ,A.DRIVETHRU");
            sql.AppendLine("      ,A.DELIVERY");
            sql.AppendLine("   FROM ITEM_SUBMENU A");
            sql.AppendLine("   LEFT OUTER JOIN ITEM B");
            sql.AppendLine("     ON B.ITEM_CODE = A.SUBMENU_CODE");
            sql.AppendLine($"  WHERE A.ITEM_CODE = '{EscapeQuotes(ItemCode)}'");
            sql.AppendLine("  ORDER BY SUBMENU_LEVEL,B.NAME1, SUBMENU_CODE");

            var dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Uses one of two sources, depending on CF155 field 8. When it is "1", the
        /// CalculateRecipeCost procedure fills a temp table, receiving the size argument only for a
        /// non-blank SizeCode, and its rows are joined to ITEM for ingredient names. COLLATE is
        /// needed because temp tables take tempdb's default collation. Otherwise stored ITEM_RECIPE
        /// rows are read with COST renamed PRICE and UpdateCost fixed at 1, so the callers'
        /// UpdateCost filters count every row.
        /// </summary>
        public static DataTable GetItemRecipe(string ItemCode, string SizeCode = null)
        {
            var sql = new StringBuilder();

            if (clsConfig.codevals("CF155", 8) == "1")
            {
                sql.AppendLine("CREATE TABLE #RecipeCost (RECIPE_CODE CHAR(6),ITEM_CODE CHAR(6),IVCONVERT DECIMAL(18, 5), PRICE DECIMAL(18, 5), UpdateCost INT, SizeCode CHAR(5))");
                sql.AppendLine("INSERT #RecipeCost EXEC dbo.CalculateRecipeCost '" + EscapeQuotes(ItemCode) + "' " + (!string.IsNullOrWhiteSpace(SizeCode) ? ",'" + EscapeQuotes(SizeCode) + "'" : ""));
                sql.AppendLine("SELECT R.*,I.NAME1 FROM #RecipeCost R");
                sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=R.ITEM_CODE COLLATE SQL_Latin1_General_CP1_CI_AS");
            }
            else
            {
                sql.AppendLine("SELECT R.RECIPE_CODE, R.ITEM_CODE, R.IVCONVERT, R.COST AS PRICE, 1 AS UpdateCost,I.NAME1 FROM ITEM_RECIPE R");
                sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=R.ITEM_CODE");
                // A null SizeCode is concatenated as '', so this branch returns only lines whose
                // ItemSize equals '' and never lines stored with a NULL ItemSize.
                sql.AppendLine("WHERE R.RECIPE_CODE = '" + EscapeQuotes(ItemCode) + "' AND R.ItemSize = '" + EscapeQuotes(SizeCode) + "'");
            }

            var dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// One row per item that has any recipe line; RECIPE_CODE is renamed ITEM_CODE so callers
        /// read it as an item code.
        /// </summary>
        public static DataTable GetItemsWithRecipe()
        {
            var dt = new DataTable();
            clsDBProcess.DBSelect("SELECT RECIPE_CODE AS ITEM_CODE FROM ITEM_RECIPE GROUP BY RECIPE_CODE", dt, true, true);
            return dt;
        }

        /// <summary>
        /// One row per recipe item and active size. The LEFT JOIN gives an item without an active
        /// size a single row with a NULL SizeCode, which later reads as "" through ToString.
        /// </summary>
        public static DataTable GetItemsRecipeCodesAndSizes()
        {
            var dt = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT RECIPE_CODE AS ITEM_CODE, ITS.SizeCode");
            sql.AppendLine("FROM ITEM_RECIPE ITR");
            sql.AppendLine("LEFT JOIN ITEM_SIZE ITS ON ITR.RECIPE_CODE = ITS.ItemCode AND ITS.Active=1");
            sql.AppendLine("GROUP BY RECIPE_CODE, ITS.SizeCode");
            clsDBProcess.DBSelect(sql.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Fetches the recipe rows of all given items in one query for UpdateRecipeCost2.
        /// CopyToDataTable throws InvalidOperationException on an empty sequence, so the input must
        /// have at least one row; UpdateRecipeCost2 checks this before calling.
        /// </summary>
        public static DataTable GetAllItemRecipes(DataTable itemsRecipeCodesAndSizes)
        {
            var sql = new StringBuilder();
            DataTable distinctCodes = itemsRecipeCodesAndSizes.AsEnumerable().GroupBy(r => r["ITEM_CODE"]).Select(g => g.First()).CopyToDataTable();

            if (clsConfig.codevals("CF155", 8) == "1")
            {
                sql.AppendLine("CREATE TABLE #RecipeCost (RECIPE_CODE CHAR(6), ITEM_CODE CHAR(6), IVCONVERT DECIMAL(18, 5), PRICE DECIMAL(18, 5), UpdateCost INT, SizeCode CHAR(5))");
                // With costing on, one procedure call is appended for every item and distinct
                // size, all inserting into the same temp table. An item with sizes A and B yields
                // two EXEC lines. A blank size, as from an item with no active size, calls the
                // procedure with the item code only.
                foreach (DataRow row in distinctCodes.Rows)
                {
                    string itemCode = row["ITEM_CODE"].ToString();
                    DataRow[] thisItemsSizesObject = (from r in itemsRecipeCodesAndSizes.AsEnumerable() where r["ITEM_CODE"].ToString() == itemCode select r).ToArray();
                    string[] distinctSizes = thisItemsSizesObject.Select(r => r["SizeCode"].ToString()).Distinct().ToArray();
                    for (int i = 0; i < distinctSizes.Length; i++)
                    {
                        string sizeCode = distinctSizes[i];
                        sql.AppendLine("INSERT #RecipeCost EXEC dbo.CalculateRecipeCost '" + EscapeQuotes(itemCode) + "' " + (!string.IsNullOrWhiteSpace(sizeCode) ? ",'" + EscapeQuotes(sizeCode) + "'" : ""));
                    }
                }
                sql.AppendLine("SELECT R.*, I.NAME1 FROM #RecipeCost R");
                sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = R.ITEM_CODE COLLATE SQL_Latin1_General_CP1_CI_AS");
            }
            else
            {
                // With costing off, the stored lines of all listed items are read at once. ISNULL
                // maps a missing size to '', so SizeCode matches the blank size strings the caller
                // compares against.
                sql.AppendLine("SELECT R.RECIPE_CODE, R.ITEM_CODE, R.IVCONVERT, R.COST AS PRICE, 1 AS UpdateCost, I.NAME1, ISNULL(R.ItemSize, '') AS SizeCode");
                sql.AppendLine("FROM ITEM_RECIPE R");
                sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = R.ITEM_CODE");
                sql.AppendLine("WHERE R.RECIPE_CODE IN (");
                foreach (DataRow row in distinctCodes.Rows)
                {
                    sql.Append($"'{EscapeQuotes(row["ITEM_CODE"].ToString())}',");
                }
                // Drops the comma appended after the last code: codes 100001 and 100002 give IN
                // ('100001','100002').
                sql.Length--;
                sql.AppendLine(")");
            }

            var dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Writes the item cost only when CF155 field 8 is "1". Cost and code are bound as
        /// parameters, and a null code is bound as an empty string.
        /// </summary>
        public static void UpdateItemCost(string ItemCode, double Cost)
        {
            //Update item cost
            if (clsConfig.codevals("CF155", 8) == "1")
            {
                var cmd = new SqlCommand("UPDATE ITEM SET COST=@cost WHERE ITEM_CODE=@itemCode");
                cmd.Parameters.Add("@cost", SqlDbType.Decimal).Value = Cost;
                cmd.Parameters.Add("@itemCode", SqlDbType.VarChar).Value = ItemCode ?? string.Empty;
                clsDBProcess.DBExec(cmd);
            }
        }

        /// <summary>
        /// Does nothing for a blank size code, or unless CF155 field 8 is "1".
        /// </summary>
        public static void UpdateItemSizeCost(string ItemCode, string SizeCode, double Cost)
        {
            //Update item size cost
            if (!string.IsNullOrWhiteSpace(SizeCode) && clsConfig.codevals("CF155", 8) == "1")
            {
                clsDBProcess.DBExec($"UPDATE ITEM_SIZE SET Cost='{Cost}' WHERE ItemCode='{EscapeQuotes(ItemCode)}' AND SizeCode='{EscapeQuotes(SizeCode)}'");
            }
        }

        /// <summary>
        /// Recomputes one item's cost from its recipe: the whole-item recipe first, then the recipe
        /// of each active size. Only rows with UpdateCost above 0 are summed, and a cost is written
        /// only when at least one such row exists, so an item whose rows all have UpdateCost 0
        /// keeps its old cost. Example: PRICE 1.5 with UpdateCost 1, 2.0 with UpdateCost 0 and 0.75
        /// with UpdateCost 1 give 2.25.
        /// </summary>
        public static void UpdateItemCostBasedOnRecipe(string itemCode)
        {
            //New Calculation Method
            if (clsConfig.codevals("CF155", 8) == "1")
            {
                var dt = GetItemRecipe(itemCode);
                var countChagedCost = dt.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Count();
                var itemCost = 0.0;
                if (countChagedCost > 0)
                {
                    itemCost = dt.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                    ItemRepository.UpdateItemCost(itemCode, itemCost);
                }

                // DBSelect fills the list with one string[] per active size row, and element 0 is
                // the SizeCode passed to the per-size recipe call.
                var sizes = new System.Collections.ArrayList();
                clsDBProcess.DBSelect("SELECT SizeCode FROM ITEM_SIZE WHERE Active=1 AND ItemCode='" + EscapeQuotes(itemCode) + "'", sizes);
                foreach (string[] size in sizes)
                {
                    dt = GetItemRecipe(itemCode, size[0]);
                    countChagedCost = dt.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Count();
                    if (countChagedCost > 0)
                    {
                        itemCost = dt.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                        ItemRepository.UpdateItemSizeCost(itemCode, size[0], itemCost);
                    }
                }
            }
        }

        /// <summary>
        /// The category code is the largest CATEGORY_CODE other than '9999', plus one, with '1000'
        /// as the base: a maximum of 1007 gives 1008, and an empty table gives 1001. The category
        /// is created visible, and no duplicate-name check is made, unlike the MenuCategory
        /// overload.
        /// </summary>
        public static void InsertItemCategory(string CategoryName, string CategoryType)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @CategoryCode varchar(10);");
            sql.AppendLine("SELECT @CategoryCode = ISNULL(MAX(CATEGORY_CODE),'1000')+1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE!='9999'");
            sql.AppendLine("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE,CATEGORY_NAME,HIDE,CATEGORY_TYPE,REG_DATE) ");
            sql.AppendLine("VALUES (@CategoryCode");
            sql.AppendLine(",N'" + CategoryName.Replace("'", "''") + "'");
            sql.AppendLine(",'0'");
            sql.AppendLine(",'" + EscapeQuotes(CategoryType) + "'");
            sql.AppendLine(",GETDATE()); ");
            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Converts the DTO explicitly and returns whatever CategoryRepository.InsertOrUpdate
        /// returns.
        /// </summary>
        public static string InsertItemCategory(ItemCategoryDTO cat)
        {
            return CategoryRepository.InsertOrUpdate((ITEM_CATEGORY)cat);
        }

        /// <summary>
        /// The route code is set on the converted category before saving, so that code chooses the
        /// row InsertOrUpdate works on.
        /// </summary>
        public static void UpdateItemCategory(string code, ItemCategoryDTO cat)
        {
            var catCopy = (ITEM_CATEGORY)cat;
            catCopy.CATEGORY_CODE = code;
            CategoryRepository.InsertOrUpdate(catCopy);
        }

        /// <summary>
        /// Soft delete for categories through HIDE '1' or '0'. Unlike the item version, a nonzero
        /// DBExec result surfaces as a plain Exception rather than DataProcessException, and the
        /// method never returns false.
        /// </summary>
        public static bool DeleteOrEnableItemCategory(string CategoryCode, bool IsDelete)
        {
            bool result = false;

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update ITEM_CATEGORY SET HIDE='" + (IsDelete == true ? "1" : "0") + "' WHERE CATEGORY_CODE='" + EscapeQuotes(CategoryCode) + "'");

            if (clsDBProcess.DBExec(sql.ToString(), true, false) != 0)
            {
                throw new Exception();
            }
            result = true;

            return result;
        }

        public static void InsertItemCategory(MenuCategory menuCategory)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @MenuGroupCode varchar(10);");
            sql.AppendLine("DECLARE @LocX INT;");
            sql.AppendLine("DECLARE @LocY INT;");
            sql.AppendLine("DECLARE @LocZ INT;");
            sql.AppendLine("DECLARE @CategoryCode varchar(10);");
            sql.AppendLine("SELECT @CategoryCode = ISNULL(MAX(CATEGORY_CODE),'1000')+1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE!='9999'");
            sql.AppendLine("IF (SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + menuCategory.CategoryName.Replace("'", "''") + "' AND CATEGORY_TYPE='" + EscapeQuotes(menuCategory.CategoryType) + "') = 0 ");
            sql.AppendLine("BEGIN ");
            sql.AppendLine();
            sql.AppendLine("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE,CATEGORY_NAME,HIDE,CATEGORY_TYPE,REG_DATE) ");
            sql.AppendLine("VALUES (@CategoryCode");
            sql.AppendLine(",N'" + menuCategory.CategoryName.Replace("'", "''") + "'");
            sql.AppendLine(",'0'");
            sql.AppendLine(",'" + EscapeQuotes(menuCategory.CategoryType) + "'");
            sql.AppendLine(",GETDATE());");
            sql.AppendLine();
            sql.AppendLine("END");

            if (menuCategory.CategoryType.Equals("S", StringComparison.OrdinalIgnoreCase))
            {
                sql.AppendLine("IF (SELECT COUNT(*) FROM MENU_GROUP WHERE NAME1=N'" + menuCategory.CategoryName.Replace("'", "''") + "') = 0 ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine();
                // Group codes follow the same max-plus-one rule, from base '10000' and skipping
                // '9999'. The new group goes at the largest LOCZ, with LOCY one past the largest
                // LOCY on that LOCZ; once LOCY would exceed 9 it wraps to 0 on the next LOCZ.
                // Example: LOCZ 2 with a largest LOCY of 9 gives LocY 10, which wraps to LocY 0,
                // LocZ 3. An empty table gives 0 and 0.
                sql.AppendLine("SELECT @MenuGroupCode = ISNULL(MAX(GROUP_CODE),'10000')+1 FROM MENU_GROUP WHERE GROUP_CODE!='9999'");
                sql.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_GROUP");
                sql.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY+1),0) FROM MENU_GROUP WHERE LOCZ=@LocZ");
                sql.AppendLine();
                sql.AppendLine("IF @LocY>9");
                sql.AppendLine("BEGIN");
                sql.AppendLine("SET @LocY = 0;");
                sql.AppendLine("SET @LocZ = @LocZ + 1;");
                sql.AppendLine("END");
                sql.AppendLine();
                sql.AppendLine("INSERT INTO MENU_GROUP(GROUP_CODE,NAME1,NAME2,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,HIDE,LOCX,LOCY,LOCZ,NAMEFONTCOLOR,NAMEHIDE,REG_EMPCODE,REG_DATE,MobDesc,MobImage)");
                // New groups have all four service flags on, HIDE 0, LOCX 0 and colour '000000',
                // and record the current employee from clsUtil.getempno.
                sql.AppendLine("VALUES (@MenuGroupCode,N'" + menuCategory.CategoryName.Replace("'", "''") + "',N'" + menuCategory.CategoryNameSec?.Replace("'", "''") + "',1,1,1,1,0,0,@LocY,@LocZ,'000000',0,'" + clsUtil.getempno() + "',GETDATE(),N'" + menuCategory.MobileDesc?.Replace("'", "''") + "',@MobImage)");
                sql.AppendLine();
                sql.AppendLine("END");
                // The ELSE covers only the single UPDATE after it: an existing group of that name
                // gets the new description and image, and its image is set to NULL when
                // MobileImage is null.
                sql.AppendLine("ELSE");
                sql.AppendLine();
                sql.AppendLine("UPDATE MENU_GROUP SET MobDesc=N'" + menuCategory.MobileDesc?.Replace("'", "''") + "',MobImage=@MobImage");
                sql.AppendLine("WHERE NAME1=N'" + menuCategory.CategoryName.Replace("'", "''") + "'");
            }

            var command = new SqlCommand();
            command.Parameters.Add(new SqlParameter("@MobImage", SqlDbType.Image)
            {
                Value = menuCategory.MobileImage == null ? System.DBNull.Value : (object)menuCategory.MobileImage
            });
            command.CommandText = sql.ToString();
            clsDBProcess.DBExec(command);
        }

        /// <summary>
        /// Upserts one size flag: it inserts the ITEM_SIZE row when the item has none for this
        /// size, and otherwise updates Active. Delete writes 0 and enable writes 1, so disabling a
        /// size that was never stored still creates an inactive row. Failures become
        /// DataProcessException with a message that matches the action.
        /// </summary>
        public static bool DeleteOrEnableItemSize(string code, string sizeCode, bool isDelete)
        {
            try
            {
                var sql = new StringBuilder();
                sql.AppendLine("IF (SELECT COUNT(*) FROM ITEM_SIZE WHERE ITEMCODE = '" + EscapeQuotes(code) + "' AND SIZECODE = '" + EscapeQuotes(sizeCode) + "') = 0");
                sql.AppendLine("BEGIN");
                sql.AppendLine("INSERT INTO ITEM_SIZE (");
                sql.AppendLine("SizeCode,Itemcode,Active");
                sql.AppendLine(")");
                sql.AppendLine("VALUES (");
                sql.AppendLine($"'{EscapeQuotes(sizeCode)}','{EscapeQuotes(code)}','{(isDelete ? 0 : 1)}'");
                sql.AppendLine(")");
                sql.AppendLine("END");
                sql.AppendLine("ELSE");
                sql.AppendLine("BEGIN");
                sql.AppendLine($"UPDATE ITEM_SIZE SET Active = {(isDelete ? 0 : 1)} WHERE ItemCode = '{EscapeQuotes(code)}' AND SizeCode = '{EscapeQuotes(sizeCode)}'");
                sql.AppendLine("END");

                if (clsDBProcess.DBExec(sql.ToString(), true, false) != 0)
                {
                    throw new Exception();
                }
                return true;
            }
            catch
            {
                throw new DataProcessException(isDelete ? "Error Deleting Item Size" : "Error Enabling Item Size");
            }
        }

        /// <summary>
        /// Imports recipe lines given by names, in two passes. The first pass deletes all stored
        /// lines for each distinct item and size pair whose item name resolves, so a re-import
        /// replaces lines instead of adding to them. The second pass resolves names to codes and
        /// inserts each line not already stored. Unresolved names are collected by kind instead of
        /// stopping the import, so Success is true whenever no exception occurs; any exception
        /// returns Success false with a generic note.
        /// </summary>
        public static RemoteResult InsertItemRecipe(List<ItemRecipe> recipeList)
        {
            var result = new RemoteResult();
            result.Success = false;

            var sql = new StringBuilder();
            var lstMissingItems = new List<string>();
            var lstMissingInventory = new List<string>();
            var lstMissingSizes = new List<string>();
            try
            {
                #region Remove items with no recipe
                var recipeItemsWithSize = recipeList.Select(m => new { itemName = m.itemName, sizeName = m.sizeName }).Distinct().ToArray();
                foreach (var v in recipeItemsWithSize)
                {
                    // Items not found by name are skipped here and reported in the second pass.
                    // The DELETE matches ItemSize to whatever SettingsRepository.GetSizeCodeByName
                    // returns for the size name.
                    DataRow _itemRecord = GetItemByName(v.itemName);
                    if (_itemRecord != null)
                    {
                        var itemCode = _itemRecord["ITEM_CODE"].ToString();
                        var sizeCode = SettingsRepository.GetSizeCodeByName(v.sizeName);
                        sql.AppendLine("DELETE FROM ITEM_RECIPE WHERE RECIPE_CODE='" + EscapeQuotes(itemCode) + "' AND ItemSize='" + EscapeQuotes(sizeCode) + "'");
                    }
                }

                // The deletes run as their own DBExec before any insert is built, and a nonzero
                // result jumps to the catch.
                if (sql.Length > 0 && clsDBProcess.DBExec(sql.ToString(), true, false) != 0)
                {
                    throw new Exception();
                }
                sql.Clear();
                #endregion

                foreach (var recipe in recipeList)
                {
                    DataRow itemRecord = GetItemByName(recipe.itemName);
                    recipe.itemCode = itemRecord?["ITEM_CODE"]?.ToString();
                    DataRow invItemRecord = GetItemByName(recipe.invItem);
                    recipe.invCode = invItemRecord?["ITEM_CODE"]?.ToString();
                    recipe.sizeCode = SettingsRepository.GetSizeCodeByName(recipe.sizeName);

                    // Each line lands in at most one missing list, checked in order: item, then
                    // ingredient, then size. A missing size is reported only when a size name was
                    // given and is not "0"; a line with an empty size name or "0" goes on to
                    // insert with the size code that was resolved. Each list keeps the first
                    // spelling of a name, compared without case.
                    if (string.IsNullOrEmpty(recipe.itemCode))
                    {
                        if (!lstMissingItems.Any(m => m.Equals(recipe.itemName, StringComparison.OrdinalIgnoreCase)))
                        {
                            lstMissingItems.Add(recipe.itemName);
                        }
                    }
                    else if (string.IsNullOrEmpty(recipe.invCode))
                    {
                        if (!lstMissingInventory.Any(m => m.Equals(recipe.invItem, StringComparison.OrdinalIgnoreCase)))
                        {
                            lstMissingInventory.Add(recipe.invItem);
                        }
                    }
                    else if (string.IsNullOrEmpty(recipe.sizeCode) && !string.IsNullOrEmpty(recipe.sizeName) && !recipe.sizeName.Equals("0", StringComparison.OrdinalIgnoreCase))
                    {
                        if (!lstMissingSizes.Any(m => m.Equals(recipe.sizeName, StringComparison.OrdinalIgnoreCase)))
                        {
                            lstMissingSizes.Add(recipe.sizeName);
                        }
                    }
                    else
                    {
                        sql.AppendLine("IF NOT EXISTS (SELECT RECIPE_CODE FROM ITEM_RECIPE WHERE RECIPE_CODE='" + EscapeQuotes(recipe.itemCode) + "' AND ITEM_CODE='" + EscapeQuotes(recipe.invCode) + "' AND ItemSize='" + EscapeQuotes(recipe.sizeCode) + "')");
                        sql.AppendLine("BEGIN");
                        sql.AppendLine("INSERT INTO ITEM_RECIPE(RECIPE_CODE,ITEM_CODE,ItemSize,QTY,IVCONVERT,COST,NOTE,REG_EMPCODE,REG_DATE)");
                        // New lines start with QTY 0 and COST 0. IVCONVERT takes ConvRate, notes
                        // are stored as Unicode, and the importing employee comes from
                        // clsUtil.getempno.
                        sql.AppendLine($"VALUES ('{EscapeQuotes(recipe.itemCode)}','{EscapeQuotes(recipe.invCode)}','{EscapeQuotes(recipe.sizeCode)}',0,'{recipe.ConvRate}',0,N'{recipe.notes?.Replace("'", "''")}','{clsUtil.getempno()}',GETDATE())");
                        sql.AppendLine("END");
                        sql.AppendLine();
                    }
                }
                if (sql.Length > 0 && clsDBProcess.DBExec(sql.ToString(), true, false) != 0)
                {
                    throw new Exception();
                }
            }
            catch
            {
                result.Success = false;
                result.Notes = "Error while importing recipe";
                return result;
            }

            // Each missing list is written as a numbered block. IndexOf finds the first equal
            // entry, and since the lists hold no exact duplicates, the numbers run 1, 2, 3 in
            // order.
            if (lstMissingItems.Count > 0)
            {
                result.Notes += "The following Menu Items is missing in POPs Restaurant, Please Sync The Menu First:" + Environment.NewLine + string.Join(Environment.NewLine, lstMissingItems.Select(m => (lstMissingItems.IndexOf(m) + 1) + ". " + m));
            }

            if (lstMissingInventory.Count > 0)
            {
                result.Notes += "The following Inventory Items is missing in POPs Restaurant, Please Sync Inventory Items First:" + Environment.NewLine + string.Join(Environment.NewLine, lstMissingInventory.Select(m => (lstMissingInventory.IndexOf(m) + 1) + ". " + m));
            }

            if (lstMissingSizes.Count > 0)
            {
                result.Notes += "The following Sizes is missing in POPs Restaurant, Please Sync The Menu First:" + Environment.NewLine + string.Join(Environment.NewLine, lstMissingSizes.Select(m => (lstMissingSizes.IndexOf(m) + 1) + ". " + m));
            }

            // The success note is used only when no missing block was added.
            if (string.IsNullOrEmpty(result.Notes))
            {
                result.Notes = "Recipe Has Been Imported Successfully";
            }

            result.Success = true;
            return result;
        }

        /// <summary>
        /// Clears the uploaded link and uploaded checksum and leaves the local checksum unchanged;
        /// the statement runs through DBExceWithoutTran instead of DBExec.
        /// </summary>
        public static void RemoveUploadedLinkForMobImage(string itemCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("UPDATE ITEM SET MobImageUploadedLink = NULL, MobImageUploadedChecksum = NULL WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            ZENMETOR.Util.clsDBProcess.DBExceWithoutTran(sql.ToString());
        }

        /// <summary>
        /// Runs one UPDATE per dictionary entry in a single batch; the key is the item code and the
        /// value is the link. Copying MobImageLocalChecksum into MobImageUploadedChecksum leaves
        /// the two columns equal right after a link is recorded.
        /// </summary>
        public static void UpdateUploadedLinkForMobImage(Dictionary<string, string> itemCodesWithLinks)
        {
            var sql = new StringBuilder();
            foreach (var v in itemCodesWithLinks)
            {
                sql.AppendLine($"UPDATE ITEM SET MobImageUploadedLink = '{EscapeQuotes(v.Value)}', MobImageUploadedChecksum = MobImageLocalChecksum WHERE ITEM_CODE = '{EscapeQuotes(v.Key)}'");
            }
            ZENMETOR.Util.clsDBProcess.DBExceWithoutTran(sql.ToString());
        }

        /// <summary>
        /// First ITEM row with this code, or null.
        /// </summary>
        internal static DataRow GetItem(string itemCode)
        {
            var result = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM ITEM WHERE Item_code = '" + EscapeQuotes(itemCode) + "'", result, true, true);
            if (result.Rows.Count > 0)
            {
                return result.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// First row with this exact NAME1, or null; InsertItemRecipe uses it for both the recipe
        /// item and its ingredients. A null name throws NullReferenceException at Replace.
        /// </summary>
        internal static DataRow GetItemByName(string name1)
        {
            var result = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM ITEM WHERE name1 = N'" + name1.Replace("'", "''") + "'", result, true, true);
            if (result.Rows.Count > 0)
            {
                return result.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Runs two selects in one batch: the item row found by name, and its recipe lines with
        /// IVCONVERT and all columns of each ingredient item. With a size name, lines must carry
        /// the first 'MS' size code whose NAME matches; without one, only lines with a NULL or
        /// blank ItemSize are returned. Returns null when no item has the name; otherwise the item
        /// and a possibly empty array of lines.
        /// </summary>
        internal static Tuple<DataRow, DataRow[]> GetItemWithReceipeByName(string name1, string sizeName)
        {
            var ds = new DataSet();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ITEM I WHERE I.name1 = N'" + name1.Replace("'", "''") + "'");
            sb.AppendLine("SELECT R.IVCONVERT, II.* FROM ITEM_RECIPE R ");
            sb.AppendLine("JOIN ITEM I ON I.ITEM_CODE = R.RECIPE_CODE");
            sb.AppendLine("JOIN ITEM II ON II.ITEM_CODE = R.ITEM_CODE");
            sb.AppendLine("    WHERE I.name1 = N'" + name1.Replace("'", "''") + "'");
            if (!string.IsNullOrWhiteSpace(sizeName))
            {
                sb.AppendLine("    AND R.ItemSize = (SELECT TOP 1 BASH_CODE + CAST(BASD_CODE AS VARCHAR) FROM BAS_D WHERE BASH_CODE = 'MS' AND NAME = N'" + sizeName.Replace("'", "''") + "')");
            }
            else
            {
                sb.AppendLine("    AND (R.ItemSize is null OR RTRIM(LTRIM(R.ItemSize)) = '')");
            }
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            if (ds.Tables[0].Rows.Count > 0)
            {
                var item = ds.Tables[0].Rows[0];
                var items = ds.Tables[1].Rows.OfType<DataRow>().ToArray();
                return Tuple.Create(item, items);
            }

            return null;
        }

        /// <summary>
        /// First category with this exact name, whatever its type, or null.
        /// </summary>
        internal static DataRow GetCategoryByName(string CategoryName)
        {
            var result = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM ITEM_CATEGORY WHERE CATEGORY_NAME= N'" + CategoryName.Replace("'", "''") + "'", result, true, true);
            if (result.Rows.Count > 0)
            {
                return result.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Name and type must both match; the MenuCategory insert checks duplicates on the same
        /// pair, so one name can exist once per type.
        /// </summary>
        internal static DataRow GetCategoryByNameAndType(string categoryName, string categoryType)
        {
            var result = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM ITEM_CATEGORY WHERE CATEGORY_NAME= N'" + categoryName.Replace("'", "''") + "' AND CATEGORY_TYPE='" + EscapeQuotes(categoryType) + "'", result, true, true);
            if (result.Rows.Count > 0)
            {
                return result.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Counts exact NAME1 matches; a null name is compared as ''.
        /// </summary>
        public static bool IsItemExists(string itemName)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE NAME1 = N'" + itemName?.Replace("'", "''") + "'", true) != "0";
        }

        /// <summary>
        /// Looks the size up by item name and size display name. A size row counts whether active
        /// or not, and the size-name match is not limited to BASH_CODE 'MS'.
        /// </summary>
        public static bool IsSizeExists(string itemName, string size)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) FROM ITEM_SIZE");
            sql.AppendLine("JOIN BAS_D ON BAS_D.BASH_CODE + CAST(BASD_CODE AS VARCHAR) = ITEM_SIZE.SizeCode");
            sql.AppendLine("JOIN ITEM ON ITEM.ITEM_CODE = ITEM_SIZE.ItemCode");
            sql.AppendLine("WHERE ITEM.NAME1 = N'" + itemName?.Replace("'", "''") + "' AND BAS_D.NAME = N'" + size?.Replace("'", "''") + "'");
            return clsDBProcess.DBSelect(sql.ToString(), true) != "0";
        }

        /// <summary>
        /// Code-based variant: true when any ITEM_SIZE row exists for the pair, active or not.
        /// </summary>
        public static bool IsSizeExists2(string itemCode, string sizeCode)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SIZE WHERE ItemCode = '" + EscapeQuotes(itemCode) + "' AND SizeCode = '" + EscapeQuotes(sizeCode) + "'", true) != "0";
        }

        /// <summary>
        /// Size codes are BASH_CODE followed by BASD_CODE as text, so the lookup compares that
        /// concatenation, and TOP 1 picks one row when several match.
        /// </summary>
        public static string GetSizeNameByCode(string sizeCode)
        {
            return clsDBProcess.DBSelect("SELECT TOP 1 NAME FROM BAS_D WHERE BASH_CODE + CAST(BASD_CODE AS VARCHAR) = N'" + EscapeQuotes(sizeCode) + "'", true);
        }

        /// <summary>
        /// Reverse lookup limited to BASH_CODE 'MS'; it returns the composed code.
        /// </summary>
        public static string GetCodeBySizeName(string sizeName)
        {
            return clsDBProcess.DBSelect("SELECT TOP 1 BASH_CODE + CAST(BASD_CODE AS VARCHAR) AS Code FROM BAS_D WHERE NAME = N'" + sizeName?.Replace("'", "''") + "' AND BASH_CODE = 'MS'", true);
        }

        /// <summary>
        /// Returns SQL text for the caller to run instead of running it, and returns an empty
        /// string when there are no tags. The controller's PopulateTagsAndAllergens splits the ids
        /// into two lists, which are stored comma-joined. The script updates the item's
        /// ITEM_INTEGRATION row when one exists and inserts one otherwise.
        /// </summary>
        public static string InsertItemIntegeationQuery(string itemCode, int[] deliverectTags)
        {
            var query = new StringBuilder();
            if (deliverectTags != null && deliverectTags.Length > 0)
            {
                var concatenatedTags = DeliverectController.PopulateTagsAndAllergens(deliverectTags);
                var tags = string.Join(",", concatenatedTags.Item1);
                var allergens = string.Join(",", concatenatedTags.Item2);
                query.AppendLine(" IF EXISTS (SELECT * FROM ITEM_INTEGRATION WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "')");
                query.AppendLine("  BEGIN");
                query.AppendLine("    UPDATE ITEM_INTEGRATION SET DeliverectTags = '" + EscapeQuotes(tags) + "', DeliverectAllergens = '" + EscapeQuotes(allergens) + "' WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
                query.AppendLine("  END");
                query.AppendLine("  ELSE");
                query.AppendLine("  BEGIN");
                query.AppendLine("    INSERT INTO ITEM_INTEGRATION (ITEM_CODE, DeliverectTags, DeliverectAllergens) VALUES ('" + EscapeQuotes(itemCode) + "','" + EscapeQuotes(tags) + "', '" + EscapeQuotes(allergens) + "')");
                query.AppendLine("  END");
            }

            return query.ToString();
        }

        /// <summary>
        /// Process-wide cache of the parsed tag file. It is set on the first successful read and
        /// never cleared, so later edits to the file are not seen by this process.
        /// </summary>
        static Models.Deliverect.DataJson cache_GetDeliverectTags = null;
        /// <summary>
        /// Reads the JSON file in the application's base directory once and reuses the result. When
        /// the file is missing, null is returned and not cached, so every later call checks for the
        /// file again.
        /// </summary>
        public static DataJson GetDeliverectTags()
        {
            if (cache_GetDeliverectTags != null)
                return cache_GetDeliverectTags;

            string fpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "deliverect.json");
            if (File.Exists(fpath))
                return cache_GetDeliverectTags = JsonConvert.DeserializeObject<Models.Deliverect.DataJson>(File.ReadAllText(fpath));
            return null;
        }

        /// <summary>
        /// Only active sizes count; str2int32 turns the COUNT text into a number.
        /// </summary>
        public static bool HasSizes(string itemCode)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SIZE WHERE ItemCode='" + EscapeQuotes(itemCode) + "' AND Active=1", true)) > 0;
        }

        /// <summary>
        /// Deactivates every size of the item instead of deleting the rows, so their prices and
        /// codes stay stored and can be re-enabled.
        /// </summary>
        public static void DeleteItemSizes(string itemCode)
        {
            clsDBProcess.DBExec("UPDATE ITEM_SIZE SET Active=0 WHERE ItemCode='" + EscapeQuotes(itemCode) + "'", true, false);
        }

        /// <summary>
        /// Weight counterpart of HasSizes, counting active ITEM_WEIGHT rows.
        /// </summary>
        public static bool HasWeights(string itemCode)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_WEIGHT WHERE ItemCode='" + EscapeQuotes(itemCode) + "' AND Active=1", true)) > 0;
        }

        /// <summary>
        /// Weight counterpart of DeleteItemSizes: rows are deactivated, not removed.
        /// </summary>
        public static void DeleteItemWeights(string itemCode)
        {
            clsDBProcess.DBExec("UPDATE ITEM_WEIGHT SET Active=0 WHERE ItemCode='" + EscapeQuotes(itemCode) + "'", true, false);
        }

        /// <summary>
        /// True when the item is a component of any combo in ITEM_SUBMENU. With SelfExcluded, lines
        /// in which the item is its own parent are not counted.
        /// </summary>
        public static bool IsPartOfCombo(string itemCode, bool SelfExcluded = false)
        {
            var andSelfExclude = SelfExcluded ? "AND ITEM_CODE<>'" + EscapeQuotes(itemCode) + "'" : "";
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUBMENU WHERE SUBMENU_CODE='" + EscapeQuotes(itemCode) + "' " + andSelfExclude, true) != "0";
        }

        /// <summary>
        /// Removes the item from every combo that uses it as a component; combos the item owns are
        /// left for RemoveItemCombo.
        /// </summary>
        public static void DeleteComboSubItem(string itemCode)
        {
            clsDBProcess.DBExec("DELETE FROM ITEM_SUBMENU WHERE SUBMENU_CODE='" + EscapeQuotes(itemCode) + "'", true, false);
        }

        /// <summary>
        /// Resolves the three names to codes inside the batch and counts matching recipe lines.
        /// Without a size, the line's size is not checked. With a size, ItemSize must equal a code
        /// the item has in ITEM_SIZE, active or not; if it lacks that size, the subquery yields
        /// NULL, no row compares equal, and the result is false. A name that does not resolve
        /// leaves its variable NULL, which also gives false.
        /// </summary>
        public static bool IsItemRecipeExists(string itemName, string itemRecipeName, string itemSize)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DECLARE @recipeCode char(6)");
            sql.AppendLine("DECLARE @itemCode char(6)");
            sql.AppendLine("DECLARE @sizeCode char(6)");
            sql.AppendLine("SELECT @itemCode = ITEM_CODE FROM ITEM WHERE NAME1 = N'" + itemName?.Replace("'", "''") + "'");
            sql.AppendLine("SELECT @recipeCode = ITEM_CODE FROM ITEM WHERE NAME1 = N'" + itemRecipeName?.Replace("'", "''") + "'");
            sql.AppendLine("SELECT @sizeCode = BASH_CODE + CAST(BASD_CODE AS VARCHAR) FROM BAS_D WHERE NAME = N'" + itemSize?.Replace("'", "''") + "'");
            sql.AppendLine("");
            sql.AppendLine("SELECT COUNT(*) FROM ITEM_RECIPE");
            sql.AppendLine("WHERE RECIPE_CODE = @itemCode");
            sql.AppendLine("AND ITEM_CODE = @recipeCode");
            if (!string.IsNullOrWhiteSpace(itemSize))
            {
                sql.AppendLine("AND ItemSize = (SELECT TOP 1 SizeCode FROM ITEM_SIZE WHERE ItemCode = @itemCode AND SizeCode = @sizeCode)");
            }

            return clsDBProcess.DBSelect(sql.ToString(), true) != "0";
        }

        /// <summary>
        /// Returns "Size - Item" when a size code is given and NAME1 alone otherwise; the size name
        /// comes first, the reverse of the "Item - Size" strings built elsewhere. For a blank size,
        /// the extra join condition lets only a size row with a NULL SizeCode match, so the size
        /// columns normally stay NULL and ISNULL falls back to NAME1.
        /// </summary>
        public static string GetItemeNameWithSize(string itemCode, string sizeCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT ISNULL(B.[NAME] + ' - ' + I.NAME1,I.NAME1) NAME1");
            sql.AppendLine("FROM ITEM I");
            sql.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE");
            if (string.IsNullOrWhiteSpace(sizeCode))
            {
                sql.AppendLine("AND S.SizeCode IS NULL");
            }
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            sql.AppendLine($"WHERE I.ITEM_CODE='{EscapeQuotes(itemCode)}'");
            if (!string.IsNullOrWhiteSpace(sizeCode))
            {
                sql.AppendLine("AND S.SizeCode=" + Util.GetValueOrNULL(sizeCode));
            }

            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        public static Tuple<int, int> GetSizeOfGrid()
        {
            // Reads FILED1 of BAS_D row 'BT'/'304' as an integer and casts it to MenuGridSize.
            // Each member maps to the number before the X in its name and the number after it, so
            // ThreeXFive gives (3, 5). Any value outside the listed members throws.
            var gridType = (MenuGridSize)clsUtil.str2int32(clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'BT' AND BASD_CODE = '304'", true));
            switch (gridType)
            {
                case MenuGridSize.TwoXTwo:
                    return new Tuple<int, int>(2, 2);
                case MenuGridSize.TwoXThree:
                    return new Tuple<int, int>(2, 3);
                case MenuGridSize.TwoXFour:
                    return new Tuple<int, int>(2, 4);
                case MenuGridSize.TwoXFive:
                    return new Tuple<int, int>(2, 5);
                case MenuGridSize.TwoXSix:
                    return new Tuple<int, int>(2, 6);
                case MenuGridSize.ThreeXTwo:
                    return new Tuple<int, int>(3, 2);
                case MenuGridSize.ThreeXThree:
                    return new Tuple<int, int>(3, 3);
                case MenuGridSize.ThreeXFour:
                    return new Tuple<int, int>(3, 4);
                case MenuGridSize.ThreeXFive:
                    return new Tuple<int, int>(3, 5);
                case MenuGridSize.ThreeXSix:
                    return new Tuple<int, int>(3, 6);
                case MenuGridSize.FourXTwo:
                    return new Tuple<int, int>(4, 2);
                case MenuGridSize.FourXThree:
                    return new Tuple<int, int>(4, 3);
                case MenuGridSize.FourXFour:
                    return new Tuple<int, int>(4, 4);
                case MenuGridSize.FourXFive:
                    return new Tuple<int, int>(4, 5);
                case MenuGridSize.FourXSix:
                    return new Tuple<int, int>(4, 6);
                case MenuGridSize.FiveXTwo:
                    return new Tuple<int, int>(5, 2);
                case MenuGridSize.FiveXThree:
                    return new Tuple<int, int>(5, 3);
                case MenuGridSize.FiveXFour:
                    return new Tuple<int, int>(5, 4);
                case MenuGridSize.FiveXFive:
                    return new Tuple<int, int>(5, 5);
                case MenuGridSize.FiveXSix:
                    return new Tuple<int, int>(5, 6);
                default:
                    throw new Exception("Size is not defined");
            }
        }

        /// <summary>
        /// Inserts an active size row with every channel price, cost and sort code taken from the
        /// ItemSize and written as quoted literals. No existence check is made, unlike
        /// DeleteOrEnableItemSize.
        /// </summary>
        internal static void InsertSize(string itemCode, ItemSize size)
        {
            var sql = new StringBuilder();
            sql.AppendLine("INSERT INTO ITEM_SIZE(SizeCode,ItemCode,Price,DineIn,QServe,Delivery,DriveThru,ClientApp,ClientAppTakeOut,ClientAppDelivery,Cost,SortCode,Active)");
            sql.AppendLine($"VALUES ('{EscapeQuotes(size.SizeCode)}','{EscapeQuotes(itemCode)}','{size.Price}','{size.DineIn}','{size.QServe}','{size.Delivery}','{size.DriveThru}'");
            sql.AppendLine($",'{size.ClientAppPrice}','{size.ClientAppTakeoutPrice}','{size.ClientAppDeliveryPrice}'");
            sql.AppendLine($",'{size.Cost}','{size.SortCode}',1)");
            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Per-item recalculation: for each item with a recipe, it repeats the steps of
        /// UpdateItemCostBasedOnRecipe, issuing one recipe query and one update per item and per
        /// active size. GetItemRecipe runs before the CF155 check, so with costing off the recipes
        /// are still read, but nothing is written.
        /// </summary>
        public static void UpdateRecipeCost()
        {
            //New Calculation Method
            foreach (DataRow item in GetItemsWithRecipe().Rows)
            {
                string itemCode = item["ITEM_CODE"].ToString();
                DataTable data = ItemRepository.GetItemRecipe(itemCode);

                if (clsConfig.codevals("CF155", 8) == "1")
                {
                    var countChagedCost = data.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Count();
                    double itemCost = 0;
                    if (countChagedCost > 0)
                    {
                        itemCost = data.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                        ItemRepository.UpdateItemCost(itemCode, itemCost);
                    }

                    var sizes = new System.Collections.ArrayList();
                    clsDBProcess.DBSelect("SELECT SizeCode FROM ITEM_SIZE WHERE Active=1 AND ItemCode='" + EscapeQuotes(itemCode) + "'", sizes);
                    foreach (string[] size in sizes)
                    {
                        data = ItemRepository.GetItemRecipe(itemCode, size[0]);
                        countChagedCost = data.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Count();
                        if (countChagedCost > 0)
                        {
                            itemCost = data.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                            ItemRepository.UpdateItemSizeCost(itemCode, size[0], itemCost);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Batched recalculation: it loads all recipe items and sizes, fetches every recipe row
        /// through GetAllItemRecipes, computes costs in memory, and then runs all item updates and
        /// all size updates as two scripts. Nothing runs unless CF155 field 8 is "1". An empty
        /// recipe list returns before CopyToDataTable, which would throw on an empty sequence.
        /// </summary>
        public static void UpdateRecipeCost2()
        {
            if (clsConfig.codevals("CF155", 8) == "1")
            {
                StringBuilder itemSql = new StringBuilder();
                StringBuilder sizeSql = new StringBuilder();

                DataTable itemsRecipeCodesAndSizes = GetItemsRecipeCodesAndSizes();

                if (itemsRecipeCodesAndSizes.Rows.Count == 0)
                {
                    return;
                }

                DataTable distinctCodes = itemsRecipeCodesAndSizes.AsEnumerable().GroupBy(r => r["ITEM_CODE"]).Select(g => g.First()).CopyToDataTable();

                DataTable allItemRecipes = GetAllItemRecipes(itemsRecipeCodesAndSizes);

                int countChagedCost;
                double itemCost;
                string sizeCode;

                foreach (DataRow row in distinctCodes.Rows)
                {
                    string itemCode = row["ITEM_CODE"].ToString();

                    var itemRecipes = allItemRecipes.AsEnumerable().Where(r => r["RECIPE_CODE"].ToString() == itemCode);
                    // The item's own cost uses only rows with a blank SizeCode and UpdateCost
                    // above 0, so size-specific lines never feed ITEM.COST. countChagedCost counts
                    // across all sizes and gates the per-size updates below.
                    var itemRecipesWithoutSize = itemRecipes.Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0 && string.IsNullOrWhiteSpace(m["SizeCode"]?.ToString()));

                    countChagedCost = itemRecipes.Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Count();

                    #region Update Item Cost

                    if (itemRecipesWithoutSize.Any())
                    {
                        itemCost = itemRecipesWithoutSize.Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                        // The update is only appended here; all item updates run in one DBExec
                        // after the loop.
                        itemSql.AppendLine($"UPDATE ITEM SET COST={itemCost} WHERE ITEM_CODE='{EscapeQuotes(itemCode)}'");
                    }

                    #endregion

                    DataRow[] thisItemsSizesObject = (from r in itemsRecipeCodesAndSizes.AsEnumerable() where r["ITEM_CODE"].ToString() == itemCode select r).ToArray();
                    string[] distinctSizes = thisItemsSizesObject.Select(r => r["SizeCode"].ToString()).Distinct().ToArray();
                    for (int i = 0; i < distinctSizes.Length; i++)
                    {
                        sizeCode = distinctSizes[i];

                        // A size's cost is the sum over its own rows with UpdateCost above 0.
                        // Because the gate covers the whole item, a size whose rows all have
                        // UpdateCost 0 is written as 0 when another row of the item qualified.
                        // Example: size A with 1.2 and UpdateCost 1, and size B with 0.9 and
                        // UpdateCost 0, give A 1.2 and B 0. Blank size codes are skipped.
                        if (countChagedCost > 0)
                        {
                            itemCost = itemRecipes.Where(r => r["SizeCode"].ToString() == sizeCode).Where(m => clsUtil.str2int32(m["UpdateCost"]) > 0).Select(m => clsUtil.str2float(m["PRICE"]?.ToString())).DefaultIfEmpty().Sum();
                            if (!string.IsNullOrWhiteSpace(sizeCode) && clsConfig.codevals("CF155", 8) == "1")
                            {
                                sizeSql.AppendLine($"UPDATE ITEM_SIZE SET Cost='{itemCost}' WHERE ItemCode='{EscapeQuotes(itemCode)}' AND SizeCode='{EscapeQuotes(sizeCode)}'");
                            }
                        }
                    }
                }

                // Item updates run before size updates, each batch through one DBExec call.
                if (itemSql.Length > 0)
                {
                    clsDBProcess.DBExec(itemSql.ToString());
                }

                if (sizeSql.Length > 0)
                {
                    clsDBProcess.DBExec(sizeSql.ToString());
                }
            }
        }

        public static DataTable GetRecipes()
        {
            var sql = new StringBuilder();
            // Flat listing of all recipe lines by name: item, ingredient, size display name and
            // conversion rate. The LEFT JOIN leaves the size name null for lines without a
            // matching size.
            sql.AppendLine("SELECT I.NAME1 AS ItemName, IV.NAME1 AS InvItemName, MS.[NAME] AS SizeName, R.IVCONVERT");
            sql.AppendLine("FROM ITEM_RECIPE R");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=R.RECIPE_CODE");
            sql.AppendLine("INNER JOIN ITEM IV ON IV.ITEM_CODE=R.ITEM_CODE");
            sql.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar, MS.BASD_CODE)=R.ItemSize");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Returns six tables, in order: 0, menu groups with at least one visible, in-use item; 1,
        /// one row per item and active size, or per item when it has none; 2, one row per menu
        /// item; 3, active sizes only; 4, every ITEM row with its integration row; 5, active sizes
        /// with integration fields. Tables 1, 2, 3 and 5 also leave out weighted items. hasMenuType
        /// limits groups to those with a MENU_TYPE, and posFilter limits tables 0 to 3 to groups
        /// linked to the current POS id.
        /// </summary>
        public static DataSet GetOrderScreenMenu()
        {
            var sql = new StringBuilder();
            bool hasMenuType = (clsConfig.codevals("CF171", 15)).ToBool();
            bool posFilter = (clsConfig.codevals("CF171", 11)).ToBool(); //CF171 f11
            //Get categories with items
            sql.AppendLine("SELECT G.GROUP_CODE, G.NAME1 CategoryName, G.NAME2");
            sql.AppendLine("FROM MENU_GROUP G");
            sql.AppendLine("LEFT JOIN MENU_ITEM M ON M.GROUP_CODE=G.GROUP_CODE");
            sql.AppendLine("LEFT JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sql.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            if (posFilter)
                sql.AppendLine("INNER JOIN MENU_GROUP_POS GP ON GP.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("WHERE I.USECHK=0 AND I.HIDE=0");

            if (hasMenuType)
            {
                sql.AppendLine("AND G.MENU_TYPE IS NOT NULL");
            }

            if (posFilter)
                sql.AppendLine("AND GP.POS_ID=" + clsUtil.getposid());
            sql.AppendLine("GROUP BY G.GROUP_CODE, G.NAME1, G.NAME2, G.LOCZ, G.LOCY, G.LOCX");
            sql.AppendLine("HAVING COUNT(M.ITEM_CODE)>0");
            sql.AppendLine("ORDER BY G.LOCZ, G.LOCY, G.LOCX");
            sql.AppendLine();
            //Get item without sizes
            sql.AppendLine("SELECT M.GROUP_CODE, M.ITEM_CODE, I.NAME1 ItemName, G.NAME1 CategoryName, I.PRICE AS PRICE, I.NAME2 ItemName2");
            // ItemNameWithSize is "Item - Size", or NAME1 when no size joins. The secondary name
            // treats an empty NAME2 as NULL and tries NAME2 - FILED20, then NAME2 - size name,
            // then NAME2 alone: NAME2 "X" with FILED20 NULL and size "Large" gives "X - Large",
            // and an empty NAME2 gives NULL. The PLU comes from the size whenever a size row
            // joined, while MenuTreeIntegrationCode falls back to the item's when the size's is
            // NULL.
            sql.AppendLine("    ,ISNULL(I.NAME1 + ' - '+ B.NAME, I.NAME1) as ItemNameWithSize, COALESCE(CASE WHEN I.NAME2 = '' THEN NULL ELSE I.NAME2 END + ' - ' + B.FILED20, CASE WHEN I.NAME2 = '' THEN NULL ELSE I.NAME2 END + ' - ' + B.NAME, CASE WHEN I.NAME2 = '' THEN NULL ELSE I.NAME2 END) as ItemSecondaryNameWithSize, S.SizeCode, CASE WHEN S.SizeCode IS NULL THEN I.Deliverect_PLU ELSE S.Deliverect_PLU END AS Deliverect_PLU,  B.[NAME] AS SizeName, B.FILED20 AS SizeSecondaryName, COALESCE(S.MenuTreeIntegrationCode, I.MenuTreeIntegrationCode) AS MenuTreeIntegrationCode");
            sql.AppendLine("FROM MENU_ITEM M");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sql.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            if (posFilter)
                sql.AppendLine("INNER JOIN MENU_GROUP_POS GP ON GP.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND I.HIDE=0");

            if (hasMenuType)
            {
                sql.AppendLine("AND G.MENU_TYPE IS NOT NULL");
            }

            if (posFilter)
                sql.AppendLine("AND GP.POS_ID=" + clsUtil.getposid());
            // ISNULL(S.SortCode, 1) orders each item's sizes and treats a missing sort code as 1.
            sql.AppendLine("ORDER BY M.LOCZ, M.LOCY, M.LOCX, ISNULL(S.SortCode, 1)");
            sql.AppendLine();
            //Get item with size in one table (to show only one copy of menu item)
            sql.AppendLine("SELECT M.GROUP_CODE, M.ITEM_CODE, I.NAME1 ItemName, G.NAME1 CategoryName, I.PRICE AS PRICE, I.DELIVERYPRICE, I.NAME2 ItemName2, I.Deliverect_PLU, I.MenuTreeIntegrationCode");
            sql.AppendLine("FROM MENU_ITEM M");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sql.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
            if (posFilter)
                sql.AppendLine("INNER JOIN MENU_GROUP_POS GP ON GP.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND I.HIDE=0");

            if (hasMenuType)
            {
                sql.AppendLine("AND G.MENU_TYPE IS NOT NULL");
            }

            if (posFilter)
                sql.AppendLine("AND GP.POS_ID=" + clsUtil.getposid());
            sql.AppendLine("ORDER BY M.LOCZ, M.LOCY, M.LOCX");
            sql.AppendLine();
            //Get item sizes
            sql.AppendLine("SELECT M.ITEM_CODE, I.NAME1 ItemName, S.Price, B.[NAME] SizeName, B.FILED20 SecondaryName, S.SortCode, S.MenuTreeIntegrationCode, S.SizeCode");
            sql.AppendLine("FROM MENU_ITEM M");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sql.AppendLine("INNER JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sql.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            if (posFilter)
                sql.AppendLine("INNER JOIN MENU_GROUP_POS GP ON GP.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND I.HIDE=0");

            if (hasMenuType)
            {
                sql.AppendLine("AND G.MENU_TYPE IS NOT NULL");
            }

            if (posFilter)
                sql.AppendLine("AND GP.POS_ID=" + clsUtil.getposid());
            sql.AppendLine("ORDER BY M.LOCZ, M.LOCY, M.LOCX, ISNULL(S.SortCode, 1)");
            sql.AppendLine();
            //Get item integration information
            sql.AppendLine("SELECT * FROM ITEM I");
            sql.AppendLine("LEFT JOIN ITEM_INTEGRATION E ON I.ITEM_CODE = E.ITEM_CODE");
            sql.AppendLine();
            //Get item sizes integration information
            sql.AppendLine("SELECT M.GROUP_CODE, S.ItemCode as ITEM_CODE, B.[NAME] ItemName, S.PRICE, B.[FILED20] ItemName2, S.SizeCode, S.Deliverect_PLU, B.[NAME] AS SizeName, S.TM_CODE, S.MenuTreeIntegrationCode");
            sql.AppendLine("FROM ITEM_SIZE S");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = S.ItemCode");
            sql.AppendLine("INNER JOIN MENU_ITEM M ON S.ItemCode = M.ITEM_CODE");
            sql.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(varchar, B.BASD_CODE) = S.SizeCode");
            sql.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK = 0 AND I.HIDE = 0 AND S.Active = 1");

            if (hasMenuType)
            {
                sql.AppendLine("AND G.MENU_TYPE IS NOT NULL");
            }

            var ds = new DataSet();
            ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// Returns the first account whose code starts with 11 but is not 1100, whose USECHK is 'A'
        /// and whose NAME2 equals the text. Blank input and no match both give null, so callers
        /// never receive an empty string.
        /// </summary>
        public static string GetAccountCodeByUserDefinedTypeByName(string userDefinedType)
        {
            if (string.IsNullOrWhiteSpace(userDefinedType))
            {
                return null;
            }

            var sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 ACCOUNT_CODE");
            sql.AppendLine("  FROM ACCOUNT ");
            sql.AppendLine(" WHERE USECHK = 'A' ");
            sql.AppendLine("   AND ACCOUNT_CODE LIKE '11%' ");
            sql.AppendLine("   AND ACCOUNT_CODE <> '1100'");
            sql.AppendLine("  AND NAME2 = N'" + userDefinedType.ToSqlString() + "'");

            var code = clsDBProcess.DBSelect(sql.ToString(), true);

            if (string.IsNullOrWhiteSpace(code))
            {
                return null;
            }

            return code;
        }

        public static string GetOrInsertSubCategory(string categoryName, string subCategory)
        {
            if (string.IsNullOrWhiteSpace(categoryName) || string.IsNullOrWhiteSpace(subCategory))
            {
                return null;
            }

            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @CategoryCode varchar(4)");
            sql.AppendLine("");
            sql.AppendLine("SELECT @CategoryCode = CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + categoryName.Replace("'", "''") + "'");
            sql.AppendLine("");
            sql.AppendLine("IF @CategoryCode != ''");
            sql.AppendLine("BEGIN");
            sql.AppendLine("");
            sql.AppendLine("IF NOT EXISTS (SELECT SUBLEVEL_CODE FROM ITEM_SUB_CATEGORY WHERE CATEGORY_NAME= N'" + subCategory.Take(64).Replace("'", "''") + "' AND CATEGORY_CODE = @CategoryCode)");
            sql.AppendLine("BEGIN");
            sql.AppendLine("DECLARE @SubLevel nvarchar(4);");
            // A new sub-level code is the largest SUBLEVEL_CODE other than '9999' across all
            // categories, plus one, from base 1000, so codes are unique table-wide, not per
            // category.
            sql.AppendLine("SELECT @SubLevel = ISNULL(MAX(SUBLEVEL_CODE), 1000) + 1 FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE != '9999'");
            sql.AppendLine("\tINSERT INTO ITEM_SUB_CATEGORY (SUBLEVEL_CODE, CATEGORY_CODE, CATEGORY_NAME, HIDE, REG_EMPCODE, REG_DATE)");
            sql.AppendLine("VALUES (@SubLevel, @CategoryCode, N'" + subCategory.Take(64).Replace("'", "''") + "', 0, '" + clsUtil.getempno() + "', GETDATE())");
            sql.AppendLine("END");
            sql.AppendLine("");
            sql.AppendLine("END");
            sql.AppendLine("");
            sql.AppendLine("SELECT SUBLEVEL_CODE FROM ITEM_SUB_CATEGORY WHERE CATEGORY_NAME= N'" + subCategory.Take(64).Replace("'", "''") + "'  AND CATEGORY_CODE = @CategoryCode");

            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        /// <summary>
        /// Dismantles the item's own combo: deletes its component lines and level definitions, then
        /// sets SUBPROCESS to 'X'. Combos that use this item as a component are left for
        /// DeleteComboSubItem.
        /// </summary>
        public static void RemoveItemCombo(string itemCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DELETE FROM ITEM_SUBMENU");
            sql.AppendLine("WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            sql.AppendLine();
            sql.AppendLine("DELETE FROM ITEM_SUBMENU_LEVEL");
            sql.AppendLine("WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            sql.AppendLine();
            sql.AppendLine("UPDATE ITEM SET SUBPROCESS = 'X'");
            sql.AppendLine("WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            clsDBProcess.DBExec(sql.ToString(), false, false);
        }

        /// <summary>
        /// True when the item has any combo level defined, whether or not it has component lines.
        /// </summary>
        public static bool IsThereComboRecordsForThisItem(string ItemCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("select count(*) from ITEM_SUBMENU_LEVEL where ITEM_CODE = '" + EscapeQuotes(ItemCode) + "'");
            if (clsUtil.str2int32(clsDBProcess.DBSelect(sql.ToString(), true)) > 0)
            { return true; }
            else { return false; }
        }

        /// <summary>
        /// TOP 1 over an aggregate still returns the single count, and clsUtil.str2Bool converts
        /// that count text to the result.
        /// </summary>
        public static bool CheckMenuTreeItemIntegrationCode(string menuTreeIntegrationCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 COUNT(*) FROM ITEM");
            sql.AppendLine("WHERE MenuTreeIntegrationCode = '" + EscapeQuotes(menuTreeIntegrationCode) + "'");
            return clsUtil.str2Bool(clsDBProcess.DBSelect(sql.ToString(), true));
        }

        /// <summary>
        /// Same check against the size table's integration codes.
        /// </summary>
        public static bool CheckMenuTreeSizeIntegrationCode(string menuTreeIntegrationCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 COUNT(*) FROM ITEM_Size");
            sql.AppendLine("WHERE MenuTreeIntegrationCode = '" + EscapeQuotes(menuTreeIntegrationCode) + "'");
            return clsUtil.str2Bool(clsDBProcess.DBSelect(sql.ToString(), true));
        }

        /// <summary>
        /// With several items sharing the code, which name comes back is not fixed, as the query
        /// has no ORDER BY.
        /// </summary>
        public static string GetItemNameWithMenuTreeIntegrationCode(string menuTreeIntegrationCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 NAME1 FROM ITEM");
            sql.AppendLine("WHERE MenuTreeIntegrationCode = '" + EscapeQuotes(menuTreeIntegrationCode) + "'");
            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        /// <summary>
        /// Splits the size code into its first two characters as BASH_CODE and its last three as
        /// BASD_CODE, so a code "MS101" looks up 'MS' and '101'. When several size rows share the
        /// integration code, the variable takes one of them; when none does, it stays NULL and no
        /// row comes back.
        /// </summary>
        public static String GetSizeNameWithMenuTreeIntegrationCode(string menuTreeIntegrationCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @sizeCode char(5)");
            sql.AppendLine("SELECT @sizeCode = sizeCode From ITEM_SIZE WHERE MenuTreeIntegrationCode = '" + EscapeQuotes(menuTreeIntegrationCode) + "'");
            sql.AppendLine("SELECT TOP 1 NAME FROM BAS_D WHERE BASH_CODE = LEFT(@sizeCode,2) AND BASD_CODE = RIGHT(@sizeCode,3)");
            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        /// <summary>
        /// Existence test by exact code; a null code is compared as ''.
        /// </summary>
        public static bool IsItemExistsByCode(string itemCode)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'", true) != "0";
        }

        /// <summary>
        /// Field-by-field copy into the database model. Boolean flags become "1" or "0", USECHK
        /// goes through ToString, and every other field is copied as is. Fields not listed, such as
        /// MobImage, stay at their defaults.
        /// </summary>
        public static ITEM MapItemDTOToItem(ItemDTO itemDTO)
        {
            return new ITEM()
            {
                ITEM_CODE = itemDTO.ITEM_CODE,
                CATEGORY_CODE = itemDTO.CATEGORY_CODE,
                NAME1 = itemDTO.NAME1,
                NAME2 = itemDTO.NAME2,
                ITEM_ALIAS = itemDTO.ITEM_ALIAS,
                ITEMTYPE = itemDTO.ITEMTYPE,
                BARCODE = itemDTO.BARCODE,
                PRICE = itemDTO.PRICE,
                COST = itemDTO.COST,
                QTY = itemDTO.QTY,
                DISPOSABLE = itemDTO.DISPOSABLE,
                TAX1CHK = itemDTO.TAX1CHK,
                TAX2CHK = itemDTO.TAX2CHK,
                TAX3CHK = itemDTO.TAX3CHK,
                USECHK = itemDTO.USECHK.ToString(),
                DISCOUNTCHK = itemDTO.DISCOUNTCHK ? "1" : "0",
                POINTCHK = itemDTO.POINTCHK ? "1" : "0",
                WEIGHTCHK = itemDTO.WEIGHTCHK ? "1" : "0",
                TIMEPRICECHK = itemDTO.TIMEPRICECHK ? "1" : "0",
                Breakfast = itemDTO.Breakfast,
                Lunch = itemDTO.Lunch,
                Dinner = itemDTO.Dinner,
                SUBPROCESS = itemDTO.SUBPROCESS,
                UNIT = itemDTO.UNIT,
                PICTURE = itemDTO.PICTURE,
                IVCONVERT = itemDTO.IVCONVERT,
                REG_EMPCODE = itemDTO.REG_EMPCODE,
                REG_DATE = itemDTO.REG_DATE,
                OPENCHK = itemDTO.OPENCHK ? "1" : "0",
                HIDE = itemDTO.HIDE ? "1" : "0",
                TM_CODE = itemDTO.TM_CODE,
                DINEINPRICE = itemDTO.DINEINPRICE,
                QSERVEPRICE = itemDTO.QSERVEPRICE,
                DELIVERYPRICE = itemDTO.DELIVERYPRICE,
                DRIVETHRUPRICE = itemDTO.DRIVETHRUPRICE,
                BreakfastPrice = itemDTO.BreakfastPrice,
                LunchPrice = itemDTO.LunchPrice,
                DinnerPrice = itemDTO.DinnerPrice,
                MobDesc = itemDTO.MobDesc,
                MobDesc2 = itemDTO.MobDesc2,
                Calories = itemDTO.Calories,
                Commision = itemDTO.Commision,
                CommisionRate = itemDTO.CommisionRate,
                SlideShow = itemDTO.SlideShow,
                MIN_LEVEL = itemDTO.MIN_LEVEL,
                AUTO_ORDQTY = itemDTO.AUTO_ORDQTY,
                TaxId = itemDTO.TaxId
            };
        }

        /// <summary>
        /// Writes one price into all eight price columns of each item (base, four service channels
        /// and three meal periods) in a single DBExec. Any exception is logged with writeerrlog and
        /// reported as false, never rethrown.
        /// </summary>
        public static bool UpdateItemsPrice(UpdateItemPriceDTO[] items)
        {
            try
            {
                var sql = new StringBuilder();
                foreach (var item in items)
                {
                    sql.AppendLine("UPDATE ITEM");
                    sql.AppendLine($"SET PRICE={item.Price}, DINEINPRICE={item.Price}, QSERVEPRICE={item.Price}, DELIVERYPRICE={item.Price}, DRIVETHRUPRICE={item.Price}");
                    sql.AppendLine($", BreakfastPrice={item.Price}, LunchPrice={item.Price}, DinnerPrice={item.Price}");
                    sql.AppendLine("WHERE ITEM_CODE='" + EscapeQuotes(item.ItemCode) + "'");
                }
                clsDBProcess.DBExec(sql.ToString());
                return true;
            }
            catch (Exception exp)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Error updating items price" + Environment.NewLine + exp.ToString());

                return false;
            }
        }

        /// <summary>
        /// Builds a name list in which an item without active sizes appears under NAME1 and each
        /// active size appears as "Item - Size", then returns the external id on the row with the
        /// matching name. An item with active sizes therefore cannot be found by its plain name.
        /// The id text is converted with str2int32.
        /// </summary>
        public static int GetDaftraProductId(string itemName)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM (SELECT I.CATEGORY_CODE AS CATEGORYCODE,IG.CATEGORY_NAME AS CATEGORYNAME,I.ITEM_CODE AS ITEMCODE,I.NAME1 AS NAME, I.Daftra_Id FROM ITEM I");
            sql.AppendLine("LEFT JOIN ITEM_CATEGORY IG ON IG.CATEGORY_CODE = I.CATEGORY_CODE");
            sql.AppendLine("WHERE ITEM_CODE NOT IN (SELECT ItemCode FROM ITEM_SIZE WHERE Active = 1)");
            sql.AppendLine("UNION ");
            sql.AppendLine("SELECT I.CATEGORY_CODE AS CATEGORYCODE,IG.CATEGORY_NAME AS CATEGORYNAME,ITEMCODE, I.NAME1+' - '+D.NAME AS NAME,S.Daftra_Id FROM ITEM_SIZE S");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = S.ItemCode");
            sql.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE+CAST(BASD_CODE AS CHAR) = S.SizeCode");
            sql.AppendLine("LEFT JOIN ITEM_CATEGORY IG ON IG.CATEGORY_CODE = I.CATEGORY_CODE");
            sql.AppendLine("WHERE S.Active = 1) AS A");
            sql.AppendLine("WHERE NAME = N'" + itemName?.Replace("'", "''") + "'");
            return (clsUtil.str2int32(clsDBProcess.DBSelectOneRow2(sql.ToString(), true)["Daftra_Id"]?.ToString()));
        }

        /// <summary>
        /// The itemType prefix picks the target: "I:" sets the id on items whose NAME1 equals name,
        /// and "S:" sets it on size rows whose "Item - Size" name equals it. Only recipe and normal
        /// item types are handled; combo, service and any other type return without touching the
        /// database.
        /// </summary>
        public static void InsertDaftraProductId(Models.IntegrationAccSystem.DataModels.MenuItem.ItemType type, string name, int id, string itemType)
        {
            var sql = new StringBuilder();
            switch (type)
            {
                case MenuItemType.Receipe:
                case MenuItemType.NormalItem:
                    if (itemType == "I:")
                    {
                        sql.AppendLine("UPDATE I");
                        sql.AppendLine($"SET I.Daftra_Id = {id}");
                        sql.AppendLine("FROM [ITEM] I");
                        sql.AppendLine("WHERE I.NAME1 = N'" + name.ToSqlString() + "'");
                    }
                    else if (itemType == "S:")
                    {
                        sql.AppendLine("UPDATE IZ");
                        sql.AppendLine($"SET IZ.Daftra_Id = {id}");
                        sql.AppendLine("FROM [ITEM_Size] IZ");
                        sql.AppendLine("JOIN BAS_D D ON D.BASH_CODE+CAST(BASD_CODE AS VARCHAR) = IZ.SizeCode");
                        sql.AppendLine("JOIN ITEM I ON I.ITEM_CODE = IZ.ItemCode");
                        sql.AppendLine("WHERE I.NAME1+' - '+D.NAME = N'" + name.ToSqlString() + "'");
                    }
                    break;
                case MenuItemType.Combo:
                    return;
                case MenuItemType.Service:
                    return;
                default:
                    return;
            }

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Writes each size's five channel prices and copies DefaultPrice into the three
        /// meal-period columns. All updates run in one DBExec, and any failure is logged and
        /// reported as false.
        /// </summary>
        public static bool UpdateSizesPrices(UpdateItemSizesPrices[] sizes)
        {
            try
            {
                var sql = new StringBuilder();
                foreach (var size in sizes)
                {
                    sql.AppendLine("UPDATE ITEM_SIZE");
                    sql.AppendLine($"SET PRICE={size.DefaultPrice}, DINEIN={size.DineInPrice}, QSERVE={size.QServePrice}, DELIVERY={size.DeliveryPrice}, DRIVETHRU={size.DriveThruPrice}");
                    sql.AppendLine($", Breakfast={size.DefaultPrice}, Lunch={size.DefaultPrice}, Dinner={size.DefaultPrice}");
                    sql.AppendLine("WHERE ItemCode='" + EscapeQuotes(size.ItemsCode) + "' and SizeCode='" + EscapeQuotes(size.SizeCode) + "'");
                }
                clsDBProcess.DBExec(sql.ToString(), true, false);
                return true;
            }
            catch (Exception exp)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Error updating item sizes prices" + Environment.NewLine + exp.ToString());

                return false;
            }
        }

        /// <summary>
        /// Lists the item's sizes with display names, active or not. hasRecipe keeps only sizes
        /// that have recipe lines, and GROUP BY collapses the duplicate rows that join produces.
        /// </summary>
        public static DataTable getItemSizes(string itemCode, bool hasRecipe = false)
        {
            var dtItems = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT IZ.SizeCode,D.NAME FROM ITEM_SIZE IZ");
            sql.AppendLine("INNER JOIN BAS_D D ON IZ.SizeCode = D.BASH_CODE+CONVERT(CHAR,D.BASD_CODE)");
            if (hasRecipe)
            {
                sql.AppendLine("INNER JOIN ITEM_RECIPE IR ON IR.RECIPE_CODE = IZ.ItemCode AND IR.ItemSize = IZ.SizeCode");
            }
            sql.AppendLine("WHERE IZ.ItemCode = '" + EscapeQuotes(itemCode) + "'");
            sql.AppendLine("GROUP BY SizeCode,NAME");
            clsDBProcess.DBSelect(sql.ToString(), dtItems, true, true);
            return dtItems;
        }

        /// <summary>
        /// True when a visible item with this exact name has an ITEMTYPE other than the numeric
        /// value of ItemType.MenuItem; a NULL HIDE counts as visible.
        /// </summary>
        public static bool IsInventoryItem(string itemName)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) FROM ITEM I");
            sql.AppendLine($"WHERE I.ITEMTYPE != '{Convert.ToInt32(ItemType.MenuItem)}' AND ISNULL(I.HIDE,0)=0 AND I.NAME1 = N'{itemName?.Replace("'", "''")}'");

            return clsUtil.str2int32(clsDBProcess.DBSelect(sql.ToString(), true)) > 0;
        }

        public static string GetMRAItemCode(string itemCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT MRAItemCode FROM ITEM");
            sql.AppendLine("WHERE ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        public static string InsertItemSubCategory(ItemSubCategoryDTO cat)
        {
            return CategoryRepository.InsertOrUpdateItemSubCategory((ITEM_SUB_CATEGORY)cat);
        }

        public static void UpdateIteSubCategory(string code, ItemSubCategoryDTO cat)
        {
            var catCopy = (ITEM_SUB_CATEGORY)cat;
            catCopy.SUBLEVEL_CODE = code;
            CategoryRepository.InsertOrUpdateItemSubCategory(catCopy);
        }

        public static bool DeleteOrEnableItemSubCategory(string SubCategoryCode, bool IsDelete)
        {
            return CategoryRepository.DeleteItemSubCategory(SubCategoryCode, IsDelete);
        }

        /// <summary>
        /// Failures are rethrown as a plain Exception carrying only the inner message.
        /// </summary>
        public static ItemSubCategoryDTO GetItemSubCategory(string SubCategoryCode)
        {
            try
            {
                return CategoryRepository.GetItemSubCategory(SubCategoryCode);
            }
            catch (Exception Ex)
            {
                throw new Exception("Cannot get data, " + Ex.Message);
            }
        }

        /// <summary>
        /// The RIGHT JOIN keeps the item when its UNIT has no BAS_D match, giving a NULL FILED2;
        /// UNIT is compared with BASH_CODE followed by BASD_CODE as text.
        /// </summary>
        public static string GetItemUnitFormat(string itemCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT BD.FILED2 FROM BAS_D BD");
            sql.AppendLine("RIGHT JOIN ITEM I ON I.UNIT = (BD.BASH_CODE + CAST(BD.BASD_CODE AS nvarchar))");
            sql.AppendLine("WHERE I.ITEM_CODE = '" + EscapeQuotes(itemCode) + "'");
            return clsDBProcess.DBSelect(sql.ToString(), true);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: it's becomes
        /// it''s. Null stays null, and string concatenation then writes it as an empty literal.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
