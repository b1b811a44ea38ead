using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.OPERTATING.Settings
{
    /// <summary>
    /// # TreeItem (Modifier Item)
    /// 
    /// - "`Modifier Item`" should be always be linked to "`Galaxy Item`"
    /// - The link is represented by <see cref="InvItem"/> reference to <see cref="Operating.Settings.MenuItem.ItemCode"/> property
    /// 
    /// </summary>
    [JsonObject(IsReference = true)]
    public class ModifierItem
    {
        /// <summary>
        /// Serialized as a $ref back to the owning group, which avoids a reference loop with
        /// modifierItems.
        /// </summary>
        [JsonProperty(IsReference = true)]
        public ModifierGroup Group { get; set; }

        /// <summary>
        /// Represents TreeCode
        /// </summary>
        public string GroupID { get; set; }

        /// <summary>
        /// Primary Key
        /// Represents TreeKey
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Represents TreeKey.ItemName
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// Represents TreeKey.ItemName
        /// </summary>
        public string KitchenAlias { get; set; }

        /// <summary>
        /// Represents TreeKey.ItemCode
        /// </summary>
        public string InvItem { get; set; }

        /// <summary>
        /// Represents TreeKey.Reserved1
        /// </summary>
        public string DefaultAdditional { get; set; }

        /// <summary>
        /// Represents TreeKey.LocX
        /// </summary>
        public string LocX { get; set; }

        /// <summary>
        /// Represents TreeKey.LocY
        /// </summary>
        public string LocY { get; set; }

        /// <summary>
        /// Represents TreeKey.LocZ
        /// </summary>
        public string LocZ { get; set; }

        /// <summary>
        /// Collection of Modifier Additionals
        /// </summary>
        public List<AdditionalType> modifierAdditionals { get; set; }

        /// <summary>
        /// Plain flag; nothing here filters inactive items.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Represents TreeKey.LngDesc
        /// </summary>
        public string SecondaryName { get; set; }

        /// <summary>
        /// Represents PLU.Sortidx
        /// </summary>
        public string SortNo { get; set; }

        /// <summary>
        /// To indicate to consuming application that this galaxy entity should be synced up to online system(s)
        /// </summary>
        public bool IsSyncable { get; set; }

        /// <summary>
        /// Indicate The Modifier item As Standalone
        /// </summary>
        public bool IsStandaloneModifier { get; set; }

        /// <summary>
        /// Represents Deliverect Real Modifier ID (PLU Code at Deliverect System)
        /// When created, this should be the same as <see cref="ID"/> unless DL request us to
        /// </summary>
        public string Deliverect_PLU { get; set; }

        /// <summary>
        /// Record the Original Price of Menu Item  at insertion time
        /// </summary>
        public double StandalonePrice { get; set; }

        /// <summary>
        /// Null unless set; callers must check before reading tags or allergens.
        /// </summary>
        public ModifierItemIntegration Integration { get; set; }

        /// <summary>
        /// Represents TreeCode.KitchenDisplayName Column
        /// </summary>
        public string MenuTreeIntegrationCode { get; set; }

        /// <summary>
        /// Indicates Whether OTA Plugin should update POPs or Not
        /// POPsParams Contains 
        /// X is Start From LocX of Modifier Item
        /// Y is Start From LocY of Modifier Item
        /// Z is Start From LocZ of Modifier Item
        /// </summary>
        public List<string> POPsParams { get; set; } = new List<string>();

        /// <summary>
        /// Temporarily Used To Do Hot Fix to Automated Sync (Modifier Item) From Galaxy to OTA
        /// <para>Means the update FORM Galaxy -> Deliverect Should Not affect the POPS</para>
        /// </summary>
        public bool SuppressLocationPropsWhenUpdate { get; set; }
    }

    /// <summary>
    /// Represents Additonal Item Of a Modifier Item
    /// </summary>
    public class AdditionalType
    {
        /// <summary>
        /// Back reference serialized as a $ref to avoid a loop through modifierAdditionals.
        /// </summary>
        [JsonProperty(IsReference = true)]
        public ModifierItem Item { get; set; } //Back Reference To the Modifier Item

        /// <summary>
        /// Kept as a string code; it is not checked against Item.GroupID.
        /// </summary>
        public string GroupID { get; set; } //Code in DLX.TABLE4.TreeCode

        /// <summary>
        /// Represents TreeKey + KeyPart2 in DL logic (TreeCode + RefInfo1)
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// Represents RefInfo1
        /// </summary>
        public string AddID { get; set; }

        /// <summary>
        /// Represents TreeKey.ItemName
        /// </summary>
        public string AdditionalName { get; set; }

        /// <summary>
        /// Represents TreeKey.ItemName
        /// </summary>
        public string KitchenAlias { get; set; }

        /// <summary>
        /// Unlike Price and the channel prices, Cost has no mapped column noted.
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// Represents TreeKey.MnuPrice
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// Represents Curr.SvcAmtL1
        /// </summary>
        public double DineIn { get; set; }

        /// <summary>
        /// Represents Curr.SvcAmtL2
        /// </summary>
        public double TakeOut { get; set; }

        /// <summary>
        /// Represents Curr.SvcAmtL3
        /// </summary>
        public double Delivery { get; set; }

        /// <summary>
        /// Represents Curr.SvcAmtL4
        /// </summary>
        public double DriveThru { get; set; }

        /// <summary>
        /// Represents Exchange Rate of Currency
        /// </summary>
        public double ConvRate { get; set; }

        /// <summary>
        /// Represents TreeKey.LocX
        /// </summary>
        public string LocY { get; set; }

        /// <summary>
        /// Represents TreeKey.LocY
        /// </summary>
        public string LocZ { get; set; }

        /// <summary>
        /// Represents TreeKey.AllowPrint
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Represents TreeCode.KitchenDisplayName Column
        /// </summary>
        public string MenuTreeIntegrationCode { get; set; }

        /// <summary>
        /// Indicates Whether OTA Plugin should update POPs or Not
        /// POPsParams Contains 
        /// X is Start From LocX of Additional Item
        /// Y is Start From LocY of Additional Item
        /// Z is Start From LocZ of Additional Item
        /// </summary>
        public List<string> POPsParams { get; set; } = new List<string>();
    }
}
