using Interop.PeachwServer;
using Sage.IO.CSV;
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// A class that imports employees into Sage 50.
    /// </summary>
    public partial class BOEmployee
    {
        /// <summary>
        ///  The import function for the class. This pulls in employees from an XML file.
        /// </summary>
        public static void Import(BOEmployeeSettings settings, Logger logger)
        {
            //
            // Log the function start.
            //
            if (logger != null)
            {
                // Every log call checks for null, so a null logger is allowed and only suppresses
                // output.
                logger.Log("BOEmployee.Import(): START", Logger.LogType.Debug);
            }

            //
            // Verify that the setting values are valid.
            //
            if (settings == null)
            {
                // This check runs before any logging that reads settings and before the COM logon,
                // so a null argument fails here with a clear message.
                throw new Exception("BOEmployee.Import(): The BOEmployeeSettings object that was passed is null.");
            }

            if (logger != null)
            {
                logger.Log("BOEmployee.Import(): Importing employees from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            //
            // Log the progress.
            //
            if (logger != null)
            {
                logger.Log("Importing employees...", Logger.LogType.Information);
            }

            if (logger != null)
            {
                logger.Log("Importing employee data into Sage 50...", Logger.LogType.Detail);
            }

            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //
            // Logon to Sage using COM.
            //
            LoginSelector loginSelectorObject = new LoginSelector();
            Login loginObject = (Login)loginSelectorObject.GetCurrentLoginObject();
            // The COM logon uses the credentials from settings; the importer below is created from
            // this application object.
            Application sageApplication = (Application)loginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            Import importObject = (Import)sageApplication.CreateImporter(PeachwIEObj.peachwIEObjEmployeeList);
            // The field list is cleared before it is rebuilt, so the import sends only the fields
            // added below.
            importObject.ClearImportFieldList();

            //
            // EMPLOYEE FIELDS.
            //
            importObject.AddToImportFieldList(0);
            // Field 1 is never added; the list is field 0 followed by 2 to 45.
            for (int fieldID = 2; fieldID <= 45; fieldID++)
            {
                importObject.AddToImportFieldList(fieldID);
            }

            //
            // Pay information, with account IDs if set to true.
            //
            for (int fieldID = 46; fieldID <= 103; fieldID += 3)
            {
                // Pay fields come in groups of three starting at 46, 49, ... 103, which is 20
                // groups ending at field 105. The first two fields of each group are always sent,
                // and the third only with IncludePayInfoAccountIDs.
                importObject.AddToImportFieldList(fieldID);
                importObject.AddToImportFieldList(fieldID + 1);
                if (settings.IncludePayInfoAccountIDs) importObject.AddToImportFieldList(fieldID + 2);
            }
            // Field 106 follows the last pay group and is sent regardless of
            // IncludePayInfoAccountIDs.
            importObject.AddToImportFieldList(106);

            //
            // GUIDs, if set to true.
            //
            if (settings.IncludeGUIDs) importObject.AddToImportFieldList(557);

            //
            // Direct Deposit, if set to true.
            //
            if (settings.IncludeDirectDeposit)
            {
                for (int fieldID = 558; fieldID <= 589; fieldID++)
                {
                    // Every seventh field of the direct deposit block is a GUID field.
                    bool isGUIDField = (fieldID - 556) % 7 == 0;
                    // Field IDs 563, 570, 577 and 584 (the PreNoteGUIDs) satisfy (fieldID - 556) % 7 == 0,
                    // so they are sent only when IncludeGUIDs is also set; the other 28 direct
                    // deposit fields always go when IncludeDirectDeposit is set.
                    if (!isGUIDField || settings.IncludeGUIDs) importObject.AddToImportFieldList(fieldID);
                }
            }

            //
            // Raise history, if set to true.
            //
            if (settings.IncludeRaiseHistory)
            {
                for (int fieldID = 590; fieldID <= 597; fieldID++)
                {
                    importObject.AddToImportFieldList(fieldID);
                }
            }

            //
            // ONLY ACCESSIBLE FIELDS, AMOUNT FIELDS
            //
            for (int fieldID = 598; fieldID <= 649; fieldID++)
            {
                importObject.AddToImportFieldList(fieldID);
            }

            if (settings.IncludeReviewInformation)
            {
                for (int fieldID = 650; fieldID <= 655; fieldID++)
                {
                    importObject.AddToImportFieldList(fieldID);
                }
            }

            //
            // For clearing and pay category accounts
            //
            for (int fieldID = 656; fieldID <= 890; fieldID += 6)
            {
                // Groups of six start at 656, 662, ... 890, which is 40 groups covering fields 656
                // to 895. The second field needs IncludeLiabilityAccounts and the sixth needs
                // IncludeFieldsForGross.
                importObject.AddToImportFieldList(fieldID);
                if (settings.IncludeLiabilityAccounts) importObject.AddToImportFieldList(fieldID + 1);
                importObject.AddToImportFieldList(fieldID + 2);
                importObject.AddToImportFieldList(fieldID + 3);
                importObject.AddToImportFieldList(fieldID + 4);
                if (settings.IncludeFieldsForGross) importObject.AddToImportFieldList(fieldID + 5);
            }

            for (int fieldID = 896; fieldID <= 1169; fieldID += 7)
            {
                // Groups of seven start at 896, 903, ... 1169, which is 40 groups covering fields
                // 896 to 1175. The second, third and seventh fields depend on the liability,
                // expense and gross settings.
                importObject.AddToImportFieldList(fieldID);
                if (settings.IncludeLiabilityAccounts) importObject.AddToImportFieldList(fieldID + 1);
                if (settings.IncludeExpenseAccounts) importObject.AddToImportFieldList(fieldID + 2);
                importObject.AddToImportFieldList(fieldID + 3);
                importObject.AddToImportFieldList(fieldID + 4);
                importObject.AddToImportFieldList(fieldID + 5);
                if (settings.IncludeFieldsForGross) importObject.AddToImportFieldList(fieldID + 6);
            }

            //
            // Settings.
            //
            importObject.SetFileIncludesHeadersFlag(1);
            // The path is built as FileLocation + "\" + Filename + ".xml", so Filename must not
            // include the extension and FileLocation must not end with a separator.
            importObject.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            importObject.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);

            //
            // Import the records.
            //
            importObject.Import();

            //
            // SAVE THE ADDITIONAL FIELDS IN A CSV FILE.
            //
            CSVFile file = new CSVFile(settings.FileLocation + "\\sage_managedcom_bo_employee_additional.csv", true, false);

            // The extra fields are written only after the main import has run, so they are saved
            // only if Import() did not throw.
            if (settings.IncludeCSVOnlyAccessibleFields)
            {
                SaveAdditionalCSVEmployeeFields(settings, logger, file);

            }

            //
            // Log the progress.
            //
            if (logger != null)
            {
                logger.Log("BOEmployee.Import(): Employee objects successfully imported to database.", Logger.LogType.Debug);
            }

            if (logger != null)
            {
                logger.Log("Employees successfully imported into Sage 50.", Logger.LogType.Detail);
            }

            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            //
            // Check to see if the file is currently being used by another process.
            //
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
            }

            //
            // Log the function end.
            //
            if (logger != null)
            {
                logger.Log("BOEmployee.Import(): END", Logger.LogType.Debug);
            }
        }
    }
}
