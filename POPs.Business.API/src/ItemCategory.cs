/*
 * Maps item category rows between the raw ITEM_CATEGORY model and the ItemCategory business
 * object. The category type is stored as one character whose code is the enum's integer value. The
 * three delay TimeSpans are stored as whole seconds, and null stays null in both directions.
 */
using Models.CSharp;
using Models.RawModels;
using POPs.Business.API.Utils;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class ItemCategory : BObject
    {
        internal ItemCategory() { }

        [ColName("CATEGORY_CODE")]
        public string CategoryCode { get; internal set; }

        [ColName("CATEGORY_NAME")]
        public string Name { get; set; }

        [ColName("CATEGORY_TYPE")]
        public Models.Enum.CategoryTypeEnum CategoryType { get; set; }

        [ColName("KDS_DELAY_MIN")]
        public TimeSpan? KDS_Deley_Min { get; set; }

        [ColName("KDS_DELAY_MAX")]
        public TimeSpan? KDS_Deley_Max { get; set; }

        [ColName("KDS_DELAY_MAX")]
        public TimeSpan? KDS_Deley_Delivery { get; set; }

        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }

        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }

        [ColName("Hide")]
        public bool Inactive { get; set; }

        #region Converters

        public static ITEM_CATEGORY ToRawObject(ItemCategory obj)
        {
            ITEM_CATEGORY cat = new ITEM_CATEGORY
            {
                CATEGORY_CODE = obj.IsNew ? "" : obj.CategoryCode,
                CATEGORY_NAME = obj.Name,
            };
            // The enum value is cast to a char, so a value of 65 is written as "A"; FromRawObject
            // turns that one character back into the same number.
            cat.CATEGORY_TYPE = ((char)(int)obj.CategoryType).ToString();
            // The int cast truncates TotalSeconds, so 90.7 seconds is stored as 90; a null
            // TimeSpan stays null.
            cat.KDS_DELAY_MIN = (int?)obj.KDS_Deley_Min?.TotalSeconds;
            cat.KDS_DELAY_MAX = (int?)obj.KDS_Deley_Max?.TotalSeconds;
            cat.KDS_DELAY_DELIVERY = (int?)obj.KDS_Deley_Delivery?.TotalSeconds;
            cat.REG_DATE = obj.AddedDate;
            cat.REG_EMPCODE = obj.AddedBy;
            cat.HIDE = obj.Inactive ? "1" : "0";

            return cat;
        }

        /// <summary>
        /// Convert.ToChar needs CATEGORY_TYPE to be exactly one character and throws otherwise. A
        /// stored delay of 90 comes back as one minute thirty seconds. IsNew is left false.
        /// </summary>
        public static ItemCategory FromRawObject(ITEM_CATEGORY obj)
        {
            ItemCategory c = new ItemCategory
            {
                CategoryCode = obj.CATEGORY_CODE,
                Name = obj.CATEGORY_NAME,
                CategoryType = (Models.Enum.CategoryTypeEnum)Enum.ToObject(typeof(Models.Enum.CategoryTypeEnum), Convert.ToChar(obj.CATEGORY_TYPE.ToString())),
                KDS_Deley_Min = obj.KDS_DELAY_MIN == null ? null : (TimeSpan?)TimeSpan.FromSeconds((int)obj.KDS_DELAY_MIN),
                KDS_Deley_Max = obj.KDS_DELAY_MAX == null ? null : (TimeSpan?)TimeSpan.FromSeconds((int)obj.KDS_DELAY_MAX),
                KDS_Deley_Delivery = obj.KDS_DELAY_DELIVERY == null ? null : (TimeSpan?)TimeSpan.FromSeconds((int)obj.KDS_DELAY_DELIVERY),
                AddedDate = obj.REG_DATE,
                AddedBy = obj.REG_EMPCODE,
                Inactive = obj.HIDE == "1" ? true : false
            };

            return c;
        }

        #endregion
    }
}
