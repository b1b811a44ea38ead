/*
 * Many independent POS enums for payments, printing, taxes, table charges and record statuses. A
 * member with no explicit value takes the previous value plus one, so members added after an
 * explicit number keep counting from it. Several enums hold members whose names differ only in
 * letter case; these are distinct values. The Language attribute from Models.CSharp attaches a
 * numeric string key to a member.
 */
using Models.CSharp;

namespace Models.Enum
{
    public enum POPsFor
    {
        POPsResaurant,
        POPsRetail,
        POPsEnterprise,
    }

    /// <summary>
    /// Page layouts for printing; LandscapeA4 through W6H11 take values 3 to 7.
    /// </summary>
    public enum PageSizeEnum
    {
        W10H20,
        W15H28,
        A4,
        LandscapeA4, PortraitA4, SizeByPixel, W4H8, W6H11
    }

    /// <summary>
    /// Lowercase names are exactly their ToString text, so renaming one changes that text.
    /// </summary>
    public enum ParameterType
    {
        currency,
        date_time,
        document,
        image,
        text,
        video,
        action
    }

    /// <summary>
    /// Cards and tenders; DELIVERY and Delivery are separate members, so matching names as text has
    /// to keep case to tell them apart.
    /// </summary>
    public enum PayCardType
    {
        None,
        CreditCard,
        DebitCard,
        Cash,
        AMEX, Awaiting, Balance, Card, CashCard, DELIVERY, Delivery, HouseAccount, Hps,
        InvitationByCard, KNET, MSTR, Master, NAPAY, Network, OtherCard, Others, PAY, POSTransaction,
        PrePaid, SAMSUNG_CARE, SalesType1, VISA, ServiceProvider
    }

    /// <summary>
    /// Payment states; ALL and All differ only in case and have values 3 and 4.
    /// </summary>
    public enum PayStatusEnum
    {
        Unpaid,
        Paid,
        ParialPaid,
        ALL, All, Credit, DELIVERY, PaidOnDelivery, Pending, Success, T
    }

    public enum PaymentLocalSource
    {
        //Parameter T is Tender
        Tender, // as TenderTotal
        ChangePaymentMethod,// as ChangePaymethodTotal
        HouseAccount,
        /// <summary>
        /// The explicit 4 skips 3, so no member has value 3; notDefined becomes 5 and ManualCredit
        /// 6.
        /// </summary>
        EmployeeCommession = 4,
        notDefined,
        ManualCredit
    }

    /// <summary>
    /// The first thirteen members carry a Language attribute; CASH is 0 and values rise by one in
    /// listed order.
    /// </summary>
    public enum PaymentMethodsEnum
    {
        [Language("1584")]
        CASH,
        [Language("5784")]
        DEBIT_CARD,
        [Language("1586")]
        CHECK,
        [Language("1735")]
        GIFTCARD,
        [Language("1644")]
        INHOUSE,
        [Language("5308")]
        POINT,
        [Language("5621")]
        COUPON,
        [Language("6234")]
        VOUCHER,
        [Language("5064")]
        WIRETRANSFER,
        [Language("8477")]
        MOBILEMONEY,
        [Language("5107")]
        OTHER,
        [Language("1460")]
        CREDIT_CARD,
        [Language("8881")]
        ComplimentaryPayment,
        /// <summary>
        /// From Qlub, at value 13, members have no Language attribute.
        /// </summary>
        Qlub,
        BankCard, ELECTRONIC, MASTERCARD, MEAndMPGS, POSTransaction, PaymentLink, ROUND, Tabby,
        TabbyCredit, TableCharge, TerminalCard, Unknown, VISA
    }

    /// <summary>
    /// Report layouts; PerReceipt is 0 and Summary is 1.
    /// </summary>
    public enum PaymentMethodsReportType
    {
        PerReceipt,
        Summary,
        All, CashierByMethod, ID, None, SalesOnly, Total
    }

    public enum PeriodEnum
    {
        TodayOnly,
        SpecificDate,
        Permanently
    }

    /// <summary>
    /// Terminal kinds; BILLIARD is 12, right after POPsEnterprise at 11, and RESTAURANT and
    /// Restaurant are separate members.
    /// </summary>
    public enum PosTypeEnum
    {
        Counter,
        Waiter,
        Table,
        KDS,
        QDS,
        POPsWPlus_Counter,
        MyPOPs,
        CallCenter,
        POPsWPlus_Waiter,
        POPsKiosk,
        POPsCloud,
        POPsEnterprise,
        BILLIARD, COUNTER_SELF_REMOTE, CallCenter_Dashboard, Connect, CredimaxECR, Delivery, Device, DineIn,
        EXPRESS_QSR_ME, Edfaly, Edge, Flip, FlipLite, FoodCourt, HUB, HubOrderingFileMaker, HubReceiver,
        IntegratedKiosk, KOREANPOS, Kiosk, MobileCashier, MobileWaiter, MobileWaiterMini, POPs_ECR,
        POPs_KIOSK_INTERFACE, POPs_RESTAURANT, POPs_RESTAURANT_PLUS, RESTAURANT, RESTAURANT_FASTFOOD,
        RESTAURANT_IPAD, Restaurant, TouchMonitor
    }

