/*
 * Loads every employee record through the PeachwServer COM interop into a BOEmployeeCollection.
 * LoadAll builds an export field list from the settings flags and has the exporter write an XML
 * scratch file at FileLocation\Filename.xml. It validates that file, then streams it with
 * XmlTextReader, filling one BOEmployee per PAW_Employee element. The same flags that choose
 * export field indices also decide which optional elements are read back, so the two halves must
 * be changed together. When IncludeCSVOnlyAccessibleFields is set, extra values are merged from
 * CSV rows matched by EmployeeID, and the scratch file may be deleted at the end.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Reflection.Emit;
using System.Diagnostics;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using System.ComponentModel;
using System.Xml;
using System.IO;

using Sage.IO.CSV;
using Sage.IO.CSV.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
  /// <summary>
  /// This class is used to request employee information from Sage 50 and to update employee information that exists in Sage 50.
  /// For more information on viewing and updating employee information using Sage 50, see Help > Sage 50 Accounting Help > Processing Accounts > Employees.
  /// </summary>
  public partial class BOEmployee
  {
    /// <summary>
    /// This static method queries Sage 50 for all employees and returns the results as a collection of employees.
    /// </summary>
    /// <param name="settings">The employee data settings to use for this query.</param>
    /// <param name="logger">(optional) The logger to use for this method to write log files and progress messages to other classes or objects.</param>
    /// <returns>A collection (or list) of employees.</returns>
    public static BOEmployeeCollection LoadAll(BOEmployeeSettings settings, Logger logger)
    {
      // Every log call is guarded by a null check, so the logger is optional and a null one just
      // silences output. This first log runs before the settings check, so it is written even when
      // the method then throws.
      if (logger != null) { logger.Log("BOEmployee.LoadAll(): START", Logger.LogType.Debug); }

      // A null settings object stops the method with a plain System.Exception before any COM
      // object is created or any file is touched. Every later step reads its paths and flags from
      // settings.
      if (settings == null) { throw new Exception("BOEmployee.LoadAll(): The BOEmployeeSettings object that was passed is null."); }

      // The collection is filled only in the read loop below, with one entry per PAW_Employee
      // element whose end tag is reached. A file with no such element yields an empty collection.
      BOEmployeeCollection myCollection = new BOEmployeeCollection();

      if (logger != null) { logger.Log("BOEmployee.LoadAll(): Exporting employees to " + settings.Filename + @".xml...", Logger.LogType.Debug); }

      if (logger != null) { logger.Log("Exporting employee data from Sage 50 to file...", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      // The COM chain must run in this order: the login selector supplies the current login, the
      // login yields the application for the COM user name and password from settings, and the
      // application creates an exporter. Each result is cast to its interop type, and a cast to
      // the wrong type throws InvalidCastException.
      Interop.PeachwServer.LoginSelector pscomLoginSelector = new Interop.PeachwServer.LoginSelector();
      Interop.PeachwServer.Login pscomLogin = (Interop.PeachwServer.Login)pscomLoginSelector.GetCurrentLoginObject();
      Interop.PeachwServer.Application pscomApplication = (Interop.PeachwServer.Application)pscomLogin.GetApplication(settings.COMUserName, settings.COMPassword);
      // The exporter is created for the employee-list object type, so every field index added
      // below is an index within that export.
      Interop.PeachwServer.Export pscomExporter = (Interop.PeachwServer.Export)pscomApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjEmployeeList);

      // Clearing first means the export holds only the indices added in this method, in the order
      // they are added here.
      pscomExporter.ClearExportFieldList();

      // General employee fields...
      //
      pscomExporter.AddToExportFieldList(0);
      // Index 0 is added on its own and this loop then adds 2 through 47, so index 1 is never
      // requested and this block adds 47 indices.
      for (int fieldIndex = 2; fieldIndex <= 47; fieldIndex++)
      {
        // The largest index used anywhere in this method is 1175, so the cast to short never
        // overflows.
        pscomExporter.AddToExportFieldList((short)fieldIndex);
      }

      // Pay information fields; the first field of every group of three is only included on request...
      //
      for (int fieldIndex = 48; fieldIndex <= 105; fieldIndex++)
      {
        // Indices 48 to 105 form 20 groups of three counted from 48. Position 0 of each group (48,
        // 51, ..., 105) is skipped unless IncludePayInfoAccountIDs is set. For example, 51 gives
        // (51 - 48) % 3 = 0 and is skipped, while 52 gives 1 and is kept, so without the flag 38
        // of the 58 indices are added. The same flag gates reading AccountID inside each
        // PayInfoField below.
        if (((fieldIndex - 48) % 3 == 0) && (settings.IncludePayInfoAccountIDs == false))
        {
          continue;
        }

        pscomExporter.AddToExportFieldList((short)fieldIndex);
      }

      // Index 106 is always added, whatever the flags; indices 107 through 556 are never added.
      pscomExporter.AddToExportFieldList(106);

      // Index 557 is exported only with IncludeGUIDs. The same flag gates reading EmployeeGUID and
      // each direct deposit PreNoteGUID below.
      if (settings.IncludeGUIDs == true)
      {
        pscomExporter.AddToExportFieldList(557);
      }

      // Direct deposit fields...
      //
      if (settings.IncludeDirectDeposit == true)
      {
        // The 32 indices 558 to 589 are grouped in sevens from 558. Position 5 (563, 570, 577 and
        // 584) is dropped when IncludeGUIDs is off, which leaves 28. For example, 570 gives (570 -
        // 558) % 7 = 5. The last group holds only four indices, 586 to 589, at positions 0 to 3.
        for (int fieldIndex = 558; fieldIndex <= 589; fieldIndex++)
        {
          if (((fieldIndex - 558) % 7 == 5) && (settings.IncludeGUIDs == false))
          {
            continue;
          }

          pscomExporter.AddToExportFieldList((short)fieldIndex);
        }
      }

      // Raise history fields...
      //
      if (settings.IncludeRaiseHistory == true)
      {
        // The eight indices 590 to 597 are added only when IncludeRaiseHistory is set. The same
        // flag gates reading the RaiseHistory element below.
        for (int fieldIndex = 590; fieldIndex <= 597; fieldIndex++)
        {
          pscomExporter.AddToExportFieldList((short)fieldIndex);
        }
      }

      // The 52 indices 598 to 649 are added unconditionally.
      for (int fieldIndex = 598; fieldIndex <= 649; fieldIndex++)
      {
        pscomExporter.AddToExportFieldList((short)fieldIndex);
      }

      // Review information fields...
      //
      if (settings.IncludeReviewInformation == true)
      {
        // The six indices 650 to 655 are added only when IncludeReviewInformation is set.
        for (int fieldIndex = 650; fieldIndex <= 655; fieldIndex++)
        {
          pscomExporter.AddToExportFieldList((short)fieldIndex);
        }
      }

      // Index 656 is always added. It sits between the review group and the six-index employee
      // groups.
      pscomExporter.AddToExportFieldList(656);

      // Employee fields, in groups of six...
      //
      for (int fieldIndex = 657; fieldIndex <= 896; fieldIndex++)
      {
        // Indices 657 to 896 are 240 indices in 40 groups of six counted from 657. Position 0 is
        // dropped without IncludeLiabilityAccounts and position 4 without IncludeFieldsForGross.
        // For example, 657 is position 0 and 661 is position 4 of the first group, and with both
        // flags off 160 indices remain. These flags also gate AccountID and FieldsForGross inside
        // each EmployeeField below.
        int fieldPosition = (fieldIndex - 657) % 6;

        if ((fieldPosition == 0) && (settings.IncludeLiabilityAccounts == false))
        {
          continue;
        }

        if ((fieldPosition == 4) && (settings.IncludeFieldsForGross == false))
        {
          continue;
        }

        pscomExporter.AddToExportFieldList((short)fieldIndex);
      }

      // Employer fields, in groups of seven...
      //
      for (int fieldIndex = 897; fieldIndex <= 1175; fieldIndex++)
      {
        // Indices 897 to 1175 are 279 indices in groups of seven counted from 897: 39 full groups
        // plus a last group of six, since 1175 - 897 = 278 and 278 % 7 = 5. Positions 0, 1 and 5
        // are dropped without IncludeLiabilityAccounts, IncludeExpenseAccounts and
        // IncludeFieldsForGross respectively. For example, 904 is position 0, 905 position 1 and
        // 909 position 5. Each flag also gates the matching AccountID, ContraAccountID or
        // FieldsForGross element inside each EmployerField below.
        int fieldPosition = (fieldIndex - 897) % 7;

        if ((fieldPosition == 0) && (settings.IncludeLiabilityAccounts == false))
        {
          continue;
        }

        if ((fieldPosition == 1) && (settings.IncludeExpenseAccounts == false))
        {
          continue;
        }

        if ((fieldPosition == 5) && (settings.IncludeFieldsForGross == false))
        {
          continue;
        }

        pscomExporter.AddToExportFieldList((short)fieldIndex);
      }

      // All exporter settings, including the field list built above, must be in place before
      // Export is called.
      pscomExporter.SetIncludeHeadersFlag(1);
      // The scratch path is built the same way everywhere in this method: FileLocation, a
      // backslash, Filename and ".xml". For example, FileLocation C:\Data with Filename emp gives
      // C:\Data\emp.xml.
      pscomExporter.SetFilename(settings.FileLocation + @"\" + settings.Filename + @".xml");
      pscomExporter.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
      // The read loop below opens the file this call writes, so the field list decides which
      // elements can appear in it.
      pscomExporter.Export();

      // The same path goes to CheckIfBeingUsedByAnotherProcess right after Export and again before
      // the optional delete. Validation and reading therefore both follow this first check.
      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + @".xml");

      // Validate/correct the XML file from Sage 50 for the presence of invalid characters and other malformatting...
      //
      if (File.Exists(settings.FileLocation + @"\" + settings.Filename + @".xml") == true)
      {
        if (logger != null) { logger.Log("BOEmployee.LoadAll(): Validating " + settings.Filename + @".xml...", Logger.LogType.Debug); }

        if (logger != null) { logger.Log("Validating employee data file to ensure formatting requirements...", Logger.LogType.Detail); }
        if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

        // Validation runs only when the file exists at the scratch path. The validator is given
        // only the path and nothing it returns is used, so any correction has to be made in the
        // file on disk before the reader opens it.
        XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + @".xml");
      }

      if (logger != null) { logger.Log("BOEmployee.LoadAll(): Reading " + settings.Filename + @".xml into memory...", Logger.LogType.Debug); }

      // Read the XML employee data into employee objects...

      if (logger != null) { logger.Log("BOEmployee.LoadAll(): Reading employee information from " + settings.Filename + @".xml into objects...", Logger.LogType.Debug); }
      // The CSV data is loaded before parsing starts, whatever the flags. Its rows are read only
      // when IncludeCSVOnlyAccessibleFields is set, at the end of each PAW_Employee record.
      CSVFile csvFileEmployees = LoadAdditionalCSVEmployeeFields(settings, logger);

      // XmlTextReader streams the file one node at a time rather than loading it whole. All the
      // nested loops below share this single reader and its position.
      XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + @".xml");
      // Setting XmlResolver to null stops the reader from resolving external resources, such as a
      // DTD, that the file references.
      xmlReader.XmlResolver = null;
      // recordCount counts PAW_Employee start tags. The progress messages and the final summary
      // log report it.
      int recordCount = 0;

      // The outer loop looks only for PAW_Employee start tags. Everything inside a record is
      // consumed by the inner loop, which breaks at the record's end tag so this loop resumes
      // after that record.
      while (xmlReader.Read())
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PAW_Employee"))
        {
          recordCount++;
          if (logger != null) { logger.Log("Loading employees data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail); }
          if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

          // Each record gets a new BOEmployee, so a property whose element is absent keeps
          // whatever value a new BOEmployee has.
          BOEmployee employee = new BOEmployee();
          // This loop visits the record's nodes in document order and tests each one against every
          // element name in turn. A ReadElementContentAs call moves the reader past the element's
          // end tag, so the checks after a match test the node that follows rather than the
          // matched one, and the loop's own Read then advances again. Nested groups such as
          // Address are consumed by their own inner loops, each stopping at its group's end tag.
          while (xmlReader.Read())
          {
            // Names are compared exactly and case-sensitively, and XmlTextReader.Name includes any
            // namespace prefix, so an element must carry exactly this name to match.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "ID"))
            {
              // EmployeeID is needed again at this record's end tag, where it selects the CSV row
              // to merge.
              employee.EmployeeID = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "FirstName"))
            {
              employee.EmployeeFirstName = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "LastName"))
            {
              employee.EmployeeLastName = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "MiddleInitial"))
            {
              employee.EmployeeMiddleInitial = xmlReader.ReadElementContentAsString();
            }

            // A boolean element is true only when its text upper-cases to TRUE. "true" and "True"
            // give true, while "1", "yes" or empty text give false. Every flag element in this
            // loop uses the same test.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "isSalesRep"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.IsSalesRep = true;
              }
              else
              {
                employee.IsSalesRep = false;
              }

            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "isEmployee"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.IsEmployee = true;
              }
              else
              {
                employee.IsEmployee = false;
              }

            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "isInactive"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.Inactive = true;
              }
              else
              {
                employee.Inactive = false;
              }

            }

            // Address children are read in their own loop, which ends at the Address end tag.
            // Line1, City and the other names are matched only inside it, and the Country value
            // goes to EmployeeCountry.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Address"))
            {
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Line1"))
                {
                  employee.EmployeeAddressLine1 = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Line2"))
                {
                  employee.EmployeeAddressLine2 = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "City"))
                {
                  employee.EmployeeAddressCity = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "State"))
                {
                  employee.EmployeeAddressState = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Zip"))
                {
                  employee.EmployeeAddressZip = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Country"))
                {
                  employee.EmployeeCountry = xmlReader.ReadElementContentAsString();
                }
                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "Address"))
                {
                  break;
                }
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "SocialSecurityNumber"))
            {
              employee.EmployeeSSN = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Category"))
            {
              employee.EmployeeType = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Phone"))
            {
              employee.HomePhone = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmployeeEMail"))
            {
              employee.EmailAddress = xmlReader.ReadElementContentAsString();
            }

            // Integer elements use ReadElementContentAsInt, which throws if the content is empty
            // or not a valid integer. One such value ends the whole load with that exception.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "FederalFilingStatus"))
            {
              employee.FederalFilingStatus = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Allowances"))
            {
              employee.FederalAllowances = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "ExtraFIT"))
            {
              // Commas are stripped before conversion, so "1,234.50" becomes 1234.50.
              // Convert.ToDecimal uses the invariant culture, and empty content throws. The same
              // pattern is used for every decimal below.
              employee.AdditionalFederalWithholdings = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "StateFilingStatus"))
            {
              employee.StateFilingStatus = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "StateAllowances"))
            {
              employee.StateAllowances = xmlReader.ReadElementContentAsInt();
            }

            // StateNumber fills AdditionalStateWithholdings, and LocalNumber below fills
            // AdditionalLocalWithholdings, using the same comma-stripping decimal conversion as
            // ExtraFIT.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "StateNumber"))
            {
              employee.AdditionalStateWithholdings = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "ResidentState"))
            {
              employee.StateOfResidence = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "LocalFilingStatus"))
            {
              employee.LocalFilingStatus = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "LocalAllowances"))
            {
              employee.LocalAllowances = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "LocalNumber"))
            {
              employee.AdditionalLocalWithholdings = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "ResidentLocality"))
            {
              employee.LocalityOfResidence = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Retirement"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.RetirementPlan = true;
              }
              else
              {
                employee.RetirementPlan = false;
              }

            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Statutory"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.StatutoryEmployee = true;
              }
              else
              {
                employee.StatutoryEmployee = false;
              }

            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Special1Allowance"))
            {
              employee.Special1Allowances = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Special2Allowance"))
            {
              employee.Special2Allowances = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "_401k_Number"))
            {
              employee.K401Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Special1_Number"))
            {
              employee.Special1AdditionalWithholdings = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Special2_Number"))
            {
              employee.Special2AdditionalWithholdings = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            // Dates are kept as the raw element text with no date parsing, so their format is
            // whatever the export wrote.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Hire_Date"))
            {
              employee.DateHired = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Termination_Date"))
            {
              employee.DateTerminated = xmlReader.ReadElementContentAsString();
            }

            // EmployeeGUID is read only with IncludeGUIDs, the same flag that decides whether
            // index 557 is exported.
            if ((settings.IncludeGUIDs == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmployeeGUID"))
            {
              employee.EmployeeGUID = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CustomFields"))
            {
              // CustomFieldCount goes up at each CustomField start tag. The Value in the first
              // CustomField fills CustomField1, the third fills CustomField3, and values from a
              // sixth or later CustomField are read past without being stored. A CustomField with
              // no Value leaves its slot unchanged but still takes a number.
              int CustomFieldCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CustomField"))
                {
                  CustomFieldCount += 1;
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Value"))
                    {
                      if (CustomFieldCount == 1)
                      {
                        employee.CustomField1 = xmlReader.ReadElementContentAsString();
                      }
                      else if (CustomFieldCount == 2)
                      {
                        employee.CustomField2 = xmlReader.ReadElementContentAsString();
                      }
                      else if (CustomFieldCount == 3)
                      {
                        employee.CustomField3 = xmlReader.ReadElementContentAsString();
                      }
                      else if (CustomFieldCount == 4)
                      {
                        employee.CustomField4 = xmlReader.ReadElementContentAsString();
                      }
                      else if (CustomFieldCount == 5)
                      {
                        employee.CustomField5 = xmlReader.ReadElementContentAsString();
                      }
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "CustomField"))
                    {
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "CustomFields"))
                {
                  break;
                }
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Pay_Status"))
            {
              employee.PayMethod = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Pay_Frequency"))
            {
              employee.PayFrequency = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Hours_Per_Period"))
            {
              employee.HoursPerPayPeriod = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Billing_Rate"))
            {
              employee.HourlyBillingRate = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }
            


            // payInfoFieldCount advances only at each PayInfoField end tag, so the first
            // PayInfoField writes EmployeePayInfoList[0], the second [1], and so on. These lines
            // assign through the indexer and never add entries, so each position must already
            // exist in the list.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PayInfoFields"))
            {
              int payInfoFieldCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PayInfoField"))
                {
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "useStandard"))
                    {
                      if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                      {
                        employee.EmployeePayInfoList[payInfoFieldCount].UseStandardGLAccount = true;
                      }
                      else
                      {
                        employee.EmployeePayInfoList[payInfoFieldCount].UseStandardGLAccount = false;
                      }
                    }

                    // AccountID inside a PayInfoField is stored only with
                    // IncludePayInfoAccountIDs, the flag that also decides whether position 0 of
                    // each three-index pay group is exported.
                    if ((settings.IncludePayInfoAccountIDs == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountID"))
                    {
                      employee.EmployeePayInfoList[payInfoFieldCount].UseAccountID = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Rate"))
                    {
                      employee.EmployeePayInfoList[payInfoFieldCount].PayRate = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "PayInfoField"))
                    {
                      payInfoFieldCount += 1;
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "PayInfoFields"))
                {
                  break;
                }
              }
            }

            // EmployeeFields works like PayInfoFields: employeeFieldCount moves on at each
            // EmployeeField end tag and picks which EmployeeFields entry to write, so the n-th
            // EmployeeField fills index n - 1.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmployeeFields"))
            {
              int employeeFieldCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmployeeField"))
                {
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "useCustom"))
                    {
                      if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                      {
                        employee.EmployeeFields[employeeFieldCount].UseCustom = true;
                      }
                      else
                      {
                        employee.EmployeeFields[employeeFieldCount].UseCustom = false;
                      }
                    }

                    // AccountID fills the entry's AccountID only with IncludeLiabilityAccounts,
                    // and FieldsForGross below fills AdjustmentCode only with
                    // IncludeFieldsForGross. These are the flags that drop positions 0 and 4 of
                    // the six-index groups from the export.
                    if ((settings.IncludeLiabilityAccounts == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountID"))
                    {
                      employee.EmployeeFields[employeeFieldCount].AccountID = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Calculatable"))
                    {
                      if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                      {
                        employee.EmployeeFields[employeeFieldCount].IsCalculated = true;
                      }
                      else
                      {
                        employee.EmployeeFields[employeeFieldCount].IsCalculated = false;
                      }
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CalculationName"))
                    {
                      employee.EmployeeFields[employeeFieldCount].CalculationName = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "DefaultAmount"))
                    {
                      employee.EmployeeFields[employeeFieldCount].DollarAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((settings.IncludeFieldsForGross == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "FieldsForGross"))
                    {
                      employee.EmployeeFields[employeeFieldCount].AdjustmentCode = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "EmployeeField"))
                    {
                      employeeFieldCount += 1;
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "EmployeeFields"))
                {
                  break;
                }
              }
            }

            // The group name EmpolyerFields is matched literally at both its start and end tag, so
            // both strings must agree with the element name in the exported file. Its
            // EmployerField children fill CompanyFields by running position, just as
            // EmployeeFields does.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmpolyerFields"))
            {
              int employerFieldCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "EmployerField"))
                {
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "useCustom"))
                    {
                      if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                      {
                        employee.CompanyFields[employerFieldCount].UseCustom = true;
                      }
                      else
                      {
                        employee.CompanyFields[employerFieldCount].UseCustom = false;
                      }
                    }

                    // For employer entries, AccountID fills LiabilityAccountID under
                    // IncludeLiabilityAccounts, and ContraAccountID below fills ExpenseAccountID
                    // under IncludeExpenseAccounts. These match positions 0 and 1 of the
                    // seven-index export groups.
                    if ((settings.IncludeLiabilityAccounts == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountID"))
                    {
                      employee.CompanyFields[employerFieldCount].LiabilityAccountID = xmlReader.ReadElementContentAsString();
                    }

                    if ((settings.IncludeExpenseAccounts == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "ContraAccountID"))
                    {
                      employee.CompanyFields[employerFieldCount].ExpenseAccountID = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Calculatable"))
                    {
                      if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                      {
                        employee.CompanyFields[employerFieldCount].IsCalculated = true;
                      }
                      else
                      {
                        employee.CompanyFields[employerFieldCount].IsCalculated = false;
                      }
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CalculationName"))
                    {
                      employee.CompanyFields[employerFieldCount].CalculationName = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "DefaultAmount"))
                    {
                      employee.CompanyFields[employerFieldCount].DollarAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((settings.IncludeFieldsForGross == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "FieldsForGross"))
                    {
                      employee.CompanyFields[employerFieldCount].AdjustmentCode = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "EmployerField"))
                    {
                      employerFieldCount += 1;
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "EmpolyerFields"))
                {
                  break;
                }
              }
            }

            // Direct deposit accounts are read only with IncludeDirectDeposit, the flag that also
            // exports indices 558 to 589. ddAccountCount picks the
            // EmployeeDirectDepositAccountList entry by running position, and PreNoteGUID inside
            // each account also needs IncludeGUIDs.
            if ((settings.IncludeDirectDeposit == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "DirectDepositAccounts"))
            {
              int ddAccountCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "DirectDepositAccount"))
                {
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Index"))
                    {
                      // Index, AccountType and PreNoteStatus are read as integers, so empty or
                      // non-numeric content throws at these lines.
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].PreNoteIndex = xmlReader.ReadElementContentAsInt();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountType"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].BankAccountType = xmlReader.ReadElementContentAsInt();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountNumber"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].BankAccountNumber = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RoutingNumber"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].RoutingNumber = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PreNoteStatus"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].PreNoteStatus = xmlReader.ReadElementContentAsInt();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PreNoteDate"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].PreNoteDate = xmlReader.ReadElementContentAsString();
                    }

                    if ((settings.IncludeGUIDs == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "PreNoteGUID"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].PreNoteGUID = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "AccountPercent"))
                    {
                      employee.EmployeeDirectDepositAccountList[ddAccountCount].AccountPercent = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "DirectDepositAccount"))
                    {
                      ddAccountCount += 1;
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "DirectDepositAccounts"))
                {
                  break;
                }
              }
            }

            // Every RaiseDetail writes the same employee-level properties. When there are several,
            // a later RaiseDetail overwrites values set by an earlier one, and the employee ends
            // up with the last one's values.
            if ((settings.IncludeRaiseHistory == true) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseHistory"))
            {
              int raiseDetailCount = 0;
              while (xmlReader.Read())
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseDetail"))
                {
                  while (xmlReader.Read())
                  {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseDate"))
                    {
                      employee.DateOfRaise = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseRateIndex"))
                    {
                      employee.ApplicableRateIndex = xmlReader.ReadElementContentAsInt();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseRateName"))
                    {
                      employee.ApplicableRateName = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "BaseAmount"))
                    {
                      employee.BaseAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseAmount"))
                    {
                      employee.RaiseAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaisePercent"))
                    {
                      employee.RaisePercentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                    }

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "RaiseNotes"))
                    {
                      employee.RaiseNotes = xmlReader.ReadElementContentAsString();
                    }

                    if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "RaiseDetail"))
                    {
                      raiseDetailCount += 1;
                      break;
                    }
                  }
                }

                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "RaiseHistory"))
                {
                  break;
                }
              }
            }

            

            // The remaining elements map one-to-one onto employee properties. Text is stored as
            // read, numbers use ReadElementContentAsInt or the comma-stripping decimal conversion,
            // and flags use the upper-case TRUE test.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Employee_Suffix"))
            {
              employee.EmployeeSuffix = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Employee_Birth_Date"))
            {
              employee.DateOfBirth = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Rehire_Date"))
            {
              employee.DateRehired = xmlReader.ReadElementContentAsString();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Gender"))
            {
              employee.Gender = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Health_Insurance_Eligible"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.HealthInsuranceEligible = true;
              }
              else
              {
                employee.HealthInsuranceEligible = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Receives_Electronic_W2"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.ReceivesElectronicW2 = true;
              }
              else
              {
                employee.ReceivesElectronicW2 = false;
              }
            }

            // Annual_Vacation_Hours_Given and Vacation_Hours_Maximum are decimals, while
            // Vacation_Hours_Received_On is an integer, so a fractional value there throws. The
            // sick-time elements below follow the same split.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Annual_Vacation_Hours_Given"))
            {
              employee.AnnualVacationHoursGiven = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Vacation_Hours_Received_On"))
            {
              employee.VacationHoursReceivedOn = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Vacation_Hours_Maximum"))
            {
              employee.VacationHoursMaximum = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Annual_Sick_Time_Hours_Given"))
            {
              employee.AnnualSickHoursGiven = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Sick_Time_Hours_Received_On"))
            {
              employee.SickHoursReceivedOn = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Sick_Time_Hours_Maximum"))
            {
              employee.SickHoursMaximum = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Medical_FSA_Amount"))
            {
              employee.MedicalFSAAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Dependent_FSA_Amount"))
            {
              employee.DependentFSAAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Dependent_FSA_Status"))
            {
              employee.DependentFSAStatus = xmlReader.ReadElementContentAsInt();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Adoption_FSA_Amount"))
            {
              employee.AdoptionFSAAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "SIMPLE_Percentage"))
            {
              employee.SIMPLEPercentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_Roth_401k"))
            {
              employee.RothK401Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_Roth_IRA"))
            {
              employee.RothIRAPercentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_IRA"))
            {
              employee.IRAPercentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_403b"))
            {
              employee.B403Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_Roth_403b"))
            {
              employee.RothB403Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_457b"))
            {
              employee.B457Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Percentage_408k"))
            {
              employee.K408Percentage = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            // Each CatchUp element sets the catch-up flag for its plan type with the same
            // upper-case TRUE test, and any other text clears the flag.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_401k"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.K401CatchUp = true;
              }
              else
              {
                employee.K401CatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_SIMPLE"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.SIMPLECatchUp = true;
              }
              else
              {
                employee.SIMPLECatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_Roth_401k"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.RothK401CatchUp = true;
              }
              else
              {
                employee.RothK401CatchUp = false;
              }
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_Roth_IRA"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.RothIRACatchUp = true;
              }
              else
              {
                employee.RothIRACatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_IRA"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.IRACatchUp = true;
              }
              else
              {
                employee.IRACatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_403b"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.B403CatchUp = true;
              }
              else
              {
                employee.B403CatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_Roth_403b"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.RothB403CatchUp = true;
              }
              else
              {
                employee.RothB403CatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_457b"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.B457CatchUp = true;
              }
              else
              {
                employee.B457CatchUp = false;
              }
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "CatchUp_408k"))
            {
              if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
              {
                employee.K408CatchUp = true;
              }
              else
              {
                employee.K408CatchUp = false;
              }
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == ""))
            {
              employee.AnnualVacationHoursGiven = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
            }

            // The PAW_Employee end tag completes the record. CSV-only fields are merged if
            // requested, the employee is added, and break returns control to the outer loop to
            // look for the next record.
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.Name == "PAW_Employee"))
            {

              // Read additional information from the csv file object...
              if (settings.IncludeCSVOnlyAccessibleFields == true)
              {
                // Rows are looked up by the EmployeeID read earlier in this record from the XML,
                // and only the first matching row, at index 0, is used.
                CSVRowCollection employeeCSVFileInfo = GetCSVRowDataByEmployeeID(employee.EmployeeID, csvFileEmployees.Rows);

                // Assuming there no changes to the format and input of the CSV output of employee records...
                //
                int i = 1;
                // Cells are read by position starting at cell 1, so cell 0 is never read. i moves
                // on by one per field, giving NickName cell 1 through I9VerificationStatus cell 18
                // and I9VerificationDate cell 19. Adding or removing a CSV column shifts every
                // later field.
                employee.NickName = employeeCSVFileInfo[0].Cells[i++].Value;   // Nick Name
                employee.WorkPhone = employeeCSVFileInfo[0].Cells[i++].Value;   // Work Phone
                employee.MobilePhone = employeeCSVFileInfo[0].Cells[i++].Value;   // Mobile Phone
                employee.EmailAddress2 = employeeCSVFileInfo[0].Cells[i++].Value;   // Email Address2
                // Convert.ToInt32 on a string returns 0 for null but throws for empty or
                // non-numeric text. The same holds for the other three integer cells:
                // MaritalStatus, EmploymentStatus and I9VerificationStatus.
                employee.EthnicOrigin = Convert.ToInt32(employeeCSVFileInfo[0].Cells[i++].Value);   // Ethnic Origin
                employee.MaritalStatus = Convert.ToInt32(employeeCSVFileInfo[0].Cells[i++].Value);   // Marital Status
                employee.EmergencyContactName = employeeCSVFileInfo[0].Cells[i++].Value;   // Emergency Contact Name
                employee.EmergencyContactRelationship = employeeCSVFileInfo[0].Cells[i++].Value;   // Emergency Contact Relationship
                employee.EmergencyContactPhone1 = employeeCSVFileInfo[0].Cells[i++].Value;   // Emergency Contact Phone1
                employee.EmergencyContactPhone2 = employeeCSVFileInfo[0].Cells[i++].Value;   // Emergency Contact Phone2
                employee.EmploymentStatus = Convert.ToInt32(employeeCSVFileInfo[0].Cells[i++].Value);   // Employment Status
                employee.JobTitle = employeeCSVFileInfo[0].Cells[i++].Value;   // Job Title
                employee.JobCode = employeeCSVFileInfo[0].Cells[i++].Value;   // Job Code
                employee.SupervisorID = employeeCSVFileInfo[0].Cells[i++].Value;   // Supervisor ID
                employee.Division = employeeCSVFileInfo[0].Cells[i++].Value;   // Division
                employee.Location = employeeCSVFileInfo[0].Cells[i++].Value;   // Location
                employee.Department = employeeCSVFileInfo[0].Cells[i++].Value;   // Department
                employee.I9VerificationStatus = Convert.ToInt32(employeeCSVFileInfo[0].Cells[i++].Value);	 // I9 Verification Status
                
                // Only the I9 date read is guarded. Any exception from reading cell 19 is
                // swallowed and leaves I9VerificationDate unchanged, and the employee is still
                // added.
                try
                {
                  employee.I9VerificationDate = employeeCSVFileInfo[0].Cells[i++].Value;   // I9 Verification Date
                }
                catch (Exception ex)
                {
                  // Do nothing; no date
                }
              }

              // The employee is added only here, at its end tag, so a record that never reaches
              // its end tag is not added.
              myCollection.Add(employee);
              break;
            }
          }
        }
      }

      // The reader is closed once the whole file has been read, before the second usage check and
      // the optional delete of the same file.
      xmlReader.Close();

      if (logger != null) { logger.Log("BOEmployee.LoadAll(): Employee objects successfully built.", Logger.LogType.Debug); }

      // The summary reports recordCount, the number of PAW_Employee start tags seen, rather than
      // the collection's Count.
      if (logger != null) { logger.Log(recordCount.ToString() + " employees successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
      if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

      Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + @".xml");

      // The scratch file is deleted only when DeleteScratchFile is set; otherwise it stays at the
      // path built above.
      if (settings.DeleteScratchFile == true)
      {
        File.Delete(settings.FileLocation + @"\" + settings.Filename + @".xml");
      }

      if (logger != null) { logger.Log("BOEmployee.LoadAll(): END", Logger.LogType.Debug); }

      // The collection holds the employees in file order, since each one is appended when its end
      // tag is reached.
      return myCollection;
    }
  }
}
