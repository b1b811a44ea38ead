/*
 * Moves purchase invoice journals between a Sage 50 company and in-memory objects by way of XML
 * files, using the PeachwServer COM exporter and importer. Each instance holds one journal's
 * header fields, a ship-to address and a collection of line rows, and its own string properties
 * are kept trimmed and start as "". LoadAll and Export have the exporter write an XML file from a
 * fixed field list and a date range, then stream that file through an XmlTextReader into a
 * TOPurchaseInvoiceCollection; ReadDataFile parses an existing file the same way. SaveAll and
 * WriteDataFile write a collection out as XML, and SaveAll and Import pass such a file to the
 * importer. The exporter and importer field lists, the element names the readers match and the
 * elements the writers emit must stay in step, and the IncludeGUIDs and IncludeSage50InternalInfo
 * settings must match on both sides.
 */
using Sage.IO.XML;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Interop.PeachwServer;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Purchase Invoice journal object.
    /// </summary>
    public class TOPurchaseInvoice
    {
        #region Members

        /// <summary>
        /// Every string field starts as "" rather than null, so the writers can test Length without
        /// a null check.
        /// </summary>
        private string _vendorID = "";
        /// <summary>
        /// Filled from a VendorGUID element only when settings.IncludeGUIDs is set. With the flag
        /// off, a loaded journal keeps "" here and the writers emit no VendorGUID element at all.
        /// </summary>
        private string _vendorGUID = "";
        /// <summary>
        /// The writers do not test VendorName for emptiness, so even "" is written as an empty
        /// VendorName element.
        /// </summary>
        private string _vendorName = "";
        /// <summary>
        /// Holds the invoice number. The XML element that fills it, and that the writers emit, is
        /// Invoice_Number, not a name matching this field.
        /// </summary>
        private string _referenceNumber = "";
        /// <summary>
        /// Dates stay as the text found in the file and are not parsed here. Whatever format the
        /// exporter used is written back unchanged under the paw:date type.
        /// </summary>
        private string _date = "";
        /// <summary>
        /// Boolean fields round-trip as the words TRUE and FALSE. On reading, a case-insensitive
        /// TRUE sets them and any other text clears them.
        /// </summary>
        private bool _isDropShip = false;
        /// <summary>
        /// An empty sales order number leaves the CustomerSONumber element out on write rather than
        /// writing it blank.
        /// </summary>
        private string _customerSONumber = "";
        private string _customerID = "";
        private string _customerInvoiceNumber = "";
        /// <summary>
        /// Backed by the WaitingOnBill element, which the writers fill with TRUE or FALSE for each
        /// journal.
        /// </summary>
        private bool _isWaitingOnBill = false;
        /// <summary>
        /// Integer fields are written with ToString() and read back with ReadElementContentAsInt. A
        /// file the readers accept must therefore hold numeric text in each of these elements.
        /// </summary>
        private int _recurNumber = 0;
        private int _recurFrequency = 0;
        /// <summary>
        /// Created together with the journal, so the readers can assign ShipToAddress.Name and its
        /// siblings at once without first building an address.
        /// </summary>
        private TOPurchaseInvoiceShipToAddress _shipToAddress = new TOPurchaseInvoiceShipToAddress();
        private string _dueDate = "";
        private string _discountDate = "";
        /// <summary>
        /// The default 0.00M keeps two decimal places, so an untouched journal writes
        /// Discount_Amount as 0.00 rather than 0.
        /// </summary>
        private decimal _discountAmount = 0.00M;
        /// <summary>
        /// DisplayedTerms is written for each journal, as an empty element when blank.
        /// </summary>
        private string _displayedTerms = "";
        /// <summary>
        /// An empty account ID drops both AP_Account and AP_AccountGUID from the output, even if a
        /// GUID is held.
        /// </summary>
        private string _apAccount = "";
        private string _apAccountGUID = "";
        /// <summary>
        /// Written for each journal with the invariant culture. Like DiscountAmount, the untouched
        /// default is written as 0.00.
        /// </summary>
        private decimal _apAmount = 0.00M;
        /// <summary>
        /// Written as Ship_Via with the paw:shipping_method type, and left out when empty.
        /// </summary>
        private string _shipVia = "";
        private string _note = "";
        /// <summary>
        /// Mapped to the Note_Prints_After_Line_Items element on both the read and the write side.
        /// </summary>
        private bool _notePrintsAfterLineItems = false;
        private bool _isBeginningBalanceTransaction = false;
        /// <summary>
        /// Read from and written to the APDateClearedInBankRec element, and omitted on write when
        /// empty.
        /// </summary>
        private string _dateAPAccountClearedInBankRec = "";
        /// <summary>
        /// Written as the element named GUID whenever IncludeGUIDs is set, even while this is still
        /// "".
        /// </summary>
        private string _transactionGUID = "";
        /// <summary>
        /// Backed by the CreditMemoType element, which holds TRUE or FALSE rather than a type code.
        /// </summary>
        private bool _isCreditMemo = false;
        private string _returnAuthorization = "";
        /// <summary>
        /// Stored and written as given. Nothing here compares it with the number of rows in
        /// _rowCollection.
        /// </summary>
        private int _numberOfDistributions = 0;
        /// <summary>
        /// Starts empty, so a journal with no rows is written with an empty PurchaseLines element.
        /// </summary>
        private TOPurchaseInvoiceRowCollection _rowCollection = new TOPurchaseInvoiceRowCollection();
        /// <summary>
        /// Stays 0 unless a reader ran with IncludeSage50InternalInfo set. The writers emit it only
        /// under that same flag.
        /// </summary>
        private int _transactionPeriod = 0;
        private int _transactionNumber = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public TOPurchaseInvoice()
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Vendor ID.
        /// </summary>
        public string VendorID
        {
            get { return _vendorID; }
            // All string setters trim their input. Passing null throws a NullReferenceException,
            // so callers must pass "" for an absent value.
            set { _vendorID = value.Trim(); }
        }

        /// <summary>
        /// Vendor GUID.
        /// </summary>
        public string VendorGUID
        {
            get { return _vendorGUID; }
            // The readers assign through this setter too, so spaces around a VendorGUID element's
            // text are removed before the value is stored.
            set { _vendorGUID = value.Trim(); }
        }

        /// <summary>
        /// Vendor name.
        /// </summary>
        public string VendorName
        {
            get { return _vendorName; }
            // A null value throws inside Trim() before the field is assigned, so the previous name
            // is kept when a caller passes null.
            set { _vendorName = value.Trim(); }
        }

        /// <summary>
        /// Reference number. Invoice number.
        /// </summary>
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            // The readers fill this from Invoice_Number, so renaming that XML element means
            // changing the readers and the writers together.
            set { _referenceNumber = value.Trim(); }
        }

        /// <summary>
        /// Date.
        /// </summary>
        public string Date
        {
            get { return _date; }
            // Accepts any text. If the value trims to an empty string, the writers leave the Date
            // element out of the journal.
            set { _date = value.Trim(); }
        }

        /// <summary>
        /// Whether or not this is a drop ship.
        /// </summary>
        public bool IsDropShip
        {
            get { return _isDropShip; }
            // A plain flag with no side effects. The writers turn it into the text TRUE or FALSE
            // under Drop_Ship.
            set { _isDropShip = value; }
        }

        /// <summary>
        /// Customer Sales Order Number.
        /// </summary>
        public string CustomerSONumber
        {
            get { return _customerSONumber; }
            // A value made only of spaces trims to "", which then counts as absent and is not
            // written.
            set { _customerSONumber = value.Trim(); }
        }

        /// <summary>
        /// Customer ID.
        /// </summary>
        public string CustomerID
        {
            get { return _customerID; }
            // Written with the paw:id type, and only when the trimmed value is non-empty.
            set { _customerID = value.Trim(); }
        }

        /// <summary>
        /// Customer invoice number.
        /// </summary>
        public string CustomerInvoiceNumber
        {
            get { return _customerInvoiceNumber; }
            // Unlike the ID properties, this one is written even when empty, as a blank
            // CustomerInvoiceNumber element.
            set { _customerInvoiceNumber = value.Trim(); }
        }

        /// <summary>
        /// Whether or not this is waiting on a bill.
        /// </summary>
        public bool IsWaitingOnBill
        {
            get { return _isWaitingOnBill; }
            // Written and read under the WaitingOnBill element name.
            set { _isWaitingOnBill = value; }
        }

        /// <summary>
        /// If recurring, the number of times it repeats. 0 if not recurring.
        /// </summary>
        public int RecurNumber
        {
            get { return _recurNumber; }
            // No range check: any int, zero or negative included, is stored and later written as
            // its ToString() text.
            set { _recurNumber = value; }
        }

        /// <summary>
        /// If recurring, the number representing the frequency. 0 if not recurring.
        /// </summary>
        public int RecurFrequency
        {
            get { return _recurFrequency; }
            // Stored as given. The constructor leaves it at 0, which is also what a file without
            // the element produces.
            set { _recurFrequency = value; }
        }

        /// <summary>
        /// The ship to address.
        /// </summary>
        public TOPurchaseInvoiceShipToAddress ShipToAddress
        {
            // Returns the live address object, so callers set its parts in place rather than
            // assigning a new address.
            get { return _shipToAddress; }
            // The writers read ShipToAddress.Name and the other parts directly, so the address
            // must not be set to null before a save.
            set { _shipToAddress = value; }
        }

        /// <summary>
        /// Due date.
        /// </summary>
        public string DueDate
        {
            get { return _dueDate; }
            // Written as Date_Due, and omitted when this is empty.
            set { _dueDate = value.Trim(); }
        }

        /// <summary>
        /// Discount date.
        /// </summary>
        public string DiscountDate
        {
            get { return _discountDate; }
            // Written as Discount_Date with the paw:date type, and omitted when empty.
            set { _discountDate = value.Trim(); }
        }

        /// <summary>
        /// Discount amount.
        /// </summary>
        public decimal DiscountAmount
        {
            get { return _discountAmount; }
            // Written with the invariant culture, so 12.5 becomes the text 12.5 whatever the
            // machine's locale.
            set { _discountAmount = value; }
        }

        /// <summary>
        /// Displayed terms.
        /// </summary>
        public string DisplayedTerms
        {
            get { return _displayedTerms; }
            // Written for each journal, blank or not.
            set { _displayedTerms = value.Trim(); }
        }

        /// <summary>
        /// Account payable account.
        /// </summary>
        public string APAccount
        {
            get { return _apAccount; }
            // The writers test this value's length to decide whether both the account ID and its
            // GUID are emitted.
            set { _apAccount = value.Trim(); }
        }

        /// <summary>
        /// Account payable account GUID.
        /// </summary>
        public string APAccountGUID
        {
            get { return _apAccountGUID; }
            // Reaches the XML only when APAccount is also non-empty and IncludeGUIDs is set. A
            // GUID held without an account ID is not written.
            set { _apAccountGUID = value.Trim(); }
        }

        /// <summary>
        /// Account payable amount.
        /// </summary>
        public decimal APAmount
        {
            get { return _apAmount; }
            // Written for each journal. The default 0.00M appears in the file as 0.00.
            set { _apAmount = value; }
        }

        /// <summary>
        /// Ship via.
        /// </summary>
        public string ShipVia
        {
            get { return _shipVia; }
            // The only header field that the writers type as paw:shipping_method.
            set { _shipVia = value.Trim(); }
        }

        /// <summary>
        /// Note.
        /// </summary>
        public string Note
        {
            get { return _note; }
            // All three writers emit Note unconditionally, so an empty note produces an empty Note
            // element.
            set { _note = value.Trim(); }
        }

        /// <summary>
        /// Whether or not note prints after line items.
        /// </summary>
        public bool NotePrintsAfterLineItems
        {
            get { return _notePrintsAfterLineItems; }
            // Stored as a plain flag and emitted as TRUE or FALSE.
            set { _notePrintsAfterLineItems = value; }
        }

        /// <summary>
        /// Whether or not this transaction is a beginning balance transaction.
        /// </summary>
        public bool IsBeginningBalanceTransaction
        {
            get { return _isBeginningBalanceTransaction; }
            // Emitted under Beginning_Balance_Transaction for each journal.
            set { _isBeginningBalanceTransaction = value; }
        }

        /// <summary>
        /// Date the AP account was cleared in bank reconciliation.
        /// </summary>
        public string DateAPAccountClearedInBankRec
        {
            get { return _dateAPAccountClearedInBankRec; }
            // Written as APDateClearedInBankRec, and omitted when empty.
            set { _dateAPAccountClearedInBankRec = value.Trim(); }
        }

        /// <summary>
        /// Transaction GUID.
        /// </summary>
        public string TransactionGUID
        {
            get { return _transactionGUID; }
            // The writers emit this under the bare element name GUID, which is distinct from
            // VendorGUID and the row-level GUID elements.
            set { _transactionGUID = value.Trim(); }
        }

        /// <summary>
        /// Whether or not this is a credit memo.
        /// </summary>
        public bool IsCreditMemo
        {
            get { return _isCreditMemo; }
            // Written as CreditMemoType, holding TRUE or FALSE.
            set { _isCreditMemo = value; }
        }

        /// <summary>
        /// Return authorization.
        /// </summary>
        public string ReturnAuthorization
        {
            get { return _returnAuthorization; }
            // Written for each journal, as an empty element when blank.
            set { _returnAuthorization = value.Trim(); }
        }

        /// <summary>
        /// Number of distributions.
        /// </summary>
        public int NumberOfDistributions
        {
            get { return _numberOfDistributions; }
            // Not derived from RowCollection. Callers that need the two to agree must keep them in
            // step themselves.
            set { _numberOfDistributions = value; }
        }

        /// <summary>
        /// The Purchase Invoice Row Collection.
        /// </summary>
        public TOPurchaseInvoiceRowCollection RowCollection
        {
            // Returns the live collection, and the readers add rows to it through this getter.
            get { return _rowCollection; }
            // The writers read RowCollection.Count, so the collection must not be set to null
            // before a save.
            set { _rowCollection = value; }
        }

        /// <summary>
        /// Transaction period.
        /// </summary>
        public int TransactionPeriod
        {
            get { return _transactionPeriod; }
            // Only meaningful when IncludeSage50InternalInfo is set. Otherwise the readers leave
            // it at 0 and the writers omit it.
            set { _transactionPeriod = value; }
        }

        /// <summary>
        /// Transaction number.
        /// </summary>
        public int TransactionNumber
        {
            get { return _transactionNumber; }
            // Paired with TransactionPeriod: both are read and written together under the same
            // flag.
            set { _transactionNumber = value; }
        }

        #endregion

        #region Static Methods (Batch Import/Export)

        /// <summary>
        /// <para>Method to directly export all purchase invoice journal data from Sage 50 (Simply Accounting / Peachtree).</para>
        /// <para>This is a batch operation.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The logger object, may be left null.</param>
        /// <param name="fromDate">The beginning date of the range to filter on.</param>
        /// <param name="toDate">The ending date of the range to filter on.</param>
        /// <returns>TOPurchaseInvoiceCollection</returns>
        public static TOPurchaseInvoiceCollection LoadAll(TOPurchaseInvoiceSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // The logger is optional throughout, so every call is guarded by a null check.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.LoadAll(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // A collection that we will return.
            TOPurchaseInvoiceCollection collection = new TOPurchaseInvoiceCollection();

            // Do batch export here.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): Exporting purchase invoices to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // Each step logs a Debug line that names the method and a Detail line of plain
            // progress text, both only when a logger was passed.
            if (logger != null) logger.Log("Exporting purchase invoice journal data from Sage 50 to file...", Logger.LogType.Detail);
            // "-1" is sent as the percentage whenever the step count is not known, as here before
            // an export of unknown size.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Read in journals here.
            LoginSelector BusinessObjectsComLoginSelector = new LoginSelector();
            // Reuses the login that is already current rather than opening a new one. The user
            // name and password from settings are only passed to GetApplication.
            Login BusinessObjectsComLogin = BusinessObjectsComLoginSelector.GetCurrentLoginObject();

            // Use a Sage 50 user name / password if supplied.
            Application BusinessObjectsComApplication = BusinessObjectsComLogin.GetApplication(settings.COMUserName, settings.COMPassword);

            // Export purchase journals here.
            Export exporter = BusinessObjectsComApplication.CreateExporter(PeachwIEObj.peachwIEObjPurchaseJournal);

            // Clears the field list first, so no fields left from an earlier use of the exporter
            // add to this one.
            exporter.ClearExportFieldList();

            // The order of these field indices fixes the column order of the export. SaveAll and
            // Import add the same indices in the same order. Any change here must be made in all
            // four lists, or data will land in the wrong fields.
            exporter.AddToExportFieldList(34);
            // The GUID fields are added only when IncludeGUIDs is set. The reader only accepts the
            // matching GUID elements under the same flag, so both sides must use the same
            // settings.
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(52);
            // From the 34 above to the 60 at the end, the full list holds 63 entries, and each
            // value from 0 to 62 appears exactly once. With both flags off it shrinks to 55
            // entries; with only IncludeGUIDs on it has 61.
            exporter.AddToExportFieldList(18);
            exporter.AddToExportFieldList(19);
            exporter.AddToExportFieldList(26);
            exporter.AddToExportFieldList(46);
            exporter.AddToExportFieldList(41);
            exporter.AddToExportFieldList(23);
            exporter.AddToExportFieldList(3);
            exporter.AddToExportFieldList(24);
            exporter.AddToExportFieldList(15);
            exporter.AddToExportFieldList(31);
            exporter.AddToExportFieldList(17);
            exporter.AddToExportFieldList(16);
            exporter.AddToExportFieldList(40);
            exporter.AddToExportFieldList(4);
            exporter.AddToExportFieldList(5);
            exporter.AddToExportFieldList(6);
            exporter.AddToExportFieldList(58);
            exporter.AddToExportFieldList(62);
            exporter.AddToExportFieldList(61);
            exporter.AddToExportFieldList(59);
            exporter.AddToExportFieldList(56);
            exporter.AddToExportFieldList(54);
            exporter.AddToExportFieldList(57);
            exporter.AddToExportFieldList(55);
            // One of six indices gated by IncludeGUIDs, together with 52, 39, 49, 51 and 48.
            // Turning the flag off removes all six at once, just as the readers then skip all the
            // GUID elements.
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(50);
            exporter.AddToExportFieldList(32);
            exporter.AddToExportFieldList(53);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(39);
            exporter.AddToExportFieldList(45);
            exporter.AddToExportFieldList(2);
            exporter.AddToExportFieldList(47);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(49);
            exporter.AddToExportFieldList(30);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(51);
            exporter.AddToExportFieldList(35);
            exporter.AddToExportFieldList(22);
            exporter.AddToExportFieldList(25);
            exporter.AddToExportFieldList(28);
            exporter.AddToExportFieldList(21);
            exporter.AddToExportFieldList(27);
            exporter.AddToExportFieldList(29);
            exporter.AddToExportFieldList(42);
            exporter.AddToExportFieldList(9);
            exporter.AddToExportFieldList(10);
            exporter.AddToExportFieldList(11);
            exporter.AddToExportFieldList(14);
            exporter.AddToExportFieldList(8);
            exporter.AddToExportFieldList(12);
            exporter.AddToExportFieldList(13);
            // Last unconditional index before the pair gated by IncludeSage50InternalInfo.
            exporter.AddToExportFieldList(20);
            // These internal fields follow IncludeSage50InternalInfo, the same flag that gates the
            // Transaction_Period and Transaction_Number reads further down.
            if (settings.IncludeSage50InternalInfo) exporter.AddToExportFieldList(38);
            // The pair is added as 38 then 37. The importer lists repeat the pair in that order
            // under the same flag.
            if (settings.IncludeSage50InternalInfo) exporter.AddToExportFieldList(37);
            exporter.AddToExportFieldList(33);
            exporter.AddToExportFieldList(44);
            exporter.AddToExportFieldList(36);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(48);
            // The closing run 0, 1, 7, 43, 60 is the same in all four lists.
            exporter.AddToExportFieldList(0);
            exporter.AddToExportFieldList(1);
            exporter.AddToExportFieldList(7);
            exporter.AddToExportFieldList(43);
            // The field list ends here; no later step in this method adds fields, so the columns
            // are settled before the filter and file name are set.
            exporter.AddToExportFieldList(60);
            
            // DateTime's default value, 0001-01-01, in either bound is treated as "no filter". The
            // range is then widened to 1900-01-01 through 2200-01-01. Only the date part is
            // compared, so any time of day on that date also counts as unset.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // Both bounds are replaced, even when only one of them was left at its default.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 01, 01), new DateTime(2200, 01, 01));
            }
            else
            {
                // A caller-supplied range is passed through as is. Nothing here checks that
                // fromDate precedes toDate or strips the time of day.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // Asks for header output, so the exported file carries element names that the reader
            // below matches by name.
            exporter.SetIncludeHeadersFlag(1);
            // The path is built by plain concatenation with a backslash. FileLocation should
            // therefore have no trailing separator, or the path will contain a doubled one.
            exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // The file type must be XML, because the parse below reads the file with
            // XmlTextReader.
            exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // Export writes the file synchronously. The in-use check after it waits on, or
            // reports, a lock before the file is reopened.
            exporter.Export();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validate the XML file if it exists.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // Validation runs only when the file exists. If the export produced no file, the
                // XmlTextReader below throws when it first reads.
                if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                // This Detail message is logged before validation starts, so any validation
                // failure follows it in the log.
                if (logger != null) logger.Log("Validating purchase invoice journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                // -1 again, since validation has no step count to report.
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Validate the XML file.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Only Debug messages mark the start of parsing. Per-record Detail messages follow
            // inside the loop.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            // The reader below opens the same path the exporter wrote, built by the same
            // concatenation.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Read in journals from the data file here.
            XmlTextReader XMLJournalFile = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // A null resolver stops the reader from fetching any external DTD or entity referenced
            // by the file.
            XMLJournalFile.XmlResolver = null;
            // Counts PAW_Purchase start tags, not finished journals, so a record cut off before
            // its end tag is still counted in the log.
            int journalCounter = 0;

            // Read to the end of the document.
            while (XMLJournalFile.Read())
            {
                // Only the element name is compared, with no namespace check. A prefixed tag such
                // as "paw:PAW_Purchase" would not match.
                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PAW_Purchase")
                {
                    // We found a paw:purchase element, so create a tempory Journal object.
                    journalCounter++;
                    // One Detail line per record: a file with 250 journals logs 250 of these, plus
                    // 250 percentage messages of -1.
                    if (logger != null) logger.Log("Loading purchase invoice journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail);
                    // -1 per record, because the total number of records is not counted before
                    // parsing starts.
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    // A fresh object per record, so fields missing from this record keep the
                    // constructor's defaults rather than values from the previous journal.
                    TOPurchaseInvoice tempJournal = new TOPurchaseInvoice();

                    // Read to the end of the purchase element.
                    while (XMLJournalFile.Read())
                    {
                        // The tests below are separate ifs, not else-ifs. ReadElementContentAs*
                        // moves the reader past the end tag onto the next node, and later tests in
                        // the same pass can then consume it. A node that matches nothing is
                        // skipped by the next Read().
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorID")
                        {
                            // Goes through the trimming setter, so an element holding " V100 "
                            // stores "V100".
                            tempJournal.VendorID = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Without IncludeGUIDs the VendorGUID element is skipped, and VendorGUID
                        // stays "".
                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorGUID")
                        {
                            tempJournal.VendorGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        // VendorName is matched wherever it appears inside the record. The reader
                        // does not check that it comes after VendorID.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorName")
                        {
                            tempJournal.VendorName = XMLJournalFile.ReadElementContentAsString();
                        }

                        // The Invoice_Number text lands in ReferenceNumber, and the writers put it
                        // back under Invoice_Number.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Invoice_Number")
                        {
                            tempJournal.ReferenceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        // "Date" is matched only at journal level. The row loop has no Date
                        // element, so the name cannot collide.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date")
                        {
                            tempJournal.Date = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Because of ToUpper, "True" and "true" give true as well.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Drop_Ship")
                        {
                            // Only "TRUE", compared without regard to case, sets the flag.
                            // Anything else, including an empty element, yields false.
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsDropShip = true;
                            else
                                tempJournal.IsDropShip = false;
                        }

                        // CustomerSONumber may be absent, since the writers omit it when empty.
                        // The field then stays "".
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerSONumber")
                        {
                            tempJournal.CustomerSONumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        // CustomerID is optional in the same way: the writers emit it only when
                        // non-empty.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerID")
                        {
                            tempJournal.CustomerID = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Read as plain text with no type check.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerInvoiceNumber")
                        {
                            tempJournal.CustomerInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Follows the Drop_Ship rule and sets IsWaitingOnBill, whose name differs
                        // from the element's.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "WaitingOnBill")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsWaitingOnBill = true;
                            else
                                tempJournal.IsWaitingOnBill = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Number")
                        {
                            // ReadElementContentAsInt throws on an empty element or a non-integer
                            // value, which ends the whole load.
                            tempJournal.RecurNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // Parsed the same way as Recur_Number. A value that does not fit in an int
                        // also throws.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Frequency")
                        {
                            tempJournal.RecurFrequency = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // The nested loop reads address parts until the ShipToAddress end tag. The
                        // generic names such as "Name" and "State" are only recognised inside this
                        // block.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ShipToAddress")
                        {
                            // Read to the end of the element.
                            while (XMLJournalFile.Read())
                            {
                                // While this inner loop runs, none of the journal-level tests run,
                                // so an unrelated element nested in ShipToAddress is passed over
                                // by Read().
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Name")
                                {
                                    // Each part goes through its own setter on the address object
                                    // created with the journal.
                                    tempJournal.ShipToAddress.Name = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line1")
                                {
                                    tempJournal.ShipToAddress.Line1 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line2")
                                {
                                    tempJournal.ShipToAddress.Line2 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "City")
                                {
                                    tempJournal.ShipToAddress.City = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "State")
                                {
                                    tempJournal.ShipToAddress.State = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Zip")
                                {
                                    tempJournal.ShipToAddress.Zip = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Country")
                                {
                                    // Country is the last part the writers emit before closing the
                                    // address.
                                    tempJournal.ShipToAddress.Country = XMLJournalFile.ReadElementContentAsString();
                                }

                                // Breaks out on the address end tag, so the outer loop's next
                                // Read() continues with the following sibling.
                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "ShipToAddress")
                                {
                                    // Without this break, the loop would go on consuming the rest
                                    // of the record, including its rows, as address content.
                                    break;
                                }
                            }
                        }

                        // Date_Due fills DueDate. The element is absent when the writers had an
                        // empty due date.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date_Due")
                        {
                            tempJournal.DueDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Discount_Date may be absent for the same reason.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Date")
                        {
                            tempJournal.DiscountDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Amount")
                        {
                            // Commas are stripped before conversion, so "1,234.50" becomes
                            // 1234.50. Convert.ToDecimal uses the invariant culture, so the
                            // decimal point must be a period.
                            tempJournal.DiscountAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Read as plain text and stored trimmed.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "DisplayedTerms")
                        {
                            tempJournal.DisplayedTerms = XMLJournalFile.ReadElementContentAsString();
                        }

                        // AP_Account holds the account ID as text.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Account")
                        {
                            tempJournal.APAccount = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Under IncludeGUIDs this is taken whenever present, whether or not
                        // AP_Account appeared.
                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_AccountGUID")
                        {
                            tempJournal.APAccountGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        // An empty AP_Amount element gives Convert.ToDecimal an empty string,
                        // which throws a FormatException and stops the load.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Amount")
                        {
                            tempJournal.APAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Ship_Via text goes into ShipVia.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Ship_Via")
                        {
                            tempJournal.ShipVia = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Note is matched only at journal level. The row loop has no Note test, so
                        // a Note inside a PurchaseLine is not taken.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note")
                        {
                            tempJournal.Note = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Parsed with the same TRUE rule as the other flags.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note_Prints_After_Line_Items")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.NotePrintsAfterLineItems = true;
                            else
                                tempJournal.NotePrintsAfterLineItems = false;
                        }

                        // Beginning_Balance_Transaction is parsed with the same TRUE rule.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Beginning_Balance_Transaction")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsBeginningBalanceTransaction = true;
                            else
                                tempJournal.IsBeginningBalanceTransaction = false;
                        }

                        // APDateClearedInBankRec fills DateAPAccountClearedInBankRec as text.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "APDateClearedInBankRec")
                        {
                            tempJournal.DateAPAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                        }

                        // The element named "GUID" is the transaction's own GUID. It is read only
                        // under IncludeGUIDs.
                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GUID")
                        {
                            tempJournal.TransactionGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        // CreditMemoType carries TRUE or FALSE and is parsed as a flag.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CreditMemoType")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsCreditMemo = true;
                            else
                                tempJournal.IsCreditMemo = false;
                        }

                        // ReturnAuthorization is read as plain text.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ReturnAuthorization")
                        {
                            tempJournal.ReturnAuthorization = XMLJournalFile.ReadElementContentAsString();
                        }

                        // Read as an int, so an empty element throws here as well.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Number_of_Distributions")
                        {
                            tempJournal.NumberOfDistributions = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // Each PurchaseLine becomes one row. Rows are added only when their end
                        // tag is reached, and the loop stops at the PurchaseLines end tag.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLines" && !XMLJournalFile.IsEmptyElement)
                        {
                            // Each pass reads one node. A PurchaseLine start opens a row, and
                            // other nodes between lines, such as whitespace, are passed over.
                            while (XMLJournalFile.Read())
                            {
                                // A new row object per line, so values never carry from one line
                                // to the next.
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLine")
                                {
                                    // Create a temporary object in which to store embedded row.
                                    TOPurchaseInvoiceRow row = new TOPurchaseInvoiceRow();

                                    // Read to the end of the element.
                                    while (XMLJournalFile.Read())
                                    {
                                        // Row-level tests run only inside this inner loop, so
                                        // names such as Amount and Description cannot be confused
                                        // with header elements.
                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Quantity")
                                        {
                                            // Uses the same comma strip and invariant conversion
                                            // as the header amounts, so "2,500" becomes 2500.
                                            row.Quantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_ID")
                                        {
                                            // Item_ID text fills ItemID. The writers omit it when
                                            // empty.
                                            row.ItemID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_GUID")
                                        {
                                            // Read only under IncludeGUIDs. The writers emit it
                                            // only when ItemID is also present.
                                            row.ItemGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Description")
                                        {
                                            // Description is read as plain text.
                                            row.Description = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account")
                                        {
                                            // GL_Account holds the row's account ID.
                                            row.GLAccount = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account_GUID")
                                        {
                                            // Gated in the same way as Item_GUID.
                                            row.GLAccountGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Unit_Price")
                                        {
                                            // Parsed as a decimal; an empty element throws.
                                            row.UnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Weight")
                                        {
                                            // Weight is parsed as a decimal in the same way.
                                            row.Weight = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UPC_SKU")
                                        {
                                            // UPC_SKU is read as text.
                                            row.UPC_SKU = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Amount")
                                        {
                                            // Amount is parsed as a decimal.
                                            row.Amount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_ID")
                                        {
                                            // Job_ID is read as text.
                                            row.JobID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_ID")
                                        {
                                            // UM_ID fills UnitOfMeasureID.
                                            row.UnitOfMeasureID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_Stocking_Units")
                                        {
                                            // UM_Stocking_Units fills UMStockingUnits as a
                                            // decimal.
                                            row.UMStockingUnits = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Quantity")
                                        {
                                            // Stocking_Quantity fills UMStockingQuantity; the
                                            // element name and the property name differ.
                                            row.UMStockingQuantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Unit_Price")
                                        {
                                            // Stocking_Unit_Price fills UMStockingUnitPrice.
                                            row.UMStockingUnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_GUID")
                                        {
                                            // Job_GUID is read only under IncludeGUIDs.
                                            row.JobGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_DistNumber")
                                        {
                                            // These distribution numbers are read as integers, so
                                            // an empty element throws in the same way as the other
                                            // integer fields.
                                            row.OrderDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceNumber")
                                        {
                                            // ApplyToInvoiceNumber is text, unlike the
                                            // ApplyToInvoiceDistNumber that follows it.
                                            row.ApplyToInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceDistNumber")
                                        {
                                            // Read as an int into
                                            // ApplyToInvoiceDistributionNumber.
                                            row.ApplyToInvoiceDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "InvoiceCMDistribution")
                                        {
                                            // InvoiceCMDistribution is read as an int into
                                            // DistributionNumber.
                                            row.DistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Used_For_Reimbursable_Expense")
                                        {
                                            // Sets UsedForReimbursableExpenses under the TRUE
                                            // rule.
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.UsedForReimbursableExpenses = true;
                                            else
                                                row.UsedForReimbursableExpenses = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AppliedToPO")
                                        {
                                            // AppliedToPO sets AppliedToOrder.
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.AppliedToOrder = true;
                                            else
                                                row.AppliedToOrder = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_Number")
                                        {
                                            // Taken whenever present, whatever AppliedToPO held.
                                            // The writers emit PO_Number only for rows with
                                            // AppliedToOrder set, so for other rows the value is
                                            // not carried into a written file.
                                            row.AppliedPONumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GLDateClearedInBankRec")
                                        {
                                            // Row bank-rec date kept as text, like the header one.
                                            row.DateGLAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Row_Type")
                                        {
                                            // Read as an int. The writers emit RowType.ToString(),
                                            // which this reads back.
                                            row.RowType = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Serial_Number")
                                        {
                                            // Serial_Number is read as text.
                                            row.SerialNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        // The row is stored only on reaching its end tag. A line
                                        // cut short by the end of the file is dropped.
                                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLine")
                                        {
                                            // Add this row to the row collection.
                                            tempJournal.RowCollection.Add(row);
                                            // The break leaves the row loop with the reader on the
                                            // PurchaseLine end tag. The list loop then checks for
                                            // the PurchaseLines end tag before it reads on.
                                            break;
                                        }
                                    }
                                }

                                // Tested on each pass of the list loop, so the list ends on its
                                // end tag whether or not a row was just finished.
                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLines")
                                {
                                    // Returns to the journal loop with the reader on the
                                    // PurchaseLines end tag. The remaining journal tests see an
                                    // end tag and do nothing before the next Read().
                                    break;
                                }
                            }
                        }

                        // Period and number are read only when IncludeSage50InternalInfo is set.
                        // Otherwise they stay 0.
                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Period")
                        {
                            // Under the flag, read as an int. With the flag off, the element is
                            // passed over if present.
                            tempJournal.TransactionPeriod = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Number")
                        {
                            // Handled the same way as Transaction_Period.
                            tempJournal.TransactionNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // The journal joins the collection only at its end tag, so a truncated
                        // last record is not returned.
                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PAW_Purchase")
                        {
                            // Add this journal to the collection.
                            collection.Add(tempJournal);
                            // The break returns to the document loop, which goes on scanning for
                            // the next PAW_Purchase start tag.
                            break;
                        }
                    }
                }
            }

            // We're done with the file now.
            XMLJournalFile.Close();

            // Reached after the whole file has been read and the reader closed.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            // This figure is journalCounter, not collection.Count. The two differ when a record is
            // never closed.
            if (logger != null) logger.Log(journalCounter.ToString() + " purchase invoices successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            // Final -1 before the file clean-up.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Delete the data file if the setting is so instructed.
            if (settings.DeleteScratchFile) System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Logged only after the optional delete has finished.
            if (logger != null) logger.Log("TOPurchaseInvoice.LoadAll(): END", Logger.LogType.Debug);

            // The collection reflects the file as parsed. If DeleteScratchFile was set, the file
            // itself is already gone.
            return collection;
        }

        /// <summary>
        /// <para>Method to directly import a collection of purchase invoice journal objects into Sage 50 (Simply Accounting / Peachtree).</para>
        /// <para>This is a batch operation.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The logger object, may be left null.</param>
        /// <param name="journalCollection">The collection of purchase invoice journal objects.</param>
        public static void SaveAll(TOPurchaseInvoiceSettings settings, Logger logger, TOPurchaseInvoiceCollection journalCollection)
        {
            // Logged before validation, so a null settings still produces the START line when a
            // logger is present.
            if (logger != null) logger.Log("TOPurchaseInvoice.SaveAll(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.SaveAll(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // Null and empty collections are rejected before any file is created, so no empty
            // import file is written.
            if (journalCollection == null)
                throw (new Exception("TOPurchaseInvoice.SaveAll(): The journal collection cannot be null."));

            // Zero journals throws here; one or more goes on to write the file.
            if (journalCollection != null && journalCollection.Count < 1)
                throw (new Exception("TOPurchaseInvoice.SaveAll(): The journal collection must contain at least one record."));

            // The scratch name gets an _import suffix, so an export file with the same Filename in
            // the same folder is left alone.
            if (logger != null) logger.Log("TOPurchaseInvoice.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            // Write purchase invoice data to file in XML.
            XmlTextWriter XMLFile = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", Encoding.UTF8);

            // Indentation only adds whitespace between elements; element content is unchanged.
            XMLFile.Formatting = Formatting.Indented;
            // No WriteStartDocument call is made, so the file starts with this root element and
            // has no XML declaration.
            XMLFile.WriteStartElement("PAW_Purchases");
            // The namespace declarations are written as plain attributes, so the "xsi:type" and
            // "paw:" prefixes used below resolve in the output.
            XMLFile.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            // Declares the xsi prefix used by the xsi:type attributes on records and typed fields.
            XMLFile.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            // xsd is declared alongside paw and xsi.
            XMLFile.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop thru collection writing out XML data.
            int counter = 0;

            // Journals go out in the collection's enumeration order, which is the order the
            // importer meets them in the file.
            foreach (TOPurchaseInvoice item in journalCollection)
            {
                // counter is 1-based, so the first journal logs as 1 of N.
                counter++;

                // Count is read on each pass, so the total shown stays the collection's size
                // throughout.
                if (logger != null) logger.Log("Writing data for purchase invoice journal " + counter.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    // Integer percentage of journals written. For example, journal 3 of 8 gives
                    // 3/8*100 = 37.5, truncated to 37. The decimal casts keep the division from
                    // rounding down to 0.
                    int percentComplete = (int)((decimal)counter / (decimal)journalCollection.Count * 100);
                    // With a logger present, the last journal reports 100, since counter then
                    // equals Count: 8 of 8 gives 8/8*100 = 100.
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                XMLFile.WriteStartElement("PAW_Purchase");
                // The readers ignore attributes and match on the element name alone, so this type
                // marker matters only to the importer.
                XMLFile.WriteAttributeString("xsi:type", "paw:purchase");

                // Optional identifiers are written only when they are non-empty. An empty VendorID
                // is left out rather than written as an empty id element.
                if (item.VendorID.Length > 0)
                {
                    // Typed paw:id, as the other optional ID elements are.
                    XMLFile.WriteStartElement("VendorID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.VendorID);
                    XMLFile.WriteEndElement();
                }

                // The GUID element is written whenever IncludeGUIDs is set, even when VendorGUID
                // is "".
                if (settings.IncludeGUIDs)
                {
                    // Unlike VendorID, the GUID element gets no xsi:type attribute.
                    XMLFile.WriteStartElement("VendorGUID");
                    XMLFile.WriteString(item.VendorGUID);
                    XMLFile.WriteEndElement();
                }

                // VendorName has no emptiness test, so a blank name is written as an empty
                // element.
                XMLFile.WriteStartElement("VendorName");
                XMLFile.WriteString(item.VendorName);
                XMLFile.WriteEndElement();

                // Invoice_Number is written from ReferenceNumber for each journal.
                XMLFile.WriteStartElement("Invoice_Number");
                XMLFile.WriteString(item.ReferenceNumber);
                XMLFile.WriteEndElement();

                // A blank Date is left out rather than written empty, the same rule as for the
                // other date fields.
                if (item.Date.Length > 0)
                {
                    XMLFile.WriteStartElement("Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.Date);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("Drop_Ship");

                // Upper-case words, which match what the readers compare against after ToUpper.
                if (item.IsDropShip)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                // Optional ID: omitted when empty, typed paw:id when written.
                if (item.CustomerSONumber.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerSONumber");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerSONumber);
                    XMLFile.WriteEndElement();
                }

                // CustomerID follows the same optional-ID rule.
                if (item.CustomerID.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerID);
                    XMLFile.WriteEndElement();
                }

                // Carries no type attribute and is written even when blank.
                XMLFile.WriteStartElement("CustomerInvoiceNumber");
                XMLFile.WriteString(item.CustomerInvoiceNumber);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("WaitingOnBill");

                // Same TRUE/FALSE pattern as Drop_Ship.
                if (item.IsWaitingOnBill)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                // Written as int.ToString() text, which ReadElementContentAsInt reads back.
                XMLFile.WriteStartElement("Recur_Number");
                XMLFile.WriteString(item.RecurNumber.ToString());
                XMLFile.WriteEndElement();

                // Written even when 0, so the readers find an integer in this element for each
                // journal.
                XMLFile.WriteStartElement("Recur_Frequency");
                XMLFile.WriteString(item.RecurFrequency.ToString());
                XMLFile.WriteEndElement();

                // Written with seven child elements each time, so the address has a separate end
                // tag, which is where the readers' address loop stops.
                XMLFile.WriteStartElement("ShipToAddress");

                XMLFile.WriteStartElement("Name");
                // Each address part is written unconditionally, blank or not.
                XMLFile.WriteString(item.ShipToAddress.Name);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line1");
                XMLFile.WriteString(item.ShipToAddress.Line1);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line2");
                XMLFile.WriteString(item.ShipToAddress.Line2);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("City");
                XMLFile.WriteString(item.ShipToAddress.City);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("State");
                XMLFile.WriteString(item.ShipToAddress.State);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Zip");
                XMLFile.WriteString(item.ShipToAddress.Zip);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Country");
                XMLFile.WriteString(item.ShipToAddress.Country);
                // Country is the last address part.
                XMLFile.WriteEndElement();

                // Closes ShipToAddress.
                XMLFile.WriteEndElement();

                // Omitted when empty, as with Date.
                if (item.DueDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Date_Due");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DueDate);
                    XMLFile.WriteEndElement();
                }

                // The same rule applies to the discount date.
                if (item.DiscountDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Discount_Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DiscountDate);
                    XMLFile.WriteEndElement();
                }

                // Written for each journal, including when the amount is 0.
                XMLFile.WriteStartElement("Discount_Amount");
                // Written with the invariant culture (a period decimal point), so the readers
                // read it back on any machine.
                XMLFile.WriteString(item.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                // Written for each journal without a type attribute.
                XMLFile.WriteStartElement("DisplayedTerms");
                XMLFile.WriteString(item.DisplayedTerms);
                XMLFile.WriteEndElement();

                // The account ID is written only when present.
                if (item.APAccount.Length > 0)
                {
                    XMLFile.WriteStartElement("AP_Account");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.APAccount);
                    XMLFile.WriteEndElement();
                }

                // The account GUID is written only alongside a non-empty account ID. Item_GUID,
                // GL_Account_GUID and Job_GUID below follow the same rule.
                if (item.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    // The GUID is written even when it is "", as long as the account ID is
                    // present.
                    XMLFile.WriteStartElement("AP_AccountGUID");
                    XMLFile.WriteString(item.APAccountGUID);
                    XMLFile.WriteEndElement();
                }

                // Invariant culture, matching the readers' invariant conversion.
                XMLFile.WriteStartElement("AP_Amount");
                XMLFile.WriteString(item.APAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                // Ship_Via is left out when empty.
                if (item.ShipVia.Length > 0)
                {
                    XMLFile.WriteStartElement("Ship_Via");
                    // The one header field typed paw:shipping_method.
                    XMLFile.WriteAttributeString("xsi:type", "paw:shipping_method");
                    XMLFile.WriteString(item.ShipVia);
                    XMLFile.WriteEndElement();
                }

                // Note is written even when blank.
                XMLFile.WriteStartElement("Note");
                XMLFile.WriteString(item.Note);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Note_Prints_After_Line_Items");

                // Same TRUE/FALSE pattern as the other flags.
                if (item.NotePrintsAfterLineItems)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Beginning_Balance_Transaction");

                // Same pattern for the beginning balance flag.
                if (item.IsBeginningBalanceTransaction)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                // The bank-rec date is omitted when empty.
                if (item.DateAPAccountClearedInBankRec.Length > 0)
                {
                    XMLFile.WriteStartElement("APDateClearedInBankRec");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DateAPAccountClearedInBankRec);
                    XMLFile.WriteEndElement();
                }

                if (settings.IncludeGUIDs)
                {
                    // The bare name GUID holds TransactionGUID, and the readers map it back by
                    // that name.
                    XMLFile.WriteStartElement("GUID");
                    XMLFile.WriteString(item.TransactionGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("CreditMemoType");

                // TRUE or FALSE for the credit memo flag.
                if (item.IsCreditMemo)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                // ReturnAuthorization is written even when blank.
                XMLFile.WriteStartElement("ReturnAuthorization");
                XMLFile.WriteString(item.ReturnAuthorization);
                XMLFile.WriteEndElement();

                // Written as an int, with no check against the row count.
                XMLFile.WriteStartElement("Number_of_Distributions");
                XMLFile.WriteString(item.NumberOfDistributions.ToString());
                XMLFile.WriteEndElement();

                // A journal with no rows gets an empty PurchaseLines, which the readers skip
                // through their IsEmptyElement test.
                XMLFile.WriteStartElement("PurchaseLines");

                // Rows are written in index order and read back in file order, so their order
                // survives a round trip.
                for (int i = 0; i < item.RowCollection.Count; i++)
                {
                    // One PurchaseLine element per row.
                    XMLFile.WriteStartElement("PurchaseLine");

                    XMLFile.WriteStartElement("Quantity");
                    // Row decimals use the invariant culture, as in the header.
                    XMLFile.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    // Item_ID is written only when non-empty.
                    if (item.RowCollection[i].ItemID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Item_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].ItemID);
                        XMLFile.WriteEndElement();
                    }

                    // Item_GUID depends on both a non-empty ItemID and IncludeGUIDs.
                    if (item.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Item_GUID");
                        XMLFile.WriteString(item.RowCollection[i].ItemGUID);
                        XMLFile.WriteEndElement();
                    }

                    // Description is written for each row.
                    XMLFile.WriteStartElement("Description");
                    XMLFile.WriteString(item.RowCollection[i].Description);
                    XMLFile.WriteEndElement();

                    // GL_Account is written only when non-empty.
                    if (item.RowCollection[i].GLAccount.Length > 0)
                    {
                        XMLFile.WriteStartElement("GL_Account");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].GLAccount);
                        XMLFile.WriteEndElement();
                    }

                    // GL_Account_GUID follows the same pairing rule as Item_GUID.
                    if (item.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("GL_Account_GUID");
                        XMLFile.WriteString(item.RowCollection[i].GLAccountGUID);
                        XMLFile.WriteEndElement();
                    }

                    // Unit_Price is written for each row.
                    XMLFile.WriteStartElement("Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    // Weight is written for each row.
                    XMLFile.WriteStartElement("Weight");
                    XMLFile.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    // Written without an xsi:type and omitted when empty.
                    if (item.RowCollection[i].UPC_SKU.Length > 0)
                    {
                        XMLFile.WriteStartElement("UPC_SKU");
                        XMLFile.WriteString(item.RowCollection[i].UPC_SKU);
                        XMLFile.WriteEndElement();
                    }

                    // Amount is written for each row.
                    XMLFile.WriteStartElement("Amount");
                    XMLFile.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    // Job_ID is written only when non-empty.
                    if (item.RowCollection[i].JobID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Job_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].JobID);
                        XMLFile.WriteEndElement();
                    }

                    // UM_ID is written only when non-empty, typed paw:id.
                    if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                    {
                        XMLFile.WriteStartElement("UM_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].UnitOfMeasureID);
                        XMLFile.WriteEndElement();
                    }

                    // The three stocking values are written for each row.
                    XMLFile.WriteStartElement("UM_Stocking_Units");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Quantity");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    // Job_GUID follows JobID: written only with a non-empty job ID and
                    // IncludeGUIDs set.
                    if (item.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Job_GUID");
                        XMLFile.WriteString(item.RowCollection[i].JobGUID);
                        XMLFile.WriteEndElement();
                    }

                    // Written as int text for each row, 0 included.
                    XMLFile.WriteStartElement("PO_DistNumber");
                    XMLFile.WriteString(item.RowCollection[i].OrderDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    // ApplyToInvoiceNumber is written for each row, blank or not.
                    XMLFile.WriteStartElement("ApplyToInvoiceNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceNumber);
                    XMLFile.WriteEndElement();

                    // Written as int text for each row.
                    XMLFile.WriteStartElement("ApplyToInvoiceDistNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    // DistributionNumber is written under InvoiceCMDistribution.
                    XMLFile.WriteStartElement("InvoiceCMDistribution");
                    XMLFile.WriteString(item.RowCollection[i].DistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Used_For_Reimbursable_Expense");

                    // TRUE or FALSE for the reimbursable flag.
                    if (item.RowCollection[i].UsedForReimbursableExpenses)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("AppliedToPO");

                    // TRUE or FALSE for the applied-to-order flag.
                    if (item.RowCollection[i].AppliedToOrder)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    // PO_Number is emitted only for rows applied to an order. For other rows, any
                    // AppliedPONumber value is not written.
                    if (item.RowCollection[i].AppliedToOrder)
                    {
                        XMLFile.WriteStartElement("PO_Number");
                        XMLFile.WriteString(item.RowCollection[i].AppliedPONumber);
                        XMLFile.WriteEndElement();
                    }

                    // The row bank-rec date is omitted when empty.
                    if (item.RowCollection[i].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XMLFile.WriteStartElement("GLDateClearedInBankRec");
                        XMLFile.WriteAttributeString("xsi:type", "paw:date");
                        XMLFile.WriteString(item.RowCollection[i].DateGLAccountClearedInBankRec);
                        XMLFile.WriteEndElement();
                    }

                    // Row_Type is written for each row as int text.
                    XMLFile.WriteStartElement("Row_Type");
                    XMLFile.WriteString(item.RowCollection[i].RowType.ToString());
                    XMLFile.WriteEndElement();

                    // Serial_Number is written only when non-empty, typed paw:id.
                    if (item.RowCollection[i].SerialNumber.Length > 0)
                    {
                        XMLFile.WriteStartElement("Serial_Number");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].SerialNumber);
                        XMLFile.WriteEndElement();
                    }

                    // Closes PurchaseLine.
                    XMLFile.WriteEndElement();
                }

                // Closes PurchaseLines before the internal-info elements.
                XMLFile.WriteEndElement();

                // Period and number are written after the PurchaseLines element, matching the
                // position of fields 38 and 37 in the import list.
                if (settings.IncludeSage50InternalInfo)
                {
                    XMLFile.WriteStartElement("Transaction_Period");
                    XMLFile.WriteString(item.TransactionPeriod.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Transaction_Number");
                    XMLFile.WriteString(item.TransactionNumber.ToString());
                    XMLFile.WriteEndElement();
                }

                // Closes this PAW_Purchase.
                XMLFile.WriteEndElement();
            }

            // End PAW_Purchases
            XMLFile.WriteEndElement();

            // Close the file.
            XMLFile.Close();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // By this point the XML file is complete and closed.
            if (logger != null) logger.Log("TOPurchaseInvoice.SaveAll(): Importing purchase invoice journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Importing purchase invoice journal data into Sage 50...", Logger.LogType.Detail);
            // -1 because the import itself reports no progress here.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Import the transactions.
            LoginSelector BusinessObjectsComLoginSelector = new LoginSelector();
            // Reuses the current login, as the export methods do.
            Login BusinessObjectsComLogin = BusinessObjectsComLoginSelector.GetCurrentLoginObject();

            // Use a Sage 50 user name / password if supplied.
            Application BusinessObjectsComApplication = BusinessObjectsComLogin.GetApplication(settings.COMUserName, settings.COMPassword);

            // Import purchase invoice here.
            Import importer = BusinessObjectsComApplication.CreateImporter(PeachwIEObj.peachwIEObjPurchaseJournal);

            // Must list the same indices in the same order as the export list, gated by the same
            // two flags, so the file's fields map correctly.
            importer.ClearImportFieldList();

            // The importer list starts with the same index as the exporter list. Compare the lists
            // entry by entry when editing.
            importer.AddToImportFieldList(34);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(52);
            importer.AddToImportFieldList(18);
            importer.AddToImportFieldList(19);
            importer.AddToImportFieldList(26);
            importer.AddToImportFieldList(46);
            importer.AddToImportFieldList(41);
            importer.AddToImportFieldList(23);
            importer.AddToImportFieldList(3);
            importer.AddToImportFieldList(24);
            importer.AddToImportFieldList(15);
            importer.AddToImportFieldList(31);
            importer.AddToImportFieldList(17);
            importer.AddToImportFieldList(16);
            importer.AddToImportFieldList(40);
            importer.AddToImportFieldList(4);
            importer.AddToImportFieldList(5);
            importer.AddToImportFieldList(6);
            importer.AddToImportFieldList(58);
            importer.AddToImportFieldList(62);
            importer.AddToImportFieldList(61);
            importer.AddToImportFieldList(59);
            importer.AddToImportFieldList(56);
            importer.AddToImportFieldList(54);
            importer.AddToImportFieldList(57);
            importer.AddToImportFieldList(55);
            // GUID-gated entries sit at the same positions as in the exporter list.
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(50);
            importer.AddToImportFieldList(32);
            importer.AddToImportFieldList(53);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(39);
            importer.AddToImportFieldList(45);
            importer.AddToImportFieldList(2);
            importer.AddToImportFieldList(47);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(49);
            importer.AddToImportFieldList(30);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(51);
            importer.AddToImportFieldList(35);
            importer.AddToImportFieldList(22);
            importer.AddToImportFieldList(25);
            importer.AddToImportFieldList(28);
            importer.AddToImportFieldList(21);
            importer.AddToImportFieldList(27);
            importer.AddToImportFieldList(29);
            importer.AddToImportFieldList(42);
            importer.AddToImportFieldList(9);
            importer.AddToImportFieldList(10);
            importer.AddToImportFieldList(11);
            importer.AddToImportFieldList(14);
            importer.AddToImportFieldList(8);
            importer.AddToImportFieldList(12);
            importer.AddToImportFieldList(13);
            importer.AddToImportFieldList(20);
            // The internal-info pair sits at the same position as in the exporter list.
            if (settings.IncludeSage50InternalInfo) importer.AddToImportFieldList(38);
            if (settings.IncludeSage50InternalInfo) importer.AddToImportFieldList(37);
            importer.AddToImportFieldList(33);
            importer.AddToImportFieldList(44);
            importer.AddToImportFieldList(36);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(48);
            importer.AddToImportFieldList(0);
            importer.AddToImportFieldList(1);
            importer.AddToImportFieldList(7);
            importer.AddToImportFieldList(43);
            // The list ends with 60, as the exporter lists do.
            importer.AddToImportFieldList(60);

            // The file written above has element headers, and this flag tells the importer to
            // expect them.
            importer.SetFileIncludesHeadersFlag(1);
            // Points at the _import file just written and closed above, not at the export file
            // name.
            importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            // XML, matching the file written above.
            importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // Do Import.
            importer.Import();

            // Logged once Import() returns without throwing.
            if (logger != null) logger.Log("TOPurchaseInvoice.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug);
            // counter equals journalCollection.Count here, because the write loop ran once per
            // journal. It counts journals written to the file, not a figure reported by the
            // importer.
            if (logger != null) logger.Log(counter.ToString() + " of " + journalCollection.Count.ToString() + " purchase invoices successfully imported into Sage 50.", Logger.LogType.Detail);

            // Final -1.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Delete the data file if the setting is so instructed.
            if (settings.DeleteScratchFile) System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Logged after the optional delete.
            if (logger != null) logger.Log("TOPurchaseInvoice.SaveAll(): END", Logger.LogType.Debug);
        }

        #endregion

        #region Static Methods (Not Recommended)

        /// <summary>
        /// <para>Method to export all Purchase Invoice Journal data from the database (a lot like a batch export).</para>
        /// <para>Emulates a more traditional COM Object model to allow for finer performance tuning and manipulation, but has not traditionally performed better than the available Batch Export / Load methods.</para>
        /// <para>Not recommended for use anymore. Be sure you understand what you are doing, and why, if you decide to use this method.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The logger object, may be left null.</param>
        /// <param name="fromDate">The beginning date of the range to filter on.</param>
        /// <param name="toDate">The ending date of the range to filter on.</param>
        /// <returns>The number of Purchase Invoice journals exported.</returns>
        public static int Export(TOPurchaseInvoiceSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // START is logged before the settings check, as in the other methods.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.Export(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // A collection that we will return the number of records from as an int.
            TOPurchaseInvoiceCollection collection = new TOPurchaseInvoiceCollection();

            // Do export here.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Exporting purchase invoices to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // Export and Import log an Information line at start, which the batch methods do not.
            if (logger != null) logger.Log("Exporting purchase invoices...", Logger.LogType.Information);
            if (logger != null) logger.Log("Exporting purchase invoice data from Sage 50 to file...", Logger.LogType.Detail);
            // -1 because the export size is unknown.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Read in journals here.
            LoginSelector BusinessObjectsComLoginSelector = new LoginSelector();
            // Same current-login lookup as in LoadAll.
            Login BusinessObjectsComLogin = BusinessObjectsComLoginSelector.GetCurrentLoginObject();

            // Use a Sage 50 user name / password if supplied.
            Application BusinessObjectsComApplication = BusinessObjectsComLogin.GetApplication(settings.COMUserName, settings.COMPassword);

            // Export purchase journals here.
            Export exporter = BusinessObjectsComApplication.CreateExporter(PeachwIEObj.peachwIEObjPurchaseJournal);

            // Clears any earlier field list before this one is built.
            exporter.ClearExportFieldList();

            // Same 63-entry sequence and flag gating as in LoadAll.
            exporter.AddToExportFieldList(34);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(52);
            exporter.AddToExportFieldList(18);
            exporter.AddToExportFieldList(19);
            exporter.AddToExportFieldList(26);
            exporter.AddToExportFieldList(46);
            exporter.AddToExportFieldList(41);
            exporter.AddToExportFieldList(23);
            exporter.AddToExportFieldList(3);
            exporter.AddToExportFieldList(24);
            exporter.AddToExportFieldList(15);
            exporter.AddToExportFieldList(31);
            exporter.AddToExportFieldList(17);
            exporter.AddToExportFieldList(16);
            exporter.AddToExportFieldList(40);
            exporter.AddToExportFieldList(4);
            exporter.AddToExportFieldList(5);
            exporter.AddToExportFieldList(6);
            exporter.AddToExportFieldList(58);
            exporter.AddToExportFieldList(62);
            exporter.AddToExportFieldList(61);
            exporter.AddToExportFieldList(59);
            exporter.AddToExportFieldList(56);
            exporter.AddToExportFieldList(54);
            exporter.AddToExportFieldList(57);
            exporter.AddToExportFieldList(55);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(50);
            exporter.AddToExportFieldList(32);
            exporter.AddToExportFieldList(53);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(39);
            exporter.AddToExportFieldList(45);
            exporter.AddToExportFieldList(2);
            exporter.AddToExportFieldList(47);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(49);
            exporter.AddToExportFieldList(30);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(51);
            exporter.AddToExportFieldList(35);
            exporter.AddToExportFieldList(22);
            exporter.AddToExportFieldList(25);
            exporter.AddToExportFieldList(28);
            exporter.AddToExportFieldList(21);
            exporter.AddToExportFieldList(27);
            exporter.AddToExportFieldList(29);
            exporter.AddToExportFieldList(42);
            exporter.AddToExportFieldList(9);
            exporter.AddToExportFieldList(10);
            exporter.AddToExportFieldList(11);
            exporter.AddToExportFieldList(14);
            exporter.AddToExportFieldList(8);
            exporter.AddToExportFieldList(12);
            exporter.AddToExportFieldList(13);
            exporter.AddToExportFieldList(20);
            // The internal-info pair is gated as in LoadAll.
            if (settings.IncludeSage50InternalInfo) exporter.AddToExportFieldList(38);
            if (settings.IncludeSage50InternalInfo) exporter.AddToExportFieldList(37);
            exporter.AddToExportFieldList(33);
            exporter.AddToExportFieldList(44);
            exporter.AddToExportFieldList(36);
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(48);
            exporter.AddToExportFieldList(0);
            exporter.AddToExportFieldList(1);
            exporter.AddToExportFieldList(7);
            exporter.AddToExportFieldList(43);
            // End of the exporter field list.
            exporter.AddToExportFieldList(60);

            // Uses the same date sentinel as LoadAll: a default DateTime in either bound means
            // 1900-01-01 through 2200-01-01.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // The same wide fixed range as in LoadAll.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 01, 01), new DateTime(2200, 01, 01));
            }
            else
            {
                // A caller range is passed unchanged.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // Headers on, so the reader below can match element names.
            exporter.SetIncludeHeadersFlag(1);
            // Export writes to the plain .xml name, which Import reads, not the _import name used
            // by SaveAll.
            exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // Runs the export; the file is read back below.
            exporter.Export();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validate the XML file if it exists.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // Validation runs only if the export produced the file.
                if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating purchase invoice data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Validate the XML file.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Parsing follows the same rules as LoadAll.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Read in journals from the data file here.
            XmlTextReader XMLJournalFile = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // No external DTD or entity is fetched.
            XMLJournalFile.XmlResolver = null;
            // Counts start tags, as in LoadAll.
            int journalCounter = 0;

            // Read to the end of the document.
            while (XMLJournalFile.Read())
            {
                // Element name only; no namespace check.
                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PAW_Purchase")
                {
                    // We found a paw:purchase element, so create a tempory Journal object.
                    journalCounter++;
                    // One Detail line per record.
                    if (logger != null) logger.Log("Loading purchase invoice journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    // A fresh journal per record.
                    TOPurchaseInvoice tempJournal = new TOPurchaseInvoice();

                    // Read to the end of the purchase element.
                    while (XMLJournalFile.Read())
                    {
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorID")
                        {
                            // Trimmed by the setter.
                            tempJournal.VendorID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorGUID")
                        {
                            // Read only under IncludeGUIDs.
                            tempJournal.VendorGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorName")
                        {
                            tempJournal.VendorName = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Invoice_Number")
                        {
                            tempJournal.ReferenceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date")
                        {
                            // Date text is kept as is.
                            tempJournal.Date = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Drop_Ship")
                        {
                            // Case-insensitive TRUE test.
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsDropShip = true;
                            else
                                tempJournal.IsDropShip = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerSONumber")
                        {
                            tempJournal.CustomerSONumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerID")
                        {
                            tempJournal.CustomerID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerInvoiceNumber")
                        {
                            tempJournal.CustomerInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "WaitingOnBill")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsWaitingOnBill = true;
                            else
                                tempJournal.IsWaitingOnBill = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Number")
                        {
                            // Throws on an empty element.
                            tempJournal.RecurNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Frequency")
                        {
                            tempJournal.RecurFrequency = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ShipToAddress")
                        {
                            // Read to the end of the element.
                            while (XMLJournalFile.Read())
                            {
                                // Address parts are matched only inside this loop.
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Name")
                                {
                                    tempJournal.ShipToAddress.Name = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line1")
                                {
                                    tempJournal.ShipToAddress.Line1 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line2")
                                {
                                    tempJournal.ShipToAddress.Line2 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "City")
                                {
                                    tempJournal.ShipToAddress.City = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "State")
                                {
                                    tempJournal.ShipToAddress.State = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Zip")
                                {
                                    tempJournal.ShipToAddress.Zip = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Country")
                                {
                                    tempJournal.ShipToAddress.Country = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "ShipToAddress")
                                {
                                    // Stops at the address end tag.
                                    break;
                                }
                            }
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date_Due")
                        {
                            tempJournal.DueDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Date")
                        {
                            tempJournal.DiscountDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Amount")
                        {
                            // Commas are stripped and the text converted with the invariant
                            // culture; an empty element throws.
                            tempJournal.DiscountAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "DisplayedTerms")
                        {
                            tempJournal.DisplayedTerms = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Account")
                        {
                            tempJournal.APAccount = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_AccountGUID")
                        {
                            tempJournal.APAccountGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Amount")
                        {
                            // Same conversion for AP_Amount.
                            tempJournal.APAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Ship_Via")
                        {
                            tempJournal.ShipVia = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note")
                        {
                            tempJournal.Note = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note_Prints_After_Line_Items")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.NotePrintsAfterLineItems = true;
                            else
                                tempJournal.NotePrintsAfterLineItems = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Beginning_Balance_Transaction")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsBeginningBalanceTransaction = true;
                            else
                                tempJournal.IsBeginningBalanceTransaction = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "APDateClearedInBankRec")
                        {
                            tempJournal.DateAPAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GUID")
                        {
                            // The bare GUID element fills TransactionGUID.
                            tempJournal.TransactionGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CreditMemoType")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsCreditMemo = true;
                            else
                                tempJournal.IsCreditMemo = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ReturnAuthorization")
                        {
                            tempJournal.ReturnAuthorization = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Number_of_Distributions")
                        {
                            tempJournal.NumberOfDistributions = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // An empty PurchaseLines is skipped through IsEmptyElement.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLines" && !XMLJournalFile.IsEmptyElement)
                        {
                            while (XMLJournalFile.Read())
                            {
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLine")
                                {
                                    // Create a temporary object in which to store embedded row.
                                    TOPurchaseInvoiceRow row = new TOPurchaseInvoiceRow();

                                    // Read to the end of the element.
                                    while (XMLJournalFile.Read())
                                    {
                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Quantity")
                                        {
                                            row.Quantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_ID")
                                        {
                                            row.ItemID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_GUID")
                                        {
                                            row.ItemGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Description")
                                        {
                                            row.Description = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account")
                                        {
                                            row.GLAccount = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account_GUID")
                                        {
                                            row.GLAccountGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Unit_Price")
                                        {
                                            row.UnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Weight")
                                        {
                                            row.Weight = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UPC_SKU")
                                        {
                                            row.UPC_SKU = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Amount")
                                        {
                                            row.Amount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_ID")
                                        {
                                            row.JobID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_ID")
                                        {
                                            row.UnitOfMeasureID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_Stocking_Units")
                                        {
                                            row.UMStockingUnits = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Quantity")
                                        {
                                            row.UMStockingQuantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Unit_Price")
                                        {
                                            row.UMStockingUnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_GUID")
                                        {
                                            row.JobGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_DistNumber")
                                        {
                                            row.OrderDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceNumber")
                                        {
                                            row.ApplyToInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceDistNumber")
                                        {
                                            row.ApplyToInvoiceDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "InvoiceCMDistribution")
                                        {
                                            row.DistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Used_For_Reimbursable_Expense")
                                        {
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.UsedForReimbursableExpenses = true;
                                            else
                                                row.UsedForReimbursableExpenses = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AppliedToPO")
                                        {
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.AppliedToOrder = true;
                                            else
                                                row.AppliedToOrder = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_Number")
                                        {
                                            // PO_Number is read whatever AppliedToPO held.
                                            row.AppliedPONumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GLDateClearedInBankRec")
                                        {
                                            row.DateGLAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Row_Type")
                                        {
                                            row.RowType = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Serial_Number")
                                        {
                                            row.SerialNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        // Adds the row when its end tag is reached.
                                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLine")
                                        {
                                            // Add this row to the row collection.
                                            tempJournal.RowCollection.Add(row);
                                            break;
                                        }
                                    }
                                }

                                // Ends the list at its end tag.
                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLines")
                                {
                                    break;
                                }
                            }
                        }

                        // Read only under IncludeSage50InternalInfo.
                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Period")
                        {
                            tempJournal.TransactionPeriod = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Number")
                        {
                            tempJournal.TransactionNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // The journal is added at its end tag.
                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PAW_Purchase")
                        {
                            // Add this journal to the collection.
                            collection.Add(tempJournal);
                            break;
                        }
                    }
                }
            }

            // We're done with the file now.
            XMLJournalFile.Close();

            // The parse is complete; the reader is closed.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Journal objects successfully built.", Logger.LogType.Debug);
            // Reports journalCounter, which counts start tags.
            if (logger != null) logger.Log(journalCounter.ToString() + " purchase invoices successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            // -1 before the rewrite.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // From here the parsed journals are written back over the same .xml path the exporter
            // produced, so the file ends up in this class's own element layout.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): Writing purchase invoice information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // Write purchase invoice data to file in XML.
            XmlTextWriter XMLFile = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);

            // The reader was closed above, which releases the file before this writer recreates
            // it.
            XMLFile.Formatting = Formatting.Indented;
            // Same root and namespace declarations as SaveAll.
            XMLFile.WriteStartElement("PAW_Purchases");
            XMLFile.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XMLFile.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XMLFile.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop thru collection writing out XML data.
            int counter = 0;

            // Iterates the journals just parsed. If the file held none, the loop does not run and
            // only the empty root is written.
            foreach (TOPurchaseInvoice item in collection)
            {
                // 1-based counter.
                counter++;

                // The total shown is the number of parsed journals.
                if (logger != null) logger.Log("Writing data for purchase invoice journal " + counter.ToString() + " of " + collection.Count.ToString() + " to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    // Same truncating percentage as in SaveAll. Because collection is non-empty
                    // inside this loop, the division never sees a zero count.
                    int percentComplete = (int)((decimal)counter / (decimal)collection.Count * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                // Same per-journal layout as SaveAll.
                XMLFile.WriteStartElement("PAW_Purchase");
                XMLFile.WriteAttributeString("xsi:type", "paw:purchase");

                // Optional ID, written when non-empty.
                if (item.VendorID.Length > 0)
                {
                    XMLFile.WriteStartElement("VendorID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.VendorID);
                    XMLFile.WriteEndElement();
                }

                // VendorGUID is written under IncludeGUIDs even when "".
                if (settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("VendorGUID");
                    XMLFile.WriteString(item.VendorGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("VendorName");
                XMLFile.WriteString(item.VendorName);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Invoice_Number");
                XMLFile.WriteString(item.ReferenceNumber);
                XMLFile.WriteEndElement();

                // Date is omitted when empty.
                if (item.Date.Length > 0)
                {
                    XMLFile.WriteStartElement("Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.Date);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("Drop_Ship");

                if (item.IsDropShip)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                if (item.CustomerSONumber.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerSONumber");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerSONumber);
                    XMLFile.WriteEndElement();
                }

                if (item.CustomerID.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerID);
                    XMLFile.WriteEndElement();
                }

                // Written even when blank.
                XMLFile.WriteStartElement("CustomerInvoiceNumber");
                XMLFile.WriteString(item.CustomerInvoiceNumber);
                XMLFile.WriteEndElement();


                XMLFile.WriteStartElement("WaitingOnBill");

                if (item.IsWaitingOnBill)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Recur_Number");
                XMLFile.WriteString(item.RecurNumber.ToString());
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Recur_Frequency");
                XMLFile.WriteString(item.RecurFrequency.ToString());
                XMLFile.WriteEndElement();

                // Seven parts each time.
                XMLFile.WriteStartElement("ShipToAddress");

                XMLFile.WriteStartElement("Name");
                XMLFile.WriteString(item.ShipToAddress.Name);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line1");
                XMLFile.WriteString(item.ShipToAddress.Line1);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line2");
                XMLFile.WriteString(item.ShipToAddress.Line2);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("City");
                XMLFile.WriteString(item.ShipToAddress.City);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("State");
                XMLFile.WriteString(item.ShipToAddress.State);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Zip");
                XMLFile.WriteString(item.ShipToAddress.Zip);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Country");
                XMLFile.WriteString(item.ShipToAddress.Country);
                XMLFile.WriteEndElement();

                XMLFile.WriteEndElement();

                if (item.DueDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Date_Due");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DueDate);
                    XMLFile.WriteEndElement();
                }

                if (item.DiscountDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Discount_Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DiscountDate);
                    XMLFile.WriteEndElement();
                }

                // Invariant culture.
                XMLFile.WriteStartElement("Discount_Amount");
                XMLFile.WriteString(item.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("DisplayedTerms");
                XMLFile.WriteString(item.DisplayedTerms);
                XMLFile.WriteEndElement();

                if (item.APAccount.Length > 0)
                {
                    XMLFile.WriteStartElement("AP_Account");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.APAccount);
                    XMLFile.WriteEndElement();
                }

                // The GUID is written only with an account ID and IncludeGUIDs.
                if (item.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("AP_AccountGUID");
                    XMLFile.WriteString(item.APAccountGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("AP_Amount");
                XMLFile.WriteString(item.APAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                if (item.ShipVia.Length > 0)
                {
                    XMLFile.WriteStartElement("Ship_Via");
                    XMLFile.WriteAttributeString("xsi:type", "paw:shipping_method");
                    XMLFile.WriteString(item.ShipVia);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("Note");
                XMLFile.WriteString(item.Note);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Note_Prints_After_Line_Items");

                if (item.NotePrintsAfterLineItems)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Beginning_Balance_Transaction");

                if (item.IsBeginningBalanceTransaction)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                if (item.DateAPAccountClearedInBankRec.Length > 0)
                {
                    XMLFile.WriteStartElement("APDateClearedInBankRec");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DateAPAccountClearedInBankRec);
                    XMLFile.WriteEndElement();
                }

                // The transaction GUID is written under IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("GUID");
                    XMLFile.WriteString(item.TransactionGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("CreditMemoType");

                if (item.IsCreditMemo)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("ReturnAuthorization");
                XMLFile.WriteString(item.ReturnAuthorization);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Number_of_Distributions");
                XMLFile.WriteString(item.NumberOfDistributions.ToString());
                XMLFile.WriteEndElement();

                // Empty for a journal without rows.
                XMLFile.WriteStartElement("PurchaseLines");

                // Rows are written in index order.
                for (int i = 0; i < item.RowCollection.Count; i++)
                {
                    XMLFile.WriteStartElement("PurchaseLine");

                    XMLFile.WriteStartElement("Quantity");
                    XMLFile.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].ItemID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Item_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].ItemID);
                        XMLFile.WriteEndElement();
                    }

                    // Item_GUID is paired with ItemID.
                    if (item.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Item_GUID");
                        XMLFile.WriteString(item.RowCollection[i].ItemGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Description");
                    XMLFile.WriteString(item.RowCollection[i].Description);
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].GLAccount.Length > 0)
                    {
                        XMLFile.WriteStartElement("GL_Account");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].GLAccount);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("GL_Account_GUID");
                        XMLFile.WriteString(item.RowCollection[i].GLAccountGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Weight");
                    XMLFile.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].UPC_SKU.Length > 0)
                    {
                        XMLFile.WriteStartElement("UPC_SKU");
                        XMLFile.WriteString(item.RowCollection[i].UPC_SKU);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Amount");
                    XMLFile.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].JobID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Job_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].JobID);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                    {
                        XMLFile.WriteStartElement("UM_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].UnitOfMeasureID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("UM_Stocking_Units");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Quantity");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Job_GUID");
                        XMLFile.WriteString(item.RowCollection[i].JobGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("PO_DistNumber");
                    XMLFile.WriteString(item.RowCollection[i].OrderDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("ApplyToInvoiceNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceNumber);
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("ApplyToInvoiceDistNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("InvoiceCMDistribution");
                    XMLFile.WriteString(item.RowCollection[i].DistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Used_For_Reimbursable_Expense");

                    if (item.RowCollection[i].UsedForReimbursableExpenses)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("AppliedToPO");

                    if (item.RowCollection[i].AppliedToOrder)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    // PO_Number is written only for applied rows.
                    if (item.RowCollection[i].AppliedToOrder)
                    {
                        XMLFile.WriteStartElement("PO_Number");
                        XMLFile.WriteString(item.RowCollection[i].AppliedPONumber);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XMLFile.WriteStartElement("GLDateClearedInBankRec");
                        XMLFile.WriteAttributeString("xsi:type", "paw:date");
                        XMLFile.WriteString(item.RowCollection[i].DateGLAccountClearedInBankRec);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Row_Type");
                    XMLFile.WriteString(item.RowCollection[i].RowType.ToString());
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].SerialNumber.Length > 0)
                    {
                        XMLFile.WriteStartElement("Serial_Number");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].SerialNumber);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteEndElement();
                }

                // Closes PurchaseLines.
                XMLFile.WriteEndElement();

                // The internal-info pair is written after the rows.
                if (settings.IncludeSage50InternalInfo)
                {
                    XMLFile.WriteStartElement("Transaction_Period");
                    XMLFile.WriteString(item.TransactionPeriod.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Transaction_Number");
                    XMLFile.WriteString(item.TransactionNumber.ToString());
                    XMLFile.WriteEndElement();
                }

                // Closes this PAW_Purchase.
                XMLFile.WriteEndElement();
            }

            // End PAW_Purchases
            XMLFile.WriteEndElement();

            // Close the file.
            XMLFile.Close();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // An empty Information line closes the Information output started above.
            if (logger != null) logger.Log("", Logger.LogType.Information);

            // Logged before the count is returned.
            if (logger != null) logger.Log("TOPurchaseInvoice.Export(): END", Logger.LogType.Debug);

            // The count of parsed journals, equal to the number of records written back.
            return collection.Count;
        }

        /// <summary>
        /// <para>Method to import a collection of journal objects into Sage 50 (Simply Accounting / Peachtree database).</para>
        /// <para>Emulates a more traditional COM Object model to allow for finer performance tuning and manipulation, but has not traditionally performed better than the available Batch Export / Load methods.</para>
        /// <para>Not recommended for use anymore. Be sure you understand what you are doing, and why, if you decide to use this method.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The calling logger object. Can be left null.</param>
        public static void Import(TOPurchaseInvoiceSettings settings, Logger logger)
        {
            // START is logged before validation.
            if (logger != null) logger.Log("TOPurchaseInvoice.Import(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.Import(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // Reads the plain .xml name, which Export and WriteDataFile write, rather than
            // SaveAll's _import file.
            if (logger != null) logger.Log("TOPurchaseInvoice.Import(): Importing purchase invoices from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // Information-level start, as in Export.
            if (logger != null) logger.Log("Importing purchase invoices...", Logger.LogType.Information);
            if (logger != null) logger.Log("Importing purchase invoice data into Sage 50...", Logger.LogType.Detail);
            // -1 because import progress is not reported.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Import the transactions.
            LoginSelector BusinessObjectsComLoginSelector = new LoginSelector();
            // Same current-login lookup.
            Login BusinessObjectsComLogin = BusinessObjectsComLoginSelector.GetCurrentLoginObject();

            // Use a Sage 50 user name / password if supplied.
            Application BusinessObjectsComApplication = BusinessObjectsComLogin.GetApplication(settings.COMUserName, settings.COMPassword);

            // Import purchase invoice here.
            Import importer = BusinessObjectsComApplication.CreateImporter(PeachwIEObj.peachwIEObjPurchaseJournal);

            // The same field order and flag gating as the export lists, so a file from Export or
            // WriteDataFile maps correctly.
            importer.ClearImportFieldList();

            // Same sequence as the other three lists.
            importer.AddToImportFieldList(34);
            // GUID-gated, as in the exporter lists.
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(52);
            importer.AddToImportFieldList(18);
            importer.AddToImportFieldList(19);
            importer.AddToImportFieldList(26);
            importer.AddToImportFieldList(46);
            importer.AddToImportFieldList(41);
            importer.AddToImportFieldList(23);
            importer.AddToImportFieldList(3);
            importer.AddToImportFieldList(24);
            importer.AddToImportFieldList(15);
            importer.AddToImportFieldList(31);
            importer.AddToImportFieldList(17);
            importer.AddToImportFieldList(16);
            importer.AddToImportFieldList(40);
            importer.AddToImportFieldList(4);
            importer.AddToImportFieldList(5);
            importer.AddToImportFieldList(6);
            importer.AddToImportFieldList(58);
            importer.AddToImportFieldList(62);
            importer.AddToImportFieldList(61);
            importer.AddToImportFieldList(59);
            importer.AddToImportFieldList(56);
            importer.AddToImportFieldList(54);
            importer.AddToImportFieldList(57);
            importer.AddToImportFieldList(55);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(50);
            importer.AddToImportFieldList(32);
            importer.AddToImportFieldList(53);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(39);
            importer.AddToImportFieldList(45);
            importer.AddToImportFieldList(2);
            importer.AddToImportFieldList(47);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(49);
            importer.AddToImportFieldList(30);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(51);
            importer.AddToImportFieldList(35);
            importer.AddToImportFieldList(22);
            importer.AddToImportFieldList(25);
            importer.AddToImportFieldList(28);
            importer.AddToImportFieldList(21);
            importer.AddToImportFieldList(27);
            importer.AddToImportFieldList(29);
            importer.AddToImportFieldList(42);
            importer.AddToImportFieldList(9);
            importer.AddToImportFieldList(10);
            importer.AddToImportFieldList(11);
            importer.AddToImportFieldList(14);
            importer.AddToImportFieldList(8);
            importer.AddToImportFieldList(12);
            importer.AddToImportFieldList(13);
            importer.AddToImportFieldList(20);
            // The internal-info pair is gated the same way.
            if (settings.IncludeSage50InternalInfo) importer.AddToImportFieldList(38);
            if (settings.IncludeSage50InternalInfo) importer.AddToImportFieldList(37);
            importer.AddToImportFieldList(33);
            importer.AddToImportFieldList(44);
            importer.AddToImportFieldList(36);
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(48);
            importer.AddToImportFieldList(0);
            importer.AddToImportFieldList(1);
            importer.AddToImportFieldList(7);
            importer.AddToImportFieldList(43);
            // End of the importer list.
            importer.AddToImportFieldList(60);

            // The file written by Export or WriteDataFile has element headers.
            importer.SetFileIncludesHeadersFlag(1);
            // Uses the .xml name, not _import.
            importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // XML file type.
            importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // Do Import.
            importer.Import();

            // Logged once Import() returns.
            if (logger != null) logger.Log("TOPurchaseInvoice.Import(): Purchase invoice objects successfully imported to database.", Logger.LogType.Debug);
            // No count is reported here, since this method does not parse the file.
            if (logger != null) logger.Log("Purchase invoices successfully imported into Sage 50.", Logger.LogType.Detail);

            // Final -1.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // An empty Information line, as at the end of Export.
            if (logger != null) logger.Log("", Logger.LogType.Information);

            // The file is not deleted here, whatever DeleteScratchFile says.
            if (logger != null) logger.Log("TOPurchaseInvoice.Import(): END", Logger.LogType.Debug);
        }

        #endregion

        #region Static Methods (Global / Private)

        /// <summary>
        /// <para>Method to read in a settings' XML data file into a collection of journal objects.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The logger object, may be left null.</param>
        /// <returns>TOPurchaseInvoiceCollection</returns>
        public static TOPurchaseInvoiceCollection ReadDataFile(TOPurchaseInvoiceSettings settings, Logger logger)
        {
            // Reads only; no COM call is made in this method.
            if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.ReadDataFile(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // A collection that we will return.
            TOPurchaseInvoiceCollection collection = new TOPurchaseInvoiceCollection();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validate the XML file if it exists.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // Validation runs only if the file exists.
                if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                // Detail text is the same as in LoadAll.
                if (logger != null) logger.Log("Validating purchase invoice journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                // -1 during validation.
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Validate the XML file.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Parsing follows the LoadAll rules, including the same flag checks.
            if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Read in journals from the data file here.
            XmlTextReader XMLJournalFile = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // No external DTD or entity is fetched.
            XMLJournalFile.XmlResolver = null;
            // Counts start tags.
            int journalCounter = 0;

            // Read to the end of the document.
            while (XMLJournalFile.Read())
            {
                // Element name only.
                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PAW_Purchase")
                {
                    // We found a paw:purchase element, so create a tempory Journal object.
                    journalCounter++;
                    // One Detail line per record.
                    if (logger != null) logger.Log("Loading purchase invoice journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    // A fresh journal per record.
                    TOPurchaseInvoice tempJournal = new TOPurchaseInvoice();

                    // Read to the end of the purchase element.
                    while (XMLJournalFile.Read())
                    {
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorID")
                        {
                            // Trimmed by the setter.
                            tempJournal.VendorID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorGUID")
                        {
                            // With IncludeGUIDs off, a VendorGUID element in the file is passed
                            // over and the field stays "".
                            tempJournal.VendorGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "VendorName")
                        {
                            tempJournal.VendorName = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Invoice_Number")
                        {
                            tempJournal.ReferenceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date")
                        {
                            // Kept as text.
                            tempJournal.Date = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Drop_Ship")
                        {
                            // Case-insensitive TRUE test.
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsDropShip = true;
                            else
                                tempJournal.IsDropShip = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerSONumber")
                        {
                            tempJournal.CustomerSONumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerID")
                        {
                            tempJournal.CustomerID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CustomerInvoiceNumber")
                        {
                            tempJournal.CustomerInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "WaitingOnBill")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsWaitingOnBill = true;
                            else
                                tempJournal.IsWaitingOnBill = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Number")
                        {
                            // Throws on an empty element.
                            tempJournal.RecurNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Recur_Frequency")
                        {
                            tempJournal.RecurFrequency = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // The address loop runs until the ShipToAddress end tag.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ShipToAddress")
                        {
                            // Read to the end of the element.
                            while (XMLJournalFile.Read())
                            {
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Name")
                                {
                                    tempJournal.ShipToAddress.Name = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line1")
                                {
                                    tempJournal.ShipToAddress.Line1 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Line2")
                                {
                                    tempJournal.ShipToAddress.Line2 = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "City")
                                {
                                    tempJournal.ShipToAddress.City = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "State")
                                {
                                    tempJournal.ShipToAddress.State = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Zip")
                                {
                                    tempJournal.ShipToAddress.Zip = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Country")
                                {
                                    tempJournal.ShipToAddress.Country = XMLJournalFile.ReadElementContentAsString();
                                }

                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "ShipToAddress")
                                {
                                    // Stops at the address end tag.
                                    break;
                                }
                            }
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Date_Due")
                        {
                            tempJournal.DueDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Date")
                        {
                            tempJournal.DiscountDate = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Discount_Amount")
                        {
                            // An empty element throws a FormatException.
                            tempJournal.DiscountAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "DisplayedTerms")
                        {
                            tempJournal.DisplayedTerms = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Account")
                        {
                            tempJournal.APAccount = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_AccountGUID")
                        {
                            tempJournal.APAccountGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AP_Amount")
                        {
                            tempJournal.APAmount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Ship_Via")
                        {
                            tempJournal.ShipVia = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note")
                        {
                            tempJournal.Note = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Note_Prints_After_Line_Items")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.NotePrintsAfterLineItems = true;
                            else
                                tempJournal.NotePrintsAfterLineItems = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Beginning_Balance_Transaction")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsBeginningBalanceTransaction = true;
                            else
                                tempJournal.IsBeginningBalanceTransaction = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "APDateClearedInBankRec")
                        {
                            tempJournal.DateAPAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GUID")
                        {
                            // The bare GUID element fills TransactionGUID under the flag.
                            tempJournal.TransactionGUID = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "CreditMemoType")
                        {
                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                tempJournal.IsCreditMemo = true;
                            else
                                tempJournal.IsCreditMemo = false;
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ReturnAuthorization")
                        {
                            tempJournal.ReturnAuthorization = XMLJournalFile.ReadElementContentAsString();
                        }

                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Number_of_Distributions")
                        {
                            tempJournal.NumberOfDistributions = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // An empty PurchaseLines is skipped.
                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLines" && !XMLJournalFile.IsEmptyElement)
                        {
                            while (XMLJournalFile.Read())
                            {
                                if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PurchaseLine")
                                {
                                    // Create a temporary object in which to store embedded row.
                                    TOPurchaseInvoiceRow row = new TOPurchaseInvoiceRow();

                                    // Read to the end of the element.
                                    while (XMLJournalFile.Read())
                                    {
                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Quantity")
                                        {
                                            row.Quantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_ID")
                                        {
                                            row.ItemID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Item_GUID")
                                        {
                                            row.ItemGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Description")
                                        {
                                            row.Description = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account")
                                        {
                                            row.GLAccount = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GL_Account_GUID")
                                        {
                                            row.GLAccountGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Unit_Price")
                                        {
                                            row.UnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Weight")
                                        {
                                            row.Weight = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UPC_SKU")
                                        {
                                            row.UPC_SKU = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Amount")
                                        {
                                            row.Amount = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_ID")
                                        {
                                            row.JobID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_ID")
                                        {
                                            row.UnitOfMeasureID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "UM_Stocking_Units")
                                        {
                                            row.UMStockingUnits = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Quantity")
                                        {
                                            row.UMStockingQuantity = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Stocking_Unit_Price")
                                        {
                                            row.UMStockingUnitPrice = Convert.ToDecimal(XMLJournalFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (settings.IncludeGUIDs && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Job_GUID")
                                        {
                                            row.JobGUID = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_DistNumber")
                                        {
                                            row.OrderDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceNumber")
                                        {
                                            row.ApplyToInvoiceNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "ApplyToInvoiceDistNumber")
                                        {
                                            row.ApplyToInvoiceDistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "InvoiceCMDistribution")
                                        {
                                            row.DistributionNumber = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Used_For_Reimbursable_Expense")
                                        {
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.UsedForReimbursableExpenses = true;
                                            else
                                                row.UsedForReimbursableExpenses = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "AppliedToPO")
                                        {
                                            if (XMLJournalFile.ReadElementContentAsString().ToUpper() == "TRUE")
                                                row.AppliedToOrder = true;
                                            else
                                                row.AppliedToOrder = false;
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "PO_Number")
                                        {
                                            row.AppliedPONumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "GLDateClearedInBankRec")
                                        {
                                            row.DateGLAccountClearedInBankRec = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Row_Type")
                                        {
                                            row.RowType = XMLJournalFile.ReadElementContentAsInt();
                                        }

                                        if (XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Serial_Number")
                                        {
                                            row.SerialNumber = XMLJournalFile.ReadElementContentAsString();
                                        }

                                        // The row is added at its end tag.
                                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLine")
                                        {
                                            // Add this row to the row collection.
                                            tempJournal.RowCollection.Add(row);
                                            break;
                                        }
                                    }
                                }

                                // Ends the list at its end tag.
                                if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PurchaseLines")
                                {
                                    break;
                                }
                            }
                        }

                        // Read only under IncludeSage50InternalInfo.
                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Period")
                        {
                            tempJournal.TransactionPeriod = XMLJournalFile.ReadElementContentAsInt();
                        }

                        if (settings.IncludeSage50InternalInfo && XMLJournalFile.NodeType == XmlNodeType.Element && XMLJournalFile.Name == "Transaction_Number")
                        {
                            tempJournal.TransactionNumber = XMLJournalFile.ReadElementContentAsInt();
                        }

                        // The journal is added at its end tag.
                        if (XMLJournalFile.NodeType == XmlNodeType.EndElement && XMLJournalFile.Name == "PAW_Purchase")
                        {
                            // Add this journal to the collection.
                            collection.Add(tempJournal);
                            break;
                        }
                    }
                }
            }

            // We're done with the file now.
            XMLJournalFile.Close();

            // The file is read and closed.
            if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);
            // No count is logged here, unlike LoadAll.
            if (logger != null) logger.Log("Purchase invoices successfully loaded into memory.", Logger.LogType.Detail);

            // Final -1.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // The file is left in place.
            if (logger != null) logger.Log("TOPurchaseInvoice.ReadDataFile(): END", Logger.LogType.Debug);

            // Returns the journals parsed from the file.
            return collection;
        }

        /// <summary>
        /// <para>Method to write out a settings' collection of journal objects to an XML data file.</para>
        /// </summary>
        /// <param name="settings">The TOPurchaseInvoiceSettings object (filename, file location, etc.).</param>
        /// <param name="logger">The logger object, may be left null.</param>
        /// <param name="journalCollection">The collection of journal objects.</param>
        public static void WriteDataFile(TOPurchaseInvoiceSettings settings, Logger logger, TOPurchaseInvoiceCollection journalCollection)
        {
            // START is logged before validation.
            if (logger != null) logger.Log("TOPurchaseInvoice.WriteDataFile(): START", Logger.LogType.Debug);

            // Some setting validation.
            if (settings == null)
                throw (new Exception("TOPurchaseInvoice.WriteDataFile(): The TOPurchaseInvoiceSettings object that was passed is null."));

            // A null collection throws before any file is opened.
            if (journalCollection == null)
                throw (new Exception("TOPurchaseInvoice.WriteDataFile(): The journal collection cannot be null."));

            // Rejects an empty collection before the file is opened, so an existing data file is
            // not overwritten with an empty root.
            if (journalCollection != null && journalCollection.Count < 1)
                throw (new Exception("TOPurchaseInvoice.WriteDataFile(): The journal collection must contain at least one record."));

            // Writes to the plain .xml name, which Import and ReadDataFile use.
            if (logger != null) logger.Log("TOPurchaseInvoice.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // Write purchase invoice data to file in XML.
            XmlTextWriter XMLFile = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);

            // Indented output.
            XMLFile.Formatting = Formatting.Indented;
            // Same root and namespaces as SaveAll.
            XMLFile.WriteStartElement("PAW_Purchases");
            XMLFile.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XMLFile.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XMLFile.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop thru collection writing out XML data.
            int counter = 0;

            // Journals are written in enumeration order.
            foreach (TOPurchaseInvoice item in journalCollection)
            {
                // 1-based counter.
                counter++;

                if (logger != null) logger.Log("Writing data for purchase invoice journal " + counter.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                if (logger != null)
                {
                    // With 4 journals, the second logs (int)(2/4*100) = 50.
                    int percentComplete = (int)((decimal)counter / (decimal)journalCollection.Count * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                // Same per-journal layout as SaveAll.
                XMLFile.WriteStartElement("PAW_Purchase");
                XMLFile.WriteAttributeString("xsi:type", "paw:purchase");

                // Optional ID, written when non-empty.
                if (item.VendorID.Length > 0)
                {
                    XMLFile.WriteStartElement("VendorID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.VendorID);
                    XMLFile.WriteEndElement();
                }

                // VendorGUID is written under IncludeGUIDs even when "".
                if (settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("VendorGUID");
                    XMLFile.WriteString(item.VendorGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("VendorName");
                XMLFile.WriteString(item.VendorName);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Invoice_Number");
                XMLFile.WriteString(item.ReferenceNumber);
                XMLFile.WriteEndElement();

                // Date is omitted when empty.
                if (item.Date.Length > 0)
                {
                    XMLFile.WriteStartElement("Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.Date);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("Drop_Ship");

                if (item.IsDropShip)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                if (item.CustomerSONumber.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerSONumber");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerSONumber);
                    XMLFile.WriteEndElement();
                }

                if (item.CustomerID.Length > 0)
                {
                    XMLFile.WriteStartElement("CustomerID");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.CustomerID);
                    XMLFile.WriteEndElement();
                }

                // Written even when blank.
                XMLFile.WriteStartElement("CustomerInvoiceNumber");
                XMLFile.WriteString(item.CustomerInvoiceNumber);
                XMLFile.WriteEndElement();


                XMLFile.WriteStartElement("WaitingOnBill");

                if (item.IsWaitingOnBill)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Recur_Number");
                XMLFile.WriteString(item.RecurNumber.ToString());
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Recur_Frequency");
                XMLFile.WriteString(item.RecurFrequency.ToString());
                XMLFile.WriteEndElement();

                // Seven parts each time.
                XMLFile.WriteStartElement("ShipToAddress");

                XMLFile.WriteStartElement("Name");
                XMLFile.WriteString(item.ShipToAddress.Name);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line1");
                XMLFile.WriteString(item.ShipToAddress.Line1);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Line2");
                XMLFile.WriteString(item.ShipToAddress.Line2);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("City");
                XMLFile.WriteString(item.ShipToAddress.City);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("State");
                XMLFile.WriteString(item.ShipToAddress.State);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Zip");
                XMLFile.WriteString(item.ShipToAddress.Zip);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Country");
                XMLFile.WriteString(item.ShipToAddress.Country);
                XMLFile.WriteEndElement();

                XMLFile.WriteEndElement();

                if (item.DueDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Date_Due");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DueDate);
                    XMLFile.WriteEndElement();
                }

                if (item.DiscountDate.Length > 0)
                {
                    XMLFile.WriteStartElement("Discount_Date");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DiscountDate);
                    XMLFile.WriteEndElement();
                }

                // Invariant culture.
                XMLFile.WriteStartElement("Discount_Amount");
                XMLFile.WriteString(item.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("DisplayedTerms");
                XMLFile.WriteString(item.DisplayedTerms);
                XMLFile.WriteEndElement();

                if (item.APAccount.Length > 0)
                {
                    XMLFile.WriteStartElement("AP_Account");
                    XMLFile.WriteAttributeString("xsi:type", "paw:id");
                    XMLFile.WriteString(item.APAccount);
                    XMLFile.WriteEndElement();
                }

                // AP_AccountGUID is written only when an AP account ID is present and IncludeGUIDs
                // is set.
                if (item.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("AP_AccountGUID");
                    XMLFile.WriteString(item.APAccountGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("AP_Amount");
                XMLFile.WriteString(item.APAmount.ToString(CultureInfo.InvariantCulture));
                XMLFile.WriteEndElement();

                if (item.ShipVia.Length > 0)
                {
                    XMLFile.WriteStartElement("Ship_Via");
                    XMLFile.WriteAttributeString("xsi:type", "paw:shipping_method");
                    XMLFile.WriteString(item.ShipVia);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("Note");
                XMLFile.WriteString(item.Note);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Note_Prints_After_Line_Items");

                if (item.NotePrintsAfterLineItems)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Beginning_Balance_Transaction");

                if (item.IsBeginningBalanceTransaction)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                if (item.DateAPAccountClearedInBankRec.Length > 0)
                {
                    XMLFile.WriteStartElement("APDateClearedInBankRec");
                    XMLFile.WriteAttributeString("xsi:type", "paw:date");
                    XMLFile.WriteString(item.DateAPAccountClearedInBankRec);
                    XMLFile.WriteEndElement();
                }

                // The transaction GUID is written under IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    XMLFile.WriteStartElement("GUID");
                    XMLFile.WriteString(item.TransactionGUID);
                    XMLFile.WriteEndElement();
                }

                XMLFile.WriteStartElement("CreditMemoType");

                if (item.IsCreditMemo)
                    XMLFile.WriteString("TRUE");
                else
                    XMLFile.WriteString("FALSE");

                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("ReturnAuthorization");
                XMLFile.WriteString(item.ReturnAuthorization);
                XMLFile.WriteEndElement();

                XMLFile.WriteStartElement("Number_of_Distributions");
                XMLFile.WriteString(item.NumberOfDistributions.ToString());
                XMLFile.WriteEndElement();

                // Empty for a journal without rows.
                XMLFile.WriteStartElement("PurchaseLines");

                // Rows are written in index order.
                for (int i = 0; i < item.RowCollection.Count; i++)
                {
                    XMLFile.WriteStartElement("PurchaseLine");

                    XMLFile.WriteStartElement("Quantity");
                    XMLFile.WriteString(item.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].ItemID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Item_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].ItemID);
                        XMLFile.WriteEndElement();
                    }

                    // Item_GUID is paired with ItemID.
                    if (item.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Item_GUID");
                        XMLFile.WriteString(item.RowCollection[i].ItemGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Description");
                    XMLFile.WriteString(item.RowCollection[i].Description);
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].GLAccount.Length > 0)
                    {
                        XMLFile.WriteStartElement("GL_Account");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].GLAccount);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("GL_Account_GUID");
                        XMLFile.WriteString(item.RowCollection[i].GLAccountGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Weight");
                    XMLFile.WriteString(item.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].UPC_SKU.Length > 0)
                    {
                        XMLFile.WriteStartElement("UPC_SKU");
                        XMLFile.WriteString(item.RowCollection[i].UPC_SKU);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Amount");
                    XMLFile.WriteString(item.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].JobID.Length > 0)
                    {
                        XMLFile.WriteStartElement("Job_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].JobID);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].UnitOfMeasureID.Length > 0)
                    {
                        XMLFile.WriteStartElement("UM_ID");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].UnitOfMeasureID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("UM_Stocking_Units");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Quantity");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Stocking_Unit_Price");
                    XMLFile.WriteString(item.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        XMLFile.WriteStartElement("Job_GUID");
                        XMLFile.WriteString(item.RowCollection[i].JobGUID);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("PO_DistNumber");
                    XMLFile.WriteString(item.RowCollection[i].OrderDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("ApplyToInvoiceNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceNumber);
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("ApplyToInvoiceDistNumber");
                    XMLFile.WriteString(item.RowCollection[i].ApplyToInvoiceDistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("InvoiceCMDistribution");
                    XMLFile.WriteString(item.RowCollection[i].DistributionNumber.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Used_For_Reimbursable_Expense");

                    if (item.RowCollection[i].UsedForReimbursableExpenses)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("AppliedToPO");

                    if (item.RowCollection[i].AppliedToOrder)
                        XMLFile.WriteString("TRUE");
                    else
                        XMLFile.WriteString("FALSE");

                    XMLFile.WriteEndElement();

                    // PO_Number is written only for rows with AppliedToOrder set.
                    if (item.RowCollection[i].AppliedToOrder)
                    {
                        XMLFile.WriteStartElement("PO_Number");
                        XMLFile.WriteString(item.RowCollection[i].AppliedPONumber);
                        XMLFile.WriteEndElement();
                    }

                    if (item.RowCollection[i].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XMLFile.WriteStartElement("GLDateClearedInBankRec");
                        XMLFile.WriteAttributeString("xsi:type", "paw:date");
                        XMLFile.WriteString(item.RowCollection[i].DateGLAccountClearedInBankRec);
                        XMLFile.WriteEndElement();
                    }

                    XMLFile.WriteStartElement("Row_Type");
                    XMLFile.WriteString(item.RowCollection[i].RowType.ToString());
                    XMLFile.WriteEndElement();

                    if (item.RowCollection[i].SerialNumber.Length > 0)
                    {
                        XMLFile.WriteStartElement("Serial_Number");
                        XMLFile.WriteAttributeString("xsi:type", "paw:id");
                        XMLFile.WriteString(item.RowCollection[i].SerialNumber);
                        XMLFile.WriteEndElement();
                    }
                    // Closes PurchaseLine.
                    XMLFile.WriteEndElement();
                }

                // Closes PurchaseLines.
                XMLFile.WriteEndElement();

                // These elements are emitted only under IncludeSage50InternalInfo, mirroring the
                // read side.
                if (settings.IncludeSage50InternalInfo)
                {
                    XMLFile.WriteStartElement("Transaction_Period");
                    XMLFile.WriteString(item.TransactionPeriod.ToString());
                    XMLFile.WriteEndElement();

                    XMLFile.WriteStartElement("Transaction_Number");
                    XMLFile.WriteString(item.TransactionNumber.ToString());
                    XMLFile.WriteEndElement();
                }

                // Closes this PAW_Purchase.
                XMLFile.WriteEndElement();
            }

            // End PAW_Purchases
            XMLFile.WriteEndElement();

            // Close the file.
            XMLFile.Close();

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Logged after the writer is closed.
            if (logger != null) logger.Log("TOPurchaseInvoice.WriteDataFile(): Journal objects successfully saved to data file.", Logger.LogType.Debug);
            // Detail message for the completed save.
            if (logger != null) logger.Log("Purchase invoices successfully saved to data file.", Logger.LogType.Detail);

            // Final -1.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check if in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // The file is kept for Import or ReadDataFile.
            if (logger != null) logger.Log("TOPurchaseInvoice.WriteDataFile(): END", Logger.LogType.Debug);
        }

        #endregion
    }
}
