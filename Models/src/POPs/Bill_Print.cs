namespace POPs
{
    /// <summary>
    /// Whether the bill prints per item or once as a final bill.
    /// </summary>
    public enum BILLPRINTOPT
    {
        PRINTEACH,
        PRINTFINAL,
        AUTOPRINT, EJOURNAL, HOTKITCHEN, NORMAL, PAPERJOURNAL, POPUP, PRINT, PRINT_AFTER_SETTLE,
        // F_CALC_MAIN_N sets these from CF120; it reads the receipt option under the name 영수증 (receipt)
        WHEN_CHECK_A_PRINT, NO_AUTO_PRINT, 영수증 = WHEN_CHECK_A_PRINT
    }

    /// <summary>
    /// Every field is a string, so prices, quantities and taxes need parsing by the user; each of
    /// the three taxes pairs an amount with its type.
    /// </summary>
    public struct ORDERINFO
    {
        public string itemName;
        public string itemCode;
        public string itemPrice;
        public string itemQty;
        public string itemTax1;
        public string tax1Type;
        public string itemTax2;
        public string tax2Type;
        public string itemTax3;
        public string tax3Type;
        public string itemSno;
    }
}
