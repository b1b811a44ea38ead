/*
 * Writes a batch of customer objects to an indented UTF-8 XML scratch file, then drives a COM
 * importer to load that file into the company it opens. SaveAll first validates its inputs. When a
 * customer's own sales or cash G/L account is not to be exported, it loads the company's income or
 * cash accounts to use in its place. It writes one PAW_Customer element per customer, builds the
 * importer's numbered field list from the settings flags, and calls Import. Afterwards it saves
 * the contacts gathered from every customer through BOCustomerContact.SaveAll, and deletes the
 * scratch file only when DeleteScratchFile is set. The two private helpers register runs of field
 * numbers: one adds a plain inclusive range, the other a repeating block of six fields plus an
 * optional seventh, with a stride of eight.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOCustomer
    {
        #region Static Methods
        /// <summary>
        /// Settings must be non-null and the collection must hold at least one customer, otherwise
        /// this throws before any file is written. The logger may be null, and every log call below
        /// is guarded for that. The scratch path is built the same way at each use: FileLocation, a
        /// backslash, Filename, then "_import.xml". For example, FileLocation "C:\work" and
        /// Filename "cust" give "C:\work\cust_import.xml".
        /// </summary>
        public static void SaveAll(BOCustomerSettings settings, Logger logger, BOCustomerCollection customerCollection)
        {
            // The START entry is logged before validation, so a failed call still shows that it
            // began.
            if (logger != null)
                logger.Log("BOCustomer.SaveAll(): START", Logger.LogType.Debug);

            // Settings are checked before anything else reads them, because the account lookup
            // below takes its credentials and file location from this object.
            if (settings == null)
            {
                throw new Exception("BOCustomer.SaveAll(): The BOCustomerSettings object that was passed is null.");
            }

            if (customerCollection == null)
            {
                throw new Exception("BOCustomer.SaveAll(): The customer collection cannot be null.");
            }

            // An empty collection is rejected here, so the writer never produces a file that holds
            // only the root element.
            if ((customerCollection != null) && (customerCollection.Count < 1))
            {
                throw new Exception("BOCustomer.SaveAll(): The customer collection must contain at least one record.");
            }

            // The account lookup gets its own settings object. It copies the credentials,
            // scratch-file options, location and GUID flag, but uses a fixed file name of its own
            // instead of settings.Filename.
            BOAccountSettings boAccountSettings = new BOAccountSettings();

            boAccountSettings.COMUserName = settings.COMUserName;
            boAccountSettings.COMPassword = settings.COMPassword;
            boAccountSettings.DeleteScratchFile = settings.DeleteScratchFile;
            boAccountSettings.FileLocation = settings.FileLocation;
            boAccountSettings.Filename = "sage_managedcom_bo_accounts_by_type";
            boAccountSettings.IncludeGUIDs = settings.IncludeGUIDs;

            // This stays null when IncludeDefaultSalesGLAccount is set. It is read only in the
            // loop's else branch, which runs under the opposite condition, so the null is never
            // indexed.
            BOAccountCollection salesAccounts = null;
            // When the customers' own sales accounts are not exported, every customer gets the
            // first income account the company returns. The two checks below guarantee that
            // salesAccounts[0] exists before the loop reads it.
            if (!settings.IncludeDefaultSalesGLAccount)
            {
                //Load the default sales account for the account
                salesAccounts = BOAccount.LoadByType(boAccountSettings, logger, BOAccount.Type.Income);
                if (salesAccounts == null)
                {
                    throw new Exception("BOCustomer.SaveAll(): The list of Income G/L accounts in the currently opened company is null.");
                }

                if ((salesAccounts != null) && (salesAccounts.Count < 1))
                {
                    throw new Exception("BOCustomer.SaveAll(): There are no income G/L accounts in the currently opened company.");
                }

                // This warning is logged once for the whole batch, not once per customer, even
                // though every customer receives the substituted account.
                if (logger != null)
                    logger.Log("Warning: Income accounts are automatically being assigned to each imported customer. You must review each customer to ensure that the correct income account is selected.", Logger.LogType.Warning);
            }

            // Like salesAccounts, this stays null unless the cash substitution is needed, and it
            // is indexed only in the branch where it was loaded and checked.
            BOAccountCollection cashAccounts = null;
            // When the customers' own cash accounts for receipts are not exported, the first cash
            // account in the company is written for every customer. The checks below ensure
            // cashAccounts[0] is present.
            if (!settings.IncludeDefaultCashGLAccount)
            {
                //Load the default payment account for the account
                cashAccounts = BOAccount.LoadByType(boAccountSettings, logger, BOAccount.Type.Cash);
                if (cashAccounts == null)
                {
                    throw new Exception("BOCustomer.SaveAll(): The list of Cash G/L accounts in the currently opened company is null.");
                }

                if ((cashAccounts != null) && (cashAccounts.Count < 1))
                {
                    throw new Exception("BOCustomer.SaveAll(): There are no Cash G/L accounts in the currently opened company.");
                }

                if (logger != null)
                    logger.Log("Warning: Cash accounts for receipts are automatically being assigned to each imported customer. You must review each customer to ensure that the correct cash account for receipts is selected.", Logger.LogType.Warning);
            }

            if (logger != null)
                logger.Log("BOCustomer.SaveAll(): Writing customer information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            // Constructing the writer from a path creates the file, or overwrites an existing one,
            // at the scratch location, so the directory in FileLocation must already exist.
            // Indented formatting changes only whitespace in the output.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            // The root element declares the paw, xsi and xsd prefixes as plain attributes. Every
            // later xsi:type attribute, and each paw: value it carries, depends on these
            // declarations being on the root.
            xmlWriter.WriteStartElement("PAW_Customers");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts the customers written so far. It drives the progress messages and the final
            // summary, and it reaches customerCollection.Count only if the loop finishes.
            int counter = 0;

            foreach (BOCustomer customer in customerCollection)
            {
                counter++;

                if (logger != null)
                    logger.Log("Writing data for customer " + counter + " of " + customerCollection.Count + " to file...", Logger.LogType.Detail);
                // The division is done in decimal so it does not truncate to zero before the last
                // record. With 3 of 8 written, 3 / 8 * 100 = 37.5, and the cast to int logs "37".
                // The last record always logs "100".
                if (logger != null)
                    logger.Log(((int)((decimal)counter / (decimal)customerCollection.Count * 100)).ToString(), Logger.LogType.Percentage);

                // Each customer becomes one PAW_Customer element, closed by the WriteEndElement at
                // the end of the loop body. Its children are written in a fixed order, and the
                // only gaps are the elements gated by the settings flags or by empty values.
                xmlWriter.WriteStartElement("PAW_Customer");
                xmlWriter.WriteAttributeString("xsi:type", "paw:customer");

                // The ID is tagged with the paw:id type, like the other identifier-valued elements
                // below (sales tax code, sales rep ID, sales account).
                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                // The ID is written even when empty. Only some elements further down are skipped
                // for empty values.
                xmlWriter.WriteString(customer.CustomerID);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Name");
                xmlWriter.WriteString(customer.CustomerName);
                xmlWriter.WriteEndElement();

                // Booleans are written as the uppercase literals TRUE and FALSE through an
                // explicit branch, because bool.ToString would produce "True" and "False". The
                // same pattern repeats for every flag below.
                xmlWriter.WriteStartElement("isProspect");

                if (customer.IsProspect)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("isInactive");
                if (customer.Inactive)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                // Plain string fields like this one are always written. An empty value yields an
                // empty element rather than a missing one.
                xmlWriter.WriteStartElement("ContactName");
                xmlWriter.WriteString(customer.Contact);
                xmlWriter.WriteEndElement();

                // BillToAddress groups Line1 through Country, plus the optional Sales_Tax_Code,
                // and is closed by the WriteEndElement after the tax block.
                xmlWriter.WriteStartElement("BillToAddress");

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(customer.AddressLine1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(customer.AddressLine2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(customer.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(customer.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(customer.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(customer.Country);
                xmlWriter.WriteEndElement();

                // The tax code needs both the IncludeSalesTaxInfo flag and a non-empty code. An
                // empty code leaves the element out instead of writing an empty paw:id value.
                if (settings.IncludeSalesTaxInfo)
                {
                    if (customer.SalesTax.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Sales_Tax_Code");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(customer.SalesTax);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();

                // The ShipToAddresses container is written for every customer, and it is simply
                // empty when ShipToAddressList has no entries.
                xmlWriter.WriteStartElement("ShipToAddresses");

                // Each ship-to entry mirrors the bill-to fields in the same order and follows the
                // same sales tax rule, so entries with and without a code can be mixed in one
                // customer.
                foreach (BOCustomerShipToAddress shipToAddress in customer.ShipToAddressList)
                {
                    xmlWriter.WriteStartElement("ShipToAddress");

                    xmlWriter.WriteStartElement("Line1");
                    xmlWriter.WriteString(shipToAddress.Line1);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Line2");
                    xmlWriter.WriteString(shipToAddress.Line2);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("City");
                    xmlWriter.WriteString(shipToAddress.City);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("State");
                    xmlWriter.WriteString(shipToAddress.State);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Zip");
                    xmlWriter.WriteString(shipToAddress.Zip);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Country");
                    xmlWriter.WriteString(shipToAddress.Country);
                    xmlWriter.WriteEndElement();

                    if (settings.IncludeSalesTaxInfo)
                    {
                        if (shipToAddress.SalesTax.Length > 0)
                        {
                            xmlWriter.WriteStartElement("Sales_Tax_Code");
                            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                            xmlWriter.WriteString(shipToAddress.SalesTax);
                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                }

                // This closes ShipToAddresses. It must stay after the foreach, or the following
                // elements would nest inside the address list.
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Customer_Type");
                xmlWriter.WriteString(customer.CustomerType);
                xmlWriter.WriteEndElement();

                // Two PhoneNumber elements are always written, distinguished only by their Key
                // attribute ("1" for Phone1, "2" for Phone2), even when either number is empty.
                xmlWriter.WriteStartElement("PhoneNumbers");

                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "1");
                xmlWriter.WriteString(customer.Phone1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "2");
                xmlWriter.WriteString(customer.Phone2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("FaxNumber");
                xmlWriter.WriteString(customer.Fax);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("EMail_Address");
                xmlWriter.WriteString(customer.Email);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Web_Address");
                xmlWriter.WriteString(customer.Website);
                xmlWriter.WriteEndElement();

                // The sales rep ID follows the same rule as the tax code: the flag must be set and
                // the ID must be non-empty, or the element is left out.
                if (settings.IncludeSalesRepInfo)
                {
                    if (customer.SalesRepID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Sales_Representative_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(customer.SalesRepID);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteStartElement("Account_Number");
                xmlWriter.WriteString(customer.AccountNumber);
                xmlWriter.WriteEndElement();

                // All three conditions must hold for this element. As a result a Sales_Rep_GUID is
                // written only when the Sales_Representative_ID element above was also written for
                // this customer.
                if ((settings.IncludeGUIDs) && (settings.IncludeSalesRepInfo) && (customer.SalesRepID.Length > 0))
                {
                    xmlWriter.WriteStartElement("Sales_Rep_GUID");
                    xmlWriter.WriteString(customer.SalesRepGUID);
                    xmlWriter.WriteEndElement();
                }

                // GL_Sales_Account is written for every customer. Its value is either the
                // customer's own account or the company's first income account loaded before the
                // loop.
                xmlWriter.WriteStartElement("GL_Sales_Account");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                if (settings.IncludeDefaultSalesGLAccount)
                {
                    xmlWriter.WriteString(customer.SalesAccount);
                }
                else
                {
                    xmlWriter.WriteString(salesAccounts[0].AccountID);
                }
                xmlWriter.WriteEndElement();

                // The account GUID is written only when the customer's own sales account is used.
                // No GUID is written for the substituted income account.
                if ((settings.IncludeGUIDs) && (settings.IncludeDefaultSalesGLAccount))
                {
                    xmlWriter.WriteStartElement("GL_Sales_Acct_GUID");
                    xmlWriter.WriteString(customer.SalesAccountGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Open_Purchase_Order_Number");
                xmlWriter.WriteString(customer.OpenPONumber);
                xmlWriter.WriteEndElement();

                // Ship_Via holds ShipVia converted with ToString, while the optional Ship_Via_Text
                // below carries the text form under its own flag.
                xmlWriter.WriteStartElement("Ship_Via");
                xmlWriter.WriteString(customer.ShipVia.ToString());
                xmlWriter.WriteEndElement();

                if (settings.IncludeShipViaText)
                {
                    xmlWriter.WriteStartElement("Ship_Via_Text");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
                    xmlWriter.WriteString(customer.ShipViaText);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Resale_Number");
                xmlWriter.WriteString(customer.ResaleNumber);
                xmlWriter.WriteEndElement();

                // Like Ship_Via, the pricing level is written through ToString, and its text form
                // is added separately only under IncludePriceLevelText.
                xmlWriter.WriteStartElement("Pricing_Level");
                xmlWriter.WriteString(customer.PricingLevel.ToString());
                xmlWriter.WriteEndElement();

                if (settings.IncludePriceLevelText)
                {
                    xmlWriter.WriteStartElement("Pricing_Level_Text");
                    xmlWriter.WriteString(customer.PriceLevelText);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Use_Standard_Terms");

                if (customer.UseStandardTerms)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Use_COD_Terms");
                if (customer.CodTerms)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Use_Prepaid_Terms");

                if (customer.PrepaidTerms)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                // Terms_Type is filled from the DaysIsActual flag, so it carries TRUE or FALSE
                // rather than a type name.
                xmlWriter.WriteStartElement("Terms_Type");

                if (customer.DaysIsActual)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Due_Days");
                xmlWriter.WriteString(customer.DueDays.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Discount_Days");
                xmlWriter.WriteString(customer.DiscountDays.ToString());
                xmlWriter.WriteEndElement();

                // The invariant culture keeps a dot as the decimal separator whatever the thread
                // culture is. For example, 2.5 becomes "2.5" even where the current culture would
                // write "2,5". Every decimal amount below is formatted the same way.
                xmlWriter.WriteStartElement("Discount_Percent");
                xmlWriter.WriteString(customer.DiscountPercent.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Credit_Limit");
                xmlWriter.WriteString(customer.CreditLimit.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Charge_Finance_Charges");
                if (customer.ChargeFinanceCharges)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Use_Due_Month_End_Terms");
                if (customer.DueMonthEndTerms)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                // The payment default fields, from the cardholder name through the stored
                // reference, are always written, with empty elements where the customer has no
                // data.
                xmlWriter.WriteStartElement("Payment_Default_Cardholder_Name");
                xmlWriter.WriteString(customer.CreditCardHoldersName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Address1");
                xmlWriter.WriteString(customer.CreditCardAddressLine1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Address2");
                xmlWriter.WriteString(customer.CreditCardAddressLine2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_City");
                xmlWriter.WriteString(customer.CreditCardCity);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_State");
                xmlWriter.WriteString(customer.CreditCardState);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Zip");
                xmlWriter.WriteString(customer.CreditCardZip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Country");
                xmlWriter.WriteString(customer.CreditCardCountry);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                xmlWriter.WriteString(customer.CreditCardStoredReference);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Use_Receipt_Settings");
                if (customer.UseReceiptSettings)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Payment_Default_Payment_Method");
                xmlWriter.WriteString(customer.CustomerPaymentMethod);
                xmlWriter.WriteEndElement();

                // The cash account follows the same substitution as the sales account: the
                // customer's own value, or the company's first cash account when
                // IncludeDefaultCashGLAccount is off.
                xmlWriter.WriteStartElement("Payment_Default_Cash_Account");
                if (settings.IncludeDefaultCashGLAccount)
                {
                    xmlWriter.WriteString(customer.CustomerCashAccount);
                }
                else
                {
                    xmlWriter.WriteString(cashAccounts[0].AccountID);
                }
                xmlWriter.WriteEndElement();

                // As with the sales account, a GUID is written only when the customer's own cash
                // account is used.
                if ((settings.IncludeGUIDs) && (settings.IncludeDefaultCashGLAccount))
                {
                    xmlWriter.WriteStartElement("Payment_Default_Cash_Account_GUID");
                    xmlWriter.WriteString(customer.CashAccountGUID);
                    xmlWriter.WriteEndElement();
                }

                // Writes five custom fields. Each value sits in its own CustomField wrapper and
                // carries an Index attribute from "1" to "5", so every customer has exactly five
                // entries even when some values are empty.
                xmlWriter.WriteStartElement("CustomFields");

                    xmlWriter.WriteStartElement("CustomField");
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteAttributeString("Index", "1");
                    xmlWriter.WriteString(customer.CustomField1);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("CustomField");
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteAttributeString("Index", "2");
                    xmlWriter.WriteString(customer.CustomField2);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("CustomField");
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteAttributeString("Index", "3");
                    xmlWriter.WriteString(customer.CustomField3);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("CustomField");
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteAttributeString("Index", "4");
                    xmlWriter.WriteString(customer.CustomField4);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("CustomField");
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteAttributeString("Index", "5");
                    xmlWriter.WriteString(customer.CustomField5);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                // The date string is written as stored, with no parsing or reformatting, and an
                // empty date leaves the element out.
                if (customer.CustomerSinceDate.Length > 0)
                {
                    xmlWriter.WriteStartElement("Customer_Since_Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(customer.CustomerSinceDate);
                    xmlWriter.WriteEndElement();
                }

                // The current balance is gated by its own flag, independent of
                // IncludeHistoricalSummaries.
                if (settings.IncludeCurrentBalance)
                {
                    xmlWriter.WriteStartElement("Customer_Balance");
                    xmlWriter.WriteString(customer.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();
                }

                // Under this flag, the two dates are left out when empty, but the two amounts are
                // always written. Then come 41 sales slots and 41 receipts slots. Periods 1 to 13
                // are followed by the last-year close in place of slot 14, periods 15 to 27 by the
                // this-year close in place of slot 28, and then periods 29 to 41.
                if (settings.IncludeHistoricalSummaries)
                {
                    if (customer.LastInvoiceDate.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Last_Invoice_Date");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                        xmlWriter.WriteString(customer.LastInvoiceDate);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Last_Invoice_Amount");
                    xmlWriter.WriteString(customer.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (customer.LastPaymentDate.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Last_Payment_Date");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                        xmlWriter.WriteString(customer.LastPaymentDate);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Last_Payment_Amount");
                    xmlWriter.WriteString(customer.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_1");
                    xmlWriter.WriteString(customer.SalesPeriod1.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_2");
                    xmlWriter.WriteString(customer.SalesPeriod2.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_3");
                    xmlWriter.WriteString(customer.SalesPeriod3.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_4");
                    xmlWriter.WriteString(customer.SalesPeriod4.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_5");
                    xmlWriter.WriteString(customer.SalesPeriod5.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_6");
                    xmlWriter.WriteString(customer.SalesPeriod6.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_7");
                    xmlWriter.WriteString(customer.SalesPeriod7.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_8");
                    xmlWriter.WriteString(customer.SalesPeriod8.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_9");
                    xmlWriter.WriteString(customer.SalesPeriod9.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_10");
                    xmlWriter.WriteString(customer.SalesPeriod10.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_11");
                    xmlWriter.WriteString(customer.SalesPeriod11.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_12");
                    xmlWriter.WriteString(customer.SalesPeriod12.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_13");
                    xmlWriter.WriteString(customer.SalesPeriod13.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // The last-year close takes the position a Sales-Period_14 element would have,
                    // so the numbering resumes at 15 after it.
                    xmlWriter.WriteStartElement("Sales-Last_Year_Close");
                    xmlWriter.WriteString(customer.SalesLastYearClose.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_15");
                    xmlWriter.WriteString(customer.SalesPeriod15.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_16");
                    xmlWriter.WriteString(customer.SalesPeriod16.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_17");
                    xmlWriter.WriteString(customer.SalesPeriod17.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_18");
                    xmlWriter.WriteString(customer.SalesPeriod18.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_19");
                    xmlWriter.WriteString(customer.SalesPeriod19.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_20");
                    xmlWriter.WriteString(customer.SalesPeriod20.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_21");
                    xmlWriter.WriteString(customer.SalesPeriod21.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_22");
                    xmlWriter.WriteString(customer.SalesPeriod22.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_23");
                    xmlWriter.WriteString(customer.SalesPeriod23.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_24");
                    xmlWriter.WriteString(customer.SalesPeriod24.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_25");
                    xmlWriter.WriteString(customer.SalesPeriod25.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_26");
                    xmlWriter.WriteString(customer.SalesPeriod26.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_27");
                    xmlWriter.WriteString(customer.SalesPeriod27.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // The this-year close sits where Sales-Period_28 would be, keeping 13 periods
                    // between the two close values.
                    xmlWriter.WriteStartElement("Sales-This_Year_Close");
                    xmlWriter.WriteString(customer.SalesThisYearClose.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_29");
                    xmlWriter.WriteString(customer.SalesPeriod29.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_30");
                    xmlWriter.WriteString(customer.SalesPeriod30.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_31");
                    xmlWriter.WriteString(customer.SalesPeriod31.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_32");
                    xmlWriter.WriteString(customer.SalesPeriod32.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_33");
                    xmlWriter.WriteString(customer.SalesPeriod33.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_34");
                    xmlWriter.WriteString(customer.SalesPeriod34.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_35");
                    xmlWriter.WriteString(customer.SalesPeriod35.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_36");
                    xmlWriter.WriteString(customer.SalesPeriod36.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_37");
                    xmlWriter.WriteString(customer.SalesPeriod37.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_38");
                    xmlWriter.WriteString(customer.SalesPeriod38.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_39");
                    xmlWriter.WriteString(customer.SalesPeriod39.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_40");
                    xmlWriter.WriteString(customer.SalesPeriod40.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Sales-Period_41");
                    xmlWriter.WriteString(customer.SalesPeriod41.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // The receipts slots repeat the sales layout exactly: 13 periods, the
                    // last-year close, 13 periods, the this-year close, then periods 29 to 41.
                    xmlWriter.WriteStartElement("Receipts-Period_1");
                    xmlWriter.WriteString(customer.ReceiptsPeriod1.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_2");
                    xmlWriter.WriteString(customer.ReceiptsPeriod2.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_3");
                    xmlWriter.WriteString(customer.ReceiptsPeriod3.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_4");
                    xmlWriter.WriteString(customer.ReceiptsPeriod4.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_5");
                    xmlWriter.WriteString(customer.ReceiptsPeriod5.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_6");
                    xmlWriter.WriteString(customer.ReceiptsPeriod6.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_7");
                    xmlWriter.WriteString(customer.ReceiptsPeriod7.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_8");
                    xmlWriter.WriteString(customer.ReceiptsPeriod8.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_9");
                    xmlWriter.WriteString(customer.ReceiptsPeriod9.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_10");
                    xmlWriter.WriteString(customer.ReceiptsPeriod10.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_11");
                    xmlWriter.WriteString(customer.ReceiptsPeriod11.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_12");
                    xmlWriter.WriteString(customer.ReceiptsPeriod12.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_13");
                    xmlWriter.WriteString(customer.ReceiptsPeriod13.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Last_Year_Close");
                    xmlWriter.WriteString(customer.ReceiptsLastYearClose.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_15");
                    xmlWriter.WriteString(customer.ReceiptsPeriod15.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_16");
                    xmlWriter.WriteString(customer.ReceiptsPeriod16.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_17");
                    xmlWriter.WriteString(customer.ReceiptsPeriod17.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_18");
                    xmlWriter.WriteString(customer.ReceiptsPeriod18.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_19");
                    xmlWriter.WriteString(customer.ReceiptsPeriod19.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_20");
                    xmlWriter.WriteString(customer.ReceiptsPeriod20.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_21");
                    xmlWriter.WriteString(customer.ReceiptsPeriod21.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_22");
                    xmlWriter.WriteString(customer.ReceiptsPeriod22.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_23");
                    xmlWriter.WriteString(customer.ReceiptsPeriod23.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_24");
                    xmlWriter.WriteString(customer.ReceiptsPeriod24.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_25");
                    xmlWriter.WriteString(customer.ReceiptsPeriod25.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_26");
                    xmlWriter.WriteString(customer.ReceiptsPeriod26.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_27");
                    xmlWriter.WriteString(customer.ReceiptsPeriod27.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-This_Year_Close");
                    xmlWriter.WriteString(customer.ReceiptsThisYearClose.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_29");
                    xmlWriter.WriteString(customer.ReceiptsPeriod29.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_30");
                    xmlWriter.WriteString(customer.ReceiptsPeriod30.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_31");
                    xmlWriter.WriteString(customer.ReceiptsPeriod31.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_32");
                    xmlWriter.WriteString(customer.ReceiptsPeriod32.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_33");
                    xmlWriter.WriteString(customer.ReceiptsPeriod33.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_34");
                    xmlWriter.WriteString(customer.ReceiptsPeriod34.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_35");
                    xmlWriter.WriteString(customer.ReceiptsPeriod35.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_36");
                    xmlWriter.WriteString(customer.ReceiptsPeriod36.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_37");
                    xmlWriter.WriteString(customer.ReceiptsPeriod37.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_38");
                    xmlWriter.WriteString(customer.ReceiptsPeriod38.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_39");
                    xmlWriter.WriteString(customer.ReceiptsPeriod39.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_40");
                    xmlWriter.WriteString(customer.ReceiptsPeriod40.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Receipts-Period_41");
                    xmlWriter.WriteString(customer.ReceiptsPeriod41.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();
                }

                // The customer's own GUID depends only on IncludeGUIDs, unlike the account and
                // sales rep GUIDs, which also need their own flags.
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(customer.CustomerGUID);
                    xmlWriter.WriteEndElement();
                }

                if (settings.IncludeLastUpdateCounter)
                {
                    // The update counter is written through ToString with the current culture,
                    // unlike the decimal amounts above.
                    xmlWriter.WriteStartElement("Last_Update_Counter");
                    xmlWriter.WriteString(customer.LastUpdateCounter.ToString());
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Form_Delivery_Method");
                xmlWriter.WriteString(customer.FormDeliveryMethod.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CC_Sales_Representative");
                if (customer.CCSalesRep)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Credit_Status");
                xmlWriter.WriteString(customer.CreditStatus.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ID_Replacement");
                xmlWriter.WriteString(customer.IDReplacement.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("BillToFirstName");
                xmlWriter.WriteString(customer.BillToContactFirstName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("BillToLastName");
                xmlWriter.WriteString(customer.BillToContactLastName);
                xmlWriter.WriteEndElement();

                // This closes PAW_Customer. It must balance the WriteStartElement at the top of
                // the loop, or every following customer would nest inside this one.
                xmlWriter.WriteEndElement();
            }

            // Closing the root and then the writer flushes the buffered XML and releases the file
            // handle. Only after that is the file complete for the importer to read.
            xmlWriter.WriteEndElement();
            xmlWriter.Close();

            // The scratch path is passed to this check after the writer has released the file and
            // before the company is opened for the import.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
                logger.Log("BOCustomer.SaveAll(): Importing customers from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Importing customer data into Sage 50...", Logger.LogType.Detail);
            // The Percentage entry here is "-1", outside the 0 to 100 range the writing loop
            // reports. It is logged again when the import finishes.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // The company is opened only after the XML file exists. The returned application
            // object creates an importer for the customer list, and the result is cast to Import.
            Interop.PeachwServer.Application oSdkApp = Sage50Application.OpenCompany(settings);
            Import importer = (Import)oSdkApp.CreateImporter(PeachwIEObj.peachwIEObjCustomerList);

            // The list is cleared first, so the importer uses only the field numbers registered
            // below, added in ascending order.
            importer.ClearImportFieldList();

            // The range is inclusive, so 0 to 10 registers 11 fields. Field 11 follows only under
            // IncludeSalesTaxInfo, the same flag that gates the Sales_Tax_Code elements in the
            // XML.
            AddImportFieldRange(importer, 0, 10);
            if (settings.IncludeSalesTaxInfo)
            {
                importer.AddToImportFieldList(11);
            }

            // Nine blocks starting at 13 register 13 to 18, then 21 to 26, and so on up to 77 to
            // 82. Each block adds its seventh number (19, 27, ... 83) only with sales tax. The
            // last block ends right where the next range begins at 84.
            AddAddressFieldBlocks(importer, 13, 9, settings.IncludeSalesTaxInfo);

            // Field 89 depends on IncludeSalesRepInfo and field 90 on
            // IncludeDefaultSalesGLAccount. Fields 113 to 116 are never registered, because the
            // ranges jump from 112 to 117.
            AddImportFieldRange(importer, 84, 88);
            if (settings.IncludeSalesRepInfo)
            {
                importer.AddToImportFieldList(89);
            }
            if (settings.IncludeDefaultSalesGLAccount)
            {
                importer.AddToImportFieldList(90);
            }
            AddImportFieldRange(importer, 91, 112);
            AddImportFieldRange(importer, 117, 118);
            if (settings.IncludeDefaultCashGLAccount)
            {
                importer.AddToImportFieldList(119);
            }
            AddImportFieldRange(importer, 120, 125);

            // The historical ranges are split around 131, so the list stays ascending while field
            // 131 depends only on IncludeCurrentBalance. With both flags set, this adds 5 + 1 + 84
            // = 90 fields.
            if (settings.IncludeHistoricalSummaries)
            {
                AddImportFieldRange(importer, 126, 130);
            }
            if (settings.IncludeCurrentBalance)
            {
                importer.AddToImportFieldList(131);
            }
            if (settings.IncludeHistoricalSummaries)
            {
                AddImportFieldRange(importer, 132, 215);
            }

            // Fields 216 and 222 are registered unconditionally. The fields between and after them
            // each depend on their own flag: 217 to 220 on IncludeGUIDs, 221 on
            // IncludeShipViaText, 223 on IncludePriceLevelText and 224 on
            // IncludeLastUpdateCounter.
            importer.AddToImportFieldList(216);
            if (settings.IncludeGUIDs)
            {
                AddImportFieldRange(importer, 217, 220);
            }
            if (settings.IncludeShipViaText)
            {
                importer.AddToImportFieldList(221);
            }
            importer.AddToImportFieldList(222);
            if (settings.IncludePriceLevelText)
            {
                importer.AddToImportFieldList(223);
            }
            if (settings.IncludeLastUpdateCounter)
            {
                importer.AddToImportFieldList(224);
            }
            // 225 to 228 is registered as a range, and field 229 is skipped before the second set
            // of address blocks.
            AddImportFieldRange(importer, 225, 228);

            // Eleven blocks from 230 cover 230 to 235 up to 310 to 315. Each seventh number (236,
            // ... 316) is added only with sales tax, and the final block ends just before 317.
            AddAddressFieldBlocks(importer, 230, 11, settings.IncludeSalesTaxInfo);

            AddImportFieldRange(importer, 317, 319);

            // The header flag, filename and file type are all set before Import is called. The
            // filename is the same scratch path the writer produced.
            importer.SetFileIncludesHeadersFlag(1);
            importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // The import runs against the file closed above. The contacts are saved only after
            // this call returns.
            importer.Import();

            // Gathers the contacts of every customer into one collection, in collection order, so
            // they can all be saved in a single call.
            BOCustomerContactCollection contactCollection = new BOCustomerContactCollection();
            foreach (BOCustomer bo in customerCollection)
            {
                foreach (BOCustomerContact customerContact in bo.CustomerContactList)
                {
                    contactCollection.Add(customerContact);
                }
            }

            // The contact save is skipped when no customer has any contacts. Its settings copy the
            // credentials, scratch-file options and location, and they reuse the same base
            // Filename as the customer export.
            if (contactCollection.Count > 0)
            {
                BOCustomerContactSettings contactSettings = new BOCustomerContactSettings();
                contactSettings.COMUserName = settings.COMUserName;
                contactSettings.COMPassword = settings.COMPassword;
                contactSettings.DeleteScratchFile = settings.DeleteScratchFile;
                contactSettings.FileLocation = settings.FileLocation;
                contactSettings.Filename = settings.Filename;

                BOCustomerContact.SaveAll(contactSettings, logger, contactCollection);
            }

            if (logger != null)
                logger.Log("BOCustomer.SaveAll(): Customer objects successfully imported to database.", Logger.LogType.Debug);
            // Here counter always equals customerCollection.Count, because any failure earlier
            // would have thrown. The count reports the records written to the file, not a figure
            // returned by the importer.
            if (logger != null)
                logger.Log(counter.ToString() + " of " + customerCollection.Count + " customers successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // The scratch path goes through the same check again after the import and contact
            // save, before the optional deletion below.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // The scratch file is kept unless DeleteScratchFile is set. File.Delete raises no
            // error when the file is already gone.
            if (settings.DeleteScratchFile)
            {
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
                logger.Log("BOCustomer.SaveAll(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// Registers every field number from firstField to lastField, both ends included. For
        /// example, 91 to 112 adds 22 numbers, and a firstField greater than lastField adds none.
        /// </summary>
        private static void AddImportFieldRange(Import importer, short firstField, short lastField)
        {
            for (short field = firstField; field <= lastField; field++)
            {
                importer.AddToImportFieldList(field);
            }
        }

        /// <summary>
        /// Registers blockCount repeating blocks. Each block holds six consecutive numbers, plus a
        /// seventh only when includeSalesTax is true, and the next block starts eight numbers after
        /// the previous one. The eighth number of each block is never added.
        /// </summary>
        private static void AddAddressFieldBlocks(Import importer, short firstField, int blockCount, bool includeSalesTax)
        {
            // The running field number is carried across blocks. Each block's start is derived
            // from the previous one instead of being computed separately.
            short field = firstField;
            for (int block = 0; block < blockCount; block++)
            {
                for (int line = 0; line < 6; line++)
                {
                    importer.AddToImportFieldList(field);
                    field++;
                }

                if (includeSalesTax)
                {
                    // The seventh number is registered without advancing field, so the += 2 below
                    // moves past both the seventh and eighth numbers whether or not the seventh
                    // was added.
                    importer.AddToImportFieldList(field);
                }

                // After the six adds, field points at the seventh number, and adding 2 moves it to
                // the next block's start. With firstField 13, block 0 covers 13 to 18, field
                // becomes 19, then 21, and block 1 starts at 21.
                field += 2;
            }
        }
        #endregion
    }
}
