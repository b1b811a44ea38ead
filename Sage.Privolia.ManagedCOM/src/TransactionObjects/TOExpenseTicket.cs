/*
 * Moves expense ticket register records between the accounting application, reached through the
 * PeachwServer COM interop, and XML files. TOExpenseTicket is both one record and the home of the
 * static transfer methods. LoadAll and Export drive a COM exporter that writes a file, then read
 * that file back into a TOExpenseTicketCollection, and Export also rewrites the file from the
 * parsed objects. SaveAll writes a collection to a separate _import file and imports it, Import
 * only imports an existing file, and ReadDataFile and WriteDataFile handle files alone with no COM
 * call. Every method builds its path from FileLocation, a backslash, Filename and a suffix, and
 * the reading loops expect exactly the element names and nesting that the writing loops produce.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using Interop.PeachwServer;


namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// An instance holds one register record whose properties map to XML element names. The static
    /// methods below create, fill and consume collections of these instances, so an instance
    /// carries no file or COM state of its own.
    /// </summary>
    public class TOExpenseTicket
	{
		//Private Fields
		private int _employeeOrVendor = 0;
		/// <summary>
		/// Travels as the RecordedById element. Like every string field it starts empty, so an
		/// unset value is left out by the writers rather than written as an empty element.
		/// </summary>
		private string _recordedBy = "";
		private string _ticketNumber = "";
		/// <summary>
		/// Keeps the TicketDate text exactly as read, with no date parsing, and the writers emit it
		/// unchanged, so its format is whatever the source file carried.
		/// </summary>
		private string _date = "";
		/// <summary>
		/// Read from and written to UsedInSalesInvoice as the text TRUE or FALSE.
		/// </summary>
		private bool _usedInSalesInvoice = false;
		private string _invoiceNumberUsed = "";
		private string _chargeItemID = "";
		/// <summary>
		/// _appliedAs travels as the integer CustomerOrJobOrAdm element, and _appliedFor as the
		/// CompletedForId text element.
		/// </summary>
		private int _appliedAs = 0;
		private string _appliedFor = "";
		private bool _reimbursableToEmployee = false;
		/// <summary>
		/// Read from and written to the InternalMemo element. It is left out of a written record
		/// when empty.
		/// </summary>
		private string _internalNote = "";
		/// <summary>
		/// An integer code kept as read from BillingStatus. Nothing here gives the values meaning.
		/// </summary>
		private int _billingStatus = 0;
		/// <summary>
		/// Each of the three amounts is written for every record, even at zero. Decimal keeps its
		/// scale, so the default 0.00M goes out as 0.00, and 12.50M goes out as 12.50 rather than
		/// 12.5.
		/// </summary>
		private decimal _quantity = 0.00M;
        private decimal _unitPrice = 0.00M;
		private decimal _billingAmount = 0.00M;
		/// <summary>
		/// Written to and read from TicketDescriptionForInvoice, the last field element in each
		/// written record.
		/// </summary>
		private string _ticketDescriptionForInvoice = "";
		
		//Public Properties
		public int EmployeeOrVendor
		{
			// An integer code written with ToString and read back with ReadElementContentAsInt,
			// which throws if the element text is not an integer.
			get { return _employeeOrVendor; }
			set { _employeeOrVendor = value; }
		}
		public string RecordedBy
		{
			get { return _recordedBy; }
			// Every string setter trims its value, so assigning null throws NullReferenceException
			// and "  AB  " is stored as "AB". Whitespace-only text becomes empty, and the writers
			// then leave that element out.
			set { _recordedBy = value.Trim(); }
		}
		public string TicketNumber
		{
			get { return _ticketNumber; }
			set { _ticketNumber = value.Trim(); }
		}
		public string Date
		{
			get { return _date; }
			// The trimmed text is stored as given, so any date format passes through unchecked.
			set { _date = value.Trim(); }
		}
		public bool UsedInSalesInvoice
		{
			// The readers set this from any casing of "true"; every other text, including an empty
			// element, gives false.
			get { return _usedInSalesInvoice; }
			set { _usedInSalesInvoice = value; }
		}
		public string InvoiceNumberUsed
		{
			get { return _invoiceNumberUsed; }
			set { _invoiceNumberUsed = value.Trim(); }
		}
		public string ChargeItemID
		{
			get { return _chargeItemID; }
			// Read from and written to the ChargeItemId element; note the lower-case "d" in the
			// XML name.
			set { _chargeItemID = value.Trim(); }
		}
		public int AppliedAs
		{
			get { return _appliedAs; }
			set { _appliedAs = value; }
		}
		public string AppliedFor
		{
			get { return _appliedFor; }
			set { _appliedFor = value.Trim(); }
		}
		public bool ReimbursableToEmployee
		{
			get { return _reimbursableToEmployee; }
			// Same TRUE or FALSE text convention as UsedInSalesInvoice.
			set { _reimbursableToEmployee = value; }
		}
		public string InternalNote
		{
			get { return _internalNote; }
			set { _internalNote = value.Trim(); }
		}
		public int BillingStatus
		{
			get { return _billingStatus; }
			set { _billingStatus = value; }
		}
		public decimal Quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}
		public decimal UnitPrice
		{
			get { return _unitPrice; }
			set { _unitPrice = value; }
		}
		public decimal BillingAmount
		{
			get { return _billingAmount; }
			// Stored as read. Nothing in this class derives it from Quantity and UnitPrice, so all
			// three are carried independently.
			set { _billingAmount = value; }
		}
		public string TicketDescriptionForInvoice
		{
			get { return _ticketDescriptionForInvoice; }
			set { _ticketDescriptionForInvoice = value.Trim(); }
		}
		
#region Constructors

		/// <summary>
		/// Leaves every field at its declared default: empty strings, zero numbers and false flags.
		/// The readers depend on this for any field that is missing from a record.
		/// </summary>
		public TOExpenseTicket()
		{
			
		}
		
#endregion
		
#region LoadAll
        /// <summary>
        /// Exports the register through COM to FileLocation\Filename.xml, parses that file into a
        /// new collection and returns it. The file is deleted afterwards only when
        /// DeleteScratchFile is set. The only argument check is on settings; logger may be null
        /// because every log call is guarded. COM, file and parse failures reach the caller as
        /// exceptions.
        /// </summary>
        public static TOExpenseTicketCollection LoadAll(TOExpenseTicketSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
		{
			if (logger != null) {logger.Log("TOExpenseTicket.LoadAll(): START", Logger.LogType.Debug);}
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.LoadAll(): The TOExpenseTicketSettings object that was passed is null.");
			}
			
			// Gains an item only when a record's closing tag is reached, so it stays empty if the
			// file holds no records.
			TOExpenseTicketCollection returnCollection = new TOExpenseTicketCollection();
  
            if (logger != null) { logger.Log("TOExpenseTicket.LoadAll(): Exporting expense tickets to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			
			if (logger != null) {logger.Log("Exporting expense ticket journal data from Sage 50 to file...", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			#region COM Object Usage
			
			// Gets the current COM login and opens the application with the credentials from
			// settings. Both results are cast to concrete interop types, so an object of another
			// type throws InvalidCastException here.
			LoginSelector x = new LoginSelector();
			Login loginObj = (Login)x.GetCurrentLoginObject();

			Application appObj = (Application)loginObj.GetApplication(settings.COMUserName, settings.COMPassword);
			
			// The exporter is bound to the expense ticket register object type.
			Interop.PeachwServer.Export exportObj = appObj.CreateExporter(PeachwIEObj.peachwIEObjExpenseTicketRegister);
			
			
			// Clearing first makes the export carry exactly the sixteen fields added below. The
			// reading loop further down looks for sixteen elements in this same order.
			exportObj.ClearExportFieldList();			
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldEmployeeOrVendor);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldRecordedBy);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketNumber);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDate);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUsedInSalesInvoice);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInvoiceNumberUsed);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldChargeItemId);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCustomerOrJobOrAdm);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCompletedForId);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldReimbursableToEmployee);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInternalMemo);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingStatus);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldQuantity);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUnitPrice);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingAmount);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDescriptionForInvoice);
            
            // && binds tighter than ||, so the wide fixed range is used when either bound is the
            // default DateTime, with year, month and day all 1, whatever its time of day. The
            // caller's range is used only when both bounds are set, so leaving just one bound
            // unset still exports every ticket in the wide range.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                exportObj.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both bounds are passed unchanged, including any time of day they carry.
                exportObj.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // The import methods set the matching SetFileIncludesHeadersFlag to 1 for files in
            // this format.
            exportObj.SetIncludeHeadersFlag(1);
			// The same path string is rebuilt at each later use, so the export, validation,
			// reading and deletion all refer to this one file.
			exportObj.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			exportObj.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
			exportObj.Export();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			// Validation runs only when the file exists. When it is absent, the reading step below
			// still opens the same path.
			if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
			{
				if (logger != null) {logger.Log("TOExpenseTicket.LoadAll(): " + "Validating " + settings.Filename + ".xml...", Sage.Privolia.ManagedCOM.Logger.LogType.Debug);}

				if (logger != null) {logger.Log("Validating expense ticket journal data file to ensure formatting requirements...", Sage.Privolia.ManagedCOM.Logger.LogType.Detail);}
				if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

				// Any exception from the validator stops the method before parsing begins, so no
				// partial collection is returned.
				XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);}

			if (logger != null) {logger.Log("TOExpenseTicket.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);}
				
			// XmlTextReader keeps whitespace nodes by default. The indented files that this class
			// writes therefore produce whitespace between elements, and the loops below step over
			// those nodes with Read.
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// With no resolver, external resources such as a DTD referenced by the file are not
			// fetched.
			reader.XmlResolver = null;
			
			// Counts record start tags for the log. A record that never reaches its closing tag is
			// counted but not added.
			int recordCount = 0;
			
			// The root element and each record share the name PAW_ExpenseTicketsRegister. This
			// outer loop consumes the root's start tag, the middle loop then matches only record
			// start tags, and the inner loop gathers one record's fields.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
				{
					// After each record this loop resumes reading. Once the root closes, it keeps
					// calling Read until the end of the file, where Read returns false and both
					// outer loops end.
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
						{
							recordCount = recordCount + 1;
							
							if (logger != null) {logger.Log("Loading expense ticket journal data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);}
							if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

							// A fresh instance per record, so a field missing from this record
							// keeps its default rather than the previous record's value.
							TOExpenseTicket item = new TOExpenseTicket();
							
							// Each ReadElementContentAs call leaves the reader on the node after
							// the field's end tag, so later checks in the same pass test that next
							// node. Because the checks follow the order in which the writer emits
							// elements, adjacent fields with no whitespace between them are both
							// caught. Reordering the checks could let the Read at the top of the
							// loop skip a field.
							while (reader.Read())
							{			
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
								{
									// A non-integer value throws here, and the whole load fails
									// with it.
									item.EmployeeOrVendor = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
								{
									item.RecordedBy = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
								{
									item.TicketNumber = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
								{
									// Stored as text; no date validation happens at this point.
									item.Date = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
								{
									// ToUpper makes the test case-insensitive, so True, true and
									// TRUE all give true. FALSE, an empty element or text such as
									// 1 all give false.
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.UsedInSalesInvoice = true;
									}
									else
									{
										item.UsedInSalesInvoice = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
								{
									item.InvoiceNumberUsed = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ChargeItemId")
								{
									item.ChargeItemID = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
								{
									// Read from the CustomerOrJobOrAdm element. Like the other
									// integer fields, it throws on non-integer text.
									item.AppliedAs = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
								{
									// CompletedForId text fills AppliedFor; the setter trims it.
									item.AppliedFor = reader.ReadElementContentAsString();
								}

								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReimbursableToEmployee")
								{
									// Same case-insensitive TRUE test as UsedInSalesInvoice.
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.ReimbursableToEmployee = true;
									}
									else
									{
										item.ReimbursableToEmployee = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
								{
									item.InternalNote = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
								{
									// An integer code; an empty or non-numeric element throws.
									item.BillingStatus = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity")
								{
									// Thousands separators are stripped before parsing, so
									// "1,234.50" becomes 1234.50. Convert.ToDecimal parses with
									// the invariant culture, so the decimal mark must be a
									// period.
									item.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitPrice")
								{
									// Same comma stripping as Quantity. An empty element yields an
									// empty string, for which Convert.ToDecimal throws
									// FormatException.
									item.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
								{
									// For example, 2,500.00 is read as 2500.00, and 12,5 becomes
									// 125, because the comma is removed before the invariant
									// parse.
									item.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
								{
									item.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
								}

								// The record is added only at its own closing tag. The break then
								// returns control to the middle loop, which looks for the next
								// record start.
								if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_ExpenseTicketsRegister")
								{
									returnCollection.Add(item);
									
									break;
								}
							} 
						} 
					} 
				} 
			}
			
			// Closing releases the file before the deletion step below.
			reader.Close();

            if (logger != null) { logger.Log("TOExpenseTicket.LoadAll(): " + "Journal objects successfully built.", Logger.LogType.Debug); }

			// Reports counted record starts, which matches the collection's Count unless a record
			// lacked its closing tag.
			if (logger != null) {logger.Log(recordCount.ToString() + " expense tickets successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			// With DeleteScratchFile false, the exported file is left in FileLocation after the
			// method returns.
			if (settings.DeleteScratchFile == true)
			{
				File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			#endregion
			
			if (logger != null) {logger.Log("TOExpenseTicket.LoadAll(): END", Logger.LogType.Debug);}
			
			return returnCollection;
		}
#endregion
        
#region SaveAll
		/// <summary>
		/// Writes the collection to FileLocation\Filename_import.xml and imports that file through
		/// COM. The _import suffix keeps it apart from the .xml file used by LoadAll and Export. A
		/// null settings object, a null collection or an empty one each throw a plain Exception
		/// before any file is written.
		/// </summary>
		public static void SaveAll(TOExpenseTicketSettings settings, Logger logger, TOExpenseTicketCollection journalCollection)
		{
			if (logger != null) {logger.Log("TOExpenseTicket.SaveAll(): START", Logger.LogType.Debug);}							
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.SaveAll(): The TOExpenseTicketSettings object that was passed is null.");
			}

			if (journalCollection == null) 
			{ 
				throw new Exception("TOExpenseTicket.SaveAll(): The journal collection cannot be null."); 
			} 
			
			// Refusing empty collections also guarantees a non-zero divisor for the percentage
			// computed in the write loop.
			if (journalCollection != null && journalCollection.Count < 1) 
			{ 
				throw new Exception("TOExpenseTicket.SaveAll(): The journal collection must contain at least one record."); 
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.SaveAll(): " + "Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);}				
			
			// XmlTextWriter creates or overwrites this file. WriteStartDocument is never called,
			// so no XML declaration is written.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			
			// The root uses the same element name as each record; the readers tell the two apart
			// by which loop level matches them. The three attributes declare the paw, xsi and xsd
			// prefixes used by the xsi:type attributes below.
			writer.WriteStartElement("PAW_ExpenseTicketsRegister");
			writer.WriteAttributeString("xmlns:paw",   "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi",   "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd",   "http://www.w3.org/2000/10/XMLSchema-datatypes");
			
			// Counts items written so far for the progress text. After the loop it equals the
			// collection's Count and feeds the final log line.
			int currentItemCount = 0;
			
			foreach (TOExpenseTicket item in journalCollection)
			{
				currentItemCount = currentItemCount + 1;
				
				if (logger != null) {logger.Log("Writing data for expense ticket journal " + currentItemCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);}
				// The percentage is computed in decimal and then truncated. For example, item 2 of
				// 3 gives 0.666… × 100, logged as 66, and the last item always logs 100.
				if (logger != null) {int displayPercentage = (int)(((decimal)currentItemCount / (decimal)journalCollection.Count) * 100.00M); logger.Log(displayPercentage.ToString(), Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
				
				writer.WriteStartElement("PAW_ExpenseTicketsRegister");
				// Records carry an xsi:type attribute that uses the paw prefix declared on the
				// root.
				writer.WriteAttributeString("xsi:type", "paw:ExpenseTicketsRegister");

				// EmployeeOrVendor, UsedInSalesInvoice, CustomerOrJobOrAdm,
				// ReimbursableToEmployee, BillingStatus and the three amounts are written for
				// every record. Each text field is written only when non-empty, so an absent
				// element reads back as the empty default.
				writer.WriteStartElement("EmployeeOrVendor");
				writer.WriteString(item.EmployeeOrVendor.ToString());
				writer.WriteEndElement();
				
				if (item.RecordedBy.Length > 0)
				{
					writer.WriteStartElement("RecordedById");
					writer.WriteString(item.RecordedBy);
					writer.WriteEndElement();
				}
				
				if (item.TicketNumber.Length > 0)
				{
					writer.WriteStartElement("TicketNumber");
					// TicketNumber is the only field element that gets its own xsi:type attribute.
					writer.WriteAttributeString("xsi:type", "paw:id");
					writer.WriteString(item.TicketNumber);
					writer.WriteEndElement();
				}
				
				if (item.Date.Length > 0)
				{
					writer.WriteStartElement("TicketDate");
					writer.WriteString(item.Date);
					writer.WriteEndElement();
				}

				// Booleans are spelled TRUE or FALSE, the same text that the readers compare
				// against after ToUpper.
				writer.WriteStartElement("UsedInSalesInvoice");
				if (item.UsedInSalesInvoice == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InvoiceNumberUsed.Length > 0)
				{
					writer.WriteStartElement("InvoiceNumberUsed");
					writer.WriteString(item.InvoiceNumberUsed);
					writer.WriteEndElement();
				}
				
				if (item.ChargeItemID.Length > 0)
				{
					writer.WriteStartElement("ChargeItemId");
					writer.WriteString(item.ChargeItemID);
					writer.WriteEndElement();
				}
				
				// AppliedAs goes out under CustomerOrJobOrAdm, the name the readers map back to
				// this property.
				writer.WriteStartElement("CustomerOrJobOrAdm");
				writer.WriteString(item.AppliedAs.ToString());
				writer.WriteEndElement();
				
				if (item.AppliedFor.Length > 0)
				{
					// AppliedFor goes out under CompletedForId.
					writer.WriteStartElement("CompletedForId");
					writer.WriteString(item.AppliedFor);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("ReimbursableToEmployee");
				if (item.ReimbursableToEmployee == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InternalNote.Length > 0)
				{
					// InternalNote goes out under InternalMemo.
					writer.WriteStartElement("InternalMemo");
					writer.WriteString(item.InternalNote);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("BillingStatus");
				writer.WriteString(item.BillingStatus.ToString());
				writer.WriteEndElement();
				
				writer.WriteStartElement("Quantity");
				// Written with the invariant culture. The reader parses these values with the
				// same culture after stripping commas, so a file round-trips correctly on any
				// machine.
				writer.WriteString(item.Quantity.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("UnitPrice");
				writer.WriteString(item.UnitPrice.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("BillingAmount");
				writer.WriteString(item.BillingAmount.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				if (item.TicketDescriptionForInvoice.Length > 0)
				{
					writer.WriteStartElement("TicketDescriptionForInvoice");
					writer.WriteString(item.TicketDescriptionForInvoice);
					writer.WriteEndElement();
				}

				// Closes this record's element. The root is closed once, after the loop.
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// Close flushes and releases the file so that the importer below can read it.
			writer.Close();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
			
			if (logger != null) {logger.Log("TOExpenseTicket.SaveAll(): Importing expense ticket journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);}
			
			if (logger != null) {logger.Log("Importing expense ticket journal data into Sage 50...", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			#region COM Object Usage
			
			LoginSelector x = new LoginSelector();
			Login loginObj = (Login)x.GetCurrentLoginObject();

			// A new login and application object are obtained here, independent of any earlier
			// export in the same process.
			Application appObj = (Application)loginObj.GetApplication(settings.COMUserName, settings.COMPassword);

			// The importer gets the same cleared sixteen-field list as the export, in the same
			// order, and is told that the file has headers and is XML.
			Interop.PeachwServer.Import importObj = appObj.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjExpenseTicketRegister);
			importObj.ClearImportFieldList();
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldEmployeeOrVendor);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldRecordedBy);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketNumber);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDate);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUsedInSalesInvoice);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInvoiceNumberUsed);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldChargeItemId);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCustomerOrJobOrAdm);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCompletedForId);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldReimbursableToEmployee);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInternalMemo);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingStatus);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldQuantity);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUnitPrice);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingAmount);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDescriptionForInvoice);
			importObj.SetFileIncludesHeadersFlag(1);
			importObj.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
			importObj.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
			// If the import throws, the deletion below is not reached and the _import file stays
			// in place.
			importObj.Import();
			
			#endregion

			if (logger != null) {logger.Log("TOExpenseTicket.SaveAll(): " + "Journal objects successfully imported to database.", Logger.LogType.Debug);}
			
			// Both numbers are the collection size at this point, for example 5 of 5.
			if (logger != null) {logger.Log(currentItemCount.ToString() + " of " + journalCollection.Count.ToString() + " expense tickets successfully imported into Sage 50.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
			
			// Deletion, when enabled, happens only after the import call has returned.
			if (settings.DeleteScratchFile == true)
			{
				File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.SaveAll(): END", Logger.LogType.Debug);}							
		}
		#endregion
		
#region LoadData
		/// <summary>
		/// Runs the same COM export and parse as LoadAll, writes the parsed records back over the
		/// same .xml path and returns how many were parsed. The rewrite puts the file into this
		/// class's own format: trimmed text, empty text elements omitted, TRUE or FALSE flags, and
		/// invariant-culture decimals with no thousands separators. Unlike SaveAll, it accepts zero
		/// records and then writes a root element with no children.
		/// </summary>
		public static int Export(TOExpenseTicketSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
		{
			if (logger != null) {logger.Log("TOExpenseTicket.Export(): START", Logger.LogType.Debug);}
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.Export(): The TOExpenseTicketSettings object that was passed is null.");
			}
			
			// The collection never leaves this method; only its Count is returned.
			TOExpenseTicketCollection returnCollection = new TOExpenseTicketCollection();
  
			if (logger != null) {logger.Log("TOExpenseTicket.Export(): Exporting expense tickets to " + settings.Filename + ".xml...", Logger.LogType.Debug);}
			
			if (logger != null) {logger.Log("Exporting expense tickets...", Logger.LogType.Information);}
			if (logger != null) {logger.Log("Exporting expense ticket data from Sage 50 to file...", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			#region COM Object Usage
			
			LoginSelector x = new LoginSelector();
			Login loginObj = (Login)x.GetCurrentLoginObject();

			Application appObj = (Application)loginObj.GetApplication(settings.COMUserName, settings.COMPassword);
			
			Interop.PeachwServer.Export exportObj = appObj.CreateExporter(PeachwIEObj.peachwIEObjExpenseTicketRegister);
			
			exportObj.ClearExportFieldList();			
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldEmployeeOrVendor);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldRecordedBy);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketNumber);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDate);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUsedInSalesInvoice);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInvoiceNumberUsed);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldChargeItemId);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCustomerOrJobOrAdm);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCompletedForId);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldReimbursableToEmployee);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInternalMemo);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingStatus);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldQuantity);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUnitPrice);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingAmount);
			exportObj.AddToExportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDescriptionForInvoice);
            
            // Same default-date rule as LoadAll: either bound equal to the default DateTime
            // switches the filter to the wide fixed range.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                exportObj.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                exportObj.SetDateFilterValue(PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            exportObj.SetIncludeHeadersFlag(1);
			exportObj.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			exportObj.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
			exportObj.Export();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			
			if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
			{
				if (logger != null) {logger.Log("TOExpenseTicket.Export(): " + "Validating " + settings.Filename + ".xml...", Sage.Privolia.ManagedCOM.Logger.LogType.Debug);}

				if (logger != null) {logger.Log("Validating expense ticket data file to ensure formatting requirements...", Logger.LogType.Detail);}
				if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

				XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.Export(): " + "Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);}

			if (logger != null) {logger.Log("TOExpenseTicket.Export(): " + "Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);}
				
			// Same three-level reading loop as LoadAll, with the same field-order rule for the
			// checks inside it.
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			reader.XmlResolver = null;
			
			int recordCount = 0;
			
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
				{
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
						{
							recordCount = recordCount + 1;
							
							if (logger != null) {logger.Log("Loading expense ticket journal data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);}
							if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

							TOExpenseTicket item = new TOExpenseTicket();
							
							while (reader.Read())
							{			
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
								{
									item.EmployeeOrVendor = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
								{
									item.RecordedBy = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
								{
									item.TicketNumber = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
								{
									item.Date = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
								{
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.UsedInSalesInvoice = true;
									}
									else
									{
										item.UsedInSalesInvoice = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
								{
									item.InvoiceNumberUsed = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ChargeItemId")
								{
									item.ChargeItemID = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
								{
									item.AppliedAs = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
								{
									item.AppliedFor = reader.ReadElementContentAsString();
								}

								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReimbursableToEmployee")
								{
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.ReimbursableToEmployee = true;
									}
									else
									{
										item.ReimbursableToEmployee = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
								{
									item.InternalNote = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
								{
									item.BillingStatus = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity")
								{
									// The values parsed here are what the rewrite below writes, so
									// 1,234.50 in the exported file becomes 1234.50 once this
									// method finishes.
									item.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitPrice")
								{
									item.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
								{
									item.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
								{
									item.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
								}

								if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_ExpenseTicketsRegister")
								{
									returnCollection.Add(item);
									
									break;
								}
							} 
						} 
					} 
				} 
			}
			
			reader.Close();

			if (logger != null) {logger.Log("TOExpenseTicket.Export(): " + "Journal objects successfully built.", Logger.LogType.Debug);}

			if (logger != null) {logger.Log(recordCount.ToString() + " expense tickets successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			// If DeleteScratchFile is set, the export is deleted here, but the writer below
			// creates a file at the same path, so a file remains either way.
			if (settings.DeleteScratchFile == true)
			{
				File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			#endregion
			
			if (logger != null) {logger.Log("TOExpenseTicket.Export(): " + "Writing expense ticket information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);}				
			
			// Overwrites the exported file with the rewritten version. This path is also the one
			// that Import reads.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			
			writer.WriteStartElement("PAW_ExpenseTicketsRegister");
			writer.WriteAttributeString("xmlns:paw",   "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi",   "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd",   "http://www.w3.org/2000/10/XMLSchema-datatypes");
			
			int currentItemCount = 0;
			
			foreach (TOExpenseTicket item in returnCollection)
			{
				currentItemCount = currentItemCount + 1;
				
				if (logger != null) {logger.Log("Writing data for expense ticket journal " + currentItemCount.ToString() + " of " + returnCollection.Count.ToString() + " to file...", Logger.LogType.Detail);}
				// returnCollection can be empty here, but then the loop body never runs, so the
				// division never sees a zero count.
				if (logger != null) {int displayPercentage = (int)(((decimal)currentItemCount / (decimal)returnCollection.Count) * 100.00M); logger.Log(displayPercentage.ToString(), Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
				
				writer.WriteStartElement("PAW_ExpenseTicketsRegister");
				writer.WriteAttributeString("xsi:type", "paw:ExpenseTicketsRegister");

				writer.WriteStartElement("EmployeeOrVendor");
				writer.WriteString(item.EmployeeOrVendor.ToString());
				writer.WriteEndElement();
				
				if (item.RecordedBy.Length > 0)
				{
					writer.WriteStartElement("RecordedById");
					writer.WriteString(item.RecordedBy);
					writer.WriteEndElement();
				}
				
				if (item.TicketNumber.Length > 0)
				{
					writer.WriteStartElement("TicketNumber");
					writer.WriteAttributeString("xsi:type", "paw:id");
					writer.WriteString(item.TicketNumber);
					writer.WriteEndElement();
				}
				
				if (item.Date.Length > 0)
				{
					writer.WriteStartElement("TicketDate");
					writer.WriteString(item.Date);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("UsedInSalesInvoice");
				if (item.UsedInSalesInvoice == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InvoiceNumberUsed.Length > 0)
				{
					writer.WriteStartElement("InvoiceNumberUsed");
					writer.WriteString(item.InvoiceNumberUsed);
					writer.WriteEndElement();
				}
				
				if (item.ChargeItemID.Length > 0)
				{
					writer.WriteStartElement("ChargeItemId");
					writer.WriteString(item.ChargeItemID);
					writer.WriteEndElement();
				}
				
				writer.WriteStartElement("CustomerOrJobOrAdm");
				writer.WriteString(item.AppliedAs.ToString());
				writer.WriteEndElement();
				
				if (item.AppliedFor.Length > 0)
				{
					writer.WriteStartElement("CompletedForId");
					writer.WriteString(item.AppliedFor);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("ReimbursableToEmployee");
				if (item.ReimbursableToEmployee == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InternalNote.Length > 0)
				{
					writer.WriteStartElement("InternalMemo");
					writer.WriteString(item.InternalNote);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("BillingStatus");
				writer.WriteString(item.BillingStatus.ToString());
				writer.WriteEndElement();
				
				writer.WriteStartElement("Quantity");
				writer.WriteString(item.Quantity.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("UnitPrice");
				writer.WriteString(item.UnitPrice.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("BillingAmount");
				writer.WriteString(item.BillingAmount.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				if (item.TicketDescriptionForInvoice.Length > 0)
				{
					writer.WriteStartElement("TicketDescriptionForInvoice");
					writer.WriteString(item.TicketDescriptionForInvoice);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// Close flushes the rewritten file before the method reports completion.
			writer.Close();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			if (logger != null) {logger.Log("", Logger.LogType.Information);}

			if (logger != null) {logger.Log("TOExpenseTicket.Export(): END", Logger.LogType.Debug);}
			
			// Returns the number of parsed records, which matches recordCount unless a record
			// lacked its closing tag.
			return returnCollection.Count;
		}
		
        /// <summary>
        /// Imports FileLocation\Filename.xml, the same path that Export and WriteDataFile write,
        /// using the same sixteen-field list. The file must already exist in the format the writers
        /// produce. This method neither validates it nor deletes it, whatever DeleteScratchFile
        /// says.
        /// </summary>
        public static void Import(TOExpenseTicketSettings settings, Logger logger)
        {
			if (logger != null) {logger.Log("TOExpenseTicket.Import(): START", Logger.LogType.Debug);}							
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.Import(): The TOExpenseTicketSettings object that was passed is null.");
			}

			if (logger != null) {logger.Log("TOExpenseTicket.Import(): " + "Importing expense tickets from " + settings.Filename + ".xml...", Logger.LogType.Debug);}
			
			if (logger != null) {logger.Log("Importing expense tickets...", Logger.LogType.Information);}
			
			if (logger != null) {logger.Log("Importing expense ticket data into Sage 50...", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
				
			LoginSelector x = new LoginSelector();
			Login loginObj = (Login)x.GetCurrentLoginObject();

			Application appObj = (Application)loginObj.GetApplication(settings.COMUserName, settings.COMPassword);

			// Bound to the expense ticket register, like every other exporter and importer in this
			// class.
			Interop.PeachwServer.Import importObj = appObj.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjExpenseTicketRegister);
			importObj.ClearImportFieldList();
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldEmployeeOrVendor);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldRecordedBy);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketNumber);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDate);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUsedInSalesInvoice);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInvoiceNumberUsed);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldChargeItemId);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCustomerOrJobOrAdm);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldCompletedForId);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldReimbursableToEmployee);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldInternalMemo);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingStatus);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldQuantity);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldUnitPrice);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldBillingAmount);
			importObj.AddToImportFieldList((short)PeachwIEExpenseTicketRegisterFields.peachwFldTicketDescriptionForInvoice);
			importObj.SetFileIncludesHeadersFlag(1);
			importObj.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			importObj.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
			// Exceptions from the import reach the caller, and no file cleanup is attempted either
			// way.
			importObj.Import();
			
			if (logger != null) {logger.Log("TOExpenseTicket.Import(): " + "Expense ticket objects successfully imported to database.", Logger.LogType.Debug);}
			
			if (logger != null) {logger.Log("Expense tickets successfully imported into Sage 50.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			if (logger != null) {logger.Log("", Logger.LogType.Information);}
			
			if (logger != null) {logger.Log("TOExpenseTicket.Import(): END", Logger.LogType.Debug);}
		}
		#endregion

#region ReadDataFile
		/// <summary>
		/// Parses FileLocation\Filename.xml into a new collection without any COM call, using the
		/// same validation step and reading loops as LoadAll. The file is never deleted here.
		/// WriteDataFile writes this same path in the format read here.
		/// </summary>
		public static TOExpenseTicketCollection ReadDataFile(TOExpenseTicketSettings settings, Logger logger)
		{
			if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): START", Logger.LogType.Debug);}
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.ReadDataFile(): The TOExpenseTicketSettings object that was passed is null.");
			}
			
			TOExpenseTicketCollection returnCollection = new TOExpenseTicketCollection();

			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			// As in LoadAll, validation is skipped when the file is absent, and the reading step
			// still opens the path.
			if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
			{
				if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): " + "Validating " + settings.Filename + ".xml...", Sage.Privolia.ManagedCOM.Logger.LogType.Debug);}

				if (logger != null) {logger.Log("Validating expense ticket journal data file to ensure formatting requirements...", Logger.LogType.Detail);}
				if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

				XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): " + "Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);}

			if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): " + "Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);}
				
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			reader.XmlResolver = null;
			
			int recordCount = 0;
			
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
				{
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_ExpenseTicketsRegister")
						{
							recordCount = recordCount + 1;
							
							if (logger != null) {logger.Log("Loading expense ticket journal data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);}
							if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}

							TOExpenseTicket item = new TOExpenseTicket();
							
							// Same field dispatch as LoadAll, so the rule about keeping the checks
							// in element order holds here too.
							while (reader.Read())
							{			
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "EmployeeOrVendor")
								{
									item.EmployeeOrVendor = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "RecordedById")
								{
									item.RecordedBy = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketNumber")
								{
									item.TicketNumber = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDate")
								{
									item.Date = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UsedInSalesInvoice")
								{
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.UsedInSalesInvoice = true;
									}
									else
									{
										item.UsedInSalesInvoice = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InvoiceNumberUsed")
								{
									item.InvoiceNumberUsed = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ChargeItemId")
								{
									item.ChargeItemID = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomerOrJobOrAdm")
								{
									item.AppliedAs = reader.ReadElementContentAsInt();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "CompletedForId")
								{
									item.AppliedFor = reader.ReadElementContentAsString();
								}

								if (reader.NodeType == XmlNodeType.Element && reader.Name == "ReimbursableToEmployee")
								{
									if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
									{
										item.ReimbursableToEmployee = true;
									}
									else
									{
										item.ReimbursableToEmployee = false;
									}
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "InternalMemo")
								{
									item.InternalNote = reader.ReadElementContentAsString();
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingStatus")
								{
									item.BillingStatus = reader.ReadElementContentAsInt();
								}
								
								// Comma-stripped invariant parse, as for the other decimal fields;
								// an empty element throws FormatException.
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "Quantity")
								{
									item.Quantity = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "UnitPrice")
								{
									item.UnitPrice = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillingAmount")
								{
									item.BillingAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",",""), CultureInfo.InvariantCulture);
								}
								
								if (reader.NodeType == XmlNodeType.Element && reader.Name == "TicketDescriptionForInvoice")
								{
									item.TicketDescriptionForInvoice = reader.ReadElementContentAsString();
								}

								// Only records that close properly are added to the returned
								// collection.
								if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_ExpenseTicketsRegister")
								{
									returnCollection.Add(item);
									
									break;
								}
							} 
						} 
					} 
				} 
			}
			
			reader.Close();

			if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): " + "Journal objects successfully built.", Logger.LogType.Debug);}

			if (logger != null) {logger.Log("Expense tickets successfully loaded into memory.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			if (logger != null) {logger.Log("TOExpenseTicket.ReadDataFile(): END", Logger.LogType.Debug);}
			
			// An empty collection is returned when the file holds a root element with no records.
			return returnCollection;
		}
		#endregion
		
#region WriteDataFile
		/// <summary>
		/// Writes the collection to FileLocation\Filename.xml in the same layout that SaveAll uses,
		/// without importing. It has SaveAll's checks, so a null settings object or a null or empty
		/// collection throws before the file is created.
		/// </summary>
		public static void WriteDataFile(TOExpenseTicketSettings settings, Logger logger, TOExpenseTicketCollection journalCollection)
		{
			if (logger != null) {logger.Log("TOExpenseTicket.WriteDataFile(): START", Logger.LogType.Debug);}							
			
			if (settings == null)
			{
				throw new Exception("TOExpenseTicket.WriteDataFile(): The TOExpenseTicketSettings object that was passed is null.");
			}

			if (journalCollection == null) 
			{ 
				throw new Exception("TOExpenseTicket.WriteDataFile(): The journal collection cannot be null."); 
			} 
			
			if (journalCollection != null && journalCollection.Count < 1) 
			{ 
				throw new Exception("TOExpenseTicket.WriteDataFile(): The journal collection must contain at least one record."); 
			}
			
			if (logger != null) {logger.Log("TOExpenseTicket.WriteDataFile(): " + "Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);}				
			
			// The target is the plain .xml path, so this overwrites any file that Export or
			// LoadAll left there under the same settings.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			
			writer.WriteStartElement("PAW_ExpenseTicketsRegister");
			writer.WriteAttributeString("xmlns:paw",   "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi",   "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd",   "http://www.w3.org/2000/10/XMLSchema-datatypes");
			
			int currentItemCount = 0;
			
			foreach (TOExpenseTicket item in journalCollection)
			{
				currentItemCount = currentItemCount + 1;
				
				if (logger != null) {logger.Log("Writing data for expense ticket journal " + currentItemCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail);}
				// With four items, the logged values run 25, 50, 75, 100.
				if (logger != null) {int displayPercentage = (int)(((decimal)currentItemCount / (decimal)journalCollection.Count) * 100.00M); logger.Log(displayPercentage.ToString(), Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
				
				writer.WriteStartElement("PAW_ExpenseTicketsRegister");
				writer.WriteAttributeString("xsi:type", "paw:ExpenseTicketsRegister");

				writer.WriteStartElement("EmployeeOrVendor");
				writer.WriteString(item.EmployeeOrVendor.ToString());
				writer.WriteEndElement();
				
				// As in SaveAll, text fields are emitted only when non-empty after trimming.
				if (item.RecordedBy.Length > 0)
				{
					writer.WriteStartElement("RecordedById");
					writer.WriteString(item.RecordedBy);
					writer.WriteEndElement();
				}
				
				if (item.TicketNumber.Length > 0)
				{
					writer.WriteStartElement("TicketNumber");
					writer.WriteAttributeString("xsi:type", "paw:id");
					writer.WriteString(item.TicketNumber);
					writer.WriteEndElement();
				}
				
				if (item.Date.Length > 0)
				{
					writer.WriteStartElement("TicketDate");
					writer.WriteString(item.Date);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("UsedInSalesInvoice");
				if (item.UsedInSalesInvoice == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InvoiceNumberUsed.Length > 0)
				{
					writer.WriteStartElement("InvoiceNumberUsed");
					writer.WriteString(item.InvoiceNumberUsed);
					writer.WriteEndElement();
				}
				
				if (item.ChargeItemID.Length > 0)
				{
					writer.WriteStartElement("ChargeItemId");
					writer.WriteString(item.ChargeItemID);
					writer.WriteEndElement();
				}
				
				writer.WriteStartElement("CustomerOrJobOrAdm");
				writer.WriteString(item.AppliedAs.ToString());
				writer.WriteEndElement();
				
				if (item.AppliedFor.Length > 0)
				{
					writer.WriteStartElement("CompletedForId");
					writer.WriteString(item.AppliedFor);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("ReimbursableToEmployee");
				if (item.ReimbursableToEmployee == true)
				{
					writer.WriteString("TRUE");
				}
				else
				{
					writer.WriteString("FALSE");
				}
				writer.WriteEndElement();
				
				if (item.InternalNote.Length > 0)
				{
					writer.WriteStartElement("InternalMemo");
					writer.WriteString(item.InternalNote);
					writer.WriteEndElement();
				}

				writer.WriteStartElement("BillingStatus");
				writer.WriteString(item.BillingStatus.ToString());
				writer.WriteEndElement();
				
				writer.WriteStartElement("Quantity");
				writer.WriteString(item.Quantity.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("UnitPrice");
				writer.WriteString(item.UnitPrice.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				writer.WriteStartElement("BillingAmount");
				writer.WriteString(item.BillingAmount.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				
				if (item.TicketDescriptionForInvoice.Length > 0)
				{
					writer.WriteStartElement("TicketDescriptionForInvoice");
					writer.WriteString(item.TicketDescriptionForInvoice);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// Close flushes the writer and releases the file, so Import or ReadDataFile can open
			// it afterwards.
			writer.Close();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			if (logger != null) {logger.Log("TOExpenseTicket.WriteDataFile(): " + "Journal objects successfully written to data file.", Logger.LogType.Debug);}
			
			if (logger != null) {logger.Log("Expense tickets successfully written to data file.", Logger.LogType.Detail);}
			if (logger != null) {logger.Log("-1", Sage.Privolia.ManagedCOM.Logger.LogType.Percentage);}
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			
			if (logger != null) {logger.Log("TOExpenseTicket.WriteDataFile(): END", Logger.LogType.Debug);}							
		}
#endregion
	}
}