    public enum PrintIntentEnum
    {
        Sale, // as save when cashier click PAY button
        RePrintSale, // using reprint button from Shift or from Sale (Logout payment form to update data from Customer form is not use this)
        Refund,
        Void,
        Preview, SalesReturnCancellation, nonFiscalVoucher
    }

    /// <summary>
    /// NONE and None are distinct members with their own values; ThermalPrinting is 0.
    /// </summary>
    public enum PrintModeEnum
    {
        ThermalPrinting,
        DotMatrixPrinting,
        BROWSER, BUILT_IN, CrystalReports, DINING_CHECK, DRAFT, Delegate, Direct, DirectPrintApi, DorteRel,
        Duplicate, Esc, FILE, FOOD_COURT, FormTemplate, GL422, Graphical, GridPrint, IMAGEPRINT, Laser,
        ListToMemory, LocalPrint, Logo, Matrix, NONE, Network, NoPrint, NoUsePrinter, None, OnlyHTML,
        OnlyScreen, PDF, POPsAPP, POSPrinter, PreviewOnly, Print, PrintModeScreen, PrintModeToPOS, PrintView,
        SALES, SAVING, ServerOnly, System, Text, Textile, ToPrintPdf, WIFI, WINDOWS, Web, XPS, XPrinter,
        XpertPrinter,
        XPOS
    }

    /// <summary>
    /// Normal follows KitchenSize and so has value 4.
    /// </summary>
    public enum PrintSizeEnum
    {
        DefaultSize,// using default size of Printer Setup
        ReceiptSize,// using size of receipt (Printer setup row of Receipt type
        OrderSize,
        KitchenSize,
        Normal, Small, X10, X100
    }

    /// <summary>
    /// Print targets; Printer and PRINTER differ only in case and are separate values.
    /// </summary>
    public enum PrintTo
    {
        Receipt,
        CustomerOrder,
        Kitchen,
        BarcodeSlip,
        Label,
        A, AccFile, AtFirstLine, Bill, BillA4, BillThermal, Both, CASHOUTREPORT, COUNTER, CashOut,
        CashierPrinter, CashierReceipt, CheckPrinter, Curtain, Customer, Device, Email, FullPrinting,
        HeadAndDocument, HotKey, Ixvotec, KDS, KDSPrinter, KOT, KSC, Kitchen1, LocalPrint, LocalPrinter,
        Master, OrderH, OrderScreen, Ordinary, PDF, POS, PRINTER, Paper, PrintOrder, Printer, Printer1,
        Printer2, Printer3, PrinterDriver, Prnter, R00, RP, Report, ReportPrint, Sale, SaleH, SalePrinter,
        SalesReceipt, Slave, UnKnown, WEB
    }

    public enum PrintTypeEnum
    {
        EMPTY,
        SALE,
        TIPADJUST,
        VOIDED,
        REFUND,
        BillVoid, CARD, CUSTOMER, Cancel, CheckOriginal, CheckRefund, CheckVoid, Client, Credit,
        CreditNoteForKitchen, CustomerCopy, EstimateBill, FINAL, FinalInvoice, InterimReceipt, Invoice,
        NORMALWITHOUTTAX, Normal, Original, PREVIEW, PRINT, PRINT_FINAL, PrintReturn, PrintWithECR,
        Pulldoorfirstpay, Pulldoorsecondpay, REBILL, REPRINT, ReceiptForRefund, RevocationInvoice,
        SalesInvoice, Sales_Check, SettlePrint, SimporaryInvoice, VOID1_1, VatCreditNote, tendering,
        PrePrint, Sold
    }

    /// <summary>
    /// The explicit values 0 to 4 are followed by Bill at 5 and Sticker at 6.
    /// </summary>
    public enum PrinterTypeEnum
    {
        ReceiptPrinter = 0,
        CustomerPrinter = 1,
        KitchenPrinter = 2,
        LabelPrinter = 3,
        AddressPrinter = 4,
        Bill, Sticker
    }

    public enum PromTypeEnum
    {
        SameItems,
        SelectedItems,
        ProductPromotion, SetOfferPromotion
    }

