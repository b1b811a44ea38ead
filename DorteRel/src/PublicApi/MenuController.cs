/*
 * Exposes static operations for a menu report and for menu sizes stored as BAS_D rows. GetMenu
 * maps report rows to MenuDTO objects. Each size method first runs a COUNT query through
 * clsDBProcess, throws if the row's presence is wrong, and only then calls SettingsRepository to
 * write.
 */
using ZENMETOR.Util;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Newtonsoft.Json;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    public class MenuController
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly uses the class only through
        /// its static members.
        /// </summary>
        internal MenuController() { }

        public static List<MenuDTO> GetMenu(string itemCode = null)
        {
            try
            {
                var dt = ReportsRepository.REP_MENU_REPORT(itemCode);
                List<MenuDTO> res = new List<MenuDTO>();
                foreach (DataRow row in dt.Rows)
                {
                    // Text columns are trimmed and price columns are parsed by
                    // clsUtil.str2decimal, giving one DTO per row in the report's row order.
                    var menu = new MenuDTO()
                    {
                        CATEGORY = row["CATEGORY"]?.ToString().Trim(),
                        CATEGORYCODE = row["CATEGORYCODE"]?.ToString().Trim(),
                        ITEM = row["ITEM"]?.ToString().Trim(),
                        ITEMCODE = row["ITEMCODE"]?.ToString().Trim(),
                        SIZE = row["SIZE"]?.ToString().Trim(),
                        SIZECODE = row["SIZECODE"]?.ToString().Trim(),
                        PRICE = clsUtil.str2decimal(row["PRICE"]?.ToString()),
                        DINEINPRICE = clsUtil.str2decimal(row["DINEINPRICE"]?.ToString()),
                        QSERVEPRICE = clsUtil.str2decimal(row["QSERVEPRICE"]?.ToString()),
                        DELIVERYPRICE = clsUtil.str2decimal(row["DELIVERYPRICE"]?.ToString()),
                    };

                    res.Add(menu);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Only the caught exception's message is carried into the new one, after a fixed
                // prefix.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        public static MenuSizeDTO InsertMenuSize(InsertMenuSizeDTO menuSize)
        {
            // Only visible rows (HIDE=0) under BASH_CODE 'MS' count, so a name held only by a
            // hidden size does not block the insert.
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE HIDE=0 AND NAME='" + menuSize.SizeName.ToSqlString() + "' AND BASH_CODE = 'MS'", true)) > 0)
            {
                throw new Exception("Menu Size " + menuSize.SizeName + " already exists");
            }

            // The repository returns the new size's code, which becomes Code in the result.
            var sizeCode = SettingsRepository.InsertMenuSize(menuSize);

            var finalMenuSize = new MenuSizeDTO
            {
                Code = sizeCode,
                SizeName = menuSize.SizeName,
                SecondaryName = menuSize.SecondaryName,
                KitchenAlias = menuSize.KitchenAlias,
                Hide = menuSize.Hide,
            };

            return finalMenuSize;
        }

        public static MenuSizeDTO UpdateMenuSize(string sizeCode, UpdateMenuSizeDTO menuSize)
        {
            // A size is matched by BASH_CODE joined to BASD_CODE cast to text, so sizeCode must be
            // that combined string; hidden sizes count as missing.
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE HIDE=0 AND BASH_CODE+CAST(BASD_CODE AS CHAR) = '" + sizeCode?.Replace("'", "''") + "'", true)) <= 0)
            {
                throw new Exception("Menu Size " + menuSize.SizeName + " does not exists");
            }

            SettingsRepository.UpdateMenuSize(sizeCode, menuSize);

            // The result echoes the input and sizeCode; nothing is read back after the update.
            var finalMenuSize = new MenuSizeDTO
            {
                Code = sizeCode,
                SizeName = menuSize.SizeName,
                SecondaryName = menuSize.SecondaryName,
                KitchenAlias = menuSize.KitchenAlias,
                Hide = menuSize.Hide
            };

            return finalMenuSize;
        }

        public static object DeleteOrEnableMenuSize(string code, bool isDelete)
        {
            try
            {
                // This check ignores HIDE, so a hidden size is still found and can be enabled
                // again.
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS CHAR)='" + code?.Replace("'", "''") + "'", true)) <= 0)
                {
                    throw new Exception("Menu Size code " + code + " is not exists");
                }
                // The JSON round trip of an anonymous object yields a Json.NET object holding one
                // result flag taken from the repository's return value.
                return SettingsRepository.DeleteOrEnableMenuSize(code, isDelete) ?
                    JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = true })) : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = false }));
            }
            catch (Exception ex)
            {
                // The not-found exception above is caught here too, so it reaches the caller with
                // the delete or enable prefix.
                if (isDelete)
                {
                    throw new Exception("Cannot delete data, " + ex.Message);
                }
                
                throw new Exception("Cannot enable data, " + ex.Message);
            }
        }
    }
}
