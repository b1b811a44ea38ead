// Stand-in copy of an interop enumeration of the accounting program's COM server (Interop.PeachwServer),
// moved here from Sage.Privolia.ManagedCOM/src/Interop/PeachwServer with the server classes that take it.
namespace Interop.PeachwServer
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The member values must stay as numbered, since they are passed through COM as integers.
	/// </summary>
	public enum PeachwIEFilterOperation
	{
		peachwIEFilterOperationRange = 0,
		peachwIEFilterOperationEqualTo = 1,
		peachwIEFilterOperationMask = 2,
		peachwIEFilterOperationAll = 3,
		peachwIEFilterOperationNotEqualTo = 4,
		/// <summary>
		/// This member counts the operations, 5 for values 0 to 4; it is not a filter.
		/// </summary>
		peachwIEFilterOperationNumOperations = 5,
	}
}
