/*
 * Enumerations shared across the models, covering POS modes, payments, charges, reports, delivery,
 * reservations and tables. Some back their members with character codes or sparse numbers instead
 * of 0, 1, 2, so the stored numbers differ from the member positions. Several members carry
 * LanguageAttribute ids that are read through EnumExtensions.GetAttribute. Members that have no
 * explicit value continue counting from the previous one.
 */
using Models.CSharp;
using System;
using System.ComponentModel;

namespace Models.Enum
{
    public enum EnterprisePOSModeEnum
    {
        Cashier,
        Waiter,
    }

    public enum ClientActiveEnum
    {
        Active,
        NonActive,
        Expired,
        NotFound
    }

    public enum CategoryType
    {
        MenuCategory,
        InventoryCategory
    }


    /// <summary>
    /// The underlying values are the character codes of 'S' and 'I', which are 83 and 73, so
    /// casting a stored char to this enum picks the matching member.
    /// </summary>
    public enum CategoryTypeEnum
    {
        NoramlItem = 'S',
        Inventory = 'I',
    }

    public enum BarcodePrintEnum
    {
        NoPrint = 0,
        QRCode = 1,
        Barcode = 2
    }

    /// <summary>
    /// Normal is 0 and the other members are character codes, so an uninitialized value reads as
    /// Normal.
    /// </summary>
    public enum AccountTypeEnum
    {
        Normal = 0,
        EmployeePay = 'S',
        Expense = 'E',
        EmpExpense = 'M'
    }

    /// <summary>
    /// Member names are lowercase, so ToString() gives the text exactly as written, such as
    /// "header".
    /// </summary>
    public enum ComponentType
    {
        header,
        body,
        footer,
        button
    }

    public enum ComponentSubType
    {
        quick_reply,
        url,
        catalog
    }
    public enum ButtonParamType
    {
        payload,
        text
    }

    public enum EWalletEnum
    {
        BenefitPay = 100,

        MaxWallet = 101,

        STCPay = 102,

        ThawaniPay = 103,
        /// <summary>
        /// Takes 104, which is the next number after ThawaniPay.
        /// </summary>
        SURCHARGE
    }

    public enum FileType
    {
        Picture = 0
    }

    public enum CalculateBy
    {
        Percentage,
        Amount
    }
    public enum CalculatePer
    {
        PaidAmount,
        MenuItems
    }
    public enum EmpRulesEnum
    {
        Cashier,
        Waiter,
        Driver,
        All, CASH, EmpCode, None, OpenCheck, RegisterEmpCode, SALESREPORT, USAGE
    }

    public enum UpdateType
    {
        Add,
        Subract,
        InverseSign
    }

    public enum BusinessTypeEnum
    {
        Item,
        ModifierItem,
        Size,
        Customer, SDK_MENU_ITEM
    }

    public enum PaymentType
    {
        CASH,
        VISA,
        VISA_X_CARD,
        OK_PAY,
        MADA,
        JAB,
        ANB,
        SAB,
        EWALLET,
        DEBIT_CARD
    }

    public enum CashTypeEnum
    {
        CashInOut,
        ChequeIn,
        ChequeOut,
        ClearDebit,
        ClearPointRedeem,
        PointsRedeem,
        VendorPayment
    }

    public enum CashPaymentTypeEnum
    {
        Cashbox = 0,
        Other = 1
    }

    public enum Group_Discount_Type
    {
        Category,
        UserDefined
    }

    public enum CHARGE_TYPE
    {
        SURCHARGE,
        DELIVERY_CHARGE,
        TABLE_CHARGE
    }
    public enum APPLY_CHARGE
    {
        AUTO_PERCENT_CHARGE,
        AUTO_AMOUNT_CHARGE,
        PERCENT_CHARGE,
        AMOUNT_CHARGE,
        NONE_CHARGE,
        AUTO, EXCEPT, MANUAL
    }

    /// <summary>
    /// Numbered 0 to 10. SpreadSheetPropertiesWithDynamicColumns picks up at 11, while
    /// SpreadSheetMoreProperties also uses 11. Being separate types, those two 11s only clash if
    /// both are cast to int and compared.
    /// </summary>
    public enum SpreadSheetProperties
    {

        ///<summary>
        /// whether to have summary column 
        /// </summary>
        WITH_SUMMARY = 0,

