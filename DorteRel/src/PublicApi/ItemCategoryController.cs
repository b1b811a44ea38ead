/*
 * Reads and maintains item categories for the public API. GetItemsCategories maps every
 * ITEM_CATEGORY row into a DTO. Insert, update and delete/enable first run COUNT(*) checks against
 * ITEM_CATEGORY or EMPLOYEE and throw with a message when a check fails. They then hand the write
 * to ItemRepository. Insert and update return the same DTO they received, with CATEGORY_CODE set.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Newtonsoft.Json;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    /// <summary>
    /// Contains returns and api get functions for items category DTOs.
    /// </summary>
    public class ItemCategoryController
    {
        /// <summary>
        /// Gets all items categories.
        /// </summary>
        /// <returns>List of items categories DTOs.</returns>
        public static List<ItemCategoryDTO> GetItemsCategories()
        {
            try
            {
                DataTable dbItemCategories = new DataTable();
                // Reads every column of every category, hidden ones included. HIDE is mapped into
                // the DTO rather than used as a filter.
                clsDBProcess.DBSelect("SELECT * FROM ITEM_CATEGORY", dbItemCategories);
                List<ItemCategoryDTO> itemCategoryDTOs = new List<ItemCategoryDTO>();
                foreach (DataRow i in dbItemCategories.Rows)
                {
                    // The KDS delay values, REG_DATE and VoucherPercent are converted from the
                    // column text by extension methods, and the remaining text columns are copied
                    // as strings.
                    ItemCategoryDTO itemCategoryDTO = new ItemCategoryDTO()
                    {
                        CATEGORY_CODE = i["CATEGORY_CODE"]?.ToString(),
                        CATEGORY_NAME = i["CATEGORY_NAME"]?.ToString(),
                        CATEGORY_TYPE = i["CATEGORY_TYPE"]?.ToString(),
                        HIDE = clsUtil.str2Bool(i["HIDE"]?.ToString()),
                        KDS_DELAY_DELIVERY = i["KDS_DELAY_DELIVERY"].ToString().str2int32(),
                        KDS_DELAY_MAX = i["KDS_DELAY_MAX"].ToString().str2int32(),
                        KDS_DELAY_MIN = i["KDS_DELAY_MIN"].ToString().str2int32(),
                        REG_DATE = i["REG_DATE"].ToString().str2datetime(),
                        REG_EMPCODE = i["REG_EMPCODE"]?.ToString(),
                        VoucherPercent = i["VoucherPercent"].ToString().str2decimal()
                    };
                    itemCategoryDTOs.Add(itemCategoryDTO);
                }
                return itemCategoryDTOs;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Will add an item category to itembase.
        /// </summary>
        /// <param name="itemCategory">Item category to add.</param>
        public static ItemCategoryDTO InsertItemCategory(ItemCategoryDTO itemCategory)
        {
            // Validation order matters. An unknown REG_EMPCODE is reported before a duplicate
            // name, and nothing is written when either check fails.
            if (!(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + itemCategory.REG_EMPCODE.ToSqlString() + "'", true).str2int32() > 0))
            {
                throw new Exception("Employee code " + itemCategory.REG_EMPCODE + " is not exists");
            }
            // Names must be unique across all categories, so inserting a name that already exists
            // throws "Category name ... is exists".
            if (clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME='" + itemCategory.CATEGORY_NAME.ToSqlString() + "'", true).str2int32() > 0)
            {
                throw new Exception("Category name " + itemCategory.CATEGORY_NAME + " is exists");
            }
            // The repository decides the new code. It is written back into the DTO the caller
            // passed in, and that DTO is returned.
            var newCatCode = ItemRepository.InsertItemCategory(itemCategory);
            itemCategory.CATEGORY_CODE = newCatCode;
            return itemCategory;
        }

        /// <summary>
        /// Will update an item category.
        /// </summary>
        /// <param name="code">Item category code.</param>
        /// <param name="itemCategory">Item category DTO that has to be updated.</param>
        public static ItemCategoryBaseDTO UpdateItemCategory(string code, ItemCategoryDTO itemCategory)
        {
            // Checks run in order: category code, then employee, then name, and each throws its
            // own message. Insert and update have no try block, so these messages reach the caller
            // unwrapped.
            if (!(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + code.ToSqlString() + "'", true).str2int32() > 0))
            {
                throw new Exception("Category code " + code + " is not exists");
            }
            if (!(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + itemCategory.REG_EMPCODE.ToSqlString() + "'", true).str2int32() > 0))
            {
                throw new Exception("Employee code " + itemCategory.REG_EMPCODE + " is not exists");
            }
            // Rows with the category's own code are excluded from the count, so an update that
            // keeps the current name passes. Clashing with another category's name throws.
            if (clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME='" + itemCategory.CATEGORY_NAME.ToSqlString() + "' AND CATEGORY_CODE != '" + code.ToSqlString() + "'", true).str2int32() > 0)
            {
                throw new Exception("Category name " + itemCategory.CATEGORY_NAME + " is exists");
            }
            // The code from the argument is written into the DTO. Any CATEGORY_CODE the caller set
            // in the body is replaced.
            ItemRepository.UpdateItemCategory(code, itemCategory);
            itemCategory.CATEGORY_CODE = code;
            return itemCategory;
        }

        /// <summary>
        /// Will either delete or enable an item category.
        /// </summary>
        /// <param name="code">The item category code.</param>
        /// <param name="isDelete">Will determine whether to true will delete and false will enable.</param>
        /// <exception cref="System.Exception">Exception of any case passed to the API constroller.</exception>
        /// <returns>True or false.</returns>
        public static object DeleteOrEnableItemCategory(string code, bool isDelete)
        {
            try
            {
                // This check sits inside the try block, so an unknown code reaches the caller as,
                // for example, "Cannot delete data, Category code X is not exists".
                if (!(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + code.ToSqlString() + "'", true).str2int32() > 0))
                {
                    throw new Exception("Category code " + code + " is not exists");
                }
                // The anonymous object is serialized and then deserialized without a target type,
                // so Newtonsoft returns a JSON object such as {"result": true}. The returned
                // object is false when the repository reports that nothing changed.
                if (ItemRepository.DeleteOrEnableItemCategory(code, isDelete))
                    return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = true }));
                else
                    return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = false }));
            }
            catch (Exception ex)
            {
                // The wording follows the requested action, whichever step failed. Only the
                // message is kept; the original exception is not attached as the inner exception.
                if (isDelete)
                    throw new Exception("Cannot delete data, " + ex.Message);
                else
                    throw new Exception("Cannot enable data, " + ex.Message);
            }
        }
    }
}
