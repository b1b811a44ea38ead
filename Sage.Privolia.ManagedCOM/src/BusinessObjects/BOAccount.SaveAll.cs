using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Object representing an account from Sage 50.  An account contains each accounting period's information for the year, including
    /// up to 13 periods for each year.  For more information, please see the 3. Accounts section under the Peachtree SDK's
    /// GL1099 schemas.
    /// </summary>
    public partial class BOAccount
    {
        /// <summary>
        /// Returns a collection of all account objects in the database by type.  This is done by using the settings that are passed in
        /// to determine which database to connect to and what information to return in each account object, which is then determined by
        /// the passed in account type.  This is necessary for the sales and payments portions of Sage 50, which require sales records to
        /// have a valid Accounts Receivable account created and payment records to have a valid Cash account created.
        /// </summary>
        /// <param name="settings">The settings object (BOAccountSettings in this case) of the database to connect to and the information to retrieve</param>
        /// <param name="logger">An instance of the class that logs the progress of actions that occur during the session</param>
        /// <param name="accountType">The account type that should be included in the collection</param>
        /// <returns>The collection of account information</returns>
        public static BOAccountCollection LoadByType(BOAccountSettings settings, Logger logger, BOAccount.Type accountType)
        {
            // The logger is optional throughout, and every log call is guarded against null.
            if (logger != null)
            {
                logger.Log("BOAccount.LoadByType(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("BOAccount.LoadByType(): The BOAccountSettings object that was passed is null.");
            }

            BOAccountCollection collection = new BOAccountCollection();

            if (logger != null)
            {
                logger.Log("BOAccount.LoadByType(): Calling BOAccount.LoadAll()...", Logger.LogType.Debug);
            }
            // Every account is loaded and then filtered in memory. If no account has the requested
            // type, an empty collection is returned rather than null.
            BOAccountCollection allAccounts = BOAccount.LoadAll(settings, logger);

            if (logger != null)
            {
                logger.Log("BOAccount.LoadByType(): Copying accounts that match account type into new collection...", Logger.LogType.Debug);
            }
            foreach (BOAccount account in allAccounts)
            {
                // Only an exact enum match is kept, so each account lands in at most one type's
                // collection.
                if (account.AccountType == accountType)
                {
                    collection.Add(account);
                }
            }

            if (logger != null)
            {
                logger.Log("BOAccount.LoadByType(): END", Logger.LogType.Debug);
            }
            return collection;
        }

        /// <summary>
        /// Saves a collection of account objects to the database identified through the settings.  Creates a scratch XML file containing the data
        /// that then is read into the database.
        /// </summary>
        /// <param name="settings">The settings object (BOAccountSettings in this case) of the database to connect to</param>
        /// <param name="logger">An instance of the class that logs the progress of actions that occur during the session</param>
        /// <param name="accountCollection">The collection of accounts to save to the database</param>
        public static void SaveAll(BOAccountSettings settings, Logger logger, BOAccountCollection accountCollection)
        {
            if (logger != null)
            {
                logger.Log("BOAccount.SaveAll(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("BOAccount.SaveAll(): The BOAccountSettings object that was passed is null.");
            }

            if (accountCollection == null)
            {
                throw new Exception("BOAccount.SaveAll(): The account collection cannot be null.");
            }

            // An empty collection is rejected before the scratch file is created, so no file and
            // no import are ever produced for zero accounts.
            if (accountCollection != null && accountCollection.Count < 1)
            {
                throw new Exception("BOAccount.SaveAll(): The account collection must contain at least one record.");
            }

            // first, write out to the scratch file

            if (logger != null)
            {
                logger.Log("BOAccount.SaveAll(): Writing account information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }

            // initialize the XML Writer
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            // start by writing out the beginning element
            xmlWriter.WriteStartElement("PAW_Accounts");
            // These prefix declarations sit on the root so that the "paw:" and "xsi:" prefixes
            // used in the xsi:type attributes of every account element are bound.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            int accountCounter = 0;
            foreach (BOAccount account in accountCollection)
            {
                accountCounter++;
                if (logger != null)
                {
                    logger.Log("Writing data for G/L account " + accountCounter.ToString() + " of " + accountCollection.Count.ToString() + " to file...", Logger.LogType.Detail);
                }

                if (logger != null)
                {
                    // The decimal casts keep integer division from rounding every value below 100
                    // down to 0. For example, 3 of 4 accounts gives 75. Count is at least 1 here,
                    // because the empty collection was rejected above.
                    int percentage = (int)((decimal)accountCounter / (decimal)accountCollection.Count * (decimal)100.0);
                    logger.Log(percentage.ToString(), Logger.LogType.Percentage);
                }

                xmlWriter.WriteStartElement("PAW_Account");
                xmlWriter.WriteAttributeString("xsi:type", "paw:account");
                xmlWriter.WriteStartElement("ID");
                xmlWriter.WriteAttributeString("xsi:type", "paw:ID");
                xmlWriter.WriteString(account.AccountID);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Description");
                xmlWriter.WriteString(account.AccountDescription);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Type");
                // The type goes out as the numeric value of the enum, not its name.
                xmlWriter.WriteString(((int)account.AccountType).ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("isInactive");
                // The flag is written as upper-case TRUE or FALSE.
                if (account.Inactive) { xmlWriter.WriteString("TRUE"); } else { xmlWriter.WriteString("FALSE"); };
                xmlWriter.WriteEndElement();
                // Current_Balance is written only when IncludeCurrentBalance is set. The same flag
                // decides whether column 166 is added to the import field list below, so the two
                // must change together.
                if (settings.IncludeCurrentBalance)
                {
                    xmlWriter.WriteStartElement("Current_Balance");
                    xmlWriter.WriteString(account.CurrentBalance.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteStartElement("GL1099_Usage_Flags");
                xmlWriter.WriteString(account.SettingsFor1099.ToString());
                xmlWriter.WriteEndElement();
                if (settings.IncludePeriodBudgetInfo)
                {
                    xmlWriter.WriteStartElement("Budgets");
                    xmlWriter.WriteStartElement("Budget_Period_0");
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(account.BeginYearBudget.Description);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteStartElement("Value");
                    xmlWriter.WriteString(account.BeginYearBudget.Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
                    // Period 0 holds the beginning-year budget, and each of the four loops below
                    // writes 13 periods. Each of ClosedYearBudget, OpenYear1Budget,
                    // OpenYear2Budget and FutureYearBudget must have at least 13 entries, or the
                    // indexer fails while the file is half written.
                    int budgetPeriodCounter = 1;
                    for (int x = 0; x < 13; x++)
                    {
                        xmlWriter.WriteStartElement("Budget_Period_" + budgetPeriodCounter++.ToString());
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(account.ClosedYearBudget[x].Description);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Value");
                        xmlWriter.WriteString(account.ClosedYearBudget[x].Amount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    // The post-increment in the loop leaves the counter at 14, and this step moves
                    // it to 15, so period 14 is never written. The same happens at 28 and 42, so
                    // the last period written is 55.
                    budgetPeriodCounter++;
                    for (int x = 0; x < 13; x++)
                    {
                        xmlWriter.WriteStartElement("Budget_Period_" + budgetPeriodCounter++.ToString());
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(account.OpenYear1Budget[x].Description);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Value");
                        xmlWriter.WriteString(account.OpenYear1Budget[x].Amount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    budgetPeriodCounter++;
                    for (int x = 0; x < 13; x++)
                    {
                        xmlWriter.WriteStartElement("Budget_Period_" + budgetPeriodCounter++.ToString());
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(account.OpenYear2Budget[x].Description);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Value");
                        xmlWriter.WriteString(account.OpenYear2Budget[x].Amount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    budgetPeriodCounter++;
                    for (int x = 0; x < 13; x++)
                    {
                        xmlWriter.WriteStartElement("Budget_Period_" + budgetPeriodCounter++.ToString());
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(account.FutureYearBudget[x].Description);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Value");
                        xmlWriter.WriteString(account.FutureYearBudget[x].Amount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                if (settings.IncludeAccountingPeriodSummaries)
                {
                    xmlWriter.WriteStartElement("Amounts");
                    // The number of Amount elements follows the summary list's own Count, unlike
                    // the budgets, which always write a fixed 13 periods per year.
                    for (int x = 0; x < account.AccountingPeriodSummaries.Count; x++)
                    {
                        xmlWriter.WriteStartElement("Amount");
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(account.AccountingPeriodSummaries[x].Description);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Debit");
                        xmlWriter.WriteString(account.AccountingPeriodSummaries[x].TotalDebitAmount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Credit");
                        xmlWriter.WriteString(account.AccountingPeriodSummaries[x].TotalCreditAmount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement("Net");
                        xmlWriter.WriteString(account.AccountingPeriodSummaries[x].TotalNetAmount.ToString(CultureInfo.InvariantCulture));
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                // The GUID element is written only under IncludeGUIDs, which also controls whether
                // column 168 is mapped for the import.
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(account.GUID);
                    xmlWriter.WriteEndElement();
                }
                if (settings.IncludeAccountTypeDescription)
                {
                    xmlWriter.WriteStartElement("Acct_Type_Description");
                    xmlWriter.WriteString(account.AccountTypeDescription);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            // Close flushes the writer and releases the file, and it must come before the in-use
            // check and the import. Otherwise the importer could read an incomplete file or find
            // it locked.
            xmlWriter.Close();

            // The file is checked again here because the import reads the file that was just
            // closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            if (logger != null)
            {
                logger.Log("BOAccount.SaveAll(): Importing accounts from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }

            // now read in the file

            if (logger != null)
            {
                logger.Log("Importing G/L account data into Sage 50...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // open the Sage 50 application
            Application application = Sage50Application.OpenCompany(settings);

            // create an importer COM object of the account type
            Import import = (Import)application.CreateImporter(PeachwIEObj.peachwIEObjChartOfAccounts);

            // reset the import_field_list
            import.ClearImportFieldList();

            // setup the field mappings
            if (settings.IncludeGUIDs) { import.AddToImportFieldList(168); }
            // Columns 0 to 3 are always mapped, as are ID, Description, Type and isInactive, which
            // are always written. Every conditional block below uses the same settings flag as the
            // writer block that emits the matching elements. Changing a flag in one place without
            // the other leaves the import field list and the file out of step.
            for (short column = 0; column <= 3; column++)
            {
                import.AddToImportFieldList(column);
            }
            if (settings.IncludeAccountingPeriodSummaries)
            {
                // This range is 120 columns, mapped only when period summaries were written.
                for (short column = 44; column <= 163; column++)
                {
                    import.AddToImportFieldList(column);
                }
            }
            import.AddToImportFieldList(164);
            import.AddToImportFieldList(165);
            if (settings.IncludeCurrentBalance)
            {
                import.AddToImportFieldList(166);
            }
            import.AddToImportFieldList(167);
            // With period budgets enabled, 40 + 13 columns are mapped here and 26 more further
            // down, all under the same IncludePeriodBudgetInfo flag.
            if (settings.IncludePeriodBudgetInfo)
            {
                for (short column = 4; column <= 43; column++)
                {
                    import.AddToImportFieldList(column);
                }
                for (short column = 195; column <= 207; column++)
                {
                    import.AddToImportFieldList(column);
                }
            }
            // Column 208 is mapped only when Acct_Type_Description was written to the file.
            if (settings.IncludeAccountTypeDescription)
            {
                import.AddToImportFieldList(208);
            }
            if (settings.IncludePeriodBudgetInfo)
            {
                for (short column = 169; column <= 194; column++)
                {
                    import.AddToImportFieldList(column);
                }
            }

            // set the file properties for the import fild and then run the import
            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            import.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            import.Import();

            // update the log files that the import worked
            if (logger != null)
            {
                logger.Log("BOAccount.SaveAll(): Account objects successfully imported to database.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // accountCounter equals Count once the write loop finishes, so this line always
                // reports all accounts in the collection.
                logger.Log(accountCounter.ToString() + " of " + accountCollection.Count.ToString() + " G/L accounts successfully imported into Sage 50.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The importer must have let go of the file before it can be deleted. This check is
            // repeated for that reason.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // delete temp scratch file
            if (settings.DeleteScratchFile)
            {
                System.IO.File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
            {
                logger.Log("BOAccount.SaveAll(): END", Logger.LogType.Debug);
            }
        }
    }
}
