/*
 * Reads vendor records from an XML file into the company through the PeachwServer COM API, using
 * credentials and file details from a BOVendorSettings object. Import validates the settings, logs
 * in, and creates an importer for the vendor list. It then builds the importer's field list from a
 * fixed set of positions plus groups that are switched on by settings flags. Finally it points the
 * importer at the XML file, runs it, calls a file check with the same path, and writes progress
 * entries to the optional logger. Everything runs in one synchronous call, and every COM object is
 * created and used locally.
 */
using System;
using System.Linq;
using Sage.Privolia.ManagedCOM;

using PeachwServer = Interop.PeachwServer;
using PeachwServerConstants = Interop.PeachwServer.PeachwIEObj;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// A class for working with Vendor objects. 
    /// Representation of a single Vendor object in Sage 50.
    /// This class contains methods for copying vendors between
    /// different Sage 50 databases.
    /// </summary>
    public partial class BOVendor
    {
        /// <summary>
        /// Imports Vendor objects into the Sage 50 company, logging in with the credentials in the settings.
        /// </summary>
        /// <param name="settings">A BOVendorSettings object that specifies where the XML file
        /// containing the Vendor objects is located on the file system.</param>
        /// <param name="logger">A Logger object.</param>
        public static void Import(BOVendorSettings settings, Logger logger)
        {
            // The logger is optional: every logging block is guarded by a null check, so passing
            // null runs the same import silently. The START entry is written before settings are
            // validated, so it appears even when the call then throws.
            if (logger != null)
            {
                logger.Log("BOVendor.Import(): START", Logger.LogType.Debug);
            }

            // A null settings object is rejected before any COM object is created, so no login
            // happens. It is raised as a plain System.Exception whose message names this method,
            // rather than an ArgumentNullException.
            if (settings == null)
            {
                throw new Exception("BOVendor.Import(): The BOVendorSettings object that was passed is null.");
            }
            else
            {
                if (logger != null)
                {
                    // This debug entry names only Filename plus ".xml", not the full path. The
                    // path actually imported is built later from FileLocation and Filename.
                    logger.Log("BOVendor.Import(): Importing vendors from " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }
            }

            // These entries are written at three levels (Information, Detail and Percentage) so
            // that each kind of listener gets its own start marker. A matching Detail and
            // Percentage pair is written after a successful import.
            if (logger != null)
            {
                logger.Log("Importing vendors...", Logger.LogType.Information);
                logger.Log("Importing vendor data into Sage 50...", Logger.LogType.Detail);
                // The Percentage entry carries the text "-1" rather than a number from 0 to 100.
                // The same value is written again after the import, so both progress markers use
                // it.
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The login is taken from the selector's current login object, and GetApplication is
            // then called with the COM user name and password from settings. If the credentials
            // are rejected, the COM call fails here and nothing below runs.
            PeachwServer.LoginSelector CSDKLogin = new PeachwServer.LoginSelector();
            PeachwServer.Login CSDKLoginObject = (PeachwServer.Login)CSDKLogin.GetCurrentLoginObject();
            PeachwServer.Application CSDKApplication = (PeachwServer.Application)CSDKLoginObject.GetApplication(settings.COMUserName, settings.COMPassword);

            // The importer is created for the vendor list object type. Every field position added
            // below is therefore interpreted against that type's field layout, not another
            // object's.
            PeachwServer.Import CSDKImporter = (PeachwServer.Import)CSDKApplication.CreateImporter(PeachwServerConstants.peachwIEObjVendorList);

            // The list is cleared first so that the importer holds only the positions added by
            // this method, whatever defaults it was created with.
            CSDKImporter.ClearImportFieldList();

            // Positions are added one call at a time in ascending order. This ascending order
            // holds for every combination of flags, because each flag-guarded position sits at its
            // numeric place in the sequence. In total 179 positions are always added; with every
            // flag on the count reaches 273, which covers 0 to 275 except 81, 95 and 109.
            CSDKImporter.AddToImportFieldList(0);
            CSDKImporter.AddToImportFieldList(1);
            CSDKImporter.AddToImportFieldList(2);

            CSDKImporter.AddToImportFieldList(3);
            CSDKImporter.AddToImportFieldList(4);
            CSDKImporter.AddToImportFieldList(5);

            CSDKImporter.AddToImportFieldList(6);
            CSDKImporter.AddToImportFieldList(7);
            CSDKImporter.AddToImportFieldList(8);

            CSDKImporter.AddToImportFieldList(9);
            CSDKImporter.AddToImportFieldList(10);
            CSDKImporter.AddToImportFieldList(11);

            CSDKImporter.AddToImportFieldList(12);
            CSDKImporter.AddToImportFieldList(13);
            CSDKImporter.AddToImportFieldList(14);

            // Position 15 is added only when IncludeDefaultExpenseGLAccount is true. The same flag
            // also gates position 126 further down, together with IncludeGUIDs.
            if (settings.IncludeDefaultExpenseGLAccount)
                CSDKImporter.AddToImportFieldList(15);

            // Positions 16 through 33 are added unconditionally, with no settings flag involved.
            CSDKImporter.AddToImportFieldList(16);
            CSDKImporter.AddToImportFieldList(17);
            CSDKImporter.AddToImportFieldList(18);
            CSDKImporter.AddToImportFieldList(19);
            CSDKImporter.AddToImportFieldList(20);
            CSDKImporter.AddToImportFieldList(21);
            CSDKImporter.AddToImportFieldList(22);
            CSDKImporter.AddToImportFieldList(23);
            CSDKImporter.AddToImportFieldList(24);
            CSDKImporter.AddToImportFieldList(25);
            CSDKImporter.AddToImportFieldList(26);
            CSDKImporter.AddToImportFieldList(27);
            CSDKImporter.AddToImportFieldList(28);

            CSDKImporter.AddToImportFieldList(29);
            CSDKImporter.AddToImportFieldList(30);
            CSDKImporter.AddToImportFieldList(31);

            CSDKImporter.AddToImportFieldList(32);

            CSDKImporter.AddToImportFieldList(33);

            // IncludeHistoricalSummaries gates 85 positions in all. These are 34 to 37, 39 to 80,
            // 82 to 94, 96 to 108 and 110 to 122, and each one is checked separately against the
            // same flag. Turning the flag off removes the whole group at once and leaves every
            // other position unchanged.
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(34);

            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(35);

            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(36);

            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(37);

            // Position 38 sits inside the historical-summaries range but is controlled only by
            // IncludeCurrentBalance. It can therefore be imported with summaries off, or left out
            // with summaries on.
            if (settings.IncludeCurrentBalance)
                CSDKImporter.AddToImportFieldList(38);

            // The run of historical-summary positions continues here after the current-balance
            // position and carries on to 80.
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(39);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(40);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(41);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(42);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(43);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(44);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(45);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(46);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(47);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(48);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(49);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(50);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(51);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(52);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(53);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(54);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(55);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(56);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(57);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(58);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(59);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(60);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(61);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(62);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(63);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(64);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(65);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(66);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(67);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(68);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(69);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(70);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(71);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(72);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(73);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(74);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(75);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(76);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(77);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(78);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(79);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(80);
            // Position 81 is never added under any flag, so the run jumps from 80 to 82 and
            // continues with the same flag test.
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(82);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(83);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(84);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(85);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(86);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(87);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(88);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(89);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(90);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(91);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(92);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(93);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(94);
            // Position 95 is likewise never added, and the historical-summary run resumes at 96.
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(96);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(97);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(98);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(99);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(100);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(101);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(102);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(103);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(104);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(105);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(106);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(107);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(108);
            // Position 109 is never added either, and this last part of the historical-summary run
            // covers 110 to 122.
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(110);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(111);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(112);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(113);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(114);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(115);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(116);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(117);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(118);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(119);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(120);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(121);
            if (settings.IncludeHistoricalSummaries)
                CSDKImporter.AddToImportFieldList(122);

            // Positions 123 and 124 are added for every call, regardless of settings.
            CSDKImporter.AddToImportFieldList(123);
            CSDKImporter.AddToImportFieldList(124);

            // Position 125 needs only IncludeGUIDs.
            if (settings.IncludeGUIDs)
                CSDKImporter.AddToImportFieldList(125);

            // Position 126 needs both IncludeDefaultExpenseGLAccount and IncludeGUIDs. For
            // example, with only IncludeGUIDs true, 125 is added and 126 is skipped. With both
            // flags true, 15, 125 and 126 are all added.
            if (settings.IncludeDefaultExpenseGLAccount)
            {
                if (settings.IncludeGUIDs)
                    CSDKImporter.AddToImportFieldList(126);
            }

            // Positions 127 and 129 each depend on their own flag (IncludeShipViaText and
            // IncludePurchaseRepInfo). Position 128, between them, is always added.
            if (settings.IncludeShipViaText)
                CSDKImporter.AddToImportFieldList(127);
            CSDKImporter.AddToImportFieldList(128);
            if (settings.IncludePurchaseRepInfo)
                CSDKImporter.AddToImportFieldList(129);
            // Positions 130 through 272 form one unconditional block of 143 positions. This is the
            // largest fixed part of the 179 positions that every call adds.
            CSDKImporter.AddToImportFieldList(130);
            CSDKImporter.AddToImportFieldList(131);
            CSDKImporter.AddToImportFieldList(132);
            CSDKImporter.AddToImportFieldList(133);
            CSDKImporter.AddToImportFieldList(134);
            CSDKImporter.AddToImportFieldList(135);
            CSDKImporter.AddToImportFieldList(136);
            CSDKImporter.AddToImportFieldList(137);
            CSDKImporter.AddToImportFieldList(138);
            CSDKImporter.AddToImportFieldList(139);
            CSDKImporter.AddToImportFieldList(140);
            CSDKImporter.AddToImportFieldList(141);
            CSDKImporter.AddToImportFieldList(142);
            CSDKImporter.AddToImportFieldList(143);
            CSDKImporter.AddToImportFieldList(144);
            CSDKImporter.AddToImportFieldList(145);
            CSDKImporter.AddToImportFieldList(146);
            CSDKImporter.AddToImportFieldList(147);
            CSDKImporter.AddToImportFieldList(148);
            CSDKImporter.AddToImportFieldList(149);
            CSDKImporter.AddToImportFieldList(150);
            CSDKImporter.AddToImportFieldList(151);
            CSDKImporter.AddToImportFieldList(152);
            CSDKImporter.AddToImportFieldList(153);
            CSDKImporter.AddToImportFieldList(154);
            CSDKImporter.AddToImportFieldList(155);
            CSDKImporter.AddToImportFieldList(156);
            CSDKImporter.AddToImportFieldList(157);
            CSDKImporter.AddToImportFieldList(158);
            CSDKImporter.AddToImportFieldList(159);
            CSDKImporter.AddToImportFieldList(160);
            CSDKImporter.AddToImportFieldList(161);
            CSDKImporter.AddToImportFieldList(162);
            CSDKImporter.AddToImportFieldList(163);
            CSDKImporter.AddToImportFieldList(164);
            CSDKImporter.AddToImportFieldList(165);
            CSDKImporter.AddToImportFieldList(166);
            CSDKImporter.AddToImportFieldList(167);
            CSDKImporter.AddToImportFieldList(168);
            CSDKImporter.AddToImportFieldList(169);
            CSDKImporter.AddToImportFieldList(170);
            CSDKImporter.AddToImportFieldList(171);
            CSDKImporter.AddToImportFieldList(172);
            CSDKImporter.AddToImportFieldList(173);
            CSDKImporter.AddToImportFieldList(174);
            CSDKImporter.AddToImportFieldList(175);
            CSDKImporter.AddToImportFieldList(176);
            CSDKImporter.AddToImportFieldList(177);
            CSDKImporter.AddToImportFieldList(178);
            CSDKImporter.AddToImportFieldList(179);
            CSDKImporter.AddToImportFieldList(180);
            CSDKImporter.AddToImportFieldList(181);
            CSDKImporter.AddToImportFieldList(182);
            CSDKImporter.AddToImportFieldList(183);
            CSDKImporter.AddToImportFieldList(184);
            CSDKImporter.AddToImportFieldList(185);
            CSDKImporter.AddToImportFieldList(186);
            CSDKImporter.AddToImportFieldList(187);
            CSDKImporter.AddToImportFieldList(188);
            CSDKImporter.AddToImportFieldList(189);
            CSDKImporter.AddToImportFieldList(190);
            CSDKImporter.AddToImportFieldList(191);
            CSDKImporter.AddToImportFieldList(192);
            CSDKImporter.AddToImportFieldList(193);
            CSDKImporter.AddToImportFieldList(194);
            CSDKImporter.AddToImportFieldList(195);
            CSDKImporter.AddToImportFieldList(196);
            CSDKImporter.AddToImportFieldList(197);
            CSDKImporter.AddToImportFieldList(198);
            CSDKImporter.AddToImportFieldList(199);
            CSDKImporter.AddToImportFieldList(200);
            CSDKImporter.AddToImportFieldList(201);
            CSDKImporter.AddToImportFieldList(202);
            CSDKImporter.AddToImportFieldList(203);
            CSDKImporter.AddToImportFieldList(204);
            CSDKImporter.AddToImportFieldList(205);
            CSDKImporter.AddToImportFieldList(206);
            CSDKImporter.AddToImportFieldList(207);
            CSDKImporter.AddToImportFieldList(208);
            CSDKImporter.AddToImportFieldList(209);
            CSDKImporter.AddToImportFieldList(210);
            CSDKImporter.AddToImportFieldList(211);
            CSDKImporter.AddToImportFieldList(212);
            CSDKImporter.AddToImportFieldList(213);
            CSDKImporter.AddToImportFieldList(214);
            CSDKImporter.AddToImportFieldList(215);
            CSDKImporter.AddToImportFieldList(216);
            CSDKImporter.AddToImportFieldList(217);
            CSDKImporter.AddToImportFieldList(218);
            CSDKImporter.AddToImportFieldList(219);
            CSDKImporter.AddToImportFieldList(220);
            CSDKImporter.AddToImportFieldList(221); ;
            CSDKImporter.AddToImportFieldList(222);
            CSDKImporter.AddToImportFieldList(223);
            CSDKImporter.AddToImportFieldList(224);
            CSDKImporter.AddToImportFieldList(225); ;
            CSDKImporter.AddToImportFieldList(226);
            CSDKImporter.AddToImportFieldList(227);
            CSDKImporter.AddToImportFieldList(228);
            CSDKImporter.AddToImportFieldList(229);
            CSDKImporter.AddToImportFieldList(230);
            CSDKImporter.AddToImportFieldList(231);
            CSDKImporter.AddToImportFieldList(232);
            CSDKImporter.AddToImportFieldList(233);
            CSDKImporter.AddToImportFieldList(234);
            CSDKImporter.AddToImportFieldList(235);
            CSDKImporter.AddToImportFieldList(236); ;
            CSDKImporter.AddToImportFieldList(237);
            CSDKImporter.AddToImportFieldList(238);
            CSDKImporter.AddToImportFieldList(239);
            CSDKImporter.AddToImportFieldList(240);
            CSDKImporter.AddToImportFieldList(241);
            CSDKImporter.AddToImportFieldList(242);
            CSDKImporter.AddToImportFieldList(243);
            CSDKImporter.AddToImportFieldList(244);
            CSDKImporter.AddToImportFieldList(245);
            CSDKImporter.AddToImportFieldList(246);
            CSDKImporter.AddToImportFieldList(247);
            CSDKImporter.AddToImportFieldList(248);
            CSDKImporter.AddToImportFieldList(249);
            CSDKImporter.AddToImportFieldList(250);
            CSDKImporter.AddToImportFieldList(251);
            CSDKImporter.AddToImportFieldList(252);
            CSDKImporter.AddToImportFieldList(253);
            CSDKImporter.AddToImportFieldList(254);
            CSDKImporter.AddToImportFieldList(255);
            CSDKImporter.AddToImportFieldList(256);
            CSDKImporter.AddToImportFieldList(257);
            CSDKImporter.AddToImportFieldList(258);
            CSDKImporter.AddToImportFieldList(259);
            CSDKImporter.AddToImportFieldList(260);
            CSDKImporter.AddToImportFieldList(261);
            CSDKImporter.AddToImportFieldList(262);
            CSDKImporter.AddToImportFieldList(263);
            CSDKImporter.AddToImportFieldList(264);
            CSDKImporter.AddToImportFieldList(265);
            CSDKImporter.AddToImportFieldList(266);
            CSDKImporter.AddToImportFieldList(267);
            CSDKImporter.AddToImportFieldList(268);
            CSDKImporter.AddToImportFieldList(269);
            CSDKImporter.AddToImportFieldList(270);
            CSDKImporter.AddToImportFieldList(271);
            CSDKImporter.AddToImportFieldList(272);

            // The final three positions, 273 to 275, are added together or not at all, depending
            // on IncludeAddressTypeDesignations. With every other flag off and this one on, the
            // list holds 179 + 3 = 182 positions.
            if (settings.IncludeAddressTypeDesignations)
            {
                CSDKImporter.AddToImportFieldList(273);
                CSDKImporter.AddToImportFieldList(274);
                CSDKImporter.AddToImportFieldList(275);
            }

            // The file settings are applied only after the field list is complete, and they must
            // all be set before Import is called. The value 1 is passed to the headers flag
            // setter.
            CSDKImporter.SetFileIncludesHeadersFlag(1);
            // The path is joined by plain string concatenation with a backslash and a fixed ".xml"
            // extension. For example, FileLocation "C:\Data" and Filename "vendors" give
            // "C:\Data\vendors.xml". Filename is therefore expected to have no extension of its
            // own.
            CSDKImporter.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");            
            // The file type is set to XML to match the ".xml" path built on the line above.
            CSDKImporter.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            // The import runs synchronously on this thread. There is no try/catch here, so any COM
            // failure propagates to the caller. In that case the success entries, the file check
            // and the END entry are all skipped.
            CSDKImporter.Import();

            // These success entries are reached only when Import returned without throwing. The
            // Percentage entry repeats the "-1" value written before the import began.
            if (logger != null)
            {
                logger.Log("BOVendor.Import(): Vendor objects successfully imported to database.", Logger.LogType.Debug);
                logger.Log("Vendors successfully imported into Sage 50.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The path passed here is rebuilt with the same concatenation as the one given to
            // SetFilename. The two calls therefore refer to the same file, and any change to the
            // path format must be made in both places.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null)
            {
                // An empty Information entry is written after the file check and before the END
                // entry.
                logger.Log("", Logger.LogType.Information);
            }

            // The END entry is written only when every earlier step completed without an
            // exception. A log with START but no END therefore marks a call that threw partway
            // through.
            if (logger != null)
            {
                logger.Log("BOVendor.Import(): END", Logger.LogType.Debug);
            }
        }
    }
}
