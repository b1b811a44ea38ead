/*
 * Builds the complete customer list for a Sage 50 company. It exports customers through the
 * PeachwServer COM exporter to an XML scratch file, then parses that file back into BOCustomer
 * objects. Contacts are loaded first through BOCustomerContact.LoadAll and attached to each
 * customer when that customer's record closes. The settings flags decide which optional columns
 * the exporter writes, while the parser stores whichever known elements it meets. The path
 * FileLocation\Filename.xml is shared by the export, the validation, the read and the optional
 * delete, which run in that order. The reader walks the file forward once, with nested loops for
 * each record and its sub-groups.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Interop.PeachwServer;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// This object represents the customer section of the Sage 50 U.S. Edition (US Line) database.
    /// </summary>
    public partial class BOCustomer
    {
        ///<summary>
        ///This function retrieves all of the customer data in the Sage 50 U.S. Edition database.
        ///</summary>
        ///<param name="settings">A <c>BOCustomerSettings</c> object used to get settings info that the function needs to complete its task.</param>
        ///<param name="logger">An optional <c>Logger</c> object used to log messages to.</param>
        ///<exception cref="System.Exception" caption="Exception">An exception is thrown if one is encountered while this function is being performed.</exception>
        ///<returns><c>BOCustomerCollection</c> - A collection of <c>BOCustomer</c> objects.</returns>
        public static BOCustomerCollection LoadAll(BOCustomerSettings settings, Logger logger)
        {
            // The logger is optional. Every log call in this method is guarded by a null check, so
            // passing null only silences progress and debug messages and changes nothing else.
            if (logger != null)
                logger.Log("BOCustomer.LoadAll(): START", Logger.LogType.Debug);

            // The settings object supplies the credentials, the file location, the file name and
            // every Include flag used below, so it is checked before any of them is touched. A
            // null value raises a general Exception, not ArgumentNullException, so callers must
            // catch Exception to handle it.
            if (settings == null)
            {
                throw new Exception("BOCustomer.LoadAll(): The " + 
                                    "BOCustomerSettings object that was passed " + 
                                    "is null.");
            }

            // The collection starts empty and gains one customer each time a PAW_Customer end tag
            // is reached. If the file has no PAW_Customer elements, an empty collection is
            // returned rather than null.
            BOCustomerCollection customers = new BOCustomerCollection();

            // Holds every contact in the company. It is filled once, before the customer export,
            // and then scanned in full at the end of each customer record to find that customer's
            // contacts.
            BOCustomerContactCollection customerContacts;

            // The contact load runs to completion before the customer export starts, so the whole
            // contact list is in memory when records are matched later. Its settings copy the
            // credentials, the scratch-file flag, the location and the file name from this
            // method's settings, so both loads are pointed at the same file location and name.
            customerContacts = BOCustomerContact.LoadAll(new 
                BOCustomerContactSettings()
                {
                    COMUserName = settings.COMUserName,
                    COMPassword = settings.COMPassword,
                    DeleteScratchFile = settings.DeleteScratchFile,
                    FileLocation = settings.FileLocation,
                    Filename = settings.Filename
                },
                logger
            );

            if (logger != null)
            {
                // Debug-level message naming only the file name plus ".xml"; the folder part of
                // the path is not logged.
                logger.Log("BOCustomer.LoadAll(): Exporting " +
                    "customers to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            // Detail-level messages such as this one form the user-facing progress text. The Debug
            // messages around them carry the method name for tracing.
            if (logger != null)
                logger.Log("Exporting customer data from Sage 50 to file...", Logger.LogType.Detail);

            // A Percentage-type message with the text "-1" is sent at each stage of this method.
            // The value is passed to the logger unchanged and this method does nothing more with
            // it.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            //Open the company file specified in the settings
            Application app = 
                Sage50Application.OpenCompany(settings);

            // The exporter is created for the customer list object and cast to the Export
            // interface. The field-list, file-name and file-type calls below are made through that
            // interface, and Export() runs the export once they are all set.
            Export customerExport = (Export)app.CreateExporter(PeachwIEObj.peachwIEObjCustomerList);

            //Clear the field list before we begin adding to it
            customerExport.ClearExportFieldList();

            //Add what data we want to export
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerIDField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerNameField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerProspectField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerInactiveField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerContactField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerAddress1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerAddress2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerStateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerZipField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCountryField);
            // Each address group (bill-to and ship-to 1 to 20) adds its sales tax code column only
            // when IncludeSalesTaxInfo is set. Each ship-to group is six fields without the tax
            // code and seven with it, so the twenty groups add 120 or 140 columns. The ship-to
            // parser below copes with both layouts by checking for Sales_Tax_Code after each
            // address.
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesTaxCodeField);
            }
            // Ship-to groups 1 to 9 are requested here, one after another. Groups 10 to 20 are
            // requested much later in the list, after the web site field. The parser still expects
            // twenty address groups to follow the bill-to address directly.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo1CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo1SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo2CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo2SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo3CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo3SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo4CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo4SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo5CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo5SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo6CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo6SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo7CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo7SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo8CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo8SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo9CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo9SalesTaxCodeField);
            }
            // Customer type, two phone numbers, fax and e-mail are always exported. In the XML the
            // two phones arrive as PhoneNumber elements inside PhoneNumbers and are told apart by
            // their first attribute, not by element name.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerTypeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerPhone1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerPhone2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerFaxField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerEmailField);
            // The sales rep ID column is present only when IncludeSalesRepInfo is set. When the
            // column is absent, the Sales_Representative_ID element does not occur and SalesRepID
            // keeps its default value.
            if (settings.IncludeSalesRepInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesRepIDField);
            }
            // The default sales GL account is optional. The parser reads it from the
            // GL_Sales_Account element into SalesAccount whenever that element appears.
            if (settings.IncludeDefaultSalesGLAccount)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerGLAccountField);
            }
            // Account number, open PO number, ship-via code, resale number and pricing level come
            // next. Ship via and pricing level are parsed with ReadElementContentAsInt, so their
            // element text must be a whole number or the read throws.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerAccountNumberField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerOpenPurchaseOrderNumberField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipViaField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerResaleNumberField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerPricingLevelField);
            // The terms block is requested as three use-flags, then the terms type, due days,
            // discount days, discount percent, credit limit and the finance-charge and month-end
            // flags. The parser turns each flag into a bool by comparing its upper-cased text with
            // "TRUE".
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerUseStandardTermsField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerUseCODTermsField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerUsePrepaidTermsField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerTermsTypeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerStandardTermsDueDaysField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerStandardTermsDiscountDaysField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerStandardTermsDiscountPercentField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditLimitField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerChargeFinanceChargesField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerUseDueMonthEndTermsField);
            // Credit card defaults: cardholder name, address lines, city, state, zip, country,
            // stored reference and the receipt-settings flag. They map onto the CreditCard*
            // properties through elements whose names begin with Payment_Default_, plus
            // CC_STORED_ACCOUNT_REFERENCE.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardHoldersNameField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardAddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardAddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardCityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardStateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardZipField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardCountryField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardStoredReferenceField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditCardUseReceiptSettingsField);
            // The default cash account column is optional. Its value is read from
            // Payment_Default_Cash_Account into CustomerCashAccount.
            if (settings.IncludeDefaultCashGLAccount)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerDefaultCashAccountField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerAutoApplyPaymentMethodField);
            // Five custom fields are requested. In the XML each appears as a CustomField element
            // holding a Value child, and the parser assigns them by their position inside
            // CustomFields, not by any label.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomField1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomField2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomField3Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomField4Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomField5Field);
            // With IncludeHistoricalSummaries set, this block and the one after the balance
            // together add 89 columns: five closing amounts, 42 sales periods and 42 receipt
            // periods. When the flag is clear, none of the Sales-, Receipts- or closing-amount
            // elements are expected.
            if (settings.IncludeHistoricalSummaries)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerBalanceLastYearClosingAmountField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerBalanceThisYearClosingAmountField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesLastYearClosingAmountField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesThisYearClosingAmountField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsLastYearClosingAmountField);
            }
            // The current balance is requested only on this flag. The parser also checks the same
            // flag before reading Customer_Balance, which makes it the only element whose handler
            // depends on a setting.
            if (settings.IncludeCurrentBalance)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerBalanceField);
            }
            // Sales periods 1 to 42 and then receipt periods 1 to 42 are added in ascending order.
            // The parser matches them by element names of the form Sales-Period_n and
            // Receipts-Period_n.
            if (settings.IncludeHistoricalSummaries)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod1Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod2Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod3Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod4Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod5Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod6Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod7Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod8Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod9Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod10Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod11Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod12Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod13Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod14Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod15Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod16Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod17Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod18Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod19Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod20Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod21Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod22Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod23Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod24Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod25Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod26Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod27Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod28Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod29Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod30Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod31Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod32Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod33Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod34Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod35Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod36Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod37Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod38Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod39Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod40Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod41Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesPeriod42Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod1Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod2Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod3Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod4Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod5Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod6Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod7Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod8Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod9Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod10Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod11Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod12Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod13Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod14Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod15Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod16Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod17Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod18Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod19Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod20Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod21Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod22Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod23Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod24Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod25Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod26Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod27Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod28Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod29Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod30Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod31Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod32Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod33Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod34Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod35Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod36Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod37Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod38Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod39Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod40Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod41Field);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerReceiptsPeriod42Field);
            }
            // The customer-since date is always exported. It is stored as the raw element text,
            // with no date parsing, so any format the export uses passes through unchanged.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCustomerSinceDateField);
            // Four GUID columns come together: the customer, sales rep, sales GL account and
            // default cash account. The parser reads them from the elements GUID, Sales_Rep_GUID,
            // GL_Sales_Acct_GUID and Payment_Default_Cash_Account_GUID.
            if (settings.IncludeGUIDs)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerCustomerGUIDField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerSalesRepGUIDField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerGLAccountGUIDField);
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerDefaultCashAccountGUIDField);
            }
            // The ship-via text is optional and is stored as text beside the numeric ShipVia code
            // read from Ship_Via.
            if (settings.IncludeShipViaText)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipViaTextField);
            }
            // The form delivery method is always requested and is parsed as an integer from
            // Form_Delivery_Method.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerFormDeliveryMethodField);
            // The pricing level text is optional. The parser stores it in PriceLevelText, apart
            // from the integer PricingLevel.
            if (settings.IncludePriceLevelText)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerPricingLevelTextField);
            }
            // The last update counter is optional and is read from Last_Update_Counter as an
            // integer.
            if (settings.IncludeLastUpdateCounter)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerLastUpdateCounterField);
            }
            // CC sales rep, credit status, ID replacement and web site are always requested. The
            // first is parsed as a bool, the next two as integers and the web site as text.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCCSalesRepField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerCreditStatusField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerIDReplacementField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerWebSiteField);
            // Ship-to groups 10 to 20 are requested here in the same per-group pattern as groups 1
            // to 9: two address lines, city, state, zip, country and an optional tax code.
            // Together with the earlier nine this makes the twenty groups the parser's ship-to
            // loop reads.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo10CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo10SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo11CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo11SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo12CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo12SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo13CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo13SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo14CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo14SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo15CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo15SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo16CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo16SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo17CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo17SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo18CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo18SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo19CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo19SalesTaxCodeField);
            }
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20AddressLine1Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20AddressLine2Field);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20CityField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20StateField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20ZipCodeField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerShipTo20CountryField);
            if (settings.IncludeSalesTaxInfo)
            {
                customerExport.AddToExportFieldList((int)
                    PeachwIOCUSTOMERField.peachwIOCustomerShipTo20SalesTaxCodeField);
            }
            // The bill-to contact first and last names and the last invoice date close the field
            // list. The parser reads the names from BillToFirstName and BillToLastName.
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerBillToContactFirstNameField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerBillToContactLastNameField);
            customerExport.AddToExportFieldList((int)
                PeachwIOCUSTOMERField.peachwIOCustomerLastInvoiceDateField);
            // A headers flag of 1 is set. The output path is FileLocation, a backslash, Filename
            // and ".xml". For example, a location of C:\Work and a name of Cust give
            // C:\Work\Cust.xml. The file type is XML, which is what the XmlTextReader below
            // expects.
            customerExport.SetIncludeHeadersFlag(1);
            customerExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            customerExport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            //Perform the export
            customerExport.Export();

            // Called on the same path as soon as Export() returns and before the file is checked
            // or opened. The same call is made again before the file is deleted.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Validate the customer file prior to loading it
            if (File.Exists(settings.FileLocation + 
                "\\" + settings.Filename + ".xml"))
            {
                // Reached only when the export left a file at the path. If no file exists,
                // validation is skipped and the reader below fails when it tries to open the path,
                // so no partial collection is returned.
                if (logger != null)
                {
                    logger.Log("BOCustomer.LoadAll(): Validating " + 
                        settings.Filename + ".xml...", Logger.LogType.Debug);
                }

                if (logger != null)
                    logger.Log("Validating customer data file to ensure formatting requirements...", Logger.LogType.Detail);

                // The validator receives the same path string built above. If it throws, the
                // exception leaves this method before any customer is parsed.
                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                //Validate the document
                XMLValidator.ValidateXMLFile(settings.FileLocation + 
                    "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("BOCustomer.LoadAll(): Reading " + 
                    settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            }

            // From here the file is read forward only, once, with XmlTextReader, so no step can
            // look back at an element already passed.
            if (logger != null)
                logger.Log("BOCustomer.LoadAll(): Reading customer information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Set when the BillToAddress end tag is reached, so the ship-to block runs in the same
            // pass of the record loop. It is reset to false after the twenty address groups are
            // read, which keeps the next customer from entering the ship-to block early.
            bool contactDone_1 = false;

            //Run through the export file
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, the reader does not fetch external resources such as DTDs or
            // external entities named in the file.
            reader.XmlResolver = null;
            // Counts PAW_Customer start tags, beginning at zero. It numbers the per-record
            // progress messages and gives the total logged at the end.
            int CounterAll = 0;
            // Outer scan: every node outside a customer record is skipped until a PAW_Customer
            // element starts. The inner loop then consumes that record up to its end tag and
            // returns control here.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Customer")
                {
                    // Incremented before the record is parsed, so the first record is reported as
                    // record 1.
                    CounterAll = CounterAll + 1;

                    if (logger != null)
                        logger.Log("Loading customer data file. Currently parsing record " + CounterAll + "...", Logger.LogType.Detail);

                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    //Create a new customer to store the found information in
                    BOCustomer customer = new BOCustomer();
                    // Each check in this chain sees the reader as the checks above it left it,
                    // because ReadElementContentAs* consumes the whole element and stops on the
                    // next node. If that next node is an element whose check sits earlier in the
                    // chain, and no whitespace node lies between them, no later check matches and
                    // Read steps into it, so its value is not stored. Keep the checks in the order
                    // the elements are written.
                    while (reader.Read())
                    {
                        //Get the node's value
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID")
                        {
                            // The element name must be exactly "ID". ID_Replacement is a separate
                            // element, handled much further down as an integer.
                            customer.CustomerID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Name")
                        {
                            customer.CustomerName = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isProspect")
                        {
                            // Booleans are parsed by upper-casing the text and comparing it with
                            // "TRUE". So "true" and "True" give true, while "1", "yes" or empty
                            // text give false, and no input throws. All the flag fields below use
                            // this rule.
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.IsProspect = true;
                            }
                            else
                            {
                                customer.IsProspect = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.Inactive = true;
                            }
                            else
                            {
                                customer.Inactive = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ContactName")
                        {
                            customer.Contact = reader.ReadElementContentAsString();
                        }
                        // The bill-to address is parsed in its own loop, which consumes every
                        // child up to the BillToAddress end tag. Its Line1, City and the other
                        // children are stored on the customer itself and are never mistaken for
                        // ship-to values.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToAddress")
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1")
                                {
                                    customer.AddressLine1 = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2")
                                {
                                    customer.AddressLine2 = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "City")
                                {
                                    customer.City = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "State")
                                {
                                    customer.State = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip")
                                {
                                    customer.Zip = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country")
                                {
                                    customer.Country = reader.ReadElementContentAsString();
                                }
                                // Present only when IncludeSalesTaxInfo was set. It is stored as
                                // the customer's own sales tax code.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")
                                {
                                    customer.SalesTax = reader.ReadElementContentAsString();
                                }
                                // Reaching the end tag raises contactDone_1 and leaves the bill-to
                                // loop with the reader still on that end tag. The ship-to check
                                // further down this same pass then starts reading from the node
                                // that follows it.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "BillToAddress")
                                {
                                    contactDone_1 = true;
                                    break;
                                }
                            }                        
                        }
                        // Ship-to parsing starts directly after the bill-to address and does not
                        // look at the names of any parent elements. It relies only on the Line1,
                        // City, State, Zip, Country and Sales_Tax_Code elements that follow.
                        if (contactDone_1)
                        {
                            int i = 0;
                            // The loop runs until twenty addresses have been completed. A pass
                            // that meets a Sales_Tax_Code steps i back by one, so tax codes never
                            // use up an address slot.
                            for (i = 0; i < 20; i++)
                            {
                                // A fresh address object is made for every pass. It is added to
                                // the list only when its Country element is read. In a pass that
                                // ends on a tax code it is discarded unused.
                                BOCustomerShipToAddress ShipToAdd = new BOCustomerShipToAddress();
                                while (reader.Read())
                                {
                                    string NameR1 = reader.Name;
                                    // Line1 and Sales_Tax_Code are tested together because either
                                    // can open a new pass. Line1 starts the next address, while a
                                    // tax code finishes the address completed just before it.
                                    if ((reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") ||
                                        (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code"))
                                    {

                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1")
                                        {
                                            ShipToAdd.Line1 = reader.ReadElementContentAsString();
                                        }
                                        else if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")
                                        {
                                            // The tax code belongs to the address added last, at
                                            // index Count - 1. Trace with tax info on: pass i=0
                                            // reads ship-to 1 up to Country, and the list count
                                            // becomes 1. Pass i=1 then meets Sales_Tax_Code and
                                            // sets list[0].SalesTax. The step back to 0 and the
                                            // loop's ++ make the next pass i=1 again, so ship-to 2
                                            // still gets a full pass.
                                            int ind = 0;
                                            ind = customer.ShipToAddressList.Count;
                                            customer.ShipToAddressList[ind - 1].SalesTax = reader.ReadElementContentAsString();
                                            i = i - 1;
                                            break;
                                        }                                    
                                    }
                                    // Line2, City, State and Zip fill the current address. They
                                    // are matched by name only, so they must come after Line1 and
                                    // before Country within each group.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2")
                                    {
                                        ShipToAdd.Line2 = reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "City")
                                    {
                                        ShipToAdd.City = reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "State")
                                    {
                                        ShipToAdd.State = reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip")
                                    {
                                        ShipToAdd.Zip = reader.ReadElementContentAsString();
                                    }
                                    // Country is treated as the last child of an address. Reading
                                    // it completes the address, adds it to ShipToAddressList and
                                    // ends the pass. Without a Country element the address is
                                    // never added and the pass keeps reading.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country")
                                    {
                                        ShipToAdd.Country = reader.ReadElementContentAsString();
                                        customer.ShipToAddressList.Add(ShipToAdd);
                                        break;
                                    }                            
                                }
                            }
                            // Cleared after the twenty groups so the block cannot run again for
                            // this customer. The bill-to end tag sets the flag anew for the next
                            // record.
                            contactDone_1 = false;
                        }
                        // After the ship-to block, the reader is positioned just past the last
                        // address field it consumed. Customer_Type and the checks that follow pick
                        // up from there in the same pass.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Type")
                        {
                            customer.CustomerType = reader.ReadElementContentAsString();
                        }
                        // The phone numbers are read in their own loop up to the PhoneNumbers end
                        // tag. Each PhoneNumber element is routed by its first attribute.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumbers")
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumber")
                                {
                                    // GetAttribute(0) takes the first attribute whatever its name.
                                    // A value of "1" goes to Phone1 and "2" goes to Phone2. Any
                                    // other value leaves the element unread, so its text is simply
                                    // passed over by the loop.
                                    string PhoneType = reader.GetAttribute(0);
                                    if (PhoneType == "1")
                                    {
                                        customer.Phone1 = reader.ReadElementContentAsString();
                                    }
                                    else if (PhoneType == "2")
                                    {
                                        customer.Phone2 = reader.ReadElementContentAsString();
                                    }
                                }
                                // Ends the phone loop on the PhoneNumbers end tag and returns the
                                // reader to the customer-level checks.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PhoneNumbers")
                                {
                                    break;
                                }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "FaxNumber")
                        {
                            customer.Fax = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EMail_Address")
                        {
                            customer.Email = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Web_Address")
                        {
                            customer.Website = reader.ReadElementContentAsString();
                        }
                        // Present only when IncludeSalesRepInfo was set, since the exporter writes
                        // this column only then.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID")
                        {
                            customer.SalesRepID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Account_Number")
                        {
                            customer.AccountNumber = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Rep_GUID")
                        {
                            customer.SalesRepGUID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Account")
                        {
                            customer.SalesAccount = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Acct_GUID")
                        {
                            customer.SalesAccountGUID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Open_Purchase_Order_Number")
                        {
                            customer.OpenPONumber = reader.ReadElementContentAsString();
                        }
                        // Ship_Via is read as an integer code. Text that is not a valid integer,
                        // empty text included, makes ReadElementContentAsInt throw, and the whole
                        // load fails.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via")
                        {
                            customer.ShipVia = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via_Text")
                        {
                            customer.ShipViaText = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Resale_Number")
                        {
                            customer.ResaleNumber = reader.ReadElementContentAsString();
                        }
                        // The pricing level is an integer index, stored apart from the optional
                        // Pricing_Level_Text string handled next.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level")
                        {
                            customer.PricingLevel = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level_Text")
                        {
                            customer.PriceLevelText = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Standard_Terms")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.UseStandardTerms = true;
                            }
                            else
                            {
                                customer.UseStandardTerms = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_COD_Terms")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.CodTerms = true;
                            }
                            else
                            {
                                customer.CodTerms = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Prepaid_Terms")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.PrepaidTerms = true;
                            }
                            else
                            {
                                customer.PrepaidTerms= false;
                            }
                        }
                        // Terms_Type is turned into the DaysIsActual flag using the same "TRUE"
                        // comparison as the other flags, so any other text sets it to false.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Terms_Type")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.DaysIsActual = true;
                            }
                            else
                            {
                                customer.DaysIsActual = false;
                            }
                        }
                        // Due days and discount days are integers. As with the other integer
                        // fields, non-numeric text throws instead of falling back to a default.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Due_Days")
                        {
                            customer.DueDays = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Days")
                        {
                            customer.DiscountDays = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Percent")
                        {
                            // Commas are removed before the text is converted, so "1,234.50"
                            // becomes 1234.50. Convert.ToDecimal then parses the result using the
                            // invariant culture. Every decimal field below follows this same rule.
                            customer.DiscountPercent = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Limit")
                        {
                            // The credit limit follows the comma-stripping, invariant-culture rule
                            // described above. For example, "10,000.00" becomes 10000.00.
                            customer.CreditLimit = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Charge_Finance_Charges")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.ChargeFinanceCharges = true;
                            }
                            else
                            {
                                customer.ChargeFinanceCharges = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Due_Month_End_Terms")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.DueMonthEndTerms = true;
                            }
                            else
                            {
                                customer.DueMonthEndTerms = false;
                            }
                        }
                        // The Payment_Default_* elements fill the credit card and payment-default
                        // properties one to one. Only Payment_Default_Use_Receipt_Settings is
                        // turned into a bool.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cardholder_Name")
                        {
                            customer.CreditCardHoldersName = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address1")
                        {
                            customer.CreditCardAddressLine1 = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address2")
                        {
                            customer.CreditCardAddressLine2 = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_City")
                        {
                            customer.CreditCardCity = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_State")
                        {
                            customer.CreditCardState = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Zip")
                        {
                            customer.CreditCardZip = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Country")
                        {
                            customer.CreditCardCountry = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE")
                        {
                            customer.CreditCardStoredReference = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Use_Receipt_Settings")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.UseReceiptSettings = true;
                            }
                            else
                            {
                                customer.UseReceiptSettings = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Payment_Method")
                        {
                            customer.CustomerPaymentMethod = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account")
                        {
                            customer.CustomerCashAccount = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account_GUID")
                        {
                            customer.CashAccountGUID = reader.ReadElementContentAsString();
                        }
                        // Custom fields are read in a nested loop. The outer loop finds each
                        // CustomField and the inner loop finds its Value, until the CustomField
                        // and CustomFields end tags close them.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields")
                        {
                            int j = 0;
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField")
                                {
                                    // j counts CustomField elements in document order, starting at
                                    // 1, so the third CustomField fills CustomField3 whatever
                                    // label it carries.
                                    j = j + 1;
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                        {
                                            // Only positions 1 to 5 are stored. A sixth or later
                                            // CustomField is still read through to its end tag,
                                            // but its Value is not assigned.
                                            if (j == 1)
                                            {
                                                customer.CustomField1 = reader.ReadElementContentAsString();
                                            }
                                            else if (j == 2)
                                            {
                                                customer.CustomField2 = reader.ReadElementContentAsString();
                                            }
                                            else if (j == 3)
                                            {
                                                customer.CustomField3 = reader.ReadElementContentAsString();
                                            }
                                            else if (j == 4)
                                            {
                                                customer.CustomField4 = reader.ReadElementContentAsString();
                                            }
                                            else if (j == 5)
                                            {
                                                customer.CustomField5 = reader.ReadElementContentAsString();
                                            }
                                        }
                                        
                                        // Ends the inner loop for one custom field. The outer loop
                                        // then goes on to the next CustomField or stops at the
                                        // CustomFields end tag.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField")
                                        {
                                            break;
                                        }
                                    }
                                }
                                
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields")
                                {
                                    break;
                                }
                            }
                        }
                        // The since date is stored as a raw string, so no date conversion can fail
                        // here.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Since_Date")
                        {
                            customer.CustomerSinceDate = reader.ReadElementContentAsString();
                        }
                        // The balance is read only when IncludeCurrentBalance is set, matching the
                        // export condition. If the flag is clear and the element were still
                        // present, it would be passed over.
                        if (settings.IncludeCurrentBalance && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Balance")
                        {
                            customer.CurrentBalance = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Date")
                        {
                            customer.LastInvoiceDate = reader.ReadElementContentAsString();
                        }
                        // The last invoice and last payment amounts use the comma-stripping
                        // decimal rule. The matching dates are stored as raw text.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Amount")
                        {
                            customer.LastInvoiceAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Date")
                        {
                            customer.LastPaymentDate = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Amount")
                        {
                            customer.LastPaymentAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Each sales period has its own check, matched by the exact element name
                        // Sales-Period_n, and the value goes into SalesPeriodn.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_1")
                        {
                            customer.SalesPeriod1 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_2")
                        {
                            customer.SalesPeriod2 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_3")
                        {
                            customer.SalesPeriod3 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_4")
                        {
                            customer.SalesPeriod4 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_5")
                        {
                            customer.SalesPeriod5 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_6")
                        {
                            customer.SalesPeriod6 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_7")
                        {
                            customer.SalesPeriod7 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_8")
                        {
                            customer.SalesPeriod8 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_9")
                        {
                            customer.SalesPeriod9 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_10")
                        {
                            customer.SalesPeriod10 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_11")
                        {
                            customer.SalesPeriod11 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_12")
                        {
                            customer.SalesPeriod12 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_13")
                        {
                            customer.SalesPeriod13 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Between Sales-Period_13 and Sales-Period_15 the only sales handler in
                        // the chain is this one, which stores the element Sales-Last_Year_Close in
                        // SalesLastYearClose.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Last_Year_Close")
                        {
                            customer.SalesLastYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_15")
                        {
                            customer.SalesPeriod15 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_16")
                        {
                            customer.SalesPeriod16 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_17")
                        {
                            customer.SalesPeriod17 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_18")
                        {
                            customer.SalesPeriod18 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_19")
                        {
                            customer.SalesPeriod19 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_20")
                        {
                            customer.SalesPeriod20 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_21")
                        {
                            customer.SalesPeriod21 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_22")
                        {
                            customer.SalesPeriod22 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_23")
                        {
                            customer.SalesPeriod23 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_24")
                        {
                            customer.SalesPeriod24 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_25")
                        {
                            customer.SalesPeriod25 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_26")
                        {
                            customer.SalesPeriod26 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_27")
                        {
                            customer.SalesPeriod27 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Likewise, between Sales-Period_27 and Sales-Period_29 the handler in the
                        // chain is this one, which stores Sales-This_Year_Close in
                        // SalesThisYearClose.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-This_Year_Close")
                        {
                            customer.SalesThisYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_29")
                        {
                            customer.SalesPeriod29 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_30")
                        {
                            customer.SalesPeriod30 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_31")
                        {
                            customer.SalesPeriod31 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_32")
                        {
                            customer.SalesPeriod32 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_33")
                        {
                            customer.SalesPeriod33 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_34")
                        {
                            customer.SalesPeriod34 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_35")
                        {
                            customer.SalesPeriod35 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_36")
                        {
                            customer.SalesPeriod36 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_37")
                        {
                            customer.SalesPeriod37 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_38")
                        {
                            customer.SalesPeriod38 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_39")
                        {
                            customer.SalesPeriod39 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_40")
                        {
                            customer.SalesPeriod40 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_41")
                        {
                            customer.SalesPeriod41 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Receipt periods mirror the sales periods. Element names have the form
                        // Receipts-Period_n, and the values use the same decimal conversion.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_1")
                        {
                            customer.ReceiptsPeriod1 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_2")
                        {
                            customer.ReceiptsPeriod2 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_3")
                        {
                            customer.ReceiptsPeriod3 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_4")
                        {
                            customer.ReceiptsPeriod4 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_5")
                        {
                            customer.ReceiptsPeriod5 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_6")
                        {
                            customer.ReceiptsPeriod6 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_7")
                        {
                            customer.ReceiptsPeriod7 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_8")
                        {
                            customer.ReceiptsPeriod8 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_9")
                        {
                            customer.ReceiptsPeriod9 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_10")
                        {
                            customer.ReceiptsPeriod10 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_11")
                        {
                            customer.ReceiptsPeriod11 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_12")
                        {
                            customer.ReceiptsPeriod12 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_13")
                        {
                            customer.ReceiptsPeriod13 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Receipts-Last_Year_Close takes the slot between periods 13 and 15, just
                        // as the sales close amount does. Receipts-This_Year_Close sits between 27
                        // and 29.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Last_Year_Close")
                        {
                            customer.ReceiptsLastYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_15")
                        {
                            customer.ReceiptsPeriod15 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_16")
                        {
                            customer.ReceiptsPeriod16 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_17")
                        {
                            customer.ReceiptsPeriod17 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_18")
                        {
                            customer.ReceiptsPeriod18 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_19")
                        {
                            customer.ReceiptsPeriod19 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_20")
                        {
                            customer.ReceiptsPeriod20 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_21")
                        {
                            customer.ReceiptsPeriod21 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_22")
                        {
                            customer.ReceiptsPeriod22 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_23")
                        {
                            customer.ReceiptsPeriod23 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_24")
                        {
                            customer.ReceiptsPeriod24 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_25")
                        {
                            customer.ReceiptsPeriod25 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_26")
                        {
                            customer.ReceiptsPeriod26 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_27")
                        {
                            customer.ReceiptsPeriod27 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-This_Year_Close")
                        {
                            customer.ReceiptsThisYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_29")
                        {
                            customer.ReceiptsPeriod29 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_30")
                        {
                            customer.ReceiptsPeriod30 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_31")
                        {
                            customer.ReceiptsPeriod31 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_32")
                        {
                            customer.ReceiptsPeriod32 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_33")
                        {
                            customer.ReceiptsPeriod33 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_34")
                        {
                            customer.ReceiptsPeriod34 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_35")
                        {
                            customer.ReceiptsPeriod35 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_36")
                        {
                            customer.ReceiptsPeriod36 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_37")
                        {
                            customer.ReceiptsPeriod37 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_38")
                        {
                            customer.ReceiptsPeriod38 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_39")
                        {
                            customer.ReceiptsPeriod39 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_40")
                        {
                            customer.ReceiptsPeriod40 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_41")
                        {
                            customer.ReceiptsPeriod41 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // The element name is exactly "GUID", so the sales rep, GL and cash
                        // account GUID elements, whose names differ, never match here.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GUID")
                        {
                            customer.CustomerGUID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Update_Counter")
                        {
                            // Present only when IncludeLastUpdateCounter was set. It is parsed as
                            // an integer.
                            customer.LastUpdateCounter = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Form_Delivery_Method")
                        {
                            customer.FormDeliveryMethod = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Sales_Representative")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                customer.CCSalesRep = true;
                            }
                            else
                            {
                                customer.CCSalesRep = false;
                            }
                        }
                        // Credit status and ID replacement are both integers, so non-numeric text
                        // in either throws.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Status")
                        {
                            customer.CreditStatus = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID_Replacement")
                        {
                            customer.IDReplacement = reader.ReadElementContentAsInt();
                        }
                        // The bill-to contact first and last names are stored as plain text on the
                        // customer.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToFirstName")
                        {
                            customer.BillToContactFirstName = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToLastName")
                        {
                            customer.BillToContactLastName = reader.ReadElementContentAsString();
                        }
                        // The record end tag completes the customer. Contacts are attached and the
                        // customer is added to the result. Control then breaks back to the outer
                        // scan, which looks for the next PAW_Customer.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Customer")
                        {
                            // Every contact is checked against every customer, so the work grows
                            // with customers times contacts. A contact is attached to each
                            // customer whose ID matches, so two customers sharing an ID both
                            // receive it.
                            foreach (BOCustomerContact contact in customerContacts)
                            {
                                // String == compares by ordinal value. "C100" matches only "C100",
                                // not "c100" or "C100 " with a trailing space.
                                if (contact.CustomerID == customer.CustomerID)
                                {
                                    customer.CustomerContactList.Add(contact);
                                }
                            }
                            // The customer is added only here. A record whose end tag is never
                            // reached is not added to the collection.
                            customers.Add(customer);
                            break;
                        }
                    }
                }             
            }
            // Closing the reader releases the file, which must happen before the scratch file is
            // checked again and deleted below.
            reader.Close();

            if (logger != null)
            {
                logger.Log("BOCustomer.LoadAll(): " +
                    "Customer objects successfully " +
                    "built.", Logger.LogType.Debug);
            }

            // The total reported is CounterAll, the number of PAW_Customer start tags seen, not
            // customers.Count.
            if (logger != null)
                logger.Log(CounterAll + " customers successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            //Make sure the file is not being used by another application
            Sage50Application.CheckIfBeingUsedByAnotherProcess(
                    settings.FileLocation + "\\" +
                    settings.Filename + ".xml");

            //Delete the scratch file
            if (settings.DeleteScratchFile)
            {
                // The scratch file is deleted only when DeleteScratchFile is set. If any earlier
                // step throws, this line is not reached and the file stays on disk whatever the
                // setting.
                File.Delete(settings.FileLocation + 
                    "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOCustomer.LoadAll(): END", Logger.LogType.Debug);

            // Customers are returned in the order their records appear in the exported file.
            return customers;
        }
    }
}
