/*
 * Writes a collection of general-ledger accounts to an indented UTF-8 XML file at the settings'
 * folder and filename with an ".xml" extension. WriteDataFile checks its inputs first, so no file
 * is created for a null settings object or an empty or null collection. It then writes one
 * PAW_Account element per account, with ID, Description, Type, isInactive and 1099 flags always
 * present, and balance, budgets, period amounts, GUID and type description only when the matching
 * settings flag is on. Logging is optional: every logger call is guarded by a null check.
 */
using System;
using System.Globalization;
using System.Xml;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public partial class BOAccount
	{
		#region Enumerations

		/// <summary>
		/// WriteDataFile writes these numeric values, not the names, into the Type element, so
		/// changing a number changes the file output; the gaps in the numbering (7, 9, 13 and
		/// others) are part of the value set.
		/// </summary>
		public enum Type
		{
			Cash = 0,
			AccountsReceivable = 1,
			Inventory = 2,
			RetainageReceivable = 3,
			OtherCurrentAssets = 4,
			FixedAssets = 5,
			AccumulatedDepreciation = 6,
			OtherAssets = 8,
			AccountsPayable = 10,
			RetainagePayable = 11,
			OtherCurrentLiabilities = 12,
			LongTermLiabilities = 14,
			EquityDoesntClose = 16,
			EquityRetainedEarnings = 18,
			EquityGetsClosed = 19,
			Income = 21,
			CostOfSales = 23,
			Expense = 24
		}

		#endregion

		#region Methods

		public static void WriteDataFile(BOAccountSettings settings, Logger logger, BOAccountCollection accountCollection)
		{
			if (logger != null) { logger.Log("BOAccount.WriteDataFile(): START", Logger.LogType.Debug); }

			// The checks run before the XmlTextWriter is created, so a failed check leaves no
			// partial file behind.
			if (settings == null) { throw new Exception("BOAccount.WriteDataFile(): The " + nameof(BOAccountSettings) + " object that was passed is null."); }
			if (accountCollection == null) { throw new Exception("BOAccount.WriteDataFile(): The account collection cannot be null."); }
			if (accountCollection != null && accountCollection.Count < 1) { throw new Exception("BOAccount.WriteDataFile(): The account collection must contain at least one record."); }

			if (logger != null) { logger.Log("BOAccount.WriteDataFile(): Writing account information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

			// The path is built by plain concatenation, so FileLocation is expected to have no
			// trailing backslash and Filename no extension.
			XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			xmlWriter.Formatting = System.Xml.Formatting.Indented;

			//open root element
			xmlWriter.WriteStartElement("PAW_Accounts");
			// The root declares the xsi and paw prefixes that the xsi:type attributes on child
			// elements rely on.
			xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

			// The counter is 1-based inside the loop and equals the collection count once the loop
			// finishes, which the closing summary log reports.
			int index = 0;

			//iterate through every account object in collection
			foreach (BOAccount account in accountCollection)
			{
				index++;

				if (logger != null) { logger.Log("Writing data for G/L account " + index.ToString() + " of " + accountCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

				//report progress
				if (logger != null)
				{
					// The decimal cast keeps the division from being integer division, and the int
					// cast truncates; for example, record 1 of 3 gives 33.33 and is reported as
					// 33, while the last record always gives 100.
					int percentComplete = (int)((decimal)index / accountCollection.Count * 100);
					logger.Log(percentComplete.ToString(), Logger.LogType.Percentage);
				}

				//open account record element
				xmlWriter.WriteStartElement("PAW_Account");
				xmlWriter.WriteAttributeString("xsi:type", "paw:account");

				//id
				xmlWriter.WriteStartElement("ID");
				xmlWriter.WriteAttributeString("xsi:type", "paw:ID");
				xmlWriter.WriteString(account.AccountID);
				xmlWriter.WriteEndElement();

				//description
				xmlWriter.WriteStartElement("Description");
				xmlWriter.WriteString(account.AccountDescription);
				xmlWriter.WriteEndElement();

				//type
				xmlWriter.WriteStartElement("Type");
				xmlWriter.WriteString(((int)account.AccountType).ToString());
				xmlWriter.WriteEndElement();

				//is inactive
				xmlWriter.WriteStartElement("isInactive");
				// The flag is written as the uppercase strings TRUE or FALSE rather than the
				// lowercase form XmlConvert would produce.
				if (account.Inactive == true) { xmlWriter.WriteString("TRUE"); }
				else { xmlWriter.WriteString("FALSE"); }
				xmlWriter.WriteEndElement();

				//current balance
				if (settings.IncludeCurrentBalance)
				{
					xmlWriter.WriteStartElement("Current_Balance");
					// Written with the invariant culture, so the decimal separator is a period
					// on any machine. The other amounts below are formatted the same way.
					xmlWriter.WriteString(account.CurrentBalance.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();
				}

				//1099 flags
				xmlWriter.WriteStartElement("GL1099_Usage_Flags");
				xmlWriter.WriteString(account.SettingsFor1099.ToString());
				xmlWriter.WriteEndElement();

				//period budget data
				if (settings.IncludePeriodBudgetInfo)
				{
					xmlWriter.WriteStartElement("Budgets"); //open Budgets element

					// The begin-year budget is always numbered 0, and the four 13-entry blocks
					// that follow continue the numbering from 1.
					xmlWriter.WriteStartElement("Budget_Period_0"); //open begin year budget period element

					//description
					xmlWriter.WriteStartElement("Description");
					xmlWriter.WriteString(account.BeginYearBudget.Description);
					xmlWriter.WriteEndElement();

					//amount
					xmlWriter.WriteStartElement("Value");
					xmlWriter.WriteString(account.BeginYearBudget.Amount.ToString(CultureInfo.InvariantCulture));
					xmlWriter.WriteEndElement();

					xmlWriter.WriteEndElement(); //close begin year budget period element

					//open closed year budget elements
					int periodCounter = 1;
					// Each of the four budget loops reads indices 0 through 12 of its list.
					for (int i = 0; i < 13; i++)
					{
						xmlWriter.WriteStartElement("Budget_Period_" + periodCounter++.ToString());

						//description
						xmlWriter.WriteStartElement("Description");
						xmlWriter.WriteString(account.ClosedYearBudget[i].Description);
						xmlWriter.WriteEndElement();

						//amount
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteString(account.ClosedYearBudget[i].Amount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						xmlWriter.WriteEndElement();
					}

					// After the closed-year loop the counter is 14; this step makes it 15, so open
					// year 1 is written as 15 to 27. The later skips work the same way: 28 and 42
					// are skipped, open year 2 is written as 29 to 41, and the future year as 43
					// to 55.
					periodCounter++; //skip element "0"

					//open open year 1 budget elements
					for (int i = 0; i < 13; i++)
					{
						xmlWriter.WriteStartElement("Budget_Period_" + periodCounter++.ToString());

						//description
						xmlWriter.WriteStartElement("Description");
						xmlWriter.WriteString(account.OpenYear1Budget[i].Description);
						xmlWriter.WriteEndElement();

						//amount
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteString(account.OpenYear1Budget[i].Amount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						xmlWriter.WriteEndElement();
					}

					periodCounter++; //skip element "0"

					//open open year 2 budget elements
					for (int i = 0; i < 13; i++)
					{
						xmlWriter.WriteStartElement("Budget_Period_" + periodCounter++.ToString());

						//description
						xmlWriter.WriteStartElement("Description");
						xmlWriter.WriteString(account.OpenYear2Budget[i].Description);
						xmlWriter.WriteEndElement();

						//amount
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteString(account.OpenYear2Budget[i].Amount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						xmlWriter.WriteEndElement();
					}

					periodCounter++; //skip element "0"

					//open future year budget elements
					for (int i = 0; i < 13; i++)
					{
						xmlWriter.WriteStartElement("Budget_Period_" + periodCounter++.ToString());

						//description
						xmlWriter.WriteStartElement("Description");
						xmlWriter.WriteString(account.FutureYearBudget[i].Description);
						xmlWriter.WriteEndElement();

						//amount
						xmlWriter.WriteStartElement("Value");
						xmlWriter.WriteString(account.FutureYearBudget[i].Amount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						xmlWriter.WriteEndElement();
					}

					xmlWriter.WriteEndElement(); //close Budgets element
				}

				//accounting period summaries
				if (settings.IncludeAccountingPeriodSummaries)
				{
					//open accounting period elements
					xmlWriter.WriteStartElement("Amounts");
					// An account with no summaries still gets an empty Amounts element while the
					// flag is on.
					for (int i = 0; i < account.AccountingPeriodSummaries.Count; i++)
					{
						xmlWriter.WriteStartElement("Amount");

						//open description element
						xmlWriter.WriteStartElement("Description");
						xmlWriter.WriteString(account.AccountingPeriodSummaries[i].Description);
						xmlWriter.WriteEndElement();

						//open total debit element
						xmlWriter.WriteStartElement("Debit");
						xmlWriter.WriteString(account.AccountingPeriodSummaries[i].TotalDebitAmount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						//open total credit element
						xmlWriter.WriteStartElement("Credit");
						xmlWriter.WriteString(account.AccountingPeriodSummaries[i].TotalCreditAmount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						//open total net element
						xmlWriter.WriteStartElement("Net");
						xmlWriter.WriteString(account.AccountingPeriodSummaries[i].TotalNetAmount.ToString(CultureInfo.InvariantCulture));
						xmlWriter.WriteEndElement();

						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}

				//guid
				if (settings.IncludeGUIDs)
				{
					xmlWriter.WriteStartElement("GUID");
					xmlWriter.WriteString(account.GUID);
					xmlWriter.WriteEndElement();
				}

				//account type description
				if (settings.IncludeAccountTypeDescription)
				{
					xmlWriter.WriteStartElement("Acct_Type_Description");
					xmlWriter.WriteString(account.AccountTypeDescription);
					xmlWriter.WriteEndElement();
				}

				// Closes this account's PAW_Account element; the child order above is the order in
				// which elements appear in the file.
				xmlWriter.WriteEndElement();
			}

			xmlWriter.WriteEndElement();
			// Close flushes and releases the file, and it has to come before the lock checks
			// below, which poll the same path.
			xmlWriter.Close();
			
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml"); //this usually happens instantly, but sometimes the file is still locked: call a method to make sure it's not locked before proceeding

			if (logger != null) { logger.Log("BOAccount.WriteDataFile(): Account objects successfully saved to data file.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log(index.ToString() + " of " + accountCollection.Count.ToString() + " G/L accounts successfully saved to data file.", Logger.LogType.Detail); }
			// A value of -1 is sent as the final percentage after the loop's 0 to 100 progress
			// values.
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml"); //make sure the file is no longer locked before finishing

			if (logger != null) { logger.Log("BOAccount.WriteDataFile(): END", Logger.LogType.Debug); }
		}
		#endregion
	}
}
