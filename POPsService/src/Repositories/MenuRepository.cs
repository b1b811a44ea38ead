/*
 * Reads the menu structure (groups, subgroups, items and menu types) from SQL tables and shapes it
 * into Menu objects, and also reads kitchen memo groups and memos and stores new sort positions.
 * GetMenus builds one SQL batch and runs it once. PopulateDefaultMenu and PopulateMenusPerType
 * then read the same four DataTables, and both rely on GetItemsCodes to collect ordered item
 * codes. The kitchen memo methods read BAS_D rows with Dapper, while SortGroups and SortItems
 * write EnterpriseSort values back in a single batch each. String values go into the SQL text
 * after SqlEscape doubles their single quotes.
 */
using Dapper;
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    /// <summary>
    /// Holds no state of its own; each public method builds its own SQL and runs it through
    /// clsDBProcess.
    /// </summary>
    public class MenuRepository : BaseRepository
    {
        #region Menus

        /// <summary>
        /// Always returns the default menu first. When the second configuration flag is set, one
        /// extra menu follows for each visible menu type assigned to callerPosId.
        /// </summary>
        public List<Menu> GetMenus(string callerPosId = null)
        {
            var sb = new StringBuilder();
            var result = new List<Menu>();

            var ds = new DataSet();
            // Two configuration flags: the first limits groups, items and subgroups to one POS
            // through MENU_GROUP_POS, and the second adds the per-type menus.
            var isPosMenus = clsUtil.str2Bool(clsConfig.codevals("CF171", 11));
            var showCallerPosMenu = clsUtil.str2Bool(clsConfig.codevals("CF171", 15));
            // The POS to fall back on when no caller POS is given, or when the caller POS has no
            // group assignments.
            var currentPosId = clsUtil.getposid();

            // Declared at the top of the batch so the later WHERE clauses can read it; it stays 0
            // unless the count query below runs.
            sb.AppendLine($"DECLARE @POSMENUCOUNT INT");
            sb.AppendLine($"SET @POSMENUCOUNT = 0");

            

            // Counts the groups assigned to the caller POS; that count decides which POS the three
            // following queries filter on.
            if (isPosMenus && !string.IsNullOrEmpty(callerPosId))
            {
                sb.AppendLine("SELECT @POSMENUCOUNT = COUNT(*) FROM MENU_GROUP");
                sb.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE = MENU_GROUP.GROUP_CODE");
                sb.AppendLine($"WHERE P.POS_ID='{SqlEscape(callerPosId)}'");
            }

            //Groups
            sb.AppendLine("SELECT S.GROUP_CODE, S.MENU_TYPE");
            // Uses EnterpriseSort when it is set, otherwise a position from LOCZ then LOCY. For
            // example, two unsorted groups at (LOCZ 1, LOCY 2) and (1, 1) get Sort 2 and 1.
            sb.AppendLine(" , CASE WHEN S.EnterpriseSort IS NOT NULL THEN S.EnterpriseSort ELSE ROW_NUMBER() OVER (ORDER BY S.LOCZ, S.LOCY) END AS Sort");
            sb.AppendLine("FROM MENU_GROUP S");
            if (isPosMenus)
            {
                sb.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE=S.GROUP_CODE");

                if (!string.IsNullOrEmpty(callerPosId))
                {
                    // Picks the caller POS only if it has at least one assigned group. A caller
                    // with zero assignments gets the current POS's groups instead.
                    sb.AppendLine($"WHERE P.POS_ID = CASE WHEN @POSMENUCOUNT > 0 THEN '{SqlEscape(callerPosId)}' ELSE '{SqlEscape(currentPosId)}' END");
                }
                else
                {
                    sb.AppendLine($"WHERE P.POS_ID='{SqlEscape(currentPosId)}'");
                }               
            }
            sb.AppendLine("ORDER BY Sort");
            //Items
            sb.AppendLine("SELECT M.GROUP_CODE, M.SUBGROUP_CODE");
            sb.AppendLine("	, M.ITEM_CODE");
            // Items also use LOCX as a third key, so items that share LOCZ and LOCY are ordered
            // left to right by it.
            sb.AppendLine(" , CASE WHEN M.EnterpriseSort IS NOT NULL THEN M.EnterpriseSort ELSE ROW_NUMBER() OVER (ORDER BY M.LOCZ, M.LOCY, M.LOCX) END AS Sort");
            sb.AppendLine("FROM MENU_ITEM M");

            if (isPosMenus)
            {
                // MENU_ITEM is joined on GROUP_CODE, so an item is kept when its group is assigned
                // to the chosen POS.
                sb.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE=M.GROUP_CODE");
                if (!string.IsNullOrEmpty(callerPosId))
                {
                    sb.AppendLine($"WHERE P.POS_ID = CASE WHEN @POSMENUCOUNT > 0 THEN '{SqlEscape(callerPosId)}' ELSE '{SqlEscape(currentPosId)}' END");
                }
                else
                {
                    sb.AppendLine($"WHERE P.POS_ID='{SqlEscape(currentPosId)}'");
                }               
            }

            // GetItemsCodes sorts by Sort again after filtering, so the result does not depend on
            // this ORDER BY.
            sb.AppendLine("ORDER BY M.GROUP_CODE, Sort");

            //Sub groups
            sb.AppendLine("SELECT S.SUBGROUP_CODE, S.GROUP_CODE");
            sb.AppendLine(" , CASE WHEN S.EnterpriseSort IS NOT NULL THEN S.EnterpriseSort ELSE ROW_NUMBER() OVER (ORDER BY S.LOCZ, S.LOCY) END AS Sort");
            sb.AppendLine("FROM MENU_SUB_GROUP S");

            if (isPosMenus)
            {
                sb.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE=S.GROUP_CODE");
                if (!string.IsNullOrEmpty(callerPosId))
                {
                    sb.AppendLine($"WHERE P.POS_ID = CASE WHEN @POSMENUCOUNT > 0 THEN '{SqlEscape(callerPosId)}' ELSE '{SqlEscape(currentPosId)}' END");
                }
                else
                {
                    sb.AppendLine($"WHERE P.POS_ID='{SqlEscape(currentPosId)}'");
                }             
            }

            sb.AppendLine("ORDER BY Sort");

            //Menu Types
            sb.AppendLine("SELECT T.MENU_CODE, T.MENU_NAME, T.LOGO");
            sb.AppendLine("FROM MENU_TYPE T");
            sb.AppendLine("INNER JOIN MENU_TYPE_POS P ON P.MENU_CODE=T.MENU_CODE");
            // Menu types are filtered by callerPosId whatever the POS-menu flag says, and hidden
            // types are left out.
            sb.AppendLine($"WHERE P.POS_ID = '{SqlEscape(callerPosId)}'");
            sb.AppendLine($"AND T.HIDE=0");

            // The four result sets come back in the order their SELECTs were appended. Adding or
            // moving a SELECT shifts the table indexes read below.
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            var menuGroupsTbl = ds.Tables[0];
            var menuItemsTbl = ds.Tables[1];
            var menuSubGroupTbl = ds.Tables[2];
            var menuTypesTable = ds.Tables[3];



            // Both menus read the same tables, so a group can show up in the default menu and
            // again in its type's menu.
            result.Add(PopulateDefaultMenu(menuGroupsTbl, menuItemsTbl, menuSubGroupTbl));
            if (showCallerPosMenu)
            {
                result.AddRange(PopulateMenusPerType(menuGroupsTbl, menuItemsTbl, menuSubGroupTbl, menuTypesTable, callerPosId));
            }         

            return result;
        }

        /// <summary>
        /// Turns every group row into a top-level group and keeps the SQL Sort order. The menu name
        /// is message 1839 in square brackets.
        /// </summary>
        private Menu PopulateDefaultMenu(DataTable menuGroups, DataTable menuItems, DataTable menuSubGroups)
        {
            var menu = new Menu
            {
                MenuType = MenuTypeEnum.Default,
                Name = $"[{clsConfig.getmsg(1839)}]"
            };
           
            foreach (DataRow groupRow in menuGroups.Rows)
            {
                // Collects this group's subgroups by Sort. Each one gets a combined code from both
                // codes plus the plain group code as ParentGroupCode, and holds its own item
                // codes.
                var menuSubGroupsTemp = menuSubGroups.Rows.OfType<DataRow>()
                                         .Where(x => x["GROUP_CODE"].ToString() == groupRow["GROUP_CODE"].ToString())
                                         .OrderBy(x => clsUtil.str2int32(x["Sort"]))
                                         .Select(x => 
                                         new MenuGroup
                                         {
                                             GroupCode = ProductsRepository.MakeGroupCode(x["GROUP_CODE"].ToString(), x["SUBGROUP_CODE"].ToString()),
                                             ParentGroupCode = x["GROUP_CODE"].ToString(),
                                             ItemsCodes = GetItemsCodes(menuItems,
                                                x["GROUP_CODE"].ToString(), x["SUBGROUP_CODE"].ToString()),
                                             Sort = clsUtil.str2int32(x["sort"].ToString()),
                                             SubGroups = null
                                         })
                                         .ToList();

                // A group that has subgroups gets an empty item list, so its items appear only
                // under the subgroups. A group without subgroups lists all its items through a
                // group-only match.
                var group = new MenuGroup
                {
                    GroupCode = ProductsRepository.MakeGroupCode(groupRow["GROUP_CODE"].ToString(), null),
                    Sort = clsUtil.str2int32(groupRow["sort"].ToString()),
                    ItemsCodes = menuSubGroupsTemp.Count > 0 ? (new List<string>()) :
                        GetItemsCodes(menuItems, groupRow["GROUP_CODE"].ToString(), null),
                    SubGroups = menuSubGroupsTemp
                };

                menu.Groups.Add(group);
            }

            return menu;
        }

        /// <summary>
        /// Builds one PerPOS menu for each menu type row and fills it with the groups whose
        /// MENU_TYPE equals that type's MENU_CODE. The group and subgroup shaping matches
        /// PopulateDefaultMenu.
        /// </summary>
        private List<Menu> PopulateMenusPerType(DataTable menuGroups, DataTable menuItems, DataTable menuSubGroups, 
            DataTable menuTypes, string callerPosId)
        {
            var menus = new List<Menu>();

            foreach (DataRow menuTypeRow in menuTypes.Rows)
            {
                var menu = new Menu
                {
                    MenuType = MenuTypeEnum.PerPOS,
                    Name = menuTypeRow["MENU_NAME"].ToString(),
                    MenuTypeCode = menuTypeRow["MENU_CODE"].ToString(),
                    Image = menuTypeRow["LOGO"]?.ToString(),
                    Poses = new List<string>() { callerPosId }
                };

                // The menu is added before its groups are filled. The list holds the same object,
                // so the groups added below still show in the result.
                menus.Add(menu);

                // A menu type with no matching groups still produces a menu, just with an empty
                // group list.
                foreach (DataRow groupRow in menuGroups.Rows.OfType<DataRow>().Where(x => x["MENU_TYPE"].ToString() == menu.MenuTypeCode))
                {
                    var menuSubGroupsTemp = menuSubGroups.Rows.OfType<DataRow>()
                                         .Where(x => x["GROUP_CODE"].ToString() == groupRow["GROUP_CODE"].ToString())
                                         .OrderBy(x => clsUtil.str2int32(x["Sort"]))
                                         .Select(x =>
                                         new MenuGroup
                                         {
                                             GroupCode = ProductsRepository.MakeGroupCode(x["GROUP_CODE"].ToString(), x["SUBGROUP_CODE"].ToString()),
                                             ParentGroupCode = x["GROUP_CODE"].ToString(),
                                             ItemsCodes = GetItemsCodes(menuItems,
                                                x["GROUP_CODE"].ToString(), x["SUBGROUP_CODE"].ToString()),
                                             Sort = clsUtil.str2int32(x["sort"].ToString()),
                                             SubGroups = null
                                         })
                                         .ToList();

                    var group = new MenuGroup
                    {
                        GroupCode = ProductsRepository.MakeGroupCode(groupRow["GROUP_CODE"].ToString(), null),
                        Sort = clsUtil.str2int32(groupRow["sort"].ToString()),
                        ItemsCodes = menuSubGroupsTemp.Count > 0 ? (new List<string>()) :
                        GetItemsCodes(menuItems, groupRow["GROUP_CODE"].ToString(), null),
                        SubGroups = menuSubGroupsTemp
                    };

                    menu.Groups.Add(group);
                }
            }

            return menus;
        }
        #endregion


        /// <summary>
        /// Reads unhidden BAS_D rows under header 'KG'. GroupCode joins BASH_CODE with BASD_CODE
        /// turned to text.
        /// </summary>
        public async Task<List<KitchenMemoGroup>> GetKitchenMemoGroups()
        {
            // The connection is disposed when the using block ends, after the results are copied
            // into a list.
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT ");
                sb.AppendLine(" BASH_CODE + CAST(BASD_CODE AS VARCHAR) as GroupCode");
                sb.AppendLine(", NAME AS Name");
                sb.AppendLine(", NAME AS en");
                sb.AppendLine(", NAME2 AS ar");
                sb.AppendLine("FROM BAS_D D");
                sb.AppendLine("WHERE D.BASH_CODE = 'KG'");
                sb.AppendLine("AND D.HIDE = 0");

                // splitOn "en" maps the columns before en onto KitchenMemoGroup and en and ar onto
                // TextTranslation. NAME is selected twice so it fills both Name and the English
                // text.
                var commands = (await connection.QueryAsync<KitchenMemoGroup, TextTranslation, KitchenMemoGroup>(sb.ToString(),
                    (m, t) =>
                    {
                        m.NameTranslations = new TextTranslation(t.en, t.ar);
                        return m;
                    }, splitOn: "en")).ToList();

                return commands;
            }
        }

        /// <summary>
        /// Reads unhidden 'KM' rows the same way as the memo groups. FILED1 supplies each memo's
        /// GroupCode just as it is stored.
        /// </summary>
        public async Task<List<KitchenMemo>> GetKitchenMemos()
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT ");
                sb.AppendLine(" BASH_CODE + CAST(BASD_CODE AS VARCHAR) as Code");
                sb.AppendLine(", NAME AS Name");
                sb.AppendLine(", FILED1 AS GroupCode");
                sb.AppendLine(", NAME AS en");
                sb.AppendLine(", NAME2 AS ar");
                sb.AppendLine("FROM BAS_D D");
                sb.AppendLine("WHERE D.BASH_CODE = 'KM'");
                sb.AppendLine("AND D.HIDE = 0");

                // The mapping works as in GetKitchenMemoGroups: Code, Name and GroupCode go to the
                // memo, and en and ar go to the translation.
                var commands = (await connection.QueryAsync<KitchenMemo, TextTranslation, KitchenMemo>(sb.ToString(),
                    (m, t) =>
                    {
                        m.NameTranslations = new TextTranslation(t.en, t.ar);
                        return m;
                    }, splitOn: "en")).ToList();

                return commands;
            }
        }

        /// <summary>
        /// Appends one UPDATE for each command and sends the whole batch in one call. Item1 from
        /// ExtractGroupCode is used as the group code, and Item2 as the subgroup code.
        /// </summary>
        public async Task SortGroups(List<SortGroupCommand> commands)
        {
            var sb = new StringBuilder();
            foreach (var command in commands)
            {
                var groupCodes = ProductsRepository.ExtractGroupCode(command.GroupCode);
                // Subgroup rows are matched on both codes, and top-level groups on the group code
                // alone.
                if (command.IsSubGroup)
                {
                    sb.AppendLine($"UPDATE MENU_SUB_GROUP SET EnterpriseSort = {command.GroupPosition}");
                    sb.AppendLine($"WHERE GROUP_CODE = '{SqlEscape(groupCodes.Item1)}' AND SUBGROUP_CODE = '{SqlEscape(groupCodes.Item2)}'");
                }
                else
                {
                    sb.AppendLine($"UPDATE MENU_GROUP SET EnterpriseSort = {command.GroupPosition}");
                    sb.AppendLine($"WHERE GROUP_CODE = '{SqlEscape(groupCodes.Item1)}'");
                }
            }

            await clsDBProcess.DBExceWithoutTranAsync(sb.ToString());
        }

        /// <summary>
        /// Each item is matched by group and item code. The subgroup condition is added only when
        /// IsSubGroup is set and Item2 is not blank. Otherwise every row of that item in the group
        /// is updated.
        /// </summary>
        public async Task SortItems(List<SortItemCommand> commands)
        {
            var sb = new StringBuilder();

            foreach (var command in commands)
            {
                var groupCodes = ProductsRepository.ExtractGroupCode(command.GroupCode);

                sb.AppendLine($"UPDATE MENU_ITEM SET EnterpriseSort = {command.ItemPosition}");
                // AppendLine ends every piece with a line break, so the next command's UPDATE
                // starts on its own line in the batch.
                sb.AppendLine($"WHERE GROUP_CODE = '{SqlEscape(groupCodes.Item1)}' AND ITEM_CODE = '{SqlEscape(command.ItemCode)}' ");
                if (command.IsSubGroup && !string.IsNullOrWhiteSpace(groupCodes.Item2))
                {
                    sb.AppendLine($"AND SUBGROUP_CODE = '{SqlEscape(groupCodes.Item2)}'");
                }
            }

            await clsDBProcess.DBExceWithoutTranAsync(sb.ToString());
        }

        /// <summary>
        /// When subGroupCode is blank, only GROUP_CODE is compared, so items from all of the
        /// group's subgroups are included. For example, group G with items in subgroups 1 and 2
        /// returns both sets.
        /// </summary>
        private List<string> GetItemsCodes(DataTable menuItemTbl, string groupCode, string subGroupCode)
        {
            Func<DataRow, bool> predicate = null;

            if (!string.IsNullOrWhiteSpace(subGroupCode))
            {
                predicate = x => x["GROUP_CODE"].ToString() == groupCode
                                && x["SUBGROUP_CODE"].ToString() == subGroupCode;
            }
            else
            {
                predicate = x => x["GROUP_CODE"].ToString() == groupCode;
            }

            
            // Sort is parsed as an integer before ordering, so 9 sorts before 10, as it would not
            // when compared as text.
            return menuItemTbl.Rows.OfType<DataRow>()
                .Where(x => predicate(x))
                .OrderBy(x => clsUtil.str2int32(x["Sort"]))
                .Select(x => x["ITEM_CODE"].ToString())
            .ToList();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal, so A'B
        /// becomes A''B. A null value comes back as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
