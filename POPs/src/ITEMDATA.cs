/*
 * Bundles everything that describes one item into a single mutable value type: codes, names, price
 * and flags, tax markers, promotion counts, event and combo pricing, and category and user-defined
 * type data.
 */
namespace POPs
{
    public struct ITEMDATA
    {
        public string groupcode;
        public string itemcode;
        public char subprocess;
        /// <summary>
        /// This is single-precision, unlike the double amounts further down, so mixing them widens
        /// float to double implicitly.
        /// </summary>
        public float price;
        public bool usechk;
        public bool discountchk;
        public bool pointchk;
        public bool weightchk;
        public bool timepricechk;
        /// <summary>
        /// The tax markers are strings rather than bools like the other check fields.
        /// </summary>
        public string tax1chk;
        public string tax2chk;
        public string tax3chk;
        public string strbarcode;
        public string name1;
        public string name2;
        /// <summary>
        /// Quantity is kept as text here, while AvailableQty and QtyConsume are doubles.
        /// </summary>
        public string qty;
        public bool IsPromotion;
        public string BuyCount;
        public string FreeCount;
        public string PromType;
        public bool openchk;
        public string tm_code;
        public string seat_no;
        public string tag;
        public Models.Enum.ItemType itemType;
        public double AvailableQty;
        public Models.StaffMeal staffMeal;
        public string UnitCode;
        public double MinimumPrice;
        public bool IsComplimentary;
        public bool hasSizes;
        /// <summary>
        /// This is typed as object, so users must cast it back.
        /// </summary>
        public object Sender;
        public POPs.ORDER.BaseAddItemToGridSettings Settings;
        public double QtyConsume;
        public double OriginalPrice;
        public bool PrintOriginalPrice;
        public int ItemEventType;
        public double ItemEventAmount;
        public string EventLinkID;
        public double ComboPrice;
        public double ComboOriginalPrice;
        public string TaxId;
        public string TaxType;
        public string CATEGORY_CODE;
        public string CATEGORY_NAME;
        public bool CATEGORY_COURSE_UNASSIGNABLE;
        public string UserDefinedType_CODE;
        public string UserDefinedType_NAME1;
        public string UserDefinedType_NAME2;
    }
}
