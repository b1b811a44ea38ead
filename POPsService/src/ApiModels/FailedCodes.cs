/*
 * Numeric failure codes, each paired with a readable Description attribute, that request handlers
 * pass to FailedCodeException when they refuse a request. Every member has an explicit value from
 * 1 to 46 with none skipped. Adding or reordering members therefore leaves existing numbers
 * unchanged. The enum's default, 0, names no member.
 */
using System.ComponentModel;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public enum FailedCodes
    {
        /// <summary>
        /// Raised when a list input is null or empty, as in the split handlers for OldItems,
        /// NewOrders or TargetBillsAmount. Those throws pass no custom message.
        /// </summary>
        [Description("Input Data is either missing or incorrect")]
        InputValuesIsMissingOrIncorrect = 1,
        [Description("Order is Locked by Another Machine")]
        OrderIsLockedByAnotherMachine = 2,
        /// <summary>
        /// Raised as the first check by the payment, gratuity and split handlers when the order
        /// code is unknown.
        /// </summary>
        [Description("Order is not exists")]
        OrderNotExists = 3,
        [Description("POS is not exists")]
        PosNotExists = 4,
        /// <summary>
        /// Raised when the employee code on a gratuity or split request is not found.
        /// </summary>
        [Description("Employee is not exists")]
        EmployeeNotExists = 5,
        [Description("Key is exists")]
        KeyIsExists = 6,
        [Description("Key is not exists")]
        KeyIsNotExists = 7,
        [Description("This client version is not supported, Please update your app")]
        Client_Must_Update = 8,
        [Description("POS ID is used in another machine")]
        POS_USED = 9,
        [Description("This POS is expired")]
        LicenseExpired = 10,
        [Description("Stop Enterprise unitl the next update")]
        StopEnterprise = 11,
        [Description("No cashier availble, please do cashier-in first on any counter machine")]
        NoCashierIn = 12,
        [Description("Source table is not found")]
        SourceTableNotExists = 13,
        [Description("Target table is not found")]
        TargetTableNotExists = 14,
        [Description("Number Of Bills Must Be Greator Than Zero")]
        NumberOfBillsMustBeGreatorThanZero = 15,
        [Description("Orders Not Passed")]
        OrdersNotPassed = 16,
        [Description("Check Not Exists")]
        CheckNotExists = 17,
        [Description("Not Supported Language")]
        NotSupportedLanguage = 18,
        /// <summary>
        /// Raised by the table-orders handler when the given table code is not found, instead of
        /// returning an empty list.
        /// </summary>
        [Description("Table is not exists")]
        TableNotExists = 19,
        [Description("Invoice is not exists")]
        InvoiceNotExists = 20,
        [Description("Cash drawer is not exists")]
        CashDrawerNotExists = 21,
        [Description("The item is not exists")]
        ItemNotExists = 22,
        [Description("Order amount not equal to target bills amount")]
        OrderAmountIsNotEqualTargetBillsAmount = 23,
        [Description("Seats are not defined for this order")]
        SeatsAreNotDefinedForThisOrder = 24,
        [Description("Total Spiltted Items Qty doesn't match order qty")]
        TotalSpilttedItemsQtyDoesNotMatchOrderQty = 25,
        [Description("Order Items missing, please pass all order items")]
        OrderItemsMissing = 26,
        [Description("Customer exists with same phone")]
        CustomerPhoneIsTaken = 27,
        [Description("Customer exists with same mobile")]
        CustomerMobileIsTaken = 28,
        [Description("Already Voided")]
        AlreadyVoided = 29,
        [Description("Invalid Username/Email or password")]
        InvalidUsername = 30,
        [Description("Your account is not confirmed, please confirm your email before login")]
        EmailNotConfirmed = 31,
        /// <summary>
        /// The lock duration here and in LoginAttemptsLock exists only as text; the enum itself
        /// carries no timing.
        /// </summary>
        [Description("Your account is locked for 15 minutes, please try again later")]
        AccountLocked = 32,
        [Description("Invalid Username/Email or Password, Your account has been locked for 15 minutes due to many attempts")]
        LoginAttemptsLock = 33,
        [Description("Missing Company Information or Branches Information")]
        MissingCompanyOrBranches = 34,
        [Description("This order has partial payment and you need to cashier in to cancel the order")]
        PartialPaymentExistsCashierInRequired = 35,
        [Description("Username is taken")]
        UsernameTaken = 36,
        [Description("Time zone is not exists in the system")]
        TimeZoneNotExists = 37,
        [Description("Country is not exists in the system")]
        CountryNotExists = 38,
        [Description("Customer is not exists")]
        CustomerNotExists = 39,
        /// <summary>
        /// Raised both for a negative gratuity and for a pushed payment of zero or less. Each
        /// handler supplies its own message text.
        /// </summary>
        [Description("Paid Amount Must Be Equal Or Greater Than 0")]
        PaidAmountEqualOrGreaterThanZero = 40,
        /// <summary>
        /// Raised when an even split asks for fewer than two bills, for example 0 or 1.
        /// </summary>
        [Description("Invalid Number Of Bills")]
        InvalidNumberOfBills = 41,
        /// <summary>
        /// Raised by the payment, gratuity and split handlers once the order is known to exist but
        /// is not dine-in.
        /// </summary>
        [Description("Order Must Be Dine-In Order")]
        NotDineInOrder = 42,
        /// <summary>
        /// Raised by the even, manual and by-item split handlers when the order already has a
        /// partial payment recorded.
        /// </summary>
        [Description("Order Must Not Have Partial Payments")]
        PartialPaymentExists = 43,
        /// <summary>
        /// Raised by the by-item split when a line's parts do not add up to its quantity, when a
        /// part is negative, or when a UN101 line gets a fractional part.
        /// </summary>
        [Description("Item Qty Is Not Valid")]
        InvalidQty = 44,
        [Description("Device is already activated")]
        Device_Already_Activated = 45,
        [Description("Unexpected error")]
        UnexpectedError = 46,

    }
}
