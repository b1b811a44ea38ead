/*
 * Holds one ITEM_SUB_CATEGORY row and lets an ItemSubCategoryDTO be assigned directly to a
 * variable of this type through an implicit conversion.
 */
namespace Models.RawModels
{
    using System;

    using Models.CSharp;

    using Models.IntegratorsDTOs;

    public class ITEM_SUB_CATEGORY
    {
        public ITEM_SUB_CATEGORY()
        {
        }

        [PrimaryKey]
        public string SUBLEVEL_CODE { get; set; }

        public string CATEGORY_CODE { get; set; }

        public string CATEGORY_NAME { get; set; }

        public string HIDE { get; set; }

        public string REG_EMPCODE { get; set; }

        public DateTime? REG_DATE { get; set; }


        /// <summary>
        /// Builds a new object on each call. It copies SUBCATEGORY_CODE into SUBLEVEL_CODE,
        /// SUBCATEGORY_NAME into CATEGORY_NAME, and CATEGORY_CODE, REG_EMPCODE and REG_DATE as they
        /// are. The bool HIDE becomes the string "1" when true and "0" when false, so a DTO with
        /// HIDE true yields HIDE "1".
        /// </summary>
        public static implicit operator ITEM_SUB_CATEGORY(ItemSubCategoryDTO dto)
        {
            return new ITEM_SUB_CATEGORY
                       {
                           SUBLEVEL_CODE = dto.SUBCATEGORY_CODE,
                           CATEGORY_NAME = dto.SUBCATEGORY_NAME,
                           CATEGORY_CODE = dto.CATEGORY_CODE,
                           HIDE = dto.HIDE ? "1" : "0",
                           REG_EMPCODE = dto.REG_EMPCODE,
                           REG_DATE = dto.REG_DATE
                       };
        }
    }
}
