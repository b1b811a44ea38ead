/*
 * Holds one menu item record in which most properties carry a ColName attribute naming a column,
 * while CategoryName and the size, vendor and tax lists or objects carry none. Prices are kept per
 * service type: the counter, dine-in, takeout, delivery, drive-thru and combo prices are double,
 * and the client-app prices are decimal. Cost is the one property whose getter changes what it
 * returns from what was stored.
 */
using System;
using System.Collections.Generic;
using Models.Enum;
namespace Models
{
    /// <summary>
    /// Serializable marks the type for runtime serialization, so every field, including those
    /// behind auto-properties and in the referenced list types, must itself be serializable before
    /// a whole instance can be written.
    /// </summary>
    [Serializable]
    public class ItemMenu : BaseUpdatableModel
    {
        [Models.CSharp.ColName("CATEGORY_CODE")]
        public string CategoryCode { get;set;}
        public string CategoryName { get;set;}
        [Models.CSharp.ColName("ITEM_CODE")]
        public string ItemCode { get;set;}
        [Models.CSharp.ColName("NAME1")]
        public string ItemName { get;set;}
        [Models.CSharp.ColName("NAME2")]
        public string ItemName2 { get;set;}
        [Models.CSharp.ColName("MobDesc")]
        public string MobileDesc { get;set;}
        [Models.CSharp.ColName("MobDesc2")]
        public string MobileDesc2 { get;set;}
        [Models.CSharp.ColName("MobImage")]
        public Byte[] MobileImage { get;set;}
        [Models.CSharp.ColName("Calories")]
        public double Calories { get; set; }
        [Models.CSharp.ColName("ITEM_ALIAS")]
        public string Alias { get;set;}
        [Models.CSharp.ColName("ITEMTYPE")]
        public ItemType itemType { get;set;}
        [Models.CSharp.ColName("BARCODE")]
        public string BarCode { get;set;}
        [Models.CSharp.ColName("UNIT")]
        public string Unit { get;set;}
        [Models.CSharp.ColName("ACCOUNT_CODE")]
        public string AccountCode { get;set;}
        [Models.CSharp.ColName("PICTURE")]
        public string Picture { get;set;}
        [Models.CSharp.ColName("UNITIN")]
        public string UnitIn { get; set; }
        [Models.CSharp.ColName("VENDOR")]
        public string Vendor { get;set;}
        [Models.CSharp.ColName("TM_CODE")]
        public string Template { get;set;}
        [Models.CSharp.ColName("MANAGE_IV")]
        public int ManageIV { get;set;}
        [Models.CSharp.ColName("SUBMENU_LEVEL")]
        public int SubMenuLevel { get;set;}
        [Models.CSharp.ColName("LEVEL_NAME")]
        public string SubMenuLevelName { get;set;}
        /// <summary>
        /// Backing field for Cost; it stays null when no cost was set, though the getter never
        /// passes that null out.
        /// </summary>
        private double? cost;
        [Models.CSharp.ColName("COST")]
        public double? Cost
        {
            // A null field reads back as 0, so callers never see null: after Cost = null, Cost
            // returns 0, and after Cost = 12.5 it returns 12.5. Through this property, "no cost"
            // cannot be told apart from a zero cost.
            get { return (this.cost == null) ? 0 : (double)cost; }
            set { this.cost = value; }
        }
        
