/*
 * Serializes a collection of vendor business objects into one XML file, writing each vendor as a
 * PAW_Vendor element under a PAW_Vendors root. The single static method checks its inputs and
 * opens the file named by the settings. It then walks the collection in order and emits each
 * vendor's fields through an XmlTextWriter, streaming straight to disk rather than building a
 * document in memory. Flags on the settings object decide which optional groups appear. The
 * logger, when given, receives debug, per-record detail and percentage messages. Nested remit-to
 * addresses come from BOVendorRemitToAddress objects, whose trimmed string fields are written as
 * they stand.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using System.Xml;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOVendor
    {
        /// <summary>
        /// Writes all vendors to FileLocation\Filename.xml in one pass and returns nothing.
        /// Settings and a non-empty collection are required; logger may be null, and every log call
        /// is then skipped. The argument checks run before the writer is created, so bad input
        /// throws without creating or truncating the file. The optional flags on settings are read
        /// again for each vendor. A settings object left unchanged during the call therefore gives
        /// every PAW_Vendor in the file the same set of elements.
        /// </summary>
        public static void WriteDataFile(BOVendorSettings settings, Logger logger, BOVendorCollection vendorCollection)
        {
            // START is logged before the argument checks, so a call that fails validation still
            // leaves a START entry with no matching END.
            if (logger != null) { logger.Log("BOVendor.WriteDataFile(): START", Logger.LogType.Debug); }
            // Null settings, and a null or empty collection, raise a plain System.Exception whose
            // message names this method; callers can only tell these cases apart by the message
            // text.
            if (settings == null) { throw new Exception("BOVendor.WriteDataFile(): The BOVendorSettings object that was passed is null."); }
            if (vendorCollection == null) { throw new Exception("BOVendor.WriteDataFile(): The vendor collection cannot be null."); }
            // A collection with zero records is rejected as well, so an export never produces a
            // PAW_Vendors root with no vendors inside it.
            if (vendorCollection != null && vendorCollection.Count < 1) { throw new Exception("BOVendor.WriteDataFile(): The vendor collection must contain at least one record."); }

            // The logged text carries only the file name plus .xml, not the folder from
            // FileLocation.
            if (logger != null) { logger.Log("BOVendor.WriteDataFile(): Writing vendor information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // The target path is FileLocation, a backslash, then Filename with .xml appended; for
            // FileLocation C:\Exports and Filename Vendors it is C:\Exports\Vendors.xml. The same
            // expression is rebuilt for the two checks after writing, so a change here must be
            // mirrored there. This XmlTextWriter constructor creates the file, or truncates an
            // existing one, at once and writes UTF-8 text.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            // Indented formatting only adds whitespace between elements; the text written inside
            // each element is unaffected.
            writer.Formatting = Formatting.Indented;

            // No WriteStartDocument call comes before this, so the file begins at the root element
            // and carries no XML declaration.
            writer.WriteStartElement("PAW_Vendors");//PAW_Vendors
            // These three namespace declarations sit on the root so that every xsi:type attribute
            // below, and the paw: type names in their values, resolve against them; removing one
            // would leave those prefixes undeclared in the output.
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // counter is the 1-based position of the vendor being written, used only for log text
            // and the progress percentage.
            int counter = 0;

            // Vendors are written in the collection's enumeration order, one PAW_Vendor element
            // each.
            foreach (BOVendor vendor in vendorCollection)
            {
                // Incrementing before logging makes the first vendor report as 1 of N and the last
                // as N of N.
                counter++;
                // The percentage that follows divides as decimal, multiplies by 100 and then
                // truncates with the int cast; dividing as int would give 0 for every vendor but
                // the last. With 3 vendors the steps are 1/3 giving 33, 2/3 giving 66 and 3/3
                // giving 100.
                if (logger != null) { logger.Log("Writing data for vendor " + counter.ToString() + " of " + vendorCollection.Count + " to file...", Logger.LogType.Detail); }

                //Update progress bar
                if (logger != null) { int percentCompleted = (int)(((decimal)counter / (decimal)vendorCollection.Count) * 100); logger.Log(percentCompleted.ToString(), Logger.LogType.Percentage); }

                // Every element opened for this vendor must be closed before the PAW_Vendor end
                // below, because WriteEndElement always closes the innermost open element; the
                // trailing comment on each close names the element it ends.
                writer.WriteStartElement("PAW_Vendor");//PAW_Vendor
                // xsi:type here and on later elements is a plain attribute whose name carries the
                // xsi prefix declared on the root.
                writer.WriteAttributeString("xsi:type", "paw:vendor");

                // The string properties are passed to WriteString as they stand, and WriteString
                // escapes characters such as < and & into entity references.
                writer.WriteStartElement("ID");//ID
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(vendor.VendorID);
                writer.WriteEndElement();//ID

                writer.WriteStartElement("Name");//Name
                writer.WriteString(vendor.VendorName);
                writer.WriteEndElement();//Name

                // Booleans are spelled out as upper-case TRUE or FALSE rather than through
                // bool.ToString(), which would give True or False; the same pattern repeats for
                // every flag below.
                writer.WriteStartElement("isInactive");//isInactive
                if (vendor.Inactive) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//isInactive

                writer.WriteStartElement("ContactName");//ContactName
                writer.WriteString(vendor.Contact);
                writer.WriteEndElement();//ContactName

                // The vendor's own address is written as one RemitToAddress with six children and
                // no Name, unlike the entries in the RemitToAddresses list that follows.
                writer.WriteStartElement("RemitToAddress");//RemitToAddress
                writer.WriteStartElement("Line1");//Line1
                writer.WriteString(vendor.AddressLine1);
                writer.WriteEndElement();//Line1
                writer.WriteStartElement("Line2");//Line2
                writer.WriteString(vendor.AddressLine2);
                writer.WriteEndElement();//Line2
                writer.WriteStartElement("City");//City
                writer.WriteString(vendor.City);
                writer.WriteEndElement();//City
                writer.WriteStartElement("State");//State
                writer.WriteString(vendor.State);
                writer.WriteEndElement();//State
                writer.WriteStartElement("Zip");//Zip
                writer.WriteString(vendor.Zip);
                writer.WriteEndElement();//Zip
                writer.WriteStartElement("Country");//Country
                writer.WriteString(vendor.Country);
                writer.WriteEndElement();//Country
                writer.WriteEndElement();//RemitToAddress

                // The RemitToAddresses wrapper is written for every vendor, so a vendor with an
                // empty list still gets an empty RemitToAddresses element.
                writer.WriteStartElement("RemitToAddresses");//RemitToAddresses
                // Entries are written in list order, each with seven children: Name, then the same
                // six address parts as the main block above.
                foreach (BOVendorRemitToAddress remitToAddress in vendor.RemitToAddressList)
                {
                    // This inner element reuses the RemitToAddress name of the main block but sits
                    // one level deeper, inside RemitToAddresses.
                    writer.WriteStartElement("RemitToAddress");//RemitToAddress
                    writer.WriteStartElement("Name");
                    writer.WriteString(remitToAddress.Name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line1");
                    writer.WriteString(remitToAddress.Line1);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line2");
                    writer.WriteString(remitToAddress.Line2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("City");
                    writer.WriteString(remitToAddress.City);
                    writer.WriteEndElement();
                    writer.WriteStartElement("State");
                    writer.WriteString(remitToAddress.State);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Zip");
                    writer.WriteString(remitToAddress.Zip);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Country");
                    writer.WriteString(remitToAddress.Country);
                    writer.WriteEndElement();
                    writer.WriteEndElement();//RemitToAddress
                }
                writer.WriteEndElement();//RemitToAddresses

                // The three address-type designations are written only when
                // IncludeAddressTypeDesignations is on; when it is off, the elements are left out
                // entirely rather than written empty.
                if (settings.IncludeAddressTypeDesignations)
                {
                    writer.WriteStartElement("Shipments_Address_Type");//Shipments_Address_Type
                    writer.WriteString(vendor.ShipmentAddressType);
                    writer.WriteEndElement();//Shipments_Address_Type
                    writer.WriteStartElement("PO_Address_Type");//PO_Address_Type
                    writer.WriteString(vendor.POAddressType);
                    writer.WriteEndElement();//PO_Address_Type
                    writer.WriteStartElement("Payments_Address_Type");//Payments_Address_Type
                    writer.WriteString(vendor.PaymentsAddressType);
                    writer.WriteEndElement();//Payments_Address_Type
                }

                writer.WriteStartElement("VendorType");//VendorType
                writer.WriteString(vendor.VendorType);
                writer.WriteEndElement();//VendorType

                writer.WriteStartElement("Vendor1099Setting");//Vendor1099Setting
                // Vendor1099Type and the other non-string values below are written with
                // ToString(). For enums this produces the member name, and for whole numbers it
                // uses the current culture's format; amounts use the invariant culture.
                writer.WriteString(vendor.Vendor1099Type.ToString());
                writer.WriteEndElement();//Vendor1099Setting

                // The two phone numbers share the PhoneNumber element name and are told apart by a
                // Key attribute of 1 or 2.
                writer.WriteStartElement("PhoneNumbers");//PhoneNumbers
                writer.WriteStartElement("PhoneNumber");//PhoneNumber
                writer.WriteAttributeString("Key", "1");
                writer.WriteString(vendor.Phone1);
                writer.WriteEndElement();//PhoneNumber
                writer.WriteStartElement("PhoneNumber");//PhoneNumber
                writer.WriteAttributeString("Key", "2");
                writer.WriteString(vendor.Phone2);
                writer.WriteEndElement();//PhoneNumber
                writer.WriteEndElement();//PhoneNumbers

                writer.WriteStartElement("FaxNumber");//FaxNumber
                writer.WriteString(vendor.Fax);
                writer.WriteEndElement();//FaxNumber

                // GL_Purchase_Account is always written with its paw:id type.
                // IncludeDefaultExpenseGLAccount only decides whether the account text goes inside
                // it, so with the flag off the element is present but has no content.
                writer.WriteStartElement("GL_Purchase_Account");//GL_Purchase_Account
                writer.WriteAttributeString("xsi:type", "paw:id");
                if (settings.IncludeDefaultExpenseGLAccount)
                {
                    writer.WriteString(vendor.ExpenseAccount);
                }
                writer.WriteEndElement();//GL_Purchase_Account

                writer.WriteStartElement("TaxID_Number");//TaxID_Number
                writer.WriteString(vendor.TaxIDNumber);
                writer.WriteEndElement();//TaxID_Number

                writer.WriteStartElement("AccountNumber");//AccountNumber
                writer.WriteString(vendor.AccountNumber);
                writer.WriteEndElement();//AccountNumber

                // Ship_Via is written for every vendor whatever IncludeShipViaText says; the typed
                // Ship_Via_Text element is added after it only when that flag is set.
                writer.WriteStartElement("Ship_Via");//Ship_Via
                writer.WriteString(vendor.ShipVia.ToString());
                writer.WriteEndElement();//Ship_Via

                if (settings.IncludeShipViaText)
                {
                    writer.WriteStartElement("Ship_Via_Text");//Ship_Via_Text
                    writer.WriteAttributeString("xsi:type", "paw:shipping_method");
                    writer.WriteString(vendor.ShipViaText);
                    writer.WriteEndElement();//Ship_Via_Text
                }

                // The three terms flags are written as separate elements, each from its own
                // property; this method writes whatever combination the properties hold and does
                // not require exactly one to be TRUE.
                writer.WriteStartElement("Use_Standard_Terms");//Use_Standard_Terms
                if (vendor.UseStandardTerms) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//Use_Standard_Terms

                writer.WriteStartElement("Use_COD_Terms");//Use_COD_Terms
                if (vendor.CodTerms) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//Use_COD_Terms

                writer.WriteStartElement("Use_Prepaid_Terms");//Use_Prepaid_Terms
                if (vendor.PrepaidTerms) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//Use_Prepaid_Terms

                // Terms_Type holds a TRUE or FALSE taken from DaysIsActual, not a type name, in
                // the same upper-case spelling as the flags above.
                writer.WriteStartElement("Terms_Type");//Terms_Type
                if (vendor.DaysIsActual) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//Terms_Type

                // Due_Days and Discount_Days are written with the parameterless ToString(), so
                // they fall under the current-culture rule given above.
                writer.WriteStartElement("Due_Days");//Due_Days
                writer.WriteString(vendor.DueDays.ToString());
                writer.WriteEndElement();//Due_Days

                writer.WriteStartElement("Discount_Days");//Discount_Days
                writer.WriteString(vendor.DiscountDays.ToString());
                writer.WriteEndElement();//Discount_Days

                writer.WriteStartElement("Discount_Percent");//Discount_Percent
                // Decimal and percentage values go through ToString() with the invariant culture,
                // so the text has a period as the decimal separator on any machine.
                writer.WriteString(vendor.DiscountPercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();//Discount_Percent

                writer.WriteStartElement("Credit_Limit");//Credit_Limit
                writer.WriteString(vendor.CreditLimit.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();//Credit_Limit

                // Use_Due_Month_End_Terms comes after the percent and limit rather than with the
                // other terms flags, so its place in the element sequence differs from theirs.
                writer.WriteStartElement("Use_Due_Month_End_Terms");//Use_Due_Month_End_Terms
                if (vendor.DueMonthEndTerms) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//Use_Due_Month_End_Terms

                // Terms_Text is written as free text after all the terms fields, independently of
                // the flags above.
                writer.WriteStartElement("Terms_Text");//Terms_Text
                writer.WriteString(vendor.TermsText);
                writer.WriteEndElement();//Terms_Text

                // Five fixed custom-field slots are written whether or not they hold text; each is
                // a CustomField wrapping one Value element.
                writer.WriteStartElement("CustomFields");//CustomFields

                writer.WriteStartElement("CustomField");//CustomField
                writer.WriteStartElement("Value");//Value
                // The Index attribute goes on the inner Value element, not on CustomField, and its
                // number matches the property the text comes from, 1 to 5.
                writer.WriteAttributeString("Index", "1");
                writer.WriteString(vendor.CustomField1);
                writer.WriteEndElement();//Value
                writer.WriteEndElement();//CustomField
                writer.WriteStartElement("CustomField");//CustomField
                writer.WriteStartElement("Value");//Value
                writer.WriteAttributeString("Index", "2");
                writer.WriteString(vendor.CustomField2);
                writer.WriteEndElement();//Value
                writer.WriteEndElement();//CustomField
                writer.WriteStartElement("CustomField");//CustomField
                writer.WriteStartElement("Value");//Value
                writer.WriteAttributeString("Index", "3");
                writer.WriteString(vendor.CustomField3);
                writer.WriteEndElement();//Value
                writer.WriteEndElement();//CustomField
                writer.WriteStartElement("CustomField");//CustomField
                writer.WriteStartElement("Value");//Value
                writer.WriteAttributeString("Index", "4");
                writer.WriteString(vendor.CustomField4);
                writer.WriteEndElement();//Value
                writer.WriteEndElement();//CustomField
                writer.WriteStartElement("CustomField");//CustomField
                writer.WriteStartElement("Value");//Value
                writer.WriteAttributeString("Index", "5");
                writer.WriteString(vendor.CustomField5);
                writer.WriteEndElement();//Value
                writer.WriteEndElement();//CustomField

                writer.WriteEndElement();//CustomFields

                // VendorSinceDate is already a string and is written without reformatting under a
                // paw:date type; whatever date layout the property holds is what appears in the
                // file.
                writer.WriteStartElement("VendorSince");//VendorSince
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(vendor.VendorSinceDate);
                writer.WriteEndElement();//VendorSince

                // CurrentBalance appears only when IncludeCurrentBalance is set, and like the
                // other amounts it is formatted with the invariant culture.
                if (settings.IncludeCurrentBalance)
                {
                    writer.WriteStartElement("CurrentBalance");//CurrentBalance
                    writer.WriteString(vendor.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//CurrentBalance
                }

                writer.WriteStartElement("EMail_Address");//EMail_Address
                writer.WriteString(vendor.Email);
                writer.WriteEndElement();//EMail_Address

                writer.WriteStartElement("Web_Address");//Web_Address
                writer.WriteString(vendor.Website);
                writer.WriteEndElement();//Web_Address

                // The vendor GUID is written only with IncludeGUIDs; that flag, together with
                // IncludeDefaultExpenseGLAccount, also controls the expense-account GUID further
                // down.
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");//GUID
                    writer.WriteString(vendor.VendorGUID);
                    writer.WriteEndElement();//GUID
                }

                // IncludeHistoricalSummaries adds the per-period purchase and payment amounts.
                // Purchases run from Period_1 to Period_41, with Last_Year_Close between 13 and 15
                // and This_Year_Close between 27 and 29, 41 elements in all. The payment list has
                // no element numbered 14 or 28 and no close elements, 39 in all.
                if (settings.IncludeHistoricalSummaries)
                {
                    // Each period amount is formatted with the invariant culture, one element per
                    // property, in ascending period order.
                    writer.WriteStartElement("Purchases-Period_1");//Purchases-Period_1
                    writer.WriteString(vendor.PurchasesPeriod1.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_1
                    writer.WriteStartElement("Purchases-Period_2");//Purchases-Period_2
                    writer.WriteString(vendor.PurchasesPeriod2.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_2
                    writer.WriteStartElement("Purchases-Period_3");//Purchases-Period_3
                    writer.WriteString(vendor.PurchasesPeriod3.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_3
                    writer.WriteStartElement("Purchases-Period_4");//Purchases-Period_4
                    writer.WriteString(vendor.PurchasesPeriod4.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_4
                    writer.WriteStartElement("Purchases-Period_5");//Purchases-Period_5
                    writer.WriteString(vendor.PurchasesPeriod5.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_5
                    writer.WriteStartElement("Purchases-Period_6");//Purchases-Period_6
                    writer.WriteString(vendor.PurchasesPeriod6.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_6
                    writer.WriteStartElement("Purchases-Period_7");//Purchases-Period_7
                    writer.WriteString(vendor.PurchasesPeriod7.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_7
                    writer.WriteStartElement("Purchases-Period_8");//Purchases-Period_8
                    writer.WriteString(vendor.PurchasesPeriod8.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_8
                    writer.WriteStartElement("Purchases-Period_9");//Purchases-Period_9
                    writer.WriteString(vendor.PurchasesPeriod9.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_9
                    writer.WriteStartElement("Purchases-Period_10");//Purchases-Period_10
                    writer.WriteString(vendor.PurchasesPeriod10.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_10
                    writer.WriteStartElement("Purchases-Period_11");//Purchases-Period_11
                    writer.WriteString(vendor.PurchasesPeriod11.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_11
                    writer.WriteStartElement("Purchases-Period_12");//Purchases-Period_12
                    writer.WriteString(vendor.PurchasesPeriod12.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_12
                    writer.WriteStartElement("Purchases-Period_13");//Purchases-Period_13
                    writer.WriteString(vendor.PurchasesPeriod13.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_13
                    // PurchasesLastYearClose is its own property, not one of the numbered ones,
                    // though it is written in sequence with them.
                    writer.WriteStartElement("Purchases-Last_Year_Close");//Purchases-Last_Year_Close
                    writer.WriteString(vendor.PurchasesLastYearClose.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Last_Year_Close
                    writer.WriteStartElement("Purchases-Period_15");//Purchases-Period_15
                    writer.WriteString(vendor.PurchasesPeriod15.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_15
                    writer.WriteStartElement("Purchases-Period_16");//Purchases-Period_16
                    writer.WriteString(vendor.PurchasesPeriod16.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_16
                    writer.WriteStartElement("Purchases-Period_17");//Purchases-Period_17
                    writer.WriteString(vendor.PurchasesPeriod17.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_17
                    writer.WriteStartElement("Purchases-Period_18");//Purchases-Period_18
                    writer.WriteString(vendor.PurchasesPeriod18.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_18
                    writer.WriteStartElement("Purchases-Period_19");//Purchases-Period_19
                    writer.WriteString(vendor.PurchasesPeriod19.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_19
                    writer.WriteStartElement("Purchases-Period_20");//Purchases-Period_20
                    writer.WriteString(vendor.PurchasesPeriod20.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_20
                    writer.WriteStartElement("Purchases-Period_21");//Purchases-Period_21
                    writer.WriteString(vendor.PurchasesPeriod21.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_21
                    writer.WriteStartElement("Purchases-Period_22");//Purchases-Period_22
                    writer.WriteString(vendor.PurchasesPeriod22.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_22
                    writer.WriteStartElement("Purchases-Period_23");//Purchases-Period_23
                    writer.WriteString(vendor.PurchasesPeriod23.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_23
                    writer.WriteStartElement("Purchases-Period_24");//Purchases-Period_24
                    writer.WriteString(vendor.PurchasesPeriod24.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_24
                    writer.WriteStartElement("Purchases-Period_25");//Purchases-Period_25
                    writer.WriteString(vendor.PurchasesPeriod25.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_25
                    writer.WriteStartElement("Purchases-Period_26");//Purchases-Period_26
                    writer.WriteString(vendor.PurchasesPeriod26.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_26
                    writer.WriteStartElement("Purchases-Period_27");//Purchases-Period_27
                    writer.WriteString(vendor.PurchasesPeriod27.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_27
                    // Likewise PurchasesThisYearClose is written between Period_27 and Period_29.
                    writer.WriteStartElement("Purchases-This_Year_Close");//Purchases-This_Year_Close
                    writer.WriteString(vendor.PurchasesThisYearClose.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-This_Year_Close
                    writer.WriteStartElement("Purchases-Period_29");//Purchases-Period_29
                    writer.WriteString(vendor.PurchasesPeriod29.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_29
                    writer.WriteStartElement("Purchases-Period_30");//Purchases-Period_30
                    writer.WriteString(vendor.PurchasesPeriod30.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_30
                    writer.WriteStartElement("Purchases-Period_31");//Purchases-Period_31
                    writer.WriteString(vendor.PurchasesPeriod31.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_31
                    writer.WriteStartElement("Purchases-Period_32");//Purchases-Period_32
                    writer.WriteString(vendor.PurchasesPeriod32.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_32
                    writer.WriteStartElement("Purchases-Period_33");//Purchases-Period_33
                    writer.WriteString(vendor.PurchasesPeriod33.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_33
                    writer.WriteStartElement("Purchases-Period_34");//Purchases-Period_34
                    writer.WriteString(vendor.PurchasesPeriod34.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_34
                    writer.WriteStartElement("Purchases-Period_35");//Purchases-Period_35
                    writer.WriteString(vendor.PurchasesPeriod35.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_35
                    writer.WriteStartElement("Purchases-Period_36");//Purchases-Period_36
                    writer.WriteString(vendor.PurchasesPeriod36.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_36
                    writer.WriteStartElement("Purchases-Period_37");//Purchases-Period_37
                    writer.WriteString(vendor.PurchasesPeriod37.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_37
                    writer.WriteStartElement("Purchases-Period_38");//Purchases-Period_38
                    writer.WriteString(vendor.PurchasesPeriod38.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_38
                    writer.WriteStartElement("Purchases-Period_39");//Purchases-Period_39
                    writer.WriteString(vendor.PurchasesPeriod39.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_39
                    writer.WriteStartElement("Purchases-Period_40");//Purchases-Period_40
                    writer.WriteString(vendor.PurchasesPeriod40.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_40
                    writer.WriteStartElement("Purchases-Period_41");//Purchases-Period_41
                    writer.WriteString(vendor.PurchasesPeriod41.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Purchases-Period_41
                    // Payments begin only after the last purchase element, so all purchase history
                    // comes before all payment history within a vendor.
                    writer.WriteStartElement("Payments-Period_1");//Payments-Period_1
                    writer.WriteString(vendor.PaymentsPeriod1.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_1
                    writer.WriteStartElement("Payments-Period_2");//Payments-Period_2
                    writer.WriteString(vendor.PaymentsPeriod2.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_2
                    writer.WriteStartElement("Payments-Period_3");//Payments-Period_3
                    writer.WriteString(vendor.PaymentsPeriod3.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_3
                    writer.WriteStartElement("Payments-Period_4");//Payments-Period_4
                    writer.WriteString(vendor.PaymentsPeriod4.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_4
                    writer.WriteStartElement("Payments-Period_5");//Payments-Period_5
                    writer.WriteString(vendor.PaymentsPeriod5.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_5
                    writer.WriteStartElement("Payments-Period_6");//Payments-Period_6
                    writer.WriteString(vendor.PaymentsPeriod6.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_6
                    writer.WriteStartElement("Payments-Period_7");//Payments-Period_7
                    writer.WriteString(vendor.PaymentsPeriod7.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_7
                    writer.WriteStartElement("Payments-Period_8");//Payments-Period_8
                    writer.WriteString(vendor.PaymentsPeriod8.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_8
                    writer.WriteStartElement("Payments-Period_9");//Payments-Period_9
                    writer.WriteString(vendor.PaymentsPeriod9.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_9
                    writer.WriteStartElement("Payments-Period_10");//Payments-Period_10
                    writer.WriteString(vendor.PaymentsPeriod10.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_10
                    writer.WriteStartElement("Payments-Period_11");//Payments-Period_11
                    writer.WriteString(vendor.PaymentsPeriod11.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_11
                    writer.WriteStartElement("Payments-Period_12");//Payments-Period_12
                    writer.WriteString(vendor.PaymentsPeriod12.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_12
                    writer.WriteStartElement("Payments-Period_13");//Payments-Period_13
                    writer.WriteString(vendor.PaymentsPeriod13.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_13
                    // The payment sequence moves from Period_13 straight to Period_15, with no
                    // element in between.
                    writer.WriteStartElement("Payments-Period_15");//Payments-Period_15
                    writer.WriteString(vendor.PaymentsPeriod15.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_15
                    writer.WriteStartElement("Payments-Period_16");//Payments-Period_16
                    writer.WriteString(vendor.PaymentsPeriod16.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_16
                    writer.WriteStartElement("Payments-Period_17");//Payments-Period_17
                    writer.WriteString(vendor.PaymentsPeriod17.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_17
                    writer.WriteStartElement("Payments-Period_18");//Payments-Period_18
                    writer.WriteString(vendor.PaymentsPeriod18.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_18
                    writer.WriteStartElement("Payments-Period_19");//Payments-Period_19
                    writer.WriteString(vendor.PaymentsPeriod19.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_19
                    writer.WriteStartElement("Payments-Period_20");//Payments-Period_20
                    writer.WriteString(vendor.PaymentsPeriod20.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_20
                    writer.WriteStartElement("Payments-Period_21");//Payments-Period_21
                    writer.WriteString(vendor.PaymentsPeriod21.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_21
                    writer.WriteStartElement("Payments-Period_22");//Payments-Period_22
                    writer.WriteString(vendor.PaymentsPeriod22.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_22
                    writer.WriteStartElement("Payments-Period_23");//Payments-Period_23
                    writer.WriteString(vendor.PaymentsPeriod23.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_23
                    writer.WriteStartElement("Payments-Period_24");//Payments-Period_24
                    writer.WriteString(vendor.PaymentsPeriod24.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_24
                    writer.WriteStartElement("Payments-Period_25");//Payments-Period_25
                    writer.WriteString(vendor.PaymentsPeriod25.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_25
                    writer.WriteStartElement("Payments-Period_26");//Payments-Period_26
                    writer.WriteString(vendor.PaymentsPeriod26.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_26
                    writer.WriteStartElement("Payments-Period_27");//Payments-Period_27
                    writer.WriteString(vendor.PaymentsPeriod27.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_27
                    // Here too Period_27 is followed directly by Period_29.
                    writer.WriteStartElement("Payments-Period_29");//Payments-Period_29
                    writer.WriteString(vendor.PaymentsPeriod29.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_29
                    writer.WriteStartElement("Payments-Period_30");//Payments-Period_30
                    writer.WriteString(vendor.PaymentsPeriod30.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_30
                    writer.WriteStartElement("Payments-Period_31");//Payments-Period_31
                    writer.WriteString(vendor.PaymentsPeriod31.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_31
                    writer.WriteStartElement("Payments-Period_32");//Payments-Period_32
                    writer.WriteString(vendor.PaymentsPeriod32.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_32
                    writer.WriteStartElement("Payments-Period_33");//Payments-Period_33
                    writer.WriteString(vendor.PaymentsPeriod33.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_33
                    writer.WriteStartElement("Payments-Period_34");//Payments-Period_34
                    writer.WriteString(vendor.PaymentsPeriod34.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_34
                    writer.WriteStartElement("Payments-Period_35");//Payments-Period_35
                    writer.WriteString(vendor.PaymentsPeriod35.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_35
                    writer.WriteStartElement("Payments-Period_36");//Payments-Period_36
                    writer.WriteString(vendor.PaymentsPeriod36.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_36
                    writer.WriteStartElement("Payments-Period_37");//Payments-Period_37
                    writer.WriteString(vendor.PaymentsPeriod37.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_37
                    writer.WriteStartElement("Payments-Period_38");//Payments-Period_38
                    writer.WriteString(vendor.PaymentsPeriod38.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_38
                    writer.WriteStartElement("Payments-Period_39");//Payments-Period_39
                    writer.WriteString(vendor.PaymentsPeriod39.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_39
                    writer.WriteStartElement("Payments-Period_40");//Payments-Period_40
                    writer.WriteString(vendor.PaymentsPeriod40.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_40
                    writer.WriteStartElement("Payments-Period_41");//Payments-Period_41
                    writer.WriteString(vendor.PaymentsPeriod41.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Payments-Period_41
                }

                // The last invoice and last payment values are controlled by the same flag as the
                // period history. Dates are strings written as they stand, and amounts use
                // ToString() with the invariant culture.
                if (settings.IncludeHistoricalSummaries)
                {
                    writer.WriteStartElement("Last_Invoice_Date");//Last_Invoice_Date
                    writer.WriteString(vendor.LastInvoiceDate);
                    writer.WriteEndElement();//Last_Invoice_Date

                    writer.WriteStartElement("Last_Invoice_Amount");//Last_Invoice_Amount
                    writer.WriteString(vendor.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Last_Invoice_Amount

                    writer.WriteStartElement("Last_Payment_Date");//Last_Payment_Date
                    writer.WriteString(vendor.LastPaymentDate);
                    writer.WriteEndElement();//Last_Payment_Date

                    writer.WriteStartElement("Last_Payment_Amount");//Last_Payment_Amount
                    writer.WriteString(vendor.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();//Last_Payment_Amount
                }

                // The expense-account GUID needs both flags, so it never appears when the account
                // text itself was left out of GL_Purchase_Account.
                if (settings.IncludeGUIDs && settings.IncludeDefaultExpenseGLAccount)
                {
                    writer.WriteStartElement("GL_Purchase_Account_GUID");//GL_Purchase_Account_GUID
                    writer.WriteString(vendor.ExpenseAccountGUID);
                    writer.WriteEndElement();//GL_Purchase_Account_GUID
                }

                // The purchase representative ID is written only with IncludePurchaseRepInfo and
                // carries the paw:id type, like the vendor ID.
                if (settings.IncludePurchaseRepInfo)
                {
                    writer.WriteStartElement("Purchase_Representative_ID");//Purchase_Representative_ID
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(vendor.PurchaseRepID);
                    writer.WriteEndElement();//Purchase_Representative_ID
                }

                // Form_Delivery_Method, like ID_Replacement after it, is written for every vendor
                // and is not controlled by any setting.
                writer.WriteStartElement("Form_Delivery_Method");//Form_Delivery_Method
                writer.WriteString(vendor.FormDeliveryMethod.ToString());
                writer.WriteEndElement();//Form_Delivery_Method

                // CC_Purchase_Representative is written for every vendor, even when
                // IncludePurchaseRepInfo left the representative ID out.
                writer.WriteStartElement("CC_Purchase_Representative");//CC_Purchase_Representative
                if (vendor.CCPurchaseRep) { writer.WriteString("TRUE"); }
                else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();//CC_Purchase_Representative

                writer.WriteStartElement("ID_Replacement");//ID_Replacement
                writer.WriteString(vendor.IDReplacement.ToString());
                writer.WriteEndElement();//ID_Replacement

                // Closing PAW_Vendor here needs every element opened for this vendor, including
                // the optional groups, to be closed already; one unbalanced pair would shift every
                // later close onto the wrong element.
                writer.WriteEndElement();//PAW_Vendor
            }

            // The root is closed only after the loop, so all vendors share one PAW_Vendors parent.
            writer.WriteEndElement();//PAW_Vendors
			
            // Close flushes the buffered output and releases the file; only after this call is the
            // XML complete on disk.
            writer.Close();
			
		// The finished file's path is rebuilt from the settings and passed to
		// Sage50Application.CheckIfBeingUsedByAnotherProcess; nothing from the call is used here.
		Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Success is logged twice: once at Debug level with the method name and once as a
            // Detail entry without it.
            if (logger != null) { logger.Log("BOVendor.WriteDataFile(): Vendor objects successfully written to data file.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Vendors successfully written to data file.", Logger.LogType.Detail); }

            //Reset progress bar
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			
			
			// The same check runs again with the same path after the progress value -1 has been
			// sent.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
			
            // END is logged only when the whole run succeeds; an exception from the writer or from
            // either check skips it.
            if (logger != null) { logger.Log("BOVendor.WriteDataFile(): END", Logger.LogType.Debug); }
        }
    }
}
