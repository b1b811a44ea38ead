/*
 * Holds one employee record as plain settable properties and checks the column count of an
 * employee CSV file. The constructor fills four child collections with fixed numbers of blank
 * entries: 20 pay info rows, 4 direct deposit accounts, 40 employee fields and 40 company fields.
 * Each field entry gets the same AdjustmentCode literal. ValidateCSVFile is static and needs no
 * instance. It loads the extra CSV employee fields from the given settings and returns the result
 * of ValidateColumnCount on them. Every string setter trims its input. Scalar properties keep
 * their values as given, with no range or format checks.
 */
using System;
using System.IO.Ports;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public partial class BOEmployee
	{
		/// <summary>
		/// Field initializers run before this body, so each collection already exists and starts
		/// empty when the loops add to it. Afterwards any index from 0 up to the loop count minus
		/// one can be read without a bounds error.
		/// </summary>
		public BOEmployee()
		{
			// Initialize the child collections.

			for (int i =0; i<20; i++)
			{
				this._employeePayInfoList.Add(new BOEmployeePayInfo());
			}

			// Adds 4 blank direct deposit accounts, at indices 0 to 3.
			for (int i =0; i<4; i++)
			{
				this._employeeDirectDepositAccountList.Add(new BOEmployeeDirectDepositAccount());
			}

			// Creates 40 employee field entries, and each one gets its AdjustmentCode set before
			// it is added. The collection therefore never holds an entry that still carries its
			// default code.
			for (int i =0; i<40; i++)
			{
				BOEmployeeField boEE = new BOEmployeeField();				
				// Each entry receives its own assignment of this one literal, so all 40 entries
				// start with identical codes.
				boEE.AdjustmentCode = "0x00000000000000000000000000000000000000000000000000000000000000000000000000000000";					
				this._employeeFields.Add(boEE);
			}

			// Builds the company fields the same way as the employee fields above: 40 entries,
			// each with the same AdjustmentCode literal.
			for (int i =0; i<40; i++)
			{
				BOCompanyField boField = new BOCompanyField();				
				boField.AdjustmentCode = "0x00000000000000000000000000000000000000000000000000000000000000000000000000000000";	
				this._companyFields.Add(boField);
			}
			
			// End: Initialize the child collections.

		}

		/// <summary>
		/// A null logger is allowed, and only the two debug lines are skipped. Settings are
		/// required. The method returns true or false from the column check and throws only for
		/// null settings or for whatever the load or check throws.
		/// </summary>
		public static bool ValidateCSVFile(BOEmployeeSettings settings, Logger logger)
		{
			// Every log call is guarded like this one, so callers can pass null when they do not
			// want tracing.
			if (logger != null)
			{
				logger.Log("BOEmployee.ValidateCSVFile(): START", Sage.Privolia.ManagedCOM.Logger.LogType.Debug);
			}

			// The check runs before any file work, so a null argument fails fast with a plain
			// Exception, not ArgumentNullException. Callers that catch by type must catch
			// Exception.
			if (settings == null)
			{
				throw new Exception("BOEmployee.ValidateCSVFile(): The BOEmployeeSettings object that was passed is null.");
			}
		
			// Loading and validating happen in one expression, and the loaded fields are not kept.
			// A second call loads the file again. The two numbers are passed through exactly as
			// given.
			bool fileIsValid = LoadAdditionalCSVEmployeeFields(settings, logger).ValidateColumnCount(19, 20);
			
			// Only reached when the load and the check return normally. If either throws, the END
			// line is never logged.
			if (logger != null)
			{
				logger.Log("BOEmployee.ValidateCSVFile(): END", Sage.Privolia.ManagedCOM.Logger.LogType.Debug);
			}
			// Returns the column check result unchanged, with no further checks layered on top.
			return fileIsValid;
		}

		#region proxies

		#region BOEmployee Proxies		

		/// <summary>
		/// String fields start as an empty string. The setter calls Trim on its value, so assigning
		/// null throws NullReferenceException before the field changes. As a result these string
		/// properties never hold null.
		/// </summary>
		private string _employeeID = "";
		public string EmployeeID
		{
			get { return this._employeeID; }
			// Leading and trailing whitespace is stripped on the way in, so " E100 " is stored and
			// read back as "E100". Inner spaces stay.
			set { this._employeeID = value.Trim(); }
		}

		private bool _isSalesRep = false;
		public bool IsSalesRep
		{
			get { return this._isSalesRep; }
			set { this._isSalesRep = value; }
		}

		/// <summary>
		/// Unlike the other flags in this class, IsEmployee starts as true. A new record counts as
		/// an employee until a caller sets this to false.
		/// </summary>
		private bool _isEmployee = true;
		public bool IsEmployee
		{
			get { return this._isEmployee; }
			set { this._isEmployee = value; }
		}

		private bool _inactive = false;
		public bool Inactive
		{
			get { return this._inactive; }
			set { this._inactive = value; }
		}

		private string _employeeAddressLine1 = "";
		public string EmployeeAddressLine1
		{
			get { return this._employeeAddressLine1; }
			// Address parts are stored separately and trimmed one by one. Nothing joins or checks
			// them against each other, so City and Zip can disagree without any error.
			set { this._employeeAddressLine1 = value.Trim(); }
		}

		private string _employeeAddressLine2 = "";
		public string EmployeeAddressLine2
		{
			get { return this._employeeAddressLine2; }
			set { this._employeeAddressLine2 = value.Trim(); }
		}

		private string _employeeAddressCity = "";
		public string EmployeeAddressCity
		{
			get { return this._employeeAddressCity; }
			set { this._employeeAddressCity = value.Trim(); }
		}

		private string _employeeAddressState = "";
		public string EmployeeAddressState
		{
			get { return this._employeeAddressState; }
			set { this._employeeAddressState = value.Trim(); }
		}

		private string _employeeAddressZip = "";
		public string EmployeeAddressZip
		{
			get { return this._employeeAddressZip; }
			set { this._employeeAddressZip = value.Trim(); }
		}

		private string _employeeCountry = "";
		public string EmployeeCountry
		{
			get { return this._employeeCountry; }
			set { this._employeeCountry = value.Trim(); }
		}
		
		private string _employeeSSN = "";
		public string EmployeeSSN
		{
			get { return this._employeeSSN; }
			set { this._employeeSSN = value.Trim(); }
		}

		private string _employeeType = "";
		public string EmployeeType
		{
			get { return this._employeeType; }
			set { this._employeeType = value.Trim(); }
		}

		private string _homePhone = "";
		public string HomePhone
		{
			get { return this._homePhone; }
			set { this._homePhone = value.Trim(); }
		}

		private string _emailAddress = "";
		public string EmailAddress
		{
			get { return this._emailAddress; }
			set { this._emailAddress = value.Trim(); }
		}

		/// <summary>
		/// Filing status and allowances are stored as plain integers that default to 0. Any int is
		/// accepted, including negative numbers.
		/// </summary>
		private int _federalFilingStatus = 0;
		public int FederalFilingStatus
		{
			get { return this._federalFilingStatus; }
			set { this._federalFilingStatus = value; }
		}

		private int _federalAllowances = 0;
		public int FederalAllowances
		{
			get { return this._federalAllowances; }
			set { this._federalAllowances = value; }
		}

		/// <summary>
		/// Withholding amounts are decimals that default to 0.00M and take any value, including
		/// negative amounts. Nothing rounds them to two places.
		/// </summary>
		private decimal _additionalFederalWithholdings = 0.00M;
		public decimal AdditionalFederalWithholdings
		{
			get { return this._additionalFederalWithholdings; }
			set { this._additionalFederalWithholdings = value; }
		}

		private int _stateFilingStatus = 0;
		public int StateFilingStatus
		{
			get { return this._stateFilingStatus; }
			set { this._stateFilingStatus = value; }
		}

		private int _stateAllowances = 0;
		public int StateAllowances
		{
			get { return this._stateAllowances; }
			set { this._stateAllowances = value; }
		}

		private decimal _additionalStateWithholdings = 0.00M;
		public decimal AdditionalStateWithholdings
		{
			get { return this._additionalStateWithholdings; }
			set { this._additionalStateWithholdings = value; }
		}

		private string _stateOfResidence = "";
		public string StateOfResidence
		{
			get { return this._stateOfResidence; }
			set { this._stateOfResidence = value.Trim(); }
		}

		private int _localFilingStatus = 0;
		public int LocalFilingStatus
		{
			get { return this._localFilingStatus; }
			set { this._localFilingStatus = value; }
		}

		private int _localAllowances = 0;
		public int LocalAllowances
		{
			get { return this._localAllowances; }
			set { this._localAllowances = value; }
		}

		private decimal _additionalLocalWithholdings = 0.00M;
		public decimal AdditionalLocalWithholdings
		{
			get { return this._additionalLocalWithholdings; }
			set { this._additionalLocalWithholdings = value; }
		}

		private string _localityOfResidence = "";
		public string LocalityOfResidence
		{
			get { return this._localityOfResidence; }
			set { this._localityOfResidence = value.Trim(); }
		}

		private int _special1Allowances = 0;
		public int Special1Allowances
		{
			get { return this._special1Allowances; }
			set { this._special1Allowances = value; }
		}

		private int _special2Allowances = 0;
		public int Special2Allowances
		{
			get { return this._special2Allowances; }
			set { this._special2Allowances = value; }
		}

		/// <summary>
		/// Percentages are stored exactly as assigned. Nothing here decides whether 5 or 0.05 means
		/// five percent, and nothing limits the range.
		/// </summary>
		private decimal _k401Percentage = 0.00M;
		public decimal K401Percentage
		{
			get { return this._k401Percentage; }
			set { this._k401Percentage = value; }
		}

		private decimal _special1AdditionalWithholdings = 0.00M;
		public decimal Special1AdditionalWithholdings
		{
			get { return this._special1AdditionalWithholdings; }
			set { this._special1AdditionalWithholdings = value; }
		}

		private decimal _special2AdditionalWithholdings = 0.00M;
		public decimal Special2AdditionalWithholdings
		{
			get { return this._special2AdditionalWithholdings; }
			set { this._special2AdditionalWithholdings = value; }
		}

		/// <summary>
		/// Dates are kept as trimmed strings and are never parsed. Any text, including an empty
		/// string, is accepted and returned unchanged.
		/// </summary>
		private string _dateHired = "";
		public string DateHired
		{
			get { return this._dateHired; }
			set { this._dateHired = value.Trim(); }
		}

		private string _dateTerminated = "";
		public string DateTerminated
		{
			get { return this._dateTerminated; }
			set { this._dateTerminated = value.Trim(); }
		}

		private string _employeeFirstName = "";
		public string EmployeeFirstName
		{
			get { return this._employeeFirstName; }
			set { this._employeeFirstName = value.Trim(); }
		}

		private string _employeeLastName = "";
		public string EmployeeLastName
		{
			get { return this._employeeLastName; }
			set { this._employeeLastName = value.Trim(); }
		}

		private string _employeeMiddleInitial = "";
		public string EmployeeMiddleInitial
		{
			get { return this._employeeMiddleInitial; }
			set { this._employeeMiddleInitial = value.Trim(); }
		}

		/// <summary>
		/// This field has no initializer and relies on the bool default of false, as
		/// StatutoryEmployee does.
		/// </summary>
		private bool _retirementPlan;
		public bool RetirementPlan
		{
			get { return this._retirementPlan; }
			set { this._retirementPlan = value; }
		}

		private bool _statutoryEmployee;
		public bool StatutoryEmployee
		{
			get { return this._statutoryEmployee; }
			set { this._statutoryEmployee = value;  }
		}

		/// <summary>
		/// The five custom fields are free text with the same trim-on-set rule. Nothing limits
		/// their length.
		/// </summary>
		private string _customField1 = "";
		public string CustomField1
		{
			get { return this._customField1; }
			set { this._customField1 = value.Trim(); }
		}

		private string _customField2 = "";
		public string CustomField2
		{
			get { return this._customField2; }
			set { this._customField2 = value.Trim(); }
		}

		private string _customField3 = "";
		public string CustomField3
		{
			get { return this._customField3; }
			set { this._customField3 = value.Trim(); }
		}

		private string _customField4 = "";
		public string CustomField4
		{
			get { return this._customField4; }
			set { this._customField4 = value.Trim(); }
		}

		private string _customField5 = "";
		public string CustomField5
		{
			get { return this._customField5; }
			set { this._customField5 = value.Trim(); }
		}

		/// <summary>
		/// PayMethod and PayFrequency have no initializer, so both default to 0, like the
		/// explicitly zeroed int fields.
		/// </summary>
		private int _payMethod;
		public int PayMethod
		{
			get { return this._payMethod; }
            set { this._payMethod = value; }
		}

		private int _payFrequency;
		public int PayFrequency
		{
			get { return this._payFrequency; }
            set { this._payFrequency = value; }
		}

		private decimal _hoursPerPayPeriod = 0.00M;
		public decimal HoursPerPayPeriod
		{
			get { return this._hoursPerPayPeriod; }
			set { this._hoursPerPayPeriod = value; }
		}

		private decimal _hourlyBillingRate = 0.00M;
		public decimal HourlyBillingRate
		{
			get { return this._hourlyBillingRate; }
			set { this._hourlyBillingRate = value; }
		}

		/// <summary>
		/// The setter replaces the whole collection. The 20 entries added by the constructor are
		/// lost, and null is accepted here because this setter does not trim.
		/// </summary>
		private BOEmployeePayInfoCollection _employeePayInfoList = new BOEmployeePayInfoCollection();
		public BOEmployeePayInfoCollection EmployeePayInfoList
		{
			get { return this._employeePayInfoList; }
            set { this._employeePayInfoList = value; }
		}

		private string _employeeGUID = "";
		public string EmployeeGUID
		{
			get { return this._employeeGUID; }
			set { this._employeeGUID = value.Trim(); }
		}

		/// <summary>
		/// The same replacement rule applies: assigning a new collection drops the 4
		/// constructor-made accounts, and null is stored without complaint.
		/// </summary>
		private BOEmployeeDirectDepositAccountCollection _employeeDirectDepositAccountList = new BOEmployeeDirectDepositAccountCollection();
		public BOEmployeeDirectDepositAccountCollection EmployeeDirectDepositAccountList
		{
			get { return this._employeeDirectDepositAccountList; }
            set { this._employeeDirectDepositAccountList = value; }
		}

		private string _dateOfRaise = "";
		public string DateOfRaise
		{
			get { return this._dateOfRaise; }
			set { this._dateOfRaise = value.Trim(); }
		}

		/// <summary>
		/// The index is not checked against EmployeePayInfoList. A value of 25 is stored even
		/// though the constructor creates only indices 0 to 19.
		/// </summary>
		private int _applicableRateIndex = 0;
		public int ApplicableRateIndex
		{
			get { return this._applicableRateIndex; }
			set { this._applicableRateIndex = value; }
		}

		/// <summary>
		/// BaseAmount, RaiseAmount and RaisePercentage are independent fields. Setting one never
		/// recalculates the others, so a base of 100 and a raise amount of 10 leave RaisePercentage
		/// at whatever was last assigned.
		/// </summary>
		private decimal _baseAmount = 0.00M;
		public decimal BaseAmount
		{
			get { return this._baseAmount; }
			set { this._baseAmount = value; }
		}

		private decimal _raiseAmount = 0.00M;
		public decimal RaiseAmount
		{
			get { return this._raiseAmount; }
			set { this._raiseAmount = value; }
		}

		private decimal _raisePercentage = 0.00M;
		public decimal RaisePercentage
		{
			get { return this._raisePercentage; }
			set { this._raisePercentage = value; }
		}

		private string _raiseNotes = "";
		public string RaiseNotes
		{
			get { return this._raiseNotes; }
			set { this._raiseNotes = value.Trim(); }
		}

		private string _applicableRateName = "";
		public string ApplicableRateName
		{
			get { return this._applicableRateName; }
			set { this._applicableRateName = value.Trim(); }
		}

		private string _dateLastRaise = "";
		public string DateLastRaise
		{
			get { return this._dateLastRaise; }
			set { this._dateLastRaise = value.Trim(); }
		}

		private string _employeeSuffix = "";
		public string EmployeeSuffix
		{
			get { return this._employeeSuffix; }
			set { this._employeeSuffix = value.Trim(); }
		}

		private string _dateOfBirth = "";
		public string DateOfBirth
		{
			get { return this._dateOfBirth; }
			set { this._dateOfBirth = value.Trim(); }
		}

		private string _dateRehired = "";
		public string DateRehired
		{
			get { return this._dateRehired; }
			set { this._dateRehired = value.Trim(); }
		}

		/// <summary>
		/// Gender starts at 1, while the other coded integers in this class start at 0. Code that
		/// treats 0 as unset will not see a new record as unset here.
		/// </summary>
		private int _gender = 1;
		public int Gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}

		private bool _healthInsuranceEligible = false;
		public bool HealthInsuranceEligible
		{
			get { return this._healthInsuranceEligible; }
			set { this._healthInsuranceEligible = value; }
		}

		/// <summary>
		/// Stored as given with a default of false. Nothing ties it to EmailAddress or
		/// EmailAddress2 being filled in.
		/// </summary>
		private bool _receivesElectronicW2 = false;
		public bool ReceivesElectronicW2
		{
			get { return this._receivesElectronicW2; }
			set { this._receivesElectronicW2 = value; }
		}

		private decimal _annualVacationHoursGiven = 0.00M;
		public decimal AnnualVacationHoursGiven
		{
			get { return this._annualVacationHoursGiven; }
			set { this._annualVacationHoursGiven = value; }
		}

		/// <summary>
		/// The ReceivedOn values are integer codes that default to 0. The matching hours and
		/// maximums are separate decimals, and nothing compares them.
		/// </summary>
		private int _vacationHoursReceivedOn = 0;
		public int VacationHoursReceivedOn
		{
			get { return this._vacationHoursReceivedOn; }
			set { this._vacationHoursReceivedOn = value; }
		}

		private decimal _vacationHoursMaximum = 0.00M;
		public decimal VacationHoursMaximum
		{
			get { return this._vacationHoursMaximum; }
			set { this._vacationHoursMaximum = value; }
		}

		private decimal _annualSickHoursGiven = 0.00M;
		public decimal AnnualSickHoursGiven
		{
			get { return this._annualSickHoursGiven; }
			set { this._annualSickHoursGiven = value; }
		}

		private int _sickHoursReceivedOn = 0;
		public int SickHoursReceivedOn
		{
			get { return this._sickHoursReceivedOn; }
			set { this._sickHoursReceivedOn = value; }
		}

		private decimal _sickHoursMaximum = 0.00M;
		public decimal SickHoursMaximum
		{
			get { return this._sickHoursMaximum; }
			set { this._sickHoursMaximum = value; }
		}

		/// <summary>
		/// The three FSA amounts default to 0.00M. DependentFSAStatus is a separate integer code
		/// that does not change when DependentFSAAmount changes.
		/// </summary>
		private decimal _medicalFSAAmount = 0.00M;
		public decimal MedicalFSAAmount
		{
			get { return this._medicalFSAAmount; }
			set { this._medicalFSAAmount = value; }
		}

		private decimal _dependentFSAAmount = 0.00M;
		public decimal DependentFSAAmount
		{
			get { return this._dependentFSAAmount; }
			set { this._dependentFSAAmount = value; }
		}

		private int _dependentFSAStatus = 0;
		public int DependentFSAStatus
		{
			get { return this._dependentFSAStatus; }
			set { this._dependentFSAStatus = value; }
		}

		private decimal _adoptionFSAAmount = 0.00M;
		public decimal AdoptionFSAAmount
		{
			get { return this._adoptionFSAAmount; }
			set { this._adoptionFSAAmount = value; }
		}

		/// <summary>
		/// The field name keeps its upper-case prefix as written, and the value is stored without
		/// checks like the other plan percentages.
		/// </summary>
		private decimal _SIMPLEPercentage = 0.00M;
		public decimal SIMPLEPercentage
		{
			get { return this._SIMPLEPercentage; }
			set { this._SIMPLEPercentage = value; }
		}

		private decimal _rothK401Percentage = 0.00M;
		public decimal RothK401Percentage
		{
			get { return this._rothK401Percentage; }
			set { this._rothK401Percentage = value; }
		}

		private decimal _rothIRAPercentage = 0.00M;
		public decimal RothIRAPercentage
		{
			get { return this._rothIRAPercentage; }
			set { this._rothIRAPercentage = value; }
		}

		private decimal _IRAPercentage = 0.00M;
		public decimal IRAPercentage
		{
			get { return this._IRAPercentage; }
			set { this._IRAPercentage = value; }
		}

		private decimal _b403Percentage = 0.00M;
		public decimal B403Percentage
		{
			get { return this._b403Percentage; }
			set { this._b403Percentage = value; }
		}

		private decimal _rothB403Percentage = 0.00M;
		public decimal RothB403Percentage
		{
			get { return this._rothB403Percentage; }
			set { this._rothB403Percentage = value; }
		}

		private decimal _b457Percentage = 0.00M;
		public decimal B457Percentage
		{
			get { return this._b457Percentage; }
			set { this._b457Percentage = value; }
		}

		private decimal _k408Percentage = 0.00M;
		public decimal K408Percentage
		{
			get { return this._k408Percentage; }
			set { this._k408Percentage = value; }
		}

		/// <summary>
		/// The catch-up flags are independent of their matching percentage fields. Turning one on
		/// while its percentage is 0 is accepted.
		/// </summary>
		private bool _k401CatchUp = false;
		public bool K401CatchUp
		{
			get { return this._k401CatchUp; }
			set { this._k401CatchUp = value; }
		}

		private bool _SIMPLECatchUp = false;
		public bool SIMPLECatchUp
		{
			get { return this._SIMPLECatchUp; }
			set { this._SIMPLECatchUp = value; }
		}

		private bool _rothK401CatchUp = false;
		public bool RothK401CatchUp
		{
			get { return this._rothK401CatchUp; }
			set { this._rothK401CatchUp = value; }
		}

		private bool _rothIRACatchUp = false;
		public bool RothIRACatchUp
		{
			get { return this._rothIRACatchUp; }
			set { this._rothIRACatchUp = value; }
		}

		private bool _IRACatchUp = false;
		public bool IRACatchUp
		{
			get { return this._IRACatchUp; }
			set { this._IRACatchUp = value; }
		}

		private bool _b403CatchUp = false;
		public bool B403CatchUp
		{
			get { return this._b403CatchUp; }
			set { this._b403CatchUp = value; }
		}

		private bool _rothB403CatchUp = false;
		public bool RothB403CatchUp
		{
			get { return this._rothB403CatchUp; }
			set { this._rothB403CatchUp = value; }
		}

		private bool _b457CatchUp = false;
		public bool B457CatchUp
		{
			get { return this._b457CatchUp; }
			set { this._b457CatchUp = value; }
		}

		private bool _k408CatchUp = false;
		public bool K408CatchUp
		{
			get { return this._k408CatchUp; }
			set { this._k408CatchUp = value; }
		}

		/// <summary>
		/// The contact strings follow the trim-on-set rule. Neither phone numbers nor email
		/// addresses are checked for format.
		/// </summary>
		private string _nickName = "";
		public string NickName
		{
			get { return this._nickName; }
			set { this._nickName = value.Trim(); }
		}

		private string _workPhone = "";
		public string WorkPhone
		{
			get { return this._workPhone; }
			set { this._workPhone = value.Trim(); }
		}

		private string _mobilePhone = "";
		public string MobilePhone
		{
			get { return this._mobilePhone; }
			set { this._mobilePhone = value.Trim(); }
		}

		private string _emailAddress2 = "";
		public string EmailAddress2
		{
			get { return this._emailAddress2; }
			set { this._emailAddress2 = value.Trim(); }
		}

		/// <summary>
		/// EthnicOrigin and MaritalStatus are unchecked integer codes that default to 0.
		/// </summary>
		private int _ethnicOrigin = 0;
		public int EthnicOrigin
		{
			get { return this._ethnicOrigin; }
			set { this._ethnicOrigin = value; }
		}

		private int _maritalStatus = 0;
		public int MaritalStatus
		{
			get { return this._maritalStatus; }
			set { this._maritalStatus = value; }
		}

		/// <summary>
		/// The four emergency contact values are separate strings. Filling in a name does not
		/// require a phone number.
		/// </summary>
		private string _emergencyContactName = "";
		public string EmergencyContactName
		{
			get { return this._emergencyContactName; }
			set { this._emergencyContactName = value.Trim(); }
		}

		private string _emergencyContactRelationship = "";
		public string EmergencyContactRelationship
		{
			get { return this._emergencyContactRelationship; }
			set { this._emergencyContactRelationship = value.Trim(); }
		}

		private string _emergencyContactPhone1 = "";
		public string EmergencyContactPhone1
		{
			get { return this._emergencyContactPhone1; }
			set { this._emergencyContactPhone1 = value.Trim(); }
		}

		private string _emergencyContactPhone2 = "";
		public string EmergencyContactPhone2
		{
			get { return this._emergencyContactPhone2; }
			set { this._emergencyContactPhone2 = value.Trim(); }
		}

		/// <summary>
		/// EmploymentStatus is kept apart from Inactive and the date properties. Changing one does
		/// not update the others.
		/// </summary>
		private int _employmentStatus = 0;
		public int EmploymentStatus
		{
			get { return this._employmentStatus; }
			set { this._employmentStatus = value; }
		}

		private string _jobTitle = "";
		public string JobTitle
		{
			get { return this._jobTitle; }
			set { this._jobTitle = value.Trim(); }
		}

		private string _jobCode = "";
		public string JobCode
		{
			get { return this._jobCode; }
			set { this._jobCode = value.Trim(); }
		}

		/// <summary>
		/// SupervisorID is only a trimmed string. It is not checked against any other employee's
		/// EmployeeID.
		/// </summary>
		private string _supervisorID = "";
		public string SupervisorID
		{
			get { return this._supervisorID; }
			set { this._supervisorID = value.Trim(); }
		}

		private string _division = "";
		public string Division
		{
			get { return this._division; }
			set { this._division = value.Trim(); }
		}

		private string _location = "";
		public string Location
		{
			get { return this._location; }
			set { this._location = value.Trim(); }
		}

		private string _department = "";
		public string Department
		{
			get { return this._department; }
			set { this._department = value.Trim(); }
		}

		/// <summary>
		/// The status is an integer code that defaults to 0. Its date is a separate unparsed
		/// string, so either can be set without the other.
		/// </summary>
		private int _i9VerificationStatus = 0;
		public int I9VerificationStatus
		{
			get { return this._i9VerificationStatus; }
			set { this._i9VerificationStatus = value; }
		}

		private string _i9VerificationDate = "";
		public string I9VerificationDate
		{
			get { return this._i9VerificationDate; }
			set { this._i9VerificationDate = value.Trim(); }
		}

		private string _nextReviewDate = "";
		public string NextReviewDate
		{
			get { return this._nextReviewDate; }
			set { this._nextReviewDate = value.Trim(); }
		}

		private string _reviewID = "";
		public string ReviewID
		{
			get { return this._reviewID; }
			set { this._reviewID = value.Trim(); }
		}

		private string _reviewDate = "";
		public string ReviewDate
		{
			get { return this._reviewDate; }
			set { this._reviewDate = value.Trim(); }
		}

		/// <summary>
		/// The rating takes any int, with no range limit. The review fields around it are plain
		/// strings that are trimmed when set.
		/// </summary>
		private int _reviewRating = 0;
		public int ReviewRating
		{
			get { return this._reviewRating; }
			set { this._reviewRating = value; }
		}

		private string _reviewerID = "";
		public string ReviewerID
		{
			get { return this._reviewerID; }
			set { this._reviewerID = value.Trim(); }
		}

		private string _reviewNotes = "";
		public string ReviewNotes
		{
			get { return this._reviewNotes; }
			set { this._reviewNotes = value.Trim(); }
		}

		/// <summary>
		/// Replacing this collection discards the 40 entries and the AdjustmentCode values that the
		/// constructor set. null is stored as given.
		/// </summary>
		private BOEmployeeFieldCollection _employeeFields = new BOEmployeeFieldCollection();
		public BOEmployeeFieldCollection EmployeeFields
		{
			get { return this._employeeFields; }
			set { this._employeeFields = value; }
		}

		/// <summary>
		/// Follows the same rule as EmployeeFields: the 40 constructor-made company fields are lost
		/// when a new collection is assigned.
		/// </summary>
		private BOCompanyFieldCollection _companyFields = new BOCompanyFieldCollection();
		public BOCompanyFieldCollection CompanyFields
		{
			get { return this._companyFields; }
			set { this._companyFields = value; }
		}

		#endregion


		#endregion
	}
}
