using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// One price level, identified by its Tag, with one price per code. How each code is formed
    /// depends on whether the level is per item, per order type or per POS.
    /// </summary>
    public class PriveLevel
    {
        /// <summary>
        /// This is the price level id
        /// Can be either for item or for OrderType or For POS
        /// </summary>
        public string Tag { get; set; }
        /// <summary>
        /// The values dependes on the price level
        /// If it was for Item, then the codes are POSCode Only
        /// If it was for OrderType, then the codes are POSCode+OrderType code
        /// IF it was for POS, then the codes are POSCode only
        /// </summary>
        public List<PriveLevelValue> Values { get; set; }

        /// <summary>
        /// Parameterless constructor kept for JSON deserialization. Values stays null until it is
        /// set.
        /// </summary>
        public PriveLevel()
        {

        }
        public PriveLevel(string tag)
        {
            Tag = tag;
        }
    }

    /// <summary>
    /// One code-to-price pair inside a price level. Nothing here checks that codes are unique
    /// within a level.
    /// </summary>
    public class PriveLevelValue
    {
        /// <summary>
        /// this is only the POSCode
        /// For Item price level, that is all we need, because in the Item level we have
        /// Separate order types POS codes
        /// For POS Tag it is the only needed
        /// For OrderType this should be the combination of POSCode+OrderType
        /// </summary>
        public string Code { get; set; }
        public decimal Price { get; set; }

        /// <summary>
        /// Needed by the deserializer. Code is null and Price is 0 until they are assigned.
        /// </summary>
        public PriveLevelValue()
        {

        }
        public PriveLevelValue(string code, decimal price)
        {
            Code = code;
            Price = price;
        }
    }

    /// <summary>
    /// Used in the Products method to hold the tags (Ids), Tags are the starting string of each price leve, for example, for POS Tags is posid= so for example POS0001
    /// THe Data field is the real data that is needed to be exported (POS-OrderType, for example), it holds an object
    /// The object could be the POS itself or the POS-OrderType instance
    /// POS tag is posid=, Order-Type tag is ordertype=, ItemId is itemid=, ComboId is comboid=
    /// </summary>
    public class PriceLevelDefintion
    {
        /// <summary>
        /// Starts with the level prefix followed by the id, as described above.
        /// </summary>
        public string Tag { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Typed as object, so the JSON shape depends on what is stored, whether a POS or a
        /// POS-OrderType instance.
        /// </summary>
        public object Data { get; set; }
        public int Proiorty { get; set; }
    }

    /// <summary>
    /// Short prefix codes that identify the kind of a price level.
    /// </summary>
    public class PriceLevelConstants
    {
        public const string PRICE_LEVEL_ORDERTYPE = "od";
        public const string PRICE_LEVEL_SERVICEPROVIDER = "sp";
        public const string PRICE_LEVEL_COMBO = "cb";
    }
}
