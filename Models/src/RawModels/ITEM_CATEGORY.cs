/*
 * Defines the stored category record and two implicit conversions from category DTOs; each one
 * builds a new object and copies members by name.
 */
using Models.CSharp;
using Models.IntegratorsDTOs;
using System;

namespace Models.RawModels
{
    public partial class ITEM_CATEGORY
    {
        /// <summary>
        /// Key column; only the ItemCategoryDTO conversion fills it.
        /// </summary>
        [PrimaryKey]
 		public string CATEGORY_CODE { get; set; }
 		public string CATEGORY_NAME { get; set; }
 		public string HIDE { get; set; }
 		public string CATEGORY_TYPE { get; set; }
 		public string REG_EMPCODE { get; set; }
 		public System.DateTime REG_DATE { get; set; }
 		/// <summary>
 		/// The three KDS_DELAY values are Nullable int, and both conversions copy them unchanged.
 		/// </summary>
 		public Nullable<int> KDS_DELAY_MIN { get; set; }
 		public Nullable<int> KDS_DELAY_MAX { get; set; }
 		public Nullable<int> KDS_DELAY_DELIVERY { get; set; }

        /// <summary>
        /// Copies every column and turns the DTO's boolean HIDE into "1" or "0", so HIDE true gives
        /// "1".
        /// </summary>
        public static implicit operator ITEM_CATEGORY(ItemCategoryDTO dto)
        {
            return new ITEM_CATEGORY
            {
                CATEGORY_CODE = dto.CATEGORY_CODE,
                CATEGORY_NAME = dto.CATEGORY_NAME,
                HIDE = dto.HIDE ? "1" : "0",
                CATEGORY_TYPE = dto.CATEGORY_TYPE,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                KDS_DELAY_MIN = dto.KDS_DELAY_MIN,
                KDS_DELAY_MAX = dto.KDS_DELAY_MAX,
                KDS_DELAY_DELIVERY = dto.KDS_DELAY_DELIVERY
            };
        }

        /// <summary>
        /// Leaves out CATEGORY_CODE and HIDE, so both stay null in the result.
        /// </summary>
        public static implicit operator ITEM_CATEGORY(ItemCategoryBaseDTO dto)
        {
            return new ITEM_CATEGORY
            {
                CATEGORY_NAME = dto.CATEGORY_NAME,
                CATEGORY_TYPE = dto.CATEGORY_TYPE,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                KDS_DELAY_MIN = dto.KDS_DELAY_MIN,
                KDS_DELAY_MAX = dto.KDS_DELAY_MAX,
                KDS_DELAY_DELIVERY = dto.KDS_DELAY_DELIVERY
            };
        }
    }
}
