/*
 * Moves payroll check records between the accounting package's payroll journal, XML files on disk
 * and in-memory collections of these objects. The export paths log in over COM, have an exporter
 * write `<Filename>.xml` from a fixed field list and date range, then parse that file forward-only
 * into checks that each hold pay field rows. SaveAll and Import go the other way, handing an XML
 * file to an importer built from the same field list. ReadDataFile and WriteDataFile touch only
 * the file. All three readers and all three writers share one element layout, so a change in one
 * must be copied to the rest.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    // Declared inside the namespace: at file level the alias would clash with the namespace Interop.
    using Interop = Interop.PeachwServer;
	/// <summary>
	/// Holds one payroll check as it appears in the payroll journal XML, plus its pay field rows.
	/// The static methods below move whole collections of these between the company, XML files and
	/// memory.
	/// </summary>
	public class TOPayrollCheck
	{
		/// <summary>
		/// Runs no code of its own. Every field takes its initializer, so a new check has empty
		/// strings, zero amounts, a one-week period and a fresh empty row collection. Each reader
		/// builds one check per PAW_PayrollEntry this way, and any element that entry leaves out
		/// keeps these starting values.
		/// </summary>
		public TOPayrollCheck()
		{

		}

		#region Member Variables

        /// <summary>
        /// String fields start as empty strings, not null. The writers test `.Length` on them
        /// without a null check, so this default matters.
        /// </summary>
        private string _employeeID = "";
        private string _employeeName = "";
        private string _referenceNumber = "";
        private string _date = "";
        private string _cashAccount = "";
        /// <summary>
        /// The literal 0.00m carries a scale of two, so an amount that is never set is written as
        /// "0.00". A value parsed from the file text "0" has scale zero and is written back as "0",
        /// so the two cases look different in output.
        /// </summary>
        private decimal _cashAmount = 0.00m;
        private string _payPeriodEndDate = "";
        /// <summary>
        /// Defaults to one week. A check built in code and never given a value still writes a
        /// positive week count.
        /// </summary>
        private Int32 _weeksInPayPeriod = 1;
        /// <summary>
        /// All twenty levels start at 0.00m, and the writers output every level for every check. A
        /// check with only PayLevel01Amount set therefore still carries nineteen elements holding
        /// "0.00".
        /// </summary>
        private decimal _payLevel01Amount = 0.00m;
        private decimal _payLevel02Amount = 0.00m;
        private decimal _payLevel03Amount = 0.00m;
        private decimal _payLevel04Amount = 0.00m;
        private decimal _payLevel05Amount = 0.00m;
        private decimal _payLevel06Amount = 0.00m;
        private decimal _payLevel07Amount = 0.00m;
        private decimal _payLevel08Amount = 0.00m;
        private decimal _payLevel09Amount = 0.00m;
        private decimal _payLevel10Amount = 0.00m;
        private decimal _payLevel11Amount = 0.00m;
        private decimal _payLevel12Amount = 0.00m;
        private decimal _payLevel13Amount = 0.00m;
        private decimal _payLevel14Amount = 0.00m;
        private decimal _payLevel15Amount = 0.00m;
        private decimal _payLevel16Amount = 0.00m;
        private decimal _payLevel17Amount = 0.00m;
        private decimal _payLevel18Amount = 0.00m;
        private decimal _payLevel19Amount = 0.00m;
        private decimal _payLevel20Amount = 0.00m;
        /// <summary>
        /// False by default, so a check built in code writes "FALSE" in the
        /// IsBeginnigBalanceTransaction element until this is set to true.
        /// </summary>
        private bool _isBeginningBalanceTransaction = false;
        private string _cashAccountDateClearedInBankReconciliation = "";
        /// <summary>
        /// The four name parts are kept apart from `_employeeName`, and nothing here builds one
        /// from the others. Setting EmployeeFirstName and EmployeeLastName alone leaves
        /// EmployeeName empty, so its element is left out of the file.
        /// </summary>
        private string _employeeFirstName = "";
        private string _employeeLastName = "";
        private string _employeeMiddleInitial = "";
        private string _employeeSuffix = "";
        /// <summary>
        /// Starts at zero. The writers output the pay method unconditionally, so a check that never
        /// sets it writes "0" in PayrollPayMethod.
        /// </summary>
        private Int32 _payrollPayMethod = 0;
        /// <summary>
        /// Both distribution counts are stored exactly as set or read, and nothing works them out
        /// from the rows. A check with three rows and a count of 0 still writes 0.
        /// </summary>
        private Int32 _numberOfLaborDistributions = 0;
        private Int32 _numberOfDistributions = 0;
        /// <summary>
        /// Every new check starts with its own empty row collection. This means
        /// `RowCollection.Count` can be read without a null check until the setter replaces it.
        /// </summary>
        private TOPayrollCheckRowCollection _rowCollection = new TOPayrollCheckRowCollection();

		#endregion

		#region Properties

        /// <summary>
        /// Read from and written to the EmployeeID element. The writers tag that element with the
        /// `paw:id` type and skip it entirely when this string is empty.
        /// </summary>
        public string EmployeeID
        {
            get
            {
                return _employeeID;
            }
            // Every string setter trims its value. Leading or trailing spaces in ids or names
            // never reach the file. A null value throws `NullReferenceException` here, so these
            // properties can never become null through the setter.
            set
            {
                // An id read as " E001 " is stored as "E001" and is written back in that form by
                // every writer.
                _employeeID = value.Trim();
            }
        }
        /// <summary>
        /// Maps to the EmployeeName element, which the writers emit with no xsi:type attribute,
        /// unlike EmployeeID and the account ids.
        /// </summary>
        public string EmployeeName
        {
            get
            {
                return _employeeName;
            }
            // The value is trimmed, so " Smith " is stored as "Smith". An all-blank value becomes
            // empty, and the writers then leave this element out.
            set
            {
                _employeeName = value.Trim();
            }
        }
        /// <summary>
        /// Filled from and written to the CheckNumber element, so the file's check number lives
        /// under this property name in memory. An empty value leaves CheckNumber out of the file.
        /// </summary>
        public string ReferenceNumber
        {
            get
            {
                return _referenceNumber;
            }
            set
            {
                // A check number such as " 01042 " is stored as "01042". Leading zeros are kept
                // because nothing converts this value to a number.
                _referenceNumber = value.Trim();
            }
        }
        public string Date
        {
            get
            {
                return _date;
            }
            // The date is kept as the raw text from the file after trimming. Nothing here parses
            // or checks its format, so it is written back exactly as read.
            set
            {
                _date = value.Trim();
            }
        }
        /// <summary>
        /// Maps to the CashAccount element, which the writers always tag with the `paw:id` type.
        /// </summary>
        public string CashAccount
        {
            get
            {
                return _cashAccount;
            }
            set
            {
                // Trimming is the only change made to the account id. An id that is blank after
                // trimming still produces a CashAccount element, and that element is then empty.
                _cashAccount = value.Trim();
            }
        }
        /// <summary>
        /// Maps to CashAmount. The readers strip commas and parse with the invariant culture, so
        /// the file text "1,234.50" arrives here as 1234.50 and is written back as "1234.50",
        /// without the comma.
        /// </summary>
        public decimal CashAmount
        {
            get
            {
                return _cashAmount;
            }
            // No trimming or rounding is applied. The writers output the decimal with its
            // invariant-culture `ToString()`.
            set
            {
                _cashAmount = value;
            }
        }
        /// <summary>
        /// Read from and written to the PayPeriodEnd element, which always carries the `paw:date`
        /// type on output.
        /// </summary>
        public string PayPeriodEndDate
        {
            get
            {
                return _payPeriodEndDate;
            }
            set
            {
                _payPeriodEndDate = value.Trim();
            }
        }
        /// <summary>
        /// Written with `Int32.ToString()` and read back with `ReadElementContentAsInt`. A value of
        /// 2 therefore makes the round trip as the text "2".
        /// </summary>
        public Int32 WeeksInPayPeriod
        {
            get
            {
                return _weeksInPayPeriod;
            }
            // No range check is made. Zero or a negative count is stored and written out
            // unchanged.
            set
            {
                _weeksInPayPeriod = value;
            }
        }
        /// <summary>
        /// None of the twenty PayLevel properties trims, rounds or checks the sign. A value of
        /// -15.25 is stored as given and written as "-15.25".
        /// </summary>
        public decimal PayLevel01Amount
        {
            get
            {
                return _payLevel01Amount;
            }
            set
            {
                _payLevel01Amount = value;
            }
        }
        public decimal PayLevel02Amount
        {
            get
            {
                return _payLevel02Amount;
            }
            set
            {
                _payLevel02Amount = value;
            }
        }
        public decimal PayLevel03Amount
        {
            get
            {
                return _payLevel03Amount;
            }
            set
            {
                _payLevel03Amount = value;
            }
        }
        public decimal PayLevel04Amount
        {
            get
            {
                return _payLevel04Amount;
            }
            set
            {
                _payLevel04Amount = value;
            }
        }
        public decimal PayLevel05Amount
        {
            get
            {
                return _payLevel05Amount;
            }
            set
            {
                _payLevel05Amount = value;
            }
        }
        public decimal PayLevel06Amount
        {
            get
            {
                return _payLevel06Amount;
            }
            set
            {
                _payLevel06Amount = value;
            }
        }
        public decimal PayLevel07Amount
        {
            get
            {
                return _payLevel07Amount;
            }
            set
            {
                _payLevel07Amount = value;
            }
        }
        public decimal PayLevel08Amount
        {
            get
            {
                return _payLevel08Amount;
            }
            set
            {
                _payLevel08Amount = value;
            }
        }
        public decimal PayLevel09Amount
        {
            get
            {
                return _payLevel09Amount;
            }
            set
            {
                _payLevel09Amount = value;
            }
        }
        public decimal PayLevel10Amount
        {
            get
            {
                return _payLevel10Amount;
            }
            set
            {
                _payLevel10Amount = value;
            }
        }
        public decimal PayLevel11Amount
        {
            get
            {
                return _payLevel11Amount;
            }
            set
            {
                _payLevel11Amount = value;
            }
        }
        public decimal PayLevel12Amount
        {
            get
            {
                return _payLevel12Amount;
            }
            set
            {
                _payLevel12Amount = value;
            }
        }
        public decimal PayLevel13Amount
        {
            get
            {
                return _payLevel13Amount;
            }
            set
            {
                _payLevel13Amount = value;
            }
        }
        public decimal PayLevel14Amount
        {
            get
            {
                return _payLevel14Amount;
            }
            set
            {
                _payLevel14Amount = value;
            }
        }
        public decimal PayLevel15Amount
        {
            get
            {
                return _payLevel15Amount;
            }
            set
            {
                _payLevel15Amount = value;
            }
        }
        public decimal PayLevel16Amount
        {
            get
            {
                return _payLevel16Amount;
            }
            set
            {
                _payLevel16Amount = value;
            }
        }
        public decimal PayLevel17Amount
        {
            get
            {
                return _payLevel17Amount;
            }
            set
            {
                _payLevel17Amount = value;
            }
        }
        public decimal PayLevel18Amount
        {
            get
            {
                return _payLevel18Amount;
            }
            set
            {
                _payLevel18Amount = value;
            }
        }
        public decimal PayLevel19Amount
        {
            get
            {
                return _payLevel19Amount;
            }
            set
            {
                _payLevel19Amount = value;
            }
        }
        /// <summary>
        /// The last of the twenty levels. Its file element is Hours20Salary20Amount, and a file
        /// that leaves that element out keeps the 0.00m default here.
        /// </summary>
        public decimal PayLevel20Amount
        {
            get
            {
                return _payLevel20Amount;
            }
            set
            {
                _payLevel20Amount = value;
            }
        }
        /// <summary>
        /// Written as the text "TRUE" or "FALSE" inside the IsBeginnigBalanceTransaction element.
        /// The readers set it only from an element with exactly that spelling.
        /// </summary>
        public bool IsBeginningBalanceTransaction
        {
            get
            {
                return _isBeginningBalanceTransaction;
            }
            // Read back as true only when the file holds "TRUE" in any letter case. Any other
            // text, including an empty element, reads as false.
            set
            {
                _isBeginningBalanceTransaction = value;
            }
        }
        /// <summary>
        /// Maps to the short element name CashAcntDateClearedInBankRec. It is kept as text and is
        /// left out of the file when empty.
        /// </summary>
        public string CashAccountDateClearedInBankReconciliation
        {
            get
            {
                return _cashAccountDateClearedInBankReconciliation;
            }
            set
            {
                _cashAccountDateClearedInBankReconciliation = value.Trim();
            }
        }
        /// <summary>
        /// Maps to EmployeeFirstName. That element is written only when this value is non-empty
        /// after trimming.
        /// </summary>
        public string EmployeeFirstName
        {
            get
            {
                return _employeeFirstName;
            }
            set
            {
                _employeeFirstName = value.Trim();
            }
        }
        public string EmployeeLastName
        {
            get
            {
                return _employeeLastName;
            }
            set
            {
                _employeeLastName = value.Trim();
            }
        }
        /// <summary>
        /// Maps to the EmployeeMI element. No length limit is applied, so a value longer than one
        /// character is stored and written whole.
        /// </summary>
        public string EmployeeMiddleInitial
        {
            get
            {
                return _employeeMiddleInitial;
            }
            set
            {
                _employeeMiddleInitial = value.Trim();
            }
        }
        public string EmployeeSuffix
        {
            get
            {
                return _employeeSuffix;
            }
            set
            {
                _employeeSuffix = value.Trim();
            }
        }
        /// <summary>
        /// Stored as a raw integer code. The meaning of each value belongs to the accounting
        /// package and is not checked here.
        /// </summary>
        public Int32 PayrollPayMethod
        {
            get
            {
                return _payrollPayMethod;
            }
            set
            {
                _payrollPayMethod = value;
            }
        }
        /// <summary>
        /// Maps to NumberOfLaborDistributions. The readers parse it as an XML integer, so the
        /// element must hold whole-number text such as "3".
        /// </summary>
        public Int32 NumberOfLaborDistributions
        {
            get
            {
                return _numberOfLaborDistributions;
            }
            set
            {
                _numberOfLaborDistributions = value;
            }
        }
        /// <summary>
        /// Maps to the Number_of_Distributions element. Like the other counts, it is always
        /// written, even when it is zero.
        /// </summary>
        public Int32 NumberOfDistributions
        {
            get
            {
                return _numberOfDistributions;
            }
            set
            {
                _numberOfDistributions = value;
            }
        }
        /// <summary>
        /// The getter returns the stored collection itself. The readers add rows through
        /// `RowCollection.Add`, so they depend on this returning the same instance on every call.
        /// </summary>
        public TOPayrollCheckRowCollection RowCollection
        {
            get
            {
                return _rowCollection;
            }
            // The setter accepts null. The writers read `RowCollection.Count` without a check, so
            // a null collection makes them throw.
            set
            {
                _rowCollection = value;
            }
        }

		#endregion

		#region Methods

        /// <summary>
        /// Populates a TOPayrollCheckCollection with the payroll checks in the company
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
        /// <param name="fromDate">DateTime - The earliest date from which transactions to export will be chosen</param>
        /// <param name="toDate">DateTime - The most recent date from which transactions to export will be chosen</param>
        /// <returns>TOPayrollCheckCollection - Collection of payroll checks from the company</returns>
        public static TOPayrollCheckCollection LoadAll(TOPayrollCheckSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
 		{
			// Every log call is guarded, because a null logger is allowed throughout this class.
			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): START", Logger.LogType.Debug); }

			// `settings` is needed for the login and the file path, so a null value is rejected
			// before any COM object is created.
			if (settings == null) { throw (new Exception("TOPayrollCheck.LoadAll(): The TOPayrollCheckSettings object that was passed is null.")); }

			// This collection gets an entry only when a PAW_PayrollEntry end tag is reached, and
			// it is returned as is. If the export produced no entries, the caller receives an
			// empty collection, not null.
			TOPayrollCheckCollection journalCollection = new TOPayrollCheckCollection();

			// The Debug message names only `Filename` plus ".xml". The full path used below also
			// puts FileLocation and a backslash in front.
			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): Exporting payroll checks to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Exporting payroll journal data from Sage 50 to file...", Logger.LogType.Detail); }
			// "-1" goes out on the Percentage channel at steps where no fraction is worked out.
			// Only the write loops send a real percent.
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			// The login selector hands back the current login. The application object is then
			// opened with the configured COM user name and password before an exporter can be
			// made.
			Interop.LoginSelector peachtreeIELogin1 = new Interop.LoginSelector();

			// The cast to Login throws InvalidCastException if the returned object is not a Login.
			// Nothing here catches that exception, so the method ends before any file is written.
			Interop.Login login1 = (Interop.Login)peachtreeIELogin1.GetCurrentLoginObject();
			// The application object is reached only through this login, using the configured COM
			// credentials. The exporter on the next line is created from it.
			Interop.Application application1 = (Interop.Application)login1.GetApplication(settings.COMUserName, settings.COMPassword);
			// The exporter targets the payroll journal object. The import paths create their
			// importer on the same object, so files written here can be fed back in.
			Interop.Export export1 = (Interop.Export)application1.CreateExporter(Interop.PeachwIEObj.peachwIEObjPayrollJournal);

			// The field list is cleared first so only the fields added below are exported. The
			// parser below and the import field lists name the same fields in the same order.
			// Change all of them together.
			export1.ClearExportFieldList();
			// The position of each field in this list fixes its place among the exported fields.
			// EmployeeID comes first in all four field lists in this class, and the rest follow in
			// one shared sequence.
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeID);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeName);
			// The "Keep" entry fields mark the check number and pay field count. The same two are
			// added in each list.
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryCheckNo);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldDate);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayPeriodEnd);
			// The entry-level fields end here with the week count. The twenty pay type fields
			// follow, then the flag, name, method and count fields, and finally the per-row block.
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPayWeeks);
			// Twenty pay type fields are added one by one. They map to the Hours1Salary1Amount
			// through Hours20Salary20Amount elements and the twenty PayLevel properties.
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs1);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs2);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs3);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs4);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs5);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs6);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs7);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs8);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs9);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs10);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs11);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs12);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs13);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs14);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs15);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs16);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs17);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs18);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs19);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs20);
            // Eight fields follow the twenty pay types. They run from the beginning-balance flag
            // to the labor distribution count, and the pay field count opens the row block after
            // them.
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAIsBeginningBalanceTransactionFlag);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccountDateClearedInBankReconciliation);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeFirstName);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeLastName);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeMiddleInitial);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeSuffix);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayrollPayMethod);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPANumberOfLaborDistributions);
            // The per-row pay field and job fields start here. In the file they appear as PayField
            // children inside a PayFields element.
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryNumberOfPayFields);
            // Fourteen row-level fields run from the pay field number to the expense account
            // cleared date. In the file these become the children of each PayField.
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldNumber);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAccount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldExpenseAccount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAmount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldMemoAmount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayAccountDateClearedInBankReconciliation);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldNumber);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldJobID);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldHours);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldAmount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenPercent);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenAmount);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAUsedForReimbursableExpenseFlag);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAExpenseAccountDateClearedInBankReconciliation);

            // `default(DateTime)` is 1 January of year 1. If either bound equals it, both bounds
            // are ignored. For example, from = `DateTime.MinValue` and to = 31 March still exports
            // everything from 1900 to 2200.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // A fixed wide range is used instead of no filter at all, so that "all dates"
                // still passes through the range operation.
                export1.SetDateFilterValue(Interop.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Both caller bounds are passed straight on. A from date later than the to date is
                // not swapped or rejected here.
                export1.SetDateFilterValue(Interop.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

			// The header flag is on here, and the import side sets the matching "file includes
			// headers" flag.
			export1.SetIncludeHeadersFlag(1);
			// The path is built by plain concatenation with a backslash. `FileLocation` is
			// expected without a trailing separator, and `Filename` without an extension.
			export1.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// XML is chosen as the file type, and that is the only format the XmlTextReader below
			// can parse.
			export1.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeXML);
			// `Export` writes the file through the COM server. The next line waits on that file
			// before it is opened here.
			export1.Export();

            // This runs after Export returns and before File.Exists. The existence test and the
            // validation therefore look at the file only after this check has finished.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Validation runs only when the file exists. When it is missing, the reader
            // constructed below fails instead when it first reads.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                // These three log calls run only when the file exists. A missing file produces no
                // validation messages at all.
                if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating payroll journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                // The file is validated before parsing, so a malformed export stops here rather
                // than partway through building objects.
                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

			// Two Debug messages mark the start of reading. The reader is created after them, so a
			// missing file shows up only through the exception the reader throws.
			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			// The file is read forward-only with nested loops. Each loop stops at the end tag of
			// the element it opened: PayField, PayFields, then PAW_PayrollEntry.
			XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// A null resolver stops the reader from fetching external DTDs or entities that the
			// file refers to.
			xtr.XmlResolver = null;
			// Counts PAW_PayrollEntry start tags across the whole file. It starts at 0, so the
			// first entry is reported as record 1.
			Int32 loadCount = 0;

			// The outer loop runs until Read returns false at the end of the file. The inner loops
			// share this reader, so when one breaks on an end tag, this loop continues from the
			// node after that tag.
			while (xtr.Read())
			{
				// Only PAW_PayrollEntry start tags begin a record. Anything before, between or
				// around them is skipped by the outer loop.
				if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_PayrollEntry")
				{
                    // This counts start tags, not finished records. It feeds progress messages and
                    // the final total, while the collection gets an entry only at the closing tag.
                    loadCount++;

					// Each entry logs a Detail line with its 1-based number, for example
					// "Currently parsing record 3..." for the third entry. The "-1" Percentage
					// message follows because the total is not known while reading forward.
					if (logger != null) { logger.Log("Loading payroll journal data file. Currently parsing record " + loadCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

					// A fresh object per entry means fields missing from that entry keep the class
					// defaults: empty strings, zero amounts and one week.
					TOPayrollCheck transaction = new TOPayrollCheck();

					// The checks below are separate `if` statements, not `else if`.
					// `ReadElementContent*` leaves the reader on the node after the end tag, and
					// later checks in the same pass then test that node.
					while (xtr.Read())
					{
						// Every check here tests both node type and name, so end tags, text and
						// whitespace nodes pass by untouched. The checks follow the order in which
						// the writers emit elements. When a content read lands straight on the
						// next start tag, only a check further down can take it in the same pass.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeID")
						{
							// Content is read as text and passed through the trimming setter.
							transaction.EmployeeID = xtr.ReadElementContentAsString();
						}

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeName")
                        {
                            transaction.EmployeeName = xtr.ReadElementContentAsString();
                        }

						// CheckNumber in the file becomes ReferenceNumber in memory. The writers
						// reverse this mapping when they output the check.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CheckNumber")
						{
                            transaction.ReferenceNumber = xtr.ReadElementContentAsString();
						}

						// The Date element's `xsi:type` attribute is not read.
						// ReadElementContentAsString returns only the element's text.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Date")
						{
							transaction.Date = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAccount")
						{
							transaction.CashAccount = xtr.ReadElementContentAsString();
						}

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAmount")
                        {
                            // Commas are removed before conversion, so "1,234.50" becomes 1234.50.
                            // `Convert.ToDecimal` uses the invariant culture. An empty element
                            // throws `FormatException` and ends the whole load.
                            transaction.CashAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Stored as text through the trimming setter. An empty element yields an
                        // empty string, and PayPeriodEnd is still written out later because the
                        // writers always emit it.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayPeriodEnd")
                        {
                            transaction.PayPeriodEndDate = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "WeeksInPayPeriod")
                        {
                            // Parsed as an XML integer. Text such as "2.0" or an empty element
                            // throws.
                            transaction.WeeksInPayPeriod = xtr.ReadElementContentAsInt();
                        }

                        // In the file each pay level is named HoursNSalaryNAmount, and here it is
                        // stored as PayLevelNNAmount. The numbering is one-to-one, so
                        // Hours7Salary7Amount goes to `PayLevel07Amount`.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours1Salary1Amount")
                        {
                            // The text "1,500.00" becomes 1500.00 here. A negative value such as
                            // "-25.00" parses, but text with a currency sign or an exponent throws
                            // FormatException and stops the load.
                            transaction.PayLevel01Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours2Salary2Amount")
                        {
                            transaction.PayLevel02Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours3Salary3Amount")
                        {
                            transaction.PayLevel03Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours4Salary4Amount")
                        {
                            transaction.PayLevel04Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours5Salary5Amount")
                        {
                            transaction.PayLevel05Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours6Salary6Amount")
                        {
                            transaction.PayLevel06Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours7Salary7Amount")
                        {
                            transaction.PayLevel07Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours8Salary8Amount")
                        {
                            transaction.PayLevel08Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours9Salary9Amount")
                        {
                            transaction.PayLevel09Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours10Salary10Amount")
                        {
                            transaction.PayLevel10Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours11Salary11Amount")
                        {
                            transaction.PayLevel11Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours12Salary12Amount")
                        {
                            transaction.PayLevel12Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours13Salary13Amount")
                        {
                            transaction.PayLevel13Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours14Salary14Amount")
                        {
                            transaction.PayLevel14Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours15Salary15Amount")
                        {
                            transaction.PayLevel15Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours16Salary16Amount")
                        {
                            transaction.PayLevel16Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours17Salary17Amount")
                        {
                            transaction.PayLevel17Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours18Salary18Amount")
                        {
                            transaction.PayLevel18Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours19Salary19Amount")
                        {
                            transaction.PayLevel19Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours20Salary20Amount")
                        {
                            // The last pay type element. If a file has fewer than twenty of them,
                            // the missing levels keep 0.00m from the new check.
                            transaction.PayLevel20Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // The element name is spelled "IsBeginnigBalanceTransaction", and every
                        // writer in this class uses the same spelling. Changing it on one side
                        // only breaks the round trip.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsBeginnigBalanceTransaction")
                        {
                            // The text is compared after `ToUpper`, so "true", "True" and "TRUE"
                            // all set the flag. Everything else clears it.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                // This branch is reached for "TRUE", "true" or "True". A value
                                // such as "1" or "yes" takes the else branch and leaves the flag
                                // false.
                                transaction.IsBeginningBalanceTransaction = true;
                            }
                            else
                            {
                                transaction.IsBeginningBalanceTransaction = false;
                            }
                        }

                        // Element names in the file are abbreviated ("Acnt", "BankRec") while the
                        // property names are spelled out. The writers use the same short names.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAcntDateClearedInBankRec")
                        {
                            // Kept as text. An element that holds only spaces becomes empty after
                            // the setter trims it, and is then left out on the next write.
                            transaction.CashAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeFirstName")
                        {
                            transaction.EmployeeFirstName = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeLastName")
                        {
                            transaction.EmployeeLastName = xtr.ReadElementContentAsString();
                        }

                        // The file uses "EmployeeMI" for the middle initial.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeMI")
                        {
                            // A middle initial with surrounding spaces, such as " Q ", is stored
                            // as "Q".
                            transaction.EmployeeMiddleInitial = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeSuffix")
                        {
                            transaction.EmployeeSuffix = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayrollPayMethod")
                        {
                            // The pay method code must be integer text. Any other text throws here
                            // and ends the load, and the file stays on disk because the delete at
                            // the end of the method is never reached.
                            transaction.PayrollPayMethod = xtr.ReadElementContentAsInt();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "NumberOfLaborDistributions")
                        {
                            transaction.NumberOfLaborDistributions = xtr.ReadElementContentAsInt();
                        }

                        // The file uses the underscore name "Number_of_Distributions" for this
                        // count, unlike the other count elements.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Distributions")
                        {
                            // Parsed the same way as the other counts, so "2" becomes 2.
                            // Whitespace around the number is allowed by the XML integer rules.
                            transaction.NumberOfDistributions = xtr.ReadElementContentAsInt();
                        }

                        // PayFields holds zero or more PayField children. This loop reads until
                        // the PayFields end tag and adds one row per PayField that closes.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFields" && !xtr.IsEmptyElement)
                        {
                            // This loop reads past the PayFields start tag. The `!IsEmptyElement`
                            // test above matters: an empty `<PayFields />` has no end tag, so
                            // without that test this loop would run on to the next PayFields end
                            // tag in the file.
                            while (xtr.Read())
                            {
                                // Any node other than a PayField start tag or the PayFields end
                                // tag, such as whitespace, falls through to the next Read.
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayField")
                                {
                                    // Each row starts from the row class defaults, so any element
                                    // missing from one PayField keeps those values.
                                    TOPayrollCheckRow thisRow = new TOPayrollCheckRow();

                                    // The row loop reads the fields of one PayField. Like the
                                    // entry loop, it keeps each check as a separate `if`, so a
                                    // field reached by the previous content read can still be
                                    // taken.
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldNumber")
                                        {
                                            // Must be whole-number text, so "4" gives 4. An empty
                                            // element throws and stops the load.
                                            thisRow.PayFieldNumber = xtr.ReadElementContentAsInt();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAccount")
                                        {
                                            // Account ids are taken as text only. The element's
                                            // `paw:id` type attribute is ignored.
                                            thisRow.PayFieldAccount = xtr.ReadElementContentAsString();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldExpenseAccount")
                                        {
                                            thisRow.PayFieldExpenseAccount = xtr.ReadElementContentAsString();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAmount")
                                        {
                                            // As with CashAmount, commas are stripped before the
                                            // invariant-culture decimal conversion. For example,
                                            // "2,000.00" becomes 2000.00.
                                            thisRow.PayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldMemoAmount")
                                        {
                                            // Memo amounts use the same comma-stripping invariant
                                            // parse, so "-1,000" becomes -1000.
                                            thisRow.PayFieldMemoAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayAcntDateClearedInBankRec")
                                        {
                                            // The short element name holds the pay account cleared
                                            // date. Its text is stored without being parsed as a
                                            // date.
                                            thisRow.PayAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldNumber")
                                        {
                                            // Parsed as an integer. An empty JobPayFieldNumber
                                            // element throws and ends the load.
                                            thisRow.JobPayFieldNumber = xtr.ReadElementContentAsInt();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobID")
                                        {
                                            // The job id is text. An empty JobID element gives an
                                            // empty string.
                                            thisRow.JobID = xtr.ReadElementContentAsString();
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldHours")
                                        {
                                            // Hours are decimals, not integers, so "7.5" becomes
                                            // 7.5 and "1,200.25" becomes 1200.25.
                                            thisRow.JobPayFieldHours = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldAmount")
                                        {
                                            thisRow.JobPayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenPercent")
                                        {
                                            // A percentage is stored as the number in the file.
                                            // Nothing here scales it by 100.
                                            thisRow.LaborBurdenPercent = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenAmount")
                                        {
                                            thisRow.LaborBurdenAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UsedForReimbursableExpense")
                                        {
                                            // Uses the same case-insensitive comparison as the
                                            // entry flag. Only "TRUE" in some letter case sets the
                                            // row flag, and anything else clears it.
                                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                thisRow.UsedForReimbursableExpense = true;
                                            }
                                            else
                                            {
                                                thisRow.UsedForReimbursableExpense = false;
                                            }
                                        }

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayExpAcntDateClearedInBankRec")
                                        {
                                            // This is the last field the row loop recognises. Any
                                            // other element before the PayField end tag is passed
                                            // over without being read.
                                            thisRow.ExpenseAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
                                        }

                                        // A row is added only when its PayField end tag is
                                        // reached. A PayField that never closes is never added.
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayField")
                                        {
                                            // Rows join the current check's collection in file
                                            // order, so the first PayField becomes index 0 in the
                                            // writers' loop.
                                            transaction.RowCollection.Add(thisRow);
                                            break;
                                        }
                                    }
                                }

                                // Leaving the PayFields loop returns control to the entry loop,
                                // which keeps reading until the PAW_PayrollEntry end tag.
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayFields")
                                {
                                    // Breaks only the PayFields loop. The reader then sits on the
                                    // PayFields end tag, which no check in the entry loop matches,
                                    // so the next Read continues with the entry.
                                    break;
                                }
                            }
                        }

						// The entry is added only on its end tag. This is what keeps loadCount and
						// the collection count equal for well-formed files.
						if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_PayrollEntry")
						{
							// Entries are added in file order, so the first item in the collection
							// is the first complete PAW_PayrollEntry in the file.
							journalCollection.Add(transaction);
							break;
						}
					}
				}
			}

			// The reader is closed before the wait and delete below, so this process no longer
			// holds the file open.
			xtr.Close();

			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug); }
			// The "exported" total is the start-tag count, taken from loadCount.
			if (logger != null) { logger.Log(loadCount.ToString() + " payroll checks successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			// The file is passed to the file check again after the reader is closed and before the
			// optional delete.
			Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// The scratch file is removed only when the settings ask for it. Otherwise it stays at
			// the same path and is overwritten on the next export.
			if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml"); }
			if (logger != null) { logger.Log("TOPayrollCheck.LoadAll(): END", Logger.LogType.Debug); }
			// Returns the filled collection. With no PAW_PayrollEntry in the file, it is an empty
			// collection.
			return journalCollection;
		}

        /// <summary>
        /// Saves a TOPayrollCheckCollection to the company
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
        /// <param name="journalCollection">TOPayrollCheckCollection - Payroll checks that will be saved to the company</param>
        public static void SaveAll(TOPayrollCheckSettings settings, Logger logger, TOPayrollCheckCollection journalCollection)
		{
            // As in the other methods, each log call tests for a null logger itself, so SaveAll
            // behaves the same with or without one.
            if (logger != null) { logger.Log("TOPayrollCheck.SaveAll(): START", Logger.LogType.Debug); }

			if (settings == null) { throw (new Exception("TOPayrollCheck.SaveAll(): The TOPayrollCheckSettings object that was passed is null.")); }
			// Null and empty are rejected before any file is created, so an empty import file is
			// never written.
			if (journalCollection == null) { throw (new Exception("TOPayrollCheck.SaveAll(): The journal collection cannot be null.")); }
			// The null test in this condition is already guaranteed by the line above. Together
			// they require at least one record.
			if (journalCollection != null && journalCollection.Count < 1) { throw (new Exception("TOPayrollCheck.SaveAll(): The journal collection must contain at least one record.")); }

			if (logger != null) { logger.Log("TOPayrollCheck.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }
			// Counts records as they are written. It starts at 0 and equals
			// journalCollection.Count once the loop ends, which is why the final message reads "N
			// of N".
			int exportCount = 0;
			// A separate "_import" file name is used, so this never overwrites the
			// `<Filename>.xml` that an export writes. The file is written as UTF-8 and replaces
			// any existing file at that path.
			XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
			// Indented output adds whitespace text nodes between elements. The readers in this
			// class skip those because they test node type and name.
			xtw.Formatting = Formatting.Indented;
			// The root element declares the paw, xsi and xsd prefixes. Every `xsi:type="paw:..."`
			// attribute written below depends on these declarations.
			xtw.WriteStartElement("PAW_PayrollEntries");
			xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

			// Entries are written in the collection's enumeration order, and the importer file
			// receives them in that order.
			foreach(TOPayrollCheck val in journalCollection)
			{
				// The counter starts at 1 on the first record, so the progress text reads "1 of
				// N".
				exportCount++;

                // For the third of eight records, the Detail line reads "Writing data for payroll
                // journal 3 of 8 to file...". The collection count is read again on every pass.
                if (logger != null) { logger.Log("Writing data for payroll journal " + exportCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // The decimal division truncates when cast to `Int32`. For example, record 3
                    // of 8 gives 37.5, which becomes 37. The last record always gives 100. Count
                    // is at least 1 here, so there is no division by zero.
                    Int32 percentDone = (Int32)(((decimal)exportCount / (decimal)journalCollection.Count) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

				// Each check becomes a PAW_PayrollEntry element typed `paw:payrollentry`. This is
				// the element the readers treat as the start of a record.
				xtw.WriteStartElement("PAW_PayrollEntry");
				xtw.WriteAttributeString("xsi:type", "paw:payrollentry");

                // Optional text fields are written only when non-empty. A blank employee id leaves
                // the element out rather than writing an empty one.
                if (val.EmployeeID.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeID");
                    xtw.WriteAttributeString("xsi:type", "paw:id");
                    xtw.WriteString(val.EmployeeID);
                    xtw.WriteEndElement();
                }

                // EmployeeName is written with no xsi:type attribute, unlike EmployeeID and the
                // account ids.
                if (val.EmployeeName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeName");
                    xtw.WriteString(val.EmployeeName);
                    xtw.WriteEndElement();
                }

				// ReferenceNumber goes out under the CheckNumber element name. An empty number
				// leaves the element out.
				if (val.ReferenceNumber.Length > 0)
				{
					xtw.WriteStartElement("CheckNumber");
					xtw.WriteString(val.ReferenceNumber);
					xtw.WriteEndElement();
				}

				// The date text is written exactly as stored, with the `paw:date` type attribute
				// added.
				if (val.Date.Length > 0)
				{
					xtw.WriteStartElement("Date");
					xtw.WriteAttributeString("xsi:type", "paw:date");
					xtw.WriteString(val.Date);
					xtw.WriteEndElement();
				}

				// CashAccount is always written, even when empty, unlike the optional fields
				// above.
				xtw.WriteStartElement("CashAccount");
                xtw.WriteAttributeString("xsi:type", "paw:id");
				xtw.WriteString(val.CashAccount);
				xtw.WriteEndElement();

				// CashAmount is always written. For a check that never set it, the default 0.00m
				// appears as "0.00".
				xtw.WriteStartElement("CashAmount");
				// Decimals are written with invariant-culture `ToString()`, which the readers
				// parse the same way on any machine.
				xtw.WriteString(val.CashAmount.ToString(CultureInfo.InvariantCulture));
				xtw.WriteEndElement();

                // PayPeriodEnd is always written with the date type, even when the value is empty.
                xtw.WriteStartElement("PayPeriodEnd");
                xtw.WriteAttributeString("xsi:type", "paw:date");
                xtw.WriteString(val.PayPeriodEndDate);
                xtw.WriteEndElement();

                // The week count is written as plain integer text, so 2 becomes "2", which
                // `ReadElementContentAsInt` accepts.
                xtw.WriteStartElement("WeeksInPayPeriod");
                xtw.WriteString(val.WeeksInPayPeriod.ToString());
                xtw.WriteEndElement();

                // All twenty pay levels are always written. Zero amounts appear in the file as
                // "0.00" or "0", depending on the decimal's scale.
                xtw.WriteStartElement("Hours1Salary1Amount");
                // Each pay level is written with the invariant culture and keeps the scale of its
                // value. So 1500.5m is written as "1500.5", and 1500.50m as "1500.50".
                xtw.WriteString(val.PayLevel01Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours2Salary2Amount");
                xtw.WriteString(val.PayLevel02Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours3Salary3Amount");
                xtw.WriteString(val.PayLevel03Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours4Salary4Amount");
                xtw.WriteString(val.PayLevel04Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours5Salary5Amount");
                xtw.WriteString(val.PayLevel05Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours6Salary6Amount");
                xtw.WriteString(val.PayLevel06Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours7Salary7Amount");
                xtw.WriteString(val.PayLevel07Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours8Salary8Amount");
                xtw.WriteString(val.PayLevel08Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours9Salary9Amount");
                xtw.WriteString(val.PayLevel09Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours10Salary10Amount");
                xtw.WriteString(val.PayLevel10Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours11Salary11Amount");
                xtw.WriteString(val.PayLevel11Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours12Salary12Amount");
                xtw.WriteString(val.PayLevel12Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours13Salary13Amount");
                xtw.WriteString(val.PayLevel13Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours14Salary14Amount");
                xtw.WriteString(val.PayLevel14Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours15Salary15Amount");
                xtw.WriteString(val.PayLevel15Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours16Salary16Amount");
                xtw.WriteString(val.PayLevel16Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours17Salary17Amount");
                xtw.WriteString(val.PayLevel17Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours18Salary18Amount");
                xtw.WriteString(val.PayLevel18Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours19Salary19Amount");
                xtw.WriteString(val.PayLevel19Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours20Salary20Amount");
                xtw.WriteString(val.PayLevel20Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                // The spelling must stay "IsBeginnigBalanceTransaction" to match the readers. The
                // flag is written as "TRUE" or "FALSE" in upper case, which the readers accept.
                xtw.WriteStartElement("IsBeginnigBalanceTransaction");
                // The flag is spelled out rather than written as 1 or 0. The readers compare it
                // against "TRUE" after upper-casing.
                if (val.IsBeginningBalanceTransaction)
                {
                    xtw.WriteString("TRUE");
                }
                else
                {
                    xtw.WriteString("FALSE");
                }
                xtw.WriteEndElement();

                // The cash account cleared date is optional, and an empty string leaves its
                // element out.
                if (val.CashAccountDateClearedInBankReconciliation.Length > 0)
                {
                    xtw.WriteStartElement("CashAcntDateClearedInBankRec");
                    xtw.WriteAttributeString("xsi:type", "paw:date");
                    xtw.WriteString(val.CashAccountDateClearedInBankReconciliation);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeFirstName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeFirstName");
                    xtw.WriteString(val.EmployeeFirstName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeLastName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeLastName");
                    xtw.WriteString(val.EmployeeLastName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeMiddleInitial.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeMI");
                    xtw.WriteString(val.EmployeeMiddleInitial);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeSuffix.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeSuffix");
                    xtw.WriteString(val.EmployeeSuffix);
                    xtw.WriteEndElement();
                }

                // The pay method and both distribution counts are always written as integers, even
                // when they are 0.
                xtw.WriteStartElement("PayrollPayMethod");
                xtw.WriteString(val.PayrollPayMethod.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("NumberOfLaborDistributions");
                xtw.WriteString(val.NumberOfLaborDistributions.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Number_of_Distributions");
                xtw.WriteString(val.NumberOfDistributions.ToString());
                xtw.WriteEndElement();

                // The PayFields element is always written. With no rows it is an empty element,
                // and the readers then add no rows.
                xtw.WriteStartElement("PayFields");
                // Rows are written by index from 0 to Count - 1 in their stored order. Each row
                // becomes one PayField child of PayFields.
                for (Int32 i = 0; i < val.RowCollection.Count; i++)
                {
                    xtw.WriteStartElement("PayField");

                    // PayFieldNumber is always written. The account fields that follow are
                    // optional and are left out when empty.
                    xtw.WriteStartElement("PayFieldNumber");
                    // The pay field number is written as a plain integer, so the readers can parse
                    // it back with `ReadElementContentAsInt`.
                    xtw.WriteString(val.RowCollection[i].PayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    // An account id is written with the `paw:id` type only when it is non-empty. A
                    // blank id leaves the element out of that row.
                    if (val.RowCollection[i].PayFieldAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldAccount);
                        xtw.WriteEndElement();
                    }

                    if (val.RowCollection[i].PayFieldExpenseAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldExpenseAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldExpenseAccount);
                        xtw.WriteEndElement();
                    }

                    // PayFieldAmount and PayFieldMemoAmount are always written as
                    // invariant-culture decimal text, so 2000.00m becomes "2000.00".
                    xtw.WriteStartElement("PayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("PayFieldMemoAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldMemoAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].PayAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].PayAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    // JobPayFieldNumber is always written as an integer, because the readers parse
                    // it with `ReadElementContentAsInt`.
                    xtw.WriteStartElement("JobPayFieldNumber");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    // Among the row's id fields, JobID is left out when empty. The numeric job
                    // fields around it are always written.
                    if (val.RowCollection[i].JobID.Length > 0)
                    {
                        xtw.WriteStartElement("JobID");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].JobID);
                        xtw.WriteEndElement();
                    }

                    // Hours are written with their decimal scale, so 7.50m becomes "7.50".
                    xtw.WriteStartElement("JobPayFieldHours");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldHours.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("JobPayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    // The labor burden percent is written as stored. 12.5m becomes "12.5", with no
                    // conversion to a fraction.
                    xtw.WriteStartElement("LaborBurdenPercent");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("LaborBurdenAmount");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    // The reimbursable flag is always written, as "TRUE" or "FALSE".
                    xtw.WriteStartElement("UsedForReimbursableExpense");
                    if (val.RowCollection[i].UsedForReimbursableExpense)
                    {
                        xtw.WriteString("TRUE");
                    }
                    else
                    {
                        xtw.WriteString("FALSE");
                    }
                    xtw.WriteEndElement();

                    // The expense account cleared date is optional. It comes after the flag, which
                    // matches the order the readers check.
                    if (val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayExpAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    // This closes PayField. The two closes below end PayFields and then
                    // PAW_PayrollEntry. Their order must match the opens above.
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();

				// Closes PAW_PayrollEntry and ends the record that the readers add when they see
				// this end tag.
				xtw.WriteEndElement();
			}

			// Closes the PAW_PayrollEntries root opened before the loop. No XML declaration is
			// written, because WriteStartDocument is never called.
			xtw.WriteEndElement();
			// Closing flushes the file and releases it before the COM importer is pointed at it.
			xtw.Close();

            // The file check runs on the `_import` file after the writer has closed and before the
            // COM login starts.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

			if (logger != null) { logger.Log("TOPayrollCheck.SaveAll(): Importing payroll journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug); }

			if (logger != null) { logger.Log("Importing payroll journal data into Sage 50...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			// A fresh login selector and application object are created for the import. Nothing is
			// reused from an earlier export in the same process.
			Interop.LoginSelector peachtreeIELogin1 = new Interop.LoginSelector();

			Interop.Login login1 = (Interop.Login)peachtreeIELogin1.GetCurrentLoginObject();
			// The import uses the same COM user name and password from settings as the exports.
			Interop.Application application1 = (Interop.Application)login1.GetApplication(settings.COMUserName, settings.COMPassword);
			// The importer is created on the payroll journal object, the same object the exports
			// use.
			Interop.Import import1 = (Interop.Import)application1.CreateImporter(Interop.PeachwIEObj.peachwIEObjPayrollJournal);

			// The import field list mirrors the export list field for field and in the same order.
			// The XML written above supplies these fields.
			import1.ClearImportFieldList();
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeID);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeName);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryCheckNo);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldDate);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccount);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAmount);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayPeriodEnd);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPayWeeks);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs1);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs2);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs3);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs4);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs5);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs6);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs7);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs8);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs9);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs10);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs11);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs12);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs13);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs14);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs15);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs16);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs17);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs18);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs19);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs20);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAIsBeginningBalanceTransactionFlag);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccountDateClearedInBankReconciliation);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeFirstName);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeLastName);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeMiddleInitial);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeSuffix);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayrollPayMethod);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPANumberOfLaborDistributions);
            // The pay field count field sits between the entry-level fields and the fourteen
            // row-level fields, in the same place as in the export lists.
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryNumberOfPayFields);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldNumber);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAccount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldExpenseAccount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldMemoAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayAccountDateClearedInBankReconciliation);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldNumber);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldJobID);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldHours);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenPercent);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAUsedForReimbursableExpenseFlag);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAExpenseAccountDateClearedInBankReconciliation);
			// This matches the header flag used when exporting.
			import1.SetFileIncludesHeadersFlag(1);
			// The importer reads the "_import" file written above, not the plain `<Filename>.xml`.
			import1.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
			// XML is declared as the file type, matching the writer above.
			import1.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeXML);
			// The log lines, file check and optional delete below run only after this call
			// returns. An exception from the import skips all of them and leaves the `_import`
			// file in place.
			import1.Import();

			if (logger != null) { logger.Log("TOPayrollCheck.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug); }
			// Both numbers come from this side's own count of records written. The importer's own
			// result is not read here.
			if (logger != null) { logger.Log(exportCount.ToString() + " of " + journalCollection.Count.ToString() + " payroll checks successfully imported into Sage 50.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            // Deletion happens only after the import call returns and the file has been waited on.
            if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml"); }
			// The last step. SaveAll returns nothing, so a caller learns of a failure only through
			// an exception.
			if (logger != null) { logger.Log("TOPayrollCheck.SaveAll(): END", Logger.LogType.Debug); }
		}

        /// <summary>
        /// Exports a collection of payroll checks from the company
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
        public static int Export(TOPayrollCheckSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
		{
			// Export combines LoadAll's export-and-parse with a rewrite of the same file from the
			// parsed objects. It returns the number of checks parsed.
			if (logger != null) { logger.Log("TOPayrollCheck.Export(): START", Logger.LogType.Debug); }

			// As in LoadAll, a null `settings` is rejected before any COM work starts.
			if (settings == null) { throw (new Exception("TOPayrollCheck.Export(): The TOPayrollCheckSettings object that was passed is null.")); }

			// Filled by the parse below, then used as the source for the rewrite. Its count is the
			// return value.
			TOPayrollCheckCollection journalCollection = new TOPayrollCheckCollection();

            if (logger != null) { logger.Log("TOPayrollCheck.Export(): Exporting payroll checks to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			// Export also logs an Information line, which LoadAll does not. It matches the empty
			// Information line logged at the end.
			if (logger != null) { logger.Log("Exporting payroll checks...", Logger.LogType.Information); }
			if (logger != null) { logger.Log("Exporting payroll check data from Sage 50 to file...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			// This uses the same login sequence as LoadAll: the selector, then the current login,
			// the application and finally the exporter.
			Interop.LoginSelector peachtreeIELogin1 = new Interop.LoginSelector();

			Interop.Login login1 = (Interop.Login)peachtreeIELogin1.GetCurrentLoginObject();
			Interop.Application application1 = (Interop.Application)login1.GetApplication(settings.COMUserName, settings.COMPassword);
			// The exporter targets the payroll journal object, as in LoadAll, so the exported
			// field layout is the same.
			Interop.Export export1 = (Interop.Export)application1.CreateExporter(Interop.PeachwIEObj.peachwIEObjPayrollJournal);

			// Keep this list in step with the one in LoadAll and with the import lists. The same
			// fields are added in the same order.
			export1.ClearExportFieldList();
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeID);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeName);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryCheckNo);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldDate);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayPeriodEnd);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPayWeeks);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs1);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs2);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs3);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs4);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs5);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs6);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs7);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs8);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs9);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs10);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs11);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs12);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs13);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs14);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs15);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs16);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs17);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs18);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs19);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs20);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAIsBeginningBalanceTransactionFlag);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccountDateClearedInBankReconciliation);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeFirstName);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeLastName);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeMiddleInitial);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeSuffix);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayrollPayMethod);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPANumberOfLaborDistributions);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryNumberOfPayFields);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldNumber);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAccount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldExpenseAccount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldMemoAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayAccountDateClearedInBankReconciliation);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldNumber);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldJobID);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldHours);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenPercent);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenAmount);
			export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAUsedForReimbursableExpenseFlag);
            export1.AddToExportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAExpenseAccountDateClearedInBankReconciliation);

            // A default `DateTime` in either bound selects the wide 1900–2200 range, as in
            // LoadAll.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // When either bound is the default date, the wide range replaces both. For
                // example, a from date of 1 March with a default to date still exports everything
                // between 1900 and 2200.
                export1.SetDateFilterValue(Interop.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // Otherwise the caller's dates go to the filter unchanged, including any time of
                // day they carry. The default test above looks only at year, month and day, so 1
                // January of year 1 at 08:00 still counts as default.
                export1.SetDateFilterValue(Interop.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // Headers are included, matching the flag Import sets when the rewritten file is fed
            // back in.
            export1.SetIncludeHeadersFlag(1);
			export1.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			export1.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeXML);
			// The exporter writes `<Filename>.xml`. The parse and the rewrite below both use that
			// same path.
			export1.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Validation is skipped when no file was produced. The reader below then fails
            // instead.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("TOPayrollCheck.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating payroll check data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

			if (logger != null) { logger.Log("TOPayrollCheck.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

			if (logger != null) { logger.Log("TOPayrollCheck.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			// The parsing below repeats LoadAll. Any change to the element handling has to be made
			// in each of the three readers.
			XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// A null resolver keeps the reader from resolving external entities.
			xtr.XmlResolver = null;
			// Counts entry start tags for the per-record progress text and the final Detail total.
			Int32 loadCount = 0;

			while (xtr.Read())
			{
				if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_PayrollEntry")
				{
                    loadCount++;

					if (logger != null) { logger.Log("Loading payroll journal data file. Currently parsing record " + loadCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

					// A new check is created for each entry, so no value carries over from the
					// previous record.
					TOPayrollCheck transaction = new TOPayrollCheck();

					// The checks are separate `if` statements. After a content read, the reader is
					// already on the following node.
					while (xtr.Read())
					{
						// EmployeeID is checked first, matching its place as the first element the
						// writers emit.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeID")
						{
							transaction.EmployeeID = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeName")
						{
                            transaction.EmployeeName = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CheckNumber")
						{
							transaction.ReferenceNumber = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Date")
						{
							transaction.Date = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAccount")
						{
							transaction.CashAccount = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAmount")
						{
							// The CashAmount text "2,500.00" becomes 2500.00, and the rewrite
							// below outputs it as "2500.00".
							transaction.CashAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayPeriodEnd")
						{
							transaction.PayPeriodEndDate = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "WeeksInPayPeriod")
						{
							// A week count of "26" becomes 26. An empty element throws and ends
							// the export before the rewrite starts.
							transaction.WeeksInPayPeriod = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours1Salary1Amount")
						{
							// Uses the same comma-stripping parse as LoadAll. An empty element
							// gives the string "", which throws FormatException.
							transaction.PayLevel01Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours2Salary2Amount")
						{
							transaction.PayLevel02Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours3Salary3Amount")
						{
							transaction.PayLevel03Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours4Salary4Amount")
						{
							transaction.PayLevel04Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours5Salary5Amount")
						{
							transaction.PayLevel05Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours6Salary6Amount")
						{
							transaction.PayLevel06Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours7Salary7Amount")
						{
							transaction.PayLevel07Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours8Salary8Amount")
						{
							transaction.PayLevel08Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours9Salary9Amount")
						{
							transaction.PayLevel09Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours10Salary10Amount")
						{
							transaction.PayLevel10Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours11Salary11Amount")
						{
							transaction.PayLevel11Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours12Salary12Amount")
						{
							transaction.PayLevel12Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours13Salary13Amount")
						{
							transaction.PayLevel13Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours14Salary14Amount")
						{
							transaction.PayLevel14Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours15Salary15Amount")
						{
							transaction.PayLevel15Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours16Salary16Amount")
						{
							transaction.PayLevel16Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours17Salary17Amount")
						{
							transaction.PayLevel17Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours18Salary18Amount")
						{
							transaction.PayLevel18Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours19Salary19Amount")
						{
							transaction.PayLevel19Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours20Salary20Amount")
						{
							transaction.PayLevel20Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						// This misspelled element name has to match the name the writers use.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsBeginnigBalanceTransaction")
						{
							// Any letter case of "true" sets the flag. "FALSE" or an empty element
							// leaves it false.
							if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
								transaction.IsBeginningBalanceTransaction = true;
							}
							else
							{
								transaction.IsBeginningBalanceTransaction = false;
							}
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAcntDateClearedInBankRec")
						{
							transaction.CashAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeFirstName")
						{
							transaction.EmployeeFirstName = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeLastName")
						{
							transaction.EmployeeLastName = xtr.ReadElementContentAsString();
						}

						// The middle initial comes from the EmployeeMI element and is trimmed by
						// the setter.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeMI")
						{
							transaction.EmployeeMiddleInitial = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeSuffix")
						{
							transaction.EmployeeSuffix = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayrollPayMethod")
						{
							transaction.PayrollPayMethod = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "NumberOfLaborDistributions")
						{
							transaction.NumberOfLaborDistributions = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Distributions")
						{
							transaction.NumberOfDistributions = xtr.ReadElementContentAsInt();
						}

						// Skips an empty `<PayFields />`, which has no end tag for the loop below
						// to find.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFields" && !xtr.IsEmptyElement)
						{
							while (xtr.Read())
							{
								if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayField")
								{
									TOPayrollCheckRow thisRow = new TOPayrollCheckRow();

									while (xtr.Read())
									{
										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldNumber")
										{
											// Pay field numbers are read as XML integers, so "12"
											// gives 12 and "12.0" throws.
											thisRow.PayFieldNumber = xtr.ReadElementContentAsInt();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAccount")
										{
											thisRow.PayFieldAccount = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldExpenseAccount")
										{
											thisRow.PayFieldExpenseAccount = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAmount")
										{
											thisRow.PayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldMemoAmount")
										{
											thisRow.PayFieldMemoAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayAcntDateClearedInBankRec")
										{
											thisRow.PayAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldNumber")
										{
											thisRow.JobPayFieldNumber = xtr.ReadElementContentAsInt();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobID")
										{
											thisRow.JobID = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldHours")
										{
											thisRow.JobPayFieldHours = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldAmount")
										{
											thisRow.JobPayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenPercent")
										{
											thisRow.LaborBurdenPercent = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenAmount")
										{
											thisRow.LaborBurdenAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UsedForReimbursableExpense")
										{
											if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
												thisRow.UsedForReimbursableExpense = true;
											}
											else
											{
												thisRow.UsedForReimbursableExpense = false;
											}
										}

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayExpAcntDateClearedInBankRec")
                                        {
                                            thisRow.ExpenseAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
                                        }

                                        // A row reaches the collection only on its PayField end
                                        // tag, and it is then followed by a break back to the
                                        // PayFields loop.
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayField")
										{
											transaction.RowCollection.Add(thisRow);
											break;
										}
									}
								}

								if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayFields")
								{
									break;
								}
							}
						}

						// Added on the entry's end tag. The number of entries added here is the
						// value Export returns.
						if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_PayrollEntry")
						{
							journalCollection.Add(transaction);
							break;
						}
					}
				}
			}

			// The reader is closed before the delete and the rewrite below, both of which use the
			// same path.
			xtr.Close();

			if (logger != null) { logger.Log("TOPayrollCheck.Export(): Journal objects successfully built.", Logger.LogType.Debug); }
			// This Detail total comes from loadCount, which counts start tags rather than
			// completed entries.
			if (logger != null) { logger.Log(loadCount.ToString() + " payroll checks successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // The delete runs before the rewrite below. With `DeleteScratchFile` set, the same
            // path is still written again a few lines later.
            if (settings.DeleteScratchFile) { File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml"); }

            // The file is rebuilt from the objects at the same path the export used, replacing the
            // package's own output.
            if (logger != null) { logger.Log("TOPayrollCheck.Export(): Writing payroll check information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			// Counts entries written in the rewrite. It is used for the progress text and the
			// percent.
			Int32 exportCount = 0;
			// UTF-8 is used for the file. Any file still at this path is overwritten.
			XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			// Indentation matches the other writers. The whitespace it adds is skipped by the
			// readers' type-and-name tests.
			xtw.Formatting = Formatting.Indented;
			// The root element and namespace declarations match SaveAll and WriteDataFile, so the
			// rewritten file has the same shape the readers expect.
			xtw.WriteStartElement("PAW_PayrollEntries");
			xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

			// When no checks were exported, this loop does nothing and the file holds only the
			// empty root element.
			foreach(TOPayrollCheck val in journalCollection)
			{
				exportCount++;

                if (logger != null) { logger.Log("Writing data for payroll journal " + exportCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // Truncating percent, for example 1 of 3 gives 33. This method does not reject
                    // an empty collection, but with zero items the loop never runs, so no division
                    // by zero happens.
                    Int32 percentDone = (Int32)(((decimal)exportCount / (decimal)journalCollection.Count) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

				xtw.WriteStartElement("PAW_PayrollEntry");
				xtw.WriteAttributeString("xsi:type", "paw:payrollentry");

                // From here on, the element layout is the same as SaveAll's writer, element for
                // element and in the same order.
                if (val.EmployeeID.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeID");
                    xtw.WriteAttributeString("xsi:type", "paw:id");
                    xtw.WriteString(val.EmployeeID);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeName");
                    xtw.WriteString(val.EmployeeName);
                    xtw.WriteEndElement();
                }

				if (val.ReferenceNumber.Length > 0)
				{
					xtw.WriteStartElement("CheckNumber");
					xtw.WriteString(val.ReferenceNumber);
					xtw.WriteEndElement();
				}

				if (val.Date.Length > 0)
				{
					xtw.WriteStartElement("Date");
					xtw.WriteAttributeString("xsi:type", "paw:date");
					xtw.WriteString(val.Date);
					xtw.WriteEndElement();
				}

				// As in SaveAll, CashAccount and PayPeriodEnd are written even when empty.
				xtw.WriteStartElement("CashAccount");
                xtw.WriteAttributeString("xsi:type", "paw:id");
				xtw.WriteString(val.CashAccount);
				xtw.WriteEndElement();

				// CashAmount 2500.00m is written as "2500.00", with no thousands separator.
				xtw.WriteStartElement("CashAmount");
				xtw.WriteString(val.CashAmount.ToString(CultureInfo.InvariantCulture));
				xtw.WriteEndElement();

                xtw.WriteStartElement("PayPeriodEnd");
                xtw.WriteAttributeString("xsi:type", "paw:date");
                xtw.WriteString(val.PayPeriodEndDate);
                xtw.WriteEndElement();

                xtw.WriteStartElement("WeeksInPayPeriod");
                xtw.WriteString(val.WeeksInPayPeriod.ToString());
                xtw.WriteEndElement();

                // All twenty pay levels are written whether or not the exported file held them. A
                // level missing from the export therefore appears here as "0.00".
                xtw.WriteStartElement("Hours1Salary1Amount");
                xtw.WriteString(val.PayLevel01Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours2Salary2Amount");
                xtw.WriteString(val.PayLevel02Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours3Salary3Amount");
                xtw.WriteString(val.PayLevel03Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours4Salary4Amount");
                xtw.WriteString(val.PayLevel04Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours5Salary5Amount");
                xtw.WriteString(val.PayLevel05Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours6Salary6Amount");
                xtw.WriteString(val.PayLevel06Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours7Salary7Amount");
                xtw.WriteString(val.PayLevel07Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours8Salary8Amount");
                xtw.WriteString(val.PayLevel08Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours9Salary9Amount");
                xtw.WriteString(val.PayLevel09Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours10Salary10Amount");
                xtw.WriteString(val.PayLevel10Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours11Salary11Amount");
                xtw.WriteString(val.PayLevel11Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours12Salary12Amount");
                xtw.WriteString(val.PayLevel12Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours13Salary13Amount");
                xtw.WriteString(val.PayLevel13Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours14Salary14Amount");
                xtw.WriteString(val.PayLevel14Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours15Salary15Amount");
                xtw.WriteString(val.PayLevel15Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours16Salary16Amount");
                xtw.WriteString(val.PayLevel16Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours17Salary17Amount");
                xtw.WriteString(val.PayLevel17Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours18Salary18Amount");
                xtw.WriteString(val.PayLevel18Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours19Salary19Amount");
                xtw.WriteString(val.PayLevel19Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours20Salary20Amount");
                xtw.WriteString(val.PayLevel20Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                // The spelling must match the readers for the file to be read back.
                xtw.WriteStartElement("IsBeginnigBalanceTransaction");
                if (val.IsBeginningBalanceTransaction)
                {
                    xtw.WriteString("TRUE");
                }
                else
                {
                    xtw.WriteString("FALSE");
                }
                xtw.WriteEndElement();

                if (val.CashAccountDateClearedInBankReconciliation.Length > 0)
                {
                    xtw.WriteStartElement("CashAcntDateClearedInBankRec");
                    xtw.WriteAttributeString("xsi:type", "paw:date");
                    xtw.WriteString(val.CashAccountDateClearedInBankReconciliation);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeFirstName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeFirstName");
                    xtw.WriteString(val.EmployeeFirstName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeLastName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeLastName");
                    xtw.WriteString(val.EmployeeLastName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeMiddleInitial.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeMI");
                    xtw.WriteString(val.EmployeeMiddleInitial);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeSuffix.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeSuffix");
                    xtw.WriteString(val.EmployeeSuffix);
                    xtw.WriteEndElement();
                }

                // The pay method and both counts are written unconditionally as integer text.
                xtw.WriteStartElement("PayrollPayMethod");
                xtw.WriteString(val.PayrollPayMethod.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("NumberOfLaborDistributions");
                xtw.WriteString(val.NumberOfLaborDistributions.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Number_of_Distributions");
                xtw.WriteString(val.NumberOfDistributions.ToString());
                xtw.WriteEndElement();

                // Each row writes PayFieldNumber, PayFieldAmount, PayFieldMemoAmount,
                // JobPayFieldNumber, the hours, the labor burden fields and the reimbursable flag
                // every time. The account, job id and date fields are written only when non-empty.
                xtw.WriteStartElement("PayFields");
                // Rows are written in the order the parse added them, which is their order in the
                // exported file.
                for (Int32 i = 0; i < val.RowCollection.Count; i++)
                {
                    xtw.WriteStartElement("PayField");

                    xtw.WriteStartElement("PayFieldNumber");
                    xtw.WriteString(val.RowCollection[i].PayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].PayFieldAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldAccount);
                        xtw.WriteEndElement();
                    }

                    if (val.RowCollection[i].PayFieldExpenseAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldExpenseAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldExpenseAccount);
                        xtw.WriteEndElement();
                    }

                    xtw.WriteStartElement("PayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("PayFieldMemoAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldMemoAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].PayAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].PayAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    // The job pay field number is always written, even when it is 0.
                    xtw.WriteStartElement("JobPayFieldNumber");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].JobID.Length > 0)
                    {
                        xtw.WriteStartElement("JobID");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].JobID);
                        xtw.WriteEndElement();
                    }

                    xtw.WriteStartElement("JobPayFieldHours");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldHours.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("JobPayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("LaborBurdenPercent");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("LaborBurdenAmount");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("UsedForReimbursableExpense");
                    if (val.RowCollection[i].UsedForReimbursableExpense)
                    {
                        xtw.WriteString("TRUE");
                    }
                    else
                    {
                        xtw.WriteString("FALSE");
                    }
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayExpAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    // Closes one PayField. The readers add the row when they see this end tag.
                    xtw.WriteEndElement();
                }
                // Closes PayFields. An entry with no rows gets the short form `<PayFields />`.
                xtw.WriteEndElement();

				xtw.WriteEndElement();
			}

			// Closes the PAW_PayrollEntries root. With no entries, the root is written as an empty
			// element that carries only its namespace attributes.
			xtw.WriteEndElement();
			// Close flushes the writer and releases the file, so the check below and any later
			// reader can open it.
			xtw.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // An empty Information message follows the export, as at the end of Import.
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("TOPayrollCheck.Export(): END", Logger.LogType.Debug); }
			// The returned count is the number of entries whose closing tag was parsed. This is
			// the same number written to the file.
			return journalCollection.Count;
		}

        /// <summary>
        /// Imports a payroll check XML file from Sage 50 to a company
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
		public static void Import(TOPayrollCheckSettings settings, Logger logger)
		{
			// Import hands an existing `<Filename>.xml` to the COM importer. Nothing here opens or
			// validates the file first.
			if (logger != null) { logger.Log("TOPayrollCheck.Import(): START", Logger.LogType.Debug); }

			// A null settings object throws before any login is created.
			if (settings == null) { throw (new Exception("TOPayrollCheck.Import(): The TOPayrollCheckSettings object that was passed is null.")); }

			if (logger != null) { logger.Log("TOPayrollCheck.Import(): Importing payroll checks from " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Importing payroll checks...", Logger.LogType.Information); }
			if (logger != null) { logger.Log("Importing payroll check data into Sage 50...", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

			// The login sequence matches the other COM paths in this class, using the same
			// credentials from settings.
			Interop.LoginSelector peachtreeIELogin1 = new Interop.LoginSelector();

			Interop.Login login1 = (Interop.Login)peachtreeIELogin1.GetCurrentLoginObject();
			Interop.Application application1 = (Interop.Application)login1.GetApplication(settings.COMUserName, settings.COMPassword);
			// An importer on the payroll journal object accepts files written by Export or
			// WriteDataFile.
			Interop.Import import1 = (Interop.Import)application1.CreateImporter(Interop.PeachwIEObj.peachwIEObjPayrollJournal);

			// The field list matches the one in SaveAll and the export lists in content and order.
			import1.ClearImportFieldList();
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeID);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeName);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryCheckNo);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldDate);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccount);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAmount);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayPeriodEnd);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPayWeeks);
			import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs1);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs2);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs3);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs4);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs5);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs6);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs7);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs8);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs9);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs10);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs11);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs12);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs13);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs14);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs15);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs16);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs17);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs18);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs19);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayTypeHrs20);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAIsBeginningBalanceTransactionFlag);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPACashAccountDateClearedInBankReconciliation);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeFirstName);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeLastName);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeMiddleInitial);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAEmployeeSuffix);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayrollPayMethod);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPANumberOfLaborDistributions);
            // The pay field count field again marks where the row-level fields begin.
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldKeepPAEntryNumberOfPayFields);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldNumber);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAccount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldExpenseAccount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayFieldMemoAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAPayAccountDateClearedInBankReconciliation);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldNumber);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldJobID);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldHours);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAJobPayFieldAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenPercent);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPALaborBurdenAmount);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAUsedForReimbursableExpenseFlag);
            import1.AddToImportFieldList((Int32)Interop.PeachwIEField.peachwIEFieldPAExpenseAccountDateClearedInBankReconciliation);
			// The headers flag is set to 1, as in SaveAll.
			import1.SetFileIncludesHeadersFlag(1);
			// The plain `.xml` name is used here, not the "_import" file that SaveAll writes.
			import1.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
			import1.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeXML);
			// The import reads the plain `.xml` file, so whatever WriteDataFile or Export last
			// left at that path is what reaches the journal.
			import1.Import();

			// These messages run only after the import call returns. They report no count, because
			// this method never reads the records itself.
			if (logger != null) { logger.Log("TOPayrollCheck.Import(): Payroll check objects successfully imported to database.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Payroll checks successfully imported into Sage 50.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // DeleteScratchFile is not consulted here, so the file stays on disk after the import.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("", Logger.LogType.Information); }
            if (logger != null) { logger.Log("TOPayrollCheck.Import(): END", Logger.LogType.Debug); }
		}

        /// <summary>
        /// Reads a collection of payroll checks from an XML file
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
        /// <returns>TOPayrollCheckCollection - The journal collection from the file</returns>
		public static TOPayrollCheckCollection ReadDataFile(TOPayrollCheckSettings settings, Logger logger)
		{
			if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): START", Logger.LogType.Debug); }

			if (settings == null) { throw (new Exception("TOPayrollCheck.ReadDataFile(): The TOPayrollCheckSettings object that was passed is null.")); }

			// Returned as is. A file with no entries gives an empty collection.
			TOPayrollCheckCollection journalCollection = new TOPayrollCheckCollection();

            // The wait happens before the existence check, so a file still being written by
            // another step is not read half-finished.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // A missing file skips validation. The reader constructed below then fails when it
            // first reads.
            if (File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating payroll journal data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                Sage.IO.XML.XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

			if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

			if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }
			// The reading logic matches LoadAll and Export, so the same rules apply: commas
			// stripped, the misspelled flag name, and rows added only on their end tag.
			XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
			// External entities are not resolved.
			xtr.XmlResolver = null;
			// Used only for the per-record progress text. Unlike LoadAll, it does not appear in
			// the final message.
			Int32 loadCount = 0;

			while (xtr.Read())
			{
				if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_PayrollEntry")
				{
                    loadCount++;

					if (logger != null) { logger.Log("Loading payroll journal data file. Currently parsing record " + loadCount.ToString() + "...", Logger.LogType.Detail); }
					if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

					// Fields absent from an entry keep the constructor defaults, such as one week
					// and 0.00m amounts.
					TOPayrollCheck transaction = new TOPayrollCheck();

					// Separate `if` checks, as in LoadAll. A content read moves the reader past
					// the element's end tag.
					while (xtr.Read())
					{
						// These are the same element checks as in LoadAll, in the same order.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeID")
						{
							transaction.EmployeeID = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeName")
						{
                            transaction.EmployeeName = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CheckNumber")
						{
							transaction.ReferenceNumber = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Date")
						{
							transaction.Date = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAccount")
						{
							transaction.CashAccount = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAmount")
						{
							// Commas are removed before the invariant parse, so "3,000" gives
							// 3000.
							transaction.CashAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayPeriodEnd")
						{
							transaction.PayPeriodEndDate = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "WeeksInPayPeriod")
						{
							transaction.WeeksInPayPeriod = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours1Salary1Amount")
						{
							transaction.PayLevel01Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours2Salary2Amount")
						{
							transaction.PayLevel02Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours3Salary3Amount")
						{
							transaction.PayLevel03Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours4Salary4Amount")
						{
							transaction.PayLevel04Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours5Salary5Amount")
						{
							transaction.PayLevel05Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours6Salary6Amount")
						{
							transaction.PayLevel06Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours7Salary7Amount")
						{
							transaction.PayLevel07Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours8Salary8Amount")
						{
							transaction.PayLevel08Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours9Salary9Amount")
						{
							transaction.PayLevel09Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours10Salary10Amount")
						{
							transaction.PayLevel10Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours11Salary11Amount")
						{
							transaction.PayLevel11Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours12Salary12Amount")
						{
							transaction.PayLevel12Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours13Salary13Amount")
						{
							transaction.PayLevel13Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours14Salary14Amount")
						{
							transaction.PayLevel14Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours15Salary15Amount")
						{
							transaction.PayLevel15Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours16Salary16Amount")
						{
							transaction.PayLevel16Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours17Salary17Amount")
						{
							transaction.PayLevel17Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours18Salary18Amount")
						{
							transaction.PayLevel18Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours19Salary19Amount")
						{
							transaction.PayLevel19Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Hours20Salary20Amount")
						{
							transaction.PayLevel20Amount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
						}

						// The element name must match the writers' spelling exactly.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsBeginnigBalanceTransaction")
						{
							// Upper-casing before the comparison lets "True" count as true.
							if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
								transaction.IsBeginningBalanceTransaction = true;
							}
							else
							{
								transaction.IsBeginningBalanceTransaction = false;
							}
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CashAcntDateClearedInBankRec")
						{
							transaction.CashAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeFirstName")
						{
							transaction.EmployeeFirstName = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeLastName")
						{
							transaction.EmployeeLastName = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeMI")
						{
							transaction.EmployeeMiddleInitial = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "EmployeeSuffix")
						{
							transaction.EmployeeSuffix = xtr.ReadElementContentAsString();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayrollPayMethod")
						{
							transaction.PayrollPayMethod = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "NumberOfLaborDistributions")
						{
							transaction.NumberOfLaborDistributions = xtr.ReadElementContentAsInt();
						}

						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Distributions")
						{
							transaction.NumberOfDistributions = xtr.ReadElementContentAsInt();
						}

						// An empty `<PayFields />` adds no rows and is skipped by this test.
						if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFields" && !xtr.IsEmptyElement)
						{
							while (xtr.Read())
							{
								if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayField")
								{
									TOPayrollCheckRow thisRow = new TOPayrollCheckRow();

									// Reads one PayField's children until its end tag.
									while (xtr.Read())
									{
										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldNumber")
										{
											thisRow.PayFieldNumber = xtr.ReadElementContentAsInt();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAccount")
										{
											thisRow.PayFieldAccount = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldExpenseAccount")
										{
											thisRow.PayFieldExpenseAccount = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldAmount")
										{
											thisRow.PayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayFieldMemoAmount")
										{
											thisRow.PayFieldMemoAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayAcntDateClearedInBankRec")
										{
											thisRow.PayAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldNumber")
										{
											// JobPayFieldNumber must be integer text, for example
											// "0". Any other text throws and ends the read.
											thisRow.JobPayFieldNumber = xtr.ReadElementContentAsInt();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobID")
										{
											thisRow.JobID = xtr.ReadElementContentAsString();
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldHours")
										{
											thisRow.JobPayFieldHours = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "JobPayFieldAmount")
										{
											thisRow.JobPayFieldAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenPercent")
										{
											thisRow.LaborBurdenPercent = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "LaborBurdenAmount")
										{
											thisRow.LaborBurdenAmount = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
										}

										if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UsedForReimbursableExpense")
										{
											if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
												thisRow.UsedForReimbursableExpense = true;
											}
											else
											{
												thisRow.UsedForReimbursableExpense = false;
											}
										}

                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PayExpAcntDateClearedInBankRec")
                                        {
                                            thisRow.ExpenseAccountDateClearedInBankReconciliation = xtr.ReadElementContentAsString();
                                        }

                                        // A row is kept only when its PayField end tag is seen.
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayField")
										{
											transaction.RowCollection.Add(thisRow);
											break;
										}
									}
								}

								// Ends the PayFields loop, and control returns to the entry loop.
								if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PayFields")
								{
									break;
								}
							}
						}

						// The entry is added only on its end tag. Unlike the other readers,
						// loadCount is not reported in the final message here.
						if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_PayrollEntry")
						{
							journalCollection.Add(transaction);
							break;
						}
					}
				}
			}

			// The reader is closed before the final file check.
			xtr.Close();

			if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug); }
			// This Detail message gives no count, unlike the export paths.
			if (logger != null) { logger.Log("Payroll checks successfully loaded into memory.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("TOPayrollCheck.ReadDataFile(): END", Logger.LogType.Debug); }
			// Returns the checks in file order.
			return journalCollection;
		}

        /// <summary>
        /// Writes a collection of payroll checks to an XML file
        /// </summary>
        /// <param name="settings">TOPayrollCheckSettings - Contains information the software needs to connect to the company and export transactions</param>
        /// <param name="logger">Logger - Error handling class</param>
        /// <param name="journalCollection">TOPayrollCheckCollection - The journal collection that will be written to the file</param>
		public static void WriteDataFile(TOPayrollCheckSettings settings, Logger logger, TOPayrollCheckCollection journalCollection)
		{
			if (logger != null) { logger.Log("TOPayrollCheck.WriteDataFile(): START", Logger.LogType.Debug); }

			if (settings == null) { throw (new Exception("TOPayrollCheck.WriteDataFile(): The TOPayrollCheckSettings object that was passed is null.")); }
			// Null is rejected first, so the Count test below never runs on a null collection.
			if (journalCollection == null) { throw (new Exception("TOPayrollCheck.WriteDataFile(): The journal collection cannot be null.")); }
			// An empty collection is refused, so the file always holds at least one
			// PAW_PayrollEntry.
			if (journalCollection != null && journalCollection.Count < 1) { throw (new Exception("TOPayrollCheck.WriteDataFile(): The journal collection must contain at least one record.")); }

			if (logger != null) { logger.Log("TOPayrollCheck.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
			// Counts entries as they are written, for the progress messages.
			int exportCount = 0;
			// UTF-8 output replaces any existing file at this path.
			XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
			xtw.Formatting = Formatting.Indented;
			// The root element name and namespaces match SaveAll and Export's rewrite.
			xtw.WriteStartElement("PAW_PayrollEntries");
			// The prefixes declared here are used by every `xsi:type` attribute below.
			xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
			xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
			xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

			// Entries are written in collection order.
			foreach(TOPayrollCheck val in journalCollection)
			{
				exportCount++;

                if (logger != null) { logger.Log("Writing data for payroll journal " + exportCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...", Logger.LogType.Detail); }

                if (logger != null)
                {
                    // Integer percent by truncation. For example, 2 of 3 gives 66, and the last
                    // record gives 100.
                    Int32 percentDone = (Int32)(((decimal)exportCount / (decimal)journalCollection.Count) * 100);
                    logger.Log(percentDone.ToString(), Logger.LogType.Percentage);
                }

				xtw.WriteStartElement("PAW_PayrollEntry");
				xtw.WriteAttributeString("xsi:type", "paw:payrollentry");

                // Optional text fields are skipped when empty, as in the other writers.
                if (val.EmployeeID.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeID");
                    xtw.WriteAttributeString("xsi:type", "paw:id");
                    xtw.WriteString(val.EmployeeID);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeName");
                    xtw.WriteString(val.EmployeeName);
                    xtw.WriteEndElement();
                }

				if (val.ReferenceNumber.Length > 0)
				{
					xtw.WriteStartElement("CheckNumber");
					xtw.WriteString(val.ReferenceNumber);
					xtw.WriteEndElement();
				}

				if (val.Date.Length > 0)
				{
					xtw.WriteStartElement("Date");
					xtw.WriteAttributeString("xsi:type", "paw:date");
					xtw.WriteString(val.Date);
					xtw.WriteEndElement();
				}

				// CashAccount is always written, even when its value is empty.
				xtw.WriteStartElement("CashAccount");
                xtw.WriteAttributeString("xsi:type", "paw:id");
				xtw.WriteString(val.CashAccount);
				xtw.WriteEndElement();

				xtw.WriteStartElement("CashAmount");
				xtw.WriteString(val.CashAmount.ToString(CultureInfo.InvariantCulture));
				xtw.WriteEndElement();

                xtw.WriteStartElement("PayPeriodEnd");
                xtw.WriteAttributeString("xsi:type", "paw:date");
                xtw.WriteString(val.PayPeriodEndDate);
                xtw.WriteEndElement();

                // The week count is written as plain integer text.
                xtw.WriteStartElement("WeeksInPayPeriod");
                xtw.WriteString(val.WeeksInPayPeriod.ToString());
                xtw.WriteEndElement();

                // Pay levels are written in order from 1 to 20.
                xtw.WriteStartElement("Hours1Salary1Amount");
                xtw.WriteString(val.PayLevel01Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours2Salary2Amount");
                xtw.WriteString(val.PayLevel02Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours3Salary3Amount");
                xtw.WriteString(val.PayLevel03Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours4Salary4Amount");
                xtw.WriteString(val.PayLevel04Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours5Salary5Amount");
                xtw.WriteString(val.PayLevel05Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours6Salary6Amount");
                xtw.WriteString(val.PayLevel06Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours7Salary7Amount");
                xtw.WriteString(val.PayLevel07Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours8Salary8Amount");
                xtw.WriteString(val.PayLevel08Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours9Salary9Amount");
                xtw.WriteString(val.PayLevel09Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours10Salary10Amount");
                xtw.WriteString(val.PayLevel10Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours11Salary11Amount");
                xtw.WriteString(val.PayLevel11Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours12Salary12Amount");
                xtw.WriteString(val.PayLevel12Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours13Salary13Amount");
                xtw.WriteString(val.PayLevel13Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours14Salary14Amount");
                xtw.WriteString(val.PayLevel14Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours15Salary15Amount");
                xtw.WriteString(val.PayLevel15Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours16Salary16Amount");
                xtw.WriteString(val.PayLevel16Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours17Salary17Amount");
                xtw.WriteString(val.PayLevel17Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours18Salary18Amount");
                xtw.WriteString(val.PayLevel18Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours19Salary19Amount");
                xtw.WriteString(val.PayLevel19Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Hours20Salary20Amount");
                xtw.WriteString(val.PayLevel20Amount.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                // The spelling must match the readers.
                xtw.WriteStartElement("IsBeginnigBalanceTransaction");
                if (val.IsBeginningBalanceTransaction)
                {
                    xtw.WriteString("TRUE");
                }
                else
                {
                    xtw.WriteString("FALSE");
                }
                xtw.WriteEndElement();

                if (val.CashAccountDateClearedInBankReconciliation.Length > 0)
                {
                    xtw.WriteStartElement("CashAcntDateClearedInBankRec");
                    xtw.WriteAttributeString("xsi:type", "paw:date");
                    xtw.WriteString(val.CashAccountDateClearedInBankReconciliation);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeFirstName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeFirstName");
                    xtw.WriteString(val.EmployeeFirstName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeLastName.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeLastName");
                    xtw.WriteString(val.EmployeeLastName);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeMiddleInitial.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeMI");
                    xtw.WriteString(val.EmployeeMiddleInitial);
                    xtw.WriteEndElement();
                }

                if (val.EmployeeSuffix.Length > 0)
                {
                    xtw.WriteStartElement("EmployeeSuffix");
                    xtw.WriteString(val.EmployeeSuffix);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("PayrollPayMethod");
                xtw.WriteString(val.PayrollPayMethod.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("NumberOfLaborDistributions");
                xtw.WriteString(val.NumberOfLaborDistributions.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Number_of_Distributions");
                xtw.WriteString(val.NumberOfDistributions.ToString());
                xtw.WriteEndElement();

                // PayFields is always opened, even for a check with no rows.
                xtw.WriteStartElement("PayFields");
                for (Int32 i = 0; i < val.RowCollection.Count; i++)
                {
                    xtw.WriteStartElement("PayField");

                    xtw.WriteStartElement("PayFieldNumber");
                    xtw.WriteString(val.RowCollection[i].PayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].PayFieldAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldAccount);
                        xtw.WriteEndElement();
                    }

                    if (val.RowCollection[i].PayFieldExpenseAccount.Length > 0)
                    {
                        xtw.WriteStartElement("PayFieldExpenseAccount");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].PayFieldExpenseAccount);
                        xtw.WriteEndElement();
                    }

                    // Amounts keep their decimal scale on output.
                    xtw.WriteStartElement("PayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("PayFieldMemoAmount");
                    xtw.WriteString(val.RowCollection[i].PayFieldMemoAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].PayAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].PayAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    xtw.WriteStartElement("JobPayFieldNumber");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldNumber.ToString());
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].JobID.Length > 0)
                    {
                        xtw.WriteStartElement("JobID");
                        xtw.WriteAttributeString("xsi:type", "paw:id");
                        xtw.WriteString(val.RowCollection[i].JobID);
                        xtw.WriteEndElement();
                    }

                    xtw.WriteStartElement("JobPayFieldHours");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldHours.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("JobPayFieldAmount");
                    xtw.WriteString(val.RowCollection[i].JobPayFieldAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("LaborBurdenPercent");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenPercent.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("LaborBurdenAmount");
                    xtw.WriteString(val.RowCollection[i].LaborBurdenAmount.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("UsedForReimbursableExpense");
                    if (val.RowCollection[i].UsedForReimbursableExpense)
                    {
                        xtw.WriteString("TRUE");
                    }
                    else
                    {
                        xtw.WriteString("FALSE");
                    }
                    xtw.WriteEndElement();

                    if (val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation.Length > 0)
                    {
                        xtw.WriteStartElement("PayExpAcntDateClearedInBankRec");
                        xtw.WriteAttributeString("xsi:type", "paw:date");
                        xtw.WriteString(val.RowCollection[i].ExpenseAccountDateClearedInBankReconciliation);
                        xtw.WriteEndElement();
                    }

                    // Closes the PayField.
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();

				xtw.WriteEndElement();
			}

			// Closes the root. The file then holds every entry from the collection.
			xtw.WriteEndElement();
			// Closing flushes the writer and releases the file before anything waits on it.
			xtw.Close();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

			if (logger != null) { logger.Log("TOPayrollCheck.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug); }
			if (logger != null) { logger.Log("Payroll checks successfully written to data file.", Logger.LogType.Detail); }
			if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            if (logger != null) { logger.Log("TOPayrollCheck.WriteDataFile(): END", Logger.LogType.Debug); }
		}

        #endregion
    }
}
