/*
 * Reads a customer XML data file, found by joining the folder and file name from the settings with
 * an ".xml" extension, into a BOCustomerCollection of BOCustomer objects, one for each
 * PAW_Customer element. If the file exists it is first passed to XMLValidator; then one
 * forward-only XmlTextReader walks the whole file in a single pass. An outer loop looks for each
 * PAW_Customer start tag, and an inner loop fills a fresh BOCustomer from the child elements until
 * the matching end tag adds it to the collection. The bill-to address, ship-to addresses, phone
 * numbers and custom fields each have their own nested loops on the same reader, so each one
 * consumes its nodes before the record loop sees the next one. Progress goes to an optional
 * Logger, and Sage50Application.CheckIfBeingUsedByAnotherProcess is called on the same path before
 * and after the read.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOCustomer
    {
        /// <summary>
        /// This method will read the value(s) from the file based on the settings being passed in and return an insance of the BOCustomerCollection
        /// </summary>
        /// <param name="settings">The settings for the read operation</param>
        /// <param name="logger">The logger to log any messages throughout the operation</param>
        /// <returns>Instance of the BOCustomerCollection</returns>
        public static BOCustomerCollection ReadDataFile(BOCustomerSettings settings, Logger logger)
        {
            // Every Log call in this method sits behind its own null check, so callers may pass a
            // null logger and still get a full read. Only the settings argument is required.
            if (logger != null)
                logger.Log("BOCustomer.ReadDataFile(): START", Logger.LogType.Debug);

            // A null settings object throws a plain Exception before any file path is built or
            // opened. The START debug message has already been written by then, so a log can show
            // a START with no matching END.
            if (settings == null)
                throw new Exception("BOCustomer.ReadDataFile(): The BOCustomerSettings object that was passed is null.");

            // The collection starts empty and only gains a customer when a complete PAW_Customer
            // element has been read. A file with no PAW_Customer elements returns this empty
            // collection rather than null.
            var customerCollection = new BOCustomerCollection();

            // Check if file is being used by another process
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // The path is joined by hand with a backslash. For example, FileLocation "C:\Data" and
            // Filename "Customers" give "C:\Data\Customers.xml". The same expression is rebuilt at
            // each use below, so all of them point at the same file.
            var validXmlFile = System.IO.File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // The existence check only decides whether validation runs. When the file is missing,
            // validation and its log messages are skipped, but the reader below is still built on
            // the same path.
            if (validXmlFile)
            {
                // Debug messages carry the method name for tracing, while Detail messages are
                // plain progress text. The two are logged separately so each log level gets its
                // own wording.
                if (logger != null)
                    logger.Log("BOCustomer.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null)
                    logger.Log("Validating customer data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                // Validate the XML file
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }


            // Both messages below are debug-level only. The actual reading starts once the reader
            // is created.
            if (logger != null)
                logger.Log("BOCustomer.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            // Read the customer data from the XML file
            if (logger != null)
                logger.Log("BOCustomer.ReadDataFile(): Reading customer information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // This flag is set only when the BillToAddress end tag is reached, and it is cleared
            // as soon as the ship-to block has run. That way the ship-to reading happens exactly
            // once per record, right after the bill-to address, and never carries over into the
            // next record.
            var startingAddressesList = false;
            // A single forward-only reader is shared by every loop in this method. Any node an
            // inner loop reads is gone for the outer loops, so the nesting of the loops must
            // follow the nesting of the XML.
            var reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With no resolver, the reader does not fetch external DTDs or external entities that
            // the file refers to.
            reader.XmlResolver = null;
            // The counter is 1-based once incremented and is used only in the progress message. It
            // does not index the collection.
            var recordCounter = 0;

            // reads the entire XML file, looking for certain start tags and section end tags to find the values to assign into the object
            while (reader.Read())
            {
                // assigns values when the start tag is and end tag is PAW_Customer and it can only be one of these per record
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Customer")
                {
                    // The counter goes up for each PAW_Customer start tag seen. A record that
                    // never reaches its end tag is still counted, even though it is not added to
                    // the collection.
                    recordCounter = recordCounter + 1; // increment the record count so that we know which record we parsed last

                    // The Detail message is logged once per record. For example, the third
                    // PAW_Customer gives "Currently parsing record 3...".
                    if (logger != null)
                        logger.Log("Loading customer data file. Currently parsing record " + recordCounter.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    // instantiate a new iteration of the BOCustomer class so that we are clearing the values for each iteration and 
                    // starting with a fresh instance each time
                    var customer = new BOCustomer();

                    // this while loop will read and assign the remaining child node values into the object
                    while (reader.Read())
                    {

                        // *** Start of reading summary data ***
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID")
                            customer.CustomerID = reader.ReadElementContentAsString();
                        // The checks in this loop are separate ifs, not else-ifs.
                        // ReadElementContentAsString consumes the whole element and leaves the
                        // reader on the node after its end tag, so later checks in the same pass
                        // test that following node, and the loop's next Read then moves past it.
                        // The customer object is new for each record, so any element missing from
                        // a record leaves that property at its default.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Name")
                            customer.CustomerName = reader.ReadElementContentAsString();
                        // Booleans are decided by an upper-cased string comparison. "true", "True"
                        // and "TRUE" give true, while "1", "yes" or an empty element give false.
                        // The same rule is used for every boolean field below.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isProspect")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.IsProspect = true;
                            else
                                customer.IsProspect = false;

                        // Because of the rule above, an isInactive element with any text other
                        // than a case-insensitive "true" marks the customer active. A record with
                        // no isInactive element at all leaves Inactive at the default of a new
                        // BOCustomer.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.Inactive = true;
                            else
                                customer.Inactive = false;

                        // The ContactName element is stored in the Contact property. Summary
                        // fields end here, and address reading begins with BillToAddress.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ContactName")
                            customer.Contact = reader.ReadElementContentAsString();
                        // *** End of reading summary data ***

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToAddress")
                        {

                            //reads the data we need from the variables we set above when reading the bill to address area of the customer XML record
                            while (reader.Read())
                            {
                                // This loop runs only inside a BillToAddress element and stops at
                                // its end tag. Line1 through Country therefore fill the customer's
                                // own address fields here. Elements with the same names inside the
                                // ship-to block are caught by the separate loop below and go to
                                // ship-to objects instead.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1")
                                    customer.AddressLine1 = reader.ReadElementContentAsString();
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2")
                                    customer.AddressLine2 = reader.ReadElementContentAsString();
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "City")
                                    customer.City = reader.ReadElementContentAsString();
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "State")
                                    customer.State = reader.ReadElementContentAsString();
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip")
                                    customer.Zip = reader.ReadElementContentAsString();
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country")
                                    customer.Country = reader.ReadElementContentAsString();
                                // Inside the bill-to block, Sales_Tax_Code goes to the customer's
                                // SalesTax. In the ship-to block, the same element name is
                                // attached to the most recently added ship-to address instead.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")
                                    customer.SalesTax = reader.ReadElementContentAsString();
                                // This end tag is the only way out of the bill-to loop. Without
                                // it, the loop would read on to the end of the file, and the
                                // record would never be added.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "BillToAddress")
                                {
                                    // Setting the flag here, just before the break, makes the
                                    // ship-to block below run in this same pass of the record
                                    // loop, straight after the bill-to address.
                                    startingAddressesList = true; // indicates we are just finished reading the BillToAddress portion and can start reading the ship to addresses now
                                    break;
                                }
                                    
                            }
                        }

                        // The ship-to block is tested right after the bill-to block in the same
                        // pass, so it always starts reading from the node that follows the
                        // BillToAddress end tag.
                        if (startingAddressesList) // starting reading the ship to addresses (XML is structured a bit different on this part, hence the separate while loop if).
                        {
                            // Each pass of this for loop adds one address, and the loop stops
                            // after 20 additions. For example, with Line1…Country, Sales_Tax_Code,
                            // Line1…Country: i=0 adds address one; i=1 meets the tax code, sets it
                            // on address one, and i-- plus the loop increment bring i back to 1;
                            // i=1 then adds address two. Only Country-terminated passes count
                            // toward the 20.
                            for (var i = 0; i < 20; i++)
                            {
                                // A new address object is made for each pass. When a pass ends on
                                // a Sales_Tax_Code instead of a Country, this object is dropped
                                // unadded, and the next pass starts over with a fresh one.
                                var shipToAddress = new BOCustomerShipToAddress();

                                //reads the data we need from the variables we set above (note they are handled individually here instead of using a plus sign to make 
                                //shipToAddress. The reason is that sales tax strangely comes in as an element of the outer XML node but it can only be inserted into the 
                                //ShipToAddressList when the address has already been added.
                                while (reader.Read())
                                {
                                    // Because && binds tighter than ||, this reads as (element
                                    // named Line1) or (element named Sales_Tax_Code). The outer
                                    // test only groups the two cases, and the inner if/else picks
                                    // between them.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1" || reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")
                                    {
                                        // Line1 fills the current address and does not end the
                                        // pass. Reading continues with the checks for the other
                                        // address parts.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1")
                                            shipToAddress.Line1 = reader.ReadElementContentAsString();
                                        else if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")
                                        {
                                            // Count is used to find the index of the last address
                                            // added. For example, a Count of 3 means the tax code
                                            // goes to index 2. A Sales_Tax_Code must therefore
                                            // come after at least one Country-terminated address
                                            // in this block.
                                            var listLocation = customer.ShipToAddressList.Count;
                                            customer.ShipToAddressList[listLocation - 1].SalesTax = reader.ReadElementContentAsString(); //The Sales Tax value must be added to the last inserted address  
                                            // The decrement cancels the for loop's next increment.
                                            // This keeps a pass that only attached a tax code from
                                            // counting as one of the 20 addresses.
                                            i--; // we decrement this by one because the XML jumps back up to the Line1 area after going down and grabbing the Sales tax.  If we dont do this, the list will get shifted over one index (lost data!)
                                            // Leaving the inner while here drops the partly filled
                                            // shipToAddress. Any Line1 read earlier in this pass
                                            // is lost along with it.
                                            break;
                                        }
                                    }
                                        
                                    // Line2, City, State and Zip only fill the current address.
                                    // Only the Country element ends the pass and adds the address.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2")
                                        shipToAddress.Line2 = reader.ReadElementContentAsString();
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "City")
                                        shipToAddress.City = reader.ReadElementContentAsString();
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "State")
                                        shipToAddress.State = reader.ReadElementContentAsString();
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip")
                                        shipToAddress.Zip = reader.ReadElementContentAsString();
                                    // Country is the terminating element for a ship-to address. An
                                    // address whose elements stop before a Country is never added
                                    // to the list.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country")
                                    {
                                        shipToAddress.Country = reader.ReadElementContentAsString();

                                         // since we've reached the end of reading this address, we add it to the customer's list of addresses and we break out of the reader
                                        customer.ShipToAddressList.Add(shipToAddress);
                                        // This break leaves only the inner while loop. The for
                                        // loop then moves on to the next address with a new
                                        // object.
                                        break;
                                    }  
                                }
                            }

                            // Clearing the flag after the for loop means the block runs again only
                            // when another BillToAddress end tag is reached. In practice that
                            // happens only in a later record.
                            startingAddressesList = false; //we set this to false since we are done reading the addresses, and we don't want anything else being read into the ShipToAddressList
                        }

                        // Customer_Type is checked right after the address blocks. It is matched
                        // whenever the reader is on it at this point in the pass.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Type")
                            customer.CustomerType = reader.ReadElementContentAsString();

                        // The phone-number loop consumes everything up to the PhoneNumbers end
                        // tag. Any phone elements are therefore read only here, never by the
                        // record loop.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumbers")
                        {

                            //reads the phone numbers of the customer XML record
                            while (reader.Read())
                            {
                                // Each PhoneNumber element is routed by its first attribute, not
                                // by its position within the PhoneNumbers block.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumber")
                                {
                                    // GetAttribute(0) picks the first attribute by position,
                                    // whatever its name. A PhoneNumber element must have at least
                                    // one attribute, or this index is out of range.
                                    var phoneNumberType = reader.GetAttribute(0);
                                    // An attribute value of "1" fills Phone1 and "2" fills Phone2.
                                    // Any other value, such as "3", is skipped without reading its
                                    // text, and a repeated "1" overwrites the earlier Phone1.
                                    if (phoneNumberType == "1")
                                        customer.Phone1 = reader.ReadElementContentAsString();
                                    else if (phoneNumberType == "2")
                                        customer.Phone2 = reader.ReadElementContentAsString();
                                }

                                // The PhoneNumbers end tag is the only exit from this loop. It
                                // returns control to the record loop's remaining checks in the
                                // same pass.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PhoneNumbers")
                                    break;
                            }
                        }

                        // The remaining contact and account fields are plain strings, copied as
                        // they appear in the file without trimming or format checks.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "FaxNumber")
                            customer.Fax = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EMail_Address")
                            customer.Email = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Web_Address")
                            customer.Website = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID")
                            customer.SalesRepID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Account_Number")
                            customer.AccountNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Rep_GUID")
                            customer.SalesRepGUID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Account")
                            customer.SalesAccount = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Acct_GUID")
                            customer.SalesAccountGUID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Open_Purchase_Order_Number")
                            customer.OpenPONumber = reader.ReadElementContentAsString();
                        // ReadElementContentAsInt requires integer text. An empty or non-numeric
                        // Ship_Via makes the reader throw, which stops the whole read before the
                        // reader is closed.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via")
                            customer.ShipVia = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via_Text")
                            customer.ShipViaText = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Resale_Number")
                            customer.ResaleNumber = reader.ReadElementContentAsString();
                        // Pricing_Level is read as an integer under the same rule as Ship_Via,
                        // while Pricing_Level_Text is kept as a string.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level")
                            customer.PricingLevel = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level_Text")
                            customer.PriceLevelText = reader.ReadElementContentAsString();

                        // The terms flags below use the same upper-cased "TRUE" comparison. Any
                        // other text sets the flag to false.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Standard_Terms")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.UseStandardTerms = true;
                            else
                                customer.UseStandardTerms = false;

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_COD_Terms")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.CodTerms = true;
                            else
                                customer.CodTerms = false;

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Prepaid_Terms")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.PrepaidTerms = true;
                            else
                                customer.PrepaidTerms = false;

                        // Terms_Type is stored as a boolean in DaysIsActual. It is true only when
                        // its text is a case-insensitive "true".
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Terms_Type")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.DaysIsActual = true;
                            else
                                customer.DaysIsActual = false;

                        // The day counts are integers, so an empty Due_Days or Discount_Days
                        // element throws in the same way as Ship_Via.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Due_Days")
                            customer.DueDays = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Days")
                            customer.DiscountDays = reader.ReadElementContentAsInt();
                        // Commas are removed before parsing with the invariant culture. "1,234.50"
                        // becomes "1234.50", which gives 1234.50, and "12,5" becomes "125". Empty
                        // text cannot be converted to a decimal, so an empty amount element throws
                        // a FormatException.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Percent")
                            customer.DiscountPercent = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // Credit_Limit follows the same comma-stripping and invariant-culture
                        // parsing as Discount_Percent.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Limit")
                            customer.CreditLimit = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // The finance-charge and month-end flags use the same "TRUE" comparison as
                        // the other booleans.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Charge_Finance_Charges")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.ChargeFinanceCharges = true;
                            else
                                customer.ChargeFinanceCharges = false;

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Due_Month_End_Terms")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.DueMonthEndTerms = true;
                            else
                                customer.DueMonthEndTerms = false;

                        // The payment-default and stored-card fields below are copied as raw
                        // strings with no parsing.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cardholder_Name")
                            customer.CreditCardHoldersName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address1")
                            customer.CreditCardAddressLine1 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address2")
                            customer.CreditCardAddressLine2 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_City")
                            customer.CreditCardCity = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_State")
                            customer.CreditCardState = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Zip")
                            customer.CreditCardZip = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Country")
                            customer.CreditCardCountry = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE")
                            customer.CreditCardStoredReference = reader.ReadElementContentAsString();

                        // The receipt-settings flag follows the same boolean rule as the others.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Use_Receipt_Settings")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.UseReceiptSettings = true;
                            else
                                customer.UseReceiptSettings = false;

                        // The payment method, cash account and cash account GUID are stored
                        // exactly as they appear in the file.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Payment_Method")
                            customer.CustomerPaymentMethod = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account")
                            customer.CustomerCashAccount = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account_GUID")
                            customer.CashAccountGUID = reader.ReadElementContentAsString();

                        // Custom fields are numbered by their order inside this block, because
                        // each one has the same element name. The counter starts at zero for every
                        // CustomFields block, so each record numbers its own fields from 1.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields")
                        {
                            var customFieldCnt = 0;

                            //reads the data we need from the variables we set above when avail
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField")
                                {
                                    customFieldCnt = customFieldCnt + 1; // need to know which custom field number we are on so we can assign the value to the right property

                                    //these custom fields dont have their own node name, they are all just called "CustomField".  So make sure these are in the right customfield number
                                    while (reader.Read())
                                    {
                                        // A Value element is assigned by the position of its
                                        // CustomField. The first CustomField goes to CustomField1
                                        // and the fifth to CustomField5. A sixth or later
                                        // CustomField is counted, but its value is not stored
                                        // anywhere.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                        {
                                            // If one CustomField holds two Value elements, both
                                            // are written to the same property, and the later one
                                            // wins.
                                            if (customFieldCnt == 1)
                                                customer.CustomField1 = reader.ReadElementContentAsString();
                                            else if (customFieldCnt == 2)
                                                customer.CustomField2 = reader.ReadElementContentAsString();
                                            else if (customFieldCnt == 3)
                                                customer.CustomField3 = reader.ReadElementContentAsString();
                                            else if (customFieldCnt == 4)
                                                customer.CustomField4 = reader.ReadElementContentAsString();
                                            else if (customFieldCnt == 5)
                                                customer.CustomField5 = reader.ReadElementContentAsString();
                                        }

                                        // The CustomField end tag ends the inner loop, so the next
                                        // CustomField start tag is seen by the outer loop and gets
                                        // the next number.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField")
                                            break;
                                    }
                                }

                                // The CustomFields end tag hands control back to the record loop
                                // for the date and balance elements.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields")
                                    break;
                            }
                        }

                        // Dates are kept as the raw element text. No date parsing happens here, so
                        // any format in the file is passed through unchanged.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Since_Date")
                            customer.CustomerSinceDate = reader.ReadElementContentAsString();
                        // The balance is read only when the settings ask for it. When
                        // IncludeCurrentBalance is false, the element is passed over by the loop's
                        // next Read, and CurrentBalance keeps the default of a new BOCustomer.
                        if (settings.IncludeCurrentBalance && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Balance")
                            customer.CurrentBalance = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Date")
                            customer.LastInvoiceDate = reader.ReadElementContentAsString();
                        // Invoice and payment amounts use the same comma-stripping decimal parse
                        // as the credit limit. An empty amount throws.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Amount")
                            customer.LastInvoiceAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Date")
                            customer.LastPaymentDate = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Amount")
                            customer.LastPaymentAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // Each sales period maps one element to one property by its number. All of
                        // them use the comma-stripping, invariant-culture decimal parse.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_1")
                            customer.SalesPeriod1 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_2")
                            customer.SalesPeriod2 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_3")
                            customer.SalesPeriod3 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_4")
                            customer.SalesPeriod4 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_5")
                            customer.SalesPeriod5 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_6")
                            customer.SalesPeriod6 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_7")
                            customer.SalesPeriod7 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_8")
                            customer.SalesPeriod8 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_9")
                            customer.SalesPeriod9 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_10")
                            customer.SalesPeriod10 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_11")
                            customer.SalesPeriod11 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_12")
                            customer.SalesPeriod12 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_13")
                            customer.SalesPeriod13 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // No Sales-Period_14 element is read. The Sales-Last_Year_Close check sits
                        // between periods 13 and 15 and fills SalesLastYearClose.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Last_Year_Close")
                            customer.SalesLastYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_15")
                            customer.SalesPeriod15 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_16")
                            customer.SalesPeriod16 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_17")
                            customer.SalesPeriod17 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_18")
                            customer.SalesPeriod18 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_19")
                            customer.SalesPeriod19 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_20")
                            customer.SalesPeriod20 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_21")
                            customer.SalesPeriod21 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_22")
                            customer.SalesPeriod22 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_23")
                            customer.SalesPeriod23 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_24")
                            customer.SalesPeriod24 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_25")
                            customer.SalesPeriod25 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_26")
                            customer.SalesPeriod26 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_27")
                            customer.SalesPeriod27 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // Likewise, no Sales-Period_28 element is read. Sales-This_Year_Close sits
                        // between periods 27 and 29.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-This_Year_Close")
                            customer.SalesThisYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_29")
                            customer.SalesPeriod29 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_30")
                            customer.SalesPeriod30 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_31")
                            customer.SalesPeriod31 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_32")
                            customer.SalesPeriod32 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_33")
                            customer.SalesPeriod33 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_34")
                            customer.SalesPeriod34 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_35")
                            customer.SalesPeriod35 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_36")
                            customer.SalesPeriod36 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_37")
                            customer.SalesPeriod37 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_38")
                            customer.SalesPeriod38 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_39")
                            customer.SalesPeriod39 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_40")
                            customer.SalesPeriod40 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_41")
                            customer.SalesPeriod41 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // The receipts series follows the same pattern as the sales series: each
                        // element maps to one property, and the values are parsed the same way.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_1")
                            customer.ReceiptsPeriod1 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_2")
                            customer.ReceiptsPeriod2 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_3")
                            customer.ReceiptsPeriod3 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_4")
                            customer.ReceiptsPeriod4 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_5")
                            customer.ReceiptsPeriod5 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_6")
                            customer.ReceiptsPeriod6 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_7")
                            customer.ReceiptsPeriod7 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_8")
                            customer.ReceiptsPeriod8 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_9")
                            customer.ReceiptsPeriod9 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_10")
                            customer.ReceiptsPeriod10 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_11")
                            customer.ReceiptsPeriod11 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_12")
                            customer.ReceiptsPeriod12 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_13")
                            customer.ReceiptsPeriod13 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // As in the sales series, Receipts-Last_Year_Close is read where period 14
                        // would fall.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Last_Year_Close")
                            customer.ReceiptsLastYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_15")
                            customer.ReceiptsPeriod15 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_16")
                            customer.ReceiptsPeriod16 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_17")
                            customer.ReceiptsPeriod17 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_18")
                            customer.ReceiptsPeriod18 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_19")
                            customer.ReceiptsPeriod19 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_20")
                            customer.ReceiptsPeriod20 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_21")
                            customer.ReceiptsPeriod21 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_22")
                            customer.ReceiptsPeriod22 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_23")
                            customer.ReceiptsPeriod23 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_24")
                            customer.ReceiptsPeriod24 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_25")
                            customer.ReceiptsPeriod25 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_26")
                            customer.ReceiptsPeriod26 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_27")
                            customer.ReceiptsPeriod27 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // Receipts-This_Year_Close is read where period 28 would fall.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-This_Year_Close")
                            customer.ReceiptsThisYearClose = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_29")
                            customer.ReceiptsPeriod29 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_30")
                            customer.ReceiptsPeriod30 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_31")
                            customer.ReceiptsPeriod31 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_32")
                            customer.ReceiptsPeriod32 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_33")
                            customer.ReceiptsPeriod33 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_34")
                            customer.ReceiptsPeriod34 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_35")
                            customer.ReceiptsPeriod35 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_36")
                            customer.ReceiptsPeriod36 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_37")
                            customer.ReceiptsPeriod37 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_38")
                            customer.ReceiptsPeriod38 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_39")
                            customer.ReceiptsPeriod39 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_40")
                            customer.ReceiptsPeriod40 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_41")
                            customer.ReceiptsPeriod41 = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // The GUID is stored as a string with no format check.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GUID")
                            customer.CustomerGUID = reader.ReadElementContentAsString();
                        // Last_Update_Counter and Form_Delivery_Method are read as integers and
                        // throw on non-integer text.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Update_Counter")
                            customer.LastUpdateCounter = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Form_Delivery_Method")
                            customer.FormDeliveryMethod = reader.ReadElementContentAsInt();

                        // CC_Sales_Representative uses the same "TRUE" comparison as the other
                        // booleans.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Sales_Representative")

                            // converting a string value that was loaded from the XML into it's respective boolean value
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                customer.CCSalesRep = true;
                            else
                                customer.CCSalesRep = false;

                        // Credit_Status and ID_Replacement are integers, read by the same rule as
                        // the other integer fields.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Status")
                            customer.CreditStatus = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID_Replacement")
                            customer.IDReplacement = reader.ReadElementContentAsInt();
                        // The bill-to contact names are matched by the record loop, not the
                        // bill-to loop. They are therefore picked up only when they appear outside
                        // the BillToAddress element, whose nodes its own loop consumes.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToFirstName")
                            customer.BillToContactFirstName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToLastName")
                            customer.BillToContactLastName = reader.ReadElementContentAsString();

                        // A customer is added only when its PAW_Customer end tag is reached. If
                        // the file ends partway through a record, that record is left out.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Customer")
                        {
                            // Each added object is the one created for this record. The next
                            // PAW_Customer start tag creates a new one, so entries in the
                            // collection never share state.
                            customerCollection.Add(customer); // add the newly instantiated object to the collection

                            // The break returns to the outer loop, which reads on until the next
                            // PAW_Customer start tag or the end of the file.
                            break;
                        }
                    }
                }
            }

            // Closing the reader releases the file before the second in-use check on the same
            // path. This line is reached only when the parse finishes without throwing.
            reader.Close();

            // The completion messages are logged only after the whole file has been parsed.
            if (logger != null)
                logger.Log("BOCustomer.ReadDataFile(): Customer objects successfully built.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Customers successfully loaded into memory.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);


            // Check if file is being used by another process
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");


            // END is logged only when every step above has completed without an exception.
            if (logger != null)
                logger.Log("BOCustomer.ReadDataFile(): END", Logger.LogType.Debug);

            // The collection holds the customers in the order their records appear in the file.
            return customerCollection;
        }
    }
}
