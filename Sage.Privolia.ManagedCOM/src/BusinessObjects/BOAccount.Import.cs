/*
 * Imports chart-of-accounts data from an XML file into a Sage 50 company through the PeachwServer
 * COM importer. Import opens the company from the settings and builds the importer's field list
 * from fixed entries plus ranges switched on by the settings flags. It then points the importer at
 * FileLocation\Filename.xml with headers, runs it, and checks the file against other processes.
 * Every log call is guarded, so a null logger is simply skipped.
 */
using System;
using Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOAccount
    {
        public static void Import(BOAccountSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOAccount.Import(): START", Logger.LogType.Debug); }

            // The START entry is logged before this check, so it is written even when a null
            // settings object then throws.
            if (settings == null) { throw new Exception("BOAccount.Import(): The BOAccountSettings object that was passed is null."); }
            if (logger != null) { logger.Log("BOAccount.Import(): Importing accounts from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Importing G/L accounts...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Importing G/L account data into Sage 50...", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Interop.PeachwServer.Application application = Sage50Application.OpenCompany(settings);

            Interop.PeachwServer.Import import = (Interop.PeachwServer.Import)application.CreateImporter(PeachwIEObj.peachwIEObjChartOfAccounts);

            import.ClearImportFieldList();
            // Field 168 is added only when IncludeGUIDs is set.
            if (settings.IncludeGUIDs) { import.AddToImportFieldList(168); }
            // Fields 0 through 3 and 164, 165 and 167 are added whatever the flags are, so with
            // every flag off the list holds just these seven.
            for (int field = 0; field <= 3; field++) { import.AddToImportFieldList(field); }
            if (settings.IncludeAccountingPeriodSummaries)
            {
                // This flag adds 120 fields, 44 through 163.
                for (int field = 44; field <= 163; field++) { import.AddToImportFieldList(field); }
            }
            import.AddToImportFieldList(164);
            import.AddToImportFieldList(165);
            if (settings.IncludeCurrentBalance) { import.AddToImportFieldList(166); }
            import.AddToImportFieldList(167);
            if (settings.IncludePeriodBudgetInfo)
            {
                // IncludePeriodBudgetInfo adds three ranges, 4–43, 195–207 and 169–194 below,
                // which is 40 + 13 + 26 = 79 fields.
                for (int field = 4; field <= 43; field++) { import.AddToImportFieldList(field); }
                for (int field = 195; field <= 207; field++) { import.AddToImportFieldList(field); }
            }
            if (settings.IncludeAccountTypeDescription) { import.AddToImportFieldList(208); }
            if (settings.IncludePeriodBudgetInfo)
            {
                for (int field = 169; field <= 194; field++) { import.AddToImportFieldList(field); }
            }

            import.SetFileIncludesHeadersFlag(1);
            import.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            import.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            import.Import();

            if (logger != null) { logger.Log("BOAccount.SaveAll(): Account objects successfully imported to database.", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("G/L accounts successfully imported into Sage 50.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The path is built again the same way as for SetFilename and is checked only after
            // the import has run.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("BOAccount.Import(): END", Logger.LogType.Debug); }
        }
    }
}
