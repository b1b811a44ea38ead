using Models;
using Models.Enum;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// A subgroup points to its parent through ParentGroupCode. Nothing here stops cycles.
    /// </summary>
    public class ItemGroup
    {
        public string GroupCode { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public bool ShownInMenu { get; set; }
        public bool IsSubGroup { get; set; }
        public string ParentGroupCode { get; set; }
        public TextTranslation NameTranslations { get; set; }
        
    }

    /// <summary>
    /// A product as sent to the tills.
    /// </summary>
    public class Item
    {

        public string ItemCode { get; set; }

        public string Name { get; set; }

        public string Description { get; set; } 

        public string SmallImage { get; set; }

        public string BigImage { get; set; }
        public string KitchenAlias { get; set; }
        /// <summary>
        /// The same price is applied to all pos
        /// </summary>
        public decimal Price { get; set; }
        public bool IsWeightItem { get; set; }
        public ItemTypeEnum ItemType { get; set; }
        public bool Hide { get; set; }
        public TextTranslation NameTranslations { get; set; }

        public TextTranslation DescriptionTranslations { get; set; }
        /// <summary>
        /// Tax Code or taxtype name
        /// </summary>
        public int? TaxId { get; set; }
        public TaxRecordEnum? TaxType { get; set; }
        public bool ShownInMenu { get; set; }
        public bool IsOpenPrice { get; set; }
        /// <summary>
        /// String chars, it will be prefixed with itemcode when sending to the POS
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// References ItemChoicesGroup.ChoiceGroupCode by code, not by object.
        /// </summary>
        public List<string> ChoicesGroupsCodes { get; set; } = new List<string>();
        public bool CanApplyDiscount { get; set; }
        public ItemStatusEnum Status { get; set; }
        public ItemClass ItemClass { get; set; }

        /// <summary>
        /// Inventory fields default to zero or off, so senders that omit them get untracked items.
        /// </summary>
        public double QtyOnHand { get; set; } = 0;
        public string UnitCode { get; set; } = null;
        public decimal ComboPrice { get; set; } = 0;
        public OutOfStockAction OutOfStockAction { get; set; }
        public bool ShowQtyInOrderScreen { get; set; } = false;
        public bool EligibleForComplimentary { get; set; }
        public bool EnableInventoryTracking { get; set; } = false;

       /// <summary>
       /// Empty by default, which means only Price applies.
       /// </summary>
       public List<PriveLevel> PriceLevelsValues { get; set; } = new List<PriveLevel>();
        public List<string> SubLevelsCodes { get; set; } = new List<string>();
    }

    /// <summary>
    /// One choice. It can nest further choices, either inline through InnerChoices or by group
    /// code.
    /// </summary>
    public class ItemChoices
    {
        public string ItemChoiceCode { get; set; }
        public ItemChoiceType Type { get; set; } 
        public string Name { get; set; }
        public string KitchenAlias { get; set; }
        public string ItemCode { get; set; }
        public decimal Price { get; set; }
       
        public int Sort { get; set; }
        public TextTranslation NameTranslations { get; set; }
        public List<PriveLevel> PriceLevelsValues { get; set; } = new List<PriveLevel>();
        /// <summary>
        /// The nesting is recursive. Deep or cyclic graphs are not guarded against here.
        /// </summary>
        public List<ItemChoices> InnerChoices { get; set; } = new List<ItemChoices>();
        public List<string> InnerChoicesGroupsCodes { get; set; } = new List<string>();
    }
    /// <summary>
    /// A group of choices with selection bounds that stay consistent: minSelection is always at
    /// least 0, and maxSelection is always at least minSelection.
    /// </summary>
    public class ItemChoicesGroup
    {
        
        private int minSelection;
        private int maxSelection;
        public int Sort { get; set; }
        public List<ItemChoices> Choices { get; set; } = new List<ItemChoices>();
        public string ChoiceGroupCode { get; set; }
        public ItemChoicesGroupTypes Type { get; set; }
        public string Name { get; set; }
        public string KitchenAlias { get; set; }
        public bool ForSubItem { get; set; }

        /// <summary>
        /// Minmum selection, cannot be less than 0
        /// </summary>
        public int MinSelection {
            get
            {
                return minSelection;
            }
            set
            {
                 // The clamp to zero must happen before the comparison, so that the maximum is
                 // never raised to a negative value.
                 minSelection= value<0?0:value;
                if (minSelection > maxSelection)
                {
                    maxSelection = minSelection;
                }
            }
        }

        /// <summary>
        /// Max Selection, cannot be less than Minium Selction
        /// </summary>
        public int MaxSelection
        {
            get
            {
                return maxSelection;
            }
            set
            { 
                maxSelection =value<minSelection? minSelection : value;
            }
        }
    

        /// <summary>
        /// JsonIgnore keeps this internal lookup key out of the serialized output.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        /// <summary>
        /// Added to facilitate connecting the choices group with its items (so while processing we dont need to loop through all the items, only those with this link code)
        /// We create a dictonary with key=linkcode value=choice group, and then when processing items we get the related group
        /// (Private property)
        /// </summary>
        public string LinkCode { get; set; }
        public TextTranslation NameTranslations { get; set; }
    }

    
}
