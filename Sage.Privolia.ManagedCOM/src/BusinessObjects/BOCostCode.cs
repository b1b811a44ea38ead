/*
 * Moves job cost code records between the accounting application and XML files on disk, and
 * between those files and in-memory BOCostCode objects. The company data is reached through the
 * COM interop login, which creates an exporter or importer for the cost code list. The XML is read
 * with a forward-only reader that matches elements by name, and written with an indented writer
 * that produces the PAW_Costs/PAW_Cost layout. Each file path is built as FileLocation + "\\" +
 * Filename plus ".xml" or "_import.xml". Every public method is static and takes a
 * BOCostCodeSettings that must not be null, plus a logger that may be null.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

using Interop.PeachwServer;

using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;


namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	/// <summary>
	/// One cost code record. Its four text fields start as empty strings and Inactive starts as
	/// false, so any element missing from a parsed file leaves that default in place.
	/// </summary>
	public class BOCostCode
	{
		#region CLASS PROPERTIES

		/// <summary>
		/// Every string backing field starts as "" rather than null. The writers pass these values
		/// straight to WriteString, and the setters call Trim on them.
		/// </summary>
		private string _description = "";
		public string Description
		{
			get { return _description; }
			// Trimming happens on every assignment, so "  Labor " is stored as "Labor". Assigning
			// null throws a NullReferenceException from Trim instead of storing null. The same
			// rule applies to the GUID, CostCodeID and CostType setters.
			set { _description = value.Trim(); }
		}

		private string _guid = "";
		public string GUID
		{
			get { return _guid; }
			set { _guid = value.Trim(); }
		}

		private string _costCodeID = "";
		public string CostCodeID
		{
			get { return _costCodeID; }
			set { _costCodeID = value.Trim(); }
		}

		private string _costType = "";
		public string CostType
		{
			get { return _costType; }
			set { _costType = value.Trim(); }
		}

		/// <summary>
		/// Not trimmed, since it is a bool. The parsers set it to true only for the text TRUE and
		/// to false for any other value.
		/// </summary>
		private Boolean _inactive = false;
		public Boolean Inactive
		{
			get { return _inactive; }
			set { _inactive = value; }
		}

		#endregion


		#region CLASS CONSTRUCTOR

		/// <summary>
		/// Leaves every field at its initializer default. The XML parsers rely on these defaults
		/// for elements that a record does not contain.
		/// </summary>
		public BOCostCode()
		{

		}

		#endregion


		#region CLASS METHODS

		#region CLASS ACCESSORS

		/// <summary>
		/// Loads all cost code objects from data source.  First, the cost codes are exported
		/// to an XML file.  That file is then loaded and parsed into cost code objects that
		/// are placed into a cost code collection.  This cost code collection is returned to
		/// the calling process.
		/// </summary>
		/// Please note: the PA2010 SDK inaccurately references the Object : Cost code DataView
		/// as :peachwIEObjCostCode in their help documentation. The correct ::peachwIEObjCostCodeList.
		public static BOCostCodeCollection LoadAll(BOCostCodeSettings settings, Logger logger)
		{
			if (logger != null) { logger.Log("BOCostCode.LoadAll(): START", Logger.LogType.Debug); }

			// Validated before any COM or file work, because every later step reads FileLocation,
			// Filename and the credentials from settings.
			if (settings == null)
			{ throw new Exception("BOCostCode.LoadAll(): The BOCostCodeSettings object that was passed is null."); }

			// Receives one object per PAW_Cost record whose closing tag is reached during parsing.
			BOCostCodeCollection costCodeCollection = new BOCostCodeCollection();

			if (logger != null) { logger.Log("BOCostCode.LoadAll(): Exporting cost codes to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Exporting cost code data from Sage 50 to file...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			// A new login selector and application object are obtained on each call. The
			// COMUserName and COMPassword from settings are handed to GetApplication.
			LoginSelector loginSelector = new LoginSelector();
			Login login = (Login)loginSelector.GetCurrentLoginObject();
			Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
			Export exporter = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjCostCodeList);

      // The field list is cleared and then rebuilt in a fixed order: ID, the optional GUID,
      // Description, CostType, IsInactive. SaveAll and Import register the same order with the
      // importer, so the exporter and importer lists stay consistent.
      exporter.ClearExportFieldList();
			exporter.AddToExportFieldList(1);	//ID
			if (settings.IncludeGUIDs) { exporter.AddToExportFieldList(4); }	//GUID
			exporter.AddToExportFieldList(0);	//Description
			exporter.AddToExportFieldList(2);	//CostType
			exporter.AddToExportFieldList(3);	//IsInactive
			// The flag is 1, so the exporter is told to include headers in its output.
			exporter.SetIncludeHeadersFlag(1);
			// With FileLocation "work" and Filename "cc", the export goes to work\cc.xml. The file
			// is read back from the same path below, and deleted from it at the end if
			// DeleteScratchFile is set.
			exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
			exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

			exporter.Export();
			// The path is checked here after the export call and before the file is validated and
			// opened for reading.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

			// Validation runs only when the exported file exists. If it does not exist, this step
			// is skipped and the reader below is still created on that path.
			if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
			{
				if (logger != null) { logger.Log("BOCostCode.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
				if (logger != null) { logger.Log("Validating cost code data file to ensure formatting requirements...", Logger.LogType.Detail); }
				if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
				XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
			}


			if (logger != null) { logger.Log("BOCostCode.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }


			if (logger != null) { logger.Log("BOCostCode.LoadAll(): Reading cost codes from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
			// With no resolver, the reader does not fetch external resources such as DTDs or
			// external entities that the file might reference.
			reader.XmlResolver = null;
			int rowCount = 0;
			// The outer loop skips every node until it reaches a PAW_Cost start element. The root
			// element and whitespace between records are passed over here.
			while (reader.Read())
			{
				if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "PAW_Cost"))
				{
					// The counter goes up when a record's start tag is seen. A record that never
					// reaches its end tag is counted here but never added to the collection.
					rowCount++;
					if (logger != null) { logger.Log("Loading cost code data file. Currently parsing record " + rowCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
					BOCostCode costCode = new BOCostCode();

					// The inner loop consumes the child nodes of the current record and returns
					// control to the outer loop once the record's end tag has been handled.
					while (reader.Read())
					{
						// These are separate if statements, not else-if.
						// ReadElementContentAsString leaves the reader on the node after the
						// element's end tag. In a file without whitespace, that node can be the
						// next field or the PAW_Cost end tag, and a later if in the same pass has
						// to catch it before Read moves past it.
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "ID"))
						{
							costCode.CostCodeID = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Description"))
						{
							costCode.Description = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "CostType"))
						{
							costCode.CostType = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "IsInactive"))
						{
							// The comparison is done on the upper-cased text, so TRUE, True and
							// true all mark the record inactive. FALSE, an empty element or any
							// other text leaves it active.
							if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
							{ costCode.Inactive = true; }
							else //data file says FALSE
							{ costCode.Inactive = false; }
						}
						// GUID elements are ignored unless IncludeGUIDs is set, so GUID stays ""
						// even when the file contains one.
						if (settings.IncludeGUIDs && (reader.NodeType == XmlNodeType.Element) && (reader.Name == "GUID"))
						{
							costCode.GUID = reader.ReadElementContentAsString();
						}
						// This check sits last so that it also sees an end tag the reader reached
						// while reading the preceding field. Adding at the end tag means a record
						// is stored only once all of its fields have been read.
						if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "PAW_Cost"))
						{
							costCodeCollection.Add(costCode);
							break;
						}
					}
				}
			}
			// The reader is closed before the scratch file is checked and possibly deleted,
			// because the open reader would otherwise still hold the file.
			reader.Close();


			if (logger != null) { logger.Log("BOCostCode.LoadAll(): Cost code objects successfully built.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log(rowCount.ToString() + " cost codes successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
			// When the flag is off, the exported XML stays on disk at the path shown above.
			if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml"); }


			if (logger != null) { logger.Log("BOCostCode.LoadAll(): END", Logger.LogType.Debug); }
			// The returned collection may be empty if the export produced no PAW_Cost records.
			return costCodeCollection;
		}

		#endregion


		#region CLASS DATA IMPORT PROCESSOR

		/// <summary>
		/// Saves all cost codes from cost code collection to data source.  First, the cost codes are
		/// written to an XML file.  That file is then loaded into Sage 50.
		/// </summary>
		/// Please note: the PA2010 SDK inaccurately references the Object : Cost code DataView
		/// as :peachwIEObjCostCode in their help documentation. The correct ::peachwIEObjCostCodeList.
		public static void SaveAll(BOCostCodeSettings settings, Logger logger, BOCostCodeCollection costCodeCollection)
		{
			if (logger != null) { logger.Log("BOCostCode.SaveAll(): START", Logger.LogType.Debug); }

			if (settings == null)
			{ throw new Exception("BOCostCode.SaveAll(): The BOCostCodeSettings object that was passed is null.");	}
			// SaveAll rejects a null collection and an empty one, so it never writes a file with
			// no records and never divides by a zero count in the progress computation.
			if (costCodeCollection == null)
			{ throw new Exception("BOCostCode.SaveAll(): The cost code collection cannot be null."); }
			if (costCodeCollection != null && costCodeCollection.Count < 1)
			{ throw new Exception("BOCostCode.SaveAll(): The cost code collection must contain at least one record."); }


			if (logger != null) { logger.Log("BOCostCode.SaveAll(): Writing cost code information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
			// The "_import.xml" suffix keeps this file apart from the plain ".xml" file that
			// LoadAll, Export and ReadDataFile use. With Filename "cc", it is written to
			// FileLocation\cc_import.xml, and any existing file there is overwritten.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			// The root element declares the paw, xsi and xsd prefixes. The xsi:type attributes
			// written on each PAW_Cost and ID element use those declared prefixes.
			writer.WriteStartElement("PAW_Costs");
			writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
			int rowCount = 0;

			foreach (BOCostCode costCode in costCodeCollection)
			{
				rowCount++;
				if (logger != null) { logger.Log("Writing data for cost code " + rowCount.ToString() + " of " + costCodeCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
				// Both values are cast to decimal so the division is not integer division, which
				// would yield 0 until the last row. For 1 of 3 the result is 0.333…×100 = 33.33,
				// truncated to 33. For 3 of 3 it is exactly 100.
				if (logger != null) { int progressPercentage = ((int)(((decimal)rowCount / (decimal)costCodeCollection.Count) * 100)); logger.Log(progressPercentage.ToString(), Logger.LogType.Percentage); }
				writer.WriteStartElement("PAW_Cost");
				writer.WriteAttributeString("xsi:type", "paw:cost");
				writer.WriteStartElement("ID");
				writer.WriteAttributeString("xsi:type", "paw:id");
				// WriteString escapes markup characters, so a value such as "A & B" is stored as
				// "A &amp; B". The parser's ReadElementContentAsString returns it as "A & B"
				// again.
				writer.WriteString(costCode.CostCodeID);
				writer.WriteEndElement(); //ID

				writer.WriteStartElement("Description");
				writer.WriteString(costCode.Description);
				writer.WriteEndElement(); // Description

				writer.WriteStartElement("CostType");
				writer.WriteString(costCode.CostType);
				writer.WriteEndElement(); //CostType

				//IsInactive
				writer.WriteStartElement("IsInactive");
				// Inactive is written as the literal TRUE or FALSE. That is the form the parsers
				// above recognize when they read it back.
				if (costCode.Inactive)
				{ writer.WriteString("TRUE"); }
				else
				{ writer.WriteString("FALSE"); }
				writer.WriteEndElement();

				//GUID
				if (settings.IncludeGUIDs)
				{
					// GUID is written only when IncludeGUIDs is set, and it is the last child of
					// each PAW_Cost. The parsers match elements by name, so this position does not
					// affect reading.
					writer.WriteStartElement("GUID");
					writer.WriteString(costCode.GUID);
					writer.WriteEndElement();
				}

				writer.WriteEndElement(); //PAW_Cost
			}

			writer.WriteEndElement(); //PAW_Costs

			// Close ends the document and releases the file, so the importer below can open it.
			writer.Close();
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

			if (logger != null) { logger.Log("BOCostCode.SaveAll(): Importing cost codes from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Importing cost code data into Sage 50...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			// The login sequence matches the one in LoadAll. It is repeated here so the method can
			// run without any earlier export call.
			LoginSelector loginSelector = new LoginSelector();
			Login login = (Login)loginSelector.GetCurrentLoginObject();
			Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
			Import importer = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjCostCodeList);

			// The importer's field list is registered in the same order as the exporter's list in
			// LoadAll and Export.
			importer.ClearImportFieldList();
			importer.AddToImportFieldList(1);	//ID
			if (settings.IncludeGUIDs) { importer.AddToImportFieldList(4); }	//GUID
			importer.AddToImportFieldList(0);	//Description
			importer.AddToImportFieldList(2);	//CostType
			importer.AddToImportFieldList(3);	//IsInactive
			importer.SetFileIncludesHeadersFlag(1);
			importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
			importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
			// This runs after the XML file has been written and closed. The importer reads the
			// file from the path given to SetFilename.
			importer.Import();

			if (logger != null) { logger.Log("BOCostCode.SaveAll(): Cost code objects successfully imported to database.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log(rowCount.ToString() + " of " + costCodeCollection.Count.ToString() + " cost codes successfully imported into Sage 50.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
			// The file at this path is the one written above. When DeleteScratchFile is false it
			// stays beside the exported ".xml" file.
			if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml"); }


			if (logger != null) { logger.Log("BOCostCode.SaveAll(): END", Logger.LogType.Debug); }
		}

		#endregion


		#region CLASS DATA EXPORT/IMPORT PROCESSOR

		/// <summary>
		/// Exports all cost code records from Sage 50 to a file.  The number of cost code records
		/// exported is returned.  Information written to the log is intended for a
		/// non-technical audience.
		/// </summary>
		public static int Export(BOCostCodeSettings settings, Logger logger)
		{
			if (logger != null) { logger.Log("BOCostCode.Export(): START", Logger.LogType.Debug); }

			if (settings == null)
			{ throw new Exception("BOCostCode.Export(): The BOCostCodeSettings object that was passed is null."); }

			// This collection is filled by parsing the exported file and is then used to write
			// that same file back out. Its Count is the method's return value.
			BOCostCodeCollection costCodeCollection = new BOCostCodeCollection();

			if (logger != null) { logger.Log("BOCostCode.Export(): Exporting cost codes to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Exporting job cost codes...", Logger.LogType.Information); }
			if (logger != null) { logger.Log("Exporting cost code data from Sage 50 to file...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			LoginSelector loginSelector = new LoginSelector();
			Login login = (Login)loginSelector.GetCurrentLoginObject();
			Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
			// Export goes through the same login and exporter setup as LoadAll. The field order
			// matches, and the target is the same FileLocation\Filename.xml path.
			Export exporter = (Export)application.CreateExporter(PeachwIEObj.peachwIEObjCostCodeList);

			exporter.ClearExportFieldList();
			exporter.AddToExportFieldList(1);	//ID
			if (settings.IncludeGUIDs) { exporter.AddToExportFieldList(4); }	//GUID
			exporter.AddToExportFieldList(0);	//Description
			exporter.AddToExportFieldList(2);	//CostType
			exporter.AddToExportFieldList(3);	//IsInactive
			exporter.SetIncludeHeadersFlag(1);
			exporter.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
			exporter.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

			// This call produces the file that the parsing and rewriting below read from and then
			// overwrite.
			exporter.Export();
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

			if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
			{
				if (logger != null) { logger.Log("BOCostCode.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
				if (logger != null) { logger.Log("Validating cost code data file to ensure formatting requirements...", Logger.LogType.Detail); }
				if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
				XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
			}


			if (logger != null) { logger.Log("BOCostCode.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }


			if (logger != null) { logger.Log("BOCostCode.Export(): Reading cost codes from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			// The parsing below uses the same name-matching loop as LoadAll, with the same rules
			// for TRUE, GUID and end tags.
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
			reader.XmlResolver = null;
			int rowCount = 0;
			while (reader.Read())
			{
				if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "PAW_Cost"))
				{
					rowCount++;
					if (logger != null) { logger.Log("Loading cost code data file. Currently parsing record " + rowCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
					BOCostCode costCode = new BOCostCode();

					while (reader.Read())
					{
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "ID"))
						{
							costCode.CostCodeID = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Description"))
						{
							costCode.Description = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "CostType"))
						{
							costCode.CostType = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "IsInactive"))
						{
							if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
							{ costCode.Inactive = true; }
							else //data file says FALSE
							{ costCode.Inactive = false; }
						}
						if (settings.IncludeGUIDs && (reader.NodeType == XmlNodeType.Element) && (reader.Name == "GUID"))
						{
							costCode.GUID = reader.ReadElementContentAsString();
						}
						// Only records that reach their end tag are added. Those added records are
						// all that the rewrite below puts back into the file.
						if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "PAW_Cost"))
						{
							costCodeCollection.Add(costCode);
							break;
						}
					}
				}
			}
			reader.Close();


			if (logger != null) { logger.Log("BOCostCode.Export(): Cost code objects successfully built.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log(rowCount.ToString() + " cost codes successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			// Unlike LoadAll, this method never deletes the file. The file is rewritten in place
			// instead.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


			if (logger != null) { logger.Log("BOCostCode.Export(): Writing cost code information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			// The writer opens the path the exporter wrote to and replaces its contents. The
			// exported file becomes the writer's PAW_Costs layout, with trimmed values and
			// TRUE/FALSE inactive flags.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			writer.WriteStartElement("PAW_Costs");
			writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
			// rowCount is reset because it held the parse count. From here it numbers the records
			// being written for the progress messages.
			rowCount = 0;

			foreach (BOCostCode costCode in costCodeCollection)
			{
				rowCount++;
				if (logger != null) { logger.Log("Writing data for cost code " + rowCount.ToString() + " of " + costCodeCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
				if (logger != null) { int progressPercentage = ((int)(((decimal)rowCount / (decimal)costCodeCollection.Count) * 100)); logger.Log(progressPercentage.ToString(), Logger.LogType.Percentage); }
				writer.WriteStartElement("PAW_Cost");
				writer.WriteAttributeString("xsi:type", "paw:cost");
				writer.WriteStartElement("ID");
				writer.WriteAttributeString("xsi:type", "paw:id");
				writer.WriteString(costCode.CostCodeID);
				writer.WriteEndElement(); //ID

				writer.WriteStartElement("Description");
				writer.WriteString(costCode.Description);
				writer.WriteEndElement(); // Description

				writer.WriteStartElement("CostType");
				writer.WriteString(costCode.CostType);
				writer.WriteEndElement(); //CostType

				//IsInactive
				writer.WriteStartElement("IsInactive");
				if (costCode.Inactive)
				{ writer.WriteString("TRUE"); }
				else
				{ writer.WriteString("FALSE"); }
				writer.WriteEndElement();

				//GUID
				if (settings.IncludeGUIDs)
				{
					writer.WriteStartElement("GUID");
					writer.WriteString(costCode.GUID);
					writer.WriteEndElement();
				}

				writer.WriteEndElement(); //PAW_Cost
			}

			writer.WriteEndElement(); //PAW_Costs

			writer.Close();
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

			if (logger != null) { logger.Log("", Logger.LogType.Information); }
			if (logger != null) { logger.Log("BOCostCode.Export(): END", Logger.LogType.Debug); }

			// The value is the number of parsed records that reached their end tag, not the
			// rowCount from parsing. If the collection is empty, the root element is still written
			// with no children.
			return costCodeCollection.Count;
		}


		/// <summary>
		/// Imports all cost code records from a file to Sage 50.  Information written to the
		/// log is intended for a non-technical audience.
		/// </summary>
		public static void Import(BOCostCodeSettings settings, Logger logger)
		{
			if (logger != null) { logger.Log("BOCostCode.Import(): START", Logger.LogType.Debug); }

			if (settings == null)
			{ throw new Exception("BOCostCode.Import(): The BOCostCodeSettings object that was passed is null."); }

			if (logger != null) { logger.Log("BOCostCode.Import(): Importing cost codes from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Importing job cost codes...", Logger.LogType.Information); }
			if (logger != null) { logger.Log("Importing cost code data into Sage 50...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			LoginSelector loginSelector = new LoginSelector();
			Login login = (Login)loginSelector.GetCurrentLoginObject();
			Application application = (Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
			// The importer is set up in the same order and with the same header flag as in
			// SaveAll. The only difference is that it points at the plain ".xml" file instead of
			// the "_import.xml" one.
			Import importer = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjCostCodeList);

			importer.ClearImportFieldList();
			importer.AddToImportFieldList(1);	//ID
			if (settings.IncludeGUIDs) { importer.AddToImportFieldList(4); }	//GUID
			importer.AddToImportFieldList(0);	//Description
			importer.AddToImportFieldList(2);	//CostType
			importer.AddToImportFieldList(3);	//IsInactive
			importer.SetFileIncludesHeadersFlag(1);
			importer.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
			importer.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
			importer.Import();

			if (logger != null) { logger.Log("BOCostCode.Import(): Cost code objects successfully imported to database.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Cost codes successfully imported into Sage 50.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			// The path is checked after the import finishes. The file is never deleted here,
			// whatever DeleteScratchFile is set to.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
			if (logger != null) { logger.Log("", Logger.LogType.Information); }


			if (logger != null) { logger.Log("BOCostCode.Import(): END", Logger.LogType.Debug); }
		}

		#endregion


		#region CLASS DATA FILE READ AND WRITE FUNCTIONS

		/// <summary>
		/// Loads cost code objects from local XML file.
		/// </summary>
		/// A cost code collection that contains all cost codes in the local XML file is returned.
		public static BOCostCodeCollection ReadDataFile(BOCostCodeSettings settings, Logger logger)
		{
			if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): START", Logger.LogType.Debug); }

			if (settings == null)
			{ throw new Exception("BOCostCode.ReadDataFile(): The BOCostCodeSettings object that was passed is null."); }


			BOCostCodeCollection costCodeCollection = new BOCostCodeCollection();

			// ReadDataFile does no COM work. It only checks the path and then parses whatever file
			// is already at FileLocation\Filename.xml.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
			// As in LoadAll, validation is skipped when the file is absent, and the reader below
			// is still created on that path.
			if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
			{
				if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
				if (logger != null) { logger.Log("Validating cost code data file to ensure formatting requirements...", Logger.LogType.Detail); }
				if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
				XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
			}


			if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }


			if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): Reading cost codes from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			// Parsing follows the same name-matching loop and the same rules for TRUE, GUID and
			// end tags as LoadAll. Here, though, rowCount is used only for the per-record progress
			// messages.
			XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
			reader.XmlResolver = null;
			int rowCount = 0;
			while (reader.Read())
			{
				if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "PAW_Cost"))
				{
					rowCount++;
					if (logger != null) { logger.Log("Loading cost code data file. Currently parsing record " + rowCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
					BOCostCode costCode = new BOCostCode();

					while (reader.Read())
					{
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "ID"))
						{
							costCode.CostCodeID = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Description"))
						{
							costCode.Description = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "CostType"))
						{
							costCode.CostType = reader.ReadElementContentAsString();
						}
						if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "IsInactive"))
						{
							if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
							{ costCode.Inactive = true; }
							else //data file says FALSE
							{ costCode.Inactive = false; }
						}
						if (settings.IncludeGUIDs && (reader.NodeType == XmlNodeType.Element) && (reader.Name == "GUID"))
						{
							costCode.GUID = reader.ReadElementContentAsString();
						}
						// The end-tag check comes last for the same reason as in LoadAll: it must
						// also catch an end tag that the reader landed on while reading the
						// previous field.
						if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "PAW_Cost"))
						{
							costCodeCollection.Add(costCode);
							break;
						}
					}
				}
			}
			reader.Close();


			if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): Cost code objects successfully built.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Cost codes successfully loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


			if (logger != null) { logger.Log("BOCostCode.ReadDataFile(): END", Logger.LogType.Debug); }
			// An existing file with no PAW_Cost elements yields an empty collection rather than an
			// error.
			return costCodeCollection;
		}


		/// <summary>
		/// Saves cost code objects to local XML file.
		/// </summary>
		public static void WriteDataFile(BOCostCodeSettings settings, Logger logger, BOCostCodeCollection costCodeCollection)
		{
			if (logger != null) { logger.Log("BOCostCode.WriteDataFile(): START", Logger.LogType.Debug); }


			if (settings == null)
			{ throw new Exception("BOCostCode.WriteDataFile(): The BOCostCodeSettings object that was passed is null."); }
			// A null collection is rejected first, and then an empty one. This guarantees Count is
			// at least 1 in the progress division below.
			if (costCodeCollection == null)
			{ throw new Exception("BOCostCode.WriteDataFile(): The cost code collection cannot be null."); }
			if (costCodeCollection != null && costCodeCollection.Count < 1)
			{ throw new Exception("BOCostCode.WriteDataFile(): The cost code collection must contain at least one record."); }



			if (logger != null) { logger.Log("BOCostCode.WriteDataFile(): Writing cost code information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			// The writer targets the plain ".xml" path, which is the same file that ReadDataFile
			// parses and that Import sends to the importer. An existing file there is replaced.
			XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			writer.WriteStartElement("PAW_Costs");
			writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
			int rowCount = 0;

			foreach (BOCostCode costCode in costCodeCollection)
			{
				rowCount++;
				if (logger != null) { logger.Log("Writing data for cost code " + rowCount.ToString() + " of " + costCodeCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }
				// The truncation works the same as in SaveAll. With 2 of 7, 2/7 = 0.2857…×100 =
				// 28.57, which is logged as 28.
				if (logger != null) { int progressPercentage = ((int)(((decimal)rowCount / (decimal)costCodeCollection.Count) * 100)); logger.Log(progressPercentage.ToString(), Logger.LogType.Percentage); }
				writer.WriteStartElement("PAW_Cost");
				writer.WriteAttributeString("xsi:type", "paw:cost");
				writer.WriteStartElement("ID");
				writer.WriteAttributeString("xsi:type", "paw:id");
				writer.WriteString(costCode.CostCodeID);
				writer.WriteEndElement(); //ID

				writer.WriteStartElement("Description");
				writer.WriteString(costCode.Description);
				writer.WriteEndElement(); // Description

				writer.WriteStartElement("CostType");
				writer.WriteString(costCode.CostType);
				writer.WriteEndElement(); //CostType

				//IsInactive
				writer.WriteStartElement("IsInactive");
				if (costCode.Inactive)
				{ writer.WriteString("TRUE"); }
				else
				{ writer.WriteString("FALSE"); }
				writer.WriteEndElement();

				//GUID
				if (settings.IncludeGUIDs)
				{
					writer.WriteStartElement("GUID");
					writer.WriteString(costCode.GUID);
					writer.WriteEndElement();
				}

				writer.WriteEndElement(); //PAW_Cost
			}

			writer.WriteEndElement(); //PAW_Costs
			// The root is closed first and the writer after it. The file is complete only after
			// Close, so ReadDataFile or Import should only be pointed at it once this method
			// returns.
			writer.Close();
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


			if (logger != null) { logger.Log("BOCostCode.WriteDataFile(): Cost code objects successfully written to data file.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Cost codes successfully written to data file.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
			// The check on this path runs both directly after Close and again after the completion
			// messages are logged.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


			if (logger != null) { logger.Log("BOCostCode.WriteDataFile(): END", Logger.LogType.Debug); }
		}

		#endregion


		#endregion
	}
}
