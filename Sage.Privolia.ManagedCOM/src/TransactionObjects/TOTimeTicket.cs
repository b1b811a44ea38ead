/*
 * Moves time ticket records between Sage 50, reached through the PeachwServer COM interop, and XML
 * scratch files under settings.FileLocation, holding each record as one TOTimeTicket. The COM
 * exporter writes the time ticket register to <Filename>.xml. A forward-only XmlTextReader walk
 * turns each nested PAW_TimeTicketRegister element into an object, and an XmlTextWriter pass
 * writes objects back in the same element layout, which the COM importer then reads. LoadAll and
 * ReadDataFile only read, SaveAll and WriteDataFile only write, Export runs the read and then a
 * rewrite on one path, and Import hands an existing file to Sage 50. Every entry point refuses a
 * null settings object before any file or COM work, and the four COM calls register one identical
 * list of field numbers.
 */
using System;
using System.Globalization;
using System.Xml;
using System.IO;
using System.Text;
using Sage.IO.XML;
using Sage.IO.CSV;
using PeachwServer = Interop.PeachwServer;

using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds one time ticket record as flat properties, one for each XML element the read and write
    /// passes handle. String properties default to empty and are stored trimmed, numbers default to
    /// zero except PayLevel, and booleans default to false. A record built from a file therefore
    /// keeps these defaults for every element that the file lacks.
    /// </summary>
    public class TOTimeTicket
    {
        /// <summary>
        /// Maps to the EmployeeOrVendor element in both directions as a plain integer. No range or
        /// value check is made, so whatever integer the file holds is kept and written back
        /// unchanged.
        /// </summary>
        public int EmployeeOrVendor { get { return _employeeOrVendor; } set { _employeeOrVendor = value; } }
        /// <summary>
        /// Every string setter in this class trims its value, so "  E100 " is stored as "E100". A
        /// whitespace-only value becomes empty, and the write passes then leave its element out.
        /// Assigning null throws a NullReferenceException from the Trim call. RecordedBy maps to
        /// the RecordedById element.
        /// </summary>
        public string RecordedBy { get { return _recordedBy; } set { _recordedBy = value.Trim(); } }
        /// <summary>
        /// Maps to TicketNumber. When it is not empty it is written with an xsi:type attribute of
        /// paw:id. Reading takes only the element text and passes over the attribute.
        /// </summary>
        public string TicketNumber { get { return _ticketNumber; } set { _ticketNumber = value.Trim(); } }
        /// <summary>
        /// Maps to the TicketDate element and is kept as text, never parsed, so the date format is
        /// whatever the file or the caller supplies. The date filter in LoadAll and Export is
        /// applied by Sage 50 and never looks at this value.
        /// </summary>
        public string Date { get { return _date; } set { _date = value.Trim(); } }
        /// <summary>
        /// Read as true only when the element text, upper-cased, equals TRUE. It is written back as
        /// TRUE or FALSE, and it is written even when false.
        /// </summary>
        public bool UsedInSalesInvoice { get { return _usedInSalesInvoice; } set { _usedInSalesInvoice = value; } }
        /// <summary>
        /// Maps to InvoiceNumberUsed. It is stored independently of UsedInSalesInvoice; nothing in
        /// this class relates the two.
        /// </summary>
        public string InvoiceNumberUsed { get { return _invoiceNumberUsed; } set { _invoiceNumberUsed = value.Trim(); } }
        public string ActivityItemID { get { return _activityItemID; } set { _activityItemID = value.Trim(); } }
        /// <summary>
        /// Maps to the CustomerOrJobOrAdm element. It is an integer that is always written, the
        /// default zero included.
        /// </summary>
        public int AppliedAs { get { return _appliedAs; } set { _appliedAs = value; } }
        /// <summary>
        /// Maps to the CompletedForId element. It is left out on write when empty.
        /// </summary>
        public string AppliedFor { get { return _appliedFor; } set { _appliedFor = value.Trim(); } }
        /// <summary>
        /// Maps to PayLevel. It is the one numeric field whose default is 1 rather than 0, so a
        /// record read from a file without a PayLevel element is written back with PayLevel 1.
        /// </summary>
        public int PayLevel { get { return _payLevel; } set { _payLevel = value; } }
        /// <summary>
        /// Read and written like UsedInSalesInvoice: true only for text that upper-cases to TRUE.
        /// </summary>
        public bool UsedInPayroll { get { return _usedInPayroll; } set { _usedInPayroll = value; } }
        /// <summary>
        /// Maps to the ManualOrTimedOption element as an integer, and it is always written.
        /// </summary>
        public int ManualOrTimed { get { return _manualOrTimed; } set { _manualOrTimed = value; } }
        /// <summary>
        /// StartTime, EndTime, Break and Duration are plain text copied to and from elements of the
        /// same names. Nothing here parses them or derives Duration from the other three.
        /// </summary>
        public string StartTime { get { return _startTime; } set { _startTime = value.Trim(); } }
        public string EndTime { get { return _endTime; } set { _endTime = value.Trim(); } }
        public string Break { get { return _break; } set { _break = value.Trim(); } }
        public string Duration { get { return _duration; } set { _duration = value.Trim(); } }
        /// <summary>
        /// Maps to the InternalMemo element, so a search for the property name will not find the
        /// element name in the files.
        /// </summary>
        public string InternalNote { get { return _internalNote; } set { _internalNote = value.Trim(); } }
        /// <summary>
        /// BillingType and BillingStatus are integers that are always written, zero included.
        /// </summary>
        public int BillingType { get { return _billingType; } set { _billingType = value; } }
        /// <summary>
        /// BillingRate, UnitDuration and BillingAmount are decimals. Reading strips commas before
        /// parsing, and writing uses the invariant culture with no group separators, so a value
        /// survives a read and write cycle. For example, "1,250.75" is read as 1250.75 and written
        /// as "1250.75".
        /// </summary>
        public Decimal BillingRate { get { return _billingRate; } set { _billingRate = value; } }
        public int BillingStatus { get { return _billingStatus; } set { _billingStatus = value; } }
        public Decimal UnitDuration { get { return _unitDuration; } set { _unitDuration = value; } }
        /// <summary>
        /// Stored as read or as set by the caller; it is not recalculated from BillingRate and
        /// UnitDuration.
        /// </summary>
        public Decimal BillingAmount { get { return _billingAmount; } set { _billingAmount = value; } }
        /// <summary>
        /// Maps to TicketDescriptionForInvoice and is left out on write when empty.
        /// </summary>
        public string TicketDescriptionForInvoice { get { return _ticketDescriptionForInvoice; } set { _ticketDescriptionForInvoice = value.Trim(); } }

        /// <summary>
        /// Backing fields hold the values a new record starts with. Strings start as empty rather
        /// than null, which lets the write passes call Length on every string property without a
        /// null check.
        /// </summary>
        private int _employeeOrVendor = 0;
        private string _recordedBy = "";
        private string _ticketNumber = "";
        private string _date = "";
        private bool _usedInSalesInvoice = false;
        private string _invoiceNumberUsed = "";
        private string _activityItemID = "";
        private int _appliedAs = 0;
        private string _appliedFor = "";
        /// <summary>
        /// The only non-zero numeric default in the record.
        /// </summary>
        private int _payLevel = 1;
        private bool _usedInPayroll = false;
        private int _manualOrTimed = 0;
        private string _startTime = "";
        private string _endTime = "";
        private string _break = "";
        private string _duration = "";
        private string _internalNote = "";
        private int _billingType = 0;
        private Decimal _billingRate = 0.00M;
        private int _billingStatus = 0;
        private Decimal _unitDuration = 0.00M;
        private Decimal _billingAmount = 0.00M;
        private string _ticketDescriptionForInvoice = "";

        /// <summary>
        /// Leaves every field at its declared default. The read passes then fill in only the
        /// elements present in each record.
        /// </summary>
        public TOTimeTicket()
        {

        }

        /// <summary>
        /// Has Sage 50 export the time ticket register for the given date range to
        /// &lt;FileLocation&gt;\&lt;Filename&gt;.xml, validates that file when it exists, and
        /// parses each record into a TOTimeTicket in file order. The reader is closed and, if
        /// DeleteScratchFile is set, the file is deleted before the collection is returned. A
        /// register with no records yields an empty collection rather than an exception.
        /// </summary>
        public static TOTimeTicketCollection LoadAll(TOTimeTicketSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Each log call tests logger for null on its own, so a null logger silences all output
            // without changing anything else the method does.
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): START"), Logger.LogType.Debug);
            }
            // The START entry is logged before this check, so it appears even when settings is
            // null and the method throws.
            if (settings == null)
            {
                throw new Exception("TOTimeTicket.LoadAll(): The TOTimeTicketSettings object that was passed is null.");
            }

            // Starts empty and gains one entry for each record whose closing tag is reached.
            TOTimeTicketCollection journalCollection = new TOTimeTicketCollection();

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): Exporting time tickets to " + settings.Filename + ".xml..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("Exporting time ticket journal data from Sage 50 to file..."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                // The Percentage entries carrying "-1" are sent at each stage. Only the write
                // loops send computed values from 0 to 100.
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // Connects to Sage 50 through COM. The login selector supplies the current login
            // object, which opens the application with the COM user name and password from
            // settings. SaveAll, Export and Import repeat this sequence on every call, and no
            // connection is kept between calls.
            PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            PeachwServer.Application application = login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the time ticket register object type, which decides
            // which records it draws from.
            PeachwServer.Export export = application.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjTimeTicketRegister);

            // Clear the field list, add the fields to export and set the date filter.
            export.ClearExportFieldList();
            // The field numbers are added in a fixed order after ClearExportFieldList has emptied
            // the list, so only these 23 numbers are used. Every exporter and importer set up in
            // this class adds the same numbers in the same order.
            export.AddToExportFieldList(21);
            export.AddToExportFieldList(19);
            export.AddToExportFieldList(18);
            export.AddToExportFieldList(17);
            export.AddToExportFieldList(14);
            export.AddToExportFieldList(8);
            export.AddToExportFieldList(7);
            export.AddToExportFieldList(15);
            export.AddToExportFieldList(0);
            export.AddToExportFieldList(13);
            export.AddToExportFieldList(5);
            export.AddToExportFieldList(6);
            export.AddToExportFieldList(11);
            export.AddToExportFieldList(16);
            export.AddToExportFieldList(22);
            export.AddToExportFieldList(9);
            export.AddToExportFieldList(1);
            export.AddToExportFieldList(12);
            export.AddToExportFieldList(3);
            export.AddToExportFieldList(2);
            export.AddToExportFieldList(20);
            export.AddToExportFieldList(10);
            export.AddToExportFieldList(4);
            // A bound counts as unset when its date part is the first day of year 1. This covers
            // default(DateTime) and DateTime.MinValue, and the time of day is not looked at. If
            // either bound is unset, both are replaced, so a caller that sets only fromDate still
            // gets the whole register.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // The fixed range spans several centuries, so the filter passes tickets across
                // that whole span.
                export.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both caller dates reach the exporter unchanged, including their time of day.
                export.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }
            // Headers are switched on, matching the importers, which call
            // SetFileIncludesHeadersFlag(1).
            export.SetIncludeHeadersFlag(1);
            // The path is built by joining FileLocation and Filename with a backslash and adding
            // .xml. Filename carries no extension, and the same expression is rebuilt at every
            // later step, so all of them address one file.
            export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // XML is chosen as the file type so that the reader below can parse the result.
            export.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // Runs the export; every later step in this method works on the file the exporter was
            // told to write.
            export.Export();

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // First make sure the file was actually created on disk.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // Validation runs only when the file is present; the reader below opens the same
                // path in either case.
                if (logger != null)
                {
                    logger.Log("TOTimeTicket.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log(("Validating time ticket journal data file to ensure formatting requirements..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }
                // Validation comes before the reader opens the file, so its checks run before any
                // record is built.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Finally, read in the remainder of the file.
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): Reading " + settings.Filename + ".xml into memory..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects..."), Logger.LogType.Debug);
            }
            // The reader walks the file node by node, forward only, building records as it goes.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With XmlResolver set to null, the reader resolves no external resources, such as a
            // DTD or external entities, named in the file.
            reader.XmlResolver = null;
            // Counts record start tags; this is the figure logged at the end.
            int recordCounter = 0;
            // The outer loop stops at the first PAW_TimeTicketRegister element, which is the
            // wrapper around the records. The wrapper and each record carry this same name, so the
            // first match has to be the wrapper.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                {
                    // Inside the wrapper, each further element with the same name starts one
                    // record. End tags and other nodes at this level fall through, and the loop
                    // runs on until the end of the file.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                        {
                            // Counted when the record starts, so the total also includes a record
                            // whose closing tag is never reached.
                            recordCounter++;
                            if (logger != null)
                            {
                                logger.Log(("Loading time ticket journal data file. Currently parsing record " + recordCounter.ToString() + "..."), Logger.LogType.Detail);
                            }
                            if (logger != null)
                            {
                                logger.Log("-1", Logger.LogType.Percentage);
                            }
                            // A fresh object for each record, so elements that a record lacks keep
                            // their defaults rather than values from the record before.
                            TOTimeTicket newJournal = new TOTimeTicket();
                            // Walks the nodes of one record until its closing tag.
                            while (reader.Read())
                            {
                                // The checks below are separate ifs, not else-ifs.
                                // ReadElementContentAs* reads an element's text and leaves the
                                // reader on the node after its end tag. If that node is the next
                                // element in this chain's order, it is handled in the same pass.
                                // In indented files a whitespace node sits in between, and the
                                // following Read moves on to the next element.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
                                {
                                    // ReadElementContentAsInt throws when the text is empty or not
                                    // an integer. The exception ends the whole load rather than
                                    // skipping the record.
                                    newJournal.EmployeeOrVendor = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
                                {
                                    // The text passes through the RecordedBy setter, so whitespace
                                    // around it in the file is trimmed away.
                                    newJournal.RecordedBy = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
                                {
                                    newJournal.TicketNumber = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
                                {
                                    newJournal.Date = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
                                {
                                    // ToUpper makes the test case-insensitive: "true", "True" and
                                    // "TRUE" give true, while "1", "yes" or an empty element give
                                    // false.
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInSalesInvoice = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInSalesInvoice = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
                                {
                                    newJournal.InvoiceNumberUsed = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ActivityItemId")
                                {
                                    newJournal.ActivityItemID = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
                                {
                                    // CustomerOrJobOrAdm fills AppliedAs. The element and property
                                    // names differ, so a search for one name will not find the
                                    // other.
                                    newJournal.AppliedAs = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
                                {
                                    // CompletedForId fills AppliedFor.
                                    newJournal.AppliedFor = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PayLevel")
                                {
                                    // A PayLevel element overrides the default of 1; without one,
                                    // the record keeps 1.
                                    newJournal.PayLevel = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInPayroll")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInPayroll = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInPayroll = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ManualOrTimedOption")
                                {
                                    newJournal.ManualOrTimed = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "StartTime")
                                {
                                    newJournal.StartTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EndTime")
                                {
                                    newJournal.EndTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Break")
                                {
                                    newJournal.Break = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Duration")
                                {
                                    newJournal.Duration = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
                                {
                                    // InternalMemo fills InternalNote.
                                    newJournal.InternalNote = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingType")
                                {
                                    newJournal.BillingType = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingRate")
                                {
                                    // Commas are stripped as thousands separators before parsing,
                                    // so "1,234.50" becomes 1234.50. Convert.ToDecimal then parses
                                    // with the invariant culture. An empty element reaches
                                    // Convert.ToDecimal as "" and throws a FormatException, which
                                    // ends the whole load.
                                    newJournal.BillingRate = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
                                {
                                    newJournal.BillingStatus = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitDuration")
                                {
                                    // Parsed the same way as BillingRate: "1,250.75" loses its
                                    // comma and becomes 1250.75.
                                    newJournal.UnitDuration = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
                                {
                                    // BillingAmount is taken as given in the file and is not
                                    // compared with rate times duration.
                                    newJournal.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
                                {
                                    // This is the last of the 23 handled element names. Any other
                                    // element inside a record is read past and dropped.
                                    newJournal.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
                                }
                                // The record ends at its closing PAW_TimeTicketRegister tag. The
                                // object is added only here, and break then returns to the record
                                // scan above. The wrapper's own closing tag has the same name, but
                                // only that scan meets it, and it ignores end tags.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_TimeTicketRegister")
                                {
                                    journalCollection.Add(newJournal);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Closing the reader releases the file before the in-use check and the optional delete
            // below.
            reader.Close();
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): Journal objects successfully built."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Reports the count of record start tags seen. This matches the collection size
                // when every record closes.
                logger.Log((recordCounter.ToString() + " time tickets successfully exported from Sage 50 and loaded into memory."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // If the user wants, delete the scratch file.
            if (settings.DeleteScratchFile)
            {
                // Only the exported .xml is removed. The returned collection is already in memory
                // and does not depend on the file.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.LoadAll(): END"), Logger.LogType.Debug);
            }

            // Records appear in the order they occur in the file.
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to &lt;FileLocation&gt;\&lt;Filename&gt;_import.xml in the layout
        /// the read passes expect, then has Sage 50 import that file through COM. If
        /// DeleteScratchFile is set, the file is deleted afterwards. The _import suffix keeps this
        /// file apart from the .xml that LoadAll and Export use. The method throws before writing
        /// anything if settings or the collection is null, or if the collection is empty.
        /// </summary>
        public static void SaveAll(TOTimeTicketSettings settings, Logger logger, TOTimeTicketCollection journalCollection)
        {
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.SaveAll(): START"), Logger.LogType.Debug);
            }
            if (settings == null)
            {
                throw new Exception("TOTimeTicket.SaveAll(): The TOTimeTicketSettings object that was passed is null.");
            }
            if (journalCollection == null)
            {
                throw new Exception("TOTimeTicket.SaveAll(): The journal collection cannot be null.");
            }
            if (journalCollection != null && journalCollection.Count < 1)
            {
                // An empty collection is refused here, so the import never runs on a file that
                // holds only the wrapper element.
                throw new Exception("TOTimeTicket.SaveAll(): The journal collection must contain at least one record.");
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml..."), Logger.LogType.Debug);
            }

            // The writer creates the file, or overwrites an existing one at this path, using
            // UTF-8.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indented output puts a whitespace node between elements, which is the layout the
            // read loops in this class step through.
            writer.Formatting = Formatting.Indented;

            // The wrapper element has the same name as each record. This matches the reader's rule
            // that the first element of this name is the wrapper.
            writer.WriteStartElement("PAW_TimeTicketRegister");
            // These attributes declare the paw, xsi and xsd prefixes. The xsi:type attributes on
            // the records and on TicketNumber use them.
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts records as they are written; it drives the progress figures and the final log
            // line.
            int recordCounter = 0;
            foreach (TOTimeTicket journal in journalCollection)
            {
                recordCounter++;
                if (logger != null)
                {
                    logger.Log(("Writing data for time ticket journal " + recordCounter.ToString() + " of " + journalCollection.Count + " to file..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The cast to decimal avoids integer division, which would give 0 until the
                    // last record. For example, record 1 of 3 gives 33.33, cut to 33; record 3 of
                    // 4 gives 75; the last record always gives 100.
                    int percentComplete = (int)(((decimal)recordCounter / journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                // Each record opens with the same element name as the wrapper and carries xsi:type
                // paw:TimeTicketRegister.
                writer.WriteStartElement("PAW_TimeTicketRegister");
                writer.WriteAttributeString("xsi:type", "paw:TimeTicketRegister");

                // Elements are written in the order the read passes check them, starting with
                // EmployeeOrVendor, which is written even when zero.
                writer.WriteStartElement("EmployeeOrVendor");
                writer.WriteString(journal.EmployeeOrVendor.ToString());
                writer.WriteEndElement();

                // Empty strings are left out entirely. Reading such a file gives the property its
                // empty default again, so the round trip leaves the value unchanged.
                if (journal.RecordedBy.Length > 0)
                {
                    writer.WriteStartElement("RecordedById");
                    writer.WriteString(journal.RecordedBy);
                    writer.WriteEndElement();
                }

                if (journal.TicketNumber.Length > 0)
                {
                    writer.WriteStartElement("TicketNumber");
                    // TicketNumber is the only field that gets an xsi:type attribute of its own.
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journal.TicketNumber);
                    writer.WriteEndElement();
                }

                if (journal.Date.Length > 0)
                {
                    writer.WriteStartElement("TicketDate");
                    writer.WriteString(journal.Date);
                    writer.WriteEndElement();
                }

                // Booleans are always written, as TRUE or FALSE, and the read passes turn these
                // back into the same value.
                writer.WriteStartElement("UsedInSalesInvoice");
                if (journal.UsedInSalesInvoice)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                if (journal.InvoiceNumberUsed.Length > 0)
                {
                    writer.WriteStartElement("InvoiceNumberUsed");
                    writer.WriteString(journal.InvoiceNumberUsed);
                    writer.WriteEndElement();
                }

                if (journal.ActivityItemID.Length > 0)
                {
                    writer.WriteStartElement("ActivityItemId");
                    writer.WriteString(journal.ActivityItemID);
                    writer.WriteEndElement();
                }

                // AppliedAs goes out under its element name, CustomerOrJobOrAdm.
                writer.WriteStartElement("CustomerOrJobOrAdm");
                writer.WriteString(journal.AppliedAs.ToString());
                writer.WriteEndElement();

                if (journal.AppliedFor.Length > 0)
                {
                    writer.WriteStartElement("CompletedForId");
                    writer.WriteString(journal.AppliedFor);
                    writer.WriteEndElement();
                }

                // PayLevel is always written, so a record that never set it goes out with 1.
                writer.WriteStartElement("PayLevel");
                writer.WriteString(journal.PayLevel.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UsedInPayroll");
                if (journal.UsedInPayroll)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                writer.WriteStartElement("ManualOrTimedOption");
                writer.WriteString(journal.ManualOrTimed.ToString());
                writer.WriteEndElement();

                // Time text is written exactly as stored, without reformatting.
                if (journal.StartTime.Length > 0)
                {
                    writer.WriteStartElement("StartTime");
                    writer.WriteString(journal.StartTime);
                    writer.WriteEndElement();
                }

                if (journal.EndTime.Length > 0)
                {
                    writer.WriteStartElement("EndTime");
                    writer.WriteString(journal.EndTime);
                    writer.WriteEndElement();
                }

                if (journal.Break.Length > 0)
                {
                    writer.WriteStartElement("Break");
                    writer.WriteString(journal.Break);
                    writer.WriteEndElement();
                }

                if (journal.Duration.Length > 0)
                {
                    writer.WriteStartElement("Duration");
                    writer.WriteString(journal.Duration);
                    writer.WriteEndElement();
                }

                if (journal.InternalNote.Length > 0)
                {
                    // InternalNote goes out under the element name InternalMemo.
                    writer.WriteStartElement("InternalMemo");
                    writer.WriteString(journal.InternalNote);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("BillingType");
                writer.WriteString(journal.BillingType.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("BillingRate");
                // Written with the invariant culture, without thousands
                // separators. For example, 1234.5 becomes "1234.5".
                writer.WriteString(journal.BillingRate.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingStatus");
                writer.WriteString(journal.BillingStatus.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UnitDuration");
                // Decimal.ToString keeps the value's scale, so 1.50M is written as "1.50" and 2M
                // as "2", never with a group separator.
                writer.WriteString(journal.UnitDuration.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingAmount");
                writer.WriteString(journal.BillingAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (journal.TicketDescriptionForInvoice.Length > 0)
                {
                    writer.WriteStartElement("TicketDescriptionForInvoice");
                    writer.WriteString(journal.TicketDescriptionForInvoice);
                    writer.WriteEndElement();
                }

                // Closes this record's element.
                writer.WriteEndElement();
            }
            // Closes the wrapper element opened before the loop.
            writer.WriteEndElement();
            // Close flushes everything to disk and releases the file. This must happen before the
            // importer below opens the file.
            writer.Close();

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.SaveAll(): Importing time ticket journal from " + settings.Filename + "_import.xml..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("Importing time ticket journal data into Sage 50..."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }
            // Log into COM here.
            PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
            // The same login sequence as in LoadAll, made afresh here.
            PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            PeachwServer.Application application = login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The importer targets the same register type as the exporter in LoadAll.
            PeachwServer.Import import = application.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjTimeTicketRegister);

            import.ClearImportFieldList();
            // Make sure this order is the same as in the export code above.
            import.AddToImportFieldList(21);
            import.AddToImportFieldList(19);
            import.AddToImportFieldList(18);
            import.AddToImportFieldList(17);
            import.AddToImportFieldList(14);
            import.AddToImportFieldList(8);
            import.AddToImportFieldList(7);
            import.AddToImportFieldList(15);
            import.AddToImportFieldList(0);
            import.AddToImportFieldList(13);
            import.AddToImportFieldList(5);
            import.AddToImportFieldList(6);
            import.AddToImportFieldList(11);
            import.AddToImportFieldList(16);
            import.AddToImportFieldList(22);
            import.AddToImportFieldList(9);
            import.AddToImportFieldList(1);
            import.AddToImportFieldList(12);
            import.AddToImportFieldList(3);
            import.AddToImportFieldList(2);
            import.AddToImportFieldList(20);
            import.AddToImportFieldList(10);
            import.AddToImportFieldList(4);

            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            import.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.SaveAll(): Journal objects successfully imported to database."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // recordCounter was advanced in the write loop, so at this point it equals
                // journalCollection.Count and the message reads, for example, "5 of 5".
                logger.Log((recordCounter.ToString() + " of " + journalCollection.Count.ToString() + " time tickets successfully imported into Sage 50."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process and try to wait for it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // If the user wants, delete the scratch file.
            if (settings.DeleteScratchFile)
            {
                // Only the _import.xml file is removed; any .xml file from LoadAll or Export stays
                // in place.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.SaveAll(): END"), Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// Exports the register for the date range to &lt;FileLocation&gt;\&lt;Filename&gt;.xml and
        /// parses it as LoadAll does. It then overwrites that same path with the parsed records,
        /// written in WriteDataFile's layout, and returns how many records there were. The final
        /// file therefore holds only the 23 handled elements per record, with strings trimmed,
        /// absent elements filled with defaults and decimals in invariant form. Unlike SaveAll, it
        /// accepts an empty result and writes a wrapper with no records.
        /// </summary>
        public static int Export(TOTimeTicketSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): START"), Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOTimeTicket.Export(): The TOTimeTicketSettings object that was passed is null.");
            }

            // Filled by the parse, then used as the source of the rewrite.
            TOTimeTicketCollection journalCollection = new TOTimeTicketCollection();

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): Exporting time tickets to " + settings.Filename + ".xml..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Export and Import also log Information entries: an opening message here and an
                // empty entry at the end.
                logger.Log("Exporting time tickets...", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log(("Exporting time ticket data from Sage 50 to file..."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // Same COM sequence and field list as LoadAll, so the exported file has the layout the
            // parse below expects.
            PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            PeachwServer.Application application = login.GetApplication(settings.COMUserName, settings.COMPassword);
            PeachwServer.Export export = application.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjTimeTicketRegister);

            // Clear the field list, add the fields to export and set the date filter.
            export.ClearExportFieldList();
            export.AddToExportFieldList(21);
            export.AddToExportFieldList(19);
            export.AddToExportFieldList(18);
            export.AddToExportFieldList(17);
            export.AddToExportFieldList(14);
            export.AddToExportFieldList(8);
            export.AddToExportFieldList(7);
            export.AddToExportFieldList(15);
            export.AddToExportFieldList(0);
            export.AddToExportFieldList(13);
            export.AddToExportFieldList(5);
            export.AddToExportFieldList(6);
            export.AddToExportFieldList(11);
            export.AddToExportFieldList(16);
            export.AddToExportFieldList(22);
            export.AddToExportFieldList(9);
            export.AddToExportFieldList(1);
            export.AddToExportFieldList(12);
            export.AddToExportFieldList(3);
            export.AddToExportFieldList(2);
            export.AddToExportFieldList(20);
            export.AddToExportFieldList(10);
            export.AddToExportFieldList(4);
            // The same unset-bound rule as in LoadAll: a bound on the first day of year 1 sends
            // the fixed full range instead.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                export.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                export.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }
            export.SetIncludeHeadersFlag(1);
            export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            export.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            export.Export();

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // First make sure the file was actually created on disk.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // As in LoadAll, validation runs only when the exported file exists.
                if (logger != null)
                {
                    logger.Log("TOTimeTicket.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log(("Validating time ticket data file to ensure formatting requirements..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Finally, read in the remainder of the file.
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): Reading " + settings.Filename + ".xml into memory..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): Reading journal information from " + settings.Filename + ".xml into objects..."), Logger.LogType.Debug);
            }
            // The reader is opened on the exported file. It is closed before the rewrite opens the
            // same path for writing.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int recordCounter = 0;
            // The same wrapper-then-record walk as LoadAll, producing the same objects from the
            // same file.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                        {
                            recordCounter++;
                            if (logger != null)
                            {
                                logger.Log(("Loading time ticket journal data file. Currently parsing record " + recordCounter.ToString() + "..."), Logger.LogType.Detail);
                            }
                            if (logger != null)
                            {
                                logger.Log("-1", Logger.LogType.Percentage);
                            }
                            TOTimeTicket newJournal = new TOTimeTicket();
                            while (reader.Read())
                            {
                                // The field checks match LoadAll one for one, so both methods
                                // build identical records from one file.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
                                {
                                    newJournal.EmployeeOrVendor = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
                                {
                                    newJournal.RecordedBy = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
                                {
                                    newJournal.TicketNumber = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
                                {
                                    newJournal.Date = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInSalesInvoice = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInSalesInvoice = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
                                {
                                    newJournal.InvoiceNumberUsed = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ActivityItemId")
                                {
                                    newJournal.ActivityItemID = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
                                {
                                    newJournal.AppliedAs = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
                                {
                                    newJournal.AppliedFor = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PayLevel")
                                {
                                    newJournal.PayLevel = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInPayroll")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInPayroll = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInPayroll = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ManualOrTimedOption")
                                {
                                    newJournal.ManualOrTimed = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "StartTime")
                                {
                                    newJournal.StartTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EndTime")
                                {
                                    newJournal.EndTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Break")
                                {
                                    newJournal.Break = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Duration")
                                {
                                    newJournal.Duration = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
                                {
                                    newJournal.InternalNote = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingType")
                                {
                                    newJournal.BillingType = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingRate")
                                {
                                    // BillingRate gets the same comma stripping and invariant
                                    // parse here as in LoadAll.
                                    newJournal.BillingRate = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
                                {
                                    newJournal.BillingStatus = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitDuration")
                                {
                                    newJournal.UnitDuration = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
                                {
                                    newJournal.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
                                {
                                    newJournal.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
                                }
                                // A record is added, then break, on its closing tag, as in
                                // LoadAll.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_TimeTicketRegister")
                                {
                                    journalCollection.Add(newJournal);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // The reader must be closed before the writer below opens the same path.
            reader.Close();
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): Journal objects successfully built."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log((recordCounter.ToString() + " time tickets successfully exported from Sage 50 and loaded into memory."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process and try to wait for it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // If the user wants, delete the scratch file.
            if (settings.DeleteScratchFile)
            {
                // Deleting here loses no data: the records are in memory, and the writer below
                // recreates the file at the same path.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): Writing time ticket information from objects out to " + settings.Filename + ".xml..."), Logger.LogType.Debug);
            }

            // Overwrites the exported file at the same path with the records as parsed.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartElement("PAW_TimeTicketRegister");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // With zero records the loop body never runs, so the percentage division never sees a
            // Count of zero, and the file holds only the empty wrapper.
            int runningCounter = 0;
            foreach (TOTimeTicket journal in journalCollection)
            {
                runningCounter++;
                if (logger != null)
                {
                    logger.Log(("Writing data for time ticket journal " + runningCounter.ToString() + " of " + journalCollection.Count.ToString() + " to file..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The same truncating percentage as in SaveAll.
                    int percentComplete = (int)(((decimal)runningCounter / journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }
                writer.WriteStartElement("PAW_TimeTicketRegister");
                writer.WriteAttributeString("xsi:type", "paw:TimeTicketRegister");

                // The element sequence from here on matches SaveAll, so SaveAll, Export and
                // WriteDataFile produce files of one layout.
                writer.WriteStartElement("EmployeeOrVendor");
                writer.WriteString(journal.EmployeeOrVendor.ToString());
                writer.WriteEndElement();

                if (journal.RecordedBy.Length > 0)
                {
                    writer.WriteStartElement("RecordedById");
                    writer.WriteString(journal.RecordedBy);
                    writer.WriteEndElement();
                }

                if (journal.TicketNumber.Length > 0)
                {
                    writer.WriteStartElement("TicketNumber");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journal.TicketNumber);
                    writer.WriteEndElement();
                }

                if (journal.Date.Length > 0)
                {
                    writer.WriteStartElement("TicketDate");
                    writer.WriteString(journal.Date);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("UsedInSalesInvoice");
                if (journal.UsedInSalesInvoice)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                if (journal.InvoiceNumberUsed.Length > 0)
                {
                    writer.WriteStartElement("InvoiceNumberUsed");
                    writer.WriteString(journal.InvoiceNumberUsed);
                    writer.WriteEndElement();
                }

                if (journal.ActivityItemID.Length > 0)
                {
                    writer.WriteStartElement("ActivityItemId");
                    writer.WriteString(journal.ActivityItemID);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CustomerOrJobOrAdm");
                writer.WriteString(journal.AppliedAs.ToString());
                writer.WriteEndElement();

                if (journal.AppliedFor.Length > 0)
                {
                    writer.WriteStartElement("CompletedForId");
                    writer.WriteString(journal.AppliedFor);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("PayLevel");
                writer.WriteString(journal.PayLevel.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UsedInPayroll");
                if (journal.UsedInPayroll)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                writer.WriteStartElement("ManualOrTimedOption");
                writer.WriteString(journal.ManualOrTimed.ToString());
                writer.WriteEndElement();

                if (journal.StartTime.Length > 0)
                {
                    writer.WriteStartElement("StartTime");
                    writer.WriteString(journal.StartTime);
                    writer.WriteEndElement();
                }

                if (journal.EndTime.Length > 0)
                {
                    writer.WriteStartElement("EndTime");
                    writer.WriteString(journal.EndTime);
                    writer.WriteEndElement();
                }

                if (journal.Break.Length > 0)
                {
                    writer.WriteStartElement("Break");
                    writer.WriteString(journal.Break);
                    writer.WriteEndElement();
                }

                if (journal.Duration.Length > 0)
                {
                    writer.WriteStartElement("Duration");
                    writer.WriteString(journal.Duration);
                    writer.WriteEndElement();
                }

                if (journal.InternalNote.Length > 0)
                {
                    writer.WriteStartElement("InternalMemo");
                    writer.WriteString(journal.InternalNote);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("BillingType");
                writer.WriteString(journal.BillingType.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("BillingRate");
                writer.WriteString(journal.BillingRate.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingStatus");
                writer.WriteString(journal.BillingStatus.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UnitDuration");
                writer.WriteString(journal.UnitDuration.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingAmount");
                writer.WriteString(journal.BillingAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (journal.TicketDescriptionForInvoice.Length > 0)
                {
                    writer.WriteStartElement("TicketDescriptionForInvoice");
                    writer.WriteString(journal.TicketDescriptionForInvoice);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Closing flushes the rewritten file, so the in-use check and any later Import see it
            // complete.
            writer.Close();

            // See if this file is in use by another process and try to wait for it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                // An empty Information entry follows the opening message once the export and
                // rewrite are done.
                logger.Log("", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Export(): END"), Logger.LogType.Debug);
            }

            // The number of records parsed and rewritten; zero when the date range holds none.
            return journalCollection.Count;
        }

        /// <summary>
        /// Has Sage 50 import &lt;FileLocation&gt;\&lt;Filename&gt;.xml, the path that Export and
        /// WriteDataFile write, using the shared field list; it builds no objects of its own. The
        /// file goes to the importer as it is, without the validation step the read passes use. It
        /// stays in place afterwards, because DeleteScratchFile is not consulted here.
        /// </summary>
        public static void Import(TOTimeTicketSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Import(): START"), Logger.LogType.Debug);
            }
            if (settings == null)
            {
                throw new Exception("TOTimeTicket.Import(): The TOTimeTicketSettings object that was passed is null.");
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Import(): Importing time tickets from " + settings.Filename + ".xml..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Information entry that pairs with the empty one logged at the end of this
                // method.
                logger.Log("Importing time tickets...", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log(("Importing time ticket data into Sage 50..."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }
            // The same login sequence as in the other methods, with credentials from settings.
            PeachwServer.LoginSelector loginSelector = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            PeachwServer.Application application = login.GetApplication(settings.COMUserName, settings.COMPassword);
            // Importer for the time ticket register; the field numbers added next match the
            // exporter's list.
            PeachwServer.Import import = application.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjTimeTicketRegister);

            import.ClearImportFieldList();
            // Make sure this order is the same as in the export code.
            import.AddToImportFieldList(21);
            import.AddToImportFieldList(19);
            import.AddToImportFieldList(18);
            import.AddToImportFieldList(17);
            import.AddToImportFieldList(14);
            import.AddToImportFieldList(8);
            import.AddToImportFieldList(7);
            import.AddToImportFieldList(15);
            import.AddToImportFieldList(0);
            import.AddToImportFieldList(13);
            import.AddToImportFieldList(5);
            import.AddToImportFieldList(6);
            import.AddToImportFieldList(11);
            import.AddToImportFieldList(16);
            import.AddToImportFieldList(22);
            import.AddToImportFieldList(9);
            import.AddToImportFieldList(1);
            import.AddToImportFieldList(12);
            import.AddToImportFieldList(3);
            import.AddToImportFieldList(2);
            import.AddToImportFieldList(20);
            import.AddToImportFieldList(10);
            import.AddToImportFieldList(4);

            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            import.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();

            // Logged once Import() has returned.
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Import(): Time ticket objects successfully imported to database."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("Time tickets successfully imported into Sage 50."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process and wait until it's not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                // An empty Information entry, as at the end of Export.
                logger.Log("", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.Import(): END"), Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// Parses an existing &lt;FileLocation&gt;\&lt;Filename&gt;.xml into TOTimeTicket objects
        /// without contacting Sage 50, using the same walk as LoadAll. The file stays in place,
        /// because DeleteScratchFile is not consulted here, and the record count is not logged.
        /// </summary>
        public static TOTimeTicketCollection ReadDataFile(TOTimeTicketSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.ReadDataFile(): START"), Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOTimeTicket.ReadDataFile(): The TOTimeTicketSettings object that was passed is null.");
            }
            // Starts empty and gains one entry for each record that closes.
            TOTimeTicketCollection journalCollection = new TOTimeTicketCollection();

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // First make sure the file is actually on disk.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // The in-use check runs first here because no export has just written the file.
                // Validation follows only when the file exists.
                if (logger != null)
                {
                    logger.Log("TOTimeTicket.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log(("Validating time ticket journal data file to ensure formatting requirements..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Finally, read in the remainder of the file.
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.ReadDataFile(): Reading " + settings.Filename + ".xml into memory..."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects..."), Logger.LogType.Debug);
            }
            // Opened with external resource resolution off, as in LoadAll.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;
            int recordCounter = 0;
            // The same wrapper-then-record walk as LoadAll. A file in the layout WriteDataFile
            // writes parses back into records with the same property values.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_TimeTicketRegister")
                        {
                            recordCounter++;
                            if (logger != null)
                            {
                                logger.Log(("Loading time ticket journal data file. Currently parsing record " + recordCounter.ToString() + "..."), Logger.LogType.Detail);
                            }
                            if (logger != null)
                            {
                                logger.Log("-1", Logger.LogType.Percentage);
                            }
                            TOTimeTicket newJournal = new TOTimeTicket();
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
                                {
                                    newJournal.EmployeeOrVendor = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
                                {
                                    newJournal.RecordedBy = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
                                {
                                    newJournal.TicketNumber = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
                                {
                                    newJournal.Date = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInSalesInvoice = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInSalesInvoice = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
                                {
                                    newJournal.InvoiceNumberUsed = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ActivityItemId")
                                {
                                    newJournal.ActivityItemID = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
                                {
                                    newJournal.AppliedAs = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
                                {
                                    newJournal.AppliedFor = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PayLevel")
                                {
                                    newJournal.PayLevel = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInPayroll")
                                {
                                    if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    {
                                        newJournal.UsedInPayroll = true;
                                    }
                                    else
                                    {
                                        newJournal.UsedInPayroll = false;
                                    }
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ManualOrTimedOption")
                                {
                                    newJournal.ManualOrTimed = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "StartTime")
                                {
                                    newJournal.StartTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "EndTime")
                                {
                                    newJournal.EndTime = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Break")
                                {
                                    newJournal.Break = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Duration")
                                {
                                    newJournal.Duration = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
                                {
                                    newJournal.InternalNote = reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingType")
                                {
                                    newJournal.BillingType = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingRate")
                                {
                                    newJournal.BillingRate = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
                                {
                                    newJournal.BillingStatus = reader.ReadElementContentAsInt();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitDuration")
                                {
                                    newJournal.UnitDuration = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
                                {
                                    newJournal.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
                                {
                                    newJournal.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
                                }
                                // A record is added only here, so one cut off before its closing
                                // tag is not added.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_TimeTicketRegister")
                                {
                                    journalCollection.Add(newJournal);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Closed before the in-use check below.
            reader.Close();
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.ReadDataFile(): Journal objects successfully built."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(("Time tickets successfully loaded into memory."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process and wait until it's not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.ReadDataFile(): END"), Logger.LogType.Debug);
            }

            // Returned in file order; empty when the file holds no record elements.
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to &lt;FileLocation&gt;\&lt;Filename&gt;.xml, overwriting any file
        /// there, in the same layout SaveAll uses, without contacting Sage 50. Import can later
        /// hand this file to Sage 50. A null settings object, a null collection or an empty
        /// collection throws before the file is opened.
        /// </summary>
        public static void WriteDataFile(TOTimeTicketSettings settings, Logger logger, TOTimeTicketCollection journalCollection)
        {
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.WriteDataFile(): START"), Logger.LogType.Debug);
            }
            if (settings == null)
            {
                throw new Exception("TOTimeTicket.WriteDataFile(): The TOTimeTicketSettings object that was passed is null.");
            }
            if (journalCollection == null)
            {
                throw new Exception("TOTimeTicket.WriteDataFile(): The journal collection cannot be null.");
            }
            if (journalCollection != null && journalCollection.Count < 1)
            {
                // Empty collections are refused here, as in SaveAll, so an existing file is never
                // replaced by a wrapper with no records.
                throw new Exception("TOTimeTicket.WriteDataFile(): The journal collection must contain at least one record.");
            }
            if (logger != null)
            {
                logger.Log(("TOTimeTicket.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml..."), Logger.LogType.Debug);
            }

            // Opens the .xml path itself, not the _import.xml that SaveAll uses.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartElement("PAW_TimeTicketRegister");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts written records for the progress messages.
            int runningCounter = 0;
            foreach (TOTimeTicket journal in journalCollection)
            {
                runningCounter++;
                if (logger != null)
                {
                    logger.Log(("Writing data for time ticket journal " + runningCounter.ToString() + " of " + journalCollection.Count.ToString() + " to file..."), Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The same percentage computation as in SaveAll. Count is at least 1 here
                    // because of the check above.
                    int percentComplete = (int)(((decimal)runningCounter / journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }
                writer.WriteStartElement("PAW_TimeTicketRegister");
                writer.WriteAttributeString("xsi:type", "paw:TimeTicketRegister");

                // Element order and the rules for leaving out empty strings match SaveAll exactly.
                writer.WriteStartElement("EmployeeOrVendor");
                writer.WriteString(journal.EmployeeOrVendor.ToString());
                writer.WriteEndElement();

                if (journal.RecordedBy.Length > 0)
                {
                    writer.WriteStartElement("RecordedById");
                    writer.WriteString(journal.RecordedBy);
                    writer.WriteEndElement();
                }

                if (journal.TicketNumber.Length > 0)
                {
                    writer.WriteStartElement("TicketNumber");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(journal.TicketNumber);
                    writer.WriteEndElement();
                }

                if (journal.Date.Length > 0)
                {
                    writer.WriteStartElement("TicketDate");
                    writer.WriteString(journal.Date);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("UsedInSalesInvoice");
                if (journal.UsedInSalesInvoice)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                if (journal.InvoiceNumberUsed.Length > 0)
                {
                    writer.WriteStartElement("InvoiceNumberUsed");
                    writer.WriteString(journal.InvoiceNumberUsed);
                    writer.WriteEndElement();
                }

                if (journal.ActivityItemID.Length > 0)
                {
                    writer.WriteStartElement("ActivityItemId");
                    writer.WriteString(journal.ActivityItemID);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CustomerOrJobOrAdm");
                writer.WriteString(journal.AppliedAs.ToString());
                writer.WriteEndElement();

                if (journal.AppliedFor.Length > 0)
                {
                    writer.WriteStartElement("CompletedForId");
                    writer.WriteString(journal.AppliedFor);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("PayLevel");
                writer.WriteString(journal.PayLevel.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UsedInPayroll");
                if (journal.UsedInPayroll)
                {
                    writer.WriteString("TRUE");
                }
                else
                {
                    writer.WriteString("FALSE");
                }
                writer.WriteEndElement();

                writer.WriteStartElement("ManualOrTimedOption");
                writer.WriteString(journal.ManualOrTimed.ToString());
                writer.WriteEndElement();

                if (journal.StartTime.Length > 0)
                {
                    writer.WriteStartElement("StartTime");
                    writer.WriteString(journal.StartTime);
                    writer.WriteEndElement();
                }

                if (journal.EndTime.Length > 0)
                {
                    writer.WriteStartElement("EndTime");
                    writer.WriteString(journal.EndTime);
                    writer.WriteEndElement();
                }

                if (journal.Break.Length > 0)
                {
                    writer.WriteStartElement("Break");
                    writer.WriteString(journal.Break);
                    writer.WriteEndElement();
                }

                if (journal.Duration.Length > 0)
                {
                    writer.WriteStartElement("Duration");
                    writer.WriteString(journal.Duration);
                    writer.WriteEndElement();
                }

                if (journal.InternalNote.Length > 0)
                {
                    writer.WriteStartElement("InternalMemo");
                    writer.WriteString(journal.InternalNote);
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("BillingType");
                writer.WriteString(journal.BillingType.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("BillingRate");
                writer.WriteString(journal.BillingRate.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingStatus");
                writer.WriteString(journal.BillingStatus.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("UnitDuration");
                writer.WriteString(journal.UnitDuration.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                writer.WriteStartElement("BillingAmount");
                writer.WriteString(journal.BillingAmount.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();

                if (journal.TicketDescriptionForInvoice.Length > 0)
                {
                    writer.WriteStartElement("TicketDescriptionForInvoice");
                    writer.WriteString(journal.TicketDescriptionForInvoice);
                    writer.WriteEndElement();
                }

                // Closes this record's element.
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Close flushes and releases the file before the in-use checks.
            writer.Close();

            // See if this file is in use by another process.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.WriteDataFile(): Journal objects successfully written to data file."), Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // No record count is logged here; the progress lines in the loop carry the running
                // figure.
                logger.Log(("Time tickets successfully written to data file."), Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // See if this file is in use by another process and wait until it's not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log(("TOTimeTicket.WriteDataFile(): END"), Logger.LogType.Debug);
            }
        }
    }
}
