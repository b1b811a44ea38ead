using System;
using Sage.IO.CSV;
using System.IO;
using Sage.Privolia.ManagedCOM.BusinessObjects;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    // Declared inside the namespace: at file level the alias would clash with the namespace Interop.
    using Interop = Interop.PeachwServer;
    /// <summary>
    /// An object that defines a Business Object of type BOEmployee
    /// and encapsulates varies methods relating to that object type.
    /// </summary>
    public partial class BOEmployee
    {
        ///////////////
        /// private //
        ///////////////
        #region private static void SaveAdditionalCSVEmployeeFields(BOEmployeeSettings settings, Logger logger, CSVFile csvFile)
        /// <summary>
        /// Saves additional supplemental CSV data to the passed in CSVFile object and schedules the proper import for such data
        /// </summary>
        /// <param name="settings">A BOEmployeeSettings object containing all data relating to exporting, importing, and ease-of-use features</param>
        /// <param name="logger">An asynchronous output consumer to consume logging messages</param>
        /// <param name="csvFile">A previously created CSVFile object to add to and save out as a CSV file </param>
        private static void SaveAdditionalCSVEmployeeFields(BOEmployeeSettings settings, Logger logger, CSVFile csvFile)
        {
            // The same name is used for the save, the import and the delete below, so all three
            // always point at one file inside settings.FileLocation.
            string additionalEmployeeFieldsFilename = "sage_managedcom_bo_employee_additional";

            if (logger != null) logger.Log("BOEmployee.SaveAdditionalCSVEmployeeFields(): START", Logger.LogType.Debug);

            // The check comes before any file or COM work. csvFile has no such check, and a null
            // there fails on the save that follows.
            if (settings == null) throw new Exception("BOEmployee.SaveAdditionalCSVEmployeeFields(): The BOEmployeeSettings object that was passed is null.");


            /////////////////
            // save memory //        
            /////////////////

            // save the csv data to the file
            if (logger != null) logger.Log("BOEmployee.SaveAdditionalCSVEmployeeFields(): Saving employee additional information to " + additionalEmployeeFieldsFilename + ".csv...", Logger.LogType.Debug);
            // The file has to be complete on disk before the importer is pointed at it, because
            // Import() reads it by path.
            csvFile.SaveToFile(settings.FileLocation + "\\" + additionalEmployeeFieldsFilename + ".csv");


            ///////////////////////
            // import of the CSV //
            ///////////////////////
            if (logger != null) logger.Log("BOEmployee.SaveAdditionalCSVEmployeeFields(): Importing employee additional information from " + additionalEmployeeFieldsFilename + ".csv...", Logger.LogType.Debug);
            // create an application object by first creating a login object
            Interop.LoginSelector LoginSelector = new Interop.LoginSelector();
            // This opens its own login and application from settings.COMUserName and
            // settings.COMPassword instead of going through Sage50Application.OpenCompany, so it
            // works against whatever company the current login object exposes.
            Interop.Login objLogin = (Interop.Login)LoginSelector.GetCurrentLoginObject();
            // The cast is unchecked at compile time. If the credentials are rejected, the failure
            // surfaces here or in the COM call, before any import field is set.
            Interop.Application objApplication = (Interop.Application)objLogin.GetApplication(settings.COMUserName, settings.COMPassword);

            // declare and initialize an import object
            Interop.Import objImport = (Interop.Import)objApplication.CreateImporter(Interop.PeachwIEObj.peachwIEObjEmployeeList);

            // prepare our import to use our data exported to XML file
            objImport.ClearImportFieldList();

            // Employee No. [0] 
            objImport.AddToImportFieldList(0);

            // Pay Information: employee fields

            // E 0631  Vac/Sick G/L Accounts []
            objImport.AddToImportFieldList(631);
            // E 0632  Vac/Sick G/L Account ID [160000]
            objImport.AddToImportFieldList(632);
            // E 0633  Use Standard G/L Accounts []
            objImport.AddToImportFieldList(633);
            // E 0634  401K G/L Account ID [160000]
            objImport.AddToImportFieldList(634);
            // E 0635  Federal Tax (W/H) G/L Account ID [170001]
            objImport.AddToImportFieldList(635);
            // E 0636  Federal Tax (W/H) Adj Code [FIT]
            objImport.AddToImportFieldList(636);
            // E 0637  Social Security G/L Account ID [170002]
            objImport.AddToImportFieldList(637);
            // E 0638  Social Security Adj Code [FIC]
            objImport.AddToImportFieldList(638);
            // E 0639  Medicare G/L Account ID [170003]
            objImport.AddToImportFieldList(639);
            // E 0640  Medicare Adj Code [MEDICARE]
            objImport.AddToImportFieldList(640);
            // E 0641  State Tax (1) G/L Account ID [170004]
            objImport.AddToImportFieldList(641);
            // E 0642
            objImport.AddToImportFieldList(642);
            // E 0643  State Tax (1) Adj Code []
            objImport.AddToImportFieldList(643);
            // E 0644  State Unemp G/L Account ID []
            objImport.AddToImportFieldList(644);
            // E 0645  State Unemp Adj Code []
            objImport.AddToImportFieldList(645);
            // E 0646  Local Tax (1) G/L Account ID []
            objImport.AddToImportFieldList(646);
            // E 0647  Local Tax (1) Ajd Code []
            objImport.AddToImportFieldList(647);
            // E 0648  Expense G/L Account ID []
            objImport.AddToImportFieldList(648);
            // E 0649  Flat Amt of Payable G/L Account ID []
            objImport.AddToImportFieldList(649);

            // file includes headers? 
            objImport.SetFileIncludesHeadersFlag(0);

            // import from csv
            objImport.SetFilename(settings.FileLocation + "\\" + additionalEmployeeFieldsFilename + ".csv");

            // The field list above sets the column order the importer expects. Each CSV row must
            // carry Employee No. first and then fields 631 to 649 in that order, with no header
            // row, since the headers flag is 0.
            objImport.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeCSV);

            // do the import
            objImport.Import();

            // clean up
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + "\\" + additionalEmployeeFieldsFilename + ".csv");


            // The scratch CSV is kept when DeleteScratchFile is false. It is also kept whenever
            // the import throws, because the delete above is not in a finally block.
            if (logger != null) logger.Log("BOEmployee.SaveAdditionalCSVEmployeeFields(): END", Logger.LogType.Debug);
        }
        #endregion

    }
}
