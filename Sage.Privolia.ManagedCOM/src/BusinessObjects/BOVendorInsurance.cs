/*
 * Moves vendor insurance records between the Peachw COM server and XML files, holding each record
 * as a BOVendorInsurance with six trimmed string fields. Every public static method takes a
 * BOVendorInsuranceSettings, whose FileLocation and Filename build the file path and whose COM
 * user name and password are used by the methods that log in, plus a Logger that may be null to
 * silence progress messages. LoadAll and SaveAll each run a full pass through a scratch file:
 * export then parse, or write then import. Export pulls data out and leaves it as a rewritten
 * file, and Import pushes a file in. ReadDataFile and WriteDataFile touch only the file. Export
 * and WriteDataFile produce the Filename.xml that ReadDataFile and Import consume, while SaveAll
 * works on a separate Filename_import.xml.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using System.Xml.Serialization;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Peachw = Interop.PeachwServer;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// One vendor insurance entry. Every field starts as the empty string, so a field element
    /// missing from a parsed record leaves "" in place, and every setter trims, so stored values
    /// never carry leading or trailing whitespace from the XML or the caller.
    /// </summary>
    public class BOVendorInsurance
    {
        /// <summary>
        /// Read from and written to the record's ID element, the only field element that the
        /// writers also mark with an xsi:type attribute.
        /// </summary>
        public string VendorID
        {
            get { return _vendorID; }
            // Assigning null throws NullReferenceException from Trim, so callers must pass ""
            // instead. The same holds for every setter in this class.
            set { _vendorID = value.Trim(); }
        }
        private string _vendorID = "";


        /// <summary>
        /// Maps to the Insurance_Type element in both the parser and the writers.
        /// </summary>
        public string InsuranceType
        {
            get { return _insuranceType; }
            set { _insuranceType = value.Trim(); }
        }
        private string _insuranceType = "";


        /// <summary>
        /// Holds the raw text of the Expiration_Date element. No date parsing or format check
        /// happens here, so the trimmed string is written back exactly as it was read.
        /// </summary>
        public string ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value.Trim(); }
        }
        private string _expirationDate = "";


        /// <summary>
        /// Maps to the Company_Name element, read and written like the other plain text fields.
        /// </summary>
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value.Trim(); }
        }
        private string _companyName = "";


        /// <summary>
        /// Maps to the Policy_Number element and is kept as text, so leading zeros or letters are
        /// preserved apart from trimming.
        /// </summary>
        public string PolicyNumber
        {
            get { return _policyNumber; }
            set { _policyNumber = value.Trim(); }
        }
        private string _policyNumber = "";


        /// <summary>
        /// Maps to the Insurance_Note element. The XML writer escapes markup characters in it when
        /// the file is written.
        /// </summary>
        public string InsuranceNote
        {
            get { return _insuranceNote; }
            set { _insuranceNote = value.Trim(); }
        }
        private string _insuranceNote = "";


        /// <summary>
        /// Leaves all six fields at their empty defaults. The parsers create one instance per
        /// record start tag and fill only the fields they meet.
        /// </summary>
        public BOVendorInsurance()
        {
        }


        /// <summary>
        /// Exports the vendor insurance list from the application to FileLocation\Filename.xml and
        /// validates it if it exists. It then parses the file into a new collection and deletes the
        /// file when DeleteScratchFile is set. A null settings throws at once, and COM, validation
        /// and XML errors propagate to the caller. The collection holds one entry per record whose
        /// closing tag was reached.
        /// </summary>
        public static BOVendorInsuranceCollection LoadAll(BOVendorInsuranceSettings settings, Logger logger)
        {
            // Each log call is guarded by its own null check, so logger may be null anywhere in
            // these methods without affecting the data flow.
            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.LoadAll(): The BOVendorInsuranceSettings object that was passed is null.");
            //
            // Declare and initialize a new BOVendorInsuranceCollection object
            //
            BOVendorInsuranceCollection boVendorInsuranceCollection = new BOVendorInsuranceCollection();
            //
            // Export XML file to disk
            //
            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): Exporting vendor insurance to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Exporting vendor insurance data from Sage 50 to file...", Logger.LogType.Detail); }
            // Steps without a record count send the fixed text "-1" as the Percentage entry. Only
            // the write loops send computed figures.
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Login , etc      
#pragma warning disable 618
            Peachw.Login login = (Peachw.Login)new Peachw.LoginSelector().GetCurrentLoginObject();
            Peachw.Application objApp = login.GetApplication(settings.COMUserName, settings.COMPassword);
#pragma warning restore 618

            // After the field list is cleared, indices 0 through 5 are added in order, so the
            // export holds six columns. The parser below recognises six element names, and SaveAll
            // and Import register the same six indices for import.
            Peachw.Export objExport = objApp.CreateExporter(Peachw.PeachwIEObj.peachwIEObjVendorInsuranceList);
            objExport.ClearExportFieldList();
            objExport.AddToExportFieldList(0);
            objExport.AddToExportFieldList(1);
            objExport.AddToExportFieldList(2);
            objExport.AddToExportFieldList(3);
            objExport.AddToExportFieldList(4);
            objExport.AddToExportFieldList(5);
            // With headers on and XML as the file type, the path is FileLocation, a backslash,
            // then Filename plus ".xml". For example, "C:\Temp" and "vi" give "C:\Temp\vi.xml",
            // the same string every later step in this method rebuilds.
            objExport.SetIncludeHeadersFlag(1);
            objExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            objExport.SetFileType(Peachw.PeachwIEFileType.peachwIEFileTypeXML);
            objExport.Export();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Call out the the validation function
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                // Reached only when the export produced the file. When it is missing, validation
                // is skipped and the XmlTextReader below throws as soon as it tries to open the
                // path.
                if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating vendor insurance data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //
            // Read the file into memory, building the objects as we go
            //
            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): Reading vendor insurance information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The outer loop scans every node for a PAW_Vendor_Insurance start tag and hands each
            // record to the inner loop. The inner loop reads from the same reader, so the outer
            // scan resumes just after that record's end tag.
            XmlTextReader XTR = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // A null resolver stops the reader from fetching external DTDs or entities that the
            // file might reference.
            XTR.XmlResolver = null;
            // Counts record start tags, not entries added, so a record whose end tag never appears
            // is counted in the log message but left out of the collection.
            int recordsRead = 0;
            while (XTR.Read())
            {
                //
                // New Record
                //
                if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "PAW_Vendor_Insurance")
                {
                    recordsRead++;
                    if (logger != null) { logger.Log("Loading vendor insurance data file. Currently parsing record " + recordsRead.ToString() + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // Instantiate new object
                    BOVendorInsurance vendorInsurance = new BOVendorInsurance();

                    //
                    // Loop through the fields for each record
                    //
                    while (XTR.Read())
                    {
                        //
                        // Unique ID
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "ID")
                        {
                            // The field tests are separate ifs, not else-ifs.
                            // ReadElementContentAsString leaves the reader on the node after the
                            // element's end tag, so when that node is the next field or the
                            // record's end tag, the later tests in the same pass handle it before
                            // Read moves on. Unrecognised elements are passed over by Read, a
                            // repeated field overwrites the earlier value, and an element holding
                            // child elements makes the call throw XmlException.
                            vendorInsurance.VendorID = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Type
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Type")
                        {
                            vendorInsurance.InsuranceType = XTR.ReadElementContentAsString();
                        }

                        //
                        // Expiration Date
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Expiration_Date")
                        {
                            vendorInsurance.ExpirationDate = XTR.ReadElementContentAsString();
                        }

                        //
                        // Company Name
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Company_Name")
                        {
                            vendorInsurance.CompanyName = XTR.ReadElementContentAsString();
                        }

                        //
                        // Policy Number
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Policy_Number")
                        {
                            vendorInsurance.PolicyNumber = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Note
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Note")
                        {
                            // Insurance_Note is tested just before the end-tag check, so a note
                            // directly followed by the closing record tag still ends the record in
                            // this pass.
                            vendorInsurance.InsuranceNote = XTR.ReadElementContentAsString();
                        }

                        //
                        // If we are done with the record, then add this record's object to the collection
                        //
                        if (XTR.NodeType == XmlNodeType.EndElement && XTR.Name == "PAW_Vendor_Insurance")
                        {
                            // The entry is added only when its own end tag is reached. The break
                            // then returns control to the outer loop, whose next Read continues
                            // after this record.
                            boVendorInsuranceCollection.Add(vendorInsurance);
                            break;
                        }

                    }   // End While Loop (each record)

                }   // End If for each new record element

            }   // End While Loop (entire file)
            // The reader is closed before the file is checked and possibly deleted. Deleting a
            // file that is still open for reading would fail.
            XTR.Close();
            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): Vendor insurance objects successfully built.", Logger.LogType.Debug); }
            // Uses recordsRead, the count of start tags, rather than the collection's Count, so
            // the two can differ when a record is left unclosed.
            if (logger != null) { logger.Log(recordsRead.ToString() + " vendor insurance entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            //
            // Delete the temp file if appropriate:
            //
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // File.Delete does nothing if the file is already gone. With DeleteScratchFile false,
            // the exported file stays at FileLocation\Filename.xml.
            if (settings.DeleteScratchFile)
                File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOVendorInsurance.LoadAll(): END", Logger.LogType.Debug); }
            return boVendorInsuranceCollection;

        }   // End LoadAll


        /// <summary>
        /// Writes the collection to FileLocation\Filename_import.xml, imports that file into the
        /// application, and deletes it when DeleteScratchFile is set. Nothing reaches the
        /// application until the whole file has been written and closed. The null and empty checks
        /// run before the file is created, so a rejected call leaves any existing scratch file
        /// untouched.
        /// </summary>
        public static void SaveAll(BOVendorInsuranceSettings settings, Logger logger, BOVendorInsuranceCollection vendorInsuranceCollection)
        {
            if (logger != null) { logger.Log("BOVendorInsurance.SaveAll(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.SaveAll(): The BOVendorInsuranceSettings object that was passed is null.");
            if (vendorInsuranceCollection == null)
                throw new Exception("BOVendorInsurance.SaveAll(): The vendor insurance collection cannot be null.");
            // Requiring at least one entry also guarantees that the percentage division in the
            // loop never has a zero divisor.
            if (vendorInsuranceCollection != null && vendorInsuranceCollection.Count < 1)
                throw new Exception("BOVendorInsurance.SaveAll(): The vendor insurance collection must contain at least one record.");

            //
            // Write XML document
            //
            if (logger != null) { logger.Log("BOVendorInsurance.SaveAll(): Writing vendor insurance information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
            // XmlTextWriter creates the file, replacing any file already at the path, and Indented
            // puts each element on its own line.
            XmlTextWriter XTW = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", Encoding.UTF8);
            XTW.Formatting = Formatting.Indented;
            // The root element declares the paw, xsi and xsd prefixes that the xsi:type values
            // written on each record and ID element rely on.
            XTW.WriteStartElement("PAW_Vendor_Insurances");
            XTW.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XTW.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XTW.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int recordsWritten = 0;
            foreach (BOVendorInsurance vendorInsurance in vendorInsuranceCollection)
            {
                recordsWritten++;
                if (logger != null) { logger.Log("Writing data for vendor insurance entry " + recordsWritten.ToString() + " of " + vendorInsuranceCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                // The percentage is the share written so far, truncated by the int cast. With 3
                // entries the values sent are 33, 66 and 100, because 1/3*100 = 33.33 and 2/3*100
                // = 66.67 both lose their fractions.
                if (logger != null) { logger.Log(((int)(((decimal)recordsWritten / (decimal)vendorInsuranceCollection.Count) * 100)).ToString(), Logger.LogType.Percentage); }

                // Each record repeats the layout the parser reads back: the six fields in a fixed
                // order under PAW_Vendor_Insurance, with xsi:type attributes only on the record
                // and ID elements.
                XTW.WriteStartElement("PAW_Vendor_Insurance");
                XTW.WriteAttributeString("xsi:type", "paw:vendor_insurance");

                XTW.WriteStartElement("ID");
                XTW.WriteAttributeString("xsi:type", "paw:id");
                // WriteString escapes characters such as < and &, so values containing them are
                // parsed back as the same text.
                XTW.WriteString(vendorInsurance.VendorID);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Type");
                XTW.WriteString(vendorInsurance.InsuranceType);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Expiration_Date");
                XTW.WriteString(vendorInsurance.ExpirationDate);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Company_Name");
                XTW.WriteString(vendorInsurance.CompanyName);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Policy_Number");
                XTW.WriteString(vendorInsurance.PolicyNumber);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Note");
                XTW.WriteString(vendorInsurance.InsuranceNote);
                XTW.WriteEndElement();

                XTW.WriteEndElement();  // PAW_Vendor_Insurance

            }   // End For, Each Vendor Insurance

            // Closing the root and then the writer flushes the output and releases the file before
            // the importer opens it.
            XTW.WriteEndElement();
            XTW.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            //
            // Now make the call to the import method:
            //
            if (logger != null) { logger.Log("BOVendorInsurance.SaveAll(): Importing vendor insurance from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Importing vendor insurance data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }


            // Login , etc      
#pragma warning disable 618
            Peachw.Login login = (Peachw.Login)new Peachw.LoginSelector().GetCurrentLoginObject();
            // SaveAll logs in on its own with the credentials in settings, so it does not depend
            // on an earlier LoadAll in the same run.
            Peachw.Application objApp = login.GetApplication(settings.COMUserName, settings.COMPassword);
#pragma warning restore 618

            //
            // Invoke the import portion
            //
            Peachw.Import objImport = objApp.CreateImporter(Peachw.PeachwIEObj.peachwIEObjVendorInsuranceList);
            // The importer gets the same six field indices the exporter uses, and the header flag
            // is set to match a file written with headers. The filename points at the _import.xml
            // just written.
            objImport.ClearImportFieldList();
            objImport.AddToImportFieldList(0);
            objImport.AddToImportFieldList(1);
            objImport.AddToImportFieldList(2);
            objImport.AddToImportFieldList(3);
            objImport.AddToImportFieldList(4);
            objImport.AddToImportFieldList(5);
            objImport.SetFileIncludesHeadersFlag(1);
            objImport.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            objImport.SetFileType(Peachw.PeachwIEFileType.peachwIEFileTypeXML);
            objImport.Import();

            //
            // All done
            //
            if (logger != null) { logger.Log("BOVendorInsurance.SaveAll(): Vendor insurance objects successfully imported to database.", Logger.LogType.Debug); }
            // recordsWritten counts entries written to the file. The message reports that count as
            // imported, without any result taken from Import.
            if (logger != null) { logger.Log(recordsWritten.ToString() + " of " + vendorInsuranceCollection.Count.ToString() + " vendor insurance entries successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            //
            // Delete the temp file if appropriate:
            //
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            // The scratch file is deleted only after the import call returns, so a failed import
            // throws before this point and leaves the file on disk.
            if (settings.DeleteScratchFile)
                File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            if (logger != null) { logger.Log("BOVendorInsurance.SaveAll(): END", Logger.LogType.Debug); }
        }   // End SaveAll



        /// <summary>
        /// Runs the same export, validation and parse as LoadAll, then rewrites the parsed entries
        /// over the same FileLocation\Filename.xml in the layout WriteDataFile uses, and returns
        /// how many entries were kept. The file is never deleted, because it is the result, ready
        /// for ReadDataFile or Import. If no record is parsed, the write loop never runs, the file
        /// holds only an empty root element, and 0 is returned.
        /// </summary>
        public static int Export(BOVendorInsuranceSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.Export(): The BOVendorInsuranceSettings object that was passed is null.");

            //
            // Declare and initialize a new BOVendorInsuranceCollection object
            //
            BOVendorInsuranceCollection boVendorInsuranceCollection = new BOVendorInsuranceCollection();

            //
            // Export XML file to disk
            //
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): Exporting vendor insurance to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Export and Import log an Information line at the start and a blank Information line
            // at the end, unlike LoadAll and SaveAll.
            if (logger != null) { logger.Log("Exporting vendor insurance information...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Exporting vendor insurance data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Login , etc      
#pragma warning disable 618
            Peachw.Login login = (Peachw.Login)new Peachw.LoginSelector().GetCurrentLoginObject();
            Peachw.Application objApp = login.GetApplication(settings.COMUserName, settings.COMPassword);
#pragma warning restore 618

            // Same exporter setup as LoadAll: the same six field indices, headers on, and XML
            // output to Filename.xml.
            Peachw.Export objExport = objApp.CreateExporter(Peachw.PeachwIEObj.peachwIEObjVendorInsuranceList);
            objExport.ClearExportFieldList();
            objExport.AddToExportFieldList(0);
            objExport.AddToExportFieldList(1);
            objExport.AddToExportFieldList(2);
            objExport.AddToExportFieldList(3);
            objExport.AddToExportFieldList(4);
            objExport.AddToExportFieldList(5);
            objExport.SetIncludeHeadersFlag(1);
            objExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            objExport.SetFileType(Peachw.PeachwIEFileType.peachwIEFileTypeXML);
            objExport.Export();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Call out the the validation function
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOVendorInsurance.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating vendor insurance data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //
            // Read the file into memory, building the objects as we go
            //
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): Reading vendor insurance information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The parse follows the rules described in LoadAll: sequential field tests, the record
            // added on its end tag, and unknown elements skipped.
            XmlTextReader XTR = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            XTR.XmlResolver = null;
            int recordsRead = 0;
            while (XTR.Read())
            {
                //
                // New Record
                //
                if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "PAW_Vendor_Insurance")
                {
                    recordsRead++;
                    if (logger != null) { logger.Log("Loading vendor insurance data file. Currently parsing record " + recordsRead.ToString() + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // Instantiate new object
                    BOVendorInsurance vendorInsurance = new BOVendorInsurance();

                    //
                    // Loop through the fields for each record
                    //
                    while (XTR.Read())
                    {
                        //
                        // Unique ID
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "ID")
                        {
                            vendorInsurance.VendorID = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Type
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Type")
                        {
                            vendorInsurance.InsuranceType = XTR.ReadElementContentAsString();
                        }

                        //
                        // Expiration Date
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Expiration_Date")
                        {
                            vendorInsurance.ExpirationDate = XTR.ReadElementContentAsString();
                        }

                        //
                        // Company Name
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Company_Name")
                        {
                            vendorInsurance.CompanyName = XTR.ReadElementContentAsString();
                        }

                        //
                        // Policy Number
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Policy_Number")
                        {
                            vendorInsurance.PolicyNumber = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Note
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Note")
                        {
                            vendorInsurance.InsuranceNote = XTR.ReadElementContentAsString();
                        }

                        //
                        // If we are done with the record, then add this record's object to the collection
                        //
                        if (XTR.NodeType == XmlNodeType.EndElement && XTR.Name == "PAW_Vendor_Insurance")
                        {
                            boVendorInsuranceCollection.Add(vendorInsurance);
                            break;
                        }

                    }   // End While Loop (each record)

                }   // End If for each new record element

            }   // End While Loop (entire file)
            // The reader has to be closed before the writer below opens the same path. Otherwise
            // the writer could not create the file while the reader still held it.
            XTR.Close();
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): Vendor insurance objects successfully built.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log(recordsRead.ToString() + " vendor insurance entries successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");


            //
            // Write the objects out to the XML file
            //
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): Writing vendor insurance information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Overwrites the exported file with the reformatted records. From here on the file
            // holds only the six recognised fields of each closed record, with trimmed values.
            XmlTextWriter XTW = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", Encoding.UTF8);
            XTW.Formatting = Formatting.Indented;
            XTW.WriteStartElement("PAW_Vendor_Insurances");
            XTW.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XTW.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XTW.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // recordsRead is reused as the write counter. Count is at least 1 whenever the loop
            // body runs, so the percentage never divides by zero.
            recordsRead = 0;
            foreach (BOVendorInsurance vendorInsurance in boVendorInsuranceCollection)
            {
                recordsRead++;
                if (logger != null) { logger.Log("Writing data for vendor insurance entry " + recordsRead.ToString() + " of " + boVendorInsuranceCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log(((int)(((decimal)recordsRead / (decimal)boVendorInsuranceCollection.Count) * 100)).ToString(), Logger.LogType.Percentage); }

                XTW.WriteStartElement("PAW_Vendor_Insurance");
                XTW.WriteAttributeString("xsi:type", "paw:vendor_insurance");

                XTW.WriteStartElement("ID");
                XTW.WriteAttributeString("xsi:type", "paw:id");
                XTW.WriteString(vendorInsurance.VendorID);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Type");
                XTW.WriteString(vendorInsurance.InsuranceType);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Expiration_Date");
                XTW.WriteString(vendorInsurance.ExpirationDate);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Company_Name");
                XTW.WriteString(vendorInsurance.CompanyName);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Policy_Number");
                XTW.WriteString(vendorInsurance.PolicyNumber);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Note");
                XTW.WriteString(vendorInsurance.InsuranceNote);
                XTW.WriteEndElement();

                XTW.WriteEndElement();  // PAW_Vendor_Insurance
            }

            XTW.WriteEndElement();

            XTW.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOVendorInsurance.Export(): END", Logger.LogType.Debug); }

            // Returns the number of closed records parsed, which is also the number written to the
            // file.
            return boVendorInsuranceCollection.Count;

        }   // End Export


        /// <summary>
        /// Imports FileLocation\Filename.xml as it stands. This method does no existence check,
        /// validation or parsing, so any problem in the file surfaces from the COM importer. It
        /// pairs with WriteDataFile or Export, which write that path, and it never deletes the
        /// file.
        /// </summary>
        public static void Import(BOVendorInsuranceSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOVendorInsurance.Import(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.Import(): The BOVendorInsuranceSettings object that was passed is null.");


            if (logger != null) { logger.Log("BOVendorInsurance.Import(): Importing vendor insurance from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Importing vendor insurance information...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Importing vendor insurance data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            //
            // Make the call to the import method:
            //
#pragma warning disable 618
            Peachw.Login login = (Peachw.Login)new Peachw.LoginSelector().GetCurrentLoginObject();
            // Logs in with the credentials in settings, like the other methods that reach the
            // application. ReadDataFile and WriteDataFile never log in.
            Peachw.Application objApp = login.GetApplication(settings.COMUserName, settings.COMPassword);
#pragma warning restore 618

            //
            // Invoke the import portion
            //
            Peachw.Import objImport = objApp.CreateImporter(Peachw.PeachwIEObj.peachwIEObjVendorInsuranceList);
            // The same six field indices and header flag as SaveAll, so a file laid out by
            // WriteDataFile matches the columns the importer is told to expect.
            objImport.ClearImportFieldList();
            objImport.AddToImportFieldList(0);
            objImport.AddToImportFieldList(1);
            objImport.AddToImportFieldList(2);
            objImport.AddToImportFieldList(3);
            objImport.AddToImportFieldList(4);
            objImport.AddToImportFieldList(5);
            objImport.SetFileIncludesHeadersFlag(1);
            objImport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            objImport.SetFileType(Peachw.PeachwIEFileType.peachwIEFileTypeXML);
            // The file path ends in ".xml" here, not "_import.xml", which is why SaveAll's scratch
            // file and this method's input never collide.
            objImport.Import();


            //
            // All done
            //
            if (logger != null) { logger.Log("BOVendorInsurance.Import(): Vendor insurance objects successfully imported to database.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Vendor insurance successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOVendorInsurance.Import(): END", Logger.LogType.Debug); }

        }   // End Import



        /// <summary>
        /// Parses FileLocation\Filename.xml into a new collection without contacting the
        /// application or deleting the file. It uses the same validation and record loop as
        /// LoadAll. A file with no PAW_Vendor_Insurance elements yields an empty collection rather
        /// than an error.
        /// </summary>
        public static BOVendorInsuranceCollection ReadDataFile(BOVendorInsuranceSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.ReadDataFile(): The BOVendorInsuranceSettings object that was passed is null.");
            //
            // Declare and initialize a new BOVendorInsuranceCollection object
            //
            BOVendorInsuranceCollection boVendorInsuranceCollection = new BOVendorInsuranceCollection();
            // The path is passed to CheckIfBeingUsedByAnotherProcess before the existence test, as
            // the other methods do right after export or write.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Call out the the validation function
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating vendor insurance data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            //
            // Read the file into memory, building the objects as we go
            //
            if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): Reading vendor insurance information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // The same nested loops as LoadAll fill one BOVendorInsurance per closed record.
            // Reading fails with an exception if the file is missing.
            XmlTextReader XTR = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            XTR.XmlResolver = null;
            int recordsRead = 0;
            while (XTR.Read())
            {
                //
                // New Record
                //
                if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "PAW_Vendor_Insurance")
                {
                    recordsRead++;
                    if (logger != null) { logger.Log("Loading vendor insurance data file. Currently parsing record " + recordsRead.ToString() + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // Instantiate new object
                    BOVendorInsurance vendorInsurance = new BOVendorInsurance();

                    //
                    // Loop through the fields for each record
                    //
                    while (XTR.Read())
                    {
                        //
                        // Unique ID
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "ID")
                        {
                            vendorInsurance.VendorID = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Type
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Type")
                        {
                            vendorInsurance.InsuranceType = XTR.ReadElementContentAsString();
                        }

                        //
                        // Expiration Date
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Expiration_Date")
                        {
                            vendorInsurance.ExpirationDate = XTR.ReadElementContentAsString();
                        }

                        //
                        // Company Name
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Company_Name")
                        {
                            vendorInsurance.CompanyName = XTR.ReadElementContentAsString();
                        }

                        //
                        // Policy Number
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Policy_Number")
                        {
                            vendorInsurance.PolicyNumber = XTR.ReadElementContentAsString();
                        }

                        //
                        // Insurance Note
                        //
                        if (XTR.NodeType == XmlNodeType.Element && XTR.Name == "Insurance_Note")
                        {
                            vendorInsurance.InsuranceNote = XTR.ReadElementContentAsString();
                        }

                        //
                        // If we are done with the record, then add this record's object to the collection
                        //
                        if (XTR.NodeType == XmlNodeType.EndElement && XTR.Name == "PAW_Vendor_Insurance")
                        {
                            boVendorInsuranceCollection.Add(vendorInsurance);
                            break;
                        }

                    }   // End While Loop (each record)

                }   // End If for each new record element

            }   // End While Loop (entire file)
            XTR.Close();
            if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): Vendor insurance objects successfully built.", Logger.LogType.Debug); }
            // This method keeps no count in its completion message, although recordsRead is
            // tracked during parsing.
            if (logger != null) { logger.Log("Vendor insurance entries successfully loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOVendorInsurance.ReadDataFile(): END", Logger.LogType.Debug); }
            // The caller receives the parsed entries. The file is left unchanged on disk.
            return boVendorInsuranceCollection;
        }   // End ReadDataFile


        /// <summary>
        /// Writes the collection to FileLocation\Filename.xml in the layout SaveAll uses, without
        /// logging in, importing or deleting, so Import can push the file in afterwards. A null or
        /// empty collection is rejected before the writer is created, so an existing file at the
        /// path survives a rejected call.
        /// </summary>
        public static void WriteDataFile(BOVendorInsuranceSettings settings, Logger logger, BOVendorInsuranceCollection vendorInsuranceCollection)
        {
            if (logger != null) { logger.Log("BOVendorInsurance.WriteDataFile(): START", Logger.LogType.Debug); }

            // Initial error checking
            if (settings == null)
                throw new Exception("BOVendorInsurance.WriteDataFile(): The BOVendorInsuranceSettings object that was passed is null.");
            // The null test comes first, so the Count check that follows is never reached with a
            // null collection.
            if (vendorInsuranceCollection == null)
                throw new Exception("BOVendorInsurance.WriteDataFile(): The vendor insurance collection cannot be null.");
            if (vendorInsuranceCollection != null && vendorInsuranceCollection.Count < 1)
                throw new Exception("BOVendorInsurance.WriteDataFile(): The vendor insurance collection must contain at least one record.");

            //
            // Write the objects out to the XML file
            //
            if (logger != null) { logger.Log("BOVendorInsurance.WriteDataFile(): Writing vendor insurance information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // XmlTextWriter creates or truncates the file, so earlier content at this path is
            // replaced rather than appended to.
            XmlTextWriter XTW = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", Encoding.UTF8);
            XTW.Formatting = Formatting.Indented;
            XTW.WriteStartElement("PAW_Vendor_Insurances");
            XTW.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XTW.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XTW.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            
            int recordsRead = 0;
            foreach (BOVendorInsurance vendorInsurance in vendorInsuranceCollection)
            {
                recordsRead++;
                if (logger != null) { logger.Log("Writing data for vendor insurance entry " + recordsRead.ToString() + " of " + vendorInsuranceCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
                // With 4 entries the percentages sent are 25, 50, 75 and 100. Count is at least 1
                // by the checks above.
                if (logger != null) { logger.Log(((int)(((decimal)recordsRead / (decimal)vendorInsuranceCollection.Count) * 100)).ToString(), Logger.LogType.Percentage); }

                XTW.WriteStartElement("PAW_Vendor_Insurance");
                XTW.WriteAttributeString("xsi:type", "paw:vendor_insurance");

                XTW.WriteStartElement("ID");
                XTW.WriteAttributeString("xsi:type", "paw:id");
                XTW.WriteString(vendorInsurance.VendorID);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Type");
                XTW.WriteString(vendorInsurance.InsuranceType);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Expiration_Date");
                XTW.WriteString(vendorInsurance.ExpirationDate);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Company_Name");
                XTW.WriteString(vendorInsurance.CompanyName);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Policy_Number");
                XTW.WriteString(vendorInsurance.PolicyNumber);
                XTW.WriteEndElement();

                XTW.WriteStartElement("Insurance_Note");
                XTW.WriteString(vendorInsurance.InsuranceNote);
                XTW.WriteEndElement();

                XTW.WriteEndElement();  // PAW_Vendor_Insurance
            }

            XTW.WriteEndElement();

            // Close flushes the buffered output and releases the file. The file is complete on
            // disk only after this call.
            XTW.Close();
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("BOVendorInsurance.WriteDataFile(): Vendor insurance objects successfully written to data file.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Vendor insurance entries successfully written to data file.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("BOVendorInsurance.WriteDataFile(): END", Logger.LogType.Debug); }

        }   // End WriteDataFile

    }   // End Class
}
