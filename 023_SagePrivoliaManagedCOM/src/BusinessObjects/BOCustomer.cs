using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOCustomer
    {
        /// <summary>
        /// Every string field starts as an empty string rather than null, so a new customer can be
        /// read without null checks.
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
        /// The ship-to list is created with the object and is never null on a new customer.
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
        /// A new customer uses the standard terms by default. The day counts and percentage below
        /// are the starting values that go with them.
        /// </summary>
        private bool _useStandardTerms = true;
        /// <summary>
        /// Default terms: payment is due in 30 days, and 2% comes off if the customer pays within
        /// 10 days. On a 1,000.00 invoice that means 980.00 by day 10, or 1,000.00 by day 30.
        /// </summary>
        private int _dueDays = 30;
        private int _discountDays = 10;
        private decimal _discountPercent = 2.00m;
        /// <summary>
        /// The default credit limit is 5000.00. Decimal keeps money amounts exact to the cent.
        /// </summary>
        private decimal _creditLimit = 5000.00m;
        private bool _chargeFinanceCharges = true;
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
        /// A new customer takes the receipt settings by default, so the payment method and cash
        /// account start empty.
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
        /// These dates are stored as strings and are empty on a new customer. Any code that parses
        /// them must handle the empty string.
        /// </summary>
        private string _customerSinceDate = "";
        private string _lastInvoiceDate = "";
        private decimal _lastInvoiceAmount = 0.00m;
        private string _lastPaymentDate = "";
        private decimal _lastPaymentAmount = 0.00m;
        private string _lastStatementDate = "";
        private decimal _currentBalance = 0.00m;
        /// <summary>
        /// The sales history is one flat run of slots. Slots 1–13 come first, then the last-year
        /// close in slot 14, then slots 15–27, the this-year close in slot 28, and slots 29–41.
        /// Period numbers skip 14 and 28 because the close fields take those places, so keep this
        /// order when adding or mapping fields.
        /// </summary>
        private decimal _beginYearSalesTotal = 0.00m;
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
        /// The receipts history follows exactly the same layout as the sales history, with its
        /// close fields in slots 14 and 28.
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
        /// These GUID fields start empty until they are filled in. Code must not assume they hold a
        /// value on a new customer.
        /// </summary>
        private string _customerGUID = "";
        private string _salesRepGUID = "";
        private string _salesAccountGUID = "";
        private string _cashAccountGUID = "";
        private string _shipViaText = "";
        private string _paymentTermsText = "";
        private string _priceLevelText = "";
        private string _accountNumber = "";
        private string _billToContactFirstName = "";
        private string _billToContactLastName = "";
        /// <summary>
        /// The contact list is created with the object, like the ship-to list, so it is never null
        /// on a new customer.
        /// </summary>
        private BOCustomerContactCollection _customerContactList = new BOCustomerContactCollection();

        /// <summary>
        /// The constructor does nothing itself. All the defaults for a new customer come from the
        /// field initializers above.
        /// </summary>
        public BOCustomer()
        {
        }
    }
}
