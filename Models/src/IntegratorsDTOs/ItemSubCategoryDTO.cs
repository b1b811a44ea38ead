/*
 * Splits sub-category fields in two: the base holds the name, parent category code and who
 * registered it and when (nullable), and the derived type adds its own code and a hide flag.
 */
using Newtonsoft.Json;
using System;

namespace Models.IntegratorsDTOs
{
    public class ItemSubCategorBaseDTO
    {
        public string SUBCATEGORY_NAME { get; set; }
        public string CATEGORY_CODE { get; set; }
        public string REG_EMPCODE { get; set; }
        public DateTime? REG_DATE { get; set; }
    }


    public class ItemSubCategoryDTO: ItemSubCategorBaseDTO
    {
        public string SUBCATEGORY_CODE { get; set; }
        public bool HIDE { get; set; }

    }


   
}
