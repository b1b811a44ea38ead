/*
 * Reads, inserts, updates and deletes or re-enables item sub-categories stored in
 * ITEM_SUB_CATEGORY. Each write first runs COUNT(*) lookups against ITEM_CATEGORY,
 * ITEM_SUB_CATEGORY and EMPLOYEE, and throws at the first failed check. It then hands the change
 * to ItemRepository and, for insert and update, reads the stored row back, so callers get the
 * saved state rather than their input.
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
    public class ItemSubCategoryController
    {
        public static List<ItemSubCategoryDTO> GetItemsSubCategories()
        {
            try
            {
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect("SELECT * FROM ITEM_SUB_CATEGORY", dt, doNotLock: true);
                List<ItemSubCategoryDTO> ItemSubCategories = new List<ItemSubCategoryDTO>();
                foreach (DataRow dr in dt.Rows)
                {
                    // The sub-category code comes from SUBLEVEL_CODE and its name from the
                    // CATEGORY_NAME column. A DBNull value turns into an empty string through
                    // ToString, not into null.
                    ItemSubCategoryDTO itemSubCategory = new ItemSubCategoryDTO()
                    {
                        SUBCATEGORY_CODE = dr["SUBLEVEL_CODE"]?.ToString(),
                        SUBCATEGORY_NAME = dr["CATEGORY_NAME"]?.ToString(),
                        CATEGORY_CODE = dr["CATEGORY_CODE"]?.ToString(),
                        HIDE = clsUtil.str2Bool(dr["HIDE"]?.ToString()),
                        REG_DATE = clsUtil.str2datetime(dr["REG_DATE"]?.ToString()),
                        REG_EMPCODE = dr["REG_EMPCODE"]?.ToString(),
                    };
                    ItemSubCategories.Add(itemSubCategory);
                }
                return ItemSubCategories;
            }
            catch (Exception ex)
            {
                // Only reads wrap errors this way. Insert and update let their validation messages
                // pass through unprefixed.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// The checks run in this order: the category exists, the category is not of type 'I', the
        /// trimmed name is unused, and the employee exists. For example, a CATEGORY_CODE whose row
        /// has CATEGORY_TYPE 'I' passes the first check and fails the second. A null
        /// SUBCATEGORY_NAME throws at Trim before any insert. The value InsertItemSubCategory
        /// returns is used as the code for reloading the row.
        /// </summary>
        public static ItemSubCategoryDTO InsertItemSubCategory(ItemSubCategoryDTO itemSubCategory)
        {
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + itemSubCategory.CATEGORY_CODE.ToSqlString() + "'")) <= 0)
            {
                throw new Exception("Category code " + itemSubCategory.CATEGORY_CODE + " is not exists");
            }
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + itemSubCategory.CATEGORY_CODE.ToSqlString() + "' AND CATEGORY_TYPE='I'")) > 0)
            {
                throw new Exception("Not allowed to add sub category for inventory category");
            }
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE CATEGORY_NAME=N'" + itemSubCategory.SUBCATEGORY_NAME.Trim().ToSqlString() + "'")) > 0)
            {
                throw new Exception("Sub category name " + itemSubCategory.SUBCATEGORY_NAME + " is exists");
            }
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + itemSubCategory.REG_EMPCODE.ToSqlString() + "'")) <= 0)
            {
                throw new Exception("Employee code " + itemSubCategory.REG_EMPCODE + " is not exists");
            }
            return ItemRepository.GetItemSubCategory(ItemRepository.InsertItemSubCategory(itemSubCategory));
        }

        /// <summary>
        /// This is a partial update, so only fields that are not blank are validated. The name
        /// check excludes the row being edited, which means keeping its own name passes. A null
        /// itemSubCategory skips every check except the existence of code.
        /// </summary>
        public static ItemSubCategoryDTO UpdateItemSubCategory(string code, ItemSubCategoryDTO itemSubCategory)
        {
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + code.ToSqlString() + "'")) <= 0)
            {
                throw new Exception("Sub category code " + code + " is not exists");
            }
            if (!string.IsNullOrWhiteSpace(itemSubCategory?.CATEGORY_CODE))
            {
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + itemSubCategory.CATEGORY_CODE.ToSqlString() + "'")) <= 0)
                {
                    throw new Exception("Category code " + itemSubCategory.CATEGORY_CODE + " is not exists");
                }
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + itemSubCategory.CATEGORY_CODE.ToSqlString() + "' AND CATEGORY_TYPE='I'")) > 0)
                {
                    throw new Exception("Not allowed to add sub category for inventory category");
                }
            }
            if (!string.IsNullOrWhiteSpace(itemSubCategory?.SUBCATEGORY_NAME))
            {
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE CATEGORY_NAME=N'" + itemSubCategory.SUBCATEGORY_NAME.Trim().ToSqlString() + "' AND SUBLEVEL_CODE != '" + code.ToSqlString() + "'")) > 0)
                {
                    throw new Exception("Sub category name " + itemSubCategory.SUBCATEGORY_NAME + " is exists");
                }
            }
            if (!string.IsNullOrWhiteSpace(itemSubCategory?.REG_EMPCODE))
            {
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + itemSubCategory.REG_EMPCODE.ToSqlString() + "'")) <= 0)
                {
                    throw new Exception("Employee code " + itemSubCategory.REG_EMPCODE + " is not exists");
                }
            }

            ItemRepository.UpdateIteSubCategory(code, itemSubCategory);
            return ItemRepository.GetItemSubCategory(code);
        }

        public static object DeleteOrEnableItemSubCategory(string code, bool isDelete)
        {
            try
            {
                if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + code.ToSqlString() + "'")) <= 0)
                {
                    throw new Exception("Sub category code " + code + " is not exists");
                }

                // Serializing an anonymous object and deserializing it with no target type yields
                // a JSON object such as {"result": true}, not a plain bool.
                return ItemRepository.DeleteOrEnableItemSubCategory(code, isDelete) ? JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = true })) : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = false }));
            }
            catch (Exception ex)
            {
                // The prefix follows isDelete, so even the not-found message from the check above
                // reads as a delete or enable failure.
                if (isDelete)
                {
                    throw new Exception("Cannot delete data, " + ex.Message);
                }
                else
                {
                    throw new Exception("Cannot enable data, " + ex.Message);
                }
            }
        }
    }
}