        [Models.CSharp.ColName("TAX1CHK")]
        public TaxType Tax1 { get;set;}
        [Models.CSharp.ColName("TAX2CHK")]
        public TaxType Tax2 { get;set;}
        [Models.CSharp.ColName("TAX3CHK")]
        public TaxType Tax3 { get;set;}
        [Models.CSharp.ColName("POINTCHK")]
        public bool PointApplied { get;set;}
        [Models.CSharp.ColName("WEIGHTCHK")]
        public bool WeightedItem { get;set;}
        [Models.CSharp.ColName("DISCOUNTCHK")]
        public bool DiscountApplied { get;set;}
        [Models.CSharp.ColName("TIMEPRICECHK")]
        public bool OpenPrice { get;set;}
        [Models.CSharp.ColName("HIDE")]
        public bool Hide { get;set;}
        [Models.CSharp.ColName("Commision")]
        public bool Commision { get;set;}
        [Models.CSharp.ColName("DISPOSABLE")]
        public bool Disposable { get;set;}
        /// <summary>
        /// Carries the same column name as OpenPrice, so both properties are labelled with the one
        /// TIMEPRICECHK column.
        /// </summary>
        [Models.CSharp.ColName("TIMEPRICECHK")]
        public bool MarketPrice { get; set; }
        [Models.CSharp.ColName("SUBPROCESS")]
        public SubProcess subProcess { get;set;}
        [Models.CSharp.ColName("USECHK")]
        public ItemAvailability availability { get;set;}
        
        [Models.CSharp.ColName("CommisionRate")]
        public double CommisionRate { get;set;}
        [Models.CSharp.ColName("IVCONVERT")]
        public double ConvertRate { get;set;}
        [Models.CSharp.ColName("SAFEIV")]
        public double SafeIV { get;set;}
        [Models.CSharp.ColName("PRICE")]
        public double Price { get;set;}
        [Models.CSharp.ColName("DINEINPRICE")]
        public double DineInPrice { get; set; }
        [Models.CSharp.ColName("QSERVEPRICE")]
        public double TakeoutPrice { get; set; }
        [Models.CSharp.ColName("DELIVERYPRICE")]
        public double DeliveryPrice { get; set; }
        [Models.CSharp.ColName("DRIVETHRUPRICE")]
        public double DriveThruPrice { get; set; }

        /// <summary>
        /// The client-app prices are decimal while the other prices are double, so mixing them
        /// needs an explicit conversion, e.g. (double)ClientAppPrice + Price.
        /// </summary>
        [Models.CSharp.ColName("ClientAppPrice")]
        public decimal ClientAppPrice { get; set; }

        [Models.CSharp.ColName("ClientAppTakeOutPrice")]
        public decimal ClientAppTakeoutPrice { get; set; }

        [Models.CSharp.ColName("ClientAppDeliveryPrice")]
        public decimal ClientAppDeliveryPrice { get; set; }

        [Models.CSharp.ColName("ComboPrice")]
        public double ComboPrice { get; set; }
        [Models.CSharp.ColName("MIN_LEVEL")]
        public double MinLevel { get; set; }
        [Models.CSharp.ColName("AUTO_ORDQTY")]
        public double AutoOrderQty { get; set; }
        [Models.CSharp.ColName("POINTS")]
        public double Points { get;set;}
        /// <summary>
        /// TaxId and TaxType are nullable value types, so they read null until set, whereas
        /// Calories, the prices and the other numeric properties default to 0.
        /// </summary>
        [Models.CSharp.ColName("TaxId")]
        public Nullable<Int32> TaxId { get; set; }
        [Models.CSharp.ColName("TaxType")]
        public Nullable<TaxRecordEnum> TaxType { get; set; }
        [Models.CSharp.ColName("POINTPRICE")]
        public double PointPrice { get; set; } 
        [Models.CSharp.ColName("ClientAppPointPrice")]
        public double ClientAppPointPrice { get; set; }

        [Models.CSharp.ColName("ClientAppPoints")]
        public double ClientAppPoints { get; set; }

        /// <summary>
        /// These lists start null and have no column name, so code that walks them has to create or
        /// check them first.
        /// </summary>
        public List<ItemSize> itemSize { get; set; }
        public List<Vendor> Vendors { get; set; }
        public TaxItem TaxItem { get; set; }
        public TaxGroup TaxGroup { get; set; }
        [Models.CSharp.ColName("ShowInWelnetecIntegration")]
        public bool ShowInWelnetecIntegration { get; set; }
    }
}
