/*
 * Imports customer records from an XML file into the company that Sage50Application.OpenCompany
 * opens for the given settings. The single static method validates the settings, opens the
 * company, asks it for a customer-list importer, and builds that importer's field list by adding
 * numeric field indices in ascending order. Boolean flags on BOCustomerSettings decide whether
 * some of those indices are added. It then points the importer at FileLocation\Filename.xml as an
 * XML file with headers, runs the import, and passes the same path to
 * CheckIfBeingUsedByAnotherProcess. The optional Logger gets progress messages throughout, and
 * every call to it is skipped when it is null.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOCustomer
    {
        /// <summary>
        /// The method returns nothing and reports failure only through exceptions. These come from
        /// the null-settings check or from the OpenCompany, importer and
        /// CheckIfBeingUsedByAnotherProcess calls, none of which is caught here. The logger may be
        /// null, but settings may not.
        /// </summary>
        public static void Import(BOCustomerSettings settings, Logger logger)
        {
            // Every log call in this method has its own null guard, so passing a null logger
            // silences all output without changing what is imported.
            if (logger != null) logger.Log("BOCustomer.Import(): START", Logger.LogType.Debug);

            // The check comes after the START message but before any settings property is read. A
            // null settings object therefore fails before a company is opened or the file is
            // touched.
            if (settings == null)
            {
                // A plain System.Exception is thrown, so callers can only tell this case apart
                // from other failures by its message text.
                throw new Exception("BOCustomer.Import(): The BOCustomerSettings object that was passed is null.");
            }

            // The logged name adds ".xml" to Filename just as the path built below does. Filename
            // is therefore expected without an extension: "Customers" gives "Customers.xml", while
            // "Customers.xml" would give "Customers.xml.xml".
            if (logger != null) logger.Log("BOCustomer.Import(): Importing customers from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Importing customers...", Logger.LogType.Information);
            if (logger != null) logger.Log("Importing customer data into Sage 50...", Logger.LogType.Detail);
            // The same "-1" Percentage message is sent again after the import succeeds. A listener
            // receives it once before the company is opened and once after Import returns.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The company is opened from the same settings object whose flags pick the fields
            // below, so one BOCustomerSettings instance drives both the target company and the
            // field selection.
            Interop.PeachwServer.Application application = Sage50Application.OpenCompany(settings);

            // The object returned by CreateImporter is cast straight to Import. If the COM object
            // does not support that interface, an InvalidCastException is thrown before any field
            // is added.
            Interop.PeachwServer.Import imp = (Interop.PeachwServer.Import)application.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjCustomerList);
            // Clearing first means the list holds only the indices added below, in the order they
            // are added.
            imp.ClearImportFieldList();

            // Indices 0 to 10 are always added. Index 11 follows only when IncludeSalesTaxInfo is
            // set, and index 12 is never added.
            imp.AddToImportFieldList(0);
            imp.AddToImportFieldList(1);
            imp.AddToImportFieldList(2);
            imp.AddToImportFieldList(3);
            imp.AddToImportFieldList(4);
            imp.AddToImportFieldList(5);
            imp.AddToImportFieldList(6);
            imp.AddToImportFieldList(7);
            imp.AddToImportFieldList(8);
            imp.AddToImportFieldList(9);
            imp.AddToImportFieldList(10);
            // From here to index 83 the code repeats one pattern in steps of eight: one sales-tax
            // index, then a skipped index, then six indices that are always added. For indices 0
            // to 83, IncludeSalesTaxInfo true adds 11 + 1 + 9 × 7 = 75 fields; false adds 11 + 9 ×
            // 6 = 65.
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(11);

            imp.AddToImportFieldList(13);
            imp.AddToImportFieldList(14);
            imp.AddToImportFieldList(15);
            imp.AddToImportFieldList(16);
            imp.AddToImportFieldList(17);
            imp.AddToImportFieldList(18);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(19);

            imp.AddToImportFieldList(21);
            imp.AddToImportFieldList(22);
            imp.AddToImportFieldList(23);
            imp.AddToImportFieldList(24);
            imp.AddToImportFieldList(25);
            imp.AddToImportFieldList(26);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(27);

            imp.AddToImportFieldList(29);
            imp.AddToImportFieldList(30);
            imp.AddToImportFieldList(31);
            imp.AddToImportFieldList(32);
            imp.AddToImportFieldList(33);
            imp.AddToImportFieldList(34);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(35);

            imp.AddToImportFieldList(37);
            imp.AddToImportFieldList(38);
            imp.AddToImportFieldList(39);
            imp.AddToImportFieldList(40);
            imp.AddToImportFieldList(41);
            imp.AddToImportFieldList(42);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(43);

            imp.AddToImportFieldList(45);
            imp.AddToImportFieldList(46);
            imp.AddToImportFieldList(47);
            imp.AddToImportFieldList(48);
            imp.AddToImportFieldList(49);
            imp.AddToImportFieldList(50);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(51);

            imp.AddToImportFieldList(53);
            imp.AddToImportFieldList(54);
            imp.AddToImportFieldList(55);
            imp.AddToImportFieldList(56);
            imp.AddToImportFieldList(57);
            imp.AddToImportFieldList(58);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(59);

            imp.AddToImportFieldList(61);
            imp.AddToImportFieldList(62);
            imp.AddToImportFieldList(63);
            imp.AddToImportFieldList(64);
            imp.AddToImportFieldList(65);
            imp.AddToImportFieldList(66);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(67);

            imp.AddToImportFieldList(69);
            imp.AddToImportFieldList(70);
            imp.AddToImportFieldList(71);
            imp.AddToImportFieldList(72);
            imp.AddToImportFieldList(73);
            imp.AddToImportFieldList(74);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(75);

            imp.AddToImportFieldList(77);
            imp.AddToImportFieldList(78);
            imp.AddToImportFieldList(79);
            imp.AddToImportFieldList(80);
            imp.AddToImportFieldList(81);
            imp.AddToImportFieldList(82);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(83);

            // Indices 84 to 88 follow 83 directly with no gap, unlike the groups above them.
            imp.AddToImportFieldList(84);
            imp.AddToImportFieldList(85);
            imp.AddToImportFieldList(86);
            imp.AddToImportFieldList(87);
            imp.AddToImportFieldList(88);

            // IncludeSalesRepInfo controls only index 89, and IncludeDefaultSalesGLAccount
            // controls only index 90. Each flag is independent of the other and of the sales-tax
            // flag.
            if (settings.IncludeSalesRepInfo) imp.AddToImportFieldList(89);
            if (settings.IncludeDefaultSalesGLAccount) imp.AddToImportFieldList(90);
            
            // This run is continuous from 91 to 112. The next call jumps to 117, so indices 113 to
            // 116 are never added.
            imp.AddToImportFieldList(91);
            imp.AddToImportFieldList(92);
            imp.AddToImportFieldList(93);
            imp.AddToImportFieldList(94);
            imp.AddToImportFieldList(95);
            imp.AddToImportFieldList(96);
            imp.AddToImportFieldList(97);
            imp.AddToImportFieldList(98);
            imp.AddToImportFieldList(99);
            imp.AddToImportFieldList(100);
            imp.AddToImportFieldList(101);
            imp.AddToImportFieldList(102);
            imp.AddToImportFieldList(103);
            imp.AddToImportFieldList(104);
            imp.AddToImportFieldList(105);
            imp.AddToImportFieldList(106);
            imp.AddToImportFieldList(107);
            imp.AddToImportFieldList(108);
            imp.AddToImportFieldList(109);
            imp.AddToImportFieldList(110);
            imp.AddToImportFieldList(111);
            imp.AddToImportFieldList(112);
            imp.AddToImportFieldList(117);
            imp.AddToImportFieldList(118);
           
            // IncludeDefaultCashGLAccount controls only index 119, which sits between two runs
            // that are always added.
            if (settings.IncludeDefaultCashGLAccount) imp.AddToImportFieldList(119);
            
            // Indices 120 to 125 are always added and are the last ones before the first
            // flag-controlled range.
            imp.AddToImportFieldList(120);
            imp.AddToImportFieldList(121);
            imp.AddToImportFieldList(122);
            imp.AddToImportFieldList(123);
            imp.AddToImportFieldList(124);
            imp.AddToImportFieldList(125);

            //historical summaries
            if (settings.IncludeHistoricalSummaries)
            {
                // IncludeHistoricalSummaries is tested twice, not once, because index 131 (current
                // balance) lies between its two ranges. Splitting the test lets 126–130, 131 and
                // 132–215 be added in ascending order under two independent flags.
                imp.AddToImportFieldList(126);
                imp.AddToImportFieldList(127);
                imp.AddToImportFieldList(128);
                imp.AddToImportFieldList(129);
                imp.AddToImportFieldList(130);
            }

            //current balance
            if (settings.IncludeCurrentBalance)
            {
                // Index 131 is added whenever IncludeCurrentBalance is set, whatever the value of
                // IncludeHistoricalSummaries.
                imp.AddToImportFieldList(131);
            }

            //historical summaries
            if (settings.IncludeHistoricalSummaries)
            {
                // With IncludeHistoricalSummaries set, 5 + 84 = 89 indices are added from the two
                // ranges 126–130 and 132–215; with it cleared, none are.
                imp.AddToImportFieldList(132);
                imp.AddToImportFieldList(133);
                imp.AddToImportFieldList(134);
                imp.AddToImportFieldList(135);
                imp.AddToImportFieldList(136);
                imp.AddToImportFieldList(137);
                imp.AddToImportFieldList(138);
                imp.AddToImportFieldList(139);
                imp.AddToImportFieldList(140);
                imp.AddToImportFieldList(141);

                imp.AddToImportFieldList(142);
                imp.AddToImportFieldList(143);
                imp.AddToImportFieldList(144);
                imp.AddToImportFieldList(145);
                imp.AddToImportFieldList(146);
                imp.AddToImportFieldList(147);
                imp.AddToImportFieldList(148);
                imp.AddToImportFieldList(149);
                imp.AddToImportFieldList(150);
                imp.AddToImportFieldList(151);
                imp.AddToImportFieldList(152);
                imp.AddToImportFieldList(153);
                imp.AddToImportFieldList(154);
                imp.AddToImportFieldList(155);
                imp.AddToImportFieldList(156);
                imp.AddToImportFieldList(157);
                imp.AddToImportFieldList(158);
                imp.AddToImportFieldList(159);
                imp.AddToImportFieldList(160);
                imp.AddToImportFieldList(161);
                imp.AddToImportFieldList(162);
                imp.AddToImportFieldList(163);
                imp.AddToImportFieldList(164);
                imp.AddToImportFieldList(165);
                imp.AddToImportFieldList(166);
                imp.AddToImportFieldList(167);
                imp.AddToImportFieldList(168);
                imp.AddToImportFieldList(169);
                imp.AddToImportFieldList(170);
                imp.AddToImportFieldList(171);
                imp.AddToImportFieldList(172);
                imp.AddToImportFieldList(173);
                imp.AddToImportFieldList(174);
                imp.AddToImportFieldList(175);
                imp.AddToImportFieldList(176);
                imp.AddToImportFieldList(177);
                imp.AddToImportFieldList(178);
                imp.AddToImportFieldList(179);
                imp.AddToImportFieldList(180);
                imp.AddToImportFieldList(181);
                imp.AddToImportFieldList(182);
                imp.AddToImportFieldList(183);
                imp.AddToImportFieldList(184);
                imp.AddToImportFieldList(185);
                imp.AddToImportFieldList(186);
                imp.AddToImportFieldList(187);
                imp.AddToImportFieldList(188);
                imp.AddToImportFieldList(189);
                imp.AddToImportFieldList(190);
                imp.AddToImportFieldList(191);
                imp.AddToImportFieldList(192);
                imp.AddToImportFieldList(193);
                imp.AddToImportFieldList(194);
                imp.AddToImportFieldList(195);
                imp.AddToImportFieldList(196);
                imp.AddToImportFieldList(197);
                imp.AddToImportFieldList(198);
                imp.AddToImportFieldList(199);
                imp.AddToImportFieldList(200);
                imp.AddToImportFieldList(201);
                imp.AddToImportFieldList(202);
                imp.AddToImportFieldList(203);
                imp.AddToImportFieldList(204);
                imp.AddToImportFieldList(205);
                imp.AddToImportFieldList(206);
                imp.AddToImportFieldList(207);
                imp.AddToImportFieldList(208);
                imp.AddToImportFieldList(209);
                imp.AddToImportFieldList(210);
                imp.AddToImportFieldList(211);
                imp.AddToImportFieldList(212);
                imp.AddToImportFieldList(213);
                imp.AddToImportFieldList(214);
                imp.AddToImportFieldList(215);
            }

            // Index 216 is always added, between the historical range and the GUID range.
            imp.AddToImportFieldList(216);

            // IncludeGUIDs adds all four indices 217 to 220 together or none of them.
            if (settings.IncludeGUIDs)
            {
               imp.AddToImportFieldList(217);
               imp.AddToImportFieldList(218);
               imp.AddToImportFieldList(219);
               imp.AddToImportFieldList(220);                
            }

            // Indices 221, 223 and 224 each depend on their own flag, while 222 between them is
            // always added.
            if (settings.IncludeShipViaText) imp.AddToImportFieldList(221);
            		
            imp.AddToImportFieldList(222);

            if (settings.IncludePriceLevelText) imp.AddToImportFieldList(223);
            if (settings.IncludeLastUpdateCounter) imp.AddToImportFieldList(224);

            // Indices 225 to 228 are always added. Index 229 is never added, which starts the
            // second repeating sales-tax pattern.
            imp.AddToImportFieldList(225);
            imp.AddToImportFieldList(226);
            imp.AddToImportFieldList(227);
            imp.AddToImportFieldList(228);

            // From 230 to 316 the earlier pattern recurs in eleven groups: six indices always
            // added, then one sales-tax index, then a skipped index. Those groups give 77 fields
            // with IncludeSalesTaxInfo set and 66 without it.
            imp.AddToImportFieldList(230);
            imp.AddToImportFieldList(231);
            imp.AddToImportFieldList(232);
            imp.AddToImportFieldList(233);
            imp.AddToImportFieldList(234);
            imp.AddToImportFieldList(235);
            // In this second pattern the conditional index ends each group (236, 244, …, 316) and
            // the skipped index starts the next (237, 245, …, 309). Index 317 follows 316 with no
            // gap.
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(236);

            imp.AddToImportFieldList(238);
            imp.AddToImportFieldList(239);
            imp.AddToImportFieldList(240);
            imp.AddToImportFieldList(241);
            imp.AddToImportFieldList(242);
            imp.AddToImportFieldList(243);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(244);

            imp.AddToImportFieldList(246);
            imp.AddToImportFieldList(247);
            imp.AddToImportFieldList(248);
            imp.AddToImportFieldList(249);
            imp.AddToImportFieldList(250);
            imp.AddToImportFieldList(251);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(252);

            imp.AddToImportFieldList(254);
            imp.AddToImportFieldList(255);
            imp.AddToImportFieldList(256);
            imp.AddToImportFieldList(257);
            imp.AddToImportFieldList(258);
            imp.AddToImportFieldList(259);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(260);

            imp.AddToImportFieldList(262);
            imp.AddToImportFieldList(263);
            imp.AddToImportFieldList(264);
            imp.AddToImportFieldList(265);
            imp.AddToImportFieldList(266);
            imp.AddToImportFieldList(267);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(268);

            imp.AddToImportFieldList(270);
            imp.AddToImportFieldList(271);
            imp.AddToImportFieldList(272);
            imp.AddToImportFieldList(273);
            imp.AddToImportFieldList(274);
            imp.AddToImportFieldList(275);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(276);

            imp.AddToImportFieldList(278);
            imp.AddToImportFieldList(279);
            imp.AddToImportFieldList(280);
            imp.AddToImportFieldList(281);
            imp.AddToImportFieldList(282);
            imp.AddToImportFieldList(283);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(284);

            imp.AddToImportFieldList(286);
            imp.AddToImportFieldList(287);
            imp.AddToImportFieldList(288);
            imp.AddToImportFieldList(289);
            imp.AddToImportFieldList(290);
            imp.AddToImportFieldList(291);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(292);

            imp.AddToImportFieldList(294);
            imp.AddToImportFieldList(295);
            imp.AddToImportFieldList(296);
            imp.AddToImportFieldList(297);
            imp.AddToImportFieldList(298);
            imp.AddToImportFieldList(299);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(300);

            imp.AddToImportFieldList(302);
            imp.AddToImportFieldList(303);
            imp.AddToImportFieldList(304);
            imp.AddToImportFieldList(305);
            imp.AddToImportFieldList(306);
            imp.AddToImportFieldList(307);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(308);

            imp.AddToImportFieldList(310);
            imp.AddToImportFieldList(311);
            imp.AddToImportFieldList(312);
            imp.AddToImportFieldList(313);
            imp.AddToImportFieldList(314);
            imp.AddToImportFieldList(315);
            if (settings.IncludeSalesTaxInfo) imp.AddToImportFieldList(316);

            // Indices 317 to 319 are always added and end the field list.
            imp.AddToImportFieldList(317);
            imp.AddToImportFieldList(318);
            imp.AddToImportFieldList(319);

            // These three setter calls configure the importer before Import runs. The headers flag
            // is passed as the integer 1 and not as a bool.
            imp.SetFileIncludesHeadersFlag(1);
            // The path is built by plain string concatenation with a single backslash.
            // FileLocation "C:\Data" and Filename "Customers" give "C:\Data\Customers.xml". A
            // FileLocation ending in a backslash would produce a doubled separator.
            imp.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            imp.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // If Import throws, the exception leaves this method unhandled. In that case the
            // success messages and the CheckIfBeingUsedByAnotherProcess call below are not
            // reached.
            imp.Import();

            // These messages are logged only after Import returns without throwing.
            if (logger != null) logger.Log("BOCustomer.Import(): Customer objects successfully imported to database.", Logger.LogType.Debug);
            if (logger != null) logger.Log("Customers successfully imported into Sage 50.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // The path passed here is rebuilt from the same two settings values and so matches the
            // file given to SetFilename. This call runs only after a successful import.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // An empty Information message is sent just before the END Debug message. It is the
            // last output before the method returns.
            if (logger != null) logger.Log("", Logger.LogType.Information);
            if (logger != null) logger.Log("BOCustomer.Import(): END", Logger.LogType.Debug);
        }
    }
}
