/*
 * Exports the G/L chart of accounts through the COM exporter of the company opened by
 * Sage50Application into an XML file, validates that file, parses it into BOAccount objects held
 * in a BOAccountCollection, and then overwrites the same file with a copy rebuilt from those
 * objects. The five Include flags on BOAccountSettings steer all three stages: they choose which
 * field indices the exporter is asked for, which elements the parser maps, and which elements the
 * writer emits. A change to one stage therefore has to be matched in the other two. The logger is
 * optional and every use of it is null-checked, and the method returns the number of accounts
 * collected.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Business Object for G/L account data.
    /// </summary>
    public partial class BOAccount
    {
        /// <summary>
        /// Exports account information from Sage 50.
        /// The data will be exported to an XML file in the folder given by the settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="logger">The logger.</param>
        /// <returns>System.Int32.</returns>
        /// <exception cref="System.Exception"></exception>
        public static int Export(BOAccountSettings settings, Logger logger)
        {
            // Logging starts before the settings check, so a null settings argument still leaves a
            // START entry when a logger is given. A null logger is accepted: each log call is
            // guarded on its own, so the export runs exactly the same with no output.
            if (logger != null)
                logger.Log("BOAccount.Export(): START", Logger.LogType.Debug);


            // Confirm we have parameters needed to proceed
            if (settings == null)
                throw new System.Exception("BOAccount.Export(): The BOAccountSettings object that was passed is null.");

            // Collection of G/L accounts exported from Sage 50
            BOAccountCollection accounts = new BOAccountCollection();

            // The message shows the same file name the method later uses. The full path is built
            // each time as FileLocation, one backslash, Filename and ".xml", so FileLocation
            // Exports with Filename accounts gives Exports\accounts.xml.
            if (logger != null)
                logger.Log("BOAccount.Export(): Exporting accounts to " + settings.Filename + ".xml...", Logger.LogType.Debug);


            // Three entries mark the start of the export stage: an Information headline, a Detail
            // line and a Percentage entry. Every Percentage entry before the writing loop carries
            // the literal string -1. Only that loop near the end sends computed whole-number
            // values up to 100.
            if (logger != null)
            {
                logger.Log("Exporting G/L accounts...", Logger.LogType.Information);
                logger.Log("Exporting G/L account data from Sage 50 to file...", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }


            // OpenCompany receives the whole settings object. The application handle it returns is
            // used here only to create the exporter on the next line.
            Interop.PeachwServer.Application theApplication = Sage50Application.OpenCompany(settings);

            // CreateExporter returns a general object that is cast to the Export interface, and
            // the cast throws InvalidCastException if that object does not implement it. The
            // constant passed in selects the chart-of-accounts object type for the exporter.
            Interop.PeachwServer.Export theExport = (Interop.PeachwServer.Export)theApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjChartOfAccounts);

            // Clear out the list of fields to export
            theExport.ClearExportFieldList();

            // Add settings for whether or not GUIDs will be included
            if (settings.IncludeGUIDs)
                theExport.AddToExportFieldList(168);

            // Set the columns/fields to export
            theExport.AddToExportFieldList(0);
            // The parser below maps only ID, Description, Type, isInactive and GL1099_Usage_Flags,
            // plus the elements tied to the flags. Any other element the exporter writes is read
            // past, and it is lost when the file is rewritten from the BOAccount objects.
            theExport.AddToExportFieldList(1);
            theExport.AddToExportFieldList(2);

            // Indices 0 through 3 are requested on every run. Adding a new index only changes the
            // final file if the parser and the writer also handle the element it produces.
            theExport.AddToExportFieldList(3);

            // Add settings for whether or not account period summary information will be included
            if (settings.IncludeAccountingPeriodSummaries)
            {
                // This block adds 120 consecutive indices, 44 through 163 inclusive, and only when
                // IncludeAccountingPeriodSummaries is true. The same flag later gates both the
                // parsing of Amounts elements and writing them back.
                theExport.AddToExportFieldList(44);
                theExport.AddToExportFieldList(45);
                theExport.AddToExportFieldList(46);
                theExport.AddToExportFieldList(47);
                theExport.AddToExportFieldList(48);
                theExport.AddToExportFieldList(49);
                theExport.AddToExportFieldList(50);
                theExport.AddToExportFieldList(51);
                theExport.AddToExportFieldList(52);
                theExport.AddToExportFieldList(53);
                theExport.AddToExportFieldList(54);
                theExport.AddToExportFieldList(55);
                theExport.AddToExportFieldList(56);
                theExport.AddToExportFieldList(57);
                theExport.AddToExportFieldList(58);
                theExport.AddToExportFieldList(59);
                theExport.AddToExportFieldList(60);
                theExport.AddToExportFieldList(61);
                theExport.AddToExportFieldList(62);
                theExport.AddToExportFieldList(63);
                theExport.AddToExportFieldList(64);
                theExport.AddToExportFieldList(65);
                theExport.AddToExportFieldList(66);
                theExport.AddToExportFieldList(67);
                theExport.AddToExportFieldList(68);
                theExport.AddToExportFieldList(69);
                theExport.AddToExportFieldList(70);
                theExport.AddToExportFieldList(71);
                theExport.AddToExportFieldList(72);
                theExport.AddToExportFieldList(73);
                theExport.AddToExportFieldList(74);
                theExport.AddToExportFieldList(75);
                theExport.AddToExportFieldList(76);
                theExport.AddToExportFieldList(77);
                theExport.AddToExportFieldList(78);
                theExport.AddToExportFieldList(79);
                theExport.AddToExportFieldList(80);
                theExport.AddToExportFieldList(81);
                theExport.AddToExportFieldList(82);
                theExport.AddToExportFieldList(83);
                theExport.AddToExportFieldList(84);
                theExport.AddToExportFieldList(85);
                theExport.AddToExportFieldList(86);
                theExport.AddToExportFieldList(87);
                theExport.AddToExportFieldList(88);
                theExport.AddToExportFieldList(89);
                theExport.AddToExportFieldList(90);
                theExport.AddToExportFieldList(91);
                theExport.AddToExportFieldList(92);
                theExport.AddToExportFieldList(93);
                theExport.AddToExportFieldList(94);
                theExport.AddToExportFieldList(95);
                theExport.AddToExportFieldList(96);
                theExport.AddToExportFieldList(97);
                theExport.AddToExportFieldList(98);
                theExport.AddToExportFieldList(99);
                theExport.AddToExportFieldList(100);
                theExport.AddToExportFieldList(101);
                theExport.AddToExportFieldList(102);
                theExport.AddToExportFieldList(103);
                theExport.AddToExportFieldList(104);
                theExport.AddToExportFieldList(105);
                theExport.AddToExportFieldList(106);
                theExport.AddToExportFieldList(107);
                theExport.AddToExportFieldList(108);
                theExport.AddToExportFieldList(109);
                theExport.AddToExportFieldList(110);
                theExport.AddToExportFieldList(111);
                theExport.AddToExportFieldList(112);
                theExport.AddToExportFieldList(113);
                theExport.AddToExportFieldList(114);
                theExport.AddToExportFieldList(115);
                theExport.AddToExportFieldList(116);
                theExport.AddToExportFieldList(117);
                theExport.AddToExportFieldList(118);
                theExport.AddToExportFieldList(119);
                theExport.AddToExportFieldList(120);
                theExport.AddToExportFieldList(121);
                theExport.AddToExportFieldList(122);
                theExport.AddToExportFieldList(123);
                theExport.AddToExportFieldList(124);
                theExport.AddToExportFieldList(125);
                theExport.AddToExportFieldList(126);
                theExport.AddToExportFieldList(127);
                theExport.AddToExportFieldList(128);
                theExport.AddToExportFieldList(129);
                theExport.AddToExportFieldList(130);
                theExport.AddToExportFieldList(131);
                theExport.AddToExportFieldList(132);
                theExport.AddToExportFieldList(133);
                theExport.AddToExportFieldList(134);
                theExport.AddToExportFieldList(135);
                theExport.AddToExportFieldList(136);
                theExport.AddToExportFieldList(137);
                theExport.AddToExportFieldList(138);
                theExport.AddToExportFieldList(139);
                theExport.AddToExportFieldList(140);
                theExport.AddToExportFieldList(141);
                theExport.AddToExportFieldList(142);
                theExport.AddToExportFieldList(143);
                theExport.AddToExportFieldList(144);
                theExport.AddToExportFieldList(145);
                theExport.AddToExportFieldList(146);
                theExport.AddToExportFieldList(147);
                theExport.AddToExportFieldList(148);
                theExport.AddToExportFieldList(149);
                theExport.AddToExportFieldList(150);
                theExport.AddToExportFieldList(151);
                theExport.AddToExportFieldList(152);
                theExport.AddToExportFieldList(153);
                theExport.AddToExportFieldList(154);
                theExport.AddToExportFieldList(155);
                theExport.AddToExportFieldList(156);
                theExport.AddToExportFieldList(157);
                theExport.AddToExportFieldList(158);
                theExport.AddToExportFieldList(159);
                theExport.AddToExportFieldList(160);
                theExport.AddToExportFieldList(161);
                theExport.AddToExportFieldList(162);
                // 163 closes this block. The unconditional requests resume at 164, so indices 44
                // through 165 form one unbroken run only when the flag is set.
                theExport.AddToExportFieldList(163);
            }

            // 164 and 165 are requested whatever the flags say, and so is 167 below. With every
            // flag off, the request holds exactly seven indices: 0, 1, 2, 3, 164, 165 and 167.
            theExport.AddToExportFieldList(164);
            theExport.AddToExportFieldList(165);

            // Add settings for whether or not the current balance amount will be included
            if (settings.IncludeCurrentBalance)
                theExport.AddToExportFieldList(166);

            // 167 follows the optional 166. With IncludeCurrentBalance set, 164 to 167 are
            // therefore added as one ascending run.
            theExport.AddToExportFieldList(167);

            // Add settings for whether or not period budget information will be included
            if (settings.IncludePeriodBudgetInfo)
            {
                // This is the first of two blocks gated by IncludePeriodBudgetInfo. It adds 40
                // indices from 4 to 43 and then 13 more from 195 to 207, 53 in all. The second
                // block, after the optional 208, adds 26 more. Both test the same flag, so either
                // both run or neither does.
                theExport.AddToExportFieldList(4);
                theExport.AddToExportFieldList(5);
                theExport.AddToExportFieldList(6);
                theExport.AddToExportFieldList(7);
                theExport.AddToExportFieldList(8);
                theExport.AddToExportFieldList(9);
                theExport.AddToExportFieldList(10);
                theExport.AddToExportFieldList(11);
                theExport.AddToExportFieldList(12);
                theExport.AddToExportFieldList(13);
                theExport.AddToExportFieldList(14);
                theExport.AddToExportFieldList(15);
                theExport.AddToExportFieldList(16);
                theExport.AddToExportFieldList(17);
                theExport.AddToExportFieldList(18);
                theExport.AddToExportFieldList(19);
                theExport.AddToExportFieldList(20);
                theExport.AddToExportFieldList(21);
                theExport.AddToExportFieldList(22);
                theExport.AddToExportFieldList(23);
                theExport.AddToExportFieldList(24);
                theExport.AddToExportFieldList(25);
                theExport.AddToExportFieldList(26);
                theExport.AddToExportFieldList(27);
                theExport.AddToExportFieldList(28);
                theExport.AddToExportFieldList(29);
                theExport.AddToExportFieldList(30);
                theExport.AddToExportFieldList(31);
                theExport.AddToExportFieldList(32);
                theExport.AddToExportFieldList(33);
                theExport.AddToExportFieldList(34);
                theExport.AddToExportFieldList(35);
                theExport.AddToExportFieldList(36);
                theExport.AddToExportFieldList(37);
                theExport.AddToExportFieldList(38);
                theExport.AddToExportFieldList(39);
                theExport.AddToExportFieldList(40);
                theExport.AddToExportFieldList(41);
                theExport.AddToExportFieldList(42);
                theExport.AddToExportFieldList(43);
                // The numbering jumps here from 43 to 195 and then runs without a gap to 207.
                theExport.AddToExportFieldList(195);
                theExport.AddToExportFieldList(196);
                theExport.AddToExportFieldList(197);
                theExport.AddToExportFieldList(198);
                theExport.AddToExportFieldList(199);
                theExport.AddToExportFieldList(200);
                theExport.AddToExportFieldList(201);
                theExport.AddToExportFieldList(202);
                theExport.AddToExportFieldList(203);
                theExport.AddToExportFieldList(204);
                theExport.AddToExportFieldList(205);
                theExport.AddToExportFieldList(206);
                theExport.AddToExportFieldList(207);
            }

            // Add settings for whether or not the account type description will be included
            if (settings.IncludeAccountTypeDescription)
                theExport.AddToExportFieldList(208);

            // Add settings for whether or not period budget information will be included
            if (settings.IncludePeriodBudgetInfo)
            {
                // The second budget block adds 169 through 194, 26 consecutive indices. Combined
                // with 195 to 207 from the first block, every index from 169 to 207 is requested
                // when the flag is set. 208 depends only on IncludeAccountTypeDescription.
                theExport.AddToExportFieldList(169);
                theExport.AddToExportFieldList(170);
                theExport.AddToExportFieldList(171);
                theExport.AddToExportFieldList(172);
                theExport.AddToExportFieldList(173);
                theExport.AddToExportFieldList(174);
                theExport.AddToExportFieldList(175);
                theExport.AddToExportFieldList(176);
                theExport.AddToExportFieldList(177);
                theExport.AddToExportFieldList(178);
                theExport.AddToExportFieldList(179);
                theExport.AddToExportFieldList(180);
                theExport.AddToExportFieldList(181);
                theExport.AddToExportFieldList(182);
                theExport.AddToExportFieldList(183);
                theExport.AddToExportFieldList(184);
                theExport.AddToExportFieldList(185);
                theExport.AddToExportFieldList(186);
                theExport.AddToExportFieldList(187);
                theExport.AddToExportFieldList(188);
                theExport.AddToExportFieldList(189);
                theExport.AddToExportFieldList(190);
                theExport.AddToExportFieldList(191);
                theExport.AddToExportFieldList(192);
                theExport.AddToExportFieldList(193);
                theExport.AddToExportFieldList(194);
            }

            // The headers flag is passed as the integer 1, which the exporter's method takes in
            // place of a boolean.
            theExport.SetIncludeHeadersFlag(1);
            // The target path is built by plain concatenation, with no trimming of separators. A
            // FileLocation that already ends in a backslash therefore gives a doubled backslash.
            // The same expression is rebuilt for every later file operation, so all steps address
            // this one file.
            theExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // XML is the chosen output format. The rest of the method depends on it, because the
            // file is read back with an XmlTextReader.
            theExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            // The statements after this call test for, validate and read the file at the path set
            // above. If no file is there, validation is skipped and the first reader.Read below
            // throws.
            theExport.Export();


            // CheckIfBeingUsedByAnotherProcess is called with this same path three times: after
            // the export, after the reader is closed, and after the writer is closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            // Validate the account XML file
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                // Validation only runs when the file exists. ValidateXMLFile takes the path and
                // nothing is read back from it here, so the method carries on to parsing unless
                // that call throws.
                if (logger != null)
                    logger.Log("BOAccount.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null)
                {
                    logger.Log("Validating G/L account data file to ensure formatting requirements...", Logger.LogType.Detail);
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // The file is streamed node by node rather than loaded whole. The "into memory" and
            // "into objects" messages both refer to the BOAccount objects built as the reader
            // advances.
            if (logger != null)
                logger.Log("BOAccount.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("BOAccount.Export(): Reading account information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);


            // Open the XML file and read into objects
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With XmlResolver set to null, the reader resolves no external resources such as an
            // external DTD or entities the file refers to. The setting is made before the first
            // Read.
            reader.XmlResolver = null;
            // account_count counts PAW_Account start tags as they are met, before the account is
            // complete, and it feeds the progress and summary messages. The returned value is
            // accounts.Count, which only includes accounts whose end tag was reached. If the file
            // ends inside its last account, account_count is one higher than the return value.
            int account_count = 0;

            // The outer loop visits every node in the file but acts only on PAW_Account start
            // elements. The root element, whitespace and anything between accounts are read past.
            // The loop ends when Read returns false at end of file, and malformed XML makes Read
            // throw XmlException instead.
            while (reader.Read())
            {
                // reader.Name is the qualified name, prefix included, so an element written as
                // paw:PAW_Account would not match. Every name comparison in this parser is exact
                // and case-sensitive.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Account")
                {
                    account_count++;

                    if (logger != null)
                    {
                        // Progress during parsing is reported per account with the running count,
                        // so the third PAW_Account logs "Currently parsing record 3...". The total
                        // number of accounts is not known until the whole file has been read, and
                        // the Percentage entry sends -1 rather than a fraction.
                        logger.Log("Loading G/L account data file. Currently parsing record " + account_count.ToString() + "...", Logger.LogType.Detail);
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    // Initialize the account object
                    BOAccount account = new BOAccount();

                    // The inner loop walks the nodes of one account until its PAW_Account end tag.
                    // In each pass the checks run one after another, and each one tests the node
                    // the reader is on at that moment. After a ReadElementContent call has
                    // consumed an element, the reader sits on the node following its end tag, and
                    // the checks still to run in that pass see that node.
                    while (reader.Read())
                    {
                        // ID is taken as the raw string, with no trimming, so an empty element
                        // gives an empty string. A second ID element inside the same account would
                        // overwrite the first.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID")
                            account.AccountID = reader.ReadElementContentAsString();

                        // Description elements nested inside budget periods and amounts are
                        // consumed by the inner loops further down when those loops run, so this
                        // check sees the account-level Description.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                            account.AccountDescription = reader.ReadElementContentAsString();

                        // The integer is cast straight to the Type enum. C# enum casts do not
                        // check that the value is a defined member, so an unknown number is kept
                        // as is, and the (int) cast in the writer gives it back unchanged.
                        // Non-integer content makes ReadElementContentAsInt throw, which ends the
                        // export.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Type")
                            account.AccountType = (Type)reader.ReadElementContentAsInt();

                        // Only the text TRUE, in any letter case, sets Inactive. FALSE, an empty
                        // element, 1 or any other text all give false. The writer emits upper-case
                        // TRUE or FALSE, which this test reads back the same way.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive")
                        {
                            if (reader.ReadElementContentAsString().ToUpper() == "TRUE")
                                account.Inactive = true;
                            else
                                account.Inactive = false;
                        }

                        // Current_Balance is only parsed when IncludeCurrentBalance is set.
                        // Otherwise the element, if present, is never matched, CurrentBalance
                        // keeps the value a new BOAccount starts with, and the writer leaves the
                        // element out.
                        if (settings.IncludeCurrentBalance)
                        {
                            // Commas are stripped before Convert.ToDecimal, which parses with the
                            // invariant culture, whatever the machine's, so "1,234.56" becomes
                            // "1234.56" and then 1234.56. An empty element gives "" and
                            // Convert.ToDecimal throws FormatException, which ends the whole
                            // export. Every amount parsed below follows the same rule.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Current_Balance")
                                account.CurrentBalance = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // GL1099_Usage_Flags is read as an int whatever the settings, stored in
                        // SettingsFor1099, and written for every account. A decimal point or text
                        // in it makes ReadElementContentAsInt throw.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL1099_Usage_Flags")
                            account.SettingsFor1099 = reader.ReadElementContentAsInt();

                        // Budget parsing is gated by the same flag that requested the budget
                        // indices. Inside Budgets the loop recognises Budget_Period_0,
                        // Budget_Period_1 to 13, 15 to 27, 29 to 41 and 43 to 55, and
                        // Revised_Budget_Period_1 to 13 and 15 to 27. Any other child, such as
                        // period 14, 28, 42 or one above 55, is read past and dropped.
                        if (settings.IncludePeriodBudgetInfo)
                        {
                            // Once a Budgets start tag is seen, this loop keeps reading until the
                            // matching Budgets end tag, so the account-level checks are suspended
                            // for the whole budget subtree. If the file ends first, Read returns
                            // false, and the enclosing loops end in turn with whatever periods
                            // were already filled.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budgets")
                            {
                                while (reader.Read())
                                {
                                    // Every period uses the same pattern. On the period's start
                                    // tag, its children are read until that period's end tag, with
                                    // Description copied as text and Value parsed as a decimal. A
                                    // period with only one of the two children sets just that one,
                                    // and a repeated child overwrites. After the break the reader
                                    // stays on the end tag, which none of the following start-tag
                                    // tests match, so control falls through to the Budgets end
                                    // test and then the next Read.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_0")
                                    {
                                        while (reader.Read())
                                        {
                                            // BeginYearBudget is used directly, not through an
                                            // array. A new BOAccount must already hold an object
                                            // there, or this assignment throws
                                            // NullReferenceException.
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.BeginYearBudget.Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.BeginYearBudget.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            // The first end tag with this period's name ends the
                                            // loop. This keeps the Description and Value tests
                                            // from running on elements that belong to the next
                                            // period.
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_0")
                                                break;
                                        }
                                    }
                                    // Budget_Period_1 through Budget_Period_13 fill
                                    // ClosedYearBudget slots 0 through 12, at the period number
                                    // minus 1, so Budget_Period_7 goes to ClosedYearBudget[6]. The
                                    // array must reach index 12 and hold an object in every slot
                                    // on a new BOAccount.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_1")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_1")
                                                break;
                                        }
                                    }
                                    // Budget_Period_2 lands in slot 1. The writer produces this
                                    // name on the second pass of its closed-year loop, at index 1.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_2")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_2")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_3")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_3")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_4")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_4")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_5")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_5")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_6")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_6")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_7")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_7")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_8")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_8")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_9")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_9")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_10")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_10")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_11")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_11")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_12")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_12")
                                                break;
                                        }
                                    }
                                    // Budget_Period_13 fills ClosedYearBudget[12], the last of the
                                    // thirteen closed slots. No block handles Budget_Period_14, so
                                    // an element with that name falls through every test and is
                                    // read past.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_13")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.ClosedYearBudget[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.ClosedYearBudget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_13")
                                                break;
                                        }
                                    }
                                    // Budget_Period_15 through 27 fill OpenYear1Budget slots 0
                                    // through 12, at the period number minus 15, so
                                    // Budget_Period_20 lands in OpenYear1Budget[5].
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_15")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_15")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_16")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_16")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_17")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_17")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_18")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_18")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_19")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_19")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_20")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_20")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_21")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_21")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_22")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_22")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_23")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_23")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_24")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_24")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_25")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_25")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_26")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_26")
                                                break;
                                        }
                                    }
                                    // Budget_Period_27 closes the open-year-1 range at slot 12. No
                                    // block handles Budget_Period_28, so it is dropped.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_27")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Budget[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Budget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_27")
                                                break;
                                        }
                                    }
                                    // Budget_Period_29 through 41 fill OpenYear2Budget slots 0
                                    // through 12, at the period number minus 29, so
                                    // Budget_Period_33 goes to OpenYear2Budget[4].
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_29")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_29")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_30")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_30")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_31")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_31")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_32")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_32")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_33")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_33")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_34")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_34")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_35")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_35")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_36")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_36")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_37")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_37")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_38")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_38")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_39")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_39")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_40")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_40")
                                                break;
                                        }
                                    }
                                    // Budget_Period_41 fills the last open-year-2 slot, index 12.
                                    // No block handles Budget_Period_42.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_41")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Budget[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Budget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_41")
                                                break;
                                        }
                                    }
                                    // Budget_Period_43 through 55 fill FutureYearBudget slots 0
                                    // through 12, at the period number minus 43, so
                                    // Budget_Period_50 goes to FutureYearBudget[7].
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_43")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_43")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_44")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_44")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_45")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_45")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_46")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_46")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_47")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_47")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_48")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_48")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_49")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_49")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_50")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_50")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_51")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_51")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_52")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_52")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_53")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_53")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_54")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_54")
                                                break;
                                        }
                                    }
                                    // Budget_Period_55 is the highest period mapped. Any higher
                                    // number is read past without effect.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_55")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.FutureYearBudget[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.FutureYearBudget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_55")
                                                break;
                                        }
                                    }
                                    // Revised_Budget_Period_1 through 13 fill OpenYear1Revised
                                    // slots 0 through 12, at the number minus 1. They share their
                                    // numbers with the closed-year periods, but every test
                                    // compares the whole element name, so Revised_Budget_Period_1
                                    // and Budget_Period_1 never match each other's block.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_1")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_1")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_2")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_2")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_3")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_3")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_4")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_4")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_5")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_5")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_6")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_6")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_7")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_7")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_8")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_8")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_9")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_9")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_10")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_10")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_11")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_11")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_12")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_12")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_13")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear1Revised[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear1Revised[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_13")
                                                break;
                                        }
                                    }
                                    // Revised_Budget_Period_15 through 27 fill OpenYear2Revised at
                                    // the number minus 15, so Revised_Budget_Period_22 goes to
                                    // OpenYear2Revised[7]. No block handles
                                    // Revised_Budget_Period_14, so it is dropped.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_15")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[0].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_15")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_16")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[1].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_16")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_17")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[2].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_17")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_18")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[3].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_18")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_19")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[4].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_19")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_20")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[5].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_20")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_21")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[6].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_21")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_22")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[7].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_22")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_23")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[8].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_23")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_24")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[9].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_24")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_25")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[10].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_25")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_26")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[11].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_26")
                                                break;
                                        }
                                    }
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_27")
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                account.OpenYear2Revised[12].Description = reader.ReadElementContentAsString();
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value")
                                                account.OpenYear2Revised[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_27")
                                                break;
                                        }
                                    }
                                    // Only the Budgets end tag leaves this loop. Control then goes
                                    // back to the account-level checks, which test that same end
                                    // tag against their own names, find no match, and let the
                                    // account loop read on.
                                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budgets")
                                        break;
                                }
                            }

                            if (logger != null)
                                logger.Log("BOAccount.Export(): Budget objects populated correctly.", Logger.LogType.Debug);
                        }

                        // Summaries are only parsed with IncludeAccountingPeriodSummaries set, the
                        // flag that requested indices 44 to 163. Each Amount inside Amounts
                        // becomes one BOAccountingPeriodSummary appended to
                        // AccountingPeriodSummaries. The position of a summary in that list
                        // follows its position in the file, not any period number.
                        if (settings.IncludeAccountingPeriodSummaries)
                        {
                            // When the Amounts start tag is seen, this loop consumes the subtree
                            // up to the Amounts end tag, suspending the account-level checks in
                            // the same way as the Budgets loop.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amounts")
                            {
                                while (reader.Read())
                                {
                                    // A fresh summary object is created for each Amount start tag
                                    // and added once its inner loop ends. That happens on the
                                    // Amount end tag or when Read returns false at end of file. An
                                    // Amount with no recognised children still adds a summary that
                                    // keeps the object's initial values.
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amount")
                                    {
                                        // Initialize the account summary object
                                        BOAccountingPeriodSummary summary = new BOAccountingPeriodSummary();

                                        while (reader.Read())
                                        {
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                                summary.Description = reader.ReadElementContentAsString();
                                            // Debit, Credit and Net go through the same
                                            // comma-stripping invariant parse as every other
                                            // amount. Net is stored as given and is not compared
                                            // with Debit minus Credit.
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Debit")
                                                summary.TotalDebitAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit")
                                                summary.TotalCreditAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Net")
                                                summary.TotalNetAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                            // Breaking on the Amount end tag leaves the reader on
                                            // that tag. This keeps Description, Debit, Credit and
                                            // Net from the next Amount out of the current summary.
                                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Amount")
                                                break;
                                        }

                                        // Add runs after the inner loop, whichever way that loop
                                        // ended. An Amounts element with no Amount children adds
                                        // nothing, and the writer will still emit an empty Amounts
                                        // element for that account.
                                        account.AccountingPeriodSummaries.Add(summary);
                                    }
                                    // After an Amount's inner loop breaks, the reader is on that
                                    // Amount end tag, which this test does not match. The loop
                                    // therefore reads on to the next Amount or to the Amounts end
                                    // tag.
                                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Amounts")
                                        break;
                                }
                            }

                            if (logger != null)
                                logger.Log("BOAccount.Export(): Amount objects populated correctly.", Logger.LogType.Debug);
                        }

                        // GUID and Acct_Type_Description are each mapped only under their own
                        // flag, the flags that added indices 168 and 208 to the request. With a
                        // flag off, any such element is read past and the writer omits it.
                        if (settings.IncludeGUIDs)
                        {
                            // The GUID is stored as text as read, with no parsing into a Guid, so
                            // any content is accepted, including an empty string.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "GUID")
                                account.GUID = reader.ReadElementContentAsString();
                        }

                        if (settings.IncludeAccountTypeDescription)
                        {
                            // Acct_Type_Description is stored as text separately from the numeric
                            // Type. Nothing here compares the two.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Acct_Type_Description")
                                account.AccountTypeDescription = reader.ReadElementContentAsString();
                        }

                        // The PAW_Account end tag is the only point where an account joins the
                        // collection. No earlier check in the pass matches an end tag with this
                        // name, so reaching it always adds the account and ends the inner loop,
                        // and the outer loop then looks for the next account.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Account")
                        {
                            accounts.Add(account);
                            break;
                        }
                    }
                }
            }

            // Closing the reader releases the file before the next check and before the writer
            // reopens the same path for output.
            reader.Close();


            if (logger != null)
                logger.Log("BOAccount.Export(): Account objects successfully built.", Logger.LogType.Debug);

            if (logger != null)
            {
                // This summary reports account_count, the number of start tags seen. It equals
                // accounts.Count whenever every account in the file reached its end tag.
                logger.Log(account_count.ToString() + " G/L accounts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
                logger.Log("-1", Logger.LogType.Percentage);
            }


            // The second check on the path falls between closing the reader and opening the writer
            // on the same file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            // Write out the account XML file
            if (logger != null)
                logger.Log("BOAccount.Export(): Writing account information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // The writer targets the exported file's own path. XmlTextWriter creates the file or
            // truncates an existing one, so from here the exporter's output is replaced by a
            // version built only from what the BOAccount objects hold. Any element the parser did
            // not map is gone from the result.
            XmlTextWriter writer = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);

            // Using an indented format to make the XML file more readable for those who open it in a text editor
            // This also adds a _little_ bit of a filesize increase, too
            writer.Formatting = Formatting.Indented;

            // This element's children are PAW_Account
            writer.WriteStartElement("PAW_Accounts");

            // No WriteStartDocument call is made, so the rewritten file has no XML declaration and
            // opens directly with PAW_Accounts. The paw and xsi prefixes declared here are the
            // ones used by the xsi:type attributes and their paw: values below.
            writer.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");



            // account_row_no numbers the accounts from 1 for the progress messages. accounts.Count
            // is at least 1 whenever the loop body runs, so the percentage division below never
            // divides by zero.
            int account_row_no = 0;

            // Each account becomes one PAW_Account element with a fixed child order: ID,
            // Description, Type, isInactive, optional Current_Balance, GL1099_Usage_Flags, then
            // the optional Budgets, Amounts, GUID and Acct_Type_Description. The parser above
            // tests names on every node rather than expecting a sequence, so it can map these
            // children in any order.
            foreach (BOAccount account in accounts)
            {
                account_row_no++;

                // One Detail message is logged per account, for example "Writing data for G/L
                // account 2 of 5 to file..." for the second of five.
                if (logger != null)
                    logger.Log("Writing data for G/L account " + account_row_no.ToString() + " of " + accounts.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    decimal percent_complete = 0;
                    // The percentage is computed in decimal to keep the fraction and then
                    // truncated by the int cast. For three accounts, the first gives 33.33 and
                    // logs 33, the second gives 66.66 and logs 66, and the last always logs 100.
                    percent_complete = ((decimal)account_row_no / (decimal)accounts.Count) * 100;
                    logger.Log(((int)percent_complete).ToString(), Logger.LogType.Percentage);
                }

                // This element's children are General Ledger account information
                writer.WriteStartElement("PAW_Account");

                // The xsi:type name and its paw:account value depend on the xsi and paw prefixes
                // declared on the root element.
                writer.WriteAttributeString("xsi:type", "paw:account");

                writer.WriteStartElement("ID");
                // ID is the only child element that gets its own xsi:type attribute, here with the
                // value paw:ID.
                writer.WriteAttributeString("xsi:type", "paw:ID");
                writer.WriteString(account.AccountID);
                writer.WriteEndElement();

                writer.WriteStartElement("Description");
                // WriteString escapes characters such as & and <, so any description text read
                // earlier is stored back as well-formed XML.
                writer.WriteString(account.AccountDescription);
                writer.WriteEndElement();

                writer.WriteStartElement("Type");
                // The enum is written as its underlying integer, the form the parser reads with
                // ReadElementContentAsInt. An AccountType holding 4 is written as 4.
                writer.WriteString(((int)account.AccountType).ToString());
                writer.WriteEndElement();

                // isInactive is written for every account, even one whose source element was
                // missing, in which case Inactive keeps its initial value.
                writer.WriteStartElement("isInactive");
                if (account.Inactive)
                    writer.WriteString("TRUE");
                else
                    writer.WriteString("FALSE");
                writer.WriteEndElement();

                if (settings.IncludeCurrentBalance)
                {
                    // With IncludeCurrentBalance off, Current_Balance is left out of the rewritten
                    // file even if the exporter produced one.
                    writer.WriteStartElement("Current_Balance");
                    // Written with the invariant culture, with a period and no thousands
                    // separators. For example, 1234.56 is written as "1234.56", which the
                    // comma-stripping parse above reads back unchanged.
                    writer.WriteString(account.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }

                // GL1099_Usage_Flags is written for every account, just as it is parsed for every
                // account.
                writer.WriteStartElement("GL1099_Usage_Flags");
                writer.WriteString(account.SettingsFor1099.ToString());
                writer.WriteEndElement();

                // Budgets are only written with IncludePeriodBudgetInfo set, and then always in
                // full. That is 79 period elements per account (one begin-year period plus 13 for
                // each of the six arrays), whether or not the source file had them.
                if (settings.IncludePeriodBudgetInfo)
                {
                    // The budget elements are written in the same order the reader maps them:
                    // period 0, then closed, open year 1, open year 2, future and the revised.
                    writer.WriteStartElement("Budgets");

                    // Write the begin year budget
                    writer.WriteStartElement("Budget_Period_0");
                    writer.WriteStartElement("Description");
                    writer.WriteString(account.BeginYearBudget.Description);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Value");
                    // Decimal keeps the scale it was parsed with, so a Value read as 2,000.00 is
                    // held as 2000.00 and written back as 2000.00. Only the thousands separators
                    // are lost in the round trip.
                    writer.WriteString(account.BeginYearBudget.Amount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    // element_number carries the period number across the four budget loops and is
                    // post-incremented inside each name. Each element is named with the current
                    // value before the counter moves on by one. The closed-year loop writes
                    // Budget_Period_1 to 13 and leaves the counter at 14.
                    int element_number = 1;

                    for (int index = 0; index < 13; index++)
                    {
                        // The first pass writes Budget_Period_1 and leaves the counter at 2. The
                        // last pass writes Budget_Period_13 and leaves it at 14.
                        writer.WriteStartElement("Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.ClosedYearBudget[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.ClosedYearBudget[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // This extra increment skips 14, moving the counter to 15 to match the parser,
                    // which has no block for Budget_Period_14. Without it every later period would
                    // shift down by one, and the parser would store each of them one slot early or
                    // in the wrong array.
                    element_number++;

                    // OpenYear1Budget[0] to [12] are written as Budget_Period_15 to 27, and the
                    // counter ends at 28.
                    for (int index = 0; index < 13; index++)
                    {
                        writer.WriteStartElement("Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.OpenYear1Budget[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.OpenYear1Budget[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // This skips 28, so open year 2 starts at 29.
                    element_number++;

                    // OpenYear2Budget[0] to [12] are written as Budget_Period_29 to 41, and the
                    // counter ends at 42.
                    for (int index = 0; index < 13; index++)
                    {
                        writer.WriteStartElement("Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.OpenYear2Budget[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.OpenYear2Budget[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // This skips 42, so the future-year loop starts at 43.
                    element_number++;

                    // FutureYearBudget[0] to [12] are written as Budget_Period_43 to 55, the
                    // highest number the parser maps. The counter is then reset for the revised
                    // names instead of carrying on from 56.
                    for (int index = 0; index < 13; index++)
                    {
                        writer.WriteStartElement("Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.FutureYearBudget[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.FutureYearBudget[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // The revised budgets restart the numbering, as the reader maps them: open
                    // year 1 gets Revised_Budget_Period_1 to 13 and, skipping 14, open year 2 gets
                    // 15 to 27.
                    element_number = 1;

                    for (int index = 0; index < 13; index++)
                    {
                        writer.WriteStartElement("Revised_Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.OpenYear1Revised[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.OpenYear1Revised[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // Without this increment, open year 2 revised would be written as 14 to 26,
                    // and the parser would drop 14 and store the rest one slot early.
                    element_number++;

                    for (int index = 0; index < 13; index++)
                    {
                        writer.WriteStartElement("Revised_Budget_Period_" + element_number++.ToString());
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.OpenYear2Revised[index].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Value");
                        writer.WriteString(account.OpenYear2Revised[index].Amount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // This closes Budgets after all 79 period elements.
                    writer.WriteEndElement();
                }

                // Amounts is written whenever the flag is set, even for an account with no
                // summaries, which gives an empty Amounts element.
                if (settings.IncludeAccountingPeriodSummaries)
                {
                    // Write the account period summaries
                    writer.WriteStartElement("Amounts");

                    // Summaries are written in index order, each as one Amount with Description,
                    // Debit, Credit and Net. The decimals use the invariant culture, so the
                    // parser's comma stripping and invariant parse read them back unchanged.
                    for (int period = 0; period < account.AccountingPeriodSummaries.Count; period++)
                    {
                        writer.WriteStartElement("Amount");
                        writer.WriteStartElement("Description");
                        writer.WriteString(account.AccountingPeriodSummaries[period].Description);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Debit");
                        // A Debit read from the export as 1,250.00 was stored as 1250.00 and is
                        // written here as 1250.00.
                        writer.WriteString(account.AccountingPeriodSummaries[period].TotalDebitAmount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteStartElement("Credit");
                        writer.WriteString(account.AccountingPeriodSummaries[period].TotalCreditAmount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteStartElement("Net");
                        writer.WriteString(account.AccountingPeriodSummaries[period].TotalNetAmount.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                if (settings.IncludeGUIDs)
                {
                    writer.WriteStartElement("GUID");
                    // An account whose source lacked a GUID element still gets one here, holding
                    // whatever value the property had.
                    writer.WriteString(account.GUID);
                    writer.WriteEndElement();
                }

                if (settings.IncludeAccountTypeDescription)
                {
                    writer.WriteStartElement("Acct_Type_Description");
                    // As with GUID, the element is written for every account once the flag is set,
                    // whether or not the source had it.
                    writer.WriteString(account.AccountTypeDescription);
                    writer.WriteEndElement();
                }

                // End of General Ledger account information
                writer.WriteEndElement();
            }

            // End of PAW_Accounts
            writer.WriteEndElement();

            // Close flushes the writer and closes the file. Until this call the rewritten XML may
            // be only partly on disk.
            writer.Close();

            // The final check on the path comes after the rewritten file is closed and before the
            // method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            // An empty message at Information level is logged after the rewrite, before the END
            // debug entry.
            if (logger != null)
                logger.Log("", Logger.LogType.Information);

            if (logger != null)
                logger.Log("BOAccount.Export(): END", Logger.LogType.Debug);

            // The return value is the number of BOAccount objects collected, which is lower than
            // account_count only when the file ended inside an account. The collection itself is
            // not returned; the rewritten XML file at the same path holds the data.
            return accounts.Count;
        }
    }
}
