using Sage.IO.XML;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{ 
    public partial class BOVendor
    {
        #region Read Methods

        /// <summary>
        /// Reads the vendor file at FileLocation + "\" + Filename + ".xml" (for example, "C:\Data"
        /// and "Vendors" give "C:\Data\Vendors.xml") and returns one BOVendor for each PAW_Vendor
        /// element, in file order. The logger is optional, and every log call is skipped when it is
        /// null. The settings object is required. Its Include flags decide whether the optional
        /// groups are read: address types, expense account, ship-via text, current balance, GUIDs,
        /// historical summaries and purchase rep. When a flag is off, those elements are passed
        /// over and their properties keep the values they get from the BOVendor constructor. A
        /// vendor is added to the collection only when its closing PAW_Vendor tag is reached. A
        /// malformed number, or an integer element with non-integer text, throws out of this method
        /// and no collection is returned.
        /// </summary>
        public static Collections.BOVendorCollection ReadDataFile(BOVendorSettings settings, Logger logger)
        {
        
            // Log the method call if we're logging.
            if (logger != null)
                logger.Log("BOVendor.ReadDataFile(): START", Logger.LogType.Debug);

            // If the settings object that was passed to this method is null,
            // throw an exception.

            if (settings == null)
            {
            
                // This check runs before any logging of file names or any file access, because
                // every path below is built from settings.FileLocation and settings.Filename.
                throw new Exception("BOVendor.ReadDataFile(): The BOVendorSettings object that was passed is null.");

            }
                // Create a vendors collection to hold the data from the XML file we're going to read.
                Collections.BOVendorCollection vendors = new Collections.BOVendorCollection();

                // Check to see if the file that we need is being used by another process.
                Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

                // Validate the XML file that we are reading in so that we don't have any issues attempting to process it.
                if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
                {
        
                    // If the logger exists, log the action we're about to take.
                    if (logger != null)
                        logger.Log("BOVendor.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                    // Two log types are written here. The Debug entry names the file for
                    // developers, and this Detail entry is the progress text shown to the user. A
                    // Percentage entry with the text "-1" follows as the reset signal, and it is
                    // sent again at each new record and at the end.
                    if (logger != null)
                        logger.Log("Validating vendor data file to ensure formatting requirements...", Logger.LogType.Detail);

                    // Reset the percentage done.
                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    // Actually validate the XML file so we can read it into memory.
                    XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");

                }
   
                // If the logger exists, log the action we're about to take. 
                if (logger != null)
                    logger.Log("BOVendor.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

                // If the logger exists, log the action we're about to take including arguments that were passed into the function, for debugging purposes.
                if (logger != null)
                    logger.Log("BOVendor.ReadDataFile(): Reading vendor information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

                // Create a new XMLTextReader object to read in the vendor XML file.
                XmlTextReader vendorsReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");

                // Don't resolve external entities.
                vendorsReader.XmlResolver = null;

                // Set up a counter variable to keep track of which record we're currently parsing.
                int recordCounter = 0;

                    // While this reader has data to read through, continue to process the data.
                    while (vendorsReader.Read())
                    {
                        // Check to see if we've hit a new record. If we have, we need to create a new BOVendor object.
                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                         vendorsReader.Name == "PAW_Vendor")
                        {
                    
                            // Increment the record counter.
                            recordCounter++;

                            // If the logger exists, log the action we're about to take.
                            if (logger != null)
                                logger.Log("Loading vendor data file. Currently parsing record " + recordCounter.ToString() +
                                            "...", Logger.LogType.Detail);

                            // Reset the percentage done because we're in a new record.
                            if (logger != null)
                                logger.Log("-1", Logger.LogType.Percentage);

                            // Create a new BOVendor object to hold the data in this record.
                            BOVendor vendor = new BOVendor();

                            // This while loop allows us to continue to loop and process the data contained in this record.
                            while (vendorsReader.Read())
                            {
                        
                                #region Parse Vendor Data

                                    #region Default Data Processing

                                        // Check to see if we've hit the vendor ID. 
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "ID")
                                            vendor.VendorID = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the vendor name.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Name")
                                            vendor.VendorName = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the inactive setting.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "isInactive")
                                        {
                            
                                            // ReadElementContentAsString moves the reader past the
                                            // closing tag. The checks that follow therefore look
                                            // at the next node in the same pass, so the order of
                                            // these checks matters. The comparison ignores case,
                                            // so "true", "True" and "TRUE" all count. Any other
                                            // text, including an empty element, sets the flag to
                                            // false.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.Inactive = true;
                                            else
                                                vendor.Inactive = false;

                                        }

                                        // Check to see if we've hit the contact name.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "ContactName")
                                            vendor.Contact = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the vendor address.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "RemitToAddress")
                                        {

                                            // This while loop will let us loop through the address info related to this vendor.
                                            while (vendorsReader.Read())
                                            {

                                                // Check to see if we've hit line 1.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "Line1")
                                                    vendor.AddressLine1 = vendorsReader.ReadElementContentAsString();

                                                // Check to see if we've hit line 2.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "Line2")
                                                    vendor.AddressLine2 = vendorsReader.ReadElementContentAsString();

                                                // Check to see if we've hit the the city.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "City")
                                                    vendor.City = vendorsReader.ReadElementContentAsString();

                                                // Check to see if we've hit the the state/provice.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "State")
                                                    vendor.State = vendorsReader.ReadElementContentAsString();

                                                // Check to see if we've hit the the Zip or postal code.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "Zip")
                                                    vendor.Zip = vendorsReader.ReadElementContentAsString();

                                                // Check to see if we've hit the the country.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "Country")
                                                    vendor.Country = vendorsReader.ReadElementContentAsString();

                                                // Once we've hit the end of the "RemitToAddress" node, we can break from this sub while loop since we've successfully read all of the data.
                                                if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                    vendorsReader.Name == "RemitToAddress")
                                                    break;

                                            }


                                        }

                                        // Check to see if we've hit the start of the "RemitToAddresses" node. If we have, we'll need to load in that collection of data.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "RemitToAddresses")
                                        {

                                            // This while loop allows us to read all of the data in the "RemitToAddresses" node.
                                            while (vendorsReader.Read())
                                            {
                        
                                                // When we've hit a new RemitToAddress node, we'll create a new BOVendorRemitToAddress object to process the data load.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "RemitToAddress")
                                                {

                                                    // Create a new BOVendorRemitToAddress object.
                                                    BOVendorRemitToAddress remitToAddress = new BOVendorRemitToAddress();

                                                    // This while loop allows us to read all of the data in this RemitToAddress node.
                                                    while (vendorsReader.Read())
                                                    {

                                                        // Check to see if we've hit the Name node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Name")
                                                            remitToAddress.Name = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the Line1 node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Line1")
                                                            remitToAddress.Line1 = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the Line2 node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Line2")
                                                            remitToAddress.Line2 = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the City node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "City")
                                                            remitToAddress.City = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the State node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "State")
                                                            remitToAddress.State = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the Zip node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Zip")
                                                            remitToAddress.Zip = vendorsReader.ReadElementContentAsString();

                                                        // Check to see if we've hit the Country node.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Country")
                                                            remitToAddress.Country = vendorsReader.ReadElementContentAsString();

                                                        // When we've hit an end element for the "RemitToAddress" node, we should break out of
                                                        // this while loop since we have successfully read all the data.
                                                        if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                            vendorsReader.Name == "RemitToAddress")
                                                            break;

                                                    }

                                                    // Add this remitToAddress object to our collection of remit-to-addresses in the BOVendor object.
                                                    vendor.RemitToAddressList.Add(remitToAddress);

                                                }

                                                // When we've hit an end element for the "RemitToAddresses" node, we should break out of
                                                // this while loop since we have successfully read all the data.
                                                if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                    vendorsReader.Name == "RemitToAddresses")
                                                    break;

                                            }

                                        }

                                        // Check to see if we should load in the address type designations.
                                        if (settings.IncludeAddressTypeDesignations)
                                        {
                            
                                            // Check to see if we've hit the shipments address type node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Shipments_Address_Type")
                                                vendor.ShipmentAddressType = vendorsReader.ReadElementContentAsString();

                                            // Check to see if we've hit the PO address type node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "PO_Address_Type")
                                                vendor.POAddressType = vendorsReader.ReadElementContentAsString();

                                            // Check to see if we've hit the payments address type node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments_Address_Type")
                                                vendor.PaymentsAddressType = vendorsReader.ReadElementContentAsString();

                                        }

                                        // Check to see if we've hit the vendor type node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "VendorType")
                                            vendor.VendorType = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the 1099 setting node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Vendor1099Setting")
                                            vendor.Vendor1099Type = vendorsReader.ReadElementContentAsInt();

                                    #endregion

                                    #region Phone Numbers

                                        // Check to see if we've hit the phone numbers node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "PhoneNumbers")
                                        {

                                            // This while loop allows us to read all of the data in the "PhonNumbers" node.
                                            while (vendorsReader.Read())
                                            {



                                                // When we've hit a new PhoneNumber node, we need to determine which phone number this is an assign it to the proper variable.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "PhoneNumber")
                                                {

                                                    // Get the index of this phone number. 
                                                    string index = vendorsReader.GetAttribute(0);

                                                    // Depending on the index, assign the phone number to the proper variable.
                                                    switch (index)
                                                    {

                                                        // Index 1 should be the main phone.
                                                        case "1":
                                                            // The phone slot comes from the first attribute,
                                                            // taken by position and not by name. Only the values
                                                            // "1" and "2" are stored. A PhoneNumber with any
                                                            // other first attribute is left unread, and the loop
                                                            // moves on through its content until the closing
                                                            // PhoneNumbers tag.
                                                            vendor.Phone1 = vendorsReader.ReadElementContentAsString();
                                                            // Reading the content has already moved the reader
                                                            // past this PhoneNumber's closing tag, so the
                                                            // end-of-list check below sees the following node.
                                                            break;

                                                        // Index 2 should be the main alt. phone.
                                                        case "2":
                                                            // A second element with index "2" overwrites the
                                                            // earlier value, so the last one in the file wins.
                                                            // The same holds for index "1".
                                                            vendor.Phone2 = vendorsReader.ReadElementContentAsString();
                                                            // As with index 1, the reader now sits after this
                                                            // element, ready for the next PhoneNumber or the
                                                            // closing PhoneNumbers tag.
                                                            break;

                                                    }

                                                }

                                                // When we've hit an end element for the "PhoneNumbers" node, we should break out of
                                                // this while loop since we have successfully read all the data.
                                                if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                    vendorsReader.Name == "PhoneNumbers")
                                                    break;

                                            }


                                        }

                                        // Check to see if we've hit the fax number node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "FaxNumber")
                                            vendor.Fax = vendorsReader.ReadElementContentAsString();

                                    #endregion

                                    #region Additional Pieces of Data

                                        // Check to see if we should load in the default expense G/L account.
                                        if (settings.IncludeDefaultExpenseGLAccount)
                                        {

                                            // Check to see if we've hit the GL_Purchase_Account node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "GL_Purchase_Account")
                                                vendor.ExpenseAccount = vendorsReader.ReadElementContentAsString();
                        
                                        }

                                        // Check to see if we've hit the tax id number node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "TaxID_Number")
                                            vendor.TaxIDNumber = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the account number node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "AccountNumber")
                                            vendor.AccountNumber = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the node with the ship via information.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Ship_Via")
                                            vendor.ShipVia = vendorsReader.ReadElementContentAsInt();

                                        // Check to see if we should load in the ship via text.
                                        if (settings.IncludeShipViaText)
                                        {

                                            // Check to see if we've hit the node with the ship via text included in it.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Ship_Via_Text")
                                                vendor.ShipViaText = vendorsReader.ReadElementContentAsString();

                                        }

                                        // Check to see if we've hit the use standard terms node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Use_Standard_Terms")
                                        {
                            
                                            // This uses the same text rule as the other flags.
                                            // Only "true" in any letter case sets
                                            // UseStandardTerms, and anything else, including empty
                                            // text, clears it.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.UseStandardTerms = true;
                                            else
                                                vendor.UseStandardTerms = false;

                                        }

                                        // Check to see if we've hit the use cod terms node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Use_COD_Terms")
                                        {
                            
                                            // The COD, prepaid and standard-terms flags are read
                                            // independently. The file's values are stored as they
                                            // are, even if more than one is true.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.CodTerms = true;
                                            else
                                                vendor.CodTerms = false;

                                        }

                                        // Check to see if we've hit the use prepaid terms node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Use_Prepaid_Terms")
                                        {
                            
                                            // The prepaid flag follows the same rule: "TRUE" in
                                            // any case gives true, and all other text gives false.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.PrepaidTerms = true;
                                            else
                                                vendor.PrepaidTerms = false;

                                        }

                                        // Check to see if we've hit the terms type node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Terms_Type")
                                        {
                            
                                            // Terms_Type is read as boolean text and stored in
                                            // DaysIsActual. A numeric value such as "1" does not
                                            // equal "TRUE", so it gives false.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.DaysIsActual = true;
                                            else
                                                vendor.DaysIsActual = false;

                                        }

                                        // Check to see if we've hit the due day node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Due_Days")
                                            vendor.DueDays = vendorsReader.ReadElementContentAsInt();

                                        // Check to see if we've hit the discount day node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Discount_Days")
                                            vendor.DiscountDays = vendorsReader.ReadElementContentAsInt();

                                        // Check to see if we've hit the discount percent node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Discount_Percent")
                                            vendor.DiscountPercent = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        // Check to see if we've hit the credit limit node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Credit_Limit")
                                            vendor.CreditLimit = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        // Check to see if we've hit the due month end terms node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Use_Due_Month_End_Terms")
                                        {
                            
                                            // The due-month-end flag follows the same
                                            // case-insensitive rule. Any text other than "true"
                                            // gives false.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.DueMonthEndTerms = true;
                                            else
                                                vendor.DueMonthEndTerms = false;

                                        }

                        
                                        // Check to see if we've hit the terms text node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Terms_Text")
                                            vendor.TermsText = vendorsReader.ReadElementContentAsString();

                                    #endregion

                                    #region Custom Fields

                                        // Check to see if we've hit the custom fields node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "CustomFields")
                                        {

                                            // Create a counter to keep track of the current custom field we're working on.
                                            int customFieldCounter = 0;

                                            // This while loop allows us to read all of the data in the "CustomFields" node.
                                            while (vendorsReader.Read())
                                            {

                                                // When we've hit a new custom field, let's increment our counter and then determine
                                                // which custom field this is so we can save the data in the proper spot.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "CustomField")
                                                {

                                                    // Increment the custom field counter.
                                                    customFieldCounter++;

                                                    // This while loop allows us to continue looping through the data inside of this custom field node.
                                                    // We enter this loop right after hitting a custom field node.
                                                    while (vendorsReader.Read())
                                                    {
                                
                                                        // Check to see if we've hit a value node. We'll need to save the data so
                                                        // we'll look at the value of "customFieldCounter" to determine which custom
                                                        // field we're working with.
                                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                            vendorsReader.Name == "Value")
                                                        {

                                                            // Check the value of "customFieldCounter" for which custom field
                                                            // we're getting data for so we can save it properly.
                                                            switch (customFieldCounter)
                                                            {
                                                                
                                                                // Custom fields are matched by position, not by any
                                                                // name in the file. The first CustomField block
                                                                // fills CustomField1, the second fills CustomField2,
                                                                // and so on. The counter starts again at zero for
                                                                // each CustomFields element. A CustomField with no
                                                                // Value element still uses up its number, so the
                                                                // fields after it keep their positions.
                                                                case 1:
                                                                    // Reading the Value content moves the reader past
                                                                    // the closing Value tag. The closing CustomField
                                                                    // check below then sees the node after it.
                                                                    vendor.CustomField1 = vendorsReader.ReadElementContentAsString();
                                                                    break;

                                                                // This is the second CustomField in the block. If
                                                                // the first one had no Value, CustomField1 keeps the
                                                                // value it got from the constructor.
                                                                case 2:
                                                                    // If a block has more than one Value, the last one
                                                                    // read wins for this slot.
                                                                    vendor.CustomField2 = vendorsReader.ReadElementContentAsString();
                                                                    break;

                                                                // This is the third position in the current
                                                                // CustomFields block.
                                                                case 3:
                                                                    // The value is stored as text, and no trimming or
                                                                    // conversion is done.
                                                                    vendor.CustomField3 = vendorsReader.ReadElementContentAsString();
                                                                    break;

                                                                // This is the fourth position in the current
                                                                // CustomFields block.
                                                                case 4:
                                                                    // The value is stored as text, the same as the other
                                                                    // custom fields.
                                                                    vendor.CustomField4 = vendorsReader.ReadElementContentAsString();
                                                                    break;

                                                                // The fifth position is the highest one stored. A
                                                                // sixth or later CustomField matches no case, so its
                                                                // Value is passed over and the loop still stops at
                                                                // that field's closing tag.
                                                                case 5:
                                                                    // This is the last slot that is filled. The counter
                                                                    // keeps going past 5 but has no further effect.
                                                                    vendor.CustomField5 = vendorsReader.ReadElementContentAsString();
                                                                    // Leaving the switch returns to the loop, which
                                                                    // keeps reading until the closing CustomField tag.
                                                                    break;


                                                            }

                                                        }

                                                        // When we've hit an end element for the "CustomField" node, we should break out of
                                                        // this while loop since we have successfully read all the data.
                                                        if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                            vendorsReader.Name == "CustomField")
                                                            break;

                                                    }

                                                }

                                                // When we've hit an end element for the "CustomFields" node, we should break out of
                                                // this while loop since we have successfully read all the data.
                                                if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                                    vendorsReader.Name == "CustomFields")
                                                    break;

                                            }

                                        }

                                    #endregion

                                    #region Additional Pieces of Data

                                        // Check to see if we've hit the vendor since date node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "VendorSince")
                                            vendor.VendorSinceDate = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we should pull in the current balance.
                                        if (settings.IncludeCurrentBalance)
                                        {

                                            // Check to see if we've hit the current balance node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "CurrentBalance")
                                                vendor.CurrentBalance = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        }

                                        // Check to see if we've hit the email address node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "EMail_Address")
                                            vendor.Email = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we've hit the website node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Web_Address")
                                            vendor.Website = vendorsReader.ReadElementContentAsString();

                                        // Check to see if we should pull in the GUIDs.
                                        if (settings.IncludeGUIDs)
                                        {

                                            // Check to see if we've hit the vendor GUID node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "GUID")
                                                vendor.VendorGUID = vendorsReader.ReadElementContentAsString();

                                        }

                                    #endregion

                                    #region Historical Data Summaries

                                        // Check to see if we should load the historical summary data for each vendor.
                                        if (settings.IncludeHistoricalSummaries)
                                        {
                         
                                            // Check to see if we've hit the purchases period 1 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_1")
                                                vendor.PurchasesPeriod1 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 2 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_2")
                                                vendor.PurchasesPeriod2 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 3 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_3")
                                                vendor.PurchasesPeriod3 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 4 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_4")
                                                vendor.PurchasesPeriod4 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 5 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_5")
                                                vendor.PurchasesPeriod5 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 6 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_6")
                                                vendor.PurchasesPeriod6 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 7 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_7")
                                                vendor.PurchasesPeriod7 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 8 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_8")
                                                vendor.PurchasesPeriod8 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 9 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_9")
                                                vendor.PurchasesPeriod9 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 10 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_10")
                                                vendor.PurchasesPeriod10 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 11 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_11")
                                                vendor.PurchasesPeriod11 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 12 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_12")
                                                vendor.PurchasesPeriod12 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 13 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_13")
                                                vendor.PurchasesPeriod13 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the Purchases-Last_Year_Close node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Last_Year_Close")
                                                vendor.PurchasesLastYearClose = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 15 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_15")
                                                vendor.PurchasesPeriod15 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 16 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_16")
                                                vendor.PurchasesPeriod16 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 17 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_17")
                                                vendor.PurchasesPeriod17 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 18 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_18")
                                                vendor.PurchasesPeriod18 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 19 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_19")
                                                vendor.PurchasesPeriod19 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 20 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_20")
                                                vendor.PurchasesPeriod20 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 21 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_21")
                                                vendor.PurchasesPeriod21 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 22 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_22")
                                                vendor.PurchasesPeriod22 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 23 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_23")
                                                vendor.PurchasesPeriod23 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 24 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_24")
                                                vendor.PurchasesPeriod24 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 25 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_25")
                                                vendor.PurchasesPeriod25 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 26 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_26")
                                                vendor.PurchasesPeriod26 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 27 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_27")
                                                vendor.PurchasesPeriod27 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the Purchases-This_Year_Close node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-This_Year_Close")
                                                vendor.PurchasesThisYearClose = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 29 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_29")
                                                vendor.PurchasesPeriod29 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 30 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_30")
                                                vendor.PurchasesPeriod30 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 31 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_31")
                                                vendor.PurchasesPeriod31 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 32 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_32")
                                                vendor.PurchasesPeriod32 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 33 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_33")
                                                vendor.PurchasesPeriod33 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 34 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_34")
                                                vendor.PurchasesPeriod34 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 35 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_35")
                                                vendor.PurchasesPeriod35 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 36 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_36")
                                                vendor.PurchasesPeriod36 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 37 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_37")
                                                vendor.PurchasesPeriod37 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 38 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_38")
                                                vendor.PurchasesPeriod38 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 39 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_39")
                                                vendor.PurchasesPeriod39 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 40 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_40")
                                                vendor.PurchasesPeriod40 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 41 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchases-Period_41")
                                                vendor.PurchasesPeriod41 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 1 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_1")
                                                vendor.PaymentsPeriod1 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 2 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_2")
                                                vendor.PaymentsPeriod2 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 3 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_3")
                                                vendor.PaymentsPeriod3 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 4 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_4")
                                                vendor.PaymentsPeriod4 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 5 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_5")
                                                vendor.PaymentsPeriod5 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 6 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_6")
                                                vendor.PaymentsPeriod6 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 7 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_7")
                                                vendor.PaymentsPeriod7 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 8 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_8")
                                                vendor.PaymentsPeriod8 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 9 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_9")
                                                vendor.PaymentsPeriod9 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 10 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_10")
                                                vendor.PaymentsPeriod10 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 11 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_11")
                                                vendor.PaymentsPeriod11 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 12 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_12")
                                                vendor.PaymentsPeriod12 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 13 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_13")
                                                vendor.PaymentsPeriod13 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 15 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_15")
                                                vendor.PaymentsPeriod15 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 16 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_16")
                                                vendor.PaymentsPeriod16 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 17 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_17")
                                                vendor.PaymentsPeriod17 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 18 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_18")
                                                vendor.PaymentsPeriod18 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 19 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_19")
                                                vendor.PaymentsPeriod19 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 20 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_20")
                                                vendor.PaymentsPeriod20 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 21 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_21")
                                                vendor.PaymentsPeriod21 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 22 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_22")
                                                vendor.PaymentsPeriod22 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 23 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_23")
                                                vendor.PaymentsPeriod23 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 24 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_24")
                                                vendor.PaymentsPeriod24 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 25 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_25")
                                                vendor.PaymentsPeriod25 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 26 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_26")
                                                vendor.PaymentsPeriod26 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 27 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_27")
                                                vendor.PaymentsPeriod27 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 29 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_29")
                                                vendor.PaymentsPeriod29 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 30 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_30")
                                                vendor.PaymentsPeriod30 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 31 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_31")
                                                vendor.PaymentsPeriod31 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 32 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_32")
                                                vendor.PaymentsPeriod32 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 33 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_33")
                                                vendor.PaymentsPeriod33 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 34 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_34")
                                                vendor.PaymentsPeriod34 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 35 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_35")
                                                vendor.PaymentsPeriod35 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 36 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_36")
                                                vendor.PaymentsPeriod36 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 37 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_37")
                                                vendor.PaymentsPeriod37 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 38 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_38")
                                                vendor.PaymentsPeriod38 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 39 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_39")
                                                vendor.PaymentsPeriod39 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 40 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_40")
                                                vendor.PaymentsPeriod40 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the period 41 node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Payments-Period_41")
                                                vendor.PaymentsPeriod41 = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);                          

                                            // Check to see if we've hit the last invoice date node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Last_Invoice_Date")
                                                vendor.LastInvoiceDate = vendorsReader.ReadElementContentAsString();

                                            // Check to see if we've hit the last invoice amount node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Last_Invoice_Amount")
                                                vendor.LastInvoiceAmount = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                            // Check to see if we've hit the last payment date node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Last_Payment_Date")
                                                vendor.LastPaymentDate = vendorsReader.ReadElementContentAsString();

                                            // Check to see if we've hit the last payment amount node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Last_Payment_Amount")
                                                vendor.LastPaymentAmount = Convert.ToDecimal(vendorsReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        }

                                    #endregion

                                    #region GUIDs

                                        // Check to see if we should include Guids.
                                        if (settings.IncludeGUIDs)
                                        {

                                            // Check to see if we should include purchase account information.
                                            if (settings.IncludeDefaultExpenseGLAccount)
                                            {

                                                // Check to see if we've hit the GL_Purchase_Account_GUID node.
                                                if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                    vendorsReader.Name == "GL_Purchase_Account_GUID")
                                                    vendor.ExpenseAccountGUID = vendorsReader.ReadElementContentAsString();
                                                
                                            }

                                        }

                                    #endregion

                                    #region Representatives

                                        // Check to see if we should include our representatives.
                                        if (settings.IncludePurchaseRepInfo)
                                        {

                                            // Check to see if we've hit the purchase representative ID node.
                                            if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "Purchase_Representative_ID")
                                                vendor.PurchaseRepID = vendorsReader.ReadElementContentAsString();

                                        }

                                    #endregion

                                    #region Report Delivery Options

                                        // Check to see if we've hit the report delivery method node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "Form_Delivery_Method")
                                            vendor.FormDeliveryMethod = vendorsReader.ReadElementContentAsInt();

                                        // Check to see if we've hit the CC invoice node (designates if we should carbon-copy the purchase rep).
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                            vendorsReader.Name == "CC_Purchase_Representative")
                                        {
                                            
                                            // This sets whether the purchase rep is copied on
                                            // delivered forms. Only "true" in any case sets it,
                                            // and any other text clears it.
                                            if (vendorsReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                vendor.CCPurchaseRep = true;
                                            else
                                                vendor.CCPurchaseRep = false;

                                        }

                                    #endregion

                                    #region ID Replacement Requirement

                                        // Check to see if we've hit the ID replacement node.
                                        if (vendorsReader.NodeType == XmlNodeType.Element &&
                                                vendorsReader.Name == "ID_Replacement")
                                            vendor.IDReplacement = Convert.ToInt32(vendorsReader.ReadElementContentAsInt());

                                    #endregion

                                    // Check to see if we've hit the end of the entry block with "</PAW_Vendor>" and break the loop.
                                    if (vendorsReader.NodeType == XmlNodeType.EndElement &&
                                        vendorsReader.Name == "PAW_Vendor")
                                    {

                                        // Since we've successfully read in all the data for this vendor object, add it to our collection.
                                        vendors.Add(vendor);                               

                                        // Break out of this loop so we can look for the next Vendor record.
                                        break;

                                    }

                                #endregion

                            }

                        }

                    }

                    // Closing the reader releases its handle on the file before the second in-use
                    // check below runs on the same path.
                    vendorsReader.Close();

                    // If the logger exists, log the action we're about to take.
                    if (logger != null)
                        logger.Log("BOVendor.ReadDataFile(): Vendor objects successfully built.", Logger.LogType.Debug);

                    // Let the user know that we're done loading the vendors.
                    if (logger != null)
                        logger.Log("Vendors successfully loaded into memory.", Logger.LogType.Detail);

                    // Reset the percentage done because we're done loading the vendors.
                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                // Check to see if the file that we need is being used by another process.
                Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
    
                // If the logger exists, log the action we're about to take.
                if (logger != null)
                    logger.Log("BOVendor.ReadDataFile(): END", Logger.LogType.Debug);
    
                // Return the data we've loaded.
                return vendors;

        }

        #endregion

    }
}
