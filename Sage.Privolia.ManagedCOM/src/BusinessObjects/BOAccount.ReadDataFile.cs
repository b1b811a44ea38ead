/*
 * Builds a BOAccountCollection from a G/L account XML data file by streaming through it once with
 * an XmlTextReader. The path is FileLocation, a backslash, Filename and ".xml". When the file
 * exists it is first passed to XMLValidator. Each PAW_Account element then becomes one BOAccount,
 * filled from its child elements and added to the collection when its end tag is reached. Flags on
 * BOAccountSettings decide whether balances, period budgets, period summaries, GUIDs and type
 * descriptions are read or passed over, and Sage50Application.CheckIfBeingUsedByAnotherProcess is
 * called with the same path before the read and again after the reader is closed.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
    using Sage.IO.CSV;
    using Sage.IO.XML;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Diagnostics;

    /// <summary>
    /// Models a Sage 50 G/L account.
    /// </summary>
    public partial class BOAccount {

        /// <summary>
        /// Returns one BOAccount for each PAW_Account element that reaches its end tag, in file
        /// order. settings is required and supplies the folder, the base file name and the flags;
        /// logger may be null. Nothing here catches exceptions. Anything thrown by the validator,
        /// malformed XML, or a number that fails to parse ends the call with that exception, and no
        /// collection is returned. No state is kept between calls, because each call builds its own
        /// reader on the file.
        /// </summary>
        public static BOAccountCollection ReadDataFile(BOAccountSettings settings, Logger logger) {
            // Every logger call in the method sits behind this same null test, so passing null
            // turns off all logging without changing what is parsed. Any new log line needs the
            // same guard, or a null logger will throw at that line.
            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): START", Logger.LogType.Debug); }

            // This check runs before settings is first dereferenced, so the caller gets this
            // message instead of a NullReferenceException from the path building below. The type
            // thrown is plain Exception, so a caller can tell it apart from later failures only by
            // the message text.
            if (settings == null) { throw new Exception("BOAccount.ReadDataFile(): The BOAccountSettings object that was passed is null."); }

            // The collection is filled only at the end tag of each PAW_Account record. A file with
            // no such records therefore returns this collection empty rather than null.
            BOAccountCollection accounts = new BOAccountCollection();

            // validate file 
            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Exporting accounts to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            // The path is joined from its parts, so FileLocation "Exports" with Filename "gl"
            // gives Exports\gl.xml. The same expression is written out again for the existence
            // test, the validator, the reader and the closing check. A change to how the path is
            // formed must be made in all five places so they keep naming one file; the log
            // messages name only Filename plus ".xml".
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // When the file does not exist, validation is skipped and nothing stops the method
            // until the XmlTextReader below tries to open the path. A missing file therefore
            // surfaces as an error from the reader, not from the validator.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml")) {
                if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }

                // Two messages go out for the same step: a Debug entry that carries the method
                // name as a prefix, and a Detail entry worded for a person watching progress. The
                // Detail entries in this method are the ones that describe each stage in plain
                // terms.
                if (logger != null) { logger.Log("Validating G/L account data file to ensure formatting requirements...", Logger.LogType.Detail); }

                // The literal string "-1" is sent with LogType.Percentage here, once per record
                // and once after loading. The method passes this fixed string each time and
                // computes no fraction of its own.
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                // The validator runs over the whole file before the first record is read, so
                // whatever it throws is raised before any BOAccount is created or added.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }


            // Despite the message wording, the file is never loaded as a whole; the loop below
            // streams it node by node and keeps only the BOAccount objects it builds.
            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            // Parsing is a single forward pass and the reader cannot go back. Every field of a
            // record must be captured at the moment the reader reaches it, which is why all field
            // checks for a record sit inside one loop instead of being separate lookups.
            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Reading account information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
            // XmlTextReader keeps whitespace nodes by default, and the record loop relies on this.
            // ReadElementContentAsString leaves the reader on the node after an element's end tag;
            // in indented files that is whitespace, which the next Read() steps over. With no
            // whitespace between elements, the following element is caught only if a later check
            // in the same pass matches it. Otherwise the next Read() moves inside it and its start
            // tag is never tested.
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // With no resolver, the reader does not fetch external resources such as a DTD or
            // external entities while parsing, so the data comes only from the file itself.
            reader.XmlResolver = null;

            // total record numbers for log
            int totalAccounts = 0;

            //Reads whole file
            while (reader.Read()) {
                // The outer loop reacts only to element start nodes. The XML declaration, the root
                // element, whitespace and any content outside a PAW_Account record fall through to
                // the next Read().
                if (reader.NodeType == XmlNodeType.Element) {
                    // Only an element with exactly this name, compared case-sensitively, opens a
                    // record. Once inside, the inner loop owns the reader until the matching end
                    // tag, so the outer loop resumes on the node after each record.
                    if (reader.Name == "PAW_Account") {
                        // This counts record start tags, not completed records. A file with three
                        // PAW_Account elements logs 3 at the end. Accounts enter the collection
                        // separately, at each end tag.
                        totalAccounts = totalAccounts + 1;

                        // This line is written once per record with the running count, so a file
                        // of 500 accounts produces 500 of these Detail lines, numbered 1 to 500.
                        if (logger != null) { logger.Log("Loading G/L account data file. Currently parsing record " + totalAccounts.ToString() + "...", Logger.LogType.Detail); }

                        // The same fixed percentage string as before validation is sent once per
                        // record, right after the count message.
                        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                        // A fresh object is made for each record, so nothing carries over from the
                        // previous account. Any field whose element is absent keeps the value the
                        // BOAccount constructor gives it. The budget blocks below index
                        // BeginYearBudget, ClosedYearBudget, OpenYear1Budget, OpenYear2Budget,
                        // FutureYearBudget, OpenYear1Revised and OpenYear2Revised directly, and
                        // the summary block adds to AccountingPeriodSummaries. Those members must
                        // therefore already exist on a new BOAccount whenever the matching flags
                        // are on.
                        BOAccount account = new BOAccount();

                        //start reading the file record by record
                        while (reader.Read()) {

                            // On every pass, the record loop tests the current node against each
                            // known name in a fixed order: ID, Description, Type, isInactive,
                            // Current_Balance, GL1099_Usage_Flags, Budgets, Amounts, GUID,
                            // Acct_Type_Description, then the record's end tag.
                            // ReadElementContentAsString consumes the whole element, so the checks
                            // that follow in the same pass look at the next node, not at ID. If a
                            // name appears twice in a record, the later value replaces the earlier
                            // one.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID") {
                                // The raw text of the element is stored with no trimming or format
                                // check, and an empty ID element gives an empty string.
                                account.AccountID = reader.ReadElementContentAsString();
                            }

                            // The text is read the same way as ID and stored as it stands,
                            // including any leading or trailing spaces inside the element.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                account.AccountDescription = reader.ReadElementContentAsString();
                            }

                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "Type") {
                                // ReadElementContentAsInt parses the text as an xs:int and throws
                                // if it is not a whole number, which ends the whole read. The cast
                                // to BOAccount.Type accepts any int, because a C# enum cast makes
                                // no range check. A value such as 99 with no named member is
                                // therefore stored as that number.
                                account.AccountType = (BOAccount.Type)reader.ReadElementContentAsInt();
                            }

                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "isInactive") {
                                // Only the text TRUE in any letter case marks the account
                                // inactive: "true", "True" and "TRUE" give true, while "false",
                                // "1", "yes" and an empty element give false.
                                if (reader.ReadElementContentAsString().ToUpper() == "TRUE") {
                                    account.Inactive = true;
                                }
                                else {
                                    // Inactive is set to false explicitly, so a record whose
                                    // isInactive says anything but TRUE overrides whatever the
                                    // constructor chose. Without an isInactive element, the
                                    // constructor value stays.
                                    account.Inactive = false;
                                }
                            }

                            // The settings flag is tested first, so with IncludeCurrentBalance off
                            // this element is never matched. The next Read() moves inside it, its
                            // text node passes through unmatched, and CurrentBalance keeps its
                            // constructor value.
                            if (settings.IncludeCurrentBalance && reader.NodeType == XmlNodeType.Element && reader.Name == "Current_Balance") {
                                // Commas are removed and the rest is parsed with the invariant
                                // culture, so "-12,345.67" becomes -12345.67m. A balance written
                                // with a comma as the decimal mark, such as "1.234,56", turns into
                                // "1.23456" and is read as 1.23456m.
                                account.CurrentBalance = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                            }

                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "GL1099_Usage_Flags") {
                                // The element text is stored as a single int. It is not split into
                                // individual flags here, and non-integer text throws and ends the
                                // read.
                                account.SettingsFor1099 = reader.ReadElementContentAsInt();
                            }

                            // This test sits inside the record loop, so it is evaluated on every
                            // node of the record, not once per record. When the flag is off, a
                            // Budgets element is not entered here, and the record loop walks
                            // through its children node by node.
                            if (settings.IncludePeriodBudgetInfo) {
                                // this will skip over records with no budgeting information
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budgets") {
                                    // One pass of this loop compares the current node against
                                    // every period name in turn. A matched branch consumes nodes
                                    // up to that period's end tag, so the remaining name checks in
                                    // the same pass see an end element and none of them match.
                                    // Budget periods may therefore appear in any order inside
                                    // Budgets, and each still reaches its own slot.
                                    while (reader.Read()) {
                                        // Budget_Period_0 is the only period stored in a single
                                        // object, BeginYearBudget, rather than in an indexed
                                        // array.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_0") {
                                            // Each period has its own inner loop, which reads
                                            // nodes until that period's end tag and picks out
                                            // Description and Value wherever they appear among its
                                            // children. Any other child is passed over. A period
                                            // without a Value element leaves that entry's Amount
                                            // as it was.
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    // BeginYearBudget is dereferenced without a null
                                                    // test, so it must exist on a new BOAccount whenever
                                                    // IncludePeriodBudgetInfo is on.
                                                    account.BeginYearBudget.Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // Commas are stripped before Convert.ToDecimal,
                                                    // which parses with the invariant culture. A value
                                                    // of "1,234.56" becomes "1234.56" and then
                                                    // 1234.56m, whatever the machine's culture.
                                                    // Amounts are therefore expected to use "," only
                                                    // as a thousands separator. An empty
                                                    // <Value/> yields "", and Convert.ToDecimal throws
                                                    // FormatException on that, which ends the whole
                                                    // read.
                                                    account.BeginYearBudget.Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                // Breaking on the end tag leaves the reader on that
                                                // end tag, so the Budgets loop's remaining name
                                                // checks do not match and control returns to its
                                                // Read(). The tag name must match exactly, including
                                                // case. In well-formed XML the end tag always
                                                // arrives; malformed input makes Read() throw
                                                // instead.
                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_0") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Periods 1 through 13 fill ClosedYearBudget at index
                                        // period number minus one, so Budget_Period_1 goes to
                                        // ClosedYearBudget[0].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_1") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    // ClosedYearBudget[0] is indexed with no length or
                                                    // null check, so the array and its first element
                                                    // must exist before the record is read.
                                                    account.ClosedYearBudget[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // Worked through: a Value of "2,500" becomes "2500"
                                                    // and then 2500m.
                                                    account.ClosedYearBudget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_1") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_2 lands at index 1. The name test is exact
                                        // equality, so this branch never catches Budget_Period_20
                                        // or Budget_Period_21, which have their own branches
                                        // further down.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_2") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_2") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_3 fills index 2. Because every name is
                                        // tested on each pass, a file that lists Budget_Period_3
                                        // before Budget_Period_2 still puts each into its own
                                        // slot.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_3") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_3") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_4 fills index 3. String equality here is
                                        // case-sensitive, so an element spelled budget_period_4
                                        // matches no branch and its contents are passed over.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_4") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_4") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_5 fills index 4. If the element appears
                                        // twice within one Budgets element, the second occurrence
                                        // overwrites the Description and Amount stored by the
                                        // first.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_5") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_5") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_6 fills index 5. No sign or range check is
                                        // made, so a Value of "-750.00" is stored as -750.00m.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_6") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_6") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_7 fills index 6, and its Description and
                                        // Value are read exactly as for the earlier periods.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_7") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_7") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_8 fills index 7. An empty Description
                                        // element yields an empty string, which replaces whatever
                                        // the entry held.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_8") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_8") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_9 fills index 8. A Value with several
                                        // group separators, "1,000,000.00", loses every comma and
                                        // becomes 1000000.00m.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_9") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_9") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_10 fills index 9. Exact name matching
                                        // keeps this branch apart from Budget_Period_1, even
                                        // though one name begins with the other.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_10") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_10") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_11 fills index 10, so the minus-one rule
                                        // holds for two-digit names as well.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_11") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_11") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_12 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_12") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_12") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_13 fills index 12, the highest
                                        // ClosedYearBudget index used, so that array needs at
                                        // least 13 elements, each non-null.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_13") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.ClosedYearBudget[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.ClosedYearBudget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_13") {
                                                    break;
                                                }
                                            }
                                        }

                                        // No branch handles Budget_Period_14, so such an element
                                        // and its children pass through this loop without being
                                        // stored. Periods 15 through 27 fill OpenYear1Budget at
                                        // index period number minus 15, so Budget_Period_15 goes
                                        // to OpenYear1Budget[0].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_15") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_15") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_16 fills index 16 − 15 = 1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_16") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // The parse accepts a leading sign, so "+1,200"
                                                    // becomes "+1200" and then 1200m.
                                                    account.OpenYear1Budget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_16") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_17 fills index 17 − 15 = 2.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_17") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_17") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_18 fills index 3.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_18") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_18") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_19 fills index 4.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_19") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_19") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_20 fills index 5. Exact matching keeps it
                                        // apart from Budget_Period_2, which fills
                                        // ClosedYearBudget[1].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_20") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_20") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_21 fills index 6.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_21") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_21") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_22 fills index 7.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_22") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_22") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_23 fills index 8.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_23") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_23") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_24 fills index 9.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_24") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_24") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_25 fills index 10.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_25") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_25") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_26 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_26") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_26") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_27 fills index 12, the last
                                        // OpenYear1Budget slot read, so that array needs at least
                                        // 13 non-null elements.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_27") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Budget[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Budget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_27") {
                                                    break;
                                                }
                                            }
                                        }

                                        // No branch handles Budget_Period_28, so its contents are
                                        // not stored. Periods 29 through 41 fill OpenYear2Budget
                                        // at index period number minus 29, so Budget_Period_29
                                        // goes to OpenYear2Budget[0].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_29") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_29") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_30 fills index 30 − 29 = 1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_30") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // Leading and trailing white space inside the
                                                    // element is allowed by the number parse, so " 45.10
                                                    // " is read as 45.10m.
                                                    account.OpenYear2Budget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_30") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_31 fills index 2.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_31") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // A trailing minus sign is accepted by the number
                                                    // parse, so "5-" is read as -5m.
                                                    account.OpenYear2Budget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_31") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_32 fills index 3.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_32") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // Exponent notation is not accepted, so "1E3" throws
                                                    // FormatException and ends the read.
                                                    account.OpenYear2Budget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_32") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_33 fills index 4.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_33") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // A currency symbol is not accepted, so "$100"
                                                    // throws FormatException.
                                                    account.OpenYear2Budget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_33") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_34 fills index 5.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_34") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // Parentheses are not read as a negative sign, so
                                                    // "(100)" throws FormatException.
                                                    account.OpenYear2Budget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_34") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_35 fills index 6.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_35") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_35") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_36 fills index 7.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_36") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_36") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_37 fills index 8.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_37") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_37") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_38 fills index 9.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_38") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_38") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_39 fills index 10.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_39") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_39") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_40 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_40") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_40") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_41 fills index 12, the last
                                        // OpenYear2Budget slot read, so that array needs at least
                                        // 13 non-null elements.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_41") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Budget[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Budget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_41") {
                                                    break;
                                                }
                                            }
                                        }

                                        // No branch handles Budget_Period_42, so its contents are
                                        // not stored. Periods 43 through 55 fill FutureYearBudget
                                        // at index period number minus 43, so Budget_Period_43
                                        // goes to FutureYearBudget[0].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_43") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // A number larger than decimal can hold, such as
                                                    // "79,228,162,514,264,337,593,543,950,336", throws
                                                    // OverflowException and ends the read.
                                                    account.FutureYearBudget[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_43") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_44 fills index 44 − 43 = 1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_44") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_44") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_45 fills index 2.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_45") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // A Value of "0" is stored as 0m, the same amount an
                                                    // entry may already hold, so a zero in the file
                                                    // cannot be told apart afterwards from a missing
                                                    // Value.
                                                    account.FutureYearBudget[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_45") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_46 fills index 3.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_46") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    // decimal keeps the written scale, so "12.50" is
                                                    // stored as 12.50m and prints with two decimal
                                                    // places.
                                                    account.FutureYearBudget[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_46") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_47 fills index 4.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_47") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_47") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_48 fills index 5.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_48") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_48") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_49 fills index 6.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_49") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_49") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_50 fills index 7.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_50") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_50") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_51 fills index 8.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_51") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_51") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_52 fills index 9.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_52") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_52") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_53 fills index 10.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_53") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_53") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_54 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_54") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_54") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Budget_Period_55 fills FutureYearBudget[12], the last
                                        // slot. No branch handles any higher period number.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Budget_Period_55") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.FutureYearBudget[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.FutureYearBudget[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budget_Period_55") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised budgets have their own element names and start
                                        // at 1; there is no Revised_Budget_Period_0 branch.
                                        // Revised periods 1 through 13 fill OpenYear1Revised at
                                        // index number minus one, so this element goes to index 0.
                                        // Exact matching keeps these apart from Budget_Period_1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_1") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_1") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_2 fills index 1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_2") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_2") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_3 fills index 2.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_3") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_3") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_4 fills index 3.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_4") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_4") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_5 fills index 4.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_5") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_5") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_6 fills index 5.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_6") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_6") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_7 fills index 6.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_7") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_7") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_8 fills index 7.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_8") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_8") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_9 fills index 8.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_9") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_9") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_10 fills index 9, kept apart from
                                        // Revised_Budget_Period_1 by exact matching.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_10") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_10") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_11 fills index 10.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_11") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_11") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_12 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_12") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_12") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_13 fills OpenYear1Revised[12], so
                                        // that array needs at least 13 non-null elements.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_13") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear1Revised[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear1Revised[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_13") {
                                                    break;
                                                }
                                            }
                                        }

                                        // No branch handles Revised_Budget_Period_14. Revised
                                        // periods 15 through 27 fill OpenYear2Revised at index
                                        // number minus 15, so this element goes to
                                        // OpenYear2Revised[0].
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_15") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[0].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[0].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_15") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_16 fills index 1.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_16") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[1].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[1].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_16") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_17 fills index 2.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_17") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[2].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[2].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_17") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_18 fills index 3.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_18") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[3].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[3].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_18") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_19 fills index 4.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_19") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[4].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[4].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_19") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_20 fills index 5.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_20") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[5].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[5].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_20") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_21 fills index 6.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_21") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[6].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[6].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_21") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_22 fills index 7.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_22") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[7].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[7].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_22") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_23 fills index 8.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_23") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[8].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[8].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_23") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_24 fills index 9.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_24") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[9].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[9].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_24") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_25 fills index 10.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_25") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[10].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[10].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_25") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_26 fills index 11.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_26") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[11].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[11].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_26") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Revised_Budget_Period_27 fills OpenYear2Revised[12]; it
                                        // is the last name this loop tests before the Budgets end
                                        // tag.
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Revised_Budget_Period_27") {
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    account.OpenYear2Revised[12].Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Value") {
                                                    account.OpenYear2Revised[12].Amount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Revised_Budget_Period_27") {
                                                    break;
                                                }
                                            }
                                        }

                                        // Reaching the Budgets end tag ends the period scan with
                                        // the reader on that end tag. The record loop then runs
                                        // its remaining checks against it, none of which match an
                                        // end element named Budgets, and moves on with its next
                                        // Read().
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Budgets") {
                                            break;
                                        }
                                    }
                                }
                                // This message sits inside the flag test but outside the Budgets
                                // test, so it is logged on every pass of the record loop while the
                                // flag is on, whether or not a Budgets element was read on that
                                // pass.
                                if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Budget objects populated correctly.", Logger.LogType.Debug); }
                            } // end settings.IncludePeriodBudgetInfo check

                            // As with budgets, the flag is tested on every node of the record.
                            // When it is off, an Amounts element is not entered here, and its
                            // children flow through the record loop one node at a time.
                            if (settings.IncludeAccountingPeriodSummaries) {
                                //this will skip over records with no amount information
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amounts") {
                                    // This loop reads the children of Amounts until its end tag
                                    // and opens a summary for each Amount element it meets.
                                    while (reader.Read()) {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Amount") {
                                            // Each Amount element gets a new summary, and the
                                            // summaries are appended in the order the elements
                                            // appear, after whatever AccountingPeriodSummaries
                                            // already held.
                                            BOAccountingPeriodSummary summary = new BOAccountingPeriodSummary();

                                            // The inner loop reads until the Amount end tag and
                                            // picks out Description, Debit, Credit and Net in
                                            // whatever order they appear; any other child is
                                            // passed over.
                                            while (reader.Read()) {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description") {
                                                    summary.Description = reader.ReadElementContentAsString();
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Debit") {
                                                    // Commas are stripped and the text is parsed with
                                                    // the invariant culture, so a Debit of "1,000"
                                                    // becomes 1000m.
                                                    summary.TotalDebitAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Credit") {
                                                    // A Credit of "250.5" is stored as 250.5m, with the
                                                    // scale as written.
                                                    summary.TotalCreditAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Net") {
                                                    // Net is taken from the file as given, not computed
                                                    // from Debit and Credit, and no check here compares
                                                    // the three values.
                                                    summary.TotalNetAmount = Convert.ToDecimal(reader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                                }

                                                // The loop stops on the Amount end tag, so the next
                                                // Read() in the Amounts loop starts at the following
                                                // sibling.
                                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Amount") {
                                                    break;
                                                }
                                            }
                                            // The summary is added even when some children were
                                            // missing; those fields keep the defaults of a new
                                            // BOAccountingPeriodSummary. AccountingPeriodSummaries
                                            // must already exist on the account.
                                            account.AccountingPeriodSummaries.Add(summary);
                                        }

                                        // On the Amounts end tag the summary loop ends with the
                                        // reader on that tag, and the record loop's later checks
                                        // run against it before its next Read().
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Amounts") {
                                            break;
                                        }
                                    }
                                }
                                // Like the budget message, this is logged on every pass of the
                                // record loop while the flag is on, whether or not an Amounts
                                // element was seen on that pass.
                                if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Amount objects populated correctly.", Logger.LogType.Debug); }
                            }


                            // The flag is checked before the name, so with IncludeGUIDs off the
                            // element is passed over and GUID keeps its constructor value.
                            if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "GUID") {
                                // The value is stored as text and is not parsed or checked as a
                                // Guid.
                                account.GUID = reader.ReadElementContentAsString();
                            }

                            // The text description is read independently of the numeric Type
                            // element, so the two are not compared with each other here.
                            if (settings.IncludeAccountTypeDescription && reader.NodeType == XmlNodeType.Element && reader.Name == "Acct_Type_Description") {
                                account.AccountTypeDescription = reader.ReadElementContentAsString();
                            }

                            // break out of inner while loop, go to next record
                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Account") {
                                // An account reaches the collection only here, at its record's end
                                // tag, and only after every field check in the loop has had its
                                // chance.
                                accounts.Add(account);
                                // Leaving the record loop hands the reader back to the outer loop,
                                // which then looks for the next PAW_Account start tag.
                                break;
                            }
                        }
                    }
                }
            }

            // The reader is closed after the last node is consumed, which releases the file before
            // it is checked again below.
            reader.Close();

            // The message is reached only when the whole file has been read without an exception.
            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): Account objects successfully built.", Logger.LogType.Debug); }

            // totalAccounts counts PAW_Account start tags seen. The number logged here is that
            // count, not the size of the collection.
            if (logger != null) { logger.Log(totalAccounts.ToString() + " G/L accounts successfully loaded into memory.", Logger.LogType.Detail); }
            // The same fixed percentage string is sent once more after loading ends.
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // This repeats the pre-read call with the identical path, after the reader has
            // released the file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOAccount.ReadDataFile(): END", Logger.LogType.Debug); }

            // The returned collection holds the completed records in file order; a file with no
            // PAW_Account records gives an empty collection.
            return accounts;
        }

    }
}
