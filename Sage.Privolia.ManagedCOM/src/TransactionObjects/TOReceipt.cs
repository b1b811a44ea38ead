/*
 * Moves cash receipts journal records between the company opened by Sage50Application.OpenCompany
 * and in-memory TOReceipt objects, using XML files under settings.FileLocation to carry them. The
 * load methods set up an exporter with a field-ID list and a date range, let it write
 * Filename.xml, validate it, then stream it with an XmlTextReader. That stream builds one
 * TOReceipt per PAW_Receipt element and one TOReceiptRow per Distribution element. The save and
 * write methods emit the same element layout with an XmlTextWriter, and SaveAll and Import hand
 * the file to an importer built with the same field list. settings.IncludeSage50InternalInfo gates
 * the transaction period and number fields at every step, so a load and a later save need the same
 * setting.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;
using System.IO;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds one receipt's header values and its distribution rows, along with the static methods
    /// that move collections of receipts between the company and XML files. An instance has no
    /// behaviour beyond trimming string input. Every parser creates a fresh TOReceipt per
    /// PAW_Receipt element and fills it through the public setters, so trimming and non-null
    /// strings apply to parsed data as well as to values a caller sets.
    /// </summary>
    public class TOReceipt
    {
        #region "Member Variables"

        /// <summary>
        /// Every string field starts as "" rather than null. The write methods call .Length on
        /// these values with no null check, so an object that was created but never filled still
        /// serialises: empty optional fields are skipped, and the always-written fields become
        /// elements with no text.
        /// </summary>
        private string _depositTicketID = "";
        private string _customerID = "";
        private string _customerName = "";
        private string _referenceNumber = "";
        private string _date = "";
        private string _paymentMethod = "";
        private string _cashAccount = "";
        /// <summary>
        /// Decimal fields start at 0.00M, which carries a scale of two. Written with
        /// ToString(CultureInfo.InvariantCulture), an amount that was never set appears as "0.00",
        /// not "0".
        /// </summary>
        private decimal _cashAmount = 0.00M;
        private string _salesTaxCode = "";
        private decimal _totalPaidOnInvoices = 0.00M;
        private string _discountAccount = "";
        /// <summary>
        /// Both flags start false and the writers always emit them as TRUE or FALSE, so a receipt
        /// that never had them set is saved with both FALSE.
        /// </summary>
        private bool _isVendorReceipt = false;
        private bool _isPrepayment = false;
        private string _arDateClearedInBankReconciliation = "";
        private string _salesRepID = "";
        private string _creditCardName = "";
        private string _creditCardAddressLine1 = "";
        private string _creditCardAddressLine2 = "";
        private string _creditCardAddressCity = "";
        private string _creditCardAddressState = "";
        private string _creditCardAddressZip = "";
        private string _creditCardAddressCountry = "";
        private string _creditCardStoredAccountReference = "";
        private string _lastKnownCreditCardNumber = "";
        private string _lastKnownCreditCardExpirationDate = "";
        private string _creditCardAuthorizationCode = "";
        /// <summary>
        /// Status is a plain int with no range check in this class. It is parsed with
        /// ReadElementContentAsInt and written with ToString(), so a value of 3 leaves as "3" and
        /// comes back as 3.
        /// </summary>
        private int _creditCardAuthorizationStatus = 0;
        private string _creditCardComment = "";
        private decimal _creditCardAuthorizationAmount = 0.00M;
        /// <summary>
        /// TransactionPeriod and TransactionNumber stay 0 unless settings.IncludeSage50InternalInfo
        /// is on. Only then do the parsers read the matching elements and the writers emit them, so
        /// with the flag off these two values never pass through the file methods.
        /// </summary>
        private int _transactionPeriod = 0;
        private int _transactionNumber = 0;
        private string _receiptNumber = "";
        /// <summary>
        /// Holds the value read from Number_of_Distributions. Nothing in this class keeps it equal
        /// to RowCollection.Count. The parsers set it from that element and add rows separately,
        /// and the writers emit it as stored.
        /// </summary>
        private int _numberOfDistributions = 0;
        /// <summary>
        /// Starts as an empty collection, so the parsers can Add rows to a fresh TOReceipt straight
        /// away. The writers loop up to RowCollection.Count, so a receipt with no rows still gets
        /// an empty Distributions element.
        /// </summary>
        private TOReceiptRowCollection _rowCollection = new TOReceiptRowCollection();

        #endregion

        #region "Properties"

        /// <summary>
        /// String setters strip leading and trailing white space, so "  C100 " is stored as "C100".
        /// Passing null throws NullReferenceException from Trim, which is what keeps the backing
        /// fields non-null for the writers' Length checks.
        /// </summary>
        public string DepositTicketID { get { return _depositTicketID; } set { _depositTicketID = value.Trim(); } }

        public string CustomerID { get { return _customerID; } set { _customerID = value.Trim(); } }

        public string CustomerName { get { return _customerName; } set { _customerName = value.Trim(); } }

        public string ReferenceNumber { get { return _referenceNumber; } set { _referenceNumber = value.Trim(); } }

        /// <summary>
        /// Date is kept as the trimmed raw text from the file. Nothing here parses or reformats it,
        /// so the writers send back exactly the date text the parser received.
        /// </summary>
        public string Date { get { return _date; } set { _date = value.Trim(); } }

        public string PaymentMethod { get { return _paymentMethod; } set { _paymentMethod = value.Trim(); } }

        public string CashAccount { get { return _cashAccount; } set { _cashAccount = value.Trim(); } }

        /// <summary>
        /// Decimal setters store the value unchanged, including its sign and scale. No rounding or
        /// range check is applied before it is written back with the invariant culture.
        /// </summary>
        public decimal CashAmount { get { return _cashAmount; } set { _cashAmount = value; } }

        public string SalesTaxCode { get { return _salesTaxCode; } set { _salesTaxCode = value.Trim(); } }

        public decimal TotalPaidOnInvoices { get { return _totalPaidOnInvoices; } set { _totalPaidOnInvoices = value; } }

        public string DiscountAccount { get { return _discountAccount; } set { _discountAccount = value.Trim(); } }

        public bool IsVendorReceipt { get { return _isVendorReceipt; } set { _isVendorReceipt = value; } }

        public bool IsPrepayment { get { return _isPrepayment; } set { _isPrepayment = value; } }

        public string ARDateClearedInBankReconciliation { get { return _arDateClearedInBankReconciliation; } set { _arDateClearedInBankReconciliation = value.Trim(); } }

        public string SalesRepID { get { return _salesRepID; } set { _salesRepID = value.Trim(); } }

        public string CreditCardName { get { return _creditCardName; } set { _creditCardName = value.Trim(); } }

        public string CreditCardAddressLine1 { get { return _creditCardAddressLine1; } set { _creditCardAddressLine1 = value.Trim(); } }

        public string CreditCardAddressLine2 { get { return _creditCardAddressLine2; } set { _creditCardAddressLine2 = value.Trim(); } }

        public string CreditCardAddressCity { get { return _creditCardAddressCity; } set { _creditCardAddressCity = value.Trim(); } }

        public string CreditCardAddressState { get { return _creditCardAddressState; } set { _creditCardAddressState = value.Trim(); } }

        public string CreditCardAddressZip { get { return _creditCardAddressZip; } set { _creditCardAddressZip = value.Trim(); } }

        public string CreditCardAddressCountry { get { return _creditCardAddressCountry; } set { _creditCardAddressCountry = value.Trim(); } }

        public string CreditCardStoredAccountReference { get { return _creditCardStoredAccountReference; } set { _creditCardStoredAccountReference = value.Trim(); } }

        /// <summary>
        /// Stored and written as plain text like the other credit-card strings. The writers include
        /// it only when it is non-empty.
        /// </summary>
        public string LastKnownCreditCardNumber { get { return _lastKnownCreditCardNumber; } set { _lastKnownCreditCardNumber = value.Trim(); } }

        public string LastKnownCreditCardExpirationDate { get { return _lastKnownCreditCardExpirationDate; } set { _lastKnownCreditCardExpirationDate = value.Trim(); } }

        public string CreditCardAuthorizationCode { get { return _creditCardAuthorizationCode; } set { _creditCardAuthorizationCode = value.Trim(); } }

        public int CreditCardAuthorizationStatus { get { return _creditCardAuthorizationStatus; } set { _creditCardAuthorizationStatus = value; } }

        public string CreditCardComment { get { return _creditCardComment; } set { _creditCardComment = value.Trim(); } }

        public decimal CreditCardAuthorizationAmount { get { return _creditCardAuthorizationAmount; } set { _creditCardAuthorizationAmount = value; } }

        public int TransactionPeriod { get { return _transactionPeriod; } set { _transactionPeriod = value; } }

        public int TransactionNumber { get { return _transactionNumber; } set { _transactionNumber = value; } }

        public string ReceiptNumber { get { return _receiptNumber; } set { _receiptNumber = value.Trim(); } }

        /// <summary>
        /// Setting this neither adds nor removes rows. The value goes straight into
        /// Number_of_Distributions on write, so a caller that changes RowCollection sets this
        /// separately if the written count is to match the rows.
        /// </summary>
        public int NumberOfDistributions { get { return _numberOfDistributions; } set { _numberOfDistributions = value; } }

        /// <summary>
        /// The setter accepts any reference, including null. The parsers call Add, and the writers
        /// use Count and the indexer, on whatever collection is held at that moment, so a
        /// replacement collection is the one that gets serialised.
        /// </summary>
        public TOReceiptRowCollection RowCollection { get { return _rowCollection; } set { _rowCollection = value; } }

        #endregion

        #region Constructor

        #endregion

        #region "Static Methods"

        /// <summary>
        /// Runs an export that requests only field ID 45 for the given date range, parses the
        /// resulting file and returns one TOReceipt per PAW_Receipt element. Only ReferenceNumber
        /// is filled; every other property keeps its default. Export, validation, parsing and
        /// optional deletion of FileLocation\Filename.xml happen in that order on one path. An
        /// export with no receipts yields an empty collection, while a missing file or malformed
        /// XML ends the call with an exception.
        /// </summary>
        public static TOReceiptCollection LoadOnlyReferenceNumber(TOReceiptSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Every log call is guarded, so logger may be null and the method then runs without
            // logging. Only settings is required.
            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): START", Logger.LogType.Debug);
            // settings is checked after the first log line but before any company or file access.
            // A null settings fails with a plain Exception naming this method, and nothing is
            // exported.
            if (settings == null) throw new Exception("TOReceipt.LoadOnlyReferenceNumber(): The TOReceiptSettings object that was passed is null.");
            TOReceiptCollection journalCollection = new TOReceiptCollection();
            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): Exporting receipts to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Exporting receipt journal data from Sage 50 to file...", Logger.LogType.Detail);
            // The string "-1" goes out as a Percentage entry at each phase change in these
            // methods, while the save loops send whole numbers up to 100. How either is displayed
            // is decided inside Logger.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // A company is opened from settings on every call. The returned application object is
            // used only to create the exporter on the next line.
            Interop.PeachwServer.Application peachwServerApplication = Sage50Application.OpenCompany(settings);
            // CreateExporter's result is cast to the Export interface. The enum value picks the
            // cash receipts journal, so the field IDs added next are taken against that journal.
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)peachwServerApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCashReceiptsJournal);
            // Clearing the list first makes the single AddToExportFieldList call that follows the
            // only requested field.
            export.ClearExportFieldList();
            // 45 is the ID that LoadAll's list labels reference number. The parse loop below reads
            // only the Reference element.
            export.AddToExportFieldList(45);

            // If either end has the calendar day year 1, month 1, day 1, the value held by
            // default(DateTime) and DateTime.MinValue, the range is treated as unset. The wide
            // fixed range on the next line is used instead. The time of day plays no part in this
            // test. Only when both ends are other days are they passed through as given.
            if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            else
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);

            export.SetIncludeHeadersFlag(1);
            // The path is built the same way at every use: FileLocation, a backslash, Filename and
            // ".xml". A location "out" and a name "rcpt" give "out\rcpt.xml".
            export.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // No result from Export() is used. The steps below learn about the outcome only
            // through the file at the path set above.
            export.Export();
            // The in-use check on this path runs before the file is validated and opened, and
            // again before it is deleted. What the check does is defined in Sage50Application.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // Validation runs only when the file exists. If the export produced no file,
            // validation is skipped and the XmlTextReader below fails on the path, so the method
            // ends with an exception rather than an empty collection.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating receipt journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Any exception thrown by XMLValidator.ValidateXMLFile propagates out of this
                // method before parsing starts, and the scratch file is not deleted.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }
            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // XmlTextReader streams the file forward only. Receipts are built as their elements
            // are met, and the whole document is never held in memory at once.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With XmlResolver set to null, the reader resolves no external resources, such as a
            // DTD or an external entity referenced by the file.
            reader.XmlResolver = null;
            int counter = 0;

            // Each Read moves to the next node anywhere in the document. The outer loop reacts
            // only to PAW_Receipt start tags, so the root element, whitespace and anything between
            // receipts pass by untouched.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Receipt")
                {
                    // counter counts PAW_Receipt start tags, not finished receipts. A receipt
                    // whose end tag is never reached is counted but not added.
                    counter++;
                    if (logger != null) logger.Log("Loading receipt journal data file. Currently parsing record " + counter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    // A new TOReceipt per receipt element means that any element missing from the
                    // XML leaves its property at the default: "" for strings, 0.00M for amounts,
                    // and false or 0 for the rest.
                    TOReceipt item = new TOReceipt();
                    // The inner loop reads the receipt's child nodes until the PAW_Receipt end
                    // tag, then stores the item and breaks. The outer loop then resumes after that
                    // end tag.
                    while (reader.Read())
                    {
                        // ReadElementContentAsString returns the element's text, which the setter
                        // trims. It also moves the reader past the element's end tag onto the next
                        // node, so the end-tag check on the next line tests that new node.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Reference") item.ReferenceNumber = reader.ReadElementContentAsString();
                        // Only the matching end tag completes an item. If input ends first, the
                        // inner Read returns false, the outer Read also returns false, and the
                        // partly filled item is not added.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Receipt")
                        {
                            journalCollection.Add(item);
                            break;
                        }
                    }
                }
            }
            // Close releases the file handle before the path is checked again and possibly deleted
            // below.
            reader.Close();

            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): Journal objects successfully built.", Logger.LogType.Debug);
            // The logged figure is the number of receipt start tags seen. For a well-formed file
            // it equals the size of the returned collection.
            if (logger != null) logger.Log(counter.ToString() + " receipts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // The scratch file is removed only when DeleteScratchFile is true and only after a
            // complete parse. An exception anywhere above leaves it on disk.
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("TOReceipt.LoadOnlyReferenceNumber(): END", Logger.LogType.Debug);
            // Receipts are returned in document order. With no PAW_Receipt elements the collection
            // is empty, not null.
            return journalCollection;
        }

        /// <summary>
        /// Does the same export and parse as LoadOnlyReferenceNumber, but requests the full field
        /// list and fills every property and every distribution row. The optional refNumber narrows
        /// the export to one reference by setting filter 0 to the range refNumber to refNumber;
        /// null, "" or white space alone leaves it unfiltered. One malformed numeric value in any
        /// receipt ends the call with an exception, and no partial collection is returned.
        /// </summary>
        public static TOReceiptCollection LoadAll(TOReceiptSettings settings, Logger logger, DateTime fromDate, DateTime toDate, string refNumber = null)
        {
            if (logger != null) logger.Log("TOReceipt.LoadAll(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.LoadAll(): The TOReceiptSettings object that was passed is null.");
            TOReceiptCollection journalCollection = new TOReceiptCollection();
            if (logger != null) logger.Log("TOReceipt.LoadAll(): Exporting receipts to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Exporting receipt journal data from Sage 50 to file...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Interop.PeachwServer.Application peachwServerApplication = Sage50Application.OpenCompany(settings);
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)peachwServerApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCashReceiptsJournal);
            export.ClearExportFieldList();
            // These IDs are the exporter's own numbering and are added in this exact sequence.
            // SaveAll, Export and Import build the same sequence: 58 distinct IDs with
            // IncludeSage50InternalInfo off and 60 with it on.
            export.AddToExportFieldList(24);    //deposit ticket ID
            export.AddToExportFieldList(6);     //customer ID
            export.AddToExportFieldList(7);     //customer name
            export.AddToExportFieldList(45);    //reference number
            export.AddToExportFieldList(49);    //date
            export.AddToExportFieldList(48);    //payment method
            export.AddToExportFieldList(46);    //cash account
            export.AddToExportFieldList(26);    //cash amount
            export.AddToExportFieldList(27);    //sales tax code
            export.AddToExportFieldList(57);    //total paid on invoices
            export.AddToExportFieldList(54);    //discount account
            export.AddToExportFieldList(55);    //is vendor receipt
            export.AddToExportFieldList(56);    //is prepayment
            export.AddToExportFieldList(35);    //AR date clear in bank
            export.AddToExportFieldList(36);    //sales rep ID
            export.AddToExportFieldList(37);    //CC Name
            export.AddToExportFieldList(40);    //CC Address1
            export.AddToExportFieldList(34);    //CC Address2
            export.AddToExportFieldList(38);    //CC City
            export.AddToExportFieldList(39);    //CC State
            export.AddToExportFieldList(1);     //CC Zip
            export.AddToExportFieldList(2);     //CC Country
            export.AddToExportFieldList(4);     //CC Stored Account Reference
            export.AddToExportFieldList(14);    //CC Last Known Credit Card Number
            export.AddToExportFieldList(0);     //CC Last Known Credit Card Expriation Date
            export.AddToExportFieldList(20);    //CC Auth Code
            export.AddToExportFieldList(11);    //CC Auth Status
            export.AddToExportFieldList(17);    //CC Comment
            export.AddToExportFieldList(62);    //CC Auth Amount
            export.AddToExportFieldList(63);    //distribution
            export.AddToExportFieldList(60);    //number of distributions
            export.AddToExportFieldList(61);    //invoice paid
            export.AddToExportFieldList(68);    //discount amount
            export.AddToExportFieldList(66);    //quantity
            export.AddToExportFieldList(64);    //item ID
            export.AddToExportFieldList(67);    //description
            export.AddToExportFieldList(65);    //GL Account
            export.AddToExportFieldList(21);    //unit price
            export.AddToExportFieldList(25);    //tax type
            export.AddToExportFieldList(16);    //UM ID
            export.AddToExportFieldList(19);    //UM Stocking Unites
            export.AddToExportFieldList(28);    //stocking quantity
            export.AddToExportFieldList(47);    //stocking unit price
            export.AddToExportFieldList(15);    //weight
            export.AddToExportFieldList(5);     //UPC SKU
            export.AddToExportFieldList(13);    //GL Inventory Account
            export.AddToExportFieldList(18);    //Cost of Sales Account
            export.AddToExportFieldList(32);    //cost of sales amount
            export.AddToExportFieldList(3);     //sales tax authority
            export.AddToExportFieldList(8);     //job ID
            export.AddToExportFieldList(29);    //amount
            export.AddToExportFieldList(9);     //GL Date Cleared in Bank Rec
            export.AddToExportFieldList(23);    //inventory date cleared in bank rec
            export.AddToExportFieldList(10);    //COS date cleared in bank rec
            // The two subledger IDs are requested only under IncludeSage50InternalInfo. The parse
            // loop reads Transaction_Period and Transaction_Number under the same flag, and the
            // writers and importers gate them the same way.
            if (settings.IncludeSage50InternalInfo)
            {
                export.AddToExportFieldList(31);    //subledger transaction period
                export.AddToExportFieldList(30);    //subledger transaction number
            }
            export.AddToExportFieldList(22);    //receipt number
            export.AddToExportFieldList(58);    //serial number
            export.AddToExportFieldList(12);    //discount date cleared in bank rec

            // ID 59 comes last, after the flag-gated pair, in every field list in this class.
            export.AddToExportFieldList(59);
            

            if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            else
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);

            // IsNullOrWhiteSpace treats null, "" and "   " alike and leaves the export without
            // this filter. A value such as "R-100" sets both ends of filter 0 to that same string,
            // so the range covers just that value. refNumber is passed without trimming.
            if(!string.IsNullOrWhiteSpace(refNumber))
                export.SetFilterValue(0, Interop.PeachwServer.PeachwIEFilterOperation.peachwIEFilterOperationRange, refNumber, refNumber);

            export.SetIncludeHeadersFlag(1);
            export.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            export.Export();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOReceipt.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating receipt journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }
            if (logger != null) logger.Log("TOReceipt.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOReceipt.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // The reader opens the file only after the exists test and validation have run on the
            // same path.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int counter = 0;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Receipt")
                {
                    counter++;
                    if (logger != null) logger.Log("Loading receipt journal data file. Currently parsing record " + counter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    TOReceipt item = new TOReceipt();
                    // Every check below runs in turn against whatever node the reader is on. A
                    // start tag that matches none of the names, such as an element not listed
                    // here, falls through, and the next Read steps into or past it.
                    while (reader.Read())
                    {
                        // Child order in the file does not matter to these checks, because each
                        // pass tests every name. If an element appears twice in one receipt, its
                        // property is overwritten and the last occurrence wins.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Deposit_Ticket_ID") item.DepositTicketID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") item.CustomerID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Name") item.CustomerName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Reference") item.ReferenceNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Date") item.Date = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Method") item.PaymentMethod = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Account") item.CashAccount = reader.ReadElementContentAsString();
                        // Commas are removed before conversion, so a grouped amount such as
                        // "1,234.50" becomes 1234.50M. Convert.ToDecimal then parses with the
                        // invariant culture. It throws FormatException on an empty element or
                        // non-numeric text, which ends the whole load.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Amount") item.CashAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code") item.SalesTaxCode = reader.ReadElementContentAsString();
                        // Convert.ToDecimal(string, IFormatProvider) parses with
                        // NumberStyles.Number. It accepts surrounding white space, a leading or
                        // trailing sign and a period decimal point, but no currency symbol or
                        // exponent. So "-12.50" gives -12.50M, while "$5" or "1E3" throws
                        // FormatException.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Total_Paid_On_Invoices") item.TotalPaidOnInvoices = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Account") item.DiscountAccount = reader.ReadElementContentAsString();
                        // ToUpper makes the test ignore case for these letters: "true", "True" and
                        // "TRUE" set the flag, while "1", "yes", "" or any other text clears it.
                        // Both branches assign, so a value set earlier in the same receipt is
                        // replaced.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "VendorReceipt") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsVendorReceipt = true; else item.IsVendorReceipt = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Prepayment") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsPrepayment = true; else item.IsPrepayment = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ARDateClearedInBankRec") item.ARDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID") item.SalesRepID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Name") item.CreditCardName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address1") item.CreditCardAddressLine1 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address2") item.CreditCardAddressLine2 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_City") item.CreditCardAddressCity = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_State") item.CreditCardAddressState = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Zip") item.CreditCardAddressZip = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Country") item.CreditCardAddressCountry = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE") item.CreditCardStoredAccountReference = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Number") item.LastKnownCreditCardNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Expiration_Date") item.LastKnownCreditCardExpirationDate = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Code") item.CreditCardAuthorizationCode = reader.ReadElementContentAsString();
                        // ReadElementContentAsInt parses the text as an XML Schema int. "3" and "
                        // 3 " work, but an empty element, "3.0" or "1,000" throws, and unlike the
                        // decimal fields no commas are removed first.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Status") item.CreditCardAuthorizationStatus = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Comment") item.CreditCardComment = reader.ReadElementContentAsString();
                        // Every comma is removed, not only those in grouping positions, so
                        // "1,2,3.4" also parses, giving 123.4M.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Amount") item.CreditCardAuthorizationAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        // With IncludeSage50InternalInfo off, these two elements are not matched
                        // even when present. The pass continues, and TransactionPeriod and
                        // TransactionNumber stay 0.
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Period") item.TransactionPeriod = reader.ReadElementContentAsInt();
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Number") item.TransactionNumber = reader.ReadElementContentAsInt();
                        }
                        // ReceiptNumber is kept as text, so leading zeros such as "00042" survive
                        // the round trip.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReceiptNumber") item.ReceiptNumber = reader.ReadElementContentAsString();
                        // The stored count comes only from this element. It is neither compared
                        // with nor derived from the Distribution elements read below.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Distributions") item.NumberOfDistributions = reader.ReadElementContentAsInt();
                        // The IsEmptyElement test matters. A self-closing Distributions element
                        // has no end tag, so entering the loop below would read on past the
                        // receipt's end looking for one and swallow later receipts. The writers in
                        // this class produce exactly that self-closing form for a receipt without
                        // rows.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions" && !reader.IsEmptyElement)
                        {
                            // This loop walks the children of Distributions. It builds a row at
                            // each Distribution start tag and stops at the Distributions end tag.
                            while (reader.Read())
                            {
                                // A new TOReceiptRow per Distribution element, so row fields
                                // missing from the XML keep whatever defaults TOReceiptRow gives
                                // them.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    TOReceiptRow row = new TOReceiptRow();
                                    while (reader.Read())
                                    {
                                        // Row fields use the same readers as the header: strings
                                        // through ReadElementContentAsString, amounts through
                                        // comma stripping and invariant decimal conversion, and
                                        // Tax_Type through ReadElementContentAsInt. One malformed
                                        // row value ends the whole load.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoicePaid") row.InvoicePaid = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscountAmount") row.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity") row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Item_ID") row.ItemID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") row.Description = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Account") row.GLAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Unit_Price") row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Tax_Type") row.TaxType = reader.ReadElementContentAsInt();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_ID") row.UnitOfMeasureID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_Stocking_Units") row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Quantity") row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Unit_Price") row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Weight") row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UPC_SKU") row.UPC_SKU = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Inventory_Account") row.InventoryAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Account") row.CostOfSalesAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Amount") row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Authority") row.SalesTaxAuthority = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_ID") row.JobID = reader.ReadElementContentAsString();
                                        // The row Amount element is separate from the header's
                                        // Cash_Amount. Each is parsed on its own, and the two are
                                        // not compared here.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amount") row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GLDateClearedInBankRec") row.GLDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvAcntDateClearedInBankRec") row.InventoryDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "COSAcntDateClearedInBankRec") row.CostOfSalesDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscDateClearedInBankRec") row.DiscountDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Serial_Number") row.SerialNumber = reader.ReadElementContentAsString();

                                        // A row is added only at its own end tag, so rows keep
                                        // their file order. If input ends before that tag, the row
                                        // is not added.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution")
                                        {
                                            item.RowCollection.Add(row);
                                            break;
                                        }
                                    }
                                }
                                // After a row is added the reader sits on a Distribution end tag,
                                // which this test passes over. Only the Distributions end tag
                                // leaves the loop, handing control back to the receipt loop with
                                // the reader on that tag.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") break;
                            }
                        }
                        // This check also runs right after the Distributions loop exits. The
                        // reader is then on the Distributions end tag, so the receipt stays open
                        // until its own end tag arrives.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Receipt")
                        {
                            journalCollection.Add(item);
                            break;
                        }
                    }
                }
            }
            // The reader is closed before the in-use check and optional deletion of the same path.
            reader.Close();

            if (logger != null) logger.Log("TOReceipt.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            if (logger != null) logger.Log(counter.ToString() + " receipts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("TOReceipt.LoadAll(): END", Logger.LogType.Debug);
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename_import.xml in the PAW_Receipts layout,
        /// then opens the company and runs an importer over that file with the same field list
        /// LoadAll exports. The _import suffix keeps this file apart from the .xml path that the
        /// load methods and Export use. The file is deleted after the import when DeleteScratchFile
        /// is set. Failures surface as exceptions from the writer, the company or the importer.
        /// </summary>
        public static void SaveAll(TOReceiptSettings settings, Logger logger, TOReceiptCollection journalCollection)
        {
            if (logger != null) logger.Log("TOReceipt.SaveAll(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.SaveAll(): The TOReceiptSettings object that was passed is null.");
            // Both collection checks run before the writer is created, so a null or empty
            // collection leaves no import file behind.
            if (journalCollection == null) throw new Exception("TOReceipt.SaveAll(): The journal collection cannot be null.");
            if (journalCollection != null && journalCollection.Count < 1) throw new Exception("TOReceipt.SaveAll(): The journal collection must contain at least one record.");
            if (logger != null) logger.Log("TOReceipt.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            int counter = 0;

            // The XmlTextWriter constructor creates the file, replacing any existing one at that
            // path. Encoding.UTF8 puts a byte order mark at the start. WriteStartDocument is never
            // called, so the file has no XML declaration.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indented output puts each element on its own line. The parsers test only Element and
            // EndElement nodes, so the extra whitespace nodes are passed over when the file is
            // read back.
            writer.Formatting = Formatting.Indented;
            // The root element declares the paw, xsi and xsd prefixes as plain attributes. The
            // xsi:type attributes written below on PAW_Receipt and on the ID and date elements
            // depend on these declarations sitting on an ancestor.
            writer.WriteStartElement("PAW_Receipts");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Receipts are written in the collection's enumeration order, one PAW_Receipt each,
            // with no filtering or sorting.
            foreach (TOReceipt item in journalCollection)
            {
                counter++;
                if (logger != null) logger.Log("Writing data for receipt journal " + counter.ToString() + " of " + journalCollection.Count.ToString() +" to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    // Progress is counter / Count * 100 in decimal, then Convert.ToInt32, which
                    // rounds to the nearest integer with ties to even. With 3 receipts the values
                    // are 33.33 to 33, 66.67 to 67, then 100. With 8, the first is 12.5 to 12 and
                    // the third 37.5 to 38. Count is at least 1 here because empty collections
                    // were rejected above.
                    int tempPercentage = Convert.ToInt32(((Convert.ToDecimal(counter) / Convert.ToDecimal(journalCollection.Count)) * 100.00M));
                    logger.Log(tempPercentage.ToString(), Logger.LogType.Percentage);
                }

                // Every WriteStartElement needs a matching WriteEndElement. This PAW_Receipt is
                // closed by the end call after the Distributions block, so any element added
                // inside it needs its own end call before that one.
                writer.WriteStartElement("PAW_Receipt");
                writer.WriteAttributeString("xsi:type", "paw:receipt");

                
                    // Optional string fields are written only when non-empty. The parsers leave a
                    // missing element's property at "", so leaving the element out and writing it
                    // empty read back the same way.
                    if (item.DepositTicketID.Length > 0)
                    {
                        writer.WriteStartElement("Deposit_Ticket_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.DepositTicketID);
                        writer.WriteEndElement();
                    }

                    if (item.CustomerID.Length > 0)
                    {
                        writer.WriteStartElement("Customer_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.CustomerID);
                        writer.WriteEndElement();
                    }

                    if (item.CustomerName.Length > 0)
                    {
                        writer.WriteStartElement("Customer_Name");
                        writer.WriteString(item.CustomerName);
                        writer.WriteEndElement();
                    }

                    // Reference, Payment_Method and Cash_Account are written even when empty, so
                    // every receipt in the file carries these three elements.
                    writer.WriteStartElement("Reference");
                    writer.WriteString(item.ReferenceNumber);
                    writer.WriteEndElement();

                    // Date carries xsi:type paw:date. Like every date field here, it is written as
                    // the stored text with no formatting applied.
                    if (item.Date.Length > 0)
                    {
                        writer.WriteStartElement("Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.Date);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Payment_Method");
                    writer.WriteString(item.PaymentMethod);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Cash_Account");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.CashAccount);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Cash_Amount");
                    // decimal.ToString keeps the value's scale and adds no group separators; the
                    // invariant culture gives a period decimal point. So 25.5M is written as
                    // "25.5", 25.50M as "25.50", and 1234.5M as "1234.5".
                    writer.WriteString(item.CashAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.SalesTaxCode.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Code");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.SalesTaxCode);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Total_Paid_On_Invoices");
                    // Total_Paid_On_Invoices is written from the stored value. It is not
                    // recomputed from the rows.
                    writer.WriteString(item.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.DiscountAccount.Length > 0)
                    {
                        writer.WriteStartElement("Discount_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.DiscountAccount);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("VendorReceipt");
                    // Booleans are spelled TRUE and FALSE in upper case, which the parsers'
                    // ToUpper comparison maps back to the same values.
                    if (item.IsVendorReceipt) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                    writer.WriteEndElement();

                    writer.WriteStartElement("Prepayment");
                    if (item.IsPrepayment) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                    writer.WriteEndElement();

                    if (item.ARDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("ARDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.ARDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.SalesRepID.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Representative_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.SalesRepID);
                        writer.WriteEndElement();
                    }

                    // CC_Name and the address elements through CC_Zip are always written, even
                    // when empty. From CC_Country onward, the credit-card text fields appear only
                    // when non-empty.
                    writer.WriteStartElement("CC_Name");
                    writer.WriteString(item.CreditCardName);
                    writer.WriteEndElement();

                    writer.WriteStartElement("CC_Address1");
                    writer.WriteString(item.CreditCardAddressLine1);
                    writer.WriteEndElement();

                    writer.WriteStartElement("CC_Address2");
                    writer.WriteString(item.CreditCardAddressLine2);
                    writer.WriteEndElement();

                    writer.WriteStartElement("CC_City");
                    writer.WriteString(item.CreditCardAddressCity);
                    writer.WriteEndElement();

                    writer.WriteStartElement("CC_State");
                    writer.WriteString(item.CreditCardAddressState);
                    writer.WriteEndElement();

                    writer.WriteStartElement("CC_Zip");
                    writer.WriteString(item.CreditCardAddressZip);
                    writer.WriteEndElement();

                    if (item.CreditCardAddressCountry.Length > 0)
                    {
                        writer.WriteStartElement("CC_Country");
                        writer.WriteString(item.CreditCardAddressCountry);
                        writer.WriteEndElement();
                    }

                    if (item.CreditCardStoredAccountReference.Length > 0)
                    {
                        writer.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                        writer.WriteString(item.CreditCardStoredAccountReference);
                        writer.WriteEndElement();
                    }

                    if (item.LastKnownCreditCardNumber.Length > 0)
                    {
                        writer.WriteStartElement("Last_Known_CC_Number");
                        writer.WriteString(item.LastKnownCreditCardNumber);
                        writer.WriteEndElement();
                    }

                    if (item.LastKnownCreditCardExpirationDate.Length > 0)
                    {
                        writer.WriteStartElement("Last_Known_CC_Expiration_Date");
                        writer.WriteString(item.LastKnownCreditCardExpirationDate);
                        writer.WriteEndElement();
                    }

                    if (item.CreditCardAuthorizationCode.Length > 0)
                    {
                        writer.WriteStartElement("CC_Auth_Code");
                        writer.WriteString(item.CreditCardAuthorizationCode);
                        writer.WriteEndElement();
                    }

                    // CC_Auth_Status and CC_Auth_Amount are always written. A receipt that never
                    // had them set carries "0" and "0.00".
                    writer.WriteStartElement("CC_Auth_Status");
                    writer.WriteString(item.CreditCardAuthorizationStatus.ToString());
                    writer.WriteEndElement();

                    if (item.CreditCardComment.Length > 0)
                    {
                        writer.WriteStartElement("CC_Comment");
                        writer.WriteString(item.CreditCardComment);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("CC_Auth_Amount");
                    writer.WriteString(item.CreditCardAuthorizationAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    // This is the same flag as in the export list and the parse loop. Switching it
                    // on to save receipts that were loaded with it off writes Transaction_Period
                    // and Transaction_Number as 0.
                    if (settings.IncludeSage50InternalInfo)
                    {
                        writer.WriteStartElement("Transaction_Period");
                        writer.WriteString(item.TransactionPeriod.ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("Transaction_Number");
                        writer.WriteString(item.TransactionNumber.ToString());
                        writer.WriteEndElement();
                    }

                    // ReceiptNumber is optional here; an empty value leaves the element out.
                    if (item.ReceiptNumber.Length > 0)
                    {
                        writer.WriteStartElement("ReceiptNumber");
                        writer.WriteString(item.ReceiptNumber);
                        writer.WriteEndElement();
                    }

                    // Number_of_Distributions is always written from the stored property. A
                    // receipt built in code with rows added but this left at 0 is written as "0",
                    // followed by its actual row elements.
                    writer.WriteStartElement("Number_of_Distributions");
                    writer.WriteString(item.NumberOfDistributions.ToString());
                    writer.WriteEndElement();

                    // The Distributions wrapper is always written. With zero rows the loop body
                    // never runs, and the WriteEndElement after it produces a self-closing
                    // element, the case the parsers' IsEmptyElement check handles.
                    writer.WriteStartElement("Distributions");
                    for (int i = 0; i < item.RowCollection.Count; i++)
                    {
                        writer.WriteStartElement("Distribution");

                        // Some row values are always written: InvoicePaid, DiscountAmount,
                        // Quantity, Description, Unit_Price, Tax_Type, the three stocking values,
                        // Weight, Cost_of_Sales_Amount and Amount. The item, account, tax
                        // authority and job IDs, UPC_SKU, the cleared dates and Serial_Number
                        // appear only when non-empty.
                        writer.WriteStartElement("InvoicePaid");
                        writer.WriteString(item.RowCollection[i].InvoicePaid);
                        writer.WriteEndElement();

                        writer.WriteStartElement("DiscountAmount");
                        writer.WriteString(item.RowCollection[i].DiscountAmount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        writer.WriteStartElement("Quantity");
                        writer.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        if (item.RowCollection[i].ItemID.Length > 0)
                        {
                            writer.WriteStartElement("Item_ID");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].ItemID);
                            writer.WriteEndElement();
                        }

                        writer.WriteStartElement("Description");
                        writer.WriteString(item.RowCollection[i].Description);
                        writer.WriteEndElement();

                        if (item.RowCollection[i].GLAccount.Length > 0)
                        {
                            writer.WriteStartElement("GL_Account");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].GLAccount);
                            writer.WriteEndElement();
                        }

                        // Row decimals use the invariant culture like the header amounts. A value
                        // parsed from "1,234.50" is therefore written back as "1234.50".
                        writer.WriteStartElement("Unit_Price");
                        writer.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        writer.WriteStartElement("Tax_Type");
                        // TaxType is an int written with ToString() and read back with
                        // ReadElementContentAsInt.
                        writer.WriteString(item.RowCollection[i].TaxType.ToString());
                        writer.WriteEndElement();

                        if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                        {
                            writer.WriteStartElement("UM_ID");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].UnitOfMeasureID);
                            writer.WriteEndElement();
                        }

                        writer.WriteStartElement("UM_Stocking_Units");
                        writer.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        writer.WriteStartElement("Stocking_Quantity");
                        writer.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        writer.WriteStartElement("Stocking_Unit_Price");
                        writer.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        writer.WriteStartElement("Weight");
                        writer.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        if (item.RowCollection[i].UPC_SKU.Length > 0)
                        {
                            writer.WriteStartElement("UPC_SKU");
                            writer.WriteString(item.RowCollection[i].UPC_SKU);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].InventoryAccount.Length > 0)
                        {
                            writer.WriteStartElement("GL_Inventory_Account");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].InventoryAccount);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].CostOfSalesAccount.Length > 0)
                        {
                            writer.WriteStartElement("Cost_of_Sales_Account");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].CostOfSalesAccount);
                            writer.WriteEndElement();
                        }

                        writer.WriteStartElement("Cost_of_Sales_Amount");
                        writer.WriteString(item.RowCollection[i].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        if (item.RowCollection[i].SalesTaxAuthority.Length > 0)
                        {
                            writer.WriteStartElement("Sales_Tax_Authority");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].SalesTaxAuthority);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].JobID.Length > 0)
                        {
                            writer.WriteStartElement("Job_ID");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].JobID);
                            writer.WriteEndElement();
                        }

                        writer.WriteStartElement("Amount");
                        writer.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();

                        if (item.RowCollection[i].GLDateClearedInBankReconciliation.Length > 0)
                        {
                            writer.WriteStartElement("GLDateClearedInBankRec");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(item.RowCollection[i].GLDateClearedInBankReconciliation);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].InventoryDateClearedInBankReconciliation.Length > 0)
                        {
                            writer.WriteStartElement("InvAcntDateClearedInBankRec");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(item.RowCollection[i].InventoryDateClearedInBankReconciliation);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation.Length > 0)
                        {
                            writer.WriteStartElement("COSAcntDateClearedInBankRec");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].DiscountDateClearedInBankReconciliation.Length > 0)
                        {
                            writer.WriteStartElement("DiscDateClearedInBankRec");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(item.RowCollection[i].DiscountDateClearedInBankReconciliation);
                            writer.WriteEndElement();
                        }

                        if (item.RowCollection[i].SerialNumber.Length > 0)
                        {
                            writer.WriteStartElement("Serial_Number");
                            writer.WriteAttributeString("xsi:type", "paw:id");
                            writer.WriteString(item.RowCollection[i].SerialNumber);
                            writer.WriteEndElement();
                        }

                        // Closes this Distribution. The next row, if any, opens a sibling inside
                        // the same Distributions wrapper.
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();

                

                // Closes PAW_Receipt, so the next item starts a sibling directly under the root.
                writer.WriteEndElement();
            }

            // Closes the root PAW_Receipts element opened before the loop.
            writer.WriteEndElement();
            // Close flushes and releases the file. The importer below opens the same path, so this
            // must come before the import.
            writer.Close();
            // The in-use check runs on the import file after the writer is closed and before the
            // importer reads it, then again before deletion.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            if (logger != null) logger.Log("TOReceipt.SaveAll(): Importing receipt journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Importing receipt journal data into Sage 50...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // The company is opened only after the file is complete, so a failure while writing
            // stops the method before any company is opened.
            Interop.PeachwServer.Application peachwServerApplication = Sage50Application.OpenCompany(settings);
            // The importer receives the same field list as LoadAll's exporter, ID for ID and in
            // the same order, including the flag-gated pair and the trailing 59. It reads the
            // _import file just written.
            Interop.PeachwServer.Import import = (Interop.PeachwServer.Import)peachwServerApplication.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCashReceiptsJournal);
            import.ClearImportFieldList();
            import.AddToImportFieldList(24);    //deposit ticket ID
            import.AddToImportFieldList(6);     //customer ID
            import.AddToImportFieldList(7);     //customer name
            import.AddToImportFieldList(45);    //reference number
            import.AddToImportFieldList(49);    //date
            import.AddToImportFieldList(48);    //payment method
            import.AddToImportFieldList(46);    //cash account
            import.AddToImportFieldList(26);    //cash amount
            import.AddToImportFieldList(27);    //sales tax code
            import.AddToImportFieldList(57);    //total paid on invoices
            import.AddToImportFieldList(54);    //discount account
            import.AddToImportFieldList(55);    //is vendor receipt
            import.AddToImportFieldList(56);    //is prepayment
            import.AddToImportFieldList(35);    //AR date clear in bank
            import.AddToImportFieldList(36);    //sales rep ID
            import.AddToImportFieldList(37);    //CC Name
            import.AddToImportFieldList(40);    //CC Address1
            import.AddToImportFieldList(34);    //CC Address2
            import.AddToImportFieldList(38);    //CC City
            import.AddToImportFieldList(39);    //CC State
            import.AddToImportFieldList(1);     //CC Zip
            import.AddToImportFieldList(2);     //CC Country
            import.AddToImportFieldList(4);     //CC Stored Account Reference
            import.AddToImportFieldList(14);    //CC Last Known Credit Card Number
            import.AddToImportFieldList(0);     //CC Last Known Credit Card Expriation Date
            import.AddToImportFieldList(20);    //CC Auth Code
            import.AddToImportFieldList(11);    //CC Auth Status
            import.AddToImportFieldList(17);    //CC Comment
            import.AddToImportFieldList(62);    //CC Auth Amount
            import.AddToImportFieldList(63);    //distribution
            import.AddToImportFieldList(60);    //number of distributions
            import.AddToImportFieldList(61);    //invoice paid
            import.AddToImportFieldList(68);    //discount amount
            import.AddToImportFieldList(66);    //quantity
            import.AddToImportFieldList(64);    //item ID
            import.AddToImportFieldList(67);    //description
            import.AddToImportFieldList(65);    //GL Account
            import.AddToImportFieldList(21);    //unit price
            import.AddToImportFieldList(25);    //tax type
            import.AddToImportFieldList(16);    //UM ID
            import.AddToImportFieldList(19);    //UM Stocking Unites
            import.AddToImportFieldList(28);    //stocking quantity
            import.AddToImportFieldList(47);    //stocking unit price
            import.AddToImportFieldList(15);    //weight
            import.AddToImportFieldList(5);     //UPC SKU
            import.AddToImportFieldList(13);    //GL Inventory Account
            import.AddToImportFieldList(18);    //Cost of Sales Account
            import.AddToImportFieldList(32);    //cost of sales amount
            import.AddToImportFieldList(3);     //sales tax authority
            import.AddToImportFieldList(8);     //job ID
            import.AddToImportFieldList(29);    //amount
            import.AddToImportFieldList(9);     //GL Date Cleared in Bank Rec
            import.AddToImportFieldList(23);    //inventory date cleared in bank rec
            import.AddToImportFieldList(10);    //COS date cleared in bank rec
            // Both this gate and the one in the write loop read
            // settings.IncludeSage50InternalInfo, so within one call the file and the field list
            // agree on the two transaction fields.
            if (settings.IncludeSage50InternalInfo)
            {
                import.AddToImportFieldList(31);    //subledger transaction period
                import.AddToImportFieldList(30);    //subledger transaction number
            }
            import.AddToImportFieldList(22);    //receipt number
            import.AddToImportFieldList(58);    //serial number
            import.AddToImportFieldList(12);    //discount date cleared in bank rec

            import.AddToImportFieldList(59);
            
            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            import.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();
            

            if (logger != null) logger.Log("TOReceipt.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug);
            // By now counter equals journalCollection.Count, because the write loop added one per
            // receipt. The message reports, for example, "3 of 3" from the write loop, not a
            // figure returned by the importer.
            if (logger != null) logger.Log(counter.ToString() + " of " + journalCollection.Count.ToString() + " receipts successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + @"_import.xml");
            // The import file is deleted only when DeleteScratchFile is set. The in-use check on
            // the line before runs on the same path first.
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            if (logger != null) logger.Log("TOReceipt.SaveAll(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// Exports the full field set for the date range to FileLocation\Filename.xml and parses it
        /// into receipts the way LoadAll does. It then rewrites that same path from the parsed
        /// objects and returns the receipt count. The rewrite normalises the file: strings trimmed,
        /// amounts in invariant form without commas, booleans as TRUE or FALSE, and empty optional
        /// fields dropped. There is no reference filter, and the rewritten file stays at the path
        /// that Import and ReadDataFile read.
        /// </summary>
        public static int Export(TOReceiptSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            if (logger != null) logger.Log("TOReceipt.Export(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.Export(): The TOReceiptSettings object that was passed is null.");
            TOReceiptCollection journalCollection = new TOReceiptCollection();
            if (logger != null) logger.Log("TOReceipt.Export(): Exporting receipts to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // Unlike the load methods, this also logs at Information level, paired with the empty
            // Information entry logged at the end.
            if (logger != null) logger.Log("Exporting receipts...", Logger.LogType.Information);
            if (logger != null) logger.Log("Exporting receipt data from Sage 50 to file...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Interop.PeachwServer.Application peachwServerApplication = Sage50Application.OpenCompany(settings);
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)peachwServerApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCashReceiptsJournal);
            export.ClearExportFieldList();
            export.AddToExportFieldList(24);    //deposit ticket ID
            export.AddToExportFieldList(6);     //customer ID
            export.AddToExportFieldList(7);     //customer name
            export.AddToExportFieldList(45);    //reference number
            export.AddToExportFieldList(49);    //date
            export.AddToExportFieldList(48);    //payment method
            export.AddToExportFieldList(46);    //cash account
            export.AddToExportFieldList(26);    //cash amount
            export.AddToExportFieldList(27);    //sales tax code
            export.AddToExportFieldList(57);    //total paid on invoices
            export.AddToExportFieldList(54);    //discount account
            export.AddToExportFieldList(55);    //is vendor receipt
            export.AddToExportFieldList(56);    //is prepayment
            export.AddToExportFieldList(35);    //AR date clear in bank
            export.AddToExportFieldList(36);    //sales rep ID
            export.AddToExportFieldList(37);    //CC Name
            export.AddToExportFieldList(40);    //CC Address1
            export.AddToExportFieldList(34);    //CC Address2
            export.AddToExportFieldList(38);    //CC City
            export.AddToExportFieldList(39);    //CC State
            export.AddToExportFieldList(1);     //CC Zip
            export.AddToExportFieldList(2);     //CC Country
            export.AddToExportFieldList(4);     //CC Stored Account Reference
            export.AddToExportFieldList(14);    //CC Last Known Credit Card Number
            export.AddToExportFieldList(0);     //CC Last Known Credit Card Expriation Date
            export.AddToExportFieldList(20);    //CC Auth Code
            export.AddToExportFieldList(11);    //CC Auth Status
            export.AddToExportFieldList(17);    //CC Comment
            export.AddToExportFieldList(62);    //CC Auth Amount
            export.AddToExportFieldList(63);    //distribution
            export.AddToExportFieldList(60);    //number of distributions
            export.AddToExportFieldList(61);    //invoice paid
            export.AddToExportFieldList(68);    //discount amount
            export.AddToExportFieldList(66);    //quantity
            export.AddToExportFieldList(64);    //item ID
            export.AddToExportFieldList(67);    //description
            export.AddToExportFieldList(65);    //GL Account
            export.AddToExportFieldList(21);    //unit price
            export.AddToExportFieldList(25);    //tax type
            export.AddToExportFieldList(16);    //UM ID
            export.AddToExportFieldList(19);    //UM Stocking Unites
            export.AddToExportFieldList(28);    //stocking quantity
            export.AddToExportFieldList(47);    //stocking unit price
            export.AddToExportFieldList(15);    //weight
            export.AddToExportFieldList(5);     //UPC SKU
            export.AddToExportFieldList(13);    //GL Inventory Account
            export.AddToExportFieldList(18);    //Cost of Sales Account
            export.AddToExportFieldList(32);    //cost of sales amount
            export.AddToExportFieldList(3);     //sales tax authority
            export.AddToExportFieldList(8);     //job ID
            export.AddToExportFieldList(29);    //amount
            export.AddToExportFieldList(9);     //GL Date Cleared in Bank Rec
            export.AddToExportFieldList(23);    //inventory date cleared in bank rec
            export.AddToExportFieldList(10);    //COS date cleared in bank rec
            if (settings.IncludeSage50InternalInfo)
            {
                export.AddToExportFieldList(31);    //subledger transaction period
                export.AddToExportFieldList(30);    //subledger transaction number
            }
            export.AddToExportFieldList(22);    //receipt number
            export.AddToExportFieldList(58);    //serial number
            export.AddToExportFieldList(12);    //discount date cleared in bank rec

            export.AddToExportFieldList(59);

            // Same unset-date test as in the load methods: an end on year 1, month 1, day 1
            // switches to the wide fixed range.
            if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            else
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);

            export.SetIncludeHeadersFlag(1);
            export.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            export.Export();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOReceipt.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating receipt data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null) logger.Log("TOReceipt.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOReceipt.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int counter = 0;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Receipt")
                {
                    counter++;
                    if (logger != null) logger.Log("Loading receipt journal data file. Currently parsing record " + counter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    TOReceipt item = new TOReceipt();
                    // Each parser in this class has its own copy of this receipt loop. An element
                    // added to one copy is read only by the method that holds that copy.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Deposit_Ticket_ID") item.DepositTicketID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") item.CustomerID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Name") item.CustomerName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Reference") item.ReferenceNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Date") item.Date = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Method") item.PaymentMethod = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Account") item.CashAccount = reader.ReadElementContentAsString();
                        // Comma stripping and invariant parsing as in LoadAll. Empty or
                        // non-numeric text throws and ends Export before anything is rewritten.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Amount") item.CashAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code") item.SalesTaxCode = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Total_Paid_On_Invoices") item.TotalPaidOnInvoices = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Account") item.DiscountAccount = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "VendorReceipt") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsVendorReceipt = true; else item.IsVendorReceipt = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Prepayment") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsPrepayment = true; else item.IsPrepayment = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ARDateClearedInBankRec") item.ARDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID") item.SalesRepID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Name") item.CreditCardName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address1") item.CreditCardAddressLine1 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address2") item.CreditCardAddressLine2 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_City") item.CreditCardAddressCity = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_State") item.CreditCardAddressState = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Zip") item.CreditCardAddressZip = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Country") item.CreditCardAddressCountry = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE") item.CreditCardStoredAccountReference = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Number") item.LastKnownCreditCardNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Expiration_Date") item.LastKnownCreditCardExpirationDate = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Code") item.CreditCardAuthorizationCode = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Status") item.CreditCardAuthorizationStatus = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Comment") item.CreditCardComment = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Amount") item.CreditCardAuthorizationAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Period") item.TransactionPeriod = reader.ReadElementContentAsInt();
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Number") item.TransactionNumber = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReceiptNumber") item.ReceiptNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Distributions") item.NumberOfDistributions = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions" && !reader.IsEmptyElement)
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    TOReceiptRow row = new TOReceiptRow();
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoicePaid") row.InvoicePaid = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscountAmount") row.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity") row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Item_ID") row.ItemID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") row.Description = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Account") row.GLAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Unit_Price") row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Tax_Type") row.TaxType = reader.ReadElementContentAsInt();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_ID") row.UnitOfMeasureID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_Stocking_Units") row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Quantity") row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Unit_Price") row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Weight") row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UPC_SKU") row.UPC_SKU = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Inventory_Account") row.InventoryAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Account") row.CostOfSalesAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Amount") row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Authority") row.SalesTaxAuthority = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_ID") row.JobID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amount") row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GLDateClearedInBankRec") row.GLDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvAcntDateClearedInBankRec") row.InventoryDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "COSAcntDateClearedInBankRec") row.CostOfSalesDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscDateClearedInBankRec") row.DiscountDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Serial_Number") row.SerialNumber = reader.ReadElementContentAsString();

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution")
                                        {
                                            item.RowCollection.Add(row);
                                            break;
                                        }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") break;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Receipt")
                        {
                            journalCollection.Add(item);
                            break;
                        }
                    }
                }
            }
            reader.Close();

            if (logger != null) logger.Log("TOReceipt.Export(): Journal objects successfully built.", Logger.LogType.Debug);
            if (logger != null) logger.Log(counter.ToString() + " receipts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With DeleteScratchFile set, the exported file is deleted here and recreated at the
            // same path by the writer below, so only the rewritten file remains. Without it, the
            // writer simply replaces the export's file.
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("TOReceipt.Export(): Writing receipt information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // A separate counter drives the write progress, while counter still holds the number
            // of receipt start tags parsed.
            int counter1 = 0;

            // Writes to Filename.xml, the path Import reads, not to the Filename_import.xml that
            // SaveAll uses.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartElement("PAW_Receipts");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            foreach (TOReceipt item in journalCollection)
            {
                counter1++;
                if (logger != null) logger.Log("Writing data for receipt journal " + counter1.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    // If the export returned no receipts, this loop never runs, so the division by
                    // journalCollection.Count is never reached with zero.
                    int tempPercentage = Convert.ToInt32(((Convert.ToDecimal(counter1) / Convert.ToDecimal(journalCollection.Count)) * 100.00M));
                    logger.Log(tempPercentage.ToString(), Logger.LogType.Percentage);
                }

                writer.WriteStartElement("PAW_Receipt");
                writer.WriteAttributeString("xsi:type", "paw:receipt");


                if (item.DepositTicketID.Length > 0)
                {
                    writer.WriteStartElement("Deposit_Ticket_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.DepositTicketID);
                    writer.WriteEndElement();
                }

                if (item.CustomerID.Length > 0)
                {
                    writer.WriteStartElement("Customer_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.CustomerID);
                    writer.WriteEndElement();
                }

                if (item.CustomerName.Length > 0)
                {
                    writer.WriteStartElement("Customer_Name");
                    writer.WriteString(item.CustomerName);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Reference");
                writer.WriteString(item.ReferenceNumber);
                writer.WriteEndElement();

                if (item.Date.Length > 0)
                {
                    writer.WriteStartElement("Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(item.Date);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Payment_Method");
                writer.WriteString(item.PaymentMethod);
                writer.WriteEndElement();

                writer.WriteStartElement("Cash_Account");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(item.CashAccount);
                writer.WriteEndElement();

                writer.WriteStartElement("Cash_Amount");
                writer.WriteString(item.CashAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (item.SalesTaxCode.Length > 0)
                {
                    writer.WriteStartElement("Sales_Tax_Code");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.SalesTaxCode);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Total_Paid_On_Invoices");
                writer.WriteString(item.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (item.DiscountAccount.Length > 0)
                {
                    writer.WriteStartElement("Discount_Account");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.DiscountAccount);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("VendorReceipt");
                if (item.IsVendorReceipt) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                writer.WriteEndElement();

                writer.WriteStartElement("Prepayment");
                if (item.IsPrepayment) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                writer.WriteEndElement();

                if (item.ARDateClearedInBankReconciliation.Length > 0)
                {
                    writer.WriteStartElement("ARDateClearedInBankRec");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(item.ARDateClearedInBankReconciliation);
                    writer.WriteEndElement();
                }

                if (item.SalesRepID.Length > 0)
                {
                    writer.WriteStartElement("Sales_Representative_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.SalesRepID);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Name");
                writer.WriteString(item.CreditCardName);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Address1");
                writer.WriteString(item.CreditCardAddressLine1);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Address2");
                writer.WriteString(item.CreditCardAddressLine2);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_City");
                writer.WriteString(item.CreditCardAddressCity);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_State");
                writer.WriteString(item.CreditCardAddressState);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Zip");
                writer.WriteString(item.CreditCardAddressZip);
                writer.WriteEndElement();

                if (item.CreditCardAddressCountry.Length > 0)
                {
                    writer.WriteStartElement("CC_Country");
                    writer.WriteString(item.CreditCardAddressCountry);
                    writer.WriteEndElement();
                }

                if (item.CreditCardStoredAccountReference.Length > 0)
                {
                    writer.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                    writer.WriteString(item.CreditCardStoredAccountReference);
                    writer.WriteEndElement();
                }

                if (item.LastKnownCreditCardNumber.Length > 0)
                {
                    writer.WriteStartElement("Last_Known_CC_Number");
                    writer.WriteString(item.LastKnownCreditCardNumber);
                    writer.WriteEndElement();
                }

                if (item.LastKnownCreditCardExpirationDate.Length > 0)
                {
                    writer.WriteStartElement("Last_Known_CC_Expiration_Date");
                    writer.WriteString(item.LastKnownCreditCardExpirationDate);
                    writer.WriteEndElement();
                }

                if (item.CreditCardAuthorizationCode.Length > 0)
                {
                    writer.WriteStartElement("CC_Auth_Code");
                    writer.WriteString(item.CreditCardAuthorizationCode);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Auth_Status");
                writer.WriteString(item.CreditCardAuthorizationStatus.ToString());
                writer.WriteEndElement();

                if (item.CreditCardComment.Length > 0)
                {
                    writer.WriteStartElement("CC_Comment");
                    writer.WriteString(item.CreditCardComment);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Auth_Amount");
                writer.WriteString(item.CreditCardAuthorizationAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (settings.IncludeSage50InternalInfo)
                {
                    writer.WriteStartElement("Transaction_Period");
                    writer.WriteString(item.TransactionPeriod.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Transaction_Number");
                    writer.WriteString(item.TransactionNumber.ToString());
                    writer.WriteEndElement();
                }

                if (item.ReceiptNumber.Length > 0)
                {
                    writer.WriteStartElement("ReceiptNumber");
                    writer.WriteString(item.ReceiptNumber);
                    writer.WriteEndElement();
                }

                // As in SaveAll, the stored count is written, not RowCollection.Count, so the
                // number parsed from the export goes back out unchanged.
                writer.WriteStartElement("Number_of_Distributions");
                writer.WriteString(item.NumberOfDistributions.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Distributions");
                for (int i = 0; i < item.RowCollection.Count; i++)
                {
                    writer.WriteStartElement("Distribution");

                    writer.WriteStartElement("InvoicePaid");
                    writer.WriteString(item.RowCollection[i].InvoicePaid);
                    writer.WriteEndElement();

                    writer.WriteStartElement("DiscountAmount");
                    writer.WriteString(item.RowCollection[i].DiscountAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Quantity");
                    writer.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].ItemID.Length > 0)
                    {
                        writer.WriteStartElement("Item_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].ItemID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Description");
                    writer.WriteString(item.RowCollection[i].Description);
                    writer.WriteEndElement();

                    if (item.RowCollection[i].GLAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].GLAccount);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Unit_Price");
                    writer.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Tax_Type");
                    writer.WriteString(item.RowCollection[i].TaxType.ToString());
                    writer.WriteEndElement();

                    if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                    {
                        writer.WriteStartElement("UM_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].UnitOfMeasureID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("UM_Stocking_Units");
                    writer.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Stocking_Quantity");
                    writer.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Stocking_Unit_Price");
                    writer.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Weight");
                    writer.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].UPC_SKU.Length > 0)
                    {
                        writer.WriteStartElement("UPC_SKU");
                        writer.WriteString(item.RowCollection[i].UPC_SKU);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].InventoryAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Inventory_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].InventoryAccount);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].CostOfSalesAccount.Length > 0)
                    {
                        writer.WriteStartElement("Cost_of_Sales_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].CostOfSalesAccount);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Cost_of_Sales_Amount");
                    writer.WriteString(item.RowCollection[i].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].SalesTaxAuthority.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Authority");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].SalesTaxAuthority);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].JobID.Length > 0)
                    {
                        writer.WriteStartElement("Job_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].JobID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Amount");
                    writer.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].GLDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("GLDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].GLDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].InventoryDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("InvAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].InventoryDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("COSAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].DiscountDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("DiscDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].DiscountDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].SerialNumber.Length > 0)
                    {
                        writer.WriteStartElement("Serial_Number");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].SerialNumber);
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();



                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            // Close must come before the in-use check and the return. The file stays on disk for
            // Import or ReadDataFile.
            writer.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("", Logger.LogType.Information);
            if (logger != null) logger.Log("TOReceipt.Export(): END", Logger.LogType.Debug);
            // Returns the number of receipts written, which equals the number parsed. A result of
            // 0 means only the root element was written.
            return journalCollection.Count;
        }

        /// <summary>
        /// Opens the company and runs the importer over FileLocation\Filename.xml as it stands;
        /// this method neither validates nor parses the file. Export and WriteDataFile both write
        /// that path, and the field list is the one SaveAll uses. The file is not deleted here,
        /// whatever DeleteScratchFile says, and success is only logged.
        /// </summary>
        public static void Import(TOReceiptSettings settings, Logger logger)
        {
            if (logger != null) logger.Log("TOReceipt.Import(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.Import(): The TOReceiptSettings object that was passed is null.");
            if (logger != null) logger.Log("TOReceipt.Import(): Importing receipts from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Importing receipts...", Logger.LogType.Information);
            if (logger != null) logger.Log("Importing receipt data into Sage 50...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // No file is written first, unlike in SaveAll, so whatever sits at Filename.xml when
            // this runs is what the importer reads.
            Interop.PeachwServer.Application peachwServerApplication = Sage50Application.OpenCompany(settings);
            // The field list is built in the same order as SaveAll's importer and the exporters.
            Interop.PeachwServer.Import import = (Interop.PeachwServer.Import)peachwServerApplication.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCashReceiptsJournal);
            import.ClearImportFieldList();
            import.AddToImportFieldList(24);    //deposit ticket ID
            import.AddToImportFieldList(6);     //customer ID
            import.AddToImportFieldList(7);     //customer name
            import.AddToImportFieldList(45);    //reference number
            import.AddToImportFieldList(49);    //date
            import.AddToImportFieldList(48);    //payment method
            import.AddToImportFieldList(46);    //cash account
            import.AddToImportFieldList(26);    //cash amount
            import.AddToImportFieldList(27);    //sales tax code
            import.AddToImportFieldList(57);    //total paid on invoices
            import.AddToImportFieldList(54);    //discount account
            import.AddToImportFieldList(55);    //is vendor receipt
            import.AddToImportFieldList(56);    //is prepayment
            import.AddToImportFieldList(35);    //AR date clear in bank
            import.AddToImportFieldList(36);    //sales rep ID
            import.AddToImportFieldList(37);    //CC Name
            import.AddToImportFieldList(40);    //CC Address1
            import.AddToImportFieldList(34);    //CC Address2
            import.AddToImportFieldList(38);    //CC City
            import.AddToImportFieldList(39);    //CC State
            import.AddToImportFieldList(1);     //CC Zip
            import.AddToImportFieldList(2);     //CC Country
            import.AddToImportFieldList(4);     //CC Stored Account Reference
            import.AddToImportFieldList(14);    //CC Last Known Credit Card Number
            import.AddToImportFieldList(0);     //CC Last Known Credit Card Expriation Date
            import.AddToImportFieldList(20);    //CC Auth Code
            import.AddToImportFieldList(11);    //CC Auth Status
            import.AddToImportFieldList(17);    //CC Comment
            import.AddToImportFieldList(62);    //CC Auth Amount
            import.AddToImportFieldList(63);    //distribution
            import.AddToImportFieldList(60);    //number of distributions
            import.AddToImportFieldList(61);    //invoice paid
            import.AddToImportFieldList(68);    //discount amount
            import.AddToImportFieldList(66);    //quantity
            import.AddToImportFieldList(64);    //item ID
            import.AddToImportFieldList(67);    //description
            import.AddToImportFieldList(65);    //GL Account
            import.AddToImportFieldList(21);    //unit price
            import.AddToImportFieldList(25);    //tax type
            import.AddToImportFieldList(16);    //UM ID
            import.AddToImportFieldList(19);    //UM Stocking Unites
            import.AddToImportFieldList(28);    //stocking quantity
            import.AddToImportFieldList(47);    //stocking unit price
            import.AddToImportFieldList(15);    //weight
            import.AddToImportFieldList(5);     //UPC SKU
            import.AddToImportFieldList(13);    //GL Inventory Account
            import.AddToImportFieldList(18);    //Cost of Sales Account
            import.AddToImportFieldList(32);    //cost of sales amount
            import.AddToImportFieldList(3);     //sales tax authority
            import.AddToImportFieldList(8);     //job ID
            import.AddToImportFieldList(29);    //amount
            import.AddToImportFieldList(9);     //GL Date Cleared in Bank Rec
            import.AddToImportFieldList(23);    //inventory date cleared in bank rec
            import.AddToImportFieldList(10);    //COS date cleared in bank rec
            // The flag must match the one the file was written with. Export and WriteDataFile
            // include Transaction_Period and Transaction_Number only when it was on, while this
            // list adds the two IDs only when it is on now.
            if (settings.IncludeSage50InternalInfo)
            {
                import.AddToImportFieldList(31);    //subledger transaction period
                import.AddToImportFieldList(30);    //subledger transaction number
            }
            import.AddToImportFieldList(22);    //receipt number
            import.AddToImportFieldList(58);    //serial number
            import.AddToImportFieldList(12);    //discount date cleared in bank rec

            import.AddToImportFieldList(59);
            
            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            import.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();
            if (logger != null) logger.Log("TOReceipt.Import(): Receipt objects successfully imported to database.", Logger.LogType.Debug);
            if (logger != null) logger.Log("Receipts successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // The in-use check follows the import, and the file stays in place.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // An empty Information entry ends the step, as it does in Export.
            if (logger != null) logger.Log("", Logger.LogType.Information);
            if (logger != null) logger.Log("TOReceipt.Import(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// Parses FileLocation\Filename.xml into receipts without opening the company. No exporter
        /// runs, so the file must already exist, for example from Export or an earlier
        /// WriteDataFile. Parsing matches LoadAll and Export, including the flag-gated transaction
        /// fields. The file is never deleted, so ReadDataFile, edits to the objects and
        /// WriteDataFile can run in sequence on one path.
        /// </summary>
        public static TOReceiptCollection ReadDataFile(TOReceiptSettings settings, Logger logger)
        {
            if (logger != null) logger.Log("TOReceipt.ReadDataFile(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.ReadDataFile(): The TOReceiptSettings object that was passed is null.");
            TOReceiptCollection journalCollection = new TOReceiptCollection();

            // Here the in-use check comes first, before the exists test, since this method does
            // not create the file itself.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // A missing file skips validation, and the reader below then fails when it opens the
            // path.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOReceipt.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating receipt journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }
            if (logger != null) logger.Log("TOReceipt.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOReceipt.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Reader setup matches the load methods, including the null XmlResolver.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int counter = 0;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Receipt")
                {
                    counter++;
                    if (logger != null) logger.Log("Loading receipt journal data file. Currently parsing record " + counter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    TOReceipt item = new TOReceipt();
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Deposit_Ticket_ID") item.DepositTicketID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") item.CustomerID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Name") item.CustomerName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Reference") item.ReferenceNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Date") item.Date = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Method") item.PaymentMethod = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Account") item.CashAccount = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cash_Amount") item.CashAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code") item.SalesTaxCode = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Total_Paid_On_Invoices") item.TotalPaidOnInvoices = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Account") item.DiscountAccount = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "VendorReceipt") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsVendorReceipt = true; else item.IsVendorReceipt = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Prepayment") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") item.IsPrepayment = true; else item.IsPrepayment = false; }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ARDateClearedInBankRec") item.ARDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID") item.SalesRepID = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Name") item.CreditCardName = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address1") item.CreditCardAddressLine1 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Address2") item.CreditCardAddressLine2 = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_City") item.CreditCardAddressCity = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_State") item.CreditCardAddressState = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Zip") item.CreditCardAddressZip = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Country") item.CreditCardAddressCountry = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE") item.CreditCardStoredAccountReference = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Number") item.LastKnownCreditCardNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Known_CC_Expiration_Date") item.LastKnownCreditCardExpirationDate = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Code") item.CreditCardAuthorizationCode = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Status") item.CreditCardAuthorizationStatus = reader.ReadElementContentAsInt();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Comment") item.CreditCardComment = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Auth_Amount") item.CreditCardAuthorizationAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Period") item.TransactionPeriod = reader.ReadElementContentAsInt();
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Transaction_Number") item.TransactionNumber = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReceiptNumber") item.ReceiptNumber = reader.ReadElementContentAsString();
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Distributions") item.NumberOfDistributions = reader.ReadElementContentAsInt();
                        // Same empty-Distributions guard as in the other parsers. Files written by
                        // WriteDataFile contain the self-closing form for receipts without rows.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions" && !reader.IsEmptyElement)
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    TOReceiptRow row = new TOReceiptRow();
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoicePaid") row.InvoicePaid = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscountAmount") row.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity") row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Item_ID") row.ItemID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") row.Description = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Account") row.GLAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Unit_Price") row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Tax_Type") row.TaxType = reader.ReadElementContentAsInt();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_ID") row.UnitOfMeasureID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UM_Stocking_Units") row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Quantity") row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Stocking_Unit_Price") row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Weight") row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UPC_SKU") row.UPC_SKU = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Inventory_Account") row.InventoryAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Account") row.CostOfSalesAccount = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost_of_Sales_Amount") row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Authority") row.SalesTaxAuthority = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_ID") row.JobID = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amount") row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GLDateClearedInBankRec") row.GLDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvAcntDateClearedInBankRec") row.InventoryDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "COSAcntDateClearedInBankRec") row.CostOfSalesDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "DiscDateClearedInBankRec") row.DiscountDateClearedInBankReconciliation = reader.ReadElementContentAsString();
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Serial_Number") row.SerialNumber = reader.ReadElementContentAsString();

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution")
                                        {
                                            item.RowCollection.Add(row);
                                            break;
                                        }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") break;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Receipt")
                        {
                            journalCollection.Add(item);
                            break;
                        }
                    }
                }
            }
            reader.Close();

            if (logger != null) logger.Log("TOReceipt.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);
            // The count message leaves out the export wording because no export runs in this
            // method.
            if (logger != null) logger.Log(counter.ToString() + " receipts successfully loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Nothing is deleted afterwards, so the file remains for a later WriteDataFile or
            // Import.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("TOReceipt.ReadDataFile(): END", Logger.LogType.Debug);
            // Returns an empty collection for a file whose root has no PAW_Receipt children.
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename.xml in the same layout as Export's
        /// rewrite and SaveAll's import file, then stops: no company is opened and no importer
        /// runs. Import can later load that file into the company. A null or empty collection is
        /// rejected with an Exception, and the file is never deleted here.
        /// </summary>
        public static void WriteDataFile(TOReceiptSettings settings, Logger logger, TOReceiptCollection journalCollection)
        {
            if (logger != null) logger.Log("TOReceipt.WriteDataFile(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOReceipt.WriteDataFile(): The TOReceiptSettings object that was passed is null.");
            if (journalCollection == null) throw new Exception("TOReceipt.WriteDataFile(): The journal collection cannot be null.");
            // Both checks run before the writer is created, so an existing Filename.xml is
            // replaced only once they pass.
            if (journalCollection != null && journalCollection.Count < 1) throw new Exception("TOReceipt.WriteDataFile(): The journal collection must contain at least one record.");
            if (logger != null) logger.Log("TOReceipt.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            int counter = 0;

            // Same constructor as the other writers: the file is created or replaced as UTF-8 with
            // a byte order mark and no XML declaration.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartElement("PAW_Receipts");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            foreach (TOReceipt item in journalCollection)
            {
                counter++;
                // With 5 receipts, the second one logs "Writing data for receipt journal 2 of 5 to
                // file...", and the percentage entry for that step is 40.
                if (logger != null) logger.Log("Writing data for receipt journal " + counter.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    int tempPercentage = Convert.ToInt32(((Convert.ToDecimal(counter) / Convert.ToDecimal(journalCollection.Count)) * 100.00M));
                    logger.Log(tempPercentage.ToString(), Logger.LogType.Percentage);
                }

                writer.WriteStartElement("PAW_Receipt");
                writer.WriteAttributeString("xsi:type", "paw:receipt");


                if (item.DepositTicketID.Length > 0)
                {
                    writer.WriteStartElement("Deposit_Ticket_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.DepositTicketID);
                    writer.WriteEndElement();
                }

                if (item.CustomerID.Length > 0)
                {
                    writer.WriteStartElement("Customer_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.CustomerID);
                    writer.WriteEndElement();
                }

                if (item.CustomerName.Length > 0)
                {
                    writer.WriteStartElement("Customer_Name");
                    writer.WriteString(item.CustomerName);
                    writer.WriteEndElement();
                }

                // Reference is written even when empty, so every receipt in the file has one,
                // possibly with no text.
                writer.WriteStartElement("Reference");
                writer.WriteString(item.ReferenceNumber);
                writer.WriteEndElement();

                if (item.Date.Length > 0)
                {
                    writer.WriteStartElement("Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(item.Date);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Payment_Method");
                writer.WriteString(item.PaymentMethod);
                writer.WriteEndElement();

                writer.WriteStartElement("Cash_Account");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(item.CashAccount);
                writer.WriteEndElement();

                writer.WriteStartElement("Cash_Amount");
                writer.WriteString(item.CashAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (item.SalesTaxCode.Length > 0)
                {
                    writer.WriteStartElement("Sales_Tax_Code");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.SalesTaxCode);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Total_Paid_On_Invoices");
                writer.WriteString(item.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (item.DiscountAccount.Length > 0)
                {
                    writer.WriteStartElement("Discount_Account");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.DiscountAccount);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("VendorReceipt");
                if (item.IsVendorReceipt) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                writer.WriteEndElement();

                writer.WriteStartElement("Prepayment");
                if (item.IsPrepayment) writer.WriteString("TRUE"); else writer.WriteString("FALSE");
                writer.WriteEndElement();

                if (item.ARDateClearedInBankReconciliation.Length > 0)
                {
                    writer.WriteStartElement("ARDateClearedInBankRec");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(item.ARDateClearedInBankReconciliation);
                    writer.WriteEndElement();
                }

                if (item.SalesRepID.Length > 0)
                {
                    writer.WriteStartElement("Sales_Representative_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(item.SalesRepID);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Name");
                writer.WriteString(item.CreditCardName);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Address1");
                writer.WriteString(item.CreditCardAddressLine1);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Address2");
                writer.WriteString(item.CreditCardAddressLine2);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_City");
                writer.WriteString(item.CreditCardAddressCity);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_State");
                writer.WriteString(item.CreditCardAddressState);
                writer.WriteEndElement();

                writer.WriteStartElement("CC_Zip");
                writer.WriteString(item.CreditCardAddressZip);
                writer.WriteEndElement();

                if (item.CreditCardAddressCountry.Length > 0)
                {
                    writer.WriteStartElement("CC_Country");
                    writer.WriteString(item.CreditCardAddressCountry);
                    writer.WriteEndElement();
                }

                if (item.CreditCardStoredAccountReference.Length > 0)
                {
                    writer.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                    writer.WriteString(item.CreditCardStoredAccountReference);
                    writer.WriteEndElement();
                }

                if (item.LastKnownCreditCardNumber.Length > 0)
                {
                    writer.WriteStartElement("Last_Known_CC_Number");
                    writer.WriteString(item.LastKnownCreditCardNumber);
                    writer.WriteEndElement();
                }

                if (item.LastKnownCreditCardExpirationDate.Length > 0)
                {
                    writer.WriteStartElement("Last_Known_CC_Expiration_Date");
                    writer.WriteString(item.LastKnownCreditCardExpirationDate);
                    writer.WriteEndElement();
                }

                if (item.CreditCardAuthorizationCode.Length > 0)
                {
                    writer.WriteStartElement("CC_Auth_Code");
                    writer.WriteString(item.CreditCardAuthorizationCode);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Auth_Status");
                writer.WriteString(item.CreditCardAuthorizationStatus.ToString());
                writer.WriteEndElement();

                if (item.CreditCardComment.Length > 0)
                {
                    writer.WriteStartElement("CC_Comment");
                    writer.WriteString(item.CreditCardComment);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CC_Auth_Amount");
                writer.WriteString(item.CreditCardAuthorizationAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                // Written only when the flag is on. Import adds the matching IDs under the same
                // flag, so the two runs need the same setting.
                if (settings.IncludeSage50InternalInfo)
                {
                    writer.WriteStartElement("Transaction_Period");
                    writer.WriteString(item.TransactionPeriod.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Transaction_Number");
                    writer.WriteString(item.TransactionNumber.ToString());
                    writer.WriteEndElement();
                }

                if (item.ReceiptNumber.Length > 0)
                {
                    writer.WriteStartElement("ReceiptNumber");
                    writer.WriteString(item.ReceiptNumber);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("Number_of_Distributions");
                writer.WriteString(item.NumberOfDistributions.ToString());
                writer.WriteEndElement();

                // Rows are written in index order from 0 to Count - 1, and ReadDataFile restores
                // that order because it adds rows in file order.
                writer.WriteStartElement("Distributions");
                for (int i = 0; i < item.RowCollection.Count; i++)
                {
                    writer.WriteStartElement("Distribution");

                    writer.WriteStartElement("InvoicePaid");
                    writer.WriteString(item.RowCollection[i].InvoicePaid);
                    writer.WriteEndElement();

                    writer.WriteStartElement("DiscountAmount");
                    writer.WriteString(item.RowCollection[i].DiscountAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Quantity");
                    writer.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].ItemID.Length > 0)
                    {
                        writer.WriteStartElement("Item_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].ItemID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Description");
                    writer.WriteString(item.RowCollection[i].Description);
                    writer.WriteEndElement();

                    if (item.RowCollection[i].GLAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].GLAccount);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Unit_Price");
                    writer.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Tax_Type");
                    writer.WriteString(item.RowCollection[i].TaxType.ToString());
                    writer.WriteEndElement();

                    if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                    {
                        writer.WriteStartElement("UM_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].UnitOfMeasureID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("UM_Stocking_Units");
                    writer.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Stocking_Quantity");
                    writer.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Stocking_Unit_Price");
                    writer.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Weight");
                    writer.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].UPC_SKU.Length > 0)
                    {
                        writer.WriteStartElement("UPC_SKU");
                        writer.WriteString(item.RowCollection[i].UPC_SKU);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].InventoryAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Inventory_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].InventoryAccount);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].CostOfSalesAccount.Length > 0)
                    {
                        writer.WriteStartElement("Cost_of_Sales_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].CostOfSalesAccount);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Cost_of_Sales_Amount");
                    writer.WriteString(item.RowCollection[i].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].SalesTaxAuthority.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Authority");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].SalesTaxAuthority);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].JobID.Length > 0)
                    {
                        writer.WriteStartElement("Job_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].JobID);
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("Amount");
                    writer.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    if (item.RowCollection[i].GLDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("GLDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].GLDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].InventoryDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("InvAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].InventoryDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("COSAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].CostOfSalesDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].DiscountDateClearedInBankReconciliation.Length > 0)
                    {
                        writer.WriteStartElement("DiscDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(item.RowCollection[i].DiscountDateClearedInBankReconciliation);
                        writer.WriteEndElement();
                    }

                    if (item.RowCollection[i].SerialNumber.Length > 0)
                    {
                        writer.WriteStartElement("Serial_Number");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(item.RowCollection[i].SerialNumber);
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                // This call closes Distributions and the next closes PAW_Receipt, matching the two
                // start calls still open at this point.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            // Close flushes the buffered output. Until it runs, the file on disk may be
            // incomplete.
            writer.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("TOReceipt.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug);
            if (logger != null) logger.Log("Receipts successfully written to data file.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // A second in-use check on the same path runs after the log lines and before the
            // method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) logger.Log("TOReceipt.WriteDataFile(): END", Logger.LogType.Debug);
        }
        #endregion
    }
}
