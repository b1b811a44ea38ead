/*
 * Moves customer contact records between Sage 50 and XML files through the PeachwServer COM export
 * and import interface, and holds one contact's fields as properties whose string setters trim
 * their input. LoadAll and Export log in and export the contacts list to
 * FileLocation\Filename.xml, validate the file when it exists, and parse each PAW_Contact element
 * into a BOCustomerContact. LoadAll returns the parsed collection, while Export writes the records
 * back over the same file in this class's own layout and returns how many there were. SaveAll
 * writes a collection to Filename_import.xml and imports it, WriteDataFile writes the same layout
 * to Filename.xml, Import sends an existing Filename.xml to Sage 50, and ReadDataFile parses such
 * a file without logging in. The static methods share no state: each one builds its file path from
 * the settings object and opens its own login whenever it talks to Sage 50.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using Interop.PeachwServer;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Customer contact object Business Object for Sage 50 Managed COM objects
    /// </summary>
    public class BOCustomerContact
    {
        #region member variables
        /// <summary>
        /// Every string field except _displayName starts as an empty string, so a contact built by
        /// the parsers keeps "" for any element the file leaves out, and the writers then emit an
        /// empty element for it instead of failing.
        /// </summary>
        private string _customerID = "";
        private string _title = "";
        private string _firstName = "";
        private string _middleInitial = "";
        private string _lastName  = "";
        private string _suffix = "";
        private string _companyName = "";
        private string _jobTitle = "";
        private string _phone1 = "";
        private string _phone2 = "";
        private string _fax = "";
        private string _email = "";
        /// <summary>
        /// Holds whatever integer the Gender element carried; nothing here limits its range, and a
        /// contact with no Gender element keeps 0.
        /// </summary>
        private int _gender = 0;
        /// <summary>
        /// Both flags default to false, which is also what the parsers store for any element text
        /// other than a case-insensitive "TRUE".
        /// </summary>
        private bool _isBillToContact = false;
        /// <summary>
        /// Filled from the Address element as an integer and written back with ToString, so it
        /// round-trips unchanged; a missing Address element leaves 0.
        /// </summary>
        private int _assignedAddress = 0;
        private string _note = "";
        private bool _isDefaultShipToContact = false;
        /// <summary>
        /// Unlike the other string fields, this one has no initializer and stays null until
        /// DisplayName is set, so a new contact or one parsed from a file without a DisplayName
        /// element returns null from the getter.
        /// </summary>
        private string _displayName;
        #endregion 

        #region public properties
        /// <summary>
        /// Customer ID
        /// </summary>
        public string CustomerID
        {
            // Each string getter returns the stored value, which was trimmed when it was set, or
            // the field's initial value if the setter was never called.
            get
            {
                return _customerID;
            }
            set
            {
                // Trims leading and trailing whitespace, so "  C-100 " is stored as "C-100";
                // passing null throws a NullReferenceException because Trim is called on it. The
                // other string setters below behave the same way.
                _customerID = value.Trim();
            }
        }

        /// <summary>
        /// Title
        /// </summary>        
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                // An empty or all-whitespace title is stored as "".
                _title = value.Trim();
            }
        } 

        /// <summary>
        /// First name
        /// </summary>        
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                _firstName = value.Trim();
            }
        }

        /// <summary>
        /// Middle initial
        /// </summary>        
        public string MiddleInitial
        {
            get
            {
                return _middleInitial;
            }
            set
            {
                _middleInitial = value.Trim();
            }
        }

        /// <summary>
        /// Last name
        /// </summary>        
        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                _lastName = value.Trim();
            }
        }

        /// <summary>
        /// Suffix
        /// </summary>
        public string Suffix
        {
            get
            {
                return _suffix;
            }
            set
            {
                _suffix = value.Trim();
            }
        }        

        /// <summary>
        /// Company name
        /// </summary>        
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value.Trim();
            }
        }

        /// <summary>
        /// Job title
        /// </summary>        
        public string JobTitle
        {
            get
            {
                return _jobTitle;
            }
            set
            {
                _jobTitle = value.Trim();
            }
        }

        /// <summary>
        /// Type 1 phone number
        /// </summary>        
        public string Phone1
        {
            get
            {
                return _phone1;
            }
            set
            {
                // The number is stored as plain trimmed text with no format check; the writers
                // emit it as the PhoneNumber element whose Key attribute is "1".
                _phone1 = value.Trim();
            }
        }

        /// <summary>
        /// Type 2 phone number
        /// </summary>        
        public string Phone2
        {
            get
            {
                return _phone2;
            }
            set
            {
                // Written as the PhoneNumber element with Key "2", and the parsers only fill it
                // from an element whose first attribute has that value.
                _phone2 = value.Trim();
            }
        }

        /// <summary>
        /// Fax number
        /// </summary>        
        public string Fax
        {
            get
            {
                return _fax;
            }
            set
            {
                _fax = value.Trim();
            }
        }

        /// <summary>
        /// E-mail address
        /// </summary>        
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value.Trim();
            }
        }

        /// <summary>
        /// Gender
        /// </summary>        
        public int Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                // Stored without trimming or range checks; the parsers set it through
                // ReadElementContentAsInt, so a file value that isn't an integer fails before it
                // reaches this setter.
                _gender = value;
            }
        }

        /// <summary>
        /// Indicates if this is the Bill To contact
        /// </summary>
        public bool IsBillToContact
        {
            get
            {
                return _isBillToContact;
            }
            set
            {
                // The writers turn this into the text "TRUE" or "FALSE", which is the form the
                // parsers read back.
                _isBillToContact = value;
            }
        }

        /// <summary>
        /// Address ID
        /// </summary>        
        public int AssignedAddress
        {
            get
            {
                return _assignedAddress;
            }
            set
            {
                // No validation happens here; any int, including negative values, is written to
                // the Address element as its decimal text.
                _assignedAddress = value;
            }
        }

        /// <summary>
        /// Note
        /// </summary>        
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                // Trim also strips line breaks at the start and end of a multi-line note, but line
                // breaks inside it are kept.
                _note = value.Trim();
            }
        }

        /// <summary>
        /// Indicates if this is the default Ship To contact
        /// </summary>
        public bool IsDefaultShipToContact
        {
            get
            {
                return _isDefaultShipToContact;
            }
            set
            {
                // Written as "TRUE" or "FALSE" in the isDefaultShipTo element.
                _isDefaultShipToContact = value;
            }
        }

        /// <summary>
        /// Display name of the customer contact
        /// </summary>        
        public string DisplayName
        {
            get
            {
                // Can return null when the setter was never called, because the backing field has
                // no initial value.
                return _displayName;
            }
            set
            {
                // As with the other string properties, a null value throws from Trim; an empty
                // DisplayName element in a file is read as "" and stored as "".
                _displayName = value.Trim();
            }
        }

        
        #endregion 

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BOCustomerContact()
        { }

        #endregion 
        
        #region public static methods
        /// <summary>
        /// Export the entire customer contact list from Sage 50, parse it, 
        /// and load the objects into a BOCustomerContactCollection.
        /// This method should be called by a RowSet object to load all of the BOCustomerContact records into memory.
        /// </summary>
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// COMUserName, COMPassword, FileLocation, Filename, and DeleteScratchFile</param>       
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        /// <returns>Filled BOCustomerContactCollection</returns>
        public static BOCustomerContactCollection LoadAll(BOCustomerContactSettings settings, Logger logger)
        {
            // Every log call is guarded, so passing a null logger simply turns logging off; only a
            // null settings object stops the method.
            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.LoadAll(): The BOCustomerContactSettings object that was passed is null."); }

            // Define our customer collection object
            BOCustomerContactCollection colCustomerContact = new BOCustomerContactCollection();

            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): Exporting customer contacts to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Exporting customer contact data from Sage 50 to file...", Logger.LogType.Detail); }
            // The same "-1" Percentage message is sent at each stage boundary in every method
            // here; only the writers send real row percentages.
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

           // Instantiate an instance of PeachwServer so that we can connect with Sage 50
            Interop.PeachwServer.Login objLogin = (Interop.PeachwServer.Login)new Interop.PeachwServer.LoginSelector().GetCurrentLoginObject();
            // Gets the application object for the company that the current login object points at,
            // using the credentials from the settings object.
            Interop.PeachwServer.Application objCompApp = (Interop.PeachwServer.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the contacts list, the same list object that SaveAll and
            // Import later use for their importers.
            Interop.PeachwServer.Export objExport = (Interop.PeachwServer.Export)objCompApp.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjContactsList);
            // Clearing first means the field list holds exactly the indices added next, whatever
            // the exporter started with.
            objExport.ClearExportFieldList();
            // Field indices 0 through 17 are added in order, 18 in all; SaveAll and Import add the
            // same 18 indices to their importers.
            objExport.AddToExportFieldList(0);
            objExport.AddToExportFieldList(1);
            objExport.AddToExportFieldList(2);
            objExport.AddToExportFieldList(3);
            objExport.AddToExportFieldList(4);
            objExport.AddToExportFieldList(5);
            objExport.AddToExportFieldList(6);
            objExport.AddToExportFieldList(7);
            objExport.AddToExportFieldList(8);
            objExport.AddToExportFieldList(9);
            objExport.AddToExportFieldList(10);
            objExport.AddToExportFieldList(11);
            objExport.AddToExportFieldList(12);
            objExport.AddToExportFieldList(13);
            objExport.AddToExportFieldList(14);
            objExport.AddToExportFieldList(15);
            objExport.AddToExportFieldList(16);
            objExport.AddToExportFieldList(17);
            // Passes 1 to the headers flag; the importers in SaveAll and Import pass the same
            // value to their matching setter.
            objExport.SetIncludeHeadersFlag(1);
            // For FileLocation "C:\Temp" and Filename "contacts" the exporter writes to
            // "C:\Temp\contacts.xml"; FileLocation must not end with a backslash or the path gets
            // two in a row.
            objExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // Asking for XML is what lets the XmlTextReader loop below parse the result.
            objExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The export runs synchronously through COM and leaves the file at the path set above
            // before the check that follows.
            objExport.Export();

            // Make sure that the file we are getting ready to read in has been completely written by Sage 50
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Check the formatting of the file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
            {
                if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating customer contact data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                // Validation only runs when the file exists; if it doesn't, the reader below
                // throws once it tries to open the path.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            // Read the file

            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): Reading customer contact information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The reader opens the path itself, so the file must be readable by this process at
            // this point.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With no resolver the reader does not fetch external resources that the file refers
            // to, such as a DTD.
            xmlReader.XmlResolver = null;
            // Counts PAW_Contact start tags seen, for the progress and summary messages only; the
            // collection's own count is not used here.
            int CurrentRow = 0;

            // The outer loop walks the whole document and ignores every node except PAW_Contact
            // start elements, so the root element and anything outside the contacts are skipped.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    // Element names are compared exactly and case-sensitively, so "paw_contact"
                    // would not start a record.
                    if (xmlReader.Name == "PAW_Contact")
                    {
                        // CurrentRow goes up as soon as a record starts, so the Detail message
                        // reports 1 for the first contact.
                        CurrentRow++;

                        if (logger != null) { logger.Log("Loading customer contact data file. Currently parsing record " + CurrentRow.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        // A fresh object per record means fields absent from this record keep
                        // their defaults instead of values from the previous contact.
                        BOCustomerContact objBOCustomerContact = new BOCustomerContact();

                        // The inner loop reads forward inside one contact until its end tag; each
                        // if below tests the reader's current node, and a duplicated element
                        // simply overwrites the value set by the earlier one.
                        while (xmlReader.Read())
                        {
                            // ReadElementContentAsString consumes the whole element and leaves the
                            // reader on the node after its end tag, so the later checks in the
                            // same pass see that next node. The checks follow the file's element
                            // order so that an element directly following another, with no
                            // whitespace between them, is still taken in the same pass.
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                            {
                                objBOCustomerContact.CustomerID = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactTitle")
                            {
                                objBOCustomerContact.Title = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactFName")
                            {
                                objBOCustomerContact.FirstName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactMInitial")
                            {
                                objBOCustomerContact.MiddleInitial = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactLName")
                            {
                                objBOCustomerContact.LastName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactSuffix")
                            {
                                objBOCustomerContact.Suffix = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CompanyName")
                            {
                                objBOCustomerContact.CompanyName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "JobTitle")
                            {
                                objBOCustomerContact.JobTitle = xmlReader.ReadElementContentAsString();
                            }
                            // Phone numbers are nested one level deeper, so a separate loop reads
                            // until the closing PhoneNumbers tag and then hands control back to
                            // the checks for the remaining fields.
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumbers")
                            {
                                while (xmlReader.Read())
                                {
                                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumber")
                                    {
                                        // Takes the first attribute by position, not by the name
                                        // Key; an element with no attributes makes GetAttribute
                                        // throw. The writers in this class emit Key as the only
                                        // attribute, so files they produce match.
                                        string keyValue = xmlReader.GetAttribute(0);

                                        // Keys "1" and "2" map to Phone1 and Phone2; any other key
                                        // is left unread and the loop moves past it, and a
                                        // repeated key overwrites the earlier number.
                                        if (keyValue == "1")
                                        {
                                            objBOCustomerContact.Phone1 = xmlReader.ReadElementContentAsString();
                                        }
                                        else if (keyValue == "2")
                                        {
                                            objBOCustomerContact.Phone2 = xmlReader.ReadElementContentAsString();
                                        }
                                    }
                                    // This check also runs right after a number was read, because
                                    // the read can leave the reader directly on the closing
                                    // PhoneNumbers tag; the break then leaves the reader there,
                                    // which none of the following checks match.
                                    if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PhoneNumbers")
                                    {
                                        break;
                                    }
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Fax")
                            {
                                objBOCustomerContact.Fax = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Email")
                            {
                                objBOCustomerContact.Email = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Gender")
                            {
                                // ReadElementContentAsInt throws if the text is not a valid
                                // integer, including an empty Gender element, and the exception
                                // ends the whole load.
                                objBOCustomerContact.Gender = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isBillToContact")
                            {
                                // The comparison ignores case, so "true", "True" and "TRUE" all
                                // give true, while "1", "yes" or an empty element give false.
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsBillToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsBillToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Address")
                            {
                                // Like Gender, an empty or non-numeric Address element throws and
                                // stops the load.
                                objBOCustomerContact.AssignedAddress = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                            {
                                objBOCustomerContact.Note = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isDefaultShipTo")
                            {
                                // Uses the same rule as isBillToContact: only text equal to "TRUE"
                                // after upper-casing sets the flag.
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DisplayName")
                            {
                                // An empty DisplayName element yields "", so a parsed contact only
                                // keeps a null DisplayName when the element is missing.
                                objBOCustomerContact.DisplayName = xmlReader.ReadElementContentAsString();
                            }
                            // This check comes last so that it also catches the closing
                            // PAW_Contact tag when the DisplayName read lands right on it; a
                            // contact whose end tag is never reached is not added.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Contact")
                            {
                                // Add the newly built BOCustomerContact object to our collection
                                colCustomerContact.Add(objBOCustomerContact);
                                // Breaking back to the outer loop lets it look for the next
                                // PAW_Contact start tag.
                                break;
                            }
                        }
                    }
                }
            }

            // Close the reader
            xmlReader.Close();

            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): Customer contact objects successfully built.", Logger.LogType.Debug); }
            // The reported count is CurrentRow, the number of start tags seen, which includes any
            // record that was started but never closed.
            if (logger != null) { logger.Log(CurrentRow.ToString() + " customer contacts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file we are getting ready to delete is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Clean up the scratch file, if necessary
            if (settings.DeleteScratchFile == true)
            {
                // The export file is only deleted when DeleteScratchFile is true; otherwise it
                // stays at the path for later inspection.
                File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOCustomerContact.LoadAll(): END", Logger.LogType.Debug); }

            // The collection holds the contacts in file order; an export with no PAW_Contact
            // elements returns an empty collection rather than null.
            return colCustomerContact;
        }

        /// <summary>
        /// Save all of the customer contact records that are in the BOCustomer collection object to Sage 50 using the PeachwServer interface.
        /// </summary>        
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// COMUserName, COMPassword, FileLocation, Filename, and DeleteScratchFile</param>
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        /// <param name="customerContactCollection">The BOCustomerContactCollection that represents the records to save to the Sage 50 database.  This collected is populated with the LoadAll() method.</param>
        public static void SaveAll(BOCustomerContactSettings settings, Logger logger, BOCustomerContactCollection customerContactCollection)
        {
            // Builds the import file from the collection and then has Sage 50 import it, so the
            // file must be complete and closed before the importer is created.
            if (logger != null) { logger.Log("BOCustomerContact.SaveAll(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.SaveAll(): The BOCustomerContactSettings object that was passed is null."); }
            // A null collection and an empty one are rejected before any file is created, so a
            // failed check leaves no partial import file behind.
            if (customerContactCollection == null) { throw new Exception("BOCustomerContact.SaveAll(): The customer contact collection cannot be null."); }
            if (customerContactCollection != null && customerContactCollection.Count < 1) { throw new Exception("BOCustomerContact.SaveAll(): The customer contact collection must contain at least one record."); }

            if (logger != null) { logger.Log("BOCustomerContact.SaveAll(): Writing customer contact information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

            // Writes to Filename plus "_import.xml", a different file from the one LoadAll exports
            // to; an existing file at that path is overwritten.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indented output puts whitespace between elements, which the parsing loops skip past.
            xmlWriter.Formatting = Formatting.Indented;

            // Start the file and add the root element with attributes
            xmlWriter.WriteStartElement("PAW_Contacts");
            // These attributes declare the paw, xsi and xsd prefixes on the root, which the
            // xsi:type attributes and their paw: values on each contact rely on. No
            // WriteStartDocument call is made, so the file begins with the root element and has no
            // XML declaration.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // After the loop this equals the collection's Count, and the final summary message
            // reports it.
            int currentRowIndex = 0;

            foreach (BOCustomerContact objBOCustomerContact in customerContactCollection)
            {
                currentRowIndex++;

                if (logger != null) { logger.Log("Writing data for customer contact " + currentRowIndex.ToString() + " of " + customerContactCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // The division is done in decimal and then cast to int, which truncates: row 3
                    // of 8 gives 37.5 and logs 37, row 1 of 3 logs 33, and the last row always
                    // logs 100.
                    int rowsProcessedPercentage = (int)(((decimal)currentRowIndex / (decimal)customerContactCollection.Count) * 100);
                    logger.Log(rowsProcessedPercentage.ToString(), Logger.LogType.Percentage);
                }

                // The elements below are written in a fixed order that matches the order the
                // parsing loops check for, so files written here read back in a single pass.
                xmlWriter.WriteStartElement("PAW_Contact");
                xmlWriter.WriteAttributeString("xsi:type", "paw:contact");

                xmlWriter.WriteStartElement("ID");
                // The ID element is the only field given an xsi:type attribute.
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                // WriteString escapes characters such as & and < in the text, so names and notes
                // need no escaping beforehand.
                xmlWriter.WriteString(objBOCustomerContact.CustomerID);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactTitle");
                xmlWriter.WriteString(objBOCustomerContact.Title);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactFName");
                xmlWriter.WriteString(objBOCustomerContact.FirstName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactMInitial");
                xmlWriter.WriteString(objBOCustomerContact.MiddleInitial);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactLName");
                xmlWriter.WriteString(objBOCustomerContact.LastName);
                xmlWriter.WriteEndElement();                
                xmlWriter.WriteStartElement("ContactSuffix");
                xmlWriter.WriteString(objBOCustomerContact.Suffix);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("CompanyName");
                xmlWriter.WriteString(objBOCustomerContact.CompanyName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("JobTitle");
                xmlWriter.WriteString(objBOCustomerContact.JobTitle);
                xmlWriter.WriteEndElement();

                // Write the phone numbers
                xmlWriter.WriteStartElement("PhoneNumbers");
                
                // Both phone elements are always written, with Key "1" then Key "2", even when a
                // number is empty.
                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "1");                
                xmlWriter.WriteString(objBOCustomerContact.Phone1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "2");
                xmlWriter.WriteString(objBOCustomerContact.Phone2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                
                xmlWriter.WriteStartElement("Fax");
                xmlWriter.WriteString(objBOCustomerContact.Fax);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Email");
                xmlWriter.WriteString(objBOCustomerContact.Email);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Gender");
                // Gender and Address are written as the decimal text of the int, which
                // ReadElementContentAsInt reads back.
                xmlWriter.WriteString(objBOCustomerContact.Gender.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isBillToContact");
                // Booleans are written in upper case, which is the form the parsers compare
                // against after upper-casing.
                if (objBOCustomerContact.IsBillToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Address");
                xmlWriter.WriteString(objBOCustomerContact.AssignedAddress.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(objBOCustomerContact.Note);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isDefaultShipTo");
                if (objBOCustomerContact.IsDefaultShipToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("DisplayName");
                // A null DisplayName writes no text, so the element is empty and reads back as "".
                xmlWriter.WriteString(objBOCustomerContact.DisplayName);
                xmlWriter.WriteEndElement();

                // End the BOCustomerContact
                xmlWriter.WriteEndElement();
            }

            // End the root element
            xmlWriter.WriteEndElement();

            // Clean up 
            xmlWriter.Close();


            //
            // Import the file into PAW
            //

            // Make sure that the file we are getting ready to read in has been completely written
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            if (logger != null) { logger.Log("BOCustomerContact.SaveAll(): Importing customer contacts from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Importing customer contact data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

           // Instantiate an instance of PeachwServer so that we can connect with Sage 50
            Interop.PeachwServer.Login objLogin = (Interop.PeachwServer.Login)new Interop.PeachwServer.LoginSelector().GetCurrentLoginObject();
            // A new login and application object are created here, independent of any earlier
            // LoadAll call.
            Interop.PeachwServer.Application objCompApp = (Interop.PeachwServer.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The importer targets the contacts list, the same list LoadAll exports from.
            Interop.PeachwServer.Import objImport = (Interop.PeachwServer.Import)objCompApp.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjContactsList);
            objImport.ClearImportFieldList();

            // The same 18 field indices, 0 through 17, that the exporters use.
            objImport.AddToImportFieldList(0);
            objImport.AddToImportFieldList(1);
            objImport.AddToImportFieldList(2);
            objImport.AddToImportFieldList(3);
            objImport.AddToImportFieldList(4);
            objImport.AddToImportFieldList(5);
            objImport.AddToImportFieldList(6);
            objImport.AddToImportFieldList(7);
            objImport.AddToImportFieldList(8);
            objImport.AddToImportFieldList(9);
            objImport.AddToImportFieldList(10);
            objImport.AddToImportFieldList(11);
            objImport.AddToImportFieldList(12);
            objImport.AddToImportFieldList(13);
            objImport.AddToImportFieldList(14);
            objImport.AddToImportFieldList(15);
            objImport.AddToImportFieldList(16);
            objImport.AddToImportFieldList(17);
            // The headers flag is 1, matching what the exporters set.
            objImport.SetFileIncludesHeadersFlag(1);
            // Points the importer at the "_import.xml" file just written, not at the exported
            // "Filename.xml".
            objImport.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            objImport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // The import runs synchronously; if it throws, the scratch file is not deleted.
            objImport.Import();

            if (logger != null) { logger.Log("BOCustomerContact.SaveAll(): Customer contact objects successfully imported to database.", Logger.LogType.Debug); }
            // currentRowIndex equals Count after the loop, so with 5 contacts this reads "5 of 5";
            // it counts rows written to the file, not rows Sage 50 accepted.
            if (logger != null) { logger.Log(currentRowIndex.ToString() + " of " + customerContactCollection.Count.ToString() + " customer contacts successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file we are getting ready to delete is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            // Clean up the scratch file, if necessary
            if (settings.DeleteScratchFile == true)
            {
                // Only the "_import.xml" scratch file is deleted, and only when DeleteScratchFile
                // is true.
                File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            }


            if (logger != null) { logger.Log("BOCustomerContact.SaveAll(): END", Logger.LogType.Debug); }

        }

        /// <summary>
        /// Export the entire customer contact list from Sage 50 to a file that can be individually accessed by an RPA partner solution.
        /// This method should be called by an RPA partner solution to export data from Sage 50.
        /// </summary>
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// COMUserName, COMPassword, FileLocation, Filename, and DeleteScratchFile</param>
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        /// <returns>Number of records that were exported</returns>
        public static int Export(BOCustomerContactSettings settings, Logger logger)
        {
            // Runs the same export and parse steps as LoadAll, then writes the parsed records back
            // over the exported file in the layout that ReadDataFile reads and Import sends to
            // Sage 50.
            if (logger != null) { logger.Log("BOCustomerContact.Export(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.Export(): The BOCustomerContactSettings object that was passed is null."); }

            // Define our customer collection object
            BOCustomerContactCollection colCustomerContact = new BOCustomerContactCollection();

            if (logger != null) { logger.Log("BOCustomerContact.Export(): Exporting customer contacts to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // Export and Import are the methods here that also log an Information-level message.
            if (logger != null) { logger.Log("Exporting customer contacts...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Exporting customer contact data from Sage 50 to file...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

           // Instantiate an instance of PeachwServer so that we can connect with Sage 50
            Interop.PeachwServer.Login objLogin = (Interop.PeachwServer.Login)new Interop.PeachwServer.LoginSelector().GetCurrentLoginObject();
            Interop.PeachwServer.Application objCompApp = (Interop.PeachwServer.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            Interop.PeachwServer.Export objExport = (Interop.PeachwServer.Export)objCompApp.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjContactsList);
            objExport.ClearExportFieldList();
            objExport.AddToExportFieldList(0);
            objExport.AddToExportFieldList(1);
            objExport.AddToExportFieldList(2);
            objExport.AddToExportFieldList(3);
            objExport.AddToExportFieldList(4);
            objExport.AddToExportFieldList(5);
            objExport.AddToExportFieldList(6);
            objExport.AddToExportFieldList(7);
            objExport.AddToExportFieldList(8);
            objExport.AddToExportFieldList(9);
            objExport.AddToExportFieldList(10);
            objExport.AddToExportFieldList(11);
            objExport.AddToExportFieldList(12);
            objExport.AddToExportFieldList(13);
            objExport.AddToExportFieldList(14);
            objExport.AddToExportFieldList(15);
            objExport.AddToExportFieldList(16);
            objExport.AddToExportFieldList(17);
            objExport.SetIncludeHeadersFlag(1);
            objExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            objExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // Writes the raw export to FileLocation\Filename.xml, the same path that is
            // overwritten once parsing finishes.
            objExport.Export();

            // Make sure that the file we are getting ready to read in has been completely written by Sage 50
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Check the formatting of the file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
            {
                if (logger != null) { logger.Log("BOCustomerContact.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating customer contact data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOCustomerContact.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            // Read the file

            if (logger != null) { logger.Log("BOCustomerContact.Export(): Reading customer contact information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The parsing that follows is the same as in LoadAll: the same element names, the same
            // reader behaviour, and the same defaults for missing elements.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            xmlReader.XmlResolver = null;
            int CurrentRow = 0;

            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.Name == "PAW_Contact")
                    {
                        CurrentRow++;

                        if (logger != null) { logger.Log("Loading customer contact data file. Currently parsing record " + CurrentRow.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        BOCustomerContact objBOCustomerContact = new BOCustomerContact();

                        // Each pass checks the current node against every field in file order and
                        // ends the record on the closing PAW_Contact tag.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                            {
                                objBOCustomerContact.CustomerID = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactTitle")
                            {
                                objBOCustomerContact.Title = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactFName")
                            {
                                objBOCustomerContact.FirstName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactMInitial")
                            {
                                objBOCustomerContact.MiddleInitial = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactLName")
                            {
                                objBOCustomerContact.LastName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactSuffix")
                            {
                                objBOCustomerContact.Suffix = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CompanyName")
                            {
                                objBOCustomerContact.CompanyName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "JobTitle")
                            {
                                objBOCustomerContact.JobTitle = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumbers")
                            {
                                while (xmlReader.Read())
                                {
                                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumber")
                                    {
                                        // Picks the phone slot by the first attribute's value, as
                                        // in LoadAll.
                                        string keyValue = xmlReader.GetAttribute(0);

                                        if (keyValue == "1")
                                        {
                                            objBOCustomerContact.Phone1 = xmlReader.ReadElementContentAsString();
                                        }
                                        else if (keyValue == "2")
                                        {
                                            objBOCustomerContact.Phone2 = xmlReader.ReadElementContentAsString();
                                        }
                                    }
                                    if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PhoneNumbers")
                                    {
                                        break;
                                    }
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Fax")
                            {
                                objBOCustomerContact.Fax = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Email")
                            {
                                objBOCustomerContact.Email = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Gender")
                            {
                                // A non-integer Gender value throws here and stops the export
                                // before the file is rewritten, so the raw exported file stays in
                                // place.
                                objBOCustomerContact.Gender = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isBillToContact")
                            {
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsBillToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsBillToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Address")
                            {
                                objBOCustomerContact.AssignedAddress = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                            {
                                objBOCustomerContact.Note = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isDefaultShipTo")
                            {
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DisplayName")
                            {
                                objBOCustomerContact.DisplayName = xmlReader.ReadElementContentAsString();
                            }
                            // Only contacts that reach their closing tag are added, and only added
                            // contacts are written back out below.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Contact")
                            {
                                // Add the newly built BOCustomerContact object to our collection
                                colCustomerContact.Add(objBOCustomerContact);
                                break;
                            }
                        }
                    }
                }
            }

            // Close the reader
            xmlReader.Close();

            // The reader has been closed at this point, which has to happen before the writer
            // below opens the same path.
            if (logger != null) { logger.Log("BOCustomerContact.Export(): Customer contact objects successfully built.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log(CurrentRow.ToString() + " customer contacts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file we are getting ready to overwrite is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // The file is now rebuilt from the parsed objects, so values in it come out trimmed
            // and with booleans as "TRUE" or "FALSE".
            if (logger != null) { logger.Log("BOCustomerContact.Export(): Writing customer contact information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // Opening the writer on the same path replaces the exported content; DeleteScratchFile
            // is not checked, because this file is the output.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            // Start the file and add the root element with attributes
            xmlWriter.WriteStartElement("PAW_Contacts");
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int currentRowIndex = 0;

            // Iterates the collection parsed above; with no contacts the loop body never runs, so
            // the percentage division by Count cannot divide by zero.
            foreach (BOCustomerContact objBOCustomerContact in colCustomerContact)
            {
                currentRowIndex++;

                if (logger != null) { logger.Log("Writing data for customer contact " + currentRowIndex.ToString() + " of " + colCustomerContact.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // Same truncating percentage as in SaveAll: row 2 of 3 logs 66.
                    int rowsProcessedPercentage = (int)(((decimal)currentRowIndex / (decimal)colCustomerContact.Count) * 100);
                    logger.Log(rowsProcessedPercentage.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_Contact");
                xmlWriter.WriteAttributeString("xsi:type", "paw:contact");

                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(objBOCustomerContact.CustomerID);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactTitle");
                xmlWriter.WriteString(objBOCustomerContact.Title);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactFName");
                xmlWriter.WriteString(objBOCustomerContact.FirstName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactMInitial");
                xmlWriter.WriteString(objBOCustomerContact.MiddleInitial);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactLName");
                xmlWriter.WriteString(objBOCustomerContact.LastName);
                xmlWriter.WriteEndElement();                
                xmlWriter.WriteStartElement("ContactSuffix");
                xmlWriter.WriteString(objBOCustomerContact.Suffix);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("CompanyName");
                xmlWriter.WriteString(objBOCustomerContact.CompanyName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("JobTitle");
                xmlWriter.WriteString(objBOCustomerContact.JobTitle);
                xmlWriter.WriteEndElement();

                // Write the phone numbers
                xmlWriter.WriteStartElement("PhoneNumbers");
                
                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "1");                
                xmlWriter.WriteString(objBOCustomerContact.Phone1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "2");
                xmlWriter.WriteString(objBOCustomerContact.Phone2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                
                xmlWriter.WriteStartElement("Fax");
                xmlWriter.WriteString(objBOCustomerContact.Fax);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Email");
                xmlWriter.WriteString(objBOCustomerContact.Email);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Gender");
                xmlWriter.WriteString(objBOCustomerContact.Gender.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isBillToContact");
                if (objBOCustomerContact.IsBillToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Address");
                xmlWriter.WriteString(objBOCustomerContact.AssignedAddress.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(objBOCustomerContact.Note);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isDefaultShipTo");
                if (objBOCustomerContact.IsDefaultShipToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("DisplayName");
                xmlWriter.WriteString(objBOCustomerContact.DisplayName);
                xmlWriter.WriteEndElement();

                // End the BOCustomerContact
                xmlWriter.WriteEndElement();
            }

            // End the root element
            xmlWriter.WriteEndElement();

            // Clean up 
            xmlWriter.Close();

            // Make sure that the file we are getting read out of is not still being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Logs an empty Information message, just as Import does before its END entry.
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOCustomerContact.Export(): END", Logger.LogType.Debug); }

            // Returns the number of contacts that were parsed and written, which is what the
            // partner file now holds.
            return colCustomerContact.Count;

        }

        /// <summary>
        /// Import all of the customer contact records that are in the specified file to Sage 50 using the PeachwServer interface.
        /// This method should be called by an RPA partner solution to write data to Sage 50.  This file, once filled with the new BOCustomerContact data,
        /// will be imported into Sage 50.  The file that must be filled before this method is called can be created by calling
        /// the WriteDataFile() method and supplying a BOCustomerContactCollection object to generate the file.
        /// </summary>        
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// COMUserName, COMPassword, FileLocation, and Filename</param>
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        public static void Import(BOCustomerContactSettings settings, Logger logger)
        {
            // Sends an existing FileLocation\Filename.xml to Sage 50 without reading, validating
            // or rewriting it, so the file must already be in the layout that WriteDataFile or
            // Export produces.
            if (logger != null) { logger.Log("BOCustomerContact.Import(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.Import(): The BOCustomerContactSettings object that was passed is null."); }

            // Unlike SaveAll, this imports the plain ".xml" name, not the "_import.xml" scratch
            // name.
            if (logger != null) { logger.Log("BOCustomerContact.Import(): Importing customer contacts from " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("Importing customer contacts...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Importing customer contact data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

           // Instantiate an instance of PeachwServer so that we can connect with Sage 50
            Interop.PeachwServer.Login objLogin = (Interop.PeachwServer.Login)new Interop.PeachwServer.LoginSelector().GetCurrentLoginObject();
            // Logs in with the credentials from the settings object, the same way the other Sage
            // 50 methods do.
            Interop.PeachwServer.Application objCompApp = (Interop.PeachwServer.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // Creates an importer for the contacts list, the list Export reads from.
            Interop.PeachwServer.Import objImport = (Interop.PeachwServer.Import)objCompApp.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjContactsList);
            // Clears the field list so that it holds exactly the 18 indices, 0 through 17, added
            // next, matching SaveAll.
            objImport.ClearImportFieldList();
            objImport.AddToImportFieldList(0);
            objImport.AddToImportFieldList(1);
            objImport.AddToImportFieldList(2);
            objImport.AddToImportFieldList(3);
            objImport.AddToImportFieldList(4);
            objImport.AddToImportFieldList(5);
            objImport.AddToImportFieldList(6);
            objImport.AddToImportFieldList(7);
            objImport.AddToImportFieldList(8);
            objImport.AddToImportFieldList(9);
            objImport.AddToImportFieldList(10);
            objImport.AddToImportFieldList(11);
            objImport.AddToImportFieldList(12);
            objImport.AddToImportFieldList(13);
            objImport.AddToImportFieldList(14);
            objImport.AddToImportFieldList(15);
            objImport.AddToImportFieldList(16);
            objImport.AddToImportFieldList(17);
            // Sets the headers flag to 1, as in every other export and import call here.
            objImport.SetFileIncludesHeadersFlag(1);
            // A missing file is not checked for here; what happens then depends on the importer.
            objImport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            objImport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            // If the import throws, the file is left in place; this method never deletes it,
            // whatever DeleteScratchFile holds.
            objImport.Import();

            if (logger != null) { logger.Log("BOCustomerContact.Import(): Customer contact objects successfully imported to database.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Customer contacts successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // The empty Information message closes this method's Information-level output,
            // matching Export.
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOCustomerContact.Import(): END", Logger.LogType.Debug); }

        }

        /// <summary>
        /// Read a customer contact data file and load all of the customer contact records into memory so we can access them with the object model.
        /// This method should be called by RPA to read in customer contact data that has not yet been entered into
        /// the Sage 50 database.  Internally, it calls the XML reader and loads the individual objects.
        /// </summary>
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// FileLocation and Filename</param>        
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        /// <returns>Filled BOCustomerContactCollection</returns>
        public static BOCustomerContactCollection ReadDataFile(BOCustomerContactSettings settings, Logger logger)
        {
            // Parses FileLocation\Filename.xml into objects without logging in to Sage 50, so only
            // FileLocation and Filename in the settings matter.
            if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.ReadDataFile(): The BOCustomerContactSettings object that was passed is null."); }

            // Define our customer contact collection object
            BOCustomerContactCollection colCustomerContact = new BOCustomerContactCollection();

            // Make sure that the file we are getting ready to read in has been completely written
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Check the formatting of the file
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
            {
                // Validation only happens when the file exists; a missing file makes the reader
                // below throw when it opens the path.
                if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                if (logger != null) { logger.Log("Validating customer contact data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                // This is the only validation step; the parser below still assumes the element
                // names and nesting that the writers produce.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            // Read the file

            if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): Reading customer contact information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The reader uses the same path that was checked and validated above.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            xmlReader.XmlResolver = null;
            int CurrentRow = 0;

            // Same outer scan as LoadAll: only PAW_Contact start elements begin a record.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.Name == "PAW_Contact")
                    {
                        CurrentRow++;

                        if (logger != null) { logger.Log("Loading customer contact data file. Currently parsing record " + CurrentRow.ToString() + "...", Logger.LogType.Detail); }
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        BOCustomerContact objBOCustomerContact = new BOCustomerContact();

                        // Same per-record loop as LoadAll; fields a partner left out keep their
                        // default values.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
                            {
                                objBOCustomerContact.CustomerID = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactTitle")
                            {
                                objBOCustomerContact.Title = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactFName")
                            {
                                objBOCustomerContact.FirstName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactMInitial")
                            {
                                objBOCustomerContact.MiddleInitial = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactLName")
                            {
                                objBOCustomerContact.LastName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactSuffix")
                            {
                                objBOCustomerContact.Suffix = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CompanyName")
                            {
                                objBOCustomerContact.CompanyName = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "JobTitle")
                            {
                                objBOCustomerContact.JobTitle = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumbers")
                            {
                                while (xmlReader.Read())
                                {
                                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumber")
                                    {
                                        // The first attribute on each PhoneNumber decides the
                                        // slot; a partner file that puts another attribute before
                                        // Key stores no number for that element.
                                        string keyValue = xmlReader.GetAttribute(0);

                                        if (keyValue == "1")
                                        {
                                            objBOCustomerContact.Phone1 = xmlReader.ReadElementContentAsString();
                                        }
                                        else if (keyValue == "2")
                                        {
                                            objBOCustomerContact.Phone2 = xmlReader.ReadElementContentAsString();
                                        }
                                    }
                                    if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PhoneNumbers")
                                    {
                                        break;
                                    }
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Fax")
                            {
                                objBOCustomerContact.Fax = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Email")
                            {
                                objBOCustomerContact.Email = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Gender")
                            {
                                // A partner-edited Gender that isn't an integer throws here and
                                // ends the read.
                                objBOCustomerContact.Gender = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isBillToContact")
                            {
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsBillToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsBillToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Address")
                            {
                                objBOCustomerContact.AssignedAddress = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                            {
                                objBOCustomerContact.Note = xmlReader.ReadElementContentAsString();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isDefaultShipTo")
                            {
                                if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = true;
                                }
                                else
                                {
                                    objBOCustomerContact.IsDefaultShipToContact = false;
                                }
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DisplayName")
                            {
                                objBOCustomerContact.DisplayName = xmlReader.ReadElementContentAsString();
                            }
                            // The record is added only when its closing tag is reached, so a file
                            // cut off mid-record drops that last contact.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Contact")
                            {
                                // Add the newly built BOCustomerContact object to our collection
                                colCustomerContact.Add(objBOCustomerContact);
                                break;
                            }
                        }
                    }
                }
            }

            // Close the reader
            xmlReader.Close();

            if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): Customer contact objects successfully built.", Logger.LogType.Debug); }
            // Unlike LoadAll, this summary gives no count; the caller can read it from the
            // returned collection.
            if (logger != null) { logger.Log("Customer contacts successfully loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOCustomerContact.ReadDataFile(): END", Logger.LogType.Debug); }

            // Returns the contacts in file order, or an empty collection if the file holds no
            // PAW_Contact elements.
            return colCustomerContact;
        }


        /// <summary>
        /// Write data stored in a  BOCustomerContactCollection to an XML file.  
        /// This method should be called by an RPA partner solution to write data to Sage 50.  
        /// This file can subsequently be imported into Sage 50.
        /// </summary>
        /// <param name="settings">BOCustomerContactSettings object that contains values for 
        /// FileLocation and Filename</param>        
        /// <param name="logger">An instance of a Logger class, which, if supplied, is used for writing debug messages during runtime.</param>
        /// <param name="customerContactCollection">The BOCustomerContactCollection that represents the records to write to the XML data file.</param>
        public static void WriteDataFile(BOCustomerContactSettings settings, Logger logger, BOCustomerContactCollection customerContactCollection)
        {
            // Writes a collection to FileLocation\Filename.xml in the layout that ReadDataFile
            // parses and Import sends to Sage 50, without logging in.
            if (logger != null) { logger.Log("BOCustomerContact.WriteDataFile(): START", Logger.LogType.Debug); }

            // Make sure our required values are in place
            if (settings == null) { throw new Exception("BOCustomerContact.WriteDataFile(): The BOCustomerContactSettings object that was passed is null."); }
            // Null and empty collections are rejected before the writer opens the file, so an
            // existing file at the path is left untouched in that case.
            if (customerContactCollection == null) { throw new Exception("BOCustomerContact.WriteDataFile(): The customer contact collection cannot be null."); }
            // Because the null case has already thrown, the Count check only ever sees a
            // collection that is not null.
            if (customerContactCollection != null && customerContactCollection.Count < 1) { throw new Exception("BOCustomerContact.WriteDataFile(): The customer contact collection must contain at least one record."); }

            if (logger != null) { logger.Log("BOCustomerContact.WriteDataFile(): Writing customer contact information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // An existing file at this path is overwritten.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            // Start the file and add the root element with attributes
            xmlWriter.WriteStartElement("PAW_Contacts");
            // The same three prefix declarations as in SaveAll and Export, so all three writers
            // produce the same root element.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int currentRowIndex = 0;

            foreach (BOCustomerContact objBOCustomerContact in customerContactCollection)
            {
                currentRowIndex++;

                if (logger != null) { logger.Log("Writing data for customer contact " + currentRowIndex.ToString() + " of " + customerContactCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // Truncating percentage as in SaveAll: row 7 of 9 is 77.7 and logs 77.
                    int rowsProcessedPercentage = (int)(((decimal)currentRowIndex / (decimal)customerContactCollection.Count) * 100);
                    logger.Log(rowsProcessedPercentage.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_Contact");
                xmlWriter.WriteAttributeString("xsi:type", "paw:contact");

                // Each contact's elements are written in the same order as in SaveAll and Export,
                // which is the order the parsers check for.
                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(objBOCustomerContact.CustomerID);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactTitle");
                xmlWriter.WriteString(objBOCustomerContact.Title);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactFName");
                xmlWriter.WriteString(objBOCustomerContact.FirstName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactMInitial");
                xmlWriter.WriteString(objBOCustomerContact.MiddleInitial);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactLName");
                xmlWriter.WriteString(objBOCustomerContact.LastName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ContactSuffix");
                xmlWriter.WriteString(objBOCustomerContact.Suffix);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("CompanyName");
                xmlWriter.WriteString(objBOCustomerContact.CompanyName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("JobTitle");
                xmlWriter.WriteString(objBOCustomerContact.JobTitle);
                xmlWriter.WriteEndElement();

                // Write the phone numbers
                xmlWriter.WriteStartElement("PhoneNumbers");

                // Both phone entries are always written, Key "1" before Key "2", so a round trip
                // through ReadDataFile keeps each number in its slot.
                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "1");
                xmlWriter.WriteString(objBOCustomerContact.Phone1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PhoneNumber");
                xmlWriter.WriteAttributeString("Key", "2");
                xmlWriter.WriteString(objBOCustomerContact.Phone2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Fax");
                xmlWriter.WriteString(objBOCustomerContact.Fax);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Email");
                xmlWriter.WriteString(objBOCustomerContact.Email);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Gender");
                xmlWriter.WriteString(objBOCustomerContact.Gender.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isBillToContact");
                if (objBOCustomerContact.IsBillToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                // Address is written as the decimal text of AssignedAddress; a value of 0 is
                // written as "0", not left out.
                xmlWriter.WriteStartElement("Address");
                xmlWriter.WriteString(objBOCustomerContact.AssignedAddress.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(objBOCustomerContact.Note);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isDefaultShipTo");
                if (objBOCustomerContact.IsDefaultShipToContact == true)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("DisplayName");
                // A null DisplayName produces an empty element, which reads back as "" rather than
                // null.
                xmlWriter.WriteString(objBOCustomerContact.DisplayName);
                xmlWriter.WriteEndElement();

                // End the BOCustomerContact
                xmlWriter.WriteEndElement();
            }

            // End the root element
            xmlWriter.WriteEndElement();

            // Clean up 
            xmlWriter.Close();

            // Make sure that the file we have just written is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // The writer was closed before this point, so the file is complete when these messages
            // are logged.
            if (logger != null) { logger.Log("BOCustomerContact.WriteDataFile(): Customer contact objects successfully written to data file.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Customer contacts successfully written to data file.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // Make sure that the file is no longer being used
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Nothing is deleted here, because the written file is the method's output for Import
            // or for a partner to read.
            if (logger != null) { logger.Log("BOCustomerContact.WriteDataFile(): END", Logger.LogType.Debug); }

        }

        #endregion
    }
}
