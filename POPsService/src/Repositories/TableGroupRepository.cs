/*
 * Reads visible table groups ordered by LOCX together with every TAB_GROUP_POS assignment. Each
 * group gets the POS ids from the second result set that share its TABG_CODE.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using ZENMETOR.Util;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class TableGroupRepository : BaseRepository
    {
        public Task<List<TableGroup>> GetTableGroupsAsync()
        {
            var result = new List<TableGroup>();
            StringBuilder command = new StringBuilder();
            command.AppendLine("SELECT");
            command.AppendLine($" G.[TABG_CODE] As TableGroupCode");
            command.AppendLine($", G.[NAME] As Name");
            command.AppendLine($", G.[REG_DATE] As REG_DATE");
            command.AppendLine($", G.HIDE As IsHide");
            command.AppendLine($", G.[LOCX] As Sort");
            command.AppendLine($"FROM TAB_GROUP G");
            command.AppendLine($"WHERE G.HIDE = '0'");
            command.AppendLine($"ORDER BY G.LOCX");
            command.AppendLine($"SELECT TABG_CODE, POS_ID FROM TAB_GROUP_POS");

            DataSet dataSet = new DataSet();
            clsDBProcess.DBSelect(command.ToString(), dataSet, true, true, false);
            DataTable tableGroups = dataSet.Tables[0];
            DataTable posAssigned = dataSet.Tables[1];

            foreach (DataRow g in tableGroups.Rows)
            {
                TableGroup groupResult = new TableGroup
                {
                    Name = g["Name"].ToString(),
                    TableGroupCode = g["TableGroupCode"].ToString(),
                    RegDate = DateTime.TryParse(g["REG_DATE"].ToString(), out var dt) ? dt : DateTime.Now,
                    IsHide = clsUtil.str2Bool(g["IsHide"].ToString()),
                    Sort = clsUtil.str2int32(g["Sort"].ToString()),
                };
                // DataTable.Select filters the assignment table in memory. A group with no
                // matching rows gets no POS ids added.
                var assignedPOS = posAssigned.Select($"TABG_CODE = '{g["TableGroupCode"]?.ToString()}'");
                foreach (var p in assignedPOS)
                {
                    groupResult.AssignedToPOS.Add(p["POS_ID"]?.ToString());
                }

                result.Add(groupResult);
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Returns the raw file bytes as base64, or null for a blank or missing path. Unlike
        /// FindLogo, it does not resize the image and does not catch exceptions, so read errors
        /// propagate to the caller.
        /// </summary>
        private string GetTableGroupImage(string imgPath)
        {
            if (string.IsNullOrWhiteSpace(imgPath))
            {
                return null;
            }
            if (!File.Exists(imgPath))
            {
                return null;
            }
            return Convert.ToBase64String(File.ReadAllBytes(imgPath));
        }
    }
}
