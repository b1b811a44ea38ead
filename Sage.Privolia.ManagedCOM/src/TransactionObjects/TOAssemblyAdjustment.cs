#region Using Directives
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
#endregion

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// This class holds information for an assembly adjustment transaction (Inventory Adjustment of ADJT type INVENTORY BUILD).
    /// </summary>
    public class TOAssemblyAdjustment
    {
        //These are the minimal fields you must fill in to save a record.
        private string _itemID = "";
        /// <summary>
        /// Every string field starts empty rather than null, so the Length checks in the writers
        /// work on new objects.
        /// </summary>
        private string _referenceNumber = "";
        private string _date = "";
        private string _reasonToBuild = "";
        private string _dateInventoryAccountClearedInBankRec = "";
        private string _inventoryAccount = "";
        private decimal _amountAdjusted = 0.00m;
        private decimal _quantityBuilt = 0.00m;
        private string _supervisorID = "";
        private string _supervisorName = "";

        //These fields are only used for tracking revisions of assemblies, so you are unlikely to ever use this.
        private int _revisionNumberUsed;

        //This field is not used if you have it, and would only exist if you did an assembly adjustment from the UI with multiple rows.
        private int _numberOfDistributions;

        //This collection is only of use if you are doing an assembly adjustment from the UI with multiple rows.
        private TOAssemblyAdjustmentRowCollection _rowCollection = new TOAssemblyAdjustmentRowCollection();
        
        //These fields are never to be touched for an import of records.
        private int _transactionPeriod;
        /// <summary>
        /// These keep their default of 0 unless a file is read with IncludeSage50InternalInfo set.
        /// </summary>
        private int _transactionNumber;

        //This field is to be used only for tracking serialized assemblies.
        private string _serialNumber = "";

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public TOAssemblyAdjustment()
        {
        }

        /// <summary>
        /// The Inventory Item ID of the item you adjusted.
        /// </summary>
        public string ItemID
        {
            get { return _itemID; }
            // Trim runs on every assignment, so setting null throws a NullReferenceException
            // instead of storing null.
            set { _itemID = value.Trim(); }
        }

        /// <summary>
        /// The Reference for the adjustment - there is no autonumbering so this can be pretty free-form,
        /// but cannot be more than 15 characters.
        /// </summary>
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            // Trimming happens here but no length limit is enforced, so a reference over 15
            // characters is only caught by the package on import.
            set { _referenceNumber = value.Trim(); }
        }

        /// <summary>
        /// The date of the adjustment in MM/dd/yyyy format.  
        /// If you leave this null on import, the current date will be used.
        /// </summary>
        public string Date
        {
            get { return _date; }
            // The value is kept as text and never parsed here; an empty value makes the writers
            // leave out the Date element.
            set { _date = value.Trim(); }
        }
        /// <summary>
        /// The Reason To Build field will be the description for any associated GL entry.
        /// </summary>
        public string ReasonToBuild
        {
            get { return _reasonToBuild; }
            set { _reasonToBuild = value.Trim(); }
        }
        
        /// <summary>
        /// The date you cleared the inventory account for the expense in the Bank 
        /// Reconciliation window. If this date is NONE, the default date will be used.
        /// </summary>
        public string DateInventoryAccountClearedInBankRec
        {
            get { return _dateInventoryAccountClearedInBankRec; }
            set { _dateInventoryAccountClearedInBankRec = value.Trim(); }
        }

        /// <summary>
        /// The credit side of the GL transaction, and the inventory account that will have less value afterward.
        /// </summary>
        public string InventoryAccount
        {
            get { return _inventoryAccount; }
            set { _inventoryAccount = value.Trim(); }
        }

        /// <summary>
        /// The total amount that will be debited to the InventoryAccount field above.
        /// </summary>
        public decimal AmountAdjusted
        {
            get { return _amountAdjusted; }
            // The value is stored as given; its sign and scale are not checked here.
            set { _amountAdjusted = value; }
        }

        /// <summary>
        /// The number of built assemblies that were added to inventory.
        /// </summary>
        public decimal QuantityBuilt
        {
            get { return _quantityBuilt; }
            set { _quantityBuilt = value; }
        }

        /// <summary>
        /// This is an optional field, and only used if you have specified Optional Fields for Assembly Adjustments in the Company Settings.
        /// </summary>
        public string SupervisorID
        {
            get { return _supervisorID; }
            set { _supervisorID = value.Trim(); }
        }

        /// <summary>
        /// This field will be used only if the Supervisor ID value is used.
        /// </summary>
        public string SupervisorName
        {
            get { return _supervisorName; }
            set { _supervisorName = value.Trim(); }
        }

        /// <summary>
        /// The revision number used to perform this assembly.
        /// </summary>
        public int RevisionNumberUsed
        {
            get { return _revisionNumberUsed; }
            set { _revisionNumberUsed = value; }
        }

        /// <summary>
        /// The number of rows in the AssemblyAdjustmentRowCollection object.
        /// </summary>
        public int NumberOfDistributions
        {
            get { return _numberOfDistributions; }
            set { _numberOfDistributions = value; }
        }

        /// <summary>
        /// A collection of the component items used to perform the assembly in the UI.
        /// </summary>
        public TOAssemblyAdjustmentRowCollection RowCollection
        {
            // Setting this to null makes every writer throw when it reads RowCollection.Count.
            get { return _rowCollection; }
            set { _rowCollection = value; }
        }

        /// <summary>
        /// Internal data - not to be used for an import.
        /// </summary>
        public int TransactionPeriod
        {
            get { return _transactionPeriod; }
            // This and TransactionNumber are only read from or written to files when
            // IncludeSage50InternalInfo is set.
            set { _transactionPeriod = value; }
        }

        /// <summary>
        /// Internal data - not to be used for an import.
        /// </summary>
        public int TransactionNumber
        {
            get { return _transactionNumber; }
            set { _transactionNumber = value; }
        }

        /// <summary>
        /// This field will hold the serial number of assembly transactions on serialized assemblies.
        /// </summary>
        public string SerialNumber
        {
            get { return _serialNumber; }
            // An empty serial number makes the writers leave out the Assembly_Serial_Number
            // element.
            set { _serialNumber = value.Trim(); }
        }

        /// <summary>
        /// This method gets all of the adjustments in Sage 50 and returns them as a collection.
        /// </summary>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The <i>Logger</i> object.</param>
        /// <param name="fromDate">The valid date from in MM/ddd/yyyy format.  
        /// If this value and <i>toDate</i> are set to NONE, all adjustments will be loaded.</param>
        /// <param name="toDate">The valid date to in MM/ddd/yyyy format.  
        /// If this value and <i>fromDate</i> are set to NONE, all adjustments will be loaded.</param>
        /// <returns>A populated <i>TOAssemblyAdjustmentCollection</i> object.</returns>
        public static TOAssemblyAdjustmentCollection LoadAll(TOAssemblyAdjustmentSettings settings, Logger logger,
            DateTime fromDate, DateTime toDate)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.LoadAll(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            // Each call builds a new collection, so the returned records never share rows with an
            // earlier load.
            TOAssemblyAdjustmentCollection adjustments = new TOAssemblyAdjustmentCollection();

            //Export the adjustments
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): Exporting assembly adjustments to " +
                           settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Exporting assembly journal data from Sage 50 to file...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //These lines are used to connect to the Sage 50 application.
            Interop.PeachwServer.LoginSelector login = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginSelector = (Interop.PeachwServer.Login)login.GetCurrentLoginObject();
            Interop.PeachwServer.Application MasApp = (Interop.PeachwServer.Application)LoginSelector.GetApplication(settings.COMUserName, settings.COMPassword);

            //This will create an 'exporter' object that lets you choose from a set of identifiers for the record type you are exporting.
            Interop.PeachwServer.Export Export1 = (Interop.PeachwServer.Export)MasApp.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjAssembliesJournal);

            //This sets the list of fields that will be included in the export.
            Export1.ClearExportFieldList();
            // The import field lists in SaveAll and Import use these same identifiers, so a field
            // added here must be added there too or it will not round-trip.
            Export1.AddToExportFieldList(10); //ID
            Export1.AddToExportFieldList(5); //Date
            Export1.AddToExportFieldList(0); //AmountAdjusted
            Export1.AddToExportFieldList(19); //Supervisor_Name
            Export1.AddToExportFieldList(12); //QuantityBuilt
            Export1.AddToExportFieldList(2); //Reference
            Export1.AddToExportFieldList(7); //InvAcntDateClearedInBankRec
            Export1.AddToExportFieldList(9); //InventoryAccount
            Export1.AddToExportFieldList(15); //Supervisor_ID
            Export1.AddToExportFieldList(4); //Number_of_Distributions
            Export1.AddToExportFieldList(8); //ReasonToBuild
            Export1.AddToExportFieldList(11); //Revision_Number_Used
            Export1.AddToExportFieldList(6); //Assembly_Serial_Number
            Export1.AddToExportFieldList(3); //AssemblyItems
            Export1.AddToExportFieldList(1); //AccountingMethod
            Export1.AddToExportFieldList(18); //LastUser
            Export1.AddToExportFieldList(16); //LastDateTimeExport
            Export1.AddToExportFieldList(17); //LastDateExport
            // The two internal fields are only requested when IncludeSage50InternalInfo is set,
            // and the reader and writer below skip them under the same flag.
            if (settings.IncludeSage50InternalInfo)
            {
                Export1.AddToExportFieldList(14); //Transaction_Number
                Export1.AddToExportFieldList(13); //Transaction_Period
            }

            //You can add a date filter here if you want to skip any records.
            if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1)
                || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
            {
                Export1.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationAll,
                    System.DateTime.Now, System.DateTime.Now);
            }
            else
            {
                // Both ends of the range are passed as given, so a caller wanting one day must
                // pass the same date twice.
                Export1.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            //Leave this as-is.  It dictates a certain formatting for the export/import files that Peachtree can read.
            //While it's not explained anywhere in their documentation, you need this to get the export file to have
            //more than just one entry.
            Export1.SetIncludeHeadersFlag(1);


            //You can change this to export this in a format besides XML.
            //Be sure to change the filename to match, though - the extension may be different.
            Export1.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Export1.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Export1.Export();
            
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //This will validate the export file to ensure it's in a format that Sage 50 can read.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOAssemblyAdjustment.LoadAll(): Validating " +
                               settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log("Validating assembly journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }
            
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): Reading " + settings.Filename +
                           ".xml into memory...", Logger.LogType.Debug);
            }

            //This will begin reading the resulting export file into a list of .Net objects that we can manipulate.
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): Reading journal information from " +
                           settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }
            XmlTextReader XmlIn1 = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, a DOCTYPE in the file cannot make the reader fetch an external DTD
            // or entity.
            XmlIn1.XmlResolver = null;
            int parseCount = 0;
            // Elements are matched by name only, not by depth, so any element called ID, Date and
            // so on anywhere inside a PAW_Item lands on the record.
            while (XmlIn1.Read())
            {
                //An assembly adjustment has four digit inventory account numbers for the gl distribution, plus
                //a zero for the line number such as "127.000".
                if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "PAW_Item")
                {
                    parseCount++;

                    if (logger != null)
                    {
                        logger.Log("Loading general journal data file. Currently parsing record " +  parseCount.ToString() + "...", Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    TOAssemblyAdjustment journal = new TOAssemblyAdjustment();

                    //These values have to be present.
                    while (XmlIn1.Read())
                    {
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ID") //The main transaction ID in Sage 50.
                        {
                            journal.ItemID = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Reference") //The reference field.
                        {
                            journal.ReferenceNumber = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Date")
                        {
                            journal.Date = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ReasonToBuild")
                        {
                            journal.ReasonToBuild = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "InvAcntDateClearedInBankRec")
                        {
                            journal.DateInventoryAccountClearedInBankRec = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "InventoryAccount")
                        {
                            journal.InventoryAccount = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AmountAdjusted")
                        {
                            // Commas are stripped before parsing, so "1,234.50" becomes 1234.50;
                            // Convert.ToDecimal then uses the invariant culture, and an empty
                            // element throws a FormatException.
                            journal.AmountAdjusted = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "QuantityBuilt")
                        {
                            journal.QuantityBuilt = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Supervisor_ID")
                        {
                            journal.SupervisorID = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Supervisor_Name")
                        {
                            journal.SupervisorName = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Revision_Number_Used")
                        {
                            // ReadElementContentAsInt throws if the element is empty or not a
                            // whole number, which stops the whole load.
                            journal.RevisionNumberUsed = XmlIn1.ReadElementContentAsInt();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Number_of_Distributions")
                        {
                            journal.NumberOfDistributions = XmlIn1.ReadElementContentAsInt();
                        }

                        //This loop goes through the AssemblyItem node, which has the individual components in the GL distribution.
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AssemblyItems" && !XmlIn1.IsEmptyElement)
                        {
                            // This loop only ends on the closing AssemblyItems tag; an empty
                            // <AssemblyItems/> element raises no EndElement, so it is not entered.
                            while (XmlIn1.Read())
                            {
                                if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AssemblyItem")
                                {
                                    TOAssemblyAdjustmentRow row = new TOAssemblyAdjustmentRow();
                                    
                                    while (XmlIn1.Read())
                                    {
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "GLAccount")
                                        {
                                            row.GLAccount = XmlIn1.ReadElementContentAsString();
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Amount")
                                        {
                                            row.Amount = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); //Please note that newer versions of Manage Comm may bypass the bug with this number, which is why the Replace function is used.
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Quantity")
                                        {
                                            row.Quantity = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if(XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ComponentID")
                                        {
                                            row.ComponentID = XmlIn1.ReadElementContentAsString();
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "GLDateClearedInBankRec")
                                        {
                                            row.DateGLAccountClearedInBankRec = XmlIn1.ReadElementContentAsString();
                                        }
                                        
                                        if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "AssemblyItem")
                                        {
                                            // A row is added only when its closing AssemblyItem
                                            // tag is reached; a self-closing AssemblyItem produces
                                            // no row.
                                            journal.RowCollection.Add(row);
                                            break; //This is the super-loop.
                                        }
                                    }
                                }
                                if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "AssemblyItems")
                                {
                                    break; //This is an inner loop.
                                }
                            }
                        }

                        // Without the flag, Transaction_Period and Transaction_Number in the file
                        // are ignored and stay 0.
                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = XmlIn1.ReadElementContentAsInt();
                            }
                            if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = XmlIn1.ReadElementContentAsInt();
                            }
                        }

                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Assembly_Serial_Number")
                        {
                            journal.SerialNumber = XmlIn1.ReadElementContentAsString();
                        }

                        // A record is added only at its closing PAW_Item tag, so a file cut off
                        // mid-record loses that record without an error.
                        if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "PAW_Item")
                        {
                            adjustments.Add(journal);
                            break; //This is the super-loop.
                        }
                    }
                }
            }
            
            // The reader is closed before the file is deleted below; an exception while parsing
            // leaves it open and the file in place.
            XmlIn1.Close();
            
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // parseCount counts opening PAW_Item tags, which can exceed the number of records
                // returned if a record is never closed.
                logger.Log(parseCount.ToString() + " assembly adjustments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Clean up the export file which is not needed anymore.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // With DeleteScratchFile off, the exported file stays at FileLocation and is
            // overwritten by the next export to the same name.
            if (settings.DeleteScratchFile)
            {
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.LoadAll(): END", Logger.LogType.Debug);
            }

            return adjustments;
        }

        /// <summary>
        /// This method imports the new information into Sage 50.
        /// </summary>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The <i>Logger</i> object.</param>
        /// <param name="journalCollection">A populated <i>TOAssemblyAdjustmentCollection</i> object.</param>
        public static void SaveAll(TOAssemblyAdjustmentSettings settings, Logger logger,
            TOAssemblyAdjustmentCollection journalCollection)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.SaveAll(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.SaveAll(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            // SaveAll rejects both a null and an empty collection before any file is created.
            if (journalCollection == null)
            {
                throw new Exception("TOAssemblyAdjustment.SaveAll(): The journal collection cannot be null.");
            }

            // The null test in this condition always passes here, because the null case has
            // already thrown.
            if (journalCollection != null && journalCollection.Count < 1)
            {
                throw new Exception("TOAssemblyAdjustment.SaveAll(): The journal collection must contain at least one record.");
            }

            //Write the objects to an XML file to prepare for the import.
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.SaveAll(): Writing journal information from objects out to " +
                           settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }
            
            // The import file has a "_import" suffix so it does not overwrite the ".xml" file that
            // LoadAll and Export use.
            XmlTextWriter XmlOut1 = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", Encoding.UTF8);
            XmlOut1.Formatting = Formatting.Indented;
            XmlOut1.WriteStartElement("PAW_Items");
            // The prefixes are declared as plain attributes on the root, which is what lets the
            // later "xsi:type" attributes be written as literal strings.
            XmlOut1.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XmlOut1.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XmlOut1.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int writeCount = 0;
            foreach (TOAssemblyAdjustment journal in journalCollection)
            {
                writeCount++;
                if (logger != null)
                {
                    logger.Log("Writing data for assembly journal " + writeCount.ToString() + " of " +
                               journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The percentage is truncated, not rounded: writing record 1 of 3 logs 33, and
                    // the last record always logs 100.
                    int percent = (int)(((decimal)writeCount / (decimal)journalCollection.Count) * 100);
                    logger.Log(percent.ToString(), Logger.LogType.Percentage);
                }

                XmlOut1.WriteStartElement("PAW_Item");
                XmlOut1.WriteAttributeString("xsi:type", "paw:item");

                // Empty strings are left out entirely instead of written as empty elements;
                // Reference and ReasonToBuild below are always written, even when empty.
                if (journal.ItemID.Length > 0)
                {
                    XmlOut1.WriteStartElement("ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.ItemID);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Reference");
                XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                XmlOut1.WriteString(journal.ReferenceNumber);
                XmlOut1.WriteEndElement();

                if (journal.Date.Length > 0)
                {
                    XmlOut1.WriteStartElement("Date");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.Date);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("ReasonToBuild");
                XmlOut1.WriteString(journal.ReasonToBuild);
                XmlOut1.WriteEndElement();

                if (journal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    XmlOut1.WriteStartElement("InvAcntDateClearedInBankRec");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.DateInventoryAccountClearedInBankRec);
                    XmlOut1.WriteEndElement();
                }

                if (journal.InventoryAccount.Length > 0)
                {
                    XmlOut1.WriteStartElement("InventoryAccount");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.InventoryAccount);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("AmountAdjusted");
                // Written with the invariant culture (a period decimal point), so the readers
                // read it back on any machine.
                XmlOut1.WriteString(journal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("QuantityBuilt");
                XmlOut1.WriteString(journal.QuantityBuilt.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                // Supervisor_Name is written only together with a non-empty Supervisor_ID; a name
                // on its own is dropped.
                if (journal.SupervisorID.Length > 0)
                {
                    XmlOut1.WriteStartElement("Supervisor_ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.SupervisorID);
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Supervisor_Name");
                    XmlOut1.WriteString(journal.SupervisorName);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Revision_Number_Used");
                XmlOut1.WriteString(journal.RevisionNumberUsed.ToString());
                XmlOut1.WriteEndElement();

                // The stored NumberOfDistributions value is written as it stands; it is not
                // recomputed from RowCollection.Count.
                XmlOut1.WriteStartElement("Number_of_Distributions");
                XmlOut1.WriteString(journal.NumberOfDistributions.ToString());
                XmlOut1.WriteEndElement();

                // AssemblyItems is always written, even with no rows; then it is an empty
                // <AssemblyItems /> element, which the readers pass over.
                XmlOut1.WriteStartElement("AssemblyItems");

                //Write the component items out in the AssemblyItem nodes in the UI.
                for (int x = 0; x < journal.RowCollection.Count; x++)
                {
                    XmlOut1.WriteStartElement("AssemblyItem");
                    if (journal.RowCollection[x].GLAccount.Length > 0)
                    {
                        XmlOut1.WriteStartElement("GLAccount");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                        XmlOut1.WriteString(journal.RowCollection[x].GLAccount);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteStartElement("Amount");
                    XmlOut1.WriteString(journal.RowCollection[x].Amount.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Quantity");
                    XmlOut1.WriteString(journal.RowCollection[x].Quantity.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    if (journal.RowCollection[x].ComponentID.Length > 0)
                    {
                        XmlOut1.WriteStartElement("ComponentID");
                        XmlOut1.WriteString(journal.RowCollection[x].ComponentID);
                        XmlOut1.WriteEndElement();
                    }

                    if (journal.RowCollection[x].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XmlOut1.WriteStartElement("GLDateClearedInBankRec");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                        XmlOut1.WriteString(journal.RowCollection[x].DateGLAccountClearedInBankRec);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();

                if (settings.IncludeSage50InternalInfo)
                {
                    XmlOut1.WriteStartElement("Transaction_Period");
                    XmlOut1.WriteString(journal.TransactionPeriod.ToString());
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Transaction_Number");
                    XmlOut1.WriteString(journal.TransactionNumber.ToString());
                    XmlOut1.WriteEndElement();
                }

                if (journal.SerialNumber.Length > 0)
                {
                    XmlOut1.WriteStartElement("Assembly_Serial_Number");
                    XmlOut1.WriteString(journal.SerialNumber);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();
            }

            XmlOut1.WriteEndElement(); //End of PAW_Items.
            // The writer must be closed before the importer opens the file, or the last buffered
            // elements would be missing.
            XmlOut1.Close();
            
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.SaveAll(): Importing assembly journal from " +
                           settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Importing assembly journal data into Sage 50...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Using the MAS object models, create an importer for the Assembly Journal data type.
            //For more information on what this object and these methods do, please refer to the Sage 50 developer documentation.
            //You can get to this by going to Peachtree Accounting, Peachtree Accounting Help (Developer Help), and 
            //then Select Accessing Your Data with Sage 50.  It is recommended that you use the online documentation, since
            //it will be more up-to-date.
            Interop.PeachwServer.LoginSelector login = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginSelector = (Interop.PeachwServer.Login)login.GetCurrentLoginObject();
            Interop.PeachwServer.Application MasApp = (Interop.PeachwServer.Application)LoginSelector.GetApplication(settings.COMUserName, settings.COMPassword);
            
            // A fresh login and application object are taken on every call; none is kept between
            // methods.
            Interop.PeachwServer.Import Import1 = (Interop.PeachwServer.Import)MasApp.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjAssembliesJournal);

            Import1.ClearImportFieldList();
            Import1.AddToImportFieldList(10); //ID
            Import1.AddToImportFieldList(5); //Date
            Import1.AddToImportFieldList(0); //AmountAdjusted
            Import1.AddToImportFieldList(19); //Supervisor_Name
            Import1.AddToImportFieldList(12); //QuantityBuilt
            Import1.AddToImportFieldList(2); //Reference
            Import1.AddToImportFieldList(7); //InvAcntDateClearedInBankRec
            Import1.AddToImportFieldList(9); //InventoryAccount
            Import1.AddToImportFieldList(15); //Supervisor_ID
            Import1.AddToImportFieldList(4); //Number_of_Distributions
            Import1.AddToImportFieldList(8); //ReasonToBuild
            Import1.AddToImportFieldList(11); //Revision_Number_Used
            Import1.AddToImportFieldList(6); //Assembly_Serial_Number
            Import1.AddToImportFieldList(3); //AssemblyItems
            Import1.AddToImportFieldList(1); //AccountingMethod
            Import1.AddToImportFieldList(18); //LastUser
            Import1.AddToImportFieldList(16); //LastDateTimeExport
            Import1.AddToImportFieldList(17); //LastDateExport
            if (settings.IncludeSage50InternalInfo)
            {
                Import1.AddToImportFieldList(14); //Transaction_Number
                Import1.AddToImportFieldList(13); //Transaction_Period
            }

            // This flag is set to 1 to match SetIncludeHeadersFlag(1) on export, so files produced
            // by the export methods can be read back in.
            Import1.SetFileIncludesHeadersFlag(1);

            //You can change this to import this in a format besides XML.
            //Be sure to change the filename to match, though - the extension may be different.
            Import1.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            Import1.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // Import's result is not checked here, so the success messages below are logged once
            // Import returns without throwing.
            Import1.Import();

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // writeCount always equals the collection count at this point, so this reports how
                // many records were written, not how many the package accepted.
                logger.Log(writeCount.ToString() + " of " + journalCollection.Count.ToString() + " assembly adjustments successfully imported into Sage 50.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Clean up the import file that is no longer needed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // The import file is only removed when DeleteScratchFile is set; otherwise it stays as
            // a record of what was sent.
            if (settings.DeleteScratchFile)
            {
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.SaveAll(): END", Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// This method exports data from Sage 50 out to a file.
        /// </summary>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The <i>Logger</i> object.</param>
        /// <param name="fromDate">The valid date from in MM/ddd/yyyy format.  
        /// If this value and <i>toDate</i> are set to NONE, all journals will be loaded.</param>
        /// <param name="toDate">The valid date to in MM/ddd/yyyy format.  
        /// If this value and <i>fromDate</i> are set to NONE, all journals will be loaded.</param>
        /// <returns>The number of adjustments exported.</returns>
        public static int Export(TOAssemblyAdjustmentSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.Export(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            // This collection is filled from the exported file and then written back out, so the
            // file left on disk holds only the fields this class knows.
            TOAssemblyAdjustmentCollection adjustments = new TOAssemblyAdjustmentCollection();

            //Export the adjustments
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): Exporting assembly adjustments to " +
                           settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Exporting assembly adjustments...", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log("Exporting assembly adjustment data from Sage 50 to file...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //These lines are used to connect to the Sage 50 application.
            Interop.PeachwServer.LoginSelector login = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginSelector = (Interop.PeachwServer.Login)login.GetCurrentLoginObject();
            Interop.PeachwServer.Application MasApp = (Interop.PeachwServer.Application)LoginSelector.GetApplication(settings.COMUserName, settings.COMPassword);

            //This will create an 'exporter' object that lets you choose from a set of identifiers for the record type you are exporting.
            Interop.PeachwServer.Export Export1 = (Interop.PeachwServer.Export)MasApp.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjAssembliesJournal);

            //This sets the list of fields that will be included in the export.
            Export1.ClearExportFieldList();
            Export1.AddToExportFieldList(10); //ID
            Export1.AddToExportFieldList(5); //Date
            Export1.AddToExportFieldList(0); //AmountAdjusted
            Export1.AddToExportFieldList(19); //Supervisor_Name
            Export1.AddToExportFieldList(12); //QuantityBuilt
            Export1.AddToExportFieldList(2); //Reference
            Export1.AddToExportFieldList(7); //InvAcntDateClearedInBankRec
            Export1.AddToExportFieldList(9); //InventoryAccount
            Export1.AddToExportFieldList(15); //Supervisor_ID
            Export1.AddToExportFieldList(4); //Number_of_Distributions
            Export1.AddToExportFieldList(8); //ReasonToBuild
            Export1.AddToExportFieldList(11); //Revision_Number_Used
            Export1.AddToExportFieldList(6); //Assembly_Serial_Number
            Export1.AddToExportFieldList(3); //AssemblyItems
            Export1.AddToExportFieldList(1); //AccountingMethod
            Export1.AddToExportFieldList(18); //LastUser
            Export1.AddToExportFieldList(16); //LastDateTimeExport
            Export1.AddToExportFieldList(17); //LastDateExport
            if (settings.IncludeSage50InternalInfo)
            {
                Export1.AddToExportFieldList(14); //Transaction_Number
                Export1.AddToExportFieldList(13); //Transaction_Period
            }

            //You can add a date filter here if you want to skip any records.
            if ((fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1)
                || (toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1))
            {
                Export1.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationAll,
                    System.DateTime.Now, System.DateTime.Now);
            }
            else
            {
                Export1.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            //Leave this as-is.  It dictates a certain formatting for the export/import files that Peachtree can read.
            //While it's not explained anywhere in their documentation, you need this to get the export file to have
            //more than just one entry.
            Export1.SetIncludeHeadersFlag(1);

            //You can change this to export this in a format besides XML.
            //Be sure to change the filename to match, though - the extension may be different.
            Export1.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Export1.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Export1.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            //This will validate the export file to ensure it's in a format that Sage 50 can read.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOAssemblyAdjustment.Export(): Validating " +
                               settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log("Validating assembly adjustment data file to ensure formatting requirements...", Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): Reading " + settings.Filename +
                           ".xml into memory...", Logger.LogType.Debug);
            }

            //This will begin reading the resulting export file into a list of .Net objects that we can manipulate.
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): Reading journal information from " +
                           settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }
            XmlTextReader xmlIn1 = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlIn1.XmlResolver = null;
            int parseCount = 0;
            while (xmlIn1.Read())
            {
                //An assembly adjustment has four digit inventory account numbers for the gl distribution, plus
                //a zero for the line number such as "127.000".
                if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "PAW_Item")
                {
                    parseCount++;

                    if (logger != null)
                    {
                        logger.Log("Loading general journal data file. Currently parsing record " + parseCount.ToString() + "...", Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    TOAssemblyAdjustment journal = new TOAssemblyAdjustment();

                    //These values have to be present.
                    while (xmlIn1.Read())
                    {
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "ID") //The main transaction ID in Sage 50.
                        {
                            journal.ItemID = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Reference") //The reference field.
                        {
                            journal.ReferenceNumber = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Date")
                        {
                            journal.Date = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "ReasonToBuild")
                        {
                            journal.ReasonToBuild = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "InvAcntDateClearedInBankRec")
                        {
                            journal.DateInventoryAccountClearedInBankRec = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "InventoryAccount")
                        {
                            journal.InventoryAccount = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "AmountAdjusted")
                        {
                            journal.AmountAdjusted = Convert.ToDecimal(xmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "QuantityBuilt")
                        {
                            journal.QuantityBuilt = Convert.ToDecimal(xmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Supervisor_ID")
                        {
                            journal.SupervisorID = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Supervisor_Name")
                        {
                            journal.SupervisorName = xmlIn1.ReadElementContentAsString();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Revision_Number_Used")
                        {
                            journal.RevisionNumberUsed = xmlIn1.ReadElementContentAsInt();
                        }
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Number_of_Distributions")
                        {
                            journal.NumberOfDistributions = xmlIn1.ReadElementContentAsInt();
                        }

                        //This loop goes through the AssemblyItem node, which has the individual components in the GL distribution.
                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "AssemblyItems" && !xmlIn1.IsEmptyElement)
                        {
                            while (xmlIn1.Read())
                            {
                                if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "AssemblyItem")
                                {
                                    TOAssemblyAdjustmentRow row = new TOAssemblyAdjustmentRow();

                                    while (xmlIn1.Read())
                                    {
                                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "GLAccount")
                                        {
                                            row.GLAccount = xmlIn1.ReadElementContentAsString();
                                        }
                                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Amount")
                                        {
                                            row.Amount = Convert.ToDecimal(xmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); //Please note that newer versions of Manage Comm may bypass the bug with this number, which is why the Replace function is used.
                                        }
                                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Quantity")
                                        {
                                            row.Quantity = Convert.ToDecimal(xmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "ComponentID")
                                        {
                                            row.ComponentID = xmlIn1.ReadElementContentAsString();
                                        }
                                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "GLDateClearedInBankRec")
                                        {
                                            row.DateGLAccountClearedInBankRec = xmlIn1.ReadElementContentAsString();
                                        }

                                        if (xmlIn1.NodeType == XmlNodeType.EndElement && xmlIn1.Name == "AssemblyItem")
                                        {
                                            journal.RowCollection.Add(row);
                                            break; //This is the super-loop.
                                        }
                                    }
                                }
                                if (xmlIn1.NodeType == XmlNodeType.EndElement && xmlIn1.Name == "AssemblyItems")
                                {
                                    break; //This is an inner loop.
                                }
                            }
                        }

                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = xmlIn1.ReadElementContentAsInt();
                            }
                            if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = xmlIn1.ReadElementContentAsInt();
                            }
                        }

                        if (xmlIn1.NodeType == XmlNodeType.Element && xmlIn1.Name == "Assembly_Serial_Number")
                        {
                            journal.SerialNumber = xmlIn1.ReadElementContentAsString();
                        }

                        if (xmlIn1.NodeType == XmlNodeType.EndElement && xmlIn1.Name == "PAW_Item")
                        {
                            adjustments.Add(journal);
                            break; //This is the super-loop.
                        }
                    }
                }
            }

            xmlIn1.Close();

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(parseCount.ToString() + " assembly adjustments successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Clean up the export file which is not needed anymore.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Deleting here does not lose the data: the same file name is written again from the
            // objects just below.
            if (settings.DeleteScratchFile)
            {
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): Writing assembly adjustment information from objects out to " +
                           settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            // The rewritten file replaces the raw export, so Export always leaves
            // FileLocation\Filename.xml in place, whatever DeleteScratchFile says.
            XmlTextWriter XmlOut1 = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            XmlOut1.Formatting = Formatting.Indented;
            XmlOut1.WriteStartElement("PAW_Items");
            XmlOut1.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XmlOut1.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XmlOut1.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int writeCount = 0;
            foreach (TOAssemblyAdjustment journal in adjustments)
            {
                writeCount++;
                if (logger != null)
                {
                    logger.Log("Writing data for assembly journal " + writeCount.ToString() + " of " +
                               adjustments.Count.ToString() + " to file...", Logger.LogType.Detail);
                }
                if(logger != null)
                {
                    int percent = (int)(((decimal)writeCount / (decimal)adjustments.Count) * 100);
                    logger.Log(percent.ToString(), Logger.LogType.Percentage);
                }

                XmlOut1.WriteStartElement("PAW_Item");
                XmlOut1.WriteAttributeString("xsi:type", "paw:item");

                //Create the XML export file with the exported and rebuilt objects.
                if(journal.ItemID.Length > 0)
                {
                    XmlOut1.WriteStartElement("ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.ItemID);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Reference");
                XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                XmlOut1.WriteString(journal.ReferenceNumber);
                XmlOut1.WriteEndElement();

                if (journal.Date.Length > 0)
                {
                    XmlOut1.WriteStartElement("Date");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.Date);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("ReasonToBuild");
                XmlOut1.WriteString(journal.ReasonToBuild);
                XmlOut1.WriteEndElement();

                if (journal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    XmlOut1.WriteStartElement("InvAcntDateClearedInBankRec");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.DateInventoryAccountClearedInBankRec);
                    XmlOut1.WriteEndElement();
                }

                if (journal.InventoryAccount.Length > 0)
                {
                    XmlOut1.WriteStartElement("InventoryAccount");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.InventoryAccount);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("AmountAdjusted");
                XmlOut1.WriteString(journal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("QuantityBuilt");
                XmlOut1.WriteString(journal.QuantityBuilt.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                if (journal.SupervisorID.Length > 0)
                {
                    XmlOut1.WriteStartElement("Supervisor_ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.SupervisorID);
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Supervisor_Name");
                    XmlOut1.WriteString(journal.SupervisorName);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Revision_Number_Used");
                XmlOut1.WriteString(journal.RevisionNumberUsed.ToString());
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("Number_of_Distributions");
                XmlOut1.WriteString(journal.NumberOfDistributions.ToString());
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("AssemblyItems");

                //Write the component items out in the AssemblyItem nodes in the UI.
                for (int x = 0; x < journal.RowCollection.Count; x++)
                {
                    XmlOut1.WriteStartElement("AssemblyItem");
                    if (journal.RowCollection[x].GLAccount.Length > 0) 
                    {
                        XmlOut1.WriteStartElement("GLAccount");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                        XmlOut1.WriteString(journal.RowCollection[x].GLAccount);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteStartElement("Amount");
                    XmlOut1.WriteString(journal.RowCollection[x].Amount.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Quantity");
                    XmlOut1.WriteString(journal.RowCollection[x].Quantity.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    if (journal.RowCollection[x].ComponentID.Length > 0)
                    {
                        XmlOut1.WriteStartElement("ComponentID");
                        XmlOut1.WriteString(journal.RowCollection[x].ComponentID);
                        XmlOut1.WriteEndElement();
                    }

                    if (journal.RowCollection[x].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XmlOut1.WriteStartElement("GLDateClearedInBankRec");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                        XmlOut1.WriteString(journal.RowCollection[x].DateGLAccountClearedInBankRec);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();

                if (settings.IncludeSage50InternalInfo)
                {
                    XmlOut1.WriteStartElement("Transaction_Period");
                    XmlOut1.WriteString(journal.TransactionPeriod.ToString());
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Transaction_Number");
                    XmlOut1.WriteString(journal.TransactionNumber.ToString());
                    XmlOut1.WriteEndElement();
                }

                if (journal.SerialNumber.Length > 0)
                {
                    XmlOut1.WriteStartElement("Assembly_Serial_Number");
                    XmlOut1.WriteString(journal.SerialNumber);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();
            }

            XmlOut1.WriteEndElement();
            XmlOut1.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Export(): END", Logger.LogType.Debug);
            }

            // The count is of records that reached their closing PAW_Item tag, not of the opening
            // tags counted in parseCount.
            return adjustments.Count;
        }

        /// <summary>
        /// This method imports adjustments from Sage 50 back into the database, using an existing file on the hard drive.
        /// </summary>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The Logger object.</param>
        public static void Import(TOAssemblyAdjustmentSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Import(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.Import(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Import(): Importing assembly adjustments from " +
                           settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Importing assembly adjustments...", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log("Importing assembly adjustment data into Sage 50...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //Using the MAS object models, create an importer for the Assembly Journal data type.
            //For more information on what this object and these methods do, please refer to the Sage 50 developer documentation.
            //You can get to this by going to Peachtree Accounting, Peachtree Accounting Help (Developer Help), and 
            //then Select Accessing Your Data with Sage 50.  It is recommended that you use the online documentation, since
            //it will be more up-to-date.
            Interop.PeachwServer.LoginSelector login = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login LoginSelector = (Interop.PeachwServer.Login)login.GetCurrentLoginObject();
            Interop.PeachwServer.Application MasApp = (Interop.PeachwServer.Application)LoginSelector.GetApplication(settings.COMUserName, settings.COMPassword);

            Interop.PeachwServer.Import Import1 = (Interop.PeachwServer.Import)MasApp.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjAssembliesJournal);

            Import1.ClearImportFieldList();
            Import1.AddToImportFieldList(10); //ID
            Import1.AddToImportFieldList(5); //Date
            Import1.AddToImportFieldList(0); //AmountAdjusted
            Import1.AddToImportFieldList(19); //Supervisor_Name
            Import1.AddToImportFieldList(12); //QuantityBuilt
            Import1.AddToImportFieldList(2); //Reference
            Import1.AddToImportFieldList(7); //InvAcntDateClearedInBankRec
            Import1.AddToImportFieldList(9); //InventoryAccount
            Import1.AddToImportFieldList(15); //Supervisor_ID
            Import1.AddToImportFieldList(4); //Number_of_Distributions
            Import1.AddToImportFieldList(8); //ReasonToBuild
            Import1.AddToImportFieldList(11); //Revision_Number_Used
            Import1.AddToImportFieldList(6); //Assembly_Serial_Number
            Import1.AddToImportFieldList(3); //AssemblyItems
            Import1.AddToImportFieldList(1); //AccountingMethod
            Import1.AddToImportFieldList(18); //LastUser
            Import1.AddToImportFieldList(16); //LastDateTimeExport
            Import1.AddToImportFieldList(17); //LastDateExport
            if (settings.IncludeSage50InternalInfo)
            {
                Import1.AddToImportFieldList(14); //Transaction_Number
                Import1.AddToImportFieldList(13); //Transaction_Period
            }

            Import1.SetFileIncludesHeadersFlag(1);

            //You can change this to import this in a format besides XML.
            //Be sure to change the filename to match, though - the extension may be different.
            Import1.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            Import1.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            Import1.Import();

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Import(): Assembly adjustment objects successfully imported to database.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Assembly adjustments successfully imported into Sage 50.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
            }
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.Import(): END", Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// This method reads the data file and creates a list of objects out of it.
        /// </summary>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The <i>Logger</i> object.</param>
        /// <returns></returns>
        public static TOAssemblyAdjustmentCollection ReadDataFile(TOAssemblyAdjustmentSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.ReadDataFile(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.ReadDataFile(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            TOAssemblyAdjustmentCollection adjustments = new TOAssemblyAdjustmentCollection();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            
            //This will validate the file to ensure it's in a format that Sage 50 can read.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOAssemblyAdjustment.ReadDataFile(): Validating " +
                               settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    logger.Log("Validating assembly journal data file to ensure formatting requirements...", Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            //This will begin reading the resulting export file into a list of .Net objects that we can manipulate.
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.ReadDataFile(): Reading " + settings.Filename +
                           ".xml into memory...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.ReadDataFile(): Reading journal information from " +
                       settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }
            XmlTextReader XmlIn1 = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            XmlIn1.XmlResolver = null;
            int parseCount = 0;
            while (XmlIn1.Read())
            {
                //An assembly adjustment has four digit inventory account numbers for the gl distribution, plus
                //a zero for the line number such as "127.000".
                if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "PAW_Item")
                {
                    parseCount++;

                    if (logger != null)
                    {
                        logger.Log("Loading general journal data file. Currently parsing record " +
                                   parseCount.ToString() + "...", Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    TOAssemblyAdjustment journal = new TOAssemblyAdjustment();

                    //These values have to be present.
                    while (XmlIn1.Read())
                    {
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ID") //The main transaction ID in Sage 50.
                        {
                            journal.ItemID = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Reference") //The reference field.
                        {
                            journal.ReferenceNumber = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Date")
                        {
                            journal.Date = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ReasonToBuild")
                        {
                            journal.ReasonToBuild = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "InvAcntDateClearedInBankRec")
                        {
                            journal.DateInventoryAccountClearedInBankRec = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "InventoryAccount")
                        {
                            journal.InventoryAccount = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AmountAdjusted")
                        {
                            journal.AmountAdjusted = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "QuantityBuilt")
                        {
                            journal.QuantityBuilt = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Supervisor_ID")
                        {
                            journal.SupervisorID = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Supervisor_Name")
                        {
                            journal.SupervisorName = XmlIn1.ReadElementContentAsString();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Revision_Number_Used")
                        {
                            journal.RevisionNumberUsed = XmlIn1.ReadElementContentAsInt();
                        }
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Number_of_Distributions")
                        {
                            journal.NumberOfDistributions = XmlIn1.ReadElementContentAsInt();
                        }
                        
                        //This loop goes through the AssemblyItem node, which has the individual components in the GL distribution.
                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AssemblyItems" && !XmlIn1.IsEmptyElement)
                        {
                            while (XmlIn1.Read())
                            {
                                if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "AssemblyItem")
                                {
                                    TOAssemblyAdjustmentRow row = new TOAssemblyAdjustmentRow();

                                    while (XmlIn1.Read())
                                    {
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "GLAccount")
                                        {
                                            row.GLAccount = XmlIn1.ReadElementContentAsString();
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Amount")
                                        {
                                            row.Amount = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture); //Please note that newer versions of Manage Comm may bypass the bug with this number, which is why the Replace function is used.
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Quantity")
                                        {
                                            row.Quantity = Convert.ToDecimal(XmlIn1.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "ComponentID")
                                        {
                                            row.ComponentID = XmlIn1.ReadElementContentAsString();
                                        }
                                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "GLDateClearedInBankRec")
                                        {
                                            row.DateGLAccountClearedInBankRec = XmlIn1.ReadElementContentAsString();
                                        }

                                        if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "AssemblyItem")
                                        {
                                            journal.RowCollection.Add(row);
                                            break; //This is the super-loop.
                                        }
                                    }
                                }
                                if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "AssemblyItems")
                                {
                                    break; //This is an inner loop.
                                }
                            }
                        }

                        if (settings.IncludeSage50InternalInfo)
                        {
                            if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Transaction_Period")
                            {
                                journal.TransactionPeriod = XmlIn1.ReadElementContentAsInt();
                            }
                            if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Transaction_Number")
                            {
                                journal.TransactionNumber = XmlIn1.ReadElementContentAsInt();
                            }
                        }

                        if (XmlIn1.NodeType == XmlNodeType.Element && XmlIn1.Name == "Assembly_Serial_Number")
                        {
                            journal.SerialNumber = XmlIn1.ReadElementContentAsString();
                        }

                        if (XmlIn1.NodeType == XmlNodeType.EndElement && XmlIn1.Name == "PAW_Item")
                        {
                            adjustments.Add(journal);
                            break; //This is the super-loop.
                        }
                    }
                }
            }
            
            XmlIn1.Close();
            
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Assembly adjustments successfully loaded into memory.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.ReadDataFile(): END", Logger.LogType.Debug);
            }

            return adjustments;
        }

        /// <summary>
        /// This method will write all records to a data file in the XML format.
        /// </summary>
        /// <remarks>
        /// This method does not make any attempt to validate the data - the
        /// raw data is just written to the file.
        /// </remarks>
        /// <param name="settings">The settings used to view the data.</param>
        /// <param name="logger">The <i>Logger</i> object.</param>
        /// <param name="journalCollection">A populated <i>TOAssemblyAdjustmentCollection</i> object.</param>
        public static void WriteDataFile(TOAssemblyAdjustmentSettings settings, Logger logger,
            TOAssemblyAdjustmentCollection journalCollection)
        {
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.WriteDataFile(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOAssemblyAdjustment.WriteDataFile(): The TOAssemblyAdjustmentSettings object that was passed is null.");
            }

            if (journalCollection == null)
            {
                throw new Exception("TOAssemblyAdjustment.WriteDataFile(): The journal collection cannot be null.");
            }

            // The null test in this condition always passes here, because the null case has
            // already thrown.
            if (journalCollection != null && journalCollection.Count < 1)
            {
                throw new Exception("TOAssemblyAdjustment.WriteDataFile(): The journal collection must contain at least one record.");
            }

            //Write the objects to an XML file.
            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.WriteDataFile(): Writing journal information from objects out to " +
                           settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            
            // This writes to the plain ".xml" name that ReadDataFile and Import read, so the three
            // methods can be chained.
            XmlTextWriter XmlOut1 = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            XmlOut1.Formatting = Formatting.Indented;
            XmlOut1.WriteStartElement("PAW_Items");
            XmlOut1.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            XmlOut1.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            XmlOut1.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int writeCount = 0;
            foreach (TOAssemblyAdjustment journal in journalCollection)
            {
                writeCount++;
                if (logger != null)
                {
                    logger.Log("Writing data for assembly journal " + writeCount.ToString() +
                               " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    int percent = (int)(((decimal)writeCount / (decimal)journalCollection.Count) * 100);
                    logger.Log(percent.ToString(), Logger.LogType.Percentage);
                }

                XmlOut1.WriteStartElement("PAW_Item");
                XmlOut1.WriteAttributeString("xsi:type", "paw:item");

                //Create the XML export file with the exported and rebuilt objects.
                if (journal.ItemID.Length > 0)
                {
                    XmlOut1.WriteStartElement("ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.ItemID);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Reference");
                XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                XmlOut1.WriteString(journal.ReferenceNumber);
                XmlOut1.WriteEndElement();

                if (journal.Date.Length > 0)
                {
                    XmlOut1.WriteStartElement("Date");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.Date);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("ReasonToBuild");
                XmlOut1.WriteString(journal.ReasonToBuild);
                XmlOut1.WriteEndElement();

                if (journal.DateInventoryAccountClearedInBankRec.Length > 0)
                {
                    XmlOut1.WriteStartElement("InvAcntDateClearedInBankRec");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                    XmlOut1.WriteString(journal.DateInventoryAccountClearedInBankRec);
                    XmlOut1.WriteEndElement();
                }

                if (journal.InventoryAccount.Length > 0)
                {
                    XmlOut1.WriteStartElement("InventoryAccount");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.InventoryAccount);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("AmountAdjusted");
                XmlOut1.WriteString(journal.AmountAdjusted.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("QuantityBuilt");
                XmlOut1.WriteString(journal.QuantityBuilt.ToString(CultureInfo.InvariantCulture));
                XmlOut1.WriteEndElement();

                if (journal.SupervisorID.Length > 0)
                {
                    XmlOut1.WriteStartElement("Supervisor_ID");
                    XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                    XmlOut1.WriteString(journal.SupervisorID);
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Supervisor_Name");
                    XmlOut1.WriteString(journal.SupervisorName);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteStartElement("Revision_Number_Used");
                XmlOut1.WriteString(journal.RevisionNumberUsed.ToString());
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("Number_of_Distributions");
                XmlOut1.WriteString(journal.NumberOfDistributions.ToString());
                XmlOut1.WriteEndElement();

                XmlOut1.WriteStartElement("AssemblyItems");
                
                //Write the component items out in the AssemblyItem nodes in the UI.
                for (int x = 0; x < journal.RowCollection.Count; x++)
                {
                    XmlOut1.WriteStartElement("AssemblyItem");
                    if (journal.RowCollection[x].GLAccount.Length > 0)
                    {
                        XmlOut1.WriteStartElement("GLAccount");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:id");
                        XmlOut1.WriteString(journal.RowCollection[x].GLAccount);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteStartElement("Amount");
                    XmlOut1.WriteString(journal.RowCollection[x].Amount.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Quantity");
                    XmlOut1.WriteString(journal.RowCollection[x].Quantity.ToString(CultureInfo.InvariantCulture));
                    XmlOut1.WriteEndElement();

                    if (journal.RowCollection[x].ComponentID.Length > 0)
                    {
                        XmlOut1.WriteStartElement("ComponentID");
                        XmlOut1.WriteString(journal.RowCollection[x].ComponentID);
                        XmlOut1.WriteEndElement();
                    }

                    if (journal.RowCollection[x].DateGLAccountClearedInBankRec.Length > 0)
                    {
                        XmlOut1.WriteStartElement("GLDateClearedInBankRec");
                        XmlOut1.WriteAttributeString("xsi:type", "paw:date");
                        XmlOut1.WriteString(journal.RowCollection[x].DateGLAccountClearedInBankRec);
                        XmlOut1.WriteEndElement();
                    }

                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();

                if (settings.IncludeSage50InternalInfo)
                {
                    XmlOut1.WriteStartElement("Transaction_Period");
                    XmlOut1.WriteString(journal.TransactionPeriod.ToString());
                    XmlOut1.WriteEndElement();

                    XmlOut1.WriteStartElement("Transaction_Number");
                    XmlOut1.WriteString(journal.TransactionNumber.ToString());
                    XmlOut1.WriteEndElement();
                }

                if (journal.SerialNumber.Length > 0)
                {
                    XmlOut1.WriteStartElement("Assembly_Serial_Number");
                    XmlOut1.WriteString(journal.SerialNumber);
                    XmlOut1.WriteEndElement();
                }

                XmlOut1.WriteEndElement();
            }

            XmlOut1.WriteEndElement();
            XmlOut1.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Assembly adjustments successfully written to data file.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOAssemblyAdjustment.WriteDataFile(): END", Logger.LogType.Debug);
            }
        }
    }
}
