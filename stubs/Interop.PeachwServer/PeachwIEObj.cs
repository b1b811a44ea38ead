// Stand-in copy of an interop enumeration of the accounting program's COM server (Interop.PeachwServer),
// moved here from Sage.Privolia.ManagedCOM/src/Interop/PeachwServer with the server classes that take it.
namespace Interop.PeachwServer
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The numbers identify import and export objects across COM, so members must not be renumbered
	/// or reordered.
	/// </summary>
	public enum PeachwIEObj
	{
		peachwIEObjVendorList = 0,
		peachwIEObjPurchaseJournal = 1,
		peachwIEObjPaymentsJournal = 2,
		peachwIEObjPurchaseOrderJournal = 3,
		peachwIEObjCustomerList = 4,
		peachwIEObjSalesJournal = 5,
		peachwIEObjCashReceiptsJournal = 6,
		peachwIEObjSalesTaxCodes = 7,
		peachwIEObjSalesOrders = 8,
		peachwIEObjSalesTaxAuthorities = 9,
		peachwIEObjCompanyInformation = 10,
		peachwIEObjAccountingPeriods = 11,
		peachwIEObjDefaultAccounts = 12,
		peachwIEObjElectronicBanking = 13,
		peachwIEObjChartOfAccounts = 14,
		peachwIEObjGeneralJournal = 15,
		peachwIEObjGeneralLedgerRows = 16,
		peachwIEObjInventoryItemsList = 17,
		peachwIEObjAssembliesJournal = 18,
		peachwIEObjAdjustmentsJournal = 19,
		peachwIEObjShippingMethods = 20,
		peachwIEObjItemTaxTypes = 21,
		peachwIEObjJobList = 22,
		peachwIEObjPhaseList = 23,
		peachwIEObjCostCodeList = 24,
		peachwIEObjEmployeeList = 25,
		peachwIEObjPayrollJournal = 26,
		peachwIEObjTimeTicketRegister = 27,
		peachwIEObjExpenseTicketRegister = 28,
		peachwIEObjCustomerDefaults = 29,
		peachwIEObjVendorDefaults = 30,
		peachwIEObjInventoryItemDefaults = 31,
		peachwIEObjJobDefaults = 32,
		peachwIEObjBillOfMaterials = 33,
		peachwIEObjWorkTicket = 34,
		peachwIEObjUnitMeasure = 35,
		peachwIEObjVendorInsuranceList = 36,
		peachwIEObjBudgets = 37,
		peachwIEObjContactsList = 38,
		/// <summary>
		/// This member counts the objects, 39 for values 0 to 38, and is not itself an importable
		/// object.
		/// </summary>
		peachwIEObjNumberOfObjects = 39,
	}
}
