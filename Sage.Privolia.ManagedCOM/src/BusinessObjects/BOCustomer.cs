/*
 * Holds one customer record as plain in-memory state, with a private backing field and a get/set
 * property for most values plus a few auto-properties at the end. No method reads or combines the
 * values; each setter only stores what it is given, so no call order is needed and nothing keeps
 * one property consistent with another. String setters trim surrounding whitespace, while number,
 * flag and collection setters store the value as passed. Every field starts from an initializer,
 * so a fresh instance already holds empty strings, zero amounts, a set of default terms and two
 * empty collections.
 */
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOCustomer
    {
        /// <summary>
        /// Strings start as "" rather than null, so every string getter returns an empty string on
        /// a new instance. Any value that reaches these fields through a setter has already been
        /// trimmed.
        /// </summary>
        private string _customerID = "";
        private string _customerName = "";
        private string _contact = "";
        private string _addressLine1 = "";
        private string _addressLine2 = "";
        private string _city = "";
        private string _state = "";
        private string _zip = "";
        private string _country = "";
        private string _salesTax = "";
        /// <summary>
        /// Each new customer gets its own empty ship-to collection from this initializer, so
        /// callers can add to ShipToAddressList at once without creating one.
        /// </summary>
        private BOCustomerShipToAddressCollection _shipToAddressList = new BOCustomerShipToAddressCollection();
        private string _customerType = "";
        private string _phone1 = "";
        private string _phone2 = "";
        private string _fax = "";
        private string _email = "";
        private string _salesRepID = "";
        private string _salesAccount = "";
        private string _openPONumber = "";
        private string _resaleNumber = "";
        /// <summary>
        /// Unlike most flags here this one starts true, so a new customer reports standard terms
        /// until a caller clears it.
        /// </summary>
        private bool _useStandardTerms = true;
        /// <summary>
        /// A new customer reports DueDays 30, DiscountDays 10 and DiscountPercent 2.00 until these
        /// are overwritten. The percent is stored as 2.00, not 0.02.
        /// </summary>
        private int _dueDays = 30;
        private int _discountDays = 10;
        private decimal _discountPercent = 2.00m;
        /// <summary>
        /// The m suffix keeps two decimal places, so a new customer's limit prints as 5000.00
        /// rather than 5000.
        /// </summary>
        private decimal _creditLimit = 5000.00m;
        /// <summary>
        /// Also defaults to true, like UseStandardTerms and UseReceiptSettings; the auto-property
        /// flags further down default to false instead.
        /// </summary>
        private bool _chargeFinanceCharges = true;
        /// <summary>
        /// The credit card holder's address is kept in separate fields from the billing address
        /// above; setting one group never changes the other.
        /// </summary>
        private string _creditCardHoldersName = "";
        private string _creditCardAddressLine1 = "";
        private string _creditCardAddressLine2 = "";
        private string _creditCardCity = "";
        private string _creditCardState = "";
        private string _creditCardZip = "";
        private string _creditCardCountry = "";
        private string _creditCardStoredReference = "";
        private string _creditCardMerchantID = "";
        private string _creditCardLastKnownNumber = "";
        private string _creditCardLastKnownExpirationDate = "";
        /// <summary>
        /// Starts true, so a new customer reports receipt settings in use until a caller sets it
        /// false.
        /// </summary>
        private bool _useReceiptSettings = true;
        private string _customerPaymentMethod = "";
        private string _customerCashAccount = "";
        private string _customField1 = "";
        private string _customField2 = "";
        private string _customField3 = "";
        private string _customField4 = "";
        private string _customField5 = "";
        /// <summary>
        /// These dates are kept as text and never parsed, so whatever format the caller supplies is
        /// what the getter returns, only trimmed.
        /// </summary>
        private string _customerSinceDate = "";
        private string _lastInvoiceDate = "";
        /// <summary>
        /// Amounts start at 0.00m; the two-place scale means a new instance formats them as "0.00".
        /// </summary>
        private decimal _lastInvoiceAmount = 0.00m;
        private string _lastPaymentDate = "";
        private decimal _lastPaymentAmount = 0.00m;
        private string _lastStatementDate = "";
        private decimal _currentBalance = 0.00m;
        private decimal _beginYearSalesTotal = 0.00m;
        /// <summary>
        /// The sales fields run as slots 1 to 41 in declaration order. The 14th and 28th slots
        /// carry close names instead of period numbers, which is why SalesPeriod14 and
        /// SalesPeriod28 do not exist.
        /// </summary>
        private decimal _salesPeriod1 = 0.00m;
        private decimal _salesPeriod2 = 0.00m;
        private decimal _salesPeriod3 = 0.00m;
        private decimal _salesPeriod4 = 0.00m;
        private decimal _salesPeriod5 = 0.00m;
        private decimal _salesPeriod6 = 0.00m;
        private decimal _salesPeriod7 = 0.00m;
        private decimal _salesPeriod8 = 0.00m;
        private decimal _salesPeriod9 = 0.00m;
        private decimal _salesPeriod10 = 0.00m;
        private decimal _salesPeriod11 = 0.00m;
        private decimal _salesPeriod12 = 0.00m;
        private decimal _salesPeriod13 = 0.00m;
        /// <summary>
        /// Sits in the 14th slot, between SalesPeriod13 and SalesPeriod15.
        /// </summary>
        private decimal _salesLastYearClose = 0.00m;
        private decimal _salesPeriod15 = 0.00m;
        private decimal _salesPeriod16 = 0.00m;
        private decimal _salesPeriod17 = 0.00m;
        private decimal _salesPeriod18 = 0.00m;
        private decimal _salesPeriod19 = 0.00m;
        private decimal _salesPeriod20 = 0.00m;
        private decimal _salesPeriod21 = 0.00m;
        private decimal _salesPeriod22 = 0.00m;
        private decimal _salesPeriod23 = 0.00m;
        private decimal _salesPeriod24 = 0.00m;
        private decimal _salesPeriod25 = 0.00m;
        private decimal _salesPeriod26 = 0.00m;
        private decimal _salesPeriod27 = 0.00m;
        /// <summary>
        /// Sits in the 28th slot, between SalesPeriod27 and SalesPeriod29.
        /// </summary>
        private decimal _salesThisYearClose = 0.00m;
        private decimal _salesPeriod29 = 0.00m;
        private decimal _salesPeriod30 = 0.00m;
        private decimal _salesPeriod31 = 0.00m;
        private decimal _salesPeriod32 = 0.00m;
        private decimal _salesPeriod33 = 0.00m;
        private decimal _salesPeriod34 = 0.00m;
        private decimal _salesPeriod35 = 0.00m;
        private decimal _salesPeriod36 = 0.00m;
        private decimal _salesPeriod37 = 0.00m;
        private decimal _salesPeriod38 = 0.00m;
        private decimal _salesPeriod39 = 0.00m;
        private decimal _salesPeriod40 = 0.00m;
        private decimal _salesPeriod41 = 0.00m;
        /// <summary>
        /// The receipts fields follow the same 41-slot layout as sales, again with close-named
        /// fields in the 14th and 28th slots.
        /// </summary>
        private decimal _beginYearReceiptsTotal = 0.00m;
        private decimal _receiptsPeriod1 = 0.00m;
        private decimal _receiptsPeriod2 = 0.00m;
        private decimal _receiptsPeriod3 = 0.00m;
        private decimal _receiptsPeriod4 = 0.00m;
        private decimal _receiptsPeriod5 = 0.00m;
        private decimal _receiptsPeriod6 = 0.00m;
        private decimal _receiptsPeriod7 = 0.00m;
        private decimal _receiptsPeriod8 = 0.00m;
        private decimal _receiptsPeriod9 = 0.00m;
        private decimal _receiptsPeriod10 = 0.00m;
        private decimal _receiptsPeriod11 = 0.00m;
        private decimal _receiptsPeriod12 = 0.00m;
        private decimal _receiptsPeriod13 = 0.00m;
        /// <summary>
        /// The 14th receipts slot, mirroring SalesLastYearClose.
        /// </summary>
        private decimal _receiptsLastYearClose = 0.00m;
        private decimal _receiptsPeriod15 = 0.00m;
        private decimal _receiptsPeriod16 = 0.00m;
        private decimal _receiptsPeriod17 = 0.00m;
        private decimal _receiptsPeriod18 = 0.00m;
        private decimal _receiptsPeriod19 = 0.00m;
        private decimal _receiptsPeriod20 = 0.00m;
        private decimal _receiptsPeriod21 = 0.00m;
        private decimal _receiptsPeriod22 = 0.00m;
        private decimal _receiptsPeriod23 = 0.00m;
        private decimal _receiptsPeriod24 = 0.00m;
        private decimal _receiptsPeriod25 = 0.00m;
        private decimal _receiptsPeriod26 = 0.00m;
        private decimal _receiptsPeriod27 = 0.00m;
        /// <summary>
        /// The 28th receipts slot, mirroring SalesThisYearClose.
        /// </summary>
        private decimal _receiptsThisYearClose = 0.00m;
        private decimal _receiptsPeriod29 = 0.00m;
        private decimal _receiptsPeriod30 = 0.00m;
        private decimal _receiptsPeriod31 = 0.00m;
        private decimal _receiptsPeriod32 = 0.00m;
        private decimal _receiptsPeriod33 = 0.00m;
        private decimal _receiptsPeriod34 = 0.00m;
        private decimal _receiptsPeriod35 = 0.00m;
        private decimal _receiptsPeriod36 = 0.00m;
        private decimal _receiptsPeriod37 = 0.00m;
        private decimal _receiptsPeriod38 = 0.00m;
        private decimal _receiptsPeriod39 = 0.00m;
        private decimal _receiptsPeriod40 = 0.00m;
        private decimal _receiptsPeriod41 = 0.00m;
        private string _website = "";
        /// <summary>
        /// GUIDs are held as strings. Nothing here checks their format, so any trimmed text is
        /// accepted, and "" is the unset state.
        /// </summary>
        private string _customerGUID = "";
        private string _salesRepGUID = "";
        private string _salesAccountGUID = "";
        private string _cashAccountGUID = "";
        /// <summary>
        /// These text fields sit beside numeric codes declared as auto-properties below. Nothing
        /// links a text to its code, so each must be set separately.
        /// </summary>
        private string _shipViaText = "";
        private string _paymentTermsText = "";
        private string _priceLevelText = "";
        private string _accountNumber = "";
        private string _billToContactFirstName = "";
        private string _billToContactLastName = "";
        /// <summary>
        /// Created per instance like the ship-to list, so CustomerContactList is usable on a fresh
        /// customer without setup.
        /// </summary>
        private BOCustomerContactCollection _customerContactList = new BOCustomerContactCollection();

        /// <summary>
        /// The body is empty because every default comes from the field initializers, which run
        /// before it.
        /// </summary>
        public BOCustomer()
        {
        }

        /// <summary>
        /// String setters trim, so assigning null throws; the flags and codes below have no field
        /// of their own above.
        /// </summary>
        public string CustomerID { get { return _customerID; } set { _customerID = value.Trim(); } }
        /// <summary>
        /// Trim removes only leading and trailing whitespace. "  Acme Supply " is stored as "Acme
        /// Supply", inner spaces stay, and a whitespace-only value becomes "".
        /// </summary>
        public string CustomerName { get { return _customerName; } set { _customerName = value.Trim(); } }
        public string Contact { get { return _contact; } set { _contact = value.Trim(); } }
        public string AddressLine1 { get { return _addressLine1; } set { _addressLine1 = value.Trim(); } }
        public string AddressLine2 { get { return _addressLine2; } set { _addressLine2 = value.Trim(); } }
        public string City { get { return _city; } set { _city = value.Trim(); } }
        public string State { get { return _state; } set { _state = value.Trim(); } }
        public string Zip { get { return _zip; } set { _zip = value.Trim(); } }
        public string Country { get { return _country; } set { _country = value.Trim(); } }
        public string SalesTax { get { return _salesTax; } set { _salesTax = value.Trim(); } }
        /// <summary>
        /// The setter stores whatever is passed, including null, and the getter returns it
        /// afterward. After null, code that adds to ShipToAddressList through this property would
        /// fail.
        /// </summary>
        public BOCustomerShipToAddressCollection ShipToAddressList { get { return _shipToAddressList; } set { _shipToAddressList = value; } }
        public string CustomerType { get { return _customerType; } set { _customerType = value.Trim(); } }
        public string Phone1 { get { return _phone1; } set { _phone1 = value.Trim(); } }
        public string Phone2 { get { return _phone2; } set { _phone2 = value.Trim(); } }
        public string Fax { get { return _fax; } set { _fax = value.Trim(); } }
        public string Email { get { return _email; } set { _email = value.Trim(); } }
        public string SalesRepID { get { return _salesRepID; } set { _salesRepID = value.Trim(); } }
        public string SalesAccount { get { return _salesAccount; } set { _salesAccount = value.Trim(); } }
        public string OpenPONumber { get { return _openPONumber; } set { _openPONumber = value.Trim(); } }
        public string ResaleNumber { get { return _resaleNumber; } set { _resaleNumber = value.Trim(); } }
        /// <summary>
        /// Flag setters store the value as given; nothing here clears CodTerms, PrepaidTerms or
        /// DueMonthEndTerms when this changes.
        /// </summary>
        public bool UseStandardTerms { get { return _useStandardTerms; } set { _useStandardTerms = value; } }
        /// <summary>
        /// Integer setters do no range check, so a negative or zero day count is stored as is.
        /// </summary>
        public int DueDays { get { return _dueDays; } set { _dueDays = value; } }
        public int DiscountDays { get { return _discountDays; } set { _discountDays = value; } }
        /// <summary>
        /// Decimal setters neither round nor clamp. Assigning 2.555m keeps all three decimals, and
        /// a negative percent or limit is accepted.
        /// </summary>
        public decimal DiscountPercent { get { return _discountPercent; } set { _discountPercent = value; } }
        public decimal CreditLimit { get { return _creditLimit; } set { _creditLimit = value; } }
        public bool ChargeFinanceCharges { get { return _chargeFinanceCharges; } set { _chargeFinanceCharges = value; } }
        public string CreditCardHoldersName { get { return _creditCardHoldersName; } set { _creditCardHoldersName = value.Trim(); } }
        public string CreditCardAddressLine1 { get { return _creditCardAddressLine1; } set { _creditCardAddressLine1 = value.Trim(); } }
        public string CreditCardAddressLine2 { get { return _creditCardAddressLine2; } set { _creditCardAddressLine2 = value.Trim(); } }
        public string CreditCardCity { get { return _creditCardCity; } set { _creditCardCity = value.Trim(); } }
        public string CreditCardState { get { return _creditCardState; } set { _creditCardState = value.Trim(); } }
        public string CreditCardZip { get { return _creditCardZip; } set { _creditCardZip = value.Trim(); } }
        public string CreditCardCountry { get { return _creditCardCountry; } set { _creditCardCountry = value.Trim(); } }
        /// <summary>
        /// Trimmed like the other strings; no other processing happens here.
        /// </summary>
        public string CreditCardStoredReference { get { return _creditCardStoredReference; } set { _creditCardStoredReference = value.Trim(); } }
        /// <summary>
        /// Stored independently of CustomerPaymentMethod and CustomerCashAccount; setting this flag
        /// leaves those strings unchanged.
        /// </summary>
        public bool UseReceiptSettings { get { return _useReceiptSettings; } set { _useReceiptSettings = value; } }
        public string CustomerPaymentMethod { get { return _customerPaymentMethod; } set { _customerPaymentMethod = value.Trim(); } }
        public string CustomerCashAccount { get { return _customerCashAccount; } set { _customerCashAccount = value.Trim(); } }
        public string CustomField1 { get { return _customField1; } set { _customField1 = value.Trim(); } }
        public string CustomField2 { get { return _customField2; } set { _customField2 = value.Trim(); } }
        public string CustomField3 { get { return _customField3; } set { _customField3 = value.Trim(); } }
        public string CustomField4 { get { return _customField4; } set { _customField4 = value.Trim(); } }
        public string CustomField5 { get { return _customField5; } set { _customField5 = value.Trim(); } }
        /// <summary>
        /// Only whitespace is removed. "  2020-01-31 " becomes "2020-01-31", and an invalid date is
        /// kept unchanged.
        /// </summary>
        public string CustomerSinceDate { get { return _customerSinceDate; } set { _customerSinceDate = value.Trim(); } }
        public string LastInvoiceDate { get { return _lastInvoiceDate; } set { _lastInvoiceDate = value.Trim(); } }
        public decimal LastInvoiceAmount { get { return _lastInvoiceAmount; } set { _lastInvoiceAmount = value; } }
        public string LastPaymentDate { get { return _lastPaymentDate; } set { _lastPaymentDate = value.Trim(); } }
        public decimal LastPaymentAmount { get { return _lastPaymentAmount; } set { _lastPaymentAmount = value; } }
        /// <summary>
        /// Not derived from the invoice, payment or period amounts; it holds only what a caller
        /// last assigned.
        /// </summary>
        public decimal CurrentBalance { get { return _currentBalance; } set { _currentBalance = value; } }
        /// <summary>
        /// The period setters store raw amounts. No total across periods is computed or updated
        /// when one of them changes.
        /// </summary>
        public decimal SalesPeriod1 { get { return _salesPeriod1; } set { _salesPeriod1 = value; } }
        public decimal SalesPeriod2 { get { return _salesPeriod2; } set { _salesPeriod2 = value; } }
        public decimal SalesPeriod3 { get { return _salesPeriod3; } set { _salesPeriod3 = value; } }
        public decimal SalesPeriod4 { get { return _salesPeriod4; } set { _salesPeriod4 = value; } }
        public decimal SalesPeriod5 { get { return _salesPeriod5; } set { _salesPeriod5 = value; } }
        public decimal SalesPeriod6 { get { return _salesPeriod6; } set { _salesPeriod6 = value; } }
        public decimal SalesPeriod7 { get { return _salesPeriod7; } set { _salesPeriod7 = value; } }
        public decimal SalesPeriod8 { get { return _salesPeriod8; } set { _salesPeriod8 = value; } }
        public decimal SalesPeriod9 { get { return _salesPeriod9; } set { _salesPeriod9 = value; } }
        public decimal SalesPeriod10 { get { return _salesPeriod10; } set { _salesPeriod10 = value; } }
        public decimal SalesPeriod11 { get { return _salesPeriod11; } set { _salesPeriod11 = value; } }
        public decimal SalesPeriod12 { get { return _salesPeriod12; } set { _salesPeriod12 = value; } }
        public decimal SalesPeriod13 { get { return _salesPeriod13; } set { _salesPeriod13 = value; } }
        /// <summary>
        /// Replaces a SalesPeriod14 property at this position in the sequence.
        /// </summary>
        public decimal SalesLastYearClose { get { return _salesLastYearClose; } set { _salesLastYearClose = value; } }
        public decimal SalesPeriod15 { get { return _salesPeriod15; } set { _salesPeriod15 = value; } }
        public decimal SalesPeriod16 { get { return _salesPeriod16; } set { _salesPeriod16 = value; } }
        public decimal SalesPeriod17 { get { return _salesPeriod17; } set { _salesPeriod17 = value; } }
        public decimal SalesPeriod18 { get { return _salesPeriod18; } set { _salesPeriod18 = value; } }
        public decimal SalesPeriod19 { get { return _salesPeriod19; } set { _salesPeriod19 = value; } }
        public decimal SalesPeriod20 { get { return _salesPeriod20; } set { _salesPeriod20 = value; } }
        public decimal SalesPeriod21 { get { return _salesPeriod21; } set { _salesPeriod21 = value; } }
        public decimal SalesPeriod22 { get { return _salesPeriod22; } set { _salesPeriod22 = value; } }
        public decimal SalesPeriod23 { get { return _salesPeriod23; } set { _salesPeriod23 = value; } }
        public decimal SalesPeriod24 { get { return _salesPeriod24; } set { _salesPeriod24 = value; } }
        public decimal SalesPeriod25 { get { return _salesPeriod25; } set { _salesPeriod25 = value; } }
        public decimal SalesPeriod26 { get { return _salesPeriod26; } set { _salesPeriod26 = value; } }
        public decimal SalesPeriod27 { get { return _salesPeriod27; } set { _salesPeriod27 = value; } }
        /// <summary>
        /// Replaces a SalesPeriod28 property at this position in the sequence.
        /// </summary>
        public decimal SalesThisYearClose { get { return _salesThisYearClose; } set { _salesThisYearClose = value; } }
        public decimal SalesPeriod29 { get { return _salesPeriod29; } set { _salesPeriod29 = value; } }
        public decimal SalesPeriod30 { get { return _salesPeriod30; } set { _salesPeriod30 = value; } }
        public decimal SalesPeriod31 { get { return _salesPeriod31; } set { _salesPeriod31 = value; } }
        public decimal SalesPeriod32 { get { return _salesPeriod32; } set { _salesPeriod32 = value; } }
        public decimal SalesPeriod33 { get { return _salesPeriod33; } set { _salesPeriod33 = value; } }
        public decimal SalesPeriod34 { get { return _salesPeriod34; } set { _salesPeriod34 = value; } }
        public decimal SalesPeriod35 { get { return _salesPeriod35; } set { _salesPeriod35 = value; } }
        public decimal SalesPeriod36 { get { return _salesPeriod36; } set { _salesPeriod36 = value; } }
        public decimal SalesPeriod37 { get { return _salesPeriod37; } set { _salesPeriod37 = value; } }
        public decimal SalesPeriod38 { get { return _salesPeriod38; } set { _salesPeriod38 = value; } }
        public decimal SalesPeriod39 { get { return _salesPeriod39; } set { _salesPeriod39 = value; } }
        public decimal SalesPeriod40 { get { return _salesPeriod40; } set { _salesPeriod40 = value; } }
        public decimal SalesPeriod41 { get { return _salesPeriod41; } set { _salesPeriod41 = value; } }
        /// <summary>
        /// Receipts properties mirror the sales ones: 39 numbered periods plus the two close
        /// values, all stored without checks.
        /// </summary>
        public decimal ReceiptsPeriod1 { get { return _receiptsPeriod1; } set { _receiptsPeriod1 = value; } }
        public decimal ReceiptsPeriod2 { get { return _receiptsPeriod2; } set { _receiptsPeriod2 = value; } }
        public decimal ReceiptsPeriod3 { get { return _receiptsPeriod3; } set { _receiptsPeriod3 = value; } }
        public decimal ReceiptsPeriod4 { get { return _receiptsPeriod4; } set { _receiptsPeriod4 = value; } }
        public decimal ReceiptsPeriod5 { get { return _receiptsPeriod5; } set { _receiptsPeriod5 = value; } }
        public decimal ReceiptsPeriod6 { get { return _receiptsPeriod6; } set { _receiptsPeriod6 = value; } }
        public decimal ReceiptsPeriod7 { get { return _receiptsPeriod7; } set { _receiptsPeriod7 = value; } }
        public decimal ReceiptsPeriod8 { get { return _receiptsPeriod8; } set { _receiptsPeriod8 = value; } }
        public decimal ReceiptsPeriod9 { get { return _receiptsPeriod9; } set { _receiptsPeriod9 = value; } }
        public decimal ReceiptsPeriod10 { get { return _receiptsPeriod10; } set { _receiptsPeriod10 = value; } }
        public decimal ReceiptsPeriod11 { get { return _receiptsPeriod11; } set { _receiptsPeriod11 = value; } }
        public decimal ReceiptsPeriod12 { get { return _receiptsPeriod12; } set { _receiptsPeriod12 = value; } }
        public decimal ReceiptsPeriod13 { get { return _receiptsPeriod13; } set { _receiptsPeriod13 = value; } }
        /// <summary>
        /// Mirrors SalesLastYearClose at the 14th receipts position.
        /// </summary>
        public decimal ReceiptsLastYearClose { get { return _receiptsLastYearClose; } set { _receiptsLastYearClose = value; } }
        public decimal ReceiptsPeriod15 { get { return _receiptsPeriod15; } set { _receiptsPeriod15 = value; } }
        public decimal ReceiptsPeriod16 { get { return _receiptsPeriod16; } set { _receiptsPeriod16 = value; } }
        public decimal ReceiptsPeriod17 { get { return _receiptsPeriod17; } set { _receiptsPeriod17 = value; } }
        public decimal ReceiptsPeriod18 { get { return _receiptsPeriod18; } set { _receiptsPeriod18 = value; } }
        public decimal ReceiptsPeriod19 { get { return _receiptsPeriod19; } set { _receiptsPeriod19 = value; } }
        public decimal ReceiptsPeriod20 { get { return _receiptsPeriod20; } set { _receiptsPeriod20 = value; } }
        public decimal ReceiptsPeriod21 { get { return _receiptsPeriod21; } set { _receiptsPeriod21 = value; } }
        public decimal ReceiptsPeriod22 { get { return _receiptsPeriod22; } set { _receiptsPeriod22 = value; } }
        public decimal ReceiptsPeriod23 { get { return _receiptsPeriod23; } set { _receiptsPeriod23 = value; } }
        public decimal ReceiptsPeriod24 { get { return _receiptsPeriod24; } set { _receiptsPeriod24 = value; } }
        public decimal ReceiptsPeriod25 { get { return _receiptsPeriod25; } set { _receiptsPeriod25 = value; } }
        public decimal ReceiptsPeriod26 { get { return _receiptsPeriod26; } set { _receiptsPeriod26 = value; } }
        public decimal ReceiptsPeriod27 { get { return _receiptsPeriod27; } set { _receiptsPeriod27 = value; } }
        /// <summary>
        /// Mirrors SalesThisYearClose at the 28th receipts position.
        /// </summary>
        public decimal ReceiptsThisYearClose { get { return _receiptsThisYearClose; } set { _receiptsThisYearClose = value; } }
        public decimal ReceiptsPeriod29 { get { return _receiptsPeriod29; } set { _receiptsPeriod29 = value; } }
        public decimal ReceiptsPeriod30 { get { return _receiptsPeriod30; } set { _receiptsPeriod30 = value; } }
        public decimal ReceiptsPeriod31 { get { return _receiptsPeriod31; } set { _receiptsPeriod31 = value; } }
        public decimal ReceiptsPeriod32 { get { return _receiptsPeriod32; } set { _receiptsPeriod32 = value; } }
        public decimal ReceiptsPeriod33 { get { return _receiptsPeriod33; } set { _receiptsPeriod33 = value; } }
        public decimal ReceiptsPeriod34 { get { return _receiptsPeriod34; } set { _receiptsPeriod34 = value; } }
        public decimal ReceiptsPeriod35 { get { return _receiptsPeriod35; } set { _receiptsPeriod35 = value; } }
        public decimal ReceiptsPeriod36 { get { return _receiptsPeriod36; } set { _receiptsPeriod36 = value; } }
        public decimal ReceiptsPeriod37 { get { return _receiptsPeriod37; } set { _receiptsPeriod37 = value; } }
        public decimal ReceiptsPeriod38 { get { return _receiptsPeriod38; } set { _receiptsPeriod38 = value; } }
        public decimal ReceiptsPeriod39 { get { return _receiptsPeriod39; } set { _receiptsPeriod39 = value; } }
        public decimal ReceiptsPeriod40 { get { return _receiptsPeriod40; } set { _receiptsPeriod40 = value; } }
        public decimal ReceiptsPeriod41 { get { return _receiptsPeriod41; } set { _receiptsPeriod41 = value; } }
        /// <summary>
        /// Trimmed text only; the value is not checked as a URL.
        /// </summary>
        public string Website { get { return _website; } set { _website = value.Trim(); } }
        /// <summary>
        /// Trimmed but never validated or normalized, so a GUID differing only in letter case or
        /// braces is stored as given.
        /// </summary>
        public string CustomerGUID { get { return _customerGUID; } set { _customerGUID = value.Trim(); } }
        public string SalesRepGUID { get { return _salesRepGUID; } set { _salesRepGUID = value.Trim(); } }
        public string SalesAccountGUID { get { return _salesAccountGUID; } set { _salesAccountGUID = value.Trim(); } }
        public string CashAccountGUID { get { return _cashAccountGUID; } set { _cashAccountGUID = value.Trim(); } }
        /// <summary>
        /// Text for the ship method, stored separately from the integer ShipVia; changing one never
        /// updates the other.
        /// </summary>
        public string ShipViaText { get { return _shipViaText; } set { _shipViaText = value.Trim(); } }
        /// <summary>
        /// Text for the price level, kept apart from the integer PricingLevel, which a setter never
        /// updates from this value.
        /// </summary>
        public string PriceLevelText { get { return _priceLevelText; } set { _priceLevelText = value.Trim(); } }
        public string AccountNumber { get { return _accountNumber; } set { _accountNumber = value.Trim(); } }
        /// <summary>
        /// The bill-to first and last names are separate from Contact above; nothing here splits or
        /// joins them.
        /// </summary>
        public string BillToContactFirstName { get { return _billToContactFirstName; } set { _billToContactFirstName = value.Trim(); } }
        public string BillToContactLastName { get { return _billToContactLastName; } set { _billToContactLastName = value.Trim(); } }
        /// <summary>
        /// Like ShipToAddressList, this accepts null or another collection and returns exactly what
        /// was last stored.
        /// </summary>
        public BOCustomerContactCollection CustomerContactList { get { return _customerContactList; } set { _customerContactList = value; } }
        /// <summary>
        /// Auto-properties have no initializers, so on a new instance these flags are false and the
        /// integers below are 0.
        /// </summary>
        public bool IsProspect { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// A numeric code that starts at 0; see ShipViaText for its text counterpart.
        /// </summary>
        public int ShipVia { get; set; }
        /// <summary>
        /// Starts at 0 and is never set from PriceLevelText.
        /// </summary>
        public int PricingLevel { get; set; }
        /// <summary>
        /// CodTerms, PrepaidTerms, DaysIsActual and DueMonthEndTerms are independent booleans.
        /// Nothing stops several from being true together or from conflicting with
        /// UseStandardTerms.
        /// </summary>
        public bool CodTerms { get; set; }
        public bool PrepaidTerms { get; set; }
        public bool DaysIsActual { get; set; }
        public bool DueMonthEndTerms { get; set; }
        /// <summary>
        /// Starts at 0, and nothing here increments it; it changes only when a caller assigns it.
        /// </summary>
        public int LastUpdateCounter { get; set; }
        public int FormDeliveryMethod { get; set; }
        public bool CCSalesRep { get; set; }
        /// <summary>
        /// Starts at 0 and has no range check, so any integer a caller assigns is kept.
        /// </summary>
        public int CreditStatus { get; set; }
        /// <summary>
        /// A plain integer that starts at 0 and has no tie to CustomerID; setting it leaves the ID
        /// string unchanged.
        /// </summary>
        public int IDReplacement { get; set; }
    }
}
