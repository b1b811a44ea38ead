/*
 * Moves job phase records between the Sage 50 company data, XML files on disk and in-memory
 * BOPhase objects. Each static method builds its file path as settings.FileLocation, a backslash
 * and settings.Filename, plus ".xml", except SaveAll, which uses "_import.xml". Callers that chain
 * methods must therefore pass matching settings. LoadAll and Export drive the COM exporter and
 * then parse the result with the same streaming reader loop that ReadDataFile runs on its own.
 * SaveAll, Export and WriteDataFile write one shared XML layout, which that loop reads back into
 * equal objects. Calls to Sage50Application.CheckIfBeingUsedByAnotherProcess sit between the steps
 * that write, read or delete a file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

using Interop.PeachwServer;
using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Holds one phase record: three trimmed strings and two flags. The string fields start empty
    /// and the flags start false, so a record whose XML lacks an element keeps these defaults.
    /// Assigning null to a string property throws NullReferenceException from Trim. As a result the
    /// string fields can never hold null, and the writers can pass them straight to WriteString.
    /// </summary>
    public class BOPhase
    {
		#region _fields

        private string _costType = "";
        private string _description = "";
        private bool _usesCostCodes = false;
        private bool _inactive = false;
        private string _phaseID = "";

        #endregion

        #region properties

		public string CostType {
			get { return _costType; }
            // Trim runs on every assignment, including values read from XML, so "  LABOR " is
            // stored as "LABOR" and written back without the spaces.
            set { _costType = value.Trim(); }
		}
		/// <summary>
		/// The readers reset this to false for each record and set it true only for a non-empty
		/// UseCostCodes value other than FALSE. The writers emit that element only when this is
		/// true.
		/// </summary>
		public bool UsesCostCodes {
			get { return _usesCostCodes; }
			set { _usesCostCodes = value; }
		}
		public string Description {
			get { return _description; }
            set { _description = value.Trim(); }
		}
		/// <summary>
		/// Parsed as true only when the isInactive text is TRUE in any letter case. It is always
		/// written back as the literal TRUE or FALSE.
		/// </summary>
		public bool Inactive {
			get { return _inactive; }
			set { _inactive = value; }
		}
		/// <summary>
		/// Trimmed like the other strings. Nothing here checks for empty or repeated IDs, so both
		/// pass through the readers and writers unchanged.
		/// </summary>
		public string PhaseID {
			get { return _phaseID; }
            set { _phaseID = value.Trim(); }
		}

		#endregion

        #region constructors

        public BOPhase()
        {
        }

        #endregion


        #region _staticFileMethods

        /// <summary>
        /// Asks the COM exporter for the phase list, parses the resulting FileLocation\Filename.xml
        /// into BOPhase objects and returns them, deleting the file afterwards when
        /// DeleteScratchFile is set. The logger is optional because every log call is guarded by a
        /// null check. A null settings, by contrast, throws before any login happens. An export
        /// with no PAW_Phase elements returns an empty collection rather than throwing.
        /// </summary>
        public static BOPhaseCollection LoadAll(BOPhaseSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.LoadAll(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.LoadAll(): The BOPhaseSettings object that was passed is null.");
            }

            //Create an BOPhase collection object.
            BOPhaseCollection phases = new BOPhaseCollection();

            if (logger != null)
            {
                logger.Log("BOPhase.LoadAll(): Exporting phases to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            if (logger != null)
            {
                logger.Log("Exporting phase data from Sage 50 to file...", Logger.LogType.Detail);
                // Stages with no record count to report log -1 as the Percentage value. Only the
                // write loops in this class log a computed value between 1 and 100.
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Log into the Sage 50 data.
            LoginSelector loginSelector = new LoginSelector();
            // A new LoginSelector and application object are obtained on each call, using the COM
            // user name and password from settings. Nothing from an earlier call is kept in
            // fields.
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the phase list object. The field numbers added next
            // choose which columns it writes and in what sequence.
            Export xmlExport = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjPhaseList);

            //Setup the output format for the export of phases.
            xmlExport.ClearExportFieldList();
            // The numbers are added in the sequence 2, 3, 1, 4, 5, 0 after the list is cleared.
            // The import lists in SaveAll and Import use 2, 3, 1, 4, 0, with 5 absent, so changes
            // to one list are not mirrored automatically in the others.
            xmlExport.AddToExportFieldList(2);
            xmlExport.AddToExportFieldList(3);
            xmlExport.AddToExportFieldList(1);
            xmlExport.AddToExportFieldList(4);
            xmlExport.AddToExportFieldList(5);
            xmlExport.AddToExportFieldList(0);

            //Setup the newly exported phases filename and format.
            xmlExport.SetIncludeHeadersFlag(1);
            // The same concatenated path is rebuilt at every use below. The export target, the
            // validated file, the parsed file and the deleted file therefore all resolve to one
            // path, provided settings is not changed during the call.
            xmlExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlExport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            xmlExport.Export();

            // This call sits between the exporter producing the file and this method validating
            // and opening it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Check the exported data file to verify it meets character and formatting quality requirements.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("BOPhase.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }

                if (logger != null)
                {
                    logger.Log("Validating phase data file to ensure formatting requirements...", Logger.LogType.Detail);
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                // Runs only when the exported file exists. If it is missing, this step is skipped
                // and the first xmlReader.Read() below throws, so a failed export still ends in an
                // exception rather than an empty result.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
                logger.Log("BOPhase.LoadAll(): Reading phases from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }

            //Read exported phases from newly created xml file into a phases BO collection.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Keep track of the total number of records read from the exported file for showing status information.
            int totalRecordsRead = 0;

            //Read the XML file's contents with a reader.
            while (xmlReader.Read())
            {
                // The outer loop scans every node and stops only on PAW_Phase start elements. The
                // root PAW_Phases element has a different name, so it and everything between
                // records are passed over.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_Phase")
                {
                    // Counts start tags, not added objects. The value only feeds the progress and
                    // summary log lines and plays no part in building the collection.
                    totalRecordsRead++;

                    if (logger != null)
                    {
                        logger.Log("Loading phase data file. Currently parsing record " + totalRecordsRead.ToString() + "...", Logger.LogType.Detail);
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    //Create a new BOPhase object.
                    BOPhase p = new BOPhase();
                    // Set explicitly so that a record without any UseCostCodes element reads as
                    // false. Only the presence of a non-false value turns the flag on.
                    p.UsesCostCodes = false;

                    //Advance the reader to the node's inner and deeper content.
                    while (xmlReader.Read())
                    {
                        #region populate object's data

                        // ReadElementContentAsString returns the text and leaves the reader on the
                        // node after the element's end tag, so the following if statements test
                        // that new node in the same pass. Because the checks run as ID,
                        // Description, CostType, UseCostCodes, isInactive, consecutive elements in
                        // that sequence can be consumed in one iteration. Any element with another
                        // name is simply stepped over by the inner Read().
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                        {
                            p.PhaseID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                        {
                            p.Description = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CostType")
                        {
                            p.CostType = xmlReader.ReadElementContentAsString();
                        }
                        
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UseCostCodes")
                        {
                            // Any non-empty value other than FALSE, in any letter case, counts as
                            // true. The "_" placeholder the writers emit gives true, while "false"
                            // or an empty element gives false.
                            string usesCostCodes = xmlReader.ReadElementContentAsString();

                            if (usesCostCodes.ToUpper().Length > 0 && usesCostCodes.ToUpper() != "FALSE")
                            {
                                p.UsesCostCodes = true;
                            }
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isInactive")
                        {
                            // Only the text TRUE in any case marks the record inactive. Any other
                            // value, such as "1", "yes" or an empty element, leaves it active.
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") {p.Inactive = true;} else {p.Inactive = false;};
                        }

                        #endregion

                        //Advance the node reader up to the "PAW_Phase" end element.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Phase")
                        {
                            // The object is added only when the matching PAW_Phase end tag is
                            // reached, and the break then hands control back to the outer scan.
                            // This test comes after the field checks because the last
                            // ReadElementContentAsString in a pass can leave the reader sitting on
                            // this end tag.
                            phases.Add(p);
                            break;
                        }
                    }
                }
            }

            // Closing the reader releases its hold on the file before the use check and the
            // optional delete that follow.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("BOPhase.LoadAll(): Phase objects successfully built.", Logger.LogType.Debug);
                logger.Log(totalRecordsRead.ToString() + " phases successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // This call is placed after the reader has closed the file and before File.Delete
            // touches it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (settings.DeleteScratchFile)
            {
                // When DeleteScratchFile is false, the exported file stays on disk after the
                // method returns. File.Delete does not throw for an absent file as long as its
                // directory exists.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.LoadAll(): END", Logger.LogType.Debug);
            }

            return phases;
        }

        /// <summary>
        /// Writes the given phases to FileLocation\Filename_import.xml in the layout the readers
        /// parse, then runs the COM importer for the phase list on that file. The file is deleted
        /// afterwards when DeleteScratchFile is set. A null settings, a null collection or an empty
        /// collection throws before any file is created or any login happens.
        /// </summary>
        public static void SaveAll(BOPhaseSettings settings, Logger logger, BOPhaseCollection phaseCollection)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.SaveAll(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.SaveAll(): The BOPhaseSettings object that was passed is null.");
            }
            if (phaseCollection == null)
            {
                throw new Exception("BOPhase.SaveAll(): The phase collection cannot be null.");
            }
            // Requiring at least one record also means the divisor in the percentage calculation
            // below is never zero.
            if (phaseCollection != null && phaseCollection.Count < 1)
            {
                throw new Exception("BOPhase.SaveAll(): The phase collection must contain at least one record.");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.SaveAll(): Writing phase information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }

            //Save phase data to XML.
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            // The writer creates or overwrites the file. Encoding.UTF8 makes it start with a byte
            // order mark. WriteStartDocument is never called, so no XML declaration is written and
            // the file begins directly with the PAW_Phases root.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", enc);
            xmlWriter.Formatting = Formatting.Indented;
            // The root declares the paw, xsi and xsd prefixes through plain xmlns attributes. This
            // lets the xsi:type attributes written on each record and on each ID element use those
            // prefixes.
            xmlWriter.WriteStartElement("PAW_Phases");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            //Keep track of the total number of records read to the output file for showing status information.
            int totalRecordsWritten = 0;

            //Loop through each object and save their values to XML.
            foreach (BOPhase p in phaseCollection)
            {
                totalRecordsWritten++;

                if (logger != null)
                {
                    logger.Log("Writing data for phase " + totalRecordsWritten.ToString() + " of " + phaseCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                }

                if (logger != null)
                {
                    // Decimal arithmetic keeps the division from truncating to zero, and the cast
                    // then truncates the product. Record 3 of 7 gives 3 / 7 * 100 = 42.857… and
                    // logs 42, while the last record gives exactly 100.
                    int progress = (int)(Convert.ToDecimal(totalRecordsWritten) / Convert.ToDecimal(phaseCollection.Count) * Convert.ToDecimal(100));
                    logger.Log(Convert.ToString(progress), Logger.LogType.Percentage);
                }

                // Each record becomes a PAW_Phase element typed paw:phases, and only its ID child
                // carries an xsi:type of its own. The element names match what the reader loops
                // test for, so this output parses back into objects with the same values.
                xmlWriter.WriteStartElement("PAW_Phase");
                xmlWriter.WriteAttributeString("xsi:type", "paw:phases");

                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(p.PhaseID);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Description");
                xmlWriter.WriteString(p.Description);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CostType");
                xmlWriter.WriteString(p.CostType);
                xmlWriter.WriteEndElement();

                // A false flag is written by leaving the element out rather than writing FALSE.
                // The readers treat a missing element as false and "_" as true, so both states
                // survive a round trip.
                if (p.UsesCostCodes)
                {
                    xmlWriter.WriteStartElement("UseCostCodes");
                        xmlWriter.WriteString("_");
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("isInactive");
                    // Written in upper case, which the readers compare against after ToUpper.
                    if (p.Inactive) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }                
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }

            // Closes the root element and then the writer, which releases the file before the use
            // check and the importer open it.
            xmlWriter.WriteEndElement();
            xmlWriter.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
            {
                logger.Log("BOPhase.SaveAll(): Importing phases from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }

            if (logger != null)
            {
                logger.Log("Importing phase data into Sage 50...", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Log into the Sage 50 data and import the phases into Sage 50.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            // As with the export, a fresh login and application object are obtained here. This
            // time an importer is created for the phase list object.
            Import xmlImport = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjPhaseList);

            //Setup the input format for the import of phases.
            xmlImport.ClearImportFieldList();
            // The sequence 2, 3, 1, 4, 0 follows the exporter's list without its 5. The same list
            // appears in Import.
            xmlImport.AddToImportFieldList(2);
            xmlImport.AddToImportFieldList(3);
            xmlImport.AddToImportFieldList(1);
            xmlImport.AddToImportFieldList(4);
            xmlImport.AddToImportFieldList(0);

            //Setup the newly imported phases' filename and format.
            xmlImport.SetFileIncludesHeadersFlag(1);
            // The importer reads the _import.xml file just written, not the Filename.xml path used
            // by LoadAll and Export. A kept export file is therefore not overwritten by this
            // method.
            xmlImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            xmlImport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // The importer runs once for the whole file and returns nothing this method inspects.
            // The counts in the summary log below come from the write loop, not from the importer.
            xmlImport.Import();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
            {
                logger.Log("BOPhase.SaveAll(): Phase objects successfully imported to database.", Logger.LogType.Debug);
                logger.Log("" + totalRecordsWritten.ToString() + " of " + phaseCollection.Count.ToString() + " phases successfully imported into Sage 50.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            if (settings.DeleteScratchFile)
            {
                // Removes only the _import.xml file created above, and only when DeleteScratchFile
                // is set.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.SaveAll(): END", Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// Exports the phase list to FileLocation\Filename.xml, parses it the same way LoadAll
        /// does, rewrites that same file from the parsed objects and returns how many objects were
        /// built. The rewrite normalizes the file: strings are trimmed, UseCostCodes appears only
        /// as "_" when set, isInactive becomes TRUE or FALSE, and only the elements the reader
        /// knows remain. The file is never deleted here and the objects are not returned.
        /// </summary>
        public static int Export(BOPhaseSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.Export(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.Export(): The BOPhaseSettings object that was passed is null.");
            }

            //Create an BOPhase collection object.
            BOPhaseCollection phases = new BOPhaseCollection();

            if (logger != null)
            {
                logger.Log("BOPhase.Export(): Exporting phases to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            if (logger != null)
            {
                logger.Log("Exporting job phases...", Logger.LogType.Information);
                logger.Log("Exporting phase data from Sage 50 to file...", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Log into the Sage 50 data.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            Export xmlExport = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjPhaseList);

            //Setup the output format for the export of phases.
            xmlExport.ClearExportFieldList();
            // Same field numbers in the same sequence as LoadAll's exporter, so both methods parse
            // identically shaped files.
            xmlExport.AddToExportFieldList(2);
            xmlExport.AddToExportFieldList(3);
            xmlExport.AddToExportFieldList(1);
            xmlExport.AddToExportFieldList(4);
            xmlExport.AddToExportFieldList(5);
            xmlExport.AddToExportFieldList(0);

            //Setup the newly exported phases filename and format.
            xmlExport.SetIncludeHeadersFlag(1);
            xmlExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlExport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            xmlExport.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Check the exported data file to verify it meets character and formatting quality requirements.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("BOPhase.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }

                if (logger != null)
                {
                    logger.Log("Validating phase data file to ensure formatting requirements...", Logger.LogType.Detail);
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                // As in LoadAll, validation is skipped when the file is missing, and the reader
                // below then throws on its first Read().
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
                logger.Log("BOPhase.Export(): Reading phases from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }

            //Read exported phases from newly created xml file into a phases BO collection.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Keep track of the total number of records read from the exported file for showing status information.
            int totalRecordsRead = 0;

            //Read the XML file's contents with a reader.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_Phase")
                {
                    totalRecordsRead++;

                    if (logger != null)
                    {
                        logger.Log("Loading phase data file. Currently parsing record " + totalRecordsRead.ToString() + "...", Logger.LogType.Detail);
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    //Create a new BOPhase object.
                    BOPhase p = new BOPhase();
                    // Reset per record so a missing UseCostCodes element reads as false.
                    p.UsesCostCodes = false;

                    //Advance the reader to the node's inner and deeper content.
                    while (xmlReader.Read())
                    {
                        #region populate object's data

                        // Same field handling as LoadAll. Each read leaves the reader on the
                        // following node, which the later checks in this pass then test.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                        {
                            p.PhaseID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                        {
                            p.Description = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CostType")
                        {
                            p.CostType = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UseCostCodes")
                        {
                            string usesCostCodes = xmlReader.ReadElementContentAsString();

                            if (usesCostCodes.ToUpper().Length > 0 && usesCostCodes.ToUpper() != "FALSE")
                            {
                                p.UsesCostCodes = true;
                            }
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isInactive")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { p.Inactive = true; } else { p.Inactive = false; };
                        }

                        #endregion

                        //Advance the node reader up to the "PAW_Phase" end element.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Phase")
                        {
                            // A record is kept only once its PAW_Phase end tag is reached. The
                            // break resumes the outer scan for the next start tag.
                            phases.Add(p);
                            break;
                        }
                    }
                }
            }

            // The reader must be closed before the writer below reopens this same path for
            // writing.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("BOPhase.Export(): Phase objects successfully built.", Logger.LogType.Debug);
                logger.Log(totalRecordsRead.ToString() + " phases successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // This call sits between closing the reader and reopening the file for writing.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("BOPhase.Export(): Writing phase information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            //Write BOPhase objects to new file.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.WriteStartElement("PAW_Phases");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            //Keep track of the total number of records written to the output file for showing status information.
            int totalRecordsWritten = 0;

            foreach (BOPhase p in phases)
            {
                totalRecordsWritten++;

                if (logger != null)
                {
                    logger.Log("Writing data for phase " + totalRecordsWritten.ToString() + " of " + phases.Count.ToString() + " to file...", Logger.LogType.Detail);
                }

                if (logger != null)
                {
                    // The loop body runs only when phases.Count is at least 1. This division
                    // therefore never has a zero divisor, even though Export makes no
                    // empty-collection check.
                    int progress = (int)(Convert.ToDecimal(totalRecordsWritten) / Convert.ToDecimal(phases.Count) * Convert.ToDecimal(100));
                    logger.Log(Convert.ToString(progress), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_Phase");
                xmlWriter.WriteAttributeString("xsi:type", "paw:phases");

                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(p.PhaseID);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Description");
                xmlWriter.WriteString(p.Description);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CostType");
                xmlWriter.WriteString(p.CostType);
                xmlWriter.WriteEndElement();

                if (p.UsesCostCodes)
                {
                    xmlWriter.WriteStartElement("UseCostCodes");
                    xmlWriter.WriteString("_");
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("isInactive");
                // Same TRUE or FALSE text as the other writers, so a later ReadDataFile reads the
                // flag back unchanged.
                if (p.Inactive) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            // Closing here releases the rewritten file before the use check and before any later
            // Import reads it.
            xmlWriter.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
                logger.Log("BOPhase.Export(): END", Logger.LogType.Debug);
            }

            // This is the number of records that reached their end tag, which equals the number of
            // PAW_Phase elements just written.
            return phases.Count;
        }

        /// <summary>
        /// Passes FileLocation\Filename.xml to the COM importer for the phase list without opening
        /// it here. There is no File.Exists test and no validation, and the file is left in place
        /// afterwards. It reads the path that Export and WriteDataFile write, not the _import.xml
        /// path used by SaveAll.
        /// </summary>
        public static void Import(BOPhaseSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.Import(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.Import(): The BOPhaseSettings object that was passed is null.");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.Import(): Importing phases from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            if (logger != null)
            {
                logger.Log("Importing job phases...", Logger.LogType.Information);
                logger.Log("Importing phase data into Sage 50...", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Log into the Sage 50 data.
            LoginSelector loginSelector = new LoginSelector();
            Login login = (Login)loginSelector.GetCurrentLoginObject();
            Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
            Import xmlImport = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjPhaseList);

            //Setup the input format for the import of phases.
            xmlImport.ClearImportFieldList();
            // Same import field list as SaveAll. Files written by this class place their elements
            // as ID, Description, CostType, UseCostCodes, isInactive.
            xmlImport.AddToImportFieldList(2);
            xmlImport.AddToImportFieldList(3);
            xmlImport.AddToImportFieldList(1);
            xmlImport.AddToImportFieldList(4);
            xmlImport.AddToImportFieldList(0);

            //Setup the newly imported phases' filename and format.
            xmlImport.SetFileIncludesHeadersFlag(1);
            xmlImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlImport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // The use check comes only after the import here. SaveAll checks its file both before
            // and after importing.
            xmlImport.Import();

            if (logger != null)
            {
                logger.Log("BOPhase.Import(): Phase objects successfully imported to database.", Logger.LogType.Debug);
                logger.Log("Phases successfully imported into Sage 50.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
                logger.Log("BOPhase.Import(): END", Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// Parses an existing FileLocation\Filename.xml into BOPhase objects with no login, export
        /// or delete, using the same validation and reader loop as LoadAll. When the file is
        /// missing, validation is skipped and the first Read() below throws, so a null or empty
        /// result never stands for a missing file.
        /// </summary>
        public static BOPhaseCollection ReadDataFile(BOPhaseSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.ReadDataFile(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.ReadDataFile(): The BOPhaseSettings object that was passed is null.");
            }

            //Create an BOPhase collection collection object.
            BOPhaseCollection phases = new BOPhaseCollection();

            // Here the use check runs first, before File.Exists and the reader, because no step of
            // this method writes the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                //Check the exported data file to verify it meets character and formatting quality requirements.
                if (logger != null)
                {
                    logger.Log("BOPhase.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }

                if (logger != null)
                {
                    logger.Log("Validating phase data file to ensure formatting requirements...", Logger.LogType.Detail);
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                // Runs only for an existing file. The reader that follows opens the same path
                // regardless.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
                logger.Log("BOPhase.ReadDataFile(): Reading phases from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }


            //Read exported phases from newly created xml file into a phases BO collection.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Keep track of the total number of records read from the exported file for showing status information.
            int totalRecordsRead = 0;

            //Read the XML file's contents with a reader.
            while (xmlReader.Read())
            {
                // Same outer scan as LoadAll: only PAW_Phase start elements begin a record.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_Phase")
                {
                    totalRecordsRead++;

                    if (logger != null)
                    {
                        logger.Log("Loading phase data file. Currently parsing record " + totalRecordsRead.ToString() + "...", Logger.LogType.Detail);
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    //Create a new BOPhase object.
                    BOPhase p = new BOPhase();
                    // Reset per record so that a record without UseCostCodes stays false.
                    p.UsesCostCodes = false;

                    //Advance the reader to the node's inner and deeper content.
                    while (xmlReader.Read())
                    {
                        #region populate object's data

                        // Each ReadElementContentAsString moves the reader past the element, so
                        // the checks below see the next node in the same pass.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                        {
                            p.PhaseID = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                        {
                            p.Description = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CostType")
                        {
                            p.CostType = xmlReader.ReadElementContentAsString();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UseCostCodes")
                        {
                            string usesCostCodes = xmlReader.ReadElementContentAsString();

                            if (usesCostCodes.ToUpper().Length > 0 && usesCostCodes.ToUpper() != "FALSE")
                            {
                                p.UsesCostCodes = true;
                            }
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isInactive")
                        {
                            // Only TRUE in any letter case sets the flag; any other text clears
                            // it.
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE") { p.Inactive = true; } else { p.Inactive = false; };
                        }

                        #endregion

                        //Advance the node reader up to the "PAW_Phase" end element.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Phase")
                        {
                            // The object is added only on the closing PAW_Phase tag, after all its
                            // fields have been read.
                            phases.Add(p);
                            break;
                        }
                    }
                }
            }

            // Releases the file before the final use check. The file stays on disk because this
            // method never deletes it.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("BOPhase.ReadDataFile(): Phase objects successfully built.", Logger.LogType.Debug);
                logger.Log("Phases successfully loaded into memory.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("BOPhase.ReadDataFile(): END", Logger.LogType.Debug);
            }

            return phases;
        }

        /// <summary>
        /// Serializes a non-empty collection to FileLocation\Filename.xml in the same layout as
        /// SaveAll and Export, overwriting any existing file. It does nothing more: there is no
        /// login, no import and no delete. With matching settings, the result is the file that
        /// Import hands to the importer and that ReadDataFile parses.
        /// </summary>
        public static void WriteDataFile(BOPhaseSettings settings, Logger logger, BOPhaseCollection phaseCollection)
        {
            if (logger != null)
            {
                logger.Log("BOPhase.WriteDataFile(): START", Logger.LogType.Debug);
            }

            //Check the passed object parameters to avoid unnecessary exceptions.
            if (settings == null)
            {
                throw new Exception("BOPhase.WriteDataFile(): The BOPhaseSettings object that was passed is null.");
            }
            if (phaseCollection == null)
            {
                throw new Exception("BOPhase.WriteDataFile(): The phase collection cannot be null.");
            }
            // At least one record is required. That also keeps the percentage divisor in the loop
            // above zero.
            if (phaseCollection != null && phaseCollection.Count < 1)
            {
                throw new Exception("BOPhase.WriteDataFile(): The phase collection must contain at least one record.");
            }

            if (logger != null)
            {
                logger.Log("BOPhase.WriteDataFile(): Writing phase information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            //Save phase data to XML.
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            // Creates or overwrites Filename.xml, replacing any file a previous Export left at the
            // same path.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", enc);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.WriteStartElement("PAW_Phases");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            //Keep track of the total number of records read to the output file for showing status information.
            int totalRecordsWritten = 0;

            //Loop through each object and save their values to XML.
            foreach (BOPhase p in phaseCollection)
            {
                totalRecordsWritten++;

                if (logger != null)
                {
                    logger.Log("Writing data for phase " + totalRecordsWritten.ToString() + " of " + phaseCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                }

                if (logger != null)
                {
                    // Decimal division then truncation: record 1 of 3 logs 33, record 2 logs 66
                    // and record 3 logs 100.
                    int progress = (int)(Convert.ToDecimal(totalRecordsWritten) / Convert.ToDecimal(phaseCollection.Count) * Convert.ToDecimal(100));
                    logger.Log(Convert.ToString(progress), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_Phase");
                xmlWriter.WriteAttributeString("xsi:type", "paw:phases");

                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(p.PhaseID);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Description");
                xmlWriter.WriteString(p.Description);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CostType");
                xmlWriter.WriteString(p.CostType);
                xmlWriter.WriteEndElement();

                // As in the other writers, the element is written only when the flag is set, with
                // "_" as its text.
                if (p.UsesCostCodes)
                {
                    xmlWriter.WriteStartElement("UseCostCodes");
                    xmlWriter.WriteString("_");
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("isInactive");
                if (p.Inactive) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); }

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            // Closing the writer flushes the records and releases the file before the use check
            // below.
            xmlWriter.Close();

            // Runs after the writer has closed, so the file is complete on disk when this method
            // returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("BOPhase.WriteDataFile(): Phase objects successfully written to data file.", Logger.LogType.Debug);
                logger.Log("Phases successfully written to data file.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            if (logger != null)
            {
                logger.Log("BOPhase.WriteDataFile(): END", Logger.LogType.Debug);
            }

        }

        #endregion
    }
}