        DATE_RANGE_TITLE = 1,

        SHEET_TITLE = 2,

        HEADER_COLUMNS = 3,

        ROW_COUNT = 4,

        FREEZED_RANGE = 5,

        SHOW_HEADER = 6,


        SHEET_HEADER_NAME = 7,

        SET_SIZE_TO_FIT = 8,

        BAD_DEBT = 9,

        /// <summary>
        /// This id is what GetAttribute&lt;LanguageAttribute&gt;() returns for HIDE_EMPTY_COLUMNS.
        /// </summary>
        [Language("31201")]
        HIDE_EMPTY_COLUMNS = 10
    }

    public  enum SpreadSheetPropertiesWithDynamicColumns {

        COLUMNS_HEADER_COLOR = 11,


        HIDDEN_COLUMNS = 12,

        WIDTH_EXCEPTION_COLUMNS = 13

    }

    public enum SpreadSheetMoreProperties
    {

        DONT_CREATE_ROWS = 11
    }

    public enum VariableName
    {
        BILLS,
        ITEM,
        MODIFIER,
        BRANCH,
        PAYMENTS,
        POOL
    }

    /// <summary>
    /// Drivers is 0, so default(SaleType) is Drivers. The other members run from 1 to 8 and then
    /// 10.
    /// </summary>
    public enum SaleType
    {

        /// <summary>
        /// Get sale split by date and item
        /// </summary>
        Date = 1,

        /// <summary>
        /// Get sale split by category and then item
        /// </summary>
        Category = 2,

        /// <summary>
        /// Get sale split by category and date
        /// </summary>
        CategoryDate = 3,

        /// <summary>
        /// Get sale split by Times
        /// </summary>
        Times = 4,

        /// <summary>
        /// Get sale split by Tables
        /// </summary>
        Tables = 5,

        /// <summary>
        /// Get sale split by Waiter
        /// </summary>
        Waiters = 6,

        /// <summary>
        /// Get sale split by Deliveries
        /// </summary>
        Deliveries = 7,

        /// <summary>
        /// Get sale split by Orders
        /// </summary>
        Orders = 8,

        /// <summary>
        ///  Get sale split by Drivers
        /// </summary>
        Drivers = 0,

        /// <summary>
        ///  Get sale split by Discount
        /// </summary>
        Discount = 10
    }

    public enum SourceType
    {
        POS = 0,
        WEB = 1,
        MOBILE = 2,
        RESERVATION = 3,
        PLATFORM = 4,
        /// <summary>
        /// Takes 5, which is the next number after PLATFORM.
        /// </summary>
        POPsRestaurant
    }

    public enum DeliveringStatusEnum
    {
        Unassigned,
        Assigned,
        Accepted,
        InProgress,
        Arrived,
        Successful,
        Failed,
        Canceled,
        EndFragment,
        /// <summary>
        /// These continue the count, so Delivered is 9 and WaitingForCurrier is 13.
        /// </summary>
        Delivered, New, PickedUp, Unknown, WaitingForCurrier
    }

    public enum OmnOrderStatusEnum
    {
        Approved = 0,
        Preparing = 1,
        Ready = 2,
        Delivering = 3,
        /// <summary>
        /// A negative value, so code that orders statuses by number puts Cancelled before Approved.
        /// </summary>
        Cancelled = -1,
    }

    public enum DeliveryProviderTypeEnum
    {
        Parcel = 0,
        OwnDelivery
    }

    public enum ConflictOptionsEnum
    {
        Overwrite = 0,
        OverwriteAll = 1,
        Skip = 2,
        SkipAll = 3,
        /// <summary>
        /// These continue the count, from All at 4 up to Yes at 7.
        /// </summary>
        All, Cancel, No, Yes
    }
    public enum EmmarSendTypeEnum
    {
        [Language("7650")]
        Dialy = 1,
        [Language("7652")]
        Causal = 0
    }

    public enum DicountFooterPrintType
    {
        DicountName,
        UserDefinedType,
        Category
    }
    public enum AmtSplitTypeEnum
    {
        EvenSplit,
        ManualSplit
    }

    /// <summary>
    /// Amount is 1 and Percentage is 0, which is the reverse of AmountTypeEnum below, so converting
    /// between the two by number swaps their meaning.
    /// </summary>
    public enum DiscountTypeEnum
    {
        Amount = 1,
        Percentage = 0
    }

