/*
 * Exports the chart of accounts through the PeachwServer COM exporter to an XML scratch file, then
 * streams that file back into BOAccount objects and returns them in a BOAccountCollection. LoadAll
 * opens the company through Sage50Application and builds the exporter's field list from fixed
 * field numbers plus groups switched on by BOAccountSettings flags. It writes the file to
 * FileLocation, a backslash, Filename and ".xml". Each of the five Include flags both adds export
 * field numbers and enables parsing of the matching XML elements, so a flag and its parse gate
 * must change together. If the file exists, XMLValidator checks it before parsing, and
 * DeleteScratchFile decides whether it is removed at the end. The Logger is optional, and every
 * call to it is skipped when it is null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;


using Sage.IO.XML;

using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;


namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOAccount
    {


        /// <summary>
        /// Builds a collection of all of the G/L account objects in the database.
        /// </summary>
        /// <param name="settings">The account settings associated with this CDK.</param>
        public static BOAccountCollection LoadAll(BOAccountSettings settings, Logger logger)
        {
            // Logging is optional throughout: every logger call in this method sits behind its own
            // null check, so passing null suppresses all Debug, Detail and Percentage output
            // without changing what is exported, parsed or returned. The START entry is written
            // before the settings argument is checked, so a null settings object still leaves a
            // START line in the log with no matching END.
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): START", Logger.LogType.Debug);


            // A null settings object is rejected with a plain Exception before the company is
            // opened or any file is touched. Without this check, a later dereference of settings
            // would fail with a NullReferenceException partway through, because almost every step
            // below reads a settings property.
            if (settings == null)
                throw new Exception("BOAccount.LoadAll(): The BOAccountSettings object that was passed is null.");


            // The collection is created empty up front and grows only when a PAW_Account end tag
            // is reached in the file. An export that contains no PAW_Account elements therefore
            // returns this empty, non-null collection rather than null.
            BOAccountCollection accountCollection = new BOAccountCollection();

            // The debug text names only Filename plus ".xml". Every file operation below uses the
            // full path FileLocation + "\" + Filename + ".xml". For example, FileLocation "out"
            // and Filename "gl" give the path out\gl.xml, which is rebuilt by concatenation at
            // each use.
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): Exporting accounts to " + settings.Filename + ".xml...", Logger.LogType.Debug);


            // Two log channels are used. Debug entries carry the method name for tracing, and
            // Detail entries are plain progress sentences. In this method each Detail entry is
            // followed immediately by a Percentage entry.
            if (logger != null)
                logger.Log("Exporting G/L account data from Sage 50 to file...", Logger.LogType.Detail);
            // Every Percentage entry in this method passes the literal text "-1". No computed
            // progress value is ever sent, even inside the record loop, where the record number
            // appears only in the Detail text.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);


            // The company is opened from the settings before any exporter exists. The application
            // object returned here is the only source of the exporter, so this call must stay
            // ahead of CreateExporter.
            Interop.PeachwServer.Application pawApplication = Sage50Application.OpenCompany(settings);
            // CreateExporter returns an untyped COM object, which is cast to Export with an
            // explicit cast. If the object does not support that interface, the cast throws
            // InvalidCastException before any field is added or any file is written.
            Interop.PeachwServer.Export pawExport = (Interop.PeachwServer.Export)pawApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjChartOfAccounts);
            // This call stays ahead of the first AddToExportFieldList, so every field number added
            // in this method is added after it. Moving any addition above it would place that
            // number before the clear.
            pawExport.ClearExportFieldList();


            // Field 168 is the first number added, and only when IncludeGUIDs is set. The parse
            // loop reads the GUID element under the same flag, so with the flag off a GUID element
            // in the file would be ignored anyway.
            if (settings.IncludeGUIDs == true)
                pawExport.AddToExportFieldList(168); //GUID


            // Field numbers 0 through 3 are added on every call, whatever the settings say. They
            // follow the optional 168, so they are the first to fourth numbers added when GUIDs
            // are off, and the second to fifth when GUIDs are on.
            pawExport.AddToExportFieldList(0);
            pawExport.AddToExportFieldList(1);
            pawExport.AddToExportFieldList(2);
            pawExport.AddToExportFieldList(3);


            #region Include Account Period Summaries
            // With IncludeAccountingPeriodSummaries set, the 120 consecutive numbers 44 through
            // 163 are added in ascending order (163 - 44 + 1 = 120). The parse loop's Amounts
            // handling is gated on the same flag, so the export request and the parser switch on
            // together.
            if (settings.IncludeAccountingPeriodSummaries == true)
            {
                // The run starts at 44, while the numbers 4 through 43 are added later under the
                // budget flag. The overall request is therefore not one ascending sequence: 3 can
                // be followed directly by 44.
                pawExport.AddToExportFieldList(44);
                pawExport.AddToExportFieldList(45);
                pawExport.AddToExportFieldList(46);
                pawExport.AddToExportFieldList(47);
                pawExport.AddToExportFieldList(48);
                pawExport.AddToExportFieldList(49);
                pawExport.AddToExportFieldList(50);
                pawExport.AddToExportFieldList(51);
                pawExport.AddToExportFieldList(52);
                pawExport.AddToExportFieldList(53);
                pawExport.AddToExportFieldList(54);
                pawExport.AddToExportFieldList(55);
                pawExport.AddToExportFieldList(56);
                pawExport.AddToExportFieldList(57);
                pawExport.AddToExportFieldList(58);
                pawExport.AddToExportFieldList(59);
                pawExport.AddToExportFieldList(60);
                pawExport.AddToExportFieldList(61);
                pawExport.AddToExportFieldList(62);
                pawExport.AddToExportFieldList(63);
                pawExport.AddToExportFieldList(64);
                pawExport.AddToExportFieldList(65);
                pawExport.AddToExportFieldList(66);
                pawExport.AddToExportFieldList(67);
                pawExport.AddToExportFieldList(68);
                pawExport.AddToExportFieldList(69);
                pawExport.AddToExportFieldList(70);
                pawExport.AddToExportFieldList(71);
                pawExport.AddToExportFieldList(72);
                pawExport.AddToExportFieldList(73);
                pawExport.AddToExportFieldList(74);
                pawExport.AddToExportFieldList(75);
                pawExport.AddToExportFieldList(76);
                pawExport.AddToExportFieldList(77);
                pawExport.AddToExportFieldList(78);
                pawExport.AddToExportFieldList(79);
                pawExport.AddToExportFieldList(80);
                pawExport.AddToExportFieldList(81);
                pawExport.AddToExportFieldList(82);
                pawExport.AddToExportFieldList(83);
                pawExport.AddToExportFieldList(84);
                pawExport.AddToExportFieldList(85);
                pawExport.AddToExportFieldList(86);
                pawExport.AddToExportFieldList(87);
                pawExport.AddToExportFieldList(88);
                pawExport.AddToExportFieldList(89);
                pawExport.AddToExportFieldList(90);
                pawExport.AddToExportFieldList(91);
                pawExport.AddToExportFieldList(92);
                pawExport.AddToExportFieldList(93);
                pawExport.AddToExportFieldList(94);
                pawExport.AddToExportFieldList(95);
                pawExport.AddToExportFieldList(96);
                pawExport.AddToExportFieldList(97);
                pawExport.AddToExportFieldList(98);
                pawExport.AddToExportFieldList(99);
                pawExport.AddToExportFieldList(100);
                pawExport.AddToExportFieldList(101);
                pawExport.AddToExportFieldList(102);
                pawExport.AddToExportFieldList(103);
                pawExport.AddToExportFieldList(104);
                pawExport.AddToExportFieldList(105);
                pawExport.AddToExportFieldList(106);
                pawExport.AddToExportFieldList(107);
                pawExport.AddToExportFieldList(108);
                pawExport.AddToExportFieldList(109);
                pawExport.AddToExportFieldList(110);
                pawExport.AddToExportFieldList(111);
                pawExport.AddToExportFieldList(112);
                pawExport.AddToExportFieldList(113);
                pawExport.AddToExportFieldList(114);
                pawExport.AddToExportFieldList(115);
                pawExport.AddToExportFieldList(116);
                pawExport.AddToExportFieldList(117);
                pawExport.AddToExportFieldList(118);
                pawExport.AddToExportFieldList(119);
                pawExport.AddToExportFieldList(120);
                pawExport.AddToExportFieldList(121);
                pawExport.AddToExportFieldList(122);
                pawExport.AddToExportFieldList(123);
                pawExport.AddToExportFieldList(124);
                pawExport.AddToExportFieldList(125);
                pawExport.AddToExportFieldList(126);
                pawExport.AddToExportFieldList(127);
                pawExport.AddToExportFieldList(128);
                pawExport.AddToExportFieldList(129);
                pawExport.AddToExportFieldList(130);
                pawExport.AddToExportFieldList(131);
                pawExport.AddToExportFieldList(132);
                pawExport.AddToExportFieldList(133);
                pawExport.AddToExportFieldList(134);
                pawExport.AddToExportFieldList(135);
                pawExport.AddToExportFieldList(136);
                pawExport.AddToExportFieldList(137);
                pawExport.AddToExportFieldList(138);
                pawExport.AddToExportFieldList(139);
                pawExport.AddToExportFieldList(140);
                pawExport.AddToExportFieldList(141);
                pawExport.AddToExportFieldList(142);
                pawExport.AddToExportFieldList(143);
                pawExport.AddToExportFieldList(144);
                pawExport.AddToExportFieldList(145);
                pawExport.AddToExportFieldList(146);
                pawExport.AddToExportFieldList(147);
                pawExport.AddToExportFieldList(148);
                pawExport.AddToExportFieldList(149);
                pawExport.AddToExportFieldList(150);
                pawExport.AddToExportFieldList(151);
                pawExport.AddToExportFieldList(152);
                pawExport.AddToExportFieldList(153);
                pawExport.AddToExportFieldList(154);
                pawExport.AddToExportFieldList(155);
                pawExport.AddToExportFieldList(156);
                pawExport.AddToExportFieldList(157);
                pawExport.AddToExportFieldList(158);
                pawExport.AddToExportFieldList(159);
                pawExport.AddToExportFieldList(160);
                pawExport.AddToExportFieldList(161);
                pawExport.AddToExportFieldList(162);
                // The summary run ends at 163. The next numbers, 164 and 165, are added
                // unconditionally below, so with summaries on, 163 is followed directly by 164.
                pawExport.AddToExportFieldList(163);
            }
            #endregion


            // 164 and 165 are added on every call, but their position in the request depends on
            // the flags above. With GUIDs and summaries both on, 164 is the 126th number added (1
            // + 4 + 120 + 1). With both off, it is the 5th (4 + 1).
            pawExport.AddToExportFieldList(164);
            pawExport.AddToExportFieldList(165);

            // 166 is requested only with IncludeCurrentBalance, matching the Current_Balance parse
            // gate in the record loop. 167 is added on every call, whether or not 166 was, so it
            // directly follows either 166 or 165.
            if (settings.IncludeCurrentBalance == true)
                pawExport.AddToExportFieldList(166);
            pawExport.AddToExportFieldList(167);


            // The budget flag is tested twice. This first block adds the 40 numbers 4 through 43
            // and then the 13 numbers 195 through 207. A second block after the optional 208 adds
            // 169 through 194. Both blocks depend only on IncludePeriodBudgetInfo, which also
            // gates parsing of the Budgets element.
            if (settings.IncludePeriodBudgetInfo == true)
            {
                #region Include Period/Year Budget Data
                // This run of 4 through 43 fills the numeric gap between 0 to 3 and 44 to 163. In
                // the request order, though, it comes after 164 to 167, so neighbouring numbers
                // are not neighbouring entries.
                pawExport.AddToExportFieldList(4);
                pawExport.AddToExportFieldList(5);
                pawExport.AddToExportFieldList(6);
                pawExport.AddToExportFieldList(7);
                pawExport.AddToExportFieldList(8);
                pawExport.AddToExportFieldList(9);
                pawExport.AddToExportFieldList(10);
                pawExport.AddToExportFieldList(11);
                pawExport.AddToExportFieldList(12);
                pawExport.AddToExportFieldList(13);
                pawExport.AddToExportFieldList(14);
                pawExport.AddToExportFieldList(15);
                pawExport.AddToExportFieldList(16);
                pawExport.AddToExportFieldList(17);
                pawExport.AddToExportFieldList(18);
                pawExport.AddToExportFieldList(19);
                pawExport.AddToExportFieldList(20);
                pawExport.AddToExportFieldList(21);
                pawExport.AddToExportFieldList(22);
                pawExport.AddToExportFieldList(23);
                pawExport.AddToExportFieldList(24);
                pawExport.AddToExportFieldList(25);
                pawExport.AddToExportFieldList(26);
                pawExport.AddToExportFieldList(27);
                pawExport.AddToExportFieldList(28);
                pawExport.AddToExportFieldList(29);
                pawExport.AddToExportFieldList(30);
                pawExport.AddToExportFieldList(31);
                pawExport.AddToExportFieldList(32);
                pawExport.AddToExportFieldList(33);
                pawExport.AddToExportFieldList(34);
                pawExport.AddToExportFieldList(35);
                pawExport.AddToExportFieldList(36);
                pawExport.AddToExportFieldList(37);
                pawExport.AddToExportFieldList(38);
                pawExport.AddToExportFieldList(39);
                pawExport.AddToExportFieldList(40);
                pawExport.AddToExportFieldList(41);
                pawExport.AddToExportFieldList(42);
                pawExport.AddToExportFieldList(43);


                // Within this block the numbers jump from 43 straight to 195. The range 169 to 194
                // is held back for the second budget block, which comes after the optional 208.
                pawExport.AddToExportFieldList(195);
                pawExport.AddToExportFieldList(196);
                pawExport.AddToExportFieldList(197);
                pawExport.AddToExportFieldList(198);
                pawExport.AddToExportFieldList(199);
                pawExport.AddToExportFieldList(200);
                pawExport.AddToExportFieldList(201);
                pawExport.AddToExportFieldList(202);
                pawExport.AddToExportFieldList(203);
                pawExport.AddToExportFieldList(204);
                pawExport.AddToExportFieldList(205);
                pawExport.AddToExportFieldList(206);
                // 207 closes the first budget block. When IncludeAccountTypeDescription is also
                // set, 208 follows immediately. Otherwise the second budget block continues
                // straight on with 169.
                pawExport.AddToExportFieldList(207);
                #endregion
            }


            // 208 is added only with IncludeAccountTypeDescription, paired with the
            // Acct_Type_Description parse gate near the end of the record loop. With both this
            // flag and the budget flag on, 208 lands between the two budget groups, after 207 and
            // before 169.
            if (settings.IncludeAccountTypeDescription == true)
                pawExport.AddToExportFieldList(208);


            // This is the second half of the budget request: 26 numbers, 169 through 194. With
            // every flag on, each number from 0 through 208 is requested exactly once, 209 in all,
            // though not in ascending order. With every flag off, only 0 to 3, 164, 165 and 167
            // are requested, seven numbers.
            if (settings.IncludePeriodBudgetInfo == true)
            {
                #region Include Period/Year Budget Data
                pawExport.AddToExportFieldList(169);
                pawExport.AddToExportFieldList(170);
                pawExport.AddToExportFieldList(171);
                pawExport.AddToExportFieldList(172);
                pawExport.AddToExportFieldList(173);
                pawExport.AddToExportFieldList(174);
                pawExport.AddToExportFieldList(175);
                pawExport.AddToExportFieldList(176);
                pawExport.AddToExportFieldList(177);
                pawExport.AddToExportFieldList(178);
                pawExport.AddToExportFieldList(179);
                pawExport.AddToExportFieldList(180);
                pawExport.AddToExportFieldList(181);
                pawExport.AddToExportFieldList(182);
                pawExport.AddToExportFieldList(183);
                pawExport.AddToExportFieldList(184);
                pawExport.AddToExportFieldList(185);
                pawExport.AddToExportFieldList(186);
                pawExport.AddToExportFieldList(187);
                pawExport.AddToExportFieldList(188);
                pawExport.AddToExportFieldList(189);
                pawExport.AddToExportFieldList(190);
                pawExport.AddToExportFieldList(191);
                pawExport.AddToExportFieldList(192);
                pawExport.AddToExportFieldList(193);
                pawExport.AddToExportFieldList(194);
                #endregion
            }

            // All exporter settings (headers flag, path and file type) are applied after the field
            // list is complete and before the single Export call. Export comes last, so anything
            // configured after it would not affect the file written by this run.
            pawExport.SetIncludeHeadersFlag(1);
            // Set the file name and type
            pawExport.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // Set the export type to XML
            pawExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // Perform the export
            pawExport.Export();


            // This is called with the exact path Export was told to write, after Export returns
            // and before the file is validated or opened. It is called again with the same path
            // near the end, before the optional delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");


            // Validation runs only when the export file exists at the concatenated path. The
            // XmlTextReader below is created from the same path whether or not this branch ran.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml") == true)
            {
                ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
                #region Validate The Export File
                ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
                if (logger != null)
                    logger.Log("BOAccount.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);


                // The user-facing Detail line and its Percentage entry are written only inside
                // this branch, so they appear only when the file exists and is about to be
                // validated.
                if (logger != null)
                    logger.Log("Validating G/L account data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                // The validator receives the full path and runs before the XmlTextReader opens the
                // file. If it throws, LoadAll stops before a single BOAccount is built, and the
                // collection is never returned.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
                #endregion
                ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            }


            // These two Debug lines mark the switch from validation to parsing. Neither depends on
            // the File.Exists result above, so they are written whether or not validation ran.
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);


            ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            #region Create Objects to Hold the Data We're Pulling out of the File
            ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): Reading account information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);


            // XmlTextReader streams the file one node at a time instead of loading it whole. This
            // single reader is shared by every nested loop below, so each inner loop leaves it
            // positioned where the enclosing loop carries on. With its default settings,
            // whitespace between elements is reported as separate nodes.
            XmlTextReader xmlTextReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // A null XmlResolver stops the reader from fetching any external resource the document
            // refers to, such as an external DTD or entity. Parsing then works only from the
            // file's own content.
            xmlTextReader.XmlResolver = null;
            // index counts PAW_Account start tags as they are met. It feeds both the per-record
            // Detail message and the final count message. It is incremented before the record is
            // parsed, so a record whose end tag is never reached is still counted.
            int index = 0;
            // The outer loop visits every node in the file that the inner loops have not already
            // consumed. At this level it reacts only to PAW_Account start tags. The root element,
            // whitespace and any other node are passed over by the next Read.
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element)
                {
                    // Element names here and below are compared with C# string equality, which is
                    // ordinal and case-sensitive. An element spelled paw_account or PAW_ACCOUNT
                    // would therefore not start a record.
                    if (xmlTextReader.Name == "PAW_Account")
                    {
                        // For example, on the third PAW_Account start tag, index goes from 2 to 3
                        // and the Detail line reads "Currently parsing record 3...". The number is
                        // fixed before any field of that record is read.
                        index++;

                        // One Detail line and one Percentage entry are written per record. A file
                        // with 250 accounts therefore produces 250 progress lines and 250 "-1"
                        // percentage entries.
                        if (logger != null)
                            logger.Log("Loading G/L account data file. Currently parsing record " + index.ToString() + "...", Logger.LogType.Detail);
                        if (logger != null)
                            logger.Log("-1", Logger.LogType.Percentage);

                        // Sitting at the start of an item/node
                        // Within this node, we will be iterating over all of the sub-items
                        BOAccount account = new BOAccount();

                        // This is the inner record loop. Each pass runs the whole chain of checks
                        // below against the current node. The ReadElementContentAs calls consume
                        // an element and leave the reader on the node after its end tag, so later
                        // checks in the same pass see that next node. When no whitespace separates
                        // elements, a node reached this way is handled in the same pass only if
                        // its check comes later in the chain, because the next Read moves off it.
                        // The PAW_Account end-tag check is last for that reason.
                        while (xmlTextReader.Read())
                        {
                            // ID is stored as the element's raw text, with no trimming or case
                            // change. Any whitespace inside the element therefore ends up in
                            // AccountID.
                            if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "ID"))
                                account.AccountID = xmlTextReader.ReadElementContentAsString();
                            // When the budget and summary flags are set, the Description elements
                            // nested inside Budgets and Amounts are consumed by their own inner
                            // loops and never reach this check. With either flag off, any such
                            // nested Description would be visited by this record loop instead.
                            if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                account.AccountDescription = xmlTextReader.ReadElementContentAsString();
                            // Type is read as an int and cast to the BOAccount.Type enum. The cast
                            // accepts any integer, including one with no named member. Content
                            // that is not a whole number makes ReadElementContentAsInt throw,
                            // which ends LoadAll.
                            if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Type"))
                                account.AccountType = (BOAccount.Type)xmlTextReader.ReadElementContentAsInt();
                            // Only a case-insensitive match of TRUE sets Inactive. "true", "True"
                            // and "TRUE" all give true, while "1", "yes", empty content or
                            // anything else gives false. An account with no isInactive element
                            // keeps whatever Inactive held on the new object.
                            if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "isInactive"))
                            {
                                if (xmlTextReader.ReadElementContentAsString().ToUpper() == "TRUE")
                                    account.Inactive = true;
                                else
                                    account.Inactive = false;
                            }
                            // Read only when the balance was requested; otherwise an element of
                            // this name is passed over and CurrentBalance keeps its initial value.
                            // Commas are stripped and the rest is parsed with the invariant
                            // culture. For example, "12,345.67" becomes "12345.67", which is
                            // 12345.67 whatever the machine's culture. An empty element yields
                            // an empty string, which Convert.ToDecimal rejects with a
                            // FormatException.
                            if ((settings.IncludeCurrentBalance == true) && (xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Current_Balance"))
                                account.CurrentBalance = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            // GL1099_Usage_Flags is read on every run with no settings gate. Its
                            // content must be a whole number or the int read throws. When the
                            // element is absent, SettingsFor1099 keeps its initial value.
                            if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "GL1099_Usage_Flags"))
                                account.SettingsFor1099 = xmlTextReader.ReadElementContentAsInt();


                            // Budget parsing is gated by IncludePeriodBudgetInfo, the same flag
                            // that requested 4 to 43, 169 to 194 and 195 to 207. With the flag
                            // off, a Budgets element gets no special handling and its descendants
                            // pass through the record loop's checks like any other node.
                            if (settings.IncludePeriodBudgetInfo == true)
                            {
                                // On the Budgets start tag, a nested loop takes over the shared
                                // reader until the Budgets end tag and fills budget slots by
                                // period number. Traced from the branches below: period 0 goes to
                                // BeginYearBudget, 1-13 to ClosedYearBudget[N-1], 15-27 to
                                // OpenYear1Budget[N-15], 29-41 to OpenYear2Budget[N-29] and 43-55
                                // to FutureYearBudget[N-43]. Revised periods 1-13 go to
                                // OpenYear1Revised[N-1] and 15-27 to OpenYear2Revised[N-15].
                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budgets"))
                                {
                                    // Each pass tests the current node against every period name
                                    // in turn, and at most one can match. After a period block
                                    // breaks, the reader sits on that period's end tag. None of
                                    // the remaining start-tag checks match it, so the next Read
                                    // moves on.
                                    while (xmlTextReader.Read())
                                    {
                                        // Period 0 is the only period stored in a single object
                                        // rather than an indexed slot. Its Description and Value
                                        // children overwrite BeginYearBudget's fields. A second
                                        // Budget_Period_0 in the same record would overwrite them
                                        // again.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_0"))
                                        {
                                            // This loop reads the period's children until its own
                                            // end tag. The end-tag check comes after the Value
                                            // check, so when reading Value lands directly on the
                                            // closing Budget_Period_0 tag, the same pass still
                                            // sees the tag and breaks.
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.BeginYearBudget.Description = xmlTextReader.ReadElementContentAsString();
                                                // Value goes through the same comma strip and
                                                // invariant-culture parse as the balance, so
                                                // "1,000.00" becomes 1000.00. An empty Value throws
                                                // a FormatException.
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.BeginYearBudget.Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_0") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_1 fills ClosedYearBudget[0] (1 - 1). The
                                        // closed-year slots run up to Budget_Period_13 into [12],
                                        // so ClosedYearBudget must already hold at least 13
                                        // non-null entries on a new BOAccount. Otherwise these
                                        // assignments throw.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_1"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_1") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_2 maps to ClosedYearBudget[1] (2 - 1). If
                                        // its Value child is missing, Amount keeps whatever the
                                        // slot held before this record was parsed.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_2"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_2") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_3 maps to ClosedYearBudget[2] (3 - 1). Its
                                        // Description is stored as raw text with no trimming, the
                                        // same as the account-level Description.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_3"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_3") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_4 maps to ClosedYearBudget[3] (4 - 1). Its
                                        // Value parses with the invariant culture, so "750.25" is
                                        // 750.25 whatever the machine's culture.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_4"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_4") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_5 maps to ClosedYearBudget[4] (5 - 1). If
                                        // this element appeared twice in one record, the second
                                        // occurrence would overwrite the first's Description and
                                        // Amount.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_5"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_5") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_6 maps to ClosedYearBudget[5] (6 - 1). The
                                        // break on its own end tag returns control to the Budgets
                                        // loop, which then tests the remaining period names
                                        // against that end tag.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_6"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_6") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_7 maps to ClosedYearBudget[6] (7 - 1). A
                                        // Value of "-2,000.00" loses its comma and is stored as
                                        // -2000.00, since the invariant parse accepts a leading
                                        // minus sign.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_7"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_7") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_8 maps to ClosedYearBudget[7] (8 - 1).
                                        // Children other than Description and Value are passed
                                        // over by this inner loop without being stored.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_8"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_8") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_9 maps to ClosedYearBudget[8] (9 - 1). An
                                        // empty Value here throws a FormatException, which ends
                                        // LoadAll with no collection returned.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_9"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_9") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_10 maps to ClosedYearBudget[9] (10 - 1).
                                        // The name comparison is exact, so it cannot be confused
                                        // with Budget_Period_1 even though one name begins with
                                        // the other.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_10"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_10") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_11 maps to ClosedYearBudget[10] (11 - 1).
                                        // As with every period block, the break check comes last
                                        // so it can see an end tag reached by the Value read.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_11"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_11") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_12 maps to ClosedYearBudget[11] (12 - 1).
                                        // Its Amount and Description are set independently, so a
                                        // period with only a Description leaves the old Amount in
                                        // place.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_12"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_12") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_13 is the last closed-year period and maps
                                        // to ClosedYearBudget[12] (13 - 1). This is the highest
                                        // index this method writes in that array.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_13"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.ClosedYearBudget[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.ClosedYearBudget[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_13") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }


                                        // Budget_Period_14 has no branch, so the Budgets loop
                                        // visits its children without storing them. The
                                        // open-year-1 slots start here: Budget_Period_15 fills
                                        // OpenYear1Budget[0] (15 - 15), and the run ends at
                                        // Budget_Period_27 into [12].
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_15"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_15") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_16 maps to OpenYear1Budget[1] (16 - 15).
                                        // OpenYear1Budget needs at least 13 non-null entries on a
                                        // new BOAccount, since indexes reach 12.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_16"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_16") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_17 maps to OpenYear1Budget[2] (17 - 15). A
                                        // Value of "3,100.50" is stored as 3100.50 after the comma
                                        // is stripped.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_17"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_17") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_18 maps to OpenYear1Budget[3] (18 - 15). A
                                        // missing Description leaves the slot's earlier
                                        // Description unchanged.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_18"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_18") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_19 maps to OpenYear1Budget[4] (19 - 15).
                                        // The element must be a start tag to match, so its end tag
                                        // never re-enters this block.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_19"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_19") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_20 maps to OpenYear1Budget[5] (20 - 15). A
                                        // repeat of this element in the same record overwrites the
                                        // values stored from its first occurrence.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_20"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_20") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_21 maps to OpenYear1Budget[6] (21 - 15).
                                        // An empty Value throws a FormatException before any later
                                        // period is read.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_21"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_21") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_22 maps to OpenYear1Budget[7] (22 - 15).
                                        // Unrecognised children inside the period are read past
                                        // until the matching end tag.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_22"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_22") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_23 maps to OpenYear1Budget[8] (23 - 15).
                                        // Amounts keep full decimal precision, since
                                        // Convert.ToDecimal does no rounding to cents.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_23"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_23") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_24 maps to OpenYear1Budget[9] (24 - 15).
                                        // It stops at its own end tag, so its children cannot leak
                                        // into the next period's slot.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_24"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_24") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_25 maps to OpenYear1Budget[10] (25 - 15).
                                        // Description content is stored exactly as read, including
                                        // any surrounding spaces.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_25"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_25") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_26 maps to OpenYear1Budget[11] (26 - 15).
                                        // Like every other period, a missing element simply leaves
                                        // its slot untouched.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_26"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_26") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_27 is the last open-year-1 period and maps
                                        // to OpenYear1Budget[12] (27 - 15), the highest index
                                        // written in that array.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_27"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Budget[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Budget[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_27") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }


                                        // Budget_Period_28 has no branch and is passed over like
                                        // period 14. Budget_Period_29 starts OpenYear2Budget at
                                        // [0] (29 - 29), and the run ends at Budget_Period_41 into
                                        // [12].
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_29"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_29") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_30 maps to OpenYear2Budget[1] (30 - 29).
                                        // OpenYear2Budget needs at least 13 non-null entries on a
                                        // new BOAccount, since indexes reach 12.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_30"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_30") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_31 maps to OpenYear2Budget[2] (31 - 29). A
                                        // Value of "12,000" becomes 12000 after the comma strip
                                        // and invariant parse.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_31"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_31") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_32 maps to OpenYear2Budget[3] (32 - 29).
                                        // Only Description and Value are stored, and any other
                                        // child is passed over.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_32"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_32") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_33 maps to OpenYear2Budget[4] (33 - 29). A
                                        // second occurrence in the same record replaces the
                                        // first's values.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_33"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_33") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_34 maps to OpenYear2Budget[5] (34 - 29).
                                        // The break on its end tag hands the reader back to the
                                        // Budgets loop.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_34"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_34") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_35 maps to OpenYear2Budget[6] (35 - 29).
                                        // An empty Value throws a FormatException and stops
                                        // LoadAll.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_35"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_35") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_36 maps to OpenYear2Budget[7] (36 - 29).
                                        // Without a Value child, the slot's Amount keeps its prior
                                        // value.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_36"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_36") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_37 maps to OpenYear2Budget[8] (37 - 29).
                                        // Description is stored unmodified as read from the
                                        // element.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_37"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_37") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_38 maps to OpenYear2Budget[9] (38 - 29).
                                        // The parse uses the invariant culture, so a period
                                        // decimal separator is expected whatever the machine's
                                        // culture.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_38"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_38") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_39 maps to OpenYear2Budget[10] (39 - 29).
                                        // As in the other blocks, the end-tag check is placed
                                        // after the Value check.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_39"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_39") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_40 maps to OpenYear2Budget[11] (40 - 29).
                                        // Missing children leave the slot as it was.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_40"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_40") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_41 is the last open-year-2 period and maps
                                        // to OpenYear2Budget[12] (41 - 29), the highest index
                                        // written in that array.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_41"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Budget[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Budget[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_41") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }


                                        // Budget_Period_42 has no branch and is passed over.
                                        // Budget_Period_43 starts FutureYearBudget at [0] (43 -
                                        // 43), and Budget_Period_55 ends it at [12].
                                        // FutureYearBudget therefore needs at least 13 non-null
                                        // entries on a new BOAccount.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_43"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_43") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_44 maps to FutureYearBudget[1] (44 - 43).
                                        // A Value of "5,000.75" is stored as 5000.75.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_44"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_44") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_45 maps to FutureYearBudget[2] (45 - 43).
                                        // Its Description is kept as raw text.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_45"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_45") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_46 maps to FutureYearBudget[3] (46 - 43).
                                        // A repeat of the element overwrites the stored values.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_46"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_46") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_47 maps to FutureYearBudget[4] (47 - 43).
                                        // An empty Value throws a FormatException.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_47"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_47") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_48 maps to FutureYearBudget[5] (48 - 43).
                                        // Any child other than Description or Value is read past.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_48"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_48") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_49 maps to FutureYearBudget[6] (49 - 43).
                                        // A missing Value leaves Amount as it was.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_49"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_49") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_50 maps to FutureYearBudget[7] (50 - 43).
                                        // The block ends on its own end tag, not on the next
                                        // period's start tag.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_50"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_50") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_51 maps to FutureYearBudget[8] (51 - 43).
                                        // Its amount parse is culture-independent, like every
                                        // other amount here.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_51"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_51") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_52 maps to FutureYearBudget[9] (52 - 43).
                                        // Description and Amount are written separately, so either
                                        // can be absent.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_52"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_52") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_53 maps to FutureYearBudget[10] (53 - 43).
                                        // The exact name match keeps it distinct from
                                        // Budget_Period_5.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_53"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_53") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_54 maps to FutureYearBudget[11] (54 - 43).
                                        // Like the others, it breaks only on its own end tag.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_54"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_54") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Budget_Period_55 is the last future-year period and maps
                                        // to FutureYearBudget[12] (55 - 43). No higher
                                        // Budget_Period number has a branch, so any such element
                                        // is passed over.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Budget_Period_55"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.FutureYearBudget[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.FutureYearBudget[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Budget_Period_55") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }




                                        // Revised periods use their own element names but the same
                                        // numbering: Revised_Budget_Period_1 fills
                                        // OpenYear1Revised[0] (1 - 1), up to
                                        // Revised_Budget_Period_13 into [12]. No revised branch
                                        // exists for period 0, for period 14 or for numbers above
                                        // 27. OpenYear1Revised needs at least 13 non-null entries
                                        // on a new BOAccount.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_1"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_1") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_2 maps to OpenYear1Revised[1] (2 -
                                        // 1). Its Value goes through the same comma strip and
                                        // invariant parse as the plain budget periods.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_2"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_2") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_3 maps to OpenYear1Revised[2] (3 -
                                        // 1). A missing Value leaves that Amount unchanged.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_3"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_3") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_4 maps to OpenYear1Revised[3] (4 -
                                        // 1). The name check is exact, so Budget_Period_4 and
                                        // Revised_Budget_Period_4 never share a branch.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_4"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_4") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_5 maps to OpenYear1Revised[4] (5 -
                                        // 1). An empty Value throws a FormatException.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_5"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_5") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_6 maps to OpenYear1Revised[5] (6 -
                                        // 1). A repeat of the element replaces the stored values.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_6"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_6") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_7 maps to OpenYear1Revised[6] (7 -
                                        // 1). Other children are read past unstored.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_7"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_7") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_8 maps to OpenYear1Revised[7] (8 -
                                        // 1). Description keeps its raw text.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_8"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_8") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_9 maps to OpenYear1Revised[8] (9 -
                                        // 1). "8,400.00" is stored as 8400.00.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_9"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_9") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_10 maps to OpenYear1Revised[9] (10
                                        // - 1). It breaks only on its own end tag.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_10"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_10") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_11 maps to OpenYear1Revised[10]
                                        // (11 - 1). Missing children leave the slot as it was.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_11"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_11") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_12 maps to OpenYear1Revised[11]
                                        // (12 - 1). The end-tag check stays after the Value check
                                        // here too.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_12"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_12") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_13 is the last open-year-1
                                        // revision and maps to OpenYear1Revised[12] (13 - 1).
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_13"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear1Revised[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear1Revised[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_13") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }


                                        // Revised_Budget_Period_14 has no branch and is passed
                                        // over. Revised_Budget_Period_15 starts OpenYear2Revised
                                        // at [0] (15 - 15), and the run ends at
                                        // Revised_Budget_Period_27 into [12]. OpenYear2Revised
                                        // needs at least 13 non-null entries on a new BOAccount.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_15"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[0].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[0].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_15") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_16 maps to OpenYear2Revised[1] (16
                                        // - 15). Its Value is parsed with the invariant culture.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_16"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[1].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[1].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_16") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_17 maps to OpenYear2Revised[2] (17
                                        // - 15). A missing Description leaves the earlier one in
                                        // place.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_17"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[2].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[2].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_17") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_18 maps to OpenYear2Revised[3] (18
                                        // - 15). An empty Value throws a FormatException.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_18"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[3].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[3].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_18") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_19 maps to OpenYear2Revised[4] (19
                                        // - 15). A duplicate element overwrites the stored values.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_19"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[4].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[4].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_19") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_20 maps to OpenYear2Revised[5] (20
                                        // - 15). Other children are passed over.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_20"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[5].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[5].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_20") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_21 maps to OpenYear2Revised[6] (21
                                        // - 15). "-450.00" is stored as -450.00.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_21"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[6].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[6].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_21") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_22 maps to OpenYear2Revised[7] (22
                                        // - 15). It breaks on its own end tag only.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_22"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[7].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[7].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_22") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_23 maps to OpenYear2Revised[8] (23
                                        // - 15). Description is stored as read.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_23"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[8].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[8].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_23") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_24 maps to OpenYear2Revised[9] (24
                                        // - 15). A missing Value leaves Amount as it was.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_24"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[9].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[9].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_24") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_25 maps to OpenYear2Revised[10]
                                        // (25 - 15). The exact match keeps it apart from
                                        // Revised_Budget_Period_2.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_25"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[10].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[10].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_25") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_26 maps to OpenYear2Revised[11]
                                        // (26 - 15). The end-tag check stays last.
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_26"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[11].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[11].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_26") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }
                                        // Revised_Budget_Period_27 is the last revised period with
                                        // a branch and maps to OpenYear2Revised[12] (27 - 15).
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Revised_Budget_Period_27"))
                                        {
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    account.OpenYear2Revised[12].Description = xmlTextReader.ReadElementContentAsString();
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Value"))
                                                    account.OpenYear2Revised[12].Amount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.Name == "Revised_Budget_Period_27") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }
                                        }


                                        // The Budgets end-tag check comes last in each pass, so it
                                        // is seen even when it directly follows a period's end
                                        // tag. Breaking leaves the reader on that end tag. Control
                                        // returns to the record-level checks, none of which match
                                        // it, and the record loop's next Read moves on.
                                        if ((xmlTextReader.Name == "Budgets") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                            break; // End of the budget information section
                                    }
                                }


                                if (logger != null)
                                    logger.Log("BOAccount.LoadAll(): Budget objects populated correctly.", Logger.LogType.Debug);
                            }
                            // Period summaries are gated by IncludeAccountingPeriodSummaries, the
                            // same flag that requested 44 to 163. Each Amount element inside
                            // Amounts becomes one BOAccountingPeriodSummary, appended to the
                            // account in file order.
                            if (settings.IncludeAccountingPeriodSummaries == true)
                            {
                                // On the Amounts start tag, a nested loop takes over the shared
                                // reader until the Amounts end tag. Unlike the budgets, there are
                                // no fixed slots: three Amount children give three list entries,
                                // and zero give none.
                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Amounts"))
                                {
                                    while (xmlTextReader.Read())
                                    {
                                        if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Amount"))
                                        {
                                            // A new summary object is created for each Amount
                                            // element. Reusing one instance would make every list
                                            // entry refer to the same object, holding only the
                                            // last Amount's values.
                                            BOAccountingPeriodSummary newAPS = new BOAccountingPeriodSummary();

                                            // This loop reads the Amount's children until its own
                                            // end tag. Any of Description, Debit, Credit or Net
                                            // that is missing keeps the value a new
                                            // BOAccountingPeriodSummary starts with.
                                            while (xmlTextReader.Read())
                                            {
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Description"))
                                                    newAPS.Description = xmlTextReader.ReadElementContentAsString();
                                                // Debit, Credit and Net use the same comma strip and
                                                // invariant-culture parse as the balance.
                                                // "-1,234.50" is stored as -1234.50, and an empty
                                                // element throws a FormatException that ends
                                                // LoadAll.
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Debit"))
                                                    newAPS.TotalDebitAmount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Credit"))
                                                    newAPS.TotalCreditAmount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                if ((xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Net"))
                                                    newAPS.TotalNetAmount = Convert.ToDecimal(xmlTextReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                // This end-tag check comes after the Net check, as
                                                // in the budget blocks, so it catches the closing
                                                // Amount tag even when the Net read lands directly
                                                // on it.
                                                if ((xmlTextReader.Name == "Amount") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                                    break;
                                            }

                                            // The summary is appended once its inner loop ends.
                                            // The list is only added to, never cleared, so
                                            // AccountingPeriodSummaries must already exist on a
                                            // new BOAccount, and a record with two Amounts
                                            // sections would collect entries from both.
                                            account.AccountingPeriodSummaries.Add(newAPS);
                                        }
                                        // The Amounts end tag breaks back to the record-level
                                        // checks. None of them match it, so the record loop's next
                                        // Read moves on.
                                        if ((xmlTextReader.Name == "Amounts") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                                            break; // End of the amounts section
                                    }
                                }

                                if (logger != null)
                                    logger.Log("BOAccount.LoadAll(): Amount objects populated correctly.", Logger.LogType.Debug);
                            }
                            // GUID is parsed only when IncludeGUIDs is set, matching the optional
                            // field 168 at the start of the request. With the flag off, a GUID
                            // element is passed over and account.GUID keeps its initial value.
                            if ((settings.IncludeGUIDs == true) && (xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "GUID"))
                                account.GUID = xmlTextReader.ReadElementContentAsString();
                            // Acct_Type_Description is parsed only with
                            // IncludeAccountTypeDescription, matching the optional field 208. With
                            // the flag off, AccountTypeDescription keeps its initial value even if
                            // the element is present.
                            if ((settings.IncludeAccountTypeDescription == true) && (xmlTextReader.NodeType == XmlNodeType.Element) && (xmlTextReader.Name == "Acct_Type_Description"))
                                account.AccountTypeDescription = xmlTextReader.ReadElementContentAsString();


                            // Reaching the record's end tag is the only way an account is added to
                            // the collection. If the file ended inside a PAW_Account, that partial
                            // account would be dropped even though index already counted it.
                            if ((xmlTextReader.Name == "PAW_Account") && (xmlTextReader.NodeType == XmlNodeType.EndElement))
                            {
                                // We've completed reading this information into a new object of type BOAccount
                                // We then take this object and insert it into the collection of these items
                                accountCollection.Add(account);
                                // Without this break, the inner loop would keep reading into the
                                // next record, so its fields would be written into this same
                                // account object, and the object would be added again at the next
                                // end tag.
                                break;
                            }
                        }
                    }
                }
            }
            // The reader is closed once the outer loop has consumed the whole file. This releases
            // the file before the second process check and the optional delete that follow.
            xmlTextReader.Close();

            // This Debug line and the Detail count line after it run only after every record is
            // parsed. The count shown is index, the number of PAW_Account start tags seen.
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): Account objects successfully built.", Logger.LogType.Debug);


            // Show a message when we're all done
            if (logger != null)
                logger.Log(index.ToString() + " G/L accounts successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            // This is the last Percentage entry. Like every other one in this method, it carries
            // "-1" rather than a computed value.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // This is called again with the same path, after the reader is closed and before the
            // optional delete, so it runs whether or not DeleteScratchFile is set. When the flag
            // is off, the export file stays at FileLocation\Filename.xml after LoadAll returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");


            // Let's get rid of the file we just finished with, as it is taking up space if we don't need it anymore
            if (settings.DeleteScratchFile == true)
                File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            #endregion
            ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////


            // And now we know that we have successfully reached the end of this function
            // So let's pass back the collection that we just loaded into memory
            if (logger != null)
                logger.Log("BOAccount.LoadAll(): END", Logger.LogType.Debug);
            // The returned collection holds one BOAccount per PAW_Account element whose end tag
            // was reached, in file order. Its count can be lower than the logged index, which
            // counts start tags.
            return accountCollection;
        }
    }
}
