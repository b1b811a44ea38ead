namespace ZENMETOR.Util
{
    public partial class POSGrid
    {
        /// <summary>The column formats of POSGrid; each spelling callers use is an alias of one format.</summary>
        public enum GridFormatID
        {
            General, Integer, Number, Amount, DATETIME, DateNoTime, cBoolean,
            정수_자릿점10 = Integer, 퀀티티 = Number,
            None = General, GRID_FORMAT_NAME = General, NOMAL_STRING = General, CATEGORY_CHAR10 = General,
            INTEGER = Integer, COUNT = Integer, CATEGORY_INT = Integer, FMT_VCOUNT = Integer, gridIntValue = Integer,
            Int_6_NONE_Format = Integer, Int_Hundred = Integer, PFI_INTEGER_BASIC = Integer, NumberPoint0 = Integer,
            Amt3_0 = Integer, Amt_5Digit_Comma_Int = Integer, FMT_POINTS = Integer,
            QTY = Number, Qty = Number, QTY2 = Number, QTY3 = Number, QUANTITY = Number, cQTY = Number, BALANCE_QTY = Number,
            Float = Number, NUMBER_02 = Number, _102 = Number,
            AMT = Amount, AmountWithoutCurrency = Amount, AMOUNT_VIEW1 = Amount, Amt_8Digit_Comma = Amount, COST = Amount,
            CURRENCY_FORMAT = Amount, E_TotalamtFormat = Amount, F5_Sales1 = Amount, FMT_AMT = Amount, Format_Money9 = Amount,
            MONEY = Amount, Money = Amount, NormalSum = Amount, PFI_PRICE = Amount, PRICE = Amount, Price = Amount,
            Sales = Amount, TAXSALE = Amount, ToCurrencyTwoDecimal = Amount, TotalAmt = Amount, TransPrice = Amount,
            ePriceFormat = Amount, enmCurrency = Amount, gridTotalAmount = Amount, numeric_money = Amount, priceFormat = Amount,
            _106 = Amount,
        }
    }
}
