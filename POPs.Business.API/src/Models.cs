/*
 * Converts business objects to and from raw database row objects. Item mirrors the ITEM row column
 * by column, with ColName attributes naming each source column, while ToRawObject and
 * FromRawObject translate between typed values and the row's string flags and codes. Order wraps a
 * raw order by copying it through JSON and gives it a combined code, which ToOrderID splits back
 * into its two parts.
 */
using Models.CSharp;
using Models.Enum;
using Models.RawModels;
using Newtonsoft.Json;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class Item : BObject
    {
        /// <summary>
        /// Because the constructor is internal, outside callers get Item instances only from code
        /// in this assembly, such as FromRawObject.
        /// </summary>
        internal Item()
        { }

        [ColName("ITEM_CODE")]
        public string ItemCode { get; internal set; }
        [ColName("CATEGORY_CODE")]
        public string CategoryCode { get; set; }
        [ColName("NAME1")]
        public string Name { get; set; }
        [ColName("NAME2")]
        public string SecondName { get; set; }
        [ColName("ITEM_ALIAS")]
        public string KitchenAlias { get; set; }
        [ColName("ITEMTYPE")]
        public ItemType ItemType { get; set; }
        [ColName("BARCODE")]
        public string Barcode { get; set; }
        [ColName("PRICE")]
        public decimal? Price { get; set; }
        [ColName("COST")]
        public decimal? Cost { get; set; }
        [ColName("QTY")]
        public decimal? Qty { get; set; }
        [ColName("DISPOSABLE")]
        public bool IsDisposable { get; set; }
        [ColName("TAX1CHK")]
        public bool Tax1Enable { get; set; }
        [ColName("TAX2CHK")]
        public bool Tax2Enable { get; set; }
        [ColName("TAX3CHK")]
        public bool Tax3Enable { get; set; }
        /// <summary>
        /// TAX1CHK, TAX2CHK, TAX3CHK start as 2
        /// </summary>
        public bool TaxInclude { get; set; }
        [ColName("USECHK")]
        public ItemAvailability Availability { get; set; }
        [ColName("DISCOUNTCHK")]
        public bool CanDiscount { get; set; }
        [ColName("POINTCHK")]
        public bool CanUsePoints { get; set; }
        [ColName("WEIGHTCHK")]
        public bool ByWeight { get; set; }
        [ColName("SUBPROCESS")]
        public SubProcess ProcessType { get; set; }
        [ColName("POINTS")]
        public decimal? Points { get; set; }
        [ColName("UNIT")]
        public string Unit { get; set; }
        [ColName("PICTURE")]
        public string PicturePath { get; set; }
        [ColName("IVCONVERT")]
        public decimal? InventoryConvertRate { get; set; }
        [ColName("OPENCHK")]
        public bool OpenPrice { get; set; }
        [ColName("TM_CODE")]
        public string TmCode { get; set; }
        [ColName("MANAGE_IV")]
        public string ManageIV { get; set; }
        [ColName("DINEINPRICE")]
        public decimal? DineInPrice { get; set; }
        [ColName("QSERVEPRICE")]
        public decimal? QservePrice { get; set; }
        [ColName("DELIVERYPRICE")]
        public decimal? DeliveryPrice { get; set; }
        [ColName("DRIVETHRUPRICE")]
        public decimal? DriveThruPrice { get; set; }
        [ColName("BreakfastPrice")]
        public decimal? BreakfastPrice { get; set; }
        [ColName("LunchPrice")]
        public decimal? LunchPrice { get; set; }
        [ColName("DinnerPrice")]
        public decimal? DinnerPrice { get; set; }
        [ColName("MobDesc")]
        public string MobDesc { get; set; }
        [ColName("MobDesc2")]
        public string MobDesc2 { get; set; }
        [ColName("MobImage")]
        public byte[] MobImage { get; set; }
        [ColName("Calories")]
        public decimal? Calories { get; set; }
        [ColName("Commision")]
        public int? Commision { get; set; }
        [ColName("CommisionRate")]
        public decimal? CommisionRate { get; set; }
        [ColName("SlideShow")]
        public int? SlideShow { get; set; }
        [ColName("AUTO_ORDQTY")]
        public decimal? AUTO_ORDQTY { get; set; }
        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }
        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }
        [ColName("Hide")]
        public bool Inactive { get; set; }

        /// <summary>
        /// Boolean flags become "1"/"0" strings, except DISPOSABLE, which takes the integers 1/0.
        /// Enums are written as their integer value in text, so ItemType 3 becomes "3". An item
        /// whose IsNew is true is sent with an empty ITEM_CODE instead of its current code.
        /// </summary>
        public static ITEM ToRawObject(Item obj)
        {
            // SUBPROCESS stores the SubProcess value as a single character: the enum's numeric
            // value is cast to char, and the zero value is stored as null.
            ITEM item = new ITEM
            {
                ITEM_CODE = obj.IsNew ? "" : obj.ItemCode,
                CATEGORY_CODE = obj.CategoryCode,
                NAME1 = obj.Name,
                NAME2 = obj.SecondName,
                ITEM_ALIAS = obj.KitchenAlias,
                ITEMTYPE = ((int)obj.ItemType).ToString(),
                BARCODE = obj.Barcode,
                PRICE = obj.Price,
                COST = obj.Cost,
                QTY = obj.Qty,
                DISPOSABLE = obj.IsDisposable ? 1 : 0,
                USECHK = ((int)obj.Availability).ToString(),
                DISCOUNTCHK = obj.CanDiscount ? "1" : "0",
                POINTCHK = obj.CanUsePoints ? "1" : "0",
                WEIGHTCHK = obj.ByWeight ? "1" : "0",
                SUBPROCESS = obj.ProcessType == 0 ? null : ((char)obj.ProcessType).ToString(),
                POINTS = obj.Points,
                UNIT = obj.Unit,
                PICTURE = obj.PicturePath,
                IVCONVERT = obj.InventoryConvertRate,
                OPENCHK = obj.OpenPrice ? "1" : "0",
                TM_CODE = obj.TmCode,
                MANAGE_IV = obj.ManageIV,
                DINEINPRICE = obj.DineInPrice,
                QSERVEPRICE = obj.QservePrice,
                DELIVERYPRICE = obj.DeliveryPrice,
                DRIVETHRUPRICE = obj.DriveThruPrice,
                BreakfastPrice = obj.BreakfastPrice,
                LunchPrice = obj.LunchPrice,
                DinnerPrice = obj.DinnerPrice,
                MobDesc = obj.MobDesc,
                MobDesc2 = obj.MobDesc2,
                MobImage = obj.MobImage,
                Calories = obj.Calories,
                Commision = obj.Commision,
                CommisionRate = obj.CommisionRate,
                SlideShow = obj.SlideShow,
                AUTO_ORDQTY = obj.AUTO_ORDQTY,
                REG_DATE = obj.AddedDate,
                REG_EMPCODE = obj.AddedBy,
                HIDE = obj.Inactive ? "1" : "0"
            };

            // The three tax columns share one encoding. "2" means the tax is enabled with tax
            // included, "1" means enabled without it, and a disabled tax leaves the column
            // unassigned. TaxInclude has no column of its own, so with Tax1 and Tax3 enabled and
            // TaxInclude set, TAX1CHK and TAX3CHK become "2" and TAX2CHK stays unassigned.
            if (obj.TaxInclude && obj.Tax1Enable)
                item.TAX1CHK = "2";
            else if (obj.Tax1Enable)
                item.TAX1CHK = "1";
            if (obj.TaxInclude && obj.Tax2Enable)
                item.TAX2CHK = "2";
            else if (obj.Tax2Enable)
                item.TAX2CHK = "1";
            if (obj.TaxInclude && obj.Tax3Enable)
                item.TAX3CHK = "2";
            else if (obj.Tax3Enable)
                item.TAX3CHK = "1";

            return item;
        }

        /// <summary>
        /// Reverses ToRawObject. For string flags only "1" counts as true, so null or any other
        /// text reads as false. ITEMTYPE goes through Convert.ToInt32, which turns null into 0, but
        /// USECHK goes through int.Parse, which throws on null or non-numeric text. SUBPROCESS
        /// takes its first character as the enum value, and a null or empty column gives the
        /// default.
        /// </summary>
        public static Item FromRawObject(ITEM obj)
        {
            Item item = new Item
            {
                ItemCode = obj.ITEM_CODE,
                CategoryCode = obj.CATEGORY_CODE,
                Name = obj.NAME1,
                SecondName = obj.NAME2,
                KitchenAlias = obj.ITEM_ALIAS,
                ItemType = (ItemType)Convert.ToInt32(obj.ITEMTYPE),
                Barcode = obj.BARCODE,
                Price = obj.PRICE,
                Cost = obj.COST,
                Qty = obj.QTY,
                IsDisposable = obj.DISPOSABLE == 1,
                Availability = (ItemAvailability)int.Parse(obj.USECHK),
                CanDiscount = obj.DISCOUNTCHK == "1",
                CanUsePoints = obj.POINTCHK == "1",
                ByWeight = obj.WEIGHTCHK == "1",
                ProcessType = string.IsNullOrEmpty(obj.SUBPROCESS) ? default(SubProcess) : (SubProcess)obj.SUBPROCESS[0],
                Points = obj.POINTS,
                Unit = obj.UNIT,
                PicturePath = obj.PICTURE,
                InventoryConvertRate = obj.IVCONVERT,
                OpenPrice = obj.OPENCHK == "1",
                TmCode = obj.TM_CODE,
                ManageIV = obj.MANAGE_IV,
                DineInPrice = obj.DINEINPRICE,
                QservePrice = obj.QSERVEPRICE,
                DeliveryPrice = obj.DELIVERYPRICE,
                DriveThruPrice = obj.DRIVETHRUPRICE,
                BreakfastPrice = obj.BreakfastPrice,
                LunchPrice = obj.LunchPrice,
                DinnerPrice = obj.DinnerPrice,
                MobDesc = obj.MobDesc,
                MobDesc2 = obj.MobDesc2,
                MobImage = obj.MobImage,
                Calories = obj.Calories,
                Commision = obj.Commision,
                CommisionRate = obj.CommisionRate,
                SlideShow = obj.SlideShow,
                AUTO_ORDQTY = obj.AUTO_ORDQTY,
                AddedDate = obj.REG_DATE,
                AddedBy = obj.REG_EMPCODE,
                Inactive = obj.HIDE == "1"
            };

            // Either "1" or "2" enables a tax; the digit only tells whether tax is included.
            if (obj.TAX1CHK == "1" || obj.TAX1CHK == "2")
                item.Tax1Enable = true;
            if (obj.TAX2CHK == "1" || obj.TAX2CHK == "2")
                item.Tax2Enable = true;
            if (obj.TAX3CHK == "1" || obj.TAX3CHK == "2")
                item.Tax3Enable = true;

            // A "2" in any one column sets TaxInclude for the whole item. Because a disabled tax
            // writes nothing, an item saved with TaxInclude true but no tax enabled reads back
            // with TaxInclude false.
            if (obj.TAX1CHK == "2" || obj.TAX2CHK == "2" || obj.TAX3CHK == "2")
                item.TaxInclude = true;

            return item;
        }
    }

    /// <summary>
    /// Extends the raw Models.Order with a combined OrderCode and its own IsNew flag; instances
    /// come from FromRawOrder.
    /// </summary>
    [Serializable]
    public class Order : Models.Order
    {
        internal Order()
        { }

        /// <summary>
        /// OrderCode is the sale date text followed by the check number, as the column expression
        /// shows. ToOrderID relies on the date part being exactly 8 characters long.
        /// </summary>
        [ColName("SALEDATE+CHECK_NO")]
        public string OrderCode { get; internal set; }

        public bool IsNew { get; set; }

        /// <summary>
        /// Copies every property JSON can carry from the raw order into a new derived Order, by
        /// serializing the base object and deserializing it as this type; reference loops are
        /// ignored during deserialization. The code is built by plain concatenation, so saledate
        /// must be 8 characters for ToOrderID to split it correctly.
        /// </summary>
        internal static Order FromRawOrder(string saledate, string checkNo, Models.Order o)
        {
            string jsonText = JsonConvert.SerializeObject(o);
            Order order = JsonConvert.DeserializeObject<Order>(jsonText, new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });

            order.OrderCode = saledate + checkNo;
            return order;
        }

        /// <summary>
        /// Splits OrderCode after its eighth character, so a 12-character code becomes its first 8
        /// characters and its last 4. A null or blank code returns null, and a non-blank code
        /// shorter than 8 characters makes Substring throw.
        /// </summary>
        public Models.OrderID ToOrderID()
        {
            if (string.IsNullOrWhiteSpace(OrderCode))
                return null;

            return new Models.OrderID(OrderCode.Substring(0, 8), OrderCode.Substring(8));
        }
    }
}
