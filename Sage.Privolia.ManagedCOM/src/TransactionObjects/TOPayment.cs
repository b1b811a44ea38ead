/*
 * Moves payments-journal transactions between Sage 50 and TOPayment objects, or CSV data files, by
 * driving Sage 50's own import and export utility over COM. LoadAll and Export have Sage 50 write
 * an XML file and parse each PAW_Payment element into a TOPayment, with one TOPaymentRow per
 * PaymentLine. They then merge per-row discount amounts from a second three-column CSV export made
 * by LoadAdditionalCSVPaymentFields. SaveAll, Export and WriteDataFile write one shared CSV
 * layout, one line per row with the payment-level values repeated. ReadDataFile reads that layout
 * back by column position and regroups the lines into payments, while SaveAll and Import pass a
 * CSV to Sage 50's importer. The IncludeGUIDs and IncludeSage50InternalInfo settings add fields to
 * the COM field lists and columns to the CSV layout, so a file must be written and read with the
 * same settings.
 */
using System;
using System.Globalization;
using Interop.PeachwServer;
using Sage.IO.CSV;
using Sage.IO.XML;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
  /// <summary>
  /// Represents a Sage 50 style Payments transaction and the rows within it.
  /// </summary>
  /// <example>
  /// <code source="..\..\Samples F#\PaymentsSample1.fs" lang="F#" title="F# example of retrieving payments using TOPayment.LoadAll()." />
  /// <code source="..\..\Samples F#\PaymentsSample2.fs" lang="F#" title="F# example of retrieving payments using TOPayment.ReadDataFile()." />
  /// <code source="..\..\Samples CSharp\PaymentsSample1.cs" lang="C#" title="C# example of retrieving payments using TOPayment.LoadAll()." />
  /// <code source="..\..\Samples CSharp\PaymentsSample2.cs" lang="C#" title="C# example of retrieving payments using TOPayment.ReadDataFile()." />
  /// <code source="..\..\Samples VB\PaymentsSample1.vb" lang="VB.NET" title="Visual Basic .NET example of retrieving payments using TOPayment.LoadAll()." />
  /// <code source="..\..\Samples VB\PaymentsSample2.vb" lang="VB.NET" title="Visual Basic .NET example of retrieving payments using TOPayment.ReadDataFile()." />
  /// <code source="..\..\Samples F#\PaymentsSample3.fs" lang="F#" title="F# example of saving payments using TOPayment.SaveAll()." />
  /// <code source="..\..\Samples F#\PaymentsSample4.fs" lang="F#" title="F# example of saving payments using TOPayment.WriteDataFile()." />
  /// <code source="..\..\Samples CSharp\PaymentsSample3.cs" lang="C#" title="C# example of saving payments using TOPayment.SaveAll()." />
  /// <code source="..\..\Samples CSharp\PaymentsSample4.cs" lang="C#" title="C# example of saving payments using TOPayment.WriteDataFile()." />
  /// <code source="..\..\Samples VB\PaymentsSample3.vb" lang="VB.NET" title="Visual Basic .NET example of saving payments using TOPayment.SaveAll()." />
  /// <code source="..\..\Samples VB\PaymentsSample4.vb" lang="VB.NET" title="Visual Basic .NET example of saving payments using TOPayment.WriteDataFile()." />
  /// </example>
  /// <status>
  /// <item>
  /// <term>2014.0</term>
  /// <description>R</description>
  /// </item>
  /// <item>
  /// <term>2015.0</term>
  /// <description>R</description>
  /// </item>
  /// </status>
  public class TOPayment
  {
    #region Private Fields
    /// <summary>
    /// Every string field starts as an empty string and every string setter trims its input, so the
    /// string getters never return null or padded text. Passing null to one of those setters throws
    /// a NullReferenceException from Trim. ReadDataFile relies on this trimming when it compares a
    /// stored vendor, check number, date or transaction GUID with the trimmed text of a later line.
    /// </summary>
    private string _vendorID = "";
    private string _vendorName = "";
    private string _vendorGUID = "";
    private string _checkName = "";
    private string _checkAddressLine1 = "";
    private string _checkAddressLine2 = "";
    private string _checkAddressCity = "";
    private string _checkAddressState = "";
    private string _checkAddressZip = "";
    private string _checkAddressCountry = "";
    private string _referenceNumber = "";
    private string _date = "";
    private string _memo = "";
    private string _cashAccount = "";
    /// <summary>
    /// Payment-level total. The readers strip commas and parse with the invariant culture, so
    /// "1,250.00" becomes 1250.00. The writers format it with the invariant culture, so a machine
    /// whose culture uses a decimal comma still writes 1250.00.
    /// </summary>
    private decimal _cashAmount = 0.00m;
    private string _cashAccountGUID = "";
    private decimal _totalPaidOnInvoices = 0.00m;
    private string _discountAccount = "";
    /// <summary>
    /// These three flags start false. Every reader sets a flag true only when its source text
    /// upper-cases to "TRUE", so "true", "True" and "TRUE" give true, and any other value,
    /// including an empty one, gives false. The writers emit "TRUE" or "FALSE", so the value
    /// round-trips.
    /// </summary>
    private bool _isElectronicPayment, _isPrepayment, _isCustomerPayment;
    private string _apDateClearedInBankReconciliation = "";
    /// <summary>
    /// Unlike the other flags this one starts true, so a payment built by hand without setting it
    /// is written as "Yes" under Detailed Payments. The readers match "YES" in any case, and the
    /// writers emit "Yes" or "No".
    /// </summary>
    private bool _isDetailedPayment = true;
    /// <summary>
    /// LoadAll and Export fill these only when IncludeSage50InternalInfo is set, and the CSV
    /// writers and ReadDataFile carry them only under that same setting; otherwise they stay 0.
    /// </summary>
    private int _transactionPeriod, _transactionNumber;
    private string _transactionGUID = "";
    /// <summary>
    /// The distribution count is read from Number_of_Distributions for every payment and written on
    /// every CSV line of that payment. ReadDataFile uses the value on each line to decide where a
    /// payment's group of lines ends. The voided-by value follows the same internal-info rule as
    /// the period and number.
    /// </summary>
    private int _numberOfDistributions, _transactionVoidedBy;
    /// <summary>
    /// Recur values are copied as plain integers in both directions with no range check.
    /// ReadDataFile throws a FormatException from Convert.ToInt32 if either column is empty or is
    /// not a whole number.
    /// </summary>
    private int _recurNumber, _recurFrequency;
    /// <summary>
    /// Each payment gets its own row list, created empty here. The parsers append one TOPaymentRow
    /// per PaymentLine element or CSV line, and the writers emit one CSV line per entry, so a
    /// payment with an empty list writes no lines at all. The setter accepts any reference,
    /// including null or a list shared with another payment.
    /// </summary>
    private TOPaymentRowCollection _rowCollection = new TOPaymentRowCollection();
    #endregion

    #region Public Properties
    /// <summary>
    /// ReadDataFile compares this stored, trimmed value with the trimmed Vendor ID of each later
    /// line, and a different vendor starts a new payment.
    /// </summary>
    public string VendorID
    {
      get { return _vendorID; }
      set { _vendorID = value.Trim(); }
    }

    public string VendorName
    {
      get { return _vendorName; }
      set { _vendorName = value.Trim(); }
    }

    public string VendorGUID
    {
      get { return _vendorGUID; }
      set { _vendorGUID = value.Trim(); }
    }

    public string CheckName
    {
      get { return _checkName; }
      set { _checkName = value.Trim(); }
    }

    public string CheckAddressLine1
    {
      get { return _checkAddressLine1; }
      set { _checkAddressLine1 = value.Trim(); }
    }

    public string CheckAddressLine2
    {
      get { return _checkAddressLine2; }
      set { _checkAddressLine2 = value.Trim(); }
    }

    public string CheckAddressCity
    {
      get { return _checkAddressCity; }
      set { _checkAddressCity = value.Trim(); }
    }

    public string CheckAddressState
    {
      get { return _checkAddressState; }
      set { _checkAddressState = value.Trim(); }
    }

    public string CheckAddressZip
    {
      get { return _checkAddressZip; }
      set { _checkAddressZip = value.Trim(); }
    }

    public string CheckAddressCountry
    {
      get { return _checkAddressCountry; }
      set { _checkAddressCountry = value.Trim(); }
    }

    /// <summary>
    /// Holds the check number. LoadAll and Export fill it from the CheckNumber element, and the
    /// writers put it under the Check Number column.
    /// </summary>
    public string ReferenceNumber
    {
      get { return _referenceNumber; }
      set { _referenceNumber = value.Trim(); }
    }

    /// <summary>
    /// The date is kept as the text that Sage 50 or the CSV supplied, trimmed but never parsed.
    /// ReadDataFile's grouping compares it as a string, so two spellings of the same day, one with
    /// leading zeros and one without, count as different dates and split a payment.
    /// </summary>
    public string Date
    {
      get { return _date; }
      set { _date = value.Trim(); }
    }

    public bool IsElectronicPayment
    {
      get { return _isElectronicPayment; }
      set { _isElectronicPayment = value; }
    }

    public string Memo
    {
      get { return _memo; }
      set { _memo = value.Trim(); }
    }

    public string CashAccount
    {
      get { return _cashAccount; }
      set { _cashAccount = value.Trim(); }
    }

    /// <summary>
    /// Nothing in this class checks this value against the sum of the row amounts or against
    /// TotalPaidOnInvoices.
    /// </summary>
    public decimal CashAmount
    {
      get { return _cashAmount; }
      set { _cashAmount = value; }
    }

    public string CashAccountGUID
    {
      get { return _cashAccountGUID; }
      set { _cashAccountGUID = value.Trim(); }
    }

    /// <summary>
    /// Filled from the TotalPaidOnInvoices element and written under "Total Paid on Invoice(s)",
    /// repeated on every CSV line of the payment.
    /// </summary>
    public decimal TotalPaidOnInvoices
    {
      get { return _totalPaidOnInvoices; }
      set { _totalPaidOnInvoices = value; }
    }

    public string DiscountAccount
    {
      get { return _discountAccount; }
      set { _discountAccount = value.Trim(); }
    }

    public bool IsPrepayment
    {
      get { return _isPrepayment; }
      set { _isPrepayment = value; }
    }

    public bool IsCustomerPayment
    {
      get { return _isCustomerPayment; }
      set { _isCustomerPayment = value; }
    }

    /// <summary>
    /// Read from APDateClearedInBankRec and written under "AP Date Cleared in Bank Rec". Like Date,
    /// it stays unparsed text.
    /// </summary>
    public string APDateClearedInBankReconciliation
    {
      get { return _apDateClearedInBankReconciliation; }
      set { _apDateClearedInBankReconciliation = value.Trim(); }
    }

    /// <summary>
    /// Neither accessor has a backing field, and both throw on every call. Any code that reads or
    /// writes this property fails, including a serializer that reads every public property.
    /// </summary>
    public string CashDateClearedInBankReconciliation
    {
      get { throw new Exception("Due to a defect in the COM API, you cannot get the CashDateClearedInBankReconciliation value."); }
      set { throw new Exception("Due to a defect in the COM API, you cannot set the CashDateClearedInBankReconciliation value."); }
    }

    public bool IsDetailedPayment
    {
      get { return _isDetailedPayment; }
      set { _isDetailedPayment = value; }
    }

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
    /// LoadAll and Export use this value as the key when they merge discount amounts from the
    /// additional CSV. ReadDataFile starts a new payment when a line carries a different non-empty
    /// GUID.
    /// </summary>
    public string TransactionGUID
    {
      get { return _transactionGUID; }
      set { _transactionGUID = value.Trim(); }
    }

    public int NumberOfDistributions
    {
      get { return _numberOfDistributions; }
      set { _numberOfDistributions = value; }
    }

    public int TransactionVoidedBy
    {
      get { return _transactionVoidedBy; }
      set { _transactionVoidedBy = value; }
    }

    public int RecurNumber
    {
      get { return _recurNumber; }
      set { _recurNumber = value; }
    }

    public int RecurFrequency
    {
      get { return _recurFrequency; }
      set { _recurFrequency = value; }
    }

    public TOPaymentRowCollection RowCollection
    {
      get { return _rowCollection; }
      set { _rowCollection = value; }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// This method checks to see if Sage 50 can export a file and that it has the
    /// correct fields.
    /// </summary>
    public static bool ValidateCSVFile(TOPaymentSettings settings, Logger logger)
    {
      // Logging is optional throughout the class: every call is guarded by a null check, so a null
      // logger only silences output. A null settings object is rejected right after the first log
      // line.
      if (logger != null) { logger.Log("TOPayment.ValidateCSVFile(): START", Logger.LogType.Debug); }

      if (settings == null)
      { throw new Exception("TOPayment.ValidateCSVFile(): The TOPaymentSettings object that was passed is null."); }

      // Validation runs the real helper export. It logs in to Sage 50, exports three fields to a
      // scratch CSV and loads it, then calls ValidateColumnCount with 3 for both arguments,
      // matching those three fields. Whether the scratch file remains afterwards depends on
      // DeleteScratchFile inside the helper.
      bool returnValue = LoadAdditionalCSVPaymentFields(settings, logger).ValidateColumnCount(3, 3);

      if (logger != null) { logger.Log("TOPayment.ValidateCSVFile(): END", Logger.LogType.Debug); }

      return returnValue;
    }

    /// <summary>
    /// Creates a collection of TOPayment objects from Sage 50's database.
    /// </summary>
    /// <remarks>
    /// This method will safely export the transactions from Sage 50 directly into memory.  This method is slower than the ReadDataFile() method because
    /// it exports journals to a hard disk before being read into the objects.  If performance is an issue, then use the ReadDataFile() method
    /// because it will read journals for you from a delimited file.  The benefit of using the LoadAll() method instead of ReadDataFile() is that
    /// you can use this method to synchronize objects to Sage 50 quickly, and it will take care of remapping user-defined fields for you.
    /// </remarks>>
    public static TOPaymentCollection LoadAll(TOPaymentSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
    {
      // The steps run in a fixed order. The method exports the payments journal to Filename.xml
      // under FileLocation, validates the file if it exists, and exports the discount CSV. It then
      // stream-parses the XML into payments, merges the discounts, and optionally deletes the XML.
      // Each export goes through the live Sage 50 company, so the method waits on two exports
      // before it returns.
      if (logger != null) { logger.Log("TOPayment.LoadAll(): START", Logger.LogType.Debug); }

      if (settings == null)
      { throw new Exception("TOPayment.LoadAll(): The TOPaymentSettings object that was passed is null."); }

      // A payment is added to this collection only when its closing PAW_Payment tag is reached
      // during parsing, not at its start tag.
      TOPaymentCollection paymentCollection = new TOPaymentCollection();

      if (logger != null) { logger.Log("TOPayment.LoadAll(): Exporting payments to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Exporting payment journal data from Sage 50 to file...", Logger.LogType.Detail); }
      // Percentage messages carry "-1" at stages with no measured progress. Only the write loops
      // in SaveAll, Export and WriteDataFile send a computed value.
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
      
      //Login.
      LoginSelector loginSelector = new LoginSelector();
      // Each public method logs in on its own, through the current login object and the COM user
      // name and password in settings. LoadAll logs in a second time inside
      // LoadAdditionalCSVPaymentFields.
      Login login = (Login)loginSelector.GetCurrentLoginObject();
      Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      // The exporter is created for the payments journal. ClearExportFieldList below empties its
      // field list, so only the IDs added afterwards are exported.
      Export export = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjPaymentsJournal);
      //Ordered as in Sage 50 import/export utility.

      export.ClearExportFieldList();
      
      // Payments file
      export.AddToExportFieldList(28);
      // The XML parser below matches elements by name, so it does not depend on the order of these
      // IDs. It does read the GUID elements only under IncludeGUIDs, and the period, number and
      // voided-by elements only under IncludeSage50InternalInfo. A field added here under either
      // setting needs the same guard in the parser.
      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(38); }
      
      // This run of IDs is repeated in Export and, with the differences noted at each list, in
      // SaveAll and Import. The four lists are edited together.
      export.AddToExportFieldList(12);
      export.AddToExportFieldList(13);
      export.AddToExportFieldList(3);
      export.AddToExportFieldList(4);
      export.AddToExportFieldList(5);
      export.AddToExportFieldList(8);
      export.AddToExportFieldList(2);
      export.AddToExportFieldList(9);
      export.AddToExportFieldList(6);
      export.AddToExportFieldList(7);
      export.AddToExportFieldList(17);

      export.AddToExportFieldList(10);
      export.AddToExportFieldList(18);
      // 51 appears here and in Export's list. The import lists in SaveAll and Import add none of
      // 51, 52 or 53.
      export.AddToExportFieldList(51);
      export.AddToExportFieldList(25);
      export.AddToExportFieldList(19);
      export.AddToExportFieldList(42);
      export.AddToExportFieldList(15);
      export.AddToExportFieldList(22);
      
      export.AddToExportFieldList(52);

      export.AddToExportFieldList(50);
      export.AddToExportFieldList(55);
      export.AddToExportFieldList(54);
      export.AddToExportFieldList(46);
      export.AddToExportFieldList(44);
      export.AddToExportFieldList(47);
      export.AddToExportFieldList(45);
      export.AddToExportFieldList(53);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(39); }

      export.AddToExportFieldList(26);
      export.AddToExportFieldList(41);
      //PaymentsJournalDetail

      export.AddToExportFieldList(21);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(37); }

      export.AddToExportFieldList(24);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(40); }

      export.AddToExportFieldList(29);
      export.AddToExportFieldList(11);
      export.AddToExportFieldList(20);
      export.AddToExportFieldList(16);
      export.AddToExportFieldList(23);
      export.AddToExportFieldList(48);
      export.AddToExportFieldList(14);

      export.AddToExportFieldList(35);

      // These three IDs are exported only with IncludeSage50InternalInfo. The parser likewise
      // reads Transaction_Period, Transaction_Number and Transaction_Voided_By only under that
      // setting, so those properties stay 0 otherwise.
      if (settings.IncludeSage50InternalInfo)
      {
        export.AddToExportFieldList(32);
        export.AddToExportFieldList(31);
        export.AddToExportFieldList(43);
      }

      export.AddToExportFieldList(27);
      export.AddToExportFieldList(34);
      export.AddToExportFieldList(30);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(36); }

      export.AddToExportFieldList(0);
      export.AddToExportFieldList(1);
      
      export.AddToExportFieldList(49);
      export.AddToExportFieldList(33);
      
      // Export by date range
      if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) ||
          (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
      {
        // A DateTime left at its default value, the first day of year 1, on either side turns off
        // the caller's range, and the fixed wide range in this call is used instead. Because the
        // test uses OR, a real fromDate passed with a default toDate still exports everything, not
        // just everything after fromDate.
        export.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
      }
      else
      {
        // Both dates are passed through unchanged, including their time parts, and nothing here
        // reorders them when fromDate is later than toDate.
        export.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
      }

      //0 = No Headers
      //1 = Include Headers
      export.SetIncludeHeadersFlag(1);
      
      //The file name to export to.
      export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
      
      //Set the type of file to export to.
      export.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

      //Export.
      export.Export();

      // Called once the export returns and before the file is validated or opened. It is called
      // again with the same path before the optional delete at the end.
      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      //Validate against schema
      if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
      {
        if (logger != null) { logger.Log("TOPayment.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
        if (logger != null) { logger.Log("Validating payment journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

        // Validation runs only if the exported file exists. When it does not, the XmlTextReader
        // below still opens the same path, so the missing file surfaces there as an exception
        // instead of being passed over.
        XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
      }
      /////////////////////////////////////////////

      if (logger != null) { logger.Log("TOPayment.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
      
      //Load additional information from CSV
      CSVFile csv = LoadAdditionalCSVPaymentFields(settings, logger);

      // The discount CSV is loaded before parsing starts, so each payment can be matched against
      // it as soon as its end tag is reached. The helper's export sets no date filter of its own,
      // and its rows are used only where a transaction GUID and invoice match.
      if (logger != null) { logger.Log("TOPayment.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
      
      // The reader moves forward only, so the nested loops below consume nodes in document order
      // and never revisit one.
      XmlTextReader xmlFile = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
      // With no resolver, external resources such as a referenced DTD are not fetched while the
      // file is read.
      xmlFile.XmlResolver = null;
      // Counts PAW_Payment start tags. It feeds the per-record progress message and the final
      // count in the log.
      int recordCount = 0;

      // The outer scan passes over everything until a PAW_Payment start tag, then hands control to
      // the inner loop. The inner loop runs until that payment's end tag and breaks back here.
      while (xmlFile.Read())
      {
        if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PAW_Payment")
        {
          // The count rises at the start tag, before the payment is complete, so the progress
          // message names the record being parsed.
          recordCount++;

          if (logger != null) { logger.Log("Loading payment journal data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail); }
          if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

          // A fresh TOPayment starts with its field defaults, so any element missing from this
          // PAW_Payment keeps the default value; for example, IsDetailedPayment stays true.
          TOPayment newPaymentJournal = new TOPayment();

          // Each pass tests the current node against every field name in turn.
          // ReadElementContentAsString leaves the reader on the node after the element's end tag,
          // so the tests that follow in the same pass look at that next node, not at the element
          // just read.
          while (xmlFile.Read())
          {
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorID")
            { newPaymentJournal.VendorID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorName")
            { newPaymentJournal.VendorName = xmlFile.ReadElementContentAsString(); }

            // GUID elements are read only when IncludeGUIDs is set. Otherwise the element is
            // passed over and VendorGUID keeps its empty default.
            if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorGUID")
            { newPaymentJournal.VendorGUID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CheckName")
            { newPaymentJournal.CheckName = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Line1")
            { newPaymentJournal.CheckAddressLine1 = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Line2")
            { newPaymentJournal.CheckAddressLine2 = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "City")
            { newPaymentJournal.CheckAddressCity = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "State")
            { newPaymentJournal.CheckAddressState = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Zip")
            { newPaymentJournal.CheckAddressZip = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Country")
            { newPaymentJournal.CheckAddressCountry = xmlFile.ReadElementContentAsString(); }

            // The CheckNumber element feeds ReferenceNumber, and the writers later put it under
            // the Check Number column.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CheckNumber")
            { newPaymentJournal.ReferenceNumber = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Date")
            { newPaymentJournal.Date = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Electronic_Payment")
            {
              // ToUpper makes the match case-insensitive, so "true" and "True" both set the flag.
              // Any other text, including an empty element, clears it.
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsElectronicPayment = true; }
              else
              { newPaymentJournal.IsElectronicPayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Memo")
            { newPaymentJournal.Memo = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAccount")
            { newPaymentJournal.CashAccount = xmlFile.ReadElementContentAsString(); }

            // Commas are stripped before an invariant-culture parse, so thousands separators do
            // not break it: "12,345.67" gives 12345.67. An empty element yields an empty string,
            // which Convert.ToDecimal rejects with a FormatException that ends the whole load.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAmount")
            { newPaymentJournal.CashAmount = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

            // Like the other GUID elements, CashAccount_GUID is stored only under IncludeGUIDs.
            if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAccount_GUID")
            { newPaymentJournal.CashAccountGUID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "TotalPaidOnInvoices")
            { newPaymentJournal.TotalPaidOnInvoices = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DiscountAccount")
            { newPaymentJournal.DiscountAccount = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Prepayment")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsPrepayment = true; }
              else
              { newPaymentJournal.IsPrepayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CustomerPayment")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsCustomerPayment = true; }
              else
              { newPaymentJournal.IsCustomerPayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "APDateClearedInBankRec")
            { newPaymentJournal.APDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }

            // DetailPayments uses Yes and No text instead of TRUE and FALSE. Any value other than
            // YES, in any case and including an empty one, turns the flag off and overrides its
            // true default.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DetailPayments")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "YES")
              { newPaymentJournal.IsDetailedPayment = true; }
              else
              { newPaymentJournal.IsDetailedPayment = false; }
            }

            // With IncludeSage50InternalInfo off, Transaction_Period and Transaction_Number
            // elements are ignored even if present. ReadElementContentAsInt throws if their
            // content is not an integer.
            if (settings.IncludeSage50InternalInfo)
            {
              if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Period")
              { newPaymentJournal.TransactionPeriod = xmlFile.ReadElementContentAsInt(); }

              if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Number")
              { newPaymentJournal.TransactionNumber = xmlFile.ReadElementContentAsInt(); }
            }

            // Unlike the other GUIDs, this one is not guarded by IncludeGUIDs and is read whenever
            // the element appears. It is the key for the discount merge at the payment's end tag.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_GUID")
            { newPaymentJournal.TransactionGUID = xmlFile.ReadElementContentAsString(); }

            // ReadDataFile later uses this count to regroup CSV lines. For example, a payment with
            // 3 distributions written as 3 lines is read back as one payment of 3 rows.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Number_of_Distributions")
            { newPaymentJournal.NumberOfDistributions = xmlFile.ReadElementContentAsInt(); }

            if (settings.IncludeSage50InternalInfo && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Voided_By")
            { newPaymentJournal.TransactionVoidedBy = xmlFile.ReadElementContentAsInt(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Recur_Number")
            { newPaymentJournal.RecurNumber = xmlFile.ReadElementContentAsInt(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Recur_Frequency")
            { newPaymentJournal.RecurFrequency = xmlFile.ReadElementContentAsInt(); }

            // Line items are read in a nested loop that runs until the PaymentLines end tag. While
            // it runs, the payment-level tests above never see the row elements.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PaymentLines")
            {
              //Build rows.
              while (xmlFile.Read())
              {
                // Text and whitespace between PaymentLine elements are passed over, and each
                // PaymentLine start tag gets a new row object.
                if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PaymentLine")
                {
                  TOPaymentRow tempPaymentJournalRow = new TOPaymentRow();

                  // Row fields are assigned as their elements appear. The row joins the payment
                  // only at its PaymentLine end tag, so rows keep document order.
                  while (xmlFile.Read())
                  {
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "InvoicePaid")
                    { tempPaymentJournalRow.InvoicePaid = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Quantity")
                    { tempPaymentJournalRow.Quantity = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Item_ID")
                    { tempPaymentJournalRow.ItemID = xmlFile.ReadElementContentAsString(); }
                    // Row GUIDs follow the same IncludeGUIDs guard as the payment GUIDs; without
                    // that setting they keep their defaults.
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Item_GUID")
                    { tempPaymentJournalRow.ItemGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Description")
                    { tempPaymentJournalRow.Description = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GL_Account")
                    { tempPaymentJournalRow.GLAccount = xmlFile.ReadElementContentAsString(); }
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GL_Account_GUID")
                    { tempPaymentJournalRow.GLAccountGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Unit_Price")
                    { tempPaymentJournalRow.UnitPrice = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Weight")
                    { tempPaymentJournalRow.Weight = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UPC_SKU")
                    { tempPaymentJournalRow.UPC_SKU = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Amount")
                    { tempPaymentJournalRow.Amount = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Job_ID")
                    { tempPaymentJournalRow.JobID = xmlFile.ReadElementContentAsString(); }
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Job_GUID")
                    { tempPaymentJournalRow.JobGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UM_ID")
                    { tempPaymentJournalRow.UnitOfMeasureID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UM_Stocking_Units")
                    { tempPaymentJournalRow.UMStockingUnits = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Stocking_Quantity")
                    { tempPaymentJournalRow.UMStockingQuantity = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Stocking_Unit_Price")
                    { tempPaymentJournalRow.UMStockingUnitPrice = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Used_For_Reimbursable_Expense")
                    {
                      if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
                      { tempPaymentJournalRow.UsedForReimbursableExpense = true; }
                      else
                      { tempPaymentJournalRow.UsedForReimbursableExpense = false; }
                    }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Serial_Number")
                    { tempPaymentJournalRow.SerialNumber = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GLDateClearedInBankRec")
                    { tempPaymentJournalRow.GLDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DiscDateClearedInBankRec")
                    { tempPaymentJournalRow.DiscountDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Voided_by_Transaction")
                    { tempPaymentJournalRow.VoidedByTransaction = xmlFile.ReadElementContentAsString(); }

                    // At this end tag the finished row is appended. The break returns to the
                    // PaymentLines loop with the reader still on this node, so the PaymentLines
                    // end test there sees a PaymentLine tag and does not match.
                    if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PaymentLine")
                    {
                      newPaymentJournal.RowCollection.Add(tempPaymentJournalRow);
                      break;
                    }
                  }
                }
                // Breaking here leaves the reader on the PaymentLines end tag. The remaining
                // payment-level tests in the same pass, including the PAW_Payment end test, then
                // see that node.
                if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PaymentLines")
                { break; }
              }
            }


            //End of PAW_Payment, add to collection.
            if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PAW_Payment")
            {
              // Discount merge: the whole additional CSV is scanned once per payment, so the work
              // grows with payments times CSV rows times rows per payment. Cell 2 is compared with
              // the transaction GUID, cell 1 with the invoice, and cell 0 is parsed as the amount.
              // These are the positions of the three fields added in
              // LoadAdditionalCSVPaymentFields.
              for (int csvRowIndex = 0; csvRowIndex < csv.Rows.Count; csvRowIndex++)
              {
                // Matching uses exact, case-sensitive string equality. The payment's GUID was
                // trimmed by its setter, while the cell value is compared as read.
                if (csv.Rows[csvRowIndex].Cells[2].Value == newPaymentJournal.TransactionGUID)
                {
                  for (int CDCRowIndex = 0; CDCRowIndex < newPaymentJournal.RowCollection.Count; CDCRowIndex++)
                  {
                    // Every row paying the matched invoice gets the amount. If several CSV lines
                    // name the same transaction and invoice, each assignment overwrites the last,
                    // so the line nearest the end of the CSV wins. For example, cells "1,000.50",
                    // "INV1" and the payment's GUID give the row paying INV1 a discount of
                    // 1000.50.
                    if (csv.Rows[csvRowIndex].Cells[1].Value == newPaymentJournal.RowCollection[CDCRowIndex].InvoicePaid)
                    { newPaymentJournal.RowCollection[CDCRowIndex].DiscountAmount = Convert.ToDecimal(csv.Rows[csvRowIndex].Cells[0].Value.Replace(",", ""), CultureInfo.InvariantCulture); }
                  }
                }
              }
              //Add to collection.
              paymentCollection.Add(newPaymentJournal);
              // The break ends this payment's inner loop, and the outer scan resumes at the next
              // node, looking for another PAW_Payment start tag.
              break;
            }
          }
        }
      }

      //Close the XML file.
      xmlFile.Close();
      /////////////////////

      if (logger != null) { logger.Log("TOPayment.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug); }
      // recordCount counts start tags, so it matches the collection size when every payment
      // reached its closing tag.
      if (logger != null) { logger.Log(recordCount.ToString() + " payments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      // The XML scratch file is removed only when DeleteScratchFile is set. The discount CSV
      // follows the same setting inside the helper.
      if (settings.DeleteScratchFile)
      { System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml"); }
      
      if (logger != null) { logger.Log("TOPayment.LoadAll(): END", Logger.LogType.Debug); }

      return paymentCollection;
    }

    /// <summary>
    /// Saves a collection of TOPayment objects directly to Sage 50's database.
    /// </summary>
    /// <remarks>
    /// This method will save the transactions to Sage 50 using its default import and export utilities safely.  If there is an error somewhere,
    /// an exception will be thrown when it runs into it.  After 
    /// this method successfully executes, all transactions are guaranteed to be in Sage 50.
    /// 
    /// This method assumes that since you have TOPayment objects, you are most likely using this method to syncronize Sage 50's database to some other
    /// program's payments list.  Sage 50's exports allow the option of including exporting the GUIDs as well.  GUIDs are internal identifiers
    /// that let other programs know which database the information came from.  By building GUIDs into this export, applications are guaranteed
    /// to be able to know exactly where the information came from if they need to import the information back in the future to perform updates
    /// for eBilling or other features which depend on this functionality.
    /// </remarks>
    public static void SaveAll(TOPaymentSettings settings, Logger logger, TOPaymentCollection journalCollection)
    {
      // The whole collection is written to Filename_import.csv under FileLocation in the shared
      // column layout, and Sage 50's importer then reads that file. Nothing goes to Sage 50 until
      // the entire CSV has been saved, so an exception while lines are built leaves the company
      // untouched.
      if (logger != null) { logger.Log("TOPayment.SaveAll(): START", Logger.LogType.Debug); }
      
      if (settings == null)
      { throw new Exception("TOPayment.SaveAll(): The TOPaymentSettings object that was passed is null."); }

      if (journalCollection == null)
      { throw new Exception("TOPayment.SaveAll(): The journal collection cannot be null."); }

      // A null collection is rejected first and an empty one next, so at least one payment is
      // always processed. A payment with no rows still produces no lines.
      if ((journalCollection != null) && journalCollection.Count < 1)
      { throw new Exception("TOPayment.SaveAll(): The journal collection must contain at least one record."); }

      if (logger != null) { logger.Log("TOPayment.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

      // Counts payments, not CSV lines. It feeds the progress messages and the final log line.
      int recordCount = 0;

      //Create CSV file to write to.
      CSVFile csv = new CSVFile(true);

      //Create CSV Field Names
      CSVRow rowA = new CSVRow();
      // The header row fixes the column layout shared with Export and WriteDataFile, which
      // ReadDataFile reads back by position. Optional columns are inserted in place: with
      // IncludeGUIDs on, Cash Account moves from index 1 to index 2 and every later column shifts
      // with it.
      rowA.Cells.Add(new CSVCell("Amount"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Cash Account GUID")); }
      rowA.Cells.Add(new CSVCell("Cash Account"));
      rowA.Cells.Add(new CSVCell("Cash Amount"));
      rowA.Cells.Add(new CSVCell("Check Address-Line One"));
      rowA.Cells.Add(new CSVCell("Check Address-Line Two"));
      rowA.Cells.Add(new CSVCell("Check City"));
      rowA.Cells.Add(new CSVCell("Check Country"));
      rowA.Cells.Add(new CSVCell("Check Name"));
      rowA.Cells.Add(new CSVCell("Check Number"));
      rowA.Cells.Add(new CSVCell("Check State"));
      rowA.Cells.Add(new CSVCell("Check Zipcode"));
      rowA.Cells.Add(new CSVCell("Customer Payment"));
      rowA.Cells.Add(new CSVCell("Date"));
      rowA.Cells.Add(new CSVCell("AP Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Description"));
      rowA.Cells.Add(new CSVCell("Detailed Payments"));
      rowA.Cells.Add(new CSVCell("Disc Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Discount Account"));
      rowA.Cells.Add(new CSVCell("Discount Amount"));
      rowA.Cells.Add(new CSVCell("Electronic Payment"));
      rowA.Cells.Add(new CSVCell("Recur Frequency"));
      rowA.Cells.Add(new CSVCell("Recur Number"));
      rowA.Cells.Add(new CSVCell("Stocking Quantity"));
      rowA.Cells.Add(new CSVCell("U/M ID"));
      rowA.Cells.Add(new CSVCell("Stocking Unit Price"));
      rowA.Cells.Add(new CSVCell("U/M No. of Stocking Units"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("G/L Account GUID")); }
      rowA.Cells.Add(new CSVCell("G/L Account"));
      rowA.Cells.Add(new CSVCell("GL Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Invoice Paid"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Item GUID")); }
      rowA.Cells.Add(new CSVCell("Item ID"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Job GUID")); }
      rowA.Cells.Add(new CSVCell("Job ID"));
      rowA.Cells.Add(new CSVCell("Memo"));
      rowA.Cells.Add(new CSVCell("Number of Distributions"));
      rowA.Cells.Add(new CSVCell("Prepayment"));
      rowA.Cells.Add(new CSVCell("Quantity"));
      rowA.Cells.Add(new CSVCell("Serial Number"));
      rowA.Cells.Add(new CSVCell("Total Paid on Invoice(s)"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Transaction GUID")); }
      // The three internal columns are written together right after Transaction GUID, in Number,
      // Period, Voided By order. ReadDataFile reads them back in that same order.
      if (settings.IncludeSage50InternalInfo)
      {
        rowA.Cells.Add(new CSVCell("Transaction Number"));
        rowA.Cells.Add(new CSVCell("Transaction Period"));
        rowA.Cells.Add(new CSVCell("Transaction Voided By"));
      }
      rowA.Cells.Add(new CSVCell("Unit Price"));
      rowA.Cells.Add(new CSVCell("UPC / SKU"));
      rowA.Cells.Add(new CSVCell("Used for Reimbursable Expense"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Vendor ID GUID")); }
      rowA.Cells.Add(new CSVCell("Vendor ID"));
      rowA.Cells.Add(new CSVCell("Vendor Name"));
      rowA.Cells.Add(new CSVCell("Voided by Transaction"));
      rowA.Cells.Add(new CSVCell("Weight"));
      // The header is the first row of the file, and the importer below is told that the first row
      // holds field names.
      csv.Rows.Add(rowA);

      //Build export file from payment journal objects.
      foreach (TOPayment transaction in journalCollection)
      {
        recordCount++;

        if (logger != null) { logger.Log("Writing data for payment journal " + Convert.ToString(recordCount) + " of " + Convert.ToString(journalCollection.Count) + " to file...", Logger.LogType.Detail); }
        // Progress is a whole percentage of payments written: 1 of 3 gives (int)(1/3 × 100) = 33,
        // and 3 of 3 gives 100. Decimal division avoids the integer division that would give 0 for
        // every payment but the last.
        if (logger != null) { logger.Log(Convert.ToString((int)(((decimal)recordCount / (decimal)journalCollection.Count) * 100.0m)), Logger.LogType.Percentage); }

        // Each row becomes one CSV line, and the payment-level values are repeated on every line
        // of the payment. This lets ReadDataFile rebuild the payment from the first line of each
        // group.
        for (int rowCount = 0; rowCount < transaction.RowCollection.Count; rowCount++)
        {
          CSVRow newDataRow = new CSVRow();
          // Cells must be added in exactly the header's order, because values line up with the
          // header by position only. Inserting or moving a cell without the matching header change
          // and ReadDataFile change shifts every later column.
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Amount.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.CashAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.CashAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.CashAmount.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine1));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine2));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCity));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCountry));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckName));
          newDataRow.Cells.Add(new CSVCell(transaction.ReferenceNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressState));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressZip));
          // Booleans are written as TRUE or FALSE text, which every reader in this class accepts
          // in any case.
          if (transaction.IsCustomerPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.Date));
          newDataRow.Cells.Add(new CSVCell(transaction.APDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Description));
          if (transaction.IsDetailedPayment)
          { newDataRow.Cells.Add(new CSVCell("Yes")); }
          else
          { newDataRow.Cells.Add(new CSVCell("No")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.DiscountAccount));
          // DiscountAmount is stored per row. For payments built by LoadAll, it came from the
          // discount merge rather than from the XML.
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountAmount.ToString(CultureInfo.InvariantCulture)));
          if (transaction.IsElectronicPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          // Integer values use the parameterless ToString, which for int gives plain digits with
          // no grouping separators, matching ReadDataFile's Convert.ToInt32.
          newDataRow.Cells.Add(new CSVCell(transaction.RecurFrequency.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RecurNumber.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingQuantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitOfMeasureID));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnits.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].InvoicePaid));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemID));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobID));
          newDataRow.Cells.Add(new CSVCell(transaction.Memo));
          newDataRow.Cells.Add(new CSVCell(transaction.NumberOfDistributions.ToString()));
          if (transaction.IsPrepayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Quantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].SerialNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture)));
          // The Transaction GUID column is written only under IncludeGUIDs, whatever value the
          // payment holds.
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.TransactionGUID)); }
          if (settings.IncludeSage50InternalInfo)
          {
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionNumber.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionPeriod.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionVoidedBy.ToString()));
          }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UPC_SKU));
          if (transaction.RowCollection[rowCount].UsedForReimbursableExpense)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.VendorGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.VendorID));
          newDataRow.Cells.Add(new CSVCell(transaction.VendorName));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].VoidedByTransaction));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Weight.ToString(CultureInfo.InvariantCulture)));
          csv.Rows.Add(newDataRow);
        }
      }

      // The _import suffix keeps this file separate from the Filename.csv that WriteDataFile and
      // Export produce for the same Filename.
      csv.SaveToFile(settings.FileLocation + "\\" + settings.Filename + "_import.csv");

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.csv");
      /////////////////////////////////////////

      if (logger != null) { logger.Log("TOPayment.SaveAll(): Importing payment journal from " + settings.Filename + "_import.csv...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Importing payment journal data into Sage 50...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
      
      //Login.
      LoginSelector loginSelector = new LoginSelector();
      Login login = (Login)loginSelector.GetCurrentLoginObject();
      Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      // A fresh login is made for the import, separate from any earlier export, and the importer
      // is created for the same payments-journal object the exports use.
      Import import = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjPaymentsJournal);

      //Ordered as in Sage 50 import/export utility.
      import.ClearImportFieldList();
      
      // Payments file
      import.AddToImportFieldList(28);
      // This list follows the export list, except that 51, 52 and 53 are not added and 35 is added
      // only under IncludeGUIDs, where the export lists add it always.
      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(38); }
      
      import.AddToImportFieldList(12);
      import.AddToImportFieldList(13);
      import.AddToImportFieldList(3);
      import.AddToImportFieldList(4);
      import.AddToImportFieldList(5);
      import.AddToImportFieldList(8);
      import.AddToImportFieldList(2);
      import.AddToImportFieldList(9);
      import.AddToImportFieldList(6);
      import.AddToImportFieldList(7);
      import.AddToImportFieldList(17);

      import.AddToImportFieldList(10);
      import.AddToImportFieldList(18);
      import.AddToImportFieldList(25);
      import.AddToImportFieldList(19);
      import.AddToImportFieldList(42);
      import.AddToImportFieldList(15);
      import.AddToImportFieldList(22);

      import.AddToImportFieldList(50);
      import.AddToImportFieldList(55);
      import.AddToImportFieldList(54);
      import.AddToImportFieldList(46);
      import.AddToImportFieldList(44);
      import.AddToImportFieldList(47);
      import.AddToImportFieldList(45);

      // The IncludeGUIDs and IncludeSage50InternalInfo branches in this list follow the same
      // settings that add the matching columns to the CSV written above.
      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(39); }

      import.AddToImportFieldList(26);
      import.AddToImportFieldList(41);

      //PaymentsJournalDetail
      import.AddToImportFieldList(21);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(37); }

      import.AddToImportFieldList(24);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(40); }

      import.AddToImportFieldList(29);
      import.AddToImportFieldList(11);
      import.AddToImportFieldList(20);
      import.AddToImportFieldList(16);
      import.AddToImportFieldList(23);
      import.AddToImportFieldList(48);
      import.AddToImportFieldList(14);
      
      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(35); }
      
      // Internal-info IDs are imported only under the same setting that adds the three Transaction
      // columns to the CSV.
      if (settings.IncludeSage50InternalInfo)
      {
        import.AddToImportFieldList(32);
        import.AddToImportFieldList(31);
        import.AddToImportFieldList(43);
      }

      import.AddToImportFieldList(27);
      import.AddToImportFieldList(34);
      import.AddToImportFieldList(30);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(36); }

      import.AddToImportFieldList(0);
      import.AddToImportFieldList(1);
      
      import.AddToImportFieldList(49);
      import.AddToImportFieldList(33);

      //1 = First row has the field names in it (Field name wizard will be skipped).
      //0 = First row is data
      import.SetFileIncludesHeadersFlag(1);
      
      //The file name to import from.
      import.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.csv");
      
      //Set the type of file to import from.
      import.SetFileType(PeachwIEFileType.peachwIEFileTypeCSV);

      //Import.
      import.Import();
      /////////////////////
     
      if (logger != null) { logger.Log("TOPayment.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug); }
      // By this point recordCount equals the collection size, since the loop counts every payment.
      // The message reports payments written to the file, not a count obtained from Sage 50.
      if (logger != null) { logger.Log(recordCount.ToString() + " of " + journalCollection.Count.ToString() + " payments successfully imported into Sage 50.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.csv");
      
      // The import CSV is deleted only with DeleteScratchFile; otherwise it stays under
      // FileLocation.
      if (settings.DeleteScratchFile)
      { System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.csv"); }
      
      if (logger != null) { logger.Log("TOPayment.SaveAll(): END", Logger.LogType.Debug); }
    }

    /// <summary>
    /// Exports Sage 50 payments to a delimited data file for programs that cannot utilize ManagedCOM connections.
    /// </summary>
    /// <remarks>
    /// This method was built to allow external programs to be able to retrieve information in delimited data files from Sage 50.  In order to normalize this method to
    /// behave on all machines, it will use Sage 50's import/export mechanism behind the scenes to get the data out, and then perform data
    /// manipulation to combine both outputs.  Because of this, this method will be effected by any changes in the way Sage 50 outputs the data file.
    /// It will also work on all installations of Sage 50, despite what new changes are made to the data file.  In this regard, I hope
    /// you find this method to be a very useful helper method for you.  Please finds the associated records in CDCSet and 
    /// CDCListConfiguration as well to understand the usage of this method.  The associated GUID field exported by this method is required
    /// for exporting Payment Distributions.
    /// </remarks>
    public static int Export(TOPaymentSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
    {
      // Combines LoadAll's export and parsing with WriteDataFile's output. The payments end up in
      // Filename.csv under FileLocation, and the method returns how many payments were built
      // rather than the collection itself.
      if (logger != null) { logger.Log("TOPayment.Export(): START", Logger.LogType.Debug); }

      if (settings == null)
      { throw new Exception("TOPayment.Export(): The TOPaymentSettings object that was passed is null."); }

      // Filled exactly as in LoadAll, but it is used only to write the output CSV.
      TOPaymentCollection paymentCollection = new TOPaymentCollection();

      if (logger != null) { logger.Log("TOPayment.Export(): Exporting payments to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Exporting payments...", Logger.LogType.Information); }
      if (logger != null) { logger.Log("Exporting payment data from Sage 50 to file...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
      
      //Login.
      LoginSelector loginSelector = new LoginSelector();
      Login login = (Login)loginSelector.GetCurrentLoginObject();
      Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      Export export = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjPaymentsJournal);

      //Ordered as in Sage 50 import/export utility.

      export.ClearExportFieldList();
      
      // Payments file
      export.AddToExportFieldList(28);
      // The field list, date filter and parser in this method repeat LoadAll's step for step. A
      // change to one method's list or parser has to be made in both to keep their results alike.
      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(38); }
      
      export.AddToExportFieldList(12);
      export.AddToExportFieldList(13);
      export.AddToExportFieldList(3);
      export.AddToExportFieldList(4);
      export.AddToExportFieldList(5);
      export.AddToExportFieldList(8);
      export.AddToExportFieldList(2);
      export.AddToExportFieldList(9);
      export.AddToExportFieldList(6);
      export.AddToExportFieldList(7);
      export.AddToExportFieldList(17);

      export.AddToExportFieldList(10);
      export.AddToExportFieldList(18);
      export.AddToExportFieldList(51);
      export.AddToExportFieldList(25);
      export.AddToExportFieldList(19);
      export.AddToExportFieldList(42);
      export.AddToExportFieldList(15);
      export.AddToExportFieldList(22);
      
      export.AddToExportFieldList(52);

      export.AddToExportFieldList(50);
      export.AddToExportFieldList(55);
      export.AddToExportFieldList(54);
      export.AddToExportFieldList(46);
      export.AddToExportFieldList(44);
      export.AddToExportFieldList(47);
      export.AddToExportFieldList(45);
      export.AddToExportFieldList(53);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(39); }

      export.AddToExportFieldList(26);
      export.AddToExportFieldList(41);
      //PaymentsJournalDetail

      export.AddToExportFieldList(21);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(37); }

      export.AddToExportFieldList(24);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(40); }

      export.AddToExportFieldList(29);
      export.AddToExportFieldList(11);
      export.AddToExportFieldList(20);
      export.AddToExportFieldList(16);
      export.AddToExportFieldList(23);
      export.AddToExportFieldList(48);
      export.AddToExportFieldList(14);

      export.AddToExportFieldList(35);

      if (settings.IncludeSage50InternalInfo)
      {
        export.AddToExportFieldList(32);
        export.AddToExportFieldList(31);
        export.AddToExportFieldList(43);
      }

      export.AddToExportFieldList(27);
      export.AddToExportFieldList(34);
      export.AddToExportFieldList(30);

      if (settings.IncludeGUIDs)
      { export.AddToExportFieldList(36); }

      export.AddToExportFieldList(0);
      export.AddToExportFieldList(1);
      
      export.AddToExportFieldList(49);
      export.AddToExportFieldList(33);
      
      // Export by date range
      if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1) ||
          (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
      {
        // Same default-date rule as LoadAll: a default value on either side replaces the caller's
        // range with the fixed wide one.
        export.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
      }
      else
      {
        export.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
      }

      //0 = No Headers
      //1 = Include Headers
      export.SetIncludeHeadersFlag(1);
      
      //The file name to export to.
      export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
      
      //Set the type of file to export to.
      export.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

      //Export.
      export.Export();

      // Called before the exported XML is validated and opened, the same order LoadAll uses.
      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      //Validate against schema
      if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
      {
        if (logger != null) { logger.Log("TOPayment.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
        if (logger != null) { logger.Log("Validating payment data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

        XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
      }
      /////////////////////////////////////////////
     
      if (logger != null) { logger.Log("TOPayment.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

      //Load additional information from CSV
      CSVFile csv = LoadAdditionalCSVPaymentFields(settings, logger);

      if (logger != null) { logger.Log("TOPayment.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

      XmlTextReader xmlFile = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
      xmlFile.XmlResolver = null;
      int recordCount = 0;

      // The parsing loops below are the same as LoadAll's: nested forward reads, with a payment
      // added only at its PAW_Payment end tag.
      while (xmlFile.Read())
      {
        if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PAW_Payment")
        {
          recordCount++;

          if (logger != null) { logger.Log("Loading payment journal data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail); }
          if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

          TOPayment newPaymentJournal = new TOPayment();

          while (xmlFile.Read())
          {
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorID")
            { newPaymentJournal.VendorID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorName")
            { newPaymentJournal.VendorName = xmlFile.ReadElementContentAsString(); }

            if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "VendorGUID")
            { newPaymentJournal.VendorGUID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CheckName")
            { newPaymentJournal.CheckName = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Line1")
            { newPaymentJournal.CheckAddressLine1 = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Line2")
            { newPaymentJournal.CheckAddressLine2 = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "City")
            { newPaymentJournal.CheckAddressCity = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "State")
            { newPaymentJournal.CheckAddressState = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Zip")
            { newPaymentJournal.CheckAddressZip = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Country")
            { newPaymentJournal.CheckAddressCountry = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CheckNumber")
            { newPaymentJournal.ReferenceNumber = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Date")
            { newPaymentJournal.Date = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Electronic_Payment")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsElectronicPayment = true; }
              else
              { newPaymentJournal.IsElectronicPayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Memo")
            { newPaymentJournal.Memo = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAccount")
            { newPaymentJournal.CashAccount = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAmount")
            { newPaymentJournal.CashAmount = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

            if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CashAccount_GUID")
            { newPaymentJournal.CashAccountGUID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "TotalPaidOnInvoices")
            { newPaymentJournal.TotalPaidOnInvoices = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DiscountAccount")
            { newPaymentJournal.DiscountAccount = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Prepayment")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsPrepayment = true; }
              else
              { newPaymentJournal.IsPrepayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "CustomerPayment")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
              { newPaymentJournal.IsCustomerPayment = true; }
              else
              { newPaymentJournal.IsCustomerPayment = false; }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "APDateClearedInBankRec")
            { newPaymentJournal.APDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DetailPayments")
            {
              if (xmlFile.ReadElementContentAsString().ToUpper() == "YES")
              { newPaymentJournal.IsDetailedPayment = true; }
              else
              { newPaymentJournal.IsDetailedPayment = false; }
            }

            if (settings.IncludeSage50InternalInfo)
            {
              if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Period")
              { newPaymentJournal.TransactionPeriod = xmlFile.ReadElementContentAsInt(); }

              if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Number")
              { newPaymentJournal.TransactionNumber = xmlFile.ReadElementContentAsInt(); }
            }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_GUID")
            { newPaymentJournal.TransactionGUID = xmlFile.ReadElementContentAsString(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Number_of_Distributions")
            { newPaymentJournal.NumberOfDistributions = xmlFile.ReadElementContentAsInt(); }

            if (settings.IncludeSage50InternalInfo && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Transaction_Voided_By")
            { newPaymentJournal.TransactionVoidedBy = xmlFile.ReadElementContentAsInt(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Recur_Number")
            { newPaymentJournal.RecurNumber = xmlFile.ReadElementContentAsInt(); }

            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Recur_Frequency")
            { newPaymentJournal.RecurFrequency = xmlFile.ReadElementContentAsInt(); }

            // Rows are read in their own loop until the PaymentLines end tag, as in LoadAll.
            if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PaymentLines")
            {
              //Build rows.
              while (xmlFile.Read())
              {
                if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "PaymentLine")
                {
                  TOPaymentRow tempPaymentJournalRow = new TOPaymentRow();

                  while (xmlFile.Read())
                  {
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "InvoicePaid")
                    { tempPaymentJournalRow.InvoicePaid = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Quantity")
                    { tempPaymentJournalRow.Quantity = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Item_ID")
                    { tempPaymentJournalRow.ItemID = xmlFile.ReadElementContentAsString(); }
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Item_GUID")
                    { tempPaymentJournalRow.ItemGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Description")
                    { tempPaymentJournalRow.Description = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GL_Account")
                    { tempPaymentJournalRow.GLAccount = xmlFile.ReadElementContentAsString(); }
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GL_Account_GUID")
                    { tempPaymentJournalRow.GLAccountGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Unit_Price")
                    { tempPaymentJournalRow.UnitPrice = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Weight")
                    { tempPaymentJournalRow.Weight = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UPC_SKU")
                    { tempPaymentJournalRow.UPC_SKU = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Amount")
                    { tempPaymentJournalRow.Amount = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Job_ID")
                    { tempPaymentJournalRow.JobID = xmlFile.ReadElementContentAsString(); }
                    if (settings.IncludeGUIDs && xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Job_GUID")
                    { tempPaymentJournalRow.JobGUID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UM_ID")
                    { tempPaymentJournalRow.UnitOfMeasureID = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "UM_Stocking_Units")
                    { tempPaymentJournalRow.UMStockingUnits = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Stocking_Quantity")
                    { tempPaymentJournalRow.UMStockingQuantity = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Stocking_Unit_Price")
                    { tempPaymentJournalRow.UMStockingUnitPrice = Convert.ToDecimal(xmlFile.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); }

                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Used_For_Reimbursable_Expense")
                    {
                      if (xmlFile.ReadElementContentAsString().ToUpper() == "TRUE")
                      { tempPaymentJournalRow.UsedForReimbursableExpense = true; }
                      else
                      { tempPaymentJournalRow.UsedForReimbursableExpense = false; }
                    }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Serial_Number")
                    { tempPaymentJournalRow.SerialNumber = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "GLDateClearedInBankRec")
                    { tempPaymentJournalRow.GLDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "DiscDateClearedInBankRec")
                    { tempPaymentJournalRow.DiscountDateClearedInBankReconciliation = xmlFile.ReadElementContentAsString(); }
                    if (xmlFile.NodeType == XmlNodeType.Element && xmlFile.Name == "Voided_by_Transaction")
                    { tempPaymentJournalRow.VoidedByTransaction = xmlFile.ReadElementContentAsString(); }

                    if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PaymentLine")
                    {
                      newPaymentJournal.RowCollection.Add(tempPaymentJournalRow);
                      break;
                    }
                  }
                }
                if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PaymentLines")
                { break; }
              }
            }


            //End of PAW_Payment, add to collection.
            if (xmlFile.NodeType == XmlNodeType.EndElement && xmlFile.Name == "PAW_Payment")
            {
              // Same discount merge as in LoadAll, keyed on the transaction GUID and the invoice
              // paid, with the last matching CSV line winning.
              for (int csvRowIndex = 0; csvRowIndex < csv.Rows.Count; csvRowIndex++)
              {
                if (csv.Rows[csvRowIndex].Cells[2].Value == newPaymentJournal.TransactionGUID)
                {
                  for (int CDCRowIndex = 0; CDCRowIndex < newPaymentJournal.RowCollection.Count; CDCRowIndex++)
                  {
                    if (csv.Rows[csvRowIndex].Cells[1].Value == newPaymentJournal.RowCollection[CDCRowIndex].InvoicePaid)
                    { newPaymentJournal.RowCollection[CDCRowIndex].DiscountAmount = Convert.ToDecimal(csv.Rows[csvRowIndex].Cells[0].Value.Replace(",", ""), CultureInfo.InvariantCulture); }
                  }
                }
              }
              //Add to collection.
              paymentCollection.Add(newPaymentJournal);
              break;
            }
          }
        }
      }

      //Close the XML file.
      xmlFile.Close();
      /////////////////////

      if (logger != null) { logger.Log("TOPayment.Export(): Journal objects successfully built.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log(recordCount.ToString() + " payments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      //Delete temporary XML and additional csv files.
      System.IO.File.Delete(settings.FileLocation + @"\sage_managedcom_to_payment_additional.csv");
      // Unlike LoadAll, both scratch files are deleted whatever DeleteScratchFile says.
      // File.Delete does nothing for a missing file, so there is no error when the helper has
      // already removed the additional CSV. The first path repeats the helper's fixed scratch name
      // literally.
      System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
      ////////////////////////////////////////
      
      if (logger != null) { logger.Log("TOPayment.Export(): Writing payment information from objects out to " + settings.Filename + ".csv...", Logger.LogType.Debug); }

      // Counts payments written, separately from recordCount, which counted payments parsed. It
      // ends at the collection size.
      int paymentRecordCount = 0;

      //Create CSV file to write to.
      CSVFile outputCSV = new CSVFile(true);

      //Create CSV Field Names
      CSVRow rowA = new CSVRow();
      // The header and line layout below are the same as in SaveAll and WriteDataFile, so the file
      // can be read by ReadDataFile or passed to Import under the same settings.
      rowA.Cells.Add(new CSVCell("Amount"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Cash Account GUID")); }
      rowA.Cells.Add(new CSVCell("Cash Account"));
      rowA.Cells.Add(new CSVCell("Cash Amount"));
      rowA.Cells.Add(new CSVCell("Check Address-Line One"));
      rowA.Cells.Add(new CSVCell("Check Address-Line Two"));
      rowA.Cells.Add(new CSVCell("Check City"));
      rowA.Cells.Add(new CSVCell("Check Country"));
      rowA.Cells.Add(new CSVCell("Check Name"));
      rowA.Cells.Add(new CSVCell("Check Number"));
      rowA.Cells.Add(new CSVCell("Check State"));
      rowA.Cells.Add(new CSVCell("Check Zipcode"));
      rowA.Cells.Add(new CSVCell("Customer Payment"));
      rowA.Cells.Add(new CSVCell("Date"));
      rowA.Cells.Add(new CSVCell("AP Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Description"));
      rowA.Cells.Add(new CSVCell("Detailed Payments"));
      rowA.Cells.Add(new CSVCell("Disc Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Discount Account"));
      rowA.Cells.Add(new CSVCell("Discount Amount"));
      rowA.Cells.Add(new CSVCell("Electronic Payment"));
      rowA.Cells.Add(new CSVCell("Recur Frequency"));
      rowA.Cells.Add(new CSVCell("Recur Number"));
      rowA.Cells.Add(new CSVCell("Stocking Quantity"));
      rowA.Cells.Add(new CSVCell("U/M ID"));
      rowA.Cells.Add(new CSVCell("Stocking Unit Price"));
      rowA.Cells.Add(new CSVCell("U/M No. of Stocking Units"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("G/L Account GUID")); }
      rowA.Cells.Add(new CSVCell("G/L Account"));
      rowA.Cells.Add(new CSVCell("GL Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Invoice Paid"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Item GUID")); }
      rowA.Cells.Add(new CSVCell("Item ID"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Job GUID")); }
      rowA.Cells.Add(new CSVCell("Job ID"));
      rowA.Cells.Add(new CSVCell("Memo"));
      rowA.Cells.Add(new CSVCell("Number of Distributions"));
      rowA.Cells.Add(new CSVCell("Prepayment"));
      rowA.Cells.Add(new CSVCell("Quantity"));
      rowA.Cells.Add(new CSVCell("Serial Number"));
      rowA.Cells.Add(new CSVCell("Total Paid on Invoice(s)"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Transaction GUID")); }
      if (settings.IncludeSage50InternalInfo)
      {
        rowA.Cells.Add(new CSVCell("Transaction Number"));
        rowA.Cells.Add(new CSVCell("Transaction Period"));
        rowA.Cells.Add(new CSVCell("Transaction Voided By"));
      }
      rowA.Cells.Add(new CSVCell("Unit Price"));
      rowA.Cells.Add(new CSVCell("UPC / SKU"));
      rowA.Cells.Add(new CSVCell("Used for Reimbursable Expense"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Vendor ID GUID")); }
      rowA.Cells.Add(new CSVCell("Vendor ID"));
      rowA.Cells.Add(new CSVCell("Vendor Name"));
      rowA.Cells.Add(new CSVCell("Voided by Transaction"));
      rowA.Cells.Add(new CSVCell("Weight"));
      outputCSV.Rows.Add(rowA);

      //Build export file from payment journal objects.
      foreach (TOPayment transaction in paymentCollection)
      {
        paymentRecordCount++;

        if (logger != null) { logger.Log("Writing data for payment journal " + Convert.ToString(paymentRecordCount) + " of " + Convert.ToString(paymentCollection.Count) + " to file...", Logger.LogType.Detail); }
        // If the journal produced no payments, this loop body never runs and the division by
        // paymentCollection.Count is never reached with a zero count. The file then holds only the
        // header.
        if (logger != null) { logger.Log(Convert.ToString((int)(((decimal)paymentRecordCount / (decimal)paymentCollection.Count) * 100.0m)), Logger.LogType.Percentage); }

        // As in SaveAll, each row of a payment becomes one line carrying the payment's values.
        for (int rowCount = 0; rowCount < transaction.RowCollection.Count; rowCount++)
        {
          CSVRow newDataRow = new CSVRow();
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Amount.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.CashAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.CashAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.CashAmount.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine1));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine2));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCity));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCountry));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckName));
          newDataRow.Cells.Add(new CSVCell(transaction.ReferenceNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressState));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressZip));
          if (transaction.IsCustomerPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.Date));
          newDataRow.Cells.Add(new CSVCell(transaction.APDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Description));
          if (transaction.IsDetailedPayment)
          { newDataRow.Cells.Add(new CSVCell("Yes")); }
          else
          { newDataRow.Cells.Add(new CSVCell("No")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.DiscountAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountAmount.ToString(CultureInfo.InvariantCulture)));
          if (transaction.IsElectronicPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RecurFrequency.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RecurNumber.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingQuantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitOfMeasureID));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnits.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].InvoicePaid));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemID));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobID));
          newDataRow.Cells.Add(new CSVCell(transaction.Memo));
          newDataRow.Cells.Add(new CSVCell(transaction.NumberOfDistributions.ToString()));
          if (transaction.IsPrepayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Quantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].SerialNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.TransactionGUID)); }
          if (settings.IncludeSage50InternalInfo)
          {
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionNumber.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionPeriod.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionVoidedBy.ToString()));
          }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UPC_SKU));
          if (transaction.RowCollection[rowCount].UsedForReimbursableExpense)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.VendorGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.VendorID));
          newDataRow.Cells.Add(new CSVCell(transaction.VendorName));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].VoidedByTransaction));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Weight.ToString(CultureInfo.InvariantCulture)));
          outputCSV.Rows.Add(newDataRow);
        }
      }

      // Written to Filename.csv under FileLocation, the name that Import and ReadDataFile read
      // from.
      outputCSV.SaveToFile(settings.FileLocation + "\\" + settings.Filename + ".csv");

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".csv");
      /////////
      
      if (logger != null) { logger.Log("", Logger.LogType.Information); }
      if (logger != null) { logger.Log("TOPayment.Export(): END", Logger.LogType.Debug); }
      // The count is of payments, not CSV lines, so a payment with three rows counts once.
      return paymentCollection.Count;
    }

    /// <summary>
    /// Import payments from Sage 50 delimited data file for programs that cannot utilize ManagedCOM connections.
    /// </summary>
    /// <remarks>
    /// This method was built to allow external programs to be able to import information in delimited data files to Sage 50.  In order to normalize this method to
    /// behave on all machines, it will use Sage 50's import/export mechanism behind the scenes to put the data in.
    /// Because of this, this method will be effected by any changes in the way Sage 50 inputs the data file.
    /// It will also work on all installations of Sage 50, despite what new changes are made to the data file.  In this regard, I hope
    /// you find this method to be a very useful helper method for you.  Please finds the associated records in CDCSet and 
    /// CDCListConfiguration as well to understand the usage of this method.  The associated GUID field exported by the helper Payment Distribution
    /// export utility.
    /// </remarks>
    public static void Import(TOPaymentSettings settings, Logger logger)
    {
      // Imports Filename.csv from FileLocation as it stands, without reading or checking the file
      // here. Its columns must already follow the layout that WriteDataFile or Export write under
      // the same IncludeGUIDs and IncludeSage50InternalInfo settings.
      if (logger != null) { logger.Log("TOPayment.Import(): START", Logger.LogType.Debug); }
      
      if (settings == null)
      { throw new Exception("TOPayment.Import(): The TOPaymentSettings object that was passed is null."); }

      if (logger != null) { logger.Log("TOPayment.Import(): Importing payments from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Importing payments...", Logger.LogType.Information); }
      if (logger != null) { logger.Log("Importing payment data into Sage 50...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
      
      //Login.
      LoginSelector loginSelector = new LoginSelector();
      Login login = (Login)loginSelector.GetCurrentLoginObject();
      Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      // The importer is configured exactly as in SaveAll, including the same field list; only the
      // file name differs.
      Import import = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjPaymentsJournal);

      //Ordered as in Sage 50 import/export utility.
      import.ClearImportFieldList();

      // Payments file
      import.AddToImportFieldList(28);
      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(38); }
      
      import.AddToImportFieldList(12);
      import.AddToImportFieldList(13);
      import.AddToImportFieldList(3);
      import.AddToImportFieldList(4);
      import.AddToImportFieldList(5);
      import.AddToImportFieldList(8);
      import.AddToImportFieldList(2);
      import.AddToImportFieldList(9);
      import.AddToImportFieldList(6);
      import.AddToImportFieldList(7);
      import.AddToImportFieldList(17);

      import.AddToImportFieldList(10);
      import.AddToImportFieldList(18);
      import.AddToImportFieldList(25);
      import.AddToImportFieldList(19);
      import.AddToImportFieldList(42);
      import.AddToImportFieldList(15);
      import.AddToImportFieldList(22);

      import.AddToImportFieldList(50);
      import.AddToImportFieldList(55);
      import.AddToImportFieldList(54);
      import.AddToImportFieldList(46);
      import.AddToImportFieldList(44);
      import.AddToImportFieldList(47);
      import.AddToImportFieldList(45);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(39); }

      import.AddToImportFieldList(26);
      import.AddToImportFieldList(41);

      //PaymentsJournalDetail
      import.AddToImportFieldList(21);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(37); }

      import.AddToImportFieldList(24);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(40); }

      import.AddToImportFieldList(29);
      import.AddToImportFieldList(11);
      import.AddToImportFieldList(20);
      import.AddToImportFieldList(16);
      import.AddToImportFieldList(23);
      import.AddToImportFieldList(48);
      import.AddToImportFieldList(14);
      
      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(35); }
      
      if (settings.IncludeSage50InternalInfo)
      {
        import.AddToImportFieldList(32);
        import.AddToImportFieldList(31);
        import.AddToImportFieldList(43);
      }

      import.AddToImportFieldList(27);
      import.AddToImportFieldList(34);
      import.AddToImportFieldList(30);

      if (settings.IncludeGUIDs)
      { import.AddToImportFieldList(36); }

      import.AddToImportFieldList(0);
      import.AddToImportFieldList(1);
      
      import.AddToImportFieldList(49);
      import.AddToImportFieldList(33);

      //1 = First row has the field names in it (Field name wizard will be skipped).
      //0 = First row is data
      import.SetFileIncludesHeadersFlag(1);
      
      //The file name to import from.
      import.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".csv");
      
      //Set the type of file to import from.
      import.SetFileType(PeachwIEFileType.peachwIEFileTypeCSV);

      //Import.
      import.Import();

      // Nothing here checks a result from import.Import(); reaching this line means only that the
      // call returned without throwing.
      if (logger != null) { logger.Log("TOPayment.Import(): Payment objects successfully imported to database.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log("Payments successfully imported into Sage 50.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

      if (logger != null) { logger.Log("", Logger.LogType.Information); }
      if (logger != null) { logger.Log("TOPayment.Import(): END", Logger.LogType.Debug); }
    }

    /// <summary>
    /// Returns a collection of payments from a delimited data file.
    /// </summary>
    /// <remarks>
    /// This method is useful for treating a delimited file provided by Export() as a collection of TOPayment objects in memory.
    /// The ReadDataFile() method is faster than LoadAll() because it doesn't export payments from Sage 50 into a data file first.
    /// However, LoadAll() uses safer methods for loading payments into memory from Sage 50.  It gracefully handles any changes in
    /// how Sage 50 exports payments, where ReadDataFile() will do whatever with the data you give it.
    /// Make sure that fields have not been changed since being exported with the Export() method when using this method.
    /// </remarks>
    public static TOPaymentCollection ReadDataFile(TOPaymentSettings settings, Logger logger)
    {
      // Payments are rebuilt from a CSV in the shared layout by column position alone. Header text
      // is never checked, so the IncludeGUIDs and IncludeSage50InternalInfo settings must be the
      // same as when the file was written. No login, importer or exporter is created here.
      if (logger != null) { logger.Log("TOPayment.ReadDataFile(): START", Logger.LogType.Debug); }

      if (settings == null)
      { throw new Exception("TOPayment.ReadDataFile(): The TOPaymentSettings object that was passed is null."); }

      // Payments are appended in file order as their first lines are met, and rows in the order of
      // their lines.
      TOPaymentCollection paymentCollection = new TOPaymentCollection();

      if (logger != null) { logger.Log("TOPayment.ReadDataFile(): Reading journal information from " + settings.Filename + ".csv into objects...", Logger.LogType.Debug); }

      int paymentRecordCount = 0;
      // The CSVFile is built from Filename.csv under FileLocation, the name that Export and
      // WriteDataFile write to.
      CSVFile csv = new CSVFile(settings.FileLocation + "\\" + settings.Filename + ".csv", true, false);

      // firstRun starts false only when the loaded file reports headers; the first loop pass then
      // flips it and skips row 0. Without headers, row 0 is treated as data from the start.
      bool firstRun = !csv.IncludesHeaders;
      // The row count is taken once, and every row below that index is visited, the header
      // included.
      int rowCount = csv.Rows.Count;

      // tempRowLoopCounter is the position of the current line within the payment being built. A
      // value of 1 means the line starts a new payment, and it is reset to 0 when a group closes
      // so the next line becomes 1.
      int tempRowLoopCounter = 0;
      for (int loopCounter = 0; loopCounter < rowCount; loopCounter++)
      {
        if (!firstRun)
        {
          //Loop past header row
          firstRun = true;
        }
        else
        {
          tempRowLoopCounter++;
          // Each line yields exactly one row, whichever payment it ends up in.
          TOPaymentRow tempRow = new TOPaymentRow();

          // Payment-level values are read from every line into these locals but are used only when
          // the line starts a payment. On later lines of the same group they are discarded, so the
          // first line's values win.
          string vendorGUID = "";
          string cashAccountGUID = "";
          decimal cashAmount = 0.00m;
          string vendorID = "";
          string vendorName = "";
          string checkName = "";
          string line1 = "";
          string line2 = "";
          string city = "";
          string state = "";
          string zipCode = "";
          string country = "";
          string checkNumber = "";
          string date = "";
          bool isElectronicPayment = false;
          string memo = "";
          string cashAccount = "";
          string apDateClearedInBankReconciliation = "";
          bool isDetailedPayment = false;
          string discountAccount = "";
          bool isPrepayment = false;
          bool isCustomerPayment = false;
          string transactionGUID = "";
          int numberOfDistributions = 0;
          int recurNumber = 0, recurFrequency = 0;
          decimal totalPaidOnInvoices = 0.00m;
          // These stay 0 unless the internal-info columns are read below, matching the defaults of
          // a new TOPayment.
          int transactionPeriod = 0, transactionNumber = 0, transactionVoidedBy = 0;

          // itemCounter walks the cells left to right in the header's order and advances once per
          // column read. Optional columns are read only under their setting; with IncludeGUIDs on
          // the cash account comes from cell 2, and with it off from cell 1.
          int itemCounter = 0;
          // An empty numeric cell fails in Convert.ToDecimal with a FormatException and ends the
          // read. Commas are stripped first, as in the XML parser.
          tempRow.Amount = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          if (settings.IncludeGUIDs)
          { cashAccountGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          cashAccount = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          cashAmount = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          line1 = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          line2 = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          city = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          country = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          checkName = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          checkNumber = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          state = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          zipCode = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          // The increment sits inside the condition, so the column is consumed whether or not it
          // matches. Moving itemCounter++ into the if body would shift every later column by one
          // whenever the value is not TRUE.
          if (csv.Rows[loopCounter].Cells[itemCounter++].Value.ToUpper() == "TRUE")
          { isCustomerPayment = true; }
          date = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          apDateClearedInBankReconciliation = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.Description = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          // Detailed Payments is the only yes/no column. YES in any case sets the local, and
          // anything else leaves it false, unlike the true default of a new TOPayment.
          if (csv.Rows[loopCounter].Cells[itemCounter++].Value.ToUpper() == "YES")
          { isDetailedPayment = true; }
          tempRow.DiscountDateClearedInBankReconciliation = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          discountAccount = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.DiscountAmount = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          if (csv.Rows[loopCounter].Cells[itemCounter++].Value.ToUpper() == "TRUE")
          { isElectronicPayment = true; }
          // Convert.ToInt32 uses the current culture and rejects fractional or empty text, so
          // recur values and counts must be whole numbers in the file.
          recurFrequency = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
          recurNumber = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
          tempRow.UMStockingQuantity = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          tempRow.UnitOfMeasureID = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.UMStockingUnitPrice = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          tempRow.UMStockingUnits = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          if (settings.IncludeGUIDs)
          { tempRow.GLAccountGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          tempRow.GLAccount = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.GLDateClearedInBankReconciliation = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.InvoicePaid = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          if (settings.IncludeGUIDs)
          { tempRow.ItemGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          tempRow.ItemID = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          if (settings.IncludeGUIDs)
          { tempRow.JobGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          tempRow.JobID = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          memo = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          // This count drives the grouping below. It is read from every line, so the value on
          // whichever line would close the group is the one that decides.
          numberOfDistributions = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
          if (csv.Rows[loopCounter].Cells[itemCounter++].Value.ToUpper() == "TRUE")
          { isPrepayment = true; }
          tempRow.Quantity = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          tempRow.SerialNumber = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          totalPaidOnInvoices = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          // Read only under IncludeGUIDs. Without it the GUID local has zero length, and the
          // grouping check below compares only vendor, check number and date.
          if (settings.IncludeGUIDs)
          { transactionGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          // The three internal values come in Number, Period, Voided By order, the order the
          // writers use.
          if (settings.IncludeSage50InternalInfo)
          {
            transactionNumber = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
            transactionPeriod = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
            transactionVoidedBy = Convert.ToInt32(csv.Rows[loopCounter].Cells[itemCounter++].Value);
          }
          tempRow.UnitPrice = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);
          tempRow.UPC_SKU = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          if (csv.Rows[loopCounter].Cells[itemCounter++].Value.ToUpper() == "TRUE")
          { tempRow.UsedForReimbursableExpense = true; }
          if (settings.IncludeGUIDs)
          { vendorGUID = csv.Rows[loopCounter].Cells[itemCounter++].Value; }
          // The vendor GUID column, when present, comes just before this one. The trimmed length
          // of this value also decides whether the grouping check below runs.
          vendorID = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          vendorName = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          tempRow.VoidedByTransaction = csv.Rows[loopCounter].Cells[itemCounter++].Value;
          // Weight is the last column read; any cells beyond it are ignored.
          tempRow.Weight = Convert.ToDecimal(csv.Rows[loopCounter].Cells[itemCounter++].Value.Replace(",", ""), CultureInfo.InvariantCulture);

          // A row naming another vendor, reference, date or transaction GUID than the open
          // payment starts the next payment, whatever its Number of Distributions says.
          if (tempRowLoopCounter > 1 && vendorID.Trim().Length > 0)
          {
            // Reached only when an earlier line belongs to the open group, so the collection is
            // never empty here and its last payment is the open one.
            TOPayment openPayment = paymentCollection[paymentCollection.Count - 1];
            // Values are trimmed before comparing because the stored properties were trimmed by
            // their setters; beyond that the comparison is exact. Example with Number of
            // Distributions 0 on every line: lines for vendors A, A, B give one payment of two
            // rows, then a second payment starting with B.
            if (openPayment.VendorID != vendorID.Trim() || openPayment.ReferenceNumber != checkNumber.Trim() || openPayment.Date != date.Trim()
              || (transactionGUID.Trim().Length > 0 && openPayment.TransactionGUID != transactionGUID.Trim()))
            {
              // Setting the counter to 1 makes the block below create a new payment from this
              // line's values, and paymentRecordCount counts the group being left.
              tempRowLoopCounter = 1;
              paymentRecordCount++;
            }
          }

          // A new payment takes all its header fields from this line only, and each string setter
          // trims the text.
          if (tempRowLoopCounter == 1)
          {
            TOPayment tempTransaction = new TOPayment();
            tempTransaction.CashAccountGUID = cashAccountGUID;
            tempTransaction.CashAccount = cashAccount;
            tempTransaction.CashAmount = cashAmount;
            tempTransaction.CheckAddressLine1 = line1;
            tempTransaction.CheckAddressLine2 = line2;
            tempTransaction.CheckAddressCity = city;
            tempTransaction.CheckAddressCountry = country;
            tempTransaction.CheckName = checkName;
            tempTransaction.ReferenceNumber = checkNumber;
            tempTransaction.CheckAddressState = state;
            tempTransaction.CheckAddressZip = zipCode;
            tempTransaction.IsCustomerPayment = isCustomerPayment;
            tempTransaction.Date = date;
            tempTransaction.APDateClearedInBankReconciliation = apDateClearedInBankReconciliation;
            tempTransaction.IsDetailedPayment = isDetailedPayment;
            tempTransaction.DiscountAccount = discountAccount;
            tempTransaction.IsElectronicPayment = isElectronicPayment;
            tempTransaction.RecurFrequency = recurFrequency;
            tempTransaction.RecurNumber = recurNumber;
            tempTransaction.Memo = memo;
            tempTransaction.NumberOfDistributions = numberOfDistributions;
            tempTransaction.IsPrepayment = isPrepayment;
            tempTransaction.TotalPaidOnInvoices = totalPaidOnInvoices;
            tempTransaction.TransactionGUID = transactionGUID;
            tempTransaction.TransactionNumber = transactionNumber;
            tempTransaction.TransactionPeriod = transactionPeriod;
            tempTransaction.TransactionVoidedBy = transactionVoidedBy;
            tempTransaction.VendorGUID = vendorGUID;
            tempTransaction.VendorID = vendorID;
            tempTransaction.VendorName = vendorName;
            paymentCollection.Add(tempTransaction);
          }
          // The line's row goes to the last payment in the collection, whether it was just created
          // or opened by an earlier line.
          int paymentCollectionCount = paymentCollection.Count - 1;
          paymentCollection[paymentCollectionCount].RowCollection.Add(tempRow);

          // The group ends when the row count reaches that row's Number of Distributions. For
          // example, with 2 distributions, rows 1 and 2 form one payment and row 3 starts the
          // next. A count of 0 ends no group; the check above does.
          if (numberOfDistributions > 0 && tempRowLoopCounter >= numberOfDistributions)
          {
            // Resetting to 0 makes the next line's increment give 1, which starts a new payment
            // without running the comparison check.
            tempRowLoopCounter = 0;
            paymentRecordCount++;
          }
        }
        ////////////////
      }

      if (logger != null) { logger.Log("TOPayment.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log(paymentRecordCount.ToString() + " payments successfully loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".csv");

      if (logger != null) { logger.Log("TOPayment.ReadDataFile(): END", Logger.LogType.Debug); }

      return paymentCollection;
    }

    /// <summary>
    /// Writes a collection of payments to a delimited data file.
    /// </summary>
    /// <remarks>
    /// This method is useful for preparing a delimited data file that will be imported into Sage 50 with the Import() method.
    /// </remarks>
    public static void WriteDataFile(TOPaymentSettings settings, Logger logger, TOPaymentCollection journalCollection)
    {
      // The collection is written to Filename.csv under FileLocation in the same layout as SaveAll
      // and Export, without creating any login or importer. The file can later be passed to Import
      // or read back with ReadDataFile under the same settings.
      if (logger != null) { logger.Log("TOPayment.WriteDataFile(): START", Logger.LogType.Debug); }
      
      if (settings == null)
      { throw new Exception("TOPayment.WriteDataFile(): The TOPaymentSettings object that was passed is null."); }

      if (journalCollection == null)
      { throw new Exception("TOPayment.WriteDataFile(): The journal collection cannot be null."); }

      // Null and empty collections are rejected as in SaveAll. A payment with no rows still writes
      // no lines.
      if ((journalCollection != null) && journalCollection.Count < 1)
      { throw new Exception("TOPayment.WriteDataFile(): The journal collection must contain at least one record."); }

      if (logger != null) { logger.Log("TOPayment.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

      int recordCount = 0;

      //Create CSV file to write to.
      CSVFile csv = new CSVFile(true);

      //Create CSV Field Names
      CSVRow rowA = new CSVRow();
      // These header cells are identical to SaveAll's and Export's lists. ReadDataFile reads the
      // columns by position in this order.
      rowA.Cells.Add(new CSVCell("Amount"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Cash Account GUID")); }
      rowA.Cells.Add(new CSVCell("Cash Account"));
      rowA.Cells.Add(new CSVCell("Cash Amount"));
      rowA.Cells.Add(new CSVCell("Check Address-Line One"));
      rowA.Cells.Add(new CSVCell("Check Address-Line Two"));
      rowA.Cells.Add(new CSVCell("Check City"));
      rowA.Cells.Add(new CSVCell("Check Country"));
      rowA.Cells.Add(new CSVCell("Check Name"));
      rowA.Cells.Add(new CSVCell("Check Number"));
      rowA.Cells.Add(new CSVCell("Check State"));
      rowA.Cells.Add(new CSVCell("Check Zipcode"));
      rowA.Cells.Add(new CSVCell("Customer Payment"));
      rowA.Cells.Add(new CSVCell("Date"));
      rowA.Cells.Add(new CSVCell("AP Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Description"));
      rowA.Cells.Add(new CSVCell("Detailed Payments"));
      rowA.Cells.Add(new CSVCell("Disc Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Discount Account"));
      rowA.Cells.Add(new CSVCell("Discount Amount"));
      rowA.Cells.Add(new CSVCell("Electronic Payment"));
      rowA.Cells.Add(new CSVCell("Recur Frequency"));
      rowA.Cells.Add(new CSVCell("Recur Number"));
      rowA.Cells.Add(new CSVCell("Stocking Quantity"));
      rowA.Cells.Add(new CSVCell("U/M ID"));
      rowA.Cells.Add(new CSVCell("Stocking Unit Price"));
      rowA.Cells.Add(new CSVCell("U/M No. of Stocking Units"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("G/L Account GUID")); }
      rowA.Cells.Add(new CSVCell("G/L Account"));
      rowA.Cells.Add(new CSVCell("GL Date Cleared in Bank Rec"));
      rowA.Cells.Add(new CSVCell("Invoice Paid"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Item GUID")); }
      rowA.Cells.Add(new CSVCell("Item ID"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Job GUID")); }
      rowA.Cells.Add(new CSVCell("Job ID"));
      rowA.Cells.Add(new CSVCell("Memo"));
      rowA.Cells.Add(new CSVCell("Number of Distributions"));
      rowA.Cells.Add(new CSVCell("Prepayment"));
      rowA.Cells.Add(new CSVCell("Quantity"));
      rowA.Cells.Add(new CSVCell("Serial Number"));
      rowA.Cells.Add(new CSVCell("Total Paid on Invoice(s)"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Transaction GUID")); }
      if (settings.IncludeSage50InternalInfo)
      {
        rowA.Cells.Add(new CSVCell("Transaction Number"));
        rowA.Cells.Add(new CSVCell("Transaction Period"));
        rowA.Cells.Add(new CSVCell("Transaction Voided By"));
      }
      rowA.Cells.Add(new CSVCell("Unit Price"));
      rowA.Cells.Add(new CSVCell("UPC / SKU"));
      rowA.Cells.Add(new CSVCell("Used for Reimbursable Expense"));
      if (settings.IncludeGUIDs)
      { rowA.Cells.Add(new CSVCell("Vendor ID GUID")); }
      rowA.Cells.Add(new CSVCell("Vendor ID"));
      rowA.Cells.Add(new CSVCell("Vendor Name"));
      rowA.Cells.Add(new CSVCell("Voided by Transaction"));
      rowA.Cells.Add(new CSVCell("Weight"));
      csv.Rows.Add(rowA);

      //Build export file from payment journal objects.
      foreach (TOPayment transaction in journalCollection)
      {
        // Counts payments, not lines, for the progress messages and the final log.
        recordCount++;

        if (logger != null) { logger.Log("Writing data for payment journal " + Convert.ToString(recordCount) + " of " + Convert.ToString(journalCollection.Count) + " to file...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log(Convert.ToString((int)(((decimal)recordCount / (decimal)journalCollection.Count) * 100.0m)), Logger.LogType.Percentage); }

        // Lines follow the payment's row order, and the payment-level cells are copied onto each
        // one.
        for (int rowCount = 0; rowCount < transaction.RowCollection.Count; rowCount++)
        {
          CSVRow newDataRow = new CSVRow();
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Amount.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.CashAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.CashAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.CashAmount.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine1));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressLine2));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCity));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressCountry));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckName));
          newDataRow.Cells.Add(new CSVCell(transaction.ReferenceNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressState));
          newDataRow.Cells.Add(new CSVCell(transaction.CheckAddressZip));
          if (transaction.IsCustomerPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.Date));
          newDataRow.Cells.Add(new CSVCell(transaction.APDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Description));
          if (transaction.IsDetailedPayment)
          { newDataRow.Cells.Add(new CSVCell("Yes")); }
          else
          { newDataRow.Cells.Add(new CSVCell("No")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.DiscountAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].DiscountAmount.ToString(CultureInfo.InvariantCulture)));
          if (transaction.IsElectronicPayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RecurFrequency.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RecurNumber.ToString()));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingQuantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitOfMeasureID));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UMStockingUnits.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccountGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLAccount));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].GLDateClearedInBankReconciliation));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].InvoicePaid));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].ItemID));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].JobID));
          newDataRow.Cells.Add(new CSVCell(transaction.Memo));
          // The distribution count is written as stored, not computed from the row count.
          // ReadDataFile closes a group when its line count reaches this value, so a payment of 2
          // rows stored with a count of 1 is read back as two payments of one row each.
          newDataRow.Cells.Add(new CSVCell(transaction.NumberOfDistributions.ToString()));
          if (transaction.IsPrepayment)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Quantity.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].SerialNumber));
          newDataRow.Cells.Add(new CSVCell(transaction.TotalPaidOnInvoices.ToString(CultureInfo.InvariantCulture)));
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.TransactionGUID)); }
          if (settings.IncludeSage50InternalInfo)
          {
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionNumber.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionPeriod.ToString()));
            newDataRow.Cells.Add(new CSVCell(transaction.TransactionVoidedBy.ToString()));
          }
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UnitPrice.ToString(CultureInfo.InvariantCulture)));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].UPC_SKU));
          if (transaction.RowCollection[rowCount].UsedForReimbursableExpense)
          { newDataRow.Cells.Add(new CSVCell("TRUE")); }
          else
          { newDataRow.Cells.Add(new CSVCell("FALSE")); }
          if (settings.IncludeGUIDs)
          { newDataRow.Cells.Add(new CSVCell(transaction.VendorGUID)); }
          newDataRow.Cells.Add(new CSVCell(transaction.VendorID));
          newDataRow.Cells.Add(new CSVCell(transaction.VendorName));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].VoidedByTransaction));
          newDataRow.Cells.Add(new CSVCell(transaction.RowCollection[rowCount].Weight.ToString(CultureInfo.InvariantCulture)));
          csv.Rows.Add(newDataRow);
        }
      }

      // The file holds the header plus one line per row across all payments.
      csv.SaveToFile(settings.FileLocation + "\\" + settings.Filename + ".csv");

      if (logger != null) { logger.Log("TOPayment.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug); }
      if (logger != null) { logger.Log(recordCount.ToString() + " of " + journalCollection.Count.ToString() + " payments successfully written to data file.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".csv");

      if (logger != null) { logger.Log("TOPayment.WriteDataFile(): END", Logger.LogType.Debug); }
    }
    #endregion
    
    #region Private Helper Methods
    //Loads additional fields from other ManagedCOM objects.
    private static CSVFile LoadAdditionalCSVPaymentFields(TOPaymentSettings settings, Logger logger)
    {
      // Exports three payments-journal fields to a fixed-name CSV in FileLocation and returns it
      // loaded as a CSVFile. The name does not depend on Filename, so every caller using the same
      // FileLocation writes the same scratch file. LoadAll, Export and ValidateCSVFile each call
      // it.
      string fileName = @"sage_managedcom_to_payment_additional";

      if (logger != null) { logger.Log("TOPayment.LoadAdditionalCSVPaymentFields(): START", Logger.LogType.Debug); }

      if (settings == null)
      { throw new Exception("TOPayment.LoadAdditionalCSVPaymentFields(): The TOPaymentSettings object that was passed is null."); }

      if (logger != null) { logger.Log("TOPayment.LoadAdditionalCSVPaymentFields(): Exporting payment additional information to " + fileName + ".csv...", Logger.LogType.Debug); }

      //Login.
      LoginSelector loginSelector = new LoginSelector();
      Login login = (Login)loginSelector.GetCurrentLoginObject();
      Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
      // A separate login and exporter are created here, independent of the caller's, and no date
      // filter is set on this exporter.
      Export export = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjPaymentsJournal);
      //Ordered as in Sage 50 import/export utility.

      export.ClearExportFieldList();

      // Payments file      
      export.AddToExportFieldList(22);
      // The three fields are added in the order whose columns the merge reads. The first field
      // gives cell 0, parsed as the discount amount; the second gives cell 1, matched to
      // InvoicePaid; the third gives cell 2, matched to TransactionGUID. Reordering these calls
      // breaks the merge in LoadAll and Export.
      export.AddToExportFieldList(21);
      export.AddToExportFieldList(35);
      ///////////////////////////////////////////////

      //0 = No Headers
      //1 = Include Headers
      export.SetIncludeHeadersFlag(1);

      //The file name to export to.
      export.SetFilename(settings.FileLocation + "\\" + fileName + ".csv");

      //Set the type of file to export to.
      export.SetFileType(PeachwIEFileType.peachwIEFileTypeCSV);

      //Export.
      export.Export();

      if (logger != null) { logger.Log("TOPayment.LoadAdditionalCSVPaymentFields(): Reading " + fileName + ".csv into memory...", Logger.LogType.Debug); }

      //Load additional information from CSV
      CSVFile returnFile = new CSVFile(settings.FileLocation + @"\" + fileName + ".csv", true, settings.GenerateCSVDebugDumpFile);

      // The delete runs only with DeleteScratchFile and after the CSVFile has been constructed
      // from the file. The callers then use its Rows.
      if (settings.DeleteScratchFile)
      { System.IO.File.Delete(settings.FileLocation + @"\" + fileName + ".csv"); }

      if (logger != null) { logger.Log("TOPayment.LoadAdditionalCSVPaymentFields(): END", Logger.LogType.Debug); }

      return returnFile;
    }
    #endregion
  }
}
