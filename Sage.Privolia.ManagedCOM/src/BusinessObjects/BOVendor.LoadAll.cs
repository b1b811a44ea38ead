/*
 * Builds an in-memory collection of vendors by having the PeachwServer COM exporter write the
 * vendor list as an XML file, then reading that file back node by node with an XmlTextReader. The
 * steps run in a fixed order. Insurance records are loaded first. Next the exporter is logged in
 * and given an ordered field list shaped by the settings flags, and the file is written, checked
 * and validated. Each PAW_Vendor element is then turned into a BOVendor, and insurance records are
 * joined to it by VendorID when its end element is reached. The same flags that widen the export
 * also decide which optional elements the parser copies, and the scratch file is optionally
 * deleted at the end.
 */
using System;
using System.Globalization;
using System.Xml;

using Sage.IO.CSV;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOVendor
    {
        #region Public Methods

        /// <summary>
        /// Runs the whole export-and-parse sequence synchronously and returns one BOVendor per
        /// completed PAW_Vendor element, in file order; a file with no such elements yields an
        /// empty collection. The logger is optional: every log call is guarded by a null test, so
        /// passing null only silences progress output. Settings supply the COM credentials, the
        /// directory and base name of the scratch file, and the flags that choose optional fields.
        /// Failures from COM, file access, validation or value conversion are not caught here, so
        /// the caller gets an exception rather than a partial collection.
        /// </summary>
        public static BOVendorCollection LoadAll(BOVendorSettings settings, Logger logger)
        {
            // The START entry is written before the settings check, so a null settings argument
            // still leaves a START line in the log, followed by the thrown exception.
            if (logger != null) { logger.Log("BOVendor.LoadAll(): START", Logger.LogType.Debug); }

            // A plain Exception rather than ArgumentNullException is thrown, so callers cannot
            // tell this case apart by exception type. Everything below dereferences settings, so
            // this check has to stay ahead of all other work.
            if (settings == null) throw new Exception("BOVendor.LoadAll(): The BOVendorSettings object that was passed is null.");

            // Vendors are added only when a PAW_Vendor end element is reached, and the collection
            // is returned as is, so it keeps the order in which vendors appear in the exported
            // file.
            BOVendorCollection vendorCollection = new BOVendorCollection();

            // Load the insurance information for all the vendors
            BOVendorInsuranceSettings vendorInsuranceSettings = new BOVendorInsuranceSettings
            {
                COMUserName = settings.COMUserName,
                COMPassword = settings.COMPassword,
                DeleteScratchFile = settings.DeleteScratchFile,
                FileLocation = settings.FileLocation,
                Filename = settings.Filename
            };

            // Insurance is loaded in full before the vendor export begins because each vendor
            // later scans this whole collection for its own records. The insurance settings copy
            // the credentials and the same FileLocation and Filename, so both loads work from the
            // same scratch location. Any exception raised by the insurance load stops this method
            // before the vendor exporter is created.
            BOVendorInsuranceCollection vendorInsuranceCollection = BOVendorInsurance.LoadAll(vendorInsuranceSettings, logger);

            // Prepare to export the data from Sage 50...
            if (logger != null) logger.Log("BOVendor.LoadAll(): Exporting vendors to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // The Detail entry is the status line for the user, while the Debug entry above
            // records the scratch file name; both name the file by Filename alone, without its
            // directory.
            if (logger != null) logger.Log("Exporting vendor data from Sage 50 to file...", Logger.LogType.Detail);
            // In this method each Detail status message is paired with a Percentage entry carrying
            // "-1". The same pair recurs at every stage, so a change to progress reporting has to
            // touch all of them.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The COM chain must run in this order. The selector yields the current login object,
            // the login opens an application with the configured user name and password, and the
            // application creates an exporter bound to the vendor list. Each step returns an
            // object that is cast explicitly, so an unexpected type surfaces as an
            // InvalidCastException at that step.
            Interop.PeachwServer.LoginSelector objLoginSelector = new Interop.PeachwServer.LoginSelector();
            // The login object comes from the selector rather than being constructed here; it is
            // cast to Login so that GetApplication can be called on it with the settings
            // credentials.
            Interop.PeachwServer.Login objLogin = (Interop.PeachwServer.Login)objLoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application objApplication = (Interop.PeachwServer.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // peachwIEObjVendorList picks the record type the exporter writes. The numeric indexes
            // passed to AddToExportFieldList below are read against that record type's field
            // layout, so an index only means something for this exporter.
            Interop.PeachwServer.Export objExport = (Interop.PeachwServer.Export)objApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjVendorList);

            // Clear field list
            objExport.ClearExportFieldList();

            // Add relevant fields to export field list 
            objExport.AddToExportFieldList(0); // Vendor ID
            // Indexes are added in ascending order, mixing unconditional fields with groups gated
            // by settings flags. With every flag off, 179 indexes are requested. With every flag
            // on, 273 are requested: every index from 0 to 275 except 81, 95 and 109, which none
            // of the flags adds. Each flag tested in this list also gates the parsing of related
            // elements further down, so changing an exported field usually means editing both
            // places.
            objExport.AddToExportFieldList(1); // Name
            objExport.AddToExportFieldList(2); // Inactive
            objExport.AddToExportFieldList(3); // Contact
            objExport.AddToExportFieldList(4); // Address Line 1
            objExport.AddToExportFieldList(5); // Address Line 2
            objExport.AddToExportFieldList(6); // City
            objExport.AddToExportFieldList(7); // State
            objExport.AddToExportFieldList(8); // Zip
            objExport.AddToExportFieldList(9); // Country
            objExport.AddToExportFieldList(10); // Remit To Name
            objExport.AddToExportFieldList(11); // Remit To Address Line 1
            objExport.AddToExportFieldList(12); // Remit To Address Line 2
            objExport.AddToExportFieldList(13); // Remit To City
            objExport.AddToExportFieldList(14); // Remit To State
            // Index 15 is requested only with IncludeDefaultExpenseGLAccount, and the parser
            // copies GL_Purchase_Account into ExpenseAccount only under the same flag. Turning on
            // just this flag raises the request from 179 to 180 indexes.
            if (settings.IncludeDefaultExpenseGLAccount) objExport.AddToExportFieldList(15); // Expense Account
            objExport.AddToExportFieldList(16); // Remit To Zip
            objExport.AddToExportFieldList(17); // Remit To Country
            objExport.AddToExportFieldList(18); // Ship To Name
            objExport.AddToExportFieldList(19); // Ship To Address Line 1
            objExport.AddToExportFieldList(20); // Ship To Address Line 2
            objExport.AddToExportFieldList(21); // Ship To City
            objExport.AddToExportFieldList(22); // Ship To State
            objExport.AddToExportFieldList(23); // Ship To Zip
            objExport.AddToExportFieldList(24); // Ship To Country
            objExport.AddToExportFieldList(25); // PO Name
            objExport.AddToExportFieldList(26); // PO Address Line 1
            objExport.AddToExportFieldList(27); // PO Address Line 2
            objExport.AddToExportFieldList(28); // PO City
            objExport.AddToExportFieldList(29); // PO State
            objExport.AddToExportFieldList(30); // PO Zip
            objExport.AddToExportFieldList(31); // PO Country
            objExport.AddToExportFieldList(32); // Vendor Type
            objExport.AddToExportFieldList(33); // Vendor 1099 Type
            // IncludeHistoricalSummaries gates two separate runs, 34 to 37 here and 39 to 122
            // further down. Index 38 sits between them under its own flag, so the runs are split
            // into two if blocks to keep the list ascending. Together the two runs add 85 indexes.
            if (settings.IncludeHistoricalSummaries) // Include the next block of records if historical summaries are being imported
            {
                objExport.AddToExportFieldList(34); // Phone 1
                objExport.AddToExportFieldList(35); // Phone 2
                objExport.AddToExportFieldList(36); // Fax
                objExport.AddToExportFieldList(37); // Tax ID Number
            }
            // Index 38 is requested only with IncludeCurrentBalance. The parser converts
            // CurrentBalance to decimal only under the same flag, so a malformed balance can stop
            // the load only when this flag is on.
            if (settings.IncludeCurrentBalance) objExport.AddToExportFieldList(38); // Current Balance
            // This second historical run covers 39 to 80, 82 to 94, 96 to 108 and 110 to 122,
            // which is 42 + 13 + 13 + 13 = 81 indexes; with the four from 34 to 37 that makes the
            // 85 the flag adds.
            if (settings.IncludeHistoricalSummaries) // Include the next block of records if historical summaries are being imported
            {
                objExport.AddToExportFieldList(39); // Account Number
                objExport.AddToExportFieldList(40); // Ship Via
                objExport.AddToExportFieldList(41); // Use Standard Terms
                objExport.AddToExportFieldList(42); // Use COD Terms
                objExport.AddToExportFieldList(43); // Use Prepaid Terms
                objExport.AddToExportFieldList(44); // Terms Type
                objExport.AddToExportFieldList(45); // Due Days
                objExport.AddToExportFieldList(46); // Discount Days
                objExport.AddToExportFieldList(47); // Discount Percent
                objExport.AddToExportFieldList(48); // Credit Limit
                objExport.AddToExportFieldList(49); // Use Due Month End Terms
                objExport.AddToExportFieldList(50); // Terms Text
                objExport.AddToExportFieldList(51); // Custom Field 1
                objExport.AddToExportFieldList(52); // Custom Field 2
                objExport.AddToExportFieldList(53); // Custom Field 3
                objExport.AddToExportFieldList(54); // Custom Field 4
                objExport.AddToExportFieldList(55); // Custom Field 5
                objExport.AddToExportFieldList(56); // ? Shipment Address Type ?
                objExport.AddToExportFieldList(57); // ? PO Address Type ?
                objExport.AddToExportFieldList(58); // ? Payments Address Type ?
                objExport.AddToExportFieldList(59); // Vendor Since Date
                objExport.AddToExportFieldList(60); // Vendor Since Date (bis)
                objExport.AddToExportFieldList(61); // ? Main Account Number ? No available field in Import/Export Plus to store this data.
                objExport.AddToExportFieldList(62); // Purchases-Period 1
                objExport.AddToExportFieldList(63); // Purchases-Period 2
                objExport.AddToExportFieldList(64); // Purchases-Period 3
                objExport.AddToExportFieldList(65); // Purchases-Period 4
                objExport.AddToExportFieldList(66); // Purchases-Period 5
                objExport.AddToExportFieldList(67); // Purchases-Period 6
                objExport.AddToExportFieldList(68); // Purchases-Period 7
                objExport.AddToExportFieldList(69); // Purchases-Period 8
                objExport.AddToExportFieldList(70); // Purchases-Period 9
                objExport.AddToExportFieldList(71); // Purchases-Period 10
                objExport.AddToExportFieldList(72); // Purchases-Period 11
                objExport.AddToExportFieldList(73); // Purchases-Period 12
                objExport.AddToExportFieldList(74); // Purchases-Period 13
                objExport.AddToExportFieldList(75); // Purchases-Last Year Close
                objExport.AddToExportFieldList(76); // Purchases-Period 15
                objExport.AddToExportFieldList(77); // Purchases-Period 16
                objExport.AddToExportFieldList(78); // Purchases-Period 17
                objExport.AddToExportFieldList(79); // Purchases-Period 18
                objExport.AddToExportFieldList(80); // Purchases-Period 19
                objExport.AddToExportFieldList(82); // Purchases-Period 20
                objExport.AddToExportFieldList(83); // Purchases-Period 21
                objExport.AddToExportFieldList(84); // Purchases-Period 22
                objExport.AddToExportFieldList(85); // Purchases-Period 23
                objExport.AddToExportFieldList(86); // Purchases-Period 24
                objExport.AddToExportFieldList(87); // Purchases-Period 25
                objExport.AddToExportFieldList(88); // Purchases-Period 26
                objExport.AddToExportFieldList(89); // Purchases-Period 27
                objExport.AddToExportFieldList(90); // Purchases-This Year Close
                objExport.AddToExportFieldList(91); // Purchases-Period 29
                objExport.AddToExportFieldList(92); // Purchases-Period 30
                objExport.AddToExportFieldList(93); // Purchases-Period 31
                objExport.AddToExportFieldList(94); // Purchases-Period 32
                objExport.AddToExportFieldList(96); // Purchases-Period 33
                objExport.AddToExportFieldList(97); // Purchases-Period 34
                objExport.AddToExportFieldList(98); // Purchases-Period 35
                objExport.AddToExportFieldList(99); // Purchases-Period 36
                objExport.AddToExportFieldList(100); // Purchases-Period 37
                objExport.AddToExportFieldList(101); // Purchases-Period 38
                objExport.AddToExportFieldList(102); // Purchases-Period 39
                objExport.AddToExportFieldList(103); // Purchases-Period 40
                objExport.AddToExportFieldList(104); // Purchases-Period 41
                objExport.AddToExportFieldList(105); // Payments-Period 1
                objExport.AddToExportFieldList(106); // Payments-Period 2
                objExport.AddToExportFieldList(107); // Payments-Period 3
                objExport.AddToExportFieldList(108); // Payments-Period 4
                objExport.AddToExportFieldList(110); // Payments-Period 5
                objExport.AddToExportFieldList(111); // Payments-Period 6
                objExport.AddToExportFieldList(112); // Payments-Period 7
                objExport.AddToExportFieldList(113); // Payments-Period 8
                objExport.AddToExportFieldList(114); // Payments-Period 9
                objExport.AddToExportFieldList(115); // Payments-Period 10
                objExport.AddToExportFieldList(116); // Payments-Period 11
                objExport.AddToExportFieldList(117); // Payments-Period 12
                objExport.AddToExportFieldList(118); // Payments-Period 13
                objExport.AddToExportFieldList(119); // Payments-Period 15
                objExport.AddToExportFieldList(120); // Payments-Period 16
                objExport.AddToExportFieldList(121); // Payments-Period 17
                objExport.AddToExportFieldList(122); // Payments-Period 18
            }
            // Indexes 123 and 124 are requested whatever the flags, even though the conditional
            // historical run just above ends at 122.
            objExport.AddToExportFieldList(123); // Payments-Period 19
            objExport.AddToExportFieldList(124); // Payments-Period 20
            // Index 125 needs only IncludeGUIDs, while 126 also needs
            // IncludeDefaultExpenseGLAccount. The parser follows the same pattern: it copies GUID
            // under IncludeGUIDs alone and GL_Purchase_Account_GUID only when both flags are set.
            if (settings.IncludeGUIDs)
            {
                objExport.AddToExportFieldList(125); // GUID
                if (settings.IncludeDefaultExpenseGLAccount) objExport.AddToExportFieldList(126); // Expense Account GUID
            }
            // The text form of the ship-via value is requested and read back only under
            // IncludeShipViaText, while the parser converts the numeric Ship_Via element whenever
            // it appears.
            if (settings.IncludeShipViaText) objExport.AddToExportFieldList(127); // Ship Via Text
            objExport.AddToExportFieldList(128); // Payments-Period 21
            // Index 129 is gated by IncludePurchaseRepInfo, and the parser copies
            // Purchase_Representative_ID into PurchaseRepID only under that same flag.
            if (settings.IncludePurchaseRepInfo) objExport.AddToExportFieldList(129); // Purchase Representative ID
            // From here through 272 every index is requested unconditionally. That is 143 indexes,
            // which together with 0 to 14, 16 to 33, 123, 124 and 128 makes up the 179 requested
            // on every run.
            objExport.AddToExportFieldList(130); // Payments-Period 22
            objExport.AddToExportFieldList(131); // Payments-Period 23
            objExport.AddToExportFieldList(132); // Payments-Period 24
            objExport.AddToExportFieldList(133); // Payments-Period 25
            objExport.AddToExportFieldList(134); // Payments-Period 26
            objExport.AddToExportFieldList(135); // Payments-Period 27
            objExport.AddToExportFieldList(136); // Payments-Period 29
            objExport.AddToExportFieldList(137); // Payments-Period 30
            objExport.AddToExportFieldList(138); // Payments-Period 31
            objExport.AddToExportFieldList(139); // Payments-Period 32
            objExport.AddToExportFieldList(140); // Payments-Period 33
            objExport.AddToExportFieldList(141); // Payments-Period 34
            objExport.AddToExportFieldList(142); // Payments-Period 35
            objExport.AddToExportFieldList(143); // Payments-Period 36
            objExport.AddToExportFieldList(144); // Payments-Period 37
            objExport.AddToExportFieldList(145); // Payments-Period 38
            objExport.AddToExportFieldList(146); // Payments-Period 39
            objExport.AddToExportFieldList(147); // Payments-Period 40
            objExport.AddToExportFieldList(148); // Payments-Period 41
            // Indexes 149 to 152 are requested on every run. The parser, however, reads
            // Last_Invoice_Date, Last_Invoice_Amount, Last_Payment_Date and Last_Payment_Amount
            // only inside its IncludeHistoricalSummaries block, so with that flag off those vendor
            // properties are never assigned here.
            objExport.AddToExportFieldList(149); // Last Invoice Date
            objExport.AddToExportFieldList(150); // Last Invoice Amount
            objExport.AddToExportFieldList(151); // Last Payment Date
            objExport.AddToExportFieldList(152); // Last Payment Amount
            // The parser copies EMail_Address into Email and Web_Address into Website whenever
            // they appear; no flag is tested for either.
            objExport.AddToExportFieldList(153); // EMail Address
            objExport.AddToExportFieldList(154); // Web Address
            // The parser puts every RemitToAddress found inside a RemitToAddresses element into
            // vendor.RemitToAddressList, one entry per element in file order. The list length
            // therefore follows what the file contains, not a fixed number of groups.
            objExport.AddToExportFieldList(155); // Remit To 2 Name
            objExport.AddToExportFieldList(156); // Remit To 2 Address Line 1
            objExport.AddToExportFieldList(157); // Remit To 2 Address Line 2
            objExport.AddToExportFieldList(158); // Remit To 2 City
            objExport.AddToExportFieldList(159); // Remit To 2 State
            objExport.AddToExportFieldList(160); // Remit To 2 Zip
            objExport.AddToExportFieldList(161); // Remit To 2 Country
            objExport.AddToExportFieldList(162); // Remit To 3 Name
            objExport.AddToExportFieldList(163); // Remit To 3 Address Line 1
            objExport.AddToExportFieldList(164); // Remit To 3 Address Line 2
            objExport.AddToExportFieldList(165); // Remit To 3 City
            objExport.AddToExportFieldList(166); // Remit To 3 State
            objExport.AddToExportFieldList(167); // Remit To 3 Zip
            objExport.AddToExportFieldList(168); // Remit To 3 Country
            objExport.AddToExportFieldList(169); // Remit To 4 Name
            objExport.AddToExportFieldList(170); // Remit To 4 Address Line 1
            objExport.AddToExportFieldList(171); // Remit To 4 Address Line 2
            objExport.AddToExportFieldList(172); // Remit To 4 City
            objExport.AddToExportFieldList(173); // Remit To 4 State
            objExport.AddToExportFieldList(174); // Remit To 4 Zip
            objExport.AddToExportFieldList(175); // Remit To 4 Country
            objExport.AddToExportFieldList(176); // Remit To 5 Name
            objExport.AddToExportFieldList(177); // Remit To 5 Address Line 1
            objExport.AddToExportFieldList(178); // Remit To 5 Address Line 2
            objExport.AddToExportFieldList(179); // Remit To 5 City
            objExport.AddToExportFieldList(180); // Remit To 5 State
            objExport.AddToExportFieldList(181); // Remit To 5 Zip
            objExport.AddToExportFieldList(182); // Remit To 5 Country
            objExport.AddToExportFieldList(183); // Remit To 6 Name
            objExport.AddToExportFieldList(184); // Remit To 6 Address Line 1
            objExport.AddToExportFieldList(185); // Remit To 6 Address Line 2
            objExport.AddToExportFieldList(186); // Remit To 6 City
            objExport.AddToExportFieldList(187); // Remit To 6 State
            objExport.AddToExportFieldList(188); // Remit To 6 Zip
            objExport.AddToExportFieldList(189); // Remit To 6 Country
            objExport.AddToExportFieldList(190); // Remit To 7 Name
            objExport.AddToExportFieldList(191); // Remit To 7 Address Line 1
            objExport.AddToExportFieldList(192); // Remit To 7 Address Line 2
            objExport.AddToExportFieldList(193); // Remit To 7 City
            objExport.AddToExportFieldList(194); // Remit To 7 State
            objExport.AddToExportFieldList(195); // Remit To 7 Zip
            objExport.AddToExportFieldList(196); // Remit To 7 Country
            objExport.AddToExportFieldList(197); // Remit To 8 Name
            objExport.AddToExportFieldList(198); // Remit To 8 Address Line 1
            objExport.AddToExportFieldList(199); // Remit To 8 Address Line 2
            objExport.AddToExportFieldList(200); // Remit To 8 City
            objExport.AddToExportFieldList(201); // Remit To 8 State
            objExport.AddToExportFieldList(202); // Remit To 8 Zip
            objExport.AddToExportFieldList(203); // Remit To 8 Country
            objExport.AddToExportFieldList(204); // Remit To 9 Name
            objExport.AddToExportFieldList(205); // Remit To 9 Address Line 1
            objExport.AddToExportFieldList(206); // Remit To 9 Address Line 2
            objExport.AddToExportFieldList(207); // Remit To 9 City
            objExport.AddToExportFieldList(208); // Remit To 9 State
            objExport.AddToExportFieldList(209); // Remit To 9 Zip
            objExport.AddToExportFieldList(210); // Remit To 9 Country
            objExport.AddToExportFieldList(211); // Remit To 10 Name
            objExport.AddToExportFieldList(212); // Remit To 10 Address Line 1
            objExport.AddToExportFieldList(213); // Remit To 10 Address Line 2
            objExport.AddToExportFieldList(214); // Remit To 10 City
            objExport.AddToExportFieldList(215); // Remit To 10 State
            objExport.AddToExportFieldList(216); // Remit To 10 Zip
            objExport.AddToExportFieldList(217); // Remit To 10 Country
            objExport.AddToExportFieldList(218); // Remit To 11 Name
            objExport.AddToExportFieldList(219); // Remit To 11 Address Line 1
            objExport.AddToExportFieldList(220); // Remit To 11 Address Line 2
            objExport.AddToExportFieldList(221); // Remit To 11 City
            objExport.AddToExportFieldList(222); // Remit To 11 State
            objExport.AddToExportFieldList(223); // Remit To 11 Zip
            objExport.AddToExportFieldList(224); // Remit To 11 Country
            objExport.AddToExportFieldList(225); // Remit To 12 Name
            objExport.AddToExportFieldList(226); // Remit To 12 Address Line 1
            objExport.AddToExportFieldList(227); // Remit To 12 Address Line 2
            objExport.AddToExportFieldList(228); // Remit To 12 City
            objExport.AddToExportFieldList(229); // Remit To 12 State
            objExport.AddToExportFieldList(230); // Remit To 12 Zip
            objExport.AddToExportFieldList(231); // Remit To 12 Country
            objExport.AddToExportFieldList(232); // Remit To 13 Name
            objExport.AddToExportFieldList(233); // Remit To 13 Address Line 1
            objExport.AddToExportFieldList(234); // Remit To 13 Address Line 2
            objExport.AddToExportFieldList(235); // Remit To 13 City
            objExport.AddToExportFieldList(236); // Remit To 13 State
            objExport.AddToExportFieldList(237); // Remit To 13 Zip
            objExport.AddToExportFieldList(238); // Remit To 13 Country
            objExport.AddToExportFieldList(239); // Remit To 14 Name
            objExport.AddToExportFieldList(240); // Remit To 14 Address Line 1
            objExport.AddToExportFieldList(241); // Remit To 14 Address Line 2
            objExport.AddToExportFieldList(242); // Remit To 14 City
            objExport.AddToExportFieldList(243); // Remit To 14 State
            objExport.AddToExportFieldList(244); // Remit To 14 Zip
            objExport.AddToExportFieldList(245); // Remit To 14 Country
            objExport.AddToExportFieldList(246); // Remit To 15 Name
            objExport.AddToExportFieldList(247); // Remit To 15 Address Line 1
            objExport.AddToExportFieldList(248); // Remit To 15 Address Line 2
            objExport.AddToExportFieldList(249); // Remit To 15 City
            objExport.AddToExportFieldList(250); // Remit To 15 State
            objExport.AddToExportFieldList(251); // Remit To 15 Zip
            objExport.AddToExportFieldList(252); // Remit To 15 Country
            objExport.AddToExportFieldList(253); // Remit To 16 Name
            objExport.AddToExportFieldList(254); // Remit To 16 Address Line 1
            objExport.AddToExportFieldList(255); // Remit To 16 Address Line 2
            objExport.AddToExportFieldList(256); // Remit To 16 City
            objExport.AddToExportFieldList(257); // Remit To 16 State
            objExport.AddToExportFieldList(258); // Remit To 16 Zip
            objExport.AddToExportFieldList(259); // Remit To 16 Country
            objExport.AddToExportFieldList(260); // Remit To 17 Name
            objExport.AddToExportFieldList(261); // Remit To 17 Address Line 1
            objExport.AddToExportFieldList(262); // Remit To 17 Address Line 2
            objExport.AddToExportFieldList(263); // Remit To 17 City
            objExport.AddToExportFieldList(264); // Remit To 17 State
            objExport.AddToExportFieldList(265); // Remit To 17 Zip
            objExport.AddToExportFieldList(266); // Remit To 17 Country
            objExport.AddToExportFieldList(267); // Remit To 18 Name
            objExport.AddToExportFieldList(268); // Remit To 18 Address Line 1
            objExport.AddToExportFieldList(269); // Remit To 18 Address Line 2
            objExport.AddToExportFieldList(270); // Remit To 18 City
            objExport.AddToExportFieldList(271); // Remit To 18 State
            objExport.AddToExportFieldList(272); // Remit To 18 Zip
            // The three address type indexes are the last requested.
            // IncludeAddressTypeDesignations also gates the copying of Shipments_Address_Type,
            // PO_Address_Type and Payments_Address_Type into the vendor.
            if (settings.IncludeAddressTypeDesignations)
            {
                objExport.AddToExportFieldList(273); // ? Shipments Address Type ?
                objExport.AddToExportFieldList(274); // ? PO Address Type ?
                objExport.AddToExportFieldList(275); // ? Payments Address Type ?
            }

            // The header flag, file name and file type configure the exporter that Export() then
            // runs, so all three are set first. The path is FileLocation, a backslash, Filename
            // and ".xml": for FileLocation "Exports" and Filename "Vendors" it is
            // "Exports\Vendors.xml". The same expression is rebuilt at every later use, so any
            // change to it must be made everywhere at once.
            objExport.SetIncludeHeadersFlag(1);
            objExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // The XML file type is what the XmlTextReader below expects; any other type would
            // leave nothing the parser can read as PAW_Vendor elements.
            objExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The lines after this call check, validate and open the file at once, so they rely on
            // the exporter having finished writing it by the time Export() returns.
            objExport.Export();

            // Check to ensure the XML file is no longer being used by another process (probably Excel)...
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the file exists. If the export produced no file, the
            // validator is skipped and the missing file surfaces in the parsing code below
            // instead.
            if (System.IO.File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // VALIDATE THE FILE
                if (logger != null) logger.Log("BOVendor.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating vendor data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                // The validator gets the same path the reader will use and runs before parsing
                // starts, so any exception it raises stops the load before a single vendor is
                // built.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // The parse is a forward-only stream over the file and never builds a whole document
            // in memory; what grows with input is the vendor collection and the insurance list
            // kept from the start.
            if (logger != null) logger.Log("BOVendor.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            // PARSE THE XML FILE...
            if (logger != null) logger.Log("BOVendor.LoadAll(): Reading vendor information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Every nested loop below shares this one reader, so a Read() or ReadElementContentAs
            // call anywhere moves the single cursor for all of them, and each loop must leave the
            // reader on a node its caller expects.
            XmlTextReader objXMLTextReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver set, external resources referenced by the file, such as a DTD or
            // external entities, are not fetched during reading.
            objXMLTextReader.XmlResolver = null;
            // vendorCount counts PAW_Vendor start elements as they are met; it feeds the
            // per-record status line and the final total.
            Int32 vendorCount = 0;

            // The outer loop only looks for PAW_Vendor start elements. Everything inside a vendor
            // is consumed by the inner loop, which hands control back here after the vendor's end
            // element, so nodes between vendors are skipped.
            while (objXMLTextReader.Read())
            {
                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "PAW_Vendor")
                {
                    vendorCount++;

                    // For the third PAW_Vendor met, vendorCount is 3 and the status reads
                    // "Currently parsing record 3...". One Detail and one Percentage entry are
                    // written per vendor, so log volume grows with the vendor count.
                    if (logger != null) logger.Log("Loading vendor data file. Currently parsing record " + vendorCount.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

                    // A new BOVendor is created for each PAW_Vendor element. Any property whose
                    // element is absent, or whose flag is off, keeps whatever value the BOVendor
                    // constructor gives it.
                    BOVendor vendor = new BOVendor();

                    // The inner loop reads the vendor's children until the PAW_Vendor end element.
                    // Each check below tests the current node. When a ReadElementContentAs call
                    // consumes an element, the reader is left on the node after it, so checks
                    // further down in the same pass test that next node. The order of these
                    // checks, relative to the order of elements in the export, therefore affects
                    // which elements get copied.
                    while (objXMLTextReader.Read())
                    {
                        // VendorID is copied as text, and it is also the key that later pairs
                        // insurance records with this vendor.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "ID") vendor.VendorID = objXMLTextReader.ReadElementContentAsString();

                        // This check only ever sees a vendor-level Name. Name children of the
                        // address elements are consumed by the nested loops below and never reach
                        // here, so they cannot overwrite VendorName.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Name") vendor.VendorName = objXMLTextReader.ReadElementContentAsString();

                        // Booleans are compared after upper-casing, so "true", "True" and "TRUE"
                        // give true, while any other text, including an empty element or "1",
                        // gives false. Every flag-like element below uses this same test.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "isInactive")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.Inactive = true;
                            else vendor.Inactive = false;
                        }

                        // ContactName is copied as text; an empty element gives an empty string,
                        // not null.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "ContactName") vendor.Contact = objXMLTextReader.ReadElementContentAsString();

                        // A single RemitToAddress directly under the vendor fills the vendor's own
                        // address fields. Its nested loop reads until that element's end, so its
                        // City, State and other children are handled here and not by any
                        // vendor-level check. A Name child inside it is not copied anywhere.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "RemitToAddress")
                        {
                            while (objXMLTextReader.Read())
                            {
                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Line1") vendor.AddressLine1 = objXMLTextReader.ReadElementContentAsString();

                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Line2") vendor.AddressLine2 = objXMLTextReader.ReadElementContentAsString();

                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "City") vendor.City = objXMLTextReader.ReadElementContentAsString();

                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "State") vendor.State = objXMLTextReader.ReadElementContentAsString();

                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Zip") vendor.Zip = objXMLTextReader.ReadElementContentAsString();

                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Country") vendor.Country = objXMLTextReader.ReadElementContentAsString();

                                // This end check hands control back to the vendor loop. It also
                                // fires when a Country or other element consumed just above leaves
                                // the reader sitting on the closing tag, because it tests the
                                // current node in the same pass.
                                if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "RemitToAddress") break;
                            }
                        }

                        // RemitToAddresses holds any number of RemitToAddress children, each
                        // turned into a new BOVendorRemitToAddress. This loop consumes the whole
                        // container, so its inner RemitToAddress elements never reach the
                        // single-address branch above.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "RemitToAddresses")
                        {
                            while (objXMLTextReader.Read())
                            {
                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "RemitToAddress")
                                {
                                    // For a container with three RemitToAddress elements, three
                                    // objects are created and three entries appended to
                                    // RemitToAddressList in file order. Fields absent from an
                                    // element stay at their defaults.
                                    BOVendorRemitToAddress remitToAddress = new BOVendorRemitToAddress();

                                    while (objXMLTextReader.Read())
                                    {
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Name") remitToAddress.Name = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Line1") remitToAddress.Line1 = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Line2") remitToAddress.Line2 = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "City") remitToAddress.City = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "State") remitToAddress.State = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Zip") remitToAddress.Zip = objXMLTextReader.ReadElementContentAsString();
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Country") remitToAddress.Country = objXMLTextReader.ReadElementContentAsString();

                                        // Breaking on the inner end tag leaves the reader on that
                                        // tag; the address is then added to the list before the
                                        // container loop reads on.
                                        if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "RemitToAddress") break;
                                    }

                                    vendor.RemitToAddressList.Add(remitToAddress);
                                }

                                // Only the container's end tag stops this loop. Inner
                                // RemitToAddress end tags are handled by the break above and do
                                // not end it.
                                if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "RemitToAddresses") break;
                            }
                        }

                        // The three address type elements are copied only under
                        // IncludeAddressTypeDesignations. With the flag off, matching elements are
                        // read past as ordinary nodes.
                        if (settings.IncludeAddressTypeDesignations)
                        {
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Shipments_Address_Type") vendor.ShipmentAddressType = objXMLTextReader.ReadElementContentAsString();

                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "PO_Address_Type") vendor.POAddressType = objXMLTextReader.ReadElementContentAsString();

                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments_Address_Type") vendor.PaymentsAddressType = objXMLTextReader.ReadElementContentAsString();
                        }

                        // VendorType is stored as text with no conversion.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "VendorType") vendor.VendorType = objXMLTextReader.ReadElementContentAsString();

                        // Vendor1099Setting is read as an integer. ReadElementContentAsInt throws
                        // if the content is empty or not a whole number, which ends the whole
                        // load.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Vendor1099Setting") vendor.Vendor1099Type = objXMLTextReader.ReadElementContentAsInt();

                        // PhoneNumbers holds PhoneNumber elements told apart by their first
                        // attribute; the loop runs until the container's end tag.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "PhoneNumbers")
                        {
                            while (objXMLTextReader.Read())
                            {
                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "PhoneNumber")
                                {
                                    // GetAttribute(0) takes the first attribute by position, not
                                    // by name. A PhoneNumber with no attributes throws
                                    // ArgumentOutOfRangeException, and the value of whatever
                                    // attribute comes first is the one compared below.
                                    String attributeIDValue = objXMLTextReader.GetAttribute(0);

                                    // An attribute value of "1" fills Phone1 and "2" fills Phone2.
                                    // Any other value leaves the element unconsumed, so the loop
                                    // just steps into and past its content. If two elements carry
                                    // the same value, the later one wins.
                                    if (attributeIDValue == "1") vendor.Phone1 = objXMLTextReader.ReadElementContentAsString();
                                    else if (attributeIDValue == "2") vendor.Phone2 = objXMLTextReader.ReadElementContentAsString();
                                }

                                if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "PhoneNumbers") break;
                            }
                        }

                        // FaxNumber and, a little further down, TaxID_Number are copied as text
                        // whenever they appear; the parser tests no flag for either.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "FaxNumber") vendor.Fax = objXMLTextReader.ReadElementContentAsString();

                        if (settings.IncludeDefaultExpenseGLAccount)
                        {
                            // ExpenseAccount is assigned only under
                            // IncludeDefaultExpenseGLAccount, in step with the export gate on
                            // index 15.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "GL_Purchase_Account") vendor.ExpenseAccount = objXMLTextReader.ReadElementContentAsString();
                        }

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "TaxID_Number") vendor.TaxIDNumber = objXMLTextReader.ReadElementContentAsString();

                        // AccountNumber is copied as text whenever present, with no flag tested on
                        // the parse side.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "AccountNumber") vendor.AccountNumber = objXMLTextReader.ReadElementContentAsString();

                        // Ship_Via is read as an integer, so empty or non-numeric content throws
                        // and ends the load; the text form is handled just below under
                        // IncludeShipViaText.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Ship_Via") vendor.ShipVia = objXMLTextReader.ReadElementContentAsInt();

                        if (settings.IncludeShipViaText)
                        {
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Ship_Via_Text") vendor.ShipViaText = objXMLTextReader.ReadElementContentAsString();
                        }

                        // The standard, COD and prepaid term flags are read independently, and
                        // nothing here checks how many of them are true at once.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Use_Standard_Terms")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.UseStandardTerms = true;
                            else vendor.UseStandardTerms = false;
                        }

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Use_COD_Terms")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.CodTerms = true;
                            else vendor.CodTerms = false;
                        }

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Use_Prepaid_Terms")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.PrepaidTerms = true;
                            else vendor.PrepaidTerms = false;
                        }

                        // Terms_Type is stored in DaysIsActual using the same "TRUE" test, so any
                        // text other than a case-insensitive "true" leaves DaysIsActual false.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Terms_Type")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.DaysIsActual = true;
                            else vendor.DaysIsActual = false;
                        }

                        // Due_Days and Discount_Days are read with ReadElementContentAsInt: "30"
                        // gives 30, while "30.0" or an empty element throws and ends the load.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Due_Days") vendor.DueDays = objXMLTextReader.ReadElementContentAsInt();

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Discount_Days") vendor.DiscountDays = objXMLTextReader.ReadElementContentAsInt();

                        // Commas are stripped before conversion so that values with thousands
                        // separators convert. For example, "1,234.50" becomes 1234.50.
                        // Convert.ToDecimal parses with the invariant culture and throws on empty or
                        // non-numeric text. Every amount below follows the same pattern.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Discount_Percent") vendor.DiscountPercent = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // Credit_Limit follows the pattern above, so "25,000" becomes 25000.
                        // Because every comma is removed, text that uses a comma as its decimal
                        // mark changes value: "12,5" becomes 125.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Credit_Limit") vendor.CreditLimit = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Use_Due_Month_End_Terms")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.DueMonthEndTerms = true;
                            else vendor.DueMonthEndTerms = false;
                        }

                        // Terms_Text is stored verbatim and separately from the day counts and
                        // term flags above; nothing here keeps it consistent with them.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Terms_Text") vendor.TermsText = objXMLTextReader.ReadElementContentAsString();

                        // CUSTOM FIELD 1-5
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "CustomFields")
                        {
                            // customFieldCount is local to this container, so numbering starts at
                            // 1 again for each vendor. The first CustomField's Value goes to
                            // CustomField1 and the third to CustomField3; a sixth or later
                            // CustomField matches no branch, and its Value is left unread.
                            Int32 customFieldCount = 0;

                            while (objXMLTextReader.Read())
                            {
                                if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "CustomField")
                                {
                                    customFieldCount++;

                                    while (objXMLTextReader.Read())
                                    {
                                        // Only a child named Value is copied, and other children
                                        // of a CustomField are read past. A CustomField with no
                                        // Value still advances the counter, so the next
                                        // CustomField fills the following slot and the skipped
                                        // slot stays unassigned.
                                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Value")
                                        {
                                            if (customFieldCount == 1) vendor.CustomField1 = objXMLTextReader.ReadElementContentAsString();
                                            else if (customFieldCount == 2) vendor.CustomField2 = objXMLTextReader.ReadElementContentAsString();
                                            else if (customFieldCount == 3) vendor.CustomField3 = objXMLTextReader.ReadElementContentAsString();
                                            else if (customFieldCount == 4) vendor.CustomField4 = objXMLTextReader.ReadElementContentAsString();
                                            else if (customFieldCount == 5) vendor.CustomField5 = objXMLTextReader.ReadElementContentAsString();
                                        }

                                        if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "CustomField") break;
                                    }
                                }

                                if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "CustomFields") break;
                            }
                        }

                        // VendorSince is kept as raw text rather than parsed as a date, so its
                        // format is whatever the export wrote; the last invoice and payment dates
                        // below are handled the same way.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "VendorSince") vendor.VendorSinceDate = objXMLTextReader.ReadElementContentAsString();

                        if (settings.IncludeCurrentBalance)
                        {
                            // CurrentBalance is converted only under IncludeCurrentBalance, in
                            // step with the export gate on index 38; with the flag off the element
                            // is not copied even if present.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "CurrentBalance") vendor.CurrentBalance = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "EMail_Address") vendor.Email = objXMLTextReader.ReadElementContentAsString();

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Web_Address") vendor.Website = objXMLTextReader.ReadElementContentAsString();

                        if (settings.IncludeGUIDs)
                        {
                            // VendorGUID is copied only under IncludeGUIDs and kept as text, with
                            // no check on its format.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "GUID") vendor.VendorGUID = objXMLTextReader.ReadElementContentAsString();
                        }

                        // Under IncludeHistoricalSummaries every purchases and payments amount
                        // goes through the comma-stripping decimal conversion, so one malformed
                        // amount in any vendor ends the whole load. No element named
                        // Purchases-Period_14 or Purchases-Period_28 is checked; the two close
                        // elements sit at those places in the run.
                        if (settings.IncludeHistoricalSummaries)
                        {
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_1") vendor.PurchasesPeriod1 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_2") vendor.PurchasesPeriod2 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_3") vendor.PurchasesPeriod3 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_4") vendor.PurchasesPeriod4 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_5") vendor.PurchasesPeriod5 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_6") vendor.PurchasesPeriod6 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_7") vendor.PurchasesPeriod7 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_8") vendor.PurchasesPeriod8 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_9") vendor.PurchasesPeriod9 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_10") vendor.PurchasesPeriod10 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_11") vendor.PurchasesPeriod11 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_12") vendor.PurchasesPeriod12 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_13") vendor.PurchasesPeriod13 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            // Purchases-Last_Year_Close fills PurchasesLastYearClose and sits
                            // where period 14 would fall in the numbered run.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Last_Year_Close") vendor.PurchasesLastYearClose = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_15") vendor.PurchasesPeriod15 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_16") vendor.PurchasesPeriod16 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_17") vendor.PurchasesPeriod17 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_18") vendor.PurchasesPeriod18 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_19") vendor.PurchasesPeriod19 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_20") vendor.PurchasesPeriod20 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_21") vendor.PurchasesPeriod21 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_22") vendor.PurchasesPeriod22 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_23") vendor.PurchasesPeriod23 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_24") vendor.PurchasesPeriod24 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_25") vendor.PurchasesPeriod25 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_26") vendor.PurchasesPeriod26 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_27") vendor.PurchasesPeriod27 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            // Purchases-This_Year_Close fills PurchasesThisYearClose and sits
                            // where period 28 would fall in the numbered run.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-This_Year_Close") vendor.PurchasesThisYearClose = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_29") vendor.PurchasesPeriod29 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_30") vendor.PurchasesPeriod30 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_31") vendor.PurchasesPeriod31 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_32") vendor.PurchasesPeriod32 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_33") vendor.PurchasesPeriod33 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_34") vendor.PurchasesPeriod34 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_35") vendor.PurchasesPeriod35 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_36") vendor.PurchasesPeriod36 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_37") vendor.PurchasesPeriod37 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_38") vendor.PurchasesPeriod38 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_39") vendor.PurchasesPeriod39 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_40") vendor.PurchasesPeriod40 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchases-Period_41") vendor.PurchasesPeriod41 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                            // Payments run from 1 to 41 with no checks for Payments-Period_14 or
                            // Payments-Period_28, and unlike purchases no close elements take
                            // those places.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_1") vendor.PaymentsPeriod1 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_2") vendor.PaymentsPeriod2 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_3") vendor.PaymentsPeriod3 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_4") vendor.PaymentsPeriod4 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_5") vendor.PaymentsPeriod5 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_6") vendor.PaymentsPeriod6 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_7") vendor.PaymentsPeriod7 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_8") vendor.PaymentsPeriod8 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_9") vendor.PaymentsPeriod9 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_10") vendor.PaymentsPeriod10 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_11") vendor.PaymentsPeriod11 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_12") vendor.PaymentsPeriod12 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_13") vendor.PaymentsPeriod13 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_15") vendor.PaymentsPeriod15 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_16") vendor.PaymentsPeriod16 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_17") vendor.PaymentsPeriod17 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_18") vendor.PaymentsPeriod18 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_19") vendor.PaymentsPeriod19 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_20") vendor.PaymentsPeriod20 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_21") vendor.PaymentsPeriod21 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_22") vendor.PaymentsPeriod22 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_23") vendor.PaymentsPeriod23 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_24") vendor.PaymentsPeriod24 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_25") vendor.PaymentsPeriod25 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_26") vendor.PaymentsPeriod26 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_27") vendor.PaymentsPeriod27 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_29") vendor.PaymentsPeriod29 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_30") vendor.PaymentsPeriod30 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_31") vendor.PaymentsPeriod31 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_32") vendor.PaymentsPeriod32 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_33") vendor.PaymentsPeriod33 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_34") vendor.PaymentsPeriod34 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_35") vendor.PaymentsPeriod35 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_36") vendor.PaymentsPeriod36 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_37") vendor.PaymentsPeriod37 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_38") vendor.PaymentsPeriod38 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_39") vendor.PaymentsPeriod39 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_40") vendor.PaymentsPeriod40 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Payments-Period_41") vendor.PaymentsPeriod41 = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                            // The two dates are stored as text and the two amounts as decimals;
                            // all four are assigned only under IncludeHistoricalSummaries.
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Last_Invoice_Date") vendor.LastInvoiceDate = objXMLTextReader.ReadElementContentAsString();
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Last_Invoice_Amount") vendor.LastInvoiceAmount = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Last_Payment_Date") vendor.LastPaymentDate = objXMLTextReader.ReadElementContentAsString();
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Last_Payment_Amount") vendor.LastPaymentAmount = Convert.ToDecimal(objXMLTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Both flags are required here, just as index 126 in the export sits
                        // inside the GUID block and also tests the expense account flag.
                        if (settings.IncludeGUIDs && settings.IncludeDefaultExpenseGLAccount)
                        {
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "GL_Purchase_Account_GUID") vendor.ExpenseAccountGUID = objXMLTextReader.ReadElementContentAsString();
                        }

                        if (settings.IncludePurchaseRepInfo)
                        {
                            if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Purchase_Representative_ID") vendor.PurchaseRepID = objXMLTextReader.ReadElementContentAsString();
                        }

                        // Form_Delivery_Method and ID_Replacement are read as integers whenever
                        // they appear, with no flag tested; non-numeric or empty content throws
                        // and ends the load.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "Form_Delivery_Method") vendor.FormDeliveryMethod = objXMLTextReader.ReadElementContentAsInt();

                        // CC_Purchase_Representative uses the same case-insensitive "TRUE" test as
                        // the other booleans, so any other text gives false.
                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "CC_Purchase_Representative")
                        {
                            if (objXMLTextReader.ReadElementContentAsString().ToUpper() == "TRUE") vendor.CCPurchaseRep = true;
                            else vendor.CCPurchaseRep = false;
                        }

                        if (objXMLTextReader.NodeType == XmlNodeType.Element && objXMLTextReader.Name == "ID_Replacement") vendor.IDReplacement = objXMLTextReader.ReadElementContentAsInt();

                        // Reaching the vendor's end tag finishes the record. Insurance is
                        // attached, the vendor is stored, and the break returns to the outer loop
                        // to look for the next PAW_Vendor.
                        if (objXMLTextReader.NodeType == XmlNodeType.EndElement && objXMLTextReader.Name == "PAW_Vendor")
                        {
                            // ADD THE ASSOCIATED INSURANCE TO THIS VENDOR DATASET
                            foreach (BOVendorInsurance vendorInsurance in vendorInsuranceCollection)
                            {
                                // Every insurance record whose VendorID equals this vendor's
                                // VendorID, by ordinal case-sensitive string comparison, is
                                // appended in collection order; a vendor with no match gets
                                // nothing added. The whole insurance collection is scanned once
                                // per vendor, so 200 vendors against 500 insurance records costs
                                // 100,000 comparisons. If several vendors share an ID, the same
                                // record is attached to each of them.
                                if (vendorInsurance.VendorID == vendor.VendorID) vendor.VendorInsuranceList.Add(vendorInsurance);
                            }

                            // Add happens only here, after the end tag, so a vendor is never
                            // stored half-built.
                            vendorCollection.Add(vendor);
                            break;
                        }
                    }
                }
            }

            // Close releases the reader's hold on the file. It comes before the second in-use
            // check and the delete below, because the delete cannot remove a file this process
            // still holds open.
            objXMLTextReader.Close();

            // This line and the totals after it are logged only when the whole file was read; an
            // exception anywhere above skips them.
            if (logger != null) logger.Log("BOVendor.LoadAll(): Vendor objects successfully built.", Logger.LogType.Debug);

            // The reported total is vendorCount, the number of PAW_Vendor start elements met. It
            // matches the collection size whenever every vendor reached its end tag.
            if (logger != null) logger.Log(vendorCount.ToString() + " vendors successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // Check to ensure the XML file is no longer being used by another process (probably Excel)...
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // DELETE SCRATCH FILES
            if (settings.DeleteScratchFile)
            {
                // The delete uses the same path as the export. File.Delete raises no error when
                // the file itself is absent. With DeleteScratchFile off, the exported XML stays on
                // disk after the method returns.
                System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) logger.Log("BOVendor.LoadAll(): END", Logger.LogType.Debug);

            // The returned collection holds vendors in file order, each carrying its remit-to list
            // and any matched insurance records.
            return vendorCollection;
        }
        #endregion
    }
}
