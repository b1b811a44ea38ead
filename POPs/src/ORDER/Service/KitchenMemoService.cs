/*
 * Reads kitchen memo groups and their memos from the BAS_D table and builds them into
 * KitchenMemoGroup objects for the presenter. A group query, filtered by item code through
 * ITEM_KITCHEN_MEMO when a code is given, yields the groups. For each group, a second query
 * fetches the memos whose FILED1 equals the group's combined code. The language setting given to
 * the constructor decides, in every query, whether NAME or NAME2 is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Models.Interface;
using Models.KitchenMemo;

namespace POPs.ORDER.Service
{
    public class KitchenMemoService : IKitchenMemoService
    {
        /// <summary>
        /// A value of 1 selects the NAME column; any other value selects NAME2, falling back to
        /// NAME when NAME2 is null or blank.
        /// </summary>
        private int _menuLangauge;

        public KitchenMemoService(string menuLangauge)
        {
            // Null, blank or "0" become 1; any other text goes through int.Parse, which throws for
            // non-numeric input.
            _menuLangauge = (string.IsNullOrWhiteSpace(menuLangauge) || menuLangauge == "0") ? 1 : int.Parse(menuLangauge);
        }

        public List<KitchenMemoGroup> GetKitchenMemoGroup(bool isIncludeMemos)
        {
            return GetKitchenMemoGroup(string.Empty, isIncludeMemos);
        }

        public List<KitchenMemoGroup> GetKitchenMemoGroup(string itemCode, bool isIncludeMemos)
        {
            List<KitchenMemoGroup> resGroups = new List<KitchenMemoGroup>();
            
            DataTable dtGrp = GetKitchenMemoGroupDataTable(itemCode);
            // When memos are not requested the groups are still returned, without their memos.
            if(dtGrp == null || dtGrp.Rows.Count <= 0)
            {
                return resGroups;
            }

            for(int i = 0; i < dtGrp.Rows.Count; i++)
            {
                // A group's code joins its two key columns, so a row with BASD_CODE 001 under KG
                // becomes KG001; memo rows are matched on that same combined value in FILED1.
                string gCode = dtGrp.Rows[i]["BASH_CODE"].ToString() + dtGrp.Rows[i]["BASD_CODE"].ToString();
                string gName = dtGrp.Rows[i]["NAME"].ToString();

                KitchenMemoGroup kGroup = new KitchenMemoGroup(gCode, gName);
                
                // One memo query runs per group row.
                DataTable dtKM = isIncludeMemos ? GetKitchenMemoDataTable(gCode) : null;
                if(dtKM != null && dtKM.Rows.Count > 0)
                {
                    for(int j = 0; j < dtKM.Rows.Count; j++)
                    {
                        string kCode = dtKM.Rows[j]["BASH_CODE"].ToString();
                        string kgCode = dtKM.Rows[j]["BASD_CODE"].ToString();
                        string kName = dtKM.Rows[j]["NAME"].ToString();

                        // Each memo keeps its own two key columns plus the code of the group it
                        // was loaded under.
                        KitchenMemos k = new KitchenMemos(kCode,kgCode,gCode,kName);
                        kGroup.AddKitchenMemo(k);
                    }
                }

                resGroups.Add(kGroup);
            }

            return resGroups;
        }

        /// <summary>
        /// True only when the count parses as a positive whole number. An empty result, a negative
        /// or non-numeric value, or a failed conversion all give false.
        /// </summary>
        public bool IsExistsItemKitchenMemo(string itemCode)
        {
            string sql = "SELECT COUNT(*) FROM ITEM_KITCHEN_MEMO WHERE ITEM_CODE = '" + EscapeSql(itemCode) + "' ";
            string val = ZENMETOR.Util.clsDBProcess.DBSelect(sql, true);
            
            try
            {
                if(string.IsNullOrEmpty(val))
                {
                    return false;
                }

                if(Convert.ToUInt32(val) <= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private DataTable GetKitchenMemoGroupDataTable(string itemCode)
        {
            string sql = string.Empty;

            // Without an item code, every visible group is returned. With one, only groups are
            // returned whose BASD_CODE equals the last three characters of FILED1 on a visible
            // memo, where that memo's BASD_CODE equals the last three characters of the item's
            // BAS_KM.
            if(string.IsNullOrEmpty(itemCode))
            {
                sql = "SELECT BASH_CODE, BASD_CODE, " + (_menuLangauge == 1 ? "NAME" : "CASE WHEN NAME2 IS NULL OR LTRIM(RTRIM(NAME2)) = '' THEN NAME ELSE NAME2 END") + (" AS NAME ") +
                      " FROM BAS_D WHERE BASH_CODE = 'KG' AND HIDE = '0' ";
            }
            else
            {
                sql = "SELECT BASH_CODE, BASD_CODE, " + (_menuLangauge == 1 ? "NAME" : "CASE WHEN NAME2 IS NULL OR LTRIM(RTRIM(NAME2)) = '' THEN NAME ELSE NAME2 END") + (" AS NAME ") +
                      " FROM BAS_D G WHERE G.BASH_CODE = 'KG' AND G.HIDE = '0' " +
                      "       AND G.BASD_CODE IN " +
                      "           (SELECT RIGHT(FILED1,3) FROM BAS_D " +
                      "              WHERE BASH_CODE = 'KM' AND HIDE='0' " +
                      "                    AND BASD_CODE IN (SELECT RIGHT(BAS_KM,3) FROM ITEM_KITCHEN_MEMO WHERE ITEM_CODE = '" + EscapeSql(itemCode) + "')" +
                      "              GROUP BY FILED1) ";
            }

            DataTable dt = new DataTable();

            // Any non-zero result from DBSelect is treated as failure and yields null, which
            // GetKitchenMemoGroup reads as no rows.
            if (ZENMETOR.Util.clsDBProcess.DBSelect(sql, dt, true, true) != 0)
            {
                return null;
            }
            else
            {
                return dt;
            }
        }

        private DataTable GetKitchenMemoDataTable(string groupCode)
        {
            string sql = "SELECT BASH_CODE, BASD_CODE, " + (_menuLangauge == 1 ? "NAME" : "CASE WHEN NAME2 IS NULL OR LTRIM(RTRIM(NAME2)) = '' THEN NAME ELSE NAME2 END") + (" AS NAME ") +
                         " FROM BAS_D WHERE BASH_CODE = 'KM' AND HIDE='0' AND FILED1 = '" + EscapeSql(groupCode) + "' ";

            DataTable dt = new DataTable();

            if (ZENMETOR.Util.clsDBProcess.DBSelect(sql, dt, true, true) != 0)
            {
                return null;
            }
            else
            {
                return dt;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; null stays
        /// null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
