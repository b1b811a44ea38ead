using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.OPERTATING.Settings
{
    /// <summary>
    /// Represents Modifier Group
    /// </summary>
    [JsonObject(IsReference = true)]
    public class ModifierGroup
    {
        /// <summary>
        /// Primary Key
        /// Represents TreeCode
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Represents TreeDesc
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Represents LocX
        /// </summary>
        public string LocY { get; set; }

        /// <summary>
        /// Represents LocZ
        /// </summary>
        public string LocZ { get; set; }

        /// <summary>
        /// Represents MinQty
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// Represents MenuItemQty
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        /// Collection of Modifier Item
        /// </summary>
        public List<ModifierItem> modifierItems { get; set; }

        /// <summary>
        /// Plain flag; nothing here filters inactive groups.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Represents LNGDESC
        /// </summary>
        public string SecondaryName { get; set; }

        /// <summary>
        /// Represents DLX.TABLE13.ZINDX
        /// </summary>
        public string SortNo { get; set; }

        /// <summary>
        /// To indicate to consuming application that this galaxy entity should be synced up to online system(s)
        /// </summary>
        public bool IsSyncable { get; set; }

        /// <summary>
        /// Represents Deliverect Real Modifier ID (PLU Code at Deliverect System)
        /// When created, this should be the same as <see cref="ID"/> unless DL request us to
        /// </summary>
        public string Deliverect_PLU { get; set; }

        /// <summary>
        /// Represents TreeCode.BDESC Column
        /// </summary>
        public string Alias { get; set; }

        /// <summary>
        /// Controls Whether Modifiers Will be Shown or Not On Deliverect-Welnetec End
        /// </summary>
        public bool ShowInWelnetecIntegration { get; set; }
    }
}
