/*
 * Writes a collection of employee business objects to an indented UTF-8 XML file, and offers two
 * helpers that pull extra employee columns out of the accounting application through its COM
 * exporter and pick rows from them. WriteDataFile checks its inputs and opens a writer on
 * FileLocation plus Filename plus ".xml". It then streams each employee as one element: scalar
 * fields first, then nested pay-info, employee-field, employer-field, direct-deposit and raise
 * sections. Flags on the settings object decide whether GUIDs, account IDs, fields-for-gross
 * codes, direct deposit and raise history are written. LoadAdditionalCSVEmployeeFields exports a
 * scratch CSV, loads it into a CSVFile and can delete the file, while GetCSVRowDataByEmployeeID
 * filters those rows by a case-insensitive match on the first column.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

using System.Xml;

using Interop.PeachwServer;

using Sage.IO.CSV;

using Sage.IO.CSV.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Contains all columns of data from the employee file
    /// </summary>
    public partial class BOEmployee
    {
        /// <summary>
        /// This function writes employee data out to the specified XML file.
        /// </summary>
        /// <param name="settings">The job's settings.</param>
        /// <param name="logger">The logger object for logging.</param>
        /// <param name="employeeCollection">The employees to write to the XML file.</param>
        public static void WriteDataFile(BOEmployeeSettings settings, Logger logger, Collections.BOEmployeeCollection employeeCollection)
        {
            // Logging is optional: every log call in this method is guarded, so a null logger
            // turns off progress and debug output while the file is still written.
            if (logger != null)
                logger.Log("BOEmployee.WriteDataFile(): START", Logger.LogType.Debug);

            // Settings is required because it supplies the output folder, the base file name and
            // every include flag read below; a null here throws before any file is created.
            if (settings == null)
                throw new Exception("BOEmployee.WriteDataFile(): The BOEmployeeSettings object that was passed is null.");

            // A null collection throws before the writer is opened, so no XML file is created or
            // overwritten for this case.
            if (employeeCollection == null)
                throw new Exception("BOEmployee.WriteDataFile(): The employee collection cannot be null.");

            // Requiring at least one record also keeps the divisor of the progress calculation
            // inside the loop nonzero; an empty collection throws here, before the output file is
            // touched.
            if (employeeCollection != null && employeeCollection.Count < 1)
                throw new Exception("BOEmployee.WriteDataFile(): The employee collection must contain at least one record.");

            if (logger != null)
                logger.Log("BOEmployee.WriteDataFile(): Writing employee information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // The path joins FileLocation and Filename with a backslash and appends ".xml", so a
            // folder "out" and a name "emp" give "out\emp.xml"; opening an XmlTextWriter on a path
            // creates the file or overwrites an existing one.
            XmlTextWriter employeesXML = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);

            // Indented formatting only changes the whitespace between elements, putting each one
            // on its own line; the element values themselves are unaffected.
            employeesXML.Formatting = Formatting.Indented;

            // Write out the beginning of the file.
            employeesXML.WriteStartElement("PAW_Employees");
            // The three namespace declarations are written as attributes of the root, so the "xsi"
            // prefix used by later xsi:type attributes and the "paw" prefix used inside their
            // values are declared once for the whole file.
            employeesXML.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            employeesXML.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            employeesXML.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // A 1-based position counter; it is incremented before logging, so the first record
            // reports "1 of N" and the last reports "N of N".
            int employeeCount = 0;
            foreach (BOEmployee e in employeeCollection)
            {
                employeeCount++;

                if (logger != null)
                    logger.Log("Writing data for employee " + employeeCount.ToString() + " of " + employeeCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // The ratio is computed in decimal so integer division does not collapse it to
                    // 0. For example, record 3 of 8 gives 3/8*100 = 37.5, which Decimal.ToInt32
                    // truncates to 37. The last record always yields 100.
                    int percentage = Decimal.ToInt32((Convert.ToDecimal(employeeCount) / Convert.ToDecimal(employeeCollection.Count)) * 100);

                    // Progress is sent as a string on the Percentage log type; the "-1" sent after
                    // the loop uses the same channel.
                    logger.Log(percentage.ToString(), Logger.LogType.Percentage);
                }

                // Each employee becomes one PAW_Employee element tagged with an xsi:type. Its
                // children follow in a fixed order, and every WriteStartElement below is paired
                // with a WriteEndElement. Dropping or moving one of those calls shifts the nesting
                // of every element written after it.
                employeesXML.WriteStartElement("PAW_Employee");
                employeesXML.WriteAttributeString("xsi:type", "paw:employee");

                #region Write out XML for employee fields.
                employeesXML.WriteStartElement("ID");
                employeesXML.WriteAttributeString("xsi:type", "paw:id");
                // Values go to WriteString unchanged. XmlTextWriter escapes markup characters such
                // as "<" and "&". A null or empty string leaves the element with no content
                // instead of failing.
                employeesXML.WriteString(e.EmployeeID);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("FirstName");
                employeesXML.WriteString(e.EmployeeFirstName);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("LastName");
                employeesXML.WriteString(e.EmployeeLastName);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("MiddleInitial");
                employeesXML.WriteString(e.EmployeeMiddleInitial);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("isSalesRep");

                // Flags are written as the uppercase literals "TRUE" and "FALSE", not through
                // bool.ToString, which would give "True" or "False". The same if/else pattern is
                // used for every boolean in this method.
                if (e.IsSalesRep == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("isEmployee");

                if (e.IsEmployee == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("isInactive");

                if (e.Inactive == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                // Address is a container: the six children from Line1 to Country are written
                // inside it. The WriteEndElement after Country closes Address itself, not one of
                // the children.
                employeesXML.WriteStartElement("Address");

                employeesXML.WriteStartElement("Line1");
                employeesXML.WriteString(e.EmployeeAddressLine1);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Line2");
                employeesXML.WriteString(e.EmployeeAddressLine2);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("City");
                employeesXML.WriteString(e.EmployeeAddressCity);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("State");
                employeesXML.WriteString(e.EmployeeAddressState);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Zip");
                employeesXML.WriteString(e.EmployeeAddressZip);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Country");
                employeesXML.WriteString(e.EmployeeCountry);
                employeesXML.WriteEndElement();

                // Closes Address, so the elements after it are again direct children of
                // PAW_Employee.
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("SocialSecurityNumber");
                employeesXML.WriteString(e.EmployeeSSN);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Category");
                employeesXML.WriteString(e.EmployeeType);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Phone");
                employeesXML.WriteString(e.HomePhone);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("EmployeeEMail");
                employeesXML.WriteString(e.EmailAddress);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("FederalFilingStatus");
                // Filing statuses and allowance counts use parameterless ToString, so their text
                // depends on each property's own type. Only the values passed
                // CultureInfo.InvariantCulture are pinned to a fixed number format.
                employeesXML.WriteString(e.FederalFilingStatus.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Allowances");
                employeesXML.WriteString(e.FederalAllowances.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("ExtraFIT");
                // With InvariantCulture the decimal separator is always a period, whatever the
                // machine's regional settings, so 12.5 is written as "12.5" and never as "12,5".
                // Every amount and percentage below follows this rule.
                employeesXML.WriteString(e.AdditionalFederalWithholdings.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("StateFilingStatus");
                employeesXML.WriteString(e.StateFilingStatus.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("StateAllowances");
                employeesXML.WriteString(e.StateAllowances.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("StateNumber");
                // Element names follow the target format, not the property names. Here StateNumber
                // carries AdditionalStateWithholdings, and LocalNumber below carries
                // AdditionalLocalWithholdings. These pairs are the only mapping between the two.
                employeesXML.WriteString(e.AdditionalStateWithholdings.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("ResidentState");
                employeesXML.WriteString(e.StateOfResidence);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("LocalFilingStatus");
                employeesXML.WriteString(e.LocalFilingStatus.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("LocalAllowances");
                employeesXML.WriteString(e.LocalAllowances.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("LocalNumber");
                employeesXML.WriteString(e.AdditionalLocalWithholdings.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("ResidentLocality");
                employeesXML.WriteString(e.LocalityOfResidence);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Retirement");

                if (e.RetirementPlan == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Statutory");

                if (e.StatutoryEmployee == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Special1Allowance");
                employeesXML.WriteString(e.Special1Allowances.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Special2Allowance");
                employeesXML.WriteString(e.Special2Allowances.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("_401k_Number");
                // The element name starts with an underscore, so it is a valid XML name that
                // begins with a letter-like character rather than a digit; the value comes from
                // K401Percentage.
                employeesXML.WriteString(e.K401Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Special1_Number");
                employeesXML.WriteString(e.Special1AdditionalWithholdings.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Special2_Number");
                employeesXML.WriteString(e.Special2AdditionalWithholdings.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Hire_Date");
                employeesXML.WriteAttributeString("xsi:type", "paw:date");
                // Dates are copied as the stored strings with no parsing or reformatting and are
                // tagged with the paw:date type, so DateHired must already hold the text form the
                // reader expects.
                employeesXML.WriteString(e.DateHired);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Termination_Date");
                employeesXML.WriteAttributeString("xsi:type", "paw:date");
                employeesXML.WriteString(e.DateTerminated);
                employeesXML.WriteEndElement();

                // When IncludeGUIDs is false the EmployeeGUID element is left out entirely, not
                // written empty.
                if (settings.IncludeGUIDs == true)
                {
                    employeesXML.WriteStartElement("EmployeeGUID");
                    employeesXML.WriteString(e.EmployeeGUID);
                    employeesXML.WriteEndElement();
                }

                // The container always receives exactly five CustomField children, one for each of
                // CustomField1 to CustomField5, even when a value is null; in that case its Value
                // element is simply empty.
                employeesXML.WriteStartElement("CustomFields");

                // We have to write out the custom fields in order, since the CustomFields element has no attributes.
                employeesXML.WriteStartElement("CustomField");
                employeesXML.WriteStartElement("Value");
                employeesXML.WriteString(e.CustomField1);
                employeesXML.WriteEndElement();
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CustomField");
                employeesXML.WriteStartElement("Value");
                employeesXML.WriteString(e.CustomField2);
                employeesXML.WriteEndElement();
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CustomField");
                employeesXML.WriteStartElement("Value");
                employeesXML.WriteString(e.CustomField3);
                employeesXML.WriteEndElement();
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CustomField");
                employeesXML.WriteStartElement("Value");
                employeesXML.WriteString(e.CustomField4);
                employeesXML.WriteEndElement();
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CustomField");
                employeesXML.WriteStartElement("Value");
                employeesXML.WriteString(e.CustomField5);
                employeesXML.WriteEndElement();
                employeesXML.WriteEndElement();

                employeesXML.WriteEndElement();

                // Pay_Status is filled from PayMethod, and like Pay_Frequency it uses
                // parameterless ToString, while the hour and rate figures after it use the
                // invariant culture.
                employeesXML.WriteStartElement("Pay_Status");
                employeesXML.WriteString(e.PayMethod.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Pay_Frequency");
                employeesXML.WriteString(e.PayFrequency.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Hours_Per_Period");
                employeesXML.WriteString(e.HoursPerPayPeriod.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Billing_Rate");
                employeesXML.WriteString(e.HourlyBillingRate.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                // One PayInfoField is written per entry of EmployeePayInfoList, in list order; an
                // empty list still writes the PayInfoFields container with no children.
                employeesXML.WriteStartElement("PayInfoFields");

                for (int y = 0; y < e.EmployeePayInfoList.Count; y++)
                {
                    employeesXML.WriteStartElement("PayInfoField");

                    employeesXML.WriteStartElement("useStandard");

                    if (e.EmployeePayInfoList[y].UseStandardGLAccount == true)
                        employeesXML.WriteString("TRUE");
                    else
                        employeesXML.WriteString("FALSE");

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("AccountID");
                    employeesXML.WriteAttributeString("xsi:type", "paw:id");

                    // The AccountID element is always written, so each PayInfoField keeps the same
                    // three children. Only its text depends on IncludePayInfoAccountIDs; when the
                    // flag is false the element stays empty.
                    if (settings.IncludePayInfoAccountIDs == true)
                        employeesXML.WriteString(e.EmployeePayInfoList[y].UseAccountID);

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("Rate");
                    employeesXML.WriteString(e.EmployeePayInfoList[y].PayRate.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    employeesXML.WriteEndElement();
                }

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("EmployeeFields");

                for (int y = 0; y < e.EmployeeFields.Count; y++)
                {
                    employeesXML.WriteStartElement("EmployeeField");
                    // Key is the 1-based list position, not a property of the field, so the third
                    // entry gets Key="3". Reordering EmployeeFields renumbers every key after the
                    // change.
                    employeesXML.WriteAttributeString("Key", (y + 1).ToString());

                    employeesXML.WriteStartElement("useCustom");

                    if (e.EmployeeFields[y].UseCustom == true)
                        employeesXML.WriteString("TRUE");
                    else
                        employeesXML.WriteString("FALSE");

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("AccountID");
                    employeesXML.WriteAttributeString("xsi:type", "paw:id");

                    // The employee-side account ID is gated by IncludeLiabilityAccounts, the same
                    // flag that later gates the employer liability account.
                    if (settings.IncludeLiabilityAccounts == true)
                        employeesXML.WriteString(e.EmployeeFields[y].AccountID);

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("Calculatable");

                    if (e.EmployeeFields[y].IsCalculated == true)
                        employeesXML.WriteString("TRUE");
                    else
                        employeesXML.WriteString("FALSE");

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("CalculationName");
                    employeesXML.WriteString(e.EmployeeFields[y].CalculationName);
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("DefaultAmount");
                    employeesXML.WriteString(e.EmployeeFields[y].DollarAmount.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    // Unlike AccountID, FieldsForGross is left out entirely when
                    // IncludeFieldsForGross is false, so the number of children per EmployeeField
                    // varies with this flag.
                    if (settings.IncludeFieldsForGross == true)
                    {
                        employeesXML.WriteStartElement("FieldsForGross");
                        employeesXML.WriteString(e.EmployeeFields[y].AdjustmentCode);
                        employeesXML.WriteEndElement();
                    }

                    employeesXML.WriteEndElement();
                }

                employeesXML.WriteEndElement();

                // The employer block mirrors the employee block, also keyed from 1, but each entry
                // carries two account IDs: a liability account and a contra account. The container
                // and child names here are literal output that a reader must match exactly.
                employeesXML.WriteStartElement("EmpolyerFields");

                for (int y = 0; y < e.CompanyFields.Count; y++)
                {
                    employeesXML.WriteStartElement("EmployerField");
                    employeesXML.WriteAttributeString("Key", (y + 1).ToString());

                    employeesXML.WriteStartElement("useCustom");

                    if (e.CompanyFields[y].UseCustom == true)
                        employeesXML.WriteString("TRUE");
                    else
                        employeesXML.WriteString("FALSE");

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("AccountID");
                    employeesXML.WriteAttributeString("xsi:type", "paw:id");

                    if (settings.IncludeLiabilityAccounts == true)
                        employeesXML.WriteString(e.CompanyFields[y].LiabilityAccountID);

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("ContraAccountID");
                    employeesXML.WriteAttributeString("xsi:type", "paw:id");


                    // ContraAccountID is filled from ExpenseAccountID under its own flag,
                    // IncludeExpenseAccounts, independently of the liability flag, so either
                    // account can be emitted without the other.
                    if (settings.IncludeExpenseAccounts == true)
                        employeesXML.WriteString(e.CompanyFields[y].ExpenseAccountID);

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("Calculatable");

                    if (e.CompanyFields[y].IsCalculated == true)
                        employeesXML.WriteString("TRUE");
                    else
                        employeesXML.WriteString("FALSE");

                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("CalculationName");
                    employeesXML.WriteString(e.CompanyFields[y].CalculationName);
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("DefaultAmount");
                    employeesXML.WriteString(e.CompanyFields[y].DollarAmount.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    if (settings.IncludeFieldsForGross == true)
                    {
                        employeesXML.WriteStartElement("FieldsForGross");
                        employeesXML.WriteString(e.CompanyFields[y].AdjustmentCode);
                        employeesXML.WriteEndElement();
                    }

                    employeesXML.WriteEndElement();
                }

                employeesXML.WriteEndElement();

                // With IncludeDirectDeposit false, the whole DirectDepositAccounts element,
                // container included, is absent. With the flag true and an empty list, an empty
                // container is written.
                if (settings.IncludeDirectDeposit == true)
                {
                    employeesXML.WriteStartElement("DirectDepositAccounts");

                    for (int y = 0; y < e.EmployeeDirectDepositAccountList.Count; y++)
                    {
                        employeesXML.WriteStartElement("DirectDepositAccount");

                        employeesXML.WriteStartElement("Index");
                        // Index is taken from PreNoteIndex, and account type and pre-note status
                        // use parameterless ToString.
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].PreNoteIndex.ToString());
                        employeesXML.WriteEndElement();

                        employeesXML.WriteStartElement("AccountType");
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].BankAccountType.ToString());
                        employeesXML.WriteEndElement();

                        employeesXML.WriteStartElement("AccountNumber");
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].BankAccountNumber);
                        employeesXML.WriteEndElement();

                        employeesXML.WriteStartElement("RoutingNumber");
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].RoutingNumber);
                        employeesXML.WriteEndElement();

                        employeesXML.WriteStartElement("PreNoteStatus");
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].PreNoteStatus.ToString());
                        employeesXML.WriteEndElement();

                        employeesXML.WriteStartElement("PreNoteDate");
                        // PreNoteDate is written as the stored string, but unlike the employee
                        // dates it carries no paw:date type attribute.
                        employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].PreNoteDate);
                        employeesXML.WriteEndElement();

                        // PreNoteGUID follows the same IncludeGUIDs flag as EmployeeGUID, so both
                        // kinds of GUID appear or are left out together.
                        if (settings.IncludeGUIDs == true)
                        {
                            employeesXML.WriteStartElement("PreNoteGUID");
                            employeesXML.WriteString(e.EmployeeDirectDepositAccountList[y].PreNoteGUID);
                            employeesXML.WriteEndElement();
                        }

                        employeesXML.WriteEndElement();
                    }

                    employeesXML.WriteEndElement();
                }

                // Raise history always writes exactly one RaiseDetail, built from the employee's
                // single set of raise properties; there is no loop over several raises.
                if (settings.IncludeRaiseHistory == true)
                {
                    employeesXML.WriteStartElement("RaiseHistory");

                    employeesXML.WriteStartElement("RaiseDetail");

                    employeesXML.WriteStartElement("RaiseDate");
                    employeesXML.WriteString(e.DateOfRaise);
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("RaiseRateIndex");
                    employeesXML.WriteString(e.ApplicableRateIndex.ToString());
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("RaiseRateName");
                    employeesXML.WriteString(e.ApplicableRateName);
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("BaseAmount");
                    employeesXML.WriteString(e.BaseAmount.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("RaiseAmount");
                    employeesXML.WriteString(e.RaiseAmount.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("RaisePercent");
                    employeesXML.WriteString(e.RaisePercentage.ToString(CultureInfo.InvariantCulture));
                    employeesXML.WriteEndElement();

                    employeesXML.WriteStartElement("RaiseNotes");
                    employeesXML.WriteString(e.RaiseNotes);
                    employeesXML.WriteEndElement();

                    // This closes RaiseDetail, and the next WriteEndElement closes RaiseHistory,
                    // so the two closes must stay in this order.
                    employeesXML.WriteEndElement();

                    employeesXML.WriteEndElement();
                }
                #endregion

                // Fields after the region are still children of the current PAW_Employee, which
                // stays open until the close at the end of the loop body.
                employeesXML.WriteStartElement("Employee_Suffix");
                employeesXML.WriteString(e.EmployeeSuffix);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Employee_Birth_Date");
                employeesXML.WriteAttributeString("xsi:type", "paw:date");
                // Birth and rehire dates use the same unformatted string plus paw:date pattern as
                // the hire and termination dates.
                employeesXML.WriteString(e.DateOfBirth);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Rehire_Date");
                employeesXML.WriteAttributeString("xsi:type", "paw:date");
                employeesXML.WriteString(e.DateRehired);
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Gender");
                employeesXML.WriteString(e.Gender.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Health_Insurance_Eligible");

                if (e.HealthInsuranceEligible == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Receives_Electronic_W2");

                if (e.ReceivesElectronicW2 == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Annual_Vacation_Hours_Given");
                employeesXML.WriteString(e.AnnualVacationHoursGiven.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Vacation_Hours_Received_On");
                // The received-on settings for vacation and sick time use parameterless ToString,
                // while the hour totals and maximums around them use the invariant culture.
                employeesXML.WriteString(e.VacationHoursReceivedOn.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Vacation_Hours_Maximum");
                employeesXML.WriteString(e.VacationHoursMaximum.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Annual_Sick_Time_Hours_Given");
                employeesXML.WriteString(e.AnnualSickHoursGiven.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Sick_Time_Hours_Received_On");
                employeesXML.WriteString(e.SickHoursReceivedOn.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Sick_Time_Hours_Maximum");
                employeesXML.WriteString(e.SickHoursMaximum.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Medical_FSA_Amount");
                employeesXML.WriteString(e.MedicalFSAAmount.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Dependent_FSA_Amount");
                employeesXML.WriteString(e.DependentFSAAmount.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Dependent_FSA_Status");
                employeesXML.WriteString(e.DependentFSAStatus.ToString());
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Adoption_FSA_Amount");
                employeesXML.WriteString(e.AdoptionFSAAmount.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("SIMPLE_Percentage");
                employeesXML.WriteString(e.SIMPLEPercentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_Roth_401k");
                employeesXML.WriteString(e.RothK401Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_Roth_IRA");
                employeesXML.WriteString(e.RothIRAPercentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_IRA");
                employeesXML.WriteString(e.IRAPercentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_403b");
                employeesXML.WriteString(e.B403Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_Roth_403b");
                employeesXML.WriteString(e.RothB403Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_457b");
                employeesXML.WriteString(e.B457Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("Percentage_408k");
                employeesXML.WriteString(e.K408Percentage.ToString(CultureInfo.InvariantCulture));
                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_401k");

                // Nine catch-up flags follow, from 401k through 408k, each written with the same
                // TRUE/FALSE pattern, in a fixed order after the percentage elements.
                if (e.K401CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_SIMPLE");

                if (e.SIMPLECatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_Roth_401k");

                if (e.RothK401CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_Roth_IRA");

                if (e.RothIRACatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_IRA");

                if (e.IRACatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_403b");

                if (e.B403CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_Roth_403b");

                if (e.RothB403CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_457b");

                if (e.B457CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                employeesXML.WriteStartElement("CatchUp_408k");

                if (e.K408CatchUp == true)
                    employeesXML.WriteString("TRUE");
                else
                    employeesXML.WriteString("FALSE");

                employeesXML.WriteEndElement();

                // Closes this employee's PAW_Employee, so the next iteration starts a sibling
                // element under the root.
                employeesXML.WriteEndElement();
            }

            // Write out the rest of the file.            
            employeesXML.WriteEndElement();

            // Close flushes the buffered output and releases the file handle. It has to come
            // before the in-use check below, or this process's own open handle would keep the file
            // busy.
            employeesXML.Close();

            // Check if Sage 50 is still using this file - if it is, give it some more time.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // The completion messages are logged only after the writer is closed and the first
            // in-use check has returned.
            if (logger != null)
                logger.Log("BOEmployee.WriteDataFile(): Employee objects successfully written to data file.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Employees successfully written to data file.", Logger.LogType.Detail);

            // "-1" on the Percentage channel follows the final 100; what a listener does with it
            // is up to the logger.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // Check if Sage 50 is still using this file - if it is, give it some more time.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // A normal end log is reached only when no step above has thrown; an exception passes
            // straight to the caller.
            if (logger != null)
                logger.Log("BOEmployee.WriteDataFile(): END", Logger.LogType.Debug);
        }

        /// <summary>
        /// This function loads additional data not contained in the PAW interface that is in a CSV file, this can be customized however you need to.
        /// </summary>
        /// <param name="settings">The job's settings.</param>
        /// <param name="logger">The logger object for logging.</param>
        private static CSVFile LoadAdditionalCSVEmployeeFields(BOEmployeeSettings settings, Logger logger)
        {
            // The scratch file's base name is fixed and the file goes in the same FileLocation
            // folder as the XML, so repeated runs overwrite the same CSV.
            string _filename = "sage_managedcom_bo_employee_additional";

            if (logger != null)
                logger.Log("BOEmployee.LoadAdditionalCSVEmployeeFields(): START", Logger.LogType.Debug);

            if (settings == null)
                throw new Exception("BOEmployee.LoadAdditionalCSVEmployeeFields(): The BOEmployeeSettings object that was passed is null.");

            if (logger != null)
                logger.Log("BOEmployee.LoadAdditionalCSVEmployeeFields(): Exporting employee additional information to " + _filename + ".csv...", Logger.LogType.Debug);

            // Use ManagedCOM TO load data from Sage 50 into a CSV file.
            LoginSelector loginSelector = new LoginSelector();
            // The current login object comes from LoginSelector and is cast to Login.
            // GetApplication then signs in with COMUserName and COMPassword from settings and
            // returns the application object that creates the exporter.
            Login loginObject = (Login)loginSelector.GetCurrentLoginObject();

            Interop.PeachwServer.Application paw_Application = (Interop.PeachwServer.Application)loginObject.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the employee list object type, and its columns are
            // chosen by numeric field index.
            Export exportCollection = (Export)paw_Application.CreateExporter(PeachwIEObj.peachwIEObjEmployeeList);

            // Clearing the list first means only the indices added below are exported, and the CSV
            // columns appear in exactly this order.
            exportCollection.ClearExportFieldList();
            // Adding index 0 first makes the employee ID the first CSV column.
            // GetCSVRowDataByEmployeeID depends on this when it matches rows by cell 0.
            exportCollection.AddToExportFieldList(0); // Employee ID
            // The other indices form the contiguous block 631 through 649, nineteen fields after
            // the ID, for twenty columns in all.
            exportCollection.AddToExportFieldList(631);
            exportCollection.AddToExportFieldList(632);
            exportCollection.AddToExportFieldList(633);
            exportCollection.AddToExportFieldList(634);
            exportCollection.AddToExportFieldList(635);
            exportCollection.AddToExportFieldList(636);
            exportCollection.AddToExportFieldList(637);
            exportCollection.AddToExportFieldList(638);
            exportCollection.AddToExportFieldList(639);
            exportCollection.AddToExportFieldList(640);
            exportCollection.AddToExportFieldList(641);
            exportCollection.AddToExportFieldList(642);
            exportCollection.AddToExportFieldList(643);
            exportCollection.AddToExportFieldList(644);
            exportCollection.AddToExportFieldList(645);
            exportCollection.AddToExportFieldList(646);
            exportCollection.AddToExportFieldList(647);
            exportCollection.AddToExportFieldList(648);
            exportCollection.AddToExportFieldList(649);
            // Header output is switched on, so the first line of the exported CSV holds column
            // headers rather than employee data.
            exportCollection.SetIncludeHeadersFlag(1);
            // The export path uses the same FileLocation-backslash join as the XML path, so both
            // files land in the same folder.
            exportCollection.SetFilename(settings.FileLocation + "\\" + _filename + ".csv");
            exportCollection.SetFileType(PeachwIEFileType.peachwIEFileTypeCSV);
            // The CSV must exist at this path before the CSVFile is built from it in the next
            // step.
            exportCollection.Export();

            if (logger != null)
                logger.Log("BOEmployee.LoadAdditionalCSVEmployeeFields(): Reading " + _filename + ".csv into memory...", Logger.LogType.Debug);

            // The CSVFile is built from the exported file before the optional delete, so the
            // delete has to stay after this constructor; GenerateCSVDebugDumpFile is passed
            // straight through.
            CSVFile additionalEmployeeInformation = new CSVFile(settings.FileLocation + "\\" + _filename + ".csv", true, settings.GenerateCSVDebugDumpFile);

            // If we don't want to keep the scratch file at the end, delete it.
            if (settings.DeleteScratchFile == true)
                System.IO.File.Delete(settings.FileLocation + "\\" + _filename + ".csv");

            if (logger != null)
                logger.Log("BOEmployee.LoadAdditionalCSVEmployeeFields(): END", Logger.LogType.Debug);

            // The caller receives the CSVFile; the scratch file on disk may already be gone if
            // DeleteScratchFile was set.
            return additionalEmployeeInformation;
        }

        /// <summary>
        /// This is a helper function that takes a specific employee ID and then retrieves additional employee data that is not contained in the PAW interface (this is grabbed in the CSV file).
        /// </summary>
        /// <param name="employeeID">The ID of the employee you are looking up data for.</param>
        /// <param name="rows">The additional employee data you have from the CSV file.</param>
        private static CSVRowCollection GetCSVRowDataByEmployeeID(string employeeID, CSVRowCollection rows)
        {
            // Return just the rows associated with the employee ID passed. (We assume that the employee ID is in the first column).
            CSVRowCollection additionalRows = new CSVRowCollection();

            // Each lookup scans every row once. All matching rows are kept, in source order, so a
            // duplicated employee ID returns more than one row.
            foreach (CSVRow r in rows)
            {
                // Both sides are uppercased with the current culture before comparing, so "emp01"
                // matches "EMP01"; only the first cell of each row is compared.
                if (r.Cells[0].Value.ToUpper() == employeeID.ToUpper())
                {
                    additionalRows.Add(r);
                }
            }

            // When nothing matches, the result is a new empty collection rather than null, so
            // callers can iterate it without a check.
            return additionalRows;
        }
    }
}
