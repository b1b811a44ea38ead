/*
 * Moves general journal entries between an accounting company and XML files. Each entry is held in
 * a TOGeneral, with its distribution lines in RowCollection. LoadAll and Export have the company's
 * exporter write Filename.xml, validate it when present, and parse it with a forward-only reader
 * into a TOGeneralCollection. Export then rewrites that file from the parsed objects and returns
 * the count, while LoadAll may delete it. SaveAll writes Filename_import.xml from a collection and
 * runs the company's importer on it; Import hands an existing Filename.xml straight to the
 * importer. ReadDataFile and WriteDataFile do only the parse or only the write, and the
 * IncludeGUIDs and IncludeSage50InternalInfo flags switch the same optional fields on in field
 * lists, parser and writer alike.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Interop.PeachwServer;
using Sage.IO.CSV;
using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.TransactionObjects;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// One general journal entry: the header values of a PAW_GLJournal_Entry element plus its
    /// Transaction lines in RowCollection. Instances are plain data holders. All file and company
    /// work happens in the static methods, which take the settings and an optional logger and build
    /// or consume TOGeneralCollection objects.
    /// </summary>
    public class TOGeneral
    {
        /// <summary>
        /// Parsed from Consolidation_Entry as true only when the text upper-cases to TRUE. The
        /// writers emit TRUE or FALSE, so a value round-trips through LoadAll and SaveAll
        /// unchanged.
        /// </summary>
        private bool _isConsolidatedTransaction = false;
        /// <summary>
        /// Read from Recur_Frequency with ReadElementContentAsInt and written back with ToString.
        /// It stays 0 when the element is absent from an entry.
        /// </summary>
        private int _recurFrequency = 0;
        /// <summary>
        /// Read from Recur_Number and written back the same way as the frequency; 0 when the
        /// element is absent.
        /// </summary>
        private int _recurNumber = 0;
        /// <summary>
        /// Taken as-is from Number_of_Distributions and written back exactly as set. Nothing in
        /// this class recomputes it from RowCollection.Count when rows are added or removed.
        /// </summary>
        private int _numberOfDistributions = 0;

        /// <summary>
        /// Kept as text, never parsed into a DateTime, so whatever format the file holds is written
        /// back verbatim. The writers leave out the Date element entirely when this is empty.
        /// </summary>
        private string _date = "";
        /// <summary>
        /// Filled and written only when settings.IncludeGUIDs is set. With the flag off it stays
        /// empty even if the file carries a GUID element.
        /// </summary>
        private string _transactionGUID = "";
        /// <summary>
        /// Filled from Transaction_Number only when settings.IncludeSage50InternalInfo is set;
        /// otherwise it stays 0 and is not written.
        /// </summary>
        private int _transactionNumber = 0;
        /// <summary>
        /// Paired with TransactionNumber under the same IncludeSage50InternalInfo flag, for both
        /// reading and writing.
        /// </summary>
        private int _transactionPeriod = 0;
        /// <summary>
        /// Unlike Date, the Reference element is always written, even when this is empty, so an
        /// empty reference reads back as an empty string.
        /// </summary>
        private string _referenceNumber = "";
        /// <summary>
        /// Each instance starts with its own empty collection, so the parsers can Add rows straight
        /// away without creating one first.
        /// </summary>
        private TOGeneralRowCollection _rowCollection = new TOGeneralRowCollection();

        public bool IsConsolidatedTransaction
        {
            get { return _isConsolidatedTransaction; }
            set { _isConsolidatedTransaction = value; }
        }

        public int RecurFrequency
        {
            get { return _recurFrequency; }
            set { _recurFrequency = value; }
        }

        public int RecurNumber
        {
            get { return _recurNumber; }
            set { _recurNumber = value; }
        }

        public int NumberOfDistributions
        {
            get { return _numberOfDistributions; }
            set { _numberOfDistributions = value; }
        }


        public string Date
        {
            get { return _date; }
            // Trim is applied to the incoming value, so "  JE-7 " is stored as "JE-7". A null
            // value throws here, which keeps the field non-null for the writers' Length checks.
            set { _date = value.Trim(); }
        }

        public string TransactionGUID
        {
            get { return _transactionGUID; }
            // Trimmed on set like Date; a null value throws, so the stored GUID text is never null
            // through this setter.
            set { _transactionGUID = value.Trim(); }
        }

        public int TransactionNumber
        {
            get { return _transactionNumber; }
            set { _transactionNumber = value; }
        }

        public int TransactionPeriod
        {
            get { return _transactionPeriod; }
            set { _transactionPeriod = value; }
        }

        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            // Trimmed on set, so padding around a reference read from the file is dropped before
            // it is written back out.
            set { _referenceNumber = value.Trim(); }
        }

        public TOGeneralRowCollection RowCollection
        {
            get { return _rowCollection; }
            // Stores the assigned collection itself. The writers read RowCollection.Count, so a
            // null assigned here makes them throw when they reach this entry.
            set { _rowCollection = value; }
        }

        public TOGeneral()
        {
        }

        /// <summary>
        /// Runs the company's exporter to produce FileLocation\Filename.xml, validates the file
        /// when it exists, and parses every PAW_GLJournal_Entry into a TOGeneral. The scratch file
        /// is deleted afterwards when DeleteScratchFile is set. Settings must be non-null; logger
        /// may be null. For example, FileLocation C:\Data with Filename gl reads and writes
        /// C:\Data\gl.xml. The result is empty when the file holds no entries.
        /// </summary>
        public static TOGeneralCollection LoadAll(TOGeneralSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Every log call in this class is guarded the same way, so passing a null logger just
            // turns logging off and changes no other behaviour.
            if (logger != null) logger.Log("TOGeneral.LoadAll(): START", Logger.LogType.Debug);
            // Checked only after the first log line, but before any use of settings, so a null
            // argument fails before the company is opened or any file is touched.
            if (settings == null) throw new Exception("TOGeneral.LoadAll(): The TOGeneralSettings object that was passed is null.");

            // Starts empty; only entries whose end tag is reached are added, so a file with no
            // entries returns this empty collection.
            TOGeneralCollection journalCollection = new TOGeneralCollection();

            //export from Sage 50 to XML file
            if (logger != null) logger.Log("TOGeneral.LoadAll(): Exporting general journal entries to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            if (logger != null) logger.Log("Exporting general journal data from Sage 50 to file...", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Opens the company described by settings. The exporter below is created from this
            // application object for the general journal.
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            Export exporter = (Export)app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjGeneralJournal);
            // Cleared first so the exporter's field list holds exactly the fields added below, in
            // this order, and nothing from any earlier configuration.
            exporter.ClearExportFieldList();
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldReference)); // Reference
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldDate)); // Date
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcct)); // GL Account Number
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcctGUID)); // GL Account GUID
            // The literal values 13 and 14 are added only when IncludeGUIDs is set: one between
            // the account GUID and the amount, one between the amount and the description.
            // SaveAll, Export and Import add the same pair at the same positions.
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(13);
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowAmount)); // Amount
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(14);
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowComment)); // Line Item Description
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowProject)); // Job ID
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldsRowProjectGUID)); // Job GUID
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowReim)); // IsReimbursable
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowClearDate)); // Cleared Date
            // Requesting the transaction GUID only under IncludeGUIDs matches the parser, which
            // reads the GUID element only under the same flag.
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldGUID)); // Transaction GUID
            // Transaction number and period are requested together under one flag, matching the
            // parser and writers, which handle both elements only when IncludeSage50InternalInfo
            // is set.
            if (settings.IncludeSage50InternalInfo)
            {
                exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldTransNo)); // Transaction Number
                exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldPeriod)); // Transaction Period
            }
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRecur)); // IsRecurring
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldConsolidate)); // IsConsolidated
            // Since & binds tighter than ||, this is true when either date equals
            // default(DateTime), that is year 1, January 1. Then both bounds are replaced by the
            // fixed wide range below. For example, fromDate left at its default with toDate set
            // still exports the whole wide range, ignoring toDate.
            if (fromDate.Year == 1 & fromDate.Month == 1 & fromDate.Day == 1 || toDate.Year == 1 & toDate.Month == 1 & toDate.Day == 1)
            {
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both dates were supplied, so they go to the exporter unchanged as the range
                // bounds.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }
            exporter.SetIncludeHeadersFlag(1);
            // The path is built by plain concatenation with a backslash separator. Each later step
            // in this method rebuilds the same string, so all of them refer to the one file.
            exporter.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // XML output is what the reader loop below parses; another file type here would not
            // match the element-name checks.
            exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // Writes the file to disk. Everything after this works on the file, not on the
            // company.
            exporter.Export();
            // Runs between the exporter writing the file and this method opening it for validation
            // and parsing.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            //validate the formatting requirements of the XML file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOGeneral.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null) logger.Log("Validating general journal data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Reached only when the file exists. If it is missing, validation is skipped and
                // the failure instead comes from the XmlTextReader below when it first reads.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //read file into memory
            if (logger != null) logger.Log("TOGeneral.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null) logger.Log("TOGeneral.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // A forward-only reader, so each element is seen once. The indented layout the writers
            // produce also shows up as whitespace nodes, which the element-name checks simply pass
            // over.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With no resolver, the reader does not fetch external DTDs or entities the file may
            // refer to.
            xmlReader.XmlResolver = null;
            // Incremented at each entry start tag. An entry whose end tag never arrives is still
            // counted here but is never added to the collection.
            int i = 0; //count of interface records added to the collection

            //while there are more XML nodes to be read
            while (xmlReader.Read())
            {
                //if this is an element node
                //and this element node is named "PAW_GLJournal_Entry"
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_GLJournal_Entry")
                {
                    //increment the count of interface objects that have been created so far
                    i += 1;

                    // One Detail message per entry, numbered by i, so a long file reports progress
                    // entry by entry.
                    if (logger != null) logger.Log("Loading general journal data file. Currently parsing record " + i.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                    // A fresh object per entry, so no value carries over from the previous one.
                    // Any element missing from this entry leaves its property at the default:
                    // empty text, 0 or false.
                    TOGeneral journal = new TOGeneral();

                    //while there are more XML nodes to be read
                    while (xmlReader.Read())
                    {
                        //load general journal header details
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            // ReadElementContentAsString leaves the reader on the node after the
                            // end tag. The checks below are separate ifs rather than else-if, so
                            // they test that new node in this same pass before the loop's Read
                            // moves on.
                            journal.Date = xmlReader.ReadElementContentAsString();
                        }

                        // Name comparisons are exact and case-sensitive, so only an element
                        // spelled Reference fills the reference.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Reference")
                        {
                            journal.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            // ReadElementContentAsInt throws when the content is not a whole
                            // number, for example an empty element, which ends the whole load with
                            // an exception.
                            journal.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }

                        // With the flag off, Transaction_Period and Transaction_Number elements in
                        // the file are passed over and both properties stay 0.
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }

                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }

                        // Only header-level GUID elements reach this check. Row GUIDs sit inside
                        // Transactions and are consumed by the row loop, under their own names.
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            journal.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Consolidation_Entry")
                        {
                            // Case-insensitive on the letters: true, True and TRUE all set the
                            // flag. Any other text, empty included, gives false.
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                journal.IsConsolidatedTransaction = true;
                            }
                            else
                            {
                                journal.IsConsolidatedTransaction = false;
                            }
                        }

                        // Parsed as an integer like Number_of_Distributions, with the same
                        // exception on empty or non-numeric text.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Number")
                        {
                            journal.RecurNumber = xmlReader.ReadElementContentAsInt();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Frequency")
                        {
                            journal.RecurFrequency = xmlReader.ReadElementContentAsInt();
                        }

                        // An empty <Transactions/> has no separate end tag. Without the
                        // IsEmptyElement test, the row loop would read on past this entry looking
                        // for one, consuming the rest of the file. An entry with zero rows is
                        // therefore skipped here.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transactions" && !xmlReader.IsEmptyElement)
                        {
                            //while there are more XML nodes to be read
                            while (xmlReader.Read())
                            {
                                //if this is a row node
                                //and this element node is named "Transaction"
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction")
                                {
                                    // A new row per Transaction start tag. Row elements absent
                                    // from the file leave that row's properties at the defaults
                                    // TOGeneralRow gives them.
                                    TOGeneralRow journalRow = new TOGeneralRow();

                                    //while there are more XML nodes to be read
                                    while (xmlReader.Read())
                                    {
                                        //load the row details
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            // Three nested loops share one reader. Each inner loop
                                            // consumes nodes up to its own end tag, so when it
                                            // breaks, the enclosing loop resumes right after that
                                            // element.
                                            journalRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }

                                        // Read only when IncludeGUIDs is set; with the flag off, a
                                        // GL_AccountGUID element is passed over.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_AccountGUID")
                                        {
                                            journalRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        // The row Description is consumed here, inside the row
                                        // loop, so the header checks never see it.
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            journalRow.Description = xmlReader.ReadElementContentAsString();
                                        }

                                        // Amount text is converted right away, so a malformed
                                        // amount in any row aborts the whole load rather than
                                        // skipping the row.
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            // Thousands separators are stripped before conversion.
                                            // For example, "1,250.00" becomes 1250.00.
                                            // Convert.ToDecimal then parses with the invariant
                                            // culture, so the decimal point must be a period.
                                            // Empty content throws.
                                            journalRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            journalRow.JobID = xmlReader.ReadElementContentAsString();
                                        }

                                        // Like the account GUID, the job GUID is read only under
                                        // IncludeGUIDs.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            journalRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Used_for_Reimbursable_Expenses")
                                        {
                                            // Same TRUE test as Consolidation_Entry: true only for
                                            // text that upper-cases to TRUE.
                                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                journalRow.UsedForReimbursableExpenses = true;
                                            }
                                            else
                                            {
                                                journalRow.UsedForReimbursableExpenses = false;
                                            }
                                        }

                                        // The cleared date stays text, like the entry Date, and is
                                        // written back only when non-empty.
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date_Clear_in_Bank_Rec")
                                        {
                                            journalRow.DateClearedInAccountReconciliation = xmlReader.ReadElementContentAsString();
                                        }

                                        //if the end of the row node is reached, stop reading rows
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transaction")
                                        {
                                            // The row joins the entry only once its end tag is
                                            // seen, so rows keep the order they have in the file.
                                            journal.RowCollection.Add(journalRow);
                                            break;
                                        }
                                    }
                                }

                                //if the end of the rows node is reached, stop reading rows
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transactions")
                                {
                                    // Leaving the Transactions loop returns control to the header
                                    // loop, whose end-of-entry check then runs on the current
                                    // node.
                                    break;
                                }
                            }
                        }

                        //if the end of the general journal node is reached, stop reading
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_GLJournal_Entry")
                        {
                            // The entry is added only at its end tag, which is why a file cut off
                            // mid-entry yields fewer objects than i counts.
                            journalCollection.Add(journal);
                            break;
                        }
                    }
                }
            }
            // Closing releases the file before the check and the optional deletion below.
            xmlReader.Close();

            if (logger != null) logger.Log("TOGeneral.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);

            // i counts entry start tags parsed, which is the number reported here.
            if (logger != null) logger.Log(i.ToString() + " general journal entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Called again after the reader has closed the file and before it may be deleted.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Deleted only when DeleteScratchFile is set. The returned objects already hold all
            // parsed data, so they do not depend on the file afterwards.
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("TOGeneral.LoadAll(): END", Logger.LogType.Debug);

            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename_import.xml in the layout the parsers
        /// read, closes it, runs the company's importer on it, and deletes it when
        /// DeleteScratchFile is set. Requires non-null settings and at least one entry. With
        /// Filename gl it writes gl_import.xml, so a gl.xml left by LoadAll is untouched.
        /// </summary>
        public static void SaveAll(TOGeneralSettings settings, Logger logger, TOGeneralCollection journalCollection)
        {
            if (logger != null) logger.Log("TOGeneral.SaveAll(): START", Logger.LogType.Debug);

            if (settings == null) throw new Exception("TOGeneral.SaveAll(): The TOGeneralSettings object that was passed is null.");
            if (journalCollection == null) throw new Exception("TOGeneral.SaveAll(): The journal collection cannot be null.");
            // An empty collection throws here, before any file is created or the company is
            // opened.
            if (journalCollection != null && journalCollection.Count < 1) throw new Exception("TOGeneral.SaveAll(): The journal collection must contain at least one record.");

            //create the file
            if (logger != null) logger.Log("TOGeneral.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            // Creates the file or overwrites an existing one, writing UTF-8 text.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indentation adds whitespace nodes between elements; the parsers' element-name checks
            // pass over these.
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            xmlWriter.WriteStartElement("PAW_GLJournal_Entries");
            // These attributes declare the paw, xsi and xsd prefixes on the root. The xsi:type
            // attributes and the paw: type values written below depend on them.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts entries written. It drives the progress messages and, after the loop, equals
            // journalCollection.Count.
            int i = 0;
            foreach (TOGeneral journal in journalCollection)
            {
                i += 1;

                if (logger != null) logger.Log("Writing data for general journal " + i.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // Dividing by a decimal keeps the fraction that integer division would drop.
                    // For example, entry 1 of 3 gives 33.33 and logs 33, entry 3 of 3 logs 100;
                    // plain int division would log 0 until the last entry.
                    int percentComplete = (int)(i / Convert.ToDecimal(journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_GLJournal_Entry");
                // Every entry element carries the paw:gljournal_entry type attribute, whatever its
                // content.
                xmlWriter.WriteAttributeString("xsi:type", "paw:gljournal_entry");

                // An empty Date is left out, not written as an empty element, so an entry without
                // a date carries no Date element.
                if (journal.Date.Length > 0)
                {
                    xmlWriter.WriteStartElement("Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.Date);
                    xmlWriter.WriteEndElement();
                }

                // Always written, even when empty, so every entry has a Reference element.
                xmlWriter.WriteStartElement("Reference");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // Written from the property as set. It is not derived from RowCollection.Count, so
                // it can differ from the rows that follow.
                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                // The same IncludeSage50InternalInfo flag gates these elements in the parser, so a
                // file written with the flag off yields 0 for both when read back.
                if (settings.IncludeSage50InternalInfo)
                {
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                // GUID is written under IncludeGUIDs even when empty, producing an empty element.
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                // Only TRUE or FALSE is ever written, which the parsers' upper-case comparison
                // maps back to the same boolean.
                xmlWriter.WriteStartElement("Consolidation_Entry");
                if (journal.IsConsolidatedTransaction)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Number");
                xmlWriter.WriteString(journal.RecurNumber.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Frequency");
                xmlWriter.WriteString(journal.RecurFrequency.ToString());
                xmlWriter.WriteEndElement();

                // Always written. With zero rows it closes as an empty element, which the parsers
                // skip through their IsEmptyElement test.
                xmlWriter.WriteStartElement("Transactions");
                for (int col = 0; col < journal.RowCollection.Count; col++)
                {
                    xmlWriter.WriteStartElement("Transaction");

                    // An empty account leaves out GL_Account entirely instead of writing an empty
                    // id.
                    if (journal.RowCollection[col].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    // The account GUID element is written whenever IncludeGUIDs is set, even when
                    // empty, unlike GL_Account above.
                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_AccountGUID");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Description is always written, even when empty.
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[col].Description);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Amount");
                    // Written with the invariant culture (a period decimal point), so the readers
                    // read it back on any machine.
                    xmlWriter.WriteString(journal.RowCollection[col].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // Job_ID follows the same rule as GL_Account: left out when empty, otherwise
                    // typed paw:id.
                    if (journal.RowCollection[col].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    // Written under IncludeGUIDs regardless of whether the job GUID is empty.
                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[col].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Always written as TRUE or FALSE, so the parser always finds a value for each
                    // row.
                    xmlWriter.WriteStartElement("Used_for_Reimbursable_Expenses");
                    if (journal.RowCollection[col].UsedForReimbursableExpenses)
                    {
                        xmlWriter.WriteString("TRUE");
                    }
                    else
                    {
                        xmlWriter.WriteString("FALSE");
                    }
                    xmlWriter.WriteEndElement();

                    // Left out when empty, otherwise typed paw:date like the entry Date.
                    if (journal.RowCollection[col].DateClearedInAccountReconciliation.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Date_Clear_in_Bank_Rec");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                        xmlWriter.WriteString(journal.RowCollection[col].DateClearedInAccountReconciliation);
                        xmlWriter.WriteEndElement();
                    }

                    // Closes Transaction; the next two WriteEndElement calls close Transactions
                    // and then the entry, in that nesting order.
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }
            // Closes the root PAW_GLJournal_Entries element opened before the loop.
            xmlWriter.WriteEndElement();
            // Close flushes and releases the file. This has to happen before the importer below
            // reads it, or the file could be incomplete.
            xmlWriter.Close();

            // Runs between closing the written file and handing it to the importer.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            //importing to Sage 50
            if (logger != null) logger.Log("TOGeneral.SaveAll(): Importing general journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            if (logger != null) logger.Log("Importing general journal data into Sage 50...", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The company is opened only after the file is complete, so a failure while writing
            // throws before the company is touched.
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            Import importer = (Import)app.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjGeneralJournal);
            // The same field list, in the same order and with the same flag-dependent entries, as
            // the exporter in LoadAll, so this import covers the fields the writer above produced.
            importer.ClearImportFieldList();
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldReference)); // Reference
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldDate)); // Date
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcct)); // GL Account Number
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcctGUID)); // GL Account GUID
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(13);
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowAmount)); // Amount
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(14);
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowComment)); // Line Item Description
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowProject)); // Job ID
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldsRowProjectGUID)); // Job GUID
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowReim)); // IsReimbursable
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowClearDate)); // Cleared Date
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldGUID)); // Transaction GUID
            if (settings.IncludeSage50InternalInfo)
            {
                importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldTransNo)); // Transaction Number
                importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldPeriod)); // Transaction Period
            }
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRecur)); // IsRecurring
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldConsolidate)); // IsConsolidated
            importer.SetFileIncludesHeadersFlag(1);
            // The importer reads the _import.xml file just written, not the plain Filename.xml
            // that LoadAll and Export use.
            importer.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // Loads the file into the company. Any error raised here propagates, and the scratch
            // file is then not deleted.
            importer.Import();

            if (logger != null) logger.Log("TOGeneral.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug);

            // i equals the collection count here, so this reports how many entries were written to
            // the file.
            if (logger != null) logger.Log(i.ToString() + " of " + journalCollection.Count.ToString() + " general journal entries successfully imported into Sage 50.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Called after the import and before the optional deletion of the same file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            //delete the scratch file if the user so desires
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            if (logger != null) logger.Log("TOGeneral.SaveAll(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// Runs the same export, validation and parsing as LoadAll, then rewrites Filename.xml in
        /// place from the parsed objects and returns how many entries it parsed. The file left
        /// behind is in this class's layout: only the fields it knows, indented, amounts in
        /// invariant form. It is never deleted, whatever DeleteScratchFile says.
        /// </summary>
        public static int Export(TOGeneralSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            if (logger != null) logger.Log("TOGeneral.Export(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOGeneral.Export(): The TOGeneralSettings object that was passed is null.");

            // Filled by the parse below, then serialized back over the same file.
            TOGeneralCollection journalCollection = new TOGeneralCollection();

            //export from Sage 50 to XML file
            if (logger != null) logger.Log("TOGeneral.Export(): Exporting general journal entries to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // An Information-level start message that LoadAll does not send; the empty Information
            // message near the end closes it.
            if (logger != null) logger.Log("Exporting general journal entries...", Logger.LogType.Information);

            if (logger != null) logger.Log("Exporting general journal data from Sage 50 to file...", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // From here to the export call, the setup is the same as LoadAll, so field-list or
            // date-range changes belong in both.
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            Export exporter = (Export)app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjGeneralJournal);
            exporter.ClearExportFieldList();
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldReference)); // Reference
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldDate)); // Date
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcct)); // GL Account Number
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcctGUID)); // GL Account GUID
            // The same literal values 13 and 14, at the same positions, as in LoadAll's list.
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(13);
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowAmount)); // Amount
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(14);
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowComment)); // Line Item Description
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowProject)); // Job ID
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldsRowProjectGUID)); // Job GUID
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowReim)); // IsReimbursable
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowClearDate)); // Cleared Date
            if (settings.IncludeGUIDs) exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldGUID)); // Transaction GUID
            if (settings.IncludeSage50InternalInfo)
            {
                exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldTransNo)); // Transaction Number
                exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldPeriod)); // Transaction Period
            }
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRecur)); // IsRecurring
            exporter.AddToExportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldConsolidate)); // IsConsolidated
            // The same default-date rule as LoadAll: if either date is default(DateTime), the
            // fixed wide range below replaces both bounds.
            if (fromDate.Year == 1 & fromDate.Month == 1 & fromDate.Day == 1 || toDate.Year == 1 & toDate.Month == 1 & toDate.Day == 1)
            {
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both dates are passed through as the range bounds.
                exporter.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }
            exporter.SetIncludeHeadersFlag(1);
            exporter.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // This is the first time the file is written; it is overwritten again further down by
            // this method's own writer.
            exporter.Export();
            // Runs before the file is validated and opened for parsing.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");


            //validate the formatting requirements of the exported XML file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOGeneral.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null) logger.Log("Validating general journal data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Validation runs on the exporter's output, before this method rewrites it in its
                // own layout.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //read file into memory
            if (logger != null) logger.Log("TOGeneral.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null) logger.Log("TOGeneral.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Same forward-only parse as LoadAll; each branch below mirrors it element for
            // element.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // As in LoadAll, no external DTDs or entities are fetched.
            xmlReader.XmlResolver = null;

            // Counts entry start tags while parsing. It is reset to 0 before the writing loop and
            // reused there.
            int i = 0; //count of interface records added to the collection

            //while there are more XML nodes to be read
            while (xmlReader.Read())
            {
                //if this is an element node
                //and this element node is named "PAW_GLJournal_Entry"
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_GLJournal_Entry")
                {
                    //increment the count of interface objects that have been created so far
                    i += 1;

                    if (logger != null) logger.Log("Loading general journal data file. Currently parsing record " + i.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                    // New object per entry, so absent elements leave defaults rather than the
                    // previous entry's values.
                    TOGeneral journal = new TOGeneral();

                    //while there are more XML nodes to be read
                    while (xmlReader.Read())
                    {
                        //load general journal header details
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            // As in LoadAll, the checks that follow are separate ifs, so the node
                            // left by this read is still examined in this pass.
                            journal.Date = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Reference")
                        {
                            journal.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            journal.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }

                        // Without IncludeSage50InternalInfo, these elements are passed over and,
                        // since the writer below also omits them, they disappear from the
                        // rewritten file.
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }

                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }

                        // Likewise, with IncludeGUIDs off the header GUID is neither read nor
                        // rewritten, so it is absent from the file this method leaves behind.
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            journal.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Consolidation_Entry")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                journal.IsConsolidatedTransaction = true;
                            }
                            else
                            {
                                journal.IsConsolidatedTransaction = false;
                            }
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Number")
                        {
                            journal.RecurNumber = xmlReader.ReadElementContentAsInt();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Frequency")
                        {
                            journal.RecurFrequency = xmlReader.ReadElementContentAsInt();
                        }

                        // The IsEmptyElement test keeps an empty Transactions element from sending
                        // the row loop past this entry.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transactions" && !xmlReader.IsEmptyElement)
                        {
                            //while there are more XML nodes to be read
                            while (xmlReader.Read())
                            {
                                //if this is a row node
                                //and this element node is named "Transaction"
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction")
                                {
                                    // One row object per Transaction start tag; it joins the entry
                                    // only when the row's end tag is reached.
                                    TOGeneralRow journalRow = new TOGeneralRow();

                                    //while there are more XML nodes to be read
                                    while (xmlReader.Read())
                                    {
                                        //load the row details
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            journalRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }

                                        // With IncludeGUIDs off, row GUIDs are skipped here and
                                        // also left out by the writer below.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_AccountGUID")
                                        {
                                            journalRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            journalRow.Description = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            // Same comma stripping and invariant parse as
                                            // in LoadAll.
                                            journalRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            journalRow.JobID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            journalRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Used_for_Reimbursable_Expenses")
                                        {
                                            // Text other than a case variant of TRUE reads as
                                            // false and is rewritten as FALSE.
                                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                journalRow.UsedForReimbursableExpenses = true;
                                            }
                                            else
                                            {
                                                journalRow.UsedForReimbursableExpenses = false;
                                            }
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date_Clear_in_Bank_Rec")
                                        {
                                            journalRow.DateClearedInAccountReconciliation = xmlReader.ReadElementContentAsString();
                                        }

                                        //if the end of the row node is reached, stop reading rows
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transaction")
                                        {
                                            // Rows are added in file order, which the writer below
                                            // keeps.
                                            journal.RowCollection.Add(journalRow);
                                            break;
                                        }
                                    }
                                }

                                //if the end of the rows node is reached, stop reading rows
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transactions")
                                {
                                    break;
                                }
                            }
                        }

                        //if the end of the general journal node is reached, stop reading
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_GLJournal_Entry")
                        {
                            // Only completed entries are added; the count returned at the end is
                            // taken from this collection.
                            journalCollection.Add(journal);
                            break;
                        }
                    }
                }
            }
            // The reader must be closed before the writer below opens the same path.
            xmlReader.Close();

            if (logger != null) logger.Log("TOGeneral.Export(): Journal objects successfully built.", Logger.LogType.Debug);

            // i here counts entry start tags, which can exceed the returned collection count when
            // an entry is left unfinished.
            if (logger != null) logger.Log(i.ToString() + " general journal entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Runs between closing the reader and reopening the same file for writing.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            //write journal set to XML file
            if (logger != null) logger.Log("TOGeneral.Export(): Writing general journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            //create the file
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            // The writer opened just above overwrites the exporter's file. The reader was closed
            // first, and everything parsed is already in the collection.
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            xmlWriter.WriteStartElement("PAW_GLJournal_Entries");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Reset so i now counts entries written, for progress messages only.
            i = 0;
            foreach (TOGeneral journal in journalCollection)
            {
                i += 1;

                if (logger != null) logger.Log("Writing data for general journal " + i.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // Same decimal percentage as SaveAll: entry 2 of 4 logs 50.
                    int percentComplete = (int)(i / Convert.ToDecimal(journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_GLJournal_Entry");
                xmlWriter.WriteAttributeString("xsi:type", "paw:gljournal_entry");

                // An entry whose Date was empty in the exported file is rewritten without a Date
                // element.
                if (journal.Date.Length > 0)
                {
                    xmlWriter.WriteStartElement("Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.Date);
                    xmlWriter.WriteEndElement();
                }

                // Reference is always rewritten, even empty.
                xmlWriter.WriteStartElement("Reference");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // Rewritten exactly as parsed, not recounted from the rows.
                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                if (settings.IncludeSage50InternalInfo)
                {
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                // The value parsed from the export is normalised to TRUE or FALSE when rewritten.
                xmlWriter.WriteStartElement("Consolidation_Entry");
                if (journal.IsConsolidatedTransaction)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Number");
                xmlWriter.WriteString(journal.RecurNumber.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Frequency");
                xmlWriter.WriteString(journal.RecurFrequency.ToString());
                xmlWriter.WriteEndElement();

                // Written even for an entry with no rows, producing an empty element.
                xmlWriter.WriteStartElement("Transactions");
                for (int col = 0; col < journal.RowCollection.Count; col++)
                {
                    xmlWriter.WriteStartElement("Transaction");

                    // Empty accounts are dropped, as in SaveAll.
                    if (journal.RowCollection[col].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_AccountGUID");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Description is written even when empty, as in SaveAll.
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[col].Description);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Amount");
                    // Invariant formatting, so the parsers read it back on any machine. A parsed
                    // "1,250.00" was stored as 1250.00 and is rewritten as 1250.00, without the
                    // separator.
                    xmlWriter.WriteString(journal.RowCollection[col].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // Empty job ids are dropped, as in SaveAll.
                    if (journal.RowCollection[col].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[col].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Always rewritten as TRUE or FALSE.
                    xmlWriter.WriteStartElement("Used_for_Reimbursable_Expenses");
                    if (journal.RowCollection[col].UsedForReimbursableExpenses)
                    {
                        xmlWriter.WriteString("TRUE");
                    }
                    else
                    {
                        xmlWriter.WriteString("FALSE");
                    }
                    xmlWriter.WriteEndElement();

                    // Omitted when empty, as in SaveAll.
                    if (journal.RowCollection[col].DateClearedInAccountReconciliation.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Date_Clear_in_Bank_Rec");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                        xmlWriter.WriteString(journal.RowCollection[col].DateClearedInAccountReconciliation);
                        xmlWriter.WriteEndElement();
                    }

                    // Closes Transaction; the next two calls close Transactions and then the
                    // entry.
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }
            // Closes the root element opened before the loop.
            xmlWriter.WriteEndElement();
            // Closing flushes the rewritten file before the check below.
            xmlWriter.Close();

            // Runs after the rewrite is closed and before this method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // An empty Information message closes the Information-level start message sent at the
            // top.
            if (logger != null) logger.Log("", Logger.LogType.Information);

            if (logger != null) logger.Log("TOGeneral.Export(): END", Logger.LogType.Debug);

            // Returns the number of completed entries parsed and rewritten, not the start-tag
            // count in i.
            return journalCollection.Count;
        }

        /// <summary>
        /// Runs the company's importer on an existing FileLocation\Filename.xml, using the same
        /// field list as the other methods. The file is neither validated nor parsed here, and it
        /// is left in place afterwards. Settings must be non-null.
        /// </summary>
        public static void Import(TOGeneralSettings settings, Logger logger)
        {
            if (logger != null) logger.Log("TOGeneral.Import(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOGeneral.Import(): The TOGeneralSettings object that was passed is null.");


            //import to Sage 50
            if (logger != null) logger.Log("TOGeneral.Import(): Importing general journal from " + settings.Filename + ".xml...", Logger.LogType.Debug);

            if (logger != null) logger.Log("Importing general journal entries...", Logger.LogType.Information);

            if (logger != null) logger.Log("Importing general journal data into Sage 50...", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The company is opened from the same settings as in the other methods, and the
            // importer is created for the general journal.
            Interop.PeachwServer.Application app = Sage50Application.OpenCompany(settings);
            Interop.PeachwServer.Import importer = (Interop.PeachwServer.Import)app.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjGeneralJournal);
            // Cleared and rebuilt in the same order and with the same flag-dependent entries as
            // SaveAll's importer, including the literal 13 and 14 under IncludeGUIDs.
            importer.ClearImportFieldList();
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldReference)); // Reference
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldDate)); // Date
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcct)); // GL Account Number
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowGLAcctGUID)); // GL Account GUID
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(13);
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowAmount)); // Amount
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(14);
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowComment)); // Line Item Description
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowProject)); // Job ID
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldsRowProjectGUID)); // Job GUID
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowReim)); // IsReimbursable
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRowClearDate)); // Cleared Date
            if (settings.IncludeGUIDs) importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldGUID)); // Transaction GUID
            if (settings.IncludeSage50InternalInfo)
            {
                importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldTransNo)); // Transaction Number
                importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldPeriod)); // Transaction Period
            }
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldRecur)); // IsRecurring
            importer.AddToImportFieldList(Convert.ToInt16(PeachwIEGLJournalFields.peachwIEGLJournalFieldConsolidate)); // IsConsolidated
            importer.SetFileIncludesHeadersFlag(1);
            // Unlike SaveAll, this imports Filename.xml itself, so a file produced by Export or
            // WriteDataFile can be passed in directly.
            importer.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            importer.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // Errors raised by the importer propagate; the log lines below run only after a
            // successful call.
            importer.Import();

            if (logger != null) logger.Log("TOGeneral.Import(): General journal objects successfully imported to database.", Logger.LogType.Debug);

            if (logger != null) logger.Log("General journal entries successfully imported into Sage 50.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Called once the importer has finished with the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Closes the Information-level message sent at the start, as Export does.
            if (logger != null) logger.Log("", Logger.LogType.Information);

            if (logger != null) logger.Log("TOGeneral.Import(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// Parses an existing FileLocation\Filename.xml into a collection with the same loop as
        /// LoadAll, without opening the company or deleting the file. IncludeGUIDs and
        /// IncludeSage50InternalInfo still decide which optional elements are read. Values for
        /// switched-off elements stay at their defaults even when the file contains them.
        /// </summary>
        public static TOGeneralCollection ReadDataFile(TOGeneralSettings settings, Logger logger)
        {
            if (logger != null) logger.Log("TOGeneral.ReadDataFile(): START", Logger.LogType.Debug);
            if (settings == null) throw new Exception("TOGeneral.ReadDataFile(): The TOGeneralSettings object that was passed is null.");

            // Returned empty when the file holds no entry elements.
            TOGeneralCollection journalCollection = new TOGeneralCollection();

            // Here the check runs first, since no exporter call precedes reading the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            //validate the formatting requirements of the XML file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("TOGeneral.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null) logger.Log("Validating general journal data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // Validation runs only if the file exists. A missing file surfaces as an error
                // from the reader below instead.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //read file into memory
            if (logger != null) logger.Log("TOGeneral.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null) logger.Log("TOGeneral.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // The same forward-only reader as LoadAll, created without an external resolver on the
            // next line.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            xmlReader.XmlResolver = null;
            // Counts start tags only. Unlike LoadAll, the final message does not report this
            // number.
            int i = 0; //count of interface records added to the collection

            //while there are more XML nodes to be read
            while (xmlReader.Read())
            {
                //if this is an element node
                //and this element node is named "PAW_GLJournal_Entry"
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_GLJournal_Entry")
                {
                    //increment the count of interface objects that have been created so far
                    i += 1;

                    if (logger != null) logger.Log("Loading general journal data file. Currently parsing record " + i.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                    // A fresh entry object per start tag, so values never carry over between
                    // entries.
                    TOGeneral journal = new TOGeneral();

                    //while there are more XML nodes to be read
                    while (xmlReader.Read())
                    {
                        //load general journal header details
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            // The checks that follow are separate ifs, so the node left by this
                            // read is still examined in this pass, as in LoadAll.
                            journal.Date = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Reference")
                        {
                            journal.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            // Throws on empty or non-numeric content, which aborts the read of the
                            // whole file.
                            journal.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }

                        // With the flag off, period and number are passed over even when present
                        // in the file.
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }

                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }

                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            journal.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Consolidation_Entry")
                        {
                            // True only for text that upper-cases to TRUE.
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                journal.IsConsolidatedTransaction = true;
                            }
                            else
                            {
                                journal.IsConsolidatedTransaction = false;
                            }
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Number")
                        {
                            journal.RecurNumber = xmlReader.ReadElementContentAsInt();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Recur_Frequency")
                        {
                            journal.RecurFrequency = xmlReader.ReadElementContentAsInt();
                        }

                        // The empty-element test keeps the row loop from reading into later
                        // entries when Transactions has no rows.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transactions" && !xmlReader.IsEmptyElement)
                        {
                            //while there are more XML nodes to be read
                            while (xmlReader.Read())
                            {
                                //if this is a row node
                                //and this element node is named "Transaction"
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction")
                                {
                                    // One row per Transaction start tag, added only at its end
                                    // tag.
                                    TOGeneralRow journalRow = new TOGeneralRow();

                                    //while there are more XML nodes to be read
                                    while (xmlReader.Read())
                                    {
                                        //load the row details
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            journalRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }

                                        // Row GUIDs are read only under IncludeGUIDs.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_AccountGUID")
                                        {
                                            journalRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            journalRow.Description = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            // Same comma stripping and invariant parse as
                                            // in LoadAll.
                                            journalRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            journalRow.JobID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            journalRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Used_for_Reimbursable_Expenses")
                                        {
                                            // The same TRUE test as the header consolidation flag.
                                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                journalRow.UsedForReimbursableExpenses = true;
                                            }
                                            else
                                            {
                                                journalRow.UsedForReimbursableExpenses = false;
                                            }
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date_Clear_in_Bank_Rec")
                                        {
                                            journalRow.DateClearedInAccountReconciliation = xmlReader.ReadElementContentAsString();
                                        }

                                        //if the end of the row node is reached, stop reading rows
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transaction")
                                        {
                                            // Rows keep file order.
                                            journal.RowCollection.Add(journalRow);
                                            break;
                                        }
                                    }
                                }

                                //if the end of the rows node is reached, stop reading rows
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Transactions")
                                {
                                    break;
                                }
                            }
                        }

                        //if the end of the general journal node is reached, stop reading
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_GLJournal_Entry")
                        {
                            // Only entries whose end tag is reached are returned.
                            journalCollection.Add(journal);
                            break;
                        }
                    }
                }
            }
            // Closed before the final check so the file is released when this method returns.
            xmlReader.Close();

            if (logger != null) logger.Log("TOGeneral.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);

            if (logger != null) logger.Log("General journal entries successfully loaded into memory.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Called after the reader has released the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("TOGeneral.ReadDataFile(): END", Logger.LogType.Debug);

            // The caller owns the returned collection; the file on disk is unchanged.
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename.xml in the same layout as SaveAll,
        /// without opening the company or importing. Any existing file at that path is overwritten.
        /// Requires non-null settings and at least one entry; the output can then be read back by
        /// ReadDataFile or imported by Import.
        /// </summary>
        public static void WriteDataFile(TOGeneralSettings settings, Logger logger, TOGeneralCollection journalCollection)
        {
            if (logger != null) logger.Log("TOGeneral.WriteDataFile(): START", Logger.LogType.Debug);

            if (settings == null) throw new Exception("TOGeneral.WriteDataFile(): The TOGeneralSettings object that was passed is null.");
            if (journalCollection == null) throw new Exception("TOGeneral.WriteDataFile(): The journal collection cannot be null.");
            // An empty collection throws before the file is created, so an existing file is left
            // as it was.
            if (journalCollection != null && journalCollection.Count < 1) throw new Exception("TOGeneral.WriteDataFile(): The journal collection must contain at least one record.");

            //create the file
            if (logger != null) logger.Log("TOGeneral.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // Creates the file or overwrites an existing one at Filename.xml, not the _import.xml
            // name SaveAll uses.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            // The same root element and prefix declarations as SaveAll, which the xsi:type
            // attributes written below depend on.
            xmlWriter.WriteStartElement("PAW_GLJournal_Entries");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts entries written, for progress messages.
            int i = 0;
            foreach (TOGeneral journal in journalCollection)
            {
                i += 1;

                if (logger != null) logger.Log("Writing data for general journal " + i.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // Decimal division keeps progress fractional: entry 1 of 4 logs 25.
                    int percentComplete = (int)(i / Convert.ToDecimal(journalCollection.Count) * 100);
                    logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_GLJournal_Entry");
                xmlWriter.WriteAttributeString("xsi:type", "paw:gljournal_entry");

                // An empty Date is left out, as in SaveAll.
                if (journal.Date.Length > 0)
                {
                    xmlWriter.WriteStartElement("Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.Date);
                    xmlWriter.WriteEndElement();
                }

                // Always written, even when empty.
                xmlWriter.WriteStartElement("Reference");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // Written as set, not derived from the rows.
                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                // Written only under IncludeSage50InternalInfo, matching what ReadDataFile reads
                // under the same flag.
                if (settings.IncludeSage50InternalInfo)
                {
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                // Written under IncludeGUIDs even when empty.
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                // Only TRUE or FALSE is written, which the parsers map back to the same boolean.
                xmlWriter.WriteStartElement("Consolidation_Entry");
                if (journal.IsConsolidatedTransaction)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Number");
                xmlWriter.WriteString(journal.RecurNumber.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Recur_Frequency");
                xmlWriter.WriteString(journal.RecurFrequency.ToString());
                xmlWriter.WriteEndElement();

                // With zero rows this becomes an empty element, which the parsers skip.
                xmlWriter.WriteStartElement("Transactions");
                for (int col = 0; col < journal.RowCollection.Count; col++)
                {
                    xmlWriter.WriteStartElement("Transaction");

                    // Empty accounts produce no GL_Account element.
                    if (journal.RowCollection[col].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    // Written under IncludeGUIDs regardless of content.
                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_AccountGUID");
                        xmlWriter.WriteString(journal.RowCollection[col].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[col].Description);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Amount");
                    // Invariant decimal text, as in SaveAll.
                    xmlWriter.WriteString(journal.RowCollection[col].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // Empty job ids produce no Job_ID element.
                    if (journal.RowCollection[col].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[col].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    // Written under IncludeGUIDs regardless of content, as in SaveAll.
                    if (settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[col].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Always written as TRUE or FALSE.
                    xmlWriter.WriteStartElement("Used_for_Reimbursable_Expenses");
                    if (journal.RowCollection[col].UsedForReimbursableExpenses)
                    {
                        xmlWriter.WriteString("TRUE");
                    }
                    else
                    {
                        xmlWriter.WriteString("FALSE");
                    }
                    xmlWriter.WriteEndElement();

                    // Omitted when empty, otherwise typed paw:date.
                    if (journal.RowCollection[col].DateClearedInAccountReconciliation.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Date_Clear_in_Bank_Rec");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                        xmlWriter.WriteString(journal.RowCollection[col].DateClearedInAccountReconciliation);
                        xmlWriter.WriteEndElement();
                    }

                    // Closes Transaction; the next two calls close Transactions and then the
                    // entry.
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }
            // Closes the root element.
            xmlWriter.WriteEndElement();
            // Closing flushes and releases the file before the checks below and before any later
            // Import or ReadDataFile call opens it.
            xmlWriter.Close();

            // Runs once the writer has released the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("TOGeneral.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug);

            // A Detail message with no count, unlike SaveAll's final message.
            if (logger != null) logger.Log("General journal entries successfully written to data file.", Logger.LogType.Detail);

            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("TOGeneral.WriteDataFile(): END", Logger.LogType.Debug);
        }
    }
}
