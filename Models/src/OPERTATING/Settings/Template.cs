using System.Collections.Generic;

namespace Models.OPERTATING.Settings
{
    /// <summary>
    /// A template binding item codes to modifier groups, with optional per-item prices.
    /// </summary>
    public class Template
    {
        public string TempID { get; set; }

        public string TemplateName { get; set; }

        /// <summary>
        /// Unlike ItemPrices, starts null and must be assigned before use.
        /// </summary>
        public List<string> itemCodes { get; set; }

        public List<ModifierGroup> modifierGroups { get; set; }

        /// <summary>
        /// Represents <see cref="TemplateItemPrice"/> that this Template Instance is made of these Template As Part Of Creation
        /// </summary>
        public List<TemplateItemPrice> ItemPrices { get; set; } = new List<TemplateItemPrice>();

        /// <summary>
        /// To indicate to consuming application that this galaxy entity should be synced up to online system(s)
        /// </summary>
        public bool IsSyncable { get; set; }

        /// <summary>
        /// Controls Whether To Do Web-Services Call To Underline DB or Not
        /// </summary>
        public bool PopulateGroupDataFromDB { get; set; }

        /// <summary>
        /// To Ignore Item Code and Make Real Item Codes Are the Movers
        /// </summary>
        public bool ConsiderItemCodeAsRealCode { get; set; }
    }

    /// <summary>
    /// Both arrays start null when not supplied.
    /// </summary>
    public class ModifierItemIntegration
    {
        public string[] Deliverect_Tags { get; set; }

        public string[] Deliverect_Allergens { get; set; }
    }

    /// <summary>
    /// Represents Welnetec/Talabat Items On Insertion
    /// </summary>
    public class TemplateItemPrice
    {
        /// <summary>
        /// The row is keyed by item, group, modifier and additional names together.
        /// </summary>
        public string ItemCode { get; set; }


        public string GroupName { get; set; }


        public string ModifierItem { get; set; }


        public string AdditionalName { get; set; }

        public double Price { get; set; }


        public double DineInPrice { get; set; }

        public double QServePrice { get; set; }

        public double DeliveryPrice { get; set; }

        public double DriveThruPrice { get; set; }

        public double ConsumeQty { get; set; }
    }
}
