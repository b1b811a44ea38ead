/*
 * Models one inventory adjustment as trimmed header values plus a collection of rows, and moves
 * collections of them between the PeachwServer COM application and XML files in the PAW_Items
 * layout. LoadAll and Export run the adjustments journal exporter and then parse the exported file
 * into objects. SaveAll and Import feed a file to the matching importer, while ReadDataFile and
 * WriteDataFile only parse or write the file without touching COM. The methods share no static
 * state; they meet through the path built from settings.FileLocation and settings.Filename, so
 * Export leaves a file that ReadDataFile reads, and WriteDataFile writes the file Import consumes.
 * Each COM method obtains its own login and application, and all four use one field-index list
 * whose two conditional indices depend on IncludeSage50InternalInfo.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Text;
using Sage.IO.XML;
using Sage.IO.CSV;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using System.Runtime.InteropServices;
using System.Linq;
using PeachwServer = Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds one inventory adjustment: header values as strings or numbers, plus its item rows in
    /// RowCollection. The static methods below build instances from parsed XML and write them back,
    /// so every property here maps to one element of a PAW_Item, except RowCollection, which maps
    /// to the nested AdjustmentItems block.
    /// </summary>
    public class TOInventoryAdjustment
    {
        #region Fields
        /// <summary>
        /// String fields start as empty strings rather than null, and every string setter trims, so
        /// the writers can test Length without a null check. Assigning null through a setter throws
        /// NullReferenceException from Trim, which keeps these fields non-null.
        /// </summary>
        private string _itemID = "";
        private string _referenceNumber = "";
        private string _date = "";
        private string _jobID = "";
        private string _reasonToAdjust = "";
        private string _inventoryAccount = "";
        /// <summary>
        /// Decimal keeps the scale of the parsed text, so "12.50" is stored as 12.50m and written
        /// back as "12.50" by the invariant-culture ToString in the writers.
        /// </summary>
        private decimal _amountAdjusted = 0.00m;
        private string _dateInventoryAccountClearedInBankRec = "";
        /// <summary>
        /// Stored exactly as read and never recomputed from RowCollection, so the written
        /// Number_of_Distributions can differ from the number of AdjustmentItem elements written
        /// beside it.
        /// </summary>
        private int _numberOfDistributions = 0;
        /// <summary>
        /// Starts as an empty collection so the parsers can call RowCollection.Add on a freshly
        /// constructed record without assigning one first.
        /// </summary>
        private TOInventoryAdjustmentRowCollection _rowCollection = new TOInventoryAdjustmentRowCollection();
        /// <summary>
        /// This and _transactionNumber are filled by the parsers and written by the writers only
        /// when settings.IncludeSage50InternalInfo is set; otherwise they stay 0.
        /// </summary>
        private int _transactionPeriod = 0;
        private int _transactionNumber = 0;
        /// <summary>
        /// Optional on output: an empty value leaves the Serial_Number element out of the written
        /// XML entirely.
        /// </summary>
        private string _serialNumber = "";
        #endregion

        #region Constructors
        /// <summary>
        /// Does nothing; all state comes from the field initialisers, so a new instance has empty
        /// strings, zero numbers and an empty row collection.
        /// </summary>
        public TOInventoryAdjustment()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Read from the ID element and written back as ID only when non-empty; the setter trims,
        /// so " A1 " is stored as "A1".
        /// </summary>
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                _itemID = value.Trim();
            }
        }
        /// <summary>
        /// Maps to the Reference element; trimmed on set and omitted on output when empty.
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
        /// Kept as the raw element text rather than a DateTime, so no date parsing or culture
        /// conversion happens in either direction; only surrounding whitespace is removed.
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
        /// Maps to the JobID element; trimmed on set and omitted on output when empty.
        /// </summary>
        public string JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                _jobID = value.Trim();
            }
        }
        /// <summary>
        /// Unlike the other optional text values, ReasonToAdjust is always written, so an empty
        /// reason still produces an empty ReasonToAdjust element in the output.
        /// </summary>
        public string ReasonToAdjust
        {
            get
            {
                return _reasonToAdjust;
            }
            set
            {
                _reasonToAdjust = value.Trim();
            }
        }
        /// <summary>
        /// Maps to the InventoryAccount element; trimmed on set and omitted on output when empty.
        /// </summary>
        public string InventoryAccount
        {
            get
            {
                return _inventoryAccount;
            }
            set
            {
                _inventoryAccount = value.Trim();
            }
        }
        /// <summary>
        /// The setter stores the value as given; the parsers strip commas and convert with the
        /// invariant culture before assigning it.
        /// </summary>
        public decimal AmountAdjusted
        {
            get
            {
                return _amountAdjusted;
            }
            set
            {
                _amountAdjusted = value;
            }
        }
        /// <summary>
        /// Raw text of the InvAcntDateClearedInBankRec element, kept as a string like Date and
        /// omitted on output when empty.
        /// </summary>
        public string DateInventoryAccountClearedInBankRec
        {
            get
            {
                return _dateInventoryAccountClearedInBankRec;
            }
            set
            {
                _dateInventoryAccountClearedInBankRec = value.Trim();
            }
        }
        /// <summary>
        /// No range check; a non-integer Number_of_Distributions element makes
        /// ReadElementContentAsInt throw while parsing, so a stored value always came from integer
        /// text or the default 0.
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
        /// The setter replaces the collection object itself; the parsers never call it and instead
        /// add rows to the existing collection, and the writers read Count and the indexer from
        /// whatever object is set here.
        /// </summary>
        public TOInventoryAdjustmentRowCollection RowCollection
        {
            get
            {
                return _rowCollection;
            }
            set
            {
                _rowCollection = value;
            }
        }
        /// <summary>
        /// Only read from or written to XML when IncludeSage50InternalInfo is set, so a write and
        /// read without the flag leaves nothing for it in the file and reads back 0.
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
        /// Follows the same flag rule as TransactionPeriod: ignored on read and left out on write
        /// unless IncludeSage50InternalInfo is set.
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
        /// Read whatever the internal-info flag says, unlike TransactionPeriod and
        /// TransactionNumber; trimmed on set and omitted on output when empty.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value.Trim();
            }
        }
        #endregion

        #region Custom COM-based Methods

        /// <summary>
        /// Exports the adjustments journal through the COM server to FileLocation\Filename.xml,
        /// parses that file into a new collection and returns it. fromDate and toDate choose the
        /// date filter, and a default value in either widens it to a fixed range. With
        /// DeleteScratchFile set the exported file is removed after parsing, so the returned
        /// collection is the only copy left. COM, validation and parse errors propagate to the
        /// caller as exceptions.
        /// </summary>
        public static TOInventoryAdjustmentCollection LoadAll(TOInventoryAdjustmentSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Every log call is guarded by a null check, so logger is optional throughout; passing
            // null only silences output and changes no behaviour.
            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): START", Logger.LogType.Debug); }

            // settings is required because every path, credential and flag below is read from it;
            // a null is rejected before any COM work starts or any file is touched.
            if (settings == null) { throw new Exception("TOInventoryAdjustment.LoadAll(): The TOInventoryAdjustmentSettings object that was passed is null."); }

            // Starts empty; if the exported file has no PAW_Item elements the method returns it
            // empty rather than null.
            TOInventoryAdjustmentCollection toJournalCollection = new TOInventoryAdjustmentCollection();

            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): Exporting inventory adjustments to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Exporting inventory journal data from Sage 50 to file...", Logger.LogType.Detail); }
            // Percentage entries in this method are always "-1"; a computed share is sent only
            // inside the writer loops of SaveAll, Export and WriteDataFile.
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Each call builds its own COM login and application object from the server's class
            // and reuses the current login before asking for the application with the configured
            // credentials.
            PeachwServer.LoginSelector loginMgr = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginMgr.GetCurrentLoginObject();
            PeachwServer.Application sage50AppObj = login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is bound to the adjustments journal object type, and clearing the field
            // list first means the export is driven by the indices added next rather than by any
            // list the exporter starts with.
            PeachwServer.Export sage50XMLExporter = sage50AppObj.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjAdjustmentsJournal);
            sage50XMLExporter.ClearExportFieldList();
            // The same index sequence, with the same conditional pair, appears in all four COM
            // methods; a change here belongs in each of them so exports and imports keep using one
            // field list.
            sage50XMLExporter.AddToExportFieldList(12);
            sage50XMLExporter.AddToExportFieldList(6);
            sage50XMLExporter.AddToExportFieldList(2);
            sage50XMLExporter.AddToExportFieldList(7);
            sage50XMLExporter.AddToExportFieldList(9);
            sage50XMLExporter.AddToExportFieldList(15);
            sage50XMLExporter.AddToExportFieldList(5);
            sage50XMLExporter.AddToExportFieldList(0);
            sage50XMLExporter.AddToExportFieldList(3);
            sage50XMLExporter.AddToExportFieldList(8);
            sage50XMLExporter.AddToExportFieldList(11);
            sage50XMLExporter.AddToExportFieldList(4);
            sage50XMLExporter.AddToExportFieldList(1);
            sage50XMLExporter.AddToExportFieldList(16);
            // The two extra indices are added only with IncludeSage50InternalInfo, the same flag
            // that decides whether Transaction_Period and Transaction_Number are read below. They
            // go in before the final index, so that index stays last in both cases.
            if (settings.IncludeSage50InternalInfo)
            {
                sage50XMLExporter.AddToExportFieldList(14);
                sage50XMLExporter.AddToExportFieldList(13);
            }
            sage50XMLExporter.AddToExportFieldList(10);

            // Year 1, month 1, day 1 is the date of default(DateTime) and DateTime.MinValue, which
            // callers pass for an unset bound. Only the date part is tested, so any time of day on
            // that date still counts as unset. If either bound is unset both are replaced:
            // fromDate unset with toDate set to a real day still exports the whole fixed range,
            // not everything up to toDate.
            if (
                (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1)
                ||
                (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
               )
            {
                sage50XMLExporter.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both bounds are passed on unchanged, time of day included; no check that
                // fromDate comes before toDate is made here.
                sage50XMLExporter.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // The importers make the matching SetFileIncludesHeadersFlag(1) call, so export and
            // import agree on this setting.
            sage50XMLExporter.SetIncludeHeadersFlag(1);
            // The path is built by plain concatenation with a backslash, so FileLocation "out" and
            // Filename "adj" give "out\adj.xml", and a FileLocation ending in a backslash gives a
            // doubled one. The same expression is rebuilt at every use below rather than stored
            // once.
            sage50XMLExporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            sage50XMLExporter.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            sage50XMLExporter.Export();
            // The path goes to Sage50Application.CheckIfBeingUsedByAnotherProcess between the COM
            // export and the first read, and again before the optional delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the file exists. If the export produced no file,
            // validation is skipped and the XmlTextReader below throws when it first reads the
            // missing path, so the method ends in an exception rather than an empty result.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating assembly journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                // The validator gets the path rather than an open reader, so the file is read once
                // to validate and again to parse.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The file is read forward once by a single XmlTextReader shared by three nested
            // loops: records, the AdjustmentItems block, and each AdjustmentItem. Each inner loop
            // advances the same reader and breaks on its own end tag, so when it returns, the
            // outer loop continues from the node after that tag.
            XmlTextReader xr = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external resources such as a DTD referenced by the file are not
            // fetched while reading.
            xr.XmlResolver = null;
            // Counts PAW_Item start tags, not added records; a record whose end tag is never
            // reached is counted here but never added to the collection.
            Int32 journalCounter = 0;
            while (xr.Read())
            {
                if (xr.NodeType == XmlNodeType.Element)
                {
                    // Outside a record only element nodes named PAW_Item matter; the root
                    // PAW_Items element, whitespace and any other nodes are passed over.
                    if (xr.Name == "PAW_Item")
                    {
                        journalCounter++;
                        if (logger != null) { logger.Log("Loading inventory journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        // A fresh instance for each record, so values never carry over between
                        // records; any element a record lacks leaves that field at its default, an
                        // empty string or 0.
                        TOInventoryAdjustment toInventoryAdjustment = new TOInventoryAdjustment();
                        while (xr.Read())
                        {
                            // The checks are separate ifs rather than else-if because
                            // ReadElementContentAsString moves the reader past the element's end
                            // tag onto the next node, and later checks in the same pass then test
                            // that node. Names are compared including any prefix, so a prefixed
                            // name such as paw:ID would not match.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ID")
                            {
                                toInventoryAdjustment.ItemID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Reference")
                            {
                                toInventoryAdjustment.ReferenceNumber = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Date")
                            {
                                toInventoryAdjustment.Date = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "JobID")
                            {
                                toInventoryAdjustment.JobID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ReasonToAdjust")
                            {
                                toInventoryAdjustment.ReasonToAdjust = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InventoryAccount")
                            {
                                toInventoryAdjustment.InventoryAccount = xr.ReadElementContentAsString();
                            }
                            // An empty AmountAdjusted element yields an empty string, which
                            // Convert.ToDecimal rejects with a FormatException that ends the whole
                            // load.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AmountAdjusted")
                            {
                                // Commas are stripped before conversion so a formatted value such
                                // as "1,234.50" becomes 1234.50. Convert.ToDecimal uses the
                                // invariant culture, so the decimal separator is a period.
                                toInventoryAdjustment.AmountAdjusted = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InvAcntDateClearedInBankRec")
                            {
                                toInventoryAdjustment.DateInventoryAccountClearedInBankRec = xr.ReadElementContentAsString();
                            }
                            // ReadElementContentAsInt requires integer text: "2" gives 2, while an
                            // empty element or "2.0" throws and stops the load.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Number_of_Distributions")
                            {
                                toInventoryAdjustment.NumberOfDistributions = xr.ReadElementContentAsInt();
                            }
                            // IsEmptyElement is true for a self-closing AdjustmentItems, which the
                            // writers produce for a record with no rows. Such an element has no
                            // separate end tag, so without this test the loop below would read on
                            // past the record looking for an AdjustmentItems end tag that never
                            // comes.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItems" && !xr.IsEmptyElement)
                            {
                                while (xr.Read())
                                {
                                    // Each AdjustmentItem start tag gets a new row object, filled
                                    // until the matching end tag, where it is added; rows
                                    // therefore keep document order.
                                    if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItem")
                                    {
                                        TOInventoryAdjustmentRow toInventoryAdjustmentRow = new TOInventoryAdjustmentRow();
                                        while (xr.Read())
                                        {
                                            // Row values follow the header rules: separate checks,
                                            // names compared with any prefix, and commas stripped
                                            // from numbers before invariant-culture conversion, so
                                            // a Quantity of "1,000" becomes 1000.
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLSourceAccount")
                                            {
                                                toInventoryAdjustmentRow.GLSourceAccount = xr.ReadElementContentAsString();
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "UnitCost")
                                            {
                                                // UnitCost, Quantity and Amount are parsed
                                                // independently; Amount is taken as written and is
                                                // not checked against UnitCost times Quantity.
                                                toInventoryAdjustmentRow.UnitCost = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Quantity")
                                            {
                                                toInventoryAdjustmentRow.Quantity = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Amount")
                                            {
                                                toInventoryAdjustmentRow.Amount = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLDateClearedInBankRec")
                                            {
                                                toInventoryAdjustmentRow.DateGLAccountClearedInBankRec = xr.ReadElementContentAsString();
                                            }

                                            // Breaking here hands control back to the
                                            // AdjustmentItems loop with the reader on this end
                                            // tag, which that loop then passes over.
                                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItem")
                                            {
                                                toInventoryAdjustment.RowCollection.Add(toInventoryAdjustmentRow);
                                                break;
                                            }
                                        }
                                    }
                                    // Reaching the AdjustmentItems end tag returns to the record
                                    // loop, which keeps scanning for the remaining header elements
                                    // and the PAW_Item end tag.
                                    if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItems")
                                    {
                                        break;
                                    }
                                }
                            }
                            // Without IncludeSage50InternalInfo these elements are skipped even
                            // when present, so TransactionPeriod and TransactionNumber stay 0;
                            // with it, non-integer content throws.
                            if (settings.IncludeSage50InternalInfo)
                            {
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Period")
                                {
                                    toInventoryAdjustment.TransactionPeriod = xr.ReadElementContentAsInt();
                                }
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Number")
                                {
                                    toInventoryAdjustment.TransactionNumber = xr.ReadElementContentAsInt();
                                }
                            }
                            // Read whatever the flag says, so SerialNumber is filled whenever the
                            // file has the element.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Serial_Number")
                            {
                                toInventoryAdjustment.SerialNumber = xr.ReadElementContentAsString();
                            }

                            // The record joins the collection only at its PAW_Item end tag, so
                            // records appear in file order; breaking returns to the top-level loop
                            // to look for the next PAW_Item.
                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "PAW_Item")
                            {
                                toJournalCollection.Add(toInventoryAdjustment); break;
                            }
                        }
                    }
                }
            }
            // Closing the reader releases the file before the second file check and the optional
            // delete below.
            xr.Close();

            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug); }

            // The number reported is journalCounter, the count of PAW_Item start tags met while
            // parsing.
            if (logger != null) { logger.Log(journalCounter.ToString() + " inventory adjustments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With DeleteScratchFile the exported file is removed once parsed; File.Delete raises
            // no error when the file is already gone but its folder exists.
            if (settings.DeleteScratchFile)
            {
                System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("TOInventoryAdjustment.LoadAll(): END", Logger.LogType.Debug); }

            // The caller gets the parsed records; nothing ties them to the file afterwards, so
            // deleting or rewriting it does not affect them.
            return toJournalCollection;
        }
        /// <summary>
        /// Writes the given collection to FileLocation\Filename_import.xml in the PAW_Items layout,
        /// then imports that file through the COM server with the same field list LoadAll exports
        /// with. The _import suffix keeps it apart from the Filename.xml the other methods use. The
        /// collection must be non-null and non-empty. The file is finished and closed before the
        /// import starts, and is deleted afterwards only when DeleteScratchFile is set.
        /// </summary>
        public static void SaveAll(TOInventoryAdjustmentSettings settings, Logger logger, TOInventoryAdjustmentCollection journalCollection)
        {
            if (logger != null) { logger.Log("TOInventoryAdjustment.SaveAll(): START", Logger.LogType.Debug); }

            // All three checks run before any file is created, so a null settings, a null
            // collection or an empty collection leaves no file behind and never reaches the
            // import.
            if (settings == null) { throw new Exception("TOInventoryAdjustment.SaveAll(): The TOInventoryAdjustmentSettings object that was passed is null."); }
            if (journalCollection == null) { throw new Exception("TOInventoryAdjustment.SaveAll(): The journal collection cannot be null."); }
            if (journalCollection != null && journalCollection.Count < 1) { throw new Exception("TOInventoryAdjustment.SaveAll(): The journal collection must contain at least one record."); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
            // The writer overwrites any file already at this path. No XML declaration is written
            // because WriteStartDocument is never called; the root element is the first thing in
            // the file.
            XmlTextWriter xw = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", Encoding.UTF8);
            // Indentation puts whitespace nodes between elements, which the parsers in this class
            // pass over.
            xw.Formatting = Formatting.Indented;
            // The paw, xsi and xsd namespace declarations are written on the root as ordinary
            // attributes, so the xsi:type attributes on each record use prefixes declared here.
            xw.WriteStartElement("PAW_Items");
            xw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            // Counts records for progress and the final summary; after the loop it equals
            // journalCollection.Count, since each pass adds one.
            Int32 journalCounter = 0;
            foreach (TOInventoryAdjustment toJournal in journalCollection)
            {
                journalCounter++;

                if (logger != null) { logger.Log("Writing data for inventory journal " + journalCounter.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                // Progress is the share of records written, truncated to a whole percent by the
                // Int32 cast: record 1 of 3 gives 33.33 and logs 33, record 3 of 3 logs 100.
                // Dividing as decimal avoids integer division, which would log 0 for every record
                // but the last.
                if (logger != null) { Int32 progressValue = (Int32)(((Decimal)journalCounter / (Decimal)journalCollection.Count) * 100); logger.Log(progressValue.ToString(), Logger.LogType.Percentage); }

                // Each record becomes one PAW_Item typed paw:item, with its children in a fixed
                // order and under the same element names the parsers look for.
                xw.WriteStartElement("PAW_Item");
                xw.WriteAttributeString("xsi:type", "paw:item");

                //ID
                if (toJournal.ItemID.Length > 0)
                {
                    // Optional text values are written only when non-empty, so an empty ItemID
                    // leaves no ID element and reads back as an empty string.
                    xw.WriteStartElement("ID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ItemID);
                    xw.WriteEndElement();
                }

                //Reference
                if (toJournal.ReferenceNumber.Length > 0)
                {
                    // Reference is typed paw:id like ID, JobID and the account values; the dates
                    // are typed paw:date.
                    xw.WriteStartElement("Reference");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ReferenceNumber);
                    xw.WriteEndElement();
                }

                //Date
                if (toJournal.Date.Length > 0)
                {
                    xw.WriteStartElement("Date");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.Date);
                    xw.WriteEndElement();
                }

                //JobID
                if (toJournal.JobID.Length > 0)
                {
                    xw.WriteStartElement("JobID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.JobID);
                    xw.WriteEndElement();
                }

                //ReasonToAdjust
                xw.WriteStartElement("ReasonToAdjust");
                // Written even when empty, so every PAW_Item has a ReasonToAdjust element, empty
                // or not.
                xw.WriteString(toJournal.ReasonToAdjust);
                xw.WriteEndElement();

                //InventoryAccount
                if (toJournal.InventoryAccount.Length > 0)
                {
                    xw.WriteStartElement("InventoryAccount");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.InventoryAccount);
                    xw.WriteEndElement();
                }

                //AmountAdjusted
                xw.WriteStartElement("AmountAdjusted");
                // Invariant culture gives a period as decimal separator and no group separators,
                // matching the parsers; 1234.5m is written as "1234.5".
                xw.WriteString(toJournal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                xw.WriteEndElement();

                //DateInventoryAccountClearedInBankRec
                if (toJournal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    // The element name differs from the property name; the parsers look for this
                    // exact spelling.
                    xw.WriteStartElement("InvAcntDateClearedInBankRec");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.DateInventoryAccountClearedInBankRec);
                    xw.WriteEndElement();
                }

                //NumberOfDistributions
                xw.WriteStartElement("Number_of_Distributions");
                // Written from the stored value rather than RowCollection.Count, and always
                // present, so a default record writes 0.
                xw.WriteString(toJournal.NumberOfDistributions.ToString());
                xw.WriteEndElement();

                //AdjustmentItems
                xw.WriteStartElement("AdjustmentItems");
                // The AdjustmentItems element is always written; with no rows it is written
                // self-closing, which the parsers' IsEmptyElement check handles.
                for (Int32 rowCounter = 0; rowCounter < toJournal.RowCollection.Count; rowCounter++)
                {
                    // Each row becomes one AdjustmentItem; UnitCost, Quantity and Amount are
                    // always written, GLSourceAccount and GLDateClearedInBankRec only when
                    // non-empty.
                    xw.WriteStartElement("AdjustmentItem");
                    //GLSourceAccount
                    if (toJournal.RowCollection[rowCounter].GLSourceAccount.Length > 0)
                    {
                        xw.WriteStartElement("GLSourceAccount");
                        xw.WriteAttributeString("xsi:type", "paw:id");
                        xw.WriteString(toJournal.RowCollection[rowCounter].GLSourceAccount);
                        xw.WriteEndElement();
                    }

                    //UnitCost
                    xw.WriteStartElement("UnitCost");
                    // Each row number uses the invariant culture, the same format the parsers
                    // convert back from.
                    xw.WriteString(toJournal.RowCollection[rowCounter].UnitCost.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Quantity
                    xw.WriteStartElement("Quantity");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Amount
                    xw.WriteStartElement("Amount");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //DateGLAccountClearedInBankRec
                    if (toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        xw.WriteStartElement("GLDateClearedInBankRec");
                        xw.WriteAttributeString("xsi:type", "paw:date");
                        xw.WriteString(toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec);
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                // Closes AdjustmentItems, so the internal values and Serial_Number follow the rows
                // inside the same PAW_Item.
                xw.WriteEndElement();

                // With the flag off, Transaction_Period and Transaction_Number are left out of the
                // file, and the import field list below also leaves out its conditional pair.
                if (settings.IncludeSage50InternalInfo)
                {
                    //TransactionPeriod
                    xw.WriteStartElement("Transaction_Period");
                    xw.WriteString(toJournal.TransactionPeriod.ToString());
                    xw.WriteEndElement();

                    //TransactionNumber
                    xw.WriteStartElement("Transaction_Number");
                    xw.WriteString(toJournal.TransactionNumber.ToString());
                    xw.WriteEndElement();
                }

                //SerialNumber
                if (toJournal.SerialNumber.Length > 0)
                {
                    // Serial_Number carries no xsi:type attribute, unlike the ID and date values
                    // above.
                    xw.WriteStartElement("Serial_Number");
                    xw.WriteString(toJournal.SerialNumber);
                    xw.WriteEndElement();
                }

                // Closes PAW_Item; every start element in the loop is paired with an end call, so
                // each record is balanced.
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            // Closing the root and then the writer completes the file before the COM importer is
            // set up below.
            xw.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null) { logger.Log("TOInventoryAdjustment.SaveAll(): Importing inventory journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Importing inventory journal data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // A new login and application object are obtained only after the file is complete, so
            // a COM failure here leaves the written import file on disk.
            PeachwServer.LoginSelector loginMgr = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginMgr.GetCurrentLoginObject();
            PeachwServer.Application sage50AppObj = login.GetApplication(settings.COMUserName, settings.COMPassword);

            // The importer is bound to the adjustments journal type and given the same indices, in
            // the same order and with the same conditional pair, as LoadAll's exporter.
            PeachwServer.Import sage50XMLImporter = sage50AppObj.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjAdjustmentsJournal);
            sage50XMLImporter.ClearImportFieldList();
            sage50XMLImporter.AddToImportFieldList(12);
            sage50XMLImporter.AddToImportFieldList(6);
            sage50XMLImporter.AddToImportFieldList(2);
            sage50XMLImporter.AddToImportFieldList(7);
            sage50XMLImporter.AddToImportFieldList(9);
            sage50XMLImporter.AddToImportFieldList(15);
            sage50XMLImporter.AddToImportFieldList(5);
            sage50XMLImporter.AddToImportFieldList(0);
            sage50XMLImporter.AddToImportFieldList(3);
            sage50XMLImporter.AddToImportFieldList(8);
            sage50XMLImporter.AddToImportFieldList(11);
            sage50XMLImporter.AddToImportFieldList(4);
            sage50XMLImporter.AddToImportFieldList(1);
            sage50XMLImporter.AddToImportFieldList(16);
            if (settings.IncludeSage50InternalInfo)
            {
                sage50XMLImporter.AddToImportFieldList(14);
                sage50XMLImporter.AddToImportFieldList(13);
            }
            sage50XMLImporter.AddToImportFieldList(10);
            // Mirrors SetIncludeHeadersFlag(1) on the export side.
            sage50XMLImporter.SetFileIncludesHeadersFlag(1);
            sage50XMLImporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            sage50XMLImporter.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // No count of accepted records comes back to this code, so the summary below reports
            // journalCounter of Count, which are equal here.
            sage50XMLImporter.Import();

            if (logger != null) { logger.Log("TOInventoryAdjustment.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug); }

            // Both numbers come from the write loop, not from the import result.
            if (logger != null) { logger.Log(journalCounter.ToString() + " of " + journalCollection.Count.ToString() + " inventory adjustments successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            // The import file is deleted only with DeleteScratchFile, after the import has
            // returned; otherwise it stays at the _import path.
            if (settings.DeleteScratchFile)
            {
                System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null) { logger.Log("TOInventoryAdjustment.SaveAll(): END", Logger.LogType.Debug); }
        }
        #endregion

        #region Custom Export/Import Methods

        #region Export implementations
        /// <summary>
        /// Exports the journal to FileLocation\Filename.xml, parses it into objects exactly as
        /// LoadAll does, then writes those objects back to the same path and returns how many were
        /// parsed. The file left behind holds the rewritten content even when DeleteScratchFile
        /// removed the raw export in between. ReadDataFile reads that file back, and Import can
        /// feed it to the COM server.
        /// </summary>
        public static Int32 Export(TOInventoryAdjustmentSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): START", Logger.LogType.Debug); }

            // As in LoadAll, settings is checked before anything else, so a null never reaches the
            // COM calls.
            if (settings == null) { throw new Exception("TOInventoryAdjustment.Export(): The TOInventoryAdjustmentSettings object that was passed is null."); }

            // Local only: the parsed objects are written back to disk, and only their count is
            // returned.
            TOInventoryAdjustmentCollection toJournalCollection = new TOInventoryAdjustmentCollection();

            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Exporting inventory adjustments to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Unlike LoadAll, Export also logs an Information entry here and an empty Information
            // entry at the end.
            if (logger != null) { logger.Log("Exporting inventory adjustments...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Exporting inventory adjustment data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Login, exporter and field list match LoadAll step for step; a change to either list
            // belongs in the other too.
            PeachwServer.LoginSelector loginMgr = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginMgr.GetCurrentLoginObject();
            PeachwServer.Application sage50AppObj = login.GetApplication(settings.COMUserName, settings.COMPassword);
            PeachwServer.Export sage50XMLExporter = sage50AppObj.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjAdjustmentsJournal);
            sage50XMLExporter.ClearExportFieldList();
            sage50XMLExporter.AddToExportFieldList(12);
            sage50XMLExporter.AddToExportFieldList(6);
            sage50XMLExporter.AddToExportFieldList(2);
            sage50XMLExporter.AddToExportFieldList(7);
            sage50XMLExporter.AddToExportFieldList(9);
            sage50XMLExporter.AddToExportFieldList(15);
            sage50XMLExporter.AddToExportFieldList(5);
            sage50XMLExporter.AddToExportFieldList(0);
            sage50XMLExporter.AddToExportFieldList(3);
            sage50XMLExporter.AddToExportFieldList(8);
            sage50XMLExporter.AddToExportFieldList(11);
            sage50XMLExporter.AddToExportFieldList(4);
            sage50XMLExporter.AddToExportFieldList(1);
            sage50XMLExporter.AddToExportFieldList(16);
            if (settings.IncludeSage50InternalInfo)
            {
                sage50XMLExporter.AddToExportFieldList(14);
                sage50XMLExporter.AddToExportFieldList(13);
            }
            sage50XMLExporter.AddToExportFieldList(10);

            // Same unset-bound rule as LoadAll: a default DateTime in either argument selects the
            // fixed wide range for both bounds.
            if (
                (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1)
                ||
                (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
               )
            {
                sage50XMLExporter.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                sage50XMLExporter.SetDateFilterValue(PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            sage50XMLExporter.SetIncludeHeadersFlag(1);
            // No suffix here: this is the same path WriteDataFile writes and Import reads.
            sage50XMLExporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            sage50XMLExporter.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            sage50XMLExporter.Export();
            
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // As in LoadAll, a missing export file skips validation and then fails when read.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating inventory adjustment data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The parsing below copies LoadAll's, with the same element names and conversions, the
            // same skipping of the internal values without the flag, and the same rule that a
            // record is added only at its end tag.
            XmlTextReader xr = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xr.XmlResolver = null;
            Int32 journalCounter = 0;
            while (xr.Read())
            {
                if (xr.NodeType == XmlNodeType.Element)
                {
                    if (xr.Name == "PAW_Item")
                    {
                        journalCounter++;
                        if (logger != null) { logger.Log("Loading inventory journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        TOInventoryAdjustment toInventoryAdjustment = new TOInventoryAdjustment();
                        while (xr.Read())
                        {
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ID")
                            {
                                toInventoryAdjustment.ItemID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Reference")
                            {
                                toInventoryAdjustment.ReferenceNumber = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Date")
                            {
                                toInventoryAdjustment.Date = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "JobID")
                            {
                                toInventoryAdjustment.JobID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ReasonToAdjust")
                            {
                                toInventoryAdjustment.ReasonToAdjust = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InventoryAccount")
                            {
                                toInventoryAdjustment.InventoryAccount = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AmountAdjusted")
                            {
                                // As in LoadAll, commas are dropped before conversion and an empty
                                // element throws FormatException.
                                toInventoryAdjustment.AmountAdjusted = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InvAcntDateClearedInBankRec")
                            {
                                toInventoryAdjustment.DateInventoryAccountClearedInBankRec = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Number_of_Distributions")
                            {
                                toInventoryAdjustment.NumberOfDistributions = xr.ReadElementContentAsInt();
                            }
                            // Same empty-element guard as in LoadAll, needed so a rowless record
                            // does not make the row loop run past its end.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItems" && !xr.IsEmptyElement)
                            {
                                while (xr.Read())
                                {
                                    if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItem")
                                    {
                                        TOInventoryAdjustmentRow toInventoryAdjustmentRow = new TOInventoryAdjustmentRow();
                                        while (xr.Read())
                                        {
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLSourceAccount")
                                            {
                                                toInventoryAdjustmentRow.GLSourceAccount = xr.ReadElementContentAsString();
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "UnitCost")
                                            {
                                                toInventoryAdjustmentRow.UnitCost = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Quantity")
                                            {
                                                toInventoryAdjustmentRow.Quantity = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Amount")
                                            {
                                                toInventoryAdjustmentRow.Amount = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLDateClearedInBankRec")
                                            {
                                                toInventoryAdjustmentRow.DateGLAccountClearedInBankRec = xr.ReadElementContentAsString();
                                            }

                                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItem")
                                            {
                                                toInventoryAdjustment.RowCollection.Add(toInventoryAdjustmentRow);
                                                break;
                                            }
                                        }
                                    }
                                    if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItems")
                                    {
                                        break;
                                    }
                                }
                            }
                            // The rewrite below checks the same flag, so internal values skipped
                            // here are not written back either.
                            if (settings.IncludeSage50InternalInfo)
                            {
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Period")
                                {
                                    toInventoryAdjustment.TransactionPeriod = xr.ReadElementContentAsInt();
                                }
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Number")
                                {
                                    toInventoryAdjustment.TransactionNumber = xr.ReadElementContentAsInt();
                                }
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Serial_Number")
                            {
                                toInventoryAdjustment.SerialNumber = xr.ReadElementContentAsString();
                            }

                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "PAW_Item")
                            {
                                // Records are kept in file order, which the rewrite below
                                // preserves.
                                toJournalCollection.Add(toInventoryAdjustment); break;
                            }
                        }
                    }
                }
            }
            xr.Close();

            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Journal objects successfully built.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log(journalCounter.ToString() + " inventory adjustments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // This removes only the raw export: the writer below creates a file at the same path
            // again, so with DeleteScratchFile set the file still exists when Export returns.
            if (settings.DeleteScratchFile)
            {
                System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // The parsed objects are written out to the same path, so what remains is normalised:
            // trimmed values, empty optional elements left out, and numbers in invariant-culture
            // format.
            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): Writing inventory adjustment information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // The writer overwrites anything still at the path; this block matches WriteDataFile's
            // output element for element.
            XmlTextWriter xw = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            xw.Formatting = Formatting.Indented;
            xw.WriteStartElement("PAW_Items");
            xw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            // Reset so write progress counts from 1 again; after parsing it held the number of
            // PAW_Item start tags.
            journalCounter = 0;
            foreach (TOInventoryAdjustment toJournal in toJournalCollection)
            {
                journalCounter++;

                if (logger != null) { logger.Log("Writing data for inventory journal " + journalCounter.ToString() + " of " + toJournalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                // Progress uses the parsed record count, so record 2 of 4 logs 50.
                if (logger != null) { Int32 progressValue = (Int32)(((Decimal)journalCounter / (Decimal)toJournalCollection.Count) * 100); logger.Log(progressValue.ToString(), Logger.LogType.Percentage); }

                // Each parsed record is written back as one PAW_Item in the same child order the
                // other writers use.
                xw.WriteStartElement("PAW_Item");
                xw.WriteAttributeString("xsi:type", "paw:item");

                //ID
                if (toJournal.ItemID.Length > 0)
                {
                    xw.WriteStartElement("ID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ItemID);
                    xw.WriteEndElement();
                }

                //Reference
                if (toJournal.ReferenceNumber.Length > 0)
                {
                    xw.WriteStartElement("Reference");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ReferenceNumber);
                    xw.WriteEndElement();
                }

                //Date
                if (toJournal.Date.Length > 0)
                {
                    xw.WriteStartElement("Date");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.Date);
                    xw.WriteEndElement();
                }

                //JobID
                if (toJournal.JobID.Length > 0)
                {
                    xw.WriteStartElement("JobID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.JobID);
                    xw.WriteEndElement();
                }

                //ReasonToAdjust
                xw.WriteStartElement("ReasonToAdjust");
                xw.WriteString(toJournal.ReasonToAdjust);
                xw.WriteEndElement();

                //InventoryAccount
                if (toJournal.InventoryAccount.Length > 0)
                {
                    xw.WriteStartElement("InventoryAccount");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.InventoryAccount);
                    xw.WriteEndElement();
                }

                //AmountAdjusted
                xw.WriteStartElement("AmountAdjusted");
                // Same invariant format as the other writers, so a parsed "1,234.50" comes back as
                // "1234.50".
                xw.WriteString(toJournal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                xw.WriteEndElement();

                //DateInventoryAccountClearedInBankRec
                if (toJournal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    xw.WriteStartElement("InvAcntDateClearedInBankRec");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.DateInventoryAccountClearedInBankRec);
                    xw.WriteEndElement();
                }

                //NumberOfDistributions
                xw.WriteStartElement("Number_of_Distributions");
                // Written from the parsed value even if it differs from the number of rows written
                // below.
                xw.WriteString(toJournal.NumberOfDistributions.ToString());
                xw.WriteEndElement();

                //AdjustmentItems
                xw.WriteStartElement("AdjustmentItems");
                // A record with no rows produces a self-closing AdjustmentItems, which
                // ReadDataFile's IsEmptyElement check handles.
                for (Int32 rowCounter = 0; rowCounter < toJournal.RowCollection.Count; rowCounter++)
                {
                    xw.WriteStartElement("AdjustmentItem");
                    //GLSourceAccount
                    if (toJournal.RowCollection[rowCounter].GLSourceAccount.Length > 0)
                    {
                        xw.WriteStartElement("GLSourceAccount");
                        xw.WriteAttributeString("xsi:type", "paw:id");
                        xw.WriteString(toJournal.RowCollection[rowCounter].GLSourceAccount);
                        xw.WriteEndElement();
                    }

                    //UnitCost
                    xw.WriteStartElement("UnitCost");
                    xw.WriteString(toJournal.RowCollection[rowCounter].UnitCost.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Quantity
                    xw.WriteStartElement("Quantity");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Amount
                    xw.WriteStartElement("Amount");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //DateGLAccountClearedInBankRec
                    if (toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        xw.WriteStartElement("GLDateClearedInBankRec");
                        xw.WriteAttributeString("xsi:type", "paw:date");
                        xw.WriteString(toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec);
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                // Because parse and rewrite both check the flag, internal values appear in the
                // rewritten file only when it is set.
                if (settings.IncludeSage50InternalInfo)
                {
                    //TransactionPeriod
                    xw.WriteStartElement("Transaction_Period");
                    xw.WriteString(toJournal.TransactionPeriod.ToString());
                    xw.WriteEndElement();

                    //TransactionNumber
                    xw.WriteStartElement("Transaction_Number");
                    xw.WriteString(toJournal.TransactionNumber.ToString());
                    xw.WriteEndElement();
                }

                //SerialNumber
                if (toJournal.SerialNumber.Length > 0)
                {
                    xw.WriteStartElement("Serial_Number");
                    xw.WriteString(toJournal.SerialNumber);
                    xw.WriteEndElement();
                }

                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            // Closing completes the rewritten file before it is checked and before the method
            // returns.
            xw.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("", Logger.LogType.Information); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.Export(): END", Logger.LogType.Debug); }

            // Returns the number of records in the collection, which is less than the number of
            // PAW_Item start tags counted while parsing if a record's end tag was never reached; 0
            // when none were found.
            return toJournalCollection.Count;
        }
        #endregion

        #region Import implementations
        /// <summary>
        /// Imports FileLocation\Filename.xml through the COM server with the shared field list. It
        /// does not write, validate or parse the file, and it never deletes it, whatever
        /// DeleteScratchFile says. WriteDataFile and Export both write that path.
        /// </summary>
        public static void Import(TOInventoryAdjustmentSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("TOInventoryAdjustment.Import(): START", Logger.LogType.Debug); }

            // Only settings is checked; the file itself is not tested before the import.
            if (settings == null) { throw new Exception("TOInventoryAdjustment.Import(): The TOInventoryAdjustmentSettings object that was passed is null."); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.Import(): Importing inventory adjustments from " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Importing inventory adjustments...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Importing inventory adjustment data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // A fresh login and application object for this call, as in the other COM methods.
            PeachwServer.LoginSelector loginMgr = new PeachwServer.LoginSelector();
            PeachwServer.Login login = loginMgr.GetCurrentLoginObject();
            PeachwServer.Application sage50AppObj = login.GetApplication(settings.COMUserName, settings.COMPassword);

            // Same importer setup as SaveAll, pointed at Filename.xml instead of the _import file.
            PeachwServer.Import sage50XMLImporter = sage50AppObj.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjAdjustmentsJournal);
            sage50XMLImporter.ClearImportFieldList();
            sage50XMLImporter.AddToImportFieldList(12);
            sage50XMLImporter.AddToImportFieldList(6);
            sage50XMLImporter.AddToImportFieldList(2);
            sage50XMLImporter.AddToImportFieldList(7);
            sage50XMLImporter.AddToImportFieldList(9);
            sage50XMLImporter.AddToImportFieldList(15);
            sage50XMLImporter.AddToImportFieldList(5);
            sage50XMLImporter.AddToImportFieldList(0);
            sage50XMLImporter.AddToImportFieldList(3);
            sage50XMLImporter.AddToImportFieldList(8);
            sage50XMLImporter.AddToImportFieldList(11);
            sage50XMLImporter.AddToImportFieldList(4);
            sage50XMLImporter.AddToImportFieldList(1);
            sage50XMLImporter.AddToImportFieldList(16);
            // The conditional pair must agree with whether the file holds Transaction_Period and
            // Transaction_Number, which the writers include only under the same flag.
            if (settings.IncludeSage50InternalInfo)
            {
                sage50XMLImporter.AddToImportFieldList(14);
                sage50XMLImporter.AddToImportFieldList(13);
            }
            sage50XMLImporter.AddToImportFieldList(10);
            sage50XMLImporter.SetFileIncludesHeadersFlag(1);
            sage50XMLImporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            sage50XMLImporter.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // No existence check runs before this call, unlike the read paths, which test
            // File.Exists before validating.
            sage50XMLImporter.Import();

            if (logger != null) { logger.Log("TOInventoryAdjustment.Import(): Inventory adjustment objects successfully imported to database.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Inventory adjustments successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            // The file is checked after the import and then left in place.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            
            if (logger != null) { logger.Log("TOInventoryAdjustment.Import(): END", Logger.LogType.Debug); }
        }
        #endregion

        #region ReadDataFile/WriteDataFile methods
        /// <summary>
        /// Parses FileLocation\Filename.xml into a new collection without touching the COM server,
        /// using the same parsing rules as LoadAll and Export, and never deletes the file.
        /// IncludeSage50InternalInfo still decides whether Transaction_Period and
        /// Transaction_Number are taken from it.
        /// </summary>
        public static TOInventoryAdjustmentCollection ReadDataFile(TOInventoryAdjustmentSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): START", Logger.LogType.Debug); }

            if (settings == null) { throw new Exception("TOInventoryAdjustment.ReadDataFile(): The TOInventoryAdjustmentSettings object that was passed is null."); }

            TOInventoryAdjustmentCollection toJournalCollection = new TOInventoryAdjustmentCollection();

            // With no export before it, the file check comes first, ahead of the existence test
            // and validation.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // A missing file skips validation and then fails when the reader reads it, so an
            // absent file ends in an exception rather than an empty collection.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating assembly journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The parsing loops are the same as LoadAll's, including separate checks because each
            // content read advances the reader to the next node.
            XmlTextReader xr = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xr.XmlResolver = null;
            Int32 journalCounter = 0;
            while (xr.Read())
            {
                if (xr.NodeType == XmlNodeType.Element)
                {
                    if (xr.Name == "PAW_Item")
                    {
                        journalCounter++;
                        if (logger != null) { logger.Log("Loading inventory journal data file. Currently parsing record " + journalCounter.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        TOInventoryAdjustment toInventoryAdjustment = new TOInventoryAdjustment();
                        while (xr.Read())
                        {
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ID")
                            {
                                toInventoryAdjustment.ItemID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Reference")
                            {
                                toInventoryAdjustment.ReferenceNumber = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Date")
                            {
                                toInventoryAdjustment.Date = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "JobID")
                            {
                                toInventoryAdjustment.JobID = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "ReasonToAdjust")
                            {
                                toInventoryAdjustment.ReasonToAdjust = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InventoryAccount")
                            {
                                toInventoryAdjustment.InventoryAccount = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AmountAdjusted")
                            {
                                // An empty or non-numeric AmountAdjusted throws here, ending the
                                // read without returning a partial collection.
                                toInventoryAdjustment.AmountAdjusted = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "InvAcntDateClearedInBankRec")
                            {
                                toInventoryAdjustment.DateInventoryAccountClearedInBankRec = xr.ReadElementContentAsString();
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Number_of_Distributions")
                            {
                                toInventoryAdjustment.NumberOfDistributions = xr.ReadElementContentAsInt();
                            }
                            // The guard matters for files from WriteDataFile and Export, which
                            // write a self-closing AdjustmentItems for records without rows.
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItems" && !xr.IsEmptyElement)
                            {
                                while (xr.Read())
                                {
                                    if (xr.NodeType == XmlNodeType.Element && xr.Name == "AdjustmentItem")
                                    {
                                        TOInventoryAdjustmentRow toInventoryAdjustmentRow = new TOInventoryAdjustmentRow();
                                        while (xr.Read())
                                        {
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLSourceAccount")
                                            {
                                                toInventoryAdjustmentRow.GLSourceAccount = xr.ReadElementContentAsString();
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "UnitCost")
                                            {
                                                toInventoryAdjustmentRow.UnitCost = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Quantity")
                                            {
                                                toInventoryAdjustmentRow.Quantity = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Amount")
                                            {
                                                toInventoryAdjustmentRow.Amount = Convert.ToDecimal(xr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            }
                                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "GLDateClearedInBankRec")
                                            {
                                                toInventoryAdjustmentRow.DateGLAccountClearedInBankRec = xr.ReadElementContentAsString();
                                            }

                                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItem")
                                            {
                                                toInventoryAdjustment.RowCollection.Add(toInventoryAdjustmentRow);
                                                break;
                                            }
                                        }
                                    }
                                    if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "AdjustmentItems")
                                    {
                                        break;
                                    }
                                }
                            }
                            // A file written with the flag on and read with it off keeps its
                            // internal elements on disk, but the objects get 0.
                            if (settings.IncludeSage50InternalInfo)
                            {
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Period")
                                {
                                    toInventoryAdjustment.TransactionPeriod = xr.ReadElementContentAsInt();
                                }
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "Transaction_Number")
                                {
                                    toInventoryAdjustment.TransactionNumber = xr.ReadElementContentAsInt();
                                }
                            }
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Serial_Number")
                            {
                                toInventoryAdjustment.SerialNumber = xr.ReadElementContentAsString();
                            }

                            if (xr.NodeType == XmlNodeType.EndElement && xr.Name == "PAW_Item")
                            {
                                // Records are added in file order only when their end tag is
                                // reached.
                                toJournalCollection.Add(toInventoryAdjustment); break;
                            }
                        }
                    }
                }
            }
            xr.Close();

            if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug); }

            // Unlike LoadAll, this summary gives no count; the returned collection's Count gives
            // the number loaded.
            if (logger != null) { logger.Log("Inventory adjustments successfully loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("TOInventoryAdjustment.ReadDataFile(): END", Logger.LogType.Debug); }

            // Returns the parsed records; the file is left unchanged on disk.
            return toJournalCollection;
        }
        /// <summary>
        /// Writes the given collection to FileLocation\Filename.xml in the layout the parsers read
        /// and Import hands to the COM server, overwriting any file there. It needs a non-null,
        /// non-empty collection and makes no COM calls. WriteDataFile followed by Import does what
        /// SaveAll does, apart from the file name and that the file is kept.
        /// </summary>
        public static void WriteDataFile(TOInventoryAdjustmentSettings settings, Logger logger, TOInventoryAdjustmentCollection journalCollection)
        {
            if (logger != null) { logger.Log("TOInventoryAdjustment.WriteDataFile(): START", Logger.LogType.Debug); }

            // All three checks run before the file is opened, so a rejected call leaves any
            // existing file unchanged.
            if (settings == null) { throw new Exception("TOInventoryAdjustment.WriteDataFile(): The TOInventoryAdjustmentSettings object that was passed is null."); }
            if (journalCollection == null) { throw new Exception("TOInventoryAdjustment.WriteDataFile(): The journal collection cannot be null."); }
            if (journalCollection != null && journalCollection.Count < 1) { throw new Exception("TOInventoryAdjustment.WriteDataFile(): The journal collection must contain at least one record."); }

            if (logger != null) { logger.Log("TOInventoryAdjustment.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Unlike SaveAll, the output goes to Filename.xml with no suffix, replacing any Export
            // result at that path.
            XmlTextWriter xw = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            xw.Formatting = Formatting.Indented;
            xw.WriteStartElement("PAW_Items");
            xw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            Int32 journalCounter = 0;
            foreach (TOInventoryAdjustment toJournal in journalCollection)
            {
                journalCounter++;

                if (logger != null) { logger.Log("Writing data for inventory journal " + journalCounter.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                // Same truncated percentage as SaveAll: 1 of 4 logs 25, 4 of 4 logs 100.
                if (logger != null) { Int32 progressValue = (Int32)(((Decimal)journalCounter / (Decimal)journalCollection.Count) * 100); logger.Log(progressValue.ToString(), Logger.LogType.Percentage); }

                xw.WriteStartElement("PAW_Item");
                xw.WriteAttributeString("xsi:type", "paw:item");

                //ID
                if (toJournal.ItemID.Length > 0)
                {
                    xw.WriteStartElement("ID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ItemID);
                    xw.WriteEndElement();
                }

                //Reference
                if (toJournal.ReferenceNumber.Length > 0)
                {
                    xw.WriteStartElement("Reference");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.ReferenceNumber);
                    xw.WriteEndElement();
                }

                //Date
                if (toJournal.Date.Length > 0)
                {
                    xw.WriteStartElement("Date");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.Date);
                    xw.WriteEndElement();
                }

                //JobID
                if (toJournal.JobID.Length > 0)
                {
                    xw.WriteStartElement("JobID");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.JobID);
                    xw.WriteEndElement();
                }

                //ReasonToAdjust
                xw.WriteStartElement("ReasonToAdjust");
                // Always written, so an empty reason gives an empty ReasonToAdjust element that
                // reads back as an empty string.
                xw.WriteString(toJournal.ReasonToAdjust);
                xw.WriteEndElement();

                //InventoryAccount
                if (toJournal.InventoryAccount.Length > 0)
                {
                    xw.WriteStartElement("InventoryAccount");
                    xw.WriteAttributeString("xsi:type", "paw:id");
                    xw.WriteString(toJournal.InventoryAccount);
                    xw.WriteEndElement();
                }

                //AmountAdjusted
                xw.WriteStartElement("AmountAdjusted");
                // Invariant format keeps the period separator that ReadDataFile converts back
                // from.
                xw.WriteString(toJournal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                xw.WriteEndElement();

                //DateInventoryAccountClearedInBankRec
                if (toJournal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    xw.WriteStartElement("InvAcntDateClearedInBankRec");
                    xw.WriteAttributeString("xsi:type", "paw:date");
                    xw.WriteString(toJournal.DateInventoryAccountClearedInBankRec);
                    xw.WriteEndElement();
                }

                //NumberOfDistributions
                xw.WriteStartElement("Number_of_Distributions");
                // Written from the stored value, independent of how many rows follow.
                xw.WriteString(toJournal.NumberOfDistributions.ToString());
                xw.WriteEndElement();

                //AdjustmentItems
                xw.WriteStartElement("AdjustmentItems");
                // Rows are written in collection order, the order ReadDataFile adds them back in.
                for (Int32 rowCounter = 0; rowCounter < toJournal.RowCollection.Count; rowCounter++)
                {
                    xw.WriteStartElement("AdjustmentItem");
                    //GLSourceAccount
                    if (toJournal.RowCollection[rowCounter].GLSourceAccount.Length > 0)
                    {
                        xw.WriteStartElement("GLSourceAccount");
                        xw.WriteAttributeString("xsi:type", "paw:id");
                        xw.WriteString(toJournal.RowCollection[rowCounter].GLSourceAccount);
                        xw.WriteEndElement();
                    }

                    //UnitCost
                    xw.WriteStartElement("UnitCost");
                    xw.WriteString(toJournal.RowCollection[rowCounter].UnitCost.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Quantity
                    xw.WriteStartElement("Quantity");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //Amount
                    xw.WriteStartElement("Amount");
                    xw.WriteString(toJournal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    //DateGLAccountClearedInBankRec
                    if (toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        xw.WriteStartElement("GLDateClearedInBankRec");
                        xw.WriteAttributeString("xsi:type", "paw:date");
                        xw.WriteString(toJournal.RowCollection[rowCounter].DateGLAccountClearedInBankRec);
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                // Internal values are written only with the flag, matching the conditional pair
                // Import adds to its field list.
                if (settings.IncludeSage50InternalInfo)
                {
                    //TransactionPeriod
                    xw.WriteStartElement("Transaction_Period");
                    xw.WriteString(toJournal.TransactionPeriod.ToString());
                    xw.WriteEndElement();

                    //TransactionNumber
                    xw.WriteStartElement("Transaction_Number");
                    xw.WriteString(toJournal.TransactionNumber.ToString());
                    xw.WriteEndElement();
                } 

                //SerialNumber
                if (toJournal.SerialNumber.Length > 0)
                {
                    xw.WriteStartElement("Serial_Number");
                    xw.WriteString(toJournal.SerialNumber);
                    xw.WriteEndElement();
                }

                // Closes PAW_Item so each record is balanced before the next one starts.
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            // Closing the writer completes the file, so a later ReadDataFile or Import sees the
            // full content.
            xw.Close();

            // The file is checked twice, before and after the completion log entries, with nothing
            // written in between.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("TOInventoryAdjustment.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Inventory adjustments successfully written to data file.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("TOInventoryAdjustment.WriteDataFile(): END", Logger.LogType.Debug); }
        }
        #endregion

        #endregion
    }
}
