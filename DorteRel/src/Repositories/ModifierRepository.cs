/*
 * Writes and reads the modifier catalogue in SQL Server. The tables it touches are groups
 * (MODIFIER_H), entities and their placement in groups (MODIFIER_ENTITY, MODIFIER_D), priced
 * add-ons (MODIFIER_ENTITY_ADDITIONAL, with names in BAS_D), and templates that copy whole groups
 * onto menu items. Each write method builds one T-SQL batch in a StringBuilder and hands it to
 * clsDBProcess. Most of them throw when the returned status is non-zero. Imports run top-down from
 * group to entity to add-on, and a lower level that lacks a parent code looks the parent up by
 * name, inserting it when the lookup comes back empty. Read methods return raw tables or one
 * multi-table DataSet, which GetCommonModifiers rebuilds into the group, entity and add-on tree.
 */
using ZENMETOR.Util;
using Models;
using Models.OPERTATING.Settings;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static Models.CSharp.StringExtensions;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Every member is static and the class holds no fields, so calls share only the database. Call
    /// order still matters, because later writes look up by name the codes that earlier writes
    /// created.
    /// </summary>
    public class ModifierRepository : BaseRepository
    {
        /// <summary>
        /// Writes the group first, then each entity, then each entity's add-ons. Entities and
        /// add-ons without preset codes find their group and entity by name, so writing the parent
        /// first makes those lookups hit instead of triggering a second insert. Each call runs as
        /// its own command, so an exception stops the loops with the earlier rows already written.
        /// </summary>
        public static void InsertModifierGroupWithSubModels(Models.OPERTATING.Settings.ModifierGroup modifierGroup)
        {
            InsertModifierGroup(modifierGroup);
            foreach (var modifierItem in modifierGroup.modifierItems)
            {
                InsertModifierItem(modifierItem);
                foreach (var addType in modifierItem.modifierAdditionals)
                {
                    InsertItemAdditional(addType);
                }
            }
        }

        /// <summary>
        /// Imports menu details, then every group, then every template. Templates resolve their
        /// groups through MODIFIER_H by name or code, so groups have to be in place before
        /// templates run. Any exception from any step is logged and turned into false, and rows
        /// written before it stay in place. A result of true means no step threw.
        /// </summary>
        public static bool InsertModifierGroupArrayWithSubModels(List<MenuCategory> categories, List<ItemMenu> items, List<ModifierGroup> modifierGroups, List<Template> templates)
        {
            try
            {
                SettingsRepository.InsertMenuDetails(categories, items);

                foreach (var modifierGroup in modifierGroups)
                {
                    InsertModifierGroupWithSubModels(modifierGroup);
                }
                foreach (var temp in templates)
                {
                    InsertModifierTemplateWithSubModels(temp);
                }
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Import Modifiers From Cloud", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
                // Callers only see this flag; the exception itself goes no further than the log.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Templates have nothing nested to write beyond what InsertModifierTemplate's batch
        /// already covers, so this only forwards the call.
        /// </summary>
        private static void InsertModifierTemplateWithSubModels(Template temp)
        {
            InsertModifierTemplate(temp);
        }

        /// <summary>
        /// Upserts a template by name and rebuilds all of its detail rows in one batch. Group rows,
        /// button layout and add-on prices are copied from the live modifier tables, then the
        /// template is attached to items or item sizes, and per-item add-on prices are replaced.
        /// Item and size names are resolved in C# while the batch is being built, against the
        /// database as it stands at that moment.
        /// </summary>
        public static void InsertModifierTemplate(Template temp)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @TM_CODE CHAR(4);");
            query.AppendLine("DECLARE @MODIFIER_HCODE CHAR(4);");
            query.AppendLine("DECLARE @LocY INT;");
            query.AppendLine("DECLARE @LocZ INT;");
            // The candidate code is the highest numeric TM_CODE other than '9999', plus one. An
            // empty table gives 1000 (ISNULL yields 999, then +1), and a highest code of 1012
            // gives 1013. The candidate is only used when the name is new.
            query.AppendLine("SELECT @TM_CODE = ISNULL(MAX(CONVERT(INT, TM_CODE)), 999) + 1");
            query.AppendLine("  FROM TEMPLET_MODIFIER");
            query.AppendLine(" WHERE TM_CODE != '9999'");
            query.AppendLine("");
            // @name is bound at the end of the method. When a template with this name already
            // exists, its code replaces the computed one, so a re-import updates that template
            // instead of adding a second one.
            query.AppendLine("IF (SELECT COUNT(*) FROM TEMPLET_MODIFIER WHERE TM_NAME=@name) = 0");
            query.AppendLine("BEGIN");
            query.AppendLine("INSERT INTO TEMPLET_MODIFIER(TM_CODE,TM_NAME,SELECT_MIN,SELECT_MAX,REG_EMPCODE,REG_DATE, IsSyncable)");
            query.AppendLine(" VALUES (@TM_CODE, @name, '0', '0', '" + clsUtil.getempno() + "', GETDATE(), '" + Convert.ToInt32(temp.IsSyncable) + "')");
            query.AppendLine("END");
            query.AppendLine("ELSE");
            query.AppendLine("SELECT @TM_CODE = TM_CODE FROM TEMPLET_MODIFIER WHERE TM_NAME=@name");
            query.AppendLine();

            // Clearing all three detail tables makes the template an exact copy of
            // temp.modifierGroups: a group missing from the list loses its rows even if it was
            // there before. This also means the LOCY/LOCZ numbering below starts from an empty
            // TEMPLET_H.
            query.AppendLine("DELETE FROM TEMPLET_H WHERE TM_CODE=@TM_CODE");
            query.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE TM_CODE=@TM_CODE");
            query.AppendLine("DELETE FROM TEMPLET_D WHERE TM_CODE=@TM_CODE");
            query.AppendLine();

            foreach (var modifierGroup in temp.modifierGroups)
            {

                // With PopulateGroupDataFromDB set, modifierGroup.ID is taken as the
                // MODIFIER_HCODE as it is. Otherwise the code is looked up by GroupName.
                if (temp.PopulateGroupDataFromDB)
                {
                    query.AppendLine("SELECT @MODIFIER_HCODE = '" + SqlText(modifierGroup.ID) + "'");
                }
                else
                {
                    query.AppendLine("SELECT @MODIFIER_HCODE = MODIFIER_HCODE FROM MODIFIER_H WHERE [NAME]=N'" + SqlText(modifierGroup.GroupName) + "'");
                }

                // Both values read TEMPLET_H before this group's row exists. @LocY is one past the
                // template's highest LOCY and drops to 0 once it would pass 9. @LocZ moves to one
                // past the highest LOCZ exactly when that next LOCY is a non-zero multiple of ten.
                // Worked cases: an empty template gives (0,0); highest LOCY 4 with LOCZ 0 gives
                // (5,0); highest LOCY 9 with LOCZ 0 gives LocY 0 and LocZ 1.
                query.AppendLine("SELECT @LocY = CASE WHEN ISNULL(MAX(LOCY)+1,0)>9 THEN 0 ELSE ISNULL(MAX(LOCY)+1,0) END FROM TEMPLET_H WHERE TM_CODE=@TM_CODE");
                query.AppendLine("SELECT @LocZ = CASE WHEN ISNULL(MAX(LOCY)+1,0) % 10 = 0 AND ISNULL(MAX(LOCY)+1,0)!=0 THEN ISNULL(MAX(LOCZ)+1,0) ELSE ISNULL(MAX(LOCZ),0) END FROM TEMPLET_H WHERE TM_CODE=@TM_CODE");

                query.AppendLine();
                query.AppendLine("INSERT INTO TEMPLET_H(TM_CODE,MODIFIER_HCODE,SELECT_MIN,SELECT_MAX,LOCY,LOCZ)");
                // Min and Max are written as quoted text literals, whatever their C# type.
                query.AppendLine("VALUES (@TM_CODE, @MODIFIER_HCODE, '" + modifierGroup.Min + "','" + modifierGroup.Max + "', @LocY, @LocZ)");


                // Copies the group's current button layout from MODIFIER_D, hidden flag included,
                // so the template places entities where the group does. The inner join keeps only
                // placements whose entity row exists.
                query.AppendLine("INSERT INTO TEMPLET_LOCATION (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX,LOCY,LOCZ,HIDE) ");
                query.AppendLine("SELECT @TM_CODE, MD.MODIFIER_HCODE, MD.MODIFIER_ECODE, ");
                query.AppendLine("MD.LOCX,MD.LOCY,MD.LOCZ");
                query.AppendLine(",MD.HIDE ");
                query.AppendLine("FROM MODIFIER_ENTITY ME ");
                query.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE ");
                query.AppendLine("WHERE MD.MODIFIER_HCODE=@MODIFIER_HCODE");

                // Copies every add-on of the group with its prices and channel flags, which become
                // the template's own prices. GetModifiersDataSet later lets a matching
                // ITEM_MODIFIER_ADDITIONAL row override these prices.
                query.AppendLine("INSERT INTO TEMPLET_D (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, LOCY,LOCZ) ");
                query.AppendLine("SELECT @TM_CODE, MA.MODIFIER_HCODE, MA.MODIFIER_ECODE, MA.ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, ");
                query.AppendLine("MA.LOCY,MA.LOCZ");
                query.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MA ");
                query.AppendLine("WHERE MA.MODIFIER_HCODE=@MODIFIER_HCODE");
            }

            query.AppendLine();
            if (temp.itemCodes != null && temp.itemCodes.Count > 0)
            {
                foreach (var item in temp.itemCodes)
                {
                    var itemCode = string.Empty;
                    var size = string.Empty;
                    // With ConsiderItemCodeAsRealCode set, the string is already an item code and
                    // size stays empty. Otherwise it reads "ItemName<>SizeName": "Burger<>Large"
                    // gives name Burger and size Large, while "Burger" gives a null size name.
                    // RemoveEmptyEntries drops empty parts, so "<>Large" makes Large the item
                    // name, and an empty string leaves no part at index 0.
                    if (temp.ConsiderItemCodeAsRealCode)
                    {
                        itemCode = item;
                    }
                    else
                    {
                        var itemName = item.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        var sizeName = item.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries).Count() > 1 ? item.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries)[1] : null;
                        itemCode = ItemRepository.GetItemCodeByName(itemName);
                        size = SettingsRepository.GetSizeCodeByName(sizeName);
                    }

                    // With no size code, the template goes on the ITEM row and SUBPROCESS becomes
                    // 'M'. With a size code, only that ITEM_SIZE row gets the template. The
                    // real-code path never fills size, so it always updates ITEM.
                    if (string.IsNullOrWhiteSpace(size))
                    {
                        query.AppendLine("UPDATE ITEM SET TM_CODE=@TM_CODE,SUBPROCESS='M' WHERE ITEM_CODE='" + SqlText(itemCode) + "'");
                    }
                    else
                    {
                        query.AppendLine("UPDATE ITEM_SIZE SET TM_CODE=@TM_CODE WHERE ItemCode='" + SqlText(itemCode) + "' AND SizeCode='" + SqlText(size) + "'");
                    }
                }
            }

            query.AppendLine();
            // Per-item price overrides for single add-ons. The two extra variables are declared
            // once here, outside the loop, because a T-SQL batch cannot declare the same name
            // twice.
            if (temp.ItemPrices != null && temp.ItemPrices.Count > 0)
            {
                query.AppendLine("DECLARE @MODIFIER_ECODE CHAR(6);");
                query.AppendLine("DECLARE @ADD_CODE CHAR(5);");
                query.AppendLine();
                foreach (var itemPrice in temp.ItemPrices)
                {
                    // Get modifier H Code
                    query.AppendLine("SELECT @MODIFIER_HCODE = MODIFIER_HCODE FROM MODIFIER_H WHERE [NAME]=N'" + SqlText(itemPrice.GroupName) + "'");
                    // Get modifier E Code
                    query.AppendLine("SELECT @MODIFIER_ECODE = ME.MODIFIER_ECODE FROM MODIFIER_ENTITY ME");
                    // The join on @MODIFIER_HCODE limits the name match to entities placed in this
                    // group, so entities that share a name across groups resolve to the right one.
                    query.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE AND MD.MODIFIER_HCODE=@MODIFIER_HCODE");
                    query.AppendLine("WHERE ME.NAME='" + SqlText(itemPrice.ModifierItem) + "'");
                    // Get modifier Additional Code
                    query.AppendLine("SELECT @ADD_CODE = ADDITIONAL_CODE FROM MODIFIER_ENTITY_ADDITIONAL MA");
                    // Add-on codes are stored as BAS_D header plus detail code, so the name is
                    // matched under header 'MA' against that concatenation.
                    query.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=MA.ADDITIONAL_CODE");
                    query.AppendLine("WHERE MA.MODIFIER_HCODE=@MODIFIER_HCODE AND MA.MODIFIER_ECODE=@MODIFIER_ECODE AND B.BASH_CODE='MA' AND B.NAME='" + SqlText(itemPrice.AdditionalName) + "'");
                    query.AppendLine();
                    var itemCode = string.Empty;
                    var size = string.Empty;
                    if (temp.ConsiderItemCodeAsRealCode)
                    {
                        itemCode = itemPrice.ItemCode;
                    }
                    else
                    {
                        // Same "ItemName<>SizeName" split as in the template item list above.
                        var itemName = itemPrice.ItemCode.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        var sizeName = itemPrice.ItemCode.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries).Count() > 1 ? itemPrice.ItemCode.Split(new string[] { "<>" }, StringSplitOptions.RemoveEmptyEntries)[1] : null;
                        itemCode = ItemRepository.GetItemCodeByName(itemName);
                        size = SettingsRepository.GetSizeCodeByName(sizeName);
                    }

                    // A row is written only when all three codes resolved. Deleting first makes
                    // the insert replace any earlier override for the same item, size, group,
                    // entity and add-on. QServePrice fills TAKEOUT, ConsumeQty fills IVCONVERT,
                    // DSPCHK is 1 and COST is 0, and prices go in unquoted as their C# text.
                    query.AppendLine("IF @MODIFIER_HCODE IS NOT NULL AND @MODIFIER_ECODE IS NOT NULL AND @ADD_CODE IS NOT NULL");
                    query.AppendLine("BEGIN");
                    query.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE='" + SqlText(itemCode) + "' AND SizeCode='" + SqlText(size) + "' AND MODIFIER_HCODE=@MODIFIER_HCODE AND MODIFIER_ECODE=@MODIFIER_ECODE AND ADDITIONAL_CODE=@ADD_CODE");
                    query.AppendLine("INSERT INTO ITEM_MODIFIER_ADDITIONAL (ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, SizeCode, DSPCHK, PRICE, DINEIN, TAKEOUT, DRIVETHRU");
                    query.AppendLine(", DELIVERY, IVCONVERT, COST)");
                    query.AppendLine($"VALUES ('{SqlText(itemCode)}', @MODIFIER_HCODE, @MODIFIER_ECODE, @ADD_CODE, '{SqlText(size)}', 1, {itemPrice.Price}, {itemPrice.DineInPrice}, {itemPrice.QServePrice}, {itemPrice.DriveThruPrice}");
                    query.AppendLine($", {itemPrice.DeliveryPrice}, {itemPrice.ConsumeQty}, 0)");
                    query.AppendLine("END");
                }
            }

            SqlCommand com = new SqlCommand();
            // @name is the only bound parameter; every other value is already written into the
            // text.
            com.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = temp.TemplateName;
            com.CommandText = query.ToString();

            // A non-zero status becomes an exception. InsertModifierGroupArrayWithSubModels
            // catches it, logs it and returns false.
            if (clsDBProcess.DBExec(com) != 0)
            {
                throw new Exception("Error in inserting modifier template");
            }
        }

        /// <summary>
        /// Upserts a group by name and returns what DBExecOutput yields for the batch. Both
        /// branches carry an OUTPUT clause that emits the group's MODIFIER_HCODE. GetHCodeOrInsert
        /// ignores this return value and reads the code back by name.
        /// </summary>
        public static string InsertModifierGroup(Models.OPERTATING.Settings.ModifierGroup modifierGroup)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @HCODE CHAR(4)");
            // Same numbering as templates: the highest code other than '9999', plus one, or 1000
            // on an empty table.
            query.AppendLine("SELECT @HCODE = ISNULL(MAX(CONVERT(INT, MODIFIER_HCODE)), 999) + 1");
            query.AppendLine("  FROM MODIFIER_H");
            query.AppendLine(" WHERE MODIFIER_HCODE != '9999'");
            query.AppendLine("");
            // Any group already at the requested LOCY/LOCZ is hidden and unplaced, so the incoming
            // group takes that slot. When either parameter is NULL, the equality matches no row
            // and nothing moves. If the slot holds this same group, the update branch below puts
            // an active group back in place.
            query.AppendLine("UPDATE MODIFIER_H");
            query.AppendLine("SET HIDE=1,LOCY=NULL,LOCZ=NULL");
            query.AppendLine("WHERE LOCY=@LOCY AND LOCZ=@LOCZ");
            // Existence is decided by NAME alone, so a group arriving under a different name is
            // inserted with a new code.
            query.AppendLine("IF (SELECT COUNT(*) FROM MODIFIER_H WHERE NAME=@name) = 0");
            query.AppendLine("BEGIN");
            query.AppendLine("INSERT INTO MODIFIER_H (MODIFIER_HCODE, NAME, HIDE, REG_EMPCODE, REG_DATE, PAGEAUTOCHK,LOCY,LOCZ,NAME2,SORT_NO, IsSyncable, Deliverect_PLU, Alias, ShowInWelnetecIntegration)");
            query.AppendLine("OUTPUT INSERTED.MODIFIER_HCODE");
            query.AppendLine($"VALUES (@HCODE, @name, '0', @reg_empcode, GETDATE(), '0',@LOCY,@LOCZ, @name2, @SORT_NO, '{Convert.ToInt32(modifierGroup.IsSyncable)}', @Deliverect_PLU, @Alias, {Convert.ToInt32(modifierGroup.ShowInWelnetecIntegration)})");
            query.AppendLine("END");
            query.AppendLine("ELSE");
            query.AppendLine("BEGIN");
            // The update branch hides and unplaces an inactive group and gives an active one the
            // requested position. It rewrites SORT_NO, IsSyncable, NAME2, the PLU and Alias, but
            // leaves the registration columns and the last flag written on insert untouched.
            query.AppendLine("UPDATE MODIFIER_H");
            query.AppendLine($"SET HIDE='{Convert.ToInt32(!modifierGroup.Active)}'");
            if (modifierGroup.Active)
            {
                query.AppendLine(", LOCY=@LOCY,LOCZ=@LOCZ");
            }
            else
            {
                query.AppendLine(", LOCY=NULL, LOCZ=NULL");
            }
            query.AppendLine($", SORT_NO = @SORT_NO");
            query.AppendLine($", IsSyncable = '{Convert.ToInt32(modifierGroup.IsSyncable)}'");
            query.AppendLine($", NAME2 = @name2");
            query.AppendLine($", Deliverect_PLU = @deliverect_plu");
            query.AppendLine($", Alias = @Alias");
            query.AppendLine("OUTPUT INSERTED.MODIFIER_HCODE");
            query.AppendLine("WHERE NAME=@name");
            query.AppendLine("END");
            query.AppendLine();

            SqlCommand com = new SqlCommand();
            // Empty optional text becomes DBNull, so those columns get NULL instead of an empty
            // string. The sort number is passed as text.
            com.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = modifierGroup.GroupName;
            com.Parameters.AddWithValue("@reg_empcode", SqlDbType.VarChar).Value = clsUtil.getempno();
            com.Parameters.AddWithValue("@LOCY", SqlDbType.VarChar).Value = modifierGroup.LocY;
            com.Parameters.AddWithValue("@LOCZ", SqlDbType.VarChar).Value = modifierGroup.LocZ;
            com.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(modifierGroup.SecondaryName) ? (object)DBNull.Value : modifierGroup.SecondaryName;
            com.Parameters.AddWithValue("@deliverect_plu", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(modifierGroup.Deliverect_PLU) ? (object)DBNull.Value : modifierGroup.Deliverect_PLU;
            com.Parameters.AddWithValue("@Alias", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(modifierGroup.Alias) ? (object)DBNull.Value : modifierGroup.Alias;
            com.Parameters.AddWithValue("@SORT_NO", SqlDbType.VarChar).Value = string.IsNullOrEmpty(modifierGroup.SortNo) ? (object)DBNull.Value : modifierGroup.SortNo;
            com.CommandText = query.ToString();

            return clsDBProcess.DBExecOutput(com);
        }

        /// <summary>
        /// Upserts an entity, its placement in a group, the standalone add-on and the integration
        /// row in one batch. POPsParams slots 0, 1 and 2 preset the inventory item code, group code
        /// and entity code. A missing or null slot falls back to a name lookup, and the group
        /// lookup inserts the group when it is absent.
        /// </summary>
        public static void InsertModifierItem(Models.OPERTATING.Settings.ModifierItem item)
        {
            string itemCode = item.POPsParams.Count > 0 && item.POPsParams[0] != null ? item.POPsParams[0] : ItemRepository.GetItemCodeByName(item.InvItem);
            // When neither the preset nor the InvItem lookup yields a code, ITEM_CODE is written
            // as '999999'.
            itemCode = string.IsNullOrEmpty(itemCode) ? "999999" : itemCode;
            string HCode = item.POPsParams.Count > 1 && item.POPsParams[1] != null ? item.POPsParams[1] : GetHCodeOrInsert(item.Group);
            string ECode = item.POPsParams.Count > 2 && item.POPsParams[2] != null ? item.POPsParams[2] : GetECodeByName(item.ItemName);
            StringBuilder query = new StringBuilder();

            // INSERT MODIFIER_ENTITY
            query.AppendLine("DECLARE @ECODE CHAR(6)");
            // A blank ECode gets a new code: the highest numeric code other than '999999', plus
            // one. That is 100000 on an empty table, and a highest code of 100041 gives 100042. A
            // known code is used as given.
            if (string.IsNullOrWhiteSpace(ECode))
            {
                query.AppendLine("SELECT @ECODE = ISNULL(MAX(CONVERT(INT, MODIFIER_ECODE)), 99999) + 1");
                query.AppendLine("  FROM MODIFIER_ENTITY");
                query.AppendLine(" WHERE MODIFIER_ECODE != '999999'");
            }
            else
            {
                query.AppendLine("SELECT @ECODE = '" + SqlText(ECode) + "'");
            }
            query.AppendLine("");
            // Existence is by code, not name. A found code is updated; otherwise the entity is
            // inserted. Both branches store an inactive entity with HIDE 1 and NULL locations.
            query.AppendLine("IF (SELECT COUNT(*) FROM MODIFIER_ENTITY WHERE MODIFIER_ECODE = @ECODE) = 0");
            query.AppendLine("BEGIN");
            query.AppendLine("INSERT INTO MODIFIER_ENTITY");
            query.AppendLine("(");
            query.AppendLine("MODIFIER_ECODE, ITEM_CODE, NAME, HIDE, REG_EMPCODE, REG_DATE, DEFAULT_MODIFIER, NAME2, LOCX, LOCY, LOCZ, SecondaryName");
            query.AppendLine(", IsSyncable, IsStandaloneModifier, Deliverect_PLU, StandalonePrice, MenuTreeIntegrationCode");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"@ECODE, '{SqlText(itemCode)}', @name, '{Convert.ToInt32(!item.Active)}', '{clsUtil.getempno()}', GETDATE(), '{SqlText(item.DefaultAdditional)}', @name2");
            query.AppendLine($", {(item.Active ? "@LOCX" : "NULL")}, {(item.Active ? "@LOCY" : "NULL")}, {(item.Active ? "@LOCZ" : "NULL")}");
            query.AppendLine($",@SecondaryName, '{Convert.ToInt32(item.IsSyncable)}', '{Convert.ToInt32(item.IsStandaloneModifier)}', N'{SqlText(item.Deliverect_PLU)}', '{item.StandalonePrice}'");
            query.AppendLine($", {Helper.Util.GetValueOrNULL(item.MenuTreeIntegrationCode, true)}");
            query.AppendLine(")");
            query.AppendLine("END");
            query.AppendLine("ELSE");
            query.AppendLine("BEGIN");
            query.AppendLine("UPDATE MODIFIER_ENTITY");
            query.AppendLine($"SET ITEM_CODE='{SqlText(itemCode)}', HIDE='{Convert.ToInt32(!item.Active)}', DEFAULT_MODIFIER='{SqlText(item.DefaultAdditional)}', Name=@name, NAME2=@name2");
            // SuppressLocationPropsWhenUpdate keeps the stored LOCX/LOCY/LOCZ when updating. The
            // insert branch always writes them.
            if (!item.SuppressLocationPropsWhenUpdate)
            {
                query.AppendLine($",LOCX={(item.Active ? "@LOCX" : "NULL")},LOCY={(item.Active ? "@LOCY" : "NULL")},LOCZ={(item.Active ? "@LOCZ" : "NULL")}");
            };
            query.AppendLine($",SecondaryName=@SecondaryName");
            query.AppendLine($",IsSyncable = '{Convert.ToInt32(item.IsSyncable)}'");
            query.AppendLine($",IsStandaloneModifier = '{Convert.ToInt32(item.IsStandaloneModifier)}'");
            query.AppendLine($",Deliverect_PLU = N'{SqlText(item.Deliverect_PLU)}'");
            query.AppendLine($",StandalonePrice = '{item.StandalonePrice}'");
            query.AppendLine($",MenuTreeIntegrationCode={Helper.Util.GetValueOrNULL(item.MenuTreeIntegrationCode, true)}");
            query.AppendLine("WHERE MODIFIER_ECODE = @ECODE");
            query.AppendLine("END");
            // IF ECode not defined, get it from DB
            if (ECode == null)
            {
                query.AppendLine("SELECT @ECODE = MODIFIER_ECODE FROM MODIFIER_ENTITY WHERE NAME=@name");
            }

            // INSERT MODIFIER_D

            query.AppendLine();
            // When locations are being written, any other entity in the same group at the same
            // X/Y/Z is hidden and unplaced, freeing the slot. NULL location parameters match no
            // row.
            if (!item.SuppressLocationPropsWhenUpdate || !item.Active)
            {
                query.AppendLine("UPDATE MODIFIER_D SET HIDE=1 ");
                query.AppendLine(", LOCX=NULL, LOCY=NULL, LOCZ=NULL ");
                query.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND LOCX=@LOCX AND LOCY=@LOCY AND LOCZ=@LOCZ AND MODIFIER_ECODE <> @ECODE");
            }
            // A placement is keyed by group and entity. PROC_MODIFIER_REGISTER_2 runs with the
            // same codes and location, and only when the placement is first inserted.
            query.AppendLine("IF (SELECT COUNT(*) FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND MODIFIER_ECODE=@ECODE) = 0");
            query.AppendLine("BEGIN");
            query.AppendLine("INSERT INTO MODIFIER_D");
            query.AppendLine("(");
            query.AppendLine("MODIFIER_HCODE, MODIFIER_ECODE,HIDE,LOCX,LOCY,LOCZ, IsStandaloneModifier, StandalonePrice");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"'{SqlText(HCode)}', @ECODE,'{Convert.ToInt32(!item.Active)}',{(item.Active ? "@LOCX" : "NULL")}, {(item.Active ? "@LOCY" : "NULL")}, {(item.Active ? "@LOCZ" : "NULL")}, '{Convert.ToInt32(item.IsStandaloneModifier)}', '{item.StandalonePrice}'");
            query.AppendLine(")");
            query.AppendLine("EXEC PROC_MODIFIER_REGISTER_2 '" + SqlText(HCode) + "', @ECODE, @LOCX, @LOCY, @LOCZ ");
            query.AppendLine("END");
            // Existing placements are updated only when locations are not suppressed or the item
            // is inactive. An active item with suppressed locations leaves its MODIFIER_D row
            // unchanged. Inside this block an active item always has locations unsuppressed, so it
            // always takes the else-if, while an inactive one is unplaced.
            if (!item.SuppressLocationPropsWhenUpdate || !item.Active)
            {
                query.AppendLine("ELSE");
                query.AppendLine("BEGIN");
                query.AppendLine("UPDATE MODIFIER_D");
                query.AppendLine($"SET HIDE='{Convert.ToInt32(!item.Active)}'");
                query.AppendLine($",IsStandaloneModifier = '{Convert.ToInt32(item.IsStandaloneModifier)}'");
                query.AppendLine($",StandalonePrice = '{item.StandalonePrice}'");
                query.AppendLine($",Deliverect_PLU = N'{SqlText(item.Deliverect_PLU)}'");
                if (!item.Active)
                {
                    query.AppendLine(", LOCX=NULL, LOCY=NULL, LOCZ=NULL");
                }
                else if (!item.SuppressLocationPropsWhenUpdate)
                {
                    query.AppendLine(", LOCX=@LOCX, LOCY=@LOCY, LOCZ=@LOCZ");
                }
                query.AppendLine($",MenuTreeIntegrationCode = {Helper.Util.GetValueOrNULL(item.MenuTreeIntegrationCode, true)}");
                query.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND MODIFIER_ECODE=@ECODE");
                query.AppendLine("END");
            }

            // INSERT MODIFIER_ENTITY_ADDITIONAL with AdditionalType MD999 If IsStand Alone Modifier                
            query.AppendLine();
            // Standalone entities need an add-on whose AddID is 'MA999'. Without one, the
            // exception comes before the batch runs, so nothing from this batch is written, though
            // the group lookup above may already have inserted a group. With one, the pair's
            // provider prices, template details and add-ons are deleted and replaced by that
            // single add-on. All five of its price columns carry StandalonePrice, and its DSPCHK
            // is 0.
            if (item.IsStandaloneModifier)
            {
                var MD999 = item.modifierAdditionals.FirstOrDefault(x => x.AddID == "MA999");
                if (MD999 != null)
                {
                    query.AppendLine("DELETE FROM SERVICE_PROVIDER_MODIFIERPRICE WHERE MODIFIER_HCODE = '" + SqlText(HCode) + "' AND MODIFIER_ECODE = @ECODE");
                    query.AppendLine("DELETE FROM TEMPLET_D WHERE MODIFIER_HCODE = '" + SqlText(HCode) + "' AND MODIFIER_ECODE = @ECODE");
                    query.AppendLine("DELETE FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE = '" + SqlText(HCode) + "' AND MODIFIER_ECODE = @ECODE");
                    query.AppendLine("INSERT INTO MODIFIER_ENTITY_ADDITIONAL (MODIFIER_HCODE,MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU, IVCONVERT,LOCY,LOCZ, COST) ");
                    query.AppendLine($"VALUES ('{SqlText(HCode)}',@ECODE, '{SqlText(MD999.AddID)}', 0, '{item.StandalonePrice}', '{item.StandalonePrice}', '{item.StandalonePrice}', '{item.StandalonePrice}', '{item.StandalonePrice}', {MD999.ConvRate}, '{SqlText(MD999.LocY)}', '{SqlText(MD999.LocZ)}', {MD999.Cost}) ");
                }
                else
                {
                    throw new Exception("Must have AdditionalType MD999 when [IsStandaloneModifier = true]");
                }
            }

            // INSERT ModifierEntityIntegration
            query.AppendLine("DELETE FROM MODIFIER_ENTITY_INTEGRATION WHERE MODIFIER_ECODE = @ECODE");
            if (item.Integration != null)
            {
                if (!clsUtil.IsNullOrEmpty(item.Integration.Deliverect_Tags) || !clsUtil.IsNullOrEmpty(item.Integration.Deliverect_Allergens))
                {
                    query.AppendLine($"INSERT INTO MODIFIER_ENTITY_INTEGRATION (MODIFIER_ECODE, DeliverectTags, DeliverectAllergens)");
                    query.AppendLine($"VALUES");
                    query.AppendLine($"(");
                    query.AppendLine($"    @ECODE");
                    query.AppendLine($"  , {Helper.Util.GetValueOrNULL(item.Integration.Deliverect_Tags == null ? "" : string.Join(",", item.Integration.Deliverect_Tags), false)}");
                    query.AppendLine($"  , {Helper.Util.GetValueOrNULL(item.Integration.Deliverect_Allergens == null ? "" : string.Join(",", item.Integration.Deliverect_Allergens), false)}");
                    query.AppendLine($")");
                }
            }

            SqlCommand com = new SqlCommand();
            com.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = item.ItemName;
            // Whitespace-only text becomes DBNull. Null locations make the slot-clearing
            // comparisons above match nothing, and they write NULL columns.
            com.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = !string.IsNullOrWhiteSpace(item.KitchenAlias) ? item.KitchenAlias : (object)DBNull.Value;
            com.Parameters.AddWithValue("@LOCX", SqlDbType.NVarChar).Value = !string.IsNullOrWhiteSpace(item.LocX) ? item.LocX : (object)DBNull.Value;
            com.Parameters.AddWithValue("@LOCY", SqlDbType.NVarChar).Value = !string.IsNullOrWhiteSpace(item.LocY) ? item.LocY : (object)DBNull.Value;
            com.Parameters.AddWithValue("@LOCZ", SqlDbType.NVarChar).Value = !string.IsNullOrWhiteSpace(item.LocZ) ? item.LocZ : (object)DBNull.Value;
            com.Parameters.AddWithValue("@SecondaryName", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(item.SecondaryName) ? (object)DBNull.Value : item.SecondaryName;
            com.CommandText = query.ToString();

            // A non-zero status becomes an exception. It reaches GetECodeOrInsert callers or
            // InsertModifierGroupWithSubModels unchanged.
            if (clsDBProcess.DBExec(com) != 0)
            {
                throw new Exception("Error in inserting modifier Item");
            }
        }

        /// <summary>
        /// Returns the entity placements whose MODIFIER_D PLU is in the list. Each value is passed
        /// through ToSqlString and wrapped as N'...'. Empty input skips the query and returns a
        /// table with no columns. The sequence is enumerated twice, once by Count and once by
        /// Select.
        /// </summary>
        public static DataTable GetModiferesByDeliverectPlu(IEnumerable<string> PLUs)
        {
            DataTable dt = new DataTable();
            if (PLUs.Count() > 0)
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT D.MODIFIER_HCODE, D.MODIFIER_ECODE, E.NAME, D.Deliverect_PLU FROM MODIFIER_ENTITY E");
                query.AppendLine("INNER JOIN MODIFIER_D D ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
                query.AppendLine("WHERE D.Deliverect_PLU in (" + string.Join(", ", PLUs.Select(x => $"N'{x.ToSqlString()}'")) + ")");
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            }
            return dt;
        }

        /// <summary>
        /// Same filter over template add-on rows. ADDITIONAL_CODE is split into its first two
        /// characters as the BAS_D header and its last three as the detail code, so "MA012" joins
        /// header 'MA' with detail '012'.
        /// </summary>
        public static DataTable GetModiferesAdditionalByDeliverectPlu(IEnumerable<string> PLUs)
        {
            DataTable dt = new DataTable();
            if (PLUs.Count() > 0)
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT D.*, B.NAME FROM TEMPLET_D D");
                query.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE = LEFT(D.ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(D.ADDITIONAL_CODE, 3)");
                query.AppendLine("WHERE D.Deliverect_PLU in (" + string.Join(", ", PLUs.Select(x => $"N'{x.ToSqlString()}'")) + ")");
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            }
            return dt;
        }

        /// <summary>
        /// Returns every MODIFIER_D PLU, duplicates included. A NULL column is DBNull, which the ?.
        /// does not skip, and DBNull's ToString gives "", so unset PLUs come back as empty strings.
        /// </summary>
        public static List<string> GetDeliverectPluStrings()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT Deliverect_PLU FROM MODIFIER_D", dt, true, true);
            return dt.Rows.OfType<DataRow>().Select(x => x["Deliverect_PLU"]?.ToString()).ToList();
        }

        /// <summary>
        /// Upserts one add-on for its group and entity. POPsParams slots 0, 1 and 2 preset the
        /// group, entity and add-on codes. A missing slot is resolved by name, and the group,
        /// entity or BAS_D entry is inserted when absent, so one call may write several tables
        /// before its own batch runs.
        /// </summary>
        public static void InsertItemAdditional(AdditionalType type)
        {
            var HCode = type.POPsParams.Count > 0 && type.POPsParams[0] != null ? type.POPsParams[0] : GetHCodeOrInsert(type.Item.Group);
            var ECode = type.POPsParams.Count > 1 && type.POPsParams[1] != null ? type.POPsParams[1] : GetECodeOrInsert(type.Item);
            var AdditionalCode = type.POPsParams.Count > 2 && type.POPsParams[2] != null ? type.POPsParams[2] : GetAdditionalCodeOrInsert(type);

            StringBuilder query = new StringBuilder();
            // First frees the slot: any add-on of the same pair at this LocY/LocZ gets DSPCHK 0
            // and a NULL location. A null LocY becomes '' inside the quotes (SqlText returns null,
            // which concatenates as empty), so it matches only empty-string locations.
            query.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine("SET DSPCHK=0,LOCY=NULL,LOCZ=NULL");
            query.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND MODIFIER_ECODE='" + SqlText(ECode) + "' AND LOCY='" + SqlText(type.LocY) + "' AND LOCZ='" + SqlText(type.LocZ) + "'");

            query.AppendLine();
            // An existing row for group, entity and add-on code is updated in place; otherwise a
            // new row is inserted. Active sets DSPCHK 1 and keeps the location, while inactive
            // sets 0 and NULL location in both branches.
            query.AppendLine("IF NOT EXISTS (SELECT MODIFIER_HCODE FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND MODIFIER_ECODE='" + SqlText(ECode) + "' AND ADDITIONAL_CODE='" + SqlText(AdditionalCode) + "')");
            query.AppendLine("BEGIN");
            query.AppendLine("INSERT INTO MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine("(");
            query.AppendLine("MODIFIER_HCODE,MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT");
            query.AppendLine(", DELIVERY, DRIVETHRU, IVCONVERT,LOCY,LOCZ, COST, MenuTreeIntegrationCode");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"'{SqlText(HCode)}','{SqlText(ECode)}', '{SqlText(AdditionalCode)}', '{Convert.ToInt32(type.Active)}', '{type.Price}', '{type.DineIn}'");
            query.AppendLine($", '{type.TakeOut}', '{type.Delivery}', '{type.DriveThru}', '{type.ConvRate}'");
            query.AppendLine($",{(type.Active ? "'" + SqlText(type.LocY) + "'" : "NULL")},{(type.Active ? "'" + SqlText(type.LocZ) + "'" : "NULL")}");
            query.AppendLine($", '{type.Cost}', {Helper.Util.GetValueOrNULL(type.MenuTreeIntegrationCode, true)}");
            query.AppendLine(")");
            query.AppendLine("END");
            query.AppendLine("ELSE");
            query.AppendLine("BEGIN");
            query.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine($"SET DSPCHK='{Convert.ToInt32(type.Active)}', PRICE='{type.Price}', DINEIN='{type.DineIn}', TAKEOUT='{type.TakeOut}', DELIVERY='{type.Delivery}'");
            query.AppendLine($", DRIVETHRU='{type.DriveThru}', IVCONVERT='{type.ConvRate}',LOCY={(type.Active ? "'" + SqlText(type.LocY) + "'" : "NULL")},LOCZ={(type.Active ? "'" + SqlText(type.LocZ) + "'" : "NULL")}, COST='{type.Cost}'");
            query.AppendLine($", MenuTreeIntegrationCode={Helper.Util.GetValueOrNULL(type.MenuTreeIntegrationCode, true)}");
            query.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(HCode) + "' AND MODIFIER_ECODE='" + SqlText(ECode) + "' AND ADDITIONAL_CODE='" + SqlText(AdditionalCode) + "'");
            query.AppendLine("END");


            // This overload takes the text directly with no parameters. A non-zero status becomes
            // an exception.
            if (clsDBProcess.DBExec(query.ToString(), true, false) != 0)
            {
                throw new Exception("Error in inserting modifier Additional");
            }
        }

        /// <summary>
        /// Returns the existing group code. When there is none, it inserts the group with its own
        /// location fields and reads the code back by name instead of using InsertModifierGroup's
        /// return value.
        /// </summary>
        public static string GetHCodeOrInsert(ModifierGroup group)
        {
            string HCode = GetHCodeByName(group.GroupName);
            if (string.IsNullOrEmpty(HCode))
            {
                InsertModifierGroup(group);
                HCode = GetHCodeByName(group.GroupName);
            }
            return HCode;
        }

        /// <summary>
        /// Same pattern for entities. InsertModifierItem may call GetHCodeOrInsert for the entity's
        /// group but never calls back into this method, so the two do not loop.
        /// </summary>
        public static string GetECodeOrInsert(ModifierItem item)
        {
            string ECode = GetECodeByName(item.ItemName);
            if (string.IsNullOrEmpty(ECode))
            {
                InsertModifierItem(item);
                ECode = GetECodeByName(item.ItemName);
            }
            return ECode;
        }

        /// <summary>
        /// Add-on names live in BAS_D under header 'MA'. A missing name is added there, then read
        /// back as its header-plus-detail code.
        /// </summary>
        public static string GetAdditionalCodeOrInsert(AdditionalType additionalType)
        {
            string Code = GetAdditionalCodeByName(additionalType.AdditionalName);
            if (string.IsNullOrEmpty(Code))
            {
                InsertAdditionToBasd(additionalType);
                Code = GetAdditionalCodeByName(additionalType.AdditionalName);
            }
            return Code;
        }

        /// <summary>
        /// Adds a BAS_D row under header 'MA' with the detail code after the current highest,
        /// skipping '999'. FILED1 to FILED4 are set to 0 and the kitchen alias goes in NAME2;
        /// FILED5 is not written.
        /// </summary>
        private static void InsertAdditionToBasd(AdditionalType additionalType)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @BASD_CODE CHAR(3) ");
            query.AppendLine("SELECT @BASD_CODE = MAX(BASD_CODE) + 1 ");
            query.AppendLine("FROM BAS_D");
            query.AppendLine("WHERE BASH_CODE = 'MA' AND BASD_CODE <> '999' ");
            query.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, FILED1, FILED2, FILED3, FILED4, NAME2)");
            query.AppendLine("VALUES ('MA', @BASD_CODE, N'" + SqlText(additionalType.AdditionalName) + "', 0, 0, 0, 0, 0, N'" + SqlText(additionalType.KitchenAlias) + "')");

            if (clsDBProcess.DBExec(query.ToString(), true, false) != 0)
            {
                throw new Exception("Error in inserting additional type");
            }
        }

        public static string GetHCodeByName(string name)
        {
            // Returns one value from DBSelect. Callers in this class treat a null or empty result
            // as not found.
            return clsDBProcess.DBSelect("select Modifier_HCODE from MODIFIER_H where name = N'" + SqlText(name) + "'", true);
        }

        private static string GetECodeByName(string name)
        {
            return clsDBProcess.DBSelect("select Modifier_ECODE from MODIFIER_ENTITY where name = N'" + SqlText(name) + "'", true);
        }

        private static string GetAdditionalCodeByName(string name)
        {
            // Returns the header-plus-detail form that ADDITIONAL_CODE columns hold, the same
            // concatenation the joins in this class rebuild.
            return clsDBProcess.DBSelect("select BASH_CODE+CONVERT(varchar,BASD_CODE) from bas_d where bash_code = 'MA' AND NAME = N'" + SqlText(name) + "'", true);
        }

        /// <summary>
        /// Returns the first matching row, holding only NAME, or null when the name is absent.
        /// </summary>
        internal static DataRow GetModifierItem(string name)
        {
            DataTable dtModEntity = new DataTable();
            clsDBProcess.DBSelect("select NAME from MODIFIER_ENTITY where NAME = N'" + SqlText(name) + "'", dtModEntity, true, true);
            if (dtModEntity.Rows.Count > 0)
            {
                return dtModEntity.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Returns every add-on row with its entity's name, price and IVCONVERT. The inner join
        /// drops add-ons whose entity row is missing.
        /// </summary>
        public static DataTable GetModifiersPricesAndInvRate()
        {
            DataTable dt = new DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT E.NAME, A.MODIFIER_HCODE, A.MODIFIER_ECODE, A.ADDITIONAL_CODE , A.PRICE, A.IVCONVERT FROM MODIFIER_ENTITY_ADDITIONAL A");
            query.AppendLine("INNER JOIN MODIFIER_ENTITY E ON A.MODIFIER_ECODE = E.MODIFIER_ECODE");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Runs one batch of nine SELECTs into ds, which fills the tables in statement order.
        /// Callers index tables by position (GetAdditionalTypes uses 3, GetCommonModifiers 0 to 2),
        /// so new SELECTs belong at the end. The order is: 0 groups, 1 all placements, 2 add-ons, 3
        /// the 'MA' catalogue, 4 visible groups, 5 visible entities, 6 template groups, 7 visible
        /// non-standalone template entities, 8 template add-ons with prices.
        /// </summary>
        public static DataSet GetModifiersDataSet()
        {
            // The price format's text for zero becomes the default written into the catalogue
            // columns below; a "0.00" format would yield '0.00'.
            var filedFormat = Helper.Util.GetPriceFormat(true);
            StringBuilder query = new StringBuilder();
            DataSet ds = new DataSet();
            query.AppendLine("SELECT * FROM MODIFIER_H H");
            query.AppendLine("WHERE H.MODIFIER_HCODE!='9999'");
            query.AppendLine();
            query.AppendLine("SELECT A.MODIFIER_ECODE ");
            query.AppendLine("    , D.MODIFIER_HCODE");
            query.AppendLine("    , A.MOD_PICTURE");
            query.AppendLine("    , A.ITEM_CODE");
            query.AppendLine("    , A.NAME");
            query.AppendLine("    , B.NAME1 AS INVNAME");
            query.AppendLine("    , A.DEFAULT_MODIFIER");
            query.AppendLine("    , A.NAME2");
            query.AppendLine("    , A.SecondaryName");
            query.AppendLine("    , A.IsSyncable");
            query.AppendLine("    , H.IsSyncable AS GroupIsSyncable");
            query.AppendLine("    , D.HIDE");
            query.AppendLine("    , D.LOCX");
            query.AppendLine("    , D.LOCY");
            query.AppendLine("    , D.LOCZ");
            query.AppendLine("    , D.IsStandaloneModifier");
            query.AppendLine("    , D.Deliverect_PLU");
            query.AppendLine("    , D.StandalonePrice");
            query.AppendLine("    , I.DeliverectTags");
            query.AppendLine("    , I.DeliverectAllergens");
            query.AppendLine("    , D.MenuTreeIntegrationCode");
            query.AppendLine(" FROM MODIFIER_ENTITY A");
            // The inner joins drop entities with no placement and list an entity once per group it
            // sits in. Locations here come from MODIFIER_D, while set 5 takes them from
            // MODIFIER_ENTITY.
            query.AppendLine(" INNER JOIN MODIFIER_D D ON D.MODIFIER_ECODE=A.MODIFIER_ECODE");
            query.AppendLine(" INNER JOIN MODIFIER_H H ON H.MODIFIER_HCODE=D.MODIFIER_HCODE");
            query.AppendLine(" LEFT OUTER JOIN ITEM B ON A.ITEM_CODE = B.ITEM_CODE");
            query.AppendLine(" LEFT OUTER JOIN MODIFIER_ENTITY_INTEGRATION I ON I.MODIFIER_ECODE = A.MODIFIER_ECODE");
            query.AppendLine("WHERE A.MODIFIER_ECODE != '999999'");
            query.AppendLine();
            // Additional
            query.AppendLine("SELECT");
            query.AppendLine("  D.MODIFIER_HCODE");
            query.AppendLine("  ,D.MODIFIER_ECODE");
            query.AppendLine("  ,D.ADDITIONAL_CODE");
            query.AppendLine("  ,D.DSPCHK");
            query.AppendLine("  ,D.PRICE");
            query.AppendLine("  ,D.COST");
            query.AppendLine("  ,D.QTY");
            query.AppendLine("  ,D.UNIT");
            query.AppendLine("  ,D.IVCONVERT");
            query.AppendLine("  ,D.DINEIN");
            query.AppendLine("  ,D.TAKEOUT");
            query.AppendLine("  ,D.DELIVERY");
            query.AppendLine("  ,D.DRIVETHRU");
            // Unplaced add-ons report location 0, so they sort ahead of placed ones under ORDER BY
            // LOCZ, LOCY.
            query.AppendLine("  ,isnull(D.LOCY,0) as LOCY");
            query.AppendLine("  ,isnull(D.LOCZ,0) as LOCZ");
            query.AppendLine("  ,D.MenuTreeIntegrationCode");
            query.AppendLine(",NAME FROM MODIFIER_ENTITY_ADDITIONAL D");
            query.AppendLine("INNER JOIN BAS_D BD ON BD.BASH_CODE + convert(varchar,BASD_CODE) = D.ADDITIONAL_CODE");
            query.AppendLine("ORDER BY LOCZ,LOCY");
            query.AppendLine();
            query.AppendLine("SELECT (BASH_CODE + CONVERT(CHAR(3), BASD_CODE)) AS ADDITIONAL_CODE ");
            query.AppendLine("     , NAME, HIDE ");
            // A FILED value of '0' or NULL is replaced by the formatted zero, so every catalogue
            // price column comes back as non-null text.
            query.AppendLine($"     , ISNULL(CASE WHEN FILED1 = '0' THEN NULL ELSE  FILED1 END, '{0.ToString(filedFormat)}') AS FILED1 ");
            query.AppendLine($"     , ISNULL(CASE WHEN FILED2 = '0' THEN NULL ELSE  FILED2 END, '{0.ToString(filedFormat)}') AS FILED2 ");
            query.AppendLine($"     , ISNULL(CASE WHEN FILED3 = '0' THEN NULL ELSE  FILED3 END, '{0.ToString(filedFormat)}') AS FILED3 ");
            query.AppendLine($"     , ISNULL(CASE WHEN FILED4 = '0' THEN NULL ELSE  FILED4 END, '{0.ToString(filedFormat)}') AS FILED4 ");
            query.AppendLine($"     , ISNULL(CASE WHEN FILED5 = '0' THEN NULL ELSE  FILED5 END, '{0.ToString(filedFormat)}') AS FILED5 ");
            query.AppendLine("  FROM BAS_D ");
            query.AppendLine(" WHERE BASH_CODE = 'MA' ");
            query.AppendLine("   AND BASD_CODE <> '999' ");
            query.AppendLine("ORDER BY NAME ");
            query.AppendLine();
            query.AppendLine("SELECT MODIFIER_HCODE,NAME FROM MODIFIER_H WHERE MODIFIER_HCODE!='9999' AND HIDE=0");
            query.AppendLine("SELECT DISTINCT A.MODIFIER_ECODE ");
            query.AppendLine("    , D.MODIFIER_HCODE");
            query.AppendLine("    , A.MOD_PICTURE");
            query.AppendLine("    , A.ITEM_CODE");
            query.AppendLine("    , A.NAME");
            query.AppendLine("    , B.NAME1 AS INVNAME");
            query.AppendLine("    , A.DEFAULT_MODIFIER");
            query.AppendLine("    , A.NAME2");
            query.AppendLine("    , A.SecondaryName");
            query.AppendLine("    , A.IsSyncable");
            query.AppendLine("    , H.IsSyncable AS GroupIsSyncable");
            query.AppendLine("    , A.HIDE");
            query.AppendLine("    , A.LOCX");
            query.AppendLine("    , A.LOCY");
            query.AppendLine("    , A.LOCZ");
            query.AppendLine("    , D.IsStandaloneModifier");
            query.AppendLine("    , D.Deliverect_PLU");
            query.AppendLine("    , D.StandalonePrice");
            query.AppendLine("    , I.DeliverectTags");
            query.AppendLine("    , I.DeliverectAllergens");
            query.AppendLine(" FROM MODIFIER_ENTITY A");
            query.AppendLine(" INNER JOIN MODIFIER_D D ON D.MODIFIER_ECODE=A.MODIFIER_ECODE");
            query.AppendLine(" INNER JOIN MODIFIER_H H ON H.MODIFIER_HCODE=D.MODIFIER_HCODE");
            query.AppendLine(" LEFT OUTER JOIN ITEM B ON A.ITEM_CODE = B.ITEM_CODE");
            query.AppendLine(" LEFT OUTER JOIN MODIFIER_ENTITY_INTEGRATION I ON I.MODIFIER_ECODE = A.MODIFIER_ECODE");
            query.AppendLine("WHERE A.MODIFIER_ECODE != '999999' AND A.HIDE=0");
            query.AppendLine("SELECT * FROM TEMPLET_H");
            query.AppendLine("SELECT DISTINCT D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, E.NAME, E.NAME2, E.SecondaryName, I.DeliverectTags, I.DeliverectAllergens, H.IsSyncable AS GroupIsSyncable, E.HIDE");
            query.AppendLine("FROM TEMPLET_D D");
            query.AppendLine("INNER JOIN MODIFIER_H H ON H.MODIFIER_HCODE = D.MODIFIER_HCODE");
            query.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            query.AppendLine("INNER JOIN MODIFIER_D M ON M.MODIFIER_HCODE = D.MODIFIER_HCODE AND M.MODIFIER_ECODE = D.MODIFIER_ECODE");
            query.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            query.AppendLine("LEFT OUTER JOIN MODIFIER_ENTITY_INTEGRATION I ON I.MODIFIER_ECODE = D.MODIFIER_ECODE");
            // Hidden layout cells and standalone placements are excluded; a NULL standalone flag
            // counts as '0'.
            query.AppendLine("WHERE L.HIDE = 0 AND ISNULL(M.IsStandaloneModifier, '0') = '0'");
            query.AppendLine("SELECT D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, D.ADDITIONAL_CODE");
            query.AppendLine(", E.NAME, E.NAME2, E.SecondaryName, COALESCE(A.PRICE, D.PRICE) AS PRICE, COALESCE(A.DINEIN, D.DINEIN) AS DINEIN, COALESCE(A.TAKEOUT, D.TAKEOUT) AS TAKEOUT");
            query.AppendLine(", COALESCE(A.DELIVERY, D.DELIVERY) AS DELIVERY, COALESCE(A.DRIVETHRU, D.DRIVETHRU) AS DRIVETHRU, E.IsStandaloneModifier");
            query.AppendLine(", B.NAME AS AdditionalName, B.NAME2 AS AdditionalName2, D.Deliverect_PLU");
            query.AppendLine("FROM TEMPLET_D D");
            query.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            query.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            // For each template add-on, a single ITEM_MODIFIER_ADDITIONAL row (TOP 1) with the
            // same group, entity and add-on code overrides the price columns one by one through
            // COALESCE. Where no such row exists, the TEMPLET_D price stays.
            query.AppendLine("OUTER APPLY (");
            query.AppendLine(" SELECT TOP 1 PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU");
            query.AppendLine(" FROM ITEM_MODIFIER_ADDITIONAL A");
            query.AppendLine(" WHERE A.MODIFIER_HCODE = D.MODIFIER_HCODE AND A.MODIFIER_ECODE = D.MODIFIER_ECODE AND A.ADDITIONAL_CODE = D.ADDITIONAL_CODE");
            query.AppendLine(") A");
            query.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(ADDITIONAL_CODE, 3)");
            query.AppendLine("WHERE ISNULL(L.HIDE, 0) = 0");
            query.AppendLine();
            clsDBProcess.DBSelect(query.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// Builds add-on types from catalogue set 3. FILED1 to FILED5 map to Price, DineIn,
        /// TakeOut, Delivery and DriveThru. The whole DataSet is loaded even though only this one
        /// table is read.
        /// </summary>
        public static List<AdditionalType> GetAdditionalTypes()
        {
            List<AdditionalType> types = new List<AdditionalType>();
            var ds = GetModifiersDataSet();
            var dtAdditionals = ds.Tables[3]; // 3 => Additional Table
            foreach (DataRow row in dtAdditionals.Rows)
            {
                AdditionalType type = new AdditionalType
                {
                    AdditionalName = row["NAME"]?.ToString(),
                    Price = ZENMETOR.Util.clsUtil.str2float(row["FILED1"], false),
                    DineIn = ZENMETOR.Util.clsUtil.str2float(row["FILED2"], false),
                    TakeOut = ZENMETOR.Util.clsUtil.str2float(row["FILED3"], false),
                    Delivery = ZENMETOR.Util.clsUtil.str2float(row["FILED4"], false),
                    DriveThru = ZENMETOR.Util.clsUtil.str2float(row["FILED5"], false),
                };
                types.Add(type);
            }
            return types;
        }

        /// <summary>
        /// Rebuilds the group, entity and add-on tree from sets 0, 1 and 2, matching codes as
        /// strings. Active means HIDE is "0" and flags mean "1". Hidden groups and placements come
        /// back with Active false, and an entity placed in several groups appears under each of
        /// them.
        /// </summary>
        public static List<ModifierGroup> GetCommonModifiers()
        {
            var groups = new List<ModifierGroup>();

            var ds = GetModifiersDataSet();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModifierGroup modGroup = new ModifierGroup
                {
                    GroupName = row["NAME"]?.ToString(),
                    SecondaryName = row["NAME2"]?.ToString(),
                    LocY = row["LOCY"]?.ToString(),
                    LocZ = row["LOCZ"]?.ToString(),
                    Active = row["HIDE"]?.ToString() == "0",
                    SortNo = row["SORT_NO"]?.ToString(),
                    IsSyncable = row["IsSyncable"]?.ToString() == "1",
                    Deliverect_PLU = row["Deliverect_PLU"]?.ToString(),
                };

                modGroup.modifierItems = new List<ModifierItem>();

                // Each group scans every placement, and each entity scans every add-on, so the
                // work grows with the product of the table sizes.
                var rows = ds.Tables[1].Rows.OfType<DataRow>().Where(m => m["MODIFIER_HCODE"]?.ToString() == row["MODIFIER_HCODE"]?.ToString());
                foreach (var drItem in rows)
                {
                    ModifierItem modItem = new ModifierItem()
                    {
                        ItemName = drItem["NAME"]?.ToString(),
                        SecondaryName = drItem["SecondaryName"]?.ToString(),
                        KitchenAlias = drItem["NAME2"]?.ToString(),
                        DefaultAdditional = drItem["DEFAULT_MODIFIER"]?.ToString(),
                        InvItem = drItem["ITEM_CODE"]?.ToString(),
                        LocX = drItem["LOCX"]?.ToString(),
                        LocY = drItem["LOCY"]?.ToString(),
                        LocZ = drItem["LOCZ"]?.ToString(),
                        Active = drItem["HIDE"]?.ToString() == "0",
                        IsSyncable = drItem["IsSyncable"]?.ToString() == "1",
                        IsStandaloneModifier = drItem["IsStandaloneModifier"]?.ToString() == "1",
                        Deliverect_PLU = drItem["Deliverect_PLU"]?.ToString(),
                        StandalonePrice = clsUtil.str2float(drItem["StandalonePrice"].ToString(), false),
                    };

                    modItem.modifierAdditionals = new List<AdditionalType>();
                    // Add-ons match on both group and entity code, so an entity in two groups
                    // keeps a separate add-on list for each.
                    var addDrs = ds.Tables[2].Rows.OfType<DataRow>().Where(m => m["MODIFIER_HCODE"]?.ToString() == drItem["MODIFIER_HCODE"]?.ToString() && m["MODIFIER_ECODE"]?.ToString() == drItem["MODIFIER_ECODE"]?.ToString());
                    foreach (var item in addDrs)
                    {
                        AdditionalType type = new AdditionalType()
                        {
                            AdditionalName = item["NAME"]?.ToString(),
                            Price = ZENMETOR.Util.clsUtil.str2float(item["PRICE"], false),
                            DineIn = ZENMETOR.Util.clsUtil.str2float(item["DINEIN"], false),
                            TakeOut = ZENMETOR.Util.clsUtil.str2float(item["TAKEOUT"], false),
                            DriveThru = ZENMETOR.Util.clsUtil.str2float(item["DRIVETHRU"], false),
                            Delivery = ZENMETOR.Util.clsUtil.str2float(item["DELIVERY"], false),
                            Cost = ZENMETOR.Util.clsUtil.str2float(item["COST"], false),
                            ConvRate = ZENMETOR.Util.clsUtil.str2float(item["IVCONVERT"], false),
                            LocY = item["LOCY"]?.ToString(),
                            LocZ = item["LOCZ"]?.ToString(),
                            Active = item["DSPCHK"]?.ToString() == "1"
                        };
                        modItem.modifierAdditionals.Add(type);
                    }

                    modGroup.modifierItems.Add(modItem);
                }

                groups.Add(modGroup);
            }

            return groups;
        }

        /// <summary>
        /// Returns the next (LocY, LocZ) for a new group among visible groups. LocZ is the highest
        /// page, and LocY is one past the highest row on that page, dropping to 0 on the next page
        /// when it would pass 9. No groups gives ("0","0"); page 2 with highest row 4 gives
        /// ("5","2"); page 2 with highest row 9 gives ("0","3").
        /// </summary>
        public static Tuple<string, string> GetNextLocXLocY_MODIFIER_H()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @LocY INT");
            query.AppendLine("DECLARE @LocZ INT");
            query.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MODIFIER_H WHERE MODIFIER_HCODE <> 9999 AND HIDE = 0");
            query.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY + 1),0) FROM MODIFIER_H WHERE LOCZ=@LocZ AND MODIFIER_HCODE <> 9999 AND HIDE = 0");
            query.AppendLine();
            query.AppendLine("IF @Locy>" + 9 + "");
            query.AppendLine("BEGIN");
            query.AppendLine("SET @LocY = 0;");
            query.AppendLine("SET @LocZ = @LocZ + 1;");
            query.AppendLine("END");
            query.AppendLine();
            query.AppendLine("SELECT @LocY, @LocZ");
            var ret = clsDBProcess.DBSelectOneRow(query.ToString(), true);
            return Tuple.Create(ret[0], ret[1]);
        }

        /// <summary>
        /// Returns the next free (X, Y, Z) in a group's grid of five columns (X 0 to 4) by seven
        /// rows (Y 0 to 6) per page Z. It finds the last page, the last row on it, and one past
        /// that row's highest X. Overflowing X moves to the next row, and an overflowing row moves
        /// to the next page. Page 1, row 6, highest X 4 gives X 5, which becomes (0,7,1) and then
        /// (0,0,2); an empty group gives (0,0,0).
        /// </summary>
        public static Tuple<string, string, string> GetNextLocXLocY_MODIFIER_D(string modifierHCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @LocX INT");
            query.AppendLine("DECLARE @LocY INT");
            query.AppendLine("DECLARE @LocZ INT");
            query.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(modifierHCode) + "'");
            query.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY),0) FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(modifierHCode) + "' AND LOCZ=@LocZ");
            query.AppendLine("SELECT @LocX = ISNULL(MAX(LOCX+1),0) FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(modifierHCode) + "' AND LOCZ=@LocZ AND LOCY=@LocY");
            query.AppendLine();
            query.AppendLine("IF @LocX>" + 4 + "");
            query.AppendLine("BEGIN");
            query.AppendLine("SET @LocX = 0;");
            query.AppendLine("SET @LocY = @LocY + 1;");
            query.AppendLine("END");
            query.AppendLine();
            query.AppendLine("IF @LocY>" + 6 + "");
            query.AppendLine("BEGIN");
            query.AppendLine("SET @LocY = 0;");
            query.AppendLine("SET @LocZ = @LocZ + 1;");
            query.AppendLine("END");
            query.AppendLine();
            query.AppendLine("SELECT @LocX, @LocY, @LocZ");
            var ret = clsDBProcess.DBSelectOneRow(query.ToString(), true);
            return Tuple.Create(ret[0], ret[1], ret[2]);
        }

        /// <summary>
        /// Reads the standalone flag of a MODIFIER_D row carrying this integration code, treating
        /// NULL as 0, and converts the text with str2Bool.
        /// </summary>
        public static bool IsStandAloneModifier(string MenuTreeIntegrationCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT TOP 1 ISNULL(IsStandaloneModifier,0) FROM MODIFIER_D");
            query.AppendLine("WHERE MenuTreeIntegrationCode = '" + SqlText(MenuTreeIntegrationCode) + "'");
            return ZENMETOR.Util.clsUtil.str2Bool(clsDBProcess.DBSelect(query.ToString(), true));
        }

        /// <summary>
        /// Looks the entity code up in MODIFIER_ENTITY by integration code and returns it as text.
        /// </summary>
        public static string GetModifierECode(string MenuTreeIntegrationCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT MODIFIER_ECODE FROM MODIFIER_ENTITY");
            query.AppendLine("WHERE MenuTreeIntegrationCode = '" + SqlText(MenuTreeIntegrationCode) + "'");
            return clsDBProcess.DBSelect(query.ToString(), true).ToString();
        }

        /// <summary>
        /// Returns the first add-on row of the entity together with the entity's own name, or null
        /// when the entity has no add-ons. InsertModifierItem leaves a standalone pair with exactly
        /// one add-on.
        /// </summary>
        public static Modifier GetStandAloneModifier(string Ecode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT E.NAME, MEA.*");
            query.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MEA");
            query.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE = LEFT(MEA.ADDITIONAL_CODE,2) AND D.BASD_CODE = RIGHT(MEA.ADDITIONAL_CODE,3)");
            query.AppendLine("LEFT JOIN MODIFIER_ENTITY E ON E.MODIFIER_ECODE=MEA.MODIFIER_ECODE");
            query.AppendLine("WHERE MEA.MODIFIER_ECODE = '" + SqlText(Ecode) + "'");
            DataRow dr = clsDBProcess.DBSelectOneRow2(query.ToString(), true);
            if (dr != null)
            {
                return new Modifier
                {
                    Name = dr["NAME"]?.ToString(),
                    ModifierHCode = dr["MODIFIER_HCODE"]?.ToString(),
                    ModifierECode = dr["MODIFIER_ECODE"]?.ToString(),
                    AdditionalCode = dr["ADDITIONAL_CODE"]?.ToString()
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Counts the add-ons carrying this integration code and hands the count's text to
        /// str2Bool.
        /// </summary>
        public static bool IsAddionalModifier(string menuTreeIntegrationCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT TOP 1 COUNT(*) FROM MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine("WHERE MenuTreeIntegrationCode = '" + SqlText(menuTreeIntegrationCode) + "'");
            return ZENMETOR.Util.clsUtil.str2Bool(clsDBProcess.DBSelect(query.ToString(), true));
        }

        /// <summary>
        /// Here Name is the BAS_D add-on name, not the entity name. PRICE fills OverridePrice and
        /// QTY fills Qty, and a DBNull field becomes "" before conversion.
        /// </summary>
        public static Modifier GetNonStandAloneModifier(string MenuTreeIntegrationCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT D.NAME,MEA.* FROM MODIFIER_ENTITY_ADDITIONAL MEA");
            query.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE = LEFT(MEA.ADDITIONAL_CODE,2) AND D.BASD_CODE = RIGHT(MEA.ADDITIONAL_CODE,3)");
            query.AppendLine("WHERE MEA.MenuTreeIntegrationCode = '" + SqlText(MenuTreeIntegrationCode) + "'");
            var modifier = new Modifier();
            DataRow dr = clsDBProcess.DBSelectOneRow2(query.ToString(), true);
            if (dr != null)
            {
                modifier.Name = dr["NAME"].ToString();
                modifier.ModifierHCode = dr["MODIFIER_HCODE"].ToString();
                modifier.ModifierECode = dr["MODIFIER_ECODE"].ToString();
                modifier.AdditionalCode = dr["ADDITIONAL_CODE"].ToString();
                modifier.OverridePrice = ZENMETOR.Util.clsUtil.str2float(dr["PRICE"], false);
                modifier.Qty = ZENMETOR.Util.clsUtil.str2float(dr["QTY"], false);
                return modifier;
            }
            else
            {
                return null;
            }
        }

        public static string[] GetAdditionalName(string modifierHCode, string modifierECode, string additionalCode)
        {
            StringBuilder query = new StringBuilder();
            // Builds "AddOn - Entity", so BAS_D name Large with entity Cheese gives "Large -
            // Cheese". The second name uses the NAME2 columns and falls back to the first, because
            // under default settings concatenating with NULL yields NULL.
            query.AppendLine("SELECT (B.NAME+' - '+ E.NAME) AS AdditionalName, ISNULL((B.NAME2+' - '+E.NAME2), (B.NAME+' - '+ E.NAME)) AS AdditionalName2");
            query.AppendLine("FROM TEMPLET_D D");
            query.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            query.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            query.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(ADDITIONAL_CODE, 3)");
            query.AppendLine("WHERE ISNULL(L.HIDE, 0) = 0  AND D.MODIFIER_HCODE = '" + SqlText(modifierHCode) + "' AND D.MODIFIER_ECODE = '" + SqlText(modifierECode) + "' AND D.ADDITIONAL_CODE = '" + SqlText(additionalCode) + "'");
            // No row (the add-on is no longer in the template) gives no cells; an add-on whose
            // code has no BAS_D name gives "" names; a failed query gives null.
            DataTable dt = new DataTable();
            if (clsDBProcess.DBSelect(query.ToString(), dt, true) != 0) return null;
            return dt.Rows.Count == 0 ? new string[0] : dt.Rows[0].ItemArray.Select(Convert.ToString).ToArray();
        }

        /// <summary>
        /// Doubles apostrophes so a value stays inside its SQL literal: it's becomes it''s. Null
        /// stays null, and C# concatenation treats null as empty, so a null value quoted in the
        /// text becomes ''. Numbers are formatted by their own ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString()?.Replace("'", "''");
        }
    }
}
