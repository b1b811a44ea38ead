/*
 * Moves bill-of-materials records between the PeachwServer COM import/export objects, XML files on
 * disk and in-memory BOBillOfMaterials objects, each of which holds a collection of components.
 * Every static method builds its file path from the settings' FileLocation and Filename. LoadAll
 * and Export have the COM exporter write that file and then parse it with one forward-only reader.
 * SaveAll and WriteDataFile serialise a collection in the same element layout the parsers expect,
 * Import passes an existing file to the COM importer, and ReadDataFile parses a file without COM.
 * The element names and their order in the writers must stay in step with the parse loops and with
 * the ten fields registered on the exporter and importer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An assembly record made of header values plus a component collection. Instances hold no link
    /// to the COM server: the static methods below create, fill and serialise them. The string
    /// setters trim their input, so values that pass through these objects lose leading and
    /// trailing spaces.
    /// </summary>
    public class BOBillOfMaterials
    {
        #region Private Properties

        /// <summary>
        /// Starts as an empty string, and the setter calls Trim, which throws on null. This field
        /// is therefore never null, and the writers always have text to put in the element.
        /// </summary>
        private string _assemblyID = "";
        private string _assemblyDescription = "";
        /// <summary>
        /// Held as the raw text of the Effective_Date element, not as a date. It is written back as
        /// read, apart from trimming, and no date format is checked anywhere in this class.
        /// </summary>
        private string _effectiveDate = "";
        /// <summary>
        /// Taken from the Number_of_Components element. Nothing ties it to
        /// ComponentCollection.Count, and the writers emit the two independently, so a caller who
        /// adds or removes components changes only the collection and not this number.
        /// </summary>
        private int _numberOfComponents;
        private string _revisionNote = "";
        private int _revisionNumber;
        /// <summary>
        /// Created with the object so the parse loops can call ComponentCollection.Add on a new
        /// record without first checking for null.
        /// </summary>
        private BOBillOfMaterialsComponentCollection _componentCollection = new BOBillOfMaterialsComponentCollection();

        #endregion

        #region Public Properties

        public string AssemblyID
        {
            get { return _assemblyID; }
            // Trim runs on every assignment, so "  A-100 " is stored as "A-100". A null value
            // throws NullReferenceException before the field changes.
            set { _assemblyID = value.Trim(); }
        }
        public string AssemblyDescription
        {
            get { return _assemblyDescription; }
            set { _assemblyDescription = value.Trim(); }
        }
        public string EffectiveDate
        {
            get { return _effectiveDate; }
            set { _effectiveDate = value.Trim(); }
        }
        public int NumberOfComponents
        {
            get { return _numberOfComponents; }
            set { _numberOfComponents = value; }
        }
        public string RevisionNote
        {
            get { return _revisionNote; }
            set { _revisionNote = value.Trim(); }
        }
        public int RevisionNumber
        {
            get { return _revisionNumber; }
            set { _revisionNumber = value; }
        }
        /// <summary>
        /// The setter accepts any reference, null included. Every writer enumerates this
        /// collection, so it must hold a collection by the time the record is written.
        /// </summary>
        public BOBillOfMaterialsComponentCollection ComponentCollection
        {
            get { return _componentCollection; }
            set { _componentCollection = value; }
        }

        #endregion

        #region Constructors

        public BOBillOfMaterials() { }//Constructor

        #endregion

        #region Static Methods

        /// <summary>
        /// Has the COM exporter write every bill of materials to FileLocation\Filename.xml,
        /// validates that file if it exists, parses it into a new collection and returns it. With
        /// FileLocation "Data" and Filename "bom", the scratch file is "Data\bom.xml". It is
        /// deleted at the end only when DeleteScratchFile is set. Settings are required. Logger may
        /// be null, and every log call checks for that.
        /// </summary>
        public static BOBillOfMaterialsCollection LoadAll(BOBillOfMaterialsSettings settings, Logger logger)
        {
            //
            // This method loads all bill of materials from the database into memory.
            //

            #region Pre-Validation

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): START", Logger.LogType.Debug); }

            // Checked before any path is built, because every path below reads
            // settings.FileLocation and settings.Filename, and the COM login reads the credentials
            // from settings.
            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.LoadAll(): The BOBillOfMaterialsSettings object that was passed is null.");
            }

            BOBillOfMaterialsCollection bomCollection = new BOBillOfMaterialsCollection();

            #endregion

            #region Export bill of materials data from Sage 50 via COM into file

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): Exporting bill of materials to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            //---

            if (logger != null) { logger.Log("Exporting bill of material data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The COM calls run in a fixed order, and each one needs the object returned by the
            // one before it. First the current login object is taken, then the application is
            // opened with the configured user name and password, and then an exporter bound to the
            // bill-of-materials record type is requested.
            Interop.PeachwServer.LoginSelector LoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginObject = (Interop.PeachwServer.Login)LoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application Application = (Interop.PeachwServer.Application)LoginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            Interop.PeachwServer.Export Exporter = (Interop.PeachwServer.Export)Application.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjBillOfMaterials);

            // The field list is cleared before the ten fields are added, so the exporter carries
            // only these. Convert.ToInt16 turns each enum member into the 16-bit value the method
            // receives. The parse loop below stores only elements it has a branch for, so a new
            // field also needs a branch there before its value reaches the objects.
            Exporter.ClearExportFieldList();
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyId));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentDescription));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentId));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentNumber));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldEffectiveDate));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldQtyNeeded));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNote));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNumber));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldNumberOfComponents));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyDescription));
            Exporter.SetIncludeHeadersFlag(1);//true
            // The path is built by plain concatenation with a backslash: FileLocation "Data" and
            // Filename "bom" give "Data\bom.xml". The same expression is rebuilt at every later
            // use in this method, so every step reads, checks or deletes this one file.
            Exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Exporter.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Exporter.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //

            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating bill of material data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                // Runs only when the export left a file. If none exists, validation is skipped and
                // the reader below fails when it first tries to open the path.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            #endregion

            #region Read bill of materials data from file and assemble into business objects in memory

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): Reading bill of materials information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // XmlTextReader moves forward only, and all four nested loops below share this one
            // cursor. Each inner loop leaves the reader on the node where it stopped, and the
            // enclosing loop continues from that node.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, an external DTD or entity that the file refers to is not fetched
            // while it is parsed.
            reader.XmlResolver = null;

            // Counts entry start tags for the progress messages and the final log line. It plays
            // no part in building the collection.
            int ctr = 0;

            // Skips every node until an entry start tag. The root element, the XML declaration and
            // whitespace between entries all fall through with no effect.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_BillOfMaterials_Entry") //entry
                {
                    ctr++;

                    if (logger != null) { logger.Log("Loading bill of material data file. Currently parsing record " + ctr + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // A fresh record for each entry. It is added to the collection only when the
                    // entry's end tag is reached, so all the fields and components in between go
                    // to this record.
                    BOBillOfMaterials bom = new BOBillOfMaterials();

                    // The checks below are separate ifs, not else-ifs, and they follow the order
                    // in which the writers emit the elements. ReadElementContentAsString and
                    // ReadElementContentAsInt consume the whole element and leave the reader on
                    // the next node. When elements follow each other with no whitespace, the next
                    // field is matched in the same pass. If a check came after the check for the
                    // element that follows it, that element would be passed over, because the
                    // loop's next Read steps inside it.
                    while (reader.Read())
                    {
                        // Example: for
                        // <Assembly_ID>A1</Assembly_ID><Assembly_Description>Kit</Assembly_Description>,
                        // one pass stores "A1", lands on the Assembly_Description start tag, and
                        // the next if stores "Kit" in that same pass. With indented input the
                        // reader lands on whitespace instead, and the loop's Read steps over it.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_ID")
                        {
                            bom.AssemblyID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_Description")
                        {
                            bom.AssemblyDescription = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Number")
                        {
                            // ReadElementContentAsInt parses with XML Schema integer rules,
                            // whatever the machine's culture. "3" gives 3, while "3.0" or an empty
                            // element throws. That exception ends the whole load with nothing
                            // returned and the scratch file left in place.
                            bom.RevisionNumber = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Note")
                        {
                            bom.RevisionNote = reader.ReadElementContentAsString();
                        }

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Effective_Date")
                        {
                            // Read as plain text, so the date keeps whatever format the exporter
                            // wrote.
                            bom.EffectiveDate = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Components")
                        {
                            bom.NumberOfComponents = reader.ReadElementContentAsInt();
                        }

                        // Entering Components starts a nested loop that holds the reader until it
                        // meets a Components end tag. That end tag is the only way out of this
                        // loop.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Components") //Process the Items
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component")
                                {
                                    // A new component for each Component start tag. It joins
                                    // bom.ComponentCollection only on the matching end tag.
                                    BOBillOfMaterialsComponent bomc = new BOBillOfMaterialsComponent();

                                    // Same chained-if pattern as the entry loop, in the writers'
                                    // order: Component_ID, Component_Number,
                                    // Component_Description, Qty_Needed.
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_ID")
                                        {
                                            bomc.ComponentID = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Number")
                                        {
                                            bomc.ComponentNumber = reader.ReadElementContentAsInt();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Description")
                                        {
                                            bomc.ComponentDescription = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Qty_Needed")
                                        {
                                            // Convert.ToDecimal parses with the invariant culture,
                                            // and the writers use it too, so "1.5" is read as 1.5
                                            // whatever the machine's culture.
                                            bomc.QuantityNeeded = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture);
                                        }

                                        // This end-tag check comes after the field checks because
                                        // reading Qty_Needed can leave the reader directly on
                                        // </Component>. If it were tested first, the next Read
                                        // would step past that node and the loop would run on to a
                                        // later </Component>.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Component") //End of entity
                                        {
                                            bom.ComponentCollection.Add(bomc);
                                            break;
                                        }
                                    }//end of Component
                                }

                                // After a component is finished the reader sits on </Component>,
                                // so this match comes from a later Read in this loop. Control then
                                // returns to the entry loop, which matches nothing on this node
                                // and reads on.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Components") //End of Components
                                {
                                    break;
                                }
                            }
                        }

                        // Placed last so it also catches an entry end tag reached by a field read
                        // just above. This is the only place a record joins the collection.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_BillOfMaterials_Entry") //End of entity
                        {
                            bomCollection.Add(bom);
                            break;
                        }
                    }//end of entity
                }
            }//end of while

            // Releases the file handle before the scratch file may be deleted below.
            reader.Close();

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): Bill of materials objects successfully built.", Logger.LogType.Debug); }

            // The count here is the number of entry start tags seen. Each entry that reached its
            // end tag is in the returned collection.
            if (logger != null) { logger.Log(ctr + " bill of material entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The reader is already closed at this point. The file is deleted only when
            // DeleteScratchFile is set. Otherwise it stays at Filename.xml, the path that Import
            // and ReadDataFile read.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //Clean up any scratch files created

            if (settings.DeleteScratchFile)
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOBillOfMaterials.LoadAll(): END", Logger.LogType.Debug); }

            return bomCollection;

            #endregion

        }//LoadAll()

        /// <summary>
        /// Writes the collection to FileLocation\Filename_import.xml and then hands that file to
        /// the COM importer. The "_import" suffix keeps it apart from the file LoadAll and Export
        /// use: Filename "bom" gives "bom_import.xml". A null or empty collection throws before any
        /// file is created or any COM object is touched.
        /// </summary>
        public static void SaveAll(BOBillOfMaterialsSettings settings, Logger logger, BOBillOfMaterialsCollection bomCollection)
        {
            //
            // This method takes a collection of bill of materials objects and save them down to the database.
            //

            #region Pre-Validation

            if (logger != null) { logger.Log("BOBillOfMaterials.SaveAll(): START", Logger.LogType.Debug); }

            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.SaveAll(): The BOBillOfMaterialsSettings object that was passed is null.");
            }
            if (bomCollection == null)
            {
                throw new Exception("BOBillOfMaterials.SaveAll(): The bill of materials collection cannot be null.");
            }
            // Rejecting an empty collection also means the percentage division in the loop below
            // always has a count of at least one.
            if (bomCollection != null && bomCollection.Count < 1)
            {
                throw new Exception("BOBillOfMaterials.SaveAll(): The bill of materials collection must contain at least one record.");
            }

            // Declared here but assigned only after the XML is written and closed. If
            // serialisation throws, no COM login takes place.
            Interop.PeachwServer.LoginSelector LoginSelector;
            Interop.PeachwServer.Login LoginObject = default(Interop.PeachwServer.Login);
            Interop.PeachwServer.Application Application = default(Interop.PeachwServer.Application);

            #endregion

            #region Create XML file from business objects for import

            if (logger != null) { logger.Log("BOBillOfMaterials.SaveAll(): Writing bill of materials information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

            // Creates the file or overwrites it. Encoding.UTF8 writes a byte-order mark first.
            // Indented output puts whitespace nodes between elements, and the parse loops step
            // over them with their own Read calls.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            //start root element
            writer.WriteStartElement("PAW_BillOfMaterials_Entries");
            // Declares the paw, xsi and xsd prefixes on the root element. The xsi:type attributes
            // written below, and their paw: values, use these prefixes.
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Counts the records written, for progress. After the loop it equals
            // bomCollection.Count.
            int ctr = 0;

            foreach (BOBillOfMaterials bom in bomCollection)
            {
                ctr++;
                if (logger != null) { logger.Log("Writing data for bill of material entry " + ctr + " of " + bomCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // Convert.ToInt32 rounds ctr/Count*100 half to even. With 3 records it logs
                    // 33, 67 and 100. With 8 records the first entry gives 12.5, which rounds to
                    // 12.
                    int percentDone = Convert.ToInt32((Convert.ToDecimal(ctr) / Convert.ToDecimal(bomCollection.Count)) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

                //start bom element
                writer.WriteStartElement("PAW_BillOfMaterials_Entry");
                // Entry children are written in the order the parse loops test them. A change of
                // order here changes which fields those chained ifs pick up.
                writer.WriteAttributeString("xsi:type", "paw:item");

                writer.WriteStartElement("Assembly_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(bom.AssemblyID);
                writer.WriteEndElement();

                writer.WriteStartElement("Assembly_Description");
                writer.WriteString(bom.AssemblyDescription);
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Number");
                writer.WriteString(bom.RevisionNumber.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Note");
                writer.WriteString(bom.RevisionNote);
                writer.WriteEndElement();

                writer.WriteStartElement("Effective_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                // EffectiveDate is written exactly as stored, with the paw:date type. No format
                // conversion happens here.
                writer.WriteString(bom.EffectiveDate);
                writer.WriteEndElement();

                writer.WriteStartElement("Number_of_Components");
                writer.WriteString(bom.NumberOfComponents.ToString());
                writer.WriteEndElement();

                // If ComponentCollection is empty, the WriteEndElement that closes this element
                // writes it self-closed as <Components />.
                writer.WriteStartElement("Components");

                // Components are written in collection order, each with its four children in the
                // order the component parse loop expects.
                foreach (BOBillOfMaterialsComponent entry in bom.ComponentCollection)
                {
                    writer.WriteStartElement("Component");

                    writer.WriteStartElement("Component_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(entry.ComponentID);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Number");
                    writer.WriteString(entry.ComponentNumber.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Description");
                    writer.WriteString(entry.ComponentDescription);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Qty_Needed");
                    // Written with the invariant culture's period. See the parsing note in
                    // LoadAll.
                    writer.WriteString(entry.QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                // Closes Components, and the next call closes the entry. This nesting must match
                // the three levels the parser walks: entry, Components, Component.
                writer.WriteEndElement();

                //end bom element
                writer.WriteEndElement();
            }

            //end enumeration set
            writer.WriteEndElement();

            //close writer
            writer.Close();

            // The writer was closed just above, which flushed the XML and released the file. The
            // COM import below opens this same path.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            #endregion

            #region Import file into Sage 50 via COM

            if (logger != null) { logger.Log("BOBillOfMaterials.SaveAll(): Importing bills of materials from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

            //---

            if (logger != null) { logger.Log("Importing bill of material data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The same login chain as LoadAll, this time asking for an importer of the
            // bill-of-materials record type.
            LoginSelector = new Interop.PeachwServer.LoginSelector();
            LoginObject = (Interop.PeachwServer.Login)LoginSelector.GetCurrentLoginObject();
            Application = (Interop.PeachwServer.Application)LoginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            Interop.PeachwServer.Import Importer = (Interop.PeachwServer.Import)Application.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjBillOfMaterials);

            // The importer gets the same ten fields, in the same order, as the exporter in
            // LoadAll, so an export and a later import cover the same data.
            Importer.ClearImportFieldList();
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyId));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentDescription));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentId));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentNumber));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldEffectiveDate));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldQtyNeeded));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNote));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNumber));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldNumberOfComponents));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyDescription));
            Importer.SetFileIncludesHeadersFlag(1);//true
            Importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            Importer.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // This method returns nothing. Success is shown only by this call returning without
            // throwing.
            Importer.Import();

            if (logger != null) { logger.Log("BOBillOfMaterials.SaveAll(): Bill of materials objects successfully imported to database.", Logger.LogType.Debug); }

            // Because ctr equals bomCollection.Count after the write loop, this line reads "N of
            // N" whenever the loop finished.
            if (logger != null) { logger.Log(ctr + " of " + bomCollection.Count + " bill of material entries successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The _import file is deleted only when DeleteScratchFile is set. Otherwise it stays
            // beside any Filename.xml.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            //Clean up any scratch files created

            if (settings.DeleteScratchFile)
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null) { logger.Log("BOBillOfMaterials.SaveAll(): END", Logger.LogType.Debug); }

            #endregion

        }//SaveAll();

        /// <summary>
        /// Runs LoadAll's export and parse steps, then writes the parsed collection back over the
        /// same Filename.xml and returns how many records it holds. The rewritten file uses this
        /// class's own layout, with trimmed strings, invariant-format quantities and only the
        /// elements the parser reads. The file is never deleted here, so it stays for Import or
        /// ReadDataFile.
        /// </summary>
        public static int Export(BOBillOfMaterialsSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): START", Logger.LogType.Debug); }

            //---

            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.Export(): The BOBillOfMaterialsSettings object that was passed is null.");
            }

            // Filled by the parse loop and then enumerated by the write loop. Its Count is the
            // return value.
            BOBillOfMaterialsCollection bomCollection = new BOBillOfMaterialsCollection();

            //---

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Exporting BOM information to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Exporting bill of material information...", Logger.LogType.Information); }

            if (logger != null) { logger.Log("Exporting BOM data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Same login chain and field list as LoadAll. The file this exporter writes is
            // overwritten later in this method.
            Interop.PeachwServer.LoginSelector LoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginObject = (Interop.PeachwServer.Login)LoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application Application = (Interop.PeachwServer.Application)LoginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            Interop.PeachwServer.Export Exporter = (Interop.PeachwServer.Export)Application.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjBillOfMaterials);

            Exporter.ClearExportFieldList();
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyId));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentDescription));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentId));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentNumber));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldEffectiveDate));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldQtyNeeded));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNote));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNumber));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldNumberOfComponents));
            Exporter.AddToExportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyDescription));
            Exporter.SetIncludeHeadersFlag(1);//true
            Exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Exporter.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Exporter.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //

            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating BOM data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                // Runs only when the export produced a file. If no file exists, validation is
                // skipped and the reader below fails when it opens the path.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Reading BOM information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // Parsing below matches LoadAll's loop, apart from variable names, so the notes there
            // on chained ifs, end-tag checks and integer parsing apply here.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;

            int ctr = 0;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_BillOfMaterials_Entry") //entry
                {
                    ctr++;

                    if (logger != null) { logger.Log("Loading BOM data file. Currently parsing record " + ctr + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    BOBillOfMaterials BillOfMaterials = new BOBillOfMaterials();

                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_ID")
                        {
                            BillOfMaterials.AssemblyID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_Description")
                        {
                            BillOfMaterials.AssemblyDescription = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Number")
                        {
                            BillOfMaterials.RevisionNumber = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Note")
                        {
                            BillOfMaterials.RevisionNote = reader.ReadElementContentAsString();
                        }

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Effective_Date")
                        {
                            BillOfMaterials.EffectiveDate = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Components")
                        {
                            BillOfMaterials.NumberOfComponents = reader.ReadElementContentAsInt();
                        }

                        // Like LoadAll's branch, this nested loop ends only on a Components end
                        // tag.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Components") //Process the Items
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component")
                                {
                                    BOBillOfMaterialsComponent Component = new BOBillOfMaterialsComponent();

                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_ID")
                                        {
                                            Component.ComponentID = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Number")
                                        {
                                            Component.ComponentNumber = reader.ReadElementContentAsInt();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Description")
                                        {
                                            Component.ComponentDescription = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Qty_Needed")
                                        {
                                            Component.QuantityNeeded = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture);
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Component") //End of entity
                                        {
                                            BillOfMaterials.ComponentCollection.Add(Component);
                                            break;
                                        }
                                    }//end of Component
                                }

                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Components") //End of Components
                                {
                                    break;
                                }
                            }
                        }

                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_BillOfMaterials_Entry") //End of entity
                        {
                            bomCollection.Add(BillOfMaterials);
                            break;
                        }
                    }//end of entity
                }
            }//end of while

            // The writer below opens this same path for writing, so the reader's handle must be
            // released first.
            reader.Close();

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Bill of materials objects successfully built.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log(ctr + " bill of material entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): Writing BOM information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // Overwrites the exported file with the reserialised collection.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            //start root element
            writer.WriteStartElement("PAW_BillOfMaterials_Entries");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Reset so the write loop's progress counts from 1 again instead of continuing from
            // the parse count.
            ctr = 0;

            foreach (BOBillOfMaterials bom in bomCollection)
            {
                ctr++;
                if (logger != null) { logger.Log("Writing data for bill of material entry " + ctr + " of " + bomCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // There is no empty-collection check before this loop. With zero records the
                    // body never runs, the division is never reached, and the file holds only the
                    // root element.
                    int percentDone = Convert.ToInt32((Convert.ToDecimal(ctr) / Convert.ToDecimal(bomCollection.Count)) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

                //start bom element
                writer.WriteStartElement("PAW_BillOfMaterials_Entry");
                writer.WriteAttributeString("xsi:type", "paw:item");

                writer.WriteStartElement("Assembly_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(bom.AssemblyID);
                writer.WriteEndElement();

                writer.WriteStartElement("Assembly_Description");
                writer.WriteString(bom.AssemblyDescription);
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Number");
                writer.WriteString(bom.RevisionNumber.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Note");
                writer.WriteString(bom.RevisionNote);
                writer.WriteEndElement();

                writer.WriteStartElement("Effective_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(bom.EffectiveDate);
                writer.WriteEndElement();

                writer.WriteStartElement("Number_of_Components");
                writer.WriteString(bom.NumberOfComponents.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Components");

                foreach (BOBillOfMaterialsComponent entry in bom.ComponentCollection)
                {
                    writer.WriteStartElement("Component");

                    writer.WriteStartElement("Component_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(entry.ComponentID);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Number");
                    writer.WriteString(entry.ComponentNumber.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Description");
                    writer.WriteString(entry.ComponentDescription);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Qty_Needed");
                    writer.WriteString(entry.QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                //end bom element
                writer.WriteEndElement();
            }

            //end enumeration set
            writer.WriteEndElement();

            //close writer
            writer.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //---

            if (logger != null) { logger.Log("", Logger.LogType.Information); }

            if (logger != null) { logger.Log("BOBillOfMaterials.Export(): END", Logger.LogType.Debug); }

            // The number of records that reached their end tag during parsing, which is also the
            // number written back.
            return bomCollection.Count;

        }//Export()

        /// <summary>
        /// Passes FileLocation\Filename.xml to the COM importer without reading it in managed code.
        /// This is the path that Export and WriteDataFile write. There is no existence check or
        /// validation first, so the importer receives the file exactly as it is on disk.
        /// </summary>
        public static void Import(BOBillOfMaterialsSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOBillOfMaterials.Import(): START", Logger.LogType.Debug); }

            //---

            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.Import(): The BOBillOfMaterialsSettings object that was passed is null.");
            }

            //---

            if (logger != null) { logger.Log("BOBillOfMaterials.Import(): Importing BOM information from " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Importing bill of material information...", Logger.LogType.Information); }

            if (logger != null) { logger.Log("Importing BOM data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Interop.PeachwServer.LoginSelector LoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginObject = (Interop.PeachwServer.Login)LoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application Application = (Interop.PeachwServer.Application)LoginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            Interop.PeachwServer.Import Importer = (Interop.PeachwServer.Import)Application.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjBillOfMaterials);

            // Same field list and order as SaveAll's importer and the exporters, so whatever
            // Export wrote to this path comes back through the same ten fields.
            Importer.ClearImportFieldList();
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyId));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentDescription));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentId));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldComponentNumber));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldEffectiveDate));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldQtyNeeded));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNote));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldRevisionNumber));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldNumberOfComponents));
            Importer.AddToImportFieldList(Convert.ToInt16(Interop.PeachwServer.PeachwBillOfMaterialsField.peachwBillOfMaterialsFieldAssemblyDescription));
            Importer.SetFileIncludesHeadersFlag(1);//true
            Importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Importer.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Importer.Import();

            if (logger != null) { logger.Log("BOBillOfMaterials.Import(): BOM information objects successfully imported to database.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("BOM information successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //---

            if (logger != null) { logger.Log("", Logger.LogType.Information); }

            if (logger != null) { logger.Log("BOBillOfMaterials.Import(): END", Logger.LogType.Debug); }

        }//Import()

        /// <summary>
        /// Parses an existing FileLocation\Filename.xml into a new collection without contacting
        /// the COM server, and leaves the file in place. No export runs first, so the file must
        /// already exist, for example from Export or WriteDataFile.
        /// </summary>
        public static BOBillOfMaterialsCollection ReadDataFile(BOBillOfMaterialsSettings settings, Logger logger)
        {
            //
            // This method loads all bill of materials from the data file into memory.
            //

            #region Pre-Validation

            if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): START", Logger.LogType.Debug); }

            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.ReadDataFile(): The BOBillOfMaterialsSettings object that was passed is null.");
            }

            BOBillOfMaterialsCollection bomCollection = new BOBillOfMaterialsCollection();

            #endregion

            #region Read bill of materials data from file and assemble into business objects in memory

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //

            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating bill of material data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                // Validation is skipped when the file does not exist, and the reader below then
                // fails when it tries to open the path.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }


            if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): Reading bill of materials information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            reader.XmlResolver = null;

            int ctr = 0;

            // The parse loop is the same as LoadAll's. See the notes there on chained ifs, integer
            // parsing and invariant-culture quantities.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_BillOfMaterials_Entry") //entry
                {
                    ctr++;

                    if (logger != null) { logger.Log("Loading bill of material data file. Currently parsing record " + ctr + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    BOBillOfMaterials bom = new BOBillOfMaterials();

                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_ID")
                        {
                            bom.AssemblyID = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Assembly_Description")
                        {
                            bom.AssemblyDescription = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Number")
                        {
                            bom.RevisionNumber = reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revision_Note")
                        {
                            bom.RevisionNote = reader.ReadElementContentAsString();
                        }

                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Effective_Date")
                        {
                            bom.EffectiveDate = reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Number_of_Components")
                        {
                            bom.NumberOfComponents = reader.ReadElementContentAsInt();
                        }

                        // The IsEmptyElement guard skips a self-closing <Components />, which the
                        // writers produce for a record with no components. Such an element yields
                        // no Components end tag, so without the guard the nested loop would keep
                        // reading into later entries looking for one. When the branch is skipped,
                        // the reader stays on that element, and the loop's next Read moves on to
                        // the entry end tag.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Components" && !reader.IsEmptyElement) //Process the Items
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component")
                                {
                                    BOBillOfMaterialsComponent bomc = new BOBillOfMaterialsComponent();

                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_ID")
                                        {
                                            bomc.ComponentID = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Number")
                                        {
                                            bomc.ComponentNumber = reader.ReadElementContentAsInt();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Component_Description")
                                        {
                                            bomc.ComponentDescription = reader.ReadElementContentAsString();
                                        }
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Qty_Needed")
                                        {
                                            bomc.QuantityNeeded = Convert.ToDecimal(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture);
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Component") //End of entity
                                        {
                                            bom.ComponentCollection.Add(bomc);
                                            break;
                                        }
                                    }//end of Component
                                }

                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Components") //End of Components
                                {
                                    break;
                                }
                            }
                        }

                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_BillOfMaterials_Entry") //End of entity
                        {
                            bomCollection.Add(bom);
                            break;
                        }
                    }//end of entity
                }
            }//end of while

            reader.Close();

            if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): Bill of materials objects successfully built.", Logger.LogType.Debug); }

            // Unlike LoadAll, this message does not include the count. Callers can use the
            // returned collection's Count.
            if (logger != null) { logger.Log("Bill of material entries successfully loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOBillOfMaterials.ReadDataFile(): END", Logger.LogType.Debug); }

            return bomCollection;

            #endregion

        }//ReadDataFile()

        /// <summary>
        /// Serialises a collection to FileLocation\Filename.xml in the same layout SaveAll writes,
        /// with no COM call and no deletion afterwards. A null or empty collection throws before
        /// the file is opened, so any existing file at that path is left untouched in that case.
        /// </summary>
        public static void WriteDataFile(BOBillOfMaterialsSettings settings, Logger logger, BOBillOfMaterialsCollection bomCollection)
        {
            //
            // This method takes a collection of bill of materials objects and writes them out to a data file.
            //

            #region Pre-Validation

            if (logger != null) { logger.Log("BOBillOfMaterials.WriteDataFile(): START", Logger.LogType.Debug); }

            if (settings == null)
            {
                throw new Exception("BOBillOfMaterials.WriteDataFile(): The BOBillOfMaterialsSettings object that was passed is null.");
            }
            if (bomCollection == null)
            {
                throw new Exception("BOBillOfMaterials.WriteDataFile(): The bill of materials collection cannot be null.");
            }
            if (bomCollection != null && bomCollection.Count < 1)
            {
                throw new Exception("BOBillOfMaterials.WriteDataFile(): The bill of materials collection must contain at least one record.");
            }

            #endregion

            #region Create XML file from business objects for import

            if (logger != null) { logger.Log("BOBillOfMaterials.WriteDataFile(): Writing bill of materials information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // Writes to the plain Filename.xml, the path that ReadDataFile, Import and Export use,
            // and overwrites any file already there.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            //start root element
            writer.WriteStartElement("PAW_BillOfMaterials_Entries");
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int ctr = 0;

            foreach (BOBillOfMaterials bom in bomCollection)
            {
                ctr++;
                if (logger != null) { logger.Log("Writing data for bill of material entry " + ctr + " of " + bomCollection.Count + " to file...", Logger.LogType.Detail); }
                if (logger != null)
                {
                    // Same rounding as SaveAll: with 4 records this logs 25, 50, 75 and 100. Count
                    // is at least 1 here because of the check above.
                    int percentDone = Convert.ToInt32((Convert.ToDecimal(ctr) / Convert.ToDecimal(bomCollection.Count)) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

                //start bom element
                writer.WriteStartElement("PAW_BillOfMaterials_Entry");
                writer.WriteAttributeString("xsi:type", "paw:item");

                writer.WriteStartElement("Assembly_ID");
                writer.WriteAttributeString("xsi:type", "paw:id");
                writer.WriteString(bom.AssemblyID);
                writer.WriteEndElement();

                writer.WriteStartElement("Assembly_Description");
                writer.WriteString(bom.AssemblyDescription);
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Number");
                writer.WriteString(bom.RevisionNumber.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Revision_Note");
                writer.WriteString(bom.RevisionNote);
                writer.WriteEndElement();

                writer.WriteStartElement("Effective_Date");
                writer.WriteAttributeString("xsi:type", "paw:date");
                writer.WriteString(bom.EffectiveDate);
                writer.WriteEndElement();

                writer.WriteStartElement("Number_of_Components");
                writer.WriteString(bom.NumberOfComponents.ToString());
                writer.WriteEndElement();

                // A record with no components gets <Components /> here, which ReadDataFile's
                // IsEmptyElement guard passes over.
                writer.WriteStartElement("Components");

                foreach (BOBillOfMaterialsComponent entry in bom.ComponentCollection)
                {
                    writer.WriteStartElement("Component");

                    writer.WriteStartElement("Component_ID");
                    writer.WriteAttributeString("xsi:type", "paw:id");
                    writer.WriteString(entry.ComponentID);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Number");
                    writer.WriteString(entry.ComponentNumber.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Component_Description");
                    writer.WriteString(entry.ComponentDescription);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Qty_Needed");
                    // Quantities are written with the invariant culture, as the readers parse them.
                    writer.WriteString(entry.QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                //end bom element
                writer.WriteEndElement();
            }

            //end enumeration set
            writer.WriteEndElement();

            //close writer
            writer.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOBillOfMaterials.WriteDataFile(): Bill of materials objects successfully written to data file.", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Bill of material entries successfully written to data file.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOBillOfMaterials.WriteDataFile(): END", Logger.LogType.Debug); }

            #endregion

        }//WriteDataFile();

        #endregion
    }//BOBillOfMaterials
}