    public enum AmountTypeEnum
    {
        Amount,
        Percentage
    }



    public enum CouponGenerateTypeEnum
    {
        Automatically,
        Manually

    }

    public enum CustomerTypeEnum
    {

        Customer,
        Vendor
    }


    public enum CouponTypeEnum
    {
        [Language("7152")]
        DiscountOnSpecificItems,
        [Language("7151")]
        DiscountOnTotalBill,
        [Language("7146")]
        FixedAmount,
        [Language("7150")]
        FreeItems
    }

    public enum HandleTaxOptions
    {
        DoNothing,
        DecreaseItemAmountIfTaxIncluded,
        IncludeTaxInRateIfTaxExcluded,
        CalcMenuPrice, SubtractTax
    }

    public enum AccountingSystemEnum
    {
        QuickbooksLocal,
        Privolia,
        ZohoBooks,
        CyneRixAccounting,
        Daftra,
        Sage200Local, SyscoNET

    }


    /// <summary>
    /// A flags enum, so values can be combined. Dispose takes 2 by counting on from 1, and Purchase
    /// | Wastage is 72. A combined value has no single member name, so GetAttribute throws on it.
    /// </summary>
    [Flags]
    public enum AdjustmentType
    {
        [Language("5075")]
        Adjustment = 1,
        [Language("2437")]
        Dispose,
        Other = 4, Purchase = 8, STLC = 16,
        BranchTransfer = 32, Wastage = 64
    }

    /// <summary>
    /// Not marked [Flags] despite the power-of-two values, so ToString() on a combination gives a
    /// number instead of member names.
    /// </summary>
    public enum HappyHourTypeEnum
    {
        Day = 0,
        Range = 8,
        Default = 9,
        Always = 64, Dynamic = 256, EveryDay = 512, HAPPYHOURS = 1024, WITHITEMPROMOTION = 262144
    }

    public enum ChargeCollector
    {
        Restaurant = 0,
        ServiceProvider
    }
}

namespace Models
{
    public enum AddressTypes
    {
        Home,
        Work,
        Delivery,
        NotUse
    }

    public enum PhoneTypes
    {
        Cellphone,
        Home,
        Work,
        eMail,
        SNS
    }

    public enum TranStatus
    {
        New = 0,
        CheckedIn = 1,
        Closed = 2,
        Cancelled = 3
    }

    public enum ReservationType
    {
        Reservation,
        Waiting,
        PreOrder
    }

    public enum ReservationStatus
    {
        Pending = 0,
        CheckedIn = 8,
        Cancelled = 9,
        Rejected = 10,
        Confirmed = 11,
        /// <summary>
        /// NoShow and RunOut take 12 and 13.
        /// </summary>
        NoShow, RunOut
    }

    public enum MenuTimeEnum
    {
        Breakfast,
        Lunch,
        Dinner,
        Default,
        Unknown, delivery, inside, outside
    }

    /// <summary>
    /// Other is -1 and 6 is skipped, so code should not assume the values are contiguous.
    /// </summary>
    public enum TableStateEnum
    {
        Free = 0,
        Used = 1,
        Served = 2,
        Dirty = 3,
        CheckOut = 4,
        Holded = 5,
        Other = -1,
        Closed = 7
    }

    public enum Genders
    {
        Female,
        Male,
        NotUse
    }
    public enum Prefixes
    {
        Dr,           //Doctor

        Mr,           //Mister

        Ms,           //Miss

        Msr,           //(Spanish) Mister

        Miz,

        Professor,    //Profesor

        NotUse
    }

    public enum LockState
    {
        Locked = 0
    }

    public enum SalesInvoiceItemType
    {
        Item,
        SubItem
    }

    public enum SalesInvoiceDiscountType
    {
        Percent,
        Amount
    }

    public enum DiscountType
    {
        Percent = 0,
        Amount = 1
    }

    public enum AccumType
    {
        Amount = 0,
        Menu = 1
    }

    public enum PageSize
    {
        A4,
    }

    public enum GratuityApplyType
    {
        Manual,
        MandatoryByPerson,
        MandatoryNoCondition,
        MandatoryByAmount,
        ApplyGratuity, ChangeGratuity, GratuityCancel, Waistage
    }
}
