namespace ZENMETOR.Util
{
    /// <summary>
    /// The kind of number a quantity dialog asks for or a display shows: QTY (format FM102), AMT
    /// (FM100), COLUMN (FM107), whole numbers, a password or text. Callers spell the kinds many
    /// ways; each spelling is an alias of one kind.
    /// </summary>
    public enum BASQTY
    {
        QTY, AMT, COLUMN, INTEGER, PASSWORD, STRING,
        MONEY_사용자에러 = AMT, 온원단위 = AMT, 정수단위 = QTY,
        PRICE = AMT, AMOUNT = AMT, FOR_PRICE = AMT, Amount = AMT, R_AMOUNT = AMT, IpgumAmt = AMT, RealQ2 = AMT, BASQTY2 = AMT,
        Price = AMT, TOTAL = AMT, MONEY1 = AMT, QAMOUT = AMT, ACTUAL = AMT, CUR = AMT, PriceOut = AMT, TWOPOINT = AMT, KW2 = AMT,
        MONEY_ = AMT, CURRENCY = AMT, DEC2 = AMT, ToPrice = AMT, Presision = AMT, OTHER = AMT, BAS_Price = AMT, BASPRICE = AMT,
        MONEY = AMT, TOTALAMT = AMT, FLT = AMT, Money = AMT, UNPRICE_DECIMAL_AMT = AMT, Discount = AMT, DiscPercent = AMT,
        Decimal = AMT, FLOAT = AMT, FLOAT2 = AMT, Float = AMT, TWO = AMT, AmountQty = AMT, BASQTY_II = AMT,
        FLOAT_QTY = QTY, BaseQty = QTY, ORDERQTY = QTY, ItemQty = QTY, Qnty = QTY, POSQty = QTY, QTYCUR = QTY, Quantity = QTY,
        NORMALQTY = QTY, OrderQty = QTY, ToLikeQuantity = QTY, QTY_SORT = QTY, Normal = QTY, NORMAL = QTY, Default = QTY,
        DEFAULT = QTY, BASE = QTY, BASQTY_III = QTY, Count = QTY, Point = QTY, POINT = QTY, NONE = QTY, ZERO = QTY, BASQTY0 = QTY,
        Qty0 = QTY, KW0 = QTY,
        INT32 = INTEGER, INT = INTEGER, Int = INTEGER, INT6 = INTEGER, INT_QTY = INTEGER, NUMERIC = INTEGER, Numeric = INTEGER,
        Digit4 = INTEGER, PAGERNO = INTEGER, GUEST_NUMBER = INTEGER, CHECK_NUMBER = INTEGER, CheckCusNum = INTEGER,
        SNUM_RESER = INTEGER, MNUMBER_NEWBUTTON = INTEGER, Today_Check = INTEGER, NO_UD_FD = INTEGER, CUSTOMER = INTEGER,
        ACCOUNT = INTEGER, NEW = INTEGER, PICK = INTEGER, ETC = INTEGER, PLUCODE = INTEGER,
        TXT = STRING, CHARACTER = STRING,
    }

    /// <summary>The buttons of the suite's message box; each spelling callers use is an alias of one set.</summary>
    public enum MsgBtn
    {
        OK, OKCancel, YesNo, YesNoCancel, YesNoAllCancel, SelectBtn,
        Ok = OK, BtnOk = OK, YesBtn = OK,
        OKCANCEL = OKCancel, OK_CANCEL = OKCancel, OK_Cancel = OKCancel, OK_CANCLE = OKCancel, OKCancell = OKCancel,
        BtnOkCancel = OKCancel, btnOkNo = OKCancel, OKNO = OKCancel, TWOBTNS = OKCancel, TWO = OKCancel, B2 = OKCancel,
        CANCEL = OKCancel, YesCancel = OKCancel,
        YESNO = YesNo, YES_NO = YesNo, Yes_No = YesNo, btnYesNo = YesNo, YN = YesNo, eMBYN = YesNo, MB_YESNO = YesNo,
        YESorNO = YesNo, YesNoBtn = YesNo, YesNoSelected = YesNo,
        OKCANCEL3 = YesNoCancel, BTNTHREE = YesNoCancel, AllBtn = YesNoCancel,
        FourBtn = YesNoAllCancel,
    }
}
