/*
 * Holds one vendor record as a flat set of private fields, each exposed through a public get/set
 * property that does nothing beyond storing and returning its value. Most string setters trim
 * leading and trailing whitespace before storing. Numeric, boolean and collection setters store
 * exactly what they receive, with no range, consistency or null checks. Fields start with defaults
 * at construction: empty strings, zero amounts, standard terms of 30 due days and a 2.00 discount
 * within 10 days, a 5000.00 credit limit, "Mail To" for the three address types, and a new empty
 * remit-to list and insurance list for each instance.
 */
using System;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOVendor
    {
        /// <summary>
        /// Text fields start as empty strings rather than null, so a freshly created vendor returns
        /// "" or "Mail To" from its string getters until something else is assigned.
        /// </summary>
        private string _vendorID = "";
        private string _vendorName = "";
        private bool _inactive = false;
        private string _contact = "";
        private string _addressLine1 = "";
        private string _addressLine2 = "";
        private string _city = "";
        private string _state = "";
        private string _zip = "";
        private string _country = "";
        private string _vendorType = "";
        /// <summary>
        /// Kept as a bare integer code starting at zero; nothing here checks it against a set of
        /// allowed values.
        /// </summary>
        private int _vendor1099Type = 0;
        private string _phone1 = "";
        private string _phone2 = "";
        private string _fax = "";
        private string _expenseAccount = "";
        private string _taxIDNumber = "";
        private string _accountNumber = "";
        private int _shipVia = 0;
        /// <summary>
        /// Terms flags start with UseStandardTerms true and the COD, prepaid, actual-days and
        /// month-end flags false. Nothing keeps these flags consistent with each other: setting
        /// CodTerms to true leaves UseStandardTerms and the rest unchanged.
        /// </summary>
        private bool _useStandardTerms = true;
        private bool _codTerms = false;
        private bool _prepaidTerms = false;
        private bool _daysIsActual = false;
        /// <summary>
        /// A new vendor carries 30 in DueDays, 10 in DiscountDays and 2.00 in DiscountPercent. The
        /// percent is held as 2.00, not as a fraction such as 0.02, so code that computes a
        /// discount from it must divide by 100.
        /// </summary>
        private int _dueDays = 30;
        private int _discountDays = 10;
        private decimal _discountPercent = 2.00m;
        /// <summary>
        /// The decimal literals keep their two-place scale, so a new vendor's
        /// CreditLimit.ToString() gives "5000.00" and DiscountPercent gives "2.00" rather than
        /// "5000" and "2".
        /// </summary>
        private decimal _creditLimit = 5000.00m;
        private bool _dueMonthEndTerms = false;
        private string _customField1 = "";
        private string _customField2 = "";
        private string _customField3 = "";
        private string _customField4 = "";
        private string _customField5 = "";
        /// <summary>
        /// Dates are held as text, not DateTime, and start empty. They are never parsed here, so
        /// any format the caller supplies is stored as given apart from trimming.
        /// </summary>
        private string _vendorSinceDate = "";
        private string _lastInvoiceDate = "";
        private decimal _lastInvoiceAmount = 0.00m;
        private string _lastPaymentDate = "";
        private decimal _lastPaymentAmount = 0.00m;
        /// <summary>
        /// Balance and last-activity amounts start at zero. No code here derives CurrentBalance
        /// from the invoice, payment or period amounts; each is set on its own.
        /// </summary>
        private decimal _currentBalance = 0.00m;
        /// <summary>
        /// Starts at zero like every amount below; it is not summed from or pushed into the period
        /// fields.
        /// </summary>
        private decimal _beginYearPurchasesTotal = 0.00m;
        /// <summary>
        /// Purchase buckets run 1 to 13, then PurchasesLastYearClose, 15 to 27, then
        /// PurchasesThisYearClose, then 29 to 41. The two close fields sit where 14 and 28 would
        /// fall in the numbering, so there are 41 purchase values in all: 13 + 1 + 13 + 1 + 13.
        /// </summary>
        private decimal _purchasesPeriod1 = 0.00m;
        private decimal _purchasesPeriod2 = 0.00m;
        private decimal _purchasesPeriod3 = 0.00m;
        private decimal _purchasesPeriod4 = 0.00m;
        private decimal _purchasesPeriod5 = 0.00m;
        private decimal _purchasesPeriod6 = 0.00m;
        private decimal _purchasesPeriod7 = 0.00m;
        private decimal _purchasesPeriod8 = 0.00m;
        private decimal _purchasesPeriod9 = 0.00m;
        private decimal _purchasesPeriod10 = 0.00m;
        private decimal _purchasesPeriod11 = 0.00m;
        private decimal _purchasesPeriod12 = 0.00m;
        private decimal _purchasesPeriod13 = 0.00m;
        /// <summary>
        /// Declared in the position that period 14 would take in the sequence; no field named
        /// PurchasesPeriod14 exists.
        /// </summary>
        private decimal _purchasesLastYearClose = 0.00m;
        private decimal _purchasesPeriod15 = 0.00m;
        private decimal _purchasesPeriod16 = 0.00m;
        private decimal _purchasesPeriod17 = 0.00m;
        private decimal _purchasesPeriod18 = 0.00m;
        private decimal _purchasesPeriod19 = 0.00m;
        private decimal _purchasesPeriod20 = 0.00m;
        private decimal _purchasesPeriod21 = 0.00m;
        private decimal _purchasesPeriod22 = 0.00m;
        private decimal _purchasesPeriod23 = 0.00m;
        private decimal _purchasesPeriod24 = 0.00m;
        private decimal _purchasesPeriod25 = 0.00m;
        private decimal _purchasesPeriod26 = 0.00m;
        private decimal _purchasesPeriod27 = 0.00m;
        /// <summary>
        /// Declared in the position that period 28 would take in the sequence; no field named
        /// PurchasesPeriod28 exists.
        /// </summary>
        private decimal _purchasesThisYearClose = 0.00m;
        private decimal _purchasesPeriod29 = 0.00m;
        private decimal _purchasesPeriod30 = 0.00m;
        private decimal _purchasesPeriod31 = 0.00m;
        private decimal _purchasesPeriod32 = 0.00m;
        private decimal _purchasesPeriod33 = 0.00m;
        private decimal _purchasesPeriod34 = 0.00m;
        private decimal _purchasesPeriod35 = 0.00m;
        private decimal _purchasesPeriod36 = 0.00m;
        private decimal _purchasesPeriod37 = 0.00m;
        private decimal _purchasesPeriod38 = 0.00m;
        private decimal _purchasesPeriod39 = 0.00m;
        private decimal _purchasesPeriod40 = 0.00m;
        private decimal _purchasesPeriod41 = 0.00m;
        /// <summary>
        /// Payment buckets use the same numbering but have no field at 14 or 28 and no close
        /// fields, so there are 39 payment values against 41 purchase values. Code that walks
        /// period numbers across both sets must skip 14 and 28 for payments.
        /// </summary>
        private decimal _paymentsPeriod1 = 0.00m;
        private decimal _paymentsPeriod2 = 0.00m;
        private decimal _paymentsPeriod3 = 0.00m;
        private decimal _paymentsPeriod4 = 0.00m;
        private decimal _paymentsPeriod5 = 0.00m;
        private decimal _paymentsPeriod6 = 0.00m;
        private decimal _paymentsPeriod7 = 0.00m;
        private decimal _paymentsPeriod8 = 0.00m;
        private decimal _paymentsPeriod9 = 0.00m;
        private decimal _paymentsPeriod10 = 0.00m;
        private decimal _paymentsPeriod11 = 0.00m;
        private decimal _paymentsPeriod12 = 0.00m;
        private decimal _paymentsPeriod13 = 0.00m;
        /// <summary>
        /// The numbering jumps from 13 to 15 here; there is no payments field for 14.
        /// </summary>
        private decimal _paymentsPeriod15 = 0.00m;
        private decimal _paymentsPeriod16 = 0.00m;
        private decimal _paymentsPeriod17 = 0.00m;
        private decimal _paymentsPeriod18 = 0.00m;
        private decimal _paymentsPeriod19 = 0.00m;
        private decimal _paymentsPeriod20 = 0.00m;
        private decimal _paymentsPeriod21 = 0.00m;
        private decimal _paymentsPeriod22 = 0.00m;
        private decimal _paymentsPeriod23 = 0.00m;
        private decimal _paymentsPeriod24 = 0.00m;
        private decimal _paymentsPeriod25 = 0.00m;
        private decimal _paymentsPeriod26 = 0.00m;
        private decimal _paymentsPeriod27 = 0.00m;
        /// <summary>
        /// The numbering jumps from 27 to 29 here; there is no payments field for 28.
        /// </summary>
        private decimal _paymentsPeriod29 = 0.00m;
        private decimal _paymentsPeriod30 = 0.00m;
        private decimal _paymentsPeriod31 = 0.00m;
        private decimal _paymentsPeriod32 = 0.00m;
        private decimal _paymentsPeriod33 = 0.00m;
        private decimal _paymentsPeriod34 = 0.00m;
        private decimal _paymentsPeriod35 = 0.00m;
        private decimal _paymentsPeriod36 = 0.00m;
        private decimal _paymentsPeriod37 = 0.00m;
        private decimal _paymentsPeriod38 = 0.00m;
        private decimal _paymentsPeriod39 = 0.00m;
        private decimal _paymentsPeriod40 = 0.00m;
        private decimal _paymentsPeriod41 = 0.00m;
        /// <summary>
        /// Contact text is stored trimmed but not validated. An address with no "@" or a site with
        /// no scheme is kept as given.
        /// </summary>
        private string _email = "";
        private string _website = "";
        /// <summary>
        /// GUID values are plain strings starting empty, with no format check, so "" and malformed
        /// text are both valid stored values.
        /// </summary>
        private string _vendorGUID = "";
        private string _expenseAccountGUID = "";
        private string _shipViaText = "";
        private string _termsText = "";
        private string _purchaseRepID = "";
        /// <summary>
        /// FormDeliveryMethod and IDReplacement are bare integers starting at zero, and
        /// CCPurchaseRep starts false. None is checked against allowed values.
        /// </summary>
        private int _formDeliveryMethod = 0;
        private bool _ccPurchaseRep = false;
        private int _idReplacement = 0;
        /// <summary>
        /// Created once per instance at construction, so each vendor starts with its own empty list
        /// rather than one shared between vendors.
        /// </summary>
        private BOVendorRemitToAddressCollection _remitToAddressList = new BOVendorRemitToAddressCollection();
        /// <summary>
        /// All three address types default to "Mail To", but only ShipmentAddressType's setter
        /// trims. The PO and payments setters store the value as assigned, spaces and null
        /// included.
        /// </summary>
        private string _shipmentAddressType = "Mail To";
        private string _poAddressType = "Mail To";
        private string _paymentsAddressType = "Mail To";
        /// <summary>
        /// Like the remit-to list, a separate empty insurance collection is created for each new
        /// vendor.
        /// </summary>
        private BOVendorInsuranceCollection _vendorInsuranceList = new BOVendorInsuranceCollection();
        /// <summary>
        /// Trimming setter: assigning "  V100  " stores "V100", and later reads and comparisons see
        /// only the trimmed form. Because Trim is called on the incoming value, assigning null
        /// throws NullReferenceException instead of storing null. The same holds for every setter
        /// that calls Trim.
        /// </summary>
        public String VendorID { get { return _vendorID; } set { _vendorID = value.Trim(); } }
        public String VendorName { get { return _vendorName; } set { _vendorName = value.Trim(); } }
        /// <summary>
        /// Boolean setters store the value directly, with no events and no effect on other fields.
        /// </summary>
        public Boolean Inactive { get { return _inactive; } set { _inactive = value; } }
        public String Contact { get { return _contact; } set { _contact = value.Trim(); } }
        public String AddressLine1 { get { return _addressLine1; } set { _addressLine1 = value.Trim(); } }
        public String AddressLine2 { get { return _addressLine2; } set { _addressLine2 = value.Trim(); } }
        public String City { get { return _city; } set { _city = value.Trim(); } }
        public String State { get { return _state; } set { _state = value.Trim(); } }
        public String Zip { get { return _zip; } set { _zip = value.Trim(); } }
        public String Country { get { return _country; } set { _country = value.Trim(); } }
        public String VendorType { get { return _vendorType; } set { _vendorType = value.Trim(); } }
        /// <summary>
        /// Any int is accepted, negative values included; the getter returns exactly what was last
        /// assigned.
        /// </summary>
        public int Vendor1099Type { get { return _vendor1099Type; } set { _vendor1099Type = value; } }
        public String Phone1 { get { return _phone1; } set { _phone1 = value.Trim(); } }
        public String Phone2 { get { return _phone2; } set { _phone2 = value.Trim(); } }
        public String Fax { get { return _fax; } set { _fax = value.Trim(); } }
        public String ExpenseAccount { get { return _expenseAccount; } set { _expenseAccount = value.Trim(); } }
        public String TaxIDNumber { get { return _taxIDNumber; } set { _taxIDNumber = value.Trim(); } }
        public String AccountNumber { get { return _accountNumber; } set { _accountNumber = value.Trim(); } }
        /// <summary>
        /// ShipVia is an integer code, while ShipViaText is a separate string. Neither setter
        /// updates the other, so the two can disagree.
        /// </summary>
        public int ShipVia { get { return _shipVia; } set { _shipVia = value; } }
        /// <summary>
        /// Changing one terms flag never adjusts DueDays, DiscountDays or DiscountPercent; a caller
        /// that switches terms must set those fields itself.
        /// </summary>
        public Boolean UseStandardTerms { get { return _useStandardTerms; } set { _useStandardTerms = value; } }
        public Boolean CodTerms { get { return _codTerms; } set { _codTerms = value; } }
        public Boolean PrepaidTerms { get { return _prepaidTerms; } set { _prepaidTerms = value; } }
        public Boolean DaysIsActual { get { return _daysIsActual; } set { _daysIsActual = value; } }
        /// <summary>
        /// There are no range checks. DueDays of -5, or DiscountDays of 45 with DueDays of 30, is
        /// stored as given.
        /// </summary>
        public int DueDays { get { return _dueDays; } set { _dueDays = value; } }
        public int DiscountDays { get { return _discountDays; } set { _discountDays = value; } }
        /// <summary>
        /// Decimal values keep the precision they are given. Assigning 2.5m and reading back
        /// returns 2.5, not 2.50, because there is no rounding or rescaling here.
        /// </summary>
        public decimal DiscountPercent { get { return _discountPercent; } set { _discountPercent = value; } }
        /// <summary>
        /// Any decimal is accepted, including zero and negative amounts; nothing compares
        /// CurrentBalance against this limit.
        /// </summary>
        public decimal CreditLimit { get { return _creditLimit; } set { _creditLimit = value; } }
        public Boolean DueMonthEndTerms { get { return _dueMonthEndTerms; } set { _dueMonthEndTerms = value; } }
        /// <summary>
        /// Five free-text slots, trimmed on assignment, with no length limit enforced here.
        /// </summary>
        public String CustomField1 { get { return _customField1; } set { _customField1 = value.Trim(); } }
        public String CustomField2 { get { return _customField2; } set { _customField2 = value.Trim(); } }
        public String CustomField3 { get { return _customField3; } set { _customField3 = value.Trim(); } }
        public String CustomField4 { get { return _customField4; } set { _customField4 = value.Trim(); } }
        public String CustomField5 { get { return _customField5; } set { _customField5 = value.Trim(); } }
        /// <summary>
        /// Trimming is the only normalization. " 01/02/03 " is stored as "01/02/03", and a string
        /// that is not a date at all is stored as well.
        /// </summary>
        public String VendorSinceDate { get { return _vendorSinceDate; } set { _vendorSinceDate = value.Trim(); } }
        public String LastInvoiceDate { get { return _lastInvoiceDate; } set { _lastInvoiceDate = value.Trim(); } }
        /// <summary>
        /// Amounts are independent of their matching date fields; setting LastInvoiceAmount does
        /// not require or change LastInvoiceDate.
        /// </summary>
        public decimal LastInvoiceAmount { get { return _lastInvoiceAmount; } set { _lastInvoiceAmount = value; } }
        public String LastPaymentDate { get { return _lastPaymentDate; } set { _lastPaymentDate = value.Trim(); } }
        public decimal LastPaymentAmount { get { return _lastPaymentAmount; } set { _lastPaymentAmount = value; } }
        /// <summary>
        /// Stored as assigned; it does not move when purchase or payment period values change.
        /// </summary>
        public decimal CurrentBalance { get { return _currentBalance; } set { _currentBalance = value; } }
        public decimal BeginYearPurchasesTotal { get { return _beginYearPurchasesTotal; } set { _beginYearPurchasesTotal = value; } }
        /// <summary>
        /// Each period property reads and writes only its own field. There is no indexer or array,
        /// so reaching period n by number means picking the property by name.
        /// </summary>
        public decimal PurchasesPeriod1 { get { return _purchasesPeriod1; } set { _purchasesPeriod1 = value; } }
        public decimal PurchasesPeriod2 { get { return _purchasesPeriod2; } set { _purchasesPeriod2 = value; } }
        public decimal PurchasesPeriod3 { get { return _purchasesPeriod3; } set { _purchasesPeriod3 = value; } }
        public decimal PurchasesPeriod4 { get { return _purchasesPeriod4; } set { _purchasesPeriod4 = value; } }
        public decimal PurchasesPeriod5 { get { return _purchasesPeriod5; } set { _purchasesPeriod5 = value; } }
        public decimal PurchasesPeriod6 { get { return _purchasesPeriod6; } set { _purchasesPeriod6 = value; } }
        public decimal PurchasesPeriod7 { get { return _purchasesPeriod7; } set { _purchasesPeriod7 = value; } }
        public decimal PurchasesPeriod8 { get { return _purchasesPeriod8; } set { _purchasesPeriod8 = value; } }
        public decimal PurchasesPeriod9 { get { return _purchasesPeriod9; } set { _purchasesPeriod9 = value; } }
        public decimal PurchasesPeriod10 { get { return _purchasesPeriod10; } set { _purchasesPeriod10 = value; } }
        public decimal PurchasesPeriod11 { get { return _purchasesPeriod11; } set { _purchasesPeriod11 = value; } }
        public decimal PurchasesPeriod12 { get { return _purchasesPeriod12; } set { _purchasesPeriod12 = value; } }
        public decimal PurchasesPeriod13 { get { return _purchasesPeriod13; } set { _purchasesPeriod13 = value; } }
        /// <summary>
        /// Sits between PurchasesPeriod13 and PurchasesPeriod15 in the property order, matching the
        /// field layout above.
        /// </summary>
        public decimal PurchasesLastYearClose { get { return _purchasesLastYearClose; } set { _purchasesLastYearClose = value; } }
        public decimal PurchasesPeriod15 { get { return _purchasesPeriod15; } set { _purchasesPeriod15 = value; } }
        public decimal PurchasesPeriod16 { get { return _purchasesPeriod16; } set { _purchasesPeriod16 = value; } }
        public decimal PurchasesPeriod17 { get { return _purchasesPeriod17; } set { _purchasesPeriod17 = value; } }
        public decimal PurchasesPeriod18 { get { return _purchasesPeriod18; } set { _purchasesPeriod18 = value; } }
        public decimal PurchasesPeriod19 { get { return _purchasesPeriod19; } set { _purchasesPeriod19 = value; } }
        public decimal PurchasesPeriod20 { get { return _purchasesPeriod20; } set { _purchasesPeriod20 = value; } }
        public decimal PurchasesPeriod21 { get { return _purchasesPeriod21; } set { _purchasesPeriod21 = value; } }
        public decimal PurchasesPeriod22 { get { return _purchasesPeriod22; } set { _purchasesPeriod22 = value; } }
        public decimal PurchasesPeriod23 { get { return _purchasesPeriod23; } set { _purchasesPeriod23 = value; } }
        public decimal PurchasesPeriod24 { get { return _purchasesPeriod24; } set { _purchasesPeriod24 = value; } }
        public decimal PurchasesPeriod25 { get { return _purchasesPeriod25; } set { _purchasesPeriod25 = value; } }
        public decimal PurchasesPeriod26 { get { return _purchasesPeriod26; } set { _purchasesPeriod26 = value; } }
        public decimal PurchasesPeriod27 { get { return _purchasesPeriod27; } set { _purchasesPeriod27 = value; } }
        /// <summary>
        /// Sits between PurchasesPeriod27 and PurchasesPeriod29, matching the field layout above.
        /// </summary>
        public decimal PurchasesThisYearClose { get { return _purchasesThisYearClose; } set { _purchasesThisYearClose = value; } }
        public decimal PurchasesPeriod29 { get { return _purchasesPeriod29; } set { _purchasesPeriod29 = value; } }
        public decimal PurchasesPeriod30 { get { return _purchasesPeriod30; } set { _purchasesPeriod30 = value; } }
        public decimal PurchasesPeriod31 { get { return _purchasesPeriod31; } set { _purchasesPeriod31 = value; } }
        public decimal PurchasesPeriod32 { get { return _purchasesPeriod32; } set { _purchasesPeriod32 = value; } }
        public decimal PurchasesPeriod33 { get { return _purchasesPeriod33; } set { _purchasesPeriod33 = value; } }
        public decimal PurchasesPeriod34 { get { return _purchasesPeriod34; } set { _purchasesPeriod34 = value; } }
        public decimal PurchasesPeriod35 { get { return _purchasesPeriod35; } set { _purchasesPeriod35 = value; } }
        public decimal PurchasesPeriod36 { get { return _purchasesPeriod36; } set { _purchasesPeriod36 = value; } }
        public decimal PurchasesPeriod37 { get { return _purchasesPeriod37; } set { _purchasesPeriod37 = value; } }
        public decimal PurchasesPeriod38 { get { return _purchasesPeriod38; } set { _purchasesPeriod38 = value; } }
        public decimal PurchasesPeriod39 { get { return _purchasesPeriod39; } set { _purchasesPeriod39 = value; } }
        public decimal PurchasesPeriod40 { get { return _purchasesPeriod40; } set { _purchasesPeriod40 = value; } }
        public decimal PurchasesPeriod41 { get { return _purchasesPeriod41; } set { _purchasesPeriod41 = value; } }
        /// <summary>
        /// Payment properties mirror the purchase properties one for one, except at 14 and 28 and
        /// for the two close values.
        /// </summary>
        public decimal PaymentsPeriod1 { get { return _paymentsPeriod1; } set { _paymentsPeriod1 = value; } }
        public decimal PaymentsPeriod2 { get { return _paymentsPeriod2; } set { _paymentsPeriod2 = value; } }
        public decimal PaymentsPeriod3 { get { return _paymentsPeriod3; } set { _paymentsPeriod3 = value; } }
        public decimal PaymentsPeriod4 { get { return _paymentsPeriod4; } set { _paymentsPeriod4 = value; } }
        public decimal PaymentsPeriod5 { get { return _paymentsPeriod5; } set { _paymentsPeriod5 = value; } }
        public decimal PaymentsPeriod6 { get { return _paymentsPeriod6; } set { _paymentsPeriod6 = value; } }
        public decimal PaymentsPeriod7 { get { return _paymentsPeriod7; } set { _paymentsPeriod7 = value; } }
        public decimal PaymentsPeriod8 { get { return _paymentsPeriod8; } set { _paymentsPeriod8 = value; } }
        public decimal PaymentsPeriod9 { get { return _paymentsPeriod9; } set { _paymentsPeriod9 = value; } }
        public decimal PaymentsPeriod10 { get { return _paymentsPeriod10; } set { _paymentsPeriod10 = value; } }
        public decimal PaymentsPeriod11 { get { return _paymentsPeriod11; } set { _paymentsPeriod11 = value; } }
        public decimal PaymentsPeriod12 { get { return _paymentsPeriod12; } set { _paymentsPeriod12 = value; } }
        public decimal PaymentsPeriod13 { get { return _paymentsPeriod13; } set { _paymentsPeriod13 = value; } }
        /// <summary>
        /// Follows PaymentsPeriod13 directly; code that asks for payments period 14 has no property
        /// to read.
        /// </summary>
        public decimal PaymentsPeriod15 { get { return _paymentsPeriod15; } set { _paymentsPeriod15 = value; } }
        public decimal PaymentsPeriod16 { get { return _paymentsPeriod16; } set { _paymentsPeriod16 = value; } }
        public decimal PaymentsPeriod17 { get { return _paymentsPeriod17; } set { _paymentsPeriod17 = value; } }
        public decimal PaymentsPeriod18 { get { return _paymentsPeriod18; } set { _paymentsPeriod18 = value; } }
        public decimal PaymentsPeriod19 { get { return _paymentsPeriod19; } set { _paymentsPeriod19 = value; } }
        public decimal PaymentsPeriod20 { get { return _paymentsPeriod20; } set { _paymentsPeriod20 = value; } }
        public decimal PaymentsPeriod21 { get { return _paymentsPeriod21; } set { _paymentsPeriod21 = value; } }
        public decimal PaymentsPeriod22 { get { return _paymentsPeriod22; } set { _paymentsPeriod22 = value; } }
        public decimal PaymentsPeriod23 { get { return _paymentsPeriod23; } set { _paymentsPeriod23 = value; } }
        public decimal PaymentsPeriod24 { get { return _paymentsPeriod24; } set { _paymentsPeriod24 = value; } }
        public decimal PaymentsPeriod25 { get { return _paymentsPeriod25; } set { _paymentsPeriod25 = value; } }
        public decimal PaymentsPeriod26 { get { return _paymentsPeriod26; } set { _paymentsPeriod26 = value; } }
        public decimal PaymentsPeriod27 { get { return _paymentsPeriod27; } set { _paymentsPeriod27 = value; } }
        /// <summary>
        /// Follows PaymentsPeriod27 directly; there is no payments period 28 property.
        /// </summary>
        public decimal PaymentsPeriod29 { get { return _paymentsPeriod29; } set { _paymentsPeriod29 = value; } }
        public decimal PaymentsPeriod30 { get { return _paymentsPeriod30; } set { _paymentsPeriod30 = value; } }
        public decimal PaymentsPeriod31 { get { return _paymentsPeriod31; } set { _paymentsPeriod31 = value; } }
        public decimal PaymentsPeriod32 { get { return _paymentsPeriod32; } set { _paymentsPeriod32 = value; } }
        public decimal PaymentsPeriod33 { get { return _paymentsPeriod33; } set { _paymentsPeriod33 = value; } }
        public decimal PaymentsPeriod34 { get { return _paymentsPeriod34; } set { _paymentsPeriod34 = value; } }
        public decimal PaymentsPeriod35 { get { return _paymentsPeriod35; } set { _paymentsPeriod35 = value; } }
        public decimal PaymentsPeriod36 { get { return _paymentsPeriod36; } set { _paymentsPeriod36 = value; } }
        public decimal PaymentsPeriod37 { get { return _paymentsPeriod37; } set { _paymentsPeriod37 = value; } }
        public decimal PaymentsPeriod38 { get { return _paymentsPeriod38; } set { _paymentsPeriod38 = value; } }
        public decimal PaymentsPeriod39 { get { return _paymentsPeriod39; } set { _paymentsPeriod39 = value; } }
        public decimal PaymentsPeriod40 { get { return _paymentsPeriod40; } set { _paymentsPeriod40 = value; } }
        public decimal PaymentsPeriod41 { get { return _paymentsPeriod41; } set { _paymentsPeriod41 = value; } }
        /// <summary>
        /// Trimmed like the other text, but not checked for format.
        /// </summary>
        public String Email { get { return _email; } set { _email = value.Trim(); } }
        public String Website { get { return _website; } set { _website = value.Trim(); } }
        /// <summary>
        /// Both GUID properties trim only; parsing into System.Guid, if needed, is left to the
        /// caller.
        /// </summary>
        public String VendorGUID { get { return _vendorGUID; } set { _vendorGUID = value.Trim(); } }
        public String ExpenseAccountGUID { get { return _expenseAccountGUID; } set { _expenseAccountGUID = value.Trim(); } }
        public String ShipViaText { get { return _shipViaText; } set { _shipViaText = value.Trim(); } }
        /// <summary>
        /// Free text stored on its own; it is not derived from the terms flags or day counts, so it
        /// can drift from them.
        /// </summary>
        public String TermsText { get { return _termsText; } set { _termsText = value.Trim(); } }
        public String PurchaseRepID { get { return _purchaseRepID; } set { _purchaseRepID = value.Trim(); } }
        /// <summary>
        /// Integer code stored as given, with no enumeration check.
        /// </summary>
        public int FormDeliveryMethod { get { return _formDeliveryMethod; } set { _formDeliveryMethod = value; } }
        public Boolean CCPurchaseRep { get { return _ccPurchaseRep; } set { _ccPurchaseRep = value; } }
        /// <summary>
        /// Integer stored as given, starting at zero.
        /// </summary>
        public int IDReplacement { get { return _idReplacement; } set { _idReplacement = value; } }
        /// <summary>
        /// The setter stores the assigned object without checks, null included. After that, the
        /// getter returns that object instead of the list created at construction.
        /// </summary>
        public BOVendorRemitToAddressCollection RemitToAddressList { get { return _remitToAddressList; } set { _remitToAddressList = value; } }
        /// <summary>
        /// Trims like the other string setters, so assigning null here throws
        /// NullReferenceException.
        /// </summary>
        public String ShipmentAddressType { get { return _shipmentAddressType; } set { _shipmentAddressType = value.Trim(); } }
        /// <summary>
        /// Unlike ShipmentAddressType, this setter does not trim: " Mail To " keeps its spaces and
        /// will not equal "Mail To", and null is stored rather than rejected.
        /// </summary>
        public String POAddressType { get { return _poAddressType; } set { _poAddressType = value; } }
        /// <summary>
        /// Same as POAddressType: the value is stored untrimmed and null is accepted.
        /// </summary>
        public String PaymentsAddressType { get { return _paymentsAddressType; } set { _paymentsAddressType = value; } }
        /// <summary>
        /// Replaces the insurance collection created at construction with whatever is assigned,
        /// null included, with no copy made by this setter.
        /// </summary>
        public BOVendorInsuranceCollection VendorInsuranceList { get { return _vendorInsuranceList; } set { _vendorInsuranceList = value; } }
    }
}
