/*
 * Moves sales orders between Sage 50 and XML files using the PeachwServer COM exporter and
 * importer. TOSalesOrder holds one order's header values, its ship-to address and its line rows.
 * LoadAll, Export and ReadDataFile share one pull-parsing routine that turns each PAW_SalesOrder
 * element into a TOSalesOrder. SaveAll, Export and WriteDataFile share one writer that emits
 * orders back in the element order the parser tests them. LoadAll exports to Filename.xml and
 * SaveAll imports from Filename_import.xml; Export, ReadDataFile, WriteDataFile and Import all use
 * Filename.xml. The IncludeGUIDs and IncludeSage50InternalInfo settings gate the same optional
 * fields in the COM field lists, the parser and the writer.
 */
using System;
using System.Globalization;
using System.Text;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using PeachwServer = Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
  /// <summary>
  /// One sales order plus the static methods that move whole collections of orders to and from Sage
  /// 50. Every string field starts as an empty string, and every string setter calls Trim on the
  /// value. Passing null throws NullReferenceException before the field is assigned, so through
  /// this class a string field never becomes null. The writers call .Length on these strings with
  /// no null checks and depend on that rule.
  /// </summary>
  public class TOSalesOrder
  {
    #region Variables
    /// <summary>
    /// These defaults are what the writers emit for any value a file never supplied: empty strings,
    /// false flags, zero amounts and zero counts. For example, an order read from a file with no
    /// Closed element keeps false here and is written back as FALSE. An order with no Date element
    /// keeps an empty string, and the writers then leave its Date element out.
    /// </summary>
    private string _customerID = "";
    private string _customerName = "";
    private string _customerGUID = "";
    private string _referenceNumber = "";
    private string _date = "";
    private bool _isClosed = false;
    private string _quoteNumber = "";
    private bool _isDropShip = false;
    /// <summary>
    /// Created with the order so the parsers can assign ShipToAddress members directly and the
    /// writers can read them with no null check. If a caller sets the property to null, the writers
    /// throw on the first address member they read.
    /// </summary>
    private TOSalesOrderShipToAddress _shipToAddress = new TOSalesOrderShipToAddress();
    private string _customerPONumber = "";
    private string _shipVia = "";
    private decimal _discountAmount = 0.00M;
    private string _displayedTerms = "";
    private string _salesRepID = "";
    private string _salesRepGUID = "";
    private string _arAccount = "";
    private string _arAccountGUID = "";
    private decimal _arAmount = 0.00M;
    private string _note = "";
    private string _internalNote = "";
    private bool _notePrintsAfterLineItems = false;
    private int _numberOfDistributions = 0;
    private string _statementNote = "";
    private bool _statementNotePrintsBeforeInvoiceReference = false;
    private string _shipByDate = "";
    private bool _isProposal = false;
    private bool _proposalIsAccepted = false;
    private string _transactionGUID = "";
    private int _transactionPeriod = 0;
    private int _transactionNumber = 0;
    /// <summary>
    /// Created with the order as well. The parsers append rows with Add, and the writers index it
    /// from 0 to Count - 1. An order with no rows therefore still gets an SOLines element, which is
    /// written empty.
    /// </summary>
    private TOSalesOrderRowCollection _rowCollection = new TOSalesOrderRowCollection();
    #endregion

    #region Properties

    /// <summary>
    /// Trims on set, so " C100 " is stored as "C100". When this is empty, the writers leave out
    /// both Customer_ID and Customer_GUID, because both blocks test this length.
    /// </summary>
    public string CustomerID
    {
      get { return _customerID; }
      set { _customerID = value.Trim(); }
    }

    public string CustomerName
    {
      get { return _customerName; }
      set { _customerName = value.Trim(); }
    }

    /// <summary>
    /// Filled by the parsers only when settings.IncludeGUIDs is true. Otherwise a Customer_GUID
    /// element in the file is passed over, and a freshly parsed order keeps the empty default.
    /// </summary>
    public string CustomerGUID
    {
      get { return _customerGUID; }
      set { _customerGUID = value.Trim(); }
    }

    /// <summary>
    /// Maps to the Sales_Order_Number element. Unlike the customer ID, it is written even when
    /// empty.
    /// </summary>
    public string ReferenceNumber
    {
      get { return _referenceNumber; }
      set { _referenceNumber = value.Trim(); }
    }

    /// <summary>
    /// Kept as text, not as a DateTime. The parsers store the element content as found, after
    /// trimming, and the writers send it back unchanged with xsi:type paw:date. No date format
    /// conversion happens in this class, and an empty value leaves the Date element out.
    /// </summary>
    public string Date
    {
      get { return _date; }
      set { _date = value.Trim(); }
    }

    /// <summary>
    /// The parsers set true only when the Closed text upper-cases to exactly TRUE. So "true" and
    /// "True" give true, while "1", "yes" or an empty element give false. The writers emit TRUE or
    /// FALSE.
    /// </summary>
    public bool IsClosed
    {
      get { return _isClosed; }
      set { _isClosed = value; }
    }

    /// <summary>
    /// Quote_Number is written only when this is not empty after trimming.
    /// </summary>
    public string QuoteNumber
    {
      get { return _quoteNumber; }
      set { _quoteNumber = value.Trim(); }
    }

    public bool IsDropShip
    {
      get { return _isDropShip; }
      set { _isDropShip = value; }
    }

    /// <summary>
    /// The parsers fill the existing address object one member at a time rather than replacing it.
    /// A parsed order therefore always has one. An object assigned by a caller is used as is by the
    /// writers.
    /// </summary>
    public TOSalesOrderShipToAddress ShipToAddress
    {
      get { return _shipToAddress; }
      set { _shipToAddress = value; }
    }

    public string CustomerPONumber
    {
      get { return _customerPONumber; }
      set { _customerPONumber = value.Trim(); }
    }

    public string ShipVia
    {
      get { return _shipVia; }
      set { _shipVia = value.Trim(); }
    }

    /// <summary>
    /// The parsers convert this from text, and the writers format it with the invariant culture.
    /// Decimal formatting keeps scale, so 5.00M is written as "5.00" and 5M as "5".
    /// </summary>
    public decimal DiscountAmount
    {
      get { return _discountAmount; }
      set { _discountAmount = value; }
    }

    public string DisplayedTerms
    {
      get { return _displayedTerms; }
      set { _displayedTerms = value.Trim(); }
    }

    /// <summary>
    /// An empty value leaves Sales_Representative_ID out of the written order.
    /// Sales_Representative_GUID is still written whenever settings.IncludeGUIDs is set.
    /// </summary>
    public string SalesRepID
    {
      get { return _salesRepID; }
      set { _salesRepID = value.Trim(); }
    }

    public string SalesRepGUID
    {
      get { return _salesRepGUID; }
      set { _salesRepGUID = value.Trim(); }
    }

    /// <summary>
    /// When this is empty, the writers leave out Accounts_Receivable_Account, and also
    /// Accounts_Receivable_Acct_GUID when GUIDs are on.
    /// </summary>
    public string ARAccount
    {
      get { return _arAccount; }
      set { _arAccount = value.Trim(); }
    }

    public string ARAccountGUID
    {
      get { return _arAccountGUID; }
      set { _arAccountGUID = value.Trim(); }
    }

    /// <summary>
    /// Written for every order, 0 included, even when ARAccount is empty and the account element is
    /// left out.
    /// </summary>
    public decimal ARAmount
    {
      get { return _arAmount; }
      set { _arAmount = value; }
    }

    /// <summary>
    /// Matched only by the exact element name Note. Names are compared whole and case-sensitively,
    /// so Internal_Note and Statement_Note go to their own properties and never land here.
    /// </summary>
    public string Note
    {
      get { return _note; }
      set { _note = value.Trim(); }
    }

    public string InternalNote
    {
      get { return _internalNote; }
      set { _internalNote = value.Trim(); }
    }

    public bool NotePrintsAfterLineItems
    {
      get { return _notePrintsAfterLineItems; }
      set { _notePrintsAfterLineItems = value; }
    }

    /// <summary>
    /// Parsed with ReadElementContentAsInt, so an empty or non-integer element throws and stops the
    /// whole parse. The writers emit the stored number as is and do not derive it from
    /// RowCollection.Count.
    /// </summary>
    public int NumberOfDistributions
    {
      get { return _numberOfDistributions; }
      set { _numberOfDistributions = value; }
    }

    public string StatementNote
    {
      get { return _statementNote; }
      set { _statementNote = value.Trim(); }
    }

    public bool StatementNotePrintsBeforeInvoiceReference
    {
      get { return _statementNotePrintsBeforeInvoiceReference; }
      set { _statementNotePrintsBeforeInvoiceReference = value; }
    }

    /// <summary>
    /// Like Date, this is text passed through unchanged. It is written as Ship_By with xsi:type
    /// paw:date only when it is not empty.
    /// </summary>
    public string ShipByDate
    {
      get { return _shipByDate; }
      set { _shipByDate = value.Trim(); }
    }

    /// <summary>
    /// Uses the same TRUE test as IsClosed. ProposalIsAccepted below is parsed and written on its
    /// own; nothing here ties the two flags together.
    /// </summary>
    public bool IsProposal
    {
      get { return _isProposal; }
      set { _isProposal = value; }
    }

    public bool ProposalIsAccepted
    {
      get { return _proposalIsAccepted; }
      set { _proposalIsAccepted = value; }
    }

    /// <summary>
    /// Maps to the order-level element named just GUID. It is read only under IncludeGUIDs, and
    /// under that flag the writers emit it even when it is empty.
    /// </summary>
    public string TransactionGUID
    {
      get { return _transactionGUID; }
      set { _transactionGUID = value.Trim(); }
    }

    /// <summary>
    /// TransactionPeriod and TransactionNumber are parsed and written only when
    /// settings.IncludeSage50InternalInfo is set. With that flag off they stay 0 after a parse, and
    /// they are left out of written files.
    /// </summary>
    public int TransactionPeriod
    {
      get { return _transactionPeriod; }
      set { _transactionPeriod = value; }
    }

    public int TransactionNumber
    {
      get { return _transactionNumber; }
      set { _transactionNumber = value; }
    }

    /// <summary>
    /// The writers read this by index and its Count. Setting it to null makes them throw when they
    /// reach the SOLines block.
    /// </summary>
    public TOSalesOrderRowCollection RowCollection
    {
      get { return _rowCollection; }
      set { _rowCollection = value; }
    }

    #endregion

    /// <summary>
    /// Leaves every value at the field defaults above. The parsers create one of these for each
    /// PAW_SalesOrder start tag and fill it as its child elements arrive.
    /// </summary>
    public TOSalesOrder()
    {
    }
    
    /// <summary>
    /// Static method to get all sales orders for a given date range from Sage 50 and load them into TOSalesOrderCollection object.
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    /// <param name="fromDate">The starting date to get sales orders from Sage 50.</param>
    /// <param name="toDate">The ending date to get sales orders from Sage 50.</param>
    /// <returns>TOSalesOrderCollection object containing all sales orders for a given date range from Sage 50 and loaded into an object.</returns>
    public static TOSalesOrderCollection LoadAll(TOSalesOrderSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
    {
      // Logging is optional throughout, because every logger call is guarded. A null logger only
      // suppresses messages, while a null settings object is rejected right after this line.
      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.LoadAll(): The TOSalesOrderSettings object that was passed is null."));
      }

      // Orders are added here one at a time by the parse loop below, and this collection is the
      // method's only result. The scratch file it came from may be deleted before the method
      // returns.
      TOSalesOrderCollection journalCollection = new TOSalesOrderCollection();

      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): Exporting sales orders to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

      if (logger != null) { logger.Log("Exporting sales order journal data from Sage 50 to file...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      // Gets the current COM login, then the Sage 50 application using the credentials in
      // settings, then an exporter for sales orders. These calls come before any file work, so a
      // failed login throws before anything is written.
      PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
      PeachwServer.Login login = (PeachwServer.Login)loginSelector.GetCurrentLoginObject();
      PeachwServer.Application oApp = (PeachwServer.Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      PeachwServer.Export oExport = (PeachwServer.Export)oApp.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjSalesOrders);
      // Empties the exporter's field list so that it holds exactly the IDs added below, in this
      // order.
      oExport.ClearExportFieldList();

      // The ID sequence is the same in LoadAll, SaveAll, Export and Import, with the same optional
      // IDs under the same flags. With both IncludeGUIDs and IncludeSage50InternalInfo on, every
      // ID from 0 through 55 is added once, which makes 56 fields. With both flags off, 47 are
      // added. A change to one list needs the same change in the other three.
      oExport.AddToExportFieldList(34);
      // IncludeGUIDs adds seven IDs spread through the list: 46, 44, 47, 48, 49, 45 and 41. The
      // same flag decides which GUID elements the parser below accepts and which GUID elements the
      // writers emit.
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(46); }
      oExport.AddToExportFieldList(19);
      oExport.AddToExportFieldList(20);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(44); }
      oExport.AddToExportFieldList(0);
      oExport.AddToExportFieldList(1);
      oExport.AddToExportFieldList(14);
      oExport.AddToExportFieldList(3);
      oExport.AddToExportFieldList(30);
      oExport.AddToExportFieldList(16);
      oExport.AddToExportFieldList(17);
      oExport.AddToExportFieldList(6);
      oExport.AddToExportFieldList(54);
      oExport.AddToExportFieldList(55);
      oExport.AddToExportFieldList(52);
      oExport.AddToExportFieldList(50);
      oExport.AddToExportFieldList(53);
      oExport.AddToExportFieldList(51);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(47); }
      oExport.AddToExportFieldList(31);
      oExport.AddToExportFieldList(22);
      oExport.AddToExportFieldList(39);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(48); }
      oExport.AddToExportFieldList(29);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(49); }
      oExport.AddToExportFieldList(35);
      oExport.AddToExportFieldList(23);
      oExport.AddToExportFieldList(26);
      oExport.AddToExportFieldList(28);
      oExport.AddToExportFieldList(5);
      oExport.AddToExportFieldList(4);
      oExport.AddToExportFieldList(27);
      oExport.AddToExportFieldList(2);
      oExport.AddToExportFieldList(18);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(45); }
      oExport.AddToExportFieldList(36);
      oExport.AddToExportFieldList(21);
      oExport.AddToExportFieldList(40);
      oExport.AddToExportFieldList(8);
      oExport.AddToExportFieldList(9);
      oExport.AddToExportFieldList(10);
      oExport.AddToExportFieldList(13);
      oExport.AddToExportFieldList(7);
      oExport.AddToExportFieldList(11);
      oExport.AddToExportFieldList(12);
      oExport.AddToExportFieldList(15);
      oExport.AddToExportFieldList(24);
      oExport.AddToExportFieldList(25);
      oExport.AddToExportFieldList(33);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(41); }
      // IncludeSage50InternalInfo adds these two IDs. The same flag gates the parser's
      // Transaction_Period and Transaction_Number tests and the writers' output of those elements.
      if (settings.IncludeSage50InternalInfo)
      {
        oExport.AddToExportFieldList(37);
        oExport.AddToExportFieldList(38);
      }
      oExport.AddToExportFieldList(32);
      oExport.AddToExportFieldList(42);
      oExport.AddToExportFieldList(43);

      //We have to spell out a date range if they did not set one.
      if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
      {
        // If either bound is default(DateTime), with year, month and day all 1, both bounds are
        // replaced by this fixed wide range. A real toDate paired with a default fromDate is
        // therefore ignored rather than used as an upper limit. The test looks only at the date
        // parts, not the time of day.
        oExport.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
      }
      else
      {
        // Both bounds are passed as given, time of day included. This code does not check that
        // fromDate is not after toDate.
        oExport.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
      }

      // Asks the exporter to include headers. The importers set the matching
      // SetFileIncludesHeadersFlag(1), so files round-trip with the same header setting.
      oExport.SetIncludeHeadersFlag(1);
      // The scratch path is built as FileLocation, a backslash, Filename and ".xml". For example,
      // FileLocation "out" and Filename "orders" give "out\orders.xml". The same expression is
      // rebuilt at every later use in this method.
      oExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
      oExport.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
      // Runs the export with the field list, date filter, header flag, path and file type set
      // above. All of those setters have to come before this call.
      oExport.Export();
      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      // Pass export data to Validation class, to ensure it is valid XML
      if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
      {
        if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
        if (logger != null) { logger.Log("Validating sales order journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
        // Validation runs only when the export actually produced a file. If it did not, validation
        // is skipped and opening the reader below fails on the missing file.
        Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
      }

      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

      // XmlTextReader is a forward-only pull parser. Each nested while loop below advances one
      // node per Read call. Every handled element is consumed with a ReadElementContentAs call,
      // which also moves the reader past that element's end tag.
      System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
      // With no resolver set, the reader does not fetch external DTDs or entities that the file
      // refers to.
      xmlReader.XmlResolver = null;
      int numberOfRecords = 0;
      // The outer scan skips every node until a start tag named exactly PAW_SalesOrder. The root
      // PAW_SalesOrders never matches, because names are compared as whole strings.
      while (xmlReader.Read())
      {
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
        {
          if (xmlReader.Name == "PAW_SalesOrder")
          {
            // Counts start tags only for the progress and summary messages. The returned
            // collection is filled separately, at each order's end tag.
            numberOfRecords++;
            if (logger != null) { logger.Log("Loading sales order journal data file. Currently parsing record " + numberOfRecords.ToString() + "...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // A new object for each order, so no value carries over from one order to the next.
            // Anything the file omits keeps its field default.
            TOSalesOrder journalEntry = new TOSalesOrder();

            // Per-order loop: each pass tests the current node against every known element name in
            // turn. ReadElementContentAsString leaves the reader on the node after the end tag, so
            // a later test in the same pass may pick that node up. The tests follow the writers'
            // element order, which lets adjacent elements be handled within one pass. Nodes that
            // match no test, such as whitespace, are stepped over by the next Read.
            while (xmlReader.Read())
            {
              // Values go through the trimming setters, so whitespace around the text in the file
              // is dropped.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_ID") { journalEntry.CustomerID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_Name") { journalEntry.CustomerName = xmlReader.ReadElementContentAsString(); } }
              // GUID elements are assigned only when settings.IncludeGUIDs is on. Otherwise they
              // match no test, are passed over, and the property keeps its empty default.
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_GUID") { journalEntry.CustomerGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Order_Number") { journalEntry.ReferenceNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Date") { journalEntry.Date = xmlReader.ReadElementContentAsString(); } }
              // Any text other than a case-insensitive TRUE sets false explicitly, an empty
              // element included. The same pattern is used for Drop_Ship, the note-printing flags,
              // Proposal and ProposalAccepted.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Closed") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsClosed = true; } else { journalEntry.IsClosed=false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quote_Number") { journalEntry.QuoteNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Drop_Ship") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsDropShip = true; } else { journalEntry.IsDropShip = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                // Nested loop for the address block. It reads until the ShipToAddress end tag and
                // assigns only the eight child names below to the order's existing address object.
                // Names such as Name or City are tested only inside this loop, so they cannot
                // collide with order-level elements.
                if (xmlReader.Name == "ShipToAddress")
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Name") { journalEntry.ShipToAddress.Name = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line1") { journalEntry.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line2") { journalEntry.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "City") { journalEntry.ShipToAddress.City = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "State") { journalEntry.ShipToAddress.State = xmlReader.ReadElementContentAsString(); } }
                    // The file element is ZipCode but the member is Zip. The writers map it back
                    // the same way.
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ZipCode") { journalEntry.ShipToAddress.Zip = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Country") { journalEntry.ShipToAddress.Country = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Code") { journalEntry.ShipToAddress.SalesTaxCode = xmlReader.ReadElementContentAsString(); } }

                    // Leaving on the ShipToAddress end tag hands control back to the per-order
                    // loop. That loop sees the same end tag, matches none of its remaining tests
                    // and reads on.
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "ShipToAddress") { break; }
                    }
                  }
                }
              }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_PO") { journalEntry.CustomerPONumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_VIA") { journalEntry.ShipVia = xmlReader.ReadElementContentAsString(); } }
              // Commas are removed before conversion, so "1,000.50" becomes 1000.50. The
              // conversion uses the invariant culture and throws on empty or non-numeric text.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Discount_Amount") { journalEntry.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), System.Globalization.CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Displayed_Terms") { journalEntry.DisplayedTerms = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_ID") { journalEntry.SalesRepID = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_GUID") { journalEntry.SalesRepGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Account") { journalEntry.ARAccount = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Acct_GUID") { journalEntry.ARAccountGUID = xmlReader.ReadElementContentAsString(); } }
              // Uses the same comma stripping and invariant parse as Discount_Amount. An empty
              // Accounts_Receivable_Amount element therefore throws and aborts the whole parse
              // rather than giving 0.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Amount") { journalEntry.ARAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note") { journalEntry.Note = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Internal_Note") { journalEntry.InternalNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note_Prints_After_Line_Items") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.NotePrintsAfterLineItems = true; } else { journalEntry.NotePrintsAfterLineItems = false; } } }
              // Integer parse: text such as "2.0" or an empty element throws rather than being
              // rounded or defaulted.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Number_of_Distributions") { journalEntry.NumberOfDistributions = xmlReader.ReadElementContentAsInt(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note") { journalEntry.StatementNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note_Prints_Before_Inv_Ref") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.StatementNotePrintsBeforeInvoiceReference = true; } else { journalEntry.StatementNotePrintsBeforeInvoiceReference = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_By") { journalEntry.ShipByDate = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Proposal") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsProposal = true; } else { journalEntry.IsProposal = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ProposalAccepted") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.ProposalIsAccepted = true; } else { journalEntry.ProposalIsAccepted = false; } } }
              // The order-level element is named just GUID. Row GUIDs use their own names, such as
              // Item_GUID, and are tested only inside the row loop.
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GUID") { journalEntry.TransactionGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                // The IsEmptyElement test matters. An order with no rows is written as a
                // self-closing SOLines element, which has no separate end tag. Without the test,
                // the loop would run on into the next order, attach that order's rows to this one,
                // and stop only at its SOLines end tag.
                if (xmlReader.Name == "SOLines" && !xmlReader.IsEmptyElement)
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                      // Each SOLine start tag begins a new row object. Other nodes inside SOLines,
                      // such as whitespace, match nothing and are read past.
                      if (xmlReader.Name == "SOLine")
                      {
                        TOSalesOrderRow salesOrderRow = new TOSalesOrderRow();

                        // Row loop: the same sequential tests as the order loop, in the writers'
                        // row element order, ending at the SOLine end tag.
                        while (xmlReader.Read())
                        {
                          // Stored as read. Nothing here checks it against the row's position or
                          // against the order's NumberOfDistributions.
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "DistributionNumber") { salesOrderRow.DistributionNumber = xmlReader.ReadElementContentAsInt(); } }
                          // Row decimals use the same comma stripping and invariant parse as the
                          // order amounts. A decimal comma is therefore not understood: "2,5"
                          // loses its comma and becomes 25.
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quantity") { salesOrderRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_ID") { salesOrderRow.ItemID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_GUID") { salesOrderRow.ItemGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "SO_Description") { salesOrderRow.Description = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account") { salesOrderRow.GLAccount = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account_GUID") { salesOrderRow.GLAccountGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Unit_Price") { salesOrderRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          // Tax_Type is an integer kept exactly as read. Non-integer or empty text
                          // throws.
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Tax_Type") { salesOrderRow.TaxType = xmlReader.ReadElementContentAsInt(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_ID") { salesOrderRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_Stocking_Units") { salesOrderRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Quantity") { salesOrderRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Unit_Price") { salesOrderRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Weight") { salesOrderRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UPC_SKU") { salesOrderRow.UPC_SKU = xmlReader.ReadElementContentAsString(); } }
                          // Named exactly Amount. The order-level Accounts_Receivable_Amount is
                          // never seen here, because this loop ends at the row's SOLine end tag.
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Amount") { salesOrderRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_ID") { salesOrderRow.JobID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_GUID") { salesOrderRow.JobGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Authority") { salesOrderRow.SalesTaxAuthority = xmlReader.ReadElementContentAsString(); } }

                          if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                          {
                            // A row is added only when its end tag is reached, after all of its
                            // fields have been assigned. The break returns control to the SOLines
                            // loop.
                            if (xmlReader.Name == "SOLine")
                            {
                              journalEntry.RowCollection.Add(salesOrderRow);
                              break;
                            }
                          }
                        }
                      }
                    }

                    // Tested after the row handling, so reaching the SOLines end tag hands control
                    // back to the per-order loop.
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "SOLines") { break; }
                    }
                  }
                }
              }

              // Transaction_Period and Transaction_Number are read only with
              // IncludeSage50InternalInfo on. With that flag off they are passed over, and the
              // properties stay 0.
              if (settings.IncludeSage50InternalInfo)
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Period") { journalEntry.TransactionPeriod = xmlReader.ReadElementContentAsInt(); } }
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Number") { journalEntry.TransactionNumber = xmlReader.ReadElementContentAsInt(); } }
              }

              // An order joins the collection only at its own end tag. The break returns to the
              // outer scan, which carries on after this order.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
              {
                if (xmlReader.Name == "PAW_SalesOrder")
                {
                  journalCollection.Add(journalEntry);
                  break;
                }
              }
            }
          }
        }
      }

      // Close the XML file when you're done with it
      xmlReader.Close();

      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log(numberOfRecords.ToString() + " sales orders successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      // The exported file is deleted only when DeleteScratchFile is set, and only once parsing has
      // finished. If anything above threw, execution never reaches this line and the file is left
      // in place.
      if (settings.DeleteScratchFile) { System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml"); }

      if (logger != null) { logger.Log("TOSalesOrder.LoadAll(): END", Logger.LogType.Debug); }
      // Holds every order whose end tag was reached. An export with no orders gives an empty
      // collection, not null.
      return journalCollection;
    }
    
    /// <summary>
    /// Static method to write the TOSalesOrderCollection object to an XML import file and import it into Sage 50 with the given settings.
    /// Note, this method _should not be used_ unless you first use LoadAll() to create a TOSalesOrderCollection object.
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    /// <param name="journalCollection">
    /// The TOSalesOrderCollection to save to a data file; usually this was created by calling the LoadAll() method and passing same settings object.
    /// </param>
    public static void SaveAll(TOSalesOrderSettings settings, Logger logger, TOSalesOrderCollection journalCollection)
    {
      // Arguments are checked in order: null settings, then a null collection, then an empty
      // collection. Each check throws System.Exception before any file is written or any COM login
      // happens.
      if (logger != null) { logger.Log("TOSalesOrder.SaveAll(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.SaveAll(): The TOSalesOrderSettings object that was passed is null."));
      }
      if (journalCollection == null)
      {
        throw (new System.Exception("TOSalesOrder.SaveAll(): The journal collection cannot be null."));
      }
      if (journalCollection != null)
      {
        if (journalCollection.Count < 1)
        {
          throw (new System.Exception("TOSalesOrder.SaveAll(): The journal collection must contain at least one record."));
        }
      }

      if (logger != null) { logger.Log("TOSalesOrder.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

      // The import file is Filename plus "_import.xml" in FileLocation, a different name from the
      // ".xml" file LoadAll exports, so the two do not overwrite each other. An existing file at
      // this path is replaced.
      System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
      // Indented output puts whitespace nodes between elements. The parsers read past these
      // because whitespace matches none of their tests.
      xmlWriter.Formatting = System.Xml.Formatting.Indented;

      // Root element. The three declarations bind the paw, xsi and xsd prefixes used by the
      // xsi:type attributes and the paw: type values written below.
      xmlWriter.WriteStartElement("PAW_SalesOrders");
      xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
      xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
      xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

      int numberOfRecords = 0;
      // Writes orders in the collection's enumeration order, one PAW_SalesOrder element each, with
      // child elements in the fixed order the parsers test for.
      foreach (TOSalesOrder journalEntry in journalCollection)
      {
        numberOfRecords++;
        if (logger != null) { logger.Log("Writing data for purchase order journal " + numberOfRecords.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
        // The int cast truncates the percentage: with 3 orders it logs 33, 66 and 100. Casting to
        // decimal avoids integer division, which would log 0 until the last order.
        if (logger != null) { int percentageDone = (int)((decimal)numberOfRecords / (decimal)journalCollection.Count * 100); logger.Log(percentageDone.ToString(), Logger.LogType.Percentage); }

        xmlWriter.WriteStartElement("PAW_SalesOrder");
        xmlWriter.WriteAttributeString("xsi:type", "paw:sales_order"); 
        
        // Customer_ID is left out entirely when empty, and the Customer_GUID block below repeats
        // the same length test. An order with no customer ID therefore carries neither element.
        if (journalEntry.CustomerID.Length > 0) 
        { 
          xmlWriter.WriteStartElement("Customer_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id"); 
          xmlWriter.WriteString(journalEntry.CustomerID);
          xmlWriter.WriteEndElement(); //Customer_ID
        }

        // Customer_Name is written for every order, empty or not.
        xmlWriter.WriteStartElement("Customer_Name");
        xmlWriter.WriteString(journalEntry.CustomerName);
        xmlWriter.WriteEndElement(); //Customer_Name

        if (journalEntry.CustomerID.Length > 0 && settings.IncludeGUIDs) 
        { 
          xmlWriter.WriteStartElement("Customer_GUID");
          xmlWriter.WriteString(journalEntry.CustomerGUID);
          xmlWriter.WriteEndElement(); //Customer_GUID
        }
               
        xmlWriter.WriteStartElement("Sales_Order_Number");
        xmlWriter.WriteString(journalEntry.ReferenceNumber);
        xmlWriter.WriteEndElement(); //Sales_Order_Number

        // Date is left out when empty rather than written as an empty paw:date element.
        if (journalEntry.Date.Length > 0) 
        {
          xmlWriter.WriteStartElement("Date");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date"); 
          xmlWriter.WriteString(journalEntry.Date);
          xmlWriter.WriteEndElement(); //Date
        }

        // Booleans are written as the upper-case strings TRUE and FALSE, which the parsers'
        // upper-case comparison reads back as the same value.
        xmlWriter.WriteStartElement("Closed");
        if (journalEntry.IsClosed) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Closed

        if (journalEntry.QuoteNumber.Length > 0) 
        {
          xmlWriter.WriteStartElement("Quote_Number");
          xmlWriter.WriteString(journalEntry.QuoteNumber);
          xmlWriter.WriteEndElement(); //Quote_Number
        }

        xmlWriter.WriteStartElement("Drop_Ship");
        if (journalEntry.IsDropShip) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Drop_Ship

        // The address block is written whole for every order, with each line possibly empty. Only
        // Sales_Tax_Code is dropped when it is empty.
        xmlWriter.WriteStartElement("ShipToAddress");
        xmlWriter.WriteStartElement("Name");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Name);
        xmlWriter.WriteEndElement(); //Name
        xmlWriter.WriteStartElement("Line1");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line1);
        xmlWriter.WriteEndElement(); //Line1
        xmlWriter.WriteStartElement("Line2");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line2);
        xmlWriter.WriteEndElement(); //Line2
        xmlWriter.WriteStartElement("City");
        xmlWriter.WriteString(journalEntry.ShipToAddress.City);
        xmlWriter.WriteEndElement(); //City
        xmlWriter.WriteStartElement("State");
        xmlWriter.WriteString(journalEntry.ShipToAddress.State);
        xmlWriter.WriteEndElement(); //State
        xmlWriter.WriteStartElement("ZipCode");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Zip);
        xmlWriter.WriteEndElement(); //ZipCode
        xmlWriter.WriteStartElement("Country");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Country);
        xmlWriter.WriteEndElement(); //Country

        if (journalEntry.ShipToAddress.SalesTaxCode.Length > 0) 
        {
          xmlWriter.WriteStartElement("Sales_Tax_Code");
          xmlWriter.WriteString(journalEntry.ShipToAddress.SalesTaxCode);
          xmlWriter.WriteEndElement(); //Sales_Tax_Code
        }
        xmlWriter.WriteEndElement(); //ShipToAddress             

        xmlWriter.WriteStartElement("Customer_PO");
        xmlWriter.WriteString(journalEntry.CustomerPONumber);
        xmlWriter.WriteEndElement(); //Customer_PO

        xmlWriter.WriteStartElement("Ship_VIA");
        xmlWriter.WriteString(journalEntry.ShipVia);
        xmlWriter.WriteEndElement(); //Ship_VIA
 
        xmlWriter.WriteStartElement("Discount_Amount");
        // Written with the invariant culture, so the readers' comma stripping and invariant
        // parse read the same value back on any machine.
        xmlWriter.WriteString(journalEntry.DiscountAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Discount_Amount

        xmlWriter.WriteStartElement("Displayed_Terms");
        xmlWriter.WriteString(journalEntry.DisplayedTerms);
        xmlWriter.WriteEndElement(); //Displayed_Terms

        if (journalEntry.SalesRepID.Length > 0) 
        {
          xmlWriter.WriteStartElement("Sales_Representative_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.SalesRepID);
          xmlWriter.WriteEndElement(); //Sales_Representative_ID
        }

        // Depends only on IncludeGUIDs. With GUIDs on, it is written even for an order whose
        // SalesRepID is empty.
        if (settings.IncludeGUIDs) 
        { 
          xmlWriter.WriteStartElement("Sales_Representative_GUID");
          xmlWriter.WriteString(journalEntry.SalesRepGUID);
          xmlWriter.WriteEndElement(); //Sales_Representative_GUID
        }

        if (journalEntry.ARAccount.Length > 0) 
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Account");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.ARAccount);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Account
        }

        if (journalEntry.ARAccount.Length > 0 && settings.IncludeGUIDs) 
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Acct_GUID");
          xmlWriter.WriteString(journalEntry.ARAccountGUID);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Acct_GUID
        }

        // Always written, formatted with the invariant culture so the decimal separator is a
        // period no matter what the machine's culture is.
        xmlWriter.WriteStartElement("Accounts_Receivable_Amount");
        xmlWriter.WriteString(journalEntry.ARAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Accounts_Receivable_Amount

        xmlWriter.WriteStartElement("Note");
        xmlWriter.WriteString(journalEntry.Note);
        xmlWriter.WriteEndElement(); //Note

        xmlWriter.WriteStartElement("Internal_Note");
        xmlWriter.WriteString(journalEntry.InternalNote);
        xmlWriter.WriteEndElement(); //Internal_Note

        xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
        if (journalEntry.NotePrintsAfterLineItems) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Note_Prints_After_Line_Items

        // Integers are written with plain ToString and read back with ReadElementContentAsInt.
        xmlWriter.WriteStartElement("Number_of_Distributions");
        xmlWriter.WriteString(journalEntry.NumberOfDistributions.ToString());
        xmlWriter.WriteEndElement(); //Number_of_Distributions

        xmlWriter.WriteStartElement("Statement_Note");
        xmlWriter.WriteString(journalEntry.StatementNote);
        xmlWriter.WriteEndElement(); //Statement_Note

        xmlWriter.WriteStartElement("Statement_Note_Prints_Before_Inv_Ref");
        if (journalEntry.StatementNotePrintsBeforeInvoiceReference) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Statement_Note_Prints_Before_Inv_Ref

        // Ship_By is left out when empty, in the same way as Date.
        if (journalEntry.ShipByDate.Length > 0) 
        {
          xmlWriter.WriteStartElement("Ship_By");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date"); 
          xmlWriter.WriteString(journalEntry.ShipByDate);
          xmlWriter.WriteEndElement(); //Ship_By
        }

        xmlWriter.WriteStartElement("Proposal");
        if (journalEntry.IsProposal) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Proposal

        xmlWriter.WriteStartElement("ProposalAccepted");
        if (journalEntry.ProposalIsAccepted) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //ProposalAccepted

        // The order GUID element depends on IncludeGUIDs alone and is written even when
        // TransactionGUID is empty.
        if (settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("GUID");
          xmlWriter.WriteString(journalEntry.TransactionGUID);
          xmlWriter.WriteEndElement(); //GUID
        }

        // SOLines is always opened. With no rows, nothing is written inside it, so the writer
        // closes it as a self-closing element. That is the case the parsers' IsEmptyElement test
        // handles.
        xmlWriter.WriteStartElement("SOLines");
        // Rows are written by index in collection order. Each field below indexes RowCollection[i]
        // again.
        for (int i = 0; i < journalEntry.RowCollection.Count; i++)
        {
          xmlWriter.WriteStartElement("SOLine");

          xmlWriter.WriteStartElement("DistributionNumber");
          xmlWriter.WriteString(journalEntry.RowCollection[i].DistributionNumber.ToString());
          xmlWriter.WriteEndElement(); //DistributionNumber

          xmlWriter.WriteStartElement("Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Quantity

          // Item_ID and Item_GUID are skipped together when ItemID is empty. GL_Account and Job_ID
          // use the same pairing with their GUIDs below.
          if (journalEntry.RowCollection[i].ItemID.Length > 0)           
          {
            xmlWriter.WriteStartElement("Item_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemID);
            xmlWriter.WriteEndElement(); //Item_ID
          }
         
          if (journalEntry.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs) 
          {
            xmlWriter.WriteStartElement("Item_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemGUID);
            xmlWriter.WriteEndElement(); //Item_GUID
          }

          xmlWriter.WriteStartElement("SO_Description");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Description);
          xmlWriter.WriteEndElement(); //SO_Description

          if (journalEntry.RowCollection[i].GLAccount.Length > 0) 
          {
            xmlWriter.WriteStartElement("GL_Account");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id"); 
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccount);
            xmlWriter.WriteEndElement(); //GL_Account
          }

          if (journalEntry.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs) 
          {
            xmlWriter.WriteStartElement("GL_Account_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccountGUID);
            xmlWriter.WriteEndElement(); //GL_Account_GUID
          }

          // Numeric row fields are always written, 0 included, using invariant-culture formatting.
          xmlWriter.WriteStartElement("Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Unit_Price

          xmlWriter.WriteStartElement("Tax_Type");
          xmlWriter.WriteString(journalEntry.RowCollection[i].TaxType.ToString());
          xmlWriter.WriteEndElement(); //Tax_Type

          // UM_ID is optional, but the stocking units, stocking quantity and stocking unit price
          // after it are always written.
          if (journalEntry.RowCollection[i].UnitOfMeasureID.Length > 0)           
          {
            xmlWriter.WriteStartElement("UM_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id"); 
            xmlWriter.WriteString(journalEntry.RowCollection[i].UnitOfMeasureID);
            xmlWriter.WriteEndElement(); //UM_ID
          }
                
          xmlWriter.WriteStartElement("UM_Stocking_Units");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //UM_Stocking_Units
          
          xmlWriter.WriteStartElement("Stocking_Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Quantity
          
          xmlWriter.WriteStartElement("Stocking_Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Unit_Price
          
          xmlWriter.WriteStartElement("Weight");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Weight

          if (journalEntry.RowCollection[i].UPC_SKU.Length > 0) 
          {
            xmlWriter.WriteStartElement("UPC_SKU");
            xmlWriter.WriteString(journalEntry.RowCollection[i].UPC_SKU);
            xmlWriter.WriteEndElement(); //UPC_SKU
          }
          
          xmlWriter.WriteStartElement("Amount");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Amount


          if (journalEntry.RowCollection[i].JobID.Length > 0) 
          {
            xmlWriter.WriteStartElement("Job_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id"); 
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobID);
            xmlWriter.WriteEndElement(); //Job_ID
          }

          if (journalEntry.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs) 
          {
            xmlWriter.WriteStartElement("Job_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobGUID);
            xmlWriter.WriteEndElement(); //Job_GUID
          }

          if (journalEntry.RowCollection[i].SalesTaxAuthority.Length > 0) 
          {
            xmlWriter.WriteStartElement("Sales_Tax_Authority");
            xmlWriter.WriteString(journalEntry.RowCollection[i].SalesTaxAuthority);
            xmlWriter.WriteEndElement(); //Sales_Tax_Authority
          }
          xmlWriter.WriteEndElement(); //SOLine
        }
        xmlWriter.WriteEndElement(); //SOLines

        // Transaction_Period and Transaction_Number follow SOLines as the last children of each
        // order, and are written only under IncludeSage50InternalInfo.
        if (settings.IncludeSage50InternalInfo)
        {
          xmlWriter.WriteStartElement("Transaction_Period");
          xmlWriter.WriteString(journalEntry.TransactionPeriod.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Period

          xmlWriter.WriteStartElement("Transaction_Number");
          xmlWriter.WriteString(journalEntry.TransactionNumber.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Number
        }
        xmlWriter.WriteEndElement(); //PAW_SalesOrder

      }

      xmlWriter.WriteEndElement(); //PAW_SalesOrders
      // Closing flushes and releases the file. This has to happen before the importer below opens
      // the same path.
      xmlWriter.Close(); //Clean up

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

      if (logger != null) { logger.Log("TOSalesOrder.SaveAll(): Importing sales order journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Importing sales order journal data into Sage 50...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      // The login and importer are created only after the file is complete, using the same
      // credentials as the exports.
      PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
      PeachwServer.Login login = (PeachwServer.Login)loginSelector.GetCurrentLoginObject();
      PeachwServer.Application oApp = (PeachwServer.Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      PeachwServer.Import oImport = (PeachwServer.Import)oApp.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjSalesOrders);
      oImport.ClearImportFieldList();

      // Same IDs, order and flag conditions as the export list in LoadAll.
      oImport.AddToImportFieldList(34);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(46); }
      oImport.AddToImportFieldList(19);
      oImport.AddToImportFieldList(20);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(44); }
      oImport.AddToImportFieldList(0);
      oImport.AddToImportFieldList(1);
      oImport.AddToImportFieldList(14);
      oImport.AddToImportFieldList(3);
      oImport.AddToImportFieldList(30);
      oImport.AddToImportFieldList(16);
      oImport.AddToImportFieldList(17);
      oImport.AddToImportFieldList(6);
      oImport.AddToImportFieldList(54);
      oImport.AddToImportFieldList(55);
      oImport.AddToImportFieldList(52);
      oImport.AddToImportFieldList(50);
      oImport.AddToImportFieldList(53);
      oImport.AddToImportFieldList(51);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(47); }
      oImport.AddToImportFieldList(31);
      oImport.AddToImportFieldList(22);
      oImport.AddToImportFieldList(39);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(48); }
      oImport.AddToImportFieldList(29);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(49); }
      oImport.AddToImportFieldList(35);
      oImport.AddToImportFieldList(23);
      oImport.AddToImportFieldList(26);
      oImport.AddToImportFieldList(28);
      oImport.AddToImportFieldList(5);
      oImport.AddToImportFieldList(4);
      oImport.AddToImportFieldList(27);
      oImport.AddToImportFieldList(2);
      oImport.AddToImportFieldList(18);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(45); }
      oImport.AddToImportFieldList(36);
      oImport.AddToImportFieldList(21);
      oImport.AddToImportFieldList(40);
      oImport.AddToImportFieldList(8);
      oImport.AddToImportFieldList(9);
      oImport.AddToImportFieldList(10);
      oImport.AddToImportFieldList(13);
      oImport.AddToImportFieldList(7);
      oImport.AddToImportFieldList(11);
      oImport.AddToImportFieldList(12);
      oImport.AddToImportFieldList(15);
      oImport.AddToImportFieldList(24);
      oImport.AddToImportFieldList(25);
      oImport.AddToImportFieldList(33);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(41); }
      if (settings.IncludeSage50InternalInfo)
      {
        oImport.AddToImportFieldList(37);
        oImport.AddToImportFieldList(38);
      }
      oImport.AddToImportFieldList(32);
      oImport.AddToImportFieldList(42);
      oImport.AddToImportFieldList(43);

      // Tells the importer the file has headers, matching SetIncludeHeadersFlag(1) on export.
      oImport.SetFileIncludesHeadersFlag(1);
      oImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
      oImport.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
      // Runs the import from Filename_import.xml. Nothing in this method reads back a per-order
      // result from it.
      oImport.Import();
      if (logger != null) { logger.Log("TOSalesOrder.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug); }
      // numberOfRecords holds the count written by the loop above, which equals the collection's
      // Count at this point, so the message reads N of N.
      if (logger != null) { logger.Log(numberOfRecords.ToString() + " of " + journalCollection.Count.ToString() + " sales orders successfully imported into Sage 50.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

      // The import file is removed only when DeleteScratchFile is set, after the import call
      // returns.
      if (settings.DeleteScratchFile) { System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml"); }

      if (logger != null) { logger.Log("TOSalesOrder.SaveAll(): END", Logger.LogType.Debug); }
    }

    /// <summary>
    /// Static method to export sales orders for a given date range from Sage 50 and rewrite them to the XML data file with the given settings.
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    /// <param name="fromDate">The starting date to get sales orders from Sage 50.</param>
    /// <param name="toDate">The ending date to get sales orders from Sage 50.</param>
    /// <returns>The number of records that were exported.</returns>
    public static int Export(TOSalesOrderSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
    {
      // Joins LoadAll's export and parse with WriteDataFile's writer. It exports Filename.xml,
      // parses it into objects, rewrites the same path in the writer's format, and returns how
      // many orders were parsed.
      if (logger != null) { logger.Log("TOSalesOrder.Export(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.Export(): The TOSalesOrderSettings object that was passed is null."));
      }

      // Local only. It carries the parsed orders from the parse loop to the writing loop and is
      // not returned; only its Count is.
      TOSalesOrderCollection journalCollection = new TOSalesOrderCollection();

      if (logger != null) { logger.Log("TOSalesOrder.Export(): Exporting sales orders to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
      
      if (logger != null) { logger.Log("Exporting sales orders...", Logger.LogType.Information); }
      if (logger != null) { logger.Log("Exporting sales order data from Sage 50 to file...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      // The login, exporter, field list and date filter match LoadAll step for step.
      PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
      PeachwServer.Login login = (PeachwServer.Login)loginSelector.GetCurrentLoginObject();
      PeachwServer.Application oApp = (PeachwServer.Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      PeachwServer.Export oExport = (PeachwServer.Export)oApp.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjSalesOrders);
      oExport.ClearExportFieldList();

      // Same ID sequence and flag conditions as LoadAll, SaveAll and Import. A change to one list
      // needs the same change in all four.
      oExport.AddToExportFieldList(34);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(46); }
      oExport.AddToExportFieldList(19);
      oExport.AddToExportFieldList(20);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(44); }
      oExport.AddToExportFieldList(0);
      oExport.AddToExportFieldList(1);
      oExport.AddToExportFieldList(14);
      oExport.AddToExportFieldList(3);
      oExport.AddToExportFieldList(30);
      oExport.AddToExportFieldList(16);
      oExport.AddToExportFieldList(17);
      oExport.AddToExportFieldList(6);
      oExport.AddToExportFieldList(54);
      oExport.AddToExportFieldList(55);
      oExport.AddToExportFieldList(52);
      oExport.AddToExportFieldList(50);
      oExport.AddToExportFieldList(53);
      oExport.AddToExportFieldList(51);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(47); }
      oExport.AddToExportFieldList(31);
      oExport.AddToExportFieldList(22);
      oExport.AddToExportFieldList(39);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(48); }
      oExport.AddToExportFieldList(29);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(49); }
      oExport.AddToExportFieldList(35);
      oExport.AddToExportFieldList(23);
      oExport.AddToExportFieldList(26);
      oExport.AddToExportFieldList(28);
      oExport.AddToExportFieldList(5);
      oExport.AddToExportFieldList(4);
      oExport.AddToExportFieldList(27);
      oExport.AddToExportFieldList(2);
      oExport.AddToExportFieldList(18);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(45); }
      oExport.AddToExportFieldList(36);
      oExport.AddToExportFieldList(21);
      oExport.AddToExportFieldList(40);
      oExport.AddToExportFieldList(8);
      oExport.AddToExportFieldList(9);
      oExport.AddToExportFieldList(10);
      oExport.AddToExportFieldList(13);
      oExport.AddToExportFieldList(7);
      oExport.AddToExportFieldList(11);
      oExport.AddToExportFieldList(12);
      oExport.AddToExportFieldList(15);
      oExport.AddToExportFieldList(24);
      oExport.AddToExportFieldList(25);
      oExport.AddToExportFieldList(33);
      if (settings.IncludeGUIDs) { oExport.AddToExportFieldList(41); }
      if (settings.IncludeSage50InternalInfo)
      {
        oExport.AddToExportFieldList(37);
        oExport.AddToExportFieldList(38);
      }
      oExport.AddToExportFieldList(32);
      oExport.AddToExportFieldList(42);
      oExport.AddToExportFieldList(43);

      //We have to spell out a date range if they did not set one.
      if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
      {
        // Same default-date rule as LoadAll: if either bound is default(DateTime), the filter
        // widens to this fixed range.
        oExport.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
      }
      else
      {
        oExport.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
      }
      oExport.SetIncludeHeadersFlag(1);
      oExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
      oExport.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
      oExport.Export();
      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      // Pass export data to Validation class, to ensure it is valid XML
      if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
      {
        if (logger != null) { logger.Log("TOSalesOrder.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
        if (logger != null) { logger.Log("Validating sales order data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
        Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
      }

      if (logger != null) { logger.Log("TOSalesOrder.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("TOSalesOrder.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

      // Same parser as LoadAll, with the same node-order rule, the same empty-SOLines test and the
      // same flag-gated elements.
      System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
      xmlReader.XmlResolver = null;
      int numberOfRecords = 0;
      while (xmlReader.Read())
      {
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
        {
          if (xmlReader.Name == "PAW_SalesOrder")
          {
            numberOfRecords++;
            if (logger != null) { logger.Log("Loading sales order journal data file. Currently parsing record " + numberOfRecords.ToString() + "...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            TOSalesOrder journalEntry = new TOSalesOrder();

            while (xmlReader.Read())
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_ID") { journalEntry.CustomerID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_Name") { journalEntry.CustomerName = xmlReader.ReadElementContentAsString(); } }
              // GUIDs read here are kept only if IncludeGUIDs is on. With the flag off they are
              // missing from the rewritten file as well.
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_GUID") { journalEntry.CustomerGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Order_Number") { journalEntry.ReferenceNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Date") { journalEntry.Date = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Closed") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsClosed = true; } else { journalEntry.IsClosed = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quote_Number") { journalEntry.QuoteNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Drop_Ship") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsDropShip = true; } else { journalEntry.IsDropShip = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                if (xmlReader.Name == "ShipToAddress")
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Name") { journalEntry.ShipToAddress.Name = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line1") { journalEntry.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line2") { journalEntry.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "City") { journalEntry.ShipToAddress.City = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "State") { journalEntry.ShipToAddress.State = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ZipCode") { journalEntry.ShipToAddress.Zip = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Country") { journalEntry.ShipToAddress.Country = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Code") { journalEntry.ShipToAddress.SalesTaxCode = xmlReader.ReadElementContentAsString(); } }

                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "ShipToAddress") { break; }
                    }
                  }
                }
              }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_PO") { journalEntry.CustomerPONumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_VIA") { journalEntry.ShipVia = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Discount_Amount") { journalEntry.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Displayed_Terms") { journalEntry.DisplayedTerms = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_ID") { journalEntry.SalesRepID = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_GUID") { journalEntry.SalesRepGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Account") { journalEntry.ARAccount = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Acct_GUID") { journalEntry.ARAccountGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Amount") { journalEntry.ARAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note") { journalEntry.Note = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Internal_Note") { journalEntry.InternalNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note_Prints_After_Line_Items") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.NotePrintsAfterLineItems = true; } else { journalEntry.NotePrintsAfterLineItems = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Number_of_Distributions") { journalEntry.NumberOfDistributions = xmlReader.ReadElementContentAsInt(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note") { journalEntry.StatementNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note_Prints_Before_Inv_Ref") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.StatementNotePrintsBeforeInvoiceReference = true; } else { journalEntry.StatementNotePrintsBeforeInvoiceReference = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_By") { journalEntry.ShipByDate = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Proposal") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsProposal = true; } else { journalEntry.IsProposal = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ProposalAccepted") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.ProposalIsAccepted = true; } else { journalEntry.ProposalIsAccepted = false; } } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GUID") { journalEntry.TransactionGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                // Same empty-SOLines test as LoadAll. It keeps an order with no rows from
                // absorbing the rows of the next order.
                if (xmlReader.Name == "SOLines" && !xmlReader.IsEmptyElement)
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                      if (xmlReader.Name == "SOLine")
                      {
                        TOSalesOrderRow salesOrderRow = new TOSalesOrderRow();

                        while (xmlReader.Read())
                        {
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "DistributionNumber") { salesOrderRow.DistributionNumber = xmlReader.ReadElementContentAsInt(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quantity") { salesOrderRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_ID") { salesOrderRow.ItemID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_GUID") { salesOrderRow.ItemGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "SO_Description") { salesOrderRow.Description = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account") { salesOrderRow.GLAccount = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account_GUID") { salesOrderRow.GLAccountGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Unit_Price") { salesOrderRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Tax_Type") { salesOrderRow.TaxType = xmlReader.ReadElementContentAsInt(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_ID") { salesOrderRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_Stocking_Units") { salesOrderRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Quantity") { salesOrderRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Unit_Price") { salesOrderRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Weight") { salesOrderRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UPC_SKU") { salesOrderRow.UPC_SKU = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Amount") { salesOrderRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_ID") { salesOrderRow.JobID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_GUID") { salesOrderRow.JobGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Authority") { salesOrderRow.SalesTaxAuthority = xmlReader.ReadElementContentAsString(); } }

                          if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                          {
                            if (xmlReader.Name == "SOLine")
                            {
                              journalEntry.RowCollection.Add(salesOrderRow);
                              break;
                            }
                          }
                        }
                      }
                    }

                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "SOLines") { break; }
                    }
                  }
                }
              }

              if (settings.IncludeSage50InternalInfo)
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Period") { journalEntry.TransactionPeriod = xmlReader.ReadElementContentAsInt(); } }
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Number") { journalEntry.TransactionNumber = xmlReader.ReadElementContentAsInt(); } }
              }

              // Each finished order is added here and then written back below in the same order.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
              {
                if (xmlReader.Name == "PAW_SalesOrder")
                {
                  journalCollection.Add(journalEntry);
                  break;
                }
              }
            }
          }
        }
      }

      // Close the XML file when you're done with it
      xmlReader.Close();

      if (logger != null) { logger.Log("TOSalesOrder.Export(): Journal objects successfully built.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log(numberOfRecords.ToString() + " sales orders successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
      // The path deleted here is recreated by the writer just below. So with DeleteScratchFile
      // set, the exported file is replaced by the rewritten one rather than left missing.
      if (settings.DeleteScratchFile) { System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml"); }

      if (logger != null) { logger.Log("TOSalesOrder.Export(): Writing sales order information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

      // Rewrites the export path in the writer's format. Elements or attributes the parser does
      // not test for are dropped, and elements gated off by the flags are not written.
      System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
      xmlWriter.Formatting = System.Xml.Formatting.Indented;

      xmlWriter.WriteStartElement("PAW_SalesOrders");
      xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
      xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
      xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

      // Reset so that the progress count starts again for the writing pass.
      numberOfRecords = 0;
      foreach (TOSalesOrder journalEntry in journalCollection)
      {
        numberOfRecords++;
        if (logger != null) { logger.Log("Writing data for purchase order journal " + numberOfRecords.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
        // Same truncated percentage as in SaveAll; for example, 2 of 3 logs 66.
        if (logger != null) { int percentageDone = (int)((decimal)numberOfRecords / (decimal)journalCollection.Count * 100); logger.Log(percentageDone.ToString(), Logger.LogType.Percentage); }

        xmlWriter.WriteStartElement("PAW_SalesOrder");
        xmlWriter.WriteAttributeString("xsi:type", "paw:sales_order");

        if (journalEntry.CustomerID.Length > 0)
        {
          xmlWriter.WriteStartElement("Customer_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.CustomerID);
          xmlWriter.WriteEndElement(); //Customer_ID
        }

        xmlWriter.WriteStartElement("Customer_Name");
        xmlWriter.WriteString(journalEntry.CustomerName);
        xmlWriter.WriteEndElement(); //Customer_Name

        if (journalEntry.CustomerID.Length > 0 && settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Customer_GUID");
          xmlWriter.WriteString(journalEntry.CustomerGUID);
          xmlWriter.WriteEndElement(); //Customer_GUID
        }

        xmlWriter.WriteStartElement("Sales_Order_Number");
        xmlWriter.WriteString(journalEntry.ReferenceNumber);
        xmlWriter.WriteEndElement(); //Sales_Order_Number

        if (journalEntry.Date.Length > 0)
        {
          xmlWriter.WriteStartElement("Date");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date");
          xmlWriter.WriteString(journalEntry.Date);
          xmlWriter.WriteEndElement(); //Date
        }

        xmlWriter.WriteStartElement("Closed");
        if (journalEntry.IsClosed) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Closed

        if (journalEntry.QuoteNumber.Length > 0)
        {
          xmlWriter.WriteStartElement("Quote_Number");
          xmlWriter.WriteString(journalEntry.QuoteNumber);
          xmlWriter.WriteEndElement(); //Quote_Number
        }

        xmlWriter.WriteStartElement("Drop_Ship");
        if (journalEntry.IsDropShip) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Drop_Ship

        xmlWriter.WriteStartElement("ShipToAddress");
        xmlWriter.WriteStartElement("Name");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Name);
        xmlWriter.WriteEndElement(); //Name
        xmlWriter.WriteStartElement("Line1");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line1);
        xmlWriter.WriteEndElement(); //Line1
        xmlWriter.WriteStartElement("Line2");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line2);
        xmlWriter.WriteEndElement(); //Line2
        xmlWriter.WriteStartElement("City");
        xmlWriter.WriteString(journalEntry.ShipToAddress.City);
        xmlWriter.WriteEndElement(); //City
        xmlWriter.WriteStartElement("State");
        xmlWriter.WriteString(journalEntry.ShipToAddress.State);
        xmlWriter.WriteEndElement(); //State
        xmlWriter.WriteStartElement("ZipCode");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Zip);
        xmlWriter.WriteEndElement(); //ZipCode
        xmlWriter.WriteStartElement("Country");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Country);
        xmlWriter.WriteEndElement(); //Country

        if (journalEntry.ShipToAddress.SalesTaxCode.Length > 0)
        {
          xmlWriter.WriteStartElement("Sales_Tax_Code");
          xmlWriter.WriteString(journalEntry.ShipToAddress.SalesTaxCode);
          xmlWriter.WriteEndElement(); //Sales_Tax_Code
        }
        xmlWriter.WriteEndElement(); //ShipToAddress             

        xmlWriter.WriteStartElement("Customer_PO");
        xmlWriter.WriteString(journalEntry.CustomerPONumber);
        xmlWriter.WriteEndElement(); //Customer_PO

        xmlWriter.WriteStartElement("Ship_VIA");
        xmlWriter.WriteString(journalEntry.ShipVia);
        xmlWriter.WriteEndElement(); //Ship_VIA

        xmlWriter.WriteStartElement("Discount_Amount");
        xmlWriter.WriteString(journalEntry.DiscountAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Discount_Amount

        xmlWriter.WriteStartElement("Displayed_Terms");
        xmlWriter.WriteString(journalEntry.DisplayedTerms);
        xmlWriter.WriteEndElement(); //Displayed_Terms

        if (journalEntry.SalesRepID.Length > 0)
        {
          xmlWriter.WriteStartElement("Sales_Representative_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.SalesRepID);
          xmlWriter.WriteEndElement(); //Sales_Representative_ID
        }

        // Written whenever IncludeGUIDs is set, whether or not SalesRepID is empty.
        if (settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Sales_Representative_GUID");
          xmlWriter.WriteString(journalEntry.SalesRepGUID);
          xmlWriter.WriteEndElement(); //Sales_Representative_GUID
        }

        if (journalEntry.ARAccount.Length > 0)
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Account");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.ARAccount);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Account
        }

        if (journalEntry.ARAccount.Length > 0 && settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Acct_GUID");
          xmlWriter.WriteString(journalEntry.ARAccountGUID);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Acct_GUID
        }

        xmlWriter.WriteStartElement("Accounts_Receivable_Amount");
        xmlWriter.WriteString(journalEntry.ARAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Accounts_Receivable_Amount

        xmlWriter.WriteStartElement("Note");
        xmlWriter.WriteString(journalEntry.Note);
        xmlWriter.WriteEndElement(); //Note

        xmlWriter.WriteStartElement("Internal_Note");
        xmlWriter.WriteString(journalEntry.InternalNote);
        xmlWriter.WriteEndElement(); //Internal_Note

        xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
        if (journalEntry.NotePrintsAfterLineItems) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Note_Prints_After_Line_Items

        xmlWriter.WriteStartElement("Number_of_Distributions");
        xmlWriter.WriteString(journalEntry.NumberOfDistributions.ToString());
        xmlWriter.WriteEndElement(); //Number_of_Distributions

        xmlWriter.WriteStartElement("Statement_Note");
        xmlWriter.WriteString(journalEntry.StatementNote);
        xmlWriter.WriteEndElement(); //Statement_Note

        xmlWriter.WriteStartElement("Statement_Note_Prints_Before_Inv_Ref");
        if (journalEntry.StatementNotePrintsBeforeInvoiceReference) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Statement_Note_Prints_Before_Inv_Ref

        if (journalEntry.ShipByDate.Length > 0)
        {
          xmlWriter.WriteStartElement("Ship_By");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date");
          xmlWriter.WriteString(journalEntry.ShipByDate);
          xmlWriter.WriteEndElement(); //Ship_By
        }

        xmlWriter.WriteStartElement("Proposal");
        if (journalEntry.IsProposal) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Proposal

        xmlWriter.WriteStartElement("ProposalAccepted");
        if (journalEntry.ProposalIsAccepted) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //ProposalAccepted

        if (settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("GUID");
          xmlWriter.WriteString(journalEntry.TransactionGUID);
          xmlWriter.WriteEndElement(); //GUID
        }

        // Orders with no rows come out as a self-closing SOLines element, which the parsers'
        // IsEmptyElement test expects.
        xmlWriter.WriteStartElement("SOLines");
        for (int i = 0; i < journalEntry.RowCollection.Count; i++)
        {
          xmlWriter.WriteStartElement("SOLine");

          xmlWriter.WriteStartElement("DistributionNumber");
          xmlWriter.WriteString(journalEntry.RowCollection[i].DistributionNumber.ToString());
          xmlWriter.WriteEndElement(); //DistributionNumber

          xmlWriter.WriteStartElement("Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Quantity

          if (journalEntry.RowCollection[i].ItemID.Length > 0)
          {
            xmlWriter.WriteStartElement("Item_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemID);
            xmlWriter.WriteEndElement(); //Item_ID
          }

          if (journalEntry.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("Item_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemGUID);
            xmlWriter.WriteEndElement(); //Item_GUID
          }

          xmlWriter.WriteStartElement("SO_Description");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Description);
          xmlWriter.WriteEndElement(); //SO_Description

          if (journalEntry.RowCollection[i].GLAccount.Length > 0)
          {
            xmlWriter.WriteStartElement("GL_Account");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccount);
            xmlWriter.WriteEndElement(); //GL_Account
          }

          if (journalEntry.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("GL_Account_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccountGUID);
            xmlWriter.WriteEndElement(); //GL_Account_GUID
          }

          xmlWriter.WriteStartElement("Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Unit_Price

          xmlWriter.WriteStartElement("Tax_Type");
          xmlWriter.WriteString(journalEntry.RowCollection[i].TaxType.ToString());
          xmlWriter.WriteEndElement(); //Tax_Type

          if (journalEntry.RowCollection[i].UnitOfMeasureID.Length > 0)
          {
            xmlWriter.WriteStartElement("UM_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].UnitOfMeasureID);
            xmlWriter.WriteEndElement(); //UM_ID
          }

          xmlWriter.WriteStartElement("UM_Stocking_Units");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //UM_Stocking_Units

          xmlWriter.WriteStartElement("Stocking_Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Quantity

          xmlWriter.WriteStartElement("Stocking_Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Unit_Price

          xmlWriter.WriteStartElement("Weight");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Weight

          if (journalEntry.RowCollection[i].UPC_SKU.Length > 0)
          {
            xmlWriter.WriteStartElement("UPC_SKU");
            xmlWriter.WriteString(journalEntry.RowCollection[i].UPC_SKU);
            xmlWriter.WriteEndElement(); //UPC_SKU
          }

          xmlWriter.WriteStartElement("Amount");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Amount

          if (journalEntry.RowCollection[i].JobID.Length > 0)
          {
            xmlWriter.WriteStartElement("Job_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobID);
            xmlWriter.WriteEndElement(); //Job_ID
          }

          if (journalEntry.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("Job_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobGUID);
            xmlWriter.WriteEndElement(); //Job_GUID
          }

          if (journalEntry.RowCollection[i].SalesTaxAuthority.Length > 0)
          {
            xmlWriter.WriteStartElement("Sales_Tax_Authority");
            xmlWriter.WriteString(journalEntry.RowCollection[i].SalesTaxAuthority);
            xmlWriter.WriteEndElement(); //Sales_Tax_Authority
          }
          xmlWriter.WriteEndElement(); //SOLine
        }
        xmlWriter.WriteEndElement(); //SOLines

        if (settings.IncludeSage50InternalInfo)
        {
          xmlWriter.WriteStartElement("Transaction_Period");
          xmlWriter.WriteString(journalEntry.TransactionPeriod.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Period

          xmlWriter.WriteStartElement("Transaction_Number");
          xmlWriter.WriteString(journalEntry.TransactionNumber.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Number
        }
        xmlWriter.WriteEndElement(); //PAW_SalesOrder

      }

      xmlWriter.WriteEndElement(); //PAW_SalesOrders
      xmlWriter.Close(); //Clean up

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      if (logger != null) { logger.Log("", Logger.LogType.Information); }
      if (logger != null) { logger.Log("TOSalesOrder.Export(): END", Logger.LogType.Debug); }
      // Returns the number of orders parsed, which is also the number just written back.
      return journalCollection.Count;
    }
    /// <summary>
    /// Static method to import sales orders from the XML data file with the given settings.
    /// Note, this method _does not_ call the SaveAll() method (above).  
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    public static void Import(TOSalesOrderSettings settings, Logger logger)
    {
      // Imports Filename.xml as it stands. It does no validation, parsing or deletion, and the
      // file has to exist at that path, for example from WriteDataFile or Export, which write the
      // same path.
      if (logger != null) { logger.Log("TOSalesOrder.Import(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.Import(): The TOSalesOrderSettings object that was passed is null."));
      }

      if (logger != null) { logger.Log("TOSalesOrder.Import(): Importing sales orders from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
      
      if (logger != null) { logger.Log("Importing sales orders...", Logger.LogType.Information); }
      if (logger != null) { logger.Log("Importing sales order data into Sage 50...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
      PeachwServer.Login login = (PeachwServer.Login)loginSelector.GetCurrentLoginObject();
      PeachwServer.Application oApp = (PeachwServer.Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      // Same login sequence and credentials as the other methods, but with an importer instead of
      // an exporter.
      PeachwServer.Import oImport = (PeachwServer.Import)oApp.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjSalesOrders);
           
      // Same field list and flag conditions as the export lists and SaveAll's import list.
      oImport.ClearImportFieldList();

      oImport.AddToImportFieldList(34);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(46); }
      oImport.AddToImportFieldList(19);
      oImport.AddToImportFieldList(20);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(44); }
      oImport.AddToImportFieldList(0);
      oImport.AddToImportFieldList(1);
      oImport.AddToImportFieldList(14);
      oImport.AddToImportFieldList(3);
      oImport.AddToImportFieldList(30);
      oImport.AddToImportFieldList(16);
      oImport.AddToImportFieldList(17);
      oImport.AddToImportFieldList(6);
      oImport.AddToImportFieldList(54);
      oImport.AddToImportFieldList(55);
      oImport.AddToImportFieldList(52);
      oImport.AddToImportFieldList(50);
      oImport.AddToImportFieldList(53);
      oImport.AddToImportFieldList(51);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(47); }
      oImport.AddToImportFieldList(31);
      oImport.AddToImportFieldList(22);
      oImport.AddToImportFieldList(39);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(48); }
      oImport.AddToImportFieldList(29);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(49); }
      oImport.AddToImportFieldList(35);
      oImport.AddToImportFieldList(23);
      oImport.AddToImportFieldList(26);
      oImport.AddToImportFieldList(28);
      oImport.AddToImportFieldList(5);
      oImport.AddToImportFieldList(4);
      oImport.AddToImportFieldList(27);
      oImport.AddToImportFieldList(2);
      oImport.AddToImportFieldList(18);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(45); }
      oImport.AddToImportFieldList(36);
      oImport.AddToImportFieldList(21);
      oImport.AddToImportFieldList(40);
      oImport.AddToImportFieldList(8);
      oImport.AddToImportFieldList(9);
      oImport.AddToImportFieldList(10);
      oImport.AddToImportFieldList(13);
      oImport.AddToImportFieldList(7);
      oImport.AddToImportFieldList(11);
      oImport.AddToImportFieldList(12);
      oImport.AddToImportFieldList(15);
      oImport.AddToImportFieldList(24);
      oImport.AddToImportFieldList(25);
      oImport.AddToImportFieldList(33);
      if (settings.IncludeGUIDs) { oImport.AddToImportFieldList(41); }
      if (settings.IncludeSage50InternalInfo)
      {
        oImport.AddToImportFieldList(37);
        oImport.AddToImportFieldList(38);
      }
      oImport.AddToImportFieldList(32);
      oImport.AddToImportFieldList(42);
      oImport.AddToImportFieldList(43);

      // Matches the header setting used when the file was exported.
      oImport.SetFileIncludesHeadersFlag(1);
      oImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
      oImport.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
      // Imports from the same Filename.xml path that WriteDataFile and Export write.
      oImport.Import();
      if (logger != null) { logger.Log("TOSalesOrder.Import(): Sales order objects successfully imported to database.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Sales orders successfully imported into Sage 50.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      if (logger != null) { logger.Log("", Logger.LogType.Information); }
      if (logger != null) { logger.Log("TOSalesOrder.Import(): END", Logger.LogType.Debug); }
    
    }
   
    /// <summary>
    /// Static method to read the sales order objects from the XML file and build a TOSalesOrderCollection.
    /// Before using this method you will need to already have created the XML import file.  
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    /// <returns>A TOSalesOrderCollection object.</returns>
    public static TOSalesOrderCollection ReadDataFile(TOSalesOrderSettings settings, Logger logger)
    {
      // Parses Filename.xml into objects with no COM call. The file is never deleted here,
      // whatever DeleteScratchFile says.
      if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.ReadDataFile(): The TOSalesOrderSettings object that was passed is null."));
      }

      TOSalesOrderCollection salesOrderCollection = new TOSalesOrderCollection();

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      // Pass export data to Validation class, to ensure it is valid XML
      if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
      {
        if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
        if (logger != null) { logger.Log("Validating sales order journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

        // Validation runs only when the file exists. If it does not, opening the reader below
        // fails instead.
        Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
      }

      if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

      // Same parser as LoadAll. The flags in settings decide which GUID and internal elements are
      // kept, so reading with IncludeGUIDs off discards any GUIDs present in the file.
      System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
      xmlReader.XmlResolver = null;
      int numberOfRecords = 0;
      while (xmlReader.Read())
      {
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
        {
          if (xmlReader.Name == "PAW_SalesOrder")
          {
            numberOfRecords++;
            if (logger != null) { logger.Log("Loading sales order journal data file. Currently parsing record " + numberOfRecords.ToString() + "...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            TOSalesOrder journalEntry = new TOSalesOrder();

            while (xmlReader.Read())
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_ID") { journalEntry.CustomerID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_Name") { journalEntry.CustomerName = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_GUID") { journalEntry.CustomerGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Order_Number") { journalEntry.ReferenceNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Date") { journalEntry.Date = xmlReader.ReadElementContentAsString(); } }
              // Same TRUE test as the other parsers; any other text, empty included, gives false.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Closed") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsClosed = true; } else { journalEntry.IsClosed=false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quote_Number") { journalEntry.QuoteNumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Drop_Ship") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsDropShip = true; } else { journalEntry.IsDropShip = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                if (xmlReader.Name == "ShipToAddress")
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Name") { journalEntry.ShipToAddress.Name = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line1") { journalEntry.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Line2") { journalEntry.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "City") { journalEntry.ShipToAddress.City = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "State") { journalEntry.ShipToAddress.State = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ZipCode") { journalEntry.ShipToAddress.Zip = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Country") { journalEntry.ShipToAddress.Country = xmlReader.ReadElementContentAsString(); } }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Code") { journalEntry.ShipToAddress.SalesTaxCode = xmlReader.ReadElementContentAsString(); } }

                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "ShipToAddress") { break; }
                    }
                  }
                }
              }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Customer_PO") { journalEntry.CustomerPONumber = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_VIA") { journalEntry.ShipVia = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Discount_Amount") { journalEntry.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Displayed_Terms") { journalEntry.DisplayedTerms = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_ID") { journalEntry.SalesRepID = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Representative_GUID") { journalEntry.SalesRepGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Account") { journalEntry.ARAccount = xmlReader.ReadElementContentAsString(); } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Acct_GUID") { journalEntry.ARAccountGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Accounts_Receivable_Amount") { journalEntry.ARAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note") { journalEntry.Note = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Internal_Note") { journalEntry.InternalNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Note_Prints_After_Line_Items") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.NotePrintsAfterLineItems = true; } else { journalEntry.NotePrintsAfterLineItems = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Number_of_Distributions") { journalEntry.NumberOfDistributions = xmlReader.ReadElementContentAsInt(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note") { journalEntry.StatementNote = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Statement_Note_Prints_Before_Inv_Ref") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.StatementNotePrintsBeforeInvoiceReference = true; } else { journalEntry.StatementNotePrintsBeforeInvoiceReference = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Ship_By") { journalEntry.ShipByDate = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Proposal") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.IsProposal = true; } else { journalEntry.IsProposal = false; } } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "ProposalAccepted") { if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { journalEntry.ProposalIsAccepted = true; } else { journalEntry.ProposalIsAccepted = false; } } }
              if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GUID") { journalEntry.TransactionGUID = xmlReader.ReadElementContentAsString(); } }
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
              {
                // Files from WriteDataFile contain a self-closing SOLines element for each order
                // with no rows. This test keeps such an order from taking the next order's rows.
                if (xmlReader.Name == "SOLines" && !xmlReader.IsEmptyElement)
                {
                  while (xmlReader.Read())
                  {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                      if (xmlReader.Name == "SOLine")
                      {
                        TOSalesOrderRow salesOrderRow = new TOSalesOrderRow();

                        while (xmlReader.Read())
                        {
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "DistributionNumber") { salesOrderRow.DistributionNumber = xmlReader.ReadElementContentAsInt(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Quantity") { salesOrderRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_ID") { salesOrderRow.ItemID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Item_GUID") { salesOrderRow.ItemGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "SO_Description") { salesOrderRow.Description = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account") { salesOrderRow.GLAccount = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "GL_Account_GUID") { salesOrderRow.GLAccountGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Unit_Price") { salesOrderRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Tax_Type") { salesOrderRow.TaxType = xmlReader.ReadElementContentAsInt(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_ID") { salesOrderRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UM_Stocking_Units") { salesOrderRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Quantity") { salesOrderRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Stocking_Unit_Price") { salesOrderRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Weight") { salesOrderRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "UPC_SKU") { salesOrderRow.UPC_SKU = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Amount") { salesOrderRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_ID") { salesOrderRow.JobID = xmlReader.ReadElementContentAsString(); } }
                          if (settings.IncludeGUIDs && xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Job_GUID") { salesOrderRow.JobGUID = xmlReader.ReadElementContentAsString(); } }
                          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Sales_Tax_Authority") { salesOrderRow.SalesTaxAuthority = xmlReader.ReadElementContentAsString(); } }

                          if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                          {
                            if (xmlReader.Name == "SOLine")
                            {
                              journalEntry.RowCollection.Add(salesOrderRow);
                              break;
                            }
                          }
                        }
                      }
                    }

                    if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                      if (xmlReader.Name == "SOLines") { break; }
                    }
                  }
                }
              }

              if (settings.IncludeSage50InternalInfo)
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Period") { journalEntry.TransactionPeriod = xmlReader.ReadElementContentAsInt(); } }
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element) { if (xmlReader.Name == "Transaction_Number") { journalEntry.TransactionNumber = xmlReader.ReadElementContentAsInt(); } }
              }

              if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
              {
                if (xmlReader.Name == "PAW_SalesOrder")
                {
                  // Orders are added only at their end tag, in file order.
                  salesOrderCollection.Add(journalEntry);
                  break;
                }
              }
            }
          }
        }
      }

      // Close the XML file when you're done with it
      xmlReader.Close();

      if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Sales orders successfully loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      if (logger != null) { logger.Log("TOSalesOrder.ReadDataFile(): END", Logger.LogType.Debug); }
      // Empty when the file has no PAW_SalesOrder elements. Never null.
      return salesOrderCollection;
    }

    /// <summary>
    /// Static method to save the TOSalesOrderCollection to an XML import file.
    /// </summary>
    /// <param name="settings">The settings for sales order imports and exports.</param>
    /// <param name="logger">The object created from the logger class to record information</param>
    /// <param name="journalCollection">The sales order objects in a collection format.</param>
    public static void WriteDataFile(TOSalesOrderSettings settings, Logger logger, TOSalesOrderCollection journalCollection)
    {
      // Writes the collection to Filename.xml only, in the same format SaveAll writes to
      // Filename_import.xml. No import happens here; Import reads this same path.
      if (logger != null) { logger.Log("TOSalesOrder.WriteDataFile(): START", Logger.LogType.Debug); }

      if (settings == null)
      {
        throw (new System.Exception("TOSalesOrder.WriteDataFile(): The TOSalesOrderSettings object that was passed is null."));
      }
      // Same three checks as SaveAll, run before the file is opened, so a rejected call leaves any
      // existing Filename.xml untouched.
      if (journalCollection == null)
      {
        throw (new System.Exception("TOSalesOrder.WriteDataFile(): The journal collection cannot be null."));
      }
      if (journalCollection != null)
      {
        if (journalCollection.Count < 1)
        {
          throw (new System.Exception("TOSalesOrder.WriteDataFile(): The journal collection must contain at least one record."));
        }
      }

      if (logger != null) { logger.Log("TOSalesOrder.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

      // Replaces Filename.xml, the same path LoadAll, Export and ReadDataFile use, so any exported
      // file there is overwritten.
      System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
      xmlWriter.Formatting = System.Xml.Formatting.Indented;

      xmlWriter.WriteStartElement("PAW_SalesOrders");
      xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
      xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
      xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

      int numberOfRecords = 0;
      foreach (TOSalesOrder journalEntry in journalCollection)
      {
        numberOfRecords++;
        if (logger != null) { logger.Log("Writing data for purchase order journal " + numberOfRecords.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
        // Truncated percentage as in SaveAll; a single order logs 100.
        if (logger != null) { int percentageDone = (int)((decimal)numberOfRecords / (decimal)journalCollection.Count * 100); logger.Log(percentageDone.ToString(), Logger.LogType.Percentage); }

        xmlWriter.WriteStartElement("PAW_SalesOrder");
        xmlWriter.WriteAttributeString("xsi:type", "paw:sales_order");

        if (journalEntry.CustomerID.Length > 0)
        {
          xmlWriter.WriteStartElement("Customer_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.CustomerID);
          xmlWriter.WriteEndElement(); //Customer_ID
        }

        xmlWriter.WriteStartElement("Customer_Name");
        xmlWriter.WriteString(journalEntry.CustomerName);
        xmlWriter.WriteEndElement(); //Customer_Name

        // Customer_GUID needs both a non-empty CustomerID and IncludeGUIDs.
        if (journalEntry.CustomerID.Length > 0 && settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Customer_GUID");
          xmlWriter.WriteString(journalEntry.CustomerGUID);
          xmlWriter.WriteEndElement(); //Customer_GUID
        }

        xmlWriter.WriteStartElement("Sales_Order_Number");
        xmlWriter.WriteString(journalEntry.ReferenceNumber);
        xmlWriter.WriteEndElement(); //Sales_Order_Number

        if (journalEntry.Date.Length > 0)
        {
          xmlWriter.WriteStartElement("Date");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date");
          xmlWriter.WriteString(journalEntry.Date);
          xmlWriter.WriteEndElement(); //Date
        }

        xmlWriter.WriteStartElement("Closed");
        if (journalEntry.IsClosed) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Closed

        if (journalEntry.QuoteNumber.Length > 0)
        {
          xmlWriter.WriteStartElement("Quote_Number");
          xmlWriter.WriteString(journalEntry.QuoteNumber);
          xmlWriter.WriteEndElement(); //Quote_Number
        }

        xmlWriter.WriteStartElement("Drop_Ship");
        if (journalEntry.IsDropShip) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Drop_Ship

        // Every address line is written even when empty. Only Sales_Tax_Code is conditional.
        xmlWriter.WriteStartElement("ShipToAddress");
        xmlWriter.WriteStartElement("Name");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Name);
        xmlWriter.WriteEndElement(); //Name
        xmlWriter.WriteStartElement("Line1");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line1);
        xmlWriter.WriteEndElement(); //Line1
        xmlWriter.WriteStartElement("Line2");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Line2);
        xmlWriter.WriteEndElement(); //Line2
        xmlWriter.WriteStartElement("City");
        xmlWriter.WriteString(journalEntry.ShipToAddress.City);
        xmlWriter.WriteEndElement(); //City
        xmlWriter.WriteStartElement("State");
        xmlWriter.WriteString(journalEntry.ShipToAddress.State);
        xmlWriter.WriteEndElement(); //State
        xmlWriter.WriteStartElement("ZipCode");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Zip);
        xmlWriter.WriteEndElement(); //ZipCode
        xmlWriter.WriteStartElement("Country");
        xmlWriter.WriteString(journalEntry.ShipToAddress.Country);
        xmlWriter.WriteEndElement(); //Country

        if (journalEntry.ShipToAddress.SalesTaxCode.Length > 0)
        {
          xmlWriter.WriteStartElement("Sales_Tax_Code");
          xmlWriter.WriteString(journalEntry.ShipToAddress.SalesTaxCode);
          xmlWriter.WriteEndElement(); //Sales_Tax_Code
        }
        xmlWriter.WriteEndElement(); //ShipToAddress             

        xmlWriter.WriteStartElement("Customer_PO");
        xmlWriter.WriteString(journalEntry.CustomerPONumber);
        xmlWriter.WriteEndElement(); //Customer_PO

        xmlWriter.WriteStartElement("Ship_VIA");
        xmlWriter.WriteString(journalEntry.ShipVia);
        xmlWriter.WriteEndElement(); //Ship_VIA

        xmlWriter.WriteStartElement("Discount_Amount");
        xmlWriter.WriteString(journalEntry.DiscountAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Discount_Amount

        xmlWriter.WriteStartElement("Displayed_Terms");
        xmlWriter.WriteString(journalEntry.DisplayedTerms);
        xmlWriter.WriteEndElement(); //Displayed_Terms

        if (journalEntry.SalesRepID.Length > 0)
        {
          xmlWriter.WriteStartElement("Sales_Representative_ID");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.SalesRepID);
          xmlWriter.WriteEndElement(); //Sales_Representative_ID
        }

        if (settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Sales_Representative_GUID");
          xmlWriter.WriteString(journalEntry.SalesRepGUID);
          xmlWriter.WriteEndElement(); //Sales_Representative_GUID
        }

        if (journalEntry.ARAccount.Length > 0)
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Account");
          xmlWriter.WriteAttributeString("xsi:type", "paw:id");
          xmlWriter.WriteString(journalEntry.ARAccount);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Account
        }

        if (journalEntry.ARAccount.Length > 0 && settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("Accounts_Receivable_Acct_GUID");
          xmlWriter.WriteString(journalEntry.ARAccountGUID);
          xmlWriter.WriteEndElement(); //Accounts_Receivable_Acct_GUID
        }

        xmlWriter.WriteStartElement("Accounts_Receivable_Amount");
        xmlWriter.WriteString(journalEntry.ARAmount.ToString(CultureInfo.InvariantCulture));
        xmlWriter.WriteEndElement(); //Accounts_Receivable_Amount

        xmlWriter.WriteStartElement("Note");
        xmlWriter.WriteString(journalEntry.Note);
        xmlWriter.WriteEndElement(); //Note

        xmlWriter.WriteStartElement("Internal_Note");
        xmlWriter.WriteString(journalEntry.InternalNote);
        xmlWriter.WriteEndElement(); //Internal_Note

        xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
        if (journalEntry.NotePrintsAfterLineItems) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Note_Prints_After_Line_Items

        xmlWriter.WriteStartElement("Number_of_Distributions");
        xmlWriter.WriteString(journalEntry.NumberOfDistributions.ToString());
        xmlWriter.WriteEndElement(); //Number_of_Distributions

        xmlWriter.WriteStartElement("Statement_Note");
        xmlWriter.WriteString(journalEntry.StatementNote);
        xmlWriter.WriteEndElement(); //Statement_Note

        xmlWriter.WriteStartElement("Statement_Note_Prints_Before_Inv_Ref");
        if (journalEntry.StatementNotePrintsBeforeInvoiceReference) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Statement_Note_Prints_Before_Inv_Ref

        if (journalEntry.ShipByDate.Length > 0)
        {
          xmlWriter.WriteStartElement("Ship_By");
          xmlWriter.WriteAttributeString("xsi:type", "paw:date");
          xmlWriter.WriteString(journalEntry.ShipByDate);
          xmlWriter.WriteEndElement(); //Ship_By
        }

        xmlWriter.WriteStartElement("Proposal");
        if (journalEntry.IsProposal) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //Proposal

        xmlWriter.WriteStartElement("ProposalAccepted");
        if (journalEntry.ProposalIsAccepted) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }
        xmlWriter.WriteEndElement(); //ProposalAccepted

        if (settings.IncludeGUIDs)
        {
          xmlWriter.WriteStartElement("GUID");
          xmlWriter.WriteString(journalEntry.TransactionGUID);
          xmlWriter.WriteEndElement(); //GUID
        }

        // SOLines is always written, self-closing when RowCollection is empty.
        xmlWriter.WriteStartElement("SOLines");
        for (int i = 0; i < journalEntry.RowCollection.Count; i++)
        {
          xmlWriter.WriteStartElement("SOLine");

          xmlWriter.WriteStartElement("DistributionNumber");
          xmlWriter.WriteString(journalEntry.RowCollection[i].DistributionNumber.ToString());
          xmlWriter.WriteEndElement(); //DistributionNumber

          xmlWriter.WriteStartElement("Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Quantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Quantity

          if (journalEntry.RowCollection[i].ItemID.Length > 0)
          {
            xmlWriter.WriteStartElement("Item_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemID);
            xmlWriter.WriteEndElement(); //Item_ID
          }

          if (journalEntry.RowCollection[i].ItemID.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("Item_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].ItemGUID);
            xmlWriter.WriteEndElement(); //Item_GUID
          }

          xmlWriter.WriteStartElement("SO_Description");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Description);
          xmlWriter.WriteEndElement(); //SO_Description

          if (journalEntry.RowCollection[i].GLAccount.Length > 0)
          {
            xmlWriter.WriteStartElement("GL_Account");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccount);
            xmlWriter.WriteEndElement(); //GL_Account
          }

          if (journalEntry.RowCollection[i].GLAccount.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("GL_Account_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].GLAccountGUID);
            xmlWriter.WriteEndElement(); //GL_Account_GUID
          }

          xmlWriter.WriteStartElement("Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Unit_Price

          xmlWriter.WriteStartElement("Tax_Type");
          xmlWriter.WriteString(journalEntry.RowCollection[i].TaxType.ToString());
          xmlWriter.WriteEndElement(); //Tax_Type

          if (journalEntry.RowCollection[i].UnitOfMeasureID.Length > 0)
          {
            xmlWriter.WriteStartElement("UM_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].UnitOfMeasureID);
            xmlWriter.WriteEndElement(); //UM_ID
          }

          xmlWriter.WriteStartElement("UM_Stocking_Units");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //UM_Stocking_Units

          xmlWriter.WriteStartElement("Stocking_Quantity");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Quantity

          xmlWriter.WriteStartElement("Stocking_Unit_Price");
          xmlWriter.WriteString(journalEntry.RowCollection[i].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Stocking_Unit_Price

          xmlWriter.WriteStartElement("Weight");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Weight.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Weight

          if (journalEntry.RowCollection[i].UPC_SKU.Length > 0)
          {
            xmlWriter.WriteStartElement("UPC_SKU");
            xmlWriter.WriteString(journalEntry.RowCollection[i].UPC_SKU);
            xmlWriter.WriteEndElement(); //UPC_SKU
          }

          xmlWriter.WriteStartElement("Amount");
          xmlWriter.WriteString(journalEntry.RowCollection[i].Amount.ToString(CultureInfo.InvariantCulture));
          xmlWriter.WriteEndElement(); //Amount

          if (journalEntry.RowCollection[i].JobID.Length > 0)
          {
            xmlWriter.WriteStartElement("Job_ID");
            xmlWriter.WriteAttributeString("xsi:type", "paw:id");
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobID);
            xmlWriter.WriteEndElement(); //Job_ID
          }

          if (journalEntry.RowCollection[i].JobID.Length > 0 && settings.IncludeGUIDs)
          {
            xmlWriter.WriteStartElement("Job_GUID");
            xmlWriter.WriteString(journalEntry.RowCollection[i].JobGUID);
            xmlWriter.WriteEndElement(); //Job_GUID
          }

          if (journalEntry.RowCollection[i].SalesTaxAuthority.Length > 0)
          {
            xmlWriter.WriteStartElement("Sales_Tax_Authority");
            xmlWriter.WriteString(journalEntry.RowCollection[i].SalesTaxAuthority);
            xmlWriter.WriteEndElement(); //Sales_Tax_Authority
          }
          xmlWriter.WriteEndElement(); //SOLine
        }
        xmlWriter.WriteEndElement(); //SOLines

        if (settings.IncludeSage50InternalInfo)
        {
          xmlWriter.WriteStartElement("Transaction_Period");
          xmlWriter.WriteString(journalEntry.TransactionPeriod.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Period

          xmlWriter.WriteStartElement("Transaction_Number");
          xmlWriter.WriteString(journalEntry.TransactionNumber.ToString());
          xmlWriter.WriteEndElement(); //Transaction_Number
        }
        xmlWriter.WriteEndElement(); //PAW_SalesOrder
      }

      xmlWriter.WriteEndElement(); //PAW_SalesOrders
      // Closes and flushes the file, so Import or ReadDataFile can open it afterwards.
      xmlWriter.Close(); //Clean up

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

      if (logger != null) { logger.Log("TOSalesOrder.WriteDataFile(): Journal objects successfully saved to data file.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Sales orders successfully saved to data file.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      if (logger != null) { logger.Log("TOSalesOrder.WriteDataFile(): END", Logger.LogType.Debug); }
    }

  }
}
