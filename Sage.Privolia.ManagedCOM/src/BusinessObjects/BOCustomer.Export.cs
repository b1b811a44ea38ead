/*
 * Exports the customer list of the company opened by Sage50Application.OpenCompany to an XML file,
 * loads that file back into BOCustomer objects, and then overwrites the same file in a fixed
 * element layout. Export runs every step in order. It picks exporter field indexes from the
 * BOCustomerSettings flags and has the exporter write the file. It validates the file if it
 * exists, reads it forward-only into a BOCustomerCollection, and then writes that collection back
 * out element by element. Many settings flags are read both when fields are chosen and when the
 * file is rewritten, so the two places must stay in step. Each step rebuilds the file path from
 * FileLocation, a backslash, Filename and ".xml".
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Text;

using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Interop.PeachwServer;
using System.Linq;

using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    /// <summary>
    /// Business Object relating to Sage 50 customers 
    /// </summary>
    public partial class BOCustomer {

        /// <summary>
        /// Export function.
        /// Creates an XML file containing customer master file.
        /// </summary>
        /// <param name="settings">The BOCustomerSettings object which defines how the BOCustomer.Export() function should process the data</param>
        /// <param name="logger">Logger.Logger object that can be used for capturing processing events (may be null)</param>
        /// <returns>The total number of records that were exported</returns>
        public static int Export(BOCustomerSettings settings, Logger logger) {
            // Logging is optional: every logger call is guarded by a null check, so passing null
            // only silences messages and never changes what is exported. This START entry is
            // written before settings is checked, so when settings is null the log shows a START
            // with no matching END.
            if (logger != null) logger.Log("BOCustomer.Export(): START", Logger.LogType.Debug);
            //If the BOCustomerSettings object does not exist, throw exception
            if (settings == null) {
                // A null settings ends the method here, before any company is opened or any file
                // is created. The thrown type is the base Exception, so a caller that wants to
                // catch this case must catch Exception itself.
                throw (new Exception("BOCustomer.Export(): The BOCustomerSettings object that was passed is null."));
            }
            //Create a collection to hold the Customer objects
            BOCustomerCollection opCustomerCol = new BOCustomerCollection();

            // The logged name is only Filename plus ".xml". The path used by every file step below
            // also puts FileLocation and a backslash in front. For example, FileLocation "exports"
            // and Filename "cust" give "exports\cust.xml" for the exporter, the validator, the
            // reader and the writer alike.
            if (logger != null) logger.Log("BOCustomer.Export(): Exporting customers to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            //Log that we are getting customers 
            if (logger != null) logger.Log("Exporting customers...", Logger.LogType.Information);
            if (logger != null) logger.Log("Exporting customer data from Sage 50 to file...", Logger.LogType.Detail);
            // Percentage entries carry a number as text. The value -1 is sent at each step before
            // the write loop, and only the write loop later sends computed values from 0 to 100,
            // so a progress display sees -1 for all reading and validation work.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            //Open the existing Sage 50 company
            var App = Sage50Application.OpenCompany(settings);

            //Create an Exporter object and pass in an enum to specify which data entity we wish to export
            Export objExport = (Export)App.CreateExporter(PeachwIEObj.peachwIEObjCustomerList);

            //Clear the field list
            objExport.ClearExportFieldList();

            //ADD FIELDS----------------------------------------------------------------------------------------------
            // Add the fields you wish to include to the list.
            // The numbers are the field indexes of the customer list exporter.

            objExport.AddToExportFieldList(0);
            // The exporter is told which columns to produce only by integer index, and the calls
            // add them in strictly ascending order up to 319. Indexes 0 through 10 are always
            // requested. From 11 on, the list mixes unconditional runs, indexes guarded by
            // BOCustomerSettings flags, and indexes that are never requested. The exporter defines
            // which column each index stands for, so any change here has to be checked against the
            // exporter's own numbering, not against the element names used further down.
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
            // IncludeSalesTaxInfo guards a regular series of indexes spaced eight apart. The first
            // series runs 11, 19, 27 and so on up to 83, which is 10 indexes, since 11 + 8 × 9 =
            // 83. A second series further down runs 236, 244 and so on up to 316, which is 11
            // indexes, since 236 + 8 × 10 = 316. When the flag is false, all twenty-one are left
            // out together.
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(11);
            }
            // Index 12 is skipped with no flag at all. So is the index right after each of the
            // next guarded sales-tax indexes: 20, 28, 36, 44, 52, 60, 68 and 76 are never
            // requested. After 83 the gap stops and 84 follows directly, so the eight-step pattern
            // of skipped indexes does not continue past that point.
            objExport.AddToExportFieldList(13);
            objExport.AddToExportFieldList(14);
            objExport.AddToExportFieldList(15);
            objExport.AddToExportFieldList(16);
            objExport.AddToExportFieldList(17);
            objExport.AddToExportFieldList(18);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(19);
            }
            objExport.AddToExportFieldList(21);
            objExport.AddToExportFieldList(22);
            objExport.AddToExportFieldList(23);
            objExport.AddToExportFieldList(24);
            objExport.AddToExportFieldList(25);
            objExport.AddToExportFieldList(26);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(27);
            }
            objExport.AddToExportFieldList(29);
            objExport.AddToExportFieldList(30);
            objExport.AddToExportFieldList(31);
            objExport.AddToExportFieldList(32);
            objExport.AddToExportFieldList(33);
            objExport.AddToExportFieldList(34);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(35);
            }
            objExport.AddToExportFieldList(37);
            objExport.AddToExportFieldList(38);
            objExport.AddToExportFieldList(39);
            objExport.AddToExportFieldList(40);
            objExport.AddToExportFieldList(41);
            objExport.AddToExportFieldList(42);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(43);
            }
            objExport.AddToExportFieldList(45);
            objExport.AddToExportFieldList(46);
            objExport.AddToExportFieldList(47);
            objExport.AddToExportFieldList(48);
            objExport.AddToExportFieldList(49);
            objExport.AddToExportFieldList(50);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(51);
            }
            objExport.AddToExportFieldList(53);
            objExport.AddToExportFieldList(54);
            objExport.AddToExportFieldList(55);
            objExport.AddToExportFieldList(56);
            objExport.AddToExportFieldList(57);
            objExport.AddToExportFieldList(58);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(59);
            }
            objExport.AddToExportFieldList(61);
            objExport.AddToExportFieldList(62);
            objExport.AddToExportFieldList(63);
            objExport.AddToExportFieldList(64);
            objExport.AddToExportFieldList(65);
            objExport.AddToExportFieldList(66);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(67);
            }
            objExport.AddToExportFieldList(69);
            objExport.AddToExportFieldList(70);
            objExport.AddToExportFieldList(71);
            objExport.AddToExportFieldList(72);
            objExport.AddToExportFieldList(73);
            objExport.AddToExportFieldList(74);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(75);
            }
            objExport.AddToExportFieldList(77);
            objExport.AddToExportFieldList(78);
            objExport.AddToExportFieldList(79);
            objExport.AddToExportFieldList(80);
            objExport.AddToExportFieldList(81);
            objExport.AddToExportFieldList(82);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(83);
            }
            // Indexes 84 to 88 are always requested. Then come two single indexes, each with its
            // own flag, before the long unconditional run from 91 to 112 resumes.
            objExport.AddToExportFieldList(84);
            objExport.AddToExportFieldList(85);
            objExport.AddToExportFieldList(86);
            objExport.AddToExportFieldList(87);
            objExport.AddToExportFieldList(88);
            // Index 89 is requested only with IncludeSalesRepInfo. The writer gates the
            // Sales_Representative_ID element on the same flag and also on a non-empty SalesRepID,
            // and Sales_Rep_GUID needs the flag as well. So turning the flag off both narrows what
            // is asked of the exporter and removes those elements from the rewritten file.
            if (settings.IncludeSalesRepInfo) {
                objExport.AddToExportFieldList(89);
            }
            // Index 90 depends on IncludeDefaultSalesGLAccount. Later the writer still emits a
            // GL_Sales_Account element for every customer, but fills in its text only when this
            // flag is set. It emits GL_Sales_Acct_GUID only when IncludeGUIDs is set too, so these
            // two flags have to be read together.
            if (settings.IncludeDefaultSalesGLAccount) {
                objExport.AddToExportFieldList(90);
            }
            objExport.AddToExportFieldList(91);
            objExport.AddToExportFieldList(92);
            objExport.AddToExportFieldList(93);
            objExport.AddToExportFieldList(94);
            objExport.AddToExportFieldList(95);
            objExport.AddToExportFieldList(96);
            objExport.AddToExportFieldList(97);
            objExport.AddToExportFieldList(98);
            objExport.AddToExportFieldList(99);
            objExport.AddToExportFieldList(100);
            objExport.AddToExportFieldList(101);
            objExport.AddToExportFieldList(102);
            objExport.AddToExportFieldList(103);
            objExport.AddToExportFieldList(104);
            objExport.AddToExportFieldList(105);
            objExport.AddToExportFieldList(106);
            objExport.AddToExportFieldList(107);
            objExport.AddToExportFieldList(108);
            objExport.AddToExportFieldList(109);
            objExport.AddToExportFieldList(110);
            objExport.AddToExportFieldList(111);
            objExport.AddToExportFieldList(112);
            // Indexes 113 through 116 are never requested; the list jumps straight from 112 to
            // 117.
            objExport.AddToExportFieldList(117);
            objExport.AddToExportFieldList(118);
            // Index 119 follows IncludeDefaultCashGLAccount. The same flag decides in the writer
            // whether Payment_Default_Cash_Account gets any text and whether
            // Payment_Default_Cash_Account_GUID is written. The GUID element also needs
            // IncludeGUIDs.
            if (settings.IncludeDefaultCashGLAccount) {
                objExport.AddToExportFieldList(119);
            }
            objExport.AddToExportFieldList(120);
            objExport.AddToExportFieldList(121);
            objExport.AddToExportFieldList(122);
            objExport.AddToExportFieldList(123);
            objExport.AddToExportFieldList(124);
            objExport.AddToExportFieldList(125);

            // IncludeHistoricalSummaries covers two blocks: 126 to 130 here and 132 to 215 below.
            // They are split around index 131 so that the whole list stays ascending even though
            // 131 has its own flag. That ties 5 + 84 = 89 indexes to this one flag. In the writer,
            // the same flag gates the Last_Invoice, Last_Payment, Sales and Receipts elements as a
            // single block.
            if (settings.IncludeHistoricalSummaries) {
                objExport.AddToExportFieldList(126);
                objExport.AddToExportFieldList(127);
                objExport.AddToExportFieldList(128);
                objExport.AddToExportFieldList(129);
                objExport.AddToExportFieldList(130);
            }
            // Index 131 is the only field whose flag is also checked while reading. The
            // Customer_Balance handler below requires IncludeCurrentBalance, and the writer emits
            // Customer_Balance under the same condition. So with the flag off, CurrentBalance is
            // neither requested, parsed nor written.
            if (settings.IncludeCurrentBalance) {
                objExport.AddToExportFieldList(131);
            }
            if (settings.IncludeHistoricalSummaries) {
                objExport.AddToExportFieldList(132);
                objExport.AddToExportFieldList(133);
                objExport.AddToExportFieldList(134);
                objExport.AddToExportFieldList(135);
                objExport.AddToExportFieldList(136);
                objExport.AddToExportFieldList(137);
                objExport.AddToExportFieldList(138);
                objExport.AddToExportFieldList(139);
                objExport.AddToExportFieldList(140);
                objExport.AddToExportFieldList(141);
                objExport.AddToExportFieldList(142);
                objExport.AddToExportFieldList(143);
                objExport.AddToExportFieldList(144);
                objExport.AddToExportFieldList(145);
                objExport.AddToExportFieldList(146);
                objExport.AddToExportFieldList(147);
                objExport.AddToExportFieldList(148);
                objExport.AddToExportFieldList(149);
                objExport.AddToExportFieldList(150);
                objExport.AddToExportFieldList(151);
                objExport.AddToExportFieldList(152);
                objExport.AddToExportFieldList(153);
                objExport.AddToExportFieldList(154);
                objExport.AddToExportFieldList(155);
                objExport.AddToExportFieldList(156);
                objExport.AddToExportFieldList(157);
                objExport.AddToExportFieldList(158);
                objExport.AddToExportFieldList(159);
                objExport.AddToExportFieldList(160);
                objExport.AddToExportFieldList(161);
                objExport.AddToExportFieldList(162);
                objExport.AddToExportFieldList(163);
                objExport.AddToExportFieldList(164);
                objExport.AddToExportFieldList(165);
                objExport.AddToExportFieldList(166);
                objExport.AddToExportFieldList(167);
                objExport.AddToExportFieldList(168);
                objExport.AddToExportFieldList(169);
                objExport.AddToExportFieldList(170);
                objExport.AddToExportFieldList(171);
                objExport.AddToExportFieldList(172);
                objExport.AddToExportFieldList(173);
                objExport.AddToExportFieldList(174);
                objExport.AddToExportFieldList(175);
                objExport.AddToExportFieldList(176);
                objExport.AddToExportFieldList(177);
                objExport.AddToExportFieldList(178);
                objExport.AddToExportFieldList(179);
                objExport.AddToExportFieldList(180);
                objExport.AddToExportFieldList(181);
                objExport.AddToExportFieldList(182);
                objExport.AddToExportFieldList(183);
                objExport.AddToExportFieldList(184);
                objExport.AddToExportFieldList(185);
                objExport.AddToExportFieldList(186);
                objExport.AddToExportFieldList(187);
                objExport.AddToExportFieldList(188);
                objExport.AddToExportFieldList(189);
                objExport.AddToExportFieldList(190);
                objExport.AddToExportFieldList(191);
                objExport.AddToExportFieldList(192);
                objExport.AddToExportFieldList(193);
                objExport.AddToExportFieldList(194);
                objExport.AddToExportFieldList(195);
                objExport.AddToExportFieldList(196);
                objExport.AddToExportFieldList(197);
                objExport.AddToExportFieldList(198);
                objExport.AddToExportFieldList(199);
                objExport.AddToExportFieldList(200);
                objExport.AddToExportFieldList(201);
                objExport.AddToExportFieldList(202);
                objExport.AddToExportFieldList(203);
                objExport.AddToExportFieldList(204);
                objExport.AddToExportFieldList(205);
                objExport.AddToExportFieldList(206);
                objExport.AddToExportFieldList(207);
                objExport.AddToExportFieldList(208);
                objExport.AddToExportFieldList(209);
                objExport.AddToExportFieldList(210);
                objExport.AddToExportFieldList(211);
                objExport.AddToExportFieldList(212);
                objExport.AddToExportFieldList(213);
                objExport.AddToExportFieldList(214);
                objExport.AddToExportFieldList(215);
            }
            // Index 216 sits between two flagged groups and is always requested. It has to stay
            // outside both the historical block above and the GUID block below, or the ascending
            // order would break.
            objExport.AddToExportFieldList(216);
            // IncludeGUIDs adds indexes 217 to 220 as one block. In the writer, this flag alone
            // controls the customer's GUID element. The sales-rep, sales-account and cash-account
            // GUID elements each also need their own flag, so setting IncludeGUIDs by itself does
            // not bring back all four GUID elements.
            if (settings.IncludeGUIDs) {
                objExport.AddToExportFieldList(217);
                objExport.AddToExportFieldList(218);
                objExport.AddToExportFieldList(219);
                objExport.AddToExportFieldList(220);
            }
            // IncludeShipViaText drives both index 221 and the writer's Ship_Via_Text element. The
            // numeric Ship_Via element is written whatever this flag says.
            if (settings.IncludeShipViaText) {
                objExport.AddToExportFieldList(221);
            }
            objExport.AddToExportFieldList(222);
            // IncludePriceLevelText guards index 223 and, in the writer, the Pricing_Level_Text
            // element. The numeric Pricing_Level element is always written.
            if (settings.IncludePriceLevelText) {
                objExport.AddToExportFieldList(223);
            }
            // IncludeLastUpdateCounter guards index 224 and the writer's Last_Update_Counter
            // element. The reader accepts that element whenever it appears, without checking the
            // flag.
            if (settings.IncludeLastUpdateCounter) {
                objExport.AddToExportFieldList(224);
            }
            // Index 229 is skipped: the run goes from 225 to 228 and resumes at 230.
            objExport.AddToExportFieldList(225);
            objExport.AddToExportFieldList(226);
            objExport.AddToExportFieldList(227);
            objExport.AddToExportFieldList(228);
            objExport.AddToExportFieldList(230);
            objExport.AddToExportFieldList(231);
            objExport.AddToExportFieldList(232);
            objExport.AddToExportFieldList(233);
            objExport.AddToExportFieldList(234);
            objExport.AddToExportFieldList(235);
            // The second sales-tax series starts here. As in the first series, the index after
            // each guarded one is never requested, so 237, 245, 253, 261, 269, 277, 285, 293, 301
            // and 309 are all absent.
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(236);
            }
            objExport.AddToExportFieldList(238);
            objExport.AddToExportFieldList(239);
            objExport.AddToExportFieldList(240);
            objExport.AddToExportFieldList(241);
            objExport.AddToExportFieldList(242);
            objExport.AddToExportFieldList(243);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(244);
            }
            objExport.AddToExportFieldList(246);
            objExport.AddToExportFieldList(247);
            objExport.AddToExportFieldList(248);
            objExport.AddToExportFieldList(249);
            objExport.AddToExportFieldList(250);
            objExport.AddToExportFieldList(251);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(252);
            }
            objExport.AddToExportFieldList(254);
            objExport.AddToExportFieldList(255);
            objExport.AddToExportFieldList(256);
            objExport.AddToExportFieldList(257);
            objExport.AddToExportFieldList(258);
            objExport.AddToExportFieldList(259);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(260);
            }
            objExport.AddToExportFieldList(262);
            objExport.AddToExportFieldList(263);
            objExport.AddToExportFieldList(264);
            objExport.AddToExportFieldList(265);
            objExport.AddToExportFieldList(266);
            objExport.AddToExportFieldList(267);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(268);
            }
            objExport.AddToExportFieldList(270);
            objExport.AddToExportFieldList(271);
            objExport.AddToExportFieldList(272);
            objExport.AddToExportFieldList(273);
            objExport.AddToExportFieldList(274);
            objExport.AddToExportFieldList(275);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(276);
            }
            objExport.AddToExportFieldList(278);
            objExport.AddToExportFieldList(279);
            objExport.AddToExportFieldList(280);
            objExport.AddToExportFieldList(281);
            objExport.AddToExportFieldList(282);
            objExport.AddToExportFieldList(283);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(284);
            }
            objExport.AddToExportFieldList(286);
            objExport.AddToExportFieldList(287);
            objExport.AddToExportFieldList(288);
            objExport.AddToExportFieldList(289);
            objExport.AddToExportFieldList(290);
            objExport.AddToExportFieldList(291);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(292);
            }
            objExport.AddToExportFieldList(294);
            objExport.AddToExportFieldList(295);
            objExport.AddToExportFieldList(296);
            objExport.AddToExportFieldList(297);
            objExport.AddToExportFieldList(298);
            objExport.AddToExportFieldList(299);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(300);
            }
            objExport.AddToExportFieldList(302);
            objExport.AddToExportFieldList(303);
            objExport.AddToExportFieldList(304);
            objExport.AddToExportFieldList(305);
            objExport.AddToExportFieldList(306);
            objExport.AddToExportFieldList(307);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(308);
            }
            objExport.AddToExportFieldList(310);
            objExport.AddToExportFieldList(311);
            objExport.AddToExportFieldList(312);
            objExport.AddToExportFieldList(313);
            objExport.AddToExportFieldList(314);
            objExport.AddToExportFieldList(315);
            if (settings.IncludeSalesTaxInfo) {
                objExport.AddToExportFieldList(316);
            }
            // Unlike the earlier guarded indexes, 316 is followed directly by 317. The list then
            // ends with 317 to 319 unconditionally, and 319 is the highest index requested.
            objExport.AddToExportFieldList(317);
            objExport.AddToExportFieldList(318);
            objExport.AddToExportFieldList(319);
            //END ADD FIELDS-------------------------------------------------------------------------------------------

            //Include the headers in the file
            objExport.SetIncludeHeadersFlag(1);
            //Specify where we want Peach to save the output to
            objExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            //Specify the filetype we want, in this case XML
            objExport.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            //Finally, perform the export. This will save the file specified in our SetFilename function above.
            objExport.Export();

            //Make sure the export file is no longer in use by another process
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            //VALIDATE XML---------------------------------------------------------------------------------------------
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml")) {
                //If the export file exists, validate it prior to loading up the objects.
                if (logger != null) logger.Log("BOCustomer.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                // Validation runs only when the exporter actually left a file at the computed
                // path. If it did not, this block is skipped with no log entry, and the reading
                // step below fails with an exception when it tries to open the missing file.
                // Because validation comes before any parsing, whatever ValidateXMLFile does with
                // a malformed file happens before any customer objects are built.
                if (logger != null) logger.Log("Validating customer data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                //VALIDATE
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }
            //END VALIDATE---------------------------------------------------------------------------------------------

            //LOAD XML 2 OBJECTS---------------------------------------------------------------------------------------
            if (logger != null) logger.Log("BOCustomer.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            //READ SAGE XML FILE INTO MEMORY
            if (logger != null) logger.Log("BOCustomer.Export(): Reading customer information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            //declare variables
            Boolean foundAddress = false;
            // customerCount counts PAW_Customer start tags and is used only for the progress and
            // summary log messages. The method instead returns the size of opCustomerCol, which
            // grows only when a record reaches its closing PAW_Customer tag. foundAddress is
            // declared outside the record loop and shared by all customers: the bill-to block sets
            // it and the ship-to block clears it.
            int customerCount = 0;
            //open xml file
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // Setting XmlResolver to null stops the reader from fetching any external resource the
            // file refers to, such as an external DTD or entity. Parsing then works only from the
            // text inside the file.
            reader.XmlResolver = null;
            //loop through xml file
            while (reader.Read()) {
                //if we are on the customer rows of the output file
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Customer") {
                    // The name test is exact, so the root PAW_Customers element does not start a
                    // record; only each PAW_Customer start tag does. From here the inner loop
                    // consumes the record's nodes up to its matching end tag. The outer loop then
                    // goes on scanning for the next start tag.
                    customerCount++;
                    // A Detail line is logged for every record, so a large company produces one
                    // log entry per customer while reading, plus another per customer during
                    // writing.
                    if (logger != null) logger.Log("Loading customer data file. Currently parsing record " + customerCount + "...", Logger.LogType.Detail);
                    if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                    //create a custtomer object
                    BOCustomer objCustomer = new BOCustomer();
                    //Build object
                    while (reader.Read()) {
                        // ReadElementContentAsString returns the element's text and leaves the
                        // reader on the node after the end tag. The checks below then run on that
                        // node before the loop's next Read. An element that directly follows is
                        // still handled if its check comes later in this chain, but one whose
                        // check sits earlier is passed over by the next Read. The checks are in
                        // the same order as the elements the writer emits, and new checks must
                        // keep that order.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID") {
                            objCustomer.CustomerID = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Name") {
                            objCustomer.CustomerName = (string)reader.ReadElementContentAsString();
                        }
                        // Booleans are read by upper-casing the text and comparing it with TRUE.
                        // So "true" or "True" give true, while "FALSE", an empty element, or other
                        // text such as "1" give false. The writer emits only TRUE or FALSE, so a
                        // rewritten file reads back to the same values under this rule.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isProspect") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.IsProspect = true;
                            } else {
                                objCustomer.IsProspect = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.Inactive = true;
                            } else {
                                objCustomer.Inactive = false;
                            }
                        }
                        // ContactName and the other plain text fields are stored exactly as
                        // returned, with character entities already decoded. For example, "A &amp;
                        // B" in the file arrives as "A & B".
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ContactName") {
                            objCustomer.Contact = (string)reader.ReadElementContentAsString();
                        }
                        // The bill-to children share their names with the ship-to children (Line1,
                        // City, Country and so on). They are matched only inside this nested loop,
                        // which stops at the BillToAddress end tag. The main chain has no checks
                        // for those names, and the ship-to loop below reads the same names into
                        // separate address objects.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToAddress") {
                            //CREATE BILL TO ADDRESS
                            while (reader.Read()) {
                                // Line1, Line2, City, State, Zip and Country go to the customer's
                                // own address properties only while inside this loop. The loop
                                // ends at the BillToAddress end tag, not at Country, so a tax code
                                // after Country is still picked up here.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") {
                                    objCustomer.AddressLine1 = (string)reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2") {
                                    objCustomer.AddressLine2 = (string)reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "City") {
                                    objCustomer.City = (string)reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "State") {
                                    objCustomer.State = (string)reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip") {
                                    objCustomer.Zip = (string)reader.ReadElementContentAsString();
                                }
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country") {
                                    objCustomer.Country = (string)reader.ReadElementContentAsString();
                                }
                                // Inside the bill-to block, Sales_Tax_Code belongs to the customer
                                // and is stored in SalesTax. The same element name met later is
                                // routed to the last ship-to address instead.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code") {
                                    objCustomer.SalesTax = (string)reader.ReadElementContentAsString();
                                }
                                // Reaching the BillToAddress end tag is the only place
                                // foundAddress becomes true. That flag sends control into the
                                // ship-to loop on the same pass, so ship-to parsing always starts
                                // right after the bill-to block ends.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "BillToAddress") {
                                    foundAddress = true;
                                    break;
                                }
                            }
                        }
                        if (foundAddress == true) {
                            //Load Shipping Addresses
                            for (int i = 0; i < 20; i++) {
                                // A new address object is created for every iteration. When an
                                // iteration ends on Sales_Tax_Code instead of Country, that fresh
                                // object is dropped without being added, and only the tax code is
                                // kept, on the address added before it.
                                BOCustomerShipToAddress objShippingAddress = new BOCustomerShipToAddress();
                                while (reader.Read()) {
                                    // && binds tighter than ||, so this reads as "the node is a
                                    // Line1 element, or it is a Sales_Tax_Code element". The inner
                                    // tests then pick which of the two it is. Line2 through
                                    // Country are handled by the separate checks that follow, on
                                    // the node the Line1 read leaves behind.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1" || (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code")) {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line1") {
                                            objShippingAddress.Line1 = (string)reader.ReadElementContentAsString();
                                        } else if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Tax_Code") {
                                            int location = objCustomer.ShipToAddressList.Count;
                                            // Suppose the first ShipToAddress holds Line1 through
                                            // Country and then a Sales_Tax_Code. Iteration 0 adds
                                            // the address at Country, so Count becomes 1.
                                            // Iteration 1 then meets Sales_Tax_Code, location is
                                            // 1, and the code lands on entry 0, the address that
                                            // was just closed.
                                            objCustomer.ShipToAddressList[location - 1].SalesTax = (string)reader.ReadElementContentAsString();
                                            // Decrementing before break cancels the for loop's own
                                            // i++, so a tax code does not use up one of the twenty
                                            // slots. With i at 1 it becomes 0, then back to 1, and
                                            // the next Country still closes the second address.
                                            i--;
                                            break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Line2") {
                                        objShippingAddress.Line2 = (string)reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "City") {
                                        objShippingAddress.City = (string)reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "State") {
                                        objShippingAddress.State = (string)reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Zip") {
                                        objShippingAddress.Zip = (string)reader.ReadElementContentAsString();
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Country") {
                                        objShippingAddress.Country = (string)reader.ReadElementContentAsString();
                                        // Country is the last child read for an address, so
                                        // reaching it completes the object and adds it to
                                        // ShipToAddressList before the inner while is left. By
                                        // then ReadElementContentAsString has already moved past
                                        // the Country end tag.
                                        objCustomer.ShipToAddressList.Add(objShippingAddress);
                                        break;
                                    }
                                }
                            }
                            // Clearing the flag after the loop keeps later passes of the record
                            // loop, including those for the next customer, out of ship-to parsing
                            // until another BillToAddress end tag is seen.
                            foundAddress = false;
                        }
                        // After the ship-to loop ends, the reader sits on the node after the last
                        // Country or tax code. This check and the ones below run on that node in
                        // the same pass, which is why Customer_Type is tested here and not before
                        // the ship-to block.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Type") {
                            objCustomer.CustomerType = (string)reader.ReadElementContentAsString();
                        }
                        // PhoneNumbers has its own loop that ends at its end tag. The PhoneNumber
                        // entries inside it are told apart only by the value of their first
                        // attribute, not by the attribute's name.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumbers") {
                            while (reader.Read()) {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PhoneNumber") {
                                    // GetAttribute(0) returns the first attribute's value whatever
                                    // its name; the writer puts Key there. A value of "1" fills
                                    // Phone1 and "2" fills Phone2. Any other value leaves the
                                    // element unread, and the next Read steps into its text and
                                    // moves on. A PhoneNumber element with no attributes makes
                                    // GetAttribute(0) throw ArgumentOutOfRangeException.
                                    string type = reader.GetAttribute(0);
                                    if (type == "1") {
                                        objCustomer.Phone1 = (string)reader.ReadElementContentAsString();
                                    } else if (type == "2") {
                                        objCustomer.Phone2 = (string)reader.ReadElementContentAsString();
                                    }
                                }
                                // Stopping at the PhoneNumbers end tag hands control back to the
                                // main chain, which then meets FaxNumber on a later pass.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PhoneNumbers") {
                                    break;
                                }
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "FaxNumber") {
                            objCustomer.Fax = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "EMail_Address") {
                            objCustomer.Email = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Web_Address") {
                            objCustomer.Website = (string)reader.ReadElementContentAsString();
                        }
                        // Sales_Representative_ID, GL_Sales_Account and their GUID elements are
                        // read whenever they appear. The flags that decide whether they are
                        // written back out are checked only in the writer.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Representative_ID") {
                            objCustomer.SalesRepID = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Account_Number") {
                            objCustomer.AccountNumber = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales_Rep_GUID") {
                            objCustomer.SalesRepGUID = (string)reader.ReadElementContentAsString();
                        }
                        // When the default sales account is not wanted, the writer emits an empty
                        // GL_Sales_Account element. Reading an empty element gives an empty string
                        // here, not null.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Account") {
                            objCustomer.SalesAccount = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL_Sales_Acct_GUID") {
                            objCustomer.SalesAccountGUID = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Open_Purchase_Order_Number") {
                            objCustomer.OpenPONumber = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via") {
                            // ReadElementContentAsInt parses the text as an XML integer and throws
                            // if it is empty or not a whole number: "3" is accepted, "3.0" is not.
                            // The same applies to Pricing_Level, Due_Days, Discount_Days,
                            // Last_Update_Counter and the other int fields below.
                            objCustomer.ShipVia = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Ship_Via_Text") {
                            objCustomer.ShipViaText = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Resale_Number") {
                            objCustomer.ResaleNumber = (string)reader.ReadElementContentAsString();
                        }
                        // Pricing_Level is an int like Ship_Via. Pricing_Level_Text is kept as
                        // text and written back only when IncludePriceLevelText is set.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level") {
                            objCustomer.PricingLevel = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Pricing_Level_Text") {
                            objCustomer.PriceLevelText = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Standard_Terms") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.UseStandardTerms = true;
                            } else {
                                objCustomer.UseStandardTerms = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_COD_Terms") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.CodTerms = true;
                            } else {
                                objCustomer.CodTerms = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Prepaid_Terms") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.PrepaidTerms = true;
                            } else {
                                objCustomer.PrepaidTerms = false;
                            }
                        }
                        // Terms_Type is read with the TRUE rule above and stored in DaysIsActual.
                        // The writer turns it back into TRUE or FALSE under the same element name.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Terms_Type") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.DaysIsActual = true;
                            } else {
                                objCustomer.DaysIsActual = false;
                            }
                        }
                        // Due_Days and Discount_Days must be whole numbers: a day count of "30"
                        // parses, while an empty element throws and ends the whole export.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Due_Days") {
                            objCustomer.DueDays = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Days") {
                            objCustomer.DiscountDays = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Discount_Percent") {
                            // Commas are stripped before conversion, so "1,234.50" becomes
                            // 1234.50. Convert.ToDecimal uses the invariant culture for the
                            // decimal point, and empty text throws.
                            objCustomer.DiscountPercent = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Limit") {
                            // Credit_Limit goes through the same conversion as Discount_Percent.
                            // "12,500.00" becomes 12500.00, and a negative value such as "-250.00"
                            // keeps its sign.
                            objCustomer.CreditLimit = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Charge_Finance_Charges") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.ChargeFinanceCharges = true;
                            } else {
                                objCustomer.ChargeFinanceCharges = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Use_Due_Month_End_Terms") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.DueMonthEndTerms = true;
                            } else {
                                objCustomer.DueMonthEndTerms = false;
                            }
                        }
                        // The Payment_Default fields are plain strings copied unchanged. The
                        // reader and writer use exactly the same element names, which the
                        // exact-name tests require.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cardholder_Name") {
                            objCustomer.CreditCardHoldersName = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address1") {
                            objCustomer.CreditCardAddressLine1 = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Address2") {
                            objCustomer.CreditCardAddressLine2 = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_City") {
                            objCustomer.CreditCardCity = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_State") {
                            objCustomer.CreditCardState = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Zip") {
                            objCustomer.CreditCardZip = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Country") {
                            objCustomer.CreditCardCountry = (string)reader.ReadElementContentAsString();
                        }
                        // CC_STORED_ACCOUNT_REFERENCE keeps its upper-case spelling in both the
                        // reader and the writer. A change in case on either side would stop the
                        // value from being read back.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_STORED_ACCOUNT_REFERENCE") {
                            objCustomer.CreditCardStoredReference = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Use_Receipt_Settings") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.UseReceiptSettings = true;
                            } else {
                                objCustomer.UseReceiptSettings = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Payment_Method") {
                            objCustomer.CustomerPaymentMethod = (string)reader.ReadElementContentAsString();
                        }
                        // Payment_Default_Cash_Account is read even when
                        // IncludeDefaultCashGLAccount is off. In that case the writer drops the
                        // text and outputs the element empty.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account") {
                            objCustomer.CustomerCashAccount = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Payment_Default_Cash_Account_GUID") {
                            objCustomer.CashAccountGUID = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomFields") {
                            // i counts CustomField elements inside this customer's CustomFields
                            // block and starts at 0 each time the block is entered, so the first
                            // CustomField maps to CustomField1. It is separate from the ship-to
                            // loop's counter of the same name.
                            int i = 0;
                            while (reader.Read()) {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "CustomField") {
                                    i++;
                                    while (reader.Read()) {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                            // Only positions 1 to 5 are stored. With three
                                            // CustomField entries, CustomField1 to 3 are filled
                                            // and 4 and 5 keep their initial values. A sixth entry
                                            // makes i equal 6, its Value is not read, and the loop
                                            // walks past its text to the CustomField end tag.
                                            if (i == 1) {
                                                objCustomer.CustomField1 = (string)reader.ReadElementContentAsString();
                                            } else if (i == 2) {
                                                objCustomer.CustomField2 = (string)reader.ReadElementContentAsString();
                                            } else if (i == 3) {
                                                objCustomer.CustomField3 = (string)reader.ReadElementContentAsString();
                                            } else if (i == 4) {
                                                objCustomer.CustomField4 = (string)reader.ReadElementContentAsString();
                                            } else if (i == 5) {
                                                objCustomer.CustomField5 = (string)reader.ReadElementContentAsString();
                                            }
                                        }
                                        // Each CustomField is read by a nested loop that ends at
                                        // its own end tag, so a Value element only counts for the
                                        // CustomField that encloses it.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomField") {
                                            break;
                                        }
                                    }
                                }
                                // The CustomFields end tag ends the block. Position alone picks
                                // the property, so an Index attribute on Value has no effect on
                                // which CustomField is filled.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomFields") {
                                    break;
                                }
                            }
                        }
                        // Customer_Since_Date stays a string with no date parsing. An empty value
                        // here makes the writer skip the element entirely instead of emitting an
                        // empty date.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Since_Date") {
                            objCustomer.CustomerSinceDate = (string)reader.ReadElementContentAsString();
                        }
                        // With IncludeCurrentBalance off, a Customer_Balance element that does
                        // appear is not consumed here. The loop's next Read steps into its text
                        // and the value is ignored, leaving CurrentBalance at its initial value.
                        if (settings.IncludeCurrentBalance && reader.NodeType == XmlNodeType.Element && reader.Name == "Customer_Balance") {
                            objCustomer.CurrentBalance = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Date") {
                            objCustomer.LastInvoiceDate = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Invoice_Amount") {
                            // Last invoice and payment amounts use the comma-stripping decimal
                            // conversion, while their dates stay as plain strings.
                            objCustomer.LastInvoiceAmount = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Date") {
                            objCustomer.LastPaymentDate = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Payment_Amount") {
                            objCustomer.LastPaymentAmount = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Sales periods run from 1 to 41, but positions 14 and 28 are named
                        // Sales-Last_Year_Close and Sales-This_Year_Close and go to their own
                        // properties. No SalesPeriod14 or SalesPeriod28 property is set here.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_1") {
                            objCustomer.SalesPeriod1 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_2") {
                            objCustomer.SalesPeriod2 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_3") {
                            objCustomer.SalesPeriod3 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_4") {
                            objCustomer.SalesPeriod4 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_5") {
                            objCustomer.SalesPeriod5 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_6") {
                            objCustomer.SalesPeriod6 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_7") {
                            objCustomer.SalesPeriod7 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_8") {
                            objCustomer.SalesPeriod8 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_9") {
                            objCustomer.SalesPeriod9 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_10") {
                            objCustomer.SalesPeriod10 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_11") {
                            objCustomer.SalesPeriod11 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_12") {
                            objCustomer.SalesPeriod12 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_13") {
                            objCustomer.SalesPeriod13 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Last_Year_Close") {
                            objCustomer.SalesLastYearClose = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_15") {
                            objCustomer.SalesPeriod15 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_16") {
                            objCustomer.SalesPeriod16 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_17") {
                            objCustomer.SalesPeriod17 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_18") {
                            objCustomer.SalesPeriod18 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_19") {
                            objCustomer.SalesPeriod19 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_20") {
                            objCustomer.SalesPeriod20 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_21") {
                            objCustomer.SalesPeriod21 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_22") {
                            objCustomer.SalesPeriod22 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_23") {
                            objCustomer.SalesPeriod23 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_24") {
                            objCustomer.SalesPeriod24 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_25") {
                            objCustomer.SalesPeriod25 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_26") {
                            objCustomer.SalesPeriod26 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_27") {
                            objCustomer.SalesPeriod27 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Sales-This_Year_Close takes position 28, between periods 27 and 29,
                        // matching the order the writer emits.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-This_Year_Close") {
                            objCustomer.SalesThisYearClose = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_29") {
                            objCustomer.SalesPeriod29 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_30") {
                            objCustomer.SalesPeriod30 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_31") {
                            objCustomer.SalesPeriod31 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_32") {
                            objCustomer.SalesPeriod32 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_33") {
                            objCustomer.SalesPeriod33 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_34") {
                            objCustomer.SalesPeriod34 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_35") {
                            objCustomer.SalesPeriod35 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_36") {
                            objCustomer.SalesPeriod36 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_37") {
                            objCustomer.SalesPeriod37 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_38") {
                            objCustomer.SalesPeriod38 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_39") {
                            objCustomer.SalesPeriod39 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_40") {
                            objCustomer.SalesPeriod40 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Sales-Period_41") {
                            objCustomer.SalesPeriod41 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // Receipts follow the same 41-position layout as sales, with
                        // Receipts-Last_Year_Close and Receipts-This_Year_Close in place of
                        // periods 14 and 28.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_1") {
                            objCustomer.ReceiptsPeriod1 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_2") {
                            objCustomer.ReceiptsPeriod2 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_3") {
                            objCustomer.ReceiptsPeriod3 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_4") {
                            objCustomer.ReceiptsPeriod4 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_5") {
                            objCustomer.ReceiptsPeriod5 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_6") {
                            objCustomer.ReceiptsPeriod6 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_7") {
                            objCustomer.ReceiptsPeriod7 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_8") {
                            objCustomer.ReceiptsPeriod8 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_9") {
                            objCustomer.ReceiptsPeriod9 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_10") {
                            objCustomer.ReceiptsPeriod10 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_11") {
                            objCustomer.ReceiptsPeriod11 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_12") {
                            objCustomer.ReceiptsPeriod12 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_13") {
                            objCustomer.ReceiptsPeriod13 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Last_Year_Close") {
                            objCustomer.ReceiptsLastYearClose = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_15") {
                            objCustomer.ReceiptsPeriod15 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_16") {
                            objCustomer.ReceiptsPeriod16 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_17") {
                            objCustomer.ReceiptsPeriod17 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_18") {
                            objCustomer.ReceiptsPeriod18 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_19") {
                            objCustomer.ReceiptsPeriod19 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_20") {
                            objCustomer.ReceiptsPeriod20 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_21") {
                            objCustomer.ReceiptsPeriod21 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_22") {
                            objCustomer.ReceiptsPeriod22 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_23") {
                            objCustomer.ReceiptsPeriod23 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_24") {
                            objCustomer.ReceiptsPeriod24 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_25") {
                            objCustomer.ReceiptsPeriod25 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_26") {
                            objCustomer.ReceiptsPeriod26 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_27") {
                            objCustomer.ReceiptsPeriod27 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-This_Year_Close") {
                            objCustomer.ReceiptsThisYearClose = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_29") {
                            objCustomer.ReceiptsPeriod29 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_30") {
                            objCustomer.ReceiptsPeriod30 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_31") {
                            objCustomer.ReceiptsPeriod31 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_32") {
                            objCustomer.ReceiptsPeriod32 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_33") {
                            objCustomer.ReceiptsPeriod33 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_34") {
                            objCustomer.ReceiptsPeriod34 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_35") {
                            objCustomer.ReceiptsPeriod35 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_36") {
                            objCustomer.ReceiptsPeriod36 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_37") {
                            objCustomer.ReceiptsPeriod37 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_38") {
                            objCustomer.ReceiptsPeriod38 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_39") {
                            objCustomer.ReceiptsPeriod39 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_40") {
                            objCustomer.ReceiptsPeriod40 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Receipts-Period_41") {
                            objCustomer.ReceiptsPeriod41 = Convert.ToDecimal(((string)reader.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // The test is an exact name match, so Sales_Rep_GUID and the other longer
                        // GUID names never reach this branch; only the element named GUID sets
                        // CustomerGUID.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GUID") {
                            objCustomer.CustomerGUID = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Last_Update_Counter") {
                            objCustomer.LastUpdateCounter = (int)reader.ReadElementContentAsInt();
                        }
                        // Form_Delivery_Method, Credit_Status and ID_Replacement follow the same
                        // whole-number rule as Ship_Via.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Form_Delivery_Method") {
                            objCustomer.FormDeliveryMethod = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "CC_Sales_Representative") {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                objCustomer.CCSalesRep = true;
                            } else {
                                objCustomer.CCSalesRep = false;
                            }
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit_Status") {
                            objCustomer.CreditStatus = (int)reader.ReadElementContentAsInt();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID_Replacement") {
                            objCustomer.IDReplacement = (int)reader.ReadElementContentAsInt();
                        }
                        // BillToFirstName and BillToLastName are the last fields read before the
                        // record's end tag, and the writer also writes them last. A field added
                        // after them must keep the same position in both places.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToFirstName") {
                            objCustomer.BillToContactFirstName = (string)reader.ReadElementContentAsString();
                        }
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "BillToLastName") {
                            objCustomer.BillToContactLastName = (string)reader.ReadElementContentAsString();
                        }
                        //end of the customer record when we arrive at the /PAW_Customer element. Add the customer to the collection
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Customer") {
                            // A customer is added to the collection only when its closing
                            // PAW_Customer tag is reached. The break then returns control to the
                            // outer loop, which scans for the next PAW_Customer start tag. A
                            // record with a start tag but no closing tag is counted in
                            // customerCount but never added.
                            opCustomerCol.Add(objCustomer);
                            break;
                        }
                    }
                }
            }
            //close xml file
            reader.Close();
            //Done
            if (logger != null) logger.Log("BOCustomer.Export(): Customer objects successfully built.", Logger.LogType.Debug);
            // This summary reports customerCount, the number of start tags seen, not the
            // collection size that the method returns.
            if (logger != null) logger.Log(customerCount + " customers successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The reader was closed just above, and this check runs before the same path is opened
            // again for writing. The writer overwrites the exporter's file, so the reader must be
            // finished with it first.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            //END LOAD XML 2 OBJECTS-----------------------------------------------------------------------------------

            //WRITE XML 2 FILE STARTS HERE-----------------------------------------------------------------------------
            if (logger != null) logger.Log("BOCustomer.Export(): Writing customer information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            // The rewrite goes to the same path the exporter wrote and the reader just read, so
            // the exporter's original layout is replaced. The XmlTextWriter constructor that takes
            // a path and UTF8 creates or truncates that file as soon as it is built.
            XmlTextWriter outputWriter;
            //create the output file, set to Indented for easier human reading
            outputWriter = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            outputWriter.Formatting = System.Xml.Formatting.Indented;
            // No WriteStartDocument call comes first, so the file starts directly with the
            // PAW_Customers element and has no XML declaration line.
            outputWriter.WriteStartElement("PAW_Customers");
            //Required namespacing for Sage 50 to reliably import
            outputWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            // These namespace declarations are written as plain attributes on the root. The xsi
            // prefix on every later xsi:type attribute, and the paw prefix inside their values,
            // depend on these declarations being present.
            outputWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            outputWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");
            //Loop through all customer objects in the customer objects
            int customerIndex = 0;
            foreach (BOCustomer item in opCustomerCol) {
                customerIndex++;
                if (logger != null) logger.Log("Writing data for customer " + customerIndex + " of " + opCustomerCol.Count + " to file...", Logger.LogType.Detail);
                // Progress uses decimal division so the result does not truncate to zero. For
                // customer 1 of 3, 1 / 3 × 100 is 33.33, cast to int as 33; customer 3 of 3 gives
                // 100. The loop body only runs when the collection has items, so the count is
                // never zero here.
                if (logger != null) logger.Log((int)(((decimal)customerIndex / (decimal)opCustomerCol.Count) * 100) + "", Logger.LogType.Percentage);
                outputWriter.WriteStartElement("PAW_Customer");
                outputWriter.WriteAttributeString("xsi:type", "paw:customer");
                outputWriter.WriteStartElement("ID");
                outputWriter.WriteAttributeString("xsi:type", "paw:id");
                outputWriter.WriteString(item.CustomerID);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Name");
                // WriteString escapes markup characters, so a name like "A & B" is stored as "A
                // &amp; B", and the reader's ReadElementContentAsString decodes it back to "A &
                // B".
                outputWriter.WriteString(item.CustomerName);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("isProspect");
                // Booleans are written as upper-case TRUE or FALSE, which is exactly what the
                // reader's upper-case comparison recognizes.
                if (item.IsProspect) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("isInactive");
                if (item.Inactive) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("ContactName");
                outputWriter.WriteString(item.Contact);
                outputWriter.WriteEndElement();
                // BillToAddress holds six address children plus an optional tax code, in the same
                // order the bill-to loop reads them. On reading, its end tag is what starts
                // ship-to parsing.
                outputWriter.WriteStartElement("BillToAddress");
                outputWriter.WriteStartElement("Line1");
                outputWriter.WriteString(item.AddressLine1);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Line2");
                outputWriter.WriteString(item.AddressLine2);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("City");
                outputWriter.WriteString(item.City);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("State");
                outputWriter.WriteString(item.State);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Zip");
                outputWriter.WriteString(item.Zip);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Country");
                outputWriter.WriteString(item.Country);
                outputWriter.WriteEndElement();
                // The bill-to Sales_Tax_Code is written only when IncludeSalesTaxInfo is set and
                // SalesTax has text. It stays inside BillToAddress so the reader's bill-to loop
                // picks it up again. SalesTax must not be null here, because its Length is read.
                if (settings.IncludeSalesTaxInfo && item.SalesTax.Length > 0) {
                    outputWriter.WriteStartElement("Sales_Tax_Code");
                    outputWriter.WriteAttributeString("xsi:type", "paw:id");
                    outputWriter.WriteString(item.SalesTax);
                    outputWriter.WriteEndElement();
                }
                outputWriter.WriteEndElement();
                // ShipToAddresses is always opened and closed, so a customer with an empty
                // ShipToAddressList still gets the wrapper element, just with no ShipToAddress
                // children.
                outputWriter.WriteStartElement("ShipToAddresses");

                // Ship-to addresses are written in list order, each as a ShipToAddress wrapper
                // with six address children and an optional tax code.
                foreach (BOCustomerShipToAddress shippingAddress in item.ShipToAddressList) {
                    outputWriter.WriteStartElement("ShipToAddress");
                    outputWriter.WriteStartElement("Line1");
                    outputWriter.WriteString(shippingAddress.Line1);
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Line2");
                    outputWriter.WriteString(shippingAddress.Line2);
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("City");
                    outputWriter.WriteString(shippingAddress.City);
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("State");
                    outputWriter.WriteString(shippingAddress.State);
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Zip");
                    outputWriter.WriteString(shippingAddress.Zip);
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Country");
                    outputWriter.WriteString(shippingAddress.Country);
                    outputWriter.WriteEndElement();
                    // A ship-to tax code is written after that address's Country. This matches the
                    // reader's rule that a Sales_Tax_Code after Country belongs to the last
                    // address added.
                    if (settings.IncludeSalesTaxInfo && shippingAddress.SalesTax.Length > 0) {
                        outputWriter.WriteStartElement("Sales_Tax_Code");
                        outputWriter.WriteAttributeString("xsi:type", "paw:id");
                        outputWriter.WriteString(shippingAddress.SalesTax);
                        outputWriter.WriteEndElement();
                    }
                    outputWriter.WriteEndElement();
                }

                outputWriter.WriteEndElement();
                // Customer_Type follows ShipToAddresses, the point at which the reader checks for
                // it once the ship-to loop has finished.
                outputWriter.WriteStartElement("Customer_Type");
                outputWriter.WriteString(item.CustomerType);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("PhoneNumbers");
                outputWriter.WriteStartElement("PhoneNumber");
                // Key is the only attribute on each PhoneNumber, so it is what the reader's
                // GetAttribute(0) returns: "1" for Phone1 and "2" for Phone2. Both phone elements
                // are written even when empty.
                outputWriter.WriteAttributeString("Key", "1");
                outputWriter.WriteString(item.Phone1);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("PhoneNumber");
                outputWriter.WriteAttributeString("Key", "2");
                outputWriter.WriteString(item.Phone2);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("FaxNumber");
                outputWriter.WriteString(item.Fax);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("EMail_Address");
                outputWriter.WriteString(item.Email);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Web_Address");
                outputWriter.WriteString(item.Website);
                outputWriter.WriteEndElement();
                // Sales_Representative_ID appears only when IncludeSalesRepInfo is set and
                // SalesRepID is not empty. Otherwise the element is left out entirely instead of
                // being written empty.
                if (settings.IncludeSalesRepInfo && item.SalesRepID.Length > 0) {
                    outputWriter.WriteStartElement("Sales_Representative_ID");
                    outputWriter.WriteAttributeString("xsi:type", "paw:id");
                    outputWriter.WriteString(item.SalesRepID);
                    outputWriter.WriteEndElement();
                }
                // Account_Number is always written, between the optional sales-rep ID and its
                // optional GUID.
                outputWriter.WriteStartElement("Account_Number");
                outputWriter.WriteString(item.AccountNumber);
                outputWriter.WriteEndElement();
                // Sales_Rep_GUID needs all three conditions: GUIDs wanted, sales-rep data wanted,
                // and a rep ID present. With IncludeGUIDs true but IncludeSalesRepInfo false, the
                // rep GUID is left out.
                if (settings.IncludeGUIDs && settings.IncludeSalesRepInfo && item.SalesRepID.Length > 0) {
                    outputWriter.WriteStartElement("Sales_Rep_GUID");
                    outputWriter.WriteString(item.SalesRepGUID);
                    outputWriter.WriteEndElement();
                }
                outputWriter.WriteStartElement("GL_Sales_Account");
                outputWriter.WriteAttributeString("xsi:type", "paw:id");
                // GL_Sales_Account is always written with its xsi:type attribute, but gets text
                // only when IncludeDefaultSalesGLAccount is set. Otherwise the customer gets an
                // empty element, not a missing one.
                if (settings.IncludeDefaultSalesGLAccount) {
                    outputWriter.WriteString(item.SalesAccount);
                }
                outputWriter.WriteEndElement();
                if (settings.IncludeGUIDs && settings.IncludeDefaultSalesGLAccount) {
                    outputWriter.WriteStartElement("GL_Sales_Acct_GUID");
                    outputWriter.WriteString(item.SalesAccountGUID);
                    outputWriter.WriteEndElement();
                }
                outputWriter.WriteStartElement("Open_Purchase_Order_Number");
                outputWriter.WriteString(item.OpenPONumber);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Ship_Via");
                // Ship_Via is an int turned into text by string concatenation. The reader parses
                // it back as an integer.
                outputWriter.WriteString(item.ShipVia + "");
                outputWriter.WriteEndElement();
                if (settings.IncludeShipViaText) {
                    outputWriter.WriteStartElement("Ship_Via_Text");
                    outputWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
                    outputWriter.WriteString(item.ShipViaText);
                    outputWriter.WriteEndElement();
                }
                outputWriter.WriteStartElement("Resale_Number");
                outputWriter.WriteString(item.ResaleNumber);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Pricing_Level");
                outputWriter.WriteString(item.PricingLevel + "");
                outputWriter.WriteEndElement();
                // Pricing_Level_Text uses the same flag as its export index. The numeric
                // Pricing_Level just above is always written.
                if (settings.IncludePriceLevelText) {
                    outputWriter.WriteStartElement("Pricing_Level_Text");
                    outputWriter.WriteString(item.PriceLevelText);
                    outputWriter.WriteEndElement();
                }
                outputWriter.WriteStartElement("Use_Standard_Terms");
                if (item.UseStandardTerms) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Use_COD_Terms");
                if (item.CodTerms) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Use_Prepaid_Terms");
                if (item.PrepaidTerms) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Terms_Type");
                if (item.DaysIsActual) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                // Day counts are written as plain integer text so that ReadElementContentAsInt can
                // parse them back.
                outputWriter.WriteStartElement("Due_Days");
                outputWriter.WriteString(item.DueDays + "");
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Discount_Days");
                outputWriter.WriteString(item.DiscountDays + "");
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Discount_Percent");
                // Decimal output uses the invariant culture without thousands separators; the
                // reader's comma stripping is what accepts grouped input.
                outputWriter.WriteString(item.DiscountPercent.ToString(CultureInfo.InvariantCulture));
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Credit_Limit");
                outputWriter.WriteString(item.CreditLimit.ToString(CultureInfo.InvariantCulture));
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Charge_Finance_Charges");
                if (item.ChargeFinanceCharges) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Use_Due_Month_End_Terms");
                if (item.DueMonthEndTerms) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Cardholder_Name");
                outputWriter.WriteString(item.CreditCardHoldersName);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Address1");
                outputWriter.WriteString(item.CreditCardAddressLine1);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Address2");
                outputWriter.WriteString(item.CreditCardAddressLine2);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_City");
                outputWriter.WriteString(item.CreditCardCity);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_State");
                outputWriter.WriteString(item.CreditCardState);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Zip");
                outputWriter.WriteString(item.CreditCardZip);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Country");
                outputWriter.WriteString(item.CreditCardCountry);
                outputWriter.WriteEndElement();
                // The element name keeps its upper-case spelling to match the reader's exact test.
                outputWriter.WriteStartElement("CC_STORED_ACCOUNT_REFERENCE");
                outputWriter.WriteString(item.CreditCardStoredReference);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Use_Receipt_Settings");
                if (item.UseReceiptSettings) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Payment_Method");
                outputWriter.WriteString(item.CustomerPaymentMethod);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Payment_Default_Cash_Account");
                // Like GL_Sales_Account, Payment_Default_Cash_Account is always present but holds
                // CustomerCashAccount only when IncludeDefaultCashGLAccount is set.
                if (settings.IncludeDefaultCashGLAccount) {
                    outputWriter.WriteString(item.CustomerCashAccount);
                }
                outputWriter.WriteEndElement();
                // The cash-account GUID needs both IncludeGUIDs and IncludeDefaultCashGLAccount,
                // while the account element above needs neither to be present.
                if (settings.IncludeGUIDs && settings.IncludeDefaultCashGLAccount) {
                    outputWriter.WriteStartElement("Payment_Default_Cash_Account_GUID");
                    outputWriter.WriteString(item.CashAccountGUID);
                    outputWriter.WriteEndElement();
                }
                // Exactly five CustomField entries are always written, each wrapping a Value with
                // an Index attribute. The reader ignores Index and maps by position, so these five
                // come back as CustomField1 to 5 in the same order.
                outputWriter.WriteStartElement("CustomFields");
                outputWriter.WriteStartElement("CustomField");
                outputWriter.WriteStartElement("Value");
                outputWriter.WriteAttributeString("Index", "1");
                outputWriter.WriteString(item.CustomField1);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("CustomField");
                outputWriter.WriteStartElement("Value");
                outputWriter.WriteAttributeString("Index", "2");
                outputWriter.WriteString(item.CustomField2);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("CustomField");
                outputWriter.WriteStartElement("Value");
                outputWriter.WriteAttributeString("Index", "3");
                outputWriter.WriteString(item.CustomField3);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("CustomField");
                outputWriter.WriteStartElement("Value");
                outputWriter.WriteAttributeString("Index", "4");
                outputWriter.WriteString(item.CustomField4);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("CustomField");
                outputWriter.WriteStartElement("Value");
                outputWriter.WriteAttributeString("Index", "5");
                outputWriter.WriteString(item.CustomField5);
                outputWriter.WriteEndElement();
                outputWriter.WriteEndElement();
                // This third end call closes CustomFields, after each CustomField has closed its
                // Value and then itself.
                outputWriter.WriteEndElement();
                // Dates are written only when not empty, and then with xsi:type paw:date. The text
                // is written exactly as it was read, with no date formatting.
                if (item.CustomerSinceDate.Length > 0) {
                    outputWriter.WriteStartElement("Customer_Since_Date");
                    outputWriter.WriteAttributeString("xsi:type", "paw:date");
                    outputWriter.WriteString(item.CustomerSinceDate);
                    outputWriter.WriteEndElement();
                }
                // Customer_Balance uses the same flag that gated its export index and its parsing,
                // so with the flag off the element is absent here too.
                if (settings.IncludeCurrentBalance) {
                    outputWriter.WriteStartElement("Customer_Balance");
                    outputWriter.WriteString(item.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                }
                // All historical elements sit under IncludeHistoricalSummaries, the flag that also
                // requested their export indexes. With it off, no Last_Invoice, Last_Payment,
                // Sales or Receipts element is written, even if values were read.
                if (settings.IncludeHistoricalSummaries) {
                    if (item.LastInvoiceDate.Length > 0) {
                        outputWriter.WriteStartElement("Last_Invoice_Date");
                        outputWriter.WriteAttributeString("xsi:type", "paw:date");
                        outputWriter.WriteString(item.LastInvoiceDate);
                        outputWriter.WriteEndElement();
                    }
                    // The amount is written even when the matching date was empty and skipped, so
                    // an amount can appear without its date.
                    outputWriter.WriteStartElement("Last_Invoice_Amount");
                    outputWriter.WriteString(item.LastInvoiceAmount.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    if (item.LastPaymentDate.Length > 0) {
                        outputWriter.WriteStartElement("Last_Payment_Date");
                        outputWriter.WriteAttributeString("xsi:type", "paw:date");
                        outputWriter.WriteString(item.LastPaymentDate);
                        outputWriter.WriteEndElement();
                    }
                    outputWriter.WriteStartElement("Last_Payment_Amount");
                    outputWriter.WriteString(item.LastPaymentAmount.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    // Every Sales and Receipts amount goes through the invariant ToString, so
                    // 1234.5m is written as 1234.5 with a point as the decimal separator, whatever
                    // the machine's culture.
                    outputWriter.WriteStartElement("Sales-Period_1");
                    outputWriter.WriteString(item.SalesPeriod1.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_2");
                    outputWriter.WriteString(item.SalesPeriod2.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_3");
                    outputWriter.WriteString(item.SalesPeriod3.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_4");
                    outputWriter.WriteString(item.SalesPeriod4.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_5");
                    outputWriter.WriteString(item.SalesPeriod5.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_6");
                    outputWriter.WriteString(item.SalesPeriod6.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_7");
                    outputWriter.WriteString(item.SalesPeriod7.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_8");
                    outputWriter.WriteString(item.SalesPeriod8.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_9");
                    outputWriter.WriteString(item.SalesPeriod9.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_10");
                    outputWriter.WriteString(item.SalesPeriod10.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_11");
                    outputWriter.WriteString(item.SalesPeriod11.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_12");
                    outputWriter.WriteString(item.SalesPeriod12.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_13");
                    outputWriter.WriteString(item.SalesPeriod13.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    // Last_Year_Close is written between periods 13 and 15, keeping the
                    // 41-position order the reader expects.
                    outputWriter.WriteStartElement("Sales-Last_Year_Close");
                    outputWriter.WriteString(item.SalesLastYearClose.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_15");
                    outputWriter.WriteString(item.SalesPeriod15.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_16");
                    outputWriter.WriteString(item.SalesPeriod16.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_17");
                    outputWriter.WriteString(item.SalesPeriod17.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_18");
                    outputWriter.WriteString(item.SalesPeriod18.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_19");
                    outputWriter.WriteString(item.SalesPeriod19.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_20");
                    outputWriter.WriteString(item.SalesPeriod20.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_21");
                    outputWriter.WriteString(item.SalesPeriod21.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_22");
                    outputWriter.WriteString(item.SalesPeriod22.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_23");
                    outputWriter.WriteString(item.SalesPeriod23.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_24");
                    outputWriter.WriteString(item.SalesPeriod24.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_25");
                    outputWriter.WriteString(item.SalesPeriod25.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_26");
                    outputWriter.WriteString(item.SalesPeriod26.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_27");
                    outputWriter.WriteString(item.SalesPeriod27.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-This_Year_Close");
                    outputWriter.WriteString(item.SalesThisYearClose.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_29");
                    outputWriter.WriteString(item.SalesPeriod29.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_30");
                    outputWriter.WriteString(item.SalesPeriod30.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_31");
                    outputWriter.WriteString(item.SalesPeriod31.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_32");
                    outputWriter.WriteString(item.SalesPeriod32.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_33");
                    outputWriter.WriteString(item.SalesPeriod33.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_34");
                    outputWriter.WriteString(item.SalesPeriod34.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_35");
                    outputWriter.WriteString(item.SalesPeriod35.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_36");
                    outputWriter.WriteString(item.SalesPeriod36.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_37");
                    outputWriter.WriteString(item.SalesPeriod37.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_38");
                    outputWriter.WriteString(item.SalesPeriod38.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_39");
                    outputWriter.WriteString(item.SalesPeriod39.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_40");
                    outputWriter.WriteString(item.SalesPeriod40.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Sales-Period_41");
                    outputWriter.WriteString(item.SalesPeriod41.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    // Receipts follow straight after the last sales period, in the same pattern.
                    outputWriter.WriteStartElement("Receipts-Period_1");
                    outputWriter.WriteString(item.ReceiptsPeriod1.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_2");
                    outputWriter.WriteString(item.ReceiptsPeriod2.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_3");
                    outputWriter.WriteString(item.ReceiptsPeriod3.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_4");
                    outputWriter.WriteString(item.ReceiptsPeriod4.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_5");
                    outputWriter.WriteString(item.ReceiptsPeriod5.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_6");
                    outputWriter.WriteString(item.ReceiptsPeriod6.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_7");
                    outputWriter.WriteString(item.ReceiptsPeriod7.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_8");
                    outputWriter.WriteString(item.ReceiptsPeriod8.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_9");
                    outputWriter.WriteString(item.ReceiptsPeriod9.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_10");
                    outputWriter.WriteString(item.ReceiptsPeriod10.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_11");
                    outputWriter.WriteString(item.ReceiptsPeriod11.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_12");
                    outputWriter.WriteString(item.ReceiptsPeriod12.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_13");
                    outputWriter.WriteString(item.ReceiptsPeriod13.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Last_Year_Close");
                    outputWriter.WriteString(item.ReceiptsLastYearClose.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_15");
                    outputWriter.WriteString(item.ReceiptsPeriod15.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_16");
                    outputWriter.WriteString(item.ReceiptsPeriod16.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_17");
                    outputWriter.WriteString(item.ReceiptsPeriod17.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_18");
                    outputWriter.WriteString(item.ReceiptsPeriod18.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_19");
                    outputWriter.WriteString(item.ReceiptsPeriod19.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_20");
                    outputWriter.WriteString(item.ReceiptsPeriod20.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_21");
                    outputWriter.WriteString(item.ReceiptsPeriod21.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_22");
                    outputWriter.WriteString(item.ReceiptsPeriod22.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_23");
                    outputWriter.WriteString(item.ReceiptsPeriod23.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_24");
                    outputWriter.WriteString(item.ReceiptsPeriod24.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_25");
                    outputWriter.WriteString(item.ReceiptsPeriod25.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_26");
                    outputWriter.WriteString(item.ReceiptsPeriod26.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_27");
                    outputWriter.WriteString(item.ReceiptsPeriod27.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-This_Year_Close");
                    outputWriter.WriteString(item.ReceiptsThisYearClose.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_29");
                    outputWriter.WriteString(item.ReceiptsPeriod29.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_30");
                    outputWriter.WriteString(item.ReceiptsPeriod30.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_31");
                    outputWriter.WriteString(item.ReceiptsPeriod31.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_32");
                    outputWriter.WriteString(item.ReceiptsPeriod32.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_33");
                    outputWriter.WriteString(item.ReceiptsPeriod33.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_34");
                    outputWriter.WriteString(item.ReceiptsPeriod34.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_35");
                    outputWriter.WriteString(item.ReceiptsPeriod35.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_36");
                    outputWriter.WriteString(item.ReceiptsPeriod36.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_37");
                    outputWriter.WriteString(item.ReceiptsPeriod37.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_38");
                    outputWriter.WriteString(item.ReceiptsPeriod38.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_39");
                    outputWriter.WriteString(item.ReceiptsPeriod39.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_40");
                    outputWriter.WriteString(item.ReceiptsPeriod40.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                    outputWriter.WriteStartElement("Receipts-Period_41");
                    outputWriter.WriteString(item.ReceiptsPeriod41.ToString(CultureInfo.InvariantCulture));
                    outputWriter.WriteEndElement();
                }
                // The customer GUID depends only on IncludeGUIDs, unlike the three other GUID
                // elements.
                if (settings.IncludeGUIDs) {
                    outputWriter.WriteStartElement("GUID");
                    outputWriter.WriteString(item.CustomerGUID);
                    outputWriter.WriteEndElement();
                }
                // Last_Update_Counter is written as integer text only when
                // IncludeLastUpdateCounter is set.
                if (settings.IncludeLastUpdateCounter) {
                    outputWriter.WriteStartElement("Last_Update_Counter");
                    outputWriter.WriteString(item.LastUpdateCounter + "");
                    outputWriter.WriteEndElement();
                }
                // Form_Delivery_Method, Credit_Status and ID_Replacement are always written as
                // ints by concatenation. A customer whose element was missing gets its property's
                // initial value here.
                outputWriter.WriteStartElement("Form_Delivery_Method");
                outputWriter.WriteString(item.FormDeliveryMethod + "");
                outputWriter.WriteEndElement();
                // CC_Sales_Representative is written as TRUE or FALSE like the other booleans.
                outputWriter.WriteStartElement("CC_Sales_Representative");
                if (item.CCSalesRep) {
                    outputWriter.WriteString("TRUE");
                } else {
                    outputWriter.WriteString("FALSE");
                }
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("Credit_Status");
                outputWriter.WriteString(item.CreditStatus + "");
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("ID_Replacement");
                outputWriter.WriteString(item.IDReplacement + "");
                outputWriter.WriteEndElement();
                // BillToFirstName and BillToLastName close the record, matching the last two
                // checks in the reader.
                outputWriter.WriteStartElement("BillToFirstName");
                outputWriter.WriteString(item.BillToContactFirstName);
                outputWriter.WriteEndElement();
                outputWriter.WriteStartElement("BillToLastName");
                outputWriter.WriteString(item.BillToContactLastName);
                outputWriter.WriteEndElement();
                // This closes the PAW_Customer element opened at the top of the loop. The start
                // and end calls for each record must stay balanced, or the root end call below
                // would close the wrong element.
                outputWriter.WriteEndElement();
            }

            //Add closing element
            outputWriter.WriteEndElement();
            //Close file
            outputWriter.Close();
            // The writer has already been closed before this final check on the path, so the
            // rewritten file is complete when the method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            //END WRITE XML 2 FILE STRUCTURE---------------------------------------------------------------------------

            if (logger != null)
                logger.Log("", Logger.LogType.Information);
            // The value returned is the number of customers added to the collection, which is also
            // the number of PAW_Customer records written. It can differ from customerCount, logged
            // above, when a record had no closing tag.
            if (logger != null) logger.Log("BOCustomer.Export(): END", Logger.LogType.Debug);

            //Return that we have finished creating the file and how many records it has.
            return opCustomerCol.Count;
        }
    }

}
