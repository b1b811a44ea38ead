// Stand-in copy of an interop enumeration of the accounting program's COM server (Interop.PeachwServer),
// moved here from Sage.Privolia.ManagedCOM/src/Interop/PeachwServer with the server classes that take it.
namespace Interop.PeachwServer
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The member values must keep the COM numbering.
	/// </summary>
	public enum PeachwIEDateFilterOperation
	{
		peachwIEDateFilterOperationAll = 0,
		peachwIEDateFilterOperationRange = 1,
		peachwIEDateFilterOperationToday = 2,
		peachwIEDateFilterOperationThisPeriod = 3,
		peachwIEDateFilterOperationThisQuarter = 4,
		peachwIEDateFilterOperationThisYear = 5,
		peachwIEDateFilterOperationThisWeekToDate = 6,
		peachwIEDateFilterOperationThisMonthToDate = 7,
		peachwIEDateFilterOperationThisPeriodToDate = 8,
		peachwIEDateFilterOperationThisQuarterToDate = 9,
		peachwIEDateFilterOperationThisYearToDate = 10,
		/// <summary>
		/// This member is a count of the operations above, 11 for values 0 to 10, not a filter; new
		/// members would go before it.
		/// </summary>
		peachwIEDateFilterOperationNumOperations = 11,
	}
}
