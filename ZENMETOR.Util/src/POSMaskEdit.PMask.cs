namespace ZENMETOR.Util
{
    public partial class POSMaskEdit
    {
        /// <summary>The input masks of POSMaskEdit; each spelling callers use is an alias of one mask.</summary>
        public enum PMask
        {
            None, Integer, Numeric, Amount, Percent, Phone, DATE_MASKED,
            NONE = None, No = None, NO = None, NoMask = None, Any = None, Plain = None, String = None, TEXT = None, Text = None,
            text = None, NORMAL = None, NORMALTEXT = None, ENGLISH = None, AlphaNumeric = None, ALPHANUMERIC_WITHSPACE = None,
            Character = None, DispNoSpace = None, Barcode = None, ByteArray = None, CARD_SANDRAMED = None,
            BANCK_REMOTE_CODE2 = None, LOC_CODE = None, N = None, Y = None,
            INTEGER = Integer, INT = Integer, Int = Integer, IntegerNoComma = Integer, IntegerPositive = Integer,
            PositiveInteger = Integer, NonNegativeInteger = Integer, NUMBER_INTEGER = Integer, NUMBER_COUNT = Integer,
            DIGIT = Integer, Digit = Integer, MNumber = Integer, Min_1 = Integer, Q = Integer,
            NUMERIC = Numeric, Number = Numeric, NUMBER = Numeric, number = Numeric, Numbers = Numeric, NumericPad = Numeric,
            Decimal = Numeric, DECIMAL = Numeric, Decimal1 = Numeric, Decimal2 = Numeric, Double = Numeric, Float = Numeric,
            Float_3 = Numeric, numeric_With_Minus = Numeric, NumDotDot = Numeric, Qty = Numeric, Database_QTY = Numeric,
            POSTPDecimalGQBox = Numeric, e13V2 = Numeric,
            AMOUNT = Amount, amount = Amount, all_Amount = Amount, Currency = Amount, CURRENCY = Amount, Currency3 = Amount,
            Curreny7Dec = Amount, Money = Amount, MONEY = Amount, MoneyMinus = Amount, e_Money = Amount, Price = Amount,
            PRICE = Amount, PriceEx = Amount, Price11I2 = Amount,
            all_Percentt = Percent, DisconutRate = Percent, Rate = Percent, VatRate = Percent, Database_RATE = Percent,
            PHONE = Phone,
            YYYYMMDDDot = DATE_MASKED,
        }
    }
}