    public enum PurchaseStatusEnum
    {
        New,
        Received,
        Closed,
        Posted, Waiting
    }

    public enum RecallProcessType
    {
        Void,
        Refund
    }

    /// <summary>
    /// RECEIPT and Receipt are separate members; Nothing is 0.
    /// </summary>
    public enum ReceiptTypeEnum
    {
        Nothing,
        Image,
        Text,
        JustPrintInPOS,
        Archive, Bill, Bitmap, COPY, CompanyAllWithDetailAndAmount, CreditReceipt, Invoice, MULTI, Normal,
        Object, Pos, Printing, RECEIPT, Receipt, Reprint, SINGLE, String, WithImageBase64, WithText
    }

    public enum SafeTransactionEnum
    {
        Deposit,
        Withdraw
    }

    /// <summary>
    /// All is 0, the default of an unset field of this type; after the explicit 4, PAID is 5,
    /// Reopened 6 and VOIDED 7.
    /// </summary>
    public enum SaleStatusEnum
    {
        All = 0,
        Normal = 1,
        CancelledOnly = 2,
        RefundOnly = 3,
        ChangePaymentMethodOnly = 4,
        PAID, Reopened, VOIDED
    }

    public enum SalesByHourType
    {
        SalesTotal,
        GuestsTotal,
        NOG, PersonCount, SaleCount, Total
    }

    public enum SelectedPeriodTabEnum
    {
        Week,
        Month,
        Year,
        Custom
    }

    public enum SendOrderStrategyEnum
    {
        NoAction,
        Automatically,
        SelectedArea,
        Manually,
        Cities_Blocks
    }

    public enum SenderTypeEnum
    {
        Email,
        SMS,
        CashierOut, Daily, Printing
    }

    public enum SettleType
    {
        GiftCard,
        Cash, FullPayment, Normal, Order, SETTLE_COMPLETE, Settle, Undefined
    }

    public enum SplitBillEnum
    {
        EvenSplit,
        SeatSplit,
        ItemSplit,
        All
    }

    /// <summary>
    /// Char literals store their character codes as values, so a stored single-letter code maps to
    /// a member by casting the char.
    /// </summary>
    public enum SubProcess
    {
        NormalItem = 'X',
        Modifier = 'M',
        ComboItem = 'S',
        /// <summary>
        /// These continue counting from the code of 'S', so AccountintegrationDaftra equals the
        /// code of 'T'.
        /// </summary>
        AccountintegrationDaftra, SUBSALES, Time_Price_Table, miscProduct
    }

    public enum TableChargeType
    {
        /// <summary>
        /// The first five members carry Language attributes; from Constant_Amount, at value 5, the
        /// members have none.
        /// </summary>
        [Language("6636")]
        NoCharge,
        [Language("6634")]
        HourlyCharge,
        [Language("6635")]
        FixedCharge,
        [Language("6637")]
        OrderAmountCharge,
        [Language("8200")]
        PercentageCharge,
        Constant_Amount, Disable, EachTime, FREE, FirstPerson, HAS_CHARGE, LastPerson, MenuChain, Minimum,
        MinimumOrder, Minimum_Amount, NO_LESS_THAN, Nothing, OVERFLOW, PerHour, PerItem, PerMenu, PerPeriod,
        PerPerson, TimeBased, Unit_Time
    }

    public enum TableJoin
    {
        Promotion, Customer
    }

    /// <summary>
    /// Same member names as TaxType in Models.IntegratorsDTOs, with TaxItem 0 and Group 1 in both.
    /// </summary>
    public enum TaxRecordEnum
    {
        TaxItem, Group
    }

    /// <summary>
    /// Item, Surcharge, DeleveryCharge and TableCharge carry Language attributes; DefaultValues, at
    /// value 4, has none.
    /// </summary>
    public enum TaxValuesFor
    {
        [Language("5209")]Item,
        [Language("1376")]Surcharge,
        [Language("1517")]DeleveryCharge,
        [Language("6631")]TableCharge,
        DefaultValues
    }

    /// <summary>
    /// Explicit values 0 to 3, then Expired is 4 and Pending 5.
    /// </summary>
    public enum UsageStatusEnum
    {
        NotUsed = 0,
        Used = 1,
        InProcess = 2,
        Disabled = 3,
        Expired, Pending
    }

    public enum VerificationFor
    {
        PointPayment,
        VoucherRedemption
    }

    /// <summary>
    /// Every member has an explicit value from 0 to 4, so reordering the lines keeps the numbers.
    /// </summary>
    public enum VoucherStatusEnum
    {
        NotUsed = 0,
        Used = 1,
        Deleted = 2,
        CancelledOnRefund = 3,
        CancelledOnVoid = 4
    }
}
