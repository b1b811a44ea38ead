/*
 * Moves sales invoices and credit memos between the Sage 50 sales journal and XML files, with one
 * TOSalesInvoice per record. LoadAll, LoadOnlyReferenceNumber and Export open the company, export
 * the journal to FileLocation\Filename.xml, validate it and stream it into a collection, and
 * Export then rewrites that same file from the objects. SaveAll cuts a collection into chunks of
 * invoices, then of credit memos. SaveChunk writes each chunk to Filename_import.xml, moving
 * tax-type 26 lines last, and imports it. WriteDataFile, ReadDataFile and Import work on
 * Filename.xml directly, and two settings flags decide which GUID and internal fields take part.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;
using System.Xml;

using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds one sales invoice or credit memo and the static methods that move such records between
    /// the company file and XML files; every string setter trims its value, so assigning null
    /// throws.
    /// </summary>
    public class TOSalesInvoice
    {
        #region "STRING VARIABLES"
        /// <summary>
        /// Backing value for CustomerID. It starts empty, so on a new record the writers leave out
        /// Customer_ID and, because the GUID depends on it, Customer_GUID as well, until a value is
        /// set. The readers fill it from the Customer_ID element.
        /// </summary>
        private string _customerID = "";
        /// <summary>
        /// Filled from Customer_GUID only when IncludeGUIDs is set. It is written back only when
        /// CustomerID is also non-empty, so a GUID held without an ID never reaches an output file.
        /// </summary>
        private string _customerGUID = "";
        /// <summary>
        /// Unlike the ID, the name is written as Customer_Name on every record, so an empty value
        /// yields an empty element rather than no element.
        /// </summary>
        private string _customerName = "";
        /// <summary>
        /// Holds the Invoice_Number text. LoadOnlyReferenceNumber fills only this and the credit
        /// memo flag, and each writer emits it with no length check, so an empty number still
        /// produces the element.
        /// </summary>
        private string _referenceNumber = "";
        /// <summary>
        /// Holds the raw text of the Date element with no parsing, so whatever format the export
        /// produced passes back unchanged. An empty value leaves Date out of a written file.
        /// </summary>
        private string _date = "";
        /// <summary>
        /// Written only when IsQuote is true, and then even when empty. On a record that is not a
        /// quote, any value held here is dropped from the output.
        /// </summary>
        private string _quoteNumber = "";
        /// <summary>
        /// Written as Quote_Good_Thru_Date, typed paw:date, only for a quote whose date text is
        /// non-empty.
        /// </summary>
        private string _quoteGoodThruDate = "";
        /// <summary>
        /// Written as Customer_PO on every record, empty or not.
        /// </summary>
        private string _customerPO = "";
        /// <summary>
        /// Written as Ship_Via on every record, so an empty value gives an empty element.
        /// </summary>
        private string _shipVia = "";
        /// <summary>
        /// Raw Ship_Date text, kept unparsed. It is left out of written files when empty.
        /// </summary>
        private string _shipDate = "";
        /// <summary>
        /// Raw Date_Due text, stored unparsed and left out of written files when empty.
        /// </summary>
        private string _dueDate = "";
        /// <summary>
        /// Raw Discount_Date text. The writers emit it only when non-empty, while Discount_Amount
        /// goes out on every record.
        /// </summary>
        private string _discountDate = "";
        /// <summary>
        /// Written as Displayed_Terms on every record, whatever its length.
        /// </summary>
        private string _displayedTerms = "";
        /// <summary>
        /// Written as Sales_Representative_ID, typed paw:id, only when non-empty. Whether it is
        /// empty also decides whether Sales_Rep_GUID is written.
        /// </summary>
        private string _salesRepID = "";
        /// <summary>
        /// Read from Sales_Rep_GUID only under IncludeGUIDs. It is written only when SalesRepID is
        /// non-empty and that flag is set.
        /// </summary>
        private string _salesRepGUID = "";
        /// <summary>
        /// Written as Accounts_Receivable_Account, typed paw:id, when non-empty. It also gates
        /// AR_Account_GUID.
        /// </summary>
        private string _arAccount = "";
        /// <summary>
        /// Read only under IncludeGUIDs, and written only beside a non-empty ARAccount.
        /// </summary>
        private string _arAccountGUID = "";
        /// <summary>
        /// Written as Note on every record, so an empty note becomes an empty element.
        /// </summary>
        private string _note = "";
        /// <summary>
        /// Written as Statement_Note on every record.
        /// </summary>
        private string _statementNote = "";
        /// <summary>
        /// Written as Internal_Note on every record.
        /// </summary>
        private string _internalNote = "";
        /// <summary>
        /// Raw ARDateClearedInBankRec text. It is written with type paw:date only when non-empty.
        /// </summary>
        private string _dateARAccountClearedInBankRec = "";
        /// <summary>
        /// Raw Ship_By text, written only when non-empty.
        /// </summary>
        private string _shipByDate = "";
        /// <summary>
        /// Filled from the element named just GUID when IncludeGUIDs is set; otherwise it stays
        /// empty after a read.
        /// </summary>
        private string _transactionGUID = "";
        /// <summary>
        /// Written as ApplyToInvoiceNumber only when non-empty, while the matching distribution
        /// number is written on every record.
        /// </summary>
        private string _applyToInvoiceNumber = "";
        #endregion
        #region "EXPOSED PROPERTIES"
        /// <summary>
        /// Returns or sets a CustomerID.
        /// </summary>
        public string CustomerID
        {
            get
            {
                return _customerID;
            }
            set
            {
                // Trimming here means values read from XML or set by callers never keep leading or
                // trailing spaces, and the writers' Length checks treat a whitespace-only value as
                // empty.
                _customerID = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a Customer GUID.
        /// </summary>
        public string CustomerGUID
        {
            get
            {
                return _customerGUID;
            }
            set
            {
                _customerGUID = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a CustomerName.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return _customerName;
            }
            set
            {
                _customerName = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ReferenceNumber.
        /// </summary>
        public string ReferenceNumber
        {
            get
            {
                return _referenceNumber;
            }
            set
            {
                _referenceNumber = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a Date.
        /// </summary>
        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value.Trim();
            }
        }

        /// <summary>
        /// Read from isQuote, where anything but TRUE in some letter case means false. When it is
        /// true, the writers add Quote_Number and, if dated, Quote_Good_Thru_Date right after the
        /// isQuote element.
        /// </summary>
        private bool _isQuote;
        /// <summary>
        /// Returns or sets whether a transaction is a Quote.
        /// </summary>
        public bool IsQuote
        {
            get
            {
                return _isQuote;
            }
            set
            {
                _isQuote = value;
            }
        }
        /// <summary>
        /// Returns or sets a QuoteNumber.
        /// </summary>
        public string QuoteNumber
        {
            get
            {
                return _quoteNumber;
            }
            set
            {
                _quoteNumber = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a QuoteGoodThruDate.
        /// </summary>
        public string QuoteGoodThruDate
        {
            get
            {
                return _quoteGoodThruDate;
            }
            set
            {
                _quoteGoodThruDate = value.Trim();
            }
        }
        /// <summary>
        /// Read from and written to Drop_Ship as TRUE or FALSE. The writers emit it on every
        /// record, independent of what the ship-to address holds.
        /// </summary>
        private bool _isDropShip;
        /// <summary>
        /// Returns or sets whether a transaction is a Drop Ship.
        /// </summary>
        public bool IsDropShip
        {
            get
            {
                return _isDropShip;
            }
            set
            {
                _isDropShip = value;
            }
        }
        /// <summary>
        /// Created up front so the readers can assign address parts without a null check.
        /// </summary>
        private TOSalesInvoiceShipToAddress _shipToAddress = new TOSalesInvoiceShipToAddress();
        /// <summary>
        /// Returns or sets a Ship To Address.
        /// </summary>
        public TOSalesInvoiceShipToAddress ShipToAddress
        {
            get
            {
                // Hands back the held object itself, not a copy. A reader assigning
                // ShipToAddress.City, or a caller editing it, therefore changes this invoice
                // directly.
                return _shipToAddress;
            }
            set
            {
                // The writers read ShipToAddress.Name and the other parts with no null check, so
                // this must be given a real object.
                _shipToAddress = value;
            }
        }
        /// <summary>
        /// Returns or sets a CustomerPO.
        /// </summary>
        public string CustomerPO
        {
            get
            {
                return _customerPO;
            }
            set
            {
                _customerPO = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ShipVia.
        /// </summary>
        public string ShipVia
        {
            get
            {
                return _shipVia;
            }
            set
            {
                _shipVia = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ShipDate.
        /// </summary>
        public string ShipDate
        {
            get
            {
                return _shipDate;
            }
            set
            {
                _shipDate = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a DueDate.
        /// </summary>
        public string DueDate
        {
            get
            {
                return _dueDate;
            }
            set
            {
                _dueDate = value.Trim();
            }
        }
        /// <summary>
        /// Parsed from Discount_Amount with commas stripped and the invariant culture, and written
        /// back with the invariant culture. A value read as "1,250.00" therefore goes out as
        /// "1250.00" on any machine.
        /// </summary>
        private decimal _discountAmount = 0.00M;
        /// <summary>
        /// Returns or sets a DiscountAmount.
        /// </summary>
        public decimal DiscountAmount
        {
            get
            {
                return _discountAmount;
            }
            set
            {
                _discountAmount = value;
            }
        }
        /// <summary>
        /// Returns or sets a DiscountDate.
        /// </summary>
        public string DiscountDate
        {
            get
            {
                return _discountDate;
            }
            set
            {
                _discountDate = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a DisplayedTerms.
        /// </summary>
        public string DisplayedTerms
        {
            get
            {
                return _displayedTerms;
            }
            set
            {
                _displayedTerms = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a SalesRepID.
        /// </summary>
        public string SalesRepID
        {
            get
            {
                return _salesRepID;
            }
            set
            {
                _salesRepID = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a SalesRepGUID.
        /// </summary>
        public string SalesRepGUID
        {
            get
            {
                return _salesRepGUID;
            }
            set
            {
                _salesRepGUID = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ARAccount.
        /// </summary>
        public string ARAccount
        {
            get
            {
                return _arAccount;
            }
            set
            {
                _arAccount = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ARAccountGUID.
        /// </summary>
        public string ARAccountGUID
        {
            get
            {
                return _arAccountGUID;
            }
            set
            {
                _arAccountGUID = value.Trim();
            }
        }
        /// <summary>
        /// Handled like DiscountAmount: "2,500.75" in the file is stored as 2500.75 and written
        /// back as "2500.75" under Accounts_Receivable_Amount.
        /// </summary>
        private decimal _arAmount = 0.00M;
        /// <summary>
        /// Returns or sets a ARAmount.
        /// </summary>
        public decimal ARAmount
        {
            get
            {
                return _arAmount;
            }
            set
            {
                _arAmount = value;
            }
        }
        /// <summary>
        /// Returns or sets a Note.
        /// </summary>
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value.Trim();
            }
        }
        /// <summary>
        /// Written on every record as Note_Prints_After_Line_Items, TRUE or FALSE. It is false on a
        /// new object until a reader or caller sets it.
        /// </summary>
        private bool _notePrintsAfterLineItems = false;
        /// <summary>
        /// Returns or sets a NotePrintsAfterLineItems.
        /// </summary>
        public bool NotePrintsAfterLineItems
        {
            get
            {
                return _notePrintsAfterLineItems;
            }
            set
            {
                _notePrintsAfterLineItems = value;
            }
        }
        /// <summary>
        /// Returns or sets a StatementNote.
        /// </summary>
        public string StatementNote
        {
            get
            {
                return _statementNote;
            }
            set
            {
                _statementNote = value.Trim();
            }
        }
        /// <summary>
        /// Written on every record as Statement_Note_Prints_Before_Ref. An input record without
        /// that element leaves it false.
        /// </summary>
        private bool _statementNotePrintsBeforeInvoiceReference = false;
        /// <summary>
        /// Returns or sets a StatementNotePrintsBeforeInvoiceReference.
        /// </summary>
        public bool StatementNotePrintsBeforeInvoiceReference
        {
            get
            {
                return _statementNotePrintsBeforeInvoiceReference;
            }
            set
            {
                _statementNotePrintsBeforeInvoiceReference = value;
            }
        }
        /// <summary>
        /// Returns or sets a InternalNote.
        /// </summary>
        public string InternalNote
        {
            get
            {
                return _internalNote;
            }
            set
            {
                _internalNote = value.Trim();
            }
        }
        /// <summary>
        /// Read from Beginning_Balance_Transaction, where only TRUE in some letter case sets it. It
        /// is written back as TRUE or FALSE on every record.
        /// </summary>
        private bool _isBeginningBalanceTransaction = false;
        /// <summary>
        /// Returns or sets whether a transaction is a Beginning Balance Transaction.
        /// </summary>
        public bool IsBeginningBalanceTransaction
        {
            get
            {
                return _isBeginningBalanceTransaction;
            }
            set
            {
                _isBeginningBalanceTransaction = value;
            }
        }
        /// <summary>
        /// Returns or sets a DateARAccountClearedInBankRec.
        /// </summary>
        public string DateARAccountClearedInBankRec
        {
            get
            {
                return _dateARAccountClearedInBankRec;
            }
            set
            {
                _dateARAccountClearedInBankRec = value.Trim();
            }
        }
        /// <summary>
        /// Read from Transaction_Period and written only when IncludeSage50InternalInfo is set.
        /// With that flag off it stays 0 and never reaches a file.
        /// </summary>
        private int _transactionPeriod = 0;
        /// <summary>
        /// Returns or sets a TransactionPeriod.
        /// </summary>
        public int TransactionPeriod
        {
            get
            {
                return _transactionPeriod;
            }
            set
            {
                _transactionPeriod = value;
            }
        }
        /// <summary>
        /// Follows the same rule as TransactionPeriod, for the Transaction_Number element.
        /// </summary>
        private int _transactionNumber = 0;
        /// <summary>
        /// Returns or sets a TransactionNumber.
        /// </summary>
        public int TransactionNumber
        {
            get
            {
                return _transactionNumber;
            }
            set
            {
                _transactionNumber = value;
            }
        }
        /// <summary>
        /// Returns or sets a ShipByDate.
        /// </summary>
        public string ShipByDate
        {
            get
            {
                return _shipByDate;
            }
            set
            {
                _shipByDate = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a Transaction GUID.
        /// </summary>
        public string TransactionGUID
        {
            get
            {
                return _transactionGUID;
            }
            set
            {
                _transactionGUID = value.Trim();
            }
        }
        /// <summary>
        /// Returns or sets a ApplyToInvoiceNumber.
        /// </summary>
        public string ApplyToInvoiceNumber
        {
            get
            {
                return _applyToInvoiceNumber;
            }
            set
            {
                _applyToInvoiceNumber = value.Trim();
            }
        }
        /// <summary>
        /// Written as ApplyToInvoiceDistNumber on every record, 0 when unset. It is read with
        /// ReadElementContentAsInt, so a blank value in an input file throws.
        /// </summary>
        private int _applyToInvoiceDistributionNumber = 0;
        /// <summary>
        /// Returns or sets a ApplyToInvoiceDistributionNumber.
        /// </summary>
        public int ApplyToInvoiceDistributionNumber
        {
            get
            {
                return _applyToInvoiceDistributionNumber;
            }
            set
            {
                _applyToInvoiceDistributionNumber = value;
            }
        }
        /// <summary>
        /// Decides the order of work when saving. SaveAll imports the chunks holding records with
        /// this false before the chunks of credit memos, and SaveChunk writes non-credit records
        /// ahead of credit memos inside each file.
        /// </summary>
        private bool _isCreditMemo;
        /// <summary>
        /// Returns or sets whether a transaction is a Credit Memo.
        /// </summary>
        public bool IsCreditMemo
        {
            get
            {
                return _isCreditMemo;
            }
            set
            {
                _isCreditMemo = value;
            }
        }
        /// <summary>
        /// Read from ProgressBillingInvoice and written back as TRUE or FALSE on every record.
        /// </summary>
        private bool _isProgressBillingInvoice;
        /// <summary>
        /// Returns or sets whether a transaction is a Progress Billing Invoice.
        /// </summary>
        public bool IsProgressBillingInvoice
        {
            get
            {
                return _isProgressBillingInvoice;
            }
            set
            {
                _isProgressBillingInvoice = value;
            }
        }
        /// <summary>
        /// Read from Number_of_Distributions as an integer and written on every record as plain
        /// integer text.
        /// </summary>
        private int _numberOfDistributions = 0;
        /// <summary>
        /// Returns or sets a NumberOfDistributions.
        /// </summary>
        public int NumberOfDistributions
        {
            get
            {
                return _numberOfDistributions;
            }
            set
            {
                _numberOfDistributions = value;
            }
        }
        /// <summary>
        /// Integer from Recur_Number, written back on every record. A non-integer value in an input
        /// file makes the reader throw.
        /// </summary>
        private int _recurNumber = 0;
        /// <summary>
        /// Returns or sets a RecurNumber.
        /// </summary>
        public int RecurNumber
        {
            get
            {
                return _recurNumber;
            }
            set
            {
                _recurNumber = value;
            }
        }
        /// <summary>
        /// Integer from Recur_Frequency, read and written the same way as RecurNumber.
        /// </summary>
        private int _recurFrequency = 0;
        /// <summary>
        /// Returns or sets a RecurFrequency.
        /// </summary>
        public int RecurFrequency
        {
            get
            {
                return _recurFrequency;
            }
            set
            {
                _recurFrequency = value;
            }
        }
        private int _salesTaxID = 0;
        /// <summary>
        /// Returns or sets a SalesTaxID.
        /// </summary>
        public int SalesTaxID
        {
            get
            {
                return _salesTaxID;
            }
            set
            {
                _salesTaxID = value;
            }
        }
        /// <summary>
        /// Created up front so the readers can add rows straight away.
        /// </summary>
        private TOSalesInvoiceRowCollection _rowCollection = new TOSalesInvoiceRowCollection();
        /// <summary>
        /// Returns or sets a Row Collection.
        /// </summary>
        public TOSalesInvoiceRowCollection RowCollection
        {
            get
            {
                // Returns the held collection itself, so the readers add rows to it and SaveAll
                // edits its rows in place. Changes made there are seen by the caller's own
                // objects.
                return _rowCollection;
            }
            set
            {
                // Each writer loops over RowCollection.Count and indexes into it with no null
                // check, so an assigned collection must not be null.
                _rowCollection = value;
            }
        }
        #endregion
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public TOSalesInvoice()
        {
        }
        /// <summary>
        /// Loads a collection of invoices holding only the reference number and credit memo type
        /// </summary>
        public static TOSalesInvoiceCollection LoadOnlyReferenceNumber(TOSalesInvoiceSettings settings, Logger logger, String refNumber)
        {
            //Method used to return a collection of all data contained within Peachtree
            //First, export to file
            //Next, read the file into memory
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT BE PASSED
            if (settings == null)
            {
                // The check runs before the company is opened or any file is touched, so a null
                // settings object leaves nothing behind.
                throw new Exception("TOSalesInvoice.LoadAll(): The TOSalesInvoiceSettings object that was passed is null.");
            }

            //CREATE AN OBJECT TO RETURN TO THE USER
            TOSalesInvoiceCollection returnCollection = new TOSalesInvoiceCollection();
            //SET UP INDIVIDUAL CLASSES AND COLLECTIONS
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Exporting sales invoices to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Exporting sales invoice journal data from Sage 50 to file...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            //GET THE COMPANY
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            //SET UP THE EXPORT OBJECT
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)(app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjSalesJournal));
            //CLEAR EXPORT FIELD LIST
            export.ClearExportFieldList();
            // Only these two fields are exported, so the file stays small when the caller needs
            // just the numbers.
            export.AddToExportFieldList(73);//CREDIT MEMO TYPE
            // With only these two fields requested, the reader below looks for just Invoice_Number
            // and CreditMemoType in each PAW_Invoice and passes over anything else.
            export.AddToExportFieldList(60);//REFERENCE NUMBER
            // The wide date range stands in for "no date limit", since the export applies a date
            // filter either way.
            export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, (new DateTime(1900, 1, 1)), (new DateTime(2200, 1, 1)));
            //ADD DYNAMIC WHERE CLAUSE
            if (!String.IsNullOrWhiteSpace(refNumber))
            {
                // A range with equal ends matches just the one reference number passed in.
                export.SetFilterValue(0, Interop.PeachwServer.PeachwIEFilterOperation.peachwIEFilterOperationRange, refNumber, refNumber);
            }
            //OTHER SETTINGS
            export.SetIncludeHeadersFlag(1);
            // The path is FileLocation, a backslash, Filename and ".xml", rebuilt in full at each
            // later step. The export, the checks, the reader and the delete all act on the same
            // file as long as settings does not change during the call.
            export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // XML output is needed because the file is parsed with an XmlTextReader below.
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            //EXPORT
            export.Export();
            // Checks the file the export just wrote before it is validated and opened.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //VALIDATE FILE
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating sales invoice journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Validation runs only when the file exists, so whether it runs at all depends on
                // the export having written something.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            //NOW READ THE XML FILE INTO THE COLLECTION
            //VARIABLES REQUIRED FOR PARSING
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            //CREATE XML TEXT READER
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external DTDs and entities named in the file are not fetched.
            reader.XmlResolver = null;
            //RECORD COUNT FOR STATUS
            int recordCount = 0;

            // The outer loop walks the whole file one node at a time. When it meets a PAW_Invoice
            // start tag, the inner loop takes over until that record's end tag and then hands
            // control back here.
            while (reader.Read())
            {
                // Only a PAW_Invoice start tag begins a record; anything outside one is passed
                // over.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "PAW_Invoice")
                    {
                        // Counted at the start tag, so the total logged at the end includes a
                        // record whose end tag never arrives, even though that record is not
                        // added.
                        recordCount = recordCount + 1;
                        // Logs one Detail message per record, such as "Currently parsing record
                        // 3..." for the third.
                        if (logger != null) logger.Log("Loading sales invoice journal data file. Currently parsing record " + (recordCount).ToString() + "...", Logger.LogType.Detail);
                        if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                        //START OF A NEW JOURNAL, CREATE THE OBJECT
                        TOSalesInvoice journalItem = new TOSalesInvoice();

                        //ADVANCE TO READ IN ITEMS
                        while (reader.Read())
                        {
                            // Start tags are handled here; text, whitespace and end tags drop
                            // through to the end-tag check below.
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // The setter trims the value, so " 10045 " in the file is stored
                                // as "10045".
                                if (reader.Name == "Invoice_Number")
                                {
                                    // ReadElementContentAsString moves the reader past the
                                    // element, so the next test sees the following node.
                                    journalItem.ReferenceNumber = reader.ReadElementContentAsString();
                                }
                                // This test sees whatever node the read above left the reader on.
                                // An Invoice_Number followed directly by CreditMemoType is
                                // therefore handled in one pass of the loop.
                                if (reader.Name == "CreditMemoType")
                                {
                                    // Any value other than TRUE in any letter case, including an
                                    // empty one, counts as false.
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsCreditMemo = true;
                                    }
                                    else
                                    {
                                        journalItem.IsCreditMemo = false;
                                    }
                                }
                            }
                            // End tags of child elements are not seen here, because
                            // ReadElementContentAsString has already stepped past them. Only the
                            // record's own end tag matters.
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                // The record is added only when its end tag is reached, so a file
                                // that stops partway through drops the last record.
                                if (reader.Name == "PAW_Invoice")
                                {
                                    //SAVE THE JOURNAL ITEM TO THE COLLECTION
                                    returnCollection.Add(journalItem);
                                    // Leaving the inner loop returns to the outer one, which then
                                    // looks for the next PAW_Invoice start tag.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            //CLOSE THE READER OBJECT
            reader.Close();

            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            // Reports the start tags seen. When every record closes, this equals
            // returnCollection.Count.
            if (logger != null) logger.Log(recordCount.ToString() + " sales invoices successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checks the scratch file again after the reader is closed and before it may be
            // deleted.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //DELETE SCRATCH XML FILE FROM DISK
            if (settings.DeleteScratchFile)
            {
                // Deleted only when DeleteScratchFile is set; otherwise the exported file stays at
                // its path after the call.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }
            //RETURN
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): END", Logger.LogType.Debug);
            // An export with no PAW_Invoice elements gives an empty collection, not null.
            return returnCollection;
        }


        /// <summary>
        /// Loads a collection with all invoices
        /// </summary>
        public static TOSalesInvoiceCollection LoadAll(TOSalesInvoiceSettings settings, Logger logger, String refNumber)
        {
            //Method used to return a collection of all data contained within Peachtree
            //First, export to file
            //Next, read the file into memory
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before the company is opened, the same guard the other public methods
                // use.
                throw new Exception("TOSalesInvoice.LoadAll(): The TOSalesInvoiceSettings object that was passed is null.");
            }

            //CREATE AN OBJECT TO RETURN TO THE USER
            TOSalesInvoiceCollection returnCollection = new TOSalesInvoiceCollection();
            //SET UP INDIVIDUAL CLASSES AND COLLECTIONS
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Exporting sales invoices to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Exporting sales invoice journal data from Sage 50 to file...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            //GET THE COMPANY
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            //SET UP THE EXPORT OBJECT
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)(app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjSalesJournal));
            //CLEAR EXPORT FIELD LIST
            export.ClearExportFieldList();
            // This field list must match the one SaveChunk and Import pass to the importer, so a
            // file written here can be read back by them.
            export.AddToExportFieldList(42);//JOURNAL NUMBER
            // The field numbers, their order and the IncludeGUIDs and IncludeSage50InternalInfo
            // conditions here are repeated unchanged in Export, SaveChunk and Import. A change to
            // one of these lists has to be made in all four.
            export.AddToExportFieldList(59);//CUSTOMER NAME
            export.AddToExportFieldList(56);//CUSTOMER ADDRESS
            export.AddToExportFieldList(33);//SHIP TO ADDRESS
            // GUID fields are requested only when the settings include GUIDs; the reader below
            // also ignores GUID elements otherwise.
            if (settings.IncludeGUIDs)
            {
                // With IncludeGUIDs off, no GUID field is requested here, and the reader below
                // skips GUID elements under the same flag. The GUID properties then stay empty.
                export.AddToExportFieldList(63);//SHIP TO ADDRESS GUID
            }
            export.AddToExportFieldList(23);//DATE PAID/DATE BILLED
            export.AddToExportFieldList(24);//DATE DUE
            export.AddToExportFieldList(30);//PAYMENT TERM
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(67);//PAYMENT TERMS GUID
            }
            export.AddToExportFieldList(44);//PAID TO INVOICE NUMBER
            export.AddToExportFieldList(45);//PAID TO INVOICE DISTRIBUTION NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(61);//PAID TO INVOICE GUID
            }
            export.AddToExportFieldList(0);//ACCOUNT ID
            export.AddToExportFieldList(1);//ACCOUNT NAME
            export.AddToExportFieldList(15);//ACCOUNT TYPE
            export.AddToExportFieldList(3);//AMOUNT
            export.AddToExportFieldList(31);//PAY BY DATE
            export.AddToExportFieldList(18);//DISCOUNT AMOUNT
            export.AddToExportFieldList(38);//HOLD
            export.AddToExportFieldList(19);//DISCOUNT DATE
            export.AddToExportFieldList(20);//QUOTE NUMBER
            export.AddToExportFieldList(21);//QUOTE EXPIRATION DATE
            export.AddToExportFieldList(7);//STATEMENT NOTE
            export.AddToExportFieldList(80);//STATEMENT NOTE PRINTS BEFORE INVOICE REFERENCE
            export.AddToExportFieldList(71);//TRANSACTION PERIOD
            export.AddToExportFieldList(69);//TRANSACTION NUMBER
            export.AddToExportFieldList(70);//CUSTOMER FIELD 1
            export.AddToExportFieldList(79);//CUSTOMER FIELD 2
            export.AddToExportFieldList(82);//CUSTOMER FIELD 3
            export.AddToExportFieldList(81);//CUSTOMER FIELD 4
            export.AddToExportFieldList(78);//INVENTORY ACCT DATE CLEARED IN BANK REC
            export.AddToExportFieldList(76);//BEGINNING BALANCE TRANSACTION
            export.AddToExportFieldList(74);//AR DATE CLEARED IN BANK REC
            export.AddToExportFieldList(72);//APPLY TO INVOICE NUMBER
            export.AddToExportFieldList(75);//APPLY TO INVOICE DISTRIBUTION NUMBER
            export.AddToExportFieldList(73);//CREDIT MEMO TYPE
            export.AddToExportFieldList(77);//PROGRESS BILLING INVOICE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(65);//GUID CUSTOMER
            }
            export.AddToExportFieldList(39);//SALES REPRESENTATIVE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(66);//GUID CUSTOMER SALES REP
            }
            export.AddToExportFieldList(43);//DISCOUNT ACCOUNT
            export.AddToExportFieldList(58);//NUM DISTRIBUTIONS
            export.AddToExportFieldList(26);//PURCHASE ORDER NO
            export.AddToExportFieldList(51);//REC NUMBER OF RECUR PAYMENTS
            export.AddToExportFieldList(2);//RECUR PERIODS
            export.AddToExportFieldList(60);//REF NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(64);//GUID CUSTOMER JOURNAL
            }
            export.AddToExportFieldList(37);
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(68);//GUID CUSTOMER - INVOICES
            }
            export.AddToExportFieldList(46);
            export.AddToExportFieldList(27);//SALES TAX
            export.AddToExportFieldList(32);//SALES TAX ACTHORITY
            export.AddToExportFieldList(36);//SHIP DATE
            export.AddToExportFieldList(4);//SHIP TO
            export.AddToExportFieldList(6);//SHIP VIA
            export.AddToExportFieldList(5);//STATEMENT NOTE
            export.AddToExportFieldList(50);//TAX AMOUNT
            export.AddToExportFieldList(57);//TAX FREIGHT
            export.AddToExportFieldList(35);//TAX TYPE
            export.AddToExportFieldList(34);//TOTAL CHECK AMOUNT
            export.AddToExportFieldList(22);//TRANSACTION DATE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(62);//GUID ID_TRANSACTIONS_MASTER
            }
            export.AddToExportFieldList(47);//PROJECT NUMBER
            export.AddToExportFieldList(25);//PROJECT ID
            export.AddToExportFieldList(52);//ID JOB
            export.AddToExportFieldList(17);//INVENTORY ITEM ID
            export.AddToExportFieldList(9);//JOB COST TYPE
            export.AddToExportFieldList(10);//JOB COST TYPE ID
            export.AddToExportFieldList(11);//JOB OVER BUDGET
            export.AddToExportFieldList(14);//PHASE ID
            export.AddToExportFieldList(8);//ITEM TAX TYPE
            export.AddToExportFieldList(12);//JOB NO
            export.AddToExportFieldList(13);//JOB OVER BUDGET DESC
            export.AddToExportFieldList(16);//JOB OVER BUDGET ID
            export.AddToExportFieldList(28);//SALES TAX CODE
            export.AddToExportFieldList(29);//SALES/INVOICES NUMBER
            export.AddToExportFieldList(41);//RECORD NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(53);//GUID_TRANSACTION_LINES
            }
            // These totals are exported only when Sage 50 internal info is requested.
            if (settings.IncludeSage50InternalInfo)
            {
                // Requested only with IncludeSage50InternalInfo, the same flag that lets the
                // reader below take Transaction_Period and Transaction_Number.
                export.AddToExportFieldList(49);//TOTAL SALES/PAYMENTS
                export.AddToExportFieldList(48);//PRETAX TOTAL
            }
            export.AddToExportFieldList(40);//UM_RATE
            export.AddToExportFieldList(54);//WEIGHT FIELD
            export.AddToExportFieldList(55);//UM QUANTITY

            //WHERE CLAUSE
            export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, (new DateTime(1900, 1, 1)), (new DateTime(2200, 1, 1)));

            //ADD DYNAMIC WHERE CLAUSE
            if (!String.IsNullOrWhiteSpace(refNumber))
            {
                // A range with equal ends matches just the one reference number passed in.
                export.SetFilterValue(0, Interop.PeachwServer.PeachwIEFilterOperation.peachwIEFilterOperationRange, refNumber, refNumber);
            }

            //OTHER SETTINGS
            export.SetIncludeHeadersFlag(1);
            // The same scratch path that LoadOnlyReferenceNumber, Export, ReadDataFile and
            // WriteDataFile build from these settings, so calls sharing one settings object share
            // one file name.
            export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            //EXPORT
            export.Export();
            // Called after the export and before validation, so the file is checked before this
            // process opens it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //VALIDATE FILE
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating sales invoice journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Reached only when the export left a file at the expected path.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            //NOW READ THE XML FILE INTO THE COLLECTION
            //VARIABLES REQUIRED FOR PARSING
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            //CREATE XML TEXT READER
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external DTDs and entities named in the file are not fetched.
            reader.XmlResolver = null;
            //RECORD COUNT FOR STATUS
            int recordCount = 0;

            // The same two-level scan as LoadOnlyReferenceNumber: this loop finds each
            // PAW_Invoice, and the inner loop fills one object until the record's end tag.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Records are matched by element name alone, so a PAW_Invoice start tag
                    // anywhere in the file begins a new object.
                    if (reader.Name == "PAW_Invoice")
                    {
                        // Incremented before the record is parsed, so the total logged at the end
                        // counts the records that were started.
                        recordCount = recordCount + 1;
                        if (logger != null) logger.Log("Loading sales invoice journal data file. Currently parsing record " + (recordCount).ToString() + "...", Logger.LogType.Detail);
                        if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                        //START OF A NEW JOURNAL, CREATE THE OBJECT
                        TOSalesInvoice journalItem = new TOSalesInvoice();

                        //ADVANCE TO READ IN ITEMS
                        while (reader.Read())
                        {
                            // Only start tags are tested at this level. The address and line
                            // branches inside read further nodes themselves before control comes
                            // back here.
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // Each test reads the element and moves past it, so the tests
                                // below see the next node rather than this one.
                                if (reader.Name == "Customer_ID") { journalItem.CustomerID = reader.ReadElementContentAsString(); }
                                // GUID elements are read only when GUIDs were requested; otherwise
                                // they are passed over and the GUID fields stay empty.
                                if (settings.IncludeGUIDs == true && reader.Name == "Customer_GUID") { journalItem.CustomerGUID = reader.ReadElementContentAsString(); }
                                // Written back on every record, so an empty name read here still
                                // produces an empty Customer_Name element later.
                                if (reader.Name == "Customer_Name") { journalItem.CustomerName = reader.ReadElementContentAsString(); }
                                // Trimmed by the setter, so spaces around the number in the file
                                // are dropped.
                                if (reader.Name == "Invoice_Number") { journalItem.ReferenceNumber = reader.ReadElementContentAsString(); }
                                // Kept as text. No date parsing happens anywhere in this class, so
                                // the value round-trips in whatever format the file used.
                                if (reader.Name == "Date") { journalItem.Date = reader.ReadElementContentAsString(); }
                                // Any value other than TRUE in any letter case counts as false.
                                if (reader.Name == "isQuote") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsQuote = true; } else { journalItem.IsQuote = false; } }
                                // Read whether or not isQuote was TRUE, but the writers emit it
                                // again only when IsQuote is true.
                                if (reader.Name == "Quote_Number") { journalItem.QuoteNumber = reader.ReadElementContentAsString(); }
                                // Date text kept as read. It is written back only for a quote with
                                // a non-empty value.
                                if (reader.Name == "Quote_Good_Thru_Date") { journalItem.QuoteGoodThruDate = reader.ReadElementContentAsString(); }
                                // Only TRUE in some letter case sets the flag; FALSE, an empty
                                // element or any other text leaves it false.
                                if (reader.Name == "Drop_Ship") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsDropShip = true; } else { journalItem.IsDropShip = false; } }
                                // The address parts sit inside their own element, so this branch
                                // runs a loop of its own. Names such as Name, City and State are
                                // not tested at the invoice level, which keeps the two sets apart.
                                if (reader.Name == "ShipToAddress")
                                {
                                    // This loop reads the nested address parts and stops at the
                                    // ShipToAddress end tag, so the parts are not mistaken for
                                    // invoice fields.
                                    while (reader.Read())
                                    {
                                        // Inside the address loop the tests run on every node
                                        // type. Each successful read leaves the reader on the next
                                        // node, which the following tests then see in the same
                                        // pass.
                                        if (reader.Name == "Name") { journalItem.ShipToAddress.Name = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line1") { journalItem.ShipToAddress.Line1 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line2") { journalItem.ShipToAddress.Line2 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "City") { journalItem.ShipToAddress.City = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "State") { journalItem.ShipToAddress.State = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Zip") { journalItem.ShipToAddress.Zip = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Country") { journalItem.ShipToAddress.Country = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Sales_Tax_Code") { journalItem.ShipToAddress.SalesTaxCode = reader.ReadElementContentAsString(); }
                                        // The loop ends on the ShipToAddress end tag, leaving the
                                        // reader on it. The invoice-level tests after this block
                                        // then see that name and match none of them.
                                        if (reader.NodeType == XmlNodeType.EndElement) { if (reader.Name == "ShipToAddress") { break; } }
                                    }
                                }
                                // Written back as Customer_PO on every record, even when empty.
                                if (reader.Name == "Customer_PO") { journalItem.CustomerPO = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Via") { journalItem.ShipVia = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Date") { journalItem.ShipDate = reader.ReadElementContentAsString(); }
                                // Stored unparsed, like the other dates, and written back only
                                // when non-empty.
                                if (reader.Name == "Date_Due") { journalItem.DueDate = reader.ReadElementContentAsString(); }
                                // Commas are stripped before conversion, so a thousands separator
                                // such as "1,250.00" becomes 1250.00. The rest is parsed with the
                                // invariant culture.
                                if (reader.Name == "Discount_Amount") { journalItem.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                // Text only; written back only when non-empty.
                                if (reader.Name == "Discount_Date") { journalItem.DiscountDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Displayed_Terms") { journalItem.DisplayedTerms = reader.ReadElementContentAsString(); }
                                // Written back with type paw:id, and only when non-empty.
                                if (reader.Name == "Sales_Representative_ID") { journalItem.SalesRepID = reader.ReadElementContentAsString(); }
                                // Read only when GUIDs are requested. With the flag off the
                                // element is passed over and SalesRepGUID stays empty.
                                if (settings.IncludeGUIDs == true && reader.Name == "Sales_Rep_GUID") { journalItem.SalesRepGUID = reader.ReadElementContentAsString(); }
                                // Account ID text. On write its emptiness also decides whether
                                // AR_Account_GUID goes out.
                                if (reader.Name == "Accounts_Receivable_Account") { journalItem.ARAccount = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "AR_Account_GUID") { journalItem.ARAccountGUID = reader.ReadElementContentAsString(); }
                                // Parsed like Discount_Amount: "2,500.75" becomes 2500.75, while
                                // an empty element makes Convert.ToDecimal throw a
                                // FormatException.
                                if (reader.Name == "Accounts_Receivable_Amount") { journalItem.ARAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                // The Note setter trims, so a note with leading or trailing spaces
                                // loses them on the way in.
                                if (reader.Name == "Note") { journalItem.Note = reader.ReadElementContentAsString(); }
                                // Only the text TRUE in some letter case sets the flag; FALSE or
                                // an empty element leaves it false.
                                if (reader.Name == "Note_Prints_After_Line_Items")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.NotePrintsAfterLineItems = true;
                                    }
                                    else
                                    {
                                        journalItem.NotePrintsAfterLineItems = false;
                                    }
                                }
                                // Trimmed and kept, and written back on every record.
                                if (reader.Name == "Statement_Note") { journalItem.StatementNote = reader.ReadElementContentAsString(); }
                                // Read the same way as the other TRUE or FALSE elements.
                                if (reader.Name == "Statement_Note_Prints_Before_Ref")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = true;
                                    }
                                    else
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = false;
                                    }
                                }
                                // Trimmed and kept, and written back on every record.
                                if (reader.Name == "Internal_Note") { journalItem.InternalNote = reader.ReadElementContentAsString(); }
                                // Any value but TRUE in some letter case, including FALSE, leaves
                                // the flag false.
                                if (reader.Name == "Beginning_Balance_Transaction")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsBeginningBalanceTransaction = true;
                                    }
                                    else
                                    {
                                        journalItem.IsBeginningBalanceTransaction = false;
                                    }
                                }
                                // Date text, written back only when non-empty.
                                if (reader.Name == "ARDateClearedInBankRec") { journalItem.DateARAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                // Period and number are read only when internal info is requested,
                                // which matches the export field list.
                                if (settings.IncludeSage50InternalInfo == true)
                                {
                                    // Integer parsing: "12" gives 12, but "12.0" or an empty
                                    // element throws.
                                    if (reader.Name == "Transaction_Period") { journalItem.TransactionPeriod = reader.ReadElementContentAsInt(); }
                                    if (reader.Name == "Transaction_Number") { journalItem.TransactionNumber = reader.ReadElementContentAsInt(); }
                                }
                                // Ship-by date text, kept unparsed.
                                if (reader.Name == "Ship_By") { journalItem.ShipByDate = reader.ReadElementContentAsString(); }
                                // The element named just GUID fills the transaction GUID. It is
                                // read only when IncludeGUIDs is set.
                                if (settings.IncludeGUIDs == true && reader.Name == "GUID") { journalItem.TransactionGUID = reader.ReadElementContentAsString(); }
                                // Kept as text, and written back only when non-empty.
                                if (reader.Name == "ApplyToInvoiceNumber") { journalItem.ApplyToInvoiceNumber = reader.ReadElementContentAsString(); }
                                // ReadElementContentAsInt throws if the element is empty or not a
                                // whole number.
                                if (reader.Name == "ApplyToInvoiceDistNumber") { journalItem.ApplyToInvoiceDistributionNumber = reader.ReadElementContentAsInt(); }
                                // This flag later decides whether SaveAll and SaveChunk treat the
                                // record as a credit memo.
                                if (reader.Name == "CreditMemoType")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsCreditMemo = true;
                                    }
                                    else
                                    {
                                        journalItem.IsCreditMemo = false;
                                    }
                                }
                                // Read like the other TRUE or FALSE flags.
                                if (reader.Name == "ProgressBillingInvoice")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsProgressBillingInvoice = true;
                                    }
                                    else
                                    {
                                        journalItem.IsProgressBillingInvoice = false;
                                    }
                                }
                                // Integer only; an empty element throws.
                                if (reader.Name == "Number_of_Distributions") { journalItem.NumberOfDistributions = reader.ReadElementContentAsInt(); }
                                // Integer only, parsed the same way.
                                if (reader.Name == "Recur_Number") { journalItem.RecurNumber = reader.ReadElementContentAsInt(); }
                                // Integer only, parsed the same way.
                                if (reader.Name == "Recur_Frequency") { journalItem.RecurFrequency = reader.ReadElementContentAsInt(); }
                                // IsEmptyElement skips a self-closing SalesLines, which has no end
                                // tag; without the check, the loop below would read past it
                                // looking for one. The writers produce that short form for a
                                // record with no lines, because WriteEndElement shortens an
                                // element that has no content.
                                if (reader.Name == "SalesLines" && !reader.IsEmptyElement)
                                {
                                    // Walks the SalesLine elements until the SalesLines end tag.
                                    while (reader.Read())
                                    {
                                        // A SalesLine start tag begins a row. Whitespace and other
                                        // nodes between rows fall through to the SalesLines
                                        // end-tag check.
                                        if (reader.Name == "SalesLine")
                                        {
                                            //CREATE NEW ROW
                                            TOSalesInvoiceRow row = new TOSalesInvoiceRow();
                                            // Reads one line's fields until its SalesLine end tag;
                                            // the row is added only then.
                                            while (reader.Read())
                                            {
                                                // Commas are stripped as in the header amounts, so
                                                // "2,000" becomes 2000.
                                                if (reader.Name == "Quantity") { row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                // Integer parse; an empty or non-numeric value
                                                // throws.
                                                if (reader.Name == "SalesOrderDistributionNumber") { row.OrderDistributionNumber = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Apply_To_Sales_Order")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToOrder = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToOrder = false;
                                                    }
                                                }
                                                if (reader.Name == "Apply_To_Proposal")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToProposal = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToProposal = false;
                                                    }
                                                }
                                                // Kept as text, and written back only when
                                                // non-empty.
                                                if (reader.Name == "SalesOrderNumber") { row.AppliedSONumber = reader.ReadElementContentAsString(); }
                                                // Integer parse, written back on every line.
                                                if (reader.Name == "InvoiceCMDistribution") { row.DistributionNumber = reader.ReadElementContentAsInt(); }
                                                // Item ID text. On write it also gates Item_GUID.
                                                if (reader.Name == "Item_ID") { row.ItemID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Item_GUID") { row.ItemGUID = reader.ReadElementContentAsString(); }
                                                // Written back as Description on every line.
                                                if (reader.Name == "Description") { row.Description = reader.ReadElementContentAsString(); }
                                                // Account ID text. On write it also gates
                                                // GL_Account_GUID.
                                                if (reader.Name == "GL_Account") { row.GLAccount = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "GL_Account_GUID") { row.GLAccountGUID = reader.ReadElementContentAsString(); }
                                                // Comma-stripped decimal with the invariant culture:
                                                // "1,000.50" becomes 1000.50.
                                                if (reader.Name == "Unit_Price") { row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                // The writers compare this value to 26 to decide
                                                // which lines go last.
                                                if (reader.Name == "Tax_Type") { row.TaxType = reader.ReadElementContentAsInt(); }
                                                // Follows the same comma rule as the other amounts.
                                                if (reader.Name == "Weight") { row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UPC_SKU") { row.UPC_SKU = reader.ReadElementContentAsString(); }
                                                // Line amount, with the same comma rule: "3,200"
                                                // becomes 3200.
                                                if (reader.Name == "Amount") { row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "GL_Inventory_Account") { row.InventoryAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "INV_Account_GUID") { row.InventoryAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Cost_of_Sales_Account") { row.CostOfSalesAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Cost_of_SalesAccount_GUID") { row.CostOfSalesAccountGUID = reader.ReadElementContentAsString(); }
                                                // Follows the same parsing rule as Amount.
                                                if (reader.Name == "Cost_of_Sales_Amount") { row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Job_ID") { row.JobID = reader.ReadElementContentAsString(); }
                                                // Parsed like the other amounts, with commas
                                                // stripped.
                                                if (reader.Name == "Retainage_Percent") { row.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UM_ID") { row.UnitOfMeasureID = reader.ReadElementContentAsString(); }
                                                // Parsed like the other amounts, with commas
                                                // stripped.
                                                if (reader.Name == "UM_Stocking_Units") { row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Quantity") { row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Unit_Price") { row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Job_GUID") { row.JobGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Serial_Number") { row.SerialNumber = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Sales_Tax_Authority") { row.SalesTaxAuthority = reader.ReadElementContentAsString(); }
                                                // Kept as read here. SaveAll empties it before
                                                // import, while WriteDataFile writes it back when
                                                // set.
                                                if (reader.Name == "Voided_by_Transaction") { row.VoidedByTransaction = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "GLDateClearedInBankRec") { row.DateGLAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "InvAcntDateClearedInBankRec") { row.DateInventoryAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "COSAcntDateClearedInBankRec") { row.DateCOGSAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                // The end tags of the line's child elements are
                                                // already consumed by the reads above, so only the
                                                // SalesLine end tag is expected here.
                                                if (reader.NodeType == XmlNodeType.EndElement)
                                                {
                                                    if (reader.Name == "SalesLine")
                                                    {
                                                        //SAVE THE SUBLEDGER ITEM TO THE MAIN JOURNAL OBJECT
                                                        journalItem.RowCollection.Add(row);
                                                        // Control goes back to the SalesLines loop, which
                                                        // meets either another SalesLine or the SalesLines
                                                        // end tag.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else if (reader.NodeType == XmlNodeType.EndElement)
                                        {
                                            if (reader.Name == "SalesLines")
                                            {
                                                // Control goes back to the invoice-level loop, which
                                                // continues with the rest of the record.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Checked after the start-tag tests, so a read that lands on the
                            // record's end tag is caught in the same pass.
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.Name == "PAW_Invoice")
                                {
                                    //SAVE THE JOURNAL ITEM TO THE COLLECTION
                                    returnCollection.Add(journalItem);
                                    // Control returns to the outer loop to find the next record.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            //CLOSE THE READER OBJECT
            reader.Close();

            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            // Counts the records that were started, which matches the collection size when every
            // record closed.
            if (logger != null) logger.Log(recordCount.ToString() + " sales invoices successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checks the scratch file again after the reader is closed and before it may be
            // deleted.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            //DELETE SCRATCH XML FILE FROM DISK
            if (settings.DeleteScratchFile)
            {
                // Deleted only when DeleteScratchFile is set.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }
            //RETURN
            if (logger != null) logger.Log("TOSalesInvoice.LoadAll(): END", Logger.LogType.Debug);
            // The rows and address parts were filled in place on each object before it was added.
            return returnCollection;
        }
        /// <summary>
        /// Imports all Sales Invoice from Collection Object passed in parameters
        /// </summary>
        public static void SaveAll(TOSalesInvoiceSettings settings, Logger logger, TOSalesInvoiceCollection journalCollection)
        {
            //settings
            int blocksize = 20000;
            // Pause after each chunk import, in milliseconds.
            int sleepTime = 500;

            // The chunk size and pause are fixed in the two locals above; callers cannot change
            // them.
            if (logger != null) logger.Log("TOSalesInvoice.SaveAll(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT AND THE COLLECTION OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before anything is written or imported.
                throw new Exception("TOSalesInvoice.SaveAll(): The TOSalesInvoiceSettings object that was passed is null.");
            }
            // A null collection gets its own message, separate from the empty case below.
            if (journalCollection == null)
            {
                //handle this case
                throw new Exception("TOSalesInvoice.SaveAll(): The journal collection cannot be null.");
            }
            // An empty collection is rejected rather than treated as nothing to do.
            if ((journalCollection != null) && (journalCollection.Count < 1))
            {
                //handle this case
                throw new Exception("TOSalesInvoice.SaveAll(): The journal collection must contain at least one record.");
            }

            //NON-CREDIT MEMOS
            int i = 0;
            // Each pass of this loop builds one chunk of up to blocksize invoices, taken from
            // position i onward.
            while (i < journalCollection.Count)
            {
                // Builds a fresh chunk on each pass. For example, 45000 invoices and no credit
                // memos produce chunks of 20000, 20000 and 5000, each imported in turn.
                TOSalesInvoiceCollection collection = new TOSalesInvoiceCollection();
                // x counts only records placed in the chunk, because a credit memo decrements x
                // and so takes no slot. For [invoice, credit memo, invoice], x is 0 for the first
                // invoice, 1 for the memo and back to 0, then 1 for the second invoice, and the
                // chunk holds both invoices.
                for (int x = 0; x < blocksize; x++) {

                    // Clears the voided-by value on every line of each record this pass visits,
                    // credit memos included. This changes the caller's own rows, and the writer
                    // then leaves the element out.
                    foreach (TOSalesInvoiceRow row in journalCollection[i].RowCollection)
                    {
                        // Length is read without a null check, so each row must hold a string
                        // here.
                        if (row.VoidedByTransaction.Length > 0)
                        {
                            // Emptied before the record is queued, so the row no longer names a
                            // voiding transaction when SaveChunk writes it.
                            row.VoidedByTransaction = "";
                        }
                    }

                    //ADD THE NON-CREDIT MEMO
                    if (journalCollection[i].IsCreditMemo == false)
                    {
                        // The same object is queued, not a copy.
                        collection.Add(journalCollection[i]);
                    }
                    else
                    {
                        //CREDIT MEMOS DO NOT COUNT TOWARD THE BLOCK SIZE
                        x = x - 1;
                    }

                    // i advances for every record, taken or skipped, so each pass resumes where
                    // the last one stopped.
                    i = i + 1;
                    // Stops at the end of the collection even when the chunk is not full.
                    if (i >= journalCollection.Count) { break; }

                }

                // A chunk with no invoices is not imported, so a collection of only credit memos
                // skips this pass.
                if (collection.Count > 0)
                {
                    // Each chunk goes through its own write, import and optional delete of
                    // Filename_import.xml, so the chunks run one after another on the same file
                    // name.
                    SaveChunk(settings, logger, collection);
                    
                    // The pause runs only after a chunk was imported.
                    System.Threading.Thread.Sleep(sleepTime);
                }	//end if
            }	//end while

            //CREDIT MEMOS
            i = 0;
            // A second scan of the whole collection from the start, taking only credit memos. They
            // are imported only after every invoice chunk has finished.
            while (i < journalCollection.Count)
            {
                // Builds a fresh chunk on each pass.
                TOSalesInvoiceCollection collection = new TOSalesInvoiceCollection();
                // Mirrors the first loop: invoices decrement x and take no slot, so a chunk holds
                // up to 20000 credit memos.
                for (int x = 0; x < blocksize; x++) {
                    //ADD THE CREDIT MEMO
                    if (journalCollection[i].IsCreditMemo == true)
                    {
                        // Credit memo rows were already emptied of VoidedByTransaction by the
                        // first loop, which visited every record.
                        collection.Add(journalCollection[i]);
                    }
                    else
                    {
                        //INVOICES DO NOT COUNT TOWARD THE BLOCK SIZE
                        x = x - 1;
                    }

                    // Advances past every record, whatever its type.
                    i = i + 1;
                    // Stops at the end of the collection even when the chunk is not full.
                    if (i >= journalCollection.Count) { break; }
                }

                // A chunk with no credit memos is not imported.
                if (collection.Count > 0)
                {
                    // A chunk here holds only credit memos, so SaveChunk's first pass writes
                    // nothing and its second pass writes them all.
                    SaveChunk(settings, logger, collection);


                    // The same 500 ms pause as after an invoice chunk.
                    System.Threading.Thread.Sleep(sleepTime);
                }	//end if
            }	//end while

            // Reached only when every chunk imported without throwing; an exception in SaveChunk
            // stops the chunks that remain.
            if (logger != null) logger.Log("TOSalesInvoice.SaveAll(): END", Logger.LogType.Debug);
        }
        /// <summary>
        /// Imports all Sales Invoice from Collection Object passed in parameters
        /// </summary>
        private static void SaveChunk(TOSalesInvoiceSettings settings, Logger logger, TOSalesInvoiceCollection journalCollection)
        {
            //Method used to import a collection of data into Peachtree
            //first, a file must be written that contains the data to be saved in the collection
            //second, import that file's data into Peachtree
            if (logger != null) logger.Log("TOSalesInvoice.SaveChunk(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT AND THE COLLECTION OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before the import file is created.
                throw new Exception("TOSalesInvoice.SaveChunk(): The TOSalesInvoiceSettings object that was passed is null.");
            }
            // Repeats SaveAll's guards, so this method keeps its own preconditions.
            if (journalCollection == null)
            {
                //handle this case
                throw new Exception("TOSalesInvoice.SaveChunk(): The journal collection cannot be null.");
            }
            // An empty chunk is rejected; SaveAll only calls this with at least one record.
            if ((journalCollection != null) && (journalCollection.Count < 1))
            {
                //handle this case
                throw new Exception("TOSalesInvoice.SaveChunk(): The journal collection must contain at least one record.");
            }

            //WRITE THE XML FILE THAT WILL REPRESENT OUR COLLECTION
            if (logger != null) logger.Log("TOSalesInvoice.SaveChunk(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            //INITIALIZE XML WRITER
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            //USE INDENTING TO MAKE IT HUMAN-READABLE, INSTEAD OF MACHINE-READABLE
            writer.Formatting = Formatting.Indented;
            //ADD INITIAL START ELEMENT (SIMILAR TO DOCUMENT ELEMENT IN XML DOM
            writer.WriteStartElement("PAW_Invoices");
            //ADD ATTRIBUTES
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            // Declares the xsi prefix that the xsi:type attributes on each record and field refer
            // to.
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            // Declares the xsd prefix on the root element, beside paw and xsi.
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            //ITERATE THROUGH THE COLLECTION OF OBJECTS
            int i = 0;
            // The first pass writes only records that are not credit memos; the second pass below
            // writes the credit memos.
            foreach (TOSalesInvoice journalItem in journalCollection)
            {

                //SKIP CREDIT MEMO
                if (journalItem.IsCreditMemo == false)
                {



                    //STATUS
                    i = i + 1;
                    // i counts records across both passes, so it reaches the chunk's Count only
                    // after the credit memos are written too.
                    if (logger != null) logger.Log("Writing data for sales invoice data chunk journal " + (i).ToString() + " of " + (journalCollection.Count).ToString() + " to file...", Logger.LogType.Detail);
                    // Percentage of the chunk written so far. For example, record 5 of 20 gives (5
                    // / 20) * 100 = 25.
                    if (logger != null) logger.Log(((int)((((Decimal)i) / ((Decimal)journalCollection.Count)) * 100)).ToString(), Logger.LogType.Percentage);
                    //*************************************************************
                    //ADD THE SECTION FOR THIS OBJECT
                    writer.WriteStartElement("PAW_Invoice");
                    // Each record is typed paw:invoice, credit memos included.
                    writer.WriteAttributeString("xsi:type", "paw:invoice");
                    // IDs and dates are written only when non-empty, so an empty value leaves the
                    // element out rather than writing a blank.
                    if (journalItem.CustomerID.Length > 0)
                    {
                        // The customer ID gets the paw:id type, and the GUID below is tied to it.
                        writer.WriteStartElement("Customer_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.CustomerID);
                        writer.WriteEndElement();
                    }
                    // A GUID is written only alongside its ID and only when GUIDs are requested.
                    if ((journalItem.CustomerID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Customer_GUID");
                        writer.WriteString(journalItem.CustomerGUID);
                        writer.WriteEndElement();
                    }
                    // Written even when empty.
                    writer.WriteStartElement("Customer_Name");
                    writer.WriteString(journalItem.CustomerName);
                    writer.WriteEndElement();
                    // Written even when empty, since the reference number has no length check.
                    writer.WriteStartElement("Invoice_Number");
                    writer.WriteString(journalItem.ReferenceNumber);
                    writer.WriteEndElement();
                    // The date text goes out exactly as held.
                    if (journalItem.Date.Length > 0)
                    {
                        writer.WriteStartElement("Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.Date);
                        writer.WriteEndElement();
                    }
                    // Written on every record, so a reader of this file sees TRUE or FALSE.
                    writer.WriteStartElement("isQuote");
                    if (journalItem.IsQuote)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Quote number and expiry are written only for quotes.
                    if (journalItem.IsQuote)
                    {
                        // Once the record is a quote, this is written even when empty.
                        writer.WriteStartElement("Quote_Number");
                        writer.WriteString(journalItem.QuoteNumber);
                        writer.WriteEndElement();
                        if (journalItem.QuoteGoodThruDate.Length > 0)
                        {
                            writer.WriteStartElement("Quote_Good_Thru_Date");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(journalItem.QuoteGoodThruDate);
                            writer.WriteEndElement();
                        }
                    }
                    // Written on every record as TRUE or FALSE.
                    writer.WriteStartElement("Drop_Ship");
                    if (journalItem.IsDropShip)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // The address block goes out on every record, with each part present even when
                    // empty; only the tax code depends on a value.
                    writer.WriteStartElement("ShipToAddress");
                    writer.WriteStartElement("Name");
                    writer.WriteString(journalItem.ShipToAddress.Name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line1");
                    writer.WriteString(journalItem.ShipToAddress.Line1);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line2");
                    writer.WriteString(journalItem.ShipToAddress.Line2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("City");
                    writer.WriteString(journalItem.ShipToAddress.City);
                    writer.WriteEndElement();
                    writer.WriteStartElement("State");
                    writer.WriteString(journalItem.ShipToAddress.State);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Zip");
                    writer.WriteString(journalItem.ShipToAddress.Zip);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Country");
                    writer.WriteString(journalItem.ShipToAddress.Country);
                    writer.WriteEndElement();
                    // The tax code is written only when non-empty, with type paw:id.
                    if (journalItem.ShipToAddress.SalesTaxCode.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Code");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.ShipToAddress.SalesTaxCode);
                        writer.WriteEndElement();
                    }
                    // Closes ShipToAddress.
                    writer.WriteEndElement();
                    writer.WriteStartElement("Customer_PO");
                    writer.WriteString(journalItem.CustomerPO);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Ship_Via");
                    writer.WriteString(journalItem.ShipVia);
                    writer.WriteEndElement();
                    if (journalItem.ShipDate.Length > 0)
                    {
                        writer.WriteStartElement("Ship_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.ShipDate);
                        writer.WriteEndElement();
                    }
                    if (journalItem.DueDate.Length > 0)
                    {
                        writer.WriteStartElement("Date_Due");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DueDate);
                        writer.WriteEndElement();
                    }
                    // The invariant culture keeps the decimal point, so 1250.50 goes out as
                    // "1250.50" even where the local separator is a comma.
                    writer.WriteStartElement("Discount_Amount");
                    writer.WriteString(journalItem.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    // Left out when empty.
                    if (journalItem.DiscountDate.Length > 0)
                    {
                        writer.WriteStartElement("Discount_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DiscountDate);
                        writer.WriteEndElement();
                    }
                    // Written on every record.
                    writer.WriteStartElement("Displayed_Terms");
                    writer.WriteString(journalItem.DisplayedTerms);
                    writer.WriteEndElement();
                    if (journalItem.SalesRepID.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Representative_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.SalesRepID);
                        writer.WriteEndElement();
                    }
                    // Needs both a rep ID and the GUID setting; an empty GUID is still written as
                    // an empty element when the ID is set.
                    if ((journalItem.SalesRepID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Sales_Rep_GUID");
                        writer.WriteString(journalItem.SalesRepGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.ARAccount.Length > 0)
                    {
                        writer.WriteStartElement("Accounts_Receivable_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.ARAccount);
                        writer.WriteEndElement();
                    }
                    // Needs both an account ID and the GUID setting.
                    if ((journalItem.ARAccount.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("AR_Account_GUID");
                        writer.WriteString(journalItem.ARAccountGUID);
                        writer.WriteEndElement();
                    }
                    // Formatted with the invariant culture, as Discount_Amount is.
                    writer.WriteStartElement("Accounts_Receivable_Amount");
                    writer.WriteString(journalItem.ARAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    // Written even when empty.
                    writer.WriteStartElement("Note");
                    writer.WriteString(journalItem.Note);
                    writer.WriteEndElement();
                    // Written on every record as TRUE or FALSE.
                    writer.WriteStartElement("Note_Prints_After_Line_Items");
                    if (journalItem.NotePrintsAfterLineItems)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Written on every record.
                    writer.WriteStartElement("Statement_Note");
                    writer.WriteString(journalItem.StatementNote);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Statement_Note_Prints_Before_Ref");
                    if (journalItem.StatementNotePrintsBeforeInvoiceReference)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Written on every record.
                    writer.WriteStartElement("Internal_Note");
                    writer.WriteString(journalItem.InternalNote);
                    writer.WriteEndElement();
                    // Written on every record as TRUE or FALSE.
                    writer.WriteStartElement("Beginning_Balance_Transaction");
                    if (journalItem.IsBeginningBalanceTransaction)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Left out when empty.
                    if (journalItem.DateARAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("ARDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DateARAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    // Period and number are written only when internal info is requested, which
                    // matches the import field list.
                    if (settings.IncludeSage50InternalInfo)
                    {
                        // Plain integer text, such as "7".
                        writer.WriteStartElement("Transaction_Period");
                        writer.WriteString(journalItem.TransactionPeriod.ToString());
                        writer.WriteEndElement();
                        writer.WriteStartElement("Transaction_Number");
                        writer.WriteString(journalItem.TransactionNumber.ToString());
                        writer.WriteEndElement();
                    }
                    // Left out when empty.
                    if (journalItem.ShipByDate.Length > 0)
                    {
                        writer.WriteStartElement("Ship_By");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.ShipByDate);
                        writer.WriteEndElement();
                    }
                    // The GUID element is written even when the value is empty, as long as GUIDs
                    // are requested.
                    if (settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("GUID");
                        writer.WriteString(journalItem.TransactionGUID);
                        writer.WriteEndElement();
                    }
                    // Left out when empty.
                    if (journalItem.ApplyToInvoiceNumber.Length > 0)
                    {
                        writer.WriteStartElement("ApplyToInvoiceNumber");
                        writer.WriteString(journalItem.ApplyToInvoiceNumber);
                        writer.WriteEndElement();
                    }
                    // Always written, so 0 goes out when no distribution is set.
                    writer.WriteStartElement("ApplyToInvoiceDistNumber");
                    writer.WriteString(journalItem.ApplyToInvoiceDistributionNumber.ToString());
                    writer.WriteEndElement();
                    // In this pass every record has IsCreditMemo false, so this writes FALSE each
                    // time.
                    writer.WriteStartElement("CreditMemoType");
                    if (journalItem.IsCreditMemo)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Written on every record as TRUE or FALSE.
                    writer.WriteStartElement("ProgressBillingInvoice");
                    if (journalItem.IsProgressBillingInvoice)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // Plain integer text.
                    writer.WriteStartElement("Number_of_Distributions");
                    writer.WriteString(journalItem.NumberOfDistributions.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Recur_Number");
                    writer.WriteString(journalItem.RecurNumber.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Recur_Frequency");
                    writer.WriteString(journalItem.RecurFrequency.ToString());
                    writer.WriteEndElement();
                    // Every line of the record goes inside this element; with no rows it closes
                    // empty.
                    writer.WriteStartElement("SalesLines");
                    
                    //SALES TAX LOOP

                    //VARIABLES TO CONTROL
                    bool controlVariable = false;
                    // targetIndex holds the position of the next skipped tax-type line to write,
                    // and controlVariable records that one is waiting to be written.
                    int targetIndex = -1;

                    //LOOP THROUGH ROW COLLECTION
                    int rowCollectionCount = journalItem.RowCollection.Count;
                    // rowCollectionCount is a copy, not Count, because the loop shrinks it to
                    // replay a skipped line.
                    for (int j = 0; j < rowCollectionCount; j++)
                    {
                        //IF THIS IS A SALES TAX ROW, AND WE ARE NOT THE LAST ROW WRITING, WE CAN JUST SKIP.
                        if (journalItem.RowCollection[j].TaxType == 26 && j < rowCollectionCount - 1)
                        {
                            // Only the first held-back line sets targetIndex. Later ones in the
                            // same scan just keep the flag set and are found again by the search
                            // below.
                            if (!controlVariable) { targetIndex = j; }
                            // Marks that at least one line is waiting to be written after the
                            // others. The flag and targetIndex are declared inside this record's
                            // loop body, so each record starts with neither set.
                            controlVariable = true;
                        }
                        else
                        {
                            // write the row like normal below
                            writer.WriteStartElement("SalesLine");
                            writer.WriteStartElement("Quantity");
                            writer.WriteString(journalItem.RowCollection[j].Quantity.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("SalesOrderDistributionNumber");
                            writer.WriteString(journalItem.RowCollection[j].OrderDistributionNumber.ToString());
                            writer.WriteEndElement();
                            writer.WriteStartElement("Apply_To_Sales_Order");
                            if (journalItem.RowCollection[j].AppliedToOrder)
                            {
                                writer.WriteString("TRUE");
                            }
                            else
                            {
                                writer.WriteString("FALSE");
                            }
                            writer.WriteEndElement();
                            writer.WriteStartElement("Apply_To_Proposal");
                            if (journalItem.RowCollection[j].AppliedToProposal)
                            {
                                writer.WriteString("TRUE");
                            }
                            else
                            {
                                writer.WriteString("FALSE");
                            }
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].AppliedSONumber.Length > 0)
                            {
                                writer.WriteStartElement("SalesOrderNumber");
                                writer.WriteString(journalItem.RowCollection[j].AppliedSONumber);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("InvoiceCMDistribution");
                            writer.WriteString(journalItem.RowCollection[j].DistributionNumber.ToString());
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].ItemID.Length > 0)
                            {
                                writer.WriteStartElement("Item_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].ItemID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].ItemID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Item_GUID");
                                writer.WriteString(journalItem.RowCollection[j].ItemGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Description");
                            writer.WriteString(journalItem.RowCollection[j].Description);
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].GLAccount.Length > 0)
                            {
                                writer.WriteStartElement("GL_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].GLAccount);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].GLAccount.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("GL_Account_GUID");
                                writer.WriteString(journalItem.RowCollection[j].GLAccountGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Unit_Price");
                            writer.WriteString(journalItem.RowCollection[j].UnitPrice.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            // The value written here is the one the reordering compares with 26.
                            writer.WriteStartElement("Tax_Type");
                            writer.WriteString(journalItem.RowCollection[j].TaxType.ToString());
                            writer.WriteEndElement();
                            writer.WriteStartElement("Weight");
                            writer.WriteString(journalItem.RowCollection[j].Weight.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].UPC_SKU.Length > 0)
                            {
                                writer.WriteStartElement("UPC_SKU");
                                writer.WriteString(journalItem.RowCollection[j].UPC_SKU);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Amount");
                            writer.WriteString(journalItem.RowCollection[j].Amount.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].InventoryAccountID.Length > 0)
                            {
                                writer.WriteStartElement("GL_Inventory_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].InventoryAccountID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].InventoryAccountID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("INV_Account_GUID");
                                writer.WriteString(journalItem.RowCollection[j].InventoryAccountGUID);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0)
                            {
                                writer.WriteStartElement("Cost_of_Sales_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Cost_of_SalesAccount_GUID");
                                writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Cost_of_Sales_Amount");
                            writer.WriteString(journalItem.RowCollection[j].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].JobID.Length > 0)
                            {
                                writer.WriteStartElement("Job_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].JobID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Retainage_Percent");
                            writer.WriteString(journalItem.RowCollection[j].RetainagePercent.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].UnitOfMeasureID.Length > 0)
                            {
                                writer.WriteStartElement("UM_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].UnitOfMeasureID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("UM_Stocking_Units");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("Stocking_Quantity");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("Stocking_Unit_Price");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if ((journalItem.RowCollection[j].JobID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Job_GUID");
                                writer.WriteString(journalItem.RowCollection[j].JobGUID);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].SerialNumber.Length > 0)
                            {
                                writer.WriteStartElement("Serial_Number");
                                writer.WriteString(journalItem.RowCollection[j].SerialNumber);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].SalesTaxAuthority.Length > 0)
                            {
                                writer.WriteStartElement("Sales_Tax_Authority");
                                writer.WriteString(journalItem.RowCollection[j].SalesTaxAuthority);
                                writer.WriteEndElement();
                            }
                            // SaveAll clears this value for the invoices it saves, so here it is
                            // normally empty and left out.
                            if (journalItem.RowCollection[j].VoidedByTransaction.Length > 0)
                            {
                                writer.WriteStartElement("Voided_by_Transaction");
                                writer.WriteString(journalItem.RowCollection[j].VoidedByTransaction);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateGLAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("GLDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateGLAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("InvAcntDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("COSAcntDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            //WRITE ENDING ELEMENT FOR THIS INSTANCE OF SALESINVOICE LINE AND CLOSE THE RECORD
                            writer.WriteEndElement();

                            //IF THIS WAS THE LAST ROW, AND WE WROTE IT AND WE WERE IN sales tax mode, RE-ITERATE BACKWARDS AND WRITE THE SALES TAX
                            if (j == rowCollectionCount - 1)
                            {
                                // Reached only when the line just written is the last in the
                                // current count; with nothing held back, the loop then ends. For
                                // [A, T, B], where T has TaxType 26, A is written, T is held with
                                // targetIndex 1 and B is written as last. j then resets to 0 and
                                // the count to 2, so T comes up as last and is written: A, B, T.
                                if (controlVariable)
                                {
                                    //SETUP FOR RE-ITERATION
                                    j = targetIndex - 1;
                                    // The shortened count makes the held-back line count as the
                                    // last line, so it is written instead of skipped again.
                                    rowCollectionCount = targetIndex + 1;
                                    // The flag stays set only while a later held-back line is
                                    // still waiting to be written.
                                    controlVariable = false;
                                    // Searches the lines after the one about to be replayed,
                                    // stopping before the final line. For [T1, A, T2, B], A and B
                                    // go out first, this search finds T2 while T1 is replayed, and
                                    // T2 follows, giving A, B, T1, T2.
                                    for (int k = targetIndex + 1; k < journalItem.RowCollection.Count - 1; k++)
                                    {
                                        // A match becomes the next line to replay once the current
                                        // one is written.
                                        if (journalItem.RowCollection[k].TaxType == 26)
                                        {
                                            targetIndex = k;
                                            controlVariable = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    //WRITE ENDING ELEMENT FOR THIS INSTANCE OF SALESINVOICE
                    writer.WriteEndElement();
                    //CLOSE THE INVOICE RECORD
                    writer.WriteEndElement();
                }//end if
            }//end foreach

            //CREDIT MEMOS ARE WRITTEN AFTER THE INVOICES
            foreach (TOSalesInvoice journalItem in journalCollection)
            {

                //ONLY CREDIT MEMOS
                if (journalItem.IsCreditMemo)
                {



                    //STATUS
                    i = i + 1;
                    // Uses the same counter i as the first pass, so numbering continues after the
                    // invoices.
                    if (logger != null) logger.Log("Writing data for sales invoice data chunk journal " + (i).ToString() + " of " + (journalCollection.Count).ToString() + " to file...", Logger.LogType.Detail);
                    // The percentage is truncated to an int: record 2 of 3 gives 66, not 67.
                    if (logger != null) logger.Log(((int)((((Decimal)i) / ((Decimal)journalCollection.Count)) * 100)).ToString(), Logger.LogType.Percentage);
                    //*************************************************************
                    //ADD THE SECTION FOR THIS OBJECT
                    writer.WriteStartElement("PAW_Invoice");
                    // Credit memos use the same paw:invoice type; the CreditMemoType element below
                    // marks them.
                    writer.WriteAttributeString("xsi:type", "paw:invoice");
                    if (journalItem.CustomerID.Length > 0)
                    {
                        writer.WriteStartElement("Customer_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.CustomerID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.CustomerID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Customer_GUID");
                        writer.WriteString(journalItem.CustomerGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Customer_Name");
                    writer.WriteString(journalItem.CustomerName);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Invoice_Number");
                    writer.WriteString(journalItem.ReferenceNumber);
                    writer.WriteEndElement();
                    // Left out when empty, as in the invoice pass.
                    if (journalItem.Date.Length > 0)
                    {
                        writer.WriteStartElement("Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.Date);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("isQuote");
                    if (journalItem.IsQuote)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // The quote fields follow the same rule as in the invoice pass.
                    if (journalItem.IsQuote)
                    {
                        writer.WriteStartElement("Quote_Number");
                        writer.WriteString(journalItem.QuoteNumber);
                        writer.WriteEndElement();
                        if (journalItem.QuoteGoodThruDate.Length > 0)
                        {
                            writer.WriteStartElement("Quote_Good_Thru_Date");
                            writer.WriteAttributeString("xsi:type", "paw:date");
                            writer.WriteString(journalItem.QuoteGoodThruDate);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteStartElement("Drop_Ship");
                    if (journalItem.IsDropShip)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    // The full address block goes out here too, each part even when empty.
                    writer.WriteStartElement("ShipToAddress");
                    writer.WriteStartElement("Name");
                    writer.WriteString(journalItem.ShipToAddress.Name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line1");
                    writer.WriteString(journalItem.ShipToAddress.Line1);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Line2");
                    writer.WriteString(journalItem.ShipToAddress.Line2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("City");
                    writer.WriteString(journalItem.ShipToAddress.City);
                    writer.WriteEndElement();
                    writer.WriteStartElement("State");
                    writer.WriteString(journalItem.ShipToAddress.State);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Zip");
                    writer.WriteString(journalItem.ShipToAddress.Zip);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Country");
                    writer.WriteString(journalItem.ShipToAddress.Country);
                    writer.WriteEndElement();
                    if (journalItem.ShipToAddress.SalesTaxCode.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Code");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.ShipToAddress.SalesTaxCode);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Customer_PO");
                    writer.WriteString(journalItem.CustomerPO);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Ship_Via");
                    writer.WriteString(journalItem.ShipVia);
                    writer.WriteEndElement();
                    if (journalItem.ShipDate.Length > 0)
                    {
                        writer.WriteStartElement("Ship_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.ShipDate);
                        writer.WriteEndElement();
                    }
                    if (journalItem.DueDate.Length > 0)
                    {
                        writer.WriteStartElement("Date_Due");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DueDate);
                        writer.WriteEndElement();
                    }
                    // Formatted with the invariant culture.
                    writer.WriteStartElement("Discount_Amount");
                    writer.WriteString(journalItem.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.DiscountDate.Length > 0)
                    {
                        writer.WriteStartElement("Discount_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DiscountDate);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Displayed_Terms");
                    writer.WriteString(journalItem.DisplayedTerms);
                    writer.WriteEndElement();
                    if (journalItem.SalesRepID.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Representative_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.SalesRepID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.SalesRepID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Sales_Rep_GUID");
                        writer.WriteString(journalItem.SalesRepGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.ARAccount.Length > 0)
                    {
                        writer.WriteStartElement("Accounts_Receivable_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.ARAccount);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.ARAccount.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("AR_Account_GUID");
                        writer.WriteString(journalItem.ARAccountGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Accounts_Receivable_Amount");
                    writer.WriteString(journalItem.ARAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Note");
                    writer.WriteString(journalItem.Note);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Note_Prints_After_Line_Items");
                    if (journalItem.NotePrintsAfterLineItems)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Statement_Note");
                    writer.WriteString(journalItem.StatementNote);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Statement_Note_Prints_Before_Ref");
                    if (journalItem.StatementNotePrintsBeforeInvoiceReference)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Internal_Note");
                    writer.WriteString(journalItem.InternalNote);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Beginning_Balance_Transaction");
                    if (journalItem.IsBeginningBalanceTransaction)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    if (journalItem.DateARAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("ARDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.DateARAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    // Period and number go out only with IncludeSage50InternalInfo, as in the
                    // first pass.
                    if (settings.IncludeSage50InternalInfo)
                    {
                        writer.WriteStartElement("Transaction_Period");
                        writer.WriteString(journalItem.TransactionPeriod.ToString());
                        writer.WriteEndElement();
                        writer.WriteStartElement("Transaction_Number");
                        writer.WriteString(journalItem.TransactionNumber.ToString());
                        writer.WriteEndElement();
                    }
                    if (journalItem.ShipByDate.Length > 0)
                    {
                        writer.WriteStartElement("Ship_By");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.ShipByDate);
                        writer.WriteEndElement();
                    }
                    if (settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("GUID");
                        writer.WriteString(journalItem.TransactionGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.ApplyToInvoiceNumber.Length > 0)
                    {
                        writer.WriteStartElement("ApplyToInvoiceNumber");
                        writer.WriteString(journalItem.ApplyToInvoiceNumber);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("ApplyToInvoiceDistNumber");
                    writer.WriteString(journalItem.ApplyToInvoiceDistributionNumber.ToString());
                    writer.WriteEndElement();
                    // In this pass every record has IsCreditMemo true, so this writes TRUE each
                    // time.
                    writer.WriteStartElement("CreditMemoType");
                    if (journalItem.IsCreditMemo)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("ProgressBillingInvoice");
                    if (journalItem.IsProgressBillingInvoice)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Number_of_Distributions");
                    writer.WriteString(journalItem.NumberOfDistributions.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Recur_Number");
                    writer.WriteString(journalItem.RecurNumber.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Recur_Frequency");
                    writer.WriteString(journalItem.RecurFrequency.ToString());
                    writer.WriteEndElement();
                    // This uses the same tax-line reordering as the invoice pass above.
                    writer.WriteStartElement("SalesLines");
                    // Reset for each credit memo, because it is declared inside the loop body.
                    bool controlVariable = false;
                    // No line is held back until a TaxType 26 line is seen.
                    int targetIndex = -1;
                    // A working copy that the replay step shrinks, leaving RowCollection itself
                    // untouched.
                    int rowCollectionCount = journalItem.RowCollection.Count;
                    for (int j = 0; j < rowCollectionCount; j++)
                    {
                        // A line with TaxType 26 is held back unless it is already the last line.
                        if (journalItem.RowCollection[j].TaxType == 26 && j < rowCollectionCount - 1)
                        {
                            //Sales Tax type here, skip
                            if (!controlVariable) { targetIndex = j; }
                            // For [T1, A, T2], where T2 is already last: T1 is held, A is written,
                            // T2 is written as last, and then T1 is replayed, giving A, T2, T1.
                            controlVariable = true;
                        }
                        else
                        {
                            writer.WriteStartElement("SalesLine");
                            writer.WriteStartElement("Quantity");
                            writer.WriteString(journalItem.RowCollection[j].Quantity.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("SalesOrderDistributionNumber");
                            writer.WriteString(journalItem.RowCollection[j].OrderDistributionNumber.ToString());
                            writer.WriteEndElement();
                            writer.WriteStartElement("Apply_To_Sales_Order");
                            if (journalItem.RowCollection[j].AppliedToOrder)
                            {
                                writer.WriteString("TRUE");
                            }
                            else
                            {
                                writer.WriteString("FALSE");
                            }
                            writer.WriteEndElement();
                            writer.WriteStartElement("Apply_To_Proposal");
                            if (journalItem.RowCollection[j].AppliedToProposal)
                            {
                                writer.WriteString("TRUE");
                            }
                            else
                            {
                                writer.WriteString("FALSE");
                            }
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].AppliedSONumber.Length > 0)
                            {
                                writer.WriteStartElement("SalesOrderNumber");
                                writer.WriteString(journalItem.RowCollection[j].AppliedSONumber);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("InvoiceCMDistribution");
                            writer.WriteString(journalItem.RowCollection[j].DistributionNumber.ToString());
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].ItemID.Length > 0)
                            {
                                writer.WriteStartElement("Item_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].ItemID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].ItemID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Item_GUID");
                                writer.WriteString(journalItem.RowCollection[j].ItemGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Description");
                            writer.WriteString(journalItem.RowCollection[j].Description);
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].GLAccount.Length > 0)
                            {
                                writer.WriteStartElement("GL_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].GLAccount);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].GLAccount.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("GL_Account_GUID");
                                writer.WriteString(journalItem.RowCollection[j].GLAccountGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Unit_Price");
                            writer.WriteString(journalItem.RowCollection[j].UnitPrice.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("Tax_Type");
                            writer.WriteString(journalItem.RowCollection[j].TaxType.ToString());
                            writer.WriteEndElement();
                            writer.WriteStartElement("Weight");
                            writer.WriteString(journalItem.RowCollection[j].Weight.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].UPC_SKU.Length > 0)
                            {
                                writer.WriteStartElement("UPC_SKU");
                                writer.WriteString(journalItem.RowCollection[j].UPC_SKU);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Amount");
                            writer.WriteString(journalItem.RowCollection[j].Amount.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].InventoryAccountID.Length > 0)
                            {
                                writer.WriteStartElement("GL_Inventory_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].InventoryAccountID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].InventoryAccountID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("INV_Account_GUID");
                                writer.WriteString(journalItem.RowCollection[j].InventoryAccountGUID);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0)
                            {
                                writer.WriteStartElement("Cost_of_Sales_Account");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountID);
                                writer.WriteEndElement();
                            }
                            if ((journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Cost_of_SalesAccount_GUID");
                                writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountGUID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Cost_of_Sales_Amount");
                            writer.WriteString(journalItem.RowCollection[j].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].JobID.Length > 0)
                            {
                                writer.WriteStartElement("Job_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].JobID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("Retainage_Percent");
                            writer.WriteString(journalItem.RowCollection[j].RetainagePercent.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if (journalItem.RowCollection[j].UnitOfMeasureID.Length > 0)
                            {
                                writer.WriteStartElement("UM_ID");
                                writer.WriteAttributeString("xsi:type", "paw:id");
                                writer.WriteString(journalItem.RowCollection[j].UnitOfMeasureID);
                                writer.WriteEndElement();
                            }
                            writer.WriteStartElement("UM_Stocking_Units");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("Stocking_Quantity");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            writer.WriteStartElement("Stocking_Unit_Price");
                            writer.WriteString(journalItem.RowCollection[j].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                            if ((journalItem.RowCollection[j].JobID.Length > 0) && settings.IncludeGUIDs)
                            {
                                writer.WriteStartElement("Job_GUID");
                                writer.WriteString(journalItem.RowCollection[j].JobGUID);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].SerialNumber.Length > 0)
                            {
                                writer.WriteStartElement("Serial_Number");
                                writer.WriteString(journalItem.RowCollection[j].SerialNumber);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].SalesTaxAuthority.Length > 0)
                            {
                                writer.WriteStartElement("Sales_Tax_Authority");
                                writer.WriteString(journalItem.RowCollection[j].SalesTaxAuthority);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].VoidedByTransaction.Length > 0)
                            {
                                writer.WriteStartElement("Voided_by_Transaction");
                                writer.WriteString(journalItem.RowCollection[j].VoidedByTransaction);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateGLAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("GLDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateGLAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("InvAcntDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            if (journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec.Length > 0)
                            {
                                writer.WriteStartElement("COSAcntDateClearedInBankRec");
                                writer.WriteAttributeString("xsi:type", "paw:date");
                                writer.WriteString(journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec);
                                writer.WriteEndElement();
                            }
                            //WRITE ENDING ELEMENT FOR THIS INSTANCE OF SALESINVOICE LINE AND CLOSE THE RECORD
                            writer.WriteEndElement();

                            // Only the last line in the current count can start a replay.
                            if (j == rowCollectionCount - 1)
                            {
                                // Nothing is replayed unless a line was held back.
                                if (controlVariable)
                                {
                                    //Backtrack
                                    j = targetIndex - 1;
                                    // The shortened count makes the held-back line count as the
                                    // last line, so it is written instead of skipped again.
                                    rowCollectionCount = targetIndex + 1;
                                    // Cleared here and set again only if the search finds another
                                    // held-back line.
                                    controlVariable = false;
                                    // The bound Count minus 1 leaves out the final line, which was
                                    // already written in order.
                                    for (int k = targetIndex + 1; k < journalItem.RowCollection.Count - 1; k++)
                                    {
                                        if (journalItem.RowCollection[k].TaxType == 26)
                                        {
                                            targetIndex = k;
                                            controlVariable = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    //WRITE ENDING ELEMENT FOR THIS INSTANCE OF SALESINVOICE
                    writer.WriteEndElement();
                    //CLOSE THE INVOICE RECORD
                    writer.WriteEndElement();
                }//end if
            }//end foreach

            //CLOSE WRITER OPERATION
            writer.WriteEndElement();
            // Close flushes and releases the file, which has to happen before the importer reads
            // it.
            writer.Close();
            // Checks the file after the writer is closed and before the importer reads it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            //RESET THE APPLICATION
            if (logger != null) logger.Log("TOSalesInvoice.SaveChunk(): Importing sales invoice journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            // Logged just before the company is opened for this chunk's import.
            if (logger != null) logger.Log("Importing sales invoice journal data into Sage 50...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Opens the company again for each chunk.
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);


            //IMPORT ALL.
            Interop.PeachwServer.Import import = (Interop.PeachwServer.Import)(app.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjSalesJournal));
            import.ClearImportFieldList();
            import.AddToImportFieldList(42);//JOURNAL NUMBER
            import.AddToImportFieldList(59);//CUSTOMER NAME
            import.AddToImportFieldList(56);//CUSTOMER ADDRESS
            import.AddToImportFieldList(33);//SHIP TO ADDRESS
            // GUID fields are added only when requested, which matches the GUID elements written
            // into the file.
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(63);//SHIP TO ADDRESS GUID
            }
            import.AddToImportFieldList(23);//DATE PAID/DATE BILLED
            import.AddToImportFieldList(24);//DATE DUE
            import.AddToImportFieldList(30);//PAYMENT TERM
            // The GUID fields here follow the same IncludeGUIDs test that decided which GUID
            // elements were written above.
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(67);//PAYMENT TERMS GUID
            }
            import.AddToImportFieldList(44);//PAID TO INVOICE NUMBER
            import.AddToImportFieldList(45);//PAID TO INVOICE DISTRIBUTION NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(61);//PAID TO INVOICE GUID
            }
            import.AddToImportFieldList(0);//ACCOUNT ID
            import.AddToImportFieldList(1);//ACCOUNT NAME
            import.AddToImportFieldList(15);//ACCOUNT TYPE
            import.AddToImportFieldList(3);//AMOUNT
            import.AddToImportFieldList(31);//PAY BY DATE
            import.AddToImportFieldList(18);//DISCOUNT AMOUNT
            import.AddToImportFieldList(38);//HOLD
            import.AddToImportFieldList(19);//DISCOUNT DATE
            import.AddToImportFieldList(20);//QUOTE NUMBER
            import.AddToImportFieldList(21);//QUOTE EXPIRATION DATE
            import.AddToImportFieldList(7);//STATEMENT NOTE
            import.AddToImportFieldList(80);//STATEMENT NOTE PRINTS BEFORE INVOICE REFERENCE
            import.AddToImportFieldList(71);//TRANSACTION PERIOD
            import.AddToImportFieldList(69);//TRANSACTION NUMBER
            import.AddToImportFieldList(70);//CUSTOMER FIELD 1
            import.AddToImportFieldList(79);//CUSTOMER FIELD 2
            import.AddToImportFieldList(82);//CUSTOMER FIELD 3
            import.AddToImportFieldList(81);//CUSTOMER FIELD 4
            import.AddToImportFieldList(78);//INVENTORY ACCT DATE CLEARED IN BANK REC
            import.AddToImportFieldList(76);//BEGINNING BALANCE TRANSACTION
            import.AddToImportFieldList(74);//AR DATE CLEARED IN BANK REC
            import.AddToImportFieldList(72);//APPLY TO INVOICE NUMBER
            import.AddToImportFieldList(75);//APPLY TO INVOICE DISTRIBUTION NUMBER
            import.AddToImportFieldList(73);//CREDIT MEMO TYPE
            import.AddToImportFieldList(77);//PROGRESS BILLING INVOICE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(65);//GUID CUSTOMER
            }
            import.AddToImportFieldList(39);//SALES REPRESENTATIVE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(66);//GUID CUSTOMER SALES REP
            }
            import.AddToImportFieldList(43);//DISCOUNT ACCOUNT
            import.AddToImportFieldList(58);//NUM DISTRIBUTIONS
            import.AddToImportFieldList(26);//PURCHASE ORDER NO
            import.AddToImportFieldList(51);//REC NUMBER OF RECUR PAYMENTS
            import.AddToImportFieldList(2);//RECUR PERIODS
            import.AddToImportFieldList(60);//REF NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(64);//GUID CUSTOMER JOURNAL
            }
            import.AddToImportFieldList(37);
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(68);//GUID CUSTOMER - INVOICES
            }
            import.AddToImportFieldList(46);
            import.AddToImportFieldList(27);//SALES TAX
            import.AddToImportFieldList(32);//SALES TAX ACTHORITY
            import.AddToImportFieldList(36);//SHIP DATE
            import.AddToImportFieldList(4);//SHIP TO
            import.AddToImportFieldList(6);//SHIP VIA
            import.AddToImportFieldList(5);//STATEMENT NOTE
            import.AddToImportFieldList(50);//TAX AMOUNT
            import.AddToImportFieldList(57);//TAX FREIGHT
            import.AddToImportFieldList(35);//TAX TYPE
            import.AddToImportFieldList(34);//TOTAL CHECK AMOUNT
            import.AddToImportFieldList(22);//TRANSACTION DATE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(62);//GUID ID_TRANSACTIONS_MASTER
            }
            import.AddToImportFieldList(47);//PROJECT NUMBER
            import.AddToImportFieldList(25);//PROJECT ID
            import.AddToImportFieldList(52);//ID JOB
            import.AddToImportFieldList(17);//INVENTORY ITEM ID
            import.AddToImportFieldList(9);//JOB COST TYPE
            import.AddToImportFieldList(10);//JOB COST TYPE ID
            import.AddToImportFieldList(11);//JOB OVER BUDGET
            import.AddToImportFieldList(14);//PHASE ID
            import.AddToImportFieldList(8);//ITEM TAX TYPE
            import.AddToImportFieldList(12);//JOB NO
            import.AddToImportFieldList(13);//JOB OVER BUDGET DESC
            import.AddToImportFieldList(16);//JOB OVER BUDGET ID
            import.AddToImportFieldList(28);//SALES TAX CODE
            import.AddToImportFieldList(29);//SALES/INVOICES NUMBER
            import.AddToImportFieldList(41);//RECORD NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(53);//GUID_TRANSACTION_LINES
            }
            // These totals are added only when internal info is requested, which matches the
            // export.
            if (settings.IncludeSage50InternalInfo)
            {
                import.AddToImportFieldList(49);//TOTAL SALES/PAYMENTS
                import.AddToImportFieldList(48);//PRETAX TOTAL
            }
            import.AddToImportFieldList(40);//UM_RATE
            import.AddToImportFieldList(54);//WEIGHT FIELD
            import.AddToImportFieldList(55);//UM QUANTITY

            //SPECIFY THE FILE
            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            import.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();


            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.SaveChunk(): Journal objects successfully imported to database.", Logger.LogType.Debug);
            if (logger != null) logger.Log("Sales invoice data chunk successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checks the file after the import and before it may be deleted.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            //DELETE SCRATCH XML FILE FROM DISK
            if (settings.DeleteScratchFile)
            {
                // Deleted only with DeleteScratchFile; otherwise the next chunk's XmlTextWriter
                // overwrites it at the same path.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }
            //RETURN
            if (logger != null) logger.Log("TOSalesInvoice.SaveChunk(): END", Logger.LogType.Debug);
        }
        /// <summary>
        /// Exports all Sales Invoice of between two dates and saves them in an XML File.
        /// </summary>
        public static int Export(TOSalesInvoiceSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            //Method used to return a collection of all data contained within Peachtree
            //First, export to file
            //Next, read the file into memory
            if (logger != null) logger.Log("TOSalesInvoice.Export(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before the company opens.
                throw new Exception("TOSalesInvoice.Export(): The TOSalesInvoiceSettings object that was passed is null.");
            }

            //CREATE AN OBJECT TO RETURN TO THE USER
            TOSalesInvoiceCollection returnCollection = new TOSalesInvoiceCollection();
            //SET UP INDIVIDUAL CLASSES AND COLLECTIONS
            if (logger != null) logger.Log("TOSalesInvoice.Export(): Exporting sales invoices to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // An Information-level start message, which LoadAll does not log.
            if (logger != null) logger.Log("Exporting sales invoices...", Logger.LogType.Information);
            if (logger != null) logger.Log("Exporting sales invoice data from Sage 50 to file...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            //GET THE COMPANY
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            //SET UP THE EXPORT OBJECT
            Interop.PeachwServer.Export export = (Interop.PeachwServer.Export)(app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjSalesJournal));
            //CLEAR EXPORT FIELD LIST
            export.ClearExportFieldList();
            // This uses the same field list as LoadAll, so the same elements are present.
            export.AddToExportFieldList(42);//JOURNAL NUMBER
            // The same numbers and conditions as LoadAll's list, so the file has the elements the
            // reader below expects.
            export.AddToExportFieldList(59);//CUSTOMER NAME
            export.AddToExportFieldList(56);//CUSTOMER ADDRESS
            export.AddToExportFieldList(33);//SHIP TO ADDRESS
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(63);//SHIP TO ADDRESS GUID
            }
            export.AddToExportFieldList(23);//DATE PAID/DATE BILLED
            export.AddToExportFieldList(24);//DATE DUE
            export.AddToExportFieldList(30);//PAYMENT TERM
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(67);//PAYMENT TERMS GUID
            }
            export.AddToExportFieldList(44);//PAID TO INVOICE NUMBER
            export.AddToExportFieldList(45);//PAID TO INVOICE DISTRIBUTION NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(61);//PAID TO INVOICE GUID
            }
            export.AddToExportFieldList(0);//ACCOUNT ID
            export.AddToExportFieldList(1);//ACCOUNT NAME
            export.AddToExportFieldList(15);//ACCOUNT TYPE
            export.AddToExportFieldList(3);//AMOUNT
            export.AddToExportFieldList(31);//PAY BY DATE
            export.AddToExportFieldList(18);//DISCOUNT AMOUNT
            export.AddToExportFieldList(38);//HOLD
            export.AddToExportFieldList(19);//DISCOUNT DATE
            export.AddToExportFieldList(20);//QUOTE NUMBER
            export.AddToExportFieldList(21);//QUOTE EXPIRATION DATE
            export.AddToExportFieldList(7);//STATEMENT NOTE
            export.AddToExportFieldList(80);//STATEMENT NOTE PRINTS BEFORE INVOICE REFERENCE
            export.AddToExportFieldList(71);//TRANSACTION PERIOD
            export.AddToExportFieldList(69);//TRANSACTION NUMBER
            export.AddToExportFieldList(70);//CUSTOMER FIELD 1
            export.AddToExportFieldList(79);//CUSTOMER FIELD 2
            export.AddToExportFieldList(82);//CUSTOMER FIELD 3
            export.AddToExportFieldList(81);//CUSTOMER FIELD 4
            export.AddToExportFieldList(78);//INVENTORY ACCT DATE CLEARED IN BANK REC
            export.AddToExportFieldList(76);//BEGINNING BALANCE TRANSACTION
            export.AddToExportFieldList(74);//AR DATE CLEARED IN BANK REC
            export.AddToExportFieldList(72);//APPLY TO INVOICE NUMBER
            export.AddToExportFieldList(75);//APPLY TO INVOICE DISTRIBUTION NUMBER
            export.AddToExportFieldList(73);//CREDIT MEMO TYPE
            export.AddToExportFieldList(77);//PROGRESS BILLING INVOICE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(65);//GUID CUSTOMER
            }
            export.AddToExportFieldList(39);//SALES REPRESENTATIVE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(66);//GUID CUSTOMER SALES REP
            }
            export.AddToExportFieldList(43);//DISCOUNT ACCOUNT
            export.AddToExportFieldList(58);//NUM DISTRIBUTIONS
            export.AddToExportFieldList(26);//PURCHASE ORDER NO
            export.AddToExportFieldList(51);//REC NUMBER OF RECUR PAYMENTS
            export.AddToExportFieldList(2);//RECUR PERIODS
            export.AddToExportFieldList(60);//REF NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(64);//GUID CUSTOMER JOURNAL
            }
            export.AddToExportFieldList(37);
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(68);//GUID CUSTOMER - INVOICES
            }
            export.AddToExportFieldList(46);
            export.AddToExportFieldList(27);//SALES TAX
            export.AddToExportFieldList(32);//SALES TAX ACTHORITY
            export.AddToExportFieldList(36);//SHIP DATE
            export.AddToExportFieldList(4);//SHIP TO
            export.AddToExportFieldList(6);//SHIP VIA
            export.AddToExportFieldList(5);//STATEMENT NOTE
            export.AddToExportFieldList(50);//TAX AMOUNT
            export.AddToExportFieldList(57);//TAX FREIGHT
            export.AddToExportFieldList(35);//TAX TYPE
            export.AddToExportFieldList(34);//TOTAL CHECK AMOUNT
            export.AddToExportFieldList(22);//TRANSACTION DATE
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(62);//GUID ID_TRANSACTIONS_MASTER
            }
            export.AddToExportFieldList(47);//PROJECT NUMBER
            export.AddToExportFieldList(25);//PROJECT ID
            export.AddToExportFieldList(52);//ID JOB
            export.AddToExportFieldList(17);//INVENTORY ITEM ID
            export.AddToExportFieldList(9);//JOB COST TYPE
            export.AddToExportFieldList(10);//JOB COST TYPE ID
            export.AddToExportFieldList(11);//JOB OVER BUDGET
            export.AddToExportFieldList(14);//PHASE ID
            export.AddToExportFieldList(8);//ITEM TAX TYPE
            export.AddToExportFieldList(12);//JOB NO
            export.AddToExportFieldList(13);//JOB OVER BUDGET DESC
            export.AddToExportFieldList(16);//JOB OVER BUDGET ID
            export.AddToExportFieldList(28);//SALES TAX CODE
            export.AddToExportFieldList(29);//SALES/INVOICES NUMBER
            export.AddToExportFieldList(41);//RECORD NUMBER
            if (settings.IncludeGUIDs)
            {
                export.AddToExportFieldList(53);//GUID_TRANSACTION_LINES
            }
            if (settings.IncludeSage50InternalInfo)
            {
                export.AddToExportFieldList(49);//TOTAL SALES/PAYMENTS
                export.AddToExportFieldList(48);//PRETAX TOTAL
            }
            export.AddToExportFieldList(40);//UM_RATE
            export.AddToExportFieldList(54);//WEIGHT FIELD
            export.AddToExportFieldList(55);//UM QUANTITY

            //WHERE CLAUSE
            if (fromDate.Date != new DateTime(1, 1, 1) && toDate.Date != new DateTime(1, 1, 1))
            {
                // With both dates given, the export is limited to the range exactly as passed.
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }
            else if ((fromDate.Date == new DateTime(1, 1, 1)) || (toDate.Date == new DateTime(1, 1, 1)))
            {
                // If either date is left at its default of 1 January 0001, the range 1900 to 2200
                // is used instead. This test is the exact opposite of the one above, so one of the
                // two filters is set on every call.
                export.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, (new DateTime(1900, 1, 1)), (new DateTime(2200, 1, 1)));
            }
            //OTHER SETTINGS
            export.SetIncludeHeadersFlag(1);
            export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            export.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            //EXPORT
            export.Export();
            // Checked after the export and before validation.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //VALIDATE FILE
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOSalesInvoice.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating sales invoice data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Runs only when the export produced a file.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            //NOW READ THE XML FILE INTO THE COLLECTION
            //VARIABLES REQUIRED FOR PARSING
            if (logger != null) logger.Log("TOSalesInvoice.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOSalesInvoice.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            //CREATE XML TEXT READER
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external DTDs and entities named in the file are not fetched.
            reader.XmlResolver = null;
            //RECORD COUNT FOR STATUS
            int recordCount = 0;

            // The same parse as LoadAll, into a collection that is then written back out below.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Each PAW_Invoice start tag begins one object, which is added at its end tag.
                    if (reader.Name == "PAW_Invoice")
                    {
                        // Counted at the start tag, before the record is parsed.
                        recordCount = recordCount + 1;
                        if (logger != null) logger.Log("Loading sales invoice journal data file. Currently parsing record " + (recordCount).ToString() + "...", Logger.LogType.Detail);
                        if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                        //START OF A NEW JOURNAL, CREATE THE OBJECT
                        TOSalesInvoice journalItem = new TOSalesInvoice();
                        //ADVANCE TO READ IN ITEMS
                        while (reader.Read())
                        {
                            // Only start tags are tested at this level; the nested branches read
                            // further nodes themselves.
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // Each test reads the element and moves past it, so the tests
                                // below see the next node.
                                if (reader.Name == "Customer_ID") { journalItem.CustomerID = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "Customer_GUID") { journalItem.CustomerGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Customer_Name") { journalItem.CustomerName = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Invoice_Number") { journalItem.ReferenceNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Date") { journalItem.Date = reader.ReadElementContentAsString(); }
                                if (reader.Name == "isQuote") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsQuote = true; } else { journalItem.IsQuote = false; } }
                                if (reader.Name == "Quote_Number") { journalItem.QuoteNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Quote_Good_Thru_Date") { journalItem.QuoteGoodThruDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Drop_Ship") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsDropShip = true; } else { journalItem.IsDropShip = false; } }
                                // The address parts are read in their own loop, so they are not
                                // taken for invoice fields.
                                if (reader.Name == "ShipToAddress")
                                {
                                    // This loop reads the nested address parts and stops at the
                                    // ShipToAddress end tag.
                                    while (reader.Read())
                                    {
                                        if (reader.Name == "Name") { journalItem.ShipToAddress.Name = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line1") { journalItem.ShipToAddress.Line1 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line2") { journalItem.ShipToAddress.Line2 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "City") { journalItem.ShipToAddress.City = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "State") { journalItem.ShipToAddress.State = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Zip") { journalItem.ShipToAddress.Zip = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Country") { journalItem.ShipToAddress.Country = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Sales_Tax_Code") { journalItem.ShipToAddress.SalesTaxCode = reader.ReadElementContentAsString(); }
                                        // The address loop stops on its own end tag and hands the
                                        // reader back to the invoice-level tests.
                                        if (reader.NodeType == XmlNodeType.EndElement) { if (reader.Name == "ShipToAddress") { break; } }
                                    }
                                }
                                if (reader.Name == "Customer_PO") { journalItem.CustomerPO = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Via") { journalItem.ShipVia = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Date") { journalItem.ShipDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Date_Due") { journalItem.DueDate = reader.ReadElementContentAsString(); }
                                // Commas are stripped before conversion, so "1,250.00" becomes
                                // 1250.00.
                                if (reader.Name == "Discount_Amount") { journalItem.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                if (reader.Name == "Discount_Date") { journalItem.DiscountDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Displayed_Terms") { journalItem.DisplayedTerms = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Sales_Representative_ID") { journalItem.SalesRepID = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "Sales_Rep_GUID") { journalItem.SalesRepGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Accounts_Receivable_Account") { journalItem.ARAccount = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "AR_Account_GUID") { journalItem.ARAccountGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Accounts_Receivable_Amount") { journalItem.ARAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                if (reader.Name == "Note") { journalItem.Note = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Note_Prints_After_Line_Items")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.NotePrintsAfterLineItems = true;
                                    }
                                    else
                                    {
                                        journalItem.NotePrintsAfterLineItems = false;
                                    }
                                }
                                if (reader.Name == "Statement_Note") { journalItem.StatementNote = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Statement_Note_Prints_Before_Ref")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = true;
                                    }
                                    else
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = false;
                                    }
                                }
                                if (reader.Name == "Internal_Note") { journalItem.InternalNote = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Beginning_Balance_Transaction")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsBeginningBalanceTransaction = true;
                                    }
                                    else
                                    {
                                        journalItem.IsBeginningBalanceTransaction = false;
                                    }
                                }
                                if (reader.Name == "ARDateClearedInBankRec") { journalItem.DateARAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                if (settings.IncludeSage50InternalInfo == true)
                                {
                                    if (reader.Name == "Transaction_Period") { journalItem.TransactionPeriod = reader.ReadElementContentAsInt(); }
                                    if (reader.Name == "Transaction_Number") { journalItem.TransactionNumber = reader.ReadElementContentAsInt(); }
                                }
                                if (reader.Name == "Ship_By") { journalItem.ShipByDate = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "GUID") { journalItem.TransactionGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "ApplyToInvoiceNumber") { journalItem.ApplyToInvoiceNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "ApplyToInvoiceDistNumber") { journalItem.ApplyToInvoiceDistributionNumber = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "CreditMemoType")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsCreditMemo = true;
                                    }
                                    else
                                    {
                                        journalItem.IsCreditMemo = false;
                                    }
                                }
                                if (reader.Name == "ProgressBillingInvoice")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsProgressBillingInvoice = true;
                                    }
                                    else
                                    {
                                        journalItem.IsProgressBillingInvoice = false;
                                    }
                                }
                                if (reader.Name == "Number_of_Distributions") { journalItem.NumberOfDistributions = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "Recur_Number") { journalItem.RecurNumber = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "Recur_Frequency") { journalItem.RecurFrequency = reader.ReadElementContentAsInt(); }
                                // A self-closing SalesLines has no end tag, so it is skipped
                                // rather than scanned.
                                if (reader.Name == "SalesLines" && !reader.IsEmptyElement)
                                {
                                    // Walks the SalesLine elements until the SalesLines end tag.
                                    while (reader.Read())
                                    {
                                        if (reader.Name == "SalesLine")
                                        {
                                            //CREATE NEW ROW
                                            TOSalesInvoiceRow row = new TOSalesInvoiceRow();
                                            while (reader.Read())
                                            {
                                                if (reader.Name == "Quantity") { row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

                                                if (reader.Name == "SalesOrderDistributionNumber") { row.OrderDistributionNumber = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Apply_To_Sales_Order")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToOrder = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToOrder = false;
                                                    }
                                                }
                                                if (reader.Name == "Apply_To_Proposal")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToProposal = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToProposal = false;
                                                    }
                                                }
                                                if (reader.Name == "SalesOrderNumber") { row.AppliedSONumber = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "InvoiceCMDistribution") { row.DistributionNumber = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Item_ID") { row.ItemID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Item_GUID") { row.ItemGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Description") { row.Description = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "GL_Account") { row.GLAccount = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "GL_Account_GUID") { row.GLAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Unit_Price") { row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Tax_Type") { row.TaxType = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Weight") { row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UPC_SKU") { row.UPC_SKU = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Amount") { row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "GL_Inventory_Account") { row.InventoryAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "INV_Account_GUID") { row.InventoryAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Cost_of_Sales_Account") { row.CostOfSalesAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Cost_of_SalesAccount_GUID") { row.CostOfSalesAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Cost_of_Sales_Amount") { row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Job_ID") { row.JobID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Retainage_Percent") { row.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UM_ID") { row.UnitOfMeasureID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "UM_Stocking_Units") { row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Quantity") { row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Unit_Price") { row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Job_GUID") { row.JobGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Serial_Number") { row.SerialNumber = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Sales_Tax_Authority") { row.SalesTaxAuthority = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Voided_by_Transaction") { row.VoidedByTransaction = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "GLDateClearedInBankRec") { row.DateGLAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "InvAcntDateClearedInBankRec") { row.DateInventoryAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "COSAcntDateClearedInBankRec") { row.DateCOGSAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                // Only the SalesLine end tag closes a row; child end
                                                // tags were consumed by the reads above.
                                                if (reader.NodeType == XmlNodeType.EndElement)
                                                {
                                                    if (reader.Name == "SalesLine")
                                                    {
                                                        //SAVE THE SUBLEDGER ITEM TO THE MAIN JOURNAL OBJECT
                                                        journalItem.RowCollection.Add(row);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else if (reader.NodeType == XmlNodeType.EndElement)
                                        {
                                            if (reader.Name == "SalesLines")
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // The record's end tag adds the finished object and ends the inner
                            // loop.
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.Name == "PAW_Invoice")
                                {
                                    //SAVE THE JOURNAL ITEM TO THE COLLECTION
                                    returnCollection.Add(journalItem);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            //CLOSE THE READER OBJECT
            reader.Close();

            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.Export(): Journal objects successfully built.", Logger.LogType.Debug);
            // This count is of records started; the method returns the collection size instead.
            if (logger != null) logger.Log(recordCount.ToString() + " sales invoices successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // The reader must be closed first, because the writer below overwrites the same file
            // it read from.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //NOW WRITE OUT THE XML FILE FROM THE COLLECTION
            if (logger != null) logger.Log("TOSalesInvoice.Export(): Writing sales invoice information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            //INITIALIZE XML WRITER
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            //USE INDENTING TO MAKE IT HUMAN-READABLE, INSTEAD OF MACHINE-READABLE
            writer.Formatting = Formatting.Indented;
            //ADD INITIAL START ELEMENT (SIMILAR TO DOCUMENT ELEMENT IN XML DOM
            writer.WriteStartElement("PAW_Invoices");
            //ADD ATTRIBUTES
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            // The writer reuses the same namespace declarations as SaveChunk and WriteDataFile.
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            //ITERATE THROUGH THE COLLECTION OF OBJECTS
            int i = 0;
            // Unlike SaveChunk, records are written in the order they were read, with no split
            // between invoices and credit memos.
            foreach (TOSalesInvoice journalItem in returnCollection)
            {
                //STATUS
                i = i + 1;
                // Progress is counted against the number of records read.
                if (logger != null) logger.Log("Writing data for sales invoice journal " + (i).ToString() + " of " + (returnCollection.Count).ToString() + " to file...", Logger.LogType.Detail);
                // For example, record 1 of 8 gives 12, since (1 / 8) * 100 = 12.5 is truncated.
                if (logger != null) logger.Log(((int)((((Decimal)i) / ((Decimal)returnCollection.Count)) * 100)).ToString(), Logger.LogType.Percentage);
                //*************************************************************
                //ADD THE SECTION FOR THIS OBJECT
                writer.WriteStartElement("PAW_Invoice");
                // Each rewritten record carries the paw:invoice type, as in the other writers.
                writer.WriteAttributeString("xsi:type", "paw:invoice");
                if (journalItem.CustomerID.Length > 0)
                {
                    writer.WriteStartElement("Customer_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.CustomerID);
                    writer.WriteEndElement();
                }
                if ((journalItem.CustomerID.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Customer_GUID");
                    writer.WriteString(journalItem.CustomerGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Customer_Name");
                writer.WriteString(journalItem.CustomerName);
                writer.WriteEndElement();
                writer.WriteStartElement("Invoice_Number");
                writer.WriteString(journalItem.ReferenceNumber);
                writer.WriteEndElement();
                if (journalItem.Date.Length > 0)
                {
                    writer.WriteStartElement("Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.Date);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("isQuote");
                if (journalItem.IsQuote)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                if (journalItem.IsQuote)
                {
                    writer.WriteStartElement("Quote_Number");
                    writer.WriteString(journalItem.QuoteNumber);
                    writer.WriteEndElement();
                    if (journalItem.QuoteGoodThruDate.Length > 0)
                    {
                        writer.WriteStartElement("Quote_Good_Thru_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.QuoteGoodThruDate);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteStartElement("Drop_Ship");
                if (journalItem.IsDropShip)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("ShipToAddress");
                writer.WriteStartElement("Name");
                writer.WriteString(journalItem.ShipToAddress.Name);
                writer.WriteEndElement();
                writer.WriteStartElement("Line1");
                writer.WriteString(journalItem.ShipToAddress.Line1);
                writer.WriteEndElement();
                writer.WriteStartElement("Line2");
                writer.WriteString(journalItem.ShipToAddress.Line2);
                writer.WriteEndElement();
                writer.WriteStartElement("City");
                writer.WriteString(journalItem.ShipToAddress.City);
                writer.WriteEndElement();
                writer.WriteStartElement("State");
                writer.WriteString(journalItem.ShipToAddress.State);
                writer.WriteEndElement();
                writer.WriteStartElement("Zip");
                writer.WriteString(journalItem.ShipToAddress.Zip);
                writer.WriteEndElement();
                writer.WriteStartElement("Country");
                writer.WriteString(journalItem.ShipToAddress.Country);
                writer.WriteEndElement();
                if (journalItem.ShipToAddress.SalesTaxCode.Length > 0)
                {
                    writer.WriteStartElement("Sales_Tax_Code");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.ShipToAddress.SalesTaxCode);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Customer_PO");
                writer.WriteString(journalItem.CustomerPO);
                writer.WriteEndElement();
                writer.WriteStartElement("Ship_Via");
                writer.WriteString(journalItem.ShipVia);
                writer.WriteEndElement();
                if (journalItem.ShipDate.Length > 0)
                {
                    writer.WriteStartElement("Ship_Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.ShipDate);
                    writer.WriteEndElement();
                }
                if (journalItem.DueDate.Length > 0)
                {
                    writer.WriteStartElement("Date_Due");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DueDate);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Discount_Amount");
                writer.WriteString(journalItem.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                if (journalItem.DiscountDate.Length > 0)
                {
                    writer.WriteStartElement("Discount_Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DiscountDate);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Displayed_Terms");
                writer.WriteString(journalItem.DisplayedTerms);
                writer.WriteEndElement();
                if (journalItem.SalesRepID.Length > 0)
                {
                    writer.WriteStartElement("Sales_Representative_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.SalesRepID);
                    writer.WriteEndElement();
                }
                if ((journalItem.SalesRepID.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Sales_Rep_GUID");
                    writer.WriteString(journalItem.SalesRepGUID);
                    writer.WriteEndElement();
                }
                if (journalItem.ARAccount.Length > 0)
                {
                    writer.WriteStartElement("Accounts_Receivable_Account");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.ARAccount);
                    writer.WriteEndElement();
                }
                if ((journalItem.ARAccount.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("AR_Account_GUID");
                    writer.WriteString(journalItem.ARAccountGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Accounts_Receivable_Amount");
                writer.WriteString(journalItem.ARAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Note");
                writer.WriteString(journalItem.Note);
                writer.WriteEndElement();
                writer.WriteStartElement("Note_Prints_After_Line_Items");
                if (journalItem.NotePrintsAfterLineItems)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Statement_Note");
                writer.WriteString(journalItem.StatementNote);
                writer.WriteEndElement();
                writer.WriteStartElement("Statement_Note_Prints_Before_Ref");
                if (journalItem.StatementNotePrintsBeforeInvoiceReference)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Internal_Note");
                writer.WriteString(journalItem.InternalNote);
                writer.WriteEndElement();
                writer.WriteStartElement("Beginning_Balance_Transaction");
                if (journalItem.IsBeginningBalanceTransaction)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                if (journalItem.DateARAccountClearedInBankRec.Length > 0)
                {
                    writer.WriteStartElement("ARDateClearedInBankRec");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DateARAccountClearedInBankRec);
                    writer.WriteEndElement();
                }
                if (settings.IncludeSage50InternalInfo)
                {
                    writer.WriteStartElement("Transaction_Period");
                    writer.WriteString(journalItem.TransactionPeriod.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Transaction_Number");
                    writer.WriteString(journalItem.TransactionNumber.ToString());
                    writer.WriteEndElement();
                }
                if (journalItem.ShipByDate.Length > 0)
                {
                    writer.WriteStartElement("Ship_By");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.ShipByDate);
                    writer.WriteEndElement();
                }
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    writer.WriteString(journalItem.TransactionGUID);
                    writer.WriteEndElement();
                }
                if (journalItem.ApplyToInvoiceNumber.Length > 0)
                {
                    writer.WriteStartElement("ApplyToInvoiceNumber");
                    writer.WriteString(journalItem.ApplyToInvoiceNumber);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("ApplyToInvoiceDistNumber");
                writer.WriteString(journalItem.ApplyToInvoiceDistributionNumber.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("CreditMemoType");
                if (journalItem.IsCreditMemo)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("ProgressBillingInvoice");
                if (journalItem.IsProgressBillingInvoice)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Number_of_Distributions");
                writer.WriteString(journalItem.NumberOfDistributions.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Recur_Number");
                writer.WriteString(journalItem.RecurNumber.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Recur_Frequency");
                writer.WriteString(journalItem.RecurFrequency.ToString());
                writer.WriteEndElement();
                // Every line goes inside SalesLines; with no rows it closes as an empty element,
                // which the readers skip.
                writer.WriteStartElement("SalesLines");
                // Lines are written in their stored order here; the tax-line reordering is only
                // applied in SaveChunk.
                for (int j = 0; j < journalItem.RowCollection.Count; j++)
                {
                    // One SalesLine per row, in RowCollection order.
                    writer.WriteStartElement("SalesLine");
                    writer.WriteStartElement("Quantity");
                    writer.WriteString(journalItem.RowCollection[j].Quantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("SalesOrderDistributionNumber");
                    writer.WriteString(journalItem.RowCollection[j].OrderDistributionNumber.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Apply_To_Sales_Order");
                    if (journalItem.RowCollection[j].AppliedToOrder)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Apply_To_Proposal");
                    if (journalItem.RowCollection[j].AppliedToProposal)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].AppliedSONumber.Length > 0)
                    {
                        writer.WriteStartElement("SalesOrderNumber");
                        writer.WriteString(journalItem.RowCollection[j].AppliedSONumber);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("InvoiceCMDistribution");
                    writer.WriteString(journalItem.RowCollection[j].DistributionNumber.ToString());
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].ItemID.Length > 0)
                    {
                        writer.WriteStartElement("Item_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].ItemID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].ItemID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Item_GUID");
                        writer.WriteString(journalItem.RowCollection[j].ItemGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Description");
                    writer.WriteString(journalItem.RowCollection[j].Description);
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].GLAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].GLAccount);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].GLAccount.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("GL_Account_GUID");
                        writer.WriteString(journalItem.RowCollection[j].GLAccountGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Unit_Price");
                    writer.WriteString(journalItem.RowCollection[j].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Tax_Type");
                    writer.WriteString(journalItem.RowCollection[j].TaxType.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Weight");
                    writer.WriteString(journalItem.RowCollection[j].Weight.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].UPC_SKU.Length > 0)
                    {
                        writer.WriteStartElement("UPC_SKU");
                        writer.WriteString(journalItem.RowCollection[j].UPC_SKU);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Amount");
                    writer.WriteString(journalItem.RowCollection[j].Amount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].InventoryAccountID.Length > 0)
                    {
                        writer.WriteStartElement("GL_Inventory_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].InventoryAccountID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].InventoryAccountID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("INV_Account_GUID");
                        writer.WriteString(journalItem.RowCollection[j].InventoryAccountGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0)
                    {
                        writer.WriteStartElement("Cost_of_Sales_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Cost_of_SalesAccount_GUID");
                        writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Cost_of_Sales_Amount");
                    writer.WriteString(journalItem.RowCollection[j].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].JobID.Length > 0)
                    {
                        writer.WriteStartElement("Job_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].JobID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Retainage_Percent");
                    writer.WriteString(journalItem.RowCollection[j].RetainagePercent.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].UnitOfMeasureID.Length > 0)
                    {
                        writer.WriteStartElement("UM_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].UnitOfMeasureID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("UM_Stocking_Units");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Stocking_Quantity");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Stocking_Unit_Price");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if ((journalItem.RowCollection[j].JobID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Job_GUID");
                        writer.WriteString(journalItem.RowCollection[j].JobGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].SerialNumber.Length > 0)
                    {
                        writer.WriteStartElement("Serial_Number");
                        writer.WriteString(journalItem.RowCollection[j].SerialNumber);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].SalesTaxAuthority.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Authority");
                        writer.WriteString(journalItem.RowCollection[j].SalesTaxAuthority);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].VoidedByTransaction.Length > 0)
                    {
                        writer.WriteStartElement("Voided_by_Transaction");
                        writer.WriteString(journalItem.RowCollection[j].VoidedByTransaction);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("GLDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateGLAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("InvAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("COSAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    // Closes SalesLine.
                    writer.WriteEndElement();
                }
                // Closes SalesLines.
                writer.WriteEndElement();
                // Closes PAW_Invoice.
                writer.WriteEndElement();
            }
            //CLOSE WRITER OPERATION
            writer.WriteEndElement();
            // Close flushes the rewritten file; until then it may be incomplete on disk.
            writer.Close();
            // Checks the rewritten file after the writer is closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Logs an empty Information line at the end of the step.
            if (logger != null) logger.Log("", Logger.LogType.Information);
            if (logger != null) logger.Log("TOSalesInvoice.Export(): END", Logger.LogType.Debug);
            // Returns how many records were read and rewritten; the collection itself is not
            // handed back.
            return returnCollection.Count;
        }
        /// <summary>
        /// Imports sales invoices from the data file into Sage 50.
        /// </summary>
        public static void Import(TOSalesInvoiceSettings settings, Logger logger)
        {
            //Method used to import a collection of data into Peachtree
            //the data file must already exist
            if (logger != null) logger.Log("TOSalesInvoice.Import(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before the company opens.
                throw new Exception("TOSalesInvoice.Import(): The TOSalesInvoiceSettings object that was passed is null.");
            }

            // This import reads Filename.xml itself, not the _import file that SaveChunk uses.
            if (logger != null) logger.Log("TOSalesInvoice.Import(): Importing sales invoices from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Importing sales invoices...", Logger.LogType.Information);
            if (logger != null) logger.Log("Importing sales invoice data into Sage 50...", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            //IMPORT ALL
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            // This field list must match the export list, so the file's elements map to the same
            // fields.
            Interop.PeachwServer.Import import = (Interop.PeachwServer.Import)(app.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjSalesJournal));
            import.ClearImportFieldList();
            import.AddToImportFieldList(42);//JOURNAL NUMBER
            import.AddToImportFieldList(59);//CUSTOMER NAME
            import.AddToImportFieldList(56);//CUSTOMER ADDRESS
            import.AddToImportFieldList(33);//SHIP TO ADDRESS
            // The GUID fields follow IncludeGUIDs, as they do in Export.
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(63);//SHIP TO ADDRESS GUID
            }
            import.AddToImportFieldList(23);//DATE PAID/DATE BILLED
            import.AddToImportFieldList(24);//DATE DUE
            import.AddToImportFieldList(30);//PAYMENT TERM
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(67);//PAYMENT TERMS GUID
            }
            import.AddToImportFieldList(44);//PAID TO INVOICE NUMBER
            import.AddToImportFieldList(45);//PAID TO INVOICE DISTRIBUTION NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(61);//PAID TO INVOICE GUID
            }
            import.AddToImportFieldList(0);//ACCOUNT ID
            import.AddToImportFieldList(1);//ACCOUNT NAME
            import.AddToImportFieldList(15);//ACCOUNT TYPE
            import.AddToImportFieldList(3);//AMOUNT
            import.AddToImportFieldList(31);//PAY BY DATE
            import.AddToImportFieldList(18);//DISCOUNT AMOUNT
            import.AddToImportFieldList(38);//HOLD
            import.AddToImportFieldList(19);//DISCOUNT DATE
            import.AddToImportFieldList(20);//QUOTE NUMBER
            import.AddToImportFieldList(21);//QUOTE EXPIRATION DATE
            import.AddToImportFieldList(7);//STATEMENT NOTE
            import.AddToImportFieldList(80);//STATEMENT NOTE PRINTS BEFORE INVOICE REFERENCE
            import.AddToImportFieldList(71);//TRANSACTION PERIOD
            import.AddToImportFieldList(69);//TRANSACTION NUMBER
            import.AddToImportFieldList(70);//CUSTOMER FIELD 1
            import.AddToImportFieldList(79);//CUSTOMER FIELD 2
            import.AddToImportFieldList(82);//CUSTOMER FIELD 3
            import.AddToImportFieldList(81);//CUSTOMER FIELD 4
            import.AddToImportFieldList(78);//INVENTORY ACCT DATE CLEARED IN BANK REC
            import.AddToImportFieldList(76);//BEGINNING BALANCE TRANSACTION
            import.AddToImportFieldList(74);//AR DATE CLEARED IN BANK REC
            import.AddToImportFieldList(72);//APPLY TO INVOICE NUMBER
            import.AddToImportFieldList(75);//APPLY TO INVOICE DISTRIBUTION NUMBER
            import.AddToImportFieldList(73);//CREDIT MEMO TYPE
            import.AddToImportFieldList(77);//PROGRESS BILLING INVOICE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(65);//GUID CUSTOMER
            }
            import.AddToImportFieldList(39);//SALES REPRESENTATIVE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(66);//GUID CUSTOMER SALES REP
            }
            import.AddToImportFieldList(43);//DISCOUNT ACCOUNT
            import.AddToImportFieldList(58);//NUM DISTRIBUTIONS
            import.AddToImportFieldList(26);//PURCHASE ORDER NO
            import.AddToImportFieldList(51);//REC NUMBER OF RECUR PAYMENTS
            import.AddToImportFieldList(2);//RECUR PERIODS
            import.AddToImportFieldList(60);//REF NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(64);//GUID CUSTOMER JOURNAL
            }
            import.AddToImportFieldList(37);
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(68);//GUID CUSTOMER - INVOICES
            }
            import.AddToImportFieldList(46);
            import.AddToImportFieldList(27);//SALES TAX
            import.AddToImportFieldList(32);//SALES TAX ACTHORITY
            import.AddToImportFieldList(36);//SHIP DATE
            import.AddToImportFieldList(4);//SHIP TO
            import.AddToImportFieldList(6);//SHIP VIA
            import.AddToImportFieldList(5);//STATEMENT NOTE
            import.AddToImportFieldList(50);//TAX AMOUNT
            import.AddToImportFieldList(57);//TAX FREIGHT
            import.AddToImportFieldList(35);//TAX TYPE
            import.AddToImportFieldList(34);//TOTAL CHECK AMOUNT
            import.AddToImportFieldList(22);//TRANSACTION DATE
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(62);//GUID ID_TRANSACTIONS_MASTER
            }
            import.AddToImportFieldList(47);//PROJECT NUMBER
            import.AddToImportFieldList(25);//PROJECT ID
            import.AddToImportFieldList(52);//ID JOB
            import.AddToImportFieldList(17);//INVENTORY ITEM ID
            import.AddToImportFieldList(9);//JOB COST TYPE
            import.AddToImportFieldList(10);//JOB COST TYPE ID
            import.AddToImportFieldList(11);//JOB OVER BUDGET
            import.AddToImportFieldList(14);//PHASE ID
            import.AddToImportFieldList(8);//ITEM TAX TYPE
            import.AddToImportFieldList(12);//JOB NO
            import.AddToImportFieldList(13);//JOB OVER BUDGET DESC
            import.AddToImportFieldList(16);//JOB OVER BUDGET ID
            import.AddToImportFieldList(28);//SALES TAX CODE
            import.AddToImportFieldList(29);//SALES/INVOICES NUMBER
            import.AddToImportFieldList(41);//RECORD NUMBER
            if (settings.IncludeGUIDs)
            {
                import.AddToImportFieldList(53);//GUID_TRANSACTION_LINES
            }
            // The totals are added only with IncludeSage50InternalInfo.
            if (settings.IncludeSage50InternalInfo)
            {
                import.AddToImportFieldList(49);//TOTAL SALES/PAYMENTS
                import.AddToImportFieldList(48);//PRETAX TOTAL
            }
            import.AddToImportFieldList(40);//UM_RATE
            import.AddToImportFieldList(54);//WEIGHT FIELD
            import.AddToImportFieldList(55);//UM QUANTITY

            // DIFFERENCE IN THIS FUNCTION FROM IMPORT CHUNKED, SPECIFIED FILE
            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            import.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();
            // Logged once Import returns without throwing.
            if (logger != null) logger.Log("TOSalesInvoice.Import(): Sales invoice objects successfully imported to database.", Logger.LogType.Debug);
            if (logger != null) logger.Log("Sales invoices successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checked after the import. Unlike SaveChunk, this method does not delete the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Logs an empty Information line at the end of the step.
            if (logger != null) logger.Log("", Logger.LogType.Information);
            if (logger != null) logger.Log("TOSalesInvoice.Import(): END", Logger.LogType.Debug);
            return;
        }
        /// <summary>
        /// Reads the data file into a collection.
        /// </summary>
        public static TOSalesInvoiceCollection ReadDataFile(TOSalesInvoiceSettings settings, Logger logger)
        {
            //METHOD TO LOAD THE DATA FILE INTO AN OBJECT IN MEMORY AND RETURN TO USER
            if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before any file is touched.
                throw new Exception("TOSalesInvoice.ReadDataFile(): The TOSalesInvoiceSettings object that was passed is null.");
            }

            //CREATE AN OBJECT TO RETURN TO THE USER
            TOSalesInvoiceCollection returnCollection = new TOSalesInvoiceCollection();
            // Checks the file before it is validated and opened.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //VALIDATE FILE
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating sales invoice journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Validation runs only if the file exists.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            //NOW READ THE XML FILE INTO THE COLLECTION
            //VARIABLES REQUIRED FOR PARSING
            if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            //CREATE XML TEXT READER
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external DTDs and entities named in the file are not fetched.
            reader.XmlResolver = null;
            //RECORD COUNT FOR STATUS
            int recordCount = 0;

            // The same two-level scan as the other readers; this method never opens the company.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Each PAW_Invoice start tag begins one object.
                    if (reader.Name == "PAW_Invoice")
                    {
                        recordCount = recordCount + 1;
                        if (logger != null) logger.Log("Loading sales invoice journal data file. Currently parsing record " + (recordCount).ToString() + "...", Logger.LogType.Detail);
                        if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                        //START OF A NEW JOURNAL, CREATE THE OBJECT
                        TOSalesInvoice journalItem = new TOSalesInvoice();
                        //ADVANCE TO READ IN ITEMS
                        while (reader.Read())
                        {
                            // Only start tags are tested here; the nested branches read on by
                            // themselves.
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // Each test reads the element and moves past it, so the tests
                                // below see the next node.
                                if (reader.Name == "Customer_ID") { journalItem.CustomerID = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "Customer_GUID") { journalItem.CustomerGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Customer_Name") { journalItem.CustomerName = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Invoice_Number") { journalItem.ReferenceNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Date") { journalItem.Date = reader.ReadElementContentAsString(); }
                                if (reader.Name == "isQuote") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsQuote = true; } else { journalItem.IsQuote = false; } }
                                if (reader.Name == "Quote_Number") { journalItem.QuoteNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Quote_Good_Thru_Date") { journalItem.QuoteGoodThruDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Drop_Ship") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { journalItem.IsDropShip = true; } else { journalItem.IsDropShip = false; } }
                                // The address parts are read in their own loop up to the
                                // ShipToAddress end tag.
                                if (reader.Name == "ShipToAddress")
                                {
                                    // This loop reads the nested address parts and stops at the
                                    // ShipToAddress end tag.
                                    while (reader.Read())
                                    {
                                        if (reader.Name == "Name") { journalItem.ShipToAddress.Name = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line1") { journalItem.ShipToAddress.Line1 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Line2") { journalItem.ShipToAddress.Line2 = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "City") { journalItem.ShipToAddress.City = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "State") { journalItem.ShipToAddress.State = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Zip") { journalItem.ShipToAddress.Zip = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Country") { journalItem.ShipToAddress.Country = reader.ReadElementContentAsString(); }
                                        if (reader.Name == "Sales_Tax_Code") { journalItem.ShipToAddress.SalesTaxCode = reader.ReadElementContentAsString(); }
                                        if (reader.NodeType == XmlNodeType.EndElement) { if (reader.Name == "ShipToAddress") { break; } }
                                    }
                                }
                                if (reader.Name == "Customer_PO") { journalItem.CustomerPO = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Via") { journalItem.ShipVia = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Ship_Date") { journalItem.ShipDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Date_Due") { journalItem.DueDate = reader.ReadElementContentAsString(); }
                                // Commas are stripped before conversion, so "1,250.00" becomes
                                // 1250.00.
                                if (reader.Name == "Discount_Amount") { journalItem.DiscountAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                if (reader.Name == "Discount_Date") { journalItem.DiscountDate = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Displayed_Terms") { journalItem.DisplayedTerms = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Sales_Representative_ID") { journalItem.SalesRepID = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "Sales_Rep_GUID") { journalItem.SalesRepGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Accounts_Receivable_Account") { journalItem.ARAccount = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "AR_Account_GUID") { journalItem.ARAccountGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Accounts_Receivable_Amount") { journalItem.ARAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                if (reader.Name == "Note") { journalItem.Note = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Note_Prints_After_Line_Items")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.NotePrintsAfterLineItems = true;
                                    }
                                    else
                                    {
                                        journalItem.NotePrintsAfterLineItems = false;
                                    }
                                }
                                if (reader.Name == "Statement_Note") { journalItem.StatementNote = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Statement_Note_Prints_Before_Ref")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = true;
                                    }
                                    else
                                    {
                                        journalItem.StatementNotePrintsBeforeInvoiceReference = false;
                                    }
                                }
                                if (reader.Name == "Internal_Note") { journalItem.InternalNote = reader.ReadElementContentAsString(); }
                                if (reader.Name == "Beginning_Balance_Transaction")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsBeginningBalanceTransaction = true;
                                    }
                                    else
                                    {
                                        journalItem.IsBeginningBalanceTransaction = false;
                                    }
                                }
                                if (reader.Name == "ARDateClearedInBankRec") { journalItem.DateARAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                if (settings.IncludeSage50InternalInfo == true)
                                {
                                    if (reader.Name == "Transaction_Period") { journalItem.TransactionPeriod = reader.ReadElementContentAsInt(); }
                                    if (reader.Name == "Transaction_Number") { journalItem.TransactionNumber = reader.ReadElementContentAsInt(); }
                                }
                                if (reader.Name == "Ship_By") { journalItem.ShipByDate = reader.ReadElementContentAsString(); }
                                if (settings.IncludeGUIDs == true && reader.Name == "GUID") { journalItem.TransactionGUID = reader.ReadElementContentAsString(); }
                                if (reader.Name == "ApplyToInvoiceNumber") { journalItem.ApplyToInvoiceNumber = reader.ReadElementContentAsString(); }
                                if (reader.Name == "ApplyToInvoiceDistNumber") { journalItem.ApplyToInvoiceDistributionNumber = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "CreditMemoType")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsCreditMemo = true;
                                    }
                                    else
                                    {
                                        journalItem.IsCreditMemo = false;
                                    }
                                }
                                if (reader.Name == "ProgressBillingInvoice")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        journalItem.IsProgressBillingInvoice = true;
                                    }
                                    else
                                    {
                                        journalItem.IsProgressBillingInvoice = false;
                                    }
                                }
                                if (reader.Name == "Number_of_Distributions") { journalItem.NumberOfDistributions = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "Recur_Number") { journalItem.RecurNumber = reader.ReadElementContentAsInt(); }
                                if (reader.Name == "Recur_Frequency") { journalItem.RecurFrequency = reader.ReadElementContentAsInt(); }
                                // A self-closing SalesLines has no end tag, so it is skipped
                                // rather than scanned.
                                if (reader.Name == "SalesLines" && !reader.IsEmptyElement)
                                {
                                    // Walks the SalesLine elements until the SalesLines end tag.
                                    while (reader.Read())
                                    {
                                        if (reader.Name == "SalesLine")
                                        {
                                            //CREATE NEW ROW
                                            TOSalesInvoiceRow row = new TOSalesInvoiceRow();
                                            while (reader.Read())
                                            {
                                                if (reader.Name == "Quantity") { row.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "SalesOrderDistributionNumber") { row.OrderDistributionNumber = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Apply_To_Sales_Order")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToOrder = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToOrder = false;
                                                    }
                                                }
                                                if (reader.Name == "Apply_To_Proposal")
                                                {
                                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                    {
                                                        row.AppliedToProposal = true;
                                                    }
                                                    else
                                                    {
                                                        row.AppliedToProposal = false;
                                                    }
                                                }
                                                if (reader.Name == "SalesOrderNumber") { row.AppliedSONumber = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "InvoiceCMDistribution") { row.DistributionNumber = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Item_ID") { row.ItemID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Item_GUID") { row.ItemGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Description") { row.Description = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "GL_Account") { row.GLAccount = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "GL_Account_GUID") { row.GLAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Unit_Price") { row.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Tax_Type") { row.TaxType = reader.ReadElementContentAsInt(); }
                                                if (reader.Name == "Weight") { row.Weight = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UPC_SKU") { row.UPC_SKU = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Amount") { row.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "GL_Inventory_Account") { row.InventoryAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "INV_Account_GUID") { row.InventoryAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Cost_of_Sales_Account") { row.CostOfSalesAccountID = reader.ReadElementContentAsString(); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Cost_of_SalesAccount_GUID") { row.CostOfSalesAccountGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Cost_of_Sales_Amount") { row.CostOfSalesAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Job_ID") { row.JobID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Retainage_Percent") { row.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "UM_ID") { row.UnitOfMeasureID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "UM_Stocking_Units") { row.UMStockingUnits = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Quantity") { row.UMStockingQuantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (reader.Name == "Stocking_Unit_Price") { row.UMStockingUnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                                                if (settings.IncludeGUIDs == true && reader.Name == "Job_GUID") { row.JobGUID = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Serial_Number") { row.SerialNumber = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Sales_Tax_Authority") { row.SalesTaxAuthority = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "Voided_by_Transaction") { row.VoidedByTransaction = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "GLDateClearedInBankRec") { row.DateGLAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "InvAcntDateClearedInBankRec") { row.DateInventoryAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                if (reader.Name == "COSAcntDateClearedInBankRec") { row.DateCOGSAccountClearedInBankRec = reader.ReadElementContentAsString(); }
                                                // Only the SalesLine end tag adds the row to the
                                                // record.
                                                if (reader.NodeType == XmlNodeType.EndElement)
                                                {
                                                    if (reader.Name == "SalesLine")
                                                    {
                                                        //SAVE THE SUBLEDGER ITEM TO THE MAIN JOURNAL OBJECT
                                                        journalItem.RowCollection.Add(row);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else if (reader.NodeType == XmlNodeType.EndElement)
                                        {
                                            if (reader.Name == "SalesLines")
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // The record's end tag adds the finished object to the result.
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.Name == "PAW_Invoice")
                                {
                                    //SAVE THE JOURNAL ITEM TO THE COLLECTION
                                    returnCollection.Add(journalItem);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            //CLOSE THE READER OBJECT
            reader.Close();

            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);
            // Unlike LoadAll, no record count is logged here.
            if (logger != null) logger.Log("Sales invoices successfully loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checked again after the reader is closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //RETURN
            if (logger != null) logger.Log("TOSalesInvoice.ReadDataFile(): END", Logger.LogType.Debug);
            // Returns records in file order, with invoices and credit memos mixed as they appear.
            return returnCollection;
        }
        /// <summary>
        /// Writes all Sales Invoices from the Collection Object passed in parameters to the data file
        /// </summary>
        public static void WriteDataFile(TOSalesInvoiceSettings settings, Logger logger, TOSalesInvoiceCollection journalCollection)
        {
            //METHOD TO TAKE AN OBJECT IN MEMORY AND SAVE TO A DATA FILE
            if (logger != null) logger.Log("TOSalesInvoice.WriteDataFile(): START", Logger.LogType.Debug);

            //REQUIRE THAT THE SETTINGS OBJECT AND THE COLLECTION OBJECT BE PASSED
            if (settings == null)
            {
                // Thrown before the data file is created.
                throw new Exception("TOSalesInvoice.WriteDataFile(): The TOSalesInvoiceSettings object that was passed is null.");
            }
            // A null collection gets its own message, separate from the empty case below.
            if (journalCollection == null)
            {
                //handle this case
                throw new Exception("TOSalesInvoice.WriteDataFile(): The journal collection cannot be null.");
            }
            // An empty collection is rejected rather than producing an empty file.
            if ((journalCollection != null) && (journalCollection.Count < 1))
            {
                //handle this case
                throw new Exception("TOSalesInvoice.WriteDataFile(): The journal collection must contain at least one record.");
            }

            //CREATE THE XML FILE THAT WILL REPRESENT OUR COLLECTION
            if (logger != null) logger.Log("TOSalesInvoice.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            //INITIALIZE XML WRITER
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            //USE INDENTING TO MAKE IT HUMAN-READABLE, INSTEAD OF MACHINE-READABLE
            writer.Formatting = Formatting.Indented;
            //ADD INITIAL START ELEMENT (SIMILAR TO DOCUMENT ELEMENT IN XML DOM
            writer.WriteStartElement("PAW_Invoices");
            //ADD ATTRIBUTES
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            //ITERATE THROUGH THE COLLECTION OF OBJECTS
            int i = 0;
            // Records go out in collection order. Unlike SaveChunk, credit memos are not split
            // off, lines are not reordered and VoidedByTransaction is written when set.
            foreach (TOSalesInvoice journalItem in journalCollection)
            {
                //STATUS
                i = i + 1;
                // Progress is counted against the collection's Count.
                if (logger != null) logger.Log("Writing data for sales invoice journal " + (i).ToString() + " of " + (journalCollection.Count).ToString() + " to file...", Logger.LogType.Detail);
                // Percentage written so far. For example, record 3 of 4 gives 75.
                if (logger != null) logger.Log(((int)((((Decimal)i) / ((Decimal)journalCollection.Count)) * 100)).ToString(), Logger.LogType.Percentage);
                //*************************************************************
                //ADD THE SECTION FOR THIS OBJECT
                writer.WriteStartElement("PAW_Invoice");
                // Each record is typed paw:invoice.
                writer.WriteAttributeString("xsi:type", "paw:invoice");
                // The customer ID also gates Customer_GUID just below.
                if (journalItem.CustomerID.Length > 0)
                {
                    writer.WriteStartElement("Customer_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.CustomerID);
                    writer.WriteEndElement();
                }
                if ((journalItem.CustomerID.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Customer_GUID");
                    writer.WriteString(journalItem.CustomerGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Customer_Name");
                writer.WriteString(journalItem.CustomerName);
                writer.WriteEndElement();
                writer.WriteStartElement("Invoice_Number");
                writer.WriteString(journalItem.ReferenceNumber);
                writer.WriteEndElement();
                if (journalItem.Date.Length > 0)
                {
                    writer.WriteStartElement("Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.Date);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("isQuote");
                if (journalItem.IsQuote)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                // The quote number goes out only for quotes, even when empty.
                if (journalItem.IsQuote)
                {
                    writer.WriteStartElement("Quote_Number");
                    writer.WriteString(journalItem.QuoteNumber);
                    writer.WriteEndElement();
                    if (journalItem.QuoteGoodThruDate.Length > 0)
                    {
                        writer.WriteStartElement("Quote_Good_Thru_Date");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.QuoteGoodThruDate);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteStartElement("Drop_Ship");
                if (journalItem.IsDropShip)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("ShipToAddress");
                writer.WriteStartElement("Name");
                writer.WriteString(journalItem.ShipToAddress.Name);
                writer.WriteEndElement();
                writer.WriteStartElement("Line1");
                writer.WriteString(journalItem.ShipToAddress.Line1);
                writer.WriteEndElement();
                writer.WriteStartElement("Line2");
                writer.WriteString(journalItem.ShipToAddress.Line2);
                writer.WriteEndElement();
                writer.WriteStartElement("City");
                writer.WriteString(journalItem.ShipToAddress.City);
                writer.WriteEndElement();
                writer.WriteStartElement("State");
                writer.WriteString(journalItem.ShipToAddress.State);
                writer.WriteEndElement();
                writer.WriteStartElement("Zip");
                writer.WriteString(journalItem.ShipToAddress.Zip);
                writer.WriteEndElement();
                writer.WriteStartElement("Country");
                writer.WriteString(journalItem.ShipToAddress.Country);
                writer.WriteEndElement();
                // The tax code is written only when non-empty, with type paw:id.
                if (journalItem.ShipToAddress.SalesTaxCode.Length > 0)
                {
                    writer.WriteStartElement("Sales_Tax_Code");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.ShipToAddress.SalesTaxCode);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Customer_PO");
                writer.WriteString(journalItem.CustomerPO);
                writer.WriteEndElement();
                writer.WriteStartElement("Ship_Via");
                writer.WriteString(journalItem.ShipVia);
                writer.WriteEndElement();
                if (journalItem.ShipDate.Length > 0)
                {
                    writer.WriteStartElement("Ship_Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.ShipDate);
                    writer.WriteEndElement();
                }
                if (journalItem.DueDate.Length > 0)
                {
                    writer.WriteStartElement("Date_Due");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DueDate);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Discount_Amount");
                writer.WriteString(journalItem.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                if (journalItem.DiscountDate.Length > 0)
                {
                    writer.WriteStartElement("Discount_Date");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DiscountDate);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Displayed_Terms");
                writer.WriteString(journalItem.DisplayedTerms);
                writer.WriteEndElement();
                if (journalItem.SalesRepID.Length > 0)
                {
                    writer.WriteStartElement("Sales_Representative_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.SalesRepID);
                    writer.WriteEndElement();
                }
                if ((journalItem.SalesRepID.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Sales_Rep_GUID");
                    writer.WriteString(journalItem.SalesRepGUID);
                    writer.WriteEndElement();
                }
                if (journalItem.ARAccount.Length > 0)
                {
                    writer.WriteStartElement("Accounts_Receivable_Account");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journalItem.ARAccount);
                    writer.WriteEndElement();
                }
                if ((journalItem.ARAccount.Length > 0) && settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("AR_Account_GUID");
                    writer.WriteString(journalItem.ARAccountGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Accounts_Receivable_Amount");
                writer.WriteString(journalItem.ARAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Note");
                writer.WriteString(journalItem.Note);
                writer.WriteEndElement();
                writer.WriteStartElement("Note_Prints_After_Line_Items");
                if (journalItem.NotePrintsAfterLineItems)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Statement_Note");
                writer.WriteString(journalItem.StatementNote);
                writer.WriteEndElement();
                writer.WriteStartElement("Statement_Note_Prints_Before_Ref");
                if (journalItem.StatementNotePrintsBeforeInvoiceReference)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Internal_Note");
                writer.WriteString(journalItem.InternalNote);
                writer.WriteEndElement();
                writer.WriteStartElement("Beginning_Balance_Transaction");
                if (journalItem.IsBeginningBalanceTransaction)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                if (journalItem.DateARAccountClearedInBankRec.Length > 0)
                {
                    writer.WriteStartElement("ARDateClearedInBankRec");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.DateARAccountClearedInBankRec);
                    writer.WriteEndElement();
                }
                // Period and number go out only with IncludeSage50InternalInfo, matching what
                // ReadDataFile reads under that flag.
                if (settings.IncludeSage50InternalInfo)
                {
                    writer.WriteStartElement("Transaction_Period");
                    writer.WriteString(journalItem.TransactionPeriod.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Transaction_Number");
                    writer.WriteString(journalItem.TransactionNumber.ToString());
                    writer.WriteEndElement();
                }
                if (journalItem.ShipByDate.Length > 0)
                {
                    writer.WriteStartElement("Ship_By");
                    writer.WriteAttributeString("xsi:type", "paw:date");
                    writer.WriteString(journalItem.ShipByDate);
                    writer.WriteEndElement();
                }
                // The GUID element goes out whenever GUIDs are requested, even when the value is
                // empty.
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    writer.WriteString(journalItem.TransactionGUID);
                    writer.WriteEndElement();
                }
                if (journalItem.ApplyToInvoiceNumber.Length > 0)
                {
                    writer.WriteStartElement("ApplyToInvoiceNumber");
                    writer.WriteString(journalItem.ApplyToInvoiceNumber);
                    writer.WriteEndElement();
                }
                // Written on every record, 0 when unset.
                writer.WriteStartElement("ApplyToInvoiceDistNumber");
                writer.WriteString(journalItem.ApplyToInvoiceDistributionNumber.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("CreditMemoType");
                if (journalItem.IsCreditMemo)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("ProgressBillingInvoice");
                if (journalItem.IsProgressBillingInvoice)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Number_of_Distributions");
                writer.WriteString(journalItem.NumberOfDistributions.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Recur_Number");
                writer.WriteString(journalItem.RecurNumber.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Recur_Frequency");
                writer.WriteString(journalItem.RecurFrequency.ToString());
                writer.WriteEndElement();
                // Every line goes inside SalesLines; with no rows it closes as an empty element.
                writer.WriteStartElement("SalesLines");
                // Lines are written in their stored order, with no tax-line reordering.
                for (int j = 0; j < journalItem.RowCollection.Count; j++)
                {
                    // One SalesLine per row, in RowCollection order.
                    writer.WriteStartElement("SalesLine");
                    writer.WriteStartElement("Quantity");
                    writer.WriteString(journalItem.RowCollection[j].Quantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("SalesOrderDistributionNumber");
                    writer.WriteString(journalItem.RowCollection[j].OrderDistributionNumber.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Apply_To_Sales_Order");
                    if (journalItem.RowCollection[j].AppliedToOrder)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Apply_To_Proposal");
                    if (journalItem.RowCollection[j].AppliedToProposal)
                    {
                        writer.WriteString("TRUE");
                    }
                    else
                    {
                        writer.WriteString("FALSE");
                    }
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].AppliedSONumber.Length > 0)
                    {
                        writer.WriteStartElement("SalesOrderNumber");
                        writer.WriteString(journalItem.RowCollection[j].AppliedSONumber);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("InvoiceCMDistribution");
                    writer.WriteString(journalItem.RowCollection[j].DistributionNumber.ToString());
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].ItemID.Length > 0)
                    {
                        writer.WriteStartElement("Item_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].ItemID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].ItemID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Item_GUID");
                        writer.WriteString(journalItem.RowCollection[j].ItemGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Description");
                    writer.WriteString(journalItem.RowCollection[j].Description);
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].GLAccount.Length > 0)
                    {
                        writer.WriteStartElement("GL_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].GLAccount);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].GLAccount.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("GL_Account_GUID");
                        writer.WriteString(journalItem.RowCollection[j].GLAccountGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Unit_Price");
                    writer.WriteString(journalItem.RowCollection[j].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Tax_Type");
                    writer.WriteString(journalItem.RowCollection[j].TaxType.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Weight");
                    writer.WriteString(journalItem.RowCollection[j].Weight.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].UPC_SKU.Length > 0)
                    {
                        writer.WriteStartElement("UPC_SKU");
                        writer.WriteString(journalItem.RowCollection[j].UPC_SKU);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Amount");
                    writer.WriteString(journalItem.RowCollection[j].Amount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].InventoryAccountID.Length > 0)
                    {
                        writer.WriteStartElement("GL_Inventory_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].InventoryAccountID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].InventoryAccountID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("INV_Account_GUID");
                        writer.WriteString(journalItem.RowCollection[j].InventoryAccountGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0)
                    {
                        writer.WriteStartElement("Cost_of_Sales_Account");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountID);
                        writer.WriteEndElement();
                    }
                    if ((journalItem.RowCollection[j].CostOfSalesAccountID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Cost_of_SalesAccount_GUID");
                        writer.WriteString(journalItem.RowCollection[j].CostOfSalesAccountGUID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Cost_of_Sales_Amount");
                    writer.WriteString(journalItem.RowCollection[j].CostOfSalesAmount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].JobID.Length > 0)
                    {
                        writer.WriteStartElement("Job_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].JobID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("Retainage_Percent");
                    writer.WriteString(journalItem.RowCollection[j].RetainagePercent.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if (journalItem.RowCollection[j].UnitOfMeasureID.Length > 0)
                    {
                        writer.WriteStartElement("UM_ID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(journalItem.RowCollection[j].UnitOfMeasureID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("UM_Stocking_Units");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Stocking_Quantity");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Stocking_Unit_Price");
                    writer.WriteString(journalItem.RowCollection[j].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    if ((journalItem.RowCollection[j].JobID.Length > 0) && settings.IncludeGUIDs)
                    {
                        writer.WriteStartElement("Job_GUID");
                        writer.WriteString(journalItem.RowCollection[j].JobGUID);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].SerialNumber.Length > 0)
                    {
                        writer.WriteStartElement("Serial_Number");
                        writer.WriteString(journalItem.RowCollection[j].SerialNumber);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].SalesTaxAuthority.Length > 0)
                    {
                        writer.WriteStartElement("Sales_Tax_Authority");
                        writer.WriteString(journalItem.RowCollection[j].SalesTaxAuthority);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].VoidedByTransaction.Length > 0)
                    {
                        writer.WriteStartElement("Voided_by_Transaction");
                        writer.WriteString(journalItem.RowCollection[j].VoidedByTransaction);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("GLDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateGLAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("InvAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateInventoryAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    if (journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec.Length > 0)
                    {
                        writer.WriteStartElement("COSAcntDateClearedInBankRec");
                        writer.WriteAttributeString("xsi:type", "paw:date");
                        writer.WriteString(journalItem.RowCollection[j].DateCOGSAccountClearedInBankRec);
                        writer.WriteEndElement();
                    }
                    // Closes SalesLine.
                    writer.WriteEndElement();
                }
                // Closes SalesLines.
                writer.WriteEndElement();
                // Closes PAW_Invoice.
                writer.WriteEndElement();
            }
            //CLOSE WRITER OPERATION
            writer.WriteEndElement();
            // The file is complete only after Close, which flushes it.
            writer.Close();
            // Checked after the file is closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //PUT AWAY REFERENCES
            if (logger != null) logger.Log("TOSalesInvoice.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug);
            // Logged once the file is complete.
            if (logger != null) logger.Log("Sales invoices successfully saved to data file.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
            // Checked again before the method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            //RETURN
            if (logger != null) logger.Log("TOSalesInvoice.WriteDataFile(): END", Logger.LogType.Debug);
        }
    }
}
