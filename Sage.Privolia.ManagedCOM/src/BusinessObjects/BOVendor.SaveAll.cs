/*
 * Exports an in-memory vendor collection to a scratch XML file and then drives the Sage 50 COM
 * importer to load that file into the open company. The single static SaveAll validates its
 * arguments and, unless vendors bring their own expense account, loads the company's Expense G/L
 * accounts so that the first one can be written for every vendor. It then writes one PAW_Vendor
 * element per vendor, with optional blocks switched on by BOVendorSettings flags, and closes the
 * file. Next it configures an importer whose field list is gated by the same flags and runs the
 * import. Insurance entries from all vendors are then gathered and handed in one batch to
 * BOVendorInsurance.SaveAll, and the scratch file is deleted on request. The path is built from
 * FileLocation and Filename the same way for writing, importing, checking and deleting.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOVendor
    {

        /// <summary>
        /// Saves all vendors currently in memory with a given settings object to the opened Sage 50 database
        /// </summary>
        /// <param name="settings">The settings to use for the Account Management Save operation</param>
        /// <param name="logger">The Logger object that will record all activity</param>
        /// <param name="vendorCollection">The collection of Vendors to import</param>
        public static void SaveAll(BOVendorSettings settings, Logger logger, BOVendorCollection vendorCollection)
        {

            // The logger is optional. Every log call in this method is guarded by its own null
            // test, so passing null silences all progress, warning and debug output without
            // changing what is written or imported.
            if (logger != null)
                logger.Log("BOVendor.SaveAll(): START", Logger.LogType.Debug);

            // Arguments are validated before anything touches the company or the disk. A rejected
            // call therefore leaves no scratch file behind and never opens a COM session.
            if (settings == null)
                throw new Exception("BOVendor.SaveAll(): The BOVendorSettings object that was passed is null.");

            // Both a null collection and an empty one are rejected with a plain Exception. Later
            // code depends on this: the percentage calculation divides by vendorCollection.Count,
            // and the final summary assumes at least one vendor was written.
            if (vendorCollection == null)
                throw new Exception("BOVendor.SaveAll(): The vendor collection cannot be null.");
            else if (vendorCollection != null && vendorCollection.Count < 1)
                throw new Exception("BOVendor.SaveAll(): The vendor collection must contain at least one record.");

            #region AccountManagement

            // A separate BOAccountSettings is built for the account lookup, carrying over the COM
            // credentials, scratch-file location, delete flag and GUID flag from the vendor
            // settings. Those values are copied at this point, so later changes to the vendor
            // settings object do not reach the account lookup.
            BOAccountSettings accountSettings = new BOAccountSettings();
            accountSettings.COMUserName = settings.COMUserName;
            accountSettings.COMPassword = settings.COMPassword;
            accountSettings.DeleteScratchFile = settings.DeleteScratchFile;
            accountSettings.FileLocation = settings.FileLocation;
            // The account lookup uses a fixed file name rather than settings.Filename, so its
            // scratch file never takes the same name as the vendor import file that is written
            // further down.
            accountSettings.Filename = "sage_managedcom_bo_accounts_by_type";
            accountSettings.IncludeGUIDs = settings.IncludeGUIDs;

            // The accounts collection stays null whenever IncludeDefaultExpenseGLAccount is true.
            // It is only dereferenced in the GL_Purchase_Account branch that runs when that flag
            // is false, which is the only case in which it gets loaded and checked.
            BOAccountCollection accounts = null;

            // When vendors do not supply their own expense account, the company's Expense accounts
            // are fetched so that one of them can be written into every vendor record instead.
            if (settings.IncludeDefaultExpenseGLAccount == false)
            {

                // The lookup is limited to the Expense account type, so the ID later taken from
                // accounts[0] is always one of the company's expense accounts.
                accounts = BOAccount.LoadByType(accountSettings, logger, BOAccount.Type.Expense);

                // A null or empty result aborts the save before the XML writer is created. Without
                // at least one account there would be nothing to write into GL_Purchase_Account
                // for each vendor.
                if (accounts == null)
                    throw new Exception("BOVendor.SaveAll(): The list of Expense G/L accounts in the currently opened company is null.");
                else if (accounts != null && accounts.Count < 1)
                    throw new Exception("BOVendor.SaveAll(): There are no Expense G/L accounts in the currently opened company.");

                // Every vendor receives the same account, the first one in the returned
                // collection, so the warning asks the user to check each vendor's expense account
                // after the import.
                if (logger != null)
                {
                    logger.Log("Warning: Expense accounts are automatically being assigned to each imported vendor. " +
                        "You must review each vendor to ensure that the correct expense account is selected.", Logger.LogType.Warning);
                }

            }

            #endregion //Account management

            #region VendorXML

            // The log message names only the file, not the full path; the full path is assembled
            // from FileLocation, a backslash, Filename and the "_import.xml" suffix.
            if (logger != null)
                logger.Log("BOVendor.SaveAll(): Writing vendor information from objects out to " + settings.Filename + "_import.xml...", 
                    Logger.LogType.Debug);

            // For example, a FileLocation of "scratch" and a Filename of "vendors" give
            // scratch\vendors_import.xml. XmlTextWriter creates the file, or truncates and
            // overwrites an existing one, so a leftover file from an earlier run is replaced.
            XmlTextWriter w = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            w.Formatting = Formatting.Indented;

            // No WriteStartDocument call is made, so the file starts directly with the PAW_Vendors
            // root and has no XML declaration. The paw, xsi and xsd prefixes are declared on the
            // root so that the xsi:type attributes written on child elements resolve.
            w.WriteStartElement("PAW_Vendors");
            w.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            w.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            w.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // The count field numbers vendors from 1 as they are written. It feeds the progress
            // messages and, after the loop, the summary message near the end of the method.
            int count = 0;
            // Vendors are written in the collection's enumeration order, each as one
            // self-contained PAW_Vendor element.
            foreach (BOVendor v in vendorCollection)
            {

                count++;

                // The detail message shows one-based positions, for example "Writing data for
                // vendor 3 of 8 to file...".
                if (logger != null)
                    logger.Log("Writing data for vendor " + count.ToString() + " of " + vendorCollection.Count.ToString() + " to file...",
                        Logger.LogType.Detail);

                if (logger != null)
                {
                    // Both operands are cast to decimal before dividing, so that integer division
                    // does not round every step but the last down to zero. With 3 of 8 vendors,
                    // 3/8 = 0.375, times 100 gives 37.5, and the int cast truncates this to 37;
                    // the last vendor always yields 100.
                    int percentComplete = (int)(((decimal)count / (decimal)vendorCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                // Each vendor element is typed paw:vendor, and its children follow in a fixed
                // sequence: identity, primary address, remit-to list, terms, custom fields, then
                // the optional blocks.
                w.WriteStartElement("PAW_Vendor");
                w.WriteAttributeString("xsi:type", "paw:vendor");

                #region Start

                // The vendor ID is marked with xsi:type paw:id, the same type used further down
                // for the purchase account and the purchase representative references.
                w.WriteStartElement("ID");
                w.WriteAttributeString("xsi:type", "paw:id");
                w.WriteString(v.VendorID);
                w.WriteEndElement();

                w.WriteStartElement("Name");
                w.WriteString(v.VendorName);
                w.WriteEndElement();

                // Boolean properties are written as the uppercase strings TRUE and FALSE instead
                // of XmlConvert's lowercase forms. The same pattern repeats for every flag in the
                // vendor block.
                w.WriteStartElement("isInactive");
                if (v.Inactive == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                w.WriteStartElement("ContactName");
                w.WriteString(v.Contact);
                w.WriteEndElement();

                // This RemitToAddress sits directly under PAW_Vendor and holds the vendor's own
                // address fields. It shares its element name with the entries of the
                // RemitToAddresses list that follows, but it has no Name child.
                w.WriteStartElement("RemitToAddress");

                w.WriteStartElement("Line1");
                w.WriteString(v.AddressLine1);
                w.WriteEndElement();

                w.WriteStartElement("Line2");
                w.WriteString(v.AddressLine2);
                w.WriteEndElement();

                w.WriteStartElement("City");
                w.WriteString(v.City);
                w.WriteEndElement();

                w.WriteStartElement("State");
                w.WriteString(v.State);
                w.WriteEndElement();

                w.WriteStartElement("Zip");
                w.WriteString(v.Zip);
                w.WriteEndElement();

                w.WriteStartElement("Country");
                w.WriteString(v.Country);
                w.WriteEndElement();

                // Closes the vendor's primary RemitToAddress element opened above.
                w.WriteEndElement();

                #endregion //Start of vendor block

                //Write remit-to addresses first
                w.WriteStartElement("RemitToAddresses");
                // Each BOVendorRemitToAddress becomes its own RemitToAddress element, including a
                // Name child. An empty list still writes an empty RemitToAddresses element, while
                // a null RemitToAddressList would throw a NullReferenceException from the foreach.
                foreach (BOVendorRemitToAddress remitToAddress in v.RemitToAddressList)
                {

                    w.WriteStartElement("RemitToAddress");

                    w.WriteStartElement("Name");
                    w.WriteString(remitToAddress.Name);
                    w.WriteEndElement();

                    w.WriteStartElement("Line1");
                    w.WriteString(remitToAddress.Line1);
                    w.WriteEndElement();

                    w.WriteStartElement("Line2");
                    w.WriteString(remitToAddress.Line2);
                    w.WriteEndElement();

                    w.WriteStartElement("City");
                    w.WriteString(remitToAddress.City);
                    w.WriteEndElement();

                    w.WriteStartElement("State");
                    w.WriteString(remitToAddress.State);
                    w.WriteEndElement();

                    w.WriteStartElement("Zip");
                    w.WriteString(remitToAddress.Zip);
                    w.WriteEndElement();

                    w.WriteStartElement("Country");
                    w.WriteString(remitToAddress.Country);
                    w.WriteEndElement();

                    // Closes one remit-to entry, so every entry becomes a sibling under
                    // RemitToAddresses.
                    w.WriteEndElement();

                }

                // Closes RemitToAddresses. This must come after the loop so that all entries stay
                // nested inside the one list element.
                w.WriteEndElement();

                // The three address-type designations are written only when
                // IncludeAddressTypeDesignations is set. The same flag gates the last three
                // importer fields added at the end of the field list.
                if (settings.IncludeAddressTypeDesignations == true)
                {

                    w.WriteStartElement("Shipments_Address_Type");
                    w.WriteString(v.ShipmentAddressType);
                    w.WriteEndElement();

                    w.WriteStartElement("PO_Address_Type");
                    w.WriteString(v.POAddressType);
                    w.WriteEndElement();

                    w.WriteStartElement("Payments_Address_Type");
                    w.WriteString(v.PaymentsAddressType);
                    w.WriteEndElement();
                }


                #region Middle
                w.WriteStartElement("VendorType");
                w.WriteString(v.VendorType);
                w.WriteEndElement();

                // Vendor1099Type is written through its ToString() result, so the text in the file
                // follows whatever that type's ToString produces.
                w.WriteStartElement("Vendor1099Setting");
                w.WriteString(v.Vendor1099Type.ToString());
                w.WriteEndElement();

                // Both phone numbers go into one PhoneNumbers wrapper and are told apart only by
                // the Key attribute values "1" and "2".
                w.WriteStartElement("PhoneNumbers");
                w.WriteStartElement("PhoneNumber");
                w.WriteAttributeString("Key", "1");
                w.WriteString(v.Phone1);
                w.WriteEndElement();

                w.WriteStartElement("PhoneNumber");
                w.WriteAttributeString("Key", "2");
                w.WriteString(v.Phone2);

                // The first call closes the second PhoneNumber and the second call closes
                // PhoneNumbers; swapping or dropping one would misnest every element after this
                // point.
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("FaxNumber");
                w.WriteString(v.Fax);
                w.WriteEndElement();

                // The purchase account reference is always written and is typed paw:id. Only its
                // source changes with the settings.
                w.WriteStartElement("GL_Purchase_Account");
                w.WriteAttributeString("xsi:type", "paw:id");

                // If the flag is true, the vendor's own ExpenseAccount is written. If it is false,
                // accounts[0].AccountID is written for every vendor; accounts was loaded and
                // verified non-empty above under exactly this condition, so the index cannot be
                // out of range here.
                if (settings.IncludeDefaultExpenseGLAccount == true)
                    w.WriteString(v.ExpenseAccount);
                else
                    w.WriteString(accounts[0].AccountID);

                w.WriteEndElement();

                w.WriteStartElement("TaxID_Number");
                w.WriteString(v.TaxIDNumber);
                w.WriteEndElement();

                w.WriteStartElement("AccountNumber");
                w.WriteString(v.AccountNumber);
                w.WriteEndElement();

                // Ship_Via is written from ShipVia.ToString() in every case, while the free-text
                // shipping method below is optional.
                w.WriteStartElement("Ship_Via");
                w.WriteString(v.ShipVia.ToString());
                w.WriteEndElement();

                // Ship_Via_Text is written only when IncludeShipViaText is set and carries the
                // paw:shipping_method type. The same flag controls one conditional index in the
                // importer's field list.
                if (settings.IncludeShipViaText == true)
                {
                    w.WriteStartElement("Ship_Via_Text");
                    w.WriteAttributeString("xsi:type", "paw:shipping_method");
                    w.WriteString(v.ShipViaText);
                    w.WriteEndElement();
                }

                // The standard, COD and prepaid terms flags are written as three independent
                // TRUE/FALSE elements. Nothing here enforces that only one of them is set.
                w.WriteStartElement("Use_Standard_Terms");
                if (v.UseStandardTerms == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                w.WriteStartElement("Use_COD_Terms");
                if (v.CodTerms == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                w.WriteStartElement("Use_Prepaid_Terms");
                if (v.PrepaidTerms == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                // Terms_Type is written from DaysIsActual using the same TRUE/FALSE encoding as
                // the other flags.
                w.WriteStartElement("Terms_Type");
                if (v.DaysIsActual == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                // The due and discount day counts are converted with ToString() and no culture
                // argument.
                w.WriteStartElement("Due_Days");
                w.WriteString(v.DueDays.ToString());
                w.WriteEndElement();

                w.WriteStartElement("Discount_Days");
                w.WriteString(v.DiscountDays.ToString());
                w.WriteEndElement();

                w.WriteStartElement("Discount_Percent");
                // Decimal values such as this one go through ToString() with the invariant
                // culture, so the file carries a period as the decimal separator on any machine.
                w.WriteString(v.DiscountPercent.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();

                w.WriteStartElement("Credit_Limit");
                w.WriteString(v.CreditLimit.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();

                w.WriteStartElement("Use_Due_Month_End_Terms");
                if (v.DueMonthEndTerms == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                w.WriteStartElement("Terms_Text");
                w.WriteString(v.TermsText);
                w.WriteEndElement();

                // The five custom fields each get their own CustomField element, which wraps a
                // Value child carrying an Index attribute from "1" to "5". Each Value is closed
                // before its CustomField, which is why every field ends with two WriteEndElement
                // calls.
                w.WriteStartElement("CustomFields");

                w.WriteStartElement("CustomField");
                w.WriteStartElement("Value");
                w.WriteAttributeString("Index", "1");
                w.WriteString(v.CustomField1);
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("CustomField");
                w.WriteStartElement("Value");
                w.WriteAttributeString("Index", "2");
                w.WriteString(v.CustomField2);
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("CustomField");
                w.WriteStartElement("Value");
                w.WriteAttributeString("Index", "3");
                w.WriteString(v.CustomField3);
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("CustomField");
                w.WriteStartElement("Value");
                w.WriteAttributeString("Index", "4");
                w.WriteString(v.CustomField4);
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("CustomField");
                w.WriteStartElement("Value");
                w.WriteAttributeString("Index", "5");
                w.WriteString(v.CustomField5);
                w.WriteEndElement();
                w.WriteEndElement();

                // Closes CustomFields after the fifth entry.
                w.WriteEndElement();

                // VendorSince is typed paw:date, but VendorSinceDate is written exactly as stored,
                // with no parsing or reformatting, so its text must already be in the form the
                // importer reads.
                w.WriteStartElement("VendorSince");
                w.WriteAttributeString("xsi:type", "paw:date");
                w.WriteString(v.VendorSinceDate);
                w.WriteEndElement();

                // The current balance is written only when IncludeCurrentBalance is set; the
                // importer field list checks the same flag.
                if (settings.IncludeCurrentBalance == true)
                {
                    w.WriteStartElement("CurrentBalance");
                    w.WriteString(v.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }

                w.WriteStartElement("EMail_Address");
                w.WriteString(v.Email);
                w.WriteEndElement();

                w.WriteStartElement("Web_Address");
                w.WriteString(v.Website);
                w.WriteEndElement();

                // The vendor GUID is written only when IncludeGUIDs is set. The same flag was
                // copied into the account lookup settings above.
                if (settings.IncludeGUIDs == true)
                {
                    w.WriteStartElement("GUID");
                    w.WriteString(v.VendorGUID);
                    w.WriteEndElement();
                }

                // With IncludeHistoricalSummaries set, the purchase history is written as one
                // element per slot from 1 to 41. Slot 14 is named Purchases-Last_Year_Close and
                // slot 28 Purchases-This_Year_Close, each filled from its own property, while
                // every other slot is named Purchases-Period_n and filled from PurchasesPeriodn.
                if (settings.IncludeHistoricalSummaries == true)
                {
                    w.WriteStartElement("Purchases-Period_1");
                    w.WriteString(v.PurchasesPeriod1.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_2");
                    w.WriteString(v.PurchasesPeriod2.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_3");
                    w.WriteString(v.PurchasesPeriod3.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_4");
                    w.WriteString(v.PurchasesPeriod4.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_5");
                    w.WriteString(v.PurchasesPeriod5.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_6");
                    w.WriteString(v.PurchasesPeriod6.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_7");
                    w.WriteString(v.PurchasesPeriod7.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_8");
                    w.WriteString(v.PurchasesPeriod8.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_9");
                    w.WriteString(v.PurchasesPeriod9.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_10");
                    w.WriteString(v.PurchasesPeriod10.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_11");
                    w.WriteString(v.PurchasesPeriod11.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_12");
                    w.WriteString(v.PurchasesPeriod12.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_13");
                    w.WriteString(v.PurchasesPeriod13.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    // Slot 14 of the purchase sequence, written from PurchasesLastYearClose in
                    // place of a Purchases-Period_14 element.
                    w.WriteStartElement("Purchases-Last_Year_Close");
                    w.WriteString(v.PurchasesLastYearClose.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_15");
                    w.WriteString(v.PurchasesPeriod15.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_16");
                    w.WriteString(v.PurchasesPeriod16.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_17");
                    w.WriteString(v.PurchasesPeriod17.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_18");
                    w.WriteString(v.PurchasesPeriod18.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_19");
                    w.WriteString(v.PurchasesPeriod19.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_20");
                    w.WriteString(v.PurchasesPeriod20.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_21");
                    w.WriteString(v.PurchasesPeriod21.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_22");
                    w.WriteString(v.PurchasesPeriod22.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_23");
                    w.WriteString(v.PurchasesPeriod23.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_24");
                    w.WriteString(v.PurchasesPeriod24.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_25");
                    w.WriteString(v.PurchasesPeriod25.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_26");
                    w.WriteString(v.PurchasesPeriod26.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_27");
                    w.WriteString(v.PurchasesPeriod27.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    // Slot 28 of the purchase sequence, written from PurchasesThisYearClose in
                    // place of a Purchases-Period_28 element.
                    w.WriteStartElement("Purchases-This_Year_Close");
                    w.WriteString(v.PurchasesThisYearClose.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_29");
                    w.WriteString(v.PurchasesPeriod29.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_30");
                    w.WriteString(v.PurchasesPeriod30.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_31");
                    w.WriteString(v.PurchasesPeriod31.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_32");
                    w.WriteString(v.PurchasesPeriod32.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_33");
                    w.WriteString(v.PurchasesPeriod33.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_34");
                    w.WriteString(v.PurchasesPeriod34.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_35");
                    w.WriteString(v.PurchasesPeriod35.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_36");
                    w.WriteString(v.PurchasesPeriod36.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_37");
                    w.WriteString(v.PurchasesPeriod37.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_38");
                    w.WriteString(v.PurchasesPeriod38.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_39");
                    w.WriteString(v.PurchasesPeriod39.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_40");
                    w.WriteString(v.PurchasesPeriod40.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Purchases-Period_41");
                    w.WriteString(v.PurchasesPeriod41.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    // The payment history uses the Payments-Period_n naming for slots 1 to 13, 15
                    // to 27 and 29 to 41. Unlike the purchases, no element of any kind is written
                    // for slots 14 and 28.
                    w.WriteStartElement("Payments-Period_1");
                    w.WriteString(v.PaymentsPeriod1.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_2");
                    w.WriteString(v.PaymentsPeriod2.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_3");
                    w.WriteString(v.PaymentsPeriod3.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_4");
                    w.WriteString(v.PaymentsPeriod4.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_5");
                    w.WriteString(v.PaymentsPeriod5.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_6");
                    w.WriteString(v.PaymentsPeriod6.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_7");
                    w.WriteString(v.PaymentsPeriod7.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_8");
                    w.WriteString(v.PaymentsPeriod8.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_9");
                    w.WriteString(v.PaymentsPeriod9.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_10");
                    w.WriteString(v.PaymentsPeriod10.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_11");
                    w.WriteString(v.PaymentsPeriod11.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_12");
                    w.WriteString(v.PaymentsPeriod12.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_13");
                    w.WriteString(v.PaymentsPeriod13.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    // The payment sequence continues at 15 here, directly after
                    // Payments-Period_13.
                    w.WriteStartElement("Payments-Period_15");
                    w.WriteString(v.PaymentsPeriod15.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_16");
                    w.WriteString(v.PaymentsPeriod16.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_17");
                    w.WriteString(v.PaymentsPeriod17.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_18");
                    w.WriteString(v.PaymentsPeriod18.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_19");
                    w.WriteString(v.PaymentsPeriod19.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_20");
                    w.WriteString(v.PaymentsPeriod20.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_21");
                    w.WriteString(v.PaymentsPeriod21.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_22");
                    w.WriteString(v.PaymentsPeriod22.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_23");
                    w.WriteString(v.PaymentsPeriod23.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_24");
                    w.WriteString(v.PaymentsPeriod24.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_25");
                    w.WriteString(v.PaymentsPeriod25.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_26");
                    w.WriteString(v.PaymentsPeriod26.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_27");
                    w.WriteString(v.PaymentsPeriod27.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    // The payment sequence continues at 29 here, directly after
                    // Payments-Period_27.
                    w.WriteStartElement("Payments-Period_29");
                    w.WriteString(v.PaymentsPeriod29.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_30");
                    w.WriteString(v.PaymentsPeriod30.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_31");
                    w.WriteString(v.PaymentsPeriod31.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_32");
                    w.WriteString(v.PaymentsPeriod32.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_33");
                    w.WriteString(v.PaymentsPeriod33.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_34");
                    w.WriteString(v.PaymentsPeriod34.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_35");
                    w.WriteString(v.PaymentsPeriod35.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_36");
                    w.WriteString(v.PaymentsPeriod36.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_37");
                    w.WriteString(v.PaymentsPeriod37.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_38");
                    w.WriteString(v.PaymentsPeriod38.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_39");
                    w.WriteString(v.PaymentsPeriod39.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_40");
                    w.WriteString(v.PaymentsPeriod40.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Payments-Period_41");
                    w.WriteString(v.PaymentsPeriod41.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }

                // The last invoice and last payment details are gated by the same
                // IncludeHistoricalSummaries flag as the period block above. Their dates are
                // written as stored strings, and their amounts are written as decimals.
                if (settings.IncludeHistoricalSummaries == true)
                {
                    w.WriteStartElement("Last_Invoice_Date");
                    w.WriteString(v.LastInvoiceDate);
                    w.WriteEndElement();

                    w.WriteStartElement("Last_Invoice_Amount");
                    w.WriteString(v.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();

                    w.WriteStartElement("Last_Payment_Date");
                    w.WriteString(v.LastPaymentDate);
                    w.WriteEndElement();

                    w.WriteStartElement("Last_Payment_Amount");
                    w.WriteString(v.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }

                // The purchase account GUID is written only when GUIDs are requested and vendors
                // supply their own expense account. In that case the GL_Purchase_Account written
                // above came from the same vendor's ExpenseAccount, so the ID and the GUID
                // describe one account; the importer field list repeats this two-flag condition.
                if (settings.IncludeGUIDs == true && settings.IncludeDefaultExpenseGLAccount == true)
                {
                    w.WriteStartElement("GL_Purchase_Account_GUID");
                    w.WriteString(v.ExpenseAccountGUID);
                    w.WriteEndElement();
                }

                // The purchase representative ID is optional, is typed paw:id like the other
                // references, and is paired with one conditional importer field.
                if (settings.IncludePurchaseRepInfo == true)
                {
                    w.WriteStartElement("Purchase_Representative_ID");
                    w.WriteAttributeString("xsi:type", "paw:id");
                    w.WriteString(v.PurchaseRepID);
                    w.WriteEndElement();
                }

                // FormDeliveryMethod and IDReplacement are written through their ToString()
                // results, so their text form follows their types' ToString.
                w.WriteStartElement("Form_Delivery_Method");
                w.WriteString(v.FormDeliveryMethod.ToString());
                w.WriteEndElement();

                // CCPurchaseRep uses the same TRUE/FALSE encoding as the other flags.
                w.WriteStartElement("CC_Purchase_Representative");
                if (v.CCPurchaseRep == true)
                    w.WriteString("TRUE");
                else
                    w.WriteString("FALSE");
                w.WriteEndElement();

                w.WriteStartElement("ID_Replacement");
                w.WriteString(v.IDReplacement.ToString());
                w.WriteEndElement();

                #endregion //End of vendor block

                // Closes PAW_Vendor. Every element opened for this vendor, optional ones included,
                // has been closed by this point, so the next vendor starts as a sibling.
                w.WriteEndElement();

            } //end foreach()

            // Closes the PAW_Vendors root once all vendors have been written.
            w.WriteEndElement();

            // Close flushes the buffered XML and releases the file handle. It must come before the
            // importer is pointed at the same path, or the importer could see a truncated or
            // locked file.
            w.Close();

            // The check receives the same path the writer just closed, so it runs against the
            // finished file before the import begins.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            #endregion // Vendors XML

            #region ImportVendors

            // From here on the method works against the company through COM, using the file
            // written above.
            if (logger != null)
                logger.Log("BOVendor.SaveAll(): Importing vendors from " + settings.Filename + "_import.xml..." , Logger.LogType.Debug);

            //Actually write all objects in this collection into the Sage 50 database:
            if (logger != null)
                logger.Log("Importing vendor data into Sage 50...", Logger.LogType.Detail);

            // The value -1 is sent through the Percentage log channel, and the same value is sent
            // again once the import and the insurance step are done.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // The COM objects are obtained in a chain: a login selector yields the current login,
            // the login yields an application for the COM user name and password from settings,
            // and the application creates the importer. Each step depends on the object returned
            // by the one before.
            Interop.PeachwServer.LoginSelector vendorLoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login vendorLoginObject = vendorLoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application vendorApplicationObject = vendorLoginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            // The importer is created for the vendor list object type, so the file must contain
            // PAW_Vendor records like the ones written above.
            Interop.PeachwServer.Import vendorImport = vendorApplicationObject.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjVendorList);

            // The field list is cleared first so that it contains only the indices added below,
            // each passed as a plain integer in ascending order.
            vendorImport.ClearImportFieldList();
            // The indices added without any condition form the fixed part of the field list. The
            // conditional ones below use the same settings flags that decide which optional
            // elements appear in the XML.
            vendorImport.AddToImportFieldList(0);
            vendorImport.AddToImportFieldList(1);
            vendorImport.AddToImportFieldList(2);
            vendorImport.AddToImportFieldList(3);
            vendorImport.AddToImportFieldList(4);
            vendorImport.AddToImportFieldList(5);
            vendorImport.AddToImportFieldList(6);
            vendorImport.AddToImportFieldList(7);
            vendorImport.AddToImportFieldList(8);
            vendorImport.AddToImportFieldList(9);
            vendorImport.AddToImportFieldList(10);
            vendorImport.AddToImportFieldList(11);
            vendorImport.AddToImportFieldList(12);
            vendorImport.AddToImportFieldList(13);
            vendorImport.AddToImportFieldList(14);
            // Index 15 is added only when vendors supply their own expense account, the same flag
            // that decides where GL_Purchase_Account takes its value.
            if (settings.IncludeDefaultExpenseGLAccount == true)
                vendorImport.AddToImportFieldList(15);
            vendorImport.AddToImportFieldList(16);
            vendorImport.AddToImportFieldList(17);
            vendorImport.AddToImportFieldList(18);
            vendorImport.AddToImportFieldList(19);
            vendorImport.AddToImportFieldList(20);
            vendorImport.AddToImportFieldList(21);
            vendorImport.AddToImportFieldList(22);
            vendorImport.AddToImportFieldList(23);
            vendorImport.AddToImportFieldList(24);
            vendorImport.AddToImportFieldList(25);
            vendorImport.AddToImportFieldList(26);
            vendorImport.AddToImportFieldList(27);
            vendorImport.AddToImportFieldList(28);
            vendorImport.AddToImportFieldList(29);
            vendorImport.AddToImportFieldList(30);
            vendorImport.AddToImportFieldList(31);
            vendorImport.AddToImportFieldList(32);
            vendorImport.AddToImportFieldList(33);
            // Indices 34 to 37 depend on IncludeHistoricalSummaries, while 38, which sits between
            // them and the next historical group, has its own flag, IncludeCurrentBalance.
            if (settings.IncludeHistoricalSummaries == true)
            {
                vendorImport.AddToImportFieldList(34);
                vendorImport.AddToImportFieldList(35);
                vendorImport.AddToImportFieldList(36);
                vendorImport.AddToImportFieldList(37);
            }
            if (settings.IncludeCurrentBalance == true)
                vendorImport.AddToImportFieldList(38);
            // The second historical group adds 39 through 122 except 81, 95 and 109. These three
            // values are not added by any branch of this method.
            if (settings.IncludeHistoricalSummaries == true)
            {
                vendorImport.AddToImportFieldList(39);
                vendorImport.AddToImportFieldList(40);
                vendorImport.AddToImportFieldList(41);
                vendorImport.AddToImportFieldList(42);
                vendorImport.AddToImportFieldList(43);
                vendorImport.AddToImportFieldList(44);
                vendorImport.AddToImportFieldList(45);
                vendorImport.AddToImportFieldList(46);
                vendorImport.AddToImportFieldList(47);
                vendorImport.AddToImportFieldList(48);
                vendorImport.AddToImportFieldList(49);
                vendorImport.AddToImportFieldList(50);
                vendorImport.AddToImportFieldList(51);
                vendorImport.AddToImportFieldList(52);
                vendorImport.AddToImportFieldList(53);
                vendorImport.AddToImportFieldList(54);
                vendorImport.AddToImportFieldList(55);
                vendorImport.AddToImportFieldList(56);
                vendorImport.AddToImportFieldList(57);
                vendorImport.AddToImportFieldList(58);
                vendorImport.AddToImportFieldList(59);
                vendorImport.AddToImportFieldList(60);
                vendorImport.AddToImportFieldList(61);
                vendorImport.AddToImportFieldList(62);
                vendorImport.AddToImportFieldList(63);
                vendorImport.AddToImportFieldList(64);
                vendorImport.AddToImportFieldList(65);
                vendorImport.AddToImportFieldList(66);
                vendorImport.AddToImportFieldList(67);
                vendorImport.AddToImportFieldList(68);
                vendorImport.AddToImportFieldList(69);
                vendorImport.AddToImportFieldList(70);
                vendorImport.AddToImportFieldList(71);
                vendorImport.AddToImportFieldList(72);
                vendorImport.AddToImportFieldList(73);
                vendorImport.AddToImportFieldList(74);
                vendorImport.AddToImportFieldList(75);
                vendorImport.AddToImportFieldList(76);
                vendorImport.AddToImportFieldList(77);
                vendorImport.AddToImportFieldList(78);
                vendorImport.AddToImportFieldList(79);
                vendorImport.AddToImportFieldList(80);
                vendorImport.AddToImportFieldList(82);
                vendorImport.AddToImportFieldList(83);
                vendorImport.AddToImportFieldList(84);
                vendorImport.AddToImportFieldList(85);
                vendorImport.AddToImportFieldList(86);
                vendorImport.AddToImportFieldList(87);
                vendorImport.AddToImportFieldList(88);
                vendorImport.AddToImportFieldList(89);
                vendorImport.AddToImportFieldList(90);
                vendorImport.AddToImportFieldList(91);
                vendorImport.AddToImportFieldList(92);
                vendorImport.AddToImportFieldList(93);
                vendorImport.AddToImportFieldList(94);
                vendorImport.AddToImportFieldList(96);
                vendorImport.AddToImportFieldList(97);
                vendorImport.AddToImportFieldList(98);
                vendorImport.AddToImportFieldList(99);
                vendorImport.AddToImportFieldList(100);
                vendorImport.AddToImportFieldList(101);
                vendorImport.AddToImportFieldList(102);
                vendorImport.AddToImportFieldList(103);
                vendorImport.AddToImportFieldList(104);
                vendorImport.AddToImportFieldList(105);
                vendorImport.AddToImportFieldList(106);
                vendorImport.AddToImportFieldList(107);
                vendorImport.AddToImportFieldList(108);
                vendorImport.AddToImportFieldList(110);
                vendorImport.AddToImportFieldList(111);
                vendorImport.AddToImportFieldList(112);
                vendorImport.AddToImportFieldList(113);
                vendorImport.AddToImportFieldList(114);
                vendorImport.AddToImportFieldList(115);
                vendorImport.AddToImportFieldList(116);
                vendorImport.AddToImportFieldList(117);
                vendorImport.AddToImportFieldList(118);
                vendorImport.AddToImportFieldList(119);
                vendorImport.AddToImportFieldList(120);
                vendorImport.AddToImportFieldList(121);
                vendorImport.AddToImportFieldList(122);
            }
            // Indices 123 and 124 are always added, whatever the settings.
            vendorImport.AddToImportFieldList(123);
            vendorImport.AddToImportFieldList(124);
            // Index 125 follows IncludeGUIDs alone, while 126 needs IncludeGUIDs together with
            // IncludeDefaultExpenseGLAccount, the same pairing that gates GL_Purchase_Account_GUID
            // in the XML.
            if (settings.IncludeGUIDs == true)
            {
                vendorImport.AddToImportFieldList(125);
                if (settings.IncludeDefaultExpenseGLAccount == true)
                    vendorImport.AddToImportFieldList(126);
            }
            // Index 127 follows IncludeShipViaText and index 129 follows IncludePurchaseRepInfo,
            // the flags behind Ship_Via_Text and Purchase_Representative_ID; index 128 between
            // them is unconditional.
            if (settings.IncludeShipViaText == true)
                vendorImport.AddToImportFieldList(127);
            vendorImport.AddToImportFieldList(128);
            if (settings.IncludePurchaseRepInfo == true)
                vendorImport.AddToImportFieldList(129);
            // Indices 130 through 272 are added in an unbroken run with no conditions.
            vendorImport.AddToImportFieldList(130);
            vendorImport.AddToImportFieldList(131);
            vendorImport.AddToImportFieldList(132);
            vendorImport.AddToImportFieldList(133);
            vendorImport.AddToImportFieldList(134);
            vendorImport.AddToImportFieldList(135);
            vendorImport.AddToImportFieldList(136);
            vendorImport.AddToImportFieldList(137);
            vendorImport.AddToImportFieldList(138);
            vendorImport.AddToImportFieldList(139);
            vendorImport.AddToImportFieldList(140);
            vendorImport.AddToImportFieldList(141);
            vendorImport.AddToImportFieldList(142);
            vendorImport.AddToImportFieldList(143);
            vendorImport.AddToImportFieldList(144);
            vendorImport.AddToImportFieldList(145);
            vendorImport.AddToImportFieldList(146);
            vendorImport.AddToImportFieldList(147);
            vendorImport.AddToImportFieldList(148);
            vendorImport.AddToImportFieldList(149);
            vendorImport.AddToImportFieldList(150);
            vendorImport.AddToImportFieldList(151);
            vendorImport.AddToImportFieldList(152);
            vendorImport.AddToImportFieldList(153);
            vendorImport.AddToImportFieldList(154);
            vendorImport.AddToImportFieldList(155);
            vendorImport.AddToImportFieldList(156);
            vendorImport.AddToImportFieldList(157);
            vendorImport.AddToImportFieldList(158);
            vendorImport.AddToImportFieldList(159);
            vendorImport.AddToImportFieldList(160);
            vendorImport.AddToImportFieldList(161);
            vendorImport.AddToImportFieldList(162);
            vendorImport.AddToImportFieldList(163);
            vendorImport.AddToImportFieldList(164);
            vendorImport.AddToImportFieldList(165);
            vendorImport.AddToImportFieldList(166);
            vendorImport.AddToImportFieldList(167);
            vendorImport.AddToImportFieldList(168);
            vendorImport.AddToImportFieldList(169);
            vendorImport.AddToImportFieldList(170);
            vendorImport.AddToImportFieldList(171);
            vendorImport.AddToImportFieldList(172);
            vendorImport.AddToImportFieldList(173);
            vendorImport.AddToImportFieldList(174);
            vendorImport.AddToImportFieldList(175);
            vendorImport.AddToImportFieldList(176);
            vendorImport.AddToImportFieldList(177);
            vendorImport.AddToImportFieldList(178);
            vendorImport.AddToImportFieldList(179);
            vendorImport.AddToImportFieldList(180);
            vendorImport.AddToImportFieldList(181);
            vendorImport.AddToImportFieldList(182);
            vendorImport.AddToImportFieldList(183);
            vendorImport.AddToImportFieldList(184);
            vendorImport.AddToImportFieldList(185);
            vendorImport.AddToImportFieldList(186);
            vendorImport.AddToImportFieldList(187);
            vendorImport.AddToImportFieldList(188);
            vendorImport.AddToImportFieldList(189);
            vendorImport.AddToImportFieldList(190);
            vendorImport.AddToImportFieldList(191);
            vendorImport.AddToImportFieldList(192);
            vendorImport.AddToImportFieldList(193);
            vendorImport.AddToImportFieldList(194);
            vendorImport.AddToImportFieldList(195);
            vendorImport.AddToImportFieldList(196);
            vendorImport.AddToImportFieldList(197);
            vendorImport.AddToImportFieldList(198);
            vendorImport.AddToImportFieldList(199);
            vendorImport.AddToImportFieldList(200);
            vendorImport.AddToImportFieldList(201);
            vendorImport.AddToImportFieldList(202);
            vendorImport.AddToImportFieldList(203);
            vendorImport.AddToImportFieldList(204);
            vendorImport.AddToImportFieldList(205);
            vendorImport.AddToImportFieldList(206);
            vendorImport.AddToImportFieldList(207);
            vendorImport.AddToImportFieldList(208);
            vendorImport.AddToImportFieldList(209);
            vendorImport.AddToImportFieldList(210);
            vendorImport.AddToImportFieldList(211);
            vendorImport.AddToImportFieldList(212);
            vendorImport.AddToImportFieldList(213);
            vendorImport.AddToImportFieldList(214);
            vendorImport.AddToImportFieldList(215);
            vendorImport.AddToImportFieldList(216);
            vendorImport.AddToImportFieldList(217);
            vendorImport.AddToImportFieldList(218);
            vendorImport.AddToImportFieldList(219);
            vendorImport.AddToImportFieldList(220);
            vendorImport.AddToImportFieldList(221);
            vendorImport.AddToImportFieldList(222);
            vendorImport.AddToImportFieldList(223);
            vendorImport.AddToImportFieldList(224);
            vendorImport.AddToImportFieldList(225);
            vendorImport.AddToImportFieldList(226);
            vendorImport.AddToImportFieldList(227);
            vendorImport.AddToImportFieldList(228);
            vendorImport.AddToImportFieldList(229);
            vendorImport.AddToImportFieldList(230);
            vendorImport.AddToImportFieldList(231);
            vendorImport.AddToImportFieldList(232);
            vendorImport.AddToImportFieldList(233);
            vendorImport.AddToImportFieldList(234);
            vendorImport.AddToImportFieldList(235);
            vendorImport.AddToImportFieldList(236);
            vendorImport.AddToImportFieldList(237);
            vendorImport.AddToImportFieldList(238);
            vendorImport.AddToImportFieldList(239);
            vendorImport.AddToImportFieldList(240);
            vendorImport.AddToImportFieldList(241);
            vendorImport.AddToImportFieldList(242);
            vendorImport.AddToImportFieldList(243);
            vendorImport.AddToImportFieldList(244);
            vendorImport.AddToImportFieldList(245);
            vendorImport.AddToImportFieldList(246);
            vendorImport.AddToImportFieldList(247);
            vendorImport.AddToImportFieldList(248);
            vendorImport.AddToImportFieldList(249);
            vendorImport.AddToImportFieldList(250);
            vendorImport.AddToImportFieldList(251);
            vendorImport.AddToImportFieldList(252);
            vendorImport.AddToImportFieldList(253);
            vendorImport.AddToImportFieldList(254);
            vendorImport.AddToImportFieldList(255);
            vendorImport.AddToImportFieldList(256);
            vendorImport.AddToImportFieldList(257);
            vendorImport.AddToImportFieldList(258);
            vendorImport.AddToImportFieldList(259);
            vendorImport.AddToImportFieldList(260);
            vendorImport.AddToImportFieldList(261);
            vendorImport.AddToImportFieldList(262);
            vendorImport.AddToImportFieldList(263);
            vendorImport.AddToImportFieldList(264);
            vendorImport.AddToImportFieldList(265);
            vendorImport.AddToImportFieldList(266);
            vendorImport.AddToImportFieldList(267);
            vendorImport.AddToImportFieldList(268);
            vendorImport.AddToImportFieldList(269);
            vendorImport.AddToImportFieldList(270);
            vendorImport.AddToImportFieldList(271);
            vendorImport.AddToImportFieldList(272);
            // The last three indices depend on IncludeAddressTypeDesignations, the same flag that
            // writes the three address-type elements for each vendor.
            if (settings.IncludeAddressTypeDesignations == true)
            {
                vendorImport.AddToImportFieldList(273);
                vendorImport.AddToImportFieldList(274);
                vendorImport.AddToImportFieldList(275);
            }
            // The headers flag is set to 1 through the importer's integer parameter, and the file
            // type is set to XML, matching the format written above.
            vendorImport.SetFileIncludesHeadersFlag(1);
            // The file name is rebuilt with the same expression used for the writer, so the
            // importer reads exactly the file that was just closed.
            vendorImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            vendorImport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The insurance step, the completion logs and the optional deletion run only after
            // this call returns. An exception from the import skips all of them and leaves the
            // scratch file on disk.
            vendorImport.Import();

            //Check to see if any vendors contain Insurance information, and then import that portion:
            Sage.Privolia.ManagedCOM.BusinessObjects.Collections.BOVendorInsuranceCollection vendorInsuranceCollection =
                new Sage.Privolia.ManagedCOM.BusinessObjects.Collections.BOVendorInsuranceCollection();

            // Insurance entries from all vendors are flattened into one collection, in vendor
            // order and then in list order, so they can be saved in a single call. A vendor with a
            // null VendorInsuranceList would make this loop throw.
            foreach (BOVendor v in vendorCollection)
                foreach (BOVendorInsurance vi in v.VendorInsuranceList)
                    vendorInsuranceCollection.Add(vi);

            // The insurance save runs only when at least one vendor has insurance entries;
            // otherwise the step is skipped entirely.
            if (vendorInsuranceCollection.Count > 0)
            {

                // The insurance settings receive the COM credentials, the delete flag,
                // FileLocation and Filename copied from the vendor settings. No other vendor
                // setting is passed on, and the same logger is reused.
                Sage.Privolia.ManagedCOM.BusinessObjects.BOVendorInsurance.SaveAll(
                    new Sage.Privolia.ManagedCOM.BusinessObjects.BOVendorInsuranceSettings
                    {
                        COMUserName = settings.COMUserName,
                        COMPassword = settings.COMPassword,
                        DeleteScratchFile = settings.DeleteScratchFile,
                        FileLocation = settings.FileLocation,
                        Filename = settings.Filename
                    },
                    logger,
                    vendorInsuranceCollection
                    );
            }

            #endregion

            // This debug message is logged once both the vendor import and any insurance save have
            // returned without throwing.
            if (logger != null)
                logger.Log("BOVendor.SaveAll(): Vendor objects successfully imported to database.", Logger.LogType.Debug);

            // Because count was incremented once for every vendor written to the file, it equals
            // vendorCollection.Count by this point. The message therefore reports the number of
            // vendors written, for example "8 of 8", not a figure returned by the importer.
            if (logger != null)
                logger.Log( count.ToString() + " of " + vendorCollection.Count.ToString() + " vendors successfully imported into Sage 50.",
                    Logger.LogType.Detail);

            // Sends the same -1 Percentage value that was sent before the import started.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // The same path is checked again before the optional delete below.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Only the vendor import file is deleted here. File.Delete does not throw when the
            // file is already gone, and when DeleteScratchFile is false the XML stays at
            // FileLocation.
            if (settings.DeleteScratchFile == true)
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Marks the normal end of the method; any exception thrown earlier leaves this message
            // unlogged.
            if (logger != null)
                logger.Log("BOVendor.SaveAll(): END", Logger.LogType.Debug);

        }
    }
}
