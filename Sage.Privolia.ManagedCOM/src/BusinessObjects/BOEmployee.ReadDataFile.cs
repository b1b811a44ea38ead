/*
 * Loads employee records from an XML file into a BOEmployeeCollection, one BOEmployee per
 * PAW_Employee element. ReadDataFile builds the path from the settings' location and name plus
 * ".xml" and runs an in-use check. It validates the file through XMLValidator when the file
 * exists, then streams it forward-only with a single XmlTextReader. Nested loops walk the
 * sub-sections: address, custom fields, pay info, employee and employer fields, direct deposit and
 * raise history. Settings flags decide whether GUIDs, account IDs and some whole sections are
 * copied, and the in-use check runs again after the reader is closed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.IO.CSV;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOEmployee
    {
        /// <summary>
        /// Reads the data file passed in via the Employee Settings Class object.
        /// </summary>
        /// <param name="settings">The Employee Settings Class containing settings for the file to be read.</param>
        /// <returns>Returns an Employee Collection containing the entirety of the data read from the file that was passed in.</returns>
        public static BOEmployeeCollection ReadDataFile(BOEmployeeSettings settings, Logger logger)
        {
            // Every log call in this method is guarded by a null check, so the logger is optional;
            // passing null only silences progress and debug messages and changes nothing about
            // what is read.
            if (logger != null)
                logger.Log("BOEmployee.ReadDataFile(): START", Logger.LogType.Debug);

            // The settings object is checked first because every path below is built from its
            // FileLocation and Filename; a null here raises a plain Exception carrying this
            // message rather than an argument exception.
            if (settings == null)
            {
                throw new Exception("BOEmployee.ReadDataFile(): The BOEmployeeSettings object that was passed is null.");
            }

            // The collection starts empty and gains an employee only when that employee's closing
            // PAW_Employee tag is reached, so a file with no complete record yields an empty
            // collection rather than null.
            BOEmployeeCollection bo_e = new BOEmployeeCollection();

            // The full path is FileLocation, a backslash, Filename and ".xml"; for example
            // location "Export" and name "Emp" give Export\Emp.xml. The same expression is rebuilt
            // for each use below, so all of them must stay in step, and this check is repeated
            // once reading is done.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the file exists; when it does not, this block is skipped
            // and the reader below is still created for the same path.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                    logger.Log("BOEmployee.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                // Each stage logs twice, a Debug line prefixed with the method name and a Detail
                // line in plain wording, followed by a Percentage entry.
                if (logger != null)
                    logger.Log("Validating employee data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage); // -1 for a marquee effect

                // Validation happens before the reader is opened, so whatever it enforces on the
                // file is settled before any employee object is built.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOEmployee.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("BOEmployee.ReadDataFile(): Reading employee information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            // A single forward-only XmlTextReader is shared by every loop below; each nested loop
            // advances the same cursor, so when a nested loop exits, the outer loops resume from
            // wherever it stopped rather than re-reading anything.
            XmlTextReader xmlreader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // Setting XmlResolver to null stops the reader from fetching external resources such
            // as a referenced DTD or external entities, so parsing depends only on the file's own
            // content.
            xmlreader.XmlResolver = null;
            // recordCounter counts PAW_Employee start tags and is used only in the progress
            // message; it counts records started, including one whose closing tag is never
            // reached.
            int recordCounter = 0;

            // The outer loop scans the whole document and reacts only to PAW_Employee start
            // elements; everything between records is read past.
            while (xmlreader.Read())
            {
                // Name is the qualified name, so a PAW_Employee element written with a namespace
                // prefix would not match this comparison, and the comparison is case-sensitive.
                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PAW_Employee")
                {
                    recordCounter += 1;

                    // One Detail line is logged per record; the third record gives "Currently
                    // parsing record 3...", so a large file produces one message per employee.
                    if (logger != null)
                        logger.Log("Loading employees data file. Currently parsing record " + recordCounter.ToString() + "...", Logger.LogType.Detail);
                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage); // -1 for a marquee effect

                    // A fresh BOEmployee is created per record; properties whose elements are
                    // absent from the record keep whatever the constructor set.
                    BOEmployee bo = new BOEmployee();

                    // This inner loop reads every node, at any depth, until the record's closing
                    // PAW_Employee tag. Each check below is an independent if rather than an
                    // else-if chain. ReadElementContentAs* moves the reader past the element's end
                    // tag, so a later check in the same pass sees whichever node follows that
                    // element, and the next Read then moves one node further.
                    while (xmlreader.Read())
                    {
                        // Text elements such as ID, names, phone and SSN are copied verbatim as
                        // strings; an empty element gives an empty string, not null.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "ID")
                            bo.EmployeeID = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "FirstName")
                            bo.EmployeeFirstName = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "LastName")
                            bo.EmployeeLastName = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "MiddleInitial")
                            bo.EmployeeMiddleInitial = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "isSalesRep")
                        {
                            // Boolean elements are upper-cased and compared with "TRUE", so
                            // "true", "True" and "TRUE" all give true, while "1", "yes" or an
                            // empty element give false rather than an error. Every boolean field
                            // in this method follows this rule.
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.IsSalesRep = true;
                            else
                                bo.IsSalesRep = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "isEmployee")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.IsEmployee = true;
                            else
                                bo.IsEmployee = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "isInactive")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.Inactive = true;
                            else
                                bo.Inactive = false;
                        }

                        // Address holds nested children that are read by their own loop, which
                        // stops at the closing Address tag; Country is read from inside Address
                        // and stored in EmployeeCountry.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Address")
                        {
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Line1")
                                    bo.EmployeeAddressLine1 = xmlreader.ReadElementContentAsString();

                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Line2")
                                    bo.EmployeeAddressLine2 = xmlreader.ReadElementContentAsString();

                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "City")
                                    bo.EmployeeAddressCity = xmlreader.ReadElementContentAsString();

                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "State")
                                    bo.EmployeeAddressState = xmlreader.ReadElementContentAsString();

                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Zip")
                                    bo.EmployeeAddressZip = xmlreader.ReadElementContentAsString();

                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Country")
                                    bo.EmployeeCountry = xmlreader.ReadElementContentAsString();

                                // Breaking on the Address end tag hands control back to the
                                // employee loop with the reader on that end tag; none of the
                                // employee-level checks match it, so the next Read continues with
                                // the following node.
                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "Address")
                                    break;
                            }
                        }

                        // SocialSecurityNumber is stored exactly as written, with no reformatting
                        // or check of its shape.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "SocialSecurityNumber")
                            bo.EmployeeSSN = xmlreader.ReadElementContentAsString();

                        // The Category element feeds EmployeeType; element names and property
                        // names differ in many places here, so the element name in each check is
                        // the one that must match the file.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Category")
                            bo.EmployeeType = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Phone")
                            bo.HomePhone = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmployeeEMail")
                            bo.EmailAddress = xmlreader.ReadElementContentAsString();

                        // Integer elements use ReadElementContentAsInt, so content that is not an
                        // integer, including an empty element, throws and ends the whole read with
                        // no collection returned; every integer field below behaves the same way.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "FederalFilingStatus")
                            bo.FederalFilingStatus = xmlreader.ReadElementContentAsInt();

                        // Allowances is the federal count; the state and local counts come from
                        // StateAllowances and LocalAllowances further down.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Allowances")
                            bo.FederalAllowances = xmlreader.ReadElementContentAsInt();

                        // Commas are removed before conversion, so "1,250.00" becomes 1250.00.
                        // Convert.ToDecimal then parses with the invariant culture. Empty text
                        // throws a FormatException. Every decimal field below follows this rule.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "ExtraFIT")
                            bo.AdditionalFederalWithholdings = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "StateFilingStatus")
                            bo.StateFilingStatus = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "StateAllowances")
                            bo.StateAllowances = xmlreader.ReadElementContentAsInt();

                        // The element names StateNumber and LocalNumber map to the additional
                        // state and local withholding amounts, not to any identifier.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "StateNumber")
                            bo.AdditionalStateWithholdings = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "ResidentState")
                            bo.StateOfResidence = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "LocalFilingStatus")
                            bo.LocalFilingStatus = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "LocalAllowances")
                            bo.LocalAllowances = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "LocalNumber")
                            bo.AdditionalLocalWithholdings = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "ResidentLocality")
                            bo.LocalityOfResidence = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Retirement")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.RetirementPlan = true;
                            else
                                bo.RetirementPlan = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Statutory")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.StatutoryEmployee = true;
                            else
                                bo.StatutoryEmployee = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Special1Allowance")
                            bo.Special1Allowances = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Special2Allowance")
                            bo.Special2Allowances = xmlreader.ReadElementContentAsInt();

                        // _401k_Number fills K401Percentage, while Special1_Number and
                        // Special2_Number fill the additional withholding amounts for the two
                        // special fields.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "_401k_Number")
                            bo.K401Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Special1_Number")
                            bo.Special1AdditionalWithholdings = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Special2_Number")
                            bo.Special2AdditionalWithholdings = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // Dates such as hire and termination are kept as raw strings with no
                        // parsing, so whatever format the file uses is passed through unchanged
                        // and an empty element gives an empty string.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Hire_Date")
                            bo.DateHired = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Termination_Date")
                            bo.DateTerminated = xmlreader.ReadElementContentAsString();

                        // The GUID is copied only when IncludeGUIDs is set; otherwise the element
                        // is read past and EmployeeGUID keeps its constructor value.
                        if (settings.IncludeGUIDs && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmployeeGUID")
                            bo.EmployeeGUID = xmlreader.ReadElementContentAsString();

                        // Custom fields are identified by position, not by any name or label in
                        // the file: the third CustomField element supplies CustomField3.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CustomFields")
                        {
                            // The counter is raised when each CustomField start tag is seen,
                            // before its Value is read, so a CustomField with no Value still uses
                            // up its number; with three entries where the first lacks a Value,
                            // only CustomField2 and CustomField3 are set.
                            int CustomFieldCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CustomField")
                                {
                                    CustomFieldCounter += 1;
                                    while (xmlreader.Read())
                                    {
                                        // Only counters 1 to 5 have a target, so a sixth or later
                                        // CustomField is read past without storing anything. If
                                        // one CustomField has several Value elements, each
                                        // overwrites the same property and the last wins.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Value")
                                        {
                                            if (CustomFieldCounter == 1)
                                                bo.CustomField1 = xmlreader.ReadElementContentAsString();

                                            if (CustomFieldCounter == 2)
                                                bo.CustomField2 = xmlreader.ReadElementContentAsString();

                                            if (CustomFieldCounter == 3)
                                                bo.CustomField3 = xmlreader.ReadElementContentAsString();

                                            if (CustomFieldCounter == 4)
                                                bo.CustomField4 = xmlreader.ReadElementContentAsString();

                                            if (CustomFieldCounter == 5)
                                                bo.CustomField5 = xmlreader.ReadElementContentAsString();
                                        }

                                        // Breaking on the CustomField end tag returns to the
                                        // section loop, whose own check then sees that same end
                                        // tag, which does not match CustomFields, so scanning
                                        // continues for the next entry.
                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "CustomField")
                                            break;
                                    }
                                }

                                // The section ends only at the CustomFields end tag; the reader is
                                // left on it, and the employee-level checks below find no match.
                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "CustomFields")
                                    break;
                            }

                        }

                        // Pay_Status is stored in PayMethod and Pay_Frequency in PayFrequency,
                        // both as integers whose meaning is not decoded here.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Pay_Status")
                            bo.PayMethod = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Pay_Frequency")
                            bo.PayFrequency = xmlreader.ReadElementContentAsInt();

                        // Hours_Per_Period and Billing_Rate are decimal amounts; Billing_Rate
                        // lands in HourlyBillingRate.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Hours_Per_Period")
                            bo.HoursPerPayPeriod = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Billing_Rate")
                            bo.HourlyBillingRate = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);


                        // Pay info entries are written into EmployeePayInfoList by position: the
                        // first PayInfoField goes to index 0, the second to index 1 and so on. The
                        // list is indexed, not added to, so an entry has to exist at each position
                        // the file reaches.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PayInfoFields")
                        {
                            // PayInfoCounter starts at zero and is advanced only at a PayInfoField
                            // end tag, so all children of one entry write to the same index before
                            // it moves on.
                            int PayInfoCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PayInfoField")
                                {
                                    while (xmlreader.Read())
                                    {
                                        // useStandard sets UseStandardGLAccount on the entry at
                                        // the current index.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "useStandard")
                                        {
                                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                bo.EmployeePayInfoList[PayInfoCounter].UseStandardGLAccount = true;
                                            else
                                                bo.EmployeePayInfoList[PayInfoCounter].UseStandardGLAccount = false;
                                        }

                                        // AccountID is copied into UseAccountID only when
                                        // IncludePayInfoAccountIDs is set. The same element name
                                        // appears in the employee and employer field sections, but
                                        // each nested loop handles it only while inside its own
                                        // section, so the values do not cross over.
                                        if (settings.IncludePayInfoAccountIDs && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountID")
                                            bo.EmployeePayInfoList[PayInfoCounter].UseAccountID = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Rate")
                                            bo.EmployeePayInfoList[PayInfoCounter].PayRate = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        // Advancing the counter before breaking means the next
                                        // PayInfoField writes to the next slot; with three entries
                                        // in the file, indexes 0, 1 and 2 are filled.
                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "PayInfoField")
                                        {
                                            PayInfoCounter += 1;
                                            break;
                                        }
                                    }
                                }

                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "PayInfoFields")
                                    break;
                            }
                        }

                        // Employee fields follow the same positional scheme as pay info, writing
                        // into EmployeeFields by a zero-based index that advances at each
                        // EmployeeField end tag.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmployeeFields")
                        {
                            int EmployeeFieldsCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmployeeField")
                                {
                                    while (xmlreader.Read())
                                    {
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "useCustom")
                                        {
                                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                bo.EmployeeFields[EmployeeFieldsCounter].UseCustom = true;
                                            else
                                                bo.EmployeeFields[EmployeeFieldsCounter].UseCustom = false;
                                        }

                                        // This AccountID is gated by IncludeLiabilityAccounts, the
                                        // same flag that gates the employer AccountID below.
                                        if (settings.IncludeLiabilityAccounts && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountID")
                                            bo.EmployeeFields[EmployeeFieldsCounter].AccountID = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Calculatable")
                                        {
                                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                bo.EmployeeFields[EmployeeFieldsCounter].IsCalculated = true;
                                            else
                                                bo.EmployeeFields[EmployeeFieldsCounter].IsCalculated = false;
                                        }

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CalculationName")
                                            bo.EmployeeFields[EmployeeFieldsCounter].CalculationName = xmlreader.ReadElementContentAsString();

                                        // DefaultAmount is stored as DollarAmount. When
                                        // IncludeFieldsForGross is set, FieldsForGross is stored
                                        // as AdjustmentCode; without the flag that element is read
                                        // past and the entry keeps its existing code.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "DefaultAmount")
                                            bo.EmployeeFields[EmployeeFieldsCounter].DollarAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (settings.IncludeFieldsForGross && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "FieldsForGross")
                                            bo.EmployeeFields[EmployeeFieldsCounter].AdjustmentCode = xmlreader.ReadElementContentAsString();

                                        // The index moves on only at this end tag, so an
                                        // EmployeeField missing some children leaves those
                                        // properties of its slot untouched.
                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "EmployeeField")
                                        {
                                            EmployeeFieldsCounter += 1;
                                            break;
                                        }
                                    }
                                }

                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "EmployeeFields")
                                    break;
                            }
                        }

                        // The start check here and the end check further down use the same section
                        // spelling, which must match the file's tag exactly; its children are
                        // EmployerField elements, and they fill CompanyFields by zero-based
                        // position.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmpolyerFields")
                        {
                            int CompanyFieldsCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "EmployerField")
                                {
                                    while (xmlreader.Read())
                                    {
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "useCustom")
                                        {
                                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                bo.CompanyFields[CompanyFieldsCounter].UseCustom = true;
                                            else
                                                bo.CompanyFields[CompanyFieldsCounter].UseCustom = false;
                                        }

                                        // Within an employer field, AccountID goes to
                                        // LiabilityAccountID under IncludeLiabilityAccounts and
                                        // ContraAccountID goes to ExpenseAccountID under
                                        // IncludeExpenseAccounts, so each account can be switched
                                        // off separately.
                                        if (settings.IncludeLiabilityAccounts && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountID")
                                            bo.CompanyFields[CompanyFieldsCounter].LiabilityAccountID = xmlreader.ReadElementContentAsString();

                                        if (settings.IncludeExpenseAccounts && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "ContraAccountID")
                                            bo.CompanyFields[CompanyFieldsCounter].ExpenseAccountID = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Calculatable")
                                        {
                                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                                bo.CompanyFields[CompanyFieldsCounter].IsCalculated = true;
                                            else
                                                bo.CompanyFields[CompanyFieldsCounter].IsCalculated = false;
                                        }

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CalculationName")
                                            bo.CompanyFields[CompanyFieldsCounter].CalculationName = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "DefaultAmount")
                                            bo.CompanyFields[CompanyFieldsCounter].DollarAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (settings.IncludeFieldsForGross && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "FieldsForGross")
                                            bo.CompanyFields[CompanyFieldsCounter].AdjustmentCode = xmlreader.ReadElementContentAsString();

                                        // As with the employee fields, the counter advances at the
                                        // entry's end tag, so the second EmployerField writes to
                                        // CompanyFields[1].
                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "EmployerField")
                                        {
                                            CompanyFieldsCounter += 1;
                                            break;
                                        }
                                    }
                                }

                                // If this spelling differed from the start check, the loop would
                                // not stop at the section end and would keep consuming the rest of
                                // the record, including its closing PAW_Employee tag.
                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "EmpolyerFields")
                                    break;
                            }
                        }
                        // The whole direct deposit section is entered only when
                        // IncludeDirectDeposit is set. When it is not, the employee loop walks
                        // through the section's children itself; none of their names match an
                        // employee-level check, so nothing from them is stored.
                        if (settings.IncludeDirectDeposit && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "DirectDepositAccounts")
                        {
                            // Accounts are placed in EmployeeDirectDepositAccountList by
                            // zero-based position, advanced at each DirectDepositAccount end tag.
                            int DirectDepositAccountCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "DirectDepositAccount")
                                {
                                    while (xmlreader.Read())
                                    {
                                        // The Index element only sets PreNoteIndex and does not
                                        // choose which list slot is written; the slot comes from
                                        // the counter, so an account with Index 3 listed first
                                        // still lands at position 0.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Index")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].PreNoteIndex = xmlreader.ReadElementContentAsInt();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountType")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].BankAccountType = xmlreader.ReadElementContentAsInt();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountNumber")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].BankAccountNumber = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RoutingNumber")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].RoutingNumber = xmlreader.ReadElementContentAsString();

                                        // PreNoteStatus, AccountType and Index are integers and
                                        // throw on non-numeric content, while AccountNumber,
                                        // RoutingNumber and PreNoteDate are kept as raw strings.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PreNoteStatus")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].PreNoteStatus = xmlreader.ReadElementContentAsInt();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PreNoteDate")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].PreNoteDate = xmlreader.ReadElementContentAsString();

                                        // The pre-note GUID is gated by the same IncludeGUIDs flag
                                        // as the employee GUID.
                                        if (settings.IncludeGUIDs && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "PreNoteGUID")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].PreNoteGUID = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "AccountPercent")
                                            bo.EmployeeDirectDepositAccountList[DirectDepositAccountCounter].AccountPercent = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "DirectDepositAccount")
                                        {
                                            DirectDepositAccountCounter += 1;
                                            break;
                                        }
                                    }
                                }

                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "DirectDepositAccounts")
                                    break;
                            }
                        }

                        // Raise history is read only when IncludeRaiseHistory is set; as with
                        // direct deposit, the employee loop otherwise passes over its children
                        // without storing any of them.
                        if (settings.IncludeRaiseHistory && xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseHistory")
                        {
                            // Every RaiseDetail writes to the same single-valued properties on the
                            // employee, so with several details each property ends up holding the
                            // value from the last detail that contains it.
                            int RaiseDetailCounter = 0;
                            while (xmlreader.Read())
                            {
                                if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseDetail")
                                {
                                    while (xmlreader.Read())
                                    {
                                        // RaiseDate is a raw string and RaiseRateIndex an integer;
                                        // the amounts and percentage below are decimals.
                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseDate")
                                            bo.DateOfRaise = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseRateIndex")
                                            bo.ApplicableRateIndex = xmlreader.ReadElementContentAsInt();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseRateName")
                                            bo.ApplicableRateName = xmlreader.ReadElementContentAsString();

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "BaseAmount")
                                            bo.BaseAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseAmount")
                                            bo.RaiseAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaisePercent")
                                            bo.RaisePercentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "RaiseNotes")
                                            bo.RaiseNotes = xmlreader.ReadElementContentAsString();

                                        // Breaking at the RaiseDetail end tag lets the section
                                        // loop look for the next detail until the RaiseHistory end
                                        // tag.
                                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "RaiseDetail")
                                        {
                                            RaiseDetailCounter += 1;
                                            break;
                                        }
                                    }
                                }

                                if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "RaiseHistory")
                                    break;
                            }
                        }

                        // Suffix, birth date and rehire date are stored as raw strings, like the
                        // other text and date fields.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Employee_Suffix")
                            bo.EmployeeSuffix = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Employee_Birth_Date")
                            bo.DateOfBirth = xmlreader.ReadElementContentAsString();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Rehire_Date")
                            bo.DateRehired = xmlreader.ReadElementContentAsString();

                        // Gender is stored as the integer in the file; no mapping happens here.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Gender")
                            bo.Gender = xmlreader.ReadElementContentAsInt();

                        // Health insurance eligibility and the electronic W-2 flag use the same
                        // TRUE comparison, so an absent element leaves the constructor's value
                        // while an empty one sets false.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Health_Insurance_Eligible")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.HealthInsuranceEligible = true;
                            else
                                bo.HealthInsuranceEligible = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Receives_Electronic_W2")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.ReceivesElectronicW2 = true;
                            else
                                bo.ReceivesElectronicW2 = false;
                        }

                        // Vacation and sick settings come in sets: an annual hours amount and a
                        // maximum, both decimals, and a received-on setting as an integer.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Annual_Vacation_Hours_Given")
                            bo.AnnualVacationHoursGiven = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // The received-on values are integers whose codes are not interpreted by
                        // this method.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Vacation_Hours_Received_On")
                            bo.VacationHoursReceivedOn = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Vacation_Hours_Maximum")
                            bo.VacationHoursMaximum = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Annual_Sick_Time_Hours_Given")
                            bo.AnnualSickHoursGiven = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Sick_Time_Hours_Received_On")
                            bo.SickHoursReceivedOn = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Sick_Time_Hours_Maximum")
                            bo.SickHoursMaximum = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // FSA amounts are decimals, while Dependent_FSA_Status is an integer read
                        // with ReadElementContentAsInt.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Medical_FSA_Amount")
                            bo.MedicalFSAAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Dependent_FSA_Amount")
                            bo.DependentFSAAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Dependent_FSA_Status")
                            bo.DependentFSAStatus = xmlreader.ReadElementContentAsInt();

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Adoption_FSA_Amount")
                            bo.AdoptionFSAAmount = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // Retirement percentages for SIMPLE, Roth 401k, Roth IRA, IRA, 403b, Roth
                        // 403b, 457b and 408k are each read as a decimal into their own property;
                        // no range check is applied, so a value above 100 is kept as written.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "SIMPLE_Percentage")
                            bo.SIMPLEPercentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_Roth_401k")
                            bo.RothK401Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_Roth_IRA")
                            bo.RothIRAPercentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_IRA")
                            bo.IRAPercentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_403b")
                            bo.B403Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_Roth_403b")
                            bo.RothB403Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_457b")
                            bo.B457Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "Percentage_408k")
                            bo.K408Percentage = Convert.ToDecimal(xmlreader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);

                        // The catch-up flags mirror the percentage list above, one boolean per
                        // plan, each using the TRUE comparison.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_401k")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.K401CatchUp = true;
                            else
                                bo.K401CatchUp = false;
                        }
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_SIMPLE")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.SIMPLECatchUp = true;
                            else
                                bo.SIMPLECatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_Roth_401k")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.RothK401CatchUp = true;
                            else
                                bo.RothK401CatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_Roth_IRA")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.RothIRACatchUp = true;
                            else
                                bo.RothIRACatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_IRA")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.IRACatchUp = true;
                            else
                                bo.IRACatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_403b")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.B403CatchUp = true;
                            else
                                bo.B403CatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_Roth_403b")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.RothB403CatchUp = true;
                            else
                                bo.RothB403CatchUp = false;
                        }

                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_457b")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.B457CatchUp = true;
                            else
                                bo.B457CatchUp = false;
                        }

                        // CatchUp_408k is the last element handled; any other element name in the
                        // record is read past without effect.
                        if (xmlreader.NodeType == XmlNodeType.Element && xmlreader.Name == "CatchUp_408k")
                        {
                            if (xmlreader.ReadElementContentAsString().ToUpper() == "TRUE")
                                bo.K408CatchUp = true;
                            else
                                bo.K408CatchUp = false;
                        }

                        // Reaching the record's end tag is the only way an employee is added. If
                        // the document ends inside a record, the inner loop stops because Read
                        // returns false, and that partial employee is dropped.
                        if (xmlreader.NodeType == XmlNodeType.EndElement && xmlreader.Name == "PAW_Employee")
                        {
                            // Adding before the break keeps the collection in file order; the
                            // outer loop then resumes scanning for the next PAW_Employee start
                            // tag.
                            bo_e.Add(bo);
                            break;
                        }
                    }
                }
            }
            // The reader is closed before the second in-use check, so this method no longer holds
            // the file open when that check runs.
            xmlreader.Close();
            if (logger != null)
                logger.Log("BOEmployee.ReadDataFile(): Employee objects successfully built.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Employees successfully loaded into memory.", Logger.LogType.Detail);
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage); // -1 for a marquee effect

            // The same path is checked again after reading, the second of the two calls that
            // bracket the read.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
                logger.Log("BOEmployee.ReadDataFile(): END", Logger.LogType.Debug);

            // The returned collection holds one employee per complete PAW_Employee record, in
            // document order.
            return bo_e;
        }
    }
}
