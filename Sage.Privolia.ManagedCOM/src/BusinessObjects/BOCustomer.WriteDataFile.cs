/*
 * Turns an in-memory collection of customer objects into one indented UTF-8 XML file at
 * FileLocation\Filename.xml, writing every field by hand with an XmlTextWriter. WriteDataFile
 * first rejects a null settings object, a null collection or an empty collection. It then writes a
 * PAW_Customers root that declares the paw, xsi and xsd prefixes, followed by one PAW_Customer
 * element per customer in collection order. Flags on BOCustomerSettings decide which optional
 * elements appear, and a few empty values cause an element to be skipped. The logger is optional;
 * when present it receives debug and detail messages and a percentage after each customer. Once
 * the writer is closed, the same file path is passed to
 * Sage50Application.CheckIfBeingUsedByAnotherProcess.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Interop.PeachwServer;
using System.Xml;
using System.Xml.Serialization;

namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    public partial class BOCustomer {


        #region WriteDataFile (Customers have no data-files, we must write them)

        /// <summary>
        /// This method is special because Customers do not have data-files; therefore,
        /// we must write them from the collection. 
        /// 
        /// Also, unlike Products (the other object that is written from an object collection),
        /// the file-type for data-files is .xml; therefore, we can use an XmlTextWriter to write 
        /// them pretty simply.
        /// </summary>
        /// <param name="settings">A BOCustomerSettings object with the configurations necessary to write Customer data out to the disk.</param>
        public static void WriteDataFile(BOCustomerSettings settings, Logger logger, BOCustomerCollection customerCollection) {

            //Log..
            if (logger != null) {
                // Every logger call in this method sits behind its own null check, so passing a
                // null logger turns off messages and progress updates without changing the XML
                // that is written.
                logger.Log("BOCustomer.WriteDataFile(): START", Logger.LogType.Debug);
            }

            //------------
            // ERRORS:
            //------------
            if (settings == null) {
                // All three checks run before the writer is created, so a rejected call never
                // creates or truncates the target file. Each failure is a plain Exception whose
                // message starts with the method name.
                throw (new Exception("BOCustomer.WriteDataFile(): The BOCustomerSettings object that was passed is null."));
            }
            if (customerCollection == null) {
                throw (new Exception("BOCustomer.WriteDataFile(): The customer collection cannot be null."));
            }
            // An empty collection is rejected rather than written as a root with no children, so a
            // file produced by this method always holds at least one PAW_Customer element. Count
            // is also the divisor of the percentage calculation inside the loop.
            if (customerCollection != null && customerCollection.Count < 1) {
                throw (new Exception("BOCustomer.WriteDataFile(): The customer collection must contain at least one record."));
            }


            //Log..
            if (logger != null) {
                // The message shows only Filename plus ".xml". The full path the writer opens also
                // puts FileLocation and a backslash in front of it.
                logger.Log("BOCustomer.WriteDataFile(): Writing customer information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }


            ////---------------------------------------------------
            //// Create a Text File for the Import/Export Process
            ////----------------------------------------------------

            //Here, we use an XmlTextWriter (since the filetype is .xml)
            XmlTextWriter exportXml = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);


            //Indent the XML for readibility:
            exportXml.Formatting = Formatting.Indented;

            //Do the rest automatically:
            exportXml.WriteStartElement("PAW_Customers");

            // The writer was created over FileLocation\Filename.xml, which replaces any existing
            // file of that name. WriteStartDocument is never called, so the output starts directly
            // with this root and has no XML declaration. These declarations must stay on the root:
            // every later xsi:type attribute uses the xsi prefix declared here, and its paw:
            // values refer to the paw prefix declared beside it.
            exportXml.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            exportXml.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            exportXml.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");


            //Set up a counter (used for the code below):
            int counter = 0;

            //Loop:
            foreach (BOCustomer customer in customerCollection) {
                // The counter is incremented before it is used, so it is 1-based. The first
                // customer logs as "1 of N" and the last as "N of N".
                counter++;

                if (logger != null) {
                    // Logged at Detail level once per customer, before any of that customer's
                    // elements are written. For example, with five customers the messages run
                    // "Writing data for customer 1 of 5 to file..." through "5 of 5".
                    logger.Log("Writing data for customer " + counter + " of " + customerCollection.Count + " to file...", Logger.LogType.Detail);
                }
                        
                //Here, we notify the progress bar of this progress:
                if (logger != null) {
                    // The casts to decimal avoid integer division, which would give 0 for every
                    // customer except the last. The product is then truncated, not rounded, by the
                    // int cast. For example, with 3 customers the values are 1/3*100 = 33.33 ->
                    // "33", then 66.66 -> "66", then "100". Only the last customer reaches 100.
                    logger.Log(((int)(((decimal)counter / (decimal)customerCollection.Count) * 100)).ToString(), Logger.LogType.Percentage);
                }


                //Write Customer:
                exportXml.WriteStartElement("PAW_Customer");

                //We'll write this out even though I don't think it's necessary (or breaks if omitted!)
                exportXml.WriteAttributeString("xsi:type", "paw:customer");

                //Write Customer ID:
                exportXml.WriteStartElement("ID");
                // ID-type values carry xsi:type paw:id. The same attribute is added to
                // Sales_Tax_Code, Sales_Representative_ID and GL_Sales_Account below, while most
                // other elements get no type attribute.
                exportXml.WriteAttributeString("xsi:type", "paw:id");
                // CustomerID goes out as text exactly as held on the object. WriteString escapes
                // markup characters such as < and &, so the value cannot break the document
                // structure.
                exportXml.WriteString(customer.CustomerID);

                exportXml.WriteEndElement();
                //--
                //Name:
                exportXml.WriteStartElement("Name");
                // Name is written with no xsi:type, like most plain text fields below.
                exportXml.WriteString(customer.CustomerName);
                exportXml.WriteEndElement();

                //isProspect:
                exportXml.WriteStartElement("isProspect");
                if (customer.IsProspect) {
                    // Booleans are written as the literal upper-case strings TRUE and FALSE rather
                    // than through bool.ToString(), which would give "True" or "False". Every flag
                    // element below follows the same if/else pattern.
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                // Each WriteEndElement closes the most recently opened element. Every start must
                // be matched by exactly one end, or the elements that follow end up nested in the
                // wrong parent.
                exportXml.WriteEndElement();

                //isInactive
                exportXml.WriteStartElement("isInactive");
                if (customer.Inactive) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();

                //Contact Name:
                exportXml.WriteStartElement("ContactName");
                // Contact is written here, before the address block. BillToFirstName and
                // BillToLastName are written separately near the end of each customer.
                exportXml.WriteString(customer.Contact);
                exportXml.WriteEndElement();

                //BillToAddress (Main Customer Address):
                exportXml.WriteStartElement("BillToAddress");

                // Line1 through Country, and the optional Sales_Tax_Code, are all children of
                // BillToAddress. That element stays open until the WriteEndElement after the tax
                // code.
                exportXml.WriteStartElement("Line1");
                exportXml.WriteString(customer.AddressLine1);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Line2");
                exportXml.WriteString(customer.AddressLine2);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("City");
                exportXml.WriteString(customer.City);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("State");
                exportXml.WriteString(customer.State);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Zip");
                exportXml.WriteString(customer.Zip);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Country");
                // Country is the last address child that is always written. After it, only the
                // conditional tax code can still fall inside BillToAddress.
                exportXml.WriteString(customer.Country);
                exportXml.WriteEndElement();

                //we can include this tag "Sales_Tax_Code":
                if (settings.IncludeSalesTaxInfo && customer.SalesTax.Length > 0) {
                    // Written only when IncludeSalesTaxInfo is set and the customer's code is
                    // non-empty. When either condition fails, the element is left out entirely
                    // rather than written empty. Because BillToAddress is still open, the tax code
                    // belongs to the billing address and not directly to PAW_Customer.
                    exportXml.WriteStartElement("Sales_Tax_Code");
                    exportXml.WriteAttributeString("xsi:type", "paw:id");
                    exportXml.WriteString(customer.SalesTax);
                    exportXml.WriteEndElement();
                }

                // Closes BillToAddress. ShipToAddresses, opened next, is therefore a sibling of
                // the billing address, not a child of it.
                exportXml.WriteEndElement();

                //Write out the "other" shipto addresses here: "<ShipToAddresses> <ShipToAddress>"
                exportXml.WriteStartElement("ShipToAddresses");
                // ShipToAddresses is opened and closed around this loop even when
                // ShipToAddressList is empty. In that case every customer still gets a
                // ShipToAddresses element, just with no ShipToAddress children. Each address
                // yields the same six address children as BillToAddress, in the same order.
                foreach (BOCustomerShipToAddress address in customer.ShipToAddressList) {

                    exportXml.WriteStartElement("ShipToAddress");

                    exportXml.WriteStartElement("Line1");
                    exportXml.WriteString(address.Line1);
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Line2");
                    exportXml.WriteString(address.Line2);
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("City");
                    exportXml.WriteString(address.City);
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("State");
                    exportXml.WriteString(address.State);
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Zip");
                    exportXml.WriteString(address.Zip);
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Country");
                    exportXml.WriteString(address.Country);
                    exportXml.WriteEndElement();

                    // A ship-to SalesTax is never null, because its field starts as "" and its
                    // setter stores a trimmed string. This Length test therefore only skips blank
                    // codes, and it uses the same IncludeSalesTaxInfo switch as the billing
                    // address.
                    if (settings.IncludeSalesTaxInfo && address.SalesTax.Length > 0) {

                        exportXml.WriteStartElement("Sales_Tax_Code");
                        exportXml.WriteAttributeString("xsi:type", "paw:id");
                        exportXml.WriteString(address.SalesTax);
                        exportXml.WriteEndElement();
                    }

                    // Closes one ShipToAddress. The WriteEndElement after the loop closes the
                    // ShipToAddresses container.
                    exportXml.WriteEndElement();
                }
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Customer_Type");
                // Customer_Type is written unconditionally, in the same slot for every customer.
                exportXml.WriteString(customer.CustomerType);
                exportXml.WriteEndElement();


                //PhoneNumbers:
                exportXml.WriteStartElement("PhoneNumbers");

                // Both phone numbers are always written, even when empty, as PhoneNumber siblings
                // told apart only by their Key attribute ("1" or "2") under one PhoneNumbers
                // parent.
                exportXml.WriteStartElement("PhoneNumber");
                exportXml.WriteAttributeString("Key", "1");
                exportXml.WriteString(customer.Phone1);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("PhoneNumber");
                exportXml.WriteAttributeString("Key", "2");
                exportXml.WriteString(customer.Phone2);
                exportXml.WriteEndElement();

                // Closes PhoneNumbers. FaxNumber, EMail_Address and Web_Address that follow are
                // direct children of PAW_Customer.
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("FaxNumber");
                exportXml.WriteString(customer.Fax);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("EMail_Address");
                exportXml.WriteString(customer.Email);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Web_Address");
                exportXml.WriteString(customer.Website);
                exportXml.WriteEndElement();


                //we can include this tag "Sales_Representative_ID"
                if (settings.IncludeSalesRepInfo && customer.SalesRepID.Length > 0) {
                    // Written only when IncludeSalesRepInfo is set and the customer actually has a
                    // rep ID. Otherwise the element is omitted rather than left empty.
                    exportXml.WriteStartElement("Sales_Representative_ID");
                    exportXml.WriteAttributeString("xsi:type", "paw:id");
                    exportXml.WriteString(customer.SalesRepID);
                    exportXml.WriteEndElement();
                }

                exportXml.WriteStartElement("Account_Number");
                // Account_Number is always written, whatever the flags are set to.
                exportXml.WriteString(customer.AccountNumber);
                exportXml.WriteEndElement();

                //we can include GUIDs"
                if (settings.IncludeGUIDs && settings.IncludeSalesRepInfo && customer.SalesRepID.Length > 0) {
                    // Repeats the Sales_Representative_ID condition and also requires
                    // IncludeGUIDs, so a rep GUID never appears without the rep ID it belongs to.
                    // For example, with IncludeGUIDs on but an empty SalesRepID, neither element
                    // is written.
                    exportXml.WriteStartElement("Sales_Rep_GUID");
                    exportXml.WriteString(customer.SalesRepGUID);
                    exportXml.WriteEndElement();
                }
                // Unlike the optional elements above, GL_Sales_Account and its xsi:type attribute
                // are always written. Only the text depends on IncludeDefaultSalesGLAccount, so
                // with that flag off the element is present but empty.
                exportXml.WriteStartElement("GL_Sales_Account");
                exportXml.WriteAttributeString("xsi:type", "paw:id");

                if (settings.IncludeDefaultSalesGLAccount) {

                    //We should already have the acct. number if this checkbox was selected:
                    exportXml.WriteString(customer.SalesAccount);
                }

                // Closes GL_Sales_Account whether or not text was written into it.
                exportXml.WriteEndElement();

                //We can optionally GUIDs"
                if (settings.IncludeGUIDs && settings.IncludeDefaultSalesGLAccount) {

                    // Needs both IncludeGUIDs and IncludeDefaultSalesGLAccount, so the account
                    // GUID only appears alongside a filled-in GL_Sales_Account.
                    exportXml.WriteStartElement("GL_Sales_Acct_GUID");
                    exportXml.WriteString(customer.SalesAccountGUID);
                    exportXml.WriteEndElement();
                }
                exportXml.WriteStartElement("Open_Purchase_Order_Number");
                // Open_Purchase_Order_Number is written as held, with no condition.
                exportXml.WriteString(customer.OpenPONumber);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Ship_Via");
                // Ship_Via uses the property's default ToString() form. When IncludeShipViaText is
                // set, the descriptive Ship_Via_Text follows immediately after it.
                exportXml.WriteString(customer.ShipVia.ToString());
                exportXml.WriteEndElement();

                //we can include this tag "Ship_Via_Text"
                if (settings.IncludeShipViaText) {
                    exportXml.WriteStartElement("Ship_Via_Text");
                    // Ship_Via_Text is the one element typed paw:shipping_method. The other typed
                    // elements in this method use paw:id or paw:date.
                    exportXml.WriteAttributeString("xsi:type", "paw:shipping_method");
                    exportXml.WriteString(customer.ShipViaText);
                    exportXml.WriteEndElement();
                }


                exportXml.WriteStartElement("Resale_Number");
                // Resale_Number is always written, even when empty.
                exportXml.WriteString(customer.ResaleNumber);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Pricing_Level");
                // Pricing_Level also uses the default ToString(). Its optional Pricing_Level_Text
                // partner, unlike Ship_Via_Text, carries no xsi:type.
                exportXml.WriteString(customer.PricingLevel.ToString());
                exportXml.WriteEndElement();

                //we can include this tag "Pricing_Level_Text"
                if (settings.IncludePriceLevelText) {
                    exportXml.WriteStartElement("Pricing_Level_Text");
                    exportXml.WriteString(customer.PriceLevelText);
                    exportXml.WriteEndElement();
                }


                exportXml.WriteStartElement("Use_Standard_Terms");
                // Use_Standard_Terms, Use_COD_Terms and Use_Prepaid_Terms are three independent
                // TRUE/FALSE elements. Nothing here checks that only one of them is TRUE.
                if (customer.UseStandardTerms) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Use_COD_Terms");
                if (customer.CodTerms) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Use_Prepaid_Terms");
                if (customer.PrepaidTerms) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Terms_Type");
                // Despite its name, Terms_Type holds a TRUE/FALSE flag taken from DaysIsActual,
                // not a type code.
                if (customer.DaysIsActual) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Due_Days");
                // Due_Days and Discount_Days use ToString() with no culture argument, while the
                // amounts below pass CultureInfo.InvariantCulture.
                exportXml.WriteString(customer.DueDays.ToString());
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Discount_Days");
                exportXml.WriteString(customer.DiscountDays.ToString());
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Discount_Percent");
                // InvariantCulture fixes the decimal separator as a period. For example, a
                // discount of 2.5 is written "2.5" even on a machine whose culture would print
                // "2,5".
                exportXml.WriteString(customer.DiscountPercent.ToString(CultureInfo.InvariantCulture));
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Credit_Limit");
                // Credit_Limit is formatted with the invariant culture for the same reason, so the
                // file reads the same whatever the machine's regional settings.
                exportXml.WriteString(customer.CreditLimit.ToString(CultureInfo.InvariantCulture));
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Charge_Finance_Charges");
                // Charge_Finance_Charges and Use_Due_Month_End_Terms follow the same TRUE/FALSE
                // pattern as the terms flags above.
                if (customer.ChargeFinanceCharges) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Use_Due_Month_End_Terms");
                if (customer.DueMonthEndTerms) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();



                //Payment Tags:
                exportXml.WriteStartElement("Payment_Default_Cardholder_Name");
                // The Payment_Default_* block is always written whatever the settings are. Each
                // line is a separate top-level child of PAW_Customer, not grouped under a parent
                // element as BillToAddress is.
                exportXml.WriteString(customer.CreditCardHoldersName);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Address1");
                exportXml.WriteString(customer.CreditCardAddressLine1);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Address2");
                exportXml.WriteString(customer.CreditCardAddressLine2);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_City");
                exportXml.WriteString(customer.CreditCardCity);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_State");
                exportXml.WriteString(customer.CreditCardState);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Zip");
                exportXml.WriteString(customer.CreditCardZip);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Country");
                exportXml.WriteString(customer.CreditCardCountry);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                // The stored card reference is written as held on the object. No flag in the
                // settings suppresses it.
                exportXml.WriteString(customer.CreditCardStoredReference);
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Use_Receipt_Settings");
                // Payment_Default_Use_Receipt_Settings follows the same TRUE/FALSE pattern as the
                // other flags.
                if (customer.UseReceiptSettings) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("Payment_Default_Payment_Method");
                exportXml.WriteString(customer.CustomerPaymentMethod);
                exportXml.WriteEndElement();

                //Here, we take the value because it should already be grabbed:
                exportXml.WriteStartElement("Payment_Default_Cash_Account");
                // Works like GL_Sales_Account: the element is always emitted, and
                // IncludeDefaultCashGLAccount only decides whether it gets text.
                if (settings.IncludeDefaultCashGLAccount) {
                    exportXml.WriteString(customer.CustomerCashAccount);
                }
                exportXml.WriteEndElement();

                //GUID:
                if (settings.IncludeGUIDs && settings.IncludeDefaultCashGLAccount) {

                    // Requires both IncludeGUIDs and IncludeDefaultCashGLAccount, so the
                    // cash-account GUID only accompanies a filled-in cash account.
                    exportXml.WriteStartElement("Payment_Default_Cash_Account_GUID");
                    exportXml.WriteString(customer.CashAccountGUID);
                    exportXml.WriteEndElement();
                }


                //CustomFields:
                exportXml.WriteStartElement("CustomFields");

                // Each of the five custom fields is a CustomField wrapping a single Value child.
                // The Index attribute, "1" to "5", sits on Value, not on CustomField. All five are
                // written even when their text is empty.
                exportXml.WriteStartElement("CustomField");
                exportXml.WriteStartElement("Value");
                exportXml.WriteAttributeString("Index", "1");
                exportXml.WriteString(customer.CustomField1);

                // There are two end calls per field: the first closes Value and the second closes
                // CustomField. Dropping one would nest the next CustomField inside this one.
                exportXml.WriteEndElement();
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("CustomField");
                exportXml.WriteStartElement("Value");
                exportXml.WriteAttributeString("Index", "2");
                exportXml.WriteString(customer.CustomField2);

                exportXml.WriteEndElement();
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("CustomField");
                exportXml.WriteStartElement("Value");
                exportXml.WriteAttributeString("Index", "3");
                exportXml.WriteString(customer.CustomField3);

                exportXml.WriteEndElement();
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("CustomField");
                exportXml.WriteStartElement("Value");
                exportXml.WriteAttributeString("Index", "4");
                exportXml.WriteString(customer.CustomField4);

                exportXml.WriteEndElement();
                exportXml.WriteEndElement();

                exportXml.WriteStartElement("CustomField");
                exportXml.WriteStartElement("Value");
                exportXml.WriteAttributeString("Index", "5");
                exportXml.WriteString(customer.CustomField5);

                exportXml.WriteEndElement();
                exportXml.WriteEndElement();

                // Closes the CustomFields container opened before the five fields.
                exportXml.WriteEndElement();


                // Date strings are passed through unchanged, typed as paw:date, with no parsing or
                // reformatting here. An empty CustomerSinceDate leaves the element out completely
                // instead of writing an empty date.
                if (customer.CustomerSinceDate.Length > 0) {
                    exportXml.WriteStartElement("Customer_Since_Date");
                    exportXml.WriteAttributeString("xsi:type", "paw:date");
                    exportXml.WriteString(customer.CustomerSinceDate);
                    exportXml.WriteEndElement();
                }


                if (settings.IncludeCurrentBalance) {
                    exportXml.WriteStartElement("Customer_Balance");
                    // Customer_Balance appears only when IncludeCurrentBalance is set, and uses
                    // the invariant culture like the other amounts.
                    exportXml.WriteString(customer.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();
                }


                //This is an optional tag so we should provide a toggle-switch for it:
                if (settings.IncludeHistoricalSummaries) {

                    // Inside the historical block, the two date elements are skipped when empty.
                    // Last_Invoice_Amount and Last_Payment_Amount are always written whenever the
                    // block is enabled.
                    if (customer.LastInvoiceDate.Length > 0) {
                        exportXml.WriteStartElement("Last_Invoice_Date");
                        exportXml.WriteAttributeString("xsi:type", "paw:date");
                        exportXml.WriteString(customer.LastInvoiceDate);
                        exportXml.WriteEndElement();
                    }


                    exportXml.WriteStartElement("Last_Invoice_Amount");
                    exportXml.WriteString(customer.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    if (customer.LastPaymentDate.Length > 0) {
                        exportXml.WriteStartElement("Last_Payment_Date");
                        exportXml.WriteAttributeString("xsi:type", "paw:date");
                        exportXml.WriteString(customer.LastPaymentDate);
                        exportXml.WriteEndElement();
                    }


                    exportXml.WriteStartElement("Last_Payment_Amount");
                    exportXml.WriteString(customer.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    // Each history series has 41 slots, written in order 1 to 41. Slot 14 is named
                    // Sales-Last_Year_Close and slot 28 Sales-This_Year_Close, so no
                    // Sales-Period_14 or Sales-Period_28 element exists. These names use a hyphen
                    // after "Sales", unlike the underscores used elsewhere.
                    exportXml.WriteStartElement("Sales-Period_1");
                    exportXml.WriteString(customer.SalesPeriod1.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_2");
                    exportXml.WriteString(customer.SalesPeriod2.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_3");
                    exportXml.WriteString(customer.SalesPeriod3.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_4");
                    exportXml.WriteString(customer.SalesPeriod4.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_5");
                    exportXml.WriteString(customer.SalesPeriod5.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_6");
                    exportXml.WriteString(customer.SalesPeriod6.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_7");
                    exportXml.WriteString(customer.SalesPeriod7.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_8");
                    exportXml.WriteString(customer.SalesPeriod8.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_9");
                    exportXml.WriteString(customer.SalesPeriod9.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_10");
                    exportXml.WriteString(customer.SalesPeriod10.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_11");
                    exportXml.WriteString(customer.SalesPeriod11.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_12");
                    exportXml.WriteString(customer.SalesPeriod12.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_13");
                    exportXml.WriteString(customer.SalesPeriod13.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    // Takes the place of period 14 in the sequence: it comes after Sales-Period_13
                    // and before Sales-Period_15.
                    exportXml.WriteStartElement("Sales-Last_Year_Close");
                    exportXml.WriteString(customer.SalesLastYearClose.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_15");
                    exportXml.WriteString(customer.SalesPeriod15.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_16");
                    exportXml.WriteString(customer.SalesPeriod16.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_17");
                    exportXml.WriteString(customer.SalesPeriod17.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_18");
                    exportXml.WriteString(customer.SalesPeriod18.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_19");
                    exportXml.WriteString(customer.SalesPeriod19.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_20");
                    exportXml.WriteString(customer.SalesPeriod20.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_21");
                    exportXml.WriteString(customer.SalesPeriod21.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_22");
                    exportXml.WriteString(customer.SalesPeriod22.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_23");
                    exportXml.WriteString(customer.SalesPeriod23.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_24");
                    exportXml.WriteString(customer.SalesPeriod24.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_25");
                    exportXml.WriteString(customer.SalesPeriod25.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_26");
                    exportXml.WriteString(customer.SalesPeriod26.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_27");
                    exportXml.WriteString(customer.SalesPeriod27.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    // Takes the place of period 28: it comes after Sales-Period_27 and before
                    // Sales-Period_29.
                    exportXml.WriteStartElement("Sales-This_Year_Close");
                    exportXml.WriteString(customer.SalesThisYearClose.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_29");
                    exportXml.WriteString(customer.SalesPeriod29.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_30");
                    exportXml.WriteString(customer.SalesPeriod30.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_31");
                    exportXml.WriteString(customer.SalesPeriod31.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_32");
                    exportXml.WriteString(customer.SalesPeriod32.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_33");
                    exportXml.WriteString(customer.SalesPeriod33.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_34");
                    exportXml.WriteString(customer.SalesPeriod34.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_35");
                    exportXml.WriteString(customer.SalesPeriod35.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_36");
                    exportXml.WriteString(customer.SalesPeriod36.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_37");
                    exportXml.WriteString(customer.SalesPeriod37.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_38");
                    exportXml.WriteString(customer.SalesPeriod38.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Sales-Period_39");
                    exportXml.WriteString(customer.SalesPeriod39.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_40");
                    exportXml.WriteString(customer.SalesPeriod40.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Sales-Period_41");
                    exportXml.WriteString(customer.SalesPeriod41.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    // The receipts series mirrors the sales series exactly: 41 invariant-culture
                    // values, with slots 14 and 28 named Receipts-Last_Year_Close and
                    // Receipts-This_Year_Close.
                    exportXml.WriteStartElement("Receipts-Period_1");
                    exportXml.WriteString(customer.ReceiptsPeriod1.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_2");
                    exportXml.WriteString(customer.ReceiptsPeriod2.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_3");
                    exportXml.WriteString(customer.ReceiptsPeriod3.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_4");
                    exportXml.WriteString(customer.ReceiptsPeriod4.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_5");
                    exportXml.WriteString(customer.ReceiptsPeriod5.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_6");
                    exportXml.WriteString(customer.ReceiptsPeriod6.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_7");
                    exportXml.WriteString(customer.ReceiptsPeriod7.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_8");
                    exportXml.WriteString(customer.ReceiptsPeriod8.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_9");
                    exportXml.WriteString(customer.ReceiptsPeriod9.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_10");
                    exportXml.WriteString(customer.ReceiptsPeriod10.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_11");
                    exportXml.WriteString(customer.ReceiptsPeriod11.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_12");
                    exportXml.WriteString(customer.ReceiptsPeriod12.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_13");
                    exportXml.WriteString(customer.ReceiptsPeriod13.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    // Stands in slot 14 of the receipts series, between Receipts-Period_13 and
                    // Receipts-Period_15.
                    exportXml.WriteStartElement("Receipts-Last_Year_Close");
                    exportXml.WriteString(customer.ReceiptsLastYearClose.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_15");
                    exportXml.WriteString(customer.ReceiptsPeriod15.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_16");
                    exportXml.WriteString(customer.ReceiptsPeriod16.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_17");
                    exportXml.WriteString(customer.ReceiptsPeriod17.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_18");
                    exportXml.WriteString(customer.ReceiptsPeriod18.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_19");
                    exportXml.WriteString(customer.ReceiptsPeriod19.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_20");
                    exportXml.WriteString(customer.ReceiptsPeriod20.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_21");
                    exportXml.WriteString(customer.ReceiptsPeriod21.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_22");
                    exportXml.WriteString(customer.ReceiptsPeriod22.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_23");
                    exportXml.WriteString(customer.ReceiptsPeriod23.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_24");
                    exportXml.WriteString(customer.ReceiptsPeriod24.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_25");
                    exportXml.WriteString(customer.ReceiptsPeriod25.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_26");
                    exportXml.WriteString(customer.ReceiptsPeriod26.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_27");
                    exportXml.WriteString(customer.ReceiptsPeriod27.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    // Stands in slot 28 of the receipts series, between Receipts-Period_27 and
                    // Receipts-Period_29.
                    exportXml.WriteStartElement("Receipts-This_Year_Close");
                    exportXml.WriteString(customer.ReceiptsThisYearClose.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_29");
                    exportXml.WriteString(customer.ReceiptsPeriod29.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_30");
                    exportXml.WriteString(customer.ReceiptsPeriod30.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_31");
                    exportXml.WriteString(customer.ReceiptsPeriod31.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_32");
                    exportXml.WriteString(customer.ReceiptsPeriod32.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_33");
                    exportXml.WriteString(customer.ReceiptsPeriod33.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_34");
                    exportXml.WriteString(customer.ReceiptsPeriod34.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_35");
                    exportXml.WriteString(customer.ReceiptsPeriod35.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_36");
                    exportXml.WriteString(customer.ReceiptsPeriod36.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_37");
                    exportXml.WriteString(customer.ReceiptsPeriod37.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_38");
                    exportXml.WriteString(customer.ReceiptsPeriod38.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();


                    exportXml.WriteStartElement("Receipts-Period_39");
                    exportXml.WriteString(customer.ReceiptsPeriod39.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_40");
                    exportXml.WriteString(customer.ReceiptsPeriod40.ToString(CultureInfo.InvariantCulture));
                    exportXml.WriteEndElement();

                    exportXml.WriteStartElement("Receipts-Period_41");
                    exportXml.WriteString(customer.ReceiptsPeriod41.ToString(CultureInfo.InvariantCulture));
                    // Receipts-Period_41 is the last element controlled by
                    // IncludeHistoricalSummaries. Everything after this brace is outside the
                    // historical block.
                    exportXml.WriteEndElement();
                }


                if (settings.IncludeGUIDs) {
                    exportXml.WriteStartElement("GUID");
                    // The customer's own GUID needs only IncludeGUIDs. The other GUID elements
                    // also depend on the flag of the field they belong to.
                    exportXml.WriteString(customer.CustomerGUID);
                    exportXml.WriteEndElement();
                }


                if (settings.IncludeLastUpdateCounter) {
                    exportXml.WriteStartElement("Last_Update_Counter");
                    // Written only when IncludeLastUpdateCounter is set, using the default
                    // ToString() form.
                    exportXml.WriteString(customer.LastUpdateCounter.ToString());
                    exportXml.WriteEndElement();
                }


                exportXml.WriteStartElement("Form_Delivery_Method");
                // Form_Delivery_Method, Credit_Status and ID_Replacement are always written in
                // their ToString() form, whatever the settings.
                exportXml.WriteString(customer.FormDeliveryMethod.ToString());
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("CC_Sales_Representative");
                // CC_Sales_Representative follows the same TRUE/FALSE pattern as the other flags.
                if (customer.CCSalesRep) {
                    exportXml.WriteString("TRUE");
                }
                else {
                    exportXml.WriteString("FALSE");
                }
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("Credit_Status");
                exportXml.WriteString(customer.CreditStatus.ToString());
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("ID_Replacement");
                exportXml.WriteString(customer.IDReplacement.ToString());
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("BillToFirstName");
                // BillToFirstName and BillToLastName are the last children of each PAW_Customer.
                // They are written after all optional blocks, so their position does not shift
                // with the settings.
                exportXml.WriteString(customer.BillToContactFirstName);
                exportXml.WriteEndElement();


                exportXml.WriteStartElement("BillToLastName");
                exportXml.WriteString(customer.BillToContactLastName);
                exportXml.WriteEndElement();


                //End Customer:
                exportXml.WriteEndElement(); //ends 'PAW_Customer'

            }

            //End PAW_Customers:
            exportXml.WriteEndElement();


            //'Close the Text file
            exportXml.Close();
            // Close flushes buffered output and releases the file, so from here on the file on
            // disk holds the finished document. The writer is not used again after this point.
            exportXml = null;
            // The path is rebuilt with the same expression passed to the writer, so this call
            // refers to the file just written. The same call is made again after the completion
            // messages.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            //Log..
            if (logger != null) {
                // Both success messages are logged only after the file has been closed and
                // checked. A failure earlier in the method leaves neither message in the log.
                logger.Log("BOCustomer.WriteDataFile(): Customer objects successfully written to data file.", Logger.LogType.Debug);
            }


            //Log..
            if (logger != null) {
                logger.Log("Customers successfully written to data file.", Logger.LogType.Detail);
            }

            //Here, we notify the progress bar of this progress (this is the 'cheap' way to do this):
            if (logger != null) {
                // A final Percentage entry of "-1" is sent once, after the loop's 1 to 100 values
                // and after the completion messages.
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // Second call with the identical path, made after the logger updates and just before
            // the END message.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Log..
            if (logger != null) {
                logger.Log("BOCustomer.WriteDataFile(): END", Logger.LogType.Debug);
            }
        }
        #endregion
    }
}
