/*
 * Moves job records between the accounting application's COM import and export interface, XML
 * files under FileLocation, and BOJob objects that each hold one job. LoadAll and Export have the
 * application write its job list to Filename.xml and then parse that file. LoadAll returns the
 * parsed objects and may delete the file. Export writes the objects back over the same file in
 * this class's own layout and returns a count. ReadDataFile only parses an existing Filename.xml,
 * WriteDataFile only writes one, Import hands Filename.xml to the importer, and SaveAll writes
 * Filename_import.xml and imports it. Every step reads IncludeGUIDs from the settings, so a file
 * must be written and imported under the same value.
 */
using System;
using System.Globalization;
using System.Text;
using Interop.PeachwServer;
using System.IO;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    #region Methods
    /// <summary>
    /// Job
    /// </summary>
    public class BOJob
    {
        #region Private variables
        /// <summary>
        /// Every string field starts as an empty string, not null. A job built in code with only
        /// some fields set can therefore still be written by SaveAll, Export or WriteDataFile, and
        /// each unset field comes out as an element with no text.
        /// </summary>
        private string _jobID = "";
        private string _description = "";
        private bool _usesPhases = false;
        private bool _inactive = false;
        private string _supervisor = "";
        private string _customerID = "";
        private string _customerGUID = "";
        private string _addressLine1 = "";
        private string _addressLine2 = "";
        private string _city = "";
        private string _state = "";
        private string _zip = "";
        private string _country = "";
        /// <summary>
        /// The three date fields, StartDate, ActualEndDate and ProjectedEndDate, hold exactly the
        /// text found in the file. Nothing in this class parses or checks that text. The writers
        /// put the same text back inside elements typed paw:date, so any date format rule is left
        /// to whatever reads the file next.
        /// </summary>
        private string _startDate = "";
        private string _actualEndDate = "";
        private string _jobType = "";
        private string _purchaseOrderNumber = "";
        /// <summary>
        /// Starts at 0. It is read with ReadElementContentAsInt and written back with plain
        /// ToString, so a value of 3 travels as the text 3 in both directions.
        /// </summary>
        private int _billingMethod = 0;
        /// <summary>
        /// The percent fields keep the scale of their values. A default job writes 0.00, not 0,
        /// because decimal keeps trailing zeros when it is formatted. A value read as 12.5 writes
        /// back as 12.5. Both reading and writing use the invariant culture.
        /// </summary>
        private decimal _percentComplete = 0.00m;
        private decimal _retainagePercent = 0.00m;
        private decimal _laborBurdenPercent = 0.00m;
        /// <summary>
        /// Exactly five custom fields are held. The writers always emit five CustomField entries,
        /// and the parsers fill these five by the order of the CustomField elements in the file, so
        /// a field's number and its position in the file stay tied together.
        /// </summary>
        private string _customField1 = "";
        private string _customField2 = "";
        private string _customField3 = "";
        private string _customField4 = "";
        private string _customField5 = "";
        private string _jobNote = "";
        /// <summary>
        /// Set by the parsers only when IncludeGUIDs is on, and written only under that same flag.
        /// With the flag off it stays empty even when the file carries a GUID element.
        /// </summary>
        private string _guid = "";
        /// <summary>
        /// Each BOJob gets its own empty collection, so distributions parsed for one record never
        /// land in another. The parsers add to it in file order, and the writers walk it in that
        /// same order. If the setter is given null, every writer fails at its foreach over this
        /// collection.
        /// </summary>
        private BOJobEstimateDistributionCollection _estimateDistributionCollection = new BOJobEstimateDistributionCollection();
        private string _projectedEndDate = "";
        private string _jobStatus = "";
        #endregion
        #region Properties
        /// <summary>
        /// The parsers assign through these setters, so text read from a file is trimmed before it
        /// is stored. For example, an ID element holding "  J100 " yields a JobID of "J100".
        /// </summary>
        public string JobID { get { return _jobID; } set { _jobID = value.Trim(); } }
        public string Description { get { return _description; } set { _description = value.Trim(); } }
        public bool UsesPhases { get { return _usesPhases; } set { _usesPhases = value; } }
        public bool Inactive { get { return _inactive; } set { _inactive = value; } }
        public string Supervisor { get { return _supervisor; } set { _supervisor = value.Trim(); } }
        public string CustomerID { get { return _customerID; } set { _customerID = value.Trim(); } }
        public string CustomerGUID { get { return _customerGUID; } set { _customerGUID = value.Trim(); } }
        public string AddressLine1 { get { return _addressLine1; } set { _addressLine1 = value.Trim(); } }
        public string AddressLine2 { get { return _addressLine2; } set { _addressLine2 = value.Trim(); } }
        public string City { get { return _city; } set { _city = value.Trim(); } }
        public string State { get { return _state; } set { _state = value.Trim(); } }
        public string Zip { get { return _zip; } set { _zip = value.Trim(); } }
        public string Country { get { return _country; } set { _country = value.Trim(); } }
        public string StartDate { get { return _startDate; } set { _startDate = value.Trim(); } }
        public string ActualEndDate { get { return _actualEndDate; } set { _actualEndDate = value.Trim(); } }
        public string JobType { get { return _jobType; } set { _jobType = value.Trim(); } }
        public string PurchaseOrderNumber { get { return _purchaseOrderNumber; } set { _purchaseOrderNumber = value.Trim(); } }
        public int BillingMethod { get { return _billingMethod; } set { _billingMethod = value; } }
        public decimal PercentComplete { get { return _percentComplete; } set { _percentComplete = value; } }
        public decimal RetainagePercent { get { return _retainagePercent; } set { _retainagePercent = value; } }
        public decimal LaborBurdenPercent { get { return _laborBurdenPercent; } set { _laborBurdenPercent = value; } }
        public string CustomField1 { get { return _customField1; } set { _customField1 = value.Trim(); } }
        public string CustomField2 { get { return _customField2; } set { _customField2 = value.Trim(); } }
        public string CustomField3 { get { return _customField3; } set { _customField3 = value.Trim(); } }
        public string CustomField4 { get { return _customField4; } set { _customField4 = value.Trim(); } }
        public string CustomField5 { get { return _customField5; } set { _customField5 = value.Trim(); } }
        public string JobNote { get { return _jobNote; } set { _jobNote = value.Trim(); } }
        public string GUID { get { return _guid; } set { _guid = value.Trim(); } }
        public BOJobEstimateDistributionCollection EstimateDistributionCollection { get { return _estimateDistributionCollection; } set { _estimateDistributionCollection = value; } }
        public string ProjectedEndDate { get { return _projectedEndDate; } set { _projectedEndDate = value.Trim(); } }
        public string JobStatus { get { return _jobStatus; } set { _jobStatus = value.Trim(); } }
        #endregion

        /// <summary>
        /// Every string property trims on set, so leading and trailing blanks never survive a round
        /// trip through these files. A null value is not accepted, because Trim is called on it.
        /// The numeric, boolean and collection properties store what they are given as it is.
        /// </summary>
        public BOJob()
        {
        }

        /// <summary>
        /// A static method that exports data from Sage 50, loading it into a collection of BOJob objects.
        /// </summary>
        /// <param name="settings">BOJobSettings object that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <returns>BOJobCollection object containing all jobs in Sage 50.</returns>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger, and logger.Open() is called beforehand.</remarks>
        public static BOJobCollection LoadAll(BOJobSettings settings, Logger logger)
        {
            // Each log call has its own null check, and that is how the optional logger is
            // honoured throughout. The START entry is written before the settings check, so a null
            // settings object still leaves a START line with no matching END in the log.
            if (logger != null) { logger.Log("BOJob.LoadAll(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.LoadAll(): The BOJobSettings object that was passed is null."); }

            BOJobCollection jobCollection = new BOJobCollection();

            if (logger != null) { logger.Log("BOJob.LoadAll(): Exporting jobs to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Exporting job data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // A COM session is opened on every call. The current login object is fetched and asked
            // for the application with COMUserName and COMPassword from the settings, and the
            // results are cast to the interop types. A failure here throws before any file is
            // written or read.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application app = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The fields added below, and their order, must stay identical to the importer lists
            // in SaveAll and Import. Those methods read back files written in this same element
            // order. A change here must be repeated in all four field lists and in the XML
            // writers.
            Export jobExporter = (Export)app.CreateExporter(PeachwIEObj.peachwIEObjJobList);
            // The list is cleared first, so the exporter holds exactly the fields added below, in
            // the order of these calls.
            jobExporter.ClearExportFieldList();
            // With IncludeGUIDs set, the list ends up holding each index from 0 to 34 exactly
            // once, 35 entries in all. With it unset, it holds 33 entries, without 23 and 22. The
            // position of each entry is shared with the other three lists, not only its presence.
            jobExporter.AddToExportFieldList(30);
            jobExporter.AddToExportFieldList(8);
            jobExporter.AddToExportFieldList(16);
            // This field and the one added further down are requested only when IncludeGUIDs is
            // set. The parser and the writers look at the same flag, so the file layout depends on
            // it at every step.
            if (settings.IncludeGUIDs) { jobExporter.AddToExportFieldList(23); }
            jobExporter.AddToExportFieldList(5);
            jobExporter.AddToExportFieldList(18);
            jobExporter.AddToExportFieldList(21);
            jobExporter.AddToExportFieldList(20);
            jobExporter.AddToExportFieldList(17);
            jobExporter.AddToExportFieldList(7);
            jobExporter.AddToExportFieldList(11);
            jobExporter.AddToExportFieldList(12);
            jobExporter.AddToExportFieldList(13);
            jobExporter.AddToExportFieldList(14);
            jobExporter.AddToExportFieldList(15);
            jobExporter.AddToExportFieldList(3);
            jobExporter.AddToExportFieldList(24);
            jobExporter.AddToExportFieldList(25);
            jobExporter.AddToExportFieldList(26);
            jobExporter.AddToExportFieldList(29);
            jobExporter.AddToExportFieldList(1);
            // The second conditional entry sits between 1 and 0. The importer lists add 22 under
            // the same flag at the same point, so the two sides keep matching positions with the
            // flag on or off.
            if (settings.IncludeGUIDs) { jobExporter.AddToExportFieldList(22); }
            jobExporter.AddToExportFieldList(0);
            jobExporter.AddToExportFieldList(27);
            jobExporter.AddToExportFieldList(34);
            jobExporter.AddToExportFieldList(28);
            jobExporter.AddToExportFieldList(32);
            jobExporter.AddToExportFieldList(19);
            jobExporter.AddToExportFieldList(10);
            jobExporter.AddToExportFieldList(33);
            jobExporter.AddToExportFieldList(9);
            jobExporter.AddToExportFieldList(31);
            jobExporter.AddToExportFieldList(6);
            jobExporter.AddToExportFieldList(4);
            jobExporter.AddToExportFieldList(2);
            // Header output is switched on. The importers set the matching "file includes headers"
            // flag, so the two settings have to stay paired.
            jobExporter.SetIncludeHeadersFlag(1);
            // The path is built by plain concatenation with a backslash between the two parts. For
            // example, a FileLocation of "exports" and a Filename of "jobs" give
            // "exports\jobs.xml". The same expression is rebuilt at each later use of the file in
            // this method, so these settings must not change while it runs.
            jobExporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // Sets XML as the output format. The reader further down parses the file as XML, so a
            // different file type here would not match what that loop expects.
            jobExporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            // The export uses the field list, header flag, file name and file type set above.
            // Everything after this call works on the file the export leaves at that path.
            jobExporter.Export();
            // Checks the file once the external export has produced it and before this process
            // opens it for validation and reading.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the export produced a file. If no file was produced, the
            // XmlTextReader below fails on its first Read.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOJob.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating job data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                // Validation is handed to the shared validator with the full path. Any exception
                // it raises ends LoadAll before the reader opens the file, and the scratch file
                // then stays in place even when DeleteScratchFile is set.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOJob.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOJob.LoadAll(): Reading jobs from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The reader holds the file from here until reader.Close below. An exception thrown
            // while parsing skips all the remaining steps, including the final check and the
            // optional delete.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With the resolver set to null, no external DTD or entity referenced by the file is
            // fetched while it is read.
            reader.XmlResolver = null;
            // recordNumber appears only in log messages. Callers see the Count of the returned
            // collection, which counts only records closed by an end tag.
            int recordNumber = 0;
            // The outer loop walks every node of the document. Only a PAW_Job start tag begins a
            // record, so the root element, the XML declaration and the whitespace between records
            // are passed over without effect.
            while (reader.Read())
            {
                // recordNumber counts every PAW_Job start tag. A job is added to the collection
                // only when its closing PAW_Job tag is reached, so a truncated last record is
                // counted in the log but not returned.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Job")
                {
                    recordNumber++;
                    if (logger != null) { logger.Log("Loading job data file. Currently parsing record " + recordNumber + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // A new BOJob is created for each record. Any element missing from a record
                    // therefore leaves that property at its default: an empty string, false, zero
                    // or an empty distribution list.
                    BOJob job = new BOJob();
                    // Each test below checks the reader's current node again.
                    // ReadElementContentAsString moves past the end tag of the element it reads,
                    // so the next sibling can be matched in the same pass without calling Read
                    // again.
                    while (reader.Read())
                    {
                        // Element names are compared exactly and with case, so this test matches
                        // only an element named ID. PhaseID and CostID inside a distribution are
                        // consumed by the nested loop further down and never reach this test.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID") { job.JobID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") { job.Description = reader.ReadElementContentAsString(); }
                        // Only the text "TRUE", in any letter case, sets the flag. An empty or any
                        // other value leaves it false.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsePhases") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.UsesPhases = true; } else { job.UsesPhases = false; } }
                        // This element name starts with a lower-case i, unlike the others. The
                        // writers emit the same spelling, and the comparison would not match
                        // isinactive or IsInactive.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.Inactive = true; } else { job.Inactive = false; } }
                        // Supervisor, customer and address values are plain strings. They are
                        // stored as read, apart from the trimming done by the setters, and none of
                        // them is checked for length or content.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Supervisor") { job.Supervisor = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") { job.CustomerID = reader.ReadElementContentAsString(); }
                        // When IncludeGUIDs is off, Customer_GUID elements in the file are passed
                        // over and CustomerGUID stays empty.
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_GUID") { job.CustomerGUID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") { job.AddressLine1 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2") { job.AddressLine2 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "City") { job.City = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "State") { job.State = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip") { job.Zip = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country") { job.Country = reader.ReadElementContentAsString(); }
                        // Dates are kept as the text found in the file. An empty Start_Date or
                        // End_Date simply gives an empty property, with no parsing and no error.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Start_Date") { job.StartDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "End_Date") { job.ActualEndDate = reader.ReadElementContentAsString(); }
                        // The Category element fills the JobType property, and the writers put
                        // JobType back under Category. Renaming either side alone would drop the
                        // value on the next round trip.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Category") { job.JobType = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PO_Number") { job.PurchaseOrderNumber = reader.ReadElementContentAsString(); }
                        // A Billing_Method that is not a valid integer throws here, and the whole
                        // load stops.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Billing_Method") { job.BillingMethod = reader.ReadElementContentAsInt(); }
                        // Convert.ToDecimal parses with the invariant culture, as the writers
                        // format, so the decimal separator is a period on any machine.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Percent_Complete") { job.PercentComplete = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        // Convert.ToDecimal accepts thousands separators, so the text 1,250.5
                        // reads as 1250.5. An empty element throws FormatException and ends the
                        // whole load. The writers always format a number, so files they produce
                        // never contain an empty percent.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Retainage_Percent") { job.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Labor_Burden_Percent") { job.LaborBurdenPercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        // Custom fields are assigned by their position in the file, not by the
                        // Index attribute the writers emit. The third CustomField element always
                        // fills CustomField3. From the sixth element on, values are read past and
                        // dropped.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields")
                        {
                            // The count starts again at zero for each CustomFields element, so the
                            // positions are counted per job and never carry over from the previous
                            // record.
                            int customFieldCount = 0;
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField")
                                {
                                    // The count rises as soon as a CustomField start tag is seen,
                                    // before its Value is found. For example, in the third
                                    // CustomField the count is 3, so its Value goes to
                                    // CustomField3.
                                    customFieldCount++;
                                    while (reader.Read())
                                    {
                                        // A CustomField that has no Value element still uses up
                                        // its position. For example, if the first CustomField has
                                        // no Value, the next one's Value still goes to
                                        // CustomField2 and CustomField1 stays empty.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                        {
                                            // The Index attribute on Value is not read; only
                                            // customFieldCount decides the target.
                                            // ReadElementContentAsString leaves the reader on the
                                            // node after the Value end tag. The end-tag test below
                                            // runs in the same pass, so when that node is the
                                            // closing CustomField tag the loop still stops without
                                            // another Read.
                                            if (customFieldCount == 1) { job.CustomField1 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 2) { job.CustomField2 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 3) { job.CustomField3 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 4) { job.CustomField4 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 5) { job.CustomField5 = reader.ReadElementContentAsString(); }
                                        }
                                        // Stops at the end of the current CustomField. The outer
                                        // loop then looks for the next one or for the closing
                                        // CustomFields tag.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField") { break; }
                                    }
                                }
                                // After the inner loop breaks, the reader sits on the closing
                                // CustomField tag, so this test fails and the loop reads on. When
                                // the closing CustomFields tag arrives the loop ends on it. None
                                // of the job-level tests that follow match an end tag of that
                                // name, so control goes back to the job loop's next Read.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields") { break; }
                            }
                        }
                        // Comment fills JobNote. This is the only place the job note is taken from
                        // the file, and the writers put it back under the same element name.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Comment") { job.JobNote = reader.ReadElementContentAsString(); }
                        // With IncludeGUIDs on and no GUID element in the file, GUID simply stays
                        // empty and no error is raised.
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "GUID") { job.GUID = reader.ReadElementContentAsString(); }
                        // Each Distribution becomes a new BOJobEstimateDistribution and is added
                        // to the job only when its end tag is reached. An empty Distributions
                        // element adds nothing.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions")
                        {
                            // This loop runs until the closing Distributions tag, so every
                            // distribution of the job is gathered before the job-level tests run
                            // again.
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    // A new object for each Distribution keeps values from one
                                    // distribution out of the next. A field missing from a
                                    // distribution takes the object's default, never the previous
                                    // distribution's value.
                                    BOJobEstimateDistribution boJobEstimateDistribution = new BOJobEstimateDistribution();
                                    while (reader.Read())
                                    {
                                        // PhaseID and CostID may be missing from a distribution.
                                        // The object then keeps whatever default
                                        // BOJobEstimateDistribution gives it.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhaseID") { boJobEstimateDistribution.PhaseID = reader.ReadElementContentAsString(); }
                                        // The CostID element fills the CostCodeID property, and
                                        // the writers use CostID again when they write it back.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CostID") { boJobEstimateDistribution.CostCodeID = reader.ReadElementContentAsString(); }
                                        // The three amounts use the same invariant-culture decimal
                                        // parse as the job's percent fields, so an empty amount
                                        // throws and ends the whole load.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedRevenue") { boJobEstimateDistribution.EstimatedRevenue = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedExpense") { boJobEstimateDistribution.EstimatedExpense = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "NumberOfUnits") { boJobEstimateDistribution.NumberOfUnits = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        // Add comes before break, so a distribution is kept only
                                        // once its end tag is seen. A Distribution cut off by the
                                        // end of the file is never added.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution") { job.EstimateDistributionCollection.Add(boJobEstimateDistribution); break; }
                                    }
                                }
                                // As with CustomFields, the reader is left on the closing
                                // Distributions tag, and none of the job-level tests below match
                                // it.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") { break; }
                            }
                        }
                        // In files written by this class, Projected_End_Date and Job_Status follow
                        // Distributions. The tests do not depend on one another, so their order in
                        // a file does not matter as long as they sit inside the PAW_Job element.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Projected_End_Date") { job.ProjectedEndDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_Status") { job.JobStatus = reader.ReadElementContentAsString(); }
                        // The closing PAW_Job tag is the only point where a job is kept. Elements
                        // that come after it belong to the next record.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Job") { jobCollection.Add(job); break; }
                    }
                }
            }
            // The reader must be closed before the scratch file is checked or deleted, because it
            // still holds the file open.
            reader.Close();
            // The success messages are logged once the reader is closed, so they appear even when
            // no PAW_Job was found. In that case recordNumber is 0 and the returned collection is
            // empty.
            if (logger != null) { logger.Log("BOJob.LoadAll(): Job objects successfully built.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log(recordNumber + " jobs successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            // Called again on the same path after the reader has released the file and before the
            // optional delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // When DeleteScratchFile is off, the exported file stays at FileLocation and is
            // overwritten by the next export.
            if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml"); }
            if (logger != null) { logger.Log("BOJob.LoadAll(): END", Logger.LogType.Debug); }
            // The collection is returned whether or not the scratch file was deleted. The objects
            // hold their own copies of the parsed text and do not read the file again.
            return jobCollection;
        }

        /// <summary>
        /// A static method that takes the jobCollection and imports all the data in the jobCollection into Sage 50.
        /// </summary>
        /// <param name="settings">BOJobSettings object that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <param name="jobCollection">A BOJobCollection object to be saved to your company.</param>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger and logger.Open() is called beforehand.</remarks>
        public static void SaveAll(BOJobSettings settings, Logger logger, BOJobCollection jobCollection)
        {
            // The null and empty checks come before any file or COM work, so a rejected call
            // creates no import file and opens no session.
            if (logger != null) { logger.Log("BOJob.SaveAll(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.SaveAll(): The BOJobSettings object that was passed is null."); }
            if (jobCollection == null) { throw new Exception("BOJob.SaveAll(): The job collection cannot be null."); }
            // An empty collection is rejected before any file is written, so the importer is never
            // handed a file with no jobs in it.
            if (jobCollection != null && jobCollection.Count < 1) { throw new Exception("BOJob.SaveAll(): The job collection must contain at least one record."); }

            //Write the objects out to an xml file.
            if (logger != null) { logger.Log("BOJob.SaveAll(): Writing job information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
            // The file is written as UTF-8 and replaces any existing file with the same name.
            XmlTextWriter writer = new XmlTextWriter((settings.FileLocation + "\\" + settings.Filename + "_import.xml"), System.Text.Encoding.UTF8);
            // Indented output puts whitespace between elements. The parsers in this class pass
            // over those whitespace nodes, because they test only Element and EndElement nodes.
            writer.Formatting = Formatting.Indented;
            // PAW_Jobs is the root element. The parsers never look at it and begin at the first
            // PAW_Job inside it.
            writer.WriteStartElement("PAW_Jobs");
            // These namespace declarations are written as plain attributes so that the xsi:type
            // and paw: prefixes used on the child elements resolve in the output.
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            // recordCounter counts the jobs written so far. It feeds both the progress log and the
            // summary line after the import.
            int recordCounter = 0;
            // Jobs are written in the collection's enumeration order, which is also the order in
            // which they appear in the file handed to the importer.
            foreach (BOJob jobObj in jobCollection)
            {
                recordCounter++;
                if (logger != null) { logger.Log("Writing data for job " + recordCounter + " of " + jobCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // Example: job 3 of 8 gives 3/8 = 0.375, times 100 = 37.5. decimal.ToInt32
                    // truncates that to 37. The last job always reports 100.
                    int percentage = decimal.ToInt32(decimal.Divide(Convert.ToDecimal(recordCounter), Convert.ToDecimal(jobCollection.Count)) * 100);
                    logger.Log(percentage.ToString(), Logger.LogType.Percentage);
                }
                // This start is closed by the WriteEndElement after Job_Status. Each start below
                // needs its own end, or later elements would be nested under the wrong parent.
                writer.WriteStartElement("PAW_Job");
                writer.WriteAttributeString("xsi:type", "paw:job");
                // ID and Customer_ID carry the paw:id type and the three date elements carry
                // paw:date. The other elements are written with no type attribute.
                writer.WriteStartElement("ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                // WriteString escapes markup characters, so a JobID containing & or < is stored as
                // an entity and comes back unchanged when the file is parsed.
                writer.WriteString(jobObj.JobID);
                writer.WriteEndElement();
                writer.WriteStartElement("Description");
                writer.WriteString(jobObj.Description);
                writer.WriteEndElement();
                writer.WriteStartElement("UsePhases");
                // Booleans are written as the upper-case words TRUE and FALSE, the form the
                // parsers compare against.
                if (jobObj.UsesPhases) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("isInactive");
                if (jobObj.Inactive) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("Supervisor");
                writer.WriteString(jobObj.Supervisor);
                writer.WriteEndElement();
                writer.WriteStartElement("Customer_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(jobObj.CustomerID);
                writer.WriteEndElement();
                // Written only when IncludeGUIDs is set, so the file matches the importer field
                // list, which adds the GUID fields under the same flag.
                if (settings.IncludeGUIDs)
                {
                    // With the flag on, an empty CustomerGUID still produces an empty
                    // Customer_GUID element. The number of elements per job therefore depends only
                    // on the flag, not on the data.
                    writer.WriteStartElement("Customer_GUID");
                    writer.WriteString(jobObj.CustomerGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Line1");
                writer.WriteString(jobObj.AddressLine1);
                writer.WriteEndElement();
                writer.WriteStartElement("Line2");
                writer.WriteString(jobObj.AddressLine2);
                writer.WriteEndElement();
                writer.WriteStartElement("City");
                writer.WriteString(jobObj.City);
                writer.WriteEndElement();
                writer.WriteStartElement("State");
                writer.WriteString(jobObj.State);
                writer.WriteEndElement();
                writer.WriteStartElement("Zip");
                writer.WriteString(jobObj.Zip);
                writer.WriteEndElement();
                writer.WriteStartElement("Country");
                writer.WriteString(jobObj.Country);
                writer.WriteEndElement();
                // Dates are written as the stored text. An empty StartDate gives an empty
                // Start_Date element that still carries the paw:date type.
                writer.WriteStartElement("Start_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.StartDate);
                writer.WriteEndElement();
                writer.WriteStartElement("End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ActualEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Category");
                writer.WriteString(jobObj.JobType);
                writer.WriteEndElement();
                writer.WriteStartElement("PO_Number");
                writer.WriteString(jobObj.PurchaseOrderNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("Billing_Method");
                // Numbers are written with ToString; the decimal values below use the invariant
                // culture, so a file reads back the same on a machine with other number settings.
                writer.WriteString(jobObj.BillingMethod.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Percent_Complete");
                // For example, a PercentComplete of 37.50 is written as 37.50, with a period as
                // the separator on every machine.
                writer.WriteString(jobObj.PercentComplete.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Retainage_Percent");
                writer.WriteString(jobObj.RetainagePercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Labor_Burden_Percent");
                writer.WriteString(jobObj.LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                // All five CustomField entries are always written, even when empty. The parsers
                // assign by position, so dropping an empty one would shift the values that follow
                // into the wrong fields.
                writer.WriteStartElement("CustomFields");
                // Each CustomField holds a single Value element. This is the nesting the parsers'
                // CustomField and Value loops look for.
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                // An Index attribute is written on each of the five values, but the parsers in
                // this class do not read it.
                writer.WriteAttributeString("Index", "1"); //No data in the WriteAttributeString value = blank in database.
                writer.WriteString(jobObj.CustomField1);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "2");
                writer.WriteString(jobObj.CustomField2);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "3");
                writer.WriteString(jobObj.CustomField3);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "4");
                writer.WriteString(jobObj.CustomField4);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "5");
                writer.WriteString(jobObj.CustomField5);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // This third end closes CustomFields. The two ends before it close the fifth Value
                // and its CustomField.
                writer.WriteEndElement();
                // JobNote is written under Comment, the element name the parsers read it back
                // from.
                writer.WriteStartElement("Comment");
                writer.WriteString(jobObj.JobNote);
                writer.WriteEndElement();
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    writer.WriteString(jobObj.GUID);
                    writer.WriteEndElement();
                }
                // The Distributions element is written even when the job has no distributions.
                writer.WriteStartElement("Distributions");
                // An empty EstimateDistributionCollection gives an empty Distributions element,
                // which the parsers read as a job with no distributions.
                foreach (BOJobEstimateDistribution boJobEstimateDistribution in jobObj.EstimateDistributionCollection)
                {
                    writer.WriteStartElement("Distribution");
                    // PhaseID and CostID are left out when empty. Both must be non-null here,
                    // because their Length is read.
                    if (boJobEstimateDistribution.PhaseID.Length > 0)
                    {
                        writer.WriteStartElement("PhaseID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.PhaseID);
                        writer.WriteEndElement();
                    }
                    if (boJobEstimateDistribution.CostCodeID.Length > 0)
                    {
                        writer.WriteStartElement("CostID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.CostCodeID);
                        writer.WriteEndElement();
                    }
                    // The three amounts are always written, even when zero, so every Distribution
                    // has at least these three elements.
                    writer.WriteStartElement("EstimatedRevenue");
                    writer.WriteString(boJobEstimateDistribution.EstimatedRevenue.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("EstimatedExpense");
                    writer.WriteString(boJobEstimateDistribution.EstimatedExpense.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("NumberOfUnits");
                    writer.WriteString(boJobEstimateDistribution.NumberOfUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    // Closes the Distribution. The Distributions element itself is closed once the
                    // loop ends.
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Projected_End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ProjectedEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Job_Status");
                writer.WriteString(jobObj.JobStatus);
                writer.WriteEndElement();
                // Closes PAW_Job. Projected_End_Date and Job_Status are the last children of each
                // job.
                writer.WriteEndElement();
            }
            // Closes the PAW_Jobs root. The file must be closed before the check below and before
            // the importer reads it.
            writer.WriteEndElement();
            writer.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null) { logger.Log("BOJob.SaveAll(): Importing jobs from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Importing job data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            // A fresh COM session is opened only once the file is complete and closed, so the
            // importer is given a finished file.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application app = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The importer field list must stay the same as the exporter lists in LoadAll and
            // Export, including the two entries added only when IncludeGUIDs is set.
            Import jobImporter = (Import)app.CreateImporter(PeachwIEObj.peachwIEObjJobList);
            // The importer's list is cleared first and then filled with the same 33 or 35 indices,
            // in the same order the exporters use.
            jobImporter.ClearImportFieldList();
            jobImporter.AddToImportFieldList(30);
            jobImporter.AddToImportFieldList(8);
            jobImporter.AddToImportFieldList(16);
            if (settings.IncludeGUIDs) { jobImporter.AddToImportFieldList(23); }
            jobImporter.AddToImportFieldList(5);
            jobImporter.AddToImportFieldList(18);
            jobImporter.AddToImportFieldList(21);
            jobImporter.AddToImportFieldList(20);
            jobImporter.AddToImportFieldList(17);
            jobImporter.AddToImportFieldList(7);
            jobImporter.AddToImportFieldList(11);
            jobImporter.AddToImportFieldList(12);
            jobImporter.AddToImportFieldList(13);
            jobImporter.AddToImportFieldList(14);
            jobImporter.AddToImportFieldList(15);
            jobImporter.AddToImportFieldList(3);
            jobImporter.AddToImportFieldList(24);
            jobImporter.AddToImportFieldList(25);
            jobImporter.AddToImportFieldList(26);
            jobImporter.AddToImportFieldList(29);
            jobImporter.AddToImportFieldList(1);
            if (settings.IncludeGUIDs) { jobImporter.AddToImportFieldList(22); }
            jobImporter.AddToImportFieldList(0);
            jobImporter.AddToImportFieldList(27);
            jobImporter.AddToImportFieldList(34);
            jobImporter.AddToImportFieldList(28);
            jobImporter.AddToImportFieldList(32);
            jobImporter.AddToImportFieldList(19);
            jobImporter.AddToImportFieldList(10);
            jobImporter.AddToImportFieldList(33);
            jobImporter.AddToImportFieldList(9);
            jobImporter.AddToImportFieldList(31);
            jobImporter.AddToImportFieldList(6);
            jobImporter.AddToImportFieldList(4);
            jobImporter.AddToImportFieldList(2);
            // Tells the importer that the file carries headers, matching the header flag set on
            // export.
            jobImporter.SetFileIncludesHeadersFlag(1);
            // The importer reads Filename_import.xml, the file just written, and not Filename.xml.
            // A data file left by WriteDataFile or Export under the same settings is not touched
            // by SaveAll.
            jobImporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            jobImporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // Import runs against the file written above. An exception from it skips the summary
            // and the optional delete, and the import file stays in place.
            jobImporter.Import();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            if (logger != null) { logger.Log("BOJob.SaveAll(): Job objects successfully imported to database.", Logger.LogType.Debug); }
            // recordCounter is the number of jobs written to the file. The import result itself is
            // not checked, so this line reports what was written.
            if (logger != null) { logger.Log(recordCounter + " of " + jobCollection.Count + " jobs successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // When DeleteScratchFile is set, the import file is removed. Otherwise it stays and is
            // overwritten by the next SaveAll with the same settings.
            if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml"); }
            if (logger != null) { logger.Log("BOJob.SaveAll(): END", Logger.LogType.Debug); }
        }

        /// <summary>
        /// A static method that exports data from Sage 50 to an XML file for later reading.
        /// </summary>
        /// <param name="settings">BOJobSettings object that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <returns>The total number of jobs exported.</returns>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger, and logger.Open() is called beforehand.</remarks>
        public static int Export(BOJobSettings settings, Logger logger)
        {
            // Export follows LoadAll step for step until parsing ends. It then writes the parsed
            // jobs back over the same file instead of returning them.
            if (logger != null) { logger.Log("BOJob.Export(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.Export(): The BOJobSettings object that was passed is null."); }

            // This collection is only a buffer between the read and the rewrite. It is never
            // returned.
            BOJobCollection jobCollection = new BOJobCollection();

            if (logger != null) { logger.Log("BOJob.Export(): Exporting jobs to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Export and Import also log an Information line at the start and an empty Information
            // line at the end, which LoadAll and SaveAll do not.
            if (logger != null) { logger.Log("Exporting jobs...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Exporting job data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application app = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The field list must stay the same as in LoadAll and in both importers.
            Export jobExporter = (Export)app.CreateExporter(PeachwIEObj.peachwIEObjJobList);
            jobExporter.ClearExportFieldList();
            jobExporter.AddToExportFieldList(30);
            jobExporter.AddToExportFieldList(8);
            jobExporter.AddToExportFieldList(16);
            if (settings.IncludeGUIDs) { jobExporter.AddToExportFieldList(23); }
            jobExporter.AddToExportFieldList(5);
            jobExporter.AddToExportFieldList(18);
            jobExporter.AddToExportFieldList(21);
            jobExporter.AddToExportFieldList(20);
            jobExporter.AddToExportFieldList(17);
            jobExporter.AddToExportFieldList(7);
            jobExporter.AddToExportFieldList(11);
            jobExporter.AddToExportFieldList(12);
            jobExporter.AddToExportFieldList(13);
            jobExporter.AddToExportFieldList(14);
            jobExporter.AddToExportFieldList(15);
            jobExporter.AddToExportFieldList(3);
            jobExporter.AddToExportFieldList(24);
            jobExporter.AddToExportFieldList(25);
            jobExporter.AddToExportFieldList(26);
            jobExporter.AddToExportFieldList(29);
            jobExporter.AddToExportFieldList(1);
            if (settings.IncludeGUIDs) { jobExporter.AddToExportFieldList(22); }
            jobExporter.AddToExportFieldList(0);
            jobExporter.AddToExportFieldList(27);
            jobExporter.AddToExportFieldList(34);
            jobExporter.AddToExportFieldList(28);
            jobExporter.AddToExportFieldList(32);
            jobExporter.AddToExportFieldList(19);
            jobExporter.AddToExportFieldList(10);
            jobExporter.AddToExportFieldList(33);
            jobExporter.AddToExportFieldList(9);
            jobExporter.AddToExportFieldList(31);
            jobExporter.AddToExportFieldList(6);
            jobExporter.AddToExportFieldList(4);
            jobExporter.AddToExportFieldList(2);
            jobExporter.SetIncludeHeadersFlag(1);
            // This is the same Filename.xml that LoadAll uses, so with the same settings the two
            // methods overwrite each other's output.
            jobExporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            jobExporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            jobExporter.Export();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // As in LoadAll, validation runs only when the file exists. An invalid file throws
            // before it is parsed, and so before it can be rewritten.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOJob.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating job data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOJob.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOJob.Export(): Reading jobs from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The reader must be closed before the writer further down opens the same path,
            // because both use one file name.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int recordNumber = 0;
            // The parsing loop is the same as in LoadAll, with the same element names, flag checks
            // and rules for custom fields and distributions. A change to one copy of the loop has
            // to be made in the other two.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Job")
                {
                    recordNumber++;
                    if (logger != null) { logger.Log("Loading job data file. Currently parsing record " + recordNumber + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    BOJob job = new BOJob();
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID") { job.JobID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") { job.Description = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsePhases") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.UsesPhases = true; } else { job.UsesPhases = false; } }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.Inactive = true; } else { job.Inactive = false; } }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Supervisor") { job.Supervisor = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") { job.CustomerID = reader.ReadElementContentAsString(); }
                        // With IncludeGUIDs off, the GUIDs are dropped here and also left out of
                        // the rewritten file below, so the rewritten file carries no GUIDs at all.
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_GUID") { job.CustomerGUID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") { job.AddressLine1 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2") { job.AddressLine2 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "City") { job.City = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "State") { job.State = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip") { job.Zip = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country") { job.Country = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Start_Date") { job.StartDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "End_Date") { job.ActualEndDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Category") { job.JobType = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PO_Number") { job.PurchaseOrderNumber = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Billing_Method") { job.BillingMethod = reader.ReadElementContentAsInt(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Percent_Complete") { job.PercentComplete = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Retainage_Percent") { job.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Labor_Burden_Percent") { job.LaborBurdenPercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields")
                        {
                            int customFieldCount = 0;
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField")
                                {
                                    customFieldCount++;
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                        {
                                            if (customFieldCount == 1) { job.CustomField1 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 2) { job.CustomField2 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 3) { job.CustomField3 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 4) { job.CustomField4 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 5) { job.CustomField5 = reader.ReadElementContentAsString(); }
                                        }
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField") { break; }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields") { break; }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Comment") { job.JobNote = reader.ReadElementContentAsString(); }
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "GUID") { job.GUID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions")
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    BOJobEstimateDistribution boJobEstimateDistribution = new BOJobEstimateDistribution();
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhaseID") { boJobEstimateDistribution.PhaseID = reader.ReadElementContentAsString(); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CostID") { boJobEstimateDistribution.CostCodeID = reader.ReadElementContentAsString(); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedRevenue") { boJobEstimateDistribution.EstimatedRevenue = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedExpense") { boJobEstimateDistribution.EstimatedExpense = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "NumberOfUnits") { boJobEstimateDistribution.NumberOfUnits = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution") { job.EstimateDistributionCollection.Add(boJobEstimateDistribution); break; }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") { break; }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Projected_End_Date") { job.ProjectedEndDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_Status") { job.JobStatus = reader.ReadElementContentAsString(); }
                        // Only jobs that reach their PAW_Job end tag enter the collection, and
                        // only those are written back below.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Job") { jobCollection.Add(job); break; }
                    }
                }
            }
            // Closing here frees the file so that it can be overwritten with the rewritten content
            // below.
            reader.Close();
            if (logger != null) { logger.Log("BOJob.Export(): Job objects successfully built.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log(recordNumber + " jobs successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOJob.Export(): Writing job information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Overwrites the file that was just exported. If the export produced no jobs, the file
            // still gets an empty PAW_Jobs root.
            XmlTextWriter writer = new XmlTextWriter((settings.FileLocation + "\\" + settings.Filename + ".xml"), System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartElement("PAW_Jobs");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            int recordCounter = 0;
            // Every parsed job is written again with the same element layout as SaveAll and
            // WriteDataFile. The result can be read by ReadDataFile, or passed to Import with the
            // same IncludeGUIDs value.
            foreach (BOJob jobObj in jobCollection)
            {
                recordCounter++;
                if (logger != null) { logger.Log("Writing data for job " + recordCounter + " of " + jobCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // The same truncating percentage as in SaveAll. Example: 1 of 3 gives 33.
                    int percentage = decimal.ToInt32(decimal.Divide(Convert.ToDecimal(recordCounter), Convert.ToDecimal(jobCollection.Count)) * 100);
                    logger.Log(percentage.ToString(), Logger.LogType.Percentage);
                }
                writer.WriteStartElement("PAW_Job");
                writer.WriteAttributeString("xsi:type", "paw:job");
                writer.WriteStartElement("ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(jobObj.JobID);
                writer.WriteEndElement();
                writer.WriteStartElement("Description");
                writer.WriteString(jobObj.Description);
                writer.WriteEndElement();
                writer.WriteStartElement("UsePhases");
                if (jobObj.UsesPhases) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("isInactive");
                if (jobObj.Inactive) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("Supervisor");
                writer.WriteString(jobObj.Supervisor);
                writer.WriteEndElement();
                writer.WriteStartElement("Customer_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(jobObj.CustomerID);
                writer.WriteEndElement();
                // Customer_GUID and GUID are written only when the flag is on, the same flag that
                // decided above whether they were read.
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Customer_GUID");
                    writer.WriteString(jobObj.CustomerGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Line1");
                writer.WriteString(jobObj.AddressLine1);
                writer.WriteEndElement();
                writer.WriteStartElement("Line2");
                writer.WriteString(jobObj.AddressLine2);
                writer.WriteEndElement();
                writer.WriteStartElement("City");
                writer.WriteString(jobObj.City);
                writer.WriteEndElement();
                writer.WriteStartElement("State");
                writer.WriteString(jobObj.State);
                writer.WriteEndElement();
                writer.WriteStartElement("Zip");
                writer.WriteString(jobObj.Zip);
                writer.WriteEndElement();
                writer.WriteStartElement("Country");
                writer.WriteString(jobObj.Country);
                writer.WriteEndElement();
                writer.WriteStartElement("Start_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.StartDate);
                writer.WriteEndElement();
                writer.WriteStartElement("End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ActualEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Category");
                writer.WriteString(jobObj.JobType);
                writer.WriteEndElement();
                writer.WriteStartElement("PO_Number");
                writer.WriteString(jobObj.PurchaseOrderNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("Billing_Method");
                writer.WriteString(jobObj.BillingMethod.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Percent_Complete");
                writer.WriteString(jobObj.PercentComplete.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Retainage_Percent");
                writer.WriteString(jobObj.RetainagePercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Labor_Burden_Percent");
                writer.WriteString(jobObj.LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                // All five custom field slots are written, in order 1 to 5, even when the exported
                // file had fewer CustomField elements. A later read then places each value back in
                // its own slot.
                writer.WriteStartElement("CustomFields");
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "1"); //No data in the WriteAttributeString value = blank in database.
                writer.WriteString(jobObj.CustomField1);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "2");
                writer.WriteString(jobObj.CustomField2);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "3");
                writer.WriteString(jobObj.CustomField3);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "4");
                writer.WriteString(jobObj.CustomField4);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "5");
                writer.WriteString(jobObj.CustomField5);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Comment");
                writer.WriteString(jobObj.JobNote);
                writer.WriteEndElement();
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    writer.WriteString(jobObj.GUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Distributions");
                foreach (BOJobEstimateDistribution boJobEstimateDistribution in jobObj.EstimateDistributionCollection)
                {
                    writer.WriteStartElement("Distribution");
                    // A PhaseID or CostCodeID that came back empty from the exported file is left
                    // out here, so such an element is missing from the rewritten file.
                    if (boJobEstimateDistribution.PhaseID.Length > 0)
                    {
                        writer.WriteStartElement("PhaseID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.PhaseID);
                        writer.WriteEndElement();
                    }
                    if (boJobEstimateDistribution.CostCodeID.Length > 0)
                    {
                        writer.WriteStartElement("CostID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.CostCodeID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("EstimatedRevenue");
                    writer.WriteString(boJobEstimateDistribution.EstimatedRevenue.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("EstimatedExpense");
                    writer.WriteString(boJobEstimateDistribution.EstimatedExpense.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("NumberOfUnits");
                    writer.WriteString(boJobEstimateDistribution.NumberOfUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Projected_End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ProjectedEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Job_Status");
                writer.WriteString(jobObj.JobStatus);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Closing the writer completes the rewritten file before the final check and before
            // the count is returned.
            writer.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOJob.Export(): END", Logger.LogType.Debug); }
            // This is the count of jobs closed with a PAW_Job end tag. It can be lower than the
            // record count in the log if the last record was incomplete.
            return jobCollection.Count;
        }

        /// <summary>
        /// A static method that takes an XML file and imports all the data in the XML file into Sage 50.
        /// </summary>
        /// <param name="settings">BOJobSettings object that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger and logger.Open() is called beforehand.</remarks>
        public static void Import(BOJobSettings settings, Logger logger)
        {
            // Import does not check on its own that the file exists before handing it over. It
            // expects Filename.xml in the layout written by WriteDataFile or Export.
            if (logger != null) { logger.Log("BOJob.Import(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.Import(): The BOJobSettings object that was passed is null."); }

            if (logger != null) { logger.Log("BOJob.Import(): Importing jobs from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Importing jobs...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Importing job data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            // Opens a COM session the same way as the other methods that talk to the application.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application app = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The field list must stay the same as the exporter lists, so that a file written by
            // Export imports its fields in matching order.
            Import jobImporter = (Import)app.CreateImporter(PeachwIEObj.peachwIEObjJobList);
            // The same 33 or 35 indices, in the same order, as every other field list in this
            // class.
            jobImporter.ClearImportFieldList();
            jobImporter.AddToImportFieldList(30);
            jobImporter.AddToImportFieldList(8);
            jobImporter.AddToImportFieldList(16);
            if (settings.IncludeGUIDs) { jobImporter.AddToImportFieldList(23); }
            jobImporter.AddToImportFieldList(5);
            jobImporter.AddToImportFieldList(18);
            jobImporter.AddToImportFieldList(21);
            jobImporter.AddToImportFieldList(20);
            jobImporter.AddToImportFieldList(17);
            jobImporter.AddToImportFieldList(7);
            jobImporter.AddToImportFieldList(11);
            jobImporter.AddToImportFieldList(12);
            jobImporter.AddToImportFieldList(13);
            jobImporter.AddToImportFieldList(14);
            jobImporter.AddToImportFieldList(15);
            jobImporter.AddToImportFieldList(3);
            jobImporter.AddToImportFieldList(24);
            jobImporter.AddToImportFieldList(25);
            jobImporter.AddToImportFieldList(26);
            jobImporter.AddToImportFieldList(29);
            jobImporter.AddToImportFieldList(1);
            if (settings.IncludeGUIDs) { jobImporter.AddToImportFieldList(22); }
            jobImporter.AddToImportFieldList(0);
            jobImporter.AddToImportFieldList(27);
            jobImporter.AddToImportFieldList(34);
            jobImporter.AddToImportFieldList(28);
            jobImporter.AddToImportFieldList(32);
            jobImporter.AddToImportFieldList(19);
            jobImporter.AddToImportFieldList(10);
            jobImporter.AddToImportFieldList(33);
            jobImporter.AddToImportFieldList(9);
            jobImporter.AddToImportFieldList(31);
            jobImporter.AddToImportFieldList(6);
            jobImporter.AddToImportFieldList(4);
            jobImporter.AddToImportFieldList(2);
            jobImporter.SetFileIncludesHeadersFlag(1);
            // Unlike SaveAll, this reads Filename.xml, the name that WriteDataFile and Export
            // write to.
            jobImporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            jobImporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // An exception from the import ends the method before the success log lines and before
            // the check on the file.
            jobImporter.Import();
            if (logger != null) { logger.Log("BOJob.Import(): Job objects successfully imported to database.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Jobs successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            // The file is checked only after the import, and it is never deleted by this method.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOJob.Import(): END", Logger.LogType.Debug); }
        }

        /// <summary>
        /// Read data from XML file into a managed collection object.
        /// </summary>
        /// <param name="settings">BOJobSettings object that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <returns>Returns a managed BOJobCollection object.</returns>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger, and logger.Open() is called beforehand.</remarks>
        public static BOJobCollection ReadDataFile(BOJobSettings settings, Logger logger)
        {
            // ReadDataFile does no COM work. It only parses Filename.xml, so it can read a file
            // written earlier by Export or WriteDataFile.
            if (logger != null) { logger.Log("BOJob.ReadDataFile(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.ReadDataFile(): The BOJobSettings object that was passed is null."); }

            BOJobCollection jobCollection = new BOJobCollection();

            // The file is checked before it is opened, since another process may still be writing
            // it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // A file that is present is validated first, and an invalid one throws before any job
            // is built.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOJob.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating job data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOJob.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOJob.ReadDataFile(): Reading jobs from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // A missing file is not reported here. The reader throws on its first Read.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            // The record loop below is the same as in LoadAll and Export, and it applies
            // IncludeGUIDs in the same way.
            int recordNumber = 0;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Job")
                {
                    recordNumber++;
                    if (logger != null) { logger.Log("Loading job data file. Currently parsing record " + recordNumber + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    BOJob job = new BOJob();
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID") { job.JobID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") { job.Description = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsePhases") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.UsesPhases = true; } else { job.UsesPhases = false; } }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive") { if (reader.ReadElementContentAsString().ToUpper() == "TRUE") { job.Inactive = true; } else { job.Inactive = false; } }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Supervisor") { job.Supervisor = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_ID") { job.CustomerID = reader.ReadElementContentAsString(); }
                        // Reading a file written with GUIDs while IncludeGUIDs is off leaves
                        // CustomerGUID and GUID empty. The reverse also leaves them empty, because
                        // the elements are absent from the file.
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_GUID") { job.CustomerGUID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") { job.AddressLine1 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2") { job.AddressLine2 = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "City") { job.City = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "State") { job.State = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip") { job.Zip = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country") { job.Country = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Start_Date") { job.StartDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "End_Date") { job.ActualEndDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Category") { job.JobType = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PO_Number") { job.PurchaseOrderNumber = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Billing_Method") { job.BillingMethod = reader.ReadElementContentAsInt(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Percent_Complete") { job.PercentComplete = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Retainage_Percent") { job.RetainagePercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Labor_Burden_Percent") { job.LaborBurdenPercent = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields")
                        {
                            int customFieldCount = 0;
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField")
                                {
                                    customFieldCount++;
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                        {
                                            if (customFieldCount == 1) { job.CustomField1 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 2) { job.CustomField2 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 3) { job.CustomField3 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 4) { job.CustomField4 = reader.ReadElementContentAsString(); }
                                            else if (customFieldCount == 5) { job.CustomField5 = reader.ReadElementContentAsString(); }
                                        }
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField") { break; }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields") { break; }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Comment") { job.JobNote = reader.ReadElementContentAsString(); }
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "GUID") { job.GUID = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distributions")
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Distribution")
                                {
                                    BOJobEstimateDistribution boJobEstimateDistribution = new BOJobEstimateDistribution();
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhaseID") { boJobEstimateDistribution.PhaseID = reader.ReadElementContentAsString(); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CostID") { boJobEstimateDistribution.CostCodeID = reader.ReadElementContentAsString(); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedRevenue") { boJobEstimateDistribution.EstimatedRevenue = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EstimatedExpense") { boJobEstimateDistribution.EstimatedExpense = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "NumberOfUnits") { boJobEstimateDistribution.NumberOfUnits = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture); }
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distribution") { job.EstimateDistributionCollection.Add(boJobEstimateDistribution); break; }
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Distributions") { break; }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Projected_End_Date") { job.ProjectedEndDate = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Job_Status") { job.JobStatus = reader.ReadElementContentAsString(); }
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Job") { jobCollection.Add(job); break; }
                    }
                }
            }
            // The reader is closed before the second check on the file. The file is never deleted
            // here, whatever DeleteScratchFile says.
            reader.Close();
            if (logger != null) { logger.Log("BOJob.ReadDataFile(): Job objects successfully built.", Logger.LogType.Debug); }
            // Unlike LoadAll, the summary line here gives no record count. The Count of the
            // returned collection holds it.
            if (logger != null) { logger.Log("Jobs successfully loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOJob.ReadDataFile(): END", Logger.LogType.Debug); }
            // An empty collection is returned when the file holds no PAW_Job element that is
            // closed by its end tag.
            return jobCollection;
        }

        /// <summary>
        /// A static method that writes collection contents to an XML file.
        /// </summary>
        /// <param name="settings">The BOJobSettings that describes an initialized Sage 50 setup.</param>
        /// <param name="logger">(Optional) Provide a Logger object to be used to keep track of a running log of events. A null value in the parameter will skip using the logger.</param>
        /// <remarks>If you use logger, make sure the logger object defined in BusinessObjectLogger and logger.Open() is called beforehand.</remarks>
        public static void WriteDataFile(BOJobSettings settings, Logger logger, BOJobCollection jobCollection)
        {
            // WriteDataFile does no COM work. It writes the collection to Filename.xml in the same
            // layout as SaveAll, and Import can then read that file.
            if (logger != null) { logger.Log("BOJob.WriteDataFile(): START", Logger.LogType.Debug); }
            if (settings == null) { throw new Exception("BOJob.WriteDataFile(): The BOJobSettings object that was passed is null."); }
            if (jobCollection == null) { throw new Exception("BOJob.WriteDataFile(): The job collection cannot be null."); }
            // As in SaveAll, an empty collection is rejected before the writer is created, so an
            // existing Filename.xml is left as it was.
            if (jobCollection != null && jobCollection.Count < 1) { throw new Exception("BOJob.WriteDataFile(): The job collection must contain at least one record."); }

            //Write the objects out to an xml file.
            if (logger != null) { logger.Log("BOJob.WriteDataFile(): Writing job information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Writes to Filename.xml and replaces any file of that name, including one left by
            // Export or LoadAll under the same settings.
            XmlTextWriter writer = new XmlTextWriter((settings.FileLocation + "\\" + settings.Filename + ".xml"), System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartElement("PAW_Jobs");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            int recordCounter = 0;
            foreach (BOJob jobObj in jobCollection)
            {
                recordCounter++;
                if (logger != null) { logger.Log("Writing data for job " + recordCounter + " of " + jobCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // For example, job 2 of 3 gives 0.666... times 100, which ToInt32 truncates to
                    // 66.
                    int percentage = decimal.ToInt32(decimal.Divide(Convert.ToDecimal(recordCounter), Convert.ToDecimal(jobCollection.Count)) * 100);
                    logger.Log(percentage.ToString(), Logger.LogType.Percentage);
                }
                writer.WriteStartElement("PAW_Job");
                writer.WriteAttributeString("xsi:type", "paw:job");
                writer.WriteStartElement("ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(jobObj.JobID);
                writer.WriteEndElement();
                writer.WriteStartElement("Description");
                writer.WriteString(jobObj.Description);
                writer.WriteEndElement();
                writer.WriteStartElement("UsePhases");
                if (jobObj.UsesPhases) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("isInactive");
                if (jobObj.Inactive) { writer.WriteString("TRUE"); } else { writer.WriteString("FALSE"); }
                writer.WriteEndElement();
                writer.WriteStartElement("Supervisor");
                writer.WriteString(jobObj.Supervisor);
                writer.WriteEndElement();
                writer.WriteStartElement("Customer_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(jobObj.CustomerID);
                writer.WriteEndElement();
                // Must follow the same IncludeGUIDs setting that Import will use, or the file will
                // not match the importer field list.
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("Customer_GUID");
                    writer.WriteString(jobObj.CustomerGUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Line1");
                writer.WriteString(jobObj.AddressLine1);
                writer.WriteEndElement();
                writer.WriteStartElement("Line2");
                writer.WriteString(jobObj.AddressLine2);
                writer.WriteEndElement();
                writer.WriteStartElement("City");
                writer.WriteString(jobObj.City);
                writer.WriteEndElement();
                writer.WriteStartElement("State");
                writer.WriteString(jobObj.State);
                writer.WriteEndElement();
                writer.WriteStartElement("Zip");
                writer.WriteString(jobObj.Zip);
                writer.WriteEndElement();
                writer.WriteStartElement("Country");
                writer.WriteString(jobObj.Country);
                writer.WriteEndElement();
                writer.WriteStartElement("Start_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.StartDate);
                writer.WriteEndElement();
                writer.WriteStartElement("End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ActualEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Category");
                writer.WriteString(jobObj.JobType);
                writer.WriteEndElement();
                writer.WriteStartElement("PO_Number");
                writer.WriteString(jobObj.PurchaseOrderNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("Billing_Method");
                writer.WriteString(jobObj.BillingMethod.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Percent_Complete");
                writer.WriteString(jobObj.PercentComplete.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Retainage_Percent");
                writer.WriteString(jobObj.RetainagePercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteStartElement("Labor_Burden_Percent");
                writer.WriteString(jobObj.LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                // The custom field block and the distribution block follow the same rules as in
                // SaveAll. All five slots are always written, and PhaseID and CostID are left out
                // of any distribution where they are empty.
                writer.WriteStartElement("CustomFields");
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "1"); //No data in the WriteAttributeString value = blank in database.
                writer.WriteString(jobObj.CustomField1);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "2");
                writer.WriteString(jobObj.CustomField2);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "3");
                writer.WriteString(jobObj.CustomField3);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "4");
                writer.WriteString(jobObj.CustomField4);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("CustomField");
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Index", "5");
                writer.WriteString(jobObj.CustomField5);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Comment");
                writer.WriteString(jobObj.JobNote);
                writer.WriteEndElement();
                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    writer.WriteString(jobObj.GUID);
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("Distributions");
                foreach (BOJobEstimateDistribution boJobEstimateDistribution in jobObj.EstimateDistributionCollection)
                {
                    writer.WriteStartElement("Distribution");
                    if (boJobEstimateDistribution.PhaseID.Length > 0)
                    {
                        writer.WriteStartElement("PhaseID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.PhaseID);
                        writer.WriteEndElement();
                    }
                    if (boJobEstimateDistribution.CostCodeID.Length > 0)
                    {
                        writer.WriteStartElement("CostID");
                        writer.WriteAttributeString("xsi:type", "paw:id");
                        writer.WriteString(boJobEstimateDistribution.CostCodeID);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("EstimatedRevenue");
                    writer.WriteString(boJobEstimateDistribution.EstimatedRevenue.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("EstimatedExpense");
                    writer.WriteString(boJobEstimateDistribution.EstimatedExpense.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteStartElement("NumberOfUnits");
                    writer.WriteString(boJobEstimateDistribution.NumberOfUnits.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Projected_End_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(jobObj.ProjectedEndDate);
                writer.WriteEndElement();
                writer.WriteStartElement("Job_Status");
                writer.WriteString(jobObj.JobStatus);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Closing the writer completes the file. There is no import step and no delete here,
            // so the file stays in place for Import or ReadDataFile.
            writer.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOJob.WriteDataFile(): Job objects successfully written to data file.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Jobs successfully written to data file.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            if (logger != null) { logger.Log("BOJob.WriteDataFile(): END", Logger.LogType.Debug); }
        }
    }
    #endregion
}
