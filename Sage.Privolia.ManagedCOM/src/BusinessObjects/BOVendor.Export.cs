/*
 * Pulls every vendor out of a Sage 50 company through its COM export interface, turns the exported
 * XML into BOVendor objects, and then rewrites the same file from those objects, returning how
 * many vendors were built. Export logs into the COM server, chooses which export columns to
 * request (several groups switched by BOVendorSettings flags), and has the exporter write
 * FileLocation\Filename.xml. That file is validated if present, streamed through nested
 * XmlTextReader loops that fill one BOVendor per PAW_Vendor element, then closed, optionally
 * deleted, and replaced by a file written with XmlTextWriter from the in-memory collection. The
 * same settings flags gate the columns requested, the elements parsed and the elements written, so
 * those three places have to change together.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	/// <summary>
	/// This class reads in a Sage 50 export of all information for all vendors and converts it into a vendor object.
	/// </summary>
	public partial class BOVendor
	{
		/// <summary>
		/// This method retrieves vendor information from Sage 50 based on the settings passed and the logger passed provides progress
		/// and debug messages on the execution of the Export() method. It writes the vendor information back out to the export file
		/// and returns the number of vendors exported.
		/// </summary>
		/// <param name="settings">BOVendorSettings object containing the settings to be used for the retrieval of vendor information from a Sage 50 company.</param>
		/// <param name="logger">Logger object to use for writing debug and progress messages.</param>
		/// <returns>The number of vendors exported from the Sage 50 company database.</returns>
		public static int Export(BOVendorSettings settings, Logger logger)
		{
			// Logging is optional throughout: each message is guarded by its own null check on
			// logger, so passing null runs the same export with no output. Settings, by contrast,
			// is required and is checked right after this first debug message.
			if (logger != null)
				logger.Log("BOVendor.Export(): START" , Logger.LogType.Debug);

			//make sure that the vendor settings is not null
			if ( settings == null )
			{
				// A null settings object is rejected with a plain Exception before any COM object
				// is created or any file is touched, because every later step reads its
				// credentials, file location, file name or include flags.
				throw new Exception("BOVendor.Export(): The BOVendorSettings object that was passed is null.");
			}

			//create a new vendors collection object
			BOVendorCollection returnVendorsList = new BOVendorCollection();

			//dump all vendors from sage to file
			if (logger != null)
				logger.Log("BOVendor.Export(): Exporting vendors to " + settings.Filename + ".xml..." , Logger.LogType.Debug);
			
			//write an information msg
			if (logger != null)
				logger.Log("Exporting vendors...", Logger.LogType.Information);

			//write a detail msg
			if (logger != null)
				logger.Log("Exporting vendor data from Sage 50 to file...", Logger.LogType.Detail);

			//write a progress msg
			if (logger != null)
				logger.Log("-1", Logger.LogType.Percentage);

			// The login object comes from the COM server's login selector. The application object
			// is then opened with the configured credentials.
			Interop.PeachwServer.LoginSelector ls = new Interop.PeachwServer.LoginSelector();
			// The object returned by the login selector is cast to Login; if the cast fails,
			// InvalidCastException is thrown here, before any exporter exists or any file is
			// written.
			Interop.PeachwServer.Login login = (Interop.PeachwServer.Login)ls.GetCurrentLoginObject();
			// The application handle is opened with COMUserName and COMPassword from settings; in
			// this method the credentials are used only here, and the resulting handle is what
			// creates the exporter on the next line.
			Interop.PeachwServer.Application app = (Interop.PeachwServer.Application)login.GetApplication(settings.COMUserName, settings.COMPassword);
			// The exporter is created for the vendor list object type, so every numeric index
			// added below is a position in that object's export field layout rather than in any
			// other list.
			Interop.PeachwServer.Export fileExport = (Interop.PeachwServer.Export)app.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjVendorList);

			// Clearing first makes the field list consist solely of the indices added below;
			// otherwise columns already on the exporter's list would also be exported alongside
			// them.
			fileExport.ClearExportFieldList();

			// Indices 0 to 14 are requested unconditionally and in ascending order. The parser
			// further down matches elements by name rather than by position, so the order of these
			// calls does not decide where values land in the BOVendor objects.
			fileExport.AddToExportFieldList(0);
			fileExport.AddToExportFieldList(1);
			fileExport.AddToExportFieldList(2);
			fileExport.AddToExportFieldList(3);
			fileExport.AddToExportFieldList(4);
			fileExport.AddToExportFieldList(5);
			fileExport.AddToExportFieldList(6);
			fileExport.AddToExportFieldList(7);
			fileExport.AddToExportFieldList(8);
			fileExport.AddToExportFieldList(9);
			fileExport.AddToExportFieldList(10);
			fileExport.AddToExportFieldList(11);
			fileExport.AddToExportFieldList(12);
			fileExport.AddToExportFieldList(13);
			fileExport.AddToExportFieldList(14);

			// This index is requested only when IncludeDefaultExpenseGLAccount is set, the same
			// flag that later gates parsing GL_Purchase_Account and writing its text.
			if (settings.IncludeDefaultExpenseGLAccount == true)
				fileExport.AddToExportFieldList(15);

			// Indices 16 to 18 are requested whatever the flags are.
			fileExport.AddToExportFieldList(16);
			fileExport.AddToExportFieldList(17);
			fileExport.AddToExportFieldList(18);

			// Indices 19 to 33 form another unconditional run that ends just before the first
			// historical group.
			fileExport.AddToExportFieldList(19);
			fileExport.AddToExportFieldList(20);
			fileExport.AddToExportFieldList(21);
			fileExport.AddToExportFieldList(22);
			fileExport.AddToExportFieldList(23);
			fileExport.AddToExportFieldList(24);
			fileExport.AddToExportFieldList(25);
			fileExport.AddToExportFieldList(26);
			fileExport.AddToExportFieldList(27);
			fileExport.AddToExportFieldList(28);
			fileExport.AddToExportFieldList(29);
			fileExport.AddToExportFieldList(30);
			fileExport.AddToExportFieldList(31);
			fileExport.AddToExportFieldList(32);
			fileExport.AddToExportFieldList(33);

			// IncludeHistoricalSummaries gates two separate index ranges, 34 to 37 here and 39
			// onward below, with index 38 between them under its own IncludeCurrentBalance flag.
			// The historical elements parsed later are read only under this same flag.
			if (settings.IncludeHistoricalSummaries == true)
			{
				fileExport.AddToExportFieldList(34);
				fileExport.AddToExportFieldList(35);
				fileExport.AddToExportFieldList(36);
				fileExport.AddToExportFieldList(37);
			}

			//include current balance
			if (settings.IncludeCurrentBalance == true)
				fileExport.AddToExportFieldList(38);

			// Second historical range, running up to 122. Indices 81, 95 and 109 are not in this
			// list, so the block is not a contiguous range and cannot be collapsed into a single
			// loop from 39 to 122 without changing which columns are exported.
			if (settings.IncludeHistoricalSummaries == true)
			{
				fileExport.AddToExportFieldList(39);
				fileExport.AddToExportFieldList(40);
				fileExport.AddToExportFieldList(41);
				fileExport.AddToExportFieldList(42);
				fileExport.AddToExportFieldList(43);
				fileExport.AddToExportFieldList(44);
				fileExport.AddToExportFieldList(45);
				fileExport.AddToExportFieldList(46);
				fileExport.AddToExportFieldList(47);
				fileExport.AddToExportFieldList(48);
				fileExport.AddToExportFieldList(49);
				fileExport.AddToExportFieldList(50);
				fileExport.AddToExportFieldList(51);
				fileExport.AddToExportFieldList(52);
				fileExport.AddToExportFieldList(53);
				fileExport.AddToExportFieldList(54);
				fileExport.AddToExportFieldList(55);
				fileExport.AddToExportFieldList(56);
				fileExport.AddToExportFieldList(57);
				fileExport.AddToExportFieldList(58);
				fileExport.AddToExportFieldList(59);
				fileExport.AddToExportFieldList(60);
				fileExport.AddToExportFieldList(61);
				fileExport.AddToExportFieldList(62);
				fileExport.AddToExportFieldList(63);
				fileExport.AddToExportFieldList(64);
				fileExport.AddToExportFieldList(65);
				fileExport.AddToExportFieldList(66);
				fileExport.AddToExportFieldList(67);
				fileExport.AddToExportFieldList(68);
				fileExport.AddToExportFieldList(69);
				fileExport.AddToExportFieldList(70);
				fileExport.AddToExportFieldList(71);
				fileExport.AddToExportFieldList(72);
				fileExport.AddToExportFieldList(73);
				fileExport.AddToExportFieldList(74);
				fileExport.AddToExportFieldList(75);
				fileExport.AddToExportFieldList(76);
				fileExport.AddToExportFieldList(77);
				fileExport.AddToExportFieldList(78);
				fileExport.AddToExportFieldList(79);
				fileExport.AddToExportFieldList(80);
				fileExport.AddToExportFieldList(82);
				fileExport.AddToExportFieldList(83);
				fileExport.AddToExportFieldList(84);
				fileExport.AddToExportFieldList(85);
				fileExport.AddToExportFieldList(86);
				fileExport.AddToExportFieldList(87);
				fileExport.AddToExportFieldList(88);
				fileExport.AddToExportFieldList(89);
				fileExport.AddToExportFieldList(90);
				fileExport.AddToExportFieldList(91);
				fileExport.AddToExportFieldList(92);
				fileExport.AddToExportFieldList(93);
				fileExport.AddToExportFieldList(94);
				fileExport.AddToExportFieldList(96);
				fileExport.AddToExportFieldList(97);
				fileExport.AddToExportFieldList(98);
				fileExport.AddToExportFieldList(99);
				fileExport.AddToExportFieldList(100);
				fileExport.AddToExportFieldList(101);
				fileExport.AddToExportFieldList(102);
				fileExport.AddToExportFieldList(103);
				fileExport.AddToExportFieldList(104);
				fileExport.AddToExportFieldList(105);
				fileExport.AddToExportFieldList(106);
				fileExport.AddToExportFieldList(107);
				fileExport.AddToExportFieldList(108);
				fileExport.AddToExportFieldList(110);
				fileExport.AddToExportFieldList(111);
				fileExport.AddToExportFieldList(112);
				fileExport.AddToExportFieldList(113);
				fileExport.AddToExportFieldList(114);
				fileExport.AddToExportFieldList(115);
				fileExport.AddToExportFieldList(116);
				fileExport.AddToExportFieldList(117);
				fileExport.AddToExportFieldList(118);
				fileExport.AddToExportFieldList(119);
				fileExport.AddToExportFieldList(120);
				fileExport.AddToExportFieldList(121);
				fileExport.AddToExportFieldList(122);
			}

			// Indices 123 and 124 are always requested, whatever the flags above were.
			fileExport.AddToExportFieldList(123);
			fileExport.AddToExportFieldList(124);

			//include GUIDs
			if (settings.IncludeGUIDs == true)
			{
				// GUID columns: 125 under IncludeGUIDs alone, and 126 only when IncludeGUIDs and
				// IncludeDefaultExpenseGLAccount are both set. The parser and the writer apply
				// exactly this pair of conditions to the GUID and GL_Purchase_Account_GUID
				// elements.
				fileExport.AddToExportFieldList(125);

				if (settings.IncludeDefaultExpenseGLAccount == true)
					fileExport.AddToExportFieldList(126);
			}

			//include ship via text info
			if (settings.IncludeShipViaText)
				fileExport.AddToExportFieldList(127);

			// Index 128 is requested unconditionally, between the ship-via text flag and the
			// purchase rep flag.
			fileExport.AddToExportFieldList(128);

			//include purchase rep info
			if (settings.IncludePurchaseRepInfo == true)
				fileExport.AddToExportFieldList(129);

			// Indices 130 through 272 are one unconditional, contiguous run. The parser has no
			// checks for many exported element names, and Read passes over any element it has no
			// check for, so extra columns here reach no BOVendor property.
			fileExport.AddToExportFieldList(130);
			fileExport.AddToExportFieldList(131);
			fileExport.AddToExportFieldList(132);
			fileExport.AddToExportFieldList(133);
			fileExport.AddToExportFieldList(134);
			fileExport.AddToExportFieldList(135);
			fileExport.AddToExportFieldList(136);
			fileExport.AddToExportFieldList(137);
			fileExport.AddToExportFieldList(138);
			fileExport.AddToExportFieldList(139);
			fileExport.AddToExportFieldList(140);
			fileExport.AddToExportFieldList(141);
			fileExport.AddToExportFieldList(142);
			fileExport.AddToExportFieldList(143);
			fileExport.AddToExportFieldList(144);
			fileExport.AddToExportFieldList(145);
			fileExport.AddToExportFieldList(146);
			fileExport.AddToExportFieldList(147);
			fileExport.AddToExportFieldList(148);
			fileExport.AddToExportFieldList(149);
			fileExport.AddToExportFieldList(150);
			fileExport.AddToExportFieldList(151);
			fileExport.AddToExportFieldList(152);
			fileExport.AddToExportFieldList(153);
			fileExport.AddToExportFieldList(154);
			fileExport.AddToExportFieldList(155);
			fileExport.AddToExportFieldList(156);
			fileExport.AddToExportFieldList(157);
			fileExport.AddToExportFieldList(158);
			fileExport.AddToExportFieldList(159);
			fileExport.AddToExportFieldList(160);
			fileExport.AddToExportFieldList(161);
			fileExport.AddToExportFieldList(162);
			fileExport.AddToExportFieldList(163);
			fileExport.AddToExportFieldList(164);
			fileExport.AddToExportFieldList(165);
			fileExport.AddToExportFieldList(166);
			fileExport.AddToExportFieldList(167);
			fileExport.AddToExportFieldList(168);
			fileExport.AddToExportFieldList(169);
			fileExport.AddToExportFieldList(170);
			fileExport.AddToExportFieldList(171);
			fileExport.AddToExportFieldList(172);
			fileExport.AddToExportFieldList(173);
			fileExport.AddToExportFieldList(174);
			fileExport.AddToExportFieldList(175);
			fileExport.AddToExportFieldList(176);
			fileExport.AddToExportFieldList(177);
			fileExport.AddToExportFieldList(178);
			fileExport.AddToExportFieldList(179);
			fileExport.AddToExportFieldList(180);
			fileExport.AddToExportFieldList(181);
			fileExport.AddToExportFieldList(182);
			fileExport.AddToExportFieldList(183);
			fileExport.AddToExportFieldList(184);
			fileExport.AddToExportFieldList(185);
			fileExport.AddToExportFieldList(186);
			fileExport.AddToExportFieldList(187);
			fileExport.AddToExportFieldList(188);
			fileExport.AddToExportFieldList(189);
			fileExport.AddToExportFieldList(190);
			fileExport.AddToExportFieldList(191);
			fileExport.AddToExportFieldList(192);
			fileExport.AddToExportFieldList(193);
			fileExport.AddToExportFieldList(194);
			fileExport.AddToExportFieldList(195);
			fileExport.AddToExportFieldList(196);
			fileExport.AddToExportFieldList(197);
			fileExport.AddToExportFieldList(198);
			fileExport.AddToExportFieldList(199);
			fileExport.AddToExportFieldList(200);
			fileExport.AddToExportFieldList(201);
			fileExport.AddToExportFieldList(202);
			fileExport.AddToExportFieldList(203);
			fileExport.AddToExportFieldList(204);
			fileExport.AddToExportFieldList(205);
			fileExport.AddToExportFieldList(206);
			fileExport.AddToExportFieldList(207);
			fileExport.AddToExportFieldList(208);
			fileExport.AddToExportFieldList(209);
			fileExport.AddToExportFieldList(210);
			fileExport.AddToExportFieldList(211);
			fileExport.AddToExportFieldList(212);
			fileExport.AddToExportFieldList(213);
			fileExport.AddToExportFieldList(214);
			fileExport.AddToExportFieldList(215);
			fileExport.AddToExportFieldList(216);
			fileExport.AddToExportFieldList(217);
			fileExport.AddToExportFieldList(218);
			fileExport.AddToExportFieldList(219);
			fileExport.AddToExportFieldList(220);
			fileExport.AddToExportFieldList(221);
			fileExport.AddToExportFieldList(222);
			fileExport.AddToExportFieldList(223);
			fileExport.AddToExportFieldList(224);
			fileExport.AddToExportFieldList(225);
			fileExport.AddToExportFieldList(226);
			fileExport.AddToExportFieldList(227);
			fileExport.AddToExportFieldList(228);
			fileExport.AddToExportFieldList(229);
			fileExport.AddToExportFieldList(230);
			fileExport.AddToExportFieldList(231);
			fileExport.AddToExportFieldList(232);
			fileExport.AddToExportFieldList(233);
			fileExport.AddToExportFieldList(234);
			fileExport.AddToExportFieldList(235);
			fileExport.AddToExportFieldList(236);
			fileExport.AddToExportFieldList(237);
			fileExport.AddToExportFieldList(238);
			fileExport.AddToExportFieldList(239);
			fileExport.AddToExportFieldList(240);
			fileExport.AddToExportFieldList(241);
			fileExport.AddToExportFieldList(242);
			fileExport.AddToExportFieldList(243);
			fileExport.AddToExportFieldList(244);
			fileExport.AddToExportFieldList(245);
			fileExport.AddToExportFieldList(246);
			fileExport.AddToExportFieldList(247);
			fileExport.AddToExportFieldList(248);
			fileExport.AddToExportFieldList(249);
			fileExport.AddToExportFieldList(250);
			fileExport.AddToExportFieldList(251);
			fileExport.AddToExportFieldList(252);
			fileExport.AddToExportFieldList(253);
			fileExport.AddToExportFieldList(254);
			fileExport.AddToExportFieldList(255);
			fileExport.AddToExportFieldList(256);
			fileExport.AddToExportFieldList(257);
			fileExport.AddToExportFieldList(258);
			fileExport.AddToExportFieldList(259);
			fileExport.AddToExportFieldList(260);
			fileExport.AddToExportFieldList(261);
			fileExport.AddToExportFieldList(262);
			fileExport.AddToExportFieldList(263);
			fileExport.AddToExportFieldList(264);
			fileExport.AddToExportFieldList(265);
			fileExport.AddToExportFieldList(266);
			fileExport.AddToExportFieldList(267);
			fileExport.AddToExportFieldList(268);
			fileExport.AddToExportFieldList(269);
			fileExport.AddToExportFieldList(270);
			fileExport.AddToExportFieldList(271);
			fileExport.AddToExportFieldList(272);

			//include address type designations
			if (settings.IncludeAddressTypeDesignations == true)
			{
				// These three indices are added only with IncludeAddressTypeDesignations, which
				// also gates reading and writing Shipments_Address_Type, PO_Address_Type and
				// Payments_Address_Type.
				fileExport.AddToExportFieldList(273);
				fileExport.AddToExportFieldList(274);
				fileExport.AddToExportFieldList(275);
			}

			//include headers in the file as well and vendors only
			fileExport.SetIncludeHeadersFlag(Interop.PeachwServer.PeachwIncludeHeaders.peachwIncludeHeadersYesType1);
			// The full path is rebuilt as FileLocation + "\" + Filename + ".xml" at every use. The
			// exporter writes here, and the existence check, validator, reader, delete and writer
			// all form the same string, so any change to how the path is built has to be made in
			// every one of them.
			fileExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// The file type has to stay XML, since everything after the export reads the file with
			// XmlTextReader and looks for PAW_Vendor elements.
			fileExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

			//create the export file
			fileExport.Export();

			// Called on the export path after the exporter returns and before the file is checked,
			// validated or read; the same call is repeated after reading and again after
			// rewriting.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			//validate the file that sage 50 created to ensure it is in a correct format, sage 50 apparently throws poop in the file
			//every so often that is not correct formatting for what is specified in the id
			if (System.IO.File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
			{
				// Validation runs only when the exporter actually produced the file. If it did
				// not, this block is skipped and the XmlTextReader below, which opens the same
				// path, fails instead.
				if (logger != null)
					logger.Log("BOVendor.Export(): Validating " + settings.Filename + ".xml..." , Logger.LogType.Debug);

				//write a detail msg
				if (logger != null)
					logger.Log("Validating vendor data file to ensure formatting requirements...", Logger.LogType.Detail);

				//write a progress msg
				if (logger != null)
					logger.Log("-1", Logger.LogType.Percentage);

				// The validator receives the same path that the reader opens next, so whatever it
				// does to the file is done before any vendor is parsed.
				Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
			}
			
			//dump the vendors xml file into memory to create the vendor objects out of it
			if (logger != null)
				logger.Log("BOVendor.Export(): Reading " + settings.Filename + ".xml into memory..." , Logger.LogType.Debug);

			// currentVendorCount counts PAW_Vendor start tags for the progress messages, and is
			// later reset and reused as the write loop's position. The value returned at the end
			// comes from the collection's Count, not from this counter.
			int currentVendorCount = 0;
			// Numbers the CustomField elements inside one CustomFields block; it is reset to 0
			// each time such a block starts, so positions never carry over from one vendor to the
			// next.
			int currentSubElementCount = 0;

			// Reassigned at each PAW_Vendor start tag and added to the collection only when that
			// vendor's end tag is reached.
			BOVendor currentVendor;
			// Holds one entry of a RemitToAddresses list at a time; a new instance is created for
			// each RemitToAddress element, so every list entry is a separate object.
			BOVendorRemitToAddress tempRemitToAddress;

			if (logger != null)
				logger.Log("BOVendor.Export(): Reading vendor information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

			// The reader streams the export node by node instead of loading a whole document, so
			// beyond the reader's buffer, memory grows only with the vendor objects built from the
			// file.
			XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// With XmlResolver set to null, the reader does not fetch external DTDs or entities
			// that the file refers to, so parsing depends only on the file's own contents.
			xmlReader.XmlResolver = null;
			// Outer loop: skips every node until a PAW_Vendor start tag, then hands control to the
			// inner loop for that vendor. Nodes outside vendors, including the root element, are
			// read past without effect.
			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_Vendor")
				{
					// Incremented on the start tag, before any of the vendor's fields are read, so
					// the detail message names the record about to be parsed.
					currentVendorCount++;

					//write a detail msg
					if (logger != null)
						logger.Log("Loading vendor data file. Currently parsing record " + currentVendorCount.ToString() + "...", Logger.LogType.Detail);
					
					//write a progress msg
					if (logger != null)
						logger.Log("-1", Logger.LogType.Percentage);

					// A fresh BOVendor for each record, so an element missing from one record
					// leaves BOVendor's own default rather than the previous vendor's value.
					currentVendor = new BOVendor();
					// Inner loop: each pass tests the current node against every element name in
					// turn. The checks are separate ifs rather than else-ifs, and
					// ReadElementContentAsString leaves the reader on the node after the element's
					// end tag, so that node is tested by the checks further down in the same pass
					// before Read moves on. The checks appear in the same order as the elements
					// the writer below produces.
					while (xmlReader.Read())
					{
						// The ID text becomes VendorID unchanged, with no trimming or checking; an
						// empty element gives an empty string.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID")
							currentVendor.VendorID = xmlReader.ReadElementContentAsString();

						// Only a Name element met directly in this loop sets VendorName. Name
						// elements inside either remit-to block are consumed by those blocks' own
						// loops before control returns here, so they never overwrite it.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Name")
							currentVendor.VendorName = xmlReader.ReadElementContentAsString();

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "isInactive")
						{
							// Boolean elements are compared with TRUE after ToUpper, so "true" and
							// "True" also count; any other text, including an empty element or
							// "1", yields false. The writer emits TRUE or FALSE, so a rewritten
							// file parses back to the same values.
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.Inactive = true;
							else
								currentVendor.Inactive = false;
						}

						// ContactName is stored in the Contact property; the element and property
						// names differ, which matters when searching for either one.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ContactName")
							currentVendor.Contact = xmlReader.ReadElementContentAsString();

						// The single RemitToAddress block fills the vendor's own address
						// properties. This check only sees a RemitToAddress reached directly in
						// the vendor loop, because the ones nested in RemitToAddresses are read
						// inside that block's own loop.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddress")
						{
							// Reads until this RemitToAddress's end tag. The end-tag test sits
							// after the field checks, so if reading the last field leaves the
							// reader directly on the end tag, the loop still stops in that same
							// pass.
							while (xmlReader.Read())
							{
								// Line1, Line2, City, State, Zip and Country map one to one onto
								// the vendor's address properties; any other child is passed over
								// by Read.
								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
									currentVendor.AddressLine1 = xmlReader.ReadElementContentAsString();

								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
									currentVendor.AddressLine2 = xmlReader.ReadElementContentAsString();

								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
									currentVendor.City = xmlReader.ReadElementContentAsString();

								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
									currentVendor.State = xmlReader.ReadElementContentAsString();

								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
									currentVendor.Zip = xmlReader.ReadElementContentAsString();

								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
									currentVendor.Country = xmlReader.ReadElementContentAsString();

								//adding the closing tag of the metadata node to drop out of while loop
								if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddress")
									break;
							}
						}

						// RemitToAddresses holds a list: each RemitToAddress inside it becomes a
						// BOVendorRemitToAddress appended to RemitToAddressList, in file order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddresses")
						{
							// This loop stops at the RemitToAddresses end tag, while the inner
							// loop stops at each RemitToAddress end tag, so the singular end tags
							// never end the list early.
							while (xmlReader.Read())
							{
								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddress")
								{
									// A new object for each entry; reusing one instance would make
									// every list entry the same object holding the last address
									// read.
									tempRemitToAddress = new BOVendorRemitToAddress();
									while (xmlReader.Read())
									{
										// Name here belongs to the remit-to entry, unlike the
										// vendor-level Name read in the outer vendor loop.
										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Name")
											tempRemitToAddress.Name = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
											tempRemitToAddress.Line1 = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
											tempRemitToAddress.Line2 = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
											tempRemitToAddress.City = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
											tempRemitToAddress.State = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
											tempRemitToAddress.Zip = xmlReader.ReadElementContentAsString();

										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
											tempRemitToAddress.Country = xmlReader.ReadElementContentAsString();

										//adding the closing tag of the metadata node to drop out of while loop
										if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddress")
											break;
									}

									// Added after its end tag has been seen, so each entry is
									// complete when it joins the list; the list keeps file order,
									// and the writer later reproduces that order.
									currentVendor.RemitToAddressList.Add(tempRemitToAddress);
								}

								//adding the closing tag of the metadata node to drop out of while loop
								if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddresses")
									break;
							}
						}

						// Address type elements are parsed only with
						// IncludeAddressTypeDesignations; when the flag is off, no checks exist
						// for them and Read passes over them. Their columns are not requested in
						// that case either.
						if (settings.IncludeAddressTypeDesignations == true)
						{
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Shipments_Address_Type")
								currentVendor.ShipmentAddressType = xmlReader.ReadElementContentAsString();

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Address_Type")
								currentVendor.POAddressType = xmlReader.ReadElementContentAsString();

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments_Address_Type")
								currentVendor.PaymentsAddressType = xmlReader.ReadElementContentAsString();
						}

						// VendorType is kept as text and written back unchanged.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorType")
							currentVendor.VendorType = xmlReader.ReadElementContentAsString();

						// Vendor1099Setting is read as an int. ReadElementContentAsInt throws if
						// the text is empty or is not an integer, which ends the whole export with
						// an exception.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Vendor1099Setting")
							currentVendor.Vendor1099Type = xmlReader.ReadElementContentAsInt();

						// PhoneNumbers is read until its own end tag; each PhoneNumber child is
						// routed by its key attribute.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumbers")
						{
							while (xmlReader.Read())
							{
								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PhoneNumber")
								{
									// GetAttribute(0) takes the first attribute by position, not
									// by name, and throws ArgumentOutOfRangeException on a
									// PhoneNumber with no attributes. The writer puts Key as the
									// only attribute, so its own output parses back.
									string phoneKeyValue = xmlReader.GetAttribute(0);
									// Only keys "1" and "2" are mapped. For any other key the
									// element is not consumed here, and the loop reads through its
									// text and end tag without storing anything.
									if (phoneKeyValue == "1")
										currentVendor.Phone1 = xmlReader.ReadElementContentAsString();
									else if (phoneKeyValue == "2")
										currentVendor.Phone2 = xmlReader.ReadElementContentAsString();
								}

								//adding the closing tag of the metadata node to drop out of while loop
								if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PhoneNumbers")
									break;
							}
						}

						// FaxNumber is read whatever the flags are, as plain text.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "FaxNumber")
							currentVendor.Fax = xmlReader.ReadElementContentAsString();

						// Read only when IncludeDefaultExpenseGLAccount is set; otherwise
						// ExpenseAccount keeps its default and the writer emits an empty
						// GL_Purchase_Account element.
						if (settings.IncludeDefaultExpenseGLAccount == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Purchase_Account")
							currentVendor.ExpenseAccount = xmlReader.ReadElementContentAsString();

						// TaxID_Number is read as plain text, with no format check.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "TaxID_Number")
							currentVendor.TaxIDNumber = xmlReader.ReadElementContentAsString();

						// AccountNumber is kept as text, so leading zeros in it survive the round
						// trip.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AccountNumber")
							currentVendor.AccountNumber = xmlReader.ReadElementContentAsString();

						// Ship_Via is read as an int and throws on empty or non-numeric text,
						// unlike Ship_Via_Text, which is a plain string.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Ship_Via")
							currentVendor.ShipVia = xmlReader.ReadElementContentAsInt();

						// Ship_Via_Text is parsed only when IncludeShipViaText is set, matching
						// the conditional index requested from the exporter.
						if (settings.IncludeShipViaText == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Ship_Via_Text")
							currentVendor.ShipViaText = xmlReader.ReadElementContentAsString();

						// Use_Standard_Terms, Use_COD_Terms, Use_Prepaid_Terms and
						// Use_Due_Month_End_Terms all use the same case-insensitive TRUE test,
						// each setting its own property.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Use_Standard_Terms")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.UseStandardTerms = true;
							else
								currentVendor.UseStandardTerms = false;
						}

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Use_COD_Terms")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.CodTerms = true;
							else
								currentVendor.CodTerms = false;
						}

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Use_Prepaid_Terms")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.PrepaidTerms = true;
							else
								currentVendor.PrepaidTerms = false;
						}

						// Terms_Type is treated as a boolean and stored in DaysIsActual: TRUE in
						// any case sets it, and anything else clears it.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Terms_Type")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.DaysIsActual = true;
							else
								currentVendor.DaysIsActual = false;
						}

						// Due_Days and Discount_Days are parsed as ints, so an empty element
						// throws instead of yielding 0.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Due_Days")
							currentVendor.DueDays = xmlReader.ReadElementContentAsInt();

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Discount_Days")
							currentVendor.DiscountDays = xmlReader.ReadElementContentAsInt();

						// Decimal text is normalised by removing commas and then parsed with the
						// invariant culture: "1,234.50" becomes "1234.50" and then 1234.50m. An
						// empty element becomes "", and Convert.ToDecimal throws FormatException
						// on it.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Discount_Percent")
							currentVendor.DiscountPercent = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

						// Credit_Limit uses the same comma-stripping parse; because the culture is
						// invariant, the result does not depend on the machine's regional
						// settings.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Credit_Limit")
							currentVendor.CreditLimit = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Use_Due_Month_End_Terms")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.DueMonthEndTerms = true;
							else
								currentVendor.DueMonthEndTerms = false;
						}

						// Terms_Text is kept as the exporter wrote it; it is not derived from the
						// term flags or day counts read above.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Terms_Text")
							currentVendor.TermsText = xmlReader.ReadElementContentAsString();

						// Custom fields are matched by position, not by any attribute: the first
						// CustomField fills CustomField1, the second CustomField2, and so on up to
						// five. A sixth or later one is counted, but its Value is ignored.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomFields")
						{
							// Reset at the start of each CustomFields block so the numbering for
							// this vendor starts at 1.
							currentSubElementCount = 0;
							while (xmlReader.Read())
							{
								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomField")
								{
									currentSubElementCount++;
									// Reads one CustomField up to its end tag, taking its Value
									// child. The end-tag check follows the Value check, so if
									// reading the Value lands the reader on the end tag, the loop
									// still ends in that pass.
									while (xmlReader.Read())
									{
										if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Value")
										{
											// Worked case: with three CustomField elements the
											// counter reaches 1, 2 and 3 in turn, so their values
											// go to CustomField1 to CustomField3, and fields 4 and
											// 5 keep their defaults. The writer adds an Index
											// attribute to each Value, but this parser never reads
											// it.
											if (currentSubElementCount == 1)
												currentVendor.CustomField1 = xmlReader.ReadElementContentAsString();
											else if (currentSubElementCount == 2)
												currentVendor.CustomField2 = xmlReader.ReadElementContentAsString();
											else if (currentSubElementCount == 3)
												currentVendor.CustomField3 = xmlReader.ReadElementContentAsString();
											else if (currentSubElementCount == 4)
												currentVendor.CustomField4 = xmlReader.ReadElementContentAsString();
											else if (currentSubElementCount == 5)
												currentVendor.CustomField5 = xmlReader.ReadElementContentAsString();
										}

										//adding the closing tag of the metadata node so the while loop knows when to stop
										if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "CustomField")
											break;
									}
								}

								//adding the closing tag of the metadata node so the while loop knows when to stop
								if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "CustomFields")
									break;
							}
						}

						// VendorSince is kept as raw text rather than parsed as a date, so
						// whatever format the exporter used passes unchanged into the rewritten
						// file.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorSince")
							currentVendor.VendorSinceDate = xmlReader.ReadElementContentAsString();

						// CurrentBalance is parsed only when IncludeCurrentBalance is set, using
						// the comma-stripping decimal parse.
						if (settings.IncludeCurrentBalance == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CurrentBalance")
							currentVendor.CurrentBalance = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

						// EMail_Address and Web_Address are plain strings, stored in Email and
						// Website.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "EMail_Address")
							currentVendor.Email = xmlReader.ReadElementContentAsString();

						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Web_Address")
							currentVendor.Website = xmlReader.ReadElementContentAsString();

						// The vendor GUID is read only with IncludeGUIDs and kept as a string,
						// without checking that it is a well-formed GUID.
						if (settings.IncludeGUIDs == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
							currentVendor.VendorGUID = xmlReader.ReadElementContentAsString();

						// All historical elements are parsed only under
						// IncludeHistoricalSummaries, each with the comma-stripping decimal parse
						// into the property of the same number. Purchases run from Period_1 to
						// Period_41, with Last_Year_Close and This_Year_Close in the places of 14
						// and 28.
						if (settings.IncludeHistoricalSummaries == true)
						{
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_1")
								currentVendor.PurchasesPeriod1 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_2")
								currentVendor.PurchasesPeriod2 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_3")
								currentVendor.PurchasesPeriod3 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_4")
								currentVendor.PurchasesPeriod4 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_5")
								currentVendor.PurchasesPeriod5 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_6")
								currentVendor.PurchasesPeriod6 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_7")
								currentVendor.PurchasesPeriod7 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_8")
								currentVendor.PurchasesPeriod8 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_9")
								currentVendor.PurchasesPeriod9 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_10")
								currentVendor.PurchasesPeriod10 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_11")
								currentVendor.PurchasesPeriod11 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_12")
								currentVendor.PurchasesPeriod12 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_13")
								currentVendor.PurchasesPeriod13 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							// Purchases-Last_Year_Close comes between Period_13 and Period_15 and
							// is stored in PurchasesLastYearClose; there is no PurchasesPeriod14
							// property set here.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Last_Year_Close")
								currentVendor.PurchasesLastYearClose = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_15")
								currentVendor.PurchasesPeriod15 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_16")
								currentVendor.PurchasesPeriod16 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_17")
								currentVendor.PurchasesPeriod17 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_18")
								currentVendor.PurchasesPeriod18 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_19")
								currentVendor.PurchasesPeriod19 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_20")
								currentVendor.PurchasesPeriod20 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_21")
								currentVendor.PurchasesPeriod21 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_22")
								currentVendor.PurchasesPeriod22 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_23")
								currentVendor.PurchasesPeriod23 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_24")
								currentVendor.PurchasesPeriod24 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_25")
								currentVendor.PurchasesPeriod25 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_26")
								currentVendor.PurchasesPeriod26 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_27")
								currentVendor.PurchasesPeriod27 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							// Purchases-This_Year_Close sits between Period_27 and Period_29 and
							// is stored in PurchasesThisYearClose.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-This_Year_Close")
								currentVendor.PurchasesThisYearClose = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_29")
								currentVendor.PurchasesPeriod29 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_30")
								currentVendor.PurchasesPeriod30 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_31")
								currentVendor.PurchasesPeriod31 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_32")
								currentVendor.PurchasesPeriod32 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_33")
								currentVendor.PurchasesPeriod33 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_34")
								currentVendor.PurchasesPeriod34 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_35")
								currentVendor.PurchasesPeriod35 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_36")
								currentVendor.PurchasesPeriod36 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_37")
								currentVendor.PurchasesPeriod37 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_38")
								currentVendor.PurchasesPeriod38 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_39")
								currentVendor.PurchasesPeriod39 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_40")
								currentVendor.PurchasesPeriod40 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchases-Period_41")
								currentVendor.PurchasesPeriod41 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							// Payment periods use the same parse as purchases, but cover only 1 to
							// 13, 15 to 27 and 29 to 41; no payment element stands in for 14 or
							// 28.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_1")
								currentVendor.PaymentsPeriod1 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_2")
								currentVendor.PaymentsPeriod2 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_3")
								currentVendor.PaymentsPeriod3 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_4")
								currentVendor.PaymentsPeriod4 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_5")
								currentVendor.PaymentsPeriod5 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_6")
								currentVendor.PaymentsPeriod6 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_7")
								currentVendor.PaymentsPeriod7 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_8")
								currentVendor.PaymentsPeriod8 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_9")
								currentVendor.PaymentsPeriod9 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_10")
								currentVendor.PaymentsPeriod10 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_11")
								currentVendor.PaymentsPeriod11 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_12")
								currentVendor.PaymentsPeriod12 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_13")
								currentVendor.PaymentsPeriod13 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							// Payments jump from Period_13 straight to Period_15; there is no
							// payment close value between them to read.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_15")
								currentVendor.PaymentsPeriod15 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_16")
								currentVendor.PaymentsPeriod16 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_17")
								currentVendor.PaymentsPeriod17 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_18")
								currentVendor.PaymentsPeriod18 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_19")
								currentVendor.PaymentsPeriod19 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_20")
								currentVendor.PaymentsPeriod20 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_21")
								currentVendor.PaymentsPeriod21 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_22")
								currentVendor.PaymentsPeriod22 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_23")
								currentVendor.PaymentsPeriod23 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_24")
								currentVendor.PaymentsPeriod24 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_25")
								currentVendor.PaymentsPeriod25 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_26")
								currentVendor.PaymentsPeriod26 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_27")
								currentVendor.PaymentsPeriod27 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_29")
								currentVendor.PaymentsPeriod29 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_30")
								currentVendor.PaymentsPeriod30 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_31")
								currentVendor.PaymentsPeriod31 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_32")
								currentVendor.PaymentsPeriod32 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_33")
								currentVendor.PaymentsPeriod33 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_34")
								currentVendor.PaymentsPeriod34 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_35")
								currentVendor.PaymentsPeriod35 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_36")
								currentVendor.PaymentsPeriod36 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_37")
								currentVendor.PaymentsPeriod37 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_38")
								currentVendor.PaymentsPeriod38 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_39")
								currentVendor.PaymentsPeriod39 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_40")
								currentVendor.PaymentsPeriod40 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Payments-Period_41")
								currentVendor.PaymentsPeriod41 = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							// Last invoice and payment dates are stored as raw strings, while
							// their amounts go through the decimal parse, so only the amounts can
							// throw on malformed text.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Last_Invoice_Date")
								currentVendor.LastInvoiceDate = xmlReader.ReadElementContentAsString();

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Last_Invoice_Amount")
								currentVendor.LastInvoiceAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Last_Payment_Date")
								currentVendor.LastPaymentDate = xmlReader.ReadElementContentAsString();

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Last_Payment_Amount")
								currentVendor.LastPaymentAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						// The expense account GUID needs both IncludeGUIDs and
						// IncludeDefaultExpenseGLAccount, the same pair that requested its column
						// and that gates writing it below.
						if (settings.IncludeGUIDs == true && settings.IncludeDefaultExpenseGLAccount == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Purchase_Account_GUID")
							currentVendor.ExpenseAccountGUID = xmlReader.ReadElementContentAsString();

						// The purchase rep ID is read only with IncludePurchaseRepInfo and is kept
						// as text.
						if (settings.IncludePurchaseRepInfo == true && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Purchase_Representative_ID")
							currentVendor.PurchaseRepID = xmlReader.ReadElementContentAsString();

						// Form_Delivery_Method is read as an int and throws on empty or
						// non-numeric text.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Form_Delivery_Method")
							currentVendor.FormDeliveryMethod = xmlReader.ReadElementContentAsInt();

						// CC_Purchase_Representative uses the same case-insensitive TRUE test as
						// the other flags.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CC_Purchase_Representative")
						{
							if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
								currentVendor.CCPurchaseRep = true;
							else
								currentVendor.CCPurchaseRep = false;
						}

						// ID_Replacement is read as an int, like the other numeric codes in this
						// loop.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ID_Replacement")
							currentVendor.IDReplacement = xmlReader.ReadElementContentAsInt();

						//adding the closing tag of the vendor node to drop out of while loop and get to the next vendor
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_Vendor")
						{
							//add the vendor object into the vendors collection to pass back and break out to the next vendor
							returnVendorsList.Add(currentVendor);
							// Leaves the vendor loop; the outer loop then resumes scanning for the
							// next PAW_Vendor start tag from the node after this end tag.
							break;
						}
					}
				}
			}
			// The reader has to be closed before the file is deleted or reopened for writing
			// below, because until then it still holds the file open.
			xmlReader.Close();

			// These messages run after the whole file has been read, whether or not any vendor was
			// found.
			if (logger != null)
				logger.Log("BOVendor.Export(): Vendor objects successfully built.", Logger.LogType.Debug);

			//write a detail msg
			if (logger != null)
				logger.Log(currentVendorCount.ToString() + " vendors successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

			//write a progress msg
			if (logger != null)
				logger.Log("-1", Logger.LogType.Percentage);

			// Checked again on the same path after the reader is closed and before the file is
			// deleted or overwritten.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			//delete the export file
			if (settings.DeleteScratchFile == true)
				System.IO.File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");

			//write that same vendor data back out to a validated file
			if (logger != null)
				logger.Log("BOVendor.Export(): Writing vendor information from objects out to " + settings.Filename + ".xml..." , Logger.LogType.Debug);
			// XmlTextWriter with a file name creates the file, or truncates one that already
			// exists, so the export file is replaced by the rewritten version whether or not
			// DeleteScratchFile removed it first. Only fields the parser captured reach the new
			// file; exported elements the parser skipped are not reproduced.
			XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			// Indentation only adds whitespace nodes between elements; no check in the parser
			// matches a whitespace node, so a rewritten file can be read back by the same loops.
			xmlWriter.Formatting = Formatting.Indented;
			// No WriteStartDocument call comes before the root, so the file begins directly with
			// PAW_Vendors and carries no XML declaration.
			xmlWriter.WriteStartElement("PAW_Vendors");
			// These attributes declare the paw, xsi and xsd prefixes that the xsi:type attributes
			// on vendor and field elements below rely on.
			xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

			// Reset so the counter now gives the 1-based position of the vendor being written, for
			// the detail and percentage messages.
			currentVendorCount = 0;
			foreach(BOVendor bv in returnVendorsList)
			{
				currentVendorCount++;

				if (logger != null)
					logger.Log("Writing data for vendor " + currentVendorCount.ToString() + " of " + returnVendorsList.Count.ToString() + " to file...", Logger.LogType.Detail);
					
				//write a progress msg
				if (logger != null)
				{
					// The percentage is computed in decimal and then truncated by the int cast:
					// vendor 3 of 8 gives 3/8*100 = 37.5, logged as 37, and the last vendor gives
					// exactly 100. Count cannot be zero here, because the loop body runs only when
					// the collection holds at least one vendor.
					decimal decpc = ((decimal)((decimal)currentVendorCount/(decimal)returnVendorsList.Count)*(decimal)100);
					int pc = (int)decpc;
					logger.Log(pc.ToString(), Logger.LogType.Percentage);
				}

				// Each vendor element is tagged xsi:type paw:vendor, and its children are written
				// in the same order the parser checks them, so a rewritten file parses back field
				// for field.
				xmlWriter.WriteStartElement("PAW_Vendor");
				xmlWriter.WriteAttributeString("xsi:type", "paw:vendor");

				xmlWriter.WriteStartElement("ID");
				xmlWriter.WriteAttributeString("xsi:type", "paw:id");
				// WriteString escapes markup characters in the text, and a null property writes no
				// text, leaving an empty element.
				xmlWriter.WriteString(bv.VendorID);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Name");
				xmlWriter.WriteString(bv.VendorName);
				xmlWriter.WriteEndElement();

				// Booleans are written as upper-case TRUE or FALSE, which the parser's ToUpper
				// comparison reads back unchanged.
				xmlWriter.WriteStartElement("isInactive");
				if (bv.Inactive == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("ContactName");
				xmlWriter.WriteString(bv.Contact);
				xmlWriter.WriteEndElement();

				// The vendor's own address is always written as one RemitToAddress block with all
				// six children, even when every value is empty.
				xmlWriter.WriteStartElement("RemitToAddress");
				xmlWriter.WriteStartElement("Line1");
				xmlWriter.WriteString(bv.AddressLine1);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("Line2");
				xmlWriter.WriteString(bv.AddressLine2);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("City");
				xmlWriter.WriteString(bv.City);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("State");
				xmlWriter.WriteString(bv.State);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("Zip");
				xmlWriter.WriteString(bv.Zip);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("Country");
				xmlWriter.WriteString(bv.Country);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndElement();

				// RemitToAddressList entries are written in list order inside a RemitToAddresses
				// element, which is written even when the list is empty.
				xmlWriter.WriteStartElement("RemitToAddresses");
				foreach (BOVendorRemitToAddress rta in bv.RemitToAddressList)
				{
					xmlWriter.WriteStartElement("RemitToAddress");
						xmlWriter.WriteStartElement("Name");
						xmlWriter.WriteString(rta.Name);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("Line1");
						xmlWriter.WriteString(rta.Line1);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("Line2");
						xmlWriter.WriteString(rta.Line2);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("City");
						xmlWriter.WriteString(rta.City);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("State");
						xmlWriter.WriteString(rta.State);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("Zip");
						xmlWriter.WriteString(rta.Zip);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("Country");
						xmlWriter.WriteString(rta.Country);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();

				// Address type elements are written only under the flag that also controlled
				// whether they were requested and parsed.
				if (settings.IncludeAddressTypeDesignations == true)
				{
					xmlWriter.WriteStartElement("Shipments_Address_Type");
					xmlWriter.WriteString(bv.ShipmentAddressType);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("PO_Address_Type");
					xmlWriter.WriteString(bv.POAddressType);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments_Address_Type");
					xmlWriter.WriteString(bv.PaymentsAddressType);
					xmlWriter.WriteEndElement();
				}

				// VendorType is written back as the same text that was read.
				xmlWriter.WriteStartElement("VendorType");
				xmlWriter.WriteString(bv.VendorType);
				xmlWriter.WriteEndElement();

				// Integers are written with ToString(), which gives plain digits for an int, so
				// ReadElementContentAsInt can read them back.
				xmlWriter.WriteStartElement("Vendor1099Setting");
				xmlWriter.WriteString(bv.Vendor1099Type.ToString());
				xmlWriter.WriteEndElement();

				// Both phone slots are always written, Key 1 and then Key 2, with Key as the only
				// attribute, because the parser reads the key from the first attribute by
				// position.
				xmlWriter.WriteStartElement("PhoneNumbers");
					xmlWriter.WriteStartElement("PhoneNumber");
					xmlWriter.WriteAttributeString("Key", "1");
					xmlWriter.WriteString(bv.Phone1);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("PhoneNumber");
					xmlWriter.WriteAttributeString("Key", "2");
					xmlWriter.WriteString(bv.Phone2);
					xmlWriter.WriteEndElement();
				xmlWriter.WriteEndElement();

				// FaxNumber is written unconditionally, like the other plain contact fields.
				xmlWriter.WriteStartElement("FaxNumber");
				xmlWriter.WriteString(bv.Fax);
				xmlWriter.WriteEndElement();

				// GL_Purchase_Account is always emitted with its paw:id type attribute, but gets
				// its text only when IncludeDefaultExpenseGLAccount is set; otherwise the element
				// is empty.
				xmlWriter.WriteStartElement("GL_Purchase_Account");
				xmlWriter.WriteAttributeString("xsi:type", "paw:id");
					if (settings.IncludeDefaultExpenseGLAccount == true)
						xmlWriter.WriteString(bv.ExpenseAccount);
				xmlWriter.WriteEndElement();

				// TaxID_Number and AccountNumber are written as the strings that were read.
				xmlWriter.WriteStartElement("TaxID_Number");
				xmlWriter.WriteString(bv.TaxIDNumber);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("AccountNumber");
				xmlWriter.WriteString(bv.AccountNumber);
				xmlWriter.WriteEndElement();

				// Ship_Via is written as an int; its text counterpart follows only under
				// IncludeShipViaText.
				xmlWriter.WriteStartElement("Ship_Via");
				xmlWriter.WriteString(bv.ShipVia.ToString());
				xmlWriter.WriteEndElement();

				// Ship_Via_Text is written only with IncludeShipViaText and carries the
				// paw:shipping_method type attribute.
				if (settings.IncludeShipViaText == true)
				{
					xmlWriter.WriteStartElement("Ship_Via_Text");
					xmlWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
					xmlWriter.WriteString(bv.ShipViaText);
					xmlWriter.WriteEndElement();
				}

				// The four term flags and Terms_Type are written as TRUE or FALSE, in the same
				// order in which the parser checks them.
				xmlWriter.WriteStartElement("Use_Standard_Terms");
				if (bv.UseStandardTerms == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Use_COD_Terms");
				if (bv.CodTerms == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Use_Prepaid_Terms");
				if (bv.PrepaidTerms == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				// Terms_Type is filled from DaysIsActual, the property the parser stored it in.
				xmlWriter.WriteStartElement("Terms_Type");
				if (bv.DaysIsActual == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				// Day counts are written as plain integers and read back with
				// ReadElementContentAsInt.
				xmlWriter.WriteStartElement("Due_Days");
				xmlWriter.WriteString(bv.DueDays.ToString());
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Discount_Days");
				xmlWriter.WriteString(bv.DiscountDays.ToString());
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Discount_Percent");
				// Decimal values are written with ToString, which formats them using the invariant
				// culture.
				xmlWriter.WriteString(bv.DiscountPercent.ToString(CultureInfo.InvariantCulture));
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Credit_Limit");
				// Credit_Limit uses the same invariant formatting. A decimal keeps the scale it
				// was parsed with, so 1234.50m is written as "1234.50", without the comma the
				// export may have had.
				xmlWriter.WriteString(bv.CreditLimit.ToString(CultureInfo.InvariantCulture));
				xmlWriter.WriteEndElement();

				// Month-end terms are written with the same TRUE or FALSE convention as the other
				// flags.
				xmlWriter.WriteStartElement("Use_Due_Month_End_Terms");
				if (bv.DueMonthEndTerms == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				// Terms_Text is written as the text that was read.
				xmlWriter.WriteStartElement("Terms_Text");
				xmlWriter.WriteString(bv.TermsText);
				xmlWriter.WriteEndElement();

				// Exactly five CustomField entries are written, with Value Index attributes 1 to
				// 5, however many the source file had; the parser fills them back by position, not
				// by Index.
				xmlWriter.WriteStartElement("CustomFields");
					xmlWriter.WriteStartElement("CustomField");
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteAttributeString("Index", "1");
						xmlWriter.WriteString(bv.CustomField1);
						xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("CustomField");
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteAttributeString("Index", "2");
						xmlWriter.WriteString(bv.CustomField2);
						xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("CustomField");
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteAttributeString("Index", "3");
						xmlWriter.WriteString(bv.CustomField3);
						xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("CustomField");
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteAttributeString("Index", "4");
						xmlWriter.WriteString(bv.CustomField4);
						xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("CustomField");
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteAttributeString("Index", "5");
						xmlWriter.WriteString(bv.CustomField5);
						xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
				xmlWriter.WriteEndElement();

				// VendorSince carries a paw:date type attribute, but its text is the raw string
				// that was read, not a reformatted date.
				xmlWriter.WriteStartElement("VendorSince");
				xmlWriter.WriteAttributeString("xsi:type", "paw:date");
				xmlWriter.WriteString(bv.VendorSinceDate);
				xmlWriter.WriteEndElement();

				// CurrentBalance is written only with IncludeCurrentBalance, formatted with the
				// invariant culture like the other amounts.
				if (settings.IncludeCurrentBalance == true)
				{
					xmlWriter.WriteStartElement("CurrentBalance");
					xmlWriter.WriteString(bv.CurrentBalance.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
				}

				// Email and website are written as plain strings whatever the flags are.
				xmlWriter.WriteStartElement("EMail_Address");
				xmlWriter.WriteString(bv.Email);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("Web_Address");
				xmlWriter.WriteString(bv.Website);
				xmlWriter.WriteEndElement();

				// The vendor GUID element is present only with IncludeGUIDs, matching the
				// conditional parse.
				if (settings.IncludeGUIDs == true)
				{
					xmlWriter.WriteStartElement("GUID");
					xmlWriter.WriteString(bv.VendorGUID);
					xmlWriter.WriteEndElement();
				}

				// Historical values are written only under IncludeHistoricalSummaries, in the
				// parser's order: purchase periods with the two close values in the 14th and 28th
				// positions, then the payment periods.
				if (settings.IncludeHistoricalSummaries == true)
				{
					xmlWriter.WriteStartElement("Purchases-Period_1");
					xmlWriter.WriteString(bv.PurchasesPeriod1.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_2");
					xmlWriter.WriteString(bv.PurchasesPeriod2.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_3");
					xmlWriter.WriteString(bv.PurchasesPeriod3.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_4");
					xmlWriter.WriteString(bv.PurchasesPeriod4.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_5");
					xmlWriter.WriteString(bv.PurchasesPeriod5.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_6");
					xmlWriter.WriteString(bv.PurchasesPeriod6.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_7");
					xmlWriter.WriteString(bv.PurchasesPeriod7.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_8");
					xmlWriter.WriteString(bv.PurchasesPeriod8.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_9");
					xmlWriter.WriteString(bv.PurchasesPeriod9.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_10");
					xmlWriter.WriteString(bv.PurchasesPeriod10.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_11");
					xmlWriter.WriteString(bv.PurchasesPeriod11.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_12");
					xmlWriter.WriteString(bv.PurchasesPeriod12.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_13");
					xmlWriter.WriteString(bv.PurchasesPeriod13.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					// The last-year close value sits between Period_13 and Period_15, where the
					// parser expects it.
					xmlWriter.WriteStartElement("Purchases-Last_Year_Close");
					xmlWriter.WriteString(bv.PurchasesLastYearClose.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_15");
					xmlWriter.WriteString(bv.PurchasesPeriod15.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_16");
					xmlWriter.WriteString(bv.PurchasesPeriod16.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_17");
					xmlWriter.WriteString(bv.PurchasesPeriod17.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_18");
					xmlWriter.WriteString(bv.PurchasesPeriod18.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_19");
					xmlWriter.WriteString(bv.PurchasesPeriod19.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_20");
					xmlWriter.WriteString(bv.PurchasesPeriod20.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_21");
					xmlWriter.WriteString(bv.PurchasesPeriod21.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_22");
					xmlWriter.WriteString(bv.PurchasesPeriod22.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_23");
					xmlWriter.WriteString(bv.PurchasesPeriod23.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_24");
					xmlWriter.WriteString(bv.PurchasesPeriod24.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_25");
					xmlWriter.WriteString(bv.PurchasesPeriod25.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_26");
					xmlWriter.WriteString(bv.PurchasesPeriod26.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_27");
					xmlWriter.WriteString(bv.PurchasesPeriod27.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					// The this-year close value sits between Period_27 and Period_29.
					xmlWriter.WriteStartElement("Purchases-This_Year_Close");
					xmlWriter.WriteString(bv.PurchasesThisYearClose.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_29");
					xmlWriter.WriteString(bv.PurchasesPeriod29.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_30");
					xmlWriter.WriteString(bv.PurchasesPeriod30.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_31");
					xmlWriter.WriteString(bv.PurchasesPeriod31.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_32");
					xmlWriter.WriteString(bv.PurchasesPeriod32.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_33");
					xmlWriter.WriteString(bv.PurchasesPeriod33.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_34");
					xmlWriter.WriteString(bv.PurchasesPeriod34.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_35");
					xmlWriter.WriteString(bv.PurchasesPeriod35.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_36");
					xmlWriter.WriteString(bv.PurchasesPeriod36.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_37");
					xmlWriter.WriteString(bv.PurchasesPeriod37.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_38");
					xmlWriter.WriteString(bv.PurchasesPeriod38.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_39");
					xmlWriter.WriteString(bv.PurchasesPeriod39.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_40");
					xmlWriter.WriteString(bv.PurchasesPeriod40.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Purchases-Period_41");
					xmlWriter.WriteString(bv.PurchasesPeriod41.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					// Payment periods follow all the purchase values, covering 1 to 13, 15 to 27
					// and 29 to 41.
					xmlWriter.WriteStartElement("Payments-Period_1");
					xmlWriter.WriteString(bv.PaymentsPeriod1.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_2");
					xmlWriter.WriteString(bv.PaymentsPeriod2.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_3");
					xmlWriter.WriteString(bv.PaymentsPeriod3.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_4");
					xmlWriter.WriteString(bv.PaymentsPeriod4.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_5");
					xmlWriter.WriteString(bv.PaymentsPeriod5.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_6");
					xmlWriter.WriteString(bv.PaymentsPeriod6.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_7");
					xmlWriter.WriteString(bv.PaymentsPeriod7.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_8");
					xmlWriter.WriteString(bv.PaymentsPeriod8.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_9");
					xmlWriter.WriteString(bv.PaymentsPeriod9.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_10");
					xmlWriter.WriteString(bv.PaymentsPeriod10.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_11");
					xmlWriter.WriteString(bv.PaymentsPeriod11.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_12");
					xmlWriter.WriteString(bv.PaymentsPeriod12.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_13");
					xmlWriter.WriteString(bv.PaymentsPeriod13.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					// Payments go straight from Period_13 to Period_15, matching the elements the
					// parser reads.
					xmlWriter.WriteStartElement("Payments-Period_15");
					xmlWriter.WriteString(bv.PaymentsPeriod15.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_16");
					xmlWriter.WriteString(bv.PaymentsPeriod16.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_17");
					xmlWriter.WriteString(bv.PaymentsPeriod17.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_18");
					xmlWriter.WriteString(bv.PaymentsPeriod18.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_19");
					xmlWriter.WriteString(bv.PaymentsPeriod19.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_20");
					xmlWriter.WriteString(bv.PaymentsPeriod20.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_21");
					xmlWriter.WriteString(bv.PaymentsPeriod21.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_22");
					xmlWriter.WriteString(bv.PaymentsPeriod22.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_23");
					xmlWriter.WriteString(bv.PaymentsPeriod23.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_24");
					xmlWriter.WriteString(bv.PaymentsPeriod24.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_25");
					xmlWriter.WriteString(bv.PaymentsPeriod25.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_26");
					xmlWriter.WriteString(bv.PaymentsPeriod26.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_27");
					xmlWriter.WriteString(bv.PaymentsPeriod27.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_29");
					xmlWriter.WriteString(bv.PaymentsPeriod29.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_30");
					xmlWriter.WriteString(bv.PaymentsPeriod30.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_31");
					xmlWriter.WriteString(bv.PaymentsPeriod31.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_32");
					xmlWriter.WriteString(bv.PaymentsPeriod32.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_33");
					xmlWriter.WriteString(bv.PaymentsPeriod33.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_34");
					xmlWriter.WriteString(bv.PaymentsPeriod34.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_35");
					xmlWriter.WriteString(bv.PaymentsPeriod35.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_36");
					xmlWriter.WriteString(bv.PaymentsPeriod36.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_37");
					xmlWriter.WriteString(bv.PaymentsPeriod37.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_38");
					xmlWriter.WriteString(bv.PaymentsPeriod38.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_39");
					xmlWriter.WriteString(bv.PaymentsPeriod39.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_40");
					xmlWriter.WriteString(bv.PaymentsPeriod40.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Payments-Period_41");
					xmlWriter.WriteString(bv.PaymentsPeriod41.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
				}

				// A second block under the same flag writes the last invoice and payment dates and
				// amounts after all the period values; the dates are raw strings and the amounts
				// use invariant formatting.
				if (settings.IncludeHistoricalSummaries == true)
				{
					xmlWriter.WriteStartElement("Last_Invoice_Date");
					xmlWriter.WriteString(bv.LastInvoiceDate);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Last_Invoice_Amount");
					xmlWriter.WriteString(bv.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Last_Payment_Date");
					xmlWriter.WriteString(bv.LastPaymentDate);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteStartElement("Last_Payment_Amount");
					xmlWriter.WriteString(bv.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
				}

				// The expense account GUID is written only when both IncludeGUIDs and
				// IncludeDefaultExpenseGLAccount are set.
				if (settings.IncludeGUIDs == true && settings.IncludeDefaultExpenseGLAccount == true)
				{
					xmlWriter.WriteStartElement("GL_Purchase_Account_GUID");
					xmlWriter.WriteString(bv.ExpenseAccountGUID);
					xmlWriter.WriteEndElement();
				}

				// The purchase rep ID is written only with IncludePurchaseRepInfo and carries a
				// paw:id type attribute.
				if (settings.IncludePurchaseRepInfo == true)
				{
					xmlWriter.WriteStartElement("Purchase_Representative_ID");
					xmlWriter.WriteAttributeString("xsi:type", "paw:id");
					xmlWriter.WriteString(bv.PurchaseRepID);
					xmlWriter.WriteEndElement();
				}

				// The form delivery method is written as an int, read back with
				// ReadElementContentAsInt.
				xmlWriter.WriteStartElement("Form_Delivery_Method");
				xmlWriter.WriteString(bv.FormDeliveryMethod.ToString());
				xmlWriter.WriteEndElement();

				// CC_Purchase_Representative follows the TRUE or FALSE convention.
				xmlWriter.WriteStartElement("CC_Purchase_Representative");
				if (bv.CCPurchaseRep == true)
					xmlWriter.WriteString("TRUE");
				else
					xmlWriter.WriteString("FALSE");
				xmlWriter.WriteEndElement();

				// ID_Replacement is the last child, matching the last check in the parser's vendor
				// loop.
				xmlWriter.WriteStartElement("ID_Replacement");
				xmlWriter.WriteString(bv.IDReplacement.ToString());
				xmlWriter.WriteEndElement();

				// Closes this PAW_Vendor element before the next vendor starts.
				xmlWriter.WriteEndElement();
			}
			// Closes the root PAW_Vendors; Close then flushes the writer and releases the file.
			xmlWriter.WriteEndElement();
			xmlWriter.Close();

			// A third check on the path, made after the rewritten file has been closed.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			// An empty Information message is logged once the rewrite has finished.
			if (logger != null)
				logger.Log("", Logger.LogType.Information);

			// The method then returns the collection's Count, which equals the number of vendors
			// just written to the file.
			if (logger != null)
				logger.Log("BOVendor.Export(): END" , Logger.LogType.Debug);

			//return the number of vendors
			return returnVendorsList.Count;
		}
	}
}
